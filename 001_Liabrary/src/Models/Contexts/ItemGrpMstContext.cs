/*
 * Maps the ItemGrpMst entity to SQL Server through BaseContext, with ItemGrpId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.ItemGrpMst
{
    /// <summary>
    /// EF Core context over ItemGrpMst.
    /// </summary>
    public class ItemGrpMstContext : BaseContext
    {
        public ItemGrpMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<ItemGrpMst> ItemGrpMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or ItemGrpMstId and would not
            // find ItemGrpId.
            modelBuilder.Entity<ItemGrpMst>().HasKey(e => e.ItemGrpId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
