using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of ProdMstDataAccessLayer: ProdMst with the lines its navigations reach.
    /// </summary>
    public class ProdMstContext : TransactionContext
    {
        public ProdMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<ProdMst.ProdMst> ProdMst { get; set; }
    }
}
