/*
 * Maps the CompMst entity to SQL Server through BaseContext, with CompId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.CompMst
{
    /// <summary>
    /// EF Core context over CompMst.
    /// </summary>
    public class CompMstContext : BaseContext
    {
        public CompMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<CompMst> CompMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or CompMstId and would not
            // find CompId.
            modelBuilder.Entity<CompMst>().HasKey(e => e.CompId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
