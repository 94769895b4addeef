using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of RoomMstDataAccessLayer: RoomMst with the lines its navigations reach.
    /// </summary>
    public class RoomMstContext : TransactionContext
    {
        public RoomMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<RoomMst.RoomMst> RoomMst { get; set; }
    }
}
