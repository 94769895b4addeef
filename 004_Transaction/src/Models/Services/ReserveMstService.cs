/*
 * Sends ReserveMst create, read, update and delete requests, and removal of individual ReserveDet
 * lines, to a ReserveMstDataAccessLayer owned by this service instance.
 */
using Transaction.Models.ReserveMst;
using System.Threading.Tasks;
using Transaction;
using Transaction.Models;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class ReserveMstService
    {
        /// <summary>
        /// Each service object builds its own data access object through this initializer and keeps
        /// it for its whole lifetime.
        /// </summary>
        ReserveMstDataAccessLayer objReserveMst = new ReserveMstDataAccessLayer();
        public void DeleteReserveDet(ReserveDet Reservedet)
        {
            objReserveMst.DeleteReserveDet(Reservedet);
        }
        public void Create(ReserveMst.ReserveMst entity)
        {
            objReserveMst.AddReserveMst(entity);
        }

        public Task<ReserveMst.ReserveMst> Details(int id)
        {
            return Task.FromResult(objReserveMst.GetReserveMstData(id));
        }

        public void Edit(ReserveMst.ReserveMst entity)
        {
            objReserveMst.UpdateReserveMst(entity);
        }

        public void Delete(int id)
        {
            objReserveMst.DeleteReserveMst(id);
        }
    }
}
