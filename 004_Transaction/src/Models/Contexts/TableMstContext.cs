using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Context of TableMstDataAccessLayer: TableMst with the lines its navigations reach.
    /// </summary>
    public class TableMstContext : TransactionContext
    {
        public TableMstContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<TableMst.TableMst> TableMst { get; set; }
    }
}
