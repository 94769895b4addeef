/*
 * Forwards ItemGrpMst create, read, edit and delete calls to a single ItemGrpMstDataAccessLayer
 * held by the service.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class ItemGrpMstService
    {
        /// <summary>
        /// Made when the service is built, so each service instance works through its own object.
        /// </summary>
        ItemGrpMstDataAccessLayer objItemGrpMst = new ItemGrpMstDataAccessLayer();

        public void Create(ItemGrpMst.ItemGrpMst entity)
        {
            objItemGrpMst.AddItemGrpMst(entity);
        }

        /// <summary>
        /// Lookup failures throw from this call directly instead of faulting the returned task.
        /// </summary>
        public Task<ItemGrpMst.ItemGrpMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objItemGrpMst.GetItemGrpMstData(id));
        }

        public void Edit(ItemGrpMst.ItemGrpMst entity)
        {
            objItemGrpMst.UpdateItemGrpMst(entity);
        }

        public void Delete(int id)
        {
            objItemGrpMst.DeleteItemGrpMst(id);
        }
    }
}
