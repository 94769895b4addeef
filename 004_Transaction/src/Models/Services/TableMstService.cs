/*
 * Sends TableMst create, read, update and delete calls to a TableMstDataAccessLayer. It has no
 * detail-row methods, and each call is forwarded unchanged.
 */
using Transaction.Models.TableMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class TableMstService
    {
        TableMstDataAccessLayer objTableMst = new TableMstDataAccessLayer();

        public void Create(TableMst.TableMst entity)
        {
            objTableMst.AddTableMst(entity);
        }

        /// <summary>
        /// GetTableMstData runs on the calling thread; Task.FromResult only wraps its result.
        /// </summary>
        public Task<TableMst.TableMst> Details(int id)
        {
            return Task.FromResult(objTableMst.GetTableMstData(id));
        }

        public void Edit(TableMst.TableMst entity)
        {
            objTableMst.UpdateTableMst(entity);
        }

        public void Delete(int id)
        {
            objTableMst.DeleteTableMst(id);
        }
    }
}
