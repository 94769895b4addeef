using System;
using System.Linq;
using Liabrary.Models.BankMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for BankMst with its BankDet lines, sharing one context whose tracked state carries
    /// over between calls.
    /// </summary>
    public class BankMstDataAccessLayer
    {
        BankMstContext db = new BankMstContext(GlobalVars.connectionString);

        public void AddBankMst(BankMst.BankMst Bankmst)
        {
            try
            {
                db.BankMst.Add(Bankmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateBankMst(BankMst.BankMst Bankmst)
        {
            try
            {
                db.Entry(Bankmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public BankMst.BankMst GetBankMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new BankMstContext(GlobalVars.connectionString);

            try
            {
                BankMst.BankMst Bankmst = db.BankMst.Find(id);

                if (Bankmst != null)
                {
                    db.Entry(Bankmst)
                       .Collection(p => p.BankDet)
                       .Query()
                       .Include(p => p.AdjBill)
                       .AsTracking()
                       .Load();
                }

                return Bankmst;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteBankMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                BankMst.BankMst Bankmst = db.BankMst.Find(id);
                db.BankMst.Remove(Bankmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A detached line is attached as Added so that its references can be loaded.
        /// </summary>
        public void ReferenceBankDet(BankMst.BankDet entity)
        {
            if (db.Entry(entity).State == EntityState.Detached)
            {
                db.Entry(entity).State = EntityState.Added;
            }

            foreach (var item in db.Entry(entity).References)
            {
                item.Load();
            }
        }
    }
}
