/*
 * Forwards each IssueMst operation, and deletion of a single IssueDet, to the
 * IssueMstDataAccessLayer instance this service owns. Details does its read synchronously and then
 * wraps the value with Task.FromResult, so any exception from the read is thrown directly at the
 * call rather than stored in the task.
 */
using Transaction.Models.IssueMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class IssueMstService
    {
        IssueMstDataAccessLayer objIssueMst = new IssueMstDataAccessLayer();

        public void DeleteIssueDet(IssueDet Issuedet)
        {
            objIssueMst.DeleteIssueDet(Issuedet);
        }

        public void Create(IssueMst.IssueMst entity)
        {
            objIssueMst.AddIssueMst(entity);
        }

        public Task<IssueMst.IssueMst> Details(int id)
        {
            return Task.FromResult(objIssueMst.GetIssueMstData(id));
        }

        public void Edit(IssueMst.IssueMst entity)
        {
            objIssueMst.UpdateIssueMst(entity);
        }

        public void Delete(int id)
        {
            objIssueMst.DeleteIssueMst(id);
        }
    }
}
