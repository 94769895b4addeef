/*
 * Loads, saves and deletes purchase headers with their purchase lines, sub-lines, delivery-note
 * links and taka lines, all through one PurcMstContext field. GetPurcMstData swaps in a fresh
 * context and loads the whole graph tracked, so later edits to those objects are seen by the
 * change tracker. The line Delete and Reference methods only change entry states or load
 * navigations. Nothing reaches the database until AddPurcMst, UpdatePurcMst or DeletePurcMst calls
 * SaveChanges, and the first two call RemoveUnUsedEntity before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Transaction.Models.PurcMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
   public class PurcMstDataAccessLayer
   
    {
        PurcMstContext db = new PurcMstContext(GlobalVars.connectionString);

        public void DeletePurcDet(PurcMst.PurcDet Purcdet)
        {
            // Saved lines, which have a positive key, are marked Deleted. A key of zero means the
            // line is new, so it is detached and never inserted.
            if (Purcdet.PurcDetId.ToInt32() > 0)
            {
                db.Entry(Purcdet).State = EntityState.Deleted;
            }

            else
            {
                try
                {

                    if (Purcdet.PurcDetId.ToInt32() == 0)
                    {
                        db.Entry(Purcdet).State = EntityState.Detached;
                    }
                    else
                    {
                        // Reached only for a negative key, which is set Unchanged instead of
                        // detached.
                        db.Entry(Purcdet).State = EntityState.Unchanged;
                    }
                   
                }
                catch (Exception)
                {
                    db.Entry(Purcdet).State = EntityState.Detached;
                    db.Entry(Purcdet).State = EntityState.Unchanged;
                }
            }

        }

        public void DeleteTakaDet(PurcMst.TakaDet Takadet)
        {
            // Same rule as purchase lines, except that a non-positive key ends Unchanged rather
            // than detached.
            if (Takadet.TakaDetId.ToInt32() > 0)
            {
                db.Entry(Takadet).State = EntityState.Deleted;
            }

            else
            {
                try
                {
                    db.Entry(Takadet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(Takadet).State = EntityState.Detached;
                    db.Entry(Takadet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddPurcMst(PurcMst.PurcMst Purcmst)
        {
            // Runs before Add so that zero-key entries marked Modified or Deleted are reset before
            // the insert is saved.
            RemoveUnUsedEntity();
            try
            {
                db.PurcMst.Add(Purcmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }

        }

        public void UpdatePurcMst(PurcMst.PurcMst Purcmst)
        {
            RemoveUnUsedEntity() ;
            try
            {
                // Saves whatever this context already tracks, so the header must have been loaded
                // by GetPurcMstData on this same instance.
                db.SaveChanges();
            }
            catch
            {
                throw;
            }

        }

        public PurcMst.PurcMst GetPurcMstData(int id)
        {
            db = new PurcMstContext(GlobalVars.connectionString);
               
            try
           
            {
              
                PurcMst.PurcMst Purcmst = db.PurcMst.Find(id);

                if (Purcmst != null)
                {
                    // Each purchase line is loaded with its sub-lines and its delivery-note line
                    // plus that note's header, queried in SrNo order.
                    db.Entry(Purcmst)
                       .Collection(p => p.PurcDet)
                       .Query()
                       .Include(p=>p.PurcSubDet)
                       .Include(p=>p.PurcChlnDet).ThenInclude(p=>p.PurcChln)
                       .AsTracking()
                       .OrderBy(c=>c.SrNo)
                       .AsTracking()
                       .Load();

                    // Taka lines are loaded in a separate query, also ordered by SrNo.
                    db.Entry(Purcmst)
                       .Collection(p => p.TakaDet)
                       .Query()
                       .AsTracking()
                       .OrderBy(c => c.SrNo)
                       .AsTracking()
                        .Load();

                }

                return Purcmst;

            }
            catch(Exception ex)
            {
                // Shown to the user, then rethrown.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeletePurcMst(int id)
        {
            // Zero is ignored. An id with no row makes Find return null, and Remove then throws.
            if ( id . ToInt32 ( )== 0)
            {
                return;
            }

            try
            {
                PurcMst.PurcMst Purcmst = db.PurcMst.Find(id);
                db.PurcMst.Remove(Purcmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }


        }

        public void ReferencePurcDet(PurcMst.PurcDet entity)
        {
            // Marking an untracked line Added makes the next SaveChanges insert it and lets its
            // references be loaded.
            if (db.Entry(entity).State==EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            db.Entry(entity).Reference(p => p.PurcChlnDet).Load();

            // Loads every reference of the delivery-note line; like the order line below, it is
            // checked for null first.
            if (entity.PurcChlnDet != null)
            {
                foreach (var item in db.Entry(entity.PurcChlnDet).References)
                {
                    item.Load();
                }
            }

            db.Entry(entity).Reference(p => p.PurcOrdDet).Load();

            if (entity.PurcOrdDet!=null)
            {
                foreach (var item in db.Entry(entity.PurcOrdDet).References)
                {
                    item.Load();
                }

            }

        }

        public void RemoveUnUsedEntity()
        {

            // ToList takes a snapshot, so reloading entries does not alter the list being walked.
            var lis = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();

            var count = lis.Count();

            for (int i = 0; i < count; i++)
            {
                var entry = lis[i];

                // Reads the first primary-key property. If it is 0, for example a never-saved line
                // marked Modified, there is no row behind it, so Reload re-reads it and detaches
                // it when nothing is found.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties.Select(p => p.Name).ToArray()[0]).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }

        }
    }
}
