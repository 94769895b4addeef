/*
 * Adds, updates, reads and deletes TransportMst rows through one EF Core context held in a field.
 * It calls BaseClass.UpdateInCurrentDatabaseCore with the table, key column, key, action word and
 * entry only after SaveChanges succeeds. A failing SaveChanges therefore skips that call, and the
 * exception reaches the caller.
 */
using System;
using System.Linq;
using Liabrary.Models.TransportMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for TransportMst, sharing one context whose tracked state carries over between
    /// calls.
    /// </summary>
    public class TransportMstDataAccessLayer
    {
        TransportMstContext db = new TransportMstContext(GlobalVars.connectionString);

        public void AddTransportMst(TransportMst.TransportMst Transportmst)
        {
            try
            {
                db.TransportMst.Add(Transportmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "TransportMst", "TransportId", Transportmst.TransportId, "Insert", db.Entry(Transportmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateTransportMst(TransportMst.TransportMst Transportmst)
        {
            try
            {
                db.Entry(Transportmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "TransportMst", "TransportId", Transportmst.TransportId, "Update", db.Entry(Transportmst));
            }
            catch
            {
                throw;
            }
        }

        public TransportMst.TransportMst GetTransportMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new TransportMstContext(GlobalVars.connectionString);

            try
            {
                // Find returns null for an unknown id, so callers get null rather than an
                // exception.
                return db.TransportMst.Find(id);
            }
            catch (Exception ex)
            {
                // The message is shown and the same exception is rethrown, so the caller still has
                // to handle it.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteTransportMst(int id)
        {
            // An id of zero returns at once, with no query, no delete and no call to BaseClass.
            if (id == 0)
            {
                return;
            }

            try
            {
                TransportMst.TransportMst Transportmst = db.TransportMst.Find(id);
                db.TransportMst.Remove(Transportmst);
                db.SaveChanges();
                // After SaveChanges the deleted entity is Detached, so this entry no longer
                // reflects a tracked row, and the key comes from id.
                BaseClass.UpdateInCurrentDatabaseCore(db, "TransportMst", "TransportId", id, "Delete", db.Entry(Transportmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
