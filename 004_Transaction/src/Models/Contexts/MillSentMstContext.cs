using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of MillSentMstDataAccessLayer: MillSentMst with the lines its navigations reach.
    /// </summary>
    public class MillSentMstContext : TransactionContext
    {
        public MillSentMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<MillSentMst.MillSentMst> MillSentMst { get; set; }
    }
}
