/*
 * Forwards create, read, update and delete calls for ProdMst records, and deletes of single
 * ProdDet lines, to a ProdMstDataAccessLayer, adding no checks of its own.
 */
using Transaction.Models.ProdMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class ProdMstService
    {
        ProdMstDataAccessLayer objProdMst = new ProdMstDataAccessLayer();
        public void DeleteProdDet(ProdDet Proddet)
        {
            objProdMst.DeleteProdDet(Proddet);
        }
        public void Create(ProdMst.ProdMst entity)
        {
            objProdMst.AddProdMst(entity);
        }

        /// <summary>
        /// The lookup runs synchronously before this returns; Task.FromResult only wraps the
        /// finished result in a completed task.
        /// </summary>
        public Task<ProdMst.ProdMst> Details(int id)
        {
            return Task.FromResult(objProdMst.GetProdMstData(id));
        }

        public void Edit(ProdMst.ProdMst entity)
        {
            objProdMst.UpdateProdMst(entity);
        }

        public void Delete(int id)
        {
            objProdMst.DeleteProdMst(id);
        }
    }
}
