/*
 * Forwards FacultyMst create, read, edit and delete requests to one FacultyMstDataAccessLayer,
 * adding nothing.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class FacultyMstService
    {
        /// <summary>
        /// Each service object builds its own data access object and reuses it for every call.
        /// </summary>
        FacultyMstDataAccessLayer objFacultyMst = new FacultyMstDataAccessLayer();

        public void Create(FacultyMst.FacultyMst entity)
        {
            objFacultyMst.AddFacultyMst(entity);
        }

        /// <summary>
        /// The returned task is already complete, and a lookup error throws from this call instead.
        /// </summary>
        public Task<FacultyMst.FacultyMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objFacultyMst.GetFacultyMstData(id));
        }

        public void Edit(FacultyMst.FacultyMst entity)
        {
            objFacultyMst.UpdateFacultyMst(entity);
        }

        public void Delete(int id)
        {
            objFacultyMst.DeleteFacultyMst(id);
        }
    }
}
