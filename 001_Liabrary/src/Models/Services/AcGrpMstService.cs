/*
 * Passes create, read, update and delete requests for AcGrpMst straight to one
 * AcGrpMstDataAccessLayer object, adding no checks of its own.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class AcGrpMstService
    {
        /// <summary>
        /// This is built once per service instance and used by every call on that instance, so
        /// separate instances never share it.
        /// </summary>
        AcGrpMstDataAccessLayer objAcGrpMst = new AcGrpMstDataAccessLayer();

        public void Create(AcGrpMst.AcGrpMst entity)
        {
            objAcGrpMst.AddAcGrpMst(entity);
        }

        /// <summary>
        /// An exception from the lookup is thrown at the call itself, before any task exists,
        /// rather than stored in the returned task.
        /// </summary>
        public Task<AcGrpMst.AcGrpMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objAcGrpMst.GetAcGrpMstData(id));
        }

        public void Edit(AcGrpMst.AcGrpMst entity)
        {
            objAcGrpMst.UpdateAcGrpMst(entity);
        }

        public void Delete(int id)
        {
            objAcGrpMst.DeleteAcGrpMst(id);
        }
    }
}
