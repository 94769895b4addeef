/*
 * Loads one job issue with the mill-sent entries under it, lets the caller edit that tracked
 * graph, and saves it through the context held in db. GetJobIssMstData replaces db, so the entry
 * deletions, updates and deletes that follow work on what that load tracks. Add and Update first
 * call RemoveUnUsedEntity, which drops changed or deleted entries whose id is zero.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.JobIssMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for job issues and the mill-sent entries under them, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class JobIssMstDataAccessLayer
    {
        JobIssMstContext db = new JobIssMstContext(GlobalVars.connectionString);

        public void DeleteMillSentMst(MillSentMst.MillSentMst MillSentmst)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (MillSentmst.MillSentId > 0)
            {
                // A MillSentId above zero means the entry was saved, so SaveChanges deletes its
                // row.
                db.Entry(MillSentmst).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(MillSentmst).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(MillSentmst).State = EntityState.Detached;
                    db.Entry(MillSentmst).State = EntityState.Unchanged;
                }
            }
        }

        public void AddJobIssMst(JobIssMst.JobIssMst JobIssmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Add tracks the job issue and every mill-sent entry reachable from it as Added,
                // and SaveChanges inserts them together.
                db.JobIssMst.Add(JobIssmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateJobIssMst(JobIssMst.JobIssMst JobIssmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // This marks the master's columns for update, and each entry under it is saved by
                // its own tracked state.
                db.Entry(JobIssmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public JobIssMst.JobIssMst GetJobIssMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new JobIssMstContext(GlobalVars.connectionString);
            try
            {
                JobIssMst.JobIssMst JobIssmst = db.JobIssMst.Find(id);

                if (JobIssmst != null)
                {
                    // The entries are loaded in no set order and kept tracked, so edits to them
                    // save through db.
                    db.Entry(JobIssmst).Collection(p => p.MillSentMst).Query().AsTracking().Load();
                }
                return JobIssmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteJobIssMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Find looks in db's tracked entities before the database. An id with no row gives
                // null, and Remove then throws.
                JobIssMst.JobIssMst JobIssmst = db.JobIssMst.Find(id);
                db.JobIssMst.Remove(JobIssmst);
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
                // An entity whose first key value converts to zero has no row, so Reload detaches
                // it and SaveChanges does not try to update or delete it.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
