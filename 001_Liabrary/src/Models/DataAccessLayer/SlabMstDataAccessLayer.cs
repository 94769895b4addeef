using System;
using System.Linq;
using Liabrary.Models.SlabMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for SlabMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class SlabMstDataAccessLayer
    {
        SlabMstContext db = new SlabMstContext(GlobalVars.connectionString);

        public void AddSlabMst(SlabMst.SlabMst Slabmst)
        {
            try
            {
                db.SlabMst.Add(Slabmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "SlabMst", "SlabId", Slabmst.SlabId, "Insert", db.Entry(Slabmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateSlabMst(SlabMst.SlabMst Slabmst)
        {
            try
            {
                db.Entry(Slabmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "SlabMst", "SlabId", Slabmst.SlabId, "Update", db.Entry(Slabmst));
            }
            catch
            {
                throw;
            }
        }

        public SlabMst.SlabMst GetSlabMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new SlabMstContext(GlobalVars.connectionString);

            try
            {
                return db.SlabMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteSlabMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                SlabMst.SlabMst Slabmst = db.SlabMst.Find(id);
                db.SlabMst.Remove(Slabmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "SlabMst", "SlabId", id, "Delete", db.Entry(Slabmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
