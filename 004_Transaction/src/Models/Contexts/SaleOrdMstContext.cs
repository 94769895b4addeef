using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of SaleOrdMstDataAccessLayer: SaleOrdMst with the lines its navigations reach.
    /// </summary>
    public class SaleOrdMstContext : TransactionContext
    {
        public SaleOrdMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<SaleOrdMst.SaleOrdMst> SaleOrdMst { get; set; }
    }
}
