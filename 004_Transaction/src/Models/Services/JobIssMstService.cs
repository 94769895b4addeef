/*
 * Routes JobIssMst create, details, edit and delete calls to a JobIssMstDataAccessLayer owned by
 * the service instance, with no validation. Its single-row delete takes a MillSentMst object and
 * passes it on as received. Details completes synchronously and returns its result in a finished
 * Task.
 */
using Transaction.Models.JobIssMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class JobIssMstService
    {
        JobIssMstDataAccessLayer objJobIssMst = new JobIssMstDataAccessLayer();

        public void DeleteMillSentMst(MillSentMst.MillSentMst MillSentmst)
        {
            objJobIssMst.DeleteMillSentMst(MillSentmst);
        }

        public void Create(JobIssMst.JobIssMst entity)
        {
            objJobIssMst.AddJobIssMst(entity);
        }

        public Task<JobIssMst.JobIssMst> Details(int id)
        {
            return Task.FromResult(objJobIssMst.GetJobIssMstData(id));
        }

        public void Edit(JobIssMst.JobIssMst entity)
        {
            objJobIssMst.UpdateJobIssMst(entity);
        }

        public void Delete(int id)
        {
            objJobIssMst.DeleteJobIssMst(id);
        }
    }
}
