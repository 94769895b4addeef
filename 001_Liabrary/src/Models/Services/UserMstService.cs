/*
 * Passes create, read, update and delete calls for UserMst records to a UserMstDataAccessLayer
 * that each service owns. Entities, including their password fields, reach the data layer just as
 * the caller set them.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class UserMstService
    {
        UserMstDataAccessLayer objUserMst = new UserMstDataAccessLayer();

        public void Create(UserMst.UserMst entity)
        {
            objUserMst.AddUserMst(entity);
        }

        public Task<UserMst.UserMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objUserMst.GetUserMstData(id));
        }

        public void Edit(UserMst.UserMst entity)
        {
            objUserMst.UpdateUserMst(entity);
        }

        public void Delete(int id)
        {
            objUserMst.DeleteUserMst(id);
        }
    }
}
