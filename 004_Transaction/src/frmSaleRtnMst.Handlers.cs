/*
 * Event handlers for a sale-return entry form. They cover editing detail rows in the grid,
 * recomputing TDS and TCS on the master record, checking for a duplicate LR number, warning before
 * an e-invoiced bill is edited, opening attachments, and looking up rate history. The master
 * record is bindingSource.Current and the detail line is bindingSourceDet.Current; several
 * handlers write each value both to that model and to the matching grid cell so the two stay in
 * step. Most handlers return at once while the navigator's Save or Cancel button is checked, so
 * they do nothing while a save or cancel is running. grdPurc_PreviewKeyDown sets the lItemList
 * flag, and grdPurc_KeyDown reads it and clears it afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using static Liabrary.BaseClass;
using System.Drawing.Printing;
using Transaction.Models.Services;
using Transaction.Models.SaleRtnMst;



namespace Transaction

{
    public partial class frmSaleRtnMst : frmNavigation
    {

        /// <summary>
        /// Acts as an input mask for the expiry-date column: only digits and backspace get through,
        /// and a slash is added after the first two characters. For example, with "03" already
        /// typed, the next digit key makes the text "03/", and that digit then lands after the
        /// slash.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The editing control can be shared by other columns, so the handler ignores keys
            // typed in any column except the expiry one.
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) return;

            TextBox sender1 = (TextBox)sender;
            string cText = Tostring(sender1.Text).Trim();
            // Key code 8 is backspace; any other key that IsNumeric rejects is marked handled, so
            // it never reaches the text box.
            if (!IsNumeric(e.KeyChar) && e.KeyChar != 8 )
            {
                e.Handled = true;
                return;
            }
            // Backspace is excluded here so that deleting back to two characters does not
            // immediately add the slash again.
            if (cText.Length == 2 && e.KeyChar != 8)
            {
                cText = cText + "/";
                sender1.Text = cText;
                sender1.SelectionStart = 4;
            }

        }

        /// <summary>
        /// Fills the current detail line from the chosen item's row in the item combo's list. Rate,
        /// cut, MRP, discount and tax percentages are set in a fixed order. The rate can be
        /// overwritten up to four times: sale rate, then wholesale rate, then last rate, then the
        /// party's item rate, so the last source that applies wins. When nItemId is 0, the item id
        /// is read from the current cell, but only while that cell is in the item id or item code
        /// column.
        /// </summary>
        private void cboGridItemUpdate(int nItemId = 0)
        {
            if (nItemId == 0 && (grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name && grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)) return;

            if (nItemId == 0) nItemId = ToInt32(grdPurc.CurrentCell.Value);

            // Searches the combo cell's own Items (DataRowView rows) for the item id. If the id is
            // not found, nothing on the line changes.
            if ((from p in ((DataGridViewComboBoxCell)(grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name])).Items.Cast<DataRowView>()
                where ToInt32(p.Row["ItemId"]) == nItemId
                select p).FirstOrDefault() is DataRowView myDrv)
            {
                ((SaleRtnDet)this.bindingSourceDet.Current).Rate = ToDouble(myDrv["SaleRate"]);
                grdPurc.CurrentRow.Cells[ColRate.Name].Value = ToDouble(myDrv["SaleRate"]);

                ((SaleRtnDet)this.bindingSourceDet.Current).Cut = ToDouble(myDrv["Cut"]);
                grdPurc.CurrentRow.Cells[ColCut.Name].Value = ToDouble(myDrv["Cut"]);

                ((SaleRtnDet)this.bindingSourceDet.Current).Mrp = ToDouble(myDrv["Mrp"]);

                // The MRP cell is written only when its value differs from the item's MRP.
                if (ToDouble(grdPurc.CurrentRow.Cells[ColMrp.Name].Value) != ToDouble(myDrv["Mrp"]))
                    grdPurc.CurrentRow.Cells[ColMrp.Name].Value = ToDouble(myDrv["Mrp"]);

                // Quantity is derived as pieces × cut, rounded to 4 decimals, and only when both
                // are positive. For example, 3 pcs × 2.5 cut gives Qty 7.5.
                if (ToDouble(grdPurc.CurrentRow.Cells[ColCut.Name].Value) > 0 && ToInt32(grdPurc.CurrentRow.Cells[colPcs.Name].Value) > 0)
                    grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value) * ToDouble(grdPurc.CurrentRow.Cells[ColCut.Name].Value), 4);

                // Vals[0] is used below as a rate and Vals[1] as an MRP. Both are applied only
                // when lLastRate is on and the rate is positive.
                var Vals = BaseClass.GetLastRate("SaleRtnMst", ToInt32(myDrv["ItemId"]), ToInt32(cboAccId.SelectedValue));
                // The selected party's row supplies its category, discount, range and state, which
                // the rest of this method uses. If no party is selected, the wholesale, discount
                // and GST steps are all skipped.
                System.Data.DataRowView aDr = (System.Data.DataRowView)cboAccId.SelectedItem;
                if (aDr != null)
                    if (aDr["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                    {
                        ((SaleRtnDet)this.bindingSourceDet.Current).Rate = ToDouble(myDrv["WSaleRate"]);
                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = ToDouble(myDrv["WSaleRate"]);
                    }
                if (aDr != null)
                    if (ToDouble(aDr["DiscPer"]) > 0)
                    {
                        ((SaleRtnDet)this.bindingSourceDet.Current).DiscPer = ToDouble(aDr["DiscPer"]);
                        grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value = ToDouble(aDr["DiscPer"]);
                    }


                if (Vals.Count > 0 && ToDouble(Vals[0]) > 0 && lLastRate)
                {
                    ((SaleRtnDet)this.bindingSourceDet.Current).Rate = ToDouble(Vals[0]);
                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = ToDouble(Vals[0]);
                    ((SaleRtnDet)this.bindingSourceDet.Current).Mrp = ToDouble(Vals[1]);
                }
               
                // The party-specific item rate for the bill date takes precedence over every
                // earlier rate, but it is written only to the model, not to the grid cell.
                double nRate = BaseClass.GetPartyItemRate(ToInt32(myDrv["ItemId"]), ToInt32(cboAccId.SelectedValue), ToDateTime(txtSerialDt.Text));
                if (nRate > 0)
                {
                    ((SaleRtnDet)this.bindingSourceDet.Current).Rate = nRate;
                }



                // All tax percentages are cleared first, so a line whose bill date falls outside
                // the item's VAT or GST window carries zero tax for that scheme.
                DateTime VatFDate = ToDateTime(myDrv["VatFDate"]);
                DateTime VatTDate = ToDateTime(myDrv["VatTDate"]);
                DateTime GstFDate = ToDateTime(myDrv["GstFDate"]);
                DateTime GstTDate = ToDateTime(myDrv["GstTDate"]);


                ((SaleRtnDet)this.bindingSourceDet.Current).VatPer = 0;
                ((SaleRtnDet)this.bindingSourceDet.Current).CessPer = 0;

                ((SaleRtnDet)this.bindingSourceDet.Current).SGstPer = 0;
                ((SaleRtnDet)this.bindingSourceDet.Current).CGstPer = 0;
                ((SaleRtnDet)this.bindingSourceDet.Current).IGstPer = 0;


                // The date windows are inclusive at both ends. For example, a bill dated on the
                // VAT to-date still gets VatPer and CessPer.
                if (ToDateTime(txtSerialDt.Text) >= VatFDate && ToDateTime(txtSerialDt.Text) <= VatTDate)
                {
                    ((SaleRtnDet)this.bindingSourceDet.Current).VatPer = ToDouble(myDrv["VatPer"]);
                    ((SaleRtnDet)this.bindingSourceDet.Current).CessPer = ToDouble(myDrv["CessPer"]);
                }

                // GST is applied only inside its date window, when the bill is not lump-sum, and
                // when a party is selected.
                if (ToDateTime(txtSerialDt.Text) >= GstFDate && ToDateTime(txtSerialDt.Text) <= GstTDate && lLumSum == false && aDr != null)
                {
                    // A party whose range is not SEZ and whose state matches the company state
                    // gets SGST plus CGST. Every other case, including SEZ parties and other
                    // states, gets IGST only.
                    if (Tostring(aDr["Range"]).Trim().ToUpper() != "SEZ" && Tostring(aDr["StateName"]).Trim().ToUpper() == Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                    {
                        ((SaleRtnDet)this.bindingSourceDet.Current).SGstPer = ToDouble(myDrv["SGstPer"]);
                        ((SaleRtnDet)this.bindingSourceDet.Current).CGstPer = ToDouble(myDrv["CGstPer"]);
                    }
                    else
                    {
                        ((SaleRtnDet)this.bindingSourceDet.Current).IGstPer = ToDouble(myDrv["IGstPer"]);
                    }

                }
            }
        }

        /// <summary>
        /// Warns when the same transport and LR number is already used on another sale return.
        /// Answering No cancels validation, so focus stays in the field.
        /// </summary>
        private void txtLrNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) return;
            string cText = Tostring(((ZalverioTextBox)sender).Text).Trim();

            // The lookup runs only while the field has focus and holds text.
            if (txtLrNo.Focused && cText != "")
            {
                using (System.Data.DataTable dt = new System.Data.DataTable())
                {
                    // The current record's SaleRtnId is excluded, so re-validating a saved record
                    // does not match itself.
                    string SqlStr = " Select isnull(SaleRtnMst.SerialNo,0) SerialNo " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " +
                        $" where isnull(TransportId,0) =  {ToInt32(cboTransportId.SelectedValue).ToString()} " +
                        $" And isnull(LrNo,'') =   {BaseClass.v2c(cText, "C")}" +
                        $" And isnull(SaleRtnId,0) <> {ToInt32(((SaleRtnMst)this.bindingSource.Current).SaleRtnId).ToString()}";
                    BaseClass.FillTable(dt, SqlStr);

                    // Only the first matching serial number is shown, even when several rows
                    // match.
                    if (dt.Rows.Count > 0 && MessageBox.Show(this, "This LrNo found In Serial No: " + Tostring(dt.Rows[0]["SerialNo"]) + "\n\nWANT TO PROCEED ?", "\nWant to proceed ?", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the payment/receipt detail for this entry's serial number, passing the form's
        /// Entry and Code with the "PMNT" type.
        /// </summary>
        private void frmSaleRtnMst_Detail_Click(object sender, CancelEventArgs e)
        {
            BaseClass.GetPayRecDet(this, ToInt32(txtSerialNo.Text), "", this.Entry, this.Code, "PMNT", 0);
        }

        /// <summary>
        /// Enter or Escape commits the typed TDS amount to the record, recomputes totals with
        /// UpdateValues, and then moves focus to the Save button.
        /// </summary>
        private void txtTDSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) return;

            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ((SaleRtnMst)this.bindingSource.Current).TDSAmt = ToDouble(txtTDSAmt.Text);
                UpdateValues();
                this.bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Same commit as for TDS, but focus stays where it is.
        /// </summary>
        private void txtTCSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) return;

            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ((SaleRtnMst)this.bindingSource.Current).TCSAmt = ToDouble(this.txtTCSAmt.Text);
                UpdateValues();
            }
        }

        /// <summary>
        /// Derives the TCS amount from the percentage whenever the user leaves the percent field.
        /// </summary>
        private void txtTCSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) return;

            if (((TextBox)(this.txtTCSPer)).Focused)
            {
                // The amount is Net × percent / 100, rounded to a whole number with halves going
                // away from zero, and shown with two decimals. For example, 1% of 250 is 2.5,
                // which shows as "3.00".
                var Net = ToDouble(((SaleRtnMst)this.bindingSource.Current).NetAmt);
                ((TextBox)(this.txtTCSAmt)).Text = Math.Round(ToDouble(((TextBox)(this.txtTCSPer)).Text) * Net / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                ((SaleRtnMst)this.bindingSource.Current).TCSAmt = ToDouble(((TextBox)(this.txtTCSAmt)).Text);
                UpdateValues();
            }
        }

        /// <summary>
        /// In view mode, when lAttachDocAlert is on, F10 opens the attachments dialog for the
        /// current sale return, keyed by its id, serial number and serial suffix.
        /// </summary>
        private void frmSaleRtnMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (lAttachDocAlert == true && nAddEditMode == (int)AddEditMode.View)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F10)
                {
                    if (this.bindingSource.Current != null)
                    {
                        int nSaleMstId = ToInt32(((SaleRtnMst)this.bindingSource.Current).SaleRtnId);
                        int nInvNo = ToInt32(((SaleRtnMst)this.bindingSource.Current).SerialNo);
                        string cSerialChr = Tostring(((SaleRtnMst)this.bindingSource.Current).SerialChr);
                        frmAttachDocs AD = new frmAttachDocs(Entry, Code, nSaleMstId, nInvNo, cSerialChr, "SaleRtnMst");
                        AD.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Before an edit begins, checks whether the record already has an e-invoice
        /// acknowledgement number. If it does, the user must confirm, and the default button is No.
        /// </summary>
        private void frmSaleRtnMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable dtIR = new DataTable())
            {
                // The bill number is built as serial number plus "-" plus suffix when a suffix
                // exists. For example, 125 with suffix A gives "125-A"; with no suffix it is just
                // "125".
                string cSql = $" Select top 1 " +
                    " ltrim(convert(nvarChar(20), SaleRtnMst.SerialNo)) + " +
                    " case when ltrim(isnull(SaleRtnMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(SaleRtnMst.SerialChr, '')) else '' end SerialNoChr, " +
                    $" isnull(SaleRtnMst.eInvoiceAckNo,'') eInvoiceAckNo " +
                    $" From {GlobalVars.gCurDatabase}.dbo.SaleRtnMst where isnull(SaleRtnMst.SaleRtnId,0) = {this.nSearchId.ToString()}";
                BaseClass.FillTable(dtIR, cSql);
                // nSearchId > 0 is tested first, so Rows[0] is read only after that test passes.
                if (this.nSearchId > 0 && Tostring(dtIR.Rows[0]["eInvoiceAckNo"]) != "")
                {
                    string cBillNo = Tostring(dtIR.Rows[0]["SerialNoChr"]);
                    if (MessageBox.Show(this, $"Already generated eInvoice for Bill Number : {cBillNo}" + "\n" + "Do you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Derives the TDS amount from the percentage. The base is normally the net amount minus
        /// the SGST, CGST and IGST totals, and it is the full net amount when txtTdsOnNetAmt holds
        /// "Y".
        /// </summary>
        private void txtTDSPer_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) return;

            if (((TextBox)(this.txtTDSPer)).Focused)
            {
                var TSGstAmt = ToDouble(((SaleRtnMst)this.bindingSource.Current).TSGstAmt);
                var TCGstAmt = ToDouble(((SaleRtnMst)this.bindingSource.Current).TCGstAmt);
                var TIGstAmt = ToDouble(((SaleRtnMst)this.bindingSource.Current).TIGstAmt);
                // Example: with net 11,800 and GST totals of 1,800, the base is 10,000, and 2%
                // gives a TDS amount of "200.00".
                double Net = Math.Round(ToDouble(txtNetAmt.Text) - (TSGstAmt + TCGstAmt + TIGstAmt), 2);
                if (Tostring(txtTdsOnNetAmt.Text).Trim().ToUpper() == "Y")
                {
                    Net = ToDouble(txtNetAmt.Text);
                }
                txtTDSAmt.Text = Math.Round(ToDouble(txtTDSPer.Text) * Net / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                ((SaleRtnMst)this.bindingSource.Current).TDSAmt = ToDouble(this.txtTDSAmt.Text);
                UpdateValues();
            }
        }

        /// <summary>
        /// Ctrl+R on a row that already has an item only sets lItemList here. grdPurc_KeyDown later
        /// shows the recent-sales list and clears the flag. Nothing happens in view mode.
        /// </summary>
        private void grdPurc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) return;

            if (nAddEditMode == (int)AddEditMode.View) return;

            if (this.grdPurc.CurrentRow != null && ToInt32(this.grdPurc.CurrentRow.Cells[colItemId.Name].Value) > 0 && e.KeyData == (Keys.Control | Keys.R))
            {
                lItemList = true;
            }

        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is let through before the Save/Cancel check, so it is never handled here.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) return;
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) return;

            // Pressing Up on the empty new row, when it is not the first row, deletes the current
            // detail line through the service and removes it from the binding source.
            if (grdPurc.CurrentRow != null && grdPurc.CurrentRow.Index > 0 && e.KeyCode == Keys.Up && grdPurc.CurrentRow.IsNewRow)
            {
                SaleRtnmstService.DeleteSaleRtnDet((SaleRtnDet)this.bindingSourceDet.Current);
                this.bindingSourceDet.RemoveCurrent();
            }

            // Ctrl+R on a row with an item asks the user to pick between the last-rate list and a
            // list of MRPs from past sales.
            if (this.grdPurc.CurrentRow != null && e.Control && e.KeyCode == System.Windows.Forms.Keys.R && ToInt32(this.grdPurc.CurrentRow.Cells[colItemId.Name].Value) > 0)
            {
                frmMsgBox frm = new frmMsgBox("RateList", "MRP", "Cancel", "");
                frm.ShowDialog();
                if (Tostring(frm.Tag).Trim() == "RateList")
                {
                    BaseClass.GetLastRateList(ToInt32(this.cboAccId.SelectedValue), ToInt32(this.grdPurc.CurrentRow.Cells[colItemId.Name].Value), this.grdPurc, "SaleMst", this.Code, null);
                }
                else if (Tostring(frm.Tag).Trim() == "MRP")
                {
                    // The MRP choice lists each past sale line for this item, sorted by MRP. The
                    // picked row's Mrp and Rate go into the grid cells only.
                    frmSelectionList fItem = new frmSelectionList("Select isnull(Mrp,0) Mrp,isnull(Rate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(ItemId,0) = " + ToInt32(this.grdPurc.CurrentRow.Cells[colItemId.Name].Value).ToString() + " order by isnull(Mrp,0)", Name, "Mrp", grdPurc.Name, null, '\0', default(Point), null, null, null, "", null, true);
                    fItem.ShowDialog();
                    // The current row is checked again because the dialog may have changed the
                    // grid.
                    if (fItem.Result.Count > 0 && this.grdPurc.CurrentRow != null)
                    {
                        this.grdPurc.CurrentRow.Cells[ColMrp.Name].Value = ToDouble(fItem.Result[0]["Mrp"]);
                        this.grdPurc.CurrentRow.Cells[ColRate.Name].Value = ToDouble(fItem.Result[0]["Rate"]);

                    }
                }
            }

            // In the same Ctrl+R keystroke, this runs after the branch above: it lists the five
            // most recent sales of this item to the selected party, newest first.
            if (this.lItemList)
            {
                this.lItemList = false;
                frmSelectionList fItem = new frmSelectionList($"Select top 5 isnull(SaleMst.InvNo,0) InvNo, convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(AccMst.AccNAme,'') as Customer, isnull(HasteMst.HasteName,'') HasteName,isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName, '') as ItemName,isnull(SaleDet.Rate,0) Rate " +
                    $" From {GlobalVars.gCurDatabase}.dbo.SaleMst " +
                    $" Left Join {GlobalVars.gCurDatabase}.dbo.AccMst on AccMst.AccId = SaleMst.AccID " +
                    $" Left Join {GlobalVars.gCurDatabase}.dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                    $" Left Join {GlobalVars.gCurDatabase}.dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                    $" Left Join {GlobalVars.gCurDatabase}.dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                    $" Left Join {GlobalVars.gCurDatabase}.dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                    $" where isnull(SaleDet.ItemId,0) = {ToInt32(this.grdPurc.CurrentRow.Cells[colItemId.Name].Value).ToString()} And isnull(SaleMst.AccId,0) = {ToInt32(cboAccId.SelectedValue).ToString()} " +
                    $" Order By SaleMst.InvDt desc, isnull(SaleMst.InvNo,0) desc", Name, "", grdPurc.Name + "R", null, '\0', default(Point), null, null, null, "", null, true);
                fItem.ShowDialog();
                // Marks the key as handled after the list closes.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Releases the designer's components container, when one exists, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
