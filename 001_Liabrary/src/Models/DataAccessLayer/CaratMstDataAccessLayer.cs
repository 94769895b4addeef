using System;
using System.Linq;
using Liabrary.Models.CaratMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for CaratMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class CaratMstDataAccessLayer
    {
        CaratMstContext db = new CaratMstContext(GlobalVars.connectionString);

        public void AddCaratMst(CaratMst.CaratMst Caratmst)
        {
            try
            {
                db.CaratMst.Add(Caratmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "CaratMst", "CaratId", Caratmst.CaratId, "Insert", db.Entry(Caratmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateCaratMst(CaratMst.CaratMst Caratmst)
        {
            try
            {
                db.Entry(Caratmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "CaratMst", "CaratId", Caratmst.CaratId, "Update", db.Entry(Caratmst));
            }
            catch
            {
                throw;
            }
        }

        public CaratMst.CaratMst GetCaratMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new CaratMstContext(GlobalVars.connectionString);

            try
            {
                return db.CaratMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteCaratMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                CaratMst.CaratMst Caratmst = db.CaratMst.Find(id);
                db.CaratMst.Remove(Caratmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "CaratMst", "CaratId", id, "Delete", db.Entry(Caratmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
