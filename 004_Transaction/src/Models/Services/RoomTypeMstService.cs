/*
 * Passes RoomTypeMst create, read, update and delete calls one-to-one to a
 * RoomTypeMstDataAccessLayer; there are no detail-row methods and no logic of its own.
 */
using Transaction.Models.RoomTypeMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class RoomTypeMstService
    {
        RoomTypeMstDataAccessLayer objRoomTypeMst = new RoomTypeMstDataAccessLayer();

        public void Create(RoomTypeMst.RoomTypeMst entity)
        {
            objRoomTypeMst.AddRoomTypeMst(entity);
        }

        /// <summary>
        /// Although it returns a Task, the lookup has already run on the caller's thread by the
        /// time the task exists.
        /// </summary>
        public Task<RoomTypeMst.RoomTypeMst> Details(int id)
        {
            return Task.FromResult(objRoomTypeMst.GetRoomTypeMstData(id));
        }

        public void Edit(RoomTypeMst.RoomTypeMst entity)
        {
            objRoomTypeMst.UpdateRoomTypeMst(entity);
        }

        public void Delete(int id)
        {
            objRoomTypeMst.DeleteRoomTypeMst(id);
        }
    }
}
