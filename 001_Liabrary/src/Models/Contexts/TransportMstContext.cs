/*
 * Maps the TransportMst entity to SQL Server through BaseContext, with TransportId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.TransportMst
{
    /// <summary>
    /// EF Core context over TransportMst.
    /// </summary>
    public class TransportMstContext : BaseContext
    {
        public TransportMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<TransportMst> TransportMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or TransportMstId and would
            // not find TransportId.
            modelBuilder.Entity<TransportMst>().HasKey(e => e.TransportId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
