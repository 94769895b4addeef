/*
 * Persists InsCompMst rows through one EF Core context stored in a field and shared by all four
 * methods. Insert, update and delete each call SaveChanges and then
 * BaseClass.UpdateInCurrentDatabaseCore with the table and key names, the key value, an operation
 * label and the tracker entry. Calling GetInsCompMstData first gives the writes a context that
 * already tracks the loaded row.
 */
using System;
using System.Linq;
using Liabrary.Models.InsCompMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for InsCompMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class InsCompMstDataAccessLayer
    {
        /// <summary>
        /// Created with the object and replaced on each load, so tracked entities and unsaved state
        /// last until the next GetInsCompMstData call.
        /// </summary>
        InsCompMstContext db = new InsCompMstContext(GlobalVars.connectionString);

        public void AddInsCompMst(InsCompMst.InsCompMst InsCompmst)
        {
            try
            {
                db.InsCompMst.Add(InsCompmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "InsCompMst", "InsCompId", InsCompmst.InsCompId, "Insert", db.Entry(InsCompmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateInsCompMst(InsCompMst.InsCompMst InsCompmst)
        {
            try
            {
                db.Entry(InsCompmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "InsCompMst", "InsCompId", InsCompmst.InsCompId, "Update", db.Entry(InsCompmst));
            }
            catch
            {
                throw;
            }
        }

        public InsCompMst.InsCompMst GetInsCompMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new InsCompMstContext(GlobalVars.connectionString);

            try
            {
                return db.InsCompMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteInsCompMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                InsCompMst.InsCompMst InsCompmst = db.InsCompMst.Find(id);
                db.InsCompMst.Remove(InsCompmst);
                db.SaveChanges();
                // The key passed on is the id argument; once the delete is saved the entity is no
                // longer tracked, so its entry is in the Detached state.
                BaseClass.UpdateInCurrentDatabaseCore(db, "InsCompMst", "InsCompId", id, "Delete", db.Entry(InsCompmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
