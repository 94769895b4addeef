/*
 * Maps the GstMst entity to SQL Server through BaseContext, with GstId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.GstMst
{
    /// <summary>
    /// EF Core context over GstMst.
    /// </summary>
    public class GstMstContext : BaseContext
    {
        public GstMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<GstMst> GstMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or GstMstId and would not
            // find GstId.
            modelBuilder.Entity<GstMst>().HasKey(e => e.GstId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
