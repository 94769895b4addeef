/*
 * Maps the CaratMst entity to SQL Server through BaseContext, with CaratId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.CaratMst
{
    /// <summary>
    /// EF Core context over CaratMst.
    /// </summary>
    public class CaratMstContext : BaseContext
    {
        public CaratMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<CaratMst> CaratMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or CaratMstId and would not
            // find CaratId.
            modelBuilder.Entity<CaratMst>().HasKey(e => e.CaratId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
