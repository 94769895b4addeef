/*
 * Hands PurcRtnMst header work to a PurcRtnMstDataAccessLayer: create, read, update and delete by
 * id. It also forwards deletes for three kinds of child row: PurcRtnDet, PurcRtnAdjDet and
 * PurcRtnSubDet. Each child delete takes the row object rather than an id, and no method adds
 * checks of its own.
 */
using Transaction.Models.PurcRtnMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class PurcRtnMstService
    {
        PurcRtnMstDataAccessLayer objPurcRtnMst = new PurcRtnMstDataAccessLayer();
        public void DeletePurcRtnDet(PurcRtnDet PurcRtndet)
        {
            objPurcRtnMst.DeletePurcRtnDet(PurcRtndet);
        }
        public void DeletePurcRtnAdjDet(PurcRtnAdjDet PurcRtnAdjdet)
        {
            objPurcRtnMst.DeletePurcRtnAdjDet(PurcRtnAdjdet);
        }
        public void DeletePurcRtnSubDet(PurcRtnSubDet PurcRtnSubdet)
        {
            objPurcRtnMst.DeletePurcRtnSubDet(PurcRtnSubdet);
        }
        public void Create(PurcRtnMst.PurcRtnMst entity)
        {
            objPurcRtnMst.AddPurcRtnMst(entity);
        }

        /// <summary>
        /// GetPurcRtnMstData runs synchronously here; Task.FromResult wraps the value it returns.
        /// </summary>
        public Task<PurcRtnMst.PurcRtnMst> Details(int id)
        {
            return Task.FromResult(objPurcRtnMst.GetPurcRtnMstData(id));
        }

        public void Edit(PurcRtnMst.PurcRtnMst entity)
        {
            objPurcRtnMst.UpdatePurcRtnMst(entity);
        }

        public void Delete(int id)
        {
            objPurcRtnMst.DeletePurcRtnMst(id);
        }
        /// <summary>
        /// Passes the PurcRtnAdjDet entry unchanged to ReferencePurcRtnDet, the layer method named
        /// for the return line type.
        /// </summary>
        public void Reference(PurcRtnAdjDet entry)
        {
            objPurcRtnMst.ReferencePurcRtnDet(entry);
        }
    }
}
