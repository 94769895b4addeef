/*
 * Forwards WvrOrdMst create, details, edit and delete-by-id to a WvrOrdMstDataAccessLayer owned by
 * the service, with no checks and no detail-row operations. Details returns an already-completed
 * Task holding the record read synchronously.
 */
using Transaction.Models.WvrOrdMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class WvrOrdMstService
    {
        WvrOrdMstDataAccessLayer objWvrOrdMst = new WvrOrdMstDataAccessLayer();

        public void Create(WvrOrdMst.WvrOrdMst entity)
        {
            objWvrOrdMst.AddWvrOrdMst(entity);
        }

        public Task<WvrOrdMst.WvrOrdMst> Details(int id)
        {
            return Task.FromResult(objWvrOrdMst.GetWvrOrdMstData(id));
        }

        public void Edit(WvrOrdMst.WvrOrdMst entity)
        {
            objWvrOrdMst.UpdateWvrOrdMst(entity);
        }

        public void Delete(int id)
        {
            objWvrOrdMst.DeleteWvrOrdMst(id);
        }
    }
}
