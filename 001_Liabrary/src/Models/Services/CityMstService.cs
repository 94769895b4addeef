/*
 * Relays each CityMst create, read, edit and delete call to one CityMstDataAccessLayer owned by
 * the service.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class CityMstService
    {
        /// <summary>
        /// Built with the service instance and shared by all four methods.
        /// </summary>
        CityMstDataAccessLayer objCityMst = new CityMstDataAccessLayer();

        public void Create(CityMst.CityMst entity)
        {
            objCityMst.AddCityMst(entity);
        }

        /// <summary>
        /// Lookup exceptions are thrown from this call, not stored in the task.
        /// </summary>
        public Task<CityMst.CityMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objCityMst.GetCityMstData(id));
        }

        public void Edit(CityMst.CityMst entity)
        {
            objCityMst.UpdateCityMst(entity);
        }

        public void Delete(int id)
        {
            objCityMst.DeleteCityMst(id);
        }
    }
}
