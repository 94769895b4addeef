/*
 * Thin front for AgPayRecMst records that holds one AgPayRecMstDataAccessLayer, created with the
 * service, so every call on an instance shares it. Each method passes its argument on unchanged
 * and adds no checks. Details wraps a synchronous read in an already-completed Task, so awaiting
 * it does not make the read asynchronous.
 */
using Transaction.Models.AgPayRecMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class AgPayRecMstService
    {
        AgPayRecMstDataAccessLayer objAgPayRecMst = new AgPayRecMstDataAccessLayer();

        public void DeleteAgPayRecDet(AgPayRecDet AgPayRecdet)
        {
            objAgPayRecMst.DeleteAgPayRecDet(AgPayRecdet);
        }

        public void Create(AgPayRecMst.AgPayRecMst entity)
        {
            objAgPayRecMst.AddAgPayRecMst(entity);
        }

        public Task<AgPayRecMst.AgPayRecMst> Details(int id)
        {
            return Task.FromResult(objAgPayRecMst.GetAgPayRecMstData(id));
        }

        public void Edit(AgPayRecMst.AgPayRecMst entity)
        {
            objAgPayRecMst.UpdateAgPayRecMst(entity);
        }

        public void Delete(int id)
        {
            objAgPayRecMst.DeleteAgPayRecMst(id);
        }

        public void Reference(AgPayRecDet entry)
        {
            objAgPayRecMst.ReferenceAgPayRecDet(entry);
        }
    }
}
