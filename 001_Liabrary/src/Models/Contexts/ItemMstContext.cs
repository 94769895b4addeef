/*
 * Maps ItemMst and two detail tables, ItemDet and ItemOtherDet, to SQL Server. Both detail tables
 * hang off the master by ItemId.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.ItemMst
{
    /// <summary>
    /// EF Core context over ItemMst, ItemDet and ItemOtherDet.
    /// </summary>
    public class ItemMstContext : BaseContext
    {
        public ItemMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<ItemMst> ItemMst { get; set; }
        public virtual DbSet<ItemDet> ItemDet { get; set; }
        public virtual DbSet<ItemOtherDet> ItemOtherDet { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // ItemId must be named because EF's convention looks for ItemMstId; the detail keys
            // already follow that convention.
            modelBuilder.Entity<ItemMst>().HasKey(e => e.ItemId);
            modelBuilder.Entity<ItemDet>().HasKey(e => e.ItemDetId);
            modelBuilder.Entity<ItemOtherDet>().HasKey(e => e.ItemOtherDetId);

            // Cascade delete: when an ItemMst is removed, EF also deletes the ItemDet rows this
            // context tracks for it.
            modelBuilder.Entity<ItemDet>()
                .HasOne(e => e.Item)
                .WithMany(e => e.ItemDet)
                .HasForeignKey(e => e.ItemId)
                .OnDelete(DeleteBehavior.Cascade);

            // Same cascade for ItemOtherDet, so removing an item clears both tracked detail sets.
            modelBuilder.Entity<ItemOtherDet>()
                .HasOne(e => e.Item)
                .WithMany(e => e.ItemOtherDet)
                .HasForeignKey(e => e.ItemId)
                .OnDelete(DeleteBehavior.Cascade);

            // Runs last, so its column-type pass covers all three entity types.
            base.OnModelCreating(modelBuilder);
        }
    }
}
