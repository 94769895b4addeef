/*
 * Writes, reads and removes DesignMst rows through one EF Core context kept in a field. Each
 * successful write is followed by a call to BaseClass.UpdateInCurrentDatabaseCore with the
 * context, the table name, the key column, the key value, an operation label and the entity's
 * tracker entry. GetDesignMstData replaces the context, so later writes run on whichever context
 * the last load created.
 */
using System;
using System.Linq;
using Liabrary.Models.DesignMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for DesignMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class DesignMstDataAccessLayer
    {
        DesignMstContext db = new DesignMstContext(GlobalVars.connectionString);

        public void AddDesignMst(DesignMst.DesignMst Designmst)
        {
            try
            {
                db.DesignMst.Add(Designmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "DesignMst", "DesignId", Designmst.DesignId, "Insert", db.Entry(Designmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateDesignMst(DesignMst.DesignMst Designmst)
        {
            try
            {
                // Setting Modified attaches the entity if this context does not already track it
                // and marks its properties as changed, so SaveChanges updates the whole row.
                db.Entry(Designmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "DesignMst", "DesignId", Designmst.DesignId, "Update", db.Entry(Designmst));
            }
            catch
            {
                throw;
            }
        }

        public DesignMst.DesignMst GetDesignMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new DesignMstContext(GlobalVars.connectionString);

            try
            {
                return db.DesignMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteDesignMst(int id)
        {
            // An id of 0 counts as nothing to delete, so the method returns without a query or a
            // save.
            if (id == 0)
            {
                return;
            }

            try
            {
                DesignMst.DesignMst Designmst = db.DesignMst.Find(id);
                db.DesignMst.Remove(Designmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "DesignMst", "DesignId", id, "Delete", db.Entry(Designmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
