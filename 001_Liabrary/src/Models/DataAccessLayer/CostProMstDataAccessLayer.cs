/*
 * Saves, changes, loads and deletes CostProMst cost/profit centre rows through one EF Core context
 * field on GlobalVars.connectionString. Add, Update and Delete work on whichever context is
 * current, and GetCostProMstData swaps that context for a new one. Each successful write then
 * hands the context, table name, key column, id, action word and entry to
 * BaseClass.UpdateInCurrentDatabaseCore.
 */
using System;
using System.Linq;
using Liabrary.Models.CostProMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for CostProMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class CostProMstDataAccessLayer
    {
        CostProMstContext db = new CostProMstContext(GlobalVars.connectionString);

        public void AddCostProMst(CostProMst.CostProMst CostPromst)
        {
            try
            {
                db.CostProMst.Add(CostPromst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "CostProMst", "CostProId", CostPromst.CostProId, "Insert", db.Entry(CostPromst));
            }
            catch
            {
                // A bare throw keeps the original stack trace, so SaveChanges errors reach the
                // caller unchanged.
                throw;
            }
        }

        public void UpdateCostProMst(CostProMst.CostProMst CostPromst)
        {
            try
            {
                db.Entry(CostPromst).State = EntityState.Modified;
                // If this context does not yet track the object, setting the state attaches it
                // first.
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "CostProMst", "CostProId", CostPromst.CostProId, "Update", db.Entry(CostPromst));
            }
            catch
            {
                throw;
            }
        }

        public CostProMst.CostProMst GetCostProMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new CostProMstContext(GlobalVars.connectionString);

            try
            {
                // Returns null when no row has this id.
                return db.CostProMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteCostProMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                CostProMst.CostProMst CostPromst = db.CostProMst.Find(id);
                db.CostProMst.Remove(CostPromst);
                db.SaveChanges();
                // By this point SaveChanges has stopped tracking the deleted row, so the entry
                // passed on reports Detached.
                BaseClass.UpdateInCurrentDatabaseCore(db, "CostProMst", "CostProId", id, "Delete", db.Entry(CostPromst));
            }
            catch
            {
                throw;
            }
        }
    }
}
