/*
 * Passes CostProMst create, read, edit and delete requests to a single CostProMstDataAccessLayer
 * without changing them.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class CostProMstService
    {
        /// <summary>
        /// Made once for each service object and reused by all of that object's methods.
        /// </summary>
        CostProMstDataAccessLayer objCostProMst = new CostProMstDataAccessLayer();

        public void Create(CostProMst.CostProMst entity)
        {
            objCostProMst.AddCostProMst(entity);
        }

        /// <summary>
        /// A lookup error escapes this method at once rather than producing a faulted task.
        /// </summary>
        public Task<CostProMst.CostProMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objCostProMst.GetCostProMstData(id));
        }

        public void Edit(CostProMst.CostProMst entity)
        {
            objCostProMst.UpdateCostProMst(entity);
        }

        public void Delete(int id)
        {
            objCostProMst.DeleteCostProMst(id);
        }
    }
}
