/*
 * Saves, loads and deletes room bookings with their room, sub and person lines through one Entity
 * Framework Core context. GetReserveMstData swaps in a new context and loads a booking with its
 * room lines, their sub lines and its person lines, each ordered by SrNo. AddReserveMst and
 * UpdateReserveMst first reload zero-key entries left Modified or Deleted, then drop room lines
 * that DeleteReserveDet set Unchanged while their id was still 0, and only then call SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.ReserveMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for room bookings with their room, sub and person lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class ReserveMstDataAccessLayer
    {
        ReserveMstContext db = new ReserveMstContext(GlobalVars.connectionString);

        /// <summary>Lines deleted before they were ever saved (DeleteReserveDet leaves them Unchanged) are kept out of the save.</summary>
        void RemoveDeletedUnsavedLines(ReserveMst.ReserveMst Reservemst)
        {
            // A room line qualifies only when its id is 0 and the tracker holds it Unchanged; a
            // line with id 4, or an Added line with id 0, stays. ToList copies the matches so the
            // loop can remove from the collection it read.
            foreach (ReserveDet Reservedet in Reservemst.ReserveDet.Where(p => p.ReserveDetId == 0 && db.Entry(p).State == EntityState.Unchanged).ToList())
            {
                Reservemst.ReserveDet.Remove(Reservedet);
                // Detaching as well as removing from the collection leaves the line out of both
                // the booking and the tracker.
                db.Entry(Reservedet).State = EntityState.Detached;
            }
        }

        public void DeleteReserveDet(ReserveDet Reservedet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (Reservedet.ReserveDetId > 0)
            {
                db.Entry(Reservedet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    // An unsaved line set Unchanged here is later taken off the booking by
                    // RemoveDeletedUnsavedLines.
                    db.Entry(Reservedet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(Reservedet).State = EntityState.Detached;
                    db.Entry(Reservedet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddReserveMst(ReserveMst.ReserveMst Reservemst)
        {
            RemoveUnUsedEntity();
            // Runs after RemoveUnUsedEntity and before Add, so the dropped lines are not inserted
            // with the booking.
            RemoveDeletedUnsavedLines(Reservemst);
            try
            {
                db.ReserveMst.Add(Reservemst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateReserveMst(ReserveMst.ReserveMst Reservemst)
        {
            RemoveUnUsedEntity();
            RemoveDeletedUnsavedLines(Reservemst);
            try
            {
                db.Entry(Reservemst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public ReserveMst.ReserveMst GetReserveMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new ReserveMstContext(GlobalVars.connectionString);
            try
            {
                ReserveMst.ReserveMst Reservemst = db.ReserveMst.Find(id);

                if (Reservemst != null)
                {
                    // Include brings in each room line's sub lines together with it; AsTracking
                    // keeps all of them tracked.
                    db.Entry(Reservemst).Collection(p => p.ReserveDet).Query().Include(p => p.ReserveSubDet).OrderBy(c => c.SrNo).AsTracking().Load();
                    db.Entry(Reservemst).Collection(p => p.ReservePerDet).Query().OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return Reservemst;
            }
            catch (Exception ex)
            {
                // The error is shown before being rethrown, so the caller still sees it.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteReserveMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                ReserveMst.ReserveMst Reservemst = db.ReserveMst.Find(id);
                db.ReserveMst.Remove(Reservemst);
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
                // Only the first key property is read; an entry with key 0 has no row, so Reload
                // detaches it.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
