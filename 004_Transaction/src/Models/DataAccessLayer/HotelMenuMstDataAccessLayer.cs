/*
 * Reads and writes hotel menu headers and their detail lines through one HotelMenuMstContext
 * field. GetHotelMenuMstData replaces that context and loads a header with its details tracked.
 * The detail Delete and Reference calls then only change entry states. The next AddHotelMenuMst or
 * UpdateHotelMenuMst writes those states in one SaveChanges and then calls
 * BaseClass.UpdateInCurrentDatabaseCore.
 */
using System;
using System.Collections.Generic;
using Transaction.Models.HotelMenuMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    public class HotelMenuMstDataAccessLayer
    {
        HotelMenuMstContext db = new HotelMenuMstContext(GlobalVars.connectionString);

        public void DeleteHotelMenuDet(HotelMenuMst.HotelMenuDet HotelMenudet)
        {
            // A positive key marks an existing row for deletion. Otherwise the line was never
            // saved, so it is set Unchanged and the next save will not insert it.
            if (HotelMenudet.HotelMenuDetId.ToInt32() > 0)
            {
                db.Entry(HotelMenudet).State = EntityState.Deleted;
            }

            else
            {
                try
                {
                    db.Entry(HotelMenudet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    // If setting Unchanged throws, the entry is detached and then attached again
                    // as Unchanged.
                    db.Entry(HotelMenudet).State = EntityState.Detached;
                    db.Entry(HotelMenudet).State = EntityState.Unchanged;
                }
            }

        }

        public void AddHotelMenuMst(HotelMenuMst.HotelMenuMst HotelMenumst)
        {
            try
            {


                db.HotelMenuMst.Add(HotelMenumst);

                db.SaveChanges();

                // This runs after SaveChanges, so the key passed is the one held after the insert.
                BaseClass.UpdateInCurrentDatabaseCore(db, "HotelMenuMst","HotelMenuId", HotelMenumst.HotelMenuId.ToInt32(), "Insert", db.Entry(HotelMenumst));

            }
            catch
            {
                throw;
            }

        }

        public void UpdateHotelMenuMst(HotelMenuMst.HotelMenuMst HotelMenumst)
        {

            try
            {


                // Marks the header's own columns as modified; detail lines keep the states already
                // set on this context.
                db.Entry(HotelMenumst).State = EntityState.Modified;

                db.SaveChanges();

                BaseClass.UpdateInCurrentDatabaseCore(db, "HotelMenuMst","HotelMenuId", HotelMenumst.HotelMenuId.ToInt32(), "Update", db.Entry(HotelMenumst));


            }
            catch
            {
                throw;
            }

        }

        public HotelMenuMst.HotelMenuMst GetHotelMenuMstData(int id)
        {

            // A fresh context drops everything tracked before, including unsaved state changes
            // from earlier Delete or Reference calls.
            db = new HotelMenuMstContext(GlobalVars.connectionString);

            try
            {
              
                HotelMenuMst.HotelMenuMst HotelMenumst = db.HotelMenuMst.Find(id);

                if (HotelMenumst != null)
                {
                    db.Entry(HotelMenumst)
                       .Collection(p => p.HotelMenuDet)
                       .Query()
                       .AsTracking().Load();

                }

                return HotelMenumst;


            }
            catch(Exception ex)
            {
                // Shows the message to the user, then still rethrows to the caller.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteHotelMenuMst(int id)
        {
            // An id of zero does nothing. For an id with no row, Find returns null and Remove
            // throws.
            if ( id . ToInt32 ( )== 0)
            {
                return;
            }

            try
            {
                HotelMenuMst.HotelMenuMst HotelMenumst = db.HotelMenuMst.Find(id);
                db.HotelMenuMst.Remove(HotelMenumst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }


        }

        public void ReferenceHotelMenuDet(HotelMenuMst.HotelMenuDet entity)
        {
            // An untracked line is marked Added, so the next SaveChanges inserts it, before its
            // HotelMenu reference is loaded.
            if (db.Entry(entity).State==EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            db.Entry(entity).Reference(p => p.HotelMenu).Load();
        }
    }
}
