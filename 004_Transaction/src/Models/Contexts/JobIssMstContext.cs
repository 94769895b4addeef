using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of JobIssMstDataAccessLayer: JobIssMst with the lines its navigations reach.
    /// </summary>
    public class JobIssMstContext : TransactionContext
    {
        public JobIssMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<JobIssMst.JobIssMst> JobIssMst { get; set; }
    }
}
