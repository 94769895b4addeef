/*
 * Maps PartyItemMst and its PartyItemDet lines to SQL Server, with the lines linked to the master
 * by PartyItemId.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.PartyItemMst
{
    /// <summary>
    /// EF Core context over PartyItemMst and PartyItemDet.
    /// </summary>
    public class PartyItemMstContext : BaseContext
    {
        public PartyItemMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<PartyItemMst> PartyItemMst { get; set; }
        public virtual DbSet<PartyItemDet> PartyItemDet { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // PartyItemId must be named because EF's convention looks for PartyItemMstId;
            // PartyItemDetId already follows it.
            modelBuilder.Entity<PartyItemMst>().HasKey(e => e.PartyItemId);
            modelBuilder.Entity<PartyItemDet>().HasKey(e => e.PartyItemDetId);

            // Cascade delete: when a PartyItemMst is removed, EF also deletes the PartyItemDet
            // rows this context tracks for it.
            modelBuilder.Entity<PartyItemDet>()
                .HasOne(e => e.PartyItem)
                .WithMany(e => e.PartyItemDet)
                .HasForeignKey(e => e.PartyItemId)
                .OnDelete(DeleteBehavior.Cascade);

            // Runs last, so its column-type pass covers both entity types.
            base.OnModelCreating(modelBuilder);
        }
    }
}
