/*
 * Relays DesignMst create, read, edit and delete requests to a single DesignMstDataAccessLayer,
 * unchanged.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class DesignMstService
    {
        /// <summary>
        /// Created with the service and used by all four of its methods.
        /// </summary>
        DesignMstDataAccessLayer objDesignMst = new DesignMstDataAccessLayer();

        public void Create(DesignMst.DesignMst entity)
        {
            objDesignMst.AddDesignMst(entity);
        }

        /// <summary>
        /// If the lookup fails, the exception is raised by this call itself, not by awaiting.
        /// </summary>
        public Task<DesignMst.DesignMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objDesignMst.GetDesignMstData(id));
        }

        public void Edit(DesignMst.DesignMst entity)
        {
            objDesignMst.UpdateDesignMst(entity);
        }

        public void Delete(int id)
        {
            objDesignMst.DeleteDesignMst(id);
        }
    }
}
