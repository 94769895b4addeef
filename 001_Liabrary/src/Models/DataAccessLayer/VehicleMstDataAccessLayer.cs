/*
 * Adds, updates, reads and deletes VehicleMst rows through one EF Core context held in a field,
 * and entities that are added, read or updated stay tracked by it across calls. Each committed
 * write is followed by a call to BaseClass.UpdateInCurrentDatabaseCore that names the table, key
 * column, key, action and entry.
 */
using System;
using System.Linq;
using Liabrary.Models.VehicleMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for VehicleMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class VehicleMstDataAccessLayer
    {
        VehicleMstContext db = new VehicleMstContext(GlobalVars.connectionString);

        public void AddVehicleMst(VehicleMst.VehicleMst Vehiclemst)
        {
            try
            {
                // Tracks the new row as Added. If SaveChanges then fails, the row stays tracked,
                // so a later SaveChanges on this instance tries the insert again.
                db.VehicleMst.Add(Vehiclemst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "VehicleMst", "VehicleId", Vehiclemst.VehicleId, "Insert", db.Entry(Vehiclemst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateVehicleMst(VehicleMst.VehicleMst Vehiclemst)
        {
            try
            {
                db.Entry(Vehiclemst).State = EntityState.Modified;
                db.SaveChanges();
                // The entry is Unchanged here, since SaveChanges accepts the changes it wrote.
                BaseClass.UpdateInCurrentDatabaseCore(db, "VehicleMst", "VehicleId", Vehiclemst.VehicleId, "Update", db.Entry(Vehiclemst));
            }
            catch
            {
                throw;
            }
        }

        public VehicleMst.VehicleMst GetVehicleMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new VehicleMstContext(GlobalVars.connectionString);

            try
            {
                return db.VehicleMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteVehicleMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                // Find first looks among the entities this context already tracks, so a row loaded
                // earlier here is removed without a new query.
                VehicleMst.VehicleMst Vehiclemst = db.VehicleMst.Find(id);
                db.VehicleMst.Remove(Vehiclemst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "VehicleMst", "VehicleId", id, "Delete", db.Entry(Vehiclemst));
            }
            catch
            {
                throw;
            }
        }
    }
}
