/*
 * Relays PurcMst work to a PurcMstDataAccessLayer. This covers header create, read, update and
 * delete, removal of single PurcDet and TakaDet lines, and a Reference call for a PurcDet entry.
 * No logic runs in between.
 */
using Transaction.Models.PurcMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class PurcMstService
    {
        PurcMstDataAccessLayer objPurcMst = new PurcMstDataAccessLayer();
        public void DeletePurcDet(PurcDet Purcdet)
        {
            objPurcMst.DeletePurcDet(Purcdet);
        }
        public void DeleteTakaDet(TakaDet Takadet)
        {
            objPurcMst.DeleteTakaDet(Takadet);
        }
        public void Create(PurcMst.PurcMst entity)
        {
            objPurcMst.AddPurcMst(entity);
        }

        public Task<PurcMst.PurcMst> Details(int id)
        {
            // Nothing here is asynchronous: GetPurcMstData completes on the calling thread, and
            // its result is returned as an already-finished task.
            return Task.FromResult(objPurcMst.GetPurcMstData(id));
        }

        public void Edit(PurcMst.PurcMst entity)
        {
            objPurcMst.UpdatePurcMst(entity);
        }

        public void Delete(int id)
        {
            objPurcMst.DeletePurcMst(id);
        }

        public void Reference(PurcDet entry)
        {
            objPurcMst.ReferencePurcDet(entry);
        }
    }
}
