/*
 * Forwards DesignBankMst create, read, edit and delete calls to one DesignBankMstDataAccessLayer
 * held by the service, with no added checks.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class DesignBankMstService
    {
        /// <summary>
        /// Owned by this service instance, and separate instances each create their own.
        /// </summary>
        DesignBankMstDataAccessLayer objDesignBankMst = new DesignBankMstDataAccessLayer();

        public void Create(DesignBankMst.DesignBankMst entity)
        {
            objDesignBankMst.AddDesignBankMst(entity);
        }

        /// <summary>
        /// Whatever the lookup returns, null included, is wrapped as a completed result, and its
        /// errors throw here directly.
        /// </summary>
        public Task<DesignBankMst.DesignBankMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objDesignBankMst.GetDesignBankMstData(id));
        }

        public void Edit(DesignBankMst.DesignBankMst entity)
        {
            objDesignBankMst.UpdateDesignBankMst(entity);
        }

        public void Delete(int id)
        {
            objDesignBankMst.DeleteDesignBankMst(id);
        }
    }
}
