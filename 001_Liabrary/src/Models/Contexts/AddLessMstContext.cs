/*
 * Maps the AddLessMst entity to SQL Server through BaseContext, with AddLessId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.AddLessMst
{
    /// <summary>
    /// EF Core context over AddLessMst.
    /// </summary>
    public class AddLessMstContext : BaseContext
    {
        public AddLessMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<AddLessMst> AddLessMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or AddLessMstId and would not
            // find AddLessId.
            modelBuilder.Entity<AddLessMst>().HasKey(e => e.AddLessId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
