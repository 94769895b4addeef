using Transaction.Models.PurcOrdMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    /// <summary>
    /// A thin pass-through from callers to a PurcOrdMstDataAccessLayer for PurcOrdMst headers and
    /// their PurcOrdDet lines; each method makes exactly one data-layer call and returns nothing
    /// extra.
    /// </summary>
    public class PurcOrdMstService
    {
        PurcOrdMstDataAccessLayer objPurcOrdMst = new PurcOrdMstDataAccessLayer();
        public void DeletePurcOrdDet(PurcOrdDet PurcOrddet)
        {
            objPurcOrdMst.DeletePurcOrdDet(PurcOrddet);
        }
        public void Create(PurcOrdMst.PurcOrdMst entity)
        {
            objPurcOrdMst.AddPurcOrdMst(entity);
        }

        public Task<PurcOrdMst.PurcOrdMst> Details(int id)
        {
            return Task.FromResult(objPurcOrdMst.GetPurcOrdMstData(id));
        }

        public void Edit(PurcOrdMst.PurcOrdMst entity)
        {
            objPurcOrdMst.UpdatePurcOrdMst(entity);
        }

        /// <summary>
        /// Takes only the header id; any handling of that header's PurcOrdDet lines is left to
        /// DeletePurcOrdMst.
        /// </summary>
        public void Delete(int id)
        {
            objPurcOrdMst.DeletePurcOrdMst(id);
        }
    }
}
