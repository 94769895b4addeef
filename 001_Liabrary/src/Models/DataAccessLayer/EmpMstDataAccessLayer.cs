using System;
using System.Linq;
using Liabrary.Models.EmpMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for EmpMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class EmpMstDataAccessLayer
    {
        EmpMstContext db = new EmpMstContext(GlobalVars.connectionString);

        public void AddEmpMst(EmpMst.EmpMst Empmst)
        {
            try
            {
                db.EmpMst.Add(Empmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "EmpMst", "EmpId", Empmst.EmpId, "Insert", db.Entry(Empmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateEmpMst(EmpMst.EmpMst Empmst)
        {
            try
            {
                db.Entry(Empmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "EmpMst", "EmpId", Empmst.EmpId, "Update", db.Entry(Empmst));
            }
            catch
            {
                throw;
            }
        }

        public EmpMst.EmpMst GetEmpMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new EmpMstContext(GlobalVars.connectionString);

            try
            {
                return db.EmpMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteEmpMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                EmpMst.EmpMst Empmst = db.EmpMst.Find(id);
                db.EmpMst.Remove(Empmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "EmpMst", "EmpId", id, "Delete", db.Entry(Empmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
