/*
 * Maps the CostProMst entity to SQL Server through BaseContext, with CostProId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.CostProMst
{
    /// <summary>
    /// EF Core context over CostProMst.
    /// </summary>
    public class CostProMstContext : BaseContext
    {
        public CostProMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<CostProMst> CostProMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or CostProMstId and would not
            // find CostProId.
            modelBuilder.Entity<CostProMst>().HasKey(e => e.CostProId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
