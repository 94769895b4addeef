/*
 * Maps a three-level tree to SQL Server: MainCourseMst owns MainCourseDet rows by MainCourseId,
 * and each MainCourseDet owns MainCourseSubDet rows by MainCourseDetId.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.MainCourseMst
{
    /// <summary>
    /// EF Core context over MainCourseMst, MainCourseDet and MainCourseSubDet.
    /// </summary>
    public class MainCourseMstContext : BaseContext
    {
        public MainCourseMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<MainCourseMst> MainCourseMst { get; set; }
        public virtual DbSet<MainCourseDet> MainCourseDet { get; set; }
        public virtual DbSet<MainCourseSubDet> MainCourseSubDet { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // MainCourseId must be named because EF's convention looks for MainCourseMstId; the
            // detail keys already follow that convention.
            modelBuilder.Entity<MainCourseMst>().HasKey(e => e.MainCourseId);
            modelBuilder.Entity<MainCourseDet>().HasKey(e => e.MainCourseDetId);
            modelBuilder.Entity<MainCourseSubDet>().HasKey(e => e.MainCourseSubDetId);

            // Cascade delete: when a MainCourseMst is removed, EF also deletes the MainCourseDet
            // rows this context tracks for it.
            modelBuilder.Entity<MainCourseDet>()
                .HasOne(e => e.MainCourse)
                .WithMany(e => e.MainCourseDet)
                .HasForeignKey(e => e.MainCourseId)
                .OnDelete(DeleteBehavior.Cascade);

            // Cascades a second time, so removing a MainCourseMst reaches the tracked
            // MainCourseSubDet rows through each MainCourseDet.
            modelBuilder.Entity<MainCourseSubDet>()
                .HasOne(e => e.MainCourseDet)
                .WithMany(e => e.MainCourseSubDet)
                .HasForeignKey(e => e.MainCourseDetId)
                .OnDelete(DeleteBehavior.Cascade);

            // Runs last, so its column-type pass covers all three entity types.
            base.OnModelCreating(modelBuilder);
        }
    }
}
