/*
 * Reads and writes DesignBankMst headers together with their DesignBankWpDet and DesignBankWfDet
 * lines through one EF Core context field on GlobalVars.connectionString. GetDesignBankMstData
 * builds a new context and finds the header. When the header exists, it loads both line
 * collections into that context as tracked entities, read in SrNo order. Edits to the returned
 * header and its lines therefore stay tracked by the context that UpdateDesignBankMst later saves.
 * Each write ends with a call to BaseClass.UpdateInCurrentDatabaseCore for the header row only.
 */
using System;
using System.Linq;
using Liabrary.Models.DesignBankMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for DesignBankMst with its DesignBankWpDet and DesignBankWfDet lines, sharing one
    /// context whose tracked state carries over between calls.
    /// </summary>
    public class DesignBankMstDataAccessLayer
    {
        DesignBankMstContext db = new DesignBankMstContext(GlobalVars.connectionString);

        public void AddDesignBankMst(DesignBankMst.DesignBankMst DesignBankmst)
        {
            try
            {
                db.DesignBankMst.Add(DesignBankmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "DesignBankMst", "DesignBankId", DesignBankmst.DesignBankId, "Insert", db.Entry(DesignBankmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateDesignBankMst(DesignBankMst.DesignBankMst DesignBankmst)
        {
            try
            {
                // Only the header's entry is set to Modified; SaveChanges finds changes to lines
                // loaded by GetDesignBankMstData through its own change detection.
                db.Entry(DesignBankmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "DesignBankMst", "DesignBankId", DesignBankmst.DesignBankId, "Update", db.Entry(DesignBankmst));
            }
            catch
            {
                throw;
            }
        }

        public DesignBankMst.DesignBankMst GetDesignBankMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new DesignBankMstContext(GlobalVars.connectionString);

            try
            {
                DesignBankMst.DesignBankMst DesignBankmst = db.DesignBankMst.Find(id);

                // Find gives null for an unknown id; the loads are then skipped and null is
                // returned.
                if (DesignBankmst != null)
                {
                    // AsTracking keeps the lines attached to this context even if the context
                    // defaults to no-tracking queries, so later edits to them are saved.
                    db.Entry(DesignBankmst)
                       .Collection(p => p.DesignBankWpDet)
                       .Query()
                       .AsTracking()
                       .OrderBy(c => c.SrNo)
                       .Load();

                    // Does the same as the load above, for the second line collection; the two
                    // loads run as separate queries.
                    db.Entry(DesignBankmst)
                       .Collection(p => p.DesignBankWfDet)
                       .Query()
                       .AsTracking()
                       .OrderBy(c => c.SrNo)
                       .Load();
                }

                return DesignBankmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteDesignBankMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                DesignBankMst.DesignBankMst DesignBankmst = db.DesignBankMst.Find(id);
                db.DesignBankMst.Remove(DesignBankmst);
                db.SaveChanges();
                // Only the header is passed on here, with an entry that SaveChanges has already
                // detached.
                BaseClass.UpdateInCurrentDatabaseCore(db, "DesignBankMst", "DesignBankId", id, "Delete", db.Entry(DesignBankmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
