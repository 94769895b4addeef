using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of SaleRtnMstDataAccessLayer: SaleRtnMst with the lines its navigations reach.
    /// </summary>
    public class SaleRtnMstContext : TransactionContext
    {
        public SaleRtnMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<SaleRtnMst.SaleRtnMst> SaleRtnMst { get; set; }
    }
}
