using System;
using System.Linq;
using Liabrary.Models.FeesMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for FeesMst with its FeesDet and FeesSubDet lines, sharing one context whose tracked
    /// state carries over between calls.
    /// </summary>
    public class FeesMstDataAccessLayer
    {
        FeesMstContext db = new FeesMstContext(GlobalVars.connectionString);

        public void AddFeesMst(FeesMst.FeesMst Feesmst)
        {
            try
            {
                db.FeesMst.Add(Feesmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "FeesMst", "FeesId", Feesmst.FeesId, "Insert", db.Entry(Feesmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateFeesMst(FeesMst.FeesMst Feesmst)
        {
            try
            {
                db.Entry(Feesmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "FeesMst", "FeesId", Feesmst.FeesId, "Update", db.Entry(Feesmst));
            }
            catch
            {
                throw;
            }
        }

        public FeesMst.FeesMst GetFeesMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new FeesMstContext(GlobalVars.connectionString);

            try
            {
                FeesMst.FeesMst Feesmst = db.FeesMst.Find(id);

                if (Feesmst != null)
                {
                    db.Entry(Feesmst)
                       .Collection(p => p.FeesDet)
                       .Query()
                       .Include(p => p.FeesSubDet)
                       .AsTracking()
                       .OrderBy(c => c.SrNo)
                       .Load();
                }

                return Feesmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteFeesMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                FeesMst.FeesMst Feesmst = db.FeesMst.Find(id);
                db.FeesMst.Remove(Feesmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "FeesMst", "FeesId", id, "Delete", db.Entry(Feesmst));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A positive id marks the line for deletion. A zero id detaches it so it is never inserted.
        /// Any other id is set back to Unchanged.
        /// </summary>
        public void DeleteFeesDet(FeesMst.FeesDet Feesdet)
        {
            if (Feesdet.FeesDetId > 0)
            {
                db.Entry(Feesdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    if (Feesdet.FeesDetId == 0)
                    {
                        db.Entry(Feesdet).State = EntityState.Detached;
                    }
                    else
                    {
                        db.Entry(Feesdet).State = EntityState.Unchanged;
                    }
                }
                catch (Exception)
                {
                    db.Entry(Feesdet).State = EntityState.Detached;
                    db.Entry(Feesdet).State = EntityState.Unchanged;
                }
            }
        }

        /// <summary>
        /// A positive id marks the line for deletion. A zero id detaches it so it is never inserted.
        /// Any other id is set back to Unchanged.
        /// </summary>
        public void DeleteFeesSubDet(FeesMst.FeesSubDet FeesSubdet)
        {
            if (FeesSubdet.FeesSubDetId > 0)
            {
                db.Entry(FeesSubdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    if (FeesSubdet.FeesSubDetId == 0)
                    {
                        db.Entry(FeesSubdet).State = EntityState.Detached;
                    }
                    else
                    {
                        db.Entry(FeesSubdet).State = EntityState.Unchanged;
                    }
                }
                catch (Exception)
                {
                    db.Entry(FeesSubdet).State = EntityState.Detached;
                    db.Entry(FeesSubdet).State = EntityState.Unchanged;
                }
            }
        }

        /// <summary>
        /// A detached line is attached as Added so that its references can be loaded.
        /// </summary>
        public void ReferenceFeesDet(FeesMst.FeesDet entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            foreach (var item in db.Entry(entity).References)
            {
                item.Load();
            }
        }

        /// <summary>
        /// A detached line is attached as Added so that its references can be loaded.
        /// </summary>
        public void ReferenceFeesSubDet(FeesMst.FeesSubDet entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            foreach (var item in db.Entry(entity).References)
            {
                item.Load();
            }
        }
    }
}
