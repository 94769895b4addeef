/*
 * Adds, updates, loads and deletes ItemMst rows, together with their ItemDet and ItemOtherDet
 * lines, through one EF Core context held in a field. Loading creates a new context, reads the
 * header by key and then explicitly loads both line collections into that context, so the header
 * and its lines are tracked together for later edits. Each write saves first and then reports to
 * BaseClass.UpdateInCurrentDatabaseCore with an operation label.
 */
using System;
using System.Linq;
using Liabrary.Models.ItemMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for ItemMst with its ItemDet and ItemOtherDet lines, sharing one context whose
    /// tracked state carries over between calls.
    /// </summary>
    public class ItemMstDataAccessLayer
    {
        ItemMstContext db = new ItemMstContext(GlobalVars.connectionString);

        public void AddItemMst(ItemMst.ItemMst Itemmst)
        {
            try
            {
                db.ItemMst.Add(Itemmst);
                db.SaveChanges();

                // After SaveChanges, so the id the database generated is the one passed on.
                BaseClass.UpdateInCurrentDatabaseCore(db, "ItemMst", "ItemId", Itemmst.ItemId, "Insert", db.Entry(Itemmst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateItemMst(ItemMst.ItemMst Itemmst)
        {
            try
            {
                // Only the ItemMst entry is marked Modified here; its lines keep whatever state
                // the context already holds for them.
                db.Entry(Itemmst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "ItemMst", "ItemId", Itemmst.ItemId, "Update", db.Entry(Itemmst));
            }
            catch
            {
                throw;
            }
        }

        public ItemMst.ItemMst GetItemMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new ItemMstContext(GlobalVars.connectionString);

            try
            {
                ItemMst.ItemMst Itemmst = db.ItemMst.Find(id);

                // Find returns null for an unknown id; that null is returned as is and no lines
                // are loaded.
                if (Itemmst != null)
                {
                    // Query() limits the query to this item's lines, AsTracking keeps the results
                    // tracked, and Load fills the ItemDet collection; each of the two collections
                    // is loaded by a separate query.
                    db.Entry(Itemmst)
                       .Collection(p => p.ItemDet)
                       .Query()
                       .AsTracking()
                       .Load();

                    db.Entry(Itemmst)
                       .Collection(p => p.ItemOtherDet)
                       .Query()
                       .AsTracking()
                       .Load();
                }

                return Itemmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteItemMst(int id)
        {
            if (id == 0)
            {
                return;
            }

            try
            {
                ItemMst.ItemMst Itemmst = db.ItemMst.Find(id);
                db.ItemMst.Remove(Itemmst);
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "ItemMst", "ItemId", id, "Delete", db.Entry(Itemmst));
            }
            catch
            {
                throw;
            }
        }
    }
}
