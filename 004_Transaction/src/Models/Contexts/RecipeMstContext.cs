using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of RecipeMstDataAccessLayer: RecipeMst with the lines its navigations reach.
    /// </summary>
    public class RecipeMstContext : TransactionContext
    {
        public RecipeMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<RecipeMst.RecipeMst> RecipeMst { get; set; }
    }
}
