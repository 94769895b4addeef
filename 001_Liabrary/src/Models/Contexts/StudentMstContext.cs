/*
 * Maps the StudentMst entity to SQL Server through BaseContext, with StudentId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.StudentMst
{
    /// <summary>
    /// EF Core context over StudentMst.
    /// </summary>
    public class StudentMstContext : BaseContext
    {
        public StudentMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<StudentMst> StudentMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or StudentMstId and would not
            // find StudentId.
            modelBuilder.Entity<StudentMst>().HasKey(e => e.StudentId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
