/*
 * Passes each ItemMst create, read, edit and delete request to one ItemMstDataAccessLayer,
 * unchecked.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class ItemMstService
    {
        /// <summary>
        /// Created once per service object and used by every method.
        /// </summary>
        ItemMstDataAccessLayer objItemMst = new ItemMstDataAccessLayer();

        public void Create(ItemMst.ItemMst entity)
        {
            objItemMst.AddItemMst(entity);
        }

        /// <summary>
        /// Exceptions from the lookup are raised here, before a task is created.
        /// </summary>
        public Task<ItemMst.ItemMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objItemMst.GetItemMstData(id));
        }

        public void Edit(ItemMst.ItemMst entity)
        {
            objItemMst.UpdateItemMst(entity);
        }

        public void Delete(int id)
        {
            objItemMst.DeleteItemMst(id);
        }
    }
}
