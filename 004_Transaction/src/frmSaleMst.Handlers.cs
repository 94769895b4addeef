/*
 * Event handlers for a sale invoice entry form. They guard edit and delete of a bill, check the
 * chosen party when it is picked, and fill defaults on the bound SaleMst record. They also handle
 * keys and carry values forward in the detail grid. Lookups are SQL strings built against
 * GlobalVars.gCurDatabase and run through BaseClass.FillTable. Values picked by the user are
 * written both to the on-screen control and to the SaleMst in bindingSource.Current. Most handlers
 * return at once while the navigator's Save or Cancel button is checked, so their prompts and side
 * effects stay out of a save or cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs before an edit starts, and setting e.Cancel stops the edit. There are two checks in
        /// order: a prompt when the bill already has an e-invoice acknowledgement number, then a
        /// prompt when the bill has linked bank, cash or sales return entries. Answering No to
        /// either check cancels the edit and skips the rest.
        /// </summary>
        private void frmSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable dt = new DataTable()){
                // Builds the bill label shown in the prompt from the bill number and its character
                // suffix, joined by a dash only when the suffix is not blank. InvNo 125 with
                // InvChr "A" gives "125-A", and with a blank InvChr gives "125". The row is looked
                // up by nSearchId, not by the bound record.
                string str = "Select top 1  ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end InvNoChr, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo  From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,0) = " + nSearchId.ToString();
                BaseClass.FillTable(dt, str);
                // The prompt appears only for a positive id, a found row and a non-empty
                // acknowledgement number. A bill without an e-invoice goes straight to the
                // related-data check.
                if (nSearchId > 0 && dt.Rows.Count > 0 && dt.Rows[0]["eInvoiceAckNo"].Tostring() != ""){
                    string sInvNoChr = dt.Rows[0]["InvNoChr"].Tostring();
                    // Button2 makes No the default, so pressing Enter keeps the bill unchanged.
                    DialogResult MsgBoxResult = System.Windows.Forms.MessageBox.Show(this, "Already generated eInvoice for Bill Number : " + sInvNoChr + "\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (MsgBoxResult == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Uses the SaleId of the bound record rather than nSearchId. With no current record
            // this check is skipped and the edit goes ahead.
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(((SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code) == true)
                {
                    // Button1 makes Yes the default here, unlike the e-invoice prompt above.
                    DialogResult MsgBoxResult = System.Windows.Forms.MessageBox.Show(this, "Entry Has Bank/Cash/Sales Return Transction. \nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (MsgBoxResult == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates through CalcCurrAmt once the currency rate box has been left, except during
        /// a save or cancel.
        /// </summary>
        private void txtCurrencyRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            CalcCurrAmt();
        }

        /// <summary>
        /// Checks the party as the user leaves the account combo. Setting e.Cancel keeps focus in
        /// the combo. The checks run in this order: black list, debit limit, age of the oldest
        /// pending bill, then another bill on the same date. The first No or block ends the
        /// handler.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The Focused test limits these prompts to the user leaving the combo. Validation
            // raised while focus is elsewhere does not show them.
            if (cboAccId.Focused)
            {
                // The selected item is a DataRowView, so its party columns such as BlackList,
                // DrLimit and CurBal are read without a query. Each check tests DRV for null
                // first.
                DataRowView DRV = (DataRowView)this.cboAccId.SelectedItem;
                // The BlackList flag is trimmed and upper-cased, so "y" and " Y " both count as
                // black listed.
                if(DRV != null && DRV["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    DialogResult MsgBoxResult = System.Windows.Forms.MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if(MsgBoxResult == DialogResult.No){
                        e.Cancel = true;
                        return;
                    }
                }
                
                // A DrLimit of zero or less means no limit is set. The check fires only when the
                // current balance is strictly above the limit. With DrLimit 50000 it fires for
                // CurBal 62000 but not for CurBal 50000.
                if(DRV != null && DRV["DrLimit"].ToDouble() > 0 && DRV["DrLimit"].ToDouble() < DRV["CurBal"].ToDouble())
                {
                    // A non-admin user only sees a notice and cannot leave the combo with this
                    // party. An admin can go on by answering Yes, which is the default button.
                    if(GlobalVars.IsAdminUser == false){
                        System.Windows.Forms.MessageBox.Show("Transaction Limit for " + DRV["AccName"].Tostring().Trim() + " is " +  DRV["DrLimit"].ToDouble().ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                    else if(GlobalVars.IsAdminUser == true){
                        DialogResult MsgBoxResult = System.Windows.Forms.MessageBox.Show(this, "Transaction Limit for " + DRV["AccName"].Tostring().Trim() + " is " +  DRV["DrLimit"].ToDouble().ToString("0.00") + "\nDo you want to continue ?", "Acme Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if(MsgBoxResult == DialogResult.No){
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // A DrLimitDays value above zero turns on the age check of the party's pending
                // bills.
                if(DRV != null && DRV["DrLimitDays"].ToInt32() > 0)
                {
                    using (DataTable oTbl = new System.Data.DataTable()){
                        // Selects the party's bills with status P and a positive balance, oldest
                        // first, so row 0 holds the oldest unpaid bill.
                        string sSqlStr = " Select DrAcId,Date,Status,BalAmt from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where isnull(AdjBillMst.Status,'') = 'P'  and isnull(AdjBillMst.BalAmt,0) > 0  and DrAcId = " + cboAccId.SelectedValue.ToInt32().ToString() + " order by AdjBillMst.Date Asc";
                        BaseClass.FillTable(oTbl, sSqlStr);
                        if(oTbl.Rows.Count > 0)
                        {
                            DateTime lAdjDate = oTbl.Rows[0]["Date"].ToDateTime();
                            // The age is the whole number of days from the oldest pending bill to
                            // the invoice date typed on screen. If that bill is 30 days older than
                            // the invoice date, oSpan.Days is 30. A limit of 30 then triggers the
                            // check because it uses <=, and a limit of 31 does not.
                            TimeSpan oSpan = txtInvDt.Text.ToDateTime() - lAdjDate;
                            if(DRV["DrLimitDays"].ToInt32() <= oSpan.Days){
                                // Non-admin users are blocked outright, and admins get a Yes/No
                                // prompt, the same as the debit limit rule.
                                if(GlobalVars.IsAdminUser == false){
                                    System.Windows.Forms.MessageBox.Show("Outstanding Invoice is more than " + DRV["DrLimitDays"].ToDouble().ToString() + " Days of " + DRV["AccName"].Tostring().Trim() + "\nPlease Contact your Administrator.", "Alert Message!");
                                    e.Cancel = true;
                                    return;
                                }
                                else if(GlobalVars.IsAdminUser == true){
                                    DialogResult MsgBoxResult = System.Windows.Forms.MessageBox.Show(this, "Outstanding Invoice is more than " + DRV["DrLimitDays"].Tostring().Trim() + " Days of " + DRV["AccName"].ToString().Trim() + "\nDo you want to continue ?", "Acme Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                    if(MsgBoxResult == DialogResult.No){
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                // The duplicate-bill warning runs only when lLastGridData is set and the form is
                // not in View mode. The year test skips it while the date box holds no usable
                // date.
                if (lLastGridData == true && nAddEditMode != (int)AddEditMode.View) {
                    if (txtInvDt.Text.ToDateTime().Year > 2000)
                    {
                        using (DataTable tblPack = new DataTable())
                        {
                            // Finds other bills for the same party on the same invoice date. It
                            // leaves out the current SaleId so that an edited bill does not match
                            // itself. The prompt names only the first match.
                            string sTblname = "Select isnull(SaleMst.Invno,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst  " +
                                                " Where isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() +
                                                " And convert(date,SaleMst.InvDt,106) = " + BaseClass.v2c(txtInvDt.Text.Tostring().Trim(), "D") +
                                                " And isnull(SaleMst.SaleID,0) <> " + ((SaleMst)this.bindingSource.Current).SaleId.ToInt32().ToString();
                            BaseClass.FillTable(tblPack, sTblname);
                            if (tblPack.Rows.Count > 0)
                            {
                                // No is the default button. Choosing it cancels validation and
                                // keeps focus in the combo.
                                if (System.Windows.Forms.MessageBox.Show(this, "Bill Number : " +  tblPack.Rows[0]["InvNo"].Tostring().Trim() + " Found for this Customer.\n Do you want to continue?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before a delete, and setting e.Cancel stops it. The bill is read again from the
        /// database so the e-invoice fields are checked against stored values, not the screen.
        /// </summary>
        private void frmSaleMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable()){
                    // Selects every column, because the e-invoice number, date and IRN are all
                    // read from the row below.
                    string str = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,'') = " + ((SaleMst)this.bindingSource.Current).SaleId.ToInt32().ToString();
                    BaseClass.FillTable(dt, str);
                    if (dt.Rows.Count > 0){
                        int nSaleId = dt.Rows[0]["SaleId"].ToInt32();
                        string sInvChr = dt.Rows[0]["InvChr"].Tostring();
                        int lInvNo = dt.Rows[0]["InvNo"].ToInt32();
                        DateTime lInvDt = dt.Rows[0]["InvDt"].ToDateTime();
                        string eInvoiceAckNo = dt.Rows[0]["eInvoiceAckNo"].Tostring();
                        DateTime eInvoiceAckDt = dt.Rows[0]["eInvoiceAckDt"].ToDateTime();
                        string eInvoiceIrn = dt.Rows[0]["eInvoiceIrn"].Tostring();

                        // The e-invoice warning needs a saved bill with a number or suffix and a
                        // stored invoice date. It also needs all three e-invoice fields set: ack
                        // number, ack date and IRN.
                        if (nSaleId > 0)
                        {
                            if (sInvChr != "" || lInvNo > 0)
                            {
                                // A year of 1911 or earlier is treated as an unset date.
                                if(lInvDt.Year > 1911 && eInvoiceAckNo != "" && eInvoiceAckDt.Year >1911 && eInvoiceIrn != "")
                                {
                                    // No is the default button, so confirming has to be a
                                    // deliberate Yes.
                                    if(System.Windows.Forms.MessageBox.Show(this, "EInvoice already genetared for this Bill ? \n\nBefore Delete this Bill Please Cancel this Bill on your EInvoice Portal.", "Acme Software",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button2) == DialogResult.Yes){
                                        // Confirming writes the bill's e-invoice details to the
                                        // deletion log before the delete goes ahead, unless linked
                                        // entries will block the delete. The invoice
                                        // character, number and date come from the on-screen text
                                        // boxes, while the ack and IRN come from the bound record.
                                        if (BaseClass.FindRelatedData(((SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code) == false)
                                        Liabrary.BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel( SaleId,InvChr,InvNo,InvDt,eInvoiceAckNo,eInvoiceAckDt,eInvoiceIrn)" +
                                                "Values(" + ((SaleMst)this.bindingSource.Current).SaleId.ToInt32().ToString() + "," + BaseClass.v2c(txtInvChr.Text.Tostring(), "C") + "," + txtInvNo.Text.ToInt32().ToString() + "," +
                                                BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + "," + BaseClass.v2c(((SaleMst)this.bindingSource.Current).eInvoiceAckNo.Tostring(), "C") + "," + BaseClass.v2c((((SaleMst)this.bindingSource.Current).eInvoiceAckDt.ToDateTime()).ToString(), "D") + "," + BaseClass.v2c(((SaleMst)this.bindingSource.Current).eInvoiceIrn.Tostring(), "C") + ")");
                                    }
                                    else{
                                        // Answering No cancels the delete while the e-invoice is
                                        // still active.
                                        e.Cancel = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // Linked bank, cash or sales return entries always block the delete, with no
                // prompt. The e-invoice log row above is written only when no such entries
                // exist.
                if (BaseClass.FindRelatedData(((SaleMst)bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code) == true)
                {
                    // Cancelling here stops the delete even after the user confirmed the e-invoice
                    // warning.
                    e.Cancel = true;
                    return;
                }
            }
        }


        /// <summary>
        /// Pressing Enter in the status combo writes the status to the bound record and moves into
        /// the first row of the grdAdLs grid.
        /// </summary>
        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The row count test guards the move to cell [1, 0], which needs at least one row in
            // that grid.
            if (e.KeyCode == Keys.Return && grdAdLs.Rows.Count > 0)
            {
                ((SaleMst)bindingSource.Current).Status = cboStatus.Text.Tostring().Trim();
                grdAdLs.Focus();
                // Lands on column 1 of row 0, not on column 0.
                grdAdLs.CurrentCell = grdAdLs[1, 0];
                return;
            }
        }

        /// <summary>
        /// Pressing Enter in the remarks box saves the trimmed text to the bound record and moves
        /// focus to the navigator's Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (e.KeyCode == Keys.Return)
            {
                ((SaleMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                // Focus goes to the navigator first so that the Save button can then be selected
                // inside it.
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Sets a default status only while adding a bill: CASH gives "C" and CREDIT gives "P", in
        /// any letter case. In Edit mode, or for any other text, the existing status is kept.
        /// </summary>
        private void cboCashCredit_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (this.nAddEditMode == (int)AddEditMode.Add && cboCashCredit.Text.Tostring().Trim().ToUpper() == "CASH")
            {
                // The status is set on the combo and copied from it to the bound record, so both
                // hold the same trimmed value.
                cboStatus.Text = "C";
                ((SaleMst)this.bindingSource.Current).Status = cboStatus.Text.Tostring().Trim();
            }
            else if (this.nAddEditMode == (int)AddEditMode.Add && cboCashCredit.Text.Tostring().Trim().ToUpper() == "CREDIT")
            {
                cboStatus.Text = "P";
                ((SaleMst)this.bindingSource.Current).Status = cboStatus.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// This handler has no Save/Cancel guard. It copies a valid invoice date into the LR date
        /// only when the user leaves the date box and the LR date box is both visible and enabled.
        /// </summary>
        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            if (txtInvDt.Focused)
            {
                // Years of 1911 or earlier count as no date, so a blank or unparsed invoice date
                // leaves the LR date as it is.
                if (txtInvDt.Text.ToDateTime().Year > 1911 && txtLrDt.Visible && txtLrDt.Enabled)
                {
                    txtLrDt.Text = txtInvDt.Text;
                    ((SaleMst)this.bindingSource.Current).LrDt = txtInvDt.Text.ToDateTime();
                }
            }
        }

        /// <summary>
        /// When a sales book is chosen, its BookChr becomes the bill's invoice character suffix.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (cboBookId.Focused)
            {
                // A blank book shows a message and puts focus back in the combo. Because this is
                // Validated, not Validating, nothing is cancelled.
                if (cboBookId.Text.Tostring() == "")
                {
                    System.Windows.Forms.MessageBox.Show(this, "Sales book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                    return;
                }
                DataRowView DRV = (DataRowView)this.cboBookId.SelectedItem;
                if (DRV != null)
                {
                    // BookChr is trimmed and upper-cased, so " ab " becomes "AB". It is written to
                    // both the text box and the bound record.
                    txtInvChr.Text = DRV["BookChr"].Tostring().Trim().ToUpper();
                    ((SaleMst)this.bindingSource.Current).InvChr = DRV["BookChr"].Tostring().Trim().ToUpper();
                }
            }
        }

        /// <summary>
        /// Does nothing except the Save/Cancel guard.
        /// </summary>
        private void txtChallanNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
        }

        /// <summary>
        /// Key handling for the detail grid. Escape returns at once, before any other test.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
                return;
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Pressing Up on the grid's new row, when it is not the first row, deletes the current
            // SaleDet through SalemstService and removes it from bindingSourceDet. Row index 0 is
            // excluded.
            if (e.KeyCode == Keys.Up && ((System.Windows.Forms.DataGridView)grdPurc).CurrentRow != null && ((System.Windows.Forms.DataGridView)grdPurc).CurrentRow.Index > 0 && ((System.Windows.Forms.DataGridView)grdPurc).CurrentRow.IsNewRow)
            {
                SalemstService.DeleteSaleDet(((SaleDet)bindingSourceDet.Current));
                bindingSourceDet.RemoveCurrent();
            }

            // Ctrl+R on a row with an item offers a choice of RateList, MRP or Cancel. The chosen
            // button is read back from the dialog's Tag.
            if (((System.Windows.Forms.DataGridView)grdPurc).CurrentRow != null && e.Control && e.KeyCode == Keys.R && ((System.Windows.Forms.DataGridView)grdPurc).CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
            {
                frmMsgBox oMsg = new frmMsgBox("RateList", "MRP", "Cancel", "");
                oMsg.ShowDialog();
                if (oMsg.Tag.Tostring().Trim() == "RateList")
                {
                    // The list holds the single column name "SaleDet.Pcs". It is passed to
                    // BaseClass.GetLastRateList along with the party, the row's item, the grid,
                    // "SaleMst" and Code.
                    List<string> Ary = new List<string>();
                    Ary.Add("SaleDet.Pcs");
                    BaseClass.GetLastRateList(this.cboAccId.SelectedValue.ToInt32(), grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32(), grdPurc, "SaleMst", Code, Ary);
                }
                else if (oMsg.Tag.Tostring().Trim() == "MRP")
                {
                    // Lists every recorded MRP and rate for this item across all sale details,
                    // sorted by MRP. The first selected row is copied into the MRP and Rate cells.
                    frmSelectionList frm = new frmSelectionList("Select isnull(Mrp,0) Mrp,isnull(Rate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(ItemId,0) = " + grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32().ToString() + " order by isnull(Mrp,0)", this.Name, "Mrp", grdPurc.Name);
                    frm.ShowDialog();
                    // CurrentRow is tested again after the dialog closes, before its cells are
                    // written.
                    if (frm.Result.Count > 0 && ((System.Windows.Forms.DataGridView)grdPurc).CurrentRow != null)
                    {
                        ((System.Windows.Forms.DataGridView)grdPurc).CurrentRow.Cells[ColMrp.Name].Value = frm.Result[0]["Mrp"].ToDouble();
                        ((System.Windows.Forms.DataGridView)grdPurc).CurrentRow.Cells[ColRate.Name].Value = frm.Result[0]["Rate"].ToDouble();
                    }
                    // Each dialog is disposed after use because it was opened with ShowDialog.
                    frm.Dispose();
                }
                oMsg.Dispose();
            }
            if (((System.Windows.Forms.DataGridView)grdPurc).ReadOnly)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.SelectNextControl(this.grdPurc, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Does nothing except the Save/Cancel guard.
        /// </summary>
        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
        }

        /// <summary>
        /// Does nothing except the Save/Cancel guard.
        /// </summary>
        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
        }    

        /// <summary>
        /// Entering the SrNo or ChlStr column of a new detail row pre-fills it from the row above.
        /// This happens in Add or Edit mode, when the current SrNo is 0 and the previous SrNo is
        /// positive.
        /// </summary>
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if(((DataGridView)sender).CurrentRow != null){
                if (((DataGridView)sender).Columns[e.ColumnIndex].Name == this.ColSrNo.Name || ((DataGridView)sender).Columns[e.ColumnIndex].Name == this.ColChlStr.Name)
                {
                    if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                    {
                        // e.RowIndex > 0 makes sure a previous row exists. The SrNo tests limit
                        // the copy to an empty row that follows a filled one.
                        if (e.RowIndex > 0 && ((DataGridView)sender).Rows[e.RowIndex].Cells[ColSrNo.Name].Value.ToInt32() == 0 && ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                        {
                            // Item, party, mill, purchase invoice number and purchase serial are
                            // each copied only when set in the row above, so empty values never
                            // overwrite the new row.
                            if (((DataGridView)sender).Rows[e.RowIndex - 1].Cells[colItemId.Name].Value.ToInt32() > 0)
                            {
                                ((SaleDet)bindingSourceDet.Current).ItemId = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[colItemId.Name].Value.ToInt32();
                                // cboGridItemUpdate(true) is called right after ItemId is set, so
                                // it runs with the copied item.
                                cboGridItemUpdate(true);
                            }
                            if (((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColPurcAccId.Name].Value.ToInt32() > 0)
                            {
                                ((SaleDet)bindingSourceDet.Current).AccId = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColPurcAccId.Name].Value.ToInt32();
                            }
                            if(((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColMillId.Name].Value.ToInt32() > 0){
                                ((SaleDet)bindingSourceDet.Current).MillId = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColMillId.Name].Value.ToInt32();
                            }
                            if (((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColPurInvNo.Name].Value.Tostring().Trim() != "")
                            {
                                ((SaleDet)bindingSourceDet.Current).PurInvNo = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColPurInvNo.Name].Value.Tostring().Trim();
                            }
                            if (((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColPurSerialNo.Name].Value.ToInt32() > 0)
                            {
                                ((SaleDet)bindingSourceDet.Current).PurSerialNo = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColPurSerialNo.Name].Value.ToInt32();
                            }
                            // Addition, discount, rate difference, fold and GST percentages are
                            // copied only when lRepeatGridRowValue is set. They are copied even
                            // when they are zero.
                            if (lRepeatGridRowValue == true){
                                ((SaleDet)bindingSourceDet.Current).AddPer = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColAddPer.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).DiscPer = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColDiscPer.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).Disc1Per = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColDisc1Per.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).Disc2Per = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColDisc2Per.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).RateDiff = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColRateDiff.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).Fold = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColFold.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).SGstPer = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColSGstPer.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).CGstPer = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColCGstPer.Name].Value.ToDouble();
                                ((SaleDet)bindingSourceDet.Current).IGstPer = ((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColIGstPer.Name].Value.ToDouble();
                            }
                            // When the row above had a purchase invoice number, one Tab is queued
                            // for each visible column among ChlStr, PurInvNo, PurcAccId and
                            // MillId. With all four visible, four Tabs move the cursor past the
                            // cells that were just filled.
                            if (((DataGridView)sender).Rows[e.RowIndex - 1].Cells[ColPurInvNo.Name].Value.Tostring().Trim() != "")
                            {
                                if(ColChlStr.Visible == true){
                                    System.Windows.Forms.SendKeys.Send("{Tab}");
                                }
                                if (ColPurInvNo.Visible == true)
                                {
                                    System.Windows.Forms.SendKeys.Send("{Tab}");
                                }
                                if(ColPurcAccId.Visible == true)
                                {
                                    System.Windows.Forms.SendKeys.Send("{Tab}");
                                }
                                if(ColMillId.Visible == true)
                                {
                                    System.Windows.Forms.SendKeys.Send("{Tab}");
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
