/*
 * Passes create, read, update and delete calls for StudentMst records to one
 * StudentMstDataAccessLayer, which each service instance builds for itself. The service adds no
 * checks, so nulls and unknown ids go to the data layer as they are.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class StudentMstService
    {
        /// <summary>
        /// Created together with the service, so each StudentMstService has its own data layer
        /// object.
        /// </summary>
        StudentMstDataAccessLayer objStudentMst = new StudentMstDataAccessLayer();

        public void Create(StudentMst.StudentMst entity)
        {
            objStudentMst.AddStudentMst(entity);
        }

        public Task<StudentMst.StudentMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objStudentMst.GetStudentMstData(id));
        }

        public void Edit(StudentMst.StudentMst entity)
        {
            objStudentMst.UpdateStudentMst(entity);
        }

        public void Delete(int id)
        {
            objStudentMst.DeleteStudentMst(id);
        }
    }
}
