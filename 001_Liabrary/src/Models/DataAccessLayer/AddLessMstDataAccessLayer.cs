using System;
using System.Linq;
using Liabrary.Models.AddLessMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for AddLessMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class AddLessMstDataAccessLayer
    {
        AddLessMstContext db = new AddLessMstContext(GlobalVars.connectionString);

        public void AddAddLessMst(AddLessMst.AddLessMst AddLessmst)
        {
            try
            {
                db.AddLessMst.Add(AddLessmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAddLessMst(AddLessMst.AddLessMst AddLessmst)
        {
            try
            {
                db.Entry(AddLessmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public AddLessMst.AddLessMst GetAddLessMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new AddLessMstContext(GlobalVars.connectionString);

            try
            {
                return db.AddLessMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }
    }
}
