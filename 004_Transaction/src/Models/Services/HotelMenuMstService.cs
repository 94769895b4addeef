/*
 * Passes HotelMenuMst create, read, update and delete requests, plus single HotelMenuDet deletes,
 * straight to a HotelMenuMstDataAccessLayer built when the service is constructed. Nothing is
 * validated or transformed here. Details runs the lookup at once on the calling thread and returns
 * its result inside a completed Task.
 */
using Transaction.Models.HotelMenuMst;
using System.Threading.Tasks;
using Transaction.Models.DataAccessLayer;

namespace Transaction.Models.Services
{
    public class HotelMenuMstService
    {
        HotelMenuMstDataAccessLayer objHotelMenuMst = new HotelMenuMstDataAccessLayer();

        public void DeleteHotelMenuDet(HotelMenuDet HotelMenudet)
        {
            objHotelMenuMst.DeleteHotelMenuDet(HotelMenudet);
        }

        public void Create(HotelMenuMst.HotelMenuMst entity)
        {
            objHotelMenuMst.AddHotelMenuMst(entity);
        }

        public Task<HotelMenuMst.HotelMenuMst> Details(int id)
        {
            return Task.FromResult(objHotelMenuMst.GetHotelMenuMstData(id));
        }

        public void Edit(HotelMenuMst.HotelMenuMst entity)
        {
            objHotelMenuMst.UpdateHotelMenuMst(entity);
        }

        public void Delete(int id)
        {
            objHotelMenuMst.DeleteHotelMenuMst(id);
        }
    }
}
