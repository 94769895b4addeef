/*
 * Adds, updates, loads and deletes purchase challans with their lines through one Entity Framework
 * Core context. GetPurcChlnMstData swaps in a new context and loads a challan with lines sorted by
 * SrNo, and the line deletion and update calls that follow change entities that context tracks.
 * Add and update first call RemoveUnUsedEntity, then write every pending change in a single
 * SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcChlnMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for purchase challans and their lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class PurcChlnMstDataAccessLayer
    {
        /// <summary>
        /// Every method here reads this field, so after a load they all act on the context that
        /// holds the loaded challan.
        /// </summary>
        PurcChlnMstContext db = new PurcChlnMstContext(GlobalVars.connectionString);

        public void DeletePurcChlnDet(PurcChlnDet PurcChlndet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (PurcChlndet.PurcChlnDetId > 0)
            {
                db.Entry(PurcChlndet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    // Unchanged means SaveChanges inserts nothing for this line; if setting it
                    // throws, the entry is detached and set Unchanged afresh.
                    db.Entry(PurcChlndet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(PurcChlndet).State = EntityState.Detached;
                    db.Entry(PurcChlndet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddPurcChlnMst(PurcChlnMst.PurcChlnMst PurcChlnmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.PurcChlnMst.Add(PurcChlnmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdatePurcChlnMst(PurcChlnMst.PurcChlnMst PurcChlnmst)
        {
            RemoveUnUsedEntity();
            try
            {
                // The state is set on the challan alone; its lines are saved with whatever states
                // the tracker already gives them.
                db.Entry(PurcChlnmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public PurcChlnMst.PurcChlnMst GetPurcChlnMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new PurcChlnMstContext(GlobalVars.connectionString);
            try
            {
                PurcChlnMst.PurcChlnMst PurcChlnmst = db.PurcChlnMst.Find(id);

                if (PurcChlnmst != null)
                {
                    // Lines come back sorted by SrNo, such as 1, 2, 3, and stay tracked through
                    // AsTracking.
                    db.Entry(PurcChlnmst).Collection(p => p.PurcChlnDet).Query().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return PurcChlnmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeletePurcChlnMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Find returns the tracked challan if it is already in this context, otherwise it
                // queries the database.
                PurcChlnMst.PurcChlnMst PurcChlnmst = db.PurcChlnMst.Find(id);
                db.PurcChlnMst.Remove(PurcChlnmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void RemoveUnUsedEntity()
        {
            // A snapshot list, so reloads in the loop do not alter the tracker entries being
            // walked; a zero first key value means the row was never saved, and that entry is
            // reloaded.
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
