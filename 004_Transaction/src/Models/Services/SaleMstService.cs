using Transaction.Models.SaleMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    /// <summary>
    /// Acts as a direct pass-through to a SaleMstDataAccessLayer for SaleMst headers, individual
    /// SaleDet lines and the Reference call on a SaleDet entry.
    /// </summary>
    public class SaleMstService
    {
        SaleMstDataAccessLayer objSaleMst = new SaleMstDataAccessLayer();
        public void DeleteSaleDet(SaleDet Saledet)
        {
            objSaleMst.DeleteSaleDet(Saledet);
        }
        public void Create(SaleMst.SaleMst entity)
        {
            objSaleMst.AddSaleMst(entity);
        }

        /// <summary>
        /// The task returned is already complete, because GetSaleMstData runs before
        /// Task.FromResult wraps its result.
        /// </summary>
        public Task<SaleMst.SaleMst> Details(int id)
        {
            return Task.FromResult(objSaleMst.GetSaleMstData(id));
        }

        public void Edit(SaleMst.SaleMst entity)
        {
            objSaleMst.UpdateSaleMst(entity);
        }

        public void Delete(int id)
        {
            objSaleMst.DeleteSaleMst(id);
        }
        public void Reference(SaleDet entry)
        {
            objSaleMst.ReferenceSaleDet(entry);
        }
    }
}
