/*
 * Adds, updates, reads and deletes StudentMst rows through one EF Core context held in a field.
 * After each committed write it calls BaseClass.UpdateInCurrentDatabaseCore with the table, key
 * column, key, action word and entry. GetStudentMstData swaps in a new context, so when editing a
 * row it has read, pass that same instance to UpdateStudentMst so the entity is tracked where the
 * update runs.
 */
using System;
using System.Linq;
using Liabrary.Models.StudentMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for StudentMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class StudentMstDataAccessLayer
    {
        StudentMstContext db = new StudentMstContext(GlobalVars.connectionString);

        public void AddStudentMst(StudentMst.StudentMst Studentmst)
        {
            try
            {
                db.StudentMst.Add(Studentmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "StudentMst", "StudentId", Studentmst.StudentId, "Insert", db.Entry(Studentmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateStudentMst(StudentMst.StudentMst Studentmst)
        {
            try
            {
                // Setting Modified attaches an instance this context does not track. If another
                // instance with the same key is already tracked here, EF Core throws instead.
                db.Entry(Studentmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "StudentMst", "StudentId", Studentmst.StudentId, "Update", db.Entry(Studentmst));
            }
            catch
            {
                throw;
            }
        }

        public StudentMst.StudentMst GetStudentMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new StudentMstContext(GlobalVars.connectionString);

            try
            {
                // Find returns null when no row matches. Because the context is fresh, it always
                // queries the database rather than returning a cached entity.
                return db.StudentMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteStudentMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                StudentMst.StudentMst Studentmst = db.StudentMst.Find(id);
                db.StudentMst.Remove(Studentmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "StudentMst", "StudentId", id, "Delete", db.Entry(Studentmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
