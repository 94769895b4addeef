/*
 * Passes GstMst create, read, edit and delete requests to a single GstMstDataAccessLayer with no
 * added logic.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class GstMstService
    {
        /// <summary>
        /// Built with each service instance and reused by all its calls.
        /// </summary>
        GstMstDataAccessLayer objGstMst = new GstMstDataAccessLayer();

        public void Create(GstMst.GstMst entity)
        {
            objGstMst.AddGstMst(entity);
        }

        /// <summary>
        /// A failing lookup throws from this method before any task exists.
        /// </summary>
        public Task<GstMst.GstMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objGstMst.GetGstMstData(id));
        }

        public void Edit(GstMst.GstMst entity)
        {
            objGstMst.UpdateGstMst(entity);
        }

        public void Delete(int id)
        {
            objGstMst.DeleteGstMst(id);
        }
    }
}
