/*
 * Adds, updates, loads and deletes FacultyMst rows on a single EF Core context held in a field.
 * Each write saves first and then reports the change to BaseClass.UpdateInCurrentDatabaseCore, so
 * nothing is reported when SaveChanges throws. Loading replaces the context, so an entity fetched
 * by GetFacultyMstData is tracked by the context that the next update or delete uses.
 */
using System;
using System.Linq;
using Liabrary.Models.FacultyMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for FacultyMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class FacultyMstDataAccessLayer
    {
        FacultyMstContext db = new FacultyMstContext(GlobalVars.connectionString);

        public void AddFacultyMst(FacultyMst.FacultyMst Facultymst)
        {
            try
            {
                db.FacultyMst.Add(Facultymst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "FacultyMst", "FacultyId", Facultymst.FacultyId, "Insert", db.Entry(Facultymst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateFacultyMst(FacultyMst.FacultyMst Facultymst)
        {
            try
            {
                db.Entry(Facultymst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "FacultyMst", "FacultyId", Facultymst.FacultyId, "Update", db.Entry(Facultymst));
            }
            catch
            {
                throw;
            }
        }

        public FacultyMst.FacultyMst GetFacultyMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new FacultyMstContext(GlobalVars.connectionString);

            try
            {
                // The context was created just above, so Find has no tracked entities to check and
                // goes to the database; it returns null when no row matches.
                return db.FacultyMst.Find(id);
            }
            catch (Exception ex)
            {
                // The message is shown to the user and the exception is still rethrown, so callers
                // must handle it as well.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteFacultyMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                FacultyMst.FacultyMst Facultymst = db.FacultyMst.Find(id);
                db.FacultyMst.Remove(Facultymst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "FacultyMst", "FacultyId", id, "Delete", db.Entry(Facultymst));
            }
            catch
            {
                throw;
            }
        }
    }
}
