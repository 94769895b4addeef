/*
 * Loads one material issue with its lines in SrNo order, lets the caller edit that tracked graph,
 * and saves it through the context held in db. GetIssueMstData swaps in a new context, so the
 * edits, line deletions and saves that follow act on what that load tracks. Before each add or
 * update, RemoveUnUsedEntity drops changed or deleted entries whose id is still zero.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.IssueMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for material issues and their lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class IssueMstDataAccessLayer
    {
        IssueMstContext db = new IssueMstContext(GlobalVars.connectionString);

        public void DeleteIssueDet(IssueDet Issuedet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (Issuedet.IssueDetId > 0)
            {
                // An IssueDetId above zero means the row exists, so SaveChanges deletes it.
                db.Entry(Issuedet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(Issuedet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(Issuedet).State = EntityState.Detached;
                    db.Entry(Issuedet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddIssueMst(IssueMst.IssueMst Issuemst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Add tracks the master with every line it reaches as Added, and SaveChanges
                // inserts them all together.
                db.IssueMst.Add(Issuemst);
                db.SaveChanges();
            }
            catch
            {
                // The exception is rethrown as it is, and unsaved changes remain tracked in db.
                throw;
            }
        }

        public void UpdateIssueMst(IssueMst.IssueMst Issuemst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Only the master is marked Modified here; lines keep the states the context
                // already gave them.
                db.Entry(Issuemst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public IssueMst.IssueMst GetIssueMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new IssueMstContext(GlobalVars.connectionString);
            try
            {
                IssueMst.IssueMst Issuemst = db.IssueMst.Find(id);

                if (Issuemst != null)
                {
                    // The collection is filled in SrNo order, and AsTracking keeps the lines
                    // tracked so edits to them are saved.
                    db.Entry(Issuemst).Collection(p => p.IssueDet).Query().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return Issuemst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteIssueMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Find returns null for an id with no row, and Remove then throws.
                IssueMst.IssueMst Issuemst = db.IssueMst.Find(id);
                db.IssueMst.Remove(Issuemst);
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
                // For example, an IssueDet with IssueDetId 0 marked Deleted has no row, so Reload
                // finds none and detaches it and SaveChanges skips it.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
