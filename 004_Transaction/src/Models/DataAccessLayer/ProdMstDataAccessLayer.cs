/*
 * Adds, updates, loads and deletes production entries with their detail lines through one Entity
 * Framework Core context. GetProdMstData replaces that context and loads a master with its lines,
 * so later line deletions and the update act on entities it tracks. Add and update first reload
 * zero-key rows left Modified or Deleted, then save every pending change with one SaveChanges
 * call.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.ProdMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for production entries and their detail lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class ProdMstDataAccessLayer
    {
        ProdMstContext db = new ProdMstContext(GlobalVars.connectionString);

        public void DeleteProdDet(ProdDet Proddet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (Proddet.ProdDetId > 0)
            {
                // A line with id 27, for example, becomes Deleted here and its row goes with the
                // next SaveChanges.
                db.Entry(Proddet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    // If the tracker refuses this change, the catch detaches the entry and sets
                    // Unchanged again.
                    db.Entry(Proddet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(Proddet).State = EntityState.Detached;
                    db.Entry(Proddet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddProdMst(ProdMst.ProdMst Prodmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.ProdMst.Add(Prodmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateProdMst(ProdMst.ProdMst Prodmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.Entry(Prodmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public ProdMst.ProdMst GetProdMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new ProdMstContext(GlobalVars.connectionString);
            try
            {
                ProdMst.ProdMst Prodmst = db.ProdMst.Find(id);

                if (Prodmst != null)
                {
                    // AsTracking keeps the loaded lines tracked for later edits and deletions; no
                    // ordering is applied to them.
                    db.Entry(Prodmst).Collection(p => p.ProdDet).Query().AsTracking().Load();
                }
                return Prodmst;
            }
            catch (Exception ex)
            {
                // The message is shown, then the exception is rethrown so the caller still sees
                // the failure.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteProdMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                ProdMst.ProdMst Prodmst = db.ProdMst.Find(id);
                db.ProdMst.Remove(Prodmst);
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
                // Only the first key property is read: a line with key 0 left Deleted is reloaded,
                // while a master with key 15 left Modified keeps its change.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    // No row has key 0, so EF Core detaches the entry and SaveChanges skips it.
                    entry.Reload();
                }
            }
        }
    }
}
