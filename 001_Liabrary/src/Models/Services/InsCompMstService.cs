/*
 * Relays InsCompMst create, read, edit and delete requests to one InsCompMstDataAccessLayer,
 * passing arguments through unchanged.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class InsCompMstService
    {
        /// <summary>
        /// Owned by the service instance and shared by all four methods, but not shared across
        /// instances.
        /// </summary>
        InsCompMstDataAccessLayer objInsCompMst = new InsCompMstDataAccessLayer();

        public void Create(InsCompMst.InsCompMst entity)
        {
            objInsCompMst.AddInsCompMst(entity);
        }

        /// <summary>
        /// Whatever the lookup returns, including null, becomes the finished task's result.
        /// </summary>
        public Task<InsCompMst.InsCompMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objInsCompMst.GetInsCompMstData(id));
        }

        public void Edit(InsCompMst.InsCompMst entity)
        {
            objInsCompMst.UpdateInsCompMst(entity);
        }

        public void Delete(int id)
        {
            objInsCompMst.DeleteInsCompMst(id);
        }
    }
}
