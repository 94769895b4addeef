using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of PurcMstDataAccessLayer: PurcMst with the lines its navigations reach.
    /// </summary>
    public class PurcMstContext : TransactionContext
    {
        public PurcMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<PurcMst.PurcMst> PurcMst { get; set; }
    }
}
