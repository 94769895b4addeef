/*
 * Prepares a purchase challan master and its detail grid for saving, and handles detail-row
 * events, deletion, footer totals and currency conversion. Before a save it rejects state or
 * central GST mixed with integrated GST, checks the serial number against stored records, assigns
 * a number when the field is blank or the number is taken, renumbers detail rows, turns zero lot
 * and screen ids into null, and records the last-used header values. The methods share two
 * cursors: bindingSource for the master record and bindingSourceDet for the detail record. The
 * loops point bindingSourceDet.Current at a row by setting the grid's CurrentCell, and then write
 * to that item.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Diagnostics.Eventing.Reader;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Setting e.Cancel stops the save, and only the GST conflict does this. A serial-number
        /// clash is not an error: the number is cleared and a new one is generated.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            //Common Validations
            {

                if (bindingSource.Current != null)
                {
                    // SGST or CGST above zero together with IGST above zero is rejected. For
                    // example, SGst 9, CGst 9 and IGst 18 cancels the save, while SGst 0, CGst 0
                    // and IGst 18 passes.
                    if (((PurcChlnMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((PurcChlnMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                    {
                        if (((PurcChlnMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                        {
                            MessageBox.Show("Invalid Gst Details" + "\n" + "SGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // strOr collects extra SQL conditions that FindByPrimKey appends to its SerialNo
                // lookup.
                var strOr = "";
                #region(Checking Serial No Alreay Exists Or Not)
                if (txtSerialNo.Text.ToInt32() > 0)
                {
                    strOr = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) =   ";
                    strOr = strOr + txtSerialNo.Text.ToInt32().ToString();
                    // The record's own PurcChlnId is excluded, so an edited challan does not count
                    // as a duplicate of itself.
                    strOr = strOr + " And isnull(PurcChlnId,0) <> " + ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32().ToString();
                    if (BookWise_InvNo == "Y")
                      {
                         strOr = strOr + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                      }
                    // A match clears the serial box, so the zero check that follows generates a
                    // replacement number.
                    if (BaseClass.FindByPrimKey("PurcChlnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, strOr) != null)
                    {
                        MessageBox.Show("Serial No alreay exists...\nNew number will be generated", "Sample Traders : Alert box");
                        txtSerialNo.Text = "";
                    }
                }
                // GetMaxNumber is scoped to the same Entry and Code, and to the same book when
                // numbering is per book. Its result is written straight to the master's SerialNo.
                if (txtSerialNo.Text.ToInt32() == 0)
                {
                    var strWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and  isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                    if (BookWise_InvNo == "Y")
                    {
                        strWhere = strWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                    }
                    int nSerialNo = BaseClass.GetMaxNumber("PurcChlnMst", "SerialNo", strWhere);
                    ((PurcChlnMst)bindingSource.Current).SerialNo = nSerialNo;
                }
                #endregion
                // For each row with a positive SrNo, SrNo is set to the row's grid position plus
                // one. For example, the third row gets 3 whatever value it held before.
                foreach (DataGridViewRow gridRow in grdPurcChln.Rows)
                {
                    if (!gridRow.IsNewRow && gridRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, gridRow.Index];
                        ((PurcChlnDet)(bindingSourceDet.Current)).SrNo = grdPurcChln.CurrentRow.Index + 1;
                    }
                    // This pass covers every real row, including rows whose SrNo is zero. A LotId
                    // or ScreenId of zero is stored as null, and a value that is already null is
                    // left unchanged.
                    if (!gridRow.IsNewRow)
                    {
                        grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, gridRow.Index];
                        if (((PurcChlnDet)(bindingSourceDet.Current)).LotId != null && ((PurcChlnDet)(bindingSourceDet.Current)).LotId.ToInt32() == 0)
                        {
                            ((PurcChlnDet)(bindingSourceDet.Current)).LotId = null;
                        }
                        if (((PurcChlnDet)(bindingSourceDet.Current)).ScreenId != null && ((PurcChlnDet)(bindingSourceDet.Current)).ScreenId.ToInt32() == 0)
                        {
                            ((PurcChlnDet)(bindingSourceDet.Current)).ScreenId = null;
                        }
                    }
                }
                // The duplicate check runs again with a narrower scope. It also matches SerialChr,
                // and it matches TaxType when TaxWise_InvNo is "Y" or blank. A number chosen by
                // the first pass can therefore be replaced here.
                if (txtSerialNo.Text.ToInt32() > 0)
                {
                    strOr = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) =   ";
                    strOr = strOr + txtSerialNo.Text.ToInt32().ToString();
                    strOr = strOr + " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring(), "C");
                    strOr = strOr + " And isnull(PurcChlnId,0) <> " + ((PurcChlnMst)bindingSource.Current).PurcChlnId.ToInt32().ToString();
                    if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                    {
                        strOr = strOr + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                    }
                    if (BookWise_InvNo == "Y")
                    {
                        strOr = strOr + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                    }
                    if (BaseClass.FindByPrimKey("PurcChlnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, strOr) != null)
                    {
                        MessageBox.Show("Serial No alreay exists...\nNew number will be generated", "Sample Traders : Alert box");
                        txtSerialNo.Text = "";
                    }
                }
                // The numbering scope here matches the second check, so the number generated is
                // unique within the same SerialChr, tax type and book.
                if (txtSerialNo.Text.ToInt32() == 0)
                {
                    var strWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring(), "C");
                    if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                    {
                        strWhere = strWhere + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                    }
                    if (BookWise_InvNo == "Y")
                    {
                        strWhere = strWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                    }
                    int nSerialNo = BaseClass.GetMaxNumber("PurcChlnMst", "SerialNo", strWhere);
                    ((PurcChlnMst)bindingSource.Current).SerialNo = nSerialNo;
                }
                ((PurcChlnMst)bindingSource.Current).Entry = Entry;
                ((PurcChlnMst)bindingSource.Current).Code = Code;
            }
            // BranchId is overwritten only when a global branch is set. When none is set, the
            // record keeps its existing branch.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((PurcChlnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
            
            {
                // These header selections are captured while the save is still being prepared, so
                // they hold the values that are about to be saved.
                LastDate = txtSerialDt.Text.ToDateTime();
                LastBookId = cboBookId.SelectedValue.ToInt32();
                LastAccId = cboAccId.SelectedValue.ToInt32();
                LastAgentId = cboAgentId.SelectedValue.ToInt32();
                LastTransportId = cboTransportId.SelectedValue.ToInt32();
                // This second renumbering applies only when ColSrNo is read-only, and it overrides
                // the position-based numbers given above. The counter advances only for rows that
                // qualify, so numbering stays compact. When lLastGridData is true, rows with zero
                // quantity are skipped and keep their old SrNo. For example, quantities 5, 0 and 3
                // give SrNo 1, unchanged, 2.
                int nSrNo = 0;
                foreach (DataGridViewRow gridRow in grdPurcChln.Rows)
                {
                    if (!gridRow.IsNewRow && (gridRow.Cells[ColSrNo.Name].Value.ToInt32() > 0))
                    {
                        if (lLastGridData == false || (lLastGridData == true && (gridRow.Cells[this.colQty.Name].Value.ToDouble() > 0))) /*Checks Qty Validation*/
                        {
                            if (ColSrNo.ReadOnly)
                            {
                                grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, gridRow.Index];
                                ((PurcChlnDet)(bindingSourceDet.Current)).SrNo = ++nSrNo;
                            }
                        }
                    }
                }
            }
        }
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;     /* Finding the any save,cancel operation in Progress Bar = true or not*/
            }
            int i;
            // The loop covers the added block from e.RowIndex to e.RowIndex + e.RowCount - 1. For
            // example, RowIndex 4 with RowCount 2 visits rows 4 and 5.
            for (i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                // Moving Position makes the added row the current detail item before its index is
                // passed on. The grid's new-row placeholder is excluded.
                bindingSourceDet.Position = i;
                if ((bindingSourceDet.Position > -1) && ((PurcChlnDet)(bindingSourceDet.Current) != null) && !grdPurcChln.Rows[i].IsNewRow)
                {
                    DisplayUnBindFields(i);
                }
            }
        }
        private void CallFooterTotal()
        {
            // Only the columns named here are summed into the footer. A new totalled column needs
            // its name added to this list.
            var colArr = new string[]{
                this.ColPcs.Name,
                this.colQty.Name,
                this.ColWeight.Name,
                this.colAmt.Name,
                this.ColGAmt.Name,
                this.ColGstGAmt.Name,
                this.ColAddAmt.Name,
                this.ColDiscAmt.Name,
                this.ColDisc1Amt.Name,
                this.ColDisc2Amt.Name,
                this.ColSGstAmt.Name,
                this.ColCGstAmt.Name, 
                this.ColIGstAmt.Name
            };
            BaseClass.UpdateFooterTotalNew(grdPurcChln, colArr);
        }
        private void DisplayUnBindFields(int nIndex)
        {
        }
        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // For a bound row, the grid's own removal is cancelled. The detail is deleted through
            // the service, then taken out of bindingSourceDet, and the CurrencyManager refresh
            // brings the grid in line. A row with no bound item falls through to the default
            // deletion.
            if (e.Row.DataBoundItem != null)
            {
                e.Cancel = true;
                PurcChlnmstService.DeletePurcChlnDet((PurcChlnDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
            }
        }
        private void CalcCurrAmt()
        {
            // colAmt is summed over all grid rows and rounded to a whole number, away from zero.
            // That total is divided by the currency rate and rounded to two decimals. For example,
            // 1000.4 + 500.3 = 1500.7, which rounds to 1501, and 1501 / 75 = 20.0133, which gives
            // 20.01.
            var SumValue = Math.Round(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()), 0,
           MidpointRounding.AwayFromZero);
            var dCurrAmt = 0.0 ;
            // A zero total or a missing rate leaves the currency amount at 0 rather than dividing
            // by zero.
            if (SumValue > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                dCurrAmt = Math.Round((SumValue / txtCurrencyRate.Text.ToDouble()), 2, MidpointRounding.AwayFromZero);                
            }
            // The master field and the text box are written only when the computed value differs
            // from the stored one.
            if (((PurcChlnMst)bindingSource.Current).CurrencyAmt.ToDouble() != dCurrAmt)
            {
                ((PurcChlnMst)bindingSource.Current).CurrencyAmt = dCurrAmt;                                
                txtCurrencyAmt.Text = dCurrAmt.ToDouble().ToString("0.00");
            }
        }

    }
}
