/*
 * Maps the CityMst entity to SQL Server through BaseContext, with CityId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.CityMst
{
    /// <summary>
    /// EF Core context over CityMst.
    /// </summary>
    public class CityMstContext : BaseContext
    {
        public CityMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<CityMst> CityMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or CityMstId and would not
            // find CityId.
            modelBuilder.Entity<CityMst>().HasKey(e => e.CityId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
