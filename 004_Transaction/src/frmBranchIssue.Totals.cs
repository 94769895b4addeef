/*
 * Recomputes the issue header totals from the item grid. Each amount column of grdPurc is summed
 * across the grid rows, and the sums are written onto the IssueMst record that bindingSource
 * currently points at. The header totals stay as they were until this method runs again.
 * bindingSource.Current must hold an IssueMst for the casts to succeed.
 */
using Liabrary;
using System;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.IssueMst;

namespace Transaction
{
    public partial class frmBranchIssue : Liabrary.frmNavigation
    {
        private void UpdateValues()
        {
            double totalAmt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble()));
            double totalDiscAmt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColDiscAmt.Name].Value.ToDouble()));
            double totalDisc1Amt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColDisc1Amt.Name].Value.ToDouble()));
            double totalDisc2Amt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()));
            double totalSGstAmt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColSGstAmt.Name].Value.ToDouble()));
            double totalCGstAmt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCGstAmt.Name].Value.ToDouble()));
            double totalIGstAmt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColIGstAmt.Name].Value.ToDouble()));
            double totalVatAmt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColVatAmt.Name].Value.ToDouble()));
            double totalCessAmt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCessAmt.Name].Value.ToDouble()));
            // The GAmt column total is stored as TGAmt and is also the source of the net amount
            // below.
            double totalGAmt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColGAmt.Name].Value.ToDouble()));
            ((IssueMst)this.bindingSource.Current).TAmt = (double?)totalAmt;
            ((IssueMst)this.bindingSource.Current).TDiscAmt = (double?)totalDiscAmt;
            ((IssueMst)this.bindingSource.Current).TDisc1Amt = (double?)totalDisc1Amt;
            ((IssueMst)this.bindingSource.Current).TDisc2Amt = (double?)totalDisc2Amt;
            ((IssueMst)this.bindingSource.Current).TVatAmt = (double?)totalVatAmt;
            ((IssueMst)this.bindingSource.Current).TCessAmt = (double?)totalCessAmt;
            ((IssueMst)this.bindingSource.Current).TGAmt = (double?)totalGAmt;
            // Net amount is the grid's GAmt total unchanged, with no further discount or tax
            // applied here. For example, rows with GAmt 100 and 50 give a NetAmt of 150.
            double netAmt = totalGAmt;
            ((IssueMst)this.bindingSource.Current).TSGstAmt = (double?)totalSGstAmt;
            ((IssueMst)this.bindingSource.Current).TCGstAmt = (double?)totalCGstAmt;
            ((IssueMst)this.bindingSource.Current).TIGstAmt = (double?)totalIGstAmt;
            ((IssueMst)this.bindingSource.Current).NetAmt = (double?)netAmt;
        }
    }
}
