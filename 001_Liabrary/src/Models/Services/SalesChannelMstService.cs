/*
 * Forwards SalesChannelMst create, read, edit and delete requests to one
 * SalesChannelMstDataAccessLayer, with no validation or transformation.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class SalesChannelMstService
    {
        /// <summary>
        /// Created with the service object and shared by every call on it.
        /// </summary>
        SalesChannelMstDataAccessLayer objSalesChannelMst = new SalesChannelMstDataAccessLayer();

        public void Create(SalesChannelMst.SalesChannelMst entity)
        {
            objSalesChannelMst.AddSalesChannelMst(entity);
        }

        /// <summary>
        /// Whatever the lookup returns, including null, becomes the already-completed task's
        /// result, and any error throws here directly.
        /// </summary>
        public Task<SalesChannelMst.SalesChannelMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objSalesChannelMst.GetSalesChannelMstData(id));
        }

        public void Edit(SalesChannelMst.SalesChannelMst entity)
        {
            objSalesChannelMst.UpdateSalesChannelMst(entity);
        }

        public void Delete(int id)
        {
            objSalesChannelMst.DeleteSalesChannelMst(id);
        }
    }
}
