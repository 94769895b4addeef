/*
 * Maps the SlabMst entity to SQL Server through BaseContext, with SlabId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.SlabMst
{
    /// <summary>
    /// EF Core context over SlabMst.
    /// </summary>
    public class SlabMstContext : BaseContext
    {
        public SlabMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<SlabMst> SlabMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or SlabMstId and would not
            // find SlabId.
            modelBuilder.Entity<SlabMst>().HasKey(e => e.SlabId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
