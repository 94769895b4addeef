using System;
using System.Linq;
using Liabrary.Models.CityMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for CityMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class CityMstDataAccessLayer
    {
        CityMstContext db = new CityMstContext(GlobalVars.connectionString);

        public void AddCityMst(CityMst.CityMst Citymst)
        {
            try
            {
                db.CityMst.Add(Citymst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "CityMst", "CityId", Citymst.CityId, "Insert", db.Entry(Citymst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateCityMst(CityMst.CityMst Citymst)
        {
            try
            {
                db.Entry(Citymst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "CityMst", "CityId", Citymst.CityId, "Update", db.Entry(Citymst));
            }
            catch
            {
                throw;
            }
        }

        public CityMst.CityMst GetCityMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new CityMstContext(GlobalVars.connectionString);

            try
            {
                return db.CityMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteCityMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                CityMst.CityMst Citymst = db.CityMst.Find(id);
                db.CityMst.Remove(Citymst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "CityMst", "CityId", id, "Delete", db.Entry(Citymst));
            }
            catch
            {
                throw;
            }
        }
    }
}
