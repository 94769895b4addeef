/*
 * Checks and completes a sale invoice before it is saved, and loads its detail lines from the
 * source the user picks. The save-before handler works through a fixed order of checks. Any failed
 * check sets e.Cancel and returns, and some also show a message. These are: edit after e-invoice,
 * mixed GST types, missing party or book, an e-invoice number already used, the daily cash limit
 * and the party's debit limit. Once the checks pass, it writes the final amount, GR serial,
 * invoice number, entry/code, branch and renumbered detail rows onto the bound models. Each write
 * goes through bindingSource.Current or bindingSourceDet.Current, so rows are reached by moving
 * the current position. The row-added and combo-leave handlers fill and number the detail grid,
 * and both do nothing while the Save or Cancel navigator button is checked.
 */
using System;
using System.Linq;
using System.Data;
using Liabrary;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs before the record is saved, and every check that fails sets e.Cancel and returns at
        /// once, so nothing below it changes the bound record. The checks come before any value is
        /// written so that a rejected save leaves the models as the user left them.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // Only edit mode is blocked here; adding a new invoice still passes this check after
            // an e-invoice was generated.
            if (IsEInvGenrated && nAddEditMode == (int)AddEditMode.Edit)
            {
                MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Alert Message!");
                e.Cancel = true;
                return;
            }
            if (bindingSource.Current != null)
            {
                // Each of SGST and CGST may be set together, but IGST with either of them is
                // refused. For example, TSGstAmt 90 with TIGstAmt 180 cancels the save. The check
                // is skipped when there is no current record.
                if (((Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                {
                    if (((Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // A party or book whose value converts to zero cancels the save with no message shown.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                e.Cancel = true;
            }
            else
            {
                if (txtInvNo.Text.ToInt32() > 0)
                {
                    using (DataTable Dt = new DataTable())
                    {
                        string strSQLeInv = "";
                        // Builds the filter on the e-invoice table from the invoice number, and
                        // from InvChr only when that box is not blank. For number 15 with InvChr
                        // "A", both conditions are appended to the "where 1 = 1" base.
                        if (txtInvNo.Text.ToInt32() > 0) strSQLeInv = strSQLeInv + " And isnull(SaleMst_EInvDel.InvNo, 0) = " + txtInvNo.Text.ToInt32().ToString();
                        if (txtInvChr.Text.Tostring() != "") strSQLeInv = strSQLeInv + " And isnull(SaleMst_EInvDel.InvChr, 0) = " + txtInvChr.Text.Tostring().v2c("C");
                        var strSql = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel where 1 = 1 " + strSQLeInv;
                        Liabrary.BaseClass.FillTable(Dt, strSql);
                        // Any matching row means that number and prefix were already used for an
                        // e-invoice, so the save is refused.
                        if (Dt.Rows.Count > 0)
                        {
                            MessageBox.Show("EInvoice No " + txtInvNo.Text.Tostring() + txtInvChr.Text.Tostring() + " is already generated.\nSaving Not possible", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // The final amount is net plus TCS, kept to 2 decimals, or rounded to a whole
                // number when lNetAmtRndOff is set. For example, 1000.40 + 0.35 gives 1000.75, or
                // 1001 shown as "1001.00". The text box and the model are both set so that they
                // match.
                if (!lNetAmtRndOff)
                {
                    txtFinalAmt.Text = Math.Round((txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble()), 2).ToString("0.00");
                    ((Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt = Math.Round((txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble()), 2);
                }
                else
                {
                    txtFinalAmt.Text = Math.Round((txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble()), 0).ToString("0.00");
                    ((Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt = Math.Round((txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble()), 0);
                }

                string strApplyGrSrNo = "";
                // The book combo's selected row carries the ApplyGrSrNo flag; with no row
                // selected, the flag stays blank.
                DataRowView SelItemr = cboBookId.SelectedItem as DataRowView;
                if (SelItemr != null)
                {
                    strApplyGrSrNo = SelItemr["ApplyGrSrNo"].Tostring();
                }
                string strInvChr = "";
                string strInvNo = "";

                // Each part gets a trailing "/" only when it is non-blank. With InvChr "A", InvNo
                // "15" and year values ending in 23 and 24, OrdNo becomes "A/15/2324".
                if (txtInvChr.Text.Tostring().Trim() != "")
                {
                    strInvChr = txtInvChr.Text.Tostring().Trim() + "/";
                }
                if (txtInvNo.Text.Tostring().Trim() != "")
                {
                    strInvNo = txtInvNo.Text.Tostring().Trim() + "/";
                }
                string strFromDt;
                strFromDt = GlobalVars.sYear.Tostring().Right(2) + GlobalVars.eYear.Tostring().Right(2);
                string OrdNo = strInvChr + strInvNo + strFromDt;

                // All three branches need the GR serial box to be visible, and a hidden box leaves
                // GrSrNo as it was. A flag of N or blank clears it. A flag of Y fills it with
                // OrdNo when the box is empty, or keeps what was typed.
                if ((strApplyGrSrNo == "N" || strApplyGrSrNo == "") && txtGrSrNo.Visible)
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).GrSrNo = "";
                }
                else if (strApplyGrSrNo == "Y" && txtGrSrNo.Visible && txtGrSrNo.Text == "")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).GrSrNo = OrdNo;
                }
                else if (strApplyGrSrNo == "Y" && txtGrSrNo.Visible && txtGrSrNo.Text != "")
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).GrSrNo = txtGrSrNo.Text;
                }

                double TotalCashAmt = 0;
                // Totals the cash part of the additions/less grid. Only rows with a positive
                // amount, an account and a blank sign count. A row counts when its caption is CASH
                // or its account has a non-blank RangeAdd.
                foreach (DataGridViewRow row in grdAdLs.Rows)
                {
                    double Amt = row.Cells["ColAmount"].Value.ToDouble();
                    int AccId = row.Cells["ColAccId"].Value.ToInt32();
                    string Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    string Caption = row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();

                    if (AccId > 0 && Amt > 0 && Sign == "")
                    {
                        if (Caption == "CASH")
                        {
                            TotalCashAmt = TotalCashAmt + Amt;
                        }
                        else if (Sign == "")
                        {
                            using (DataTable Dt = new DataTable())
                            {
                                string strSql = "Select isnull(RangeAdd,'') RangeAdd From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccMst.AccId,0) = " + AccId.ToString();
                                BaseClass.FillTable(Dt, strSql);
                                if (Dt.Rows.Count > 0 && Dt.Rows[0]["RangeAdd"].Tostring().Trim() != "")
                                {
                                    TotalCashAmt = TotalCashAmt + Amt;
                                }
                            }
                        }
                    }
                }

                // The cash-limit check runs only when some cash amount was found above.
                if (TotalCashAmt > 0)
                {
                    double DrLimit = 0;
                    using (DataTable Dt = new DataTable())
                    {
                        // Reads the debit limit of the first cash-type account that has a positive
                        // limit. If there is none, DrLimit stays 0 and the check below is skipped.
                        string strSqlDt = "Select isnull(DrLimit,0) DrLimit From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') ='cash' And isnull(DrLimit,0) > 0";
                        BaseClass.FillTable(Dt, strSqlDt);
                        if (Dt.Rows.Count > 0)
                        {
                            DrLimit = Dt.Rows[0]["DrLimit"].ToDouble();
                        }
                    }

                    // View mode never reaches the cash-limit test.
                    if (DrLimit > 0 && DrLimit > 0 && TotalCashAmt > 0 && nAddEditMode != (int)AddEditMode.View)
                    {
                        using (DataTable Dt = new DataTable())
                        {
                            string strSql = "";
                            // Sums CVR entries on the invoice date between the selected party and
                            // any CASH account, in either debit or credit position; only the
                            // DrAmount column is used below.
                            strSql = strSql + "Select isnull(sum(case when JournalMst.Code = 'CVR' THEN Amount else 0 end),0)  DrAmount, ";
                            strSql = strSql + "                                                          isnull(sum(case when JournalMst.Code = 'CVP' THEN Amount else 0 end),0) CrAmount ";
                            strSql = strSql + " from " + GlobalVars.gCurDatabase + ".dbo.JournalMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DrAcMst on DrAcMst.AccId = JournalMst.DrAcId ";
                            strSql = strSql + "                                                     left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CrAcMst on CrAcMst.AccId = JournalMst.CrAcId ";
                            strSql = strSql + " where ( (isnull(JournalMst.DrAcId,0) = " + cboAccId.SelectedValue.ToInt32();
                            strSql = strSql + " And isnull(CrAcMst.AccType,'') = 'CASH' ) ";
                            strSql = strSql + "         or (isnull(JournalMst.CrAcId,0) = " + cboAccId.SelectedValue.ToInt32();
                            strSql = strSql + " And isnull(DrAcMst.AccType,'') = 'CASH' ) ";
                            strSql = strSql + "        ) And convert(date,JournalMst.Date,106) = " + txtInvDt.Text.Tostring().v2c("D");
                            BaseClass.FillTable(Dt, strSql);
                            double ProvisinalBal = 0;
                            if (Dt.Rows.Count > 0)
                            {
                                ProvisinalBal = Dt.Rows[0]["DrAmount"].ToDouble();
                            }

                            // Adds this invoice's cash to the day's existing total. For example, a
                            // limit of 200000 with 150000 already booked and 60000 now gives
                            // 210000, which cancels the save.
                            ProvisinalBal = ProvisinalBal + TotalCashAmt;

                            if (DrLimit < ProvisinalBal)
                            {
                                MessageBox.Show("Cash Limit Is : " + DrLimit.ToString() + "\nSaving Not possible", "Alert Message!");
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }

                // The party combo row supplies DrLimit, CurBal and AccName, and a limit of zero or
                // less skips this check.
                DataRowView SelItem = cboAccId.SelectedItem as DataRowView;
                if (SelItem != null && SelItem["DrLimit"].ToDouble() > 0)
                {
                    double CurBal = SelItem["CurBal"].ToDouble();
                    // In Add mode, the invoice's net amount is added because it is not yet in the
                    // stored balance. With limit 50000, balance 45000 and net 8000, the total of
                    // 53000 exceeds the limit.
                    if (nAddEditMode == (int)AddEditMode.Add) CurBal = CurBal + txtNetAmt.Text.ToDouble();
                    if (SelItem["DrLimit"].ToDouble() < CurBal)
                    {
                        // A non-admin user is stopped outright. An admin is asked and may continue
                        // by answering Yes.
                        if (GlobalVars.IsAdminUser == false)
                        {
                            MessageBox.Show("Transaction Limit for " + SelItem["AccName"].Tostring().Trim() + " is " + SelItem["DrLimit"].ToDouble().ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            if (MessageBox.Show(this, "Transaction Limit for " + SelItem["AccName"].Tostring().Trim() + " is " + SelItem["DrLimit"].ToDouble().ToString("0.00") + "\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }

                if (txtInvNo.Text.ToInt32() > 0)
                {
                    string strWhere = "";
                    // Looks for another invoice with the same number in the same series: same
                    // Entry, Code and InvChr, excluding this record's own SaleId so that re-saving
                    // an edit does not match itself.
                    strWhere = " And isnull(Entry,'') =  " + Entry.v2c("C") + " And isnull(Code,'') =   " + Code.v2c("C") + " And isnull(InvNo,0) =   " + txtInvNo.Text.ToInt32() + " And isnull(InvChr,'') = " + txtInvChr.Text.Tostring().v2c("C") + " And isnull(SaleId,0) <> " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32();
                    // Numbering is split by tax type when TaxWise_InvNo is Y or blank, and by book
                    // when BookWise_InvNo is Y. The same scope is used again when a new number is
                    // generated below.
                    if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                    {
                        strWhere = strWhere + " And isnull(TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                    }
                    if (BookWise_InvNo == "Y")
                    {
                        strWhere = strWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                    }

                    // A non-null result means the number is taken. Clearing the box sends the flow
                    // into the number-generation block that follows.
                    if (BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, strWhere) != null)
                    {
                        MessageBox.Show("Invoice No alreay exists...\nNew number will be generated", "Sample Traders : Alert box");
                        txtInvNo.Text = "";
                    }
                }

                // Runs both when no number was entered and when a duplicate was just cleared. It
                // writes the number GetMaxNumber returns for the same series into the model. This
                // filter starts with "Where" because GetMaxNumber takes a full clause, unlike
                // FindByPrimKey's appended "And" conditions.
                if (txtInvNo.Text.ToInt32() == 0)
                {
                    string strWhere = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") + " And isnull(InvChr,'') = " + txtInvChr.Text.Tostring().v2c("C");
                    if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                    {
                        strWhere = strWhere + " And isnull(TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                    }
                    if (BookWise_InvNo == "Y")
                    {
                        strWhere = strWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                    }
                    int id = BaseClass.GetMaxNumber("SaleMst", "InvNo", strWhere);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo = id;
                }
                ((Models.SaleMst.SaleMst)bindingSource.Current).Entry = Entry;
                ((Models.SaleMst.SaleMst)bindingSource.Current).Code = Code;

                // The Last* values are kept for later use by the form. The date is remembered only
                // for new invoices, while the combo selections are remembered on every save.
                if (nAddEditMode == (int)AddEditMode.Add)
                {
                    LastDate = txtInvDt.Text.ToDateTime();
                }
                LastBookId = cboBookId.SelectedValue.ToInt32();
                LastAccId = cboAccId.SelectedValue.ToInt32();
                LastAgentId = cboAgentId.SelectedValue.ToInt32();
                LastTransportId = cboTransportId.SelectedValue.ToInt32();
                LastDriverId = cboDriverId.SelectedValue.ToInt32();

                int srno = 0;
                // Renumbers the detail rows in grid order, only when the SrNo column is read-only.
                // Setting CurrentCell moves bindingSourceDet.Current onto that row so the model
                // can be changed. With lLastGridData set, rows with no quantity are skipped and
                // keep their old SrNo.
                foreach (DataGridViewRow row in grdPurc.Rows)
                {
                    if (row.IsNewRow == false && row.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        if (lLastGridData == false || row.Cells[ColQty.Name].Value.ToDouble() > 0)
                        {
                            if (ColSrNo.ReadOnly == true)
                            {
                                grdPurc.CurrentCell = grdPurc[ColSrNo.Name, row.Index];
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = ++srno;
                            }
                        }
                    }

                    // Every saved row, numbered or not, has a LotId or ScreenId of zero stored as
                    // null instead.
                    if (row.IsNewRow == false)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, row.Index];

                        if (((Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId != null && ((Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId.ToInt32() == 0) ((Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId = null;
                        if (((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScreenId != null && ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScreenId.ToInt32() == 0) ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScreenId = null;
                    }
                }

                // The branch is stamped only when a positive global branch id is set; otherwise
                // the record keeps its existing BranchId.
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
                }
            }
        }

        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Skipped while Save or Cancel is checked, so rows added by those operations are not
            // renumbered.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Walks each newly added row. RowIndex 3 with RowCount 2 visits rows 3 and 4, and
            // moving Position makes each row's model Current.
            for (int i = e.RowIndex; i <= (e.RowIndex + e.RowCount - 1); i++)
            {
                bindingSourceDet.Position = (int)i;
                if (bindingSourceDet.Position > -1 && (Models.SaleMst.SaleDet)bindingSourceDet.Current != null)
                {
                    if (grdPurc.Rows[i].IsNewRow == false)
                    {
                        // In edit mode, a row arriving without a serial gets its 1-based grid
                        // position, so row index 4 becomes SrNo 5.
                        if (nAddEditMode == (int)AddEditMode.Edit && ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo.ToInt32() == 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = i + 1;
                        }

                        DisplayUnBindFields(i);
                    }
                }
            }
        }

        private void CallFooterTotal()
        {
            // These columns are summed into the grid footer by UpdateFooterTotalNew.
            string[] strTot = { colPcs.Name, ColQty.Name, ColWeight.Name, colAmt.Name, ColGAmt.Name, ColAddAmt.Name, ColDiscAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name, ColRateDiffAmt.Name, ColGstGAmt.Name, ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name, ColCut.Name, ColFold.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, strTot);
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            // Skipped while Save or Cancel is checked, so leaving the combo during those actions
            // loads nothing.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // The handler only acts when the combo is still enabled, so disabling it from code
            // does not load lines.
            if (!cboFromOrdChl.Enabled) return;
            // Any non-blank source choice unlocks the detail grid for editing.
            if (cboFromOrdChl.Text.Trim() != "")
            {
                grdPurc.Enabled = true;
                grdPurc.ReadOnly = false;
            }
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
            {

                // DIRECT lets the user type lines by adding grid rows by hand.
                grdPurc.AllowUserToAddRows = true;

            }
            else if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                // IsApprove values Y and N both use the approval-aware order list. Any other
                // value, including blank, uses the plain list.
                if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                {
                    ListFromOrderApproval();
                    grdPurc.Focus();
                }
                else
                {
                    ListFromOrder();
                    grdPurc.Focus();
                }
            }

            else if (cboFromOrdChl.Enabled && cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
            {
                // A summarised challan load takes precedence over the approval setting.
                if (lSummarised)
                {
                    ListFromChallanSumm();
                    return;
                }
                else if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                {
                    ListFromChallanApproval();
                }
                else
                {
                    ListFromChallan();
                }
                return;
            }


            else if (cboFromOrdChl.Enabled && cboFromOrdChl.Text.Trim().ToUpper() == "ESTIMATE")
            {
                ((Models.SaleMst.SaleMst)bindingSource.Current).FromOrdChl = "ESTIMATE";
                // ESTIMATE is written to the record before the lines are listed.
                ListFromEstimate();
                return;
            }
        }

    }
}
