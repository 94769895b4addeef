/*
 * Saves, loads and deletes hotel rooms through one context held in a field, and passes each
 * successful insert or update to BaseClass.UpdateInCurrentDatabaseCore along with the table and
 * key column names. GetRoomMstData swaps in a new context, so the room it returns is tracked by
 * the context that a later UpdateRoomMst or DeleteRoomMst works on. Failures in add, update and
 * delete are rethrown unchanged.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.RoomMst;
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for hotel rooms.
    /// </summary>
    public class RoomMstDataAccessLayer
    {
        RoomMstContext db = new RoomMstContext(GlobalVars.connectionString);

        public void AddRoomMst(RoomMst.RoomMst Roommst)
        {
            // Runs before the save so that entries left Modified or Deleted with a zero key are
            // reloaded first, not written as they stand.
            RemoveUnUsedEntity();
            try
            {
                db.RoomMst.Add(Roommst);
                db.SaveChanges();
                // Reached only after SaveChanges returns, so a failed save is never passed on, and
                // the RoomId read here is the one the save produced.
                BaseClass.UpdateInCurrentDatabaseCore(db, "RoomMst", "RoomId", Roommst.RoomId, "Insert", db.Entry(Roommst));
            }
            catch
            {
                throw;
            }
        }

        public void UpdateRoomMst(RoomMst.RoomMst Roommst)
        {
            RemoveUnUsedEntity();
            try
            {
                // Marking the whole entry Modified makes the update write every column, edited or
                // not.
                db.Entry(Roommst).State = EntityState.Modified;
                db.SaveChanges();
                BaseClass.UpdateInCurrentDatabaseCore(db, "RoomMst", "RoomId", Roommst.RoomId, "Update", db.Entry(Roommst));
            }
            catch
            {
                throw;
            }
        }

        public RoomMst.RoomMst GetRoomMstData(int id)
        {
            // A fresh context, so nothing tracked before this load carries over.
            db = new RoomMstContext(GlobalVars.connectionString);
            try
            {
                return db.RoomMst.Find(id);
            }
            catch (Exception ex)
            {
                // The message is shown to the user and the error still goes to the caller.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteRoomMst(int id)
        {
            // An id of zero means nothing was saved.
            if (id == 0)
            {
                return;
            }
            try
            {
                // Find looks among rooms this context already tracks before querying the database.
                RoomMst.RoomMst Roommst = db.RoomMst.Find(id);
                db.RoomMst.Remove(Roommst);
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
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }
        }
    }
}
