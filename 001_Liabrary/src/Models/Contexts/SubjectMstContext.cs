/*
 * Maps SubjectMst and its SubjectDet lines to SQL Server, with the lines linked to the master by
 * SubjectId.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.SubjectMst
{
    /// <summary>
    /// EF Core context over SubjectMst and SubjectDet.
    /// </summary>
    public class SubjectMstContext : BaseContext
    {
        public SubjectMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<SubjectMst> SubjectMst { get; set; }
        public virtual DbSet<SubjectDet> SubjectDet { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // SubjectId must be named because EF's convention looks for SubjectMstId; SubjectDetId
            // already follows it.
            modelBuilder.Entity<SubjectMst>().HasKey(e => e.SubjectId);
            modelBuilder.Entity<SubjectDet>().HasKey(e => e.SubjectDetId);

            // Cascade delete: when a SubjectMst is removed, EF also deletes the SubjectDet rows
            // this context tracks for it.
            modelBuilder.Entity<SubjectDet>()
                .HasOne(e => e.Subject)
                .WithMany(e => e.SubjectDet)
                .HasForeignKey(e => e.SubjectId)
                .OnDelete(DeleteBehavior.Cascade);

            // Runs last, so its column-type pass covers both entity types.
            base.OnModelCreating(modelBuilder);
        }
    }
}
