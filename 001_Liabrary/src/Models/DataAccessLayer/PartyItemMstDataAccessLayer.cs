using System;
using System.Linq;
using Liabrary.Models.PartyItemMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for PartyItemMst with its PartyItemDet lines, sharing one context whose tracked
    /// state carries over between calls.
    /// </summary>
    public class PartyItemMstDataAccessLayer
    {
        PartyItemMstContext db = new PartyItemMstContext(GlobalVars.connectionString);

        public void AddPartyItemMst(PartyItemMst.PartyItemMst PartyItemmst)
        {
            try
            {
                db.PartyItemMst.Add(PartyItemmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "PartyItemMst", "PartyItemId", PartyItemmst.PartyItemId, "Insert", db.Entry(PartyItemmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdatePartyItemMst(PartyItemMst.PartyItemMst PartyItemmst)
        {
            try
            {
                db.Entry(PartyItemmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "PartyItemMst", "PartyItemId", PartyItemmst.PartyItemId, "Update", db.Entry(PartyItemmst));
            }
            catch
            {
                throw;
            }
        }

        public PartyItemMst.PartyItemMst GetPartyItemMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new PartyItemMstContext(GlobalVars.connectionString);

            try
            {
                PartyItemMst.PartyItemMst PartyItemmst = db.PartyItemMst.Find(id);

                if (PartyItemmst != null)
                {
                    db.Entry(PartyItemmst)
                       .Collection(p => p.PartyItemDet)
                       .Query()
                       .AsTracking()
                       .Load();
                }

                return PartyItemmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeletePartyItemMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                PartyItemMst.PartyItemMst PartyItemmst = db.PartyItemMst.Find(id);
                db.PartyItemMst.Remove(PartyItemmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "PartyItemMst", "PartyItemId", id, "Delete", db.Entry(PartyItemmst));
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
        public void DeletePartyItemDet(PartyItemMst.PartyItemDet PartyItemdet)
        {
            if (PartyItemdet.PartyItemDetId > 0)
            {
                db.Entry(PartyItemdet).State = EntityState.Deleted;
            }
            else
            {
                try
                {
                    if (PartyItemdet.PartyItemDetId == 0)
                    {
                        db.Entry(PartyItemdet).State = EntityState.Detached;
                    }
                    else
                    {
                        db.Entry(PartyItemdet).State = EntityState.Unchanged;
                    }
                }
                catch (Exception)
                {
                    db.Entry(PartyItemdet).State = EntityState.Detached;
                    db.Entry(PartyItemdet).State = EntityState.Unchanged;
                }
            }
        }
    }
}
