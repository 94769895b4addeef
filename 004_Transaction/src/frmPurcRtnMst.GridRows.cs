/*
 * Fills and totals the purchase-return form's two detail grids. When rows are added to either
 * grid, the loop moves that grid's binding source to each new row so its current detail object can
 * fill unbound cells. Nothing runs while the Save button is checked. Outside View mode, adjustment
 * rows call the service's Reference method before they are displayed. Leaving the from-order combo
 * with no account chosen sends focus back to the account combo.
 */
using System;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models;
using PurcRtnMst = Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        private void grdPurcChln_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            // The range is RowIndex to RowIndex + RowCount - 1, so RowIndex 3 with RowCount 2
            // visits rows 3 and 4.
            for (var nCount = e.RowIndex; nCount <= e.RowIndex + e.RowCount - 1; nCount++)
            {
                // Moving Position makes Current the row being handled, and the binding source is
                // left on the last added row afterwards.
                bindingSourceDet.Position = nCount;
                // The grid's new-row placeholder is skipped even when a current object exists.
                if (bindingSourceDet.Position > -1 && (PurcRtnMst.PurcRtnDet)bindingSourceDet.Current != null && grdPurc.Rows[nCount].IsNewRow == false)
                    DisplayUnBindFields(nCount);
            }
        }

        private void grdAdjBill_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked) return;
            for (var nCount = e.RowIndex; nCount <= e.RowIndex + e.RowCount - 1; nCount++)
            {
                bindingSourceSubDet.Position = nCount;
                if (bindingSourceSubDet.Position > -1 && (PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current != null && grdAdjBill.Rows[nCount].IsNewRow == false)
                {
                    // In View mode, rows are only displayed and Reference is not called.
                    if (nAddEditMode != (int)AddEditMode.View)
                    {
                        PurcRtnmstService.Reference((PurcRtnMst.PurcRtnAdjDet) bindingSourceSubDet.Current);
                    }
                    DisplayUnBindFieldsAdj(nCount);
                }
            }
        }
        
        private void CallFooterTotal() 
        {
            var colFooter = new string[] {colPcs.Name, 
                ColQty.Name, 
                ColWeight.Name, 
                colAmt.Name, ColGstGAmt.Name,ColGAmt.Name, ColDiscAmt.Name, ColDisc1Amt.Name,ColDisc2Amt.Name, ColSGstAmt.Name,ColCGstAmt.Name, ColIGstAmt.Name
            };
            // Totals only the listed columns of grdPurc into its footer.
            BaseClass.UpdateFooterTotalNew(grdPurc, colFooter);
        }
        
        private void DisplayUnBindFields(int nIndex)
        {
        }

        private void DisplayUnBindFieldsAdj(int nIndex)
        {
            // Reference runs only for a positive AdjBillId outside View mode, so a row with no
            // bill id is not passed to it here.
            if (((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBillId.ToInt32() > 0 && nAddEditMode != (int)AddEditMode.View)
            {
                PurcRtnmstService.Reference((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current);
            }
            // Without an AdjBill, the unbound cells of this row are left as they were.
            if (((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
            {
                grdAdjBill[ColInvNo.Name, nIndex].Value = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BillNoChr.Tostring().Trim();
                grdAdjBill[ColNetAmt.Name, nIndex].Value = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble();
                // Previous received, received, previous return and return amounts are added and
                // rounded to 2 places, e.g. 100 + 50.5 + 20 + 9.25 = 179.75.
                var Amount = Math.Round(((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble(), 2);
                grdAdjBill[ColRecAmt.Name, nIndex].Value = Amount;
                grdAdjBill[ColBalAmt.Name, nIndex].Value = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt.ToDouble();
                grdAdjBill[ColStatus.Name, nIndex].Value = ((PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status.Tostring().Trim();
            }
        }

        private void cboFromOrdChl_Leave(object sender, System.EventArgs e)
        {
            // This check is skipped while saving or cancelling.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboFromOrdChl.Focused == false) return;
            // An account value of 0 means none is chosen, so focus goes back to cboAccId.
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                cboAccId.Focus();
                return;
            }
        }
                
    }
}
