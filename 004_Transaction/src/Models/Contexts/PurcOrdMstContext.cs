using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of PurcOrdMstDataAccessLayer: PurcOrdMst with the lines its navigations reach.
    /// </summary>
    public class PurcOrdMstContext : TransactionContext
    {
        public PurcOrdMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<PurcOrdMst.PurcOrdMst> PurcOrdMst { get; set; }
    }
}
