/*
 * Saves, changes, loads and deletes ChqBankMst rows through one EF Core context held in a field,
 * reaching the company-year database through GlobalVars.connectionString. GetChqBankMstData
 * replaces that context, so the order that keeps an object tracked is: load it, edit the returned
 * instance, then pass that same instance to UpdateChqBankMst. After each write, the context, table
 * name, key column, id, action word and entry go to BaseClass.UpdateInCurrentDatabaseCore.
 */
using System;
using System.Linq;
using Liabrary.Models.ChqBankMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for ChqBankMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class ChqBankMstDataAccessLayer
    {
        ChqBankMstContext db = new ChqBankMstContext(GlobalVars.connectionString);

        public void AddChqBankMst(ChqBankMst.ChqBankMst ChqBankmst)
        {
            try
            {
                db.ChqBankMst.Add(ChqBankmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "ChqBankMst", "ChqBankId", ChqBankmst.ChqBankId, "Insert", db.Entry(ChqBankmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateChqBankMst(ChqBankMst.ChqBankMst ChqBankmst)
        {
            try
            {
                // Marks every column of the row as changed, so SaveChanges writes them all, not
                // just the edited ones.
                db.Entry(ChqBankmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "ChqBankMst", "ChqBankId", ChqBankmst.ChqBankId, "Update", db.Entry(ChqBankmst));
            }
            catch
            {
                throw;
            }
        }

        public ChqBankMst.ChqBankMst GetChqBankMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new ChqBankMstContext(GlobalVars.connectionString);

            try
            {
                return db.ChqBankMst.Find(id);
            }
            catch (Exception ex)
            {
                // The user sees the message first, and the exception still reaches the caller.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteChqBankMst(int id)
        {
            // Id 0 is taken as no row chosen, so nothing is deleted or passed on.
            if (id == 0)
            {
                return;
            }

            try
            {
                // Find looks among rows this context already tracks before it queries the
                // database.
                ChqBankMst.ChqBankMst ChqBankmst = db.ChqBankMst.Find(id);
                db.ChqBankMst.Remove(ChqBankmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "ChqBankMst", "ChqBankId", id, "Delete", db.Entry(ChqBankmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
