/*
 * Maps the PassMst entity to SQL Server through BaseContext, with PassId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.PassMst
{
    /// <summary>
    /// EF Core context over PassMst.
    /// </summary>
    public class PassMstContext : BaseContext
    {
        public PassMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<PassMst> PassMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or PassMstId and would not
            // find PassId.
            modelBuilder.Entity<PassMst>().HasKey(e => e.PassId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
