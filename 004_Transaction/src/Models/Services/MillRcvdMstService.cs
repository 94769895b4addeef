/*
 * Hands MillRcvdMst persistence to the MillRcvdMstDataAccessLayer created with the service and
 * passes each argument through unchanged. Besides master create, details, edit and delete, it
 * forwards two calls on a single MillRcvdDet: a delete, and ReferenceMillRcvdDet, whose whole
 * effect is decided in the data layer. Details returns an already-completed Task.
 */
using Transaction.Models.MillRcvdMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class MillRcvdMstService
    {
        MillRcvdMstDataAccessLayer objMillRcvdMst = new MillRcvdMstDataAccessLayer();

        public void DeleteMillRcvdDet(MillRcvdDet MillRcvddet)
        {
            objMillRcvdMst.DeleteMillRcvdDet(MillRcvddet);
        }

        public void Create(MillRcvdMst.MillRcvdMst entity)
        {
            objMillRcvdMst.AddMillRcvdMst(entity);
        }

        public Task<MillRcvdMst.MillRcvdMst> Details(int id)
        {
            return Task.FromResult(objMillRcvdMst.GetMillRcvdMstData(id));
        }

        public void Edit(MillRcvdMst.MillRcvdMst entity)
        {
            objMillRcvdMst.UpdateMillRcvdMst(entity);
        }

        public void Delete(int id)
        {
            objMillRcvdMst.DeleteMillRcvdMst(id);
        }

        public void ReferenceMillRcvdDet(MillRcvdDet entry)
        {
            objMillRcvdMst.ReferenceMillRcvdDet(entry);
        }
    }
}
