/*
 * Relays LotMst create, read, edit and delete requests to a single LotMstDataAccessLayer.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class LotMstService
    {
        /// <summary>
        /// Built with the service and shared by its four methods.
        /// </summary>
        LotMstDataAccessLayer objLotMst = new LotMstDataAccessLayer();

        public void Create(LotMst.LotMst entity)
        {
            objLotMst.AddLotMst(entity);
        }

        /// <summary>
        /// A lookup error throws from this call, not on await.
        /// </summary>
        public Task<LotMst.LotMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objLotMst.GetLotMstData(id));
        }

        public void Edit(LotMst.LotMst entity)
        {
            objLotMst.UpdateLotMst(entity);
        }

        public void Delete(int id)
        {
            objLotMst.DeleteLotMst(id);
        }
    }
}
