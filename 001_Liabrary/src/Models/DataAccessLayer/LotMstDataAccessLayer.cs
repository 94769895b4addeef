using System;
using System.Linq;
using Liabrary.Models.LotMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for LotMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class LotMstDataAccessLayer
    {
        LotMstContext db = new LotMstContext(GlobalVars.connectionString);

        public void AddLotMst(LotMst.LotMst Lotmst)
        {
            try
            {
                db.LotMst.Add(Lotmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "LotMst", "LotId", Lotmst.LotId, "Insert", db.Entry(Lotmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateLotMst(LotMst.LotMst Lotmst)
        {
            try
            {
                db.Entry(Lotmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "LotMst", "LotId", Lotmst.LotId, "Update", db.Entry(Lotmst));
            }
            catch
            {
                throw;
            }
        }

        public LotMst.LotMst GetLotMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new LotMstContext(GlobalVars.connectionString);

            try
            {
                return db.LotMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteLotMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                LotMst.LotMst Lotmst = db.LotMst.Find(id);
                db.LotMst.Remove(Lotmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "LotMst", "LotId", id, "Delete", db.Entry(Lotmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
