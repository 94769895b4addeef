/*
 * Forwards RcvdMst create, details, edit and delete-by-id calls, plus deletion of a single
 * RcvdDet, to the RcvdMstDataAccessLayer made when the service is constructed. Details finishes
 * its read before returning and puts the result in an already-completed Task.
 */
using Transaction.Models.RcvdMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class RcvdMstService
    {
        RcvdMstDataAccessLayer objRcvdMst = new RcvdMstDataAccessLayer();

        public void DeleteRcvdDet(RcvdDet Rcvddet)
        {
            objRcvdMst.DeleteRcvdDet(Rcvddet);
        }

        public void Create(RcvdMst.RcvdMst entity)
        {
            objRcvdMst.AddRcvdMst(entity);
        }

        public Task<RcvdMst.RcvdMst> Details(int id)
        {
            return Task.FromResult(objRcvdMst.GetRcvdMstData(id));
        }

        public void Edit(RcvdMst.RcvdMst entity)
        {
            objRcvdMst.UpdateRcvdMst(entity);
        }

        public void Delete(int id)
        {
            objRcvdMst.DeleteRcvdMst(id);
        }
    }
}
