using System;
using System.Linq;
using Liabrary.Models.GstMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for GstMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class GstMstDataAccessLayer
    {
        GstMstContext db = new GstMstContext(GlobalVars.connectionString);

        public void AddGstMst(GstMst.GstMst Gstmst)
        {
            try
            {
                db.GstMst.Add(Gstmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "GstMst", "GstId", Gstmst.GstId, "Insert", db.Entry(Gstmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateGstMst(GstMst.GstMst Gstmst)
        {
            try
            {
                db.Entry(Gstmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "GstMst", "GstId", Gstmst.GstId, "Update", db.Entry(Gstmst));
            }
            catch
            {
                throw;
            }
        }

        public GstMst.GstMst GetGstMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new GstMstContext(GlobalVars.connectionString);

            try
            {
                return db.GstMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteGstMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                GstMst.GstMst Gstmst = db.GstMst.Find(id);
                db.GstMst.Remove(Gstmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "GstMst", "GstId", id, "Delete", db.Entry(Gstmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
