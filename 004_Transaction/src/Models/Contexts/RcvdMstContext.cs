using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of RcvdMstDataAccessLayer: RcvdMst with the lines its navigations reach.
    /// </summary>
    public class RcvdMstContext : TransactionContext
    {
        public RcvdMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<RcvdMst.RcvdMst> RcvdMst { get; set; }
    }
}
