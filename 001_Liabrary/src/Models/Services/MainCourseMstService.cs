/*
 * Forwards MainCourseMst requests to one MainCourseMstDataAccessLayer. Whole courses are created,
 * read, edited and deleted by this path, while single MainCourseSubDet objects have their own
 * delete and reference methods. Nothing is checked or changed on the way.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class MainCourseMstService
    {
        /// <summary>
        /// Created per service instance and reused by all six methods.
        /// </summary>
        MainCourseMstDataAccessLayer objMainCourseMst = new MainCourseMstDataAccessLayer();

        public void Create(MainCourseMst.MainCourseMst entity)
        {
            objMainCourseMst.AddMainCourseMst(entity);
        }

        /// <summary>
        /// Whatever the lookup returns, null included, is the completed task's result, and its
        /// errors throw here directly.
        /// </summary>
        public Task<MainCourseMst.MainCourseMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objMainCourseMst.GetMainCourseMstData(id));
        }

        public void Edit(MainCourseMst.MainCourseMst entity)
        {
            objMainCourseMst.UpdateMainCourseMst(entity);
        }

        public void Delete(int id)
        {
            objMainCourseMst.DeleteMainCourseMst(id);
        }

        /// <summary>
        /// Takes the sub-detail object, not an id, and passes it on as is.
        /// </summary>
        public void DeleteMainCourseSubDet(MainCourseMst.MainCourseSubDet entity)
        {
            objMainCourseMst.DeleteMainCourseSubDet(entity);
        }

        /// <summary>
        /// Hands one MainCourseSubDet entry to the data layer, independently of Edit.
        /// </summary>
        public void ReferenceMainCourseSubDet(MainCourseMst.MainCourseSubDet entry)
        {
            objMainCourseMst.ReferenceMainCourseSubDet(entry);
        }
    }
}
