/*
 * Passes each EmpMst create, read, edit and delete call straight to one EmpMstDataAccessLayer.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class EmpMstService
    {
        /// <summary>
        /// Built once per service instance and shared by its calls.
        /// </summary>
        EmpMstDataAccessLayer objEmpMst = new EmpMstDataAccessLayer();

        public void Create(EmpMst.EmpMst entity)
        {
            objEmpMst.AddEmpMst(entity);
        }

        /// <summary>
        /// Errors from the lookup throw here before any task exists.
        /// </summary>
        public Task<EmpMst.EmpMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objEmpMst.GetEmpMstData(id));
        }

        public void Edit(EmpMst.EmpMst entity)
        {
            objEmpMst.UpdateEmpMst(entity);
        }

        public void Delete(int id)
        {
            objEmpMst.DeleteEmpMst(id);
        }
    }
}
