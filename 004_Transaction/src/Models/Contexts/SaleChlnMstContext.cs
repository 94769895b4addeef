using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of SaleChlnMstDataAccessLayer: SaleChlnMst with the lines its navigations reach.
    /// </summary>
    public class SaleChlnMstContext : TransactionContext
    {
        public SaleChlnMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<SaleChlnMst.SaleChlnMst> SaleChlnMst { get; set; }
    }
}
