/*
 * Event handlers for a sale entry form that guard edit and delete with yes/no prompts, check the
 * chosen party account when the user leaves it, keep the bound SaleMst record
 * (bindingSource.Current) in step with its controls, and prefill detail rows in grdPurc from the
 * row above. The Before handlers and cboAccId_Validating stop the action by setting e.Cancel on
 * the CancelEventArgs. They return on the first No, so later checks are not run. Many handlers
 * first return when the navigator's btnSave or btnCancel button is Checked, so the validation and
 * prefill logic is skipped while a save or cancel is in progress. Detail edits go through
 * bindingSourceDet.Current as a SaleDet and through SalemstService, and nAddEditMode decides which
 * handlers change data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation
    {
        /// <summary>
        /// Runs before an edit starts and asks up to two questions in order: first about an
        /// e-invoice already generated for the saved bill (looked up by nSearchId), then about
        /// related transactions for the current bound record. A No to either sets e.Cancel and
        /// returns, so the second question is not asked after a refusal.
        /// </summary>
        private void frmSaleRetailerOrdMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            using (DataTable dt = new DataTable())
            {
                // Builds the bill number shown in the prompt. InvNo is turned into text, and "-"
                // plus InvChr is added only when the trimmed InvChr is not blank. For example,
                // InvNo 125 with InvChr "A" gives "125-A", and with InvChr null or blank it gives
                // "125". A null eInvoiceAckNo comes back as an empty string, and top 1 limits the
                // result to one row.
                var sQry = "Select top 1  ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end InvNoChr, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,0) = " + nSearchId;
                BaseClass.FillTable(dt, sQry);

                // dt.Rows[0] is read only when nSearchId is positive. The && stops evaluation
                // first, so a new entry never indexes an empty table. A positive id with no
                // matching row is skipped by the row count check.
                if (nSearchId > 0 && dt.Rows.Count > 0 && dt.Rows[0]["eInvoiceAckNo"].Tostring() != "")
                {
                    string sBillNoChr = dt.Rows[0]["InvNoChr"].Tostring();
                    // Button2 is the default, so pressing Enter answers No and cancels the edit.
                    if (MessageBox.Show(this, "Already generated eInvoice for Bill Number : " + sBillNoChr + "\nDo you want to continue ?",
                        "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // This check uses the SaleId of the bound record, not nSearchId, and is skipped when
            // there is no current record. Its default button is Yes, unlike the e-invoice prompt.
            if (this.bindingSource.Current != null && Liabrary.BaseClass.FindRelatedData(((SaleMst)this.bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
            {
                if (MessageBox.Show(this, "Entry Has Bank/Cash/Sales Return Transction. \nContinue AnyWay?",
                    "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

        }
        /// <summary>
        /// Recalculates currency amounts after the rate is changed, but not while Save or Cancel is
        /// checked, so that pressing those buttons does not trigger a recalculation.
        /// </summary>
        private void txtCurrencyRate_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            CalcCurrAmt();
        }
        /// <summary>
        /// Vets the party when the user leaves the account combo. The checks run in order:
        /// blacklist, debit limit, age of the oldest pending bill, then another bill for the same
        /// party on the same date. The Focused test limits them to a user leaving the control.
        /// Setting e.Cancel in a Validating handler keeps the focus on the combo.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (this.cboAccId.Focused)
            {
                // SelectedItem is the DataRowView of the combo's data source, so it must carry the
                // BlackList, DrLimit, CurBal, AccName and DrLimitDays columns. Each check tests dr
                // for null, which covers the case where nothing is selected.
                DataRowView dr = (DataRowView)this.cboAccId.SelectedItem;
                // The flag is trimmed and upper-cased before the test, so "y" or "Y " also count
                // as blacklisted. The prompt defaults to No.
                if (dr != null && dr["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    if (System.Windows.Forms.MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?",
                        "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // A DrLimit of zero or less turns this check off. Otherwise it fires only when the
                // balance is strictly above the limit. For example, with DrLimit 50000, a CurBal
                // of 62000 triggers it, but a CurBal of exactly 50000 does not.
                if (dr != null && dr["DrLimit"].ToDouble() > 0 && dr["DrLimit"].ToDouble() < dr["CurBal"].ToDouble())
                {
                    // A non-admin user is refused outright with e.Cancel. An admin gets a Yes/No
                    // prompt where Yes is the default.
                    if (GlobalVars.IsAdminUser == false)
                    {
                        MessageBox.Show("Transaction Limit for " + dr["AccName"].Tostring().Trim() +
                                        " is " + dr["DrLimit"].ToDouble().ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        if (System.Windows.Forms.MessageBox.Show(this, "Transaction Limit for " + dr["AccName"].Tostring().Trim() +
                                        " is " + dr["DrLimit"].ToDouble().ToString("0.00") + "\nDo you want to continue ?",
                            "Contoso Ltd", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // The age check runs only when DrLimitDays is positive. The query takes this
                // account's pending bills (Status 'P' with BalAmt above zero) sorted by Date
                // ascending, so row 0 is the oldest unpaid bill.
                if (dr != null && dr["DrLimitDays"].ToInt32() > 0)
                {
                    using (DataTable dt = new DataTable())
                    {
                        // The account id comes from the combo's SelectedValue, not from the dr row
                        // used by the other checks.
                        string cQry = @" Select DrAcId,Date,Status,BalAmt from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where isnull(AdjBillMst.Status,'') = 'P' " +
                                        " and isnull(AdjBillMst.BalAmt,0) > 0 " +
                                        " and DrAcId = " + this.cboAccId.SelectedValue.ToInt32() + " order by AdjBillMst.Date Asc";
                        BaseClass.FillTable(dt, cQry);

                        if (dt.Rows.Count > 0)
                        {
                            DateTime dtFindDate = dt.Rows[0]["Date"].ToDateTime();
                            // Counts whole days from the oldest pending bill to the invoice date
                            // typed in txtInvDt. A negative span, where the bill is later than the
                            // invoice, never reaches a positive limit.
                            TimeSpan tp = this.txtInvDt.Text.ToDateTime() - dtFindDate;
                            // The check fires when the age is at or above the limit. For example,
                            // with DrLimitDays 30, a bill 30 days older than the invoice date
                            // triggers it, and one 29 days older does not. Non-admins are refused
                            // and admins are asked, as with the debit limit.
                            if (dr["DrLimitDays"].ToInt32() <= tp.Days)
                            {
                                if (GlobalVars.IsAdminUser == false)
                                {
                                    MessageBox.Show("Outstanding Invoice is more than " + dr["DrLimitDays"].ToDouble().ToString() + " Days of " + dr["AccName"].Tostring().Trim() +
                                                    "\nPlease Contact your Administrator.", "Alert Message!");
                                    e.Cancel = true;
                                    return;
                                }
                                else
                                {

                                    if (System.Windows.Forms.MessageBox.Show(this, "Outstanding Invoice is more than " + dr["DrLimitDays"].Tostring().Trim() + " Days of " + dr["AccName"].ToString().Trim() +
                                                    "\nDo you want to continue ?",
                                        "Contoso Ltd", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }

                                }
                            }
                        }
                    }
                }

                // The duplicate-bill check runs only when lLastGridData is set and the form is not
                // in View mode. The test that the year is after 2000 means only a real invoice
                // date is searched.
                if (lLastGridData && nAddEditMode != (int)AddEditMode.View)
                {
                    if (this.txtInvDt.Text.ToDateTime().Year > 2000)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // Finds another bill for the same account on the same invoice date.
                            // The current SaleId is left out, so a saved bill being edited does
                            // not match itself. Only the first match's number is shown, and the
                            // prompt defaults to No.
                            var sQry = "Select isnull(SaleMst.Invno,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                " Where isnull(SaleMst.AccId,0) = " + this.cboAccId.SelectedValue.ToInt32() + " And convert(date,SaleMst.InvDt,106) = " +
                                this.txtInvDt.Text.Tostring().Trim().v2c("D") + " And isnull(SaleMst.SaleID,0) <> " + ((SaleMst)this.bindingSource.Current).SaleId.ToInt32();
                            BaseClass.FillTable(dt, sQry);

                            if (dt.Rows.Count > 0)
                            {
                                if (System.Windows.Forms.MessageBox.Show(this, "Bill Number : " + dt.Rows[0]["InvNo"].Tostring().Trim() + " Found for this Customer.\n Do you want to continue?",
                                    "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Runs before a delete. It reloads the saved row for the current SaleId, because the
        /// warning depends on the e-invoice fields stored in the database. The warning applies only
        /// to a numbered bill (InvChr not blank or InvNo above zero) with an ack number, an IRN,
        /// and both the invoice date and the ack date later than 1911. A date in 1911 or earlier
        /// counts as unset.
        /// </summary>
        private void frmSaleRetailerOrdMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    var sQry = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.SaleId,'') = " + ((SaleMst)this.bindingSource.Current).SaleId.ToInt32();
                    BaseClass.FillTable(dt, sQry);

                    if (dt.Rows.Count > 0)
                    {
                        int nSaleId = dt.Rows[0]["SaleId"].ToInt32();
                        string cInvchr = dt.Rows[0]["InvChr"].Tostring();
                        int nInvNo = dt.Rows[0]["InvNo"].ToInt32();
                        DateTime dInvDt = dt.Rows[0]["InvDt"].ToDateTime();

                        string ceInvoiceAckNo = dt.Rows[0]["eInvoiceAckNo"].Tostring();
                        DateTime dteInvoiceAckDt = dt.Rows[0]["eInvoiceAckDt"].ToDateTime();
                        string ceInvoiceIrn = dt.Rows[0]["eInvoiceIrn"].Tostring();

                        if (nSaleId > 0 && (cInvchr != "" || nInvNo > 0))
                        {
                            if (dInvDt.Year > 1911 && ceInvoiceAckNo != "" && dteInvoiceAckDt.Year > 1911 && ceInvoiceIrn != "")
                            {
                                // Button2 is the default, so pressing Enter refuses the delete.
                                if (System.Windows.Forms.MessageBox.Show(this, "EInvoice already genetared for this Bill ? \n\nBefore Delete this Bill Please Cancel this Bill on your EInvoice Portal.",
                                    "Contoso Ltd", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // The log row takes the bill number, series and date from the
                                    // txtInvChr, txtInvNo and txtInvDt controls, and the e-invoice
                                    // fields from the bound SaleMst, not from the row just read.
                                    // Any unsaved edits in those controls are therefore what gets
                                    // logged.
                                    if (!Liabrary.BaseClass.FindRelatedData(((SaleMst)this.bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
                                    Liabrary.BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel( SaleId,InvChr,InvNo,InvDt,eInvoiceAckNo,eInvoiceAckDt,eInvoiceIrn)" +
                                        "Values(" + ((SaleMst)this.bindingSource.Current).SaleId.ToInt32() + "," +
                                        this.txtInvChr.Text.Tostring().v2c("C") + "," + this.txtInvNo.Text.ToInt32() + "," +
                                        this.txtInvDt.Text.Tostring().v2c("D") + "," + ((SaleMst)this.bindingSource.Current).eInvoiceAckNo.Tostring().v2c("C") + "," +
                                        Convert.ToString(((SaleMst)this.bindingSource.Current).eInvoiceAckDt.ToDateTime()).Tostring().v2c("D") + "," + ((SaleMst)this.bindingSource.Current).eInvoiceIrn.Tostring().v2c("C") + ")");
                                }
                                else
                                {
                                    // Answering No cancels the delete. Answering Yes writes the
                                    // log row only when the later related-data check will not
                                    // cancel the delete.
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }
                // If related bank, cash or sales-return entries exist, the delete is cancelled
                // with no prompt, and the e-invoice log row above is not written.
                if (Liabrary.BaseClass.FindRelatedData(((SaleMst)this.bindingSource.Current).SaleId.ToInt32(), "SALEMST", Entry, Code))
                {
                    // This runs whether or not the e-invoice branch above ran. A bill with related
                    // entries therefore cannot be deleted even after Yes was answered to the
                    // e-invoice warning.
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Pressing Enter stores the trimmed status text in the bound record and moves the focus
        /// into grdAdLs at column 1 of row 0. The row-count test is needed because that cell only
        /// exists when the grid has at least one row.
        /// </summary>
        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (grdAdLs.Rows.Count > 0)
                {
                    ((SaleMst)bindingSource.Current).Status = this.cboStatus.Text.Tostring().Trim();
                    this.grdAdLs.Focus();
                    this.grdAdLs.CurrentCell = this.grdAdLs[1, 0];
                }
            }
        }
        /// <summary>
        /// Pressing Enter stores the trimmed remarks in the bound record. It then moves the focus
        /// to the navigator with Save selected, so Remarks acts as the last field before saving.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                ((SaleMst)bindingSource.Current).Remarks = this.txtRemarks.Text.Tostring().Trim();
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// Sets the default status from the payment type, only in Add mode: "CASH" gives "C" and
        /// "CREDIT" gives "P". The match ignores case and surrounding spaces. Any other text, and
        /// every edit of an existing bill, leaves the status unchanged. The value is written both
        /// to the combo and to the bound record.
        /// </summary>
        private void cboCashCredit_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (nAddEditMode == (int)AddEditMode.Add && this.cboCashCredit.Text.Tostring().Trim().ToUpper() == "CASH")
            {
                this.cboStatus.Text = "C";
                ((SaleMst)bindingSource.Current).Status = this.cboStatus.Text.Tostring().Trim();
                return;
            }
            else if (nAddEditMode == (int)AddEditMode.Add && this.cboCashCredit.Text.Tostring().Trim().ToUpper() == "CREDIT")
            {
                this.cboStatus.Text = "P";
                ((SaleMst)bindingSource.Current).Status = this.cboStatus.Text.Tostring().Trim();
            }

        }
        /// <summary>
        /// When the user leaves the invoice date with a year later than 1911, the same date is
        /// copied into the LR date box and the bound LrDt. This happens only when that box is
        /// visible and enabled, so a hidden or locked LR date is left unchanged.
        /// </summary>
        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            if (this.txtInvDt.Focused)
            {
                if (this.txtInvDt.Text.ToDateTime().Year > 1911)
                {
                    if (this.txtLrDt.Visible == true && this.txtLrDt.Enabled)
                    {
                        this.txtLrDt.Text = this.txtInvDt.Text;
                        ((SaleMst)bindingSource.Current).LrDt = this.txtInvDt.Text.ToDateTime();
                    }
                }
            }
        }
        /// <summary>
        /// A blank sales book shows a message and pulls the focus back. Because this is a Validated
        /// handler, the move away cannot be cancelled, and the Focus call is what returns the user
        /// to the combo.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (this.cboBookId.Focused)
            {
                if (this.cboBookId.Text.Tostring() == "")
                {
                    System.Windows.Forms.MessageBox.Show(this, "Sales book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.cboBookId.Focus();
                    return;
                }

                // The chosen book's BookChr is trimmed, upper-cased and copied into both txtInvChr
                // and the bound InvChr, so the series character always follows the selected book.
                var dr = (DataRowView)this.cboBookId.SelectedItem;
                if (dr != null)
                {
                    txtInvChr.Text = dr["BookChr"].Tostring().Trim().ToUpper();
                    ((SaleMst)bindingSource.Current).InvChr = dr["BookChr"].Tostring().Trim().ToUpper();
                }
            }

        }
        /// <summary>
        /// Escape returns at once. The Save or Cancel guard then blocks every other key while
        /// either button is checked.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                return;

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Pressing Up on the blank new row, when it is not the first row, drops the current
            // detail. DeleteSaleDet runs before RemoveCurrent because both use
            // bindingSourceDet.Current. Removing the row first would pass a different record to
            // the service.
            if (e.KeyCode == System.Windows.Forms.Keys.Up && this.grdPurc.CurrentRow != null && this.grdPurc.CurrentRow.Index > 0 && this.grdPurc.CurrentRow.IsNewRow == true)
            {
                this.SalemstService.DeleteSaleDet((SaleDet)this.bindingSourceDet.Current);
                this.bindingSourceDet.RemoveCurrent();
            }

            if (this.grdPurc.CurrentRow != null)
            {
                // Ctrl+R on a row that has an item opens a three-button dialog. The button the
                // user chose is read back from dlg.Tag. Cancel, or any other value, does nothing.
                if (e.Control && e.KeyCode == Keys.R)
                {
                    if (this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32() > 0)
                    {
                        frmMsgBox dlg = new frmMsgBox("RateList", "MRP", "Cancel", "");
                        dlg.ShowDialog();
                        if (dlg.Tag.Tostring().Trim() == "RateList")
                        {
                            List<string> list = new List<string>();
                            // "RateList" calls GetLastRateList with the party, the item, the grid,
                            // "SaleMst", Code and a list holding "SaleDet.Pcs".
                            list.Add("SaleDet.Pcs");

                            BaseClass.GetLastRateList(this.cboAccId.SelectedValue.ToInt32(), this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32(), this.grdPurc, "SaleMst", Code, list);
                        }
                        else if (dlg.Tag.Tostring().Trim() == "MRP")
                        {
                            // "MRP" lists the Mrp and Rate pairs from this item's earlier SaleDet
                            // rows, sorted by Mrp. Nulls are read as 0.
                            frmSelectionList frmDia = new frmSelectionList("Select isnull(Mrp,0) Mrp,isnull(Rate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(ItemId,0) = "
                                + this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32() + " order by isnull(Mrp,0)", this.Name, "Mrp", this.grdPurc.Name);
                            frmDia.ShowDialog();

                            // Only the first row the user picked is used, and it fills both the
                            // MRP and Rate cells. CurrentRow is checked again after the modal
                            // dialog closes, before anything is written.
                            if (frmDia.Result.Count > 0 && this.grdPurc.CurrentRow != null)
                            {
                                this.grdPurc.CurrentRow.Cells[this.ColMrp.Name].Value = frmDia.Result[0]["Mrp"].ToDouble();
                                this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value = frmDia.Result[0]["Rate"].ToDouble();
                            }
                        }
                    }
                }
            }


            if (this.grdPurc.ReadOnly == true)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    SelectNextControl(this.grdPurc, true, true, true, true);
                }
            }
        }
        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
        }
        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
        }
        /// <summary>
        /// Prefills a fresh detail row from the row above when the user enters the SrNo or ChlStr
        /// column in Add or Edit mode. A row is fresh when its SrNo is 0, the previous row's SrNo
        /// is above 0, and it is not the first row. The values are written to
        /// bindingSourceDet.Current, the record behind the row being entered.
        /// </summary>
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (this.grdPurc.CurrentRow != null)
            {
                if (this.grdPurc.Columns[e.ColumnIndex].Name == this.ColSrNo.Name ||
                     this.grdPurc.Columns[e.ColumnIndex].Name == this.ColChlStr.Name)
                {
                    if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                    {
                        if (e.RowIndex > 0 && this.grdPurc.Rows[e.RowIndex].Cells[this.ColSrNo.Name].Value.ToInt32() == 0 &&
                            this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColSrNo.Name].Value.ToInt32() > 0)
                        {
                            // Item, purchase account, mill, purchase invoice number and serial
                            // number are each copied only when the previous row has a value: above
                            // 0 for ids, not blank for text. For example, if the row above has
                            // ItemId 15 and MillId 0, only the item is copied.
                            // cboGridItemUpdate(true) runs right after the item id is set.
                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.colItemId.Name].Value.ToInt32() > 0)
                            {
                                ((SaleDet)this.bindingSourceDet.Current).ItemId = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.colItemId.Name].Value.ToInt32();
                                cboGridItemUpdate(true);
                            }

                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurcAccId.Name].Value.ToInt32() > 0)
                            {
                                ((SaleDet)this.bindingSourceDet.Current).AccId = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurcAccId.Name].Value.ToInt32();
                            }

                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColMillId.Name].Value.ToInt32() > 0)
                            {
                                ((SaleDet)this.bindingSourceDet.Current).MillId = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColMillId.Name].Value.ToInt32();
                            }

                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurInvNo.Name].Value.Tostring().Trim() != "")
                            {
                                ((SaleDet)this.bindingSourceDet.Current).PurInvNo = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurInvNo.Name].Value.Tostring().Trim();
                            }

                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurSerialNo.Name].Value.ToInt32() > 0)
                            {
                                ((SaleDet)this.bindingSourceDet.Current).PurSerialNo = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurSerialNo.Name].Value.ToInt32();
                            }

                            // With lRepeatGridRowValue on, the add, discount, rate-difference,
                            // fold and GST percentages are copied without checks, so zeros from
                            // the row above overwrite the current values too.
                            if (this.lRepeatGridRowValue)
                            {
                                ((SaleDet)this.bindingSourceDet.Current).AddPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColAddPer.Name].Value.ToDouble();
                                ((SaleDet)this.bindingSourceDet.Current).DiscPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColDiscPer.Name].Value.ToDouble();
                                ((SaleDet)this.bindingSourceDet.Current).Disc1Per = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColDisc1Per.Name].Value.ToDouble();
                                ((SaleDet)this.bindingSourceDet.Current).Disc2Per = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColDisc2Per.Name].Value.ToDouble();
                                ((SaleDet)this.bindingSourceDet.Current).RateDiff = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColRateDiff.Name].Value.ToDouble();
                                ((SaleDet)this.bindingSourceDet.Current).Fold = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColFold.Name].Value.ToDouble();
                                ((SaleDet)this.bindingSourceDet.Current).SGstPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColSGstPer.Name].Value.ToDouble();
                                ((SaleDet)this.bindingSourceDet.Current).CGstPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColCGstPer.Name].Value.ToDouble();
                                ((SaleDet)this.bindingSourceDet.Current).IGstPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColIGstPer.Name].Value.ToDouble();
                            }

                            // When the row above has a purchase invoice number, one Tab is queued
                            // for each visible column among ChlStr, PurInvNo, PurcAccId and
                            // MillId, so the caret moves past the prefilled columns. For example,
                            // with all four visible, four Tabs are sent. SendKeys.Send queues the
                            // keys to the active window, and they are processed after this handler
                            // returns.
                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurInvNo.Name].Value.Tostring().Trim() != "")
                            {
                                if (this.ColChlStr.Visible == true)
                                {
                                    SendKeys.Send("{Tab}");
                                }
                                if (this.ColPurInvNo.Visible == true)
                                {
                                    SendKeys.Send("{Tab}");
                                }
                                if (this.ColPurcAccId.Visible == true)
                                {
                                    SendKeys.Send("{Tab}");
                                }
                                if (this.ColMillId.Visible == true)
                                {
                                    SendKeys.Send("{Tab}");
                                }
                            }
                        }
                    }

                }
            }
        }
    }
}
