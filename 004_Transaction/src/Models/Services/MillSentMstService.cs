/*
 * Keeps one MillSentMstDataAccessLayer per service instance and forwards every call to it: master
 * create, details, edit, delete by id, and deletion of one MillSentDet. No argument is checked
 * here, so null or invalid input reaches the data layer as it is. Details returns its value in a
 * completed Task.
 */
using Transaction.Models.MillSentMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class MillSentMstService
    {
        MillSentMstDataAccessLayer objMillSentMst = new MillSentMstDataAccessLayer();

        public void DeleteMillSentDet(MillSentDet MillSentdet)
        {
            objMillSentMst.DeleteMillSentDet(MillSentdet);
        }

        public void Create(MillSentMst.MillSentMst entity)
        {
            objMillSentMst.AddMillSentMst(entity);
        }

        public Task<MillSentMst.MillSentMst> Details(int id)
        {
            return Task.FromResult(objMillSentMst.GetMillSentMstData(id));
        }

        public void Edit(MillSentMst.MillSentMst entity)
        {
            objMillSentMst.UpdateMillSentMst(entity);
        }

        public void Delete(int id)
        {
            objMillSentMst.DeleteMillSentMst(id);
        }
    }
}
