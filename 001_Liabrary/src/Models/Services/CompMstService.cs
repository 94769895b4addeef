/*
 * Passes CompMst create, read, list, edit and delete requests to one CompMstDataAccessLayer with
 * no checks in between.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class CompMstService
    {
        /// <summary>
        /// Built per service instance and used by every call on it.
        /// </summary>
        CompMstDataAccessLayer objCompMst = new CompMstDataAccessLayer();

        public void Create(CompMst.CompMst entity)
        {
            objCompMst.AddCompMst(entity);
        }

        /// <summary>
        /// Exceptions from the lookup are thrown directly, before any task is created.
        /// </summary>
        public Task<CompMst.CompMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objCompMst.GetCompMstData(id));
        }

        /// <summary>
        /// Returns the data layer's list object as is, and the service neither copies nor filters
        /// it.
        /// </summary>
        public System.Collections.Generic.List<CompMst.CompMst> List()
        {
            return objCompMst.GetCompMstList();
        }

        public void Edit(CompMst.CompMst entity)
        {
            objCompMst.UpdateCompMst(entity);
        }

        public void Delete(int id)
        {
            objCompMst.DeleteCompMst(id);
        }
    }
}
