/*
 * Maps the AreaMst entity to SQL Server through BaseContext, with AreaId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.AreaMst
{
    /// <summary>
    /// EF Core context over AreaMst.
    /// </summary>
    public class AreaMstContext : BaseContext
    {
        public AreaMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<AreaMst> AreaMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or AreaMstId and would not
            // find AreaId.
            modelBuilder.Entity<AreaMst>().HasKey(e => e.AreaId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
