/*
 * Routes RoomMst create, read, update and delete calls to a RoomMstDataAccessLayer. Unlike the
 * order and bill services, it has no method for detail rows.
 */
using Transaction.Models.RoomMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class RoomMstService
    {
        RoomMstDataAccessLayer objRoomMst = new RoomMstDataAccessLayer();

        public void Create(RoomMst.RoomMst entity)
        {
            objRoomMst.AddRoomMst(entity);
        }

        /// <summary>
        /// Runs GetRoomMstData synchronously and wraps its result in a completed task.
        /// </summary>
        public Task<RoomMst.RoomMst> Details(int id)
        {
            return Task.FromResult(objRoomMst.GetRoomMstData(id));
        }

        public void Edit(RoomMst.RoomMst entity)
        {
            objRoomMst.UpdateRoomMst(entity);
        }

        public void Delete(int id)
        {
            objRoomMst.DeleteRoomMst(id);
        }
    }
}
