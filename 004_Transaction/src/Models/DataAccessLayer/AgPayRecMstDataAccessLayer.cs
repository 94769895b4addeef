/*
 * Loads one agency payment or receipt with its bill lines and their sales, lets the caller edit
 * that tracked graph, and saves it through the one context held in db. GetAgPayRecMstData replaces
 * db, so it starts an edit, and the other calls act on what it tracks. Add and Update run
 * RemoveUnUsedEntity first, so changed or deleted entries whose id is zero are not sent to the
 * database.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.AgPayRecMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for agency payments/receipts and their bill lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class AgPayRecMstDataAccessLayer
    {
        AgPayRecMstContext db = new AgPayRecMstContext(GlobalVars.connectionString);

        public void DeleteAgPayRecDet(AgPayRecDet AgPayRecdet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (AgPayRecdet.AgPayRecDetId > 0)
            {
                db.Entry(AgPayRecdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(AgPayRecdet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(AgPayRecdet).State = EntityState.Detached;
                    db.Entry(AgPayRecdet).State = EntityState.Unchanged;
                }
            }
        }

        /// <summary>
        /// Add tracks the master and every line reachable from it as Added, so one SaveChanges
        /// inserts the whole record.
        /// </summary>
        public void AddAgPayRecMst(AgPayRecMst.AgPayRecMst AgPayRecmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.AgPayRecMst.Add(AgPayRecmst);
                db.SaveChanges();
            }
            catch
            {
                // Errors go to the caller as they are, and changes that failed to save stay
                // pending in db.
                throw;
            }
        }

        public void UpdateAgPayRecMst(AgPayRecMst.AgPayRecMst AgPayRecmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // This marks every column of the master for update, while its lines are saved by
                // their own tracked states.
                db.Entry(AgPayRecmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public AgPayRecMst.AgPayRecMst GetAgPayRecMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new AgPayRecMstContext(GlobalVars.connectionString);
            try
            {
                AgPayRecMst.AgPayRecMst AgPayRecmst = db.AgPayRecMst.Find(id);

                if (AgPayRecmst != null)
                {
                    // The lines are loaded with their sales and kept tracked, so later edits to
                    // them are saved by this context.
                    db.Entry(AgPayRecmst).Collection(p => p.AgPayRecDet).Query().Include(p => p.Sale).AsTracking().Load();
                }
                return AgPayRecmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteAgPayRecMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // If no row has the id, Find returns null and Remove throws.
                AgPayRecMst.AgPayRecMst AgPayRecmst = db.AgPayRecMst.Find(id);
                db.AgPayRecMst.Remove(AgPayRecmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void ReferenceAgPayRecDet(AgPayRecDet entity)
        {
            // Loading a navigation needs a tracked entry, so a detached line is first tracked as
            // Added.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            // Loads the sale bill the line settles.
            db.Entry(entity).Reference(p => p.Sale).Load();
        }

        public void RemoveUnUsedEntity()
        {
            var lis = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            for (int i = 0; i < lis.Count; i++)
            {
                var entry = lis[i];
                // A key of zero marks an entity that was never saved. Reload finds no row for it
                // and EF Core detaches it, so no UPDATE or DELETE is sent.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
