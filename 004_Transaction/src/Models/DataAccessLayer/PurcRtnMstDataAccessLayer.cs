using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcRtnMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for purchase returns with their detail, adjustment and sub-detail lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class PurcRtnMstDataAccessLayer
    {
        PurcRtnMstContext db = new PurcRtnMstContext(GlobalVars.connectionString);

        public void DeletePurcRtnDet(PurcRtnDet PurcRtndet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (PurcRtndet.PurcRtnDetId > 0)
            {
                db.Entry(PurcRtndet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(PurcRtndet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(PurcRtndet).State = EntityState.Detached;
                    db.Entry(PurcRtndet).State = EntityState.Unchanged;
                }
            }
        }

        public void DeletePurcRtnAdjDet(PurcRtnAdjDet PurcRtnAdjdet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (PurcRtnAdjdet.PurcRtnAdjDetId > 0)
            {
                db.Entry(PurcRtnAdjdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(PurcRtnAdjdet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(PurcRtnAdjdet).State = EntityState.Detached;
                    db.Entry(PurcRtnAdjdet).State = EntityState.Unchanged;
                }
            }
        }

        public void DeletePurcRtnSubDet(PurcRtnSubDet PurcRtnSubdet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (PurcRtnSubdet.PurcRtnSubDetId > 0)
            {
                db.Entry(PurcRtnSubdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(PurcRtnSubdet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(PurcRtnSubdet).State = EntityState.Detached;
                    db.Entry(PurcRtnSubdet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddPurcRtnMst(PurcRtnMst.PurcRtnMst PurcRtnmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.PurcRtnMst.Add(PurcRtnmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdatePurcRtnMst(PurcRtnMst.PurcRtnMst PurcRtnmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.Entry(PurcRtnmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public PurcRtnMst.PurcRtnMst GetPurcRtnMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new PurcRtnMstContext(GlobalVars.connectionString);
            try
            {
                PurcRtnMst.PurcRtnMst PurcRtnmst = db.PurcRtnMst.Find(id);

                if (PurcRtnmst != null)
                {
                    db.Entry(PurcRtnmst).Collection(p => p.PurcRtnDet).Query().Include(p => p.PurcRtnSubDet).OrderBy(c => c.SrNo).AsTracking().Load();
                    db.Entry(PurcRtnmst).Collection(p => p.PurcRtnAdjDet).Query().AsTracking().Load();
                }
                return PurcRtnmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeletePurcRtnMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                PurcRtnMst.PurcRtnMst PurcRtnmst = db.PurcRtnMst.Find(id);
                db.PurcRtnMst.Remove(PurcRtnmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void ReferencePurcRtnDet(PurcRtnAdjDet entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            // Loads the adjusted bill, purchase and return the line points at.
            foreach (var item in db.Entry(entity).References)
            {
                item.Load();
            }
        }

        /// <summary>
        /// Reloads every Modified or Deleted entry whose first key value is zero.
        /// </summary>
        public void RemoveUnUsedEntity()
        {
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
