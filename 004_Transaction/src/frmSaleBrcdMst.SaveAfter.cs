/*
 * Handles events of a sale entry form that is bound to a SaleMst record through bindingSource,
 * with its detail lines in grdPurc and extra charges or deductions in grdAdLs. After a save, the
 * sale header is created or edited through SalemstService. Unless Code is "DRCT", the header's old
 * journal rows are then rebuilt for the net amount, each tax head, the charge rows and the
 * bill-adjustment record. The user is then offered print, SMS and WhatsApp, all-zero detail rows
 * are removed and the list view is refreshed. Other handlers confirm detail-row deletion, reload
 * the item combo before an insert, and choose which sale to show before FilterSaleMst loads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : frmNavigation
    {
        /// <summary>
        /// Runs after the form saves. Every later step reads the header from bindingSource.Current,
        /// so that record must be the one just saved.
        /// </summary>
        private async void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // The user id goes to CrtBy when adding and to MdfBy when editing; any other mode
            // stamps neither field.
            if (Salemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Salemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
            }
            // A nonzero SaleId means the row already exists and is edited; otherwise it is
            // created, and its SaleId is then copied into nSearchId.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                nSearchId = (Salemst.SaleId).ToInt32();
            }
            // Read once up front because the party account is used by the journal postings and
            // later by the SMS call, including when the "DRCT" branch is skipped.
            int PartyAccId = ((Models.SaleMst.SaleMst)bindingSource.Current).AccId.ToInt32();

            // With Code "DRCT" no journal, tax or bill-adjustment rows are written; only the
            // print, message and cleanup steps below run.
            if (Code != "DRCT")
            {

                // Remove Old Entries
                BaseClass.DeleFromJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry);

                // Account A/c No - Credit
                int AccId = ((Models.SaleMst.SaleMst)bindingSource.Current).CreditAccId.ToInt32();
                // The bill number joins InvChr and InvNo with a dash only when InvChr is not
                // blank, e.g. "A" and 15 give "A-15", while a blank InvChr with 15 gives "15".
                string BillNo = ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim();
                BillNo = BillNo + ((BillNo != "") ? "-" : "") + ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32().ToString().Trim();
                // For CASH or CARD sales the reference name is appended, so "A-15" with reference
                // "Walk-in" becomes "B.No:A-15-Walk-in".
                string BillNoRemarks = "B.No:" + BillNo;
                if (((Models.SaleMst.SaleMst)bindingSource.Current).Mode.Tostring().Trim().ToUpper() == "CASH" || ((Models.SaleMst.SaleMst)bindingSource.Current).Mode.Tostring().Trim().ToUpper() == "CARD")
                {
                    BillNoRemarks = BillNoRemarks + "-" + ((txtRefName).Text).Tostring().Trim();
                }
                // Posts the net amount with PartyAccId and the book as the two accounts, and
                // carries BillNoRemarks as the narration.
                BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                    ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), PartyAccId, ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                    ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble(), (txtRemarks).Text.Trim(), "", "Transaction.frmSaleMst", BillNoRemarks);

                // VAT Calculations
                if (((Models.SaleMst.SaleMst)bindingSource.Current).TVatAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    // Each tax head follows the same pattern: a positive amount and lVatAcEffect
                    // are both required, the account id comes from AddNewAccount by name, and
                    // nothing is posted unless that id is positive.
                    int AccId5 = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE");
                    if (AccId5 > 0)
                    {
                        BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                            ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                            AccId5, ((Models.SaleMst.SaleMst)bindingSource.Current).TVatAmt.ToDouble(), "", "", "Transaction.frmSaleMst");
                    }
                }
                // The cess amount goes to its own named account, separate from the VAT head above.
                if (((Models.SaleMst.SaleMst)bindingSource.Current).TCessAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int AccId5 = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE");
                    if (AccId5 > 0)
                    {
                        BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                            ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                            AccId5, ((Models.SaleMst.SaleMst)bindingSource.Current).TCessAmt.ToDouble(), "", "", "Transaction.frmSaleMst");
                    }
                }
                // S-GST, C-GST and I-GST are each checked and posted independently, so a sale can
                // post any combination of them.
                if (((Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int AccId5 = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");
                    if (AccId5 > 0)
                    {
                        BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                            ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                            AccId5, ((Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst");
                    }
                }
                if (((Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int AccId5 = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");
                    if (AccId5 > 0)
                    {
                        BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                            ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                            AccId5, ((Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst");
                    }
                }
                if (((Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0 && lVatAcEffect)
                {
                    int AccId5 = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");
                    if (AccId5 > 0)
                    {
                        BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                            ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                            AccId5, ((Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt.ToDouble(), "", "", "Transaction.frmSaleMst");
                    }
                }


                // Add LESS Calculations
                foreach (DataGridViewRow dr in grdAdLs.Rows)
                {
                    // Each row is read by column name; only rows with both a positive account id
                    // and a positive amount are posted.
                    double Amt1 = dr.Cells["ColAmount"].Value.ToDouble();
                    int AccId4 = dr.Cells["ColAccId"].Value.ToInt32();
                    string Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    // Calculationss
                    if (AccId4 > 0 && Amt1 > 0)
                    {
                        // Debit Entry
                        if (Sign == "+")
                        {
                            // A "+" row passes the book first and the row's account second.
                            BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                                ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                                AccId4, Amt1, "", "", "");
                        }
                        else
                        {
                            // Credit Entry On Othe Charges Account
                            BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                               ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), AccId4, ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                               Amt1, "", "", "");
                        }
                    }
                }

                int LineItemId = 0;
                // The first grid row's item id is passed to the bill-adjustment record; if there
                // are no rows or that id is not positive, 0 is sent.
                if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32() > 0)
                {
                    LineItemId = grdPurc.Rows[0].Cells[ColItemId.Name].Value.ToInt32();
                }

                // Footer totals are looked up by control name, and a missing control gives 0
                // instead of an exception; the second and third weight totals are always 0 here.
                double CalcTotColPcs = (Controls["TextTotColPcs"] != null ? (Controls["TextTotColPcs"] as ZalverioTextBox).Text.ToDouble() : 0);
                double CalcTotColQty = (Controls["TextTotcolQty"] != null ? (Controls["TextTotcolQty"] as ZalverioTextBox).Text.ToDouble() : 0);
                double CalcTotColWeight = (Controls["TextTotColWeight"] != null ? (Controls["TextTotColWeight"] as ZalverioTextBox).Text.ToDouble() : 0);
                double CalcTotColWeight2 = 0;
                double CalcTotColWeight3 = 0;

                // When a credit account is set, the bill-adjustment record is made against that
                // account and a second journal row moves the net amount between it and the party.
                // Otherwise the adjustment is made against the party alone.
                if (AccId > 0)
                {
                    // AdjBillMst Update
                    BaseClass.AddToAdjBillMst(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                        ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), AccId, ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                        ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble(), (txtRemarks).Text.Trim(), (cboStatus).Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleMst", "",
                        LineItemId, CalcTotColPcs, CalcTotColQty, CalcTotColWeight, CalcTotColWeight2, CalcTotColWeight3);

                    // This second posting uses the credit account and PartyAccId as its two
                    // accounts, in that order.
                    BaseClass.AddToJournal(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                        ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), AccId, PartyAccId,
                        ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble(), (txtRemarks).Text.Trim(), "", "Transaction.frmSaleMst", BillNoRemarks);
                }
                else
                {
                    // AdjBillMst Update
                    BaseClass.AddToAdjBillMst(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(),
                        ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), PartyAccId, ((Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(),
                        ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble(), (txtRemarks).Text.Trim(), (cboStatus).Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleMst", "",
                        LineItemId, CalcTotColPcs, CalcTotColQty, CalcTotColWeight, CalcTotColWeight2, CalcTotColWeight3);
                }

            }

            // The prompt appears only when lPrintAlert is on, and Yes is the default button.
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Alert Message!",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                CallPrint(sender);
                // IsPrint is set to 'Y' only after CallPrint returns, and only for the current
                // SaleId.
                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set IsPrint = 'Y' Where isnull(SaleId,0) = " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString());
            }

            // Invoice Number Display
            (txtInvNo).Text = ((Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32().ToString();

            // Sums the pieces column over all grid rows, then converts the sum to an integer and
            // writes it back into the footer box if that box exists.
            var TotCol9Value = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColPcs.Name].Value.ToDouble()).Sum().ToInt32();
            if (Controls["TextTotColPcs"] != null)
            {
                (Controls["TextTotColPcs"] as ZalverioTextBox).Text = TotCol9Value.ToString();
            }

            // The message text depends on whether the form is adding or editing, using the
            // matching stored template.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            if (lWhatsAppAlert && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }
            // The company-name suffix is added before the SMS step, so the SMS text also carries
            // it whenever lWhatsAppAlert is on.
            if (lWhatsAppAlert && Msg != "")
            {
                Msg = Msg + " From : " + GlobalVars.gcCompName;
            }

            string MobNo = txtMobNo.Text.Tostring().Trim();
            // An SMS needs a non-blank mobile number, lSMSAlert on and a Yes answer; the template
            // passed matches the add or edit mode.
            if (MobNo != "" && lSMSAlert && MessageBox.Show(this, "Send SMS ?", "Alert Message!",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                await OnlineFunc.SendSMS(Msg, MobNo, "", PartyAccId, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify);
            }
            // The WhatsApp block needs a non-blank message. The license check inside it returns
            // from the whole handler, which also skips the SaleDet cleanup, the PurcSubDet update
            // and FillViewTable.
            if (MobNo != null && Msg.Trim() != "")
            {
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }
                // A blank mobile number only produces a warning; the send below also requires a
                // non-blank number.
                if (lWhatsAppAlert && MobNo == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }
                if (lWhatsAppAlert && MobNo != "" && MessageBox.Show(this, "Send WhatsApp Message ?", "Alert Message!",
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A 10-digit number gets "91" prefixed, so it becomes 12 digits; numbers of
                    // any other length are sent unchanged.
                    if (MobNo.Length == 10)
                    {
                        MobNo = "91" + MobNo;
                    }
                    TaxPro.SendWaMsgOnly(MobNo, Msg);
                }
            }

            // This delete is limited to the saved invoice's SaleId, so it removes only its
            // all-zero detail rows.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet "
            + " Where isnull(Rate,0) = 0 And isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0 And isnull(SaleId,0) = " + Salemst.SaleId.ToString());

            // upadate PurcSubDet
            BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcSubDet Set SaleDetId = null where  isnull(SaleDetId,0) not in ( select isnull(SaleDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.SaleDet )");

            // Refreshes the list view after the cleanup statements above.
            FillViewTable();
        }

        /// <summary>
        /// Confirms deletion of a detail row with No as the default button.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // Rows with no bound item are neither cancelled nor touched here, so the grid
                // removes them in its usual way.
                if (e.Row.DataBoundItem != null)
                {
                    // The grid's own delete is cancelled because the row is removed through the
                    // service and the binding source instead; letting both run would remove it
                    // twice.
                    e.Cancel = true;
                    SalemstService.DeleteSaleDet((Models.SaleMst.SaleDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    // Refreshing the currency manager keeps the grid in step with the binding
                    // source before the totals are recalculated.
                    bindingSourceDet.CurrencyManager.Refresh();

                    // Values are recalculated only when rows remain; the footer totals are
                    // refreshed either way.
                    if (grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();
                        CallFooterTotal();
                    }
                    else
                    {
                        CallFooterTotal();
                    }
                }
            }
            else
            {
                // Answering No cancels the delete and leaves the row in place.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Before a new record, the item column's combo is reloaded through a fresh UnitOfWork when
        /// lRefreshAllList is on. The other combo slots are passed as null.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo((ZalverioCombo)null, ColItemId, (ZalverioMultiCombo)null, (ZalverioMultiCombo)null, (ZalverioMultiCombo)null);
            }

            // Amount and gross amount are both locked to read-only for entry.
            colAmt.ReadOnly = (ColGAmt).ReadOnly = true;
        }

        /// <summary>
        /// Chooses which sale to show and loads it. A non-blank condition stored in the View
        /// button's Tag, or a null sender, selects without showing the selection dialog.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            // Clears the stored sub-detail id and removes unused records before a different sale
            // is loaded.
            TextPurcSubDetId.Text = "";
            DelUnUsedRecs();

            string sCondition = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            if (sender == null || sCondition != "")
            {
                if (ParamCombo != null)
                {
                    // When a parameter combo is supplied, the sale id is taken from its third
                    // item, and the stored condition is not used.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // If the condition ends in ")", that parenthesis is removed and a Code filter
                    // is placed inside the group before closing it again. For example, " And
                    // (InvNo = 5)" becomes " And (InvNo = 5 And isnull(SaleMst.Code,'') = "
                    // followed by the formatted Code and ")".
                    if (sCondition != "" && sCondition.Substring(sCondition.Trim().Length - 1) == ")")
                    {
                        sCondition = sCondition.Remove(sCondition.Trim().Length - 1);
                        sCondition = sCondition + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    using (DataTable dt = new DataTable())
                    {
                        string sCondition2 = "";
                        // Sales are limited to the current branch only when a positive branch id
                        // is set.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            sCondition2 = sCondition2 + " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }

                        // The query is ordered by InvNo, so the match with the lowest invoice
                        // number becomes nSearchId. If nothing matches, nSearchId keeps its
                        // previous value.
                        string mySql = "Select isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1  "
                     + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + sCondition2 + sCondition + " Order By isnull(SaleMst.InvNo,0)";
                        BaseClass.FillTable(dt, mySql);
                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["SaleId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // Without a condition, a selection list over TblSaleMst opens modally, and the
                // first selected row's SaleId is used.
                frmSelectionList Selection =
                    new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(0, 0), null, TblSaleMst, null, "", null, true);

                Selection.ShowDialog();

                if (Selection.Result != null && Selection.Result.Count > 0)
                {
                    nSearchId = Selection.Result[0]["SaleId"].ToInt32();
                }
            }

            // FilterSaleMst is awaited so that the grids below are set up against the newly loaded
            // record.
            await FilterSaleMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;
            // The detail grid stays enabled but read-only while viewing.
            grdPurc.ReadOnly = true;
            if (bindingSource.Current != null)
            {
                // The charge grid is rebuilt only when a record was loaded, while the footer
                // totals are recalculated in either case.
                AdLsGridSetup();
                AdLsTableToGrid();
            }
            CallFooterTotal();
        }
    }
}
