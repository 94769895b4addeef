/*
 * Prepares the sale return form for saving and fills its adjustment grid. Before a save it
 * recalculates the difference between the net amount and the total of the adjusted amounts. For an
 * invoice-based return it blocks the save unless that difference is zero. It then gives the
 * current master record a serial number if it has none, and sets its Entry and Code. When
 * adjustment rows are added, each row's linked sale is read from SaleMst to fill its invoice,
 * amount, received, balance and status columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models;


namespace Transaction

{
    public partial class frmAgncSaleRtnMst : Liabrary.frmNavigation
    {
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // Recalculating first makes the check below read the current difference, not a stale
            // text box value.
            UpdateDiffAmt();
            // Only an "INVOICE" selection, trimmed and compared in upper case, needs a zero
            // difference; other selections save with any difference.
            if (Extension.ToDouble(TextDiffAmt.Text) != 0 && cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
            {
                MessageBox.Show("Difference amount must be zero \nSaving not possible", "Northwind Apps");
                // Cancelling returns before SerialNo, Entry and Code are assigned.
                e.Cancel = true;
                return;
            }

            // Only a zero serial number gets a new one; a record that already has a number keeps
            // it.
            if (Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                // The serial number is scoped to this Entry and Code pair, so each pair keeps its
                // own sequence.
                var whereClause = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C");
                var nMaxTokenNo = Liabrary.BaseClass.GetMaxNumber("SaleRtnMst", "SerialNo", whereClause);
                ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SerialNo = nMaxTokenNo;
            }
            ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Entry = Entry;
            ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Code = Code;
        }
        
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Nothing is done while the Save or Cancel button is checked; the adjustment grid
            // handler checks only Save.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Visits each row in the added batch; for example, RowIndex 3 with RowCount 2 visits
            // rows 3 and 4.
            for (var nIndex = e.RowIndex; nIndex <= e.RowIndex + e.RowCount - 1; nIndex++)
            {
                // Moving the position is what makes Current refer to this row's record.
                bindingSourceDet.Position = nIndex;
                if (bindingSourceDet.Position > -1 && (Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current != null)
                {
                    if (this.grdPurc.Rows[nIndex].IsNewRow) { }
                }
            }
        }

        private void grdAdjBill_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
            {
                return;
            }
            for (var nIndex = e.RowIndex; nIndex <= e.RowIndex + e.RowCount - 1; nIndex++)
            {
                bindingSourceSubDet.Position = nIndex;
                // The grid's new-entry placeholder row is skipped along with positions that have
                // no record.
                if (bindingSourceSubDet.Position > -1 && (Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current != null && !this.grdAdjBill.Rows[nIndex].IsNewRow)
                {
                    // Outside add mode, Reference is called for the row before its unbound columns
                    // are filled.
                    if (nAddEditMode != (int)AddEditMode.Add)
                    {
                        SaleRtnmstService.Reference((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current);
                    }
                    DisplayUnBindFieldsAdj(nIndex);
                }
            }
        }

        private void CallFooterTotal()
        {
            // Footer totals cover the pieces, quantity, weight and amount columns of the item
            // grid.
            var columnNames = new string[] { colPcs.Name, ColQty.Name, ColWeight.Name, colAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, columnNames);
        }
        private void DisplayUnBindFieldsAdj(int nIndex)
        {
            // Reference is called only for rows with a positive SaleId, and only outside add mode.
            if (Extension.ToInt32(((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).SaleId) > 0 && nAddEditMode != (int)AddEditMode.Add)
            {
                SaleRtnmstService.Reference(((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current));
            }
            // If the row has no linked sale, its unbound columns are left as they are.
            if (((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null)
            {
                grdAdjBill[ColInvNo.Name, nIndex].Value = ((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.InvNo.ToInt32();
                grdAdjBill[ColNetAmt.Name, nIndex].Value = ((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.NetAmt.ToDouble();
                var RecAmt = (double)0;
                var BalAmt = (double)0;
                // These defaults ("P", 0 and 0) are shown when no SaleMst row matches the SaleId.
                string Status = "P";
                using (DataTable dt = new DataTable())
                {
                    var StrQry = "Select isnull(SaleMst.Status,'') Status, isnull(SaleMst.BalAmt,0) BalAmt,isnull(SaleMst.PrevRecAmt,0) PrevRecAmt, isnull(SaleMst.RecAmt,0) RecAmt,isnull(SaleMst.PrevReturnAmt,0) PrevReturnAmt, isnull(SaleMst.ReturnAmt,0) ReturnAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + ((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).SaleId.ToInt32();
                    BaseClass.FillTable(dt, StrQry);
                    if (dt.Rows.Count > 0)
                    {
                        Status = Extension.Tostring(dt.Rows[0]["Status"]).Trim();
                        // The received figure adds previous and current receipts and returns,
                        // rounded to two decimals; for example, 100 + 50 + 20 + 5 gives 175.00.
                        RecAmt = Math.Round(Extension.ToDouble(dt.Rows[0]["PrevRecAmt"])
                            + Extension.ToDouble(dt.Rows[0]["RecAmt"])
                            + Extension.ToDouble(dt.Rows[0]["PrevReturnAmt"])
                            + Extension.ToDouble(dt.Rows[0]["ReturnAmt"])
                            , 2);
                        BalAmt = Extension.ToDouble(dt.Rows[0]["BalAmt"]);
                    }
                }
                grdAdjBill[ColRecAmt.Name, nIndex].Value = RecAmt;
                grdAdjBill[ColBalAmt.Name, nIndex].Value = BalAmt;
                grdAdjBill[ColStatus.Name, nIndex].Value = Status;
            }
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The handler acts only while the combo box itself has focus; with no account
            // selected, focus is sent to the account box.
            if (!cboFromOrdChl.Focused) return;
            if (Extension.ToInt32(cboAccId.SelectedValue) == 0)
            {
                cboAccId.Focus();
                return;
            }
        }

        private void UpdateDiffAmt()
        {
            var AdjTotAmt = grdAdjBill.Rows.Cast<DataGridViewRow>()
                        .Sum(p => (double)(p.Cells[ColAdjAmt.Name].Value.ToDouble())).ToDouble();
            // The difference is rounded to a whole number away from zero and then shown with two
            // decimals. For example, net 1000 minus adjustments of 999.50 gives 0.50, which is
            // shown as 1.00 and blocks an invoice save.
            TextDiffAmt.Text = (Math.Round(txtNetAmt.Text.ToDouble() - AdjTotAmt, 0, MidpointRounding.AwayFromZero)).ToString("0.00");

        }
    }
}
