using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of PurcRtnMstDataAccessLayer: PurcRtnMst with the lines its navigations reach.
    /// </summary>
    public class PurcRtnMstContext : TransactionContext
    {
        public PurcRtnMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<PurcRtnMst.PurcRtnMst> PurcRtnMst { get; set; }
    }
}
