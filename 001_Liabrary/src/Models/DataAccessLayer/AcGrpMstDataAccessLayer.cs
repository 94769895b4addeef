using System;
using System.Linq;
using Liabrary.Models.AcGrpMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for AcGrpMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class AcGrpMstDataAccessLayer
    {
        AcGrpMstContext db = new AcGrpMstContext(GlobalVars.connectionString);

        public void AddAcGrpMst(AcGrpMst.AcGrpMst AcGrpmst)
        {
            try
            {
                db.AcGrpMst.Add(AcGrpmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "AcGrpMst", "AcGrpId", AcGrpmst.AcGrpId, "Insert", db.Entry(AcGrpmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAcGrpMst(AcGrpMst.AcGrpMst AcGrpmst)
        {
            try
            {
                db.Entry(AcGrpmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "AcGrpMst", "AcGrpId", AcGrpmst.AcGrpId, "Update", db.Entry(AcGrpmst));
            }
            catch
            {
                throw;
            }
        }

        public AcGrpMst.AcGrpMst GetAcGrpMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new AcGrpMstContext(GlobalVars.connectionString);

            try
            {
                return db.AcGrpMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteAcGrpMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                AcGrpMst.AcGrpMst AcGrpmst = db.AcGrpMst.Find(id);
                db.AcGrpMst.Remove(AcGrpmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "AcGrpMst", "AcGrpId", id, "Delete", db.Entry(AcGrpmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
