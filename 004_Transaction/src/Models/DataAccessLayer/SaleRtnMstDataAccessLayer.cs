using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleRtnMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for sale returns with their detail, adjustment and sub-detail lines, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class SaleRtnMstDataAccessLayer
    {
        SaleRtnMstContext db = new SaleRtnMstContext(GlobalVars.connectionString);

        public void DeleteSaleRtnDet(SaleRtnDet SaleRtndet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (SaleRtndet.SaleRtnDetId > 0)
            {
                db.Entry(SaleRtndet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(SaleRtndet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(SaleRtndet).State = EntityState.Detached;
                    db.Entry(SaleRtndet).State = EntityState.Unchanged;
                }
            }
        }

        public void DeleteSaleRtnAdjDet(SaleRtnAdjDet SaleRtnAdjdet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (SaleRtnAdjdet.SaleRtnAdjDetId > 0)
            {
                db.Entry(SaleRtnAdjdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(SaleRtnAdjdet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(SaleRtnAdjdet).State = EntityState.Detached;
                    db.Entry(SaleRtnAdjdet).State = EntityState.Unchanged;
                }
            }
        }

        public void DeleteSaleRtnSubDet(SaleRtnSubDet SaleRtnSubdet)
        {
            // A saved line is marked for deletion; an unsaved one is kept out of the next save.
            if (SaleRtnSubdet.SaleRtnSubDetId > 0)
            {
                db.Entry(SaleRtnSubdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    db.Entry(SaleRtnSubdet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(SaleRtnSubdet).State = EntityState.Detached;
                    db.Entry(SaleRtnSubdet).State = EntityState.Unchanged;
                }
            }
        }

        public void AddSaleRtnMst(SaleRtnMst.SaleRtnMst SaleRtnmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.SaleRtnMst.Add(SaleRtnmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateSaleRtnMst(SaleRtnMst.SaleRtnMst SaleRtnmst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.Entry(SaleRtnmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public SaleRtnMst.SaleRtnMst GetSaleRtnMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new SaleRtnMstContext(GlobalVars.connectionString);
            try
            {
                SaleRtnMst.SaleRtnMst SaleRtnmst = db.SaleRtnMst.Find(id);

                if (SaleRtnmst != null)
                {
                    db.Entry(SaleRtnmst).Collection(p => p.SaleRtnDet).Query().Include(p => p.SaleRtnSubDet).OrderBy(c => c.SrNo).AsTracking().Load();
                    db.Entry(SaleRtnmst).Collection(p => p.SaleRtnAdjDet).Query().AsTracking().Load();
                }
                return SaleRtnmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteSaleRtnMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                SaleRtnMst.SaleRtnMst SaleRtnmst = db.SaleRtnMst.Find(id);
                db.SaleRtnMst.Remove(SaleRtnmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void ReferenceSaleRtnDet(SaleRtnAdjDet entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            // Loads the adjusted bill, sale and return the line points at.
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
