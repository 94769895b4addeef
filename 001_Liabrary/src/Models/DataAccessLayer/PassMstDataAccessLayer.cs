/*
 * Adds, updates, reads and deletes PassMst rows through one EF Core context held in a field, so
 * entities it touches stay tracked across calls on the same instance. GetPassMstData replaces that
 * context and drops the earlier tracking, and the entity it returns is tracked by the new context
 * that the other methods then use.
 */
using System;
using System.Linq;
using Liabrary.Models.PassMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for PassMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class PassMstDataAccessLayer
    {
        PassMstContext db = new PassMstContext(GlobalVars.connectionString);

        public void AddPassMst(PassMst.PassMst Passmst)
        {
            try
            {
                db.PassMst.Add(Passmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdatePassMst(PassMst.PassMst Passmst)
        {
            try
            {
                // Marking the entry Modified attaches the entity if it is not tracked and flags
                // every property, so SaveChanges writes all columns, not only the changed ones.
                db.Entry(Passmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public PassMst.PassMst GetPassMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new PassMstContext(GlobalVars.connectionString);

            try
            {
                return db.PassMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeletePassMst(int id)
        {
            // Zero is taken as no row, so the method returns without touching the database.
            if (id == 0)
            {
                return;
            }

            try
            {
                PassMst.PassMst Passmst = db.PassMst.Find(id);
                db.PassMst.Remove(Passmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }
    }
}
