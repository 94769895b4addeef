using System;
using System.Linq;
using Liabrary.Models.CompMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace Liabrary.Models.DataAccessLayer
{
    /// <summary>
    /// Data access for CompMst, sharing one context whose tracked state carries over between calls.
    /// </summary>
    public class CompMstDataAccessLayer
    {
        // CompMst is declared "M": it lives in the common database only.
        CompMstContext db = new CompMstContext(BaseClass.GetConnectionString(GlobalVars.gComDatabase));

        public void AddCompMst(CompMst.CompMst Compmst)
        {
            try
            {
                db.CompMst.Add(Compmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        public void UpdateCompMst(CompMst.CompMst Compmst)
        {
            try
            {
                db.Entry(Compmst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>Every company-year, in the order they were made.</summary>
        public System.Collections.Generic.List<CompMst.CompMst> GetCompMstList()
        {
            db = new CompMstContext(BaseClass.GetConnectionString(GlobalVars.gComDatabase));
            return db.CompMst.OrderBy(p => p.CompId).ToList();
        }

        public CompMst.CompMst GetCompMstData(int id)
        {
            // A fresh context, so entities tracked before this call are no longer tracked here.
            db = new CompMstContext(BaseClass.GetConnectionString(GlobalVars.gComDatabase));

            try
            {
                return db.CompMst.Find(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteCompMst(int id)
        {
            // An id of zero means nothing was saved, so there is nothing to delete.
            if (id == 0)
            {
                return;
            }

            try
            {
                CompMst.CompMst Compmst = db.CompMst.Find(id);
                db.CompMst.Remove(Compmst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }
        }
    }
}
