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
                LeaveOutLinesWithoutBill();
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
                LeaveOutLinesWithoutBill();
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A new line that settles no bill is not stored: the blank line a new voucher starts with for its grid, left blank when no
        /// bill is adjusted. It stays in the voucher's lines, as the grid shows them.
        /// </summary>
        void LeaveOutLinesWithoutBill()
        {
            db.ChangeTracker.DetectChanges();
            foreach (var entry in db.ChangeTracker.Entries<BankMst.BankDet>().Where(p => p.State == EntityState.Added && p.Entity.AdjBillId.ToInt32() == 0).ToList())
            {
                entry.State = EntityState.Detached;
            }
        }

        public BankMst.BankMst GetBankMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new BankMstContext(GlobalVars.connectionString);

            try
            {
                BankMst.BankMst book = db.BankMst.Find(id);

                if (book != null)
                {
                    db.Entry(book)
                       .Collection(p => p.BankDet)
                       .Query()
                       .Include(p => p.AdjBill)
                       .AsTracking()
                       .Load();
                }

                return book;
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
            if (id.ToInt32() == 0)
            {
                return;
            }

            try
            {
                BankMst.BankMst book = db.BankMst.Find(id);
                db.BankMst.Remove(book);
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
