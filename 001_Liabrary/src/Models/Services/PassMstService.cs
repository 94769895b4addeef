/*
 * Relays PassMst create, read, edit and delete calls to a single PassMstDataAccessLayer owned by
 * the service.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class PassMstService
    {
        /// <summary>
        /// Built once per service instance and used by all its methods.
        /// </summary>
        PassMstDataAccessLayer objPassMst = new PassMstDataAccessLayer();

        public void Create(PassMst.PassMst entity)
        {
            objPassMst.AddPassMst(entity);
        }

        /// <summary>
        /// If the lookup throws, the exception leaves this call before any task exists.
        /// </summary>
        public Task<PassMst.PassMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objPassMst.GetPassMstData(id));
        }

        public void Edit(PassMst.PassMst entity)
        {
            objPassMst.UpdatePassMst(entity);
        }

        public void Delete(int id)
        {
            objPassMst.DeletePassMst(id);
        }
    }
}
