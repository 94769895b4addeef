/*
 * Saves, loads and deletes weaver orders through one context kept in a field. GetWvrOrdMstData
 * replaces the context, so the order it returns is tracked by the context that a later update or
 * delete uses. Add and update call RemoveUnUsedEntity before saving, and errors are rethrown to
 * the caller, with no follow-up call after a save.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.WvrOrdMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for weaver orders.
    /// </summary>
    public class WvrOrdMstDataAccessLayer
    {
        WvrOrdMstContext db = new WvrOrdMstContext(GlobalVars.connectionString);

        public void AddWvrOrdMst(WvrOrdMst.WvrOrdMst WvrOrdmst)
        {
            // Puts zero-key entries left Modified or Deleted back to their database values before
            // anything is saved.
            RemoveUnUsedEntity();
            try
            {
                db.WvrOrdMst.Add(WvrOrdmst);
                // The save covers the new order and every other pending change this context
                // tracks.
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateWvrOrdMst(WvrOrdMst.WvrOrdMst WvrOrdmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Marks every property as changed, so the whole order row is written.
                db.Entry(WvrOrdmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public WvrOrdMst.WvrOrdMst GetWvrOrdMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new WvrOrdMstContext(GlobalVars.connectionString);
            try
            {
                // Returns null when no order has this id.
                return db.WvrOrdMst.Find(id);
            }
            catch (Exception ex)
            {
                // The user sees the message and the exception still propagates.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteWvrOrdMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Find checks the orders this context already tracks before querying the database.
                WvrOrdMst.WvrOrdMst WvrOrdmst = db.WvrOrdMst.Find(id);
                db.WvrOrdMst.Remove(WvrOrdmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reloads every Modified or Deleted entry whose first key value is zero.
        /// </summary>
        public void RemoveUnUsedEntity()
        {
            var lis = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            for (int i = 0; i < lis.Count; i++)
            {
                var entry = lis[i];
                // Only the first key property is read, and only a value of zero triggers the
                // reload.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
