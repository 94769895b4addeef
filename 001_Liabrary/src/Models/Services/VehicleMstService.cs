/*
 * Passes create, read, update and delete calls for VehicleMst records to a
 * VehicleMstDataAccessLayer that is built with the service. This layer does not check or change
 * entities or ids, so the data layer is the only place any rule is applied.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class VehicleMstService
    {
        VehicleMstDataAccessLayer objVehicleMst = new VehicleMstDataAccessLayer();

        public void Create(VehicleMst.VehicleMst entity)
        {
            objVehicleMst.AddVehicleMst(entity);
        }

        public Task<VehicleMst.VehicleMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objVehicleMst.GetVehicleMstData(id));
        }

        public void Edit(VehicleMst.VehicleMst entity)
        {
            objVehicleMst.UpdateVehicleMst(entity);
        }

        public void Delete(int id)
        {
            objVehicleMst.DeleteVehicleMst(id);
        }
    }
}
