using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of AgPayRecMstDataAccessLayer: AgPayRecMst with the lines its navigations reach.
    /// </summary>
    public class AgPayRecMstContext : TransactionContext
    {
        public AgPayRecMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<AgPayRecMst.AgPayRecMst> AgPayRecMst { get; set; }
    }
}
