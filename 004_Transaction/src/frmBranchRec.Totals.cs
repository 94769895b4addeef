/*
 * Adds up the amount, discount, tax and gross columns of every row in the detail grid and writes
 * each total onto the current RcvdMst header, so the header always reflects the grid as it stands
 * when UpdateValues is called.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.RcvdMst;

namespace Transaction
{
    public partial class frmBranchRec : frmNavigation
    {
        #region Udate

        /// <summary>
        /// Needs a current record, because each total is written through a cast of
        /// bindingSource.Current and a null there throws on the first assignment. Every column is
        /// summed in its own pass over all grid rows.
        /// </summary>
        private void UpdateValues() {
            // The line amount total goes to TAmt, so rows with amounts 100 and 50 give TAmt 150.
            double netAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble());
            double discA = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            double disc1A = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            double disc2A = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            // The three GST parts are summed and stored separately; no combined GST total is kept
            // on the header.
            double sgstA = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            double cgstA = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            double igstA = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            double vatA = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            double cessA = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            // NetAmt is taken from this GAmt column total, not from the line amount total stored
            // in TAmt. For rows with GAmt 100 and 50, NetAmt becomes 150 whatever the discounts
            // and taxes add up to.
            double gamt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());
            ((RcvdMst)bindingSource.Current).TAmt = netAmt;
            ((RcvdMst)bindingSource.Current).TDiscAmt = discA;
            ((RcvdMst)bindingSource.Current).TDisc1Amt = disc1A;
            ((RcvdMst)bindingSource.Current).TDisc2Amt = disc2A;
            ((RcvdMst)bindingSource.Current).TVatAmt = vatA;
            ((RcvdMst)bindingSource.Current).TCessAmt = cessA;
            ((RcvdMst)bindingSource.Current).TGAmt = gamt;
            ((RcvdMst)bindingSource.Current).TSGstAmt = sgstA;
            ((RcvdMst)bindingSource.Current).TCGstAmt = cgstA;
            ((RcvdMst)bindingSource.Current).TIGstAmt = igstA;
            ((RcvdMst)bindingSource.Current).NetAmt = gamt;
        }
        #endregion
    }
}
