/*
 * Passes create, read, update and delete calls for TransportMst records to a
 * TransportMstDataAccessLayer that is made when the service is constructed. Each call goes
 * straight through, so the data layer decides what happens with a null entity or with an id that
 * matches no row.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class TransportMstService
    {
        TransportMstDataAccessLayer objTransportMst = new TransportMstDataAccessLayer();

        public void Create(TransportMst.TransportMst entity)
        {
            objTransportMst.AddTransportMst(entity);
        }

        /// <summary>
        /// The result is returned unchanged, so a caller gets the data layer's answer for an id
        /// that matches nothing.
        /// </summary>
        public Task<TransportMst.TransportMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objTransportMst.GetTransportMstData(id));
        }

        public void Edit(TransportMst.TransportMst entity)
        {
            objTransportMst.UpdateTransportMst(entity);
        }

        public void Delete(int id)
        {
            objTransportMst.DeleteTransportMst(id);
        }
    }
}
