using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of SaleInqMstDataAccessLayer: SaleInqMst with the lines its navigations reach.
    /// </summary>
    public class SaleInqMstContext : TransactionContext
    {
        public SaleInqMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<SaleInqMst.SaleInqMst> SaleInqMst { get; set; }
    }
}
