/*
 * Saves, loads and deletes sale inquiries with their lines through one Entity Framework Core
 * context. GetSaleInqMstData replaces the context and loads an inquiry with its lines in SrNo
 * order, so later line deletions and the update act on entities that context tracks. Add and
 * update run RemoveUnUsedEntity before their single SaveChanges call.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleInqMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for sale inquiries and their lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class SaleInqMstDataAccessLayer
    {
        SaleInqMstContext db = new SaleInqMstContext(GlobalVars.connectionString);

        public void DeleteSaleInqDet(SaleInqDet SaleInqdet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (SaleInqdet.SaleInqDetId > 0)
            {
                // A line with id 12 is marked Deleted; the next SaveChanges removes its row.
                db.Entry(SaleInqdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(SaleInqdet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    // If setting Unchanged threw, the entry is detached and then set Unchanged
                    // again.
                    db.Entry(SaleInqdet).State = EntityState.Detached;
                    db.Entry(SaleInqdet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddSaleInqMst(SaleInqMst.SaleInqMst SaleInqmst)
        {
            // Zero-key entries left Modified or Deleted are reloaded first, so the insert does not
            // carry them.
            RemoveUnUsedEntity();
            try
            {
                db.SaleInqMst.Add(SaleInqmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateSaleInqMst(SaleInqMst.SaleInqMst SaleInqmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // State is set on the inquiry itself; its lines go in with the states the tracker
                // already holds for them.
                db.Entry(SaleInqmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public SaleInqMst.SaleInqMst GetSaleInqMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new SaleInqMstContext(GlobalVars.connectionString);
            try
            {
                SaleInqMst.SaleInqMst SaleInqmst = db.SaleInqMst.Find(id);

                if (SaleInqmst != null)
                {
                    // Lines are ordered by SrNo and kept tracked, ready for DeleteSaleInqDet and
                    // UpdateSaleInqMst.
                    db.Entry(SaleInqmst).Collection(p => p.SaleInqDet).Query().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return SaleInqmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteSaleInqMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Find returns the tracked inquiry after a load in this context, otherwise it
                // reads it from the database.
                SaleInqMst.SaleInqMst SaleInqmst = db.SaleInqMst.Find(id);
                db.SaleInqMst.Remove(SaleInqmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void RemoveUnUsedEntity()
        {
            // A snapshot list; in the loop a first key value of 0 triggers Reload, which detaches
            // the entry because no row has that key.
            var lis = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            for (int i = 0; i < lis.Count; i++)
            {
                var entry = lis[i];
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
