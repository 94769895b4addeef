/*
 * Passes each call for PurcChlnMst headers and their PurcChlnDet lines straight to a
 * PurcChlnMstDataAccessLayer, with no validation or extra steps between caller and data layer.
 */
using Transaction.Models.PurcChlnMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class PurcChlnMstService
    {
        /// <summary>
        /// The field initializer creates this once per service instance, so every call through one
        /// service reaches the same data access object.
        /// </summary>
        PurcChlnMstDataAccessLayer objPurcChlnMst = new PurcChlnMstDataAccessLayer();
        public void DeletePurcChlnDet(PurcChlnDet PurcChlndet)
        {
            objPurcChlnMst.DeletePurcChlnDet(PurcChlndet);
        }
        public void Create(PurcChlnMst.PurcChlnMst entity)
        {
            objPurcChlnMst.AddPurcChlnMst(entity);
        }

        public Task<PurcChlnMst.PurcChlnMst> Details(int id)
        {
            return Task.FromResult(objPurcChlnMst.GetPurcChlnMstData(id));
        }

        public void Edit(PurcChlnMst.PurcChlnMst entity)
        {
            objPurcChlnMst.UpdatePurcChlnMst(entity);
        }

        public void Delete(int id)
        {
            objPurcChlnMst.DeletePurcChlnMst(id);
        }
    }
}
