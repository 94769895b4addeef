/*
 * Maps the FacultyMst entity to SQL Server through BaseContext, with FacultyId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.FacultyMst
{
    /// <summary>
    /// EF Core context over FacultyMst.
    /// </summary>
    public class FacultyMstContext : BaseContext
    {
        public FacultyMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<FacultyMst> FacultyMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or FacultyMstId and would not
            // find FacultyId.
            modelBuilder.Entity<FacultyMst>().HasKey(e => e.FacultyId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
