using Transaction.Models.SaleOrdMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    /// <summary>
    /// Delegates SaleOrdMst create, read, update and delete, and removal of single SaleOrdDet rows,
    /// to a SaleOrdMstDataAccessLayer, one call per method.
    /// </summary>
    public class SaleOrdMstService
    {
        SaleOrdMstDataAccessLayer objSaleOrdMst = new SaleOrdMstDataAccessLayer();
        public void DeleteSaleOrdDet(SaleOrdDet SaleOrddet)
        {
            objSaleOrdMst.DeleteSaleOrdDet(SaleOrddet);
        }
        public void Create(SaleOrdMst.SaleOrdMst entity)
        {
            objSaleOrdMst.AddSaleOrdMst(entity);
        }

        public Task<SaleOrdMst.SaleOrdMst> Details(int id)
        {
            return Task.FromResult(objSaleOrdMst.GetSaleOrdMstData(id));
        }

        public void Edit(SaleOrdMst.SaleOrdMst entity)
        {
            objSaleOrdMst.UpdateSaleOrdMst(entity);
        }

        /// <summary>
        /// Receives only the header id; whether the order's SaleOrdDet rows go with it is up to
        /// DeleteSaleOrdMst.
        /// </summary>
        public void Delete(int id)
        {
            objSaleOrdMst.DeleteSaleOrdMst(id);
        }
    }
}
