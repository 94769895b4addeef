/*
 * Passes create, read, update and delete calls for SubjectMst records to a
 * SubjectMstDataAccessLayer held in a field. No method here validates anything, so any SubjectDet
 * lines on the entity reach AddSubjectMst or UpdateSubjectMst exactly as the caller left them.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class SubjectMstService
    {
        SubjectMstDataAccessLayer objSubjectMst = new SubjectMstDataAccessLayer();

        public void Create(SubjectMst.SubjectMst entity)
        {
            objSubjectMst.AddSubjectMst(entity);
        }

        public Task<SubjectMst.SubjectMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objSubjectMst.GetSubjectMstData(id));
        }

        public void Edit(SubjectMst.SubjectMst entity)
        {
            objSubjectMst.UpdateSubjectMst(entity);
        }

        public void Delete(int id)
        {
            objSubjectMst.DeleteSubjectMst(id);
        }
    }
}
