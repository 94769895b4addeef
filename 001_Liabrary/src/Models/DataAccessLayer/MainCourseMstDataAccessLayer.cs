using System;
using System.Linq;
using Liabrary.Models.MainCourseMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for MainCourseMst with its MainCourseDet and MainCourseSubDet lines, sharing one
    /// context whose tracked state carries over between calls.
    /// </summary>
    public class MainCourseMstDataAccessLayer
    {
        MainCourseMstContext db = new MainCourseMstContext(GlobalVars.connectionString);

        public void AddMainCourseMst(MainCourseMst.MainCourseMst MainCoursemst)
        {
            try
            {
                db.MainCourseMst.Add(MainCoursemst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "MainCourseMst", "MainCourseId", MainCoursemst.MainCourseId, "Insert", db.Entry(MainCoursemst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateMainCourseMst(MainCourseMst.MainCourseMst MainCoursemst)
        {
            try
            {
                db.Entry(MainCoursemst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "MainCourseMst", "MainCourseId", MainCoursemst.MainCourseId, "Update", db.Entry(MainCoursemst));
            }
            catch
            {
                throw;
            }
        }

        public MainCourseMst.MainCourseMst GetMainCourseMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new MainCourseMstContext(GlobalVars.connectionString);

            try
            {
                MainCourseMst.MainCourseMst MainCoursemst = db.MainCourseMst.Find(id);

                if (MainCoursemst != null)
                {
                    db.Entry(MainCoursemst)
                       .Collection(p => p.MainCourseDet)
                       .Query()
                       .Include(p => p.MainCourseSubDet)
                       .AsTracking()
                       .OrderBy(c => c.SrNo)
                       .Load();
                }

                return MainCoursemst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteMainCourseMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                MainCourseMst.MainCourseMst MainCoursemst = db.MainCourseMst.Find(id);
                db.MainCourseMst.Remove(MainCoursemst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "MainCourseMst", "MainCourseId", id, "Delete", db.Entry(MainCoursemst));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A positive id marks the line for deletion. A zero id detaches it so it is never inserted.
        /// Any other id is set back to Unchanged.
        /// </summary>
        public void DeleteMainCourseSubDet(MainCourseMst.MainCourseSubDet MainCourseSubdet)
        {
            if (MainCourseSubdet.MainCourseSubDetId > 0)
            {
                db.Entry(MainCourseSubdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    if (MainCourseSubdet.MainCourseSubDetId == 0)
                    {
                        db.Entry(MainCourseSubdet).State = EntityState.Detached;
                    }
                    else
                    {
                        db.Entry(MainCourseSubdet).State = EntityState.Unchanged;
                    }
                }
                catch (Exception)
                {
                    db.Entry(MainCourseSubdet).State = EntityState.Detached;
                    db.Entry(MainCourseSubdet).State = EntityState.Unchanged;
                }
            }
        }

        /// <summary>
        /// A detached line is attached as Added so that its references can be loaded.
        /// </summary>
        public void ReferenceMainCourseSubDet(MainCourseMst.MainCourseSubDet entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            foreach (var item in db.Entry(entity).References)
            {
                item.Load();
            }
        }
    }
}
