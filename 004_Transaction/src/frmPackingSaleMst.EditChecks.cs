/*
 * Validation and confirmation handlers for the packing sale form. They run before a sale is edited
 * or deleted, while the party, book, dates and status are entered, and while rows of the item grid
 * are filled. Most checks read SaleMst, AdjBillMst or SaleDet in the current database through
 * BaseClass.FillTable, then either cancel the event or ask the user. Picked values are written
 * both to the controls and to the current SaleMst or SaleDet object held by the binding sources,
 * so the bound models stay in step with the screen. Most handlers first return when the Save or
 * Cancel toolbar button is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using GlobalVars = Liabrary.GlobalVars;
using BaseClass = Liabrary.BaseClass;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// Runs before edit mode starts and sets e.Cancel to stop it. There are two checks in
        /// order: a bill that already has an e-invoice acknowledgement number, then linked bank,
        /// cash or sales-return entries. Each one asks the user, and the first No cancels the edit.
        /// </summary>
        private void frmPackingSaleMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            using (DataTable dt = new DataTable())
            {
                // Builds the bill number as shown to the user. InvNo 15 with InvChr "A" gives
                // "15-A". A blank or null InvChr gives just "15".
                string SqlStr = "Select top 1  ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end InvNoChr, " +
                    " isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo  " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                    " where isnull(SaleMst.SaleId,0) = " + this.nSearchId.ToString();
                BaseClass.FillTable(dt, SqlStr);
                // The warning is raised only for a saved sale (nSearchId above zero) whose row was
                // found and has a non-empty acknowledgement number. A new or unknown sale skips
                // straight to the related-data check.
                if (nSearchId  >  0 && dt.Rows.Count > 0 && dt.Rows[0]["eInvoiceAckNo"].Tostring() != "")
                {
                    string str = dt.Rows[0]["InvNoChr"].Tostring();
                    // The default button is No, so pressing Enter cancels the edit.
                    if (System.Windows.Forms.MessageBox.Show(this, "Already generated eInvoice for Bill Number : " + str + "\nDo you want to continue ?", "Alert Message!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true; return;
                    }
                }
            }

            // FindRelatedData is asked about the current SaleMst's SaleId together with this
            // form's Entry and Code. A true result means linked transactions exist.
            if (this.bindingSource.Current != null && BaseClass.FindRelatedData((this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).SaleId.ToInt32(), "SALEMST", this.Entry, this.Code))
            {
                // Unlike the e-invoice prompt, the default here is Yes, so pressing Enter
                // continues the edit.
                if (MessageBox.Show(this, "Entry Has Bank/Cash/Sales Return Transction. \nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Recalculates the currency amounts through CalcCurrAmt once the rate field has been
        /// validated. This is skipped while Save or Cancel is checked.
        /// </summary>
        private void txtCurrencyRate_Validated(object sender, EventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            this.CalcCurrAmt();
        }

        /// <summary>
        /// Party checks run when focus leaves the account combo, and only if the combo itself had
        /// focus. The order is black list, then debit limit, then overdue bills, then a same-day
        /// bill. Any refusal sets e.Cancel, which keeps focus in the combo.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            if (this.cboAccId.Focused)
            {
                // The selected item is a row of the combo's data source. It must carry BlackList,
                // DrLimit, CurBal, AccName and DrLimitDays columns.
                DataRowView selectedItem = (DataRowView)this.cboAccId.SelectedItem;
                // BlackList is compared after trimming and upper-casing, so "y" and " Y " both
                // count. The prompt defaults to No.
                if (selectedItem != null && selectedItem["BlackList"].Tostring().Trim().ToUpper() == "Y" && System.Windows.Forms.MessageBox.Show((IWin32Window)this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true; return;
                }
                // A DrLimit of zero or less switches this check off. With DrLimit 5000 and CurBal
                // 6200 the balance is over the limit and the check fires. With CurBal 4800 it does
                // not.
                if (selectedItem != null && selectedItem["DrLimit"].ToDouble() > 0.0 && (selectedItem["DrLimit"].ToDouble() < selectedItem["CurBal"].ToDouble()))
                {
                    // Non-admin users are blocked outright, with no option to continue.
                    if (!Liabrary.GlobalVars.IsAdminUser)
                    {
                        System.Windows.Forms.MessageBox.Show("Transaction Limit for " +
                            selectedItem["AccName"].Tostring().Trim() + " is " + selectedItem["DrLimit"].ToDouble().ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                        e.Cancel = true; return;
                    }
                    // Admin users are asked instead, with Yes as the default.
                    if (System.Windows.Forms.MessageBox.Show(this, "Transaction Limit for " +
                           selectedItem["AccName"].Tostring().Trim() + " is " + selectedItem["DrLimit"].ToDouble().ToString("0.00") + "\nDo you want to continue ?", "Demo Software", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true; return;
                    }
                }
                // The overdue check applies only when the party has a positive DrLimitDays.
                if (selectedItem != null && selectedItem["DrLimitDays"].ToInt32() > 0)
                {
                    using (DataTable dataTable = new DataTable())
                    {
                        // Finds the party's pending bills (Status 'P' with a positive balance),
                        // oldest first. Only the first row is used, so the oldest unpaid bill
                        // decides the outcome.
                        string SqlStr = "" +
                            " Select DrAcId,Date,Status,BalAmt  from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst " +
                            " where isnull(AdjBillMst.Status,'') = 'P'  and isnull(AdjBillMst.BalAmt,0) > 0 " +
                            " and DrAcId = " + (this.cboAccId.SelectedValue.ToInt32().ToString() + " order by AdjBillMst.Date Asc");
                        BaseClass.FillTable(dataTable, SqlStr);
                        if (dataTable.Rows.Count > 0)
                        {
                            DateTime dateTime = dataTable.Rows[0]["Date"].ToDateTime();
                            // Counts the whole days from the oldest pending bill to the invoice
                            // date on the form. A bill dated 1 January against an invoice dated 5
                            // February gives 35.
                            TimeSpan timeSpan = this.txtInvDt.Text.ToDateTime() - dateTime;
                            // The check fires when the limit is reached, not only when it is
                            // passed. With DrLimitDays 30, any age of 30 days or more triggers it.
                            if (selectedItem["DrLimitDays"].ToInt32() <= timeSpan.Days)
                            {
                                if (!Liabrary.GlobalVars.IsAdminUser)
                                {
                                    System.Windows.Forms.MessageBox.Show("Outstanding Invoice is more than " +
                                        selectedItem["DrLimitDays"].ToDouble().ToString() + " Days of " + selectedItem["AccName"].Tostring().Trim() + "\nPlease Contact your Administrator.", "Alert Message!");
                                    e.Cancel = true; return;
                                }
                                if (System.Windows.Forms.MessageBox.Show(this, "Outstanding Invoice is more than " +
                                         selectedItem["DrLimitDays"].Tostring().Trim() + " Days of " + selectedItem["AccName"].ToString().Trim() + "\nDo you want to continue ?", "Demo Software", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    e.Cancel = true; return;
                                }
                            }
                        }
                    }
                }

                // The same-day bill check runs only when lLastGridData is set and the form is not
                // in View mode.
                if (this.lLastGridData && this.nAddEditMode != (int)AddEditMode.View)
                {
                    // A year of 2000 or earlier, which includes a blank or unparsed date, skips
                    // the lookup.
                    if (this.txtInvDt.Text.ToDateTime().Year > 2000)
                    {
                        using (DataTable dataTable = new DataTable())
                        {
                            // Looks for any other sale to the same party on the same invoice date,
                            // leaving out the current SaleId. This way a sale being edited does
                            // not match itself.
                            string SqlStr = "Select isnull(SaleMst.Invno,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                " Where isnull(SaleMst.AccId,0) = " + this.cboAccId.SelectedValue.ToInt32().ToString() +
                                " And convert(date,SaleMst.InvDt,106) = " + BaseClass.v2c(this.txtInvDt.Text.Tostring().Trim(), "D") +
                                " And isnull(SaleMst.SaleID,0) <> " + (this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).SaleId.ToInt32().ToString();
                            BaseClass.FillTable(dataTable, SqlStr);
                            if (dataTable.Rows.Count > 0)
                            {
                                // Only the first match is named in the prompt, and the default is
                                // No. Because this is the last check, e.Cancel is set without
                                // returning.
                                if (System.Windows.Forms.MessageBox.Show(this, "Bill Number : " + dataTable.Rows[0]["InvNo"].Tostring().Trim() + " Found for this Customer.\n Do you want to continue?", "Alert Message!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    e.Cancel = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before a delete. It re-reads the stored SaleMst row for the current SaleId so the
        /// e-invoice fields come from the database rather than the form. It then cancels whenever
        /// linked transactions exist.
        /// </summary>
        private void frmPackingSaleMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                using (DataTable SaveSale = new DataTable())
                {
                    string SqlStr = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                        " where isnull(SaleMst.SaleId,'') = " + (this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).SaleId.ToInt32().ToString();
                    BaseClass.FillTable(SaveSale, SqlStr);
                    // Without a stored row, as for a sale never saved, only the final related-data
                    // check applies.
                    if (SaveSale.Rows.Count > 0)
                    {
                        int SaleID = SaveSale.Rows[0]["SaleId"].ToInt32();
                        // String fields are read through Tostring, and the dates through
                        // ToDateTime.
                        string InvChr = SaveSale.Rows[0]["InvChr"].Tostring();
                        int InvNo = SaveSale.Rows[0]["InvNo"].ToInt32();
                        DateTime InvDt = SaveSale.Rows[0]["InvDt"].ToDateTime();
                        string eInvoiceAckNo = SaveSale.Rows[0]["eInvoiceAckNo"].Tostring();
                        DateTime eInvoiceAckDt = SaveSale.Rows[0]["eInvoiceAckDt"].ToDateTime();
                        string eInvoiceIrn = SaveSale.Rows[0]["eInvoiceIrn"].Tostring();
                        if (SaleID > 0)
                        {
                            // The e-invoice prompt needs an actual bill number: either a non-empty
                            // InvChr or a positive InvNo.
                            if (InvChr != "" || InvNo > 0)
                            {
                                // Every e-invoice field must be present, and both dates must fall
                                // after 1911. A missing or default date has a year below that and
                                // skips the prompt.
                                if (InvDt.Year > 1911 && eInvoiceAckNo != "" && eInvoiceAckDt.Year > 1911 && eInvoiceIrn != "")
                                {
                                    // The default is No, which cancels the delete. Yes records the
                                    // e-invoice data and the delete continues. With linked entries
                                    // nothing is recorded, as the related-data check below cancels
                                    // the delete.
                                    if (MessageBox.Show(this, "EInvoice already genetared for this Bill ? \n\nBefore Delete this Bill Please Cancel this Bill on your EInvoice Portal.", "Demo Software", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        // The SaleMst_EInvDel row takes its bill character, number
                                        // and date from the text boxes. It takes the
                                        // acknowledgement fields from the current model, not from
                                        // the row just read.
                                        Transaction.Models.SaleMst.SaleMst current = this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst;
                                        if (!Liabrary.BaseClass.FindRelatedData(current.SaleId.ToInt32(), "SALEMST", this.Entry, this.Code))
                                        Liabrary.BaseClass.ExecuteSQL(@"Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel( " +
                                            " SaleId,InvChr,InvNo,InvDt,eInvoiceAckNo,eInvoiceAckDt,eInvoiceIrn)" +
                                            " Values(" + current.SaleId.ToInt32().ToString() +
                                            "," + BaseClass.v2c(this.txtInvChr.Text.Tostring(), "C") + "," + this.txtInvNo.Text.ToInt32().ToString() +
                                            "," + BaseClass.v2c(this.txtInvDt.Text.Tostring(), "D") + "," + BaseClass.v2c(current.eInvoiceAckNo.Tostring(), "C") +
                                            "," + BaseClass.v2c(Convert.ToString(current.eInvoiceAckDt.ToDateTime()).Tostring(), "D") +
                                            "," + BaseClass.v2c(current.eInvoiceIrn.Tostring(), "C") + ")");
                                    }
                                    else
                                        e.Cancel = true;
                                }
                            }
                        }
                    }
                }

                // This runs whether or not the e-invoice prompt was shown. Any sale with linked
                // entries is therefore never deleted.
                if (Liabrary.BaseClass.FindRelatedData((this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).SaleId.ToInt32(), "SALEMST", this.Entry, this.Code))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Enter in the status combo copies its trimmed text into the model's Status. It then moves
        /// focus to the first row, second column of grdAdLs, but only when that grid has rows.
        /// </summary>
        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            if (e.KeyCode == Keys.Return && this.grdAdLs.Rows.Count > 0)
            {
                (this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).Status = this.cboStatus.Text.Tostring().Trim();
                this.grdAdLs.Focus();
                this.grdAdLs.CurrentCell = this.grdAdLs[1, 0];
            }
        }

        /// <summary>
        /// Enter in the remarks box stores the trimmed text in the model's Remarks. It then selects
        /// the Save button, so the next Enter can save.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            if (e.KeyCode == Keys.Return)
            {
                (this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).Remarks = this.txtRemarks.Text.Tostring().Trim();
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// In Add mode only, the Cash/Credit choice sets a default status: CASH gives "C" and
        /// CREDIT gives "P", case-insensitively. Any other text, and Edit mode, leave the status as
        /// it is.
        /// </summary>
        private void cboCashCredit_Validated(object sender, EventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            if (this.nAddEditMode == (int)AddEditMode.Add && this.cboCashCredit.Text.Tostring().Trim().ToUpper() == "CASH")
            {
                this.cboStatus.Text = "C";
                (this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).Status = this.cboStatus.Text.Tostring().Trim();
            }
            else if (this.nAddEditMode == (int)AddEditMode.Add && this.cboCashCredit.Text.Tostring().Trim().ToUpper() == "CREDIT")
            {
                this.cboStatus.Text = "P";
                (this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).Status = this.cboStatus.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// This handler has no Save/Cancel guard. When focus leaves a valid invoice date, it copies
        /// the date into the LR date, overwriting any value already there, but only if the LR date
        /// box is visible and enabled.
        /// </summary>
        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            if (this.txtInvDt.Focused)
            {
                if (this.txtInvDt.Text.ToDateTime().Year > 1911 && this.txtLrDt.Visible && this.txtLrDt.Enabled)
                {
                    this.txtLrDt.Text = this.txtInvDt.Text;
                    (this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).LrDt = this.txtInvDt.Text.ToDateTime();
                }
            }
        }

        /// <summary>
        /// A blank sales book shows a message and puts focus back on the combo. This is a Validated
        /// handler, so it cannot cancel the focus change.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            if (this.cboBookId.Focused)
            {
                if (this.cboBookId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Sales book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.cboBookId.Focus();
                    return;
                }
                DataRowView selectedItem = (DataRowView)this.cboBookId.SelectedItem;
                if (selectedItem != null)
                {
                    // The invoice character is taken from the book's BookChr, trimmed and
                    // upper-cased. It is set on both the text box and the model, so a book with
                    // BookChr "a " gives InvChr "A".
                    this.txtInvChr.Text = selectedItem["BookChr"].Tostring().Trim().ToUpper();
                    (this.bindingSource.Current as Transaction.Models.SaleMst.SaleMst).InvChr = selectedItem["BookChr"].Tostring().Trim().ToUpper();
                }
            }
        }

        private void txtChallanNo_Validated(object sender, EventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            if (this.txtChallanNo.Focused) return;
        }

        /// <summary>
        /// Keyboard shortcuts for the item grid. Up arrow on the blank new row removes it. Ctrl+R
        /// on a row with an item offers a rate lookup.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) return;

            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            // Handles only the new row, and never the first row. The detail object is deleted
            // through SalemstService before it is removed from the binding source, so both are
            // cleared.
            if (e.KeyCode == Keys.Up && this.grdPurc.CurrentRow != null && this.grdPurc.CurrentRow.Index > 0 && this.grdPurc.CurrentRow.IsNewRow)
            {
                SalemstService.DeleteSaleDet(bindingSourceDet.Current as Transaction.Models.SaleMst.SaleDet);
                bindingSourceDet.RemoveCurrent();
            }

            // Ctrl+R needs a row whose ItemId cell holds a positive value.
            if (this.grdPurc.CurrentRow != null && e.Control && e.KeyCode == Keys.R && this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32() > 0)
            {
                // The choice made in frmMsgBox comes back in its Tag, as "RateList", "MRP" or
                // neither (Cancel).
                frmMsgBox oDialog = new frmMsgBox("RateList", "MRP", "Cancel", "");
                oDialog.ShowDialog();
                if (oDialog.Tag.Tostring().Trim() == "RateList")
                {
                    var lstCols = new List<string>();
                    lstCols.Add("SaleDet.Pcs");
                    // Passes the party, the item, the grid and an extra column list holding
                    // SaleDet.Pcs to GetLastRateList.
                    BaseClass.GetLastRateList(this.cboAccId.SelectedValue.ToInt32(), this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32(), this.grdPurc, "SaleMst", this.Code, lstCols);
                }
                else if (oDialog.Tag.Tostring().Trim() == "MRP")
                {
                    // Lists every Mrp and Rate pair recorded in SaleDet for this item, across all
                    // sales, ordered by Mrp.
                    frmSelectionList oSelectionList = new frmSelectionList("Select isnull(Mrp,0) Mrp,isnull(Rate,0) Rate from " +
                        GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(ItemId,0) = " +
                        this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32().ToString() + " order by isnull(Mrp,0)",
                        this.Name, "Mrp", this.grdPurc.Name, null, '\0', default(Point), null, null, null, "", null, true);
                    oSelectionList.ShowDialog();

                    // Only the first returned row is used. CurrentRow is checked again because it
                    // may have changed while the dialog was open.
                    if (oSelectionList.Result.Count > 0 && this.grdPurc.CurrentRow != null)
                    {
                        this.grdPurc.CurrentRow.Cells[this.ColMrp.Name].Value = oSelectionList.Result[0]["Mrp"].ToDouble();
                        this.grdPurc.CurrentRow.Cells[this.ColRate.Name].Value = oSelectionList.Result[0]["Rate"].ToDouble();
                    }
                    // Both dialogs are disposed explicitly after ShowDialog, because a modal form
                    // is not disposed when it closes.
                    oSelectionList.Dispose();
                }
                oDialog.Dispose();
            }

            if (this.grdPurc.ReadOnly && e.KeyCode == Keys.Escape)
            {
                SelectNextControl(this.grdPurc, true, true, true, true);
            }

        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;
        }

        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;
        }

        /// <summary>
        /// When a new line is started in Add or Edit mode, values from the line above are carried
        /// down. The new line is one entered at its SrNo or ChlStr column, with SrNo 0, and the row
        /// above has a positive SrNo.
        /// </summary>
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((this.bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (this.bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;

            if (this.grdPurc.CurrentRow != null)
            {
                if (this.grdPurc.Columns[e.ColumnIndex].Name == this.ColSrNo.Name || this.grdPurc.Columns[e.ColumnIndex].Name == this.ColChlStr.Name)
                {
                    if (this.nAddEditMode == (int)AddEditMode.Add || this.nAddEditMode == (int)AddEditMode.Edit)
                    {
                        // For example, entering row 2 with SrNo 0 after row 1 with SrNo 1 copies
                        // row 1's values into the current detail object. The first row never
                        // qualifies.
                        if (e.RowIndex > 0 && this.grdPurc.Rows[e.RowIndex].Cells[this.ColSrNo.Name].Value.ToInt32() == 0 && this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColSrNo.Name].Value.ToInt32() > 0)
                        {
                            // Item, purchase account, mill, purchase invoice number and serial are
                            // copied only when the line above has a positive or non-blank value. A
                            // zero or blank above leaves the new line unchanged.
                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.colItemId.Name].Value.ToInt32() > 0)
                            {
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.colItemId.Name].Value.ToInt32();
                                // cboGridItemUpdate(true) runs only after an ItemId has been
                                // copied, so item-dependent cells follow the carried item.
                                this.cboGridItemUpdate(true);
                            }
                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurcAccId.Name].Value.ToInt32() > 0)
                            {
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AccId = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurcAccId.Name].Value.ToInt32();
                            }
                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColMillId.Name].Value.ToInt32() > 0)
                            {
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).MillId = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColMillId.Name].Value.ToInt32();
                            }
                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurInvNo.Name].Value.Tostring().Trim() != "")
                            {
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurInvNo = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurInvNo.Name].Value.Tostring().Trim();
                            }
                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurSerialNo.Name].Value.ToInt32() > 0)
                            {
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurSerialNo = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurSerialNo.Name].Value.ToInt32();
                            }
                            // With lRepeatGridRowValue set, the percentages, rate difference, fold
                            // and GST rates are copied without any check. Zeros above are copied
                            // too.
                            if (this.lRepeatGridRowValue)
                            {
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColAddPer.Name].Value.ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColDiscPer.Name].Value.ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColDisc1Per.Name].Value.ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColDisc2Per.Name].Value.ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateDiff = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColRateDiff.Name].Value.ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Fold = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColFold.Name].Value.ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColSGstPer.Name].Value.ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColCGstPer.Name].Value.ToDouble();
                                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColIGstPer.Name].Value.ToDouble();
                            }
                            // When the line above has a purchase invoice number, one Tab is sent
                            // for each visible column among ChlStr, PurInvNo, PurcAccId and
                            // MillId. This moves the cursor past the columns that were just
                            // prefilled.
                            if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.ColPurInvNo.Name].Value.Tostring().Trim() != "")
                            {
                                if (this.ColChlStr.Visible)
                                    SendKeys.Send("{Tab}");
                                if (this.ColPurInvNo.Visible)
                                    SendKeys.Send("{Tab}");
                                if (this.ColPurcAccId.Visible)
                                    SendKeys.Send("{Tab}");
                                if (this.ColMillId.Visible)
                                    SendKeys.Send("{Tab}");
                            }
                        }
                    }
                }
            }
        }

    }
}
