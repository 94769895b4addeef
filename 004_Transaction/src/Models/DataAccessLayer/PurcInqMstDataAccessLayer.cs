/*
 * Keeps purchase inquiries and their lines in the database through one Entity Framework Core
 * context. A load through GetPurcInqMstData swaps in a fresh context and fills the inquiry with
 * lines ordered by SrNo; DeletePurcInqDet and UpdatePurcInqMst then work on those tracked
 * entities. Before either save, RemoveUnUsedEntity reloads zero-key entries in Modified or Deleted
 * state.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcInqMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for purchase inquiries and their lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class PurcInqMstDataAccessLayer
    {
        PurcInqMstContext db = new PurcInqMstContext(GlobalVars.connectionString);

        public void DeletePurcInqDet(PurcInqDet PurcInqdet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (PurcInqdet.PurcInqDetId > 0)
            {
                // A line with id 8, for example, is removed from the database at the next
                // SaveChanges.
                db.Entry(PurcInqdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(PurcInqdet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(PurcInqdet).State = EntityState.Detached;
                    db.Entry(PurcInqdet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddPurcInqMst(PurcInqMst.PurcInqMst PurcInqmst)
        {
            // Clears pending changes on never-saved rows so the insert below does not try to
            // update or delete them.
            RemoveUnUsedEntity();
            try
            {
                db.PurcInqMst.Add(PurcInqmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdatePurcInqMst(PurcInqMst.PurcInqMst PurcInqmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.Entry(PurcInqmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public PurcInqMst.PurcInqMst GetPurcInqMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new PurcInqMstContext(GlobalVars.connectionString);
            try
            {
                PurcInqMst.PurcInqMst PurcInqmst = db.PurcInqMst.Find(id);

                if (PurcInqmst != null)
                {
                    // AsTracking keeps each loaded line under change tracking, so later edits and
                    // deletions reach the next update.
                    db.Entry(PurcInqmst).Collection(p => p.PurcInqDet).Query().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return PurcInqmst;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and rethrown, so the caller still learns of it.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeletePurcInqMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Called with an id from an earlier load, Find returns the already tracked inquiry
                // without a database query.
                PurcInqMst.PurcInqMst PurcInqmst = db.PurcInqMst.Find(id);
                db.PurcInqMst.Remove(PurcInqmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void RemoveUnUsedEntity()
        {
            var lis = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            for (int i = 0; i < lis.Count; i++)
            {
                var entry = lis[i];
                // Key values are read from the first primary-key property only; an entry whose key
                // is 0 is reloaded, and with no such row EF Core detaches it.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
