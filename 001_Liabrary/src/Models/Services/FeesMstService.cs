/*
 * Forwards FeesMst requests to one FeesMstDataAccessLayer. Whole records are created, read, edited
 * and deleted through this path, and FeesDet and FeesSubDet objects are deleted or referenced one
 * at a time through separate methods. The service adds no checks at any step.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class FeesMstService
    {
        /// <summary>
        /// Created per service instance and shared by all eight methods.
        /// </summary>
        FeesMstDataAccessLayer objFeesMst = new FeesMstDataAccessLayer();

        public void Create(FeesMst.FeesMst entity)
        {
            objFeesMst.AddFeesMst(entity);
        }

        /// <summary>
        /// Lookup errors are thrown directly from this call, not carried inside the task.
        /// </summary>
        public Task<FeesMst.FeesMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objFeesMst.GetFeesMstData(id));
        }

        public void Edit(FeesMst.FeesMst entity)
        {
            objFeesMst.UpdateFeesMst(entity);
        }

        public void Delete(int id)
        {
            objFeesMst.DeleteFeesMst(id);
        }

        /// <summary>
        /// Takes the detail object itself rather than an id, and passes it to DeleteFeesDet
        /// unchanged.
        /// </summary>
        public void DeleteFeesDet(FeesMst.FeesDet entity)
        {
            objFeesMst.DeleteFeesDet(entity);
        }

        /// <summary>
        /// Sub-detail deletes take a FeesSubDet object and go through their own data-layer method.
        /// </summary>
        public void DeleteFeesSubDet(FeesMst.FeesSubDet entity)
        {
            objFeesMst.DeleteFeesSubDet(entity);
        }

        /// <summary>
        /// This Reference method takes a FeesDet, while FeesSubDet entries use ReferenceFeesSubDet
        /// instead.
        /// </summary>
        public void Reference(FeesMst.FeesDet entry)
        {
            objFeesMst.ReferenceFeesDet(entry);
        }

        public void ReferenceFeesSubDet(FeesMst.FeesSubDet entry)
        {
            objFeesMst.ReferenceFeesSubDet(entry);
        }
    }
}
