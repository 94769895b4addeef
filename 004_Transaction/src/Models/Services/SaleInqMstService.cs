/*
 * Hands SaleInqMst persistence and single SaleInqDet deletion to its own SaleInqMstDataAccessLayer
 * field, with one call per method and no added logic. Details wraps a synchronous read in
 * Task.FromResult, so a caller that awaits it gets the record at once, and any read error surfaces
 * at the call, not at the await.
 */
using Transaction.Models.SaleInqMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class SaleInqMstService
    {
        SaleInqMstDataAccessLayer objSaleInqMst = new SaleInqMstDataAccessLayer();

        public void DeleteSaleInqDet(SaleInqDet SaleInqdet)
        {
            objSaleInqMst.DeleteSaleInqDet(SaleInqdet);
        }

        public void Create(SaleInqMst.SaleInqMst entity)
        {
            objSaleInqMst.AddSaleInqMst(entity);
        }

        public Task<SaleInqMst.SaleInqMst> Details(int id)
        {
            return Task.FromResult(objSaleInqMst.GetSaleInqMstData(id));
        }

        public void Edit(SaleInqMst.SaleInqMst entity)
        {
            objSaleInqMst.UpdateSaleInqMst(entity);
        }

        public void Delete(int id)
        {
            objSaleInqMst.DeleteSaleInqMst(id);
        }
    }
}
