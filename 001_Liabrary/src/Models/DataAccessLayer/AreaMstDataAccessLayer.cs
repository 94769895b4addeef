using System;
using System.Linq;
using Liabrary.Models.AreaMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for AreaMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class AreaMstDataAccessLayer
    {
        AreaMstContext db = new AreaMstContext(GlobalVars.connectionString);

        public void AddAreaMst(AreaMst.AreaMst Areamst)
        {
            try
            {
                db.AreaMst.Add(Areamst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "AreaMst", "AreaId", Areamst.AreaId, "Insert", db.Entry(Areamst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAreaMst(AreaMst.AreaMst Areamst)
        {
            try
            {
                db.Entry(Areamst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "AreaMst", "AreaId", Areamst.AreaId, "Update", db.Entry(Areamst));
            }
            catch
            {
                throw;
            }
        }

        public AreaMst.AreaMst GetAreaMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new AreaMstContext(GlobalVars.connectionString);

            try
            {
                return db.AreaMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteAreaMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                AreaMst.AreaMst Areamst = db.AreaMst.Find(id);
                db.AreaMst.Remove(Areamst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "AreaMst", "AreaId", id, "Delete", db.Entry(Areamst));
            }
            catch
            {
                throw;
            }
        }
    }
}
