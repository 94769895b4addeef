/*
 * Passes ChqBankMst create, read, edit and delete requests to one ChqBankMstDataAccessLayer,
 * adding no validation.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class ChqBankMstService
    {
        /// <summary>
        /// Each service instance builds and keeps its own data access object for all its calls.
        /// </summary>
        ChqBankMstDataAccessLayer objChqBankMst = new ChqBankMstDataAccessLayer();

        public void Create(ChqBankMst.ChqBankMst entity)
        {
            objChqBankMst.AddChqBankMst(entity);
        }

        /// <summary>
        /// Whatever the lookup returns, including null, becomes the already-completed task's
        /// result.
        /// </summary>
        public Task<ChqBankMst.ChqBankMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objChqBankMst.GetChqBankMstData(id));
        }

        public void Edit(ChqBankMst.ChqBankMst entity)
        {
            objChqBankMst.UpdateChqBankMst(entity);
        }

        public void Delete(int id)
        {
            objChqBankMst.DeleteChqBankMst(id);
        }
    }
}
