using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of WvrOrdMstDataAccessLayer: WvrOrdMst with the lines its navigations reach.
    /// </summary>
    public class WvrOrdMstContext : TransactionContext
    {
        public WvrOrdMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<WvrOrdMst.WvrOrdMst> WvrOrdMst { get; set; }
    }
}
