/*
 * Adds, updates, reads and deletes SubjectMst headers and their SubjectDet lines through one EF
 * Core context held in a field, calling BaseClass.UpdateInCurrentDatabaseCore after each committed
 * write. GetSubjectMstData replaces the context and loads the header with its lines. A later
 * update on that same instance therefore finds the lines already tracked.
 */
using System;
using System.Linq;
using Liabrary.Models.SubjectMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for SubjectMst with its SubjectDet lines, sharing one context whose tracked state
    /// carries over between calls.
    /// </summary>
    public class SubjectMstDataAccessLayer
    {
        SubjectMstContext db = new SubjectMstContext(GlobalVars.connectionString);

        public void AddSubjectMst(SubjectMst.SubjectMst Subjectmst)
        {
            try
            {
                // Add also tracks every SubjectDet reachable from the header as Added, so
                // SaveChanges inserts those lines and sets their SubjectId from the generated
                // header key.
                db.SubjectMst.Add(Subjectmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "SubjectMst", "SubjectId", Subjectmst.SubjectId, "Insert", db.Entry(Subjectmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateSubjectMst(SubjectMst.SubjectMst Subjectmst)
        {
            try
            {
                // Only the header itself is marked Modified. Lines this context already tracks,
                // such as those loaded by GetSubjectMstData, are still saved through SaveChanges's
                // change detection.
                db.Entry(Subjectmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "SubjectMst", "SubjectId", Subjectmst.SubjectId, "Update", db.Entry(Subjectmst));
            }
            catch
            {
                throw;
            }
        }

        public SubjectMst.SubjectMst GetSubjectMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new SubjectMstContext(GlobalVars.connectionString);

            try
            {
                SubjectMst.SubjectMst Subjectmst = db.SubjectMst.Find(id);

                // Queries the lines ordered by SrNo and, through tracking, attaches them to the
                // header's SubjectDet. The step is skipped when Find matched no row, since Entry
                // throws on null.
                if (Subjectmst != null)
                {
                    db.Entry(Subjectmst)
                       .Collection(p => p.SubjectDet)
                       .Query()
                       .AsTracking()
                       .OrderBy(c => c.SrNo)
                       .Load();
                }

                return Subjectmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteSubjectMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                SubjectMst.SubjectMst Subjectmst = db.SubjectMst.Find(id);
                db.SubjectMst.Remove(Subjectmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "SubjectMst", "SubjectId", id, "Delete", db.Entry(Subjectmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
