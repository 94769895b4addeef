/*
 * Passes AreaMst create, read, edit and delete requests to one AreaMstDataAccessLayer, unchanged
 * and unchecked.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class AreaMstService
    {
        /// <summary>
        /// Created once per service object and shared by all of its methods.
        /// </summary>
        AreaMstDataAccessLayer objAreaMst = new AreaMstDataAccessLayer();

        public void Create(AreaMst.AreaMst entity)
        {
            objAreaMst.AddAreaMst(entity);
        }

        /// <summary>
        /// Lookup errors surface as exceptions from this call, not from awaiting the task.
        /// </summary>
        public Task<AreaMst.AreaMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objAreaMst.GetAreaMstData(id));
        }

        public void Edit(AreaMst.AreaMst entity)
        {
            objAreaMst.UpdateAreaMst(entity);
        }

        public void Delete(int id)
        {
            objAreaMst.DeleteAreaMst(id);
        }
    }
}
