/*
 * Maps BankMst, its BankDet lines and AdjBillMst to SQL Server; each BankDet row points at one
 * BankMst by BankId and at one AdjBillMst by AdjBillId.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.BankMst
{
    /// <summary>
    /// EF Core context over BankMst, BankDet and AdjBillMst.
    /// </summary>
    public class BankMstContext : BaseContext
    {
        public BankMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<BankMst> BankMst { get; set; }
        public virtual DbSet<BankDet> BankDet { get; set; }
        public virtual DbSet<AdjBillMst> AdjBillMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // BankId must be named because EF's convention looks for BankMstId; the two detail
            // keys already follow that convention.
            modelBuilder.Entity<BankMst>().HasKey(e => e.BankId);
            modelBuilder.Entity<BankDet>().HasKey(e => e.BankDetId);
            modelBuilder.Entity<AdjBillMst>().HasKey(e => e.AdjBillId);

            // Cascade delete: when a BankMst is removed, EF also deletes the BankDet rows this
            // context tracks for it.
            modelBuilder.Entity<BankDet>()
                .HasOne(e => e.Bank)
                .WithMany(e => e.BankDet)
                .HasForeignKey(e => e.BankId)
                .OnDelete(DeleteBehavior.Cascade);

            // WithMany() gives AdjBillMst no collection back, so this link is followed only from
            // the BankDet side.
            modelBuilder.Entity<BankDet>()
                .HasOne(e => e.AdjBill)
                .WithMany()
                .HasForeignKey(e => e.AdjBillId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
