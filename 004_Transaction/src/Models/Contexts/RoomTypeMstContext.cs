using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of RoomTypeMstDataAccessLayer: RoomTypeMst with the lines its navigations reach.
    /// </summary>
    public class RoomTypeMstContext : TransactionContext
    {
        public RoomTypeMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<RoomTypeMst.RoomTypeMst> RoomTypeMst { get; set; }
    }
}
