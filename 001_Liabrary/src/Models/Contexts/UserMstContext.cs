/*
 * Maps the UserMst entity to SQL Server through BaseContext, with UserId as its key.
 */
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models.UserMst
{
    /// <summary>
    /// EF Core context over UserMst.
    /// </summary>
    public class UserMstContext : BaseContext
    {
        public UserMstContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<UserMst> UserMst { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Named by hand because EF's key convention looks for Id or UserMstId and would not
            // find UserId.
            modelBuilder.Entity<UserMst>().HasKey(e => e.UserId);

            base.OnModelCreating(modelBuilder);
        }
    }
}
