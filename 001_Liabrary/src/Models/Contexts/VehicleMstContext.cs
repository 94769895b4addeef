/*
 * Maps the VehicleMst entity to SQL Server through BaseContext, with VehicleId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.VehicleMst
{
    /// <summary>
    /// EF Core context over VehicleMst.
    /// </summary>
    public class VehicleMstContext : BaseContext
    {
        public VehicleMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<VehicleMst> VehicleMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or VehicleMstId and would not
            // find VehicleId.
            modelBuilder.Entity<VehicleMst>().HasKey(e => e.VehicleId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
