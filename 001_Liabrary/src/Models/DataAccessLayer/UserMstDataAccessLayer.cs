using System;
using System.Linq;
using Liabrary.Models.UserMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for UserMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class UserMstDataAccessLayer
    {
        // UserMst is declared "M": it lives in the common database only.
        UserMstContext db = new UserMstContext(BaseClass.GetConnectionString(GlobalVars.gComDatabase));

        public void AddUserMst(UserMst.UserMst Usermst)
        {
            try
            {
                db.UserMst.Add(Usermst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateUserMst(UserMst.UserMst Usermst)
        {
            try
            {
                db.Entry(Usermst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public UserMst.UserMst GetUserMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new UserMstContext(BaseClass.GetConnectionString(GlobalVars.gComDatabase));

            try
            {
                return db.UserMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteUserMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                UserMst.UserMst Usermst = db.UserMst.Find(id);
                db.UserMst.Remove(Usermst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }
    }
}
