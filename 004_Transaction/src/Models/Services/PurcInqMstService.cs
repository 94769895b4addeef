/*
 * Wraps PurcInqMstDataAccessLayer for PurcInqMst records. Each public method makes exactly one
 * call on the layer instance created with the service. Only Details returns anything: it hands
 * back the fetched record through Task.FromResult once the synchronous read has finished.
 * PurcInqDet rows are deleted one at a time.
 */
using Transaction.Models.PurcInqMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class PurcInqMstService
    {
        PurcInqMstDataAccessLayer objPurcInqMst = new PurcInqMstDataAccessLayer();

        public void DeletePurcInqDet(PurcInqDet PurcInqdet)
        {
            objPurcInqMst.DeletePurcInqDet(PurcInqdet);
        }

        public void Create(PurcInqMst.PurcInqMst entity)
        {
            objPurcInqMst.AddPurcInqMst(entity);
        }

        public Task<PurcInqMst.PurcInqMst> Details(int id)
        {
            return Task.FromResult(objPurcInqMst.GetPurcInqMstData(id));
        }

        public void Edit(PurcInqMst.PurcInqMst entity)
        {
            objPurcInqMst.UpdatePurcInqMst(entity);
        }

        public void Delete(int id)
        {
            objPurcInqMst.DeletePurcInqMst(id);
        }
    }
}
