using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of SaleMstDataAccessLayer: SaleMst with the lines its navigations reach.
    /// </summary>
    public class SaleMstContext : TransactionContext
    {
        public SaleMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<SaleMst.SaleMst> SaleMst { get; set; }
    }
}
