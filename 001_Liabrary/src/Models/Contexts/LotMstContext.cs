/*
 * Maps the LotMst entity to SQL Server through BaseContext, with LotId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.LotMst
{
    /// <summary>
    /// EF Core context over LotMst.
    /// </summary>
    public class LotMstContext : BaseContext
    {
        public LotMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<LotMst> LotMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or LotMstId and would not
            // find LotId.
            modelBuilder.Entity<LotMst>().HasKey(e => e.LotId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
