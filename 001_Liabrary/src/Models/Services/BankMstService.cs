/*
 * Passes BankMst create, read, edit and delete calls to one BankMstDataAccessLayer, and can also
 * hand a single BankDet entry to it.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class BankMstService
    {
        /// <summary>
        /// Owned by this service instance and used by all five methods.
        /// </summary>
        BankMstDataAccessLayer objBankMst = new BankMstDataAccessLayer();

        public void Create(BankMst.BankMst entity)
        {
            objBankMst.AddBankMst(entity);
        }

        /// <summary>
        /// Lookup errors are thrown directly from this call rather than carried inside the task.
        /// </summary>
        public Task<BankMst.BankMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objBankMst.GetBankMstData(id));
        }

        public void Edit(BankMst.BankMst entity)
        {
            objBankMst.UpdateBankMst(entity);
        }

        public void Delete(int id)
        {
            objBankMst.DeleteBankMst(id);
        }

        /// <summary>
        /// Sends one BankDet entry to ReferenceBankDet, independently of Edit or Details.
        /// </summary>
        public void Reference(BankMst.BankDet entry)
        {
            objBankMst.ReferenceBankDet(entry);
        }
    }
}
