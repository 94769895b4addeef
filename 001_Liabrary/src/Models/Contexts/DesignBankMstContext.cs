/*
 * Maps DesignBankMst and its two detail tables, DesignBankWpDet and DesignBankWfDet, to SQL
 * Server. Each detail row belongs to one master through DesignBankId.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.DesignBankMst
{
    /// <summary>
    /// EF Core context over DesignBankMst, DesignBankWpDet and DesignBankWfDet.
    /// </summary>
    public class DesignBankMstContext : BaseContext
    {
        public DesignBankMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<DesignBankMst> DesignBankMst { get; set; }
        public virtual DbSet<DesignBankWpDet> DesignBankWpDet { get; set; }
        public virtual DbSet<DesignBankWfDet> DesignBankWfDet { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // DesignBankId must be named because EF's convention looks for DesignBankMstId; the
            // detail keys already follow that convention.
            modelBuilder.Entity<DesignBankMst>().HasKey(e => e.DesignBankId);
            modelBuilder.Entity<DesignBankWpDet>().HasKey(e => e.DesignBankWpDetId);
            modelBuilder.Entity<DesignBankWfDet>().HasKey(e => e.DesignBankWfDetId);

            // Cascade delete: when a DesignBankMst is removed, EF also deletes the DesignBankWpDet
            // rows this context tracks for it.
            modelBuilder.Entity<DesignBankWpDet>()
                .HasOne(e => e.DesignBank)
                .WithMany(e => e.DesignBankWpDet)
                .HasForeignKey(e => e.DesignBankId)
                .OnDelete(DeleteBehavior.Cascade);

            // Same cascade for DesignBankWfDet, so removing a master clears both tracked detail
            // sets.
            modelBuilder.Entity<DesignBankWfDet>()
                .HasOne(e => e.DesignBank)
                .WithMany(e => e.DesignBankWfDet)
                .HasForeignKey(e => e.DesignBankId)
                .OnDelete(DeleteBehavior.Cascade);

            // Runs last, so its datetime and image column pass covers all three entity types set
            // up above.
            base.OnModelCreating(modelBuilder);
        }
    }
}
