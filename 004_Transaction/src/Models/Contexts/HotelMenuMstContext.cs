using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of HotelMenuMstDataAccessLayer: HotelMenuMst with the lines its navigations reach.
    /// </summary>
    public class HotelMenuMstContext : TransactionContext
    {
        public HotelMenuMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<HotelMenuMst.HotelMenuMst> HotelMenuMst { get; set; }
    }
}
