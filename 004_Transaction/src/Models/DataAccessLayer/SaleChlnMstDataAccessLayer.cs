/*
 * Loads, inserts, updates and deletes a sale challan master and its detail lines through one
 * Entity Framework Core context held in a field. GetSaleChlnMstData replaces that context with a
 * fresh one. The challan it returns is therefore tracked by the same context that later Update,
 * Delete and Reference calls use, so an existing challan should be loaded with Get before it is
 * edited. DeleteSaleChlnDet and ReferenceSaleChlnDet change how single detail lines are tracked
 * between those calls. Add and Update run RemoveUnUsedEntity before saving.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleChlnMst;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    public class SaleChlnMstDataAccessLayer
    {
        /// <summary>
        /// Every method uses this context, and each GetSaleChlnMstData call reassigns it, so
        /// entities loaded earlier stay with the discarded context.
        /// </summary>
        SaleChlnMstContext db = new SaleChlnMstContext(GlobalVars.connectionString);

        public void DeleteSaleChlnDet(SaleChlnDet SaleChlndet)
        {
            // A line with a positive id already has a row, so marking it Deleted makes the next
            // SaveChanges remove that row.
            if (SaleChlndet.SaleChlnDetId.ToInt32() > 0)
            {
                db.Entry(SaleChlndet).State = EntityState.Deleted;
            }
            else
            {
                // A line that was never saved is set Unchanged instead, so SaveChanges issues no
                // insert for it. If that state change throws, the entry is detached and then set
                // Unchanged again.
                try
                {
                    db.Entry(SaleChlndet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(SaleChlndet).State = EntityState.Detached;
                    db.Entry(SaleChlndet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddSaleChlnMst(SaleChlnMst.SaleChlnMst SaleChlnmst)
        {
            // Tracked entries whose key is 0 but which are marked Modified or Deleted are reloaded
            // first, so they are not sent as updates or deletes.
            RemoveUnUsedEntity();
            try
            {
                // Insert the SaleChlnmst record to the database 
                db.SaleChlnMst.Add(SaleChlnmst);

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateSaleChlnMst(SaleChlnMst.SaleChlnMst SaleChlnmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // This marks the master's own columns as changed. Detail lines tracked by the same
                // context are saved in the same SaveChanges according to their own states.
                db.Entry(SaleChlnmst).State = EntityState.Modified;

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public SaleChlnMst.SaleChlnMst GetSaleChlnMstData(int id)
        {
            db = new SaleChlnMstContext(GlobalVars.connectionString);
            try
            {
                SaleChlnMst.SaleChlnMst SaleChlnmst = db.SaleChlnMst.Find(id);

                // Find returns null for an unknown id, and the method then returns null without
                // loading any details.
                if (SaleChlnmst != null)
                {
                    // To Avoid Sorting Error.
                    db.Entry(SaleChlnmst).Collection(p => p.SaleChlnDet).Query().Include(p => p.SaleChlnSubDet).AsTracking().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return (SaleChlnmst);
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown, so callers still see the
                // failure.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteSaleChlnMst(int id)
        {
            // Id 0 means the challan was never saved, so there is nothing to delete.
            if (id.ToInt32() == 0)
            {
                return;
            }
            try
            {
                // Retrieve the SaleChlnmst record to be deleted from the database. 
                SaleChlnMst.SaleChlnMst SaleChlnmst = db.SaleChlnMst.Find(id);

                //Delete from database 
                db.SaleChlnMst.Remove(SaleChlnmst);

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void ReferenceSaleChlnDet(SaleChlnDet entity)
        {
            // Navigations can only be loaded for a tracked entry, so a detached line is attached
            // as Added, which also makes SaveChanges insert it.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            db.Entry(entity).Reference(p => p.SaleOrdDet).Load();

            db.Entry(entity).Collection(p => p.SaleChlnSubDet).Load();
        }

        public void RemoveUnUsedEntity()
        {
            // In case if called Unload Child only
            var UnChangedDetEntities = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            var TotDetEntities = UnChangedDetEntities.Count();
            for (int i = 0; i < TotDetEntities; i++)
            {
                var entry = UnChangedDetEntities[i];

                // Only the first primary-key property is checked. For example, a line with key 0
                // that is marked Modified gets reloaded, and Reload detaches an entity whose row
                // cannot be found.
                if ((entry.Metadata.FindPrimaryKey().Properties.Select(p => entry.Property(p.Name).CurrentValue).ToArray()[0]).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
