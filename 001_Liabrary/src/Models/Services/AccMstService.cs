/*
 * Forwards each AccMst create, read, edit and delete call to one AccMstDataAccessLayer owned by
 * the service.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class AccMstService
    {
        /// <summary>
        /// Created with the service, and reused by all of that instance's calls.
        /// </summary>
        AccMstDataAccessLayer objAccMst = new AccMstDataAccessLayer();

        public void Create(AccMst.AccMst entity)
        {
            objAccMst.AddAccMst(entity);
        }

        /// <summary>
        /// A failing lookup throws here directly instead of yielding a faulted task.
        /// </summary>
        public Task<AccMst.AccMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objAccMst.GetAccMstData(id));
        }

        public void Edit(AccMst.AccMst entity)
        {
            objAccMst.UpdateAccMst(entity);
        }

        public void Delete(int id)
        {
            objAccMst.DeleteAccMst(id);
        }
    }
}
