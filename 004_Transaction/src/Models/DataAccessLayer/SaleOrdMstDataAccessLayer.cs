/*
 * Loads, inserts, updates and deletes a sale order master and its detail lines through one Entity
 * Framework Core context kept in a field. GetSaleOrdMstData replaces the context, and the
 * following Add, Update, Delete and DeleteSaleOrdDet calls act on entities tracked by that new
 * context. An existing order should be loaded with Get before it is changed. Add and Update call
 * RemoveUnUsedEntity before SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleOrdMst;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    public class SaleOrdMstDataAccessLayer
    {
        /// <summary>
        /// All methods share this context, and it is swapped on each GetSaleOrdMstData call.
        /// </summary>
        SaleOrdMstContext db = new SaleOrdMstContext(GlobalVars.connectionString);

        public void DeleteSaleOrdDet(SaleOrdDet SaleOrddet)
        {
            // A stored line with a positive id is marked Deleted, so SaveChanges removes its row.
            if (SaleOrddet.SaleOrdDetId.ToInt32() > 0)
            {
                db.Entry(SaleOrddet).State = EntityState.Deleted;
            }
            else
            {
                // An unsaved line is set Unchanged so that nothing is inserted for it. If that
                // throws, the entry is detached and set Unchanged again.
                try
                {
                    db.Entry(SaleOrddet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(SaleOrddet).State = EntityState.Detached;
                    db.Entry(SaleOrddet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddSaleOrdMst(SaleOrdMst.SaleOrdMst SaleOrdmst)
        {
            // Entries with key 0 that are marked Modified or Deleted are reloaded before the
            // insert.
            RemoveUnUsedEntity();
            try
            {
                // Insert the SaleOrdmst record to the database 
                db.SaleOrdMst.Add(SaleOrdmst);

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateSaleOrdMst(SaleOrdMst.SaleOrdMst SaleOrdmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // The master is marked Modified, and its tracked lines are saved alongside it
                // according to their own states.
                db.Entry(SaleOrdmst).State = EntityState.Modified;

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public SaleOrdMst.SaleOrdMst GetSaleOrdMstData(int id)
        {
            // A fresh context makes Find read from the database instead of returning an order
            // cached earlier.
            db = new SaleOrdMstContext(GlobalVars.connectionString);
            try
            {
                SaleOrdMst.SaleOrdMst SaleOrdmst = db.SaleOrdMst.Find(id);

                // An existing order gets its lines loaded in SrNo order, without any sub-details.
                // An unknown id returns null.
                if (SaleOrdmst != null)
                {
                    // To Avoid Sorting Error.
                    db.Entry(SaleOrdmst).Collection(p => p.SaleOrdDet).Query().AsTracking().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return (SaleOrdmst);
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteSaleOrdMst(int id)
        {
            // An unsaved order with id 0 has no row to delete.
            if (id.ToInt32() == 0)
            {
                return;
            }
            try
            {
                // Retrieve the SaleOrdmst record to be deleted from the database. 
                SaleOrdMst.SaleOrdMst SaleOrdmst = db.SaleOrdMst.Find(id);

                //Delete from database 
                db.SaleOrdMst.Remove(SaleOrdmst);

                //Save the changes to database. 
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void RemoveUnUsedEntity()
        {
            // In case if called Unload Child only
            var UnChangedDetEntities = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            var TotDetEntities = UnChangedDetEntities.Count();
            for (int i = 0; i < TotDetEntities; i++)
            {
                var entry = UnChangedDetEntities[i];

                // Only the first key property is checked. For example, a Modified entry with key 0
                // is reloaded, and it ends up detached if no row is found.
                if ((entry.Metadata.FindPrimaryKey().Properties.Select(p => entry.Property(p.Name).CurrentValue).ToArray()[0]).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
