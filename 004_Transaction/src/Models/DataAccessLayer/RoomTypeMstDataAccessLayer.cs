/*
 * Saves, loads and deletes hotel room types through one context held in a field, and reports each
 * successful insert or update to BaseClass.UpdateInCurrentDatabaseCore with the table name, key
 * column, key value and action. Because GetRoomTypeMstData replaces that context, a record loaded
 * by it is tracked by the same context that later updates or deletes it. Every add or update first
 * calls RemoveUnUsedEntity and then saves.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.RoomTypeMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for hotel room types.
    /// </summary>
    public class RoomTypeMstDataAccessLayer
    {
        RoomTypeMstContext db = new RoomTypeMstContext(GlobalVars.connectionString);

        public void AddRoomTypeMst(RoomTypeMst.RoomTypeMst RoomTypemst)
        {
            RemoveUnUsedEntity();
            try
            {
                db.RoomTypeMst.Add(RoomTypemst);
                db.SaveChanges();
                // Placed after SaveChanges so only a completed insert is reported, with the
                // RoomTypeId that the save assigned.
                BaseClass.UpdateInCurrentDatabaseCore(db, "RoomTypeMst", "RoomTypeId", RoomTypemst.RoomTypeId, "Insert", db.Entry(RoomTypemst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateRoomTypeMst(RoomTypeMst.RoomTypeMst RoomTypemst)
        {
            RemoveUnUsedEntity();
            try
            {
                // The entry becomes Modified as a whole, so all properties are written, not only
                // the changed ones.
                db.Entry(RoomTypemst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "RoomTypeMst", "RoomTypeId", RoomTypemst.RoomTypeId, "Update", db.Entry(RoomTypemst));
            }
            catch
            {
                throw;
            }
        }

        public RoomTypeMst.RoomTypeMst GetRoomTypeMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new RoomTypeMstContext(GlobalVars.connectionString);
            try
            {
                // Find returns null when no room type has this id.
                return db.RoomTypeMst.Find(id);
            }
            catch (Exception ex)
            {
                // Shows the error and rethrows, so the caller still sees the failure.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteRoomTypeMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Find reuses an already tracked record before going to the database.
                RoomTypeMst.RoomTypeMst RoomTypemst = db.RoomTypeMst.Find(id);
                db.RoomTypeMst.Remove(RoomTypemst);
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
                // Only the first key property is checked, so for a composite key the other parts
                // are ignored.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
