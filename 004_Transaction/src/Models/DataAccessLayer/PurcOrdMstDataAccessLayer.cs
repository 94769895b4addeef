/*
 * Saves, loads and deletes purchase orders with their lines through one Entity Framework Core
 * context. GetPurcOrdMstData replaces the context, finds the order and loads its lines in SrNo
 * order, so the line deletions and update that follow act on what that context tracks.
 * AddPurcOrdMst and UpdatePurcOrdMst call RemoveUnUsedEntity before a single SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcOrdMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for purchase orders and their lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class PurcOrdMstDataAccessLayer
    {
        PurcOrdMstContext db = new PurcOrdMstContext(GlobalVars.connectionString);

        public void DeletePurcOrdDet(PurcOrdDet PurcOrddet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (PurcOrddet.PurcOrdDetId > 0)
            {
                db.Entry(PurcOrddet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    // An unsaved line set to Unchanged is not inserted; if this throws, the catch
                    // detaches the entry and tries again.
                    db.Entry(PurcOrddet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(PurcOrddet).State = EntityState.Detached;
                    db.Entry(PurcOrddet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddPurcOrdMst(PurcOrdMst.PurcOrdMst PurcOrdmst)
        {
            // Order matters: zero-key entries are reloaded before Add, so they never reach
            // SaveChanges as updates or deletes.
            RemoveUnUsedEntity();
            try
            {
                db.PurcOrdMst.Add(PurcOrdmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdatePurcOrdMst(PurcOrdMst.PurcOrdMst PurcOrdmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Modified marks all of the order's own columns for the update statement.
                db.Entry(PurcOrdmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public PurcOrdMst.PurcOrdMst GetPurcOrdMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new PurcOrdMstContext(GlobalVars.connectionString);
            try
            {
                PurcOrdMst.PurcOrdMst PurcOrdmst = db.PurcOrdMst.Find(id);

                if (PurcOrdmst != null)
                {
                    // Lines come back in SrNo order, such as 1, 2, 3, and AsTracking keeps them
                    // tracked.
                    db.Entry(PurcOrdmst).Collection(p => p.PurcOrdDet).Query().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return PurcOrdmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeletePurcOrdMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // The id was checked against 0 above; Find then looks in this context before
                // querying the database.
                PurcOrdMst.PurcOrdMst PurcOrdmst = db.PurcOrdMst.Find(id);
                db.PurcOrdMst.Remove(PurcOrdmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void RemoveUnUsedEntity()
        {
            // ToList takes a snapshot so reloading entries in the loop does not change the
            // sequence being walked.
            var lis = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            for (int i = 0; i < lis.Count; i++)
            {
                var entry = lis[i];
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    // With no row for key 0, reloading detaches the entry, so a later SaveChanges
                    // skips it.
                    entry.Reload();
                }
            }
        }
    }
}
