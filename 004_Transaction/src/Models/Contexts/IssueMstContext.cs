using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of IssueMstDataAccessLayer: IssueMst with the lines its navigations reach.
    /// </summary>
    public class IssueMstContext : TransactionContext
    {
        public IssueMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<IssueMst.IssueMst> IssueMst { get; set; }
    }
}
