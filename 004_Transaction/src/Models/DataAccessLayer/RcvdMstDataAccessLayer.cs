/*
 * Writes material receipts and their lines to the database and reads them back through one Entity
 * Framework Core context. GetRcvdMstData starts a new context and loads a receipt with lines in
 * SrNo order; DeleteRcvdDet and UpdateRcvdMst later change those tracked entities. Both add and
 * update reload never-saved entries left Modified or Deleted before calling SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.RcvdMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for material receipts and their lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class RcvdMstDataAccessLayer
    {
        RcvdMstContext db = new RcvdMstContext(GlobalVars.connectionString);

        public void DeleteRcvdDet(RcvdDet Rcvddet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (Rcvddet.RcvdDetId > 0)
            {
                // For example, a line with id 5 is marked Deleted and its row goes at the next
                // save.
                db.Entry(Rcvddet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(Rcvddet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    // Reached when setting Unchanged throws; the entry is detached and then set
                    // Unchanged anew.
                    db.Entry(Rcvddet).State = EntityState.Detached;
                    db.Entry(Rcvddet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddRcvdMst(RcvdMst.RcvdMst Rcvdmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.RcvdMst.Add(Rcvdmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateRcvdMst(RcvdMst.RcvdMst Rcvdmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Only the receipt's own entry is marked; its lines are saved with whatever states
                // they already have in the tracker.
                db.Entry(Rcvdmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public RcvdMst.RcvdMst GetRcvdMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new RcvdMstContext(GlobalVars.connectionString);
            try
            {
                RcvdMst.RcvdMst Rcvdmst = db.RcvdMst.Find(id);

                if (Rcvdmst != null)
                {
                    // Lines are sorted by SrNo and tracked through AsTracking, so they can be
                    // edited and deleted before the next update.
                    db.Entry(Rcvdmst).Collection(p => p.RcvdDet).Query().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return Rcvdmst;
            }
            catch (Exception ex)
            {
                // The message box shows the error before it is rethrown to the caller.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteRcvdMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                RcvdMst.RcvdMst Rcvdmst = db.RcvdMst.Find(id);
                db.RcvdMst.Remove(Rcvdmst);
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
                // The first key property decides: key 0 means the row was never saved, so Reload,
                // finding no row, detaches the entry.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
