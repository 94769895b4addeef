using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of PurcInqMstDataAccessLayer: PurcInqMst with the lines its navigations reach.
    /// </summary>
    public class PurcInqMstContext : TransactionContext
    {
        public PurcInqMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<PurcInqMst.PurcInqMst> PurcInqMst { get; set; }
    }
}
