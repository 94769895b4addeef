/*
 * Connects callers to a RecipeMstDataAccessLayer, forwarding RecipeMst create, read, update and
 * delete and single RecipeDet deletes, each as one direct call.
 */
using Transaction.Models.RecipeMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class RecipeMstService
    {
        RecipeMstDataAccessLayer objRecipeMst = new RecipeMstDataAccessLayer();
        public void DeleteRecipeDet(RecipeDet Recipedet)
        {
            objRecipeMst.DeleteRecipeDet(Recipedet);
        }
        public void Create(RecipeMst.RecipeMst entity)
        {
            objRecipeMst.AddRecipeMst(entity);
        }

        /// <summary>
        /// The data-layer lookup finishes before the method returns, so the task it hands back is
        /// already complete when the caller awaits it.
        /// </summary>
        public Task<RecipeMst.RecipeMst> Details(int id)
        {
            return Task.FromResult(objRecipeMst.GetRecipeMstData(id));
        }

        public void Edit(RecipeMst.RecipeMst entity)
        {
            objRecipeMst.UpdateRecipeMst(entity);
        }

        public void Delete(int id)
        {
            objRecipeMst.DeleteRecipeMst(id);
        }
    }
}
