/*
 * Forwards create, read and edit calls for AddLessMst to a single AddLessMstDataAccessLayer held
 * by the service, without validation.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class AddLessMstService
    {
        /// <summary>
        /// Each service instance makes and keeps its own data access object.
        /// </summary>
        AddLessMstDataAccessLayer objAddLessMst = new AddLessMstDataAccessLayer();

        public void Create(AddLessMst.AddLessMst entity)
        {
            objAddLessMst.AddAddLessMst(entity);
        }

        /// <summary>
        /// Whatever the lookup returns, null included, becomes the completed task's result.
        /// </summary>
        public Task<AddLessMst.AddLessMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objAddLessMst.GetAddLessMstData(id));
        }

        public void Edit(AddLessMst.AddLessMst entity)
        {
            objAddLessMst.UpdateAddLessMst(entity);
        }
    }
}
