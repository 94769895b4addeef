/*
 * Adds, updates, reads and deletes SalesChannelMst rows through one EF Core context held in a
 * field. After each successful write it passes the table name, key column, key, action word and
 * change-tracker entry to BaseClass.UpdateInCurrentDatabaseCore. GetSalesChannelMstData replaces
 * the context and drops earlier tracking, and the entity it returns is tracked by the new context
 * that the write methods then use.
 */
using System;
using System.Linq;
using Liabrary.Models.SalesChannelMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for SalesChannelMst, sharing one context whose tracked state carries over between
    /// calls.
    /// </summary>
    public class SalesChannelMstDataAccessLayer
    {
        SalesChannelMstContext db = new SalesChannelMstContext(GlobalVars.connectionString);

        public void AddSalesChannelMst(SalesChannelMst.SalesChannelMst SalesChannelmst)
        {
            try
            {
                db.SalesChannelMst.Add(SalesChannelmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "SalesChannelMst", "SalesChannelId", SalesChannelmst.SalesChannelId, "Insert", db.Entry(SalesChannelmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateSalesChannelMst(SalesChannelMst.SalesChannelMst SalesChannelmst)
        {
            try
            {
                db.Entry(SalesChannelmst).State = EntityState.Modified;
                db.SaveChanges();
                // SaveChanges has already committed when this runs, so if this call throws, the
                // row stays updated while the exception still reaches the caller.
                BaseClass.UpdateInCurrentDatabaseCore(db, "SalesChannelMst", "SalesChannelId", SalesChannelmst.SalesChannelId, "Update", db.Entry(SalesChannelmst));
            }
            catch
            {
                throw;
            }
        }

        public SalesChannelMst.SalesChannelMst GetSalesChannelMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new SalesChannelMstContext(GlobalVars.connectionString);

            try
            {
                return db.SalesChannelMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteSalesChannelMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                // Find returns null when no row has this key, and Remove then rejects the null
                // with an exception.
                SalesChannelMst.SalesChannelMst SalesChannelmst = db.SalesChannelMst.Find(id);
                db.SalesChannelMst.Remove(SalesChannelmst);
                db.SaveChanges();
                // The key comes from the id argument, and the entry passed here is Detached, since
                // SaveChanges stops tracking entities it deleted.
                BaseClass.UpdateInCurrentDatabaseCore(db, "SalesChannelMst", "SalesChannelId", id, "Delete", db.Entry(SalesChannelmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
