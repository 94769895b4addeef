using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of PurcChlnMstDataAccessLayer: PurcChlnMst with the lines its navigations reach.
    /// </summary>
    public class PurcChlnMstContext : TransactionContext
    {
        public PurcChlnMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<PurcChlnMst.PurcChlnMst> PurcChlnMst { get; set; }
    }
}
