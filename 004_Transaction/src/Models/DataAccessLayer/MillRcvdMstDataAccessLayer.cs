using Microsoft.EntityFrameworkCore;
using Transaction.Models.MillRcvdMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for goods received from mills with their lines, takas and piece details, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class MillRcvdMstDataAccessLayer
    {
        MillRcvdMstContext db = new MillRcvdMstContext(GlobalVars.connectionString);

        public void DeleteMillRcvdDet(MillRcvdDet MillRcvddet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (MillRcvddet.MillRcvdDetId > 0)
            {
                db.Entry(MillRcvddet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(MillRcvddet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(MillRcvddet).State = EntityState.Detached;
                    db.Entry(MillRcvddet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddMillRcvdMst(MillRcvdMst.MillRcvdMst MillRcvdmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.MillRcvdMst.Add(MillRcvdmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateMillRcvdMst(MillRcvdMst.MillRcvdMst MillRcvdmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.Entry(MillRcvdmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public MillRcvdMst.MillRcvdMst GetMillRcvdMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new MillRcvdMstContext(GlobalVars.connectionString);
            try
            {
                MillRcvdMst.MillRcvdMst MillRcvdmst = db.MillRcvdMst.Find(id);

                if (MillRcvdmst != null)
                {
                    db.Entry(MillRcvdmst).Collection(p => p.MillRcvdDet).Query().Include(p => p.MillRcvdSubDet).ThenInclude(p => p.MillRcvdTpDet).OrderBy(c => c.SrNo).AsTracking().Load();
                }
                return MillRcvdmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteMillRcvdMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                MillRcvdMst.MillRcvdMst MillRcvdmst = db.MillRcvdMst.Find(id);
                db.MillRcvdMst.Remove(MillRcvdmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void ReferenceMillRcvdDet(MillRcvdDet entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            // Loads the takas of the line with their piece details; takas the screen added and not yet saved have none stored.
            db.Entry(entity).Collection(p => p.MillRcvdSubDet).Load();
            foreach (var item in entity.MillRcvdSubDet.Where(p => db.Entry(p).State != EntityState.Detached))
            {
                db.Entry(item).Collection(p => p.MillRcvdTpDet).Load();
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
