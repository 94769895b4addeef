/*
 * Maps the DesignMst entity to SQL Server through BaseContext, with DesignId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.DesignMst
{
    /// <summary>
    /// EF Core context over DesignMst.
    /// </summary>
    public class DesignMstContext : BaseContext
    {
        public DesignMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<DesignMst> DesignMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or DesignMstId and would not
            // find DesignId.
            modelBuilder.Entity<DesignMst>().HasKey(e => e.DesignId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
