/*
 * Adds, updates, fetches and deletes ItemGrpMst rows using one EF Core context held across calls.
 * After SaveChanges succeeds, each write hands the context, table name, key column, key value, an
 * operation label and the entity's entry to BaseClass.UpdateInCurrentDatabaseCore. The write
 * methods rethrow errors unchanged, while the load also shows the error message before rethrowing.
 */
using System;
using System.Linq;
using Liabrary.Models.ItemGrpMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for ItemGrpMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class ItemGrpMstDataAccessLayer
    {
        ItemGrpMstContext db = new ItemGrpMstContext(GlobalVars.connectionString);

        public void AddItemGrpMst(ItemGrpMst.ItemGrpMst ItemGrpmst)
        {
            try
            {
                db.ItemGrpMst.Add(ItemGrpmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "ItemGrpMst", "ItemGrpId", ItemGrpmst.ItemGrpId, "Insert", db.Entry(ItemGrpmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateItemGrpMst(ItemGrpMst.ItemGrpMst ItemGrpmst)
        {
            try
            {
                // Works whether the group came from GetItemGrpMstData on this context or was built
                // elsewhere, because setting the state through Entry attaches an untracked entity.
                db.Entry(ItemGrpmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "ItemGrpMst", "ItemGrpId", ItemGrpmst.ItemGrpId, "Update", db.Entry(ItemGrpmst));
            }
            catch
            {
                throw;
            }
        }

        public ItemGrpMst.ItemGrpMst GetItemGrpMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new ItemGrpMstContext(GlobalVars.connectionString);

            try
            {
                return db.ItemGrpMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteItemGrpMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                // Find checks the entities this context already tracks before it queries, so a
                // group loaded earlier through GetItemGrpMstData is reused rather than read again.
                ItemGrpMst.ItemGrpMst ItemGrpmst = db.ItemGrpMst.Find(id);
                db.ItemGrpMst.Remove(ItemGrpmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "ItemGrpMst", "ItemGrpId", id, "Delete", db.Entry(ItemGrpmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
