/*
 * Maps the SalesChannelMst entity to SQL Server through BaseContext, with SalesChannelId as its
 * key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.SalesChannelMst
{
    /// <summary>
    /// EF Core context over SalesChannelMst.
    /// </summary>
    public class SalesChannelMstContext : BaseContext
    {
        public SalesChannelMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<SalesChannelMst> SalesChannelMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or SalesChannelMstId and
            // would not find SalesChannelId.
            modelBuilder.Entity<SalesChannelMst>().HasKey(e => e.SalesChannelId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
