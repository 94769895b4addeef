/*
 * Forwards SaleChlnMst header create, read, update and delete, single SaleChlnDet deletes, and a
 * Reference call for a SaleChlnDet entry to a SaleChlnMstDataAccessLayer. It adds no checks or
 * ordering of its own.
 */
using Transaction.Models.SaleChlnMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class SaleChlnMstService
    {
        SaleChlnMstDataAccessLayer objSaleChlnMst = new SaleChlnMstDataAccessLayer();
        public void DeleteSaleChlnDet(SaleChlnDet SaleChlndet)
        {
            objSaleChlnMst.DeleteSaleChlnDet(SaleChlndet);
        }
        public void Create(SaleChlnMst.SaleChlnMst entity)
        {
            objSaleChlnMst.AddSaleChlnMst(entity);
        }

        /// <summary>
        /// GetSaleChlnMstData completes synchronously; Task.FromResult returns its value as a
        /// finished task.
        /// </summary>
        public Task<SaleChlnMst.SaleChlnMst> Details(int id)
        {
            return Task.FromResult(objSaleChlnMst.GetSaleChlnMstData(id));
        }

        public void Edit(SaleChlnMst.SaleChlnMst entity)
        {
            objSaleChlnMst.UpdateSaleChlnMst(entity);
        }

        public void Delete(int id)
        {
            objSaleChlnMst.DeleteSaleChlnMst(id);
        }
        /// <summary>
        /// Hands the line to ReferenceSaleChlnDet unchanged; whatever that method does with it is
        /// decided in the data layer.
        /// </summary>
        public void Reference(SaleChlnDet entry)
        {
            objSaleChlnMst.ReferenceSaleChlnDet(entry);
        }
    }
}
