using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of MillRcvdMstDataAccessLayer: MillRcvdMst with the lines its navigations reach.
    /// </summary>
    public class MillRcvdMstContext : TransactionContext
    {
        public MillRcvdMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<MillRcvdMst.MillRcvdMst> MillRcvdMst { get; set; }
    }
}
