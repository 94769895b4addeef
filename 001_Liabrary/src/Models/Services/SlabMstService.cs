/*
 * Passes create, read, update and delete calls for SlabMst records straight to a
 * SlabMstDataAccessLayer. That data layer is built with the service. No method here checks its
 * input, so a null entity or an unknown id goes to the data layer unchanged.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class SlabMstService
    {
        SlabMstDataAccessLayer objSlabMst = new SlabMstDataAccessLayer();

        public void Create(SlabMst.SlabMst entity)
        {
            objSlabMst.AddSlabMst(entity);
        }

        /// <summary>
        /// Awaiting this gives whatever GetSlabMstData returns for the id, with nothing changed.
        /// </summary>
        public Task<SlabMst.SlabMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objSlabMst.GetSlabMstData(id));
        }

        public void Edit(SlabMst.SlabMst entity)
        {
            objSlabMst.UpdateSlabMst(entity);
        }

        public void Delete(int id)
        {
            objSlabMst.DeleteSlabMst(id);
        }
    }
}
