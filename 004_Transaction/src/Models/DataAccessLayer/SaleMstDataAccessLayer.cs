/*
 * Loads, inserts, updates and deletes a sale master and its detail lines through one Entity
 * Framework Core context held in a field. GetSaleMstData swaps in a fresh context, and later Add,
 * Update, Delete, DeleteSaleDet and ReferenceSaleDet calls all work against that same context. An
 * existing sale should therefore be loaded with Get before it is changed and saved.
 * ReferenceSaleDet fills the challan and order links of a line the user adds. Add and Update run
 * RemoveUnUsedEntity before saving.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleMst;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    public class SaleMstDataAccessLayer
    {
        /// <summary>
        /// The context is shared by all methods and replaced on every GetSaleMstData call.
        /// </summary>
        SaleMstContext db = new SaleMstContext(GlobalVars.connectionString);

        public void DeleteSaleDet(SaleDet Saledet)
        {
            // A positive id means the line is stored, so marking it Deleted removes the row on the
            // next SaveChanges.
            if (Saledet.SaleDetId.ToInt32() > 0)
            {
                db.Entry(Saledet).State = EntityState.Deleted;
            }
            else
            {
                // An unsaved line is set Unchanged so that no insert is issued for it. If that
                // throws, the entry is detached and then set Unchanged again.
                try
                {
                    db.Entry(Saledet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(Saledet).State = EntityState.Detached;
                    db.Entry(Saledet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddSaleMst(SaleMst.SaleMst Salemst)
        {
            // Entries with key 0 that are marked Modified or Deleted are reloaded first, so they
            // are not written as updates or deletes.
            RemoveUnUsedEntity();
            try
            {
                // Insert the Salemst record to the database 
                db.SaleMst.Add(Salemst);

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateSaleMst(SaleMst.SaleMst Salemst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Only the master is marked Modified here. Its detail lines are saved by the same
                // SaveChanges according to their own tracked states.
                db.Entry(Salemst).State = EntityState.Modified;

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public SaleMst.SaleMst GetSaleMstData(int id)
        {
            // A new context starts empty, so Find reads the sale from the database rather than
            // returning an entity tracked earlier.
            db = new SaleMstContext(GlobalVars.connectionString);
            try
            {
                SaleMst.SaleMst Salemst = db.SaleMst.Find(id);

                // For an existing sale, its lines are loaded with their sub-details, their linked
                // challan lines and those lines' challans, ordered by SrNo. An unknown id returns
                // null.
                if (Salemst != null)
                {
                    // To Avoid Sorting Error.
                    db.Entry(Salemst).Collection(p => p.SaleDet).Query().Include(p => p.SaleSubDet).Include(p => p.SaleChlnDet).ThenInclude(p => p.SaleChln).AsTracking().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return (Salemst);
            }
            catch (Exception ex)
            {
                // The message is shown to the user before the exception is rethrown to the caller.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteSaleMst(int id)
        {
            // Id 0 means the sale was never stored, so the method returns without doing anything.
            if (id.ToInt32() == 0)
            {
                return;
            }
            try
            {
                // Retrieve the Salemst record to be deleted from the database. 
                SaleMst.SaleMst Salemst = db.SaleMst.Find(id);

                //Delete from database 
                db.SaleMst.Remove(Salemst);

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void ReferenceSaleDet(SaleDet entity)
        {
            // Loading navigations needs a tracked entry, so a detached line is attached as Added,
            // and SaveChanges will insert it.
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            db.Entry(entity).Reference(p => p.SaleChlnDet).Load();
            // Loads every reference of the linked challan line; a line with no challan link has
            // none to load.
            if (entity.SaleChlnDet != null)
                foreach (var referenceEntry in db.Entry(entity.SaleChlnDet).References)
                    referenceEntry.Load();

            db.Entry(entity).Reference(p => p.SaleOrdDet).Load();
            // Loads every reference of the linked order line, when the line has one.
            if (entity.SaleOrdDet != null)
                foreach (var referenceEntry in db.Entry(entity.SaleOrdDet).References)
                    referenceEntry.Load();
        }

        public void RemoveUnUsedEntity()
        {
            // In case if called Unload Child only
            var UnChangedDetEntities = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            var TotDetEntities = UnChangedDetEntities.Count();
            for (int i = 0; i < TotDetEntities; i++)
            {
                var entry = UnChangedDetEntities[i];

                // Only the first primary-key property is read. For example, an entry with key 0
                // that is marked Deleted is reloaded, and Reload detaches it when no matching row
                // exists.
                if ((entry.Metadata.FindPrimaryKey().Properties.Select(p => entry.Property(p.Name).CurrentValue).ToArray()[0]).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
