/*
 * Maps the InsCompMst entity to SQL Server through BaseContext, with InsCompId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.InsCompMst
{
    /// <summary>
    /// EF Core context over InsCompMst.
    /// </summary>
    public class InsCompMstContext : BaseContext
    {
        public InsCompMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<InsCompMst> InsCompMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or InsCompMstId and would not
            // find InsCompId.
            modelBuilder.Entity<InsCompMst>().HasKey(e => e.InsCompId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
