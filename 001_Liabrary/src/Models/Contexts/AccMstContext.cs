/*
 * Maps the AccMst entity to SQL Server through BaseContext, with AccId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.AccMst
{
    /// <summary>
    /// EF Core context over AccMst.
    /// </summary>
    public class AccMstContext : BaseContext
    {
        public AccMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<AccMst> AccMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or AccMstId and would not
            // find AccId.
            modelBuilder.Entity<AccMst>().HasKey(e => e.AccId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
