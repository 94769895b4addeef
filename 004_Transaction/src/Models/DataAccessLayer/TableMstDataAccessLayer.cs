/*
 * Saves, loads and deletes restaurant tables through one context kept in a field, reporting each
 * successful insert or update to BaseClass.UpdateInCurrentDatabaseCore. GetTableMstData replaces
 * that context, so the table it returns is tracked by the context a later UpdateTableMst or
 * DeleteTableMst uses. Add and update clear stray tracked entries with RemoveUnUsedEntity before
 * saving, and their failures are rethrown to the caller.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.TableMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for restaurant tables.
    /// </summary>
    public class TableMstDataAccessLayer
    {
        TableMstContext db = new TableMstContext(GlobalVars.connectionString);

        public void AddTableMst(TableMst.TableMst Tablemst)
        {
            // Must come before SaveChanges, since any Modified or Deleted entry with a zero key
            // would otherwise be saved as it stands.
            RemoveUnUsedEntity();
            try
            {
                db.TableMst.Add(Tablemst);
                db.SaveChanges();
                // Passes the TableId read after the save, together with the entry, so the report
                // reflects the stored row.
                BaseClass.UpdateInCurrentDatabaseCore(db, "TableMst", "TableId", Tablemst.TableId, "Insert", db.Entry(Tablemst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateTableMst(TableMst.TableMst Tablemst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Setting Modified on the whole entry writes every column of the table row.
                db.Entry(Tablemst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "TableMst", "TableId", Tablemst.TableId, "Update", db.Entry(Tablemst));
            }
            catch
            {
                throw;
            }
        }

        public TableMst.TableMst GetTableMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new TableMstContext(GlobalVars.connectionString);
            try
            {
                // Returns null when no table has this id.
                return db.TableMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteTableMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Find uses a tracked record first and queries the database only when it has none.
                TableMst.TableMst Tablemst = db.TableMst.Find(id);
                db.TableMst.Remove(Tablemst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reloads every Modified or Deleted entry whose first key value is zero.
        /// </summary>
        public void RemoveUnUsedEntity()
        {
            var lis = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();
            for (int i = 0; i < lis.Count; i++)
            {
                var entry = lis[i];
                // The list was copied with ToList, so Reload changing entry states does not
                // disturb the loop.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
