/*
 * Loads one mill-sent record with its lines in SrNo order, lets the caller edit that tracked
 * graph, and saves it through the context in db. GetMillSentMstData creates a fresh context, so it
 * starts each edit, and DeleteMillSentDet, the update and the delete then act on the entries it
 * tracks. RemoveUnUsedEntity runs before each add and update so that zero-id entries marked
 * changed or deleted are reloaded rather than saved.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.MillSentMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for grey sent to mills and its takas, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class MillSentMstDataAccessLayer
    {
        MillSentMstContext db = new MillSentMstContext(GlobalVars.connectionString);

        public void DeleteMillSentDet(MillSentDet MillSentdet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (MillSentdet.MillSentDetId > 0)
            {
                // A MillSentDetId above zero means the row exists, and SaveChanges deletes it.
                db.Entry(MillSentdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(MillSentdet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(MillSentdet).State = EntityState.Detached;
                    db.Entry(MillSentdet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddMillSentMst(MillSentMst.MillSentMst MillSentmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Add takes the whole graph: the master and each line it reaches become Added and
                // are inserted by one SaveChanges.
                db.MillSentMst.Add(MillSentmst);
                db.SaveChanges();
            }
            catch
            {
                // The exception is rethrown as it is, and pending changes stay in db after a
                // failed save.
                throw;
            }
        }

        public void UpdateMillSentMst(MillSentMst.MillSentMst MillSentmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // All of the master's columns are marked for update, while each line keeps the
                // state the context tracks for it.
                db.Entry(MillSentmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public MillSentMst.MillSentMst GetMillSentMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new MillSentMstContext(GlobalVars.connectionString);
            try
            {
                MillSentMst.MillSentMst MillSentmst = db.MillSentMst.Find(id);

                if (MillSentmst != null)
                {
                    // Lines come back in SrNo order and stay tracked, so edits to them save
                    // through this context.
                    db.Entry(MillSentmst).Collection(p => p.MillSentDet).Query().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return MillSentmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteMillSentMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // With no row for the id, Find gives null and Remove throws.
                MillSentMst.MillSentMst MillSentmst = db.MillSentMst.Find(id);
                db.MillSentMst.Remove(MillSentmst);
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
                // For example, a MillSentDet with MillSentDetId 0 marked Modified has no row, so
                // Reload detaches it and no UPDATE goes out.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
