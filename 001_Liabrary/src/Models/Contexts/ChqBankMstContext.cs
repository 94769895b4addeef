/*
 * Maps the ChqBankMst entity to SQL Server through BaseContext, with ChqBankId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.ChqBankMst
{
    /// <summary>
    /// EF Core context over ChqBankMst.
    /// </summary>
    public class ChqBankMstContext : BaseContext
    {
        public ChqBankMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<ChqBankMst> ChqBankMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or ChqBankMstId and would not
            // find ChqBankId.
            modelBuilder.Entity<ChqBankMst>().HasKey(e => e.ChqBankId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
