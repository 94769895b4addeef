/*
 * Maps the AcGrpMst entity to SQL Server through BaseContext, with AcGrpId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.AcGrpMst
{
    /// <summary>
    /// EF Core context over AcGrpMst.
    /// </summary>
    public class AcGrpMstContext : BaseContext
    {
        public AcGrpMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<AcGrpMst> AcGrpMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or AcGrpMstId and would not
            // find AcGrpId.
            modelBuilder.Entity<AcGrpMst>().HasKey(e => e.AcGrpId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
