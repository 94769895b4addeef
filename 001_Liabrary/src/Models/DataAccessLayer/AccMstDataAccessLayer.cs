using System;
using System.Linq;
using Liabrary.Models.AccMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for AccMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class AccMstDataAccessLayer
    {
        AccMstContext db = new AccMstContext(GlobalVars.connectionString);

        public void AddAccMst(AccMst.AccMst Accmst)
        {
            try
            {
                db.AccMst.Add(Accmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "AccMst", "AccId", Accmst.AccId, "Insert", db.Entry(Accmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAccMst(AccMst.AccMst Accmst)
        {
            try
            {
                db.Entry(Accmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "AccMst", "AccId", Accmst.AccId, "Update", db.Entry(Accmst));
            }
            catch
            {
                throw;
            }
        }

        public AccMst.AccMst GetAccMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new AccMstContext(GlobalVars.connectionString);

            try
            {
                return db.AccMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteAccMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                AccMst.AccMst Accmst = db.AccMst.Find(id);
                db.AccMst.Remove(Accmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "AccMst", "AccId", id, "Delete", db.Entry(Accmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
