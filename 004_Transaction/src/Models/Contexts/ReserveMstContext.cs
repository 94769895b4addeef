using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of ReserveMstDataAccessLayer: ReserveMst with the lines its navigations reach.
    /// </summary>
    public class ReserveMstContext : TransactionContext
    {
        public ReserveMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<ReserveMst.ReserveMst> ReserveMst { get; set; }
    }
}
