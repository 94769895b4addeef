/*
 * Maps the EmpMst entity to SQL Server through BaseContext, with EmpId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.EmpMst
{
    /// <summary>
    /// EF Core context over EmpMst.
    /// </summary>
    public class EmpMstContext : BaseContext
    {
        public EmpMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<EmpMst> EmpMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or EmpMstId and would not
            // find EmpId.
            modelBuilder.Entity<EmpMst>().HasKey(e => e.EmpId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
