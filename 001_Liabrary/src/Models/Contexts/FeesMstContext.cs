/*
 * Maps a three-level tree to SQL Server: FeesMst owns FeesDet rows by FeesId, and each FeesDet
 * owns FeesSubDet rows by FeesDetId.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.FeesMst
{
    /// <summary>
    /// EF Core context over FeesMst, FeesDet and FeesSubDet.
    /// </summary>
    public class FeesMstContext : BaseContext
    {
        public FeesMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<FeesMst> FeesMst { get; set; }
        public virtual DbSet<FeesDet> FeesDet { get; set; }
        public virtual DbSet<FeesSubDet> FeesSubDet { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // FeesId must be named because EF's convention looks for FeesMstId; the detail keys
            // already follow that convention.
            modelBuilder.Entity<FeesMst>().HasKey(e => e.FeesId);
            modelBuilder.Entity<FeesDet>().HasKey(e => e.FeesDetId);
            modelBuilder.Entity<FeesSubDet>().HasKey(e => e.FeesSubDetId);

            // Cascade delete: when a FeesMst is removed, EF also deletes the FeesDet rows this
            // context tracks for it.
            modelBuilder.Entity<FeesDet>()
                .HasOne(e => e.Fees)
                .WithMany(e => e.FeesDet)
                .HasForeignKey(e => e.FeesId)
                .OnDelete(DeleteBehavior.Cascade);

            // Cascades a second time, so removing a FeesMst reaches the tracked FeesSubDet rows
            // through each FeesDet.
            modelBuilder.Entity<FeesSubDet>()
                .HasOne(e => e.FeesDet)
                .WithMany(e => e.FeesSubDet)
                .HasForeignKey(e => e.FeesDetId)
                .OnDelete(DeleteBehavior.Cascade);

            // Runs last, so its column-type pass covers all three entity types.
            base.OnModelCreating(modelBuilder);
        }
    }
}
