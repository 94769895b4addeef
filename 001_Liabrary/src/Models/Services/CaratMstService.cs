/*
 * Relays CaratMst create, read, edit and delete requests to a single CaratMstDataAccessLayer,
 * adding no logic of its own.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class CaratMstService
    {
        /// <summary>
        /// Made when the service is constructed and reused by every method on it.
        /// </summary>
        CaratMstDataAccessLayer objCaratMst = new CaratMstDataAccessLayer();

        public void Create(CaratMst.CaratMst entity)
        {
            objCaratMst.AddCaratMst(entity);
        }

        /// <summary>
        /// If the lookup throws, the exception leaves this method before any task is created.
        /// </summary>
        public Task<CaratMst.CaratMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objCaratMst.GetCaratMstData(id));
        }

        public void Edit(CaratMst.CaratMst entity)
        {
            objCaratMst.UpdateCaratMst(entity);
        }

        public void Delete(int id)
        {
            objCaratMst.DeleteCaratMst(id);
        }
    }
}
