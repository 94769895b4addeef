using Transaction.Models.SaleRtnMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    /// <summary>
    /// Forwards SaleRtnMst header create, read, update and delete to a SaleRtnMstDataAccessLayer.
    /// It also forwards deletes for three child types, SaleRtnDet, SaleRtnAdjDet and SaleRtnSubDet,
    /// each passed as the row object. A Reference call for adjustment lines completes the set, and
    /// none of these methods adds logic.
    /// </summary>
    public class SaleRtnMstService
    {
        SaleRtnMstDataAccessLayer objSaleRtnMst = new SaleRtnMstDataAccessLayer();
        public void DeleteSaleRtnDet(SaleRtnDet SaleRtndet)
        {
            objSaleRtnMst.DeleteSaleRtnDet(SaleRtndet);
        }
        public void DeleteSaleRtnAdjDet(SaleRtnAdjDet SaleRtnAdjdet)
        {
            objSaleRtnMst.DeleteSaleRtnAdjDet(SaleRtnAdjdet);
        }
        public void DeleteSaleRtnSubDet(SaleRtnSubDet SaleRtnSubdet)
        {
            objSaleRtnMst.DeleteSaleRtnSubDet(SaleRtnSubdet);
        }
        public void Create(SaleRtnMst.SaleRtnMst entity)
        {
            objSaleRtnMst.AddSaleRtnMst(entity);
        }

        public Task<SaleRtnMst.SaleRtnMst> Details(int id)
        {
            // Runs synchronously; the wrapped result is ready before any await.
            return Task.FromResult(objSaleRtnMst.GetSaleRtnMstData(id));
        }

        public void Edit(SaleRtnMst.SaleRtnMst entity)
        {
            objSaleRtnMst.UpdateSaleRtnMst(entity);
        }

        public void Delete(int id)
        {
            objSaleRtnMst.DeleteSaleRtnMst(id);
        }
        /// <summary>
        /// Passes the SaleRtnAdjDet entry unchanged to ReferenceSaleRtnDet, the layer method named
        /// for the return line type.
        /// </summary>
        public void Reference(SaleRtnAdjDet entry)
        {
            objSaleRtnMst.ReferenceSaleRtnDet(entry);
        }
    }
}
