/*
 * Runs the sale invoice form's checks before a save and prepares the record for saving. Any failed
 * check sets e.Cancel and returns early. If every check passes, it fills in the final amount,
 * invoice number, GR serial number, Entry, Code and branch on bindingSource.Current, and renumbers
 * the detail rows. Other handlers number newly added detail rows, push column names for the footer
 * totals, and load detail rows from an order, challan or estimate when the source box is left. The
 * Save and Cancel toolstrip buttons' Checked state is the shared flag that makes the grid and
 * combo handlers do nothing while a save or cancel is in progress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using Liabrary;
using Transaction.Models.SaleMst;
namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// The checks run in this order: edit after e-invoice, mixed GST types, missing account or
        /// book, SaleMst_EInvDel match, daily cash limit, party debit limit, then duplicate invoice
        /// number. FinalAmt is written before the two limit checks, so a cancel raised by those
        /// checks leaves the recalculated FinalAmt on the record.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // Only edit mode is blocked here; when IsEInvGenrated is set in add mode, the save
            // goes on.
            if (IsEInvGenrated == true && nAddEditMode == (int)AddEditMode.Edit)
            {
                MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Alert Message!");
                e.Cancel = true;
                return;
            }
            if (bindingSource.Current != null)
            {
                // SGST or CGST together with IGST cancels the save. For example, SGST 9, CGST 9
                // and IGST 18 is rejected, while SGST 9 and CGST 9 with IGST 0 passes.
                if ((((SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0))
                {
                    if (((SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details" + "\n" + "SGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // The save is cancelled without any message when either combo's value converts to 0.
            if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
            {
                e.Cancel = true;
                return;
            }

            // The SaleMst_EInvDel lookup only runs when the user has typed an invoice number; a
            // blank number skips it and gets a new number further down.
            if (txtInvNo.Text.ToInt32() > 0)
            {
                using (DataTable dt = new DataTable())
                {
                    String strSql = "";
                    if (txtInvNo.Text.ToInt32() > 0)
                    {
                        strSql = strSql + " And isnull(SaleMst_EInvDel.InvNo, 0) = " + (txtInvNo.Text.ToInt32()).ToString();
                    }

                    if (txtInvChr.Text.Tostring() != "")
                    {
                        strSql = strSql + " And isnull(SaleMst_EInvDel.InvChr, 0) = " + BaseClass.v2c(txtInvChr.Text.Tostring(), "C");
                    }

                    // "where 1 = 1" gives the filters built above, each starting with " And", a
                    // clause to attach to.
                    strSql = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel where 1 = 1 " + strSql;

                    BaseClass.FillTable(dt, strSql);
                    // Any matching row cancels the save, so a number present in SaleMst_EInvDel
                    // cannot be reused.
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("EInvoice No " + txtInvNo.Text.Tostring() + txtInvChr.Text.Tostring() + " is already generated.\nSaving Not possible", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // Without round-off, the sum is rounded to 2 decimals using Math.Round's default
            // to-even midpoint rule. With round-off it goes to a whole number, away from zero:
            // 1000.40 net plus 0.10 TCS gives 1000.50, which becomes 1001.00.
            if (lNetAmtRndOff == false)
            {
                txtFinalAmt.Text = Math.Round((txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble()), 2).ToString("0.00");
                // The text box and the FinalAmt property are both set so that the screen and the
                // saved value agree.
                bindingSource.Current.GetType().GetProperty("FinalAmt").SetValue(bindingSource.Current, Math.Round((txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble()), 2));
            }
            else
            {
                txtFinalAmt.Text = Math.Round((txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble()), 0, MidpointRounding.AwayFromZero).ToString("0.00");
                bindingSource.Current.GetType().GetProperty("FinalAmt").SetValue(bindingSource.Current, Math.Round((txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble()), 0, MidpointRounding.AwayFromZero));
            }

            // ApplyGrSrNo comes from the selected book's row and stays empty when no DataRowView
            // is selected. The empty case is treated like "N" further down.
            String sApplyGrSrNo = "";
            DataRowView drv = cboBookId.SelectedItem as DataRowView;
            if (drv != null)
            {
                sApplyGrSrNo = drv["ApplyGrSrNo"].Tostring();
            }

            String InvNo = "";
            String InvChr = "";
            String sYear = "";
            String sInvNo = "";

            if (txtInvChr.Text.Tostring().Trim() != "")
            {
                InvChr = txtInvChr.Text.Tostring().Trim() + "/";
            }
            if (txtInvNo.Text.Tostring().Trim() != "")
            {
                sInvNo = txtInvNo.Text.Tostring().Trim() + "/";
            }

            // sYear joins the last two digits of the start and end years; years ending in 23 and
            // 24 give "2324".
            sYear = (GlobalVars.sYear).Tostring().Right(2) + ((GlobalVars.eYear).Tostring().Right(2));

            double dDrAmount = 0;
            // Totals the adjustment rows that count as cash. A row counts when it has an account,
            // a positive amount and a blank sign, and either its caption is CASH or its account
            // has a non-blank RangeAdd.
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                var Amt = 0.0;
                var AccId = 0;
                var Sign = "";
                var sCaption = "";
                Amt = Row.Cells["ColAmount"].Value.ToDouble();
                AccId = Row.Cells["ColAccId"].Value.ToInt32();
                Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                sCaption = Row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();
                if (AccId > 0 && Amt > 0 && Sign == "")
                {
                    if (sCaption == "CASH")
                    {
                        dDrAmount = dDrAmount + Amt;
                    }
                    else if (Sign == "")
                    {
                        // One AccMst query is run for each qualifying non-CASH row.
                        using (DataTable dt = new DataTable())
                        {
                            String strSql = "Select isnull(RangeAdd,'') RangeAdd From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccMst.AccId,0) = " + AccId.ToString();
                            BaseClass.FillTable(dt, strSql);
                            if (dt.Rows.Count > 0 && dt.Rows[0]["RangeAdd"].Tostring().Trim() != "")
                            {
                                dDrAmount = dDrAmount + Amt;
                            }
                        }
                    }
                }
            }

            // The cash limit check is reached only when some cash amount was found above.
            if (dDrAmount > 0)
            {
                double nDrLimit = 0;
                using (DataTable dt2 = new DataTable())
                {
                    // The limit is read from the first returned cash-type account with a positive
                    // DrLimit. The query has no ORDER BY.
                    String strSql = "Select isnull(DrLimit,0) DrLimit From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') ='cash' And isnull(DrLimit,0) > 0";
                    BaseClass.FillTable(dt2, strSql);
                    if (dt2.Rows.Count > 0)
                    {
                        nDrLimit = dt2.Rows[0]["DrLimit"].ToDouble();
                    }
                }

                // Skipped in View mode. A DrLimit of 0 also turns the check off.
                if (nDrLimit > 0 && nDrLimit > 0 && dDrAmount > 0 && this.nAddEditMode != (int)AddEditMode.View)
                {
                    using (DataTable dt = new DataTable())
                    {
                        // Sums, for the chosen party on the invoice date, CVR journals as DrAmount
                        // and CVP journals as CrAmount, counting only entries whose other side is
                        // a CASH account. Only DrAmount is used below.
                        String strSql = "Select " +
                            "isnull(sum(case when JournalMst.Code = 'CVR' THEN Amount else 0 end),0)  DrAmount, " +
                            "isnull(sum(case when JournalMst.Code = 'CVP' THEN Amount else 0 end),0) CrAmount " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.JournalMst " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DrAcMst on DrAcMst.AccId = JournalMst.DrAcId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CrAcMst on CrAcMst.AccId = JournalMst.CrAcId " +
                            "where " +
                            "( ( isnull(JournalMst.DrAcId,0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(CrAcMst.AccType,'') = 'CASH' ) " +
                            "or (isnull(JournalMst.CrAcId,0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(DrAcMst.AccType,'') = 'CASH' ) " +
                            "       ) " +
                            "And convert(date,JournalMst.Date,106) = " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D");

                        BaseClass.FillTable(dt, strSql);
                        double nDrAmount = 0;
                        if (dt.Rows.Count > 0)
                        {
                            nDrAmount = dt.Rows[0]["DrAmount"].ToDouble();
                        }

                        // Today's earlier receipts plus this invoice's cash must not exceed the
                        // limit. With a limit of 200000, 150000 already received and 60000 in cash
                        // now, the total is 210000, so the save is cancelled. A total exactly
                        // equal to the limit passes.
                        nDrAmount = nDrAmount + dDrAmount;
                        if (nDrLimit < nDrAmount)
                        {
                            MessageBox.Show("Cash Limit Is : " + nDrLimit.ToString() + "\nSaving Not possible", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }

            // The party limit uses the DrLimit, CurBal and AccName columns of the selected
            // account's row. In add mode the net amount, not the final amount, is added to the
            // balance; in edit mode the balance is used as it stands. With a limit of 50000,
            // CurBal 45000 and a new invoice of 8000, the total is 53000: a non-admin user is
            // stopped, and an admin is asked, with No cancelling the save.
            var drAcc = cboAccId.SelectedItem as DataRowView;
            if (drAcc != null)
            {
                if (drAcc["DrLimit"].ToDouble() > 0)
                {
                    double dCurBal = 0;
                    dCurBal = drAcc["CurBal"].ToDouble();
                    if (this.nAddEditMode == (int)AddEditMode.Add)
                    {
                        dCurBal = dCurBal + txtNetAmt.Text.ToDouble() ;
                    }

                    if (drAcc["DrLimit"].ToDouble() < dCurBal)
                    {
                        if (!GlobalVars.IsAdminUser)
                        {
                            MessageBox.Show("Transaction Limit for " + drAcc["AccName"].Tostring().Trim() + " is " + drAcc["DrLimit"].ToDouble().ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            if (MessageBox.Show(this, "Transaction Limit for " + drAcc["AccName"].Tostring().Trim() + " is " + drAcc["DrLimit"].ToDouble().ToString("0.00") + "\nDo you want to continue ?", "Alert Message!",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }

            // The duplicate check excludes the record's own SaleId, so re-saving an existing
            // invoice does not match itself. On a match the number is cleared, the save goes on,
            // and the next block assigns a fresh number.
            if (txtInvNo.Text.ToInt32() > 0)
            {
                String strSql = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) =   " + txtInvNo.Text.ToInt32() +
                                     " And isnull(InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.Tostring(), "C") + " And isnull(SaleId,0) <> " + ((SaleMst)bindingSource.Current).SaleId.ToInt32();

                // Numbers are scoped by TaxType when TaxWise_InvNo is "Y" or blank, and by BookId
                // when BookWise_InvNo is "Y". The number-generating block below uses the same
                // rules, so checking and numbering work within the same scope.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    strSql = strSql + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }

                if (BookWise_InvNo == "Y")
                {
                    strSql = strSql + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }

                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, strSql) != null)
                {
                    MessageBox.Show("Invoice No alreay exists...\nNew number will be generated", "Contoso : Alert box");
                    txtInvNo.Text = "";
                }
            }

            // Runs both for a blank number and for one cleared as a duplicate. The value
            // GetMaxNumber returns for the same Entry, Code, InvChr and optional scope is written
            // to InvNo, and sInvNo is replaced so the composite number uses it.
            if (txtInvNo.Text.ToInt32() == 0)
            {
                String strSql = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                                     " And isnull(InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.Tostring(), "C");
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    strSql = strSql + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }

                if (BookWise_InvNo == "Y")
                {
                    strSql = strSql + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }

                var sCriteria = strSql;
                int nMax = BaseClass.GetMaxNumber("SaleMst", "InvNo", sCriteria);
                bindingSource.Current.GetType().GetProperty("InvNo").SetValue(bindingSource.Current, nMax);
                sInvNo = nMax.ToString() + "/";
            }

            // The composite number is InvChr/number/sYear. "A", 15 and "2324" give "A/15/2324";
            // with no InvChr the result is "15/2324".
            InvNo = InvChr + sInvNo + sYear;

            // GrSrNo is only changed when its text box is visible. A book flag of "N" or blank
            // clears it, and "Y" fills a blank box with the composite InvNo or keeps the typed
            // text.
            if (sApplyGrSrNo == "N" || sApplyGrSrNo == "")
            {
                if (txtGrSrNo.Visible == true)
                {
                    bindingSource.Current.GetType().GetProperty("GrSrNo").SetValue(bindingSource.Current, "");
                }
            }
            if (sApplyGrSrNo == "Y" && txtGrSrNo.Visible == true && txtGrSrNo.Text == "")
            {
                bindingSource.Current.GetType().GetProperty("GrSrNo").SetValue(bindingSource.Current, InvNo);
            }
            else if (sApplyGrSrNo == "Y" && txtGrSrNo.Visible == true && txtGrSrNo.Text != "")
            {
                bindingSource.Current.GetType().GetProperty("GrSrNo").SetValue(bindingSource.Current, txtGrSrNo.Text);
            }

            // Entry and Code are stamped from the form's fields on every save, not only in add
            // mode.
            bindingSource.Current.GetType().GetProperty("Entry").SetValue(bindingSource.Current, Entry);
            bindingSource.Current.GetType().GetProperty("Code").SetValue(bindingSource.Current, Code);

            // LastDate is remembered only for new records, while the other Last values are updated
            // on every save.
            if (this.nAddEditMode == (int)AddEditMode.Add)
            {
                LastDate = txtInvDt.Text.ToDateTime();
            }
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();
            LastDriverId = cboDriverId.SelectedValue.ToInt32();

            int nSrNo = 0;
            // Each row is made the grid's current cell before bindingSourceDet.Current is read, so
            // the detail item written is the one under that row. When ColSrNo is read-only, rows
            // with a positive SrNo are renumbered consecutively. With lLastGridData set, rows with
            // zero quantity are skipped: rows of quantity 5, 0 and 4 get SrNo 1 and 2, and the
            // zero row keeps its old number.
            foreach (DataGridViewRow Row in grdPurc.Rows)
            {
                if (Row.IsNewRow == false && Row.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    if (!lLastGridData || Row.Cells[ColQty.Name].Value.ToDouble() > 0)
                    {
                        if (ColSrNo.ReadOnly == true)
                        {
                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, Row.Index];
                            bindingSourceDet.Current.GetType().GetProperty("SrNo").SetValue(bindingSourceDet.Current, ++nSrNo);
                        }
                    }
                }

                if (Row.IsNewRow == false)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, Row.Index];
                    // A LotId or ScreenId of 0 is turned into null on every non-new row, whatever
                    // its quantity.
                    if (bindingSourceDet.Current.GetType().GetProperty("LotId").GetValue(bindingSourceDet.Current, null) != null)
                    {
                        if (((SaleDet)bindingSourceDet.Current).LotId.ToInt32() == 0)
                        {
                            bindingSourceDet.Current.GetType().GetProperty("LotId").SetValue(bindingSourceDet.Current, null);
                        }
                    }
                    if (bindingSourceDet.Current.GetType().GetProperty("ScreenId").GetValue(bindingSourceDet.Current, null) != null)
                    {
                        if (((SaleDet)bindingSourceDet.Current).ScreenId.ToInt32() == 0)
                        {
                            bindingSourceDet.Current.GetType().GetProperty("ScreenId").SetValue(bindingSourceDet.Current, null);
                        }
                    }
                }
            }

            // The branch is stamped only when the global branch id is positive; otherwise BranchId
            // is left as it is.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                bindingSource.Current.GetType().GetProperty("BranchId").SetValue(bindingSource.Current, GlobalVars.gnBranchId);
            }
        }

        /// <summary>
        /// For each added row, moves bindingSourceDet to that index so Current is the row's item.
        /// In edit mode a zero SrNo becomes index + 1, so rows added at index 3 with count 2 get
        /// SrNo 4 and 5.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            for (int RI = e.RowIndex; RI <= e.RowIndex + (e.RowCount - 1); RI++)
            {
                bindingSourceDet.Position = RI;
                // Position is checked because it is -1 when the detail list is empty.
                if (bindingSourceDet.Position > -1)
                {
                    if (bindingSourceDet.Current != null)
                    {
                        if (!grdPurc.Rows[RI].IsNewRow)
                        {
                            if (nAddEditMode == (int)AddEditMode.Edit)
                            {
                                if (((SaleDet)bindingSourceDet.Current).SrNo.ToInt32() == 0)
                                {
                                    bindingSourceDet.Current.GetType().GetProperty("SrNo").SetValue(bindingSourceDet.Current, RI + 1);
                                }
                            }
                            DisplayUnBindFields(RI);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the names of the detail quantity, amount, discount, GST, cut and fold columns of
        /// grdPurc to BaseClass.UpdateFooterTotalNew.
        /// </summary>
        private void CallFooterTotal()
        {
            String[] arrColFooter = new String[] {
                     colPcs.Name, ColQty.Name, ColWeight.Name, colAmt.Name, ColGAmt.Name, ColAddAmt.Name, ColDiscAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name,
                     ColRateDiffAmt.Name, ColGstGAmt.Name,
                     ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name, ColCut.Name, ColFold.Name,
                };

            BaseClass.UpdateFooterTotalNew(grdPurc, arrColFooter);
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            // Acts only when the user actually leaves this enabled box, not when the value is
            // changed from code or during save or cancel.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            if (!cboFromOrdChl.Enabled) return;
            // Any non-blank source makes the grid enabled and editable, even text that matches
            // none of the branches below.
            if ((cboFromOrdChl.Text.Trim() != ""))
            {
                grdPurc.Enabled = true;
                grdPurc.ReadOnly = false;
            }

            // The comparisons are trimmed and upper-cased, so "direct" and " Direct " also match.
            // DIRECT only lets the user type rows in by hand.
            if ((cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT"))
            {
                grdPurc.AllowUserToAddRows = true;
                return;
            }
            else if ((cboFromOrdChl.Text.Trim().ToUpper() == "ORDER"))
            {
                // The approval listing is used whenever IsApprove is "Y" or "N"; any other value,
                // including blank, falls through to the plain order listing.
                if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                {
                    ListFromOrderApproval();
                    grdPurc.Focus();
                    return;
                }

                ListFromOrder();
                grdPurc.Focus();
                return;
            }
            else if (cboFromOrdChl.Enabled && (cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN"))
            {
                // lSummarised takes precedence over the approval setting for challans.
                if (lSummarised)
                {
                    ListFromChallanSumm();
                    return;
                }

                if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                {
                    ListFromChallanApproval();
                    return;
                }

                ListFromChallan();
                return;
            }
            else if (cboFromOrdChl.Enabled && (cboFromOrdChl.Text.Trim().ToUpper() == "ESTIMATE"))
            {
                ((SaleMst)bindingSource.Current).FromOrdChl = "ESTIMATE";
                // FromOrdChl is set to "ESTIMATE" on the current record before the estimate rows
                // are listed.
                ListFromEstimate();
                return;
            }
        }
    }
}
