/*
 * Drives saving and field behaviour for a cash or bank voucher entry form whose header is the
 * BankMst at bindingSource.Current and whose rows are BankDet items in grdBankDet. Before a save
 * it checks the date, amounts, adjusted-bill rows and voucher number, assigns numbers, and builds
 * the AdjBills summary. After a save it stores the header through BankmstService, relinks the
 * detail rows, and rebuilds the journal lines in one multi-row insert, then offers print, SMS and
 * WhatsApp. Field handlers fill slip and voucher numbers and switch the detail grid on or off. The
 * Checked state of the navigator's btnSave and btnCancel buttons makes these handlers skip their
 * work while a save or cancel is running.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Runtime;
using Liabrary.Models;
using System.Diagnostics.Eventing.Reader;
using Microsoft.EntityFrameworkCore;
using Liabrary.Models.Services;

namespace Liabrary {
    public partial class frmBankEntry : Liabrary.frmNavigation {

        /// <summary>
        /// Runs before the save is committed. Setting e.Cancel stops the save, and each failing
        /// check focuses a field and returns at once. When every check passes, it stamps header
        /// fields, builds the bill list, and remembers the book, date and adjusted bill in
        /// nLastBookId, LastDate and LastAdjBill.
        /// </summary>
        private void frmBankEntry_SaveBefore_Click(object sender, CancelEventArgs e) {
            string cStr;

            DateTime txtDate_DateTime;

            // The financial-year range check runs only when the parsed year is after 1911. A date
            // that parses to an earlier year skips it, and the IsDate check further down then
            // decides.
            if((txtDate_DateTime = txtDate.Text.ToDateTime()).Year > 1911) {

                if(!(txtDate.Text.ToDateTime() >= GlobalVars.FyStartDate && txtDate.Text.ToDateTime() <= GlobalVars.FyEndDate)) {
                    MessageBox.Show("Date Must be With in Financial Year Date Range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString() + "\n\nSaving not possible.....", "Example Co : Alert box");
                    e.Cancel = true;
                    this.txtDate.Focus();
                    return;
                }
            }
            // The zero-amount check applies only while the USD amount box is visible, and focus
            // then moves to txtExRate.
            if(txtAmountUSD.Visible && txtAmount.Text.ToDouble() == 0) {
                MessageBox.Show("Amount Cannot be zero", "Alert Message!");
                e.Cancel = true;
                this.txtExRate.Focus();
                return;
            }
            bool lAdjZero = false;
            // A row fails if it names an adjusted bill (AdjBillId > 0) but has zero in the adjust
            // amount and in both of the first two dynamic amount columns. The new-row placeholder
            // is skipped, and the first failing row ends the scan.
            foreach(DataGridViewRow row in grdBankDet.Rows) {
                if(!row.IsNewRow && row.Cells[ColAdjBillId.Name].Value.ToInt32() > 0 && row.Cells[ColAdjAmt.Name].Value.ToDouble() == 0 && row.Cells[ColFld1Amount.Name].Value.ToDouble() == 0 && row.Cells[ColFld2Amount.Name].Value.ToDouble() == 0) {
                    lAdjZero = true;
                    break;
                }
            }
            if(lAdjZero) {
                MessageBox.Show("Adjust amount not found for selected bill\nSaving not possible", "Alert Message!");
                e.Cancel = true;
                this.txtAdjBill.Focus();
                return;
            }
            bool lOk = true;
            cStr = "";
            // A typed voucher number is looked up among other BankMst records with the same entry,
            // mode and VoucherChr, and with a BankId other than this one. The book is added to the
            // match when numbering is book-wise. nGet first holds the filter text and then the
            // lookup result, and non-null means a duplicate. Answering Yes clears the box, so the
            // Add branch below assigns a fresh number. Answering No keeps the typed number.
            if(txtVoucher.Text.ToInt32() > 0) {
                string cWhr = " And isnull(Entry,'') = " + cEntry.v2c("C") + " And isnull(Mode,'') = " + cMode.v2c("C") + " And isnull(VoucherChr,'') = " + txtVoucherChr.Text.Tostring().v2c("C") + " And isnull(BankId,0) <> " + ((Models.BankMst.BankMst)bindingSource.Current).BankId.ToInt32().ToString();
                if(BookWise_InvNo == "Y")
                    cWhr = cWhr + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                object nGet = cWhr;
                nGet = BaseClass.FindByPrimKey("BankMst", "Voucher", txtVoucher.Text.ToInt32(), GlobalVars.gCurDatabase, nGet.ToString());
                if(nGet != null) {
                    if(MessageBox.Show(this, "This number alreay Exists. \n Generate New Number ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        txtVoucher.Text = "";
                    }
                }
            }
            // In Add mode with no number, the next voucher comes from GetMaxNumber over the same
            // entry and mode, leaving out Multi = 'Y' records. Receipts (BVR/CVR) also match
            // VoucherChr, and book-wise numbering also matches the book. txtVoucher_Enter builds
            // the same filter, so the two must change together.
            if(nAddEditMode == (int)AddEditMode.Add && txtVoucher.Text.ToInt32() == 0) {
                string cWhr = " Where isnull(Entry,'') = " + cEntry.v2c("C") + " And isnull(Mode,'') = " + cMode.v2c("C") + " And isnull(BankMst.Multi,'') <> 'Y' ";
                if(cMode == "BVR" || cMode == "CVR")
                    cWhr = cWhr + " And isnull(VoucherChr,'') = " + txtVoucherChr.Text.Tostring().v2c("C");
                if(BookWise_InvNo == "Y")
                    cWhr = cWhr + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                int nMax = BaseClass.GetMaxNumber("BankMst", "Voucher", cWhr);

                ((Models.BankMst.BankMst)bindingSource.Current).Voucher = nMax;
                txtVoucher.Text = nMax.ToString();
            }

            // These checks run in turn, and each failure overwrites cStr, so only the last failing
            // message is shown. For example, a missing voucher together with a bad date shows only
            // "Invalid Date".
            if(cboBookId.SelectedValue.ToInt32() == 0 || cboAccId.SelectedValue.ToInt32() == 0 || txtVoucher.Text.ToInt32() == 0 || txtAmount.Text.ToDouble() == 0) {
                cStr = "Cash / Bank Book, Account, Voucher or Amount is Missing....Saving not possible";
                lOk = false;
            }
            if(!txtDate.Text.IsDate()) {
                cStr = "Invalid Date....Saving not possible";
                lOk = false;
            }
            // A cheque number and a valid cheque date are required only for BANK entries.
            if(cEntry == "BANK") {
                if(!txtChqDate.Text.IsDate() || this.txtChqNo.Text.Trim() == "") {
                    cStr = "Cheque number or Date is missing.....Saving not possible";
                    lOk = false;
                }
            }
            // Unchecking btnSave clears the flag that the field handlers test, so they respond
            // again once the save is cancelled.
            if(lOk == false) {
                ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked = false;
                txtVoucher.Focus();
                e.Cancel = true;
                MessageBox.Show(cStr, "Alert Message!");
                return;
            }

            // The currency is overwritten only when a global rate currency is set. Branch, entry
            // and mode are always taken from the form state.
            if(GlobalVars.gCurrRateCurrencyId.ToInt32() > 0) {
                ((Models.BankMst.BankMst)bindingSource.Current).CurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            }
            ((Models.BankMst.BankMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId.ToInt32();
            ((Models.BankMst.BankMst)bindingSource.Current).Entry = cEntry;
            ((Models.BankMst.BankMst)bindingSource.Current).Mode = cMode;

            //Find Documents No
            string cDocNos = "";
            // Each row with a positive adjust amount is made the current grid cell, which moves
            // bindingSourceDet.Current to that row's BankDet. When only AdjBillId is set, the bill
            // is loaded through Reference. Bill numbers are then joined with ", ", for example
            // "S101, S102".
            foreach(DataGridViewRow row in grdBankDet.Rows) {
                if(row.Cells[ColAdjAmt.Name].Value.ToDouble() > 0) {
                    grdBankDet.CurrentCell = grdBankDet[ColAdjAmt.Name, row.Index];
                    if(((Models.BankMst.BankDet)bindingSourceDet.Current).AdjBillId.ToInt32() > 0 && ((Models.BankMst.BankDet)bindingSourceDet.Current).AdjBill == null)
                        BankmstService.Reference((Models.BankMst.BankDet)bindingSourceDet.Current);
                    if(((Models.BankMst.BankDet)bindingSourceDet.Current).AdjBill != null) {
                        if(cDocNos.Trim() != "")
                            cDocNos = cDocNos + ", ";
                        cDocNos = cDocNos + ((Models.BankMst.BankDet)bindingSourceDet.Current).AdjBill.BillNoChr.Tostring().Trim();
                    }
                }
            }
            // The joined list is cut to its first 200 characters before it is stored in AdjBills
            // and shown in TextAdjBills.
            if(cDocNos.Length >200)
                cDocNos = cDocNos.Left(200).ToString();
            ((Models.BankMst.BankMst)bindingSource.Current).AdjBills = cDocNos;
            TextAdjBills.Text = cDocNos;
            nLastBookId = ((Models.BankMst.BankMst)bindingSource.Current).BookId.ToInt32();
            LastDate = ((Models.BankMst.BankMst)bindingSource.Current).Date.ToDateTime();
            LastAdjBill = ((Models.BankMst.BankMst)bindingSource.Current).AdjBill.Tostring().Trim();
        }

        /// <summary>
        /// Runs after the save. It stamps the creator or modifier, persists the header, and fixes
        /// up the detail links. It then deletes and rebuilds this record's journal lines, offers
        /// print and messages, and finally refreshes the view table.
        /// </summary>
        private async void frmBankEntry_SaveAfter_Click(object sender, CancelEventArgs e) {
            if(Bankmst != null && nAddEditMode == (int)AddEditMode.Add) {
                Bankmst.CrtBy = GlobalVars.gnUserID;
                Bankmst.CrtDate = DateTime.Now;
            }
            else if(Bankmst != null && nAddEditMode == (int)AddEditMode.Edit) {
                Bankmst.MdfBy = GlobalVars.gnUserID;
                Bankmst.MdfDate = DateTime.Now;
            }
            // A BankId of 0 marks a new header. Create gives it an id, which is kept in nSearchId.
            if(Bankmst.BankId != 0) {
                BankmstService.Edit(Bankmst);
            }
            else {
                BankmstService.Create(Bankmst);
                nSearchId = Bankmst.BankId.ToInt32();
            }
            // Each detail row's BankId is written back with a direct UPDATE keyed on BankDetId,
            // using the BankId the detail object holds.
            foreach(var LibraFooter in Bankmst.BankDet) {
                var Footerid = LibraFooter.BankDetId.ToInt32();
                var PrimaryId = LibraFooter.BankId.ToInt32();
                var cHdr = "Update " + GlobalVars.gCurDatabase + ".dbo.BankDet set BankId = " + PrimaryId.ToString() + " where isnull(BankDetId,0) = " + Footerid.ToString();
                BaseClass.ExecuteSQL(cHdr);
            }
            int nAcId;
            int nBookId;
            nAcId = 0;
            nBookId = 0;
            // nAcId becomes the debit account and nBookId the credit account. Payments (CVP/BVP)
            // debit the party account and credit the book, and receipts (CVR/BVR) reverse this.
            // Any other mode leaves both at 0.
            if(cMode == "CVP" || cMode == "BVP") {
                nAcId = ((Models.BankMst.BankMst)bindingSource.Current).AccId.ToInt32();
                nBookId = ((Models.BankMst.BankMst)bindingSource.Current).BookId.ToInt32();
            }
            else if(cMode == "CVR" || cMode == "BVR") {
                nAcId = ((Models.BankMst.BankMst)bindingSource.Current).BookId.ToInt32();
                nBookId = ((Models.BankMst.BankMst)bindingSource.Current).AccId.ToInt32();
            }
            string cBills = ((Models.BankMst.BankMst)bindingSource.Current).AdjBills.Tostring().Trim();
            // The voucher label joins the number and the character part. For example, Voucher 12
            // with VoucherChr "A" gives "12-A", and the remarks become "V.No:12-A B.No:S101, S102"
            // when no cheque bank is chosen.
            string cVchNo = ((Models.BankMst.BankMst)bindingSource.Current).Voucher.ToInt32().ToString().Trim() + "-" + ((Models.BankMst.BankMst)bindingSource.Current).VoucherChr.Tostring().Trim();
            string cBankName = "";
            int nBankId = 0;
            // The cheque bank name and id are used only when the bank combo shows text. Otherwise
            // nBankId stays 0.
            if(cboChqBankId.Text.Tostring().Trim() != "") {
                cBankName = " Bank:" + this.cboChqBankId.Text.Tostring().Trim();
                nBankId = this.cboChqBankId.SelectedValue.ToInt32();
            }
            string cRemarks = "V.No:" + cVchNo + cBankName;
            if(cBills != "")
                cRemarks = cRemarks + " B.No:" + cBills;

            string cChqNo = ((Models.BankMst.BankMst)bindingSource.Current).ChqNo.Tostring().Trim();
            DateTime dChqDate = ((Models.BankMst.BankMst)bindingSource.Current).ChqDate.ToDateTime();
            DateTime dClrDate = ((Models.BankMst.BankMst)bindingSource.Current).ClrDate.ToDateTime();

            // Existing journal lines for this record and entry are removed first, so saving an
            // edit rebuilds them instead of adding a second set.
            BaseClass.DeleFromJournal(((Models.BankMst.BankMst)bindingSource.Current).BankId, cEntry);

            //Header Details
            int nRecordId = ((Models.BankMst.BankMst)bindingSource.Current).BankId.ToInt32();
            // EntryAdLsDetId is always 0 for lines written by this form.
            int nEntryAdLsDetId = 0;
            int nVouNo = ((Models.BankMst.BankMst)bindingSource.Current).Voucher.ToInt32();
            string cVouChr = ((Models.BankMst.BankMst)bindingSource.Current).VoucherChr.Tostring().Trim();
            DateTime dDate = ((Models.BankMst.BankMst)bindingSource.Current).Date.ToDateTime();
            int nDrAcId = nAcId;
            int nCrAcId = nBookId;
            double nAmount = ((Models.BankMst.BankMst)bindingSource.Current).Amount.ToDouble();
            string cRemark = txtRemarks.Text.Tostring().Trim();
            string cNarr = cRemarks;
            string cFormName = "Liabrary.frmBankEntry";
            double nAmountUSD = ((Models.BankMst.BankMst)bindingSource.Current).AmountUSD.ToDouble();
            int nCostProId = 0;
            if(cboCostProId.SelectedValue.ToInt32() > 0)
                nCostProId = cboCostProId.SelectedValue.ToInt32();
            int nCurrencyId = 0;
            if(GlobalVars.gCurrRateCurrencyId.ToInt32()>0)
                nCurrencyId = GlobalVars.gCurrRateCurrencyId.ToInt32();
            // The first VALUES tuple is the header line for the full Amount, debiting nDrAcId and
            // crediting nCrAcId. The loop below appends more tuples to this same statement, so
            // every journal line goes in with one ExecuteSQL call.
            string cInQry = " Insert into  " + GlobalVars.gCurDatabase + ".dbo.JournalMst ( RecordId,EntryAdLsDetId,Entry,Code,VouNo,VouChr,Date,DrAcId,CrAcId,Amount, Remarks,BillNoChr,FormName,Narration,Cheque,ChqDate,ChqBankId,AmountUSD,BranchId,CurrencyId,CostProId,ClrDate) values(" + nRecordId.ToString() + "," + nEntryAdLsDetId.ToString() + "," + this.cEntry.v2c("C") + "," + cMode.v2c("C") + "," + nVouNo.ToString() + "," + cVouChr.v2c("C") + "," + dDate.Tostring().v2c("D") + "," + nDrAcId.ToString() + "," + nCrAcId.ToString() + "," + nAmount.ToString() + "," + cRemark.v2c("C") + "," + cBills.v2c("C") + "," + cFormName.v2c("C") + "," + cNarr.v2c("C") + "," + cChqNo.v2c("C") + "," + dChqDate.Tostring().v2c("D") + "," + nBankId.ToString().v2c("N") + "," + nAmountUSD.ToString() + "," + GlobalVars.gnBranchId.ToString() + "," + nCurrencyId.ToString().v2c("N") + "," + nCostProId.ToString().v2c("N") + "," + dClrDate.Tostring().v2c("D") + " )";
            nAcId = 0;
            int nAc2Id = 0;
            string cAppend;
            // Each data row is made current so that bindingSourceDet.Current matches it. Then
            // dynamic columns ColFld1Amount to ColFld5Amount are read. A column's Tag is a string
            // array whose [2] is the sign and [3] the account id, and columns without such a Tag
            // add nothing.
            foreach (DataGridViewRow row in grdBankDet.Rows) {
                if(!row.IsNewRow) {
                    grdBankDet.CurrentCell = grdBankDet[ColEntry.Name, row.Index];
                    string[] cDynTag = ColFld1Amount.Tag as string[];
                    for(int i = 1; i <= 5; i++) {
                        nAcId = 0;
                        nAc2Id = 0;
                        double nDynAmnt = 0;
                        cDynTag = grdBankDet.Columns["ColFld" + i.ToString() + "Amount"].Tag as string[];
                        if(cDynTag != null) {
                            string cOpt = cDynTag[2].Tostring().Trim();
                            // The sign sets the direction. For a payment, "+" debits the column's
                            // account and credits the party, and any other sign swaps them.
                            // Receipts mirror this, so "+" debits the party.
                            if(cMode == "CVP" || cMode == "BVP") {
                                if(cOpt == "+") {
                                    nAcId = cDynTag[3].ToInt32();
                                    nAc2Id = cboAccId.SelectedValue.ToInt32();
                                }
                                else {
                                    nAcId = cboAccId.SelectedValue.ToInt32();
                                    nAc2Id = cDynTag[3].ToInt32();
                                }
                            }
                            else if(cMode == "CVR" || cMode == "BVR") {
                                if(cOpt == "+") {
                                    nAcId = cboAccId.SelectedValue.ToInt32();
                                    nAc2Id = cDynTag[3].ToInt32();
                                }
                                else {
                                    nAcId = cDynTag[3].ToInt32();
                                    nAc2Id = cboAccId.SelectedValue.ToInt32();
                                }
                            }
                            nDynAmnt = row.Cells["ColFld" + i.ToString() + "Amount"].Value.ToDouble();
                            // A line is added only when both account ids are positive, the amount
                            // is above zero and the cell is visible. cAppend fills both BillNoChr
                            // and Narration, and its "B.No." follows the bank text with no space.
                            if(nAcId > 0 && nAc2Id > 0) {
                                cAppend = "V.No:" + cVchNo + cBankName;
                                if(((Models.BankMst.BankDet)bindingSourceDet.Current).AdjBill != null)
                                    cAppend = cAppend + "B.No." + ((Models.BankMst.BankDet)bindingSourceDet.Current).AdjBill.BillNoChr.Tostring().Trim();
                                if(nDynAmnt > 0 && row.Cells["ColFld" + i.ToString() + "Amount"].Visible) {
                                    cInQry = cInQry + "," + " (" + nRecordId.ToString() + "," + nEntryAdLsDetId.ToString() + "," + cEntry.v2c("C") + "," + cMode.v2c("C") + "," + nVouNo.ToString() + "," + cVouChr.v2c("C") + "," + dDate.Tostring().v2c("D") + "," + nAcId.ToString() + "," + nAc2Id.ToString() + "," + nDynAmnt.ToString() + "," + cRemark.v2c("C") + "," + cAppend.v2c("C") + "," + cFormName.v2c("C") + "," + cAppend.v2c("C") + "," + cChqNo.v2c("C") + "," + dChqDate.Tostring().v2c("D") + "," + nBankId.ToString().v2c("N") + "," + nAmountUSD.ToString() + "," + GlobalVars.gnBranchId.ToString() + "," + nCurrencyId.ToString().v2c("N") + "," + nCostProId.ToString().v2c("N") + "," + dClrDate.Tostring().v2c("D") + " )";
                                }
                            }
                        }
                    }
                }
            }

            // If the insert fails in Add mode, the header just created is deleted. The exception
            // is rethrown, so printing, messaging and FillViewTable do not run.
            try {
                BaseClass.ExecuteSQL(cInQry);
            }
            catch (Exception){
                MessageBox.Show("Some Problem found in Transaction\n Transaction will not save", "Alert Message!");
                if(nAddEditMode == (int)AddEditMode.Add) {
                    string cDel = "Delete from " + GlobalVars.gCurDatabase + ".dbo.BankMst Where isnull(BankMst.BankId,0) = " + nRecordId.ToString(); 
                    BaseClass.ExecuteSQL(cDel);
                }
                throw;
            }
            // The prompt word prefers Preview, then EMail, then Print. The prompt appears only
            // when at least one of the print, preview or e-mail flags is set.
            string cMsg = "Print";
            if(lPreviewAlert)
                cMsg = "Preview";
            else if(lEMailAlert)
                cMsg = "EMail";
            if(lPrintAlert || lPreviewAlert || lEMailAlert) {
                if(MessageBox.Show(this, cMsg + " this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    CallPrint(sender);
                }
            }

            // The message text comes from the add or modify SMS settings. An empty text with
            // WhatsApp turned on only shows a warning, and the company name is added only when
            // WhatsApp is on.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            if(lWhatsAppAlert && Msg == "") {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }
            if(lWhatsAppAlert && Msg != "") {
                Msg = Msg + " From : " + GlobalVars.gcCompName;
            }
            DataRowView Dr = (DataRowView)cboAccId.SelectedItem;
            int nAccId = ((Models.BankMst.BankMst)bindingSource.Current).AccId.ToInt32();
            // SMS needs a selected account row, a non-blank message and IsDnd not equal to "Y".
            // The combo's DataRowView must supply the IsDnd and MobNo columns, and the add or
            // modify template follows nAddEditMode.
            if (Dr != null && Msg.Trim() != "" && Dr["IsDnd"].Tostring().Trim() != "Y") {
                string cMobileNo = Dr["MobNo"].Tostring().Trim();
                if (lSMSAlert) {
                    if (MessageBox.Show(this, "Send SMS ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        await OnlineFunc.SendSMS(Msg, cMobileNo, "", nAccId, cEntry, cMode, ((Models.BankMst.BankMst)bindingSource.Current).BankId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? this.SmsTemplateAdd : this.SmsTemplateModify, "");
                }
            }
            if(Dr != null && Msg.Trim() != "") {
                string cMob = Dr["MobNo"].Tostring().Trim();
                // Without a WhatsApp licence the method returns here, which also skips
                // FillViewTable at the end.
                if (GlobalVars.IsWhatsAppLicense == "N")
                    return;
                if (lWhatsAppAlert && cMob == "")
                    MessageBox.Show("Mobile Number not found. ");
                if (lWhatsAppAlert && cMob != "") {
                    if(MessageBox.Show(this, "Send WhatsApp Message ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                        // A 10-digit number gets "91" put in front, for example 9876543210 becomes
                        // 919876543210. Other lengths are sent unchanged.
                        if(cMob.Length == 10)
                            cMob = "91" + cMob;
                        TaxPro.SendWaMsgOnly(cMob, Msg);
                    }
                }
            }
            // Reloads the view table so it shows the saved record.
            FillViewTable();
        }

        /// <summary>
        /// When TextNextSlip is left holding "Y" while still focused in Add mode, the slip number
        /// is set to the highest SlipNo for this entry and mode (ignoring Multi = 'Y') plus one.
        /// For example, a highest value of 7 gives 8, and with no records the isnull gives 0, so
        /// the result is 1. The slip number is stored in the record, the text box and its Tag.
        /// </summary>
        private void TextNextSlip_Validated(object sender, EventArgs e) {
            if(((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            using(System.Data.DataTable dt = new System.Data.DataTable()) {
                if(this.TextNextSlip.Text.Trim() == "Y" & this.TextNextSlip.Focused) {
                    if(this.nAddEditMode == (int)AddEditMode.Add) {
                        int nSlip = 1;
                        string cQry = "Select isnull(max(SlipNo),0) SlipNo from " + GlobalVars.gCurDatabase + ".dbo.BankMst where isnull(BankMst.Entry,'') = " + this.cEntry.v2c("C") + " And isnull(BankMst.Mode,'') = " + this.cMode.v2c("C") + " And isnull(BankMst.Multi,'') <> 'Y' ";
                        BaseClass.FillTable(dt, cQry);
                        if(dt.Rows.Count > 0)
                            nSlip = dt.Rows[0]["SlipNo"].ToInt32() + 1;
                        ((Models.BankMst.BankMst)bindingSource.Current).SlipNo = nSlip;
                        txtSlipNo.Text = nSlip.ToString();
                        txtSlipNo.Tag = nSlip.ToInt32();
                        this.TextNextSlip.Text = "Y";
                    }
                }
            }
        }

        /// <summary>
        /// Each time the voucher box is entered in Add mode, the number is worked out again and
        /// replaces any typed value. The filter matches the one in the before-save handler.
        /// </summary>
        private void txtVoucher_Enter(object sender, EventArgs e) {
            if(((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if(bindingSource.Current == null)
                return;
            if(nAddEditMode == (int)AddEditMode.Add) {
                string cWhr = " Where isnull(Entry,'') = " + cEntry.v2c("C") + " And isnull(Mode,'') = " + cMode.v2c("C") + " And isnull(BankMst.Multi,'') <> 'Y' ";
                if(cMode == "BVR" || cMode == "CVR")
                    cWhr = cWhr + " And isnull(VoucherChr,'') = " + txtVoucherChr.Text.Tostring().v2c("C");
                if(BookWise_InvNo == "Y")
                    cWhr = cWhr + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                int nMax = BaseClass.GetMaxNumber("BankMst", "Voucher", cWhr);

                ((Models.BankMst.BankMst)bindingSource.Current).Voucher = nMax;
                txtVoucher.Text = nMax.ToString();

            }
        }

        /// <summary>
        /// The navigator stays disabled while the adjusted-bill flag is being edited.
        /// TextAdjBill_Validated turns it back on.
        /// </summary>
        private void txtAdjBill_Enter(object sender, EventArgs e) {
            bindingNavigator.Enabled = false;
        }

        /// <summary>
        /// Answering "N" disables the detail grid and jumps to the remarks box. Answering "Y"
        /// enables the grid and focuses it. Both apply only while the box is still focused in Add
        /// or Edit mode.
        /// </summary>
        private void TextAdjBill_Validated(object sender, EventArgs e) {
            if(((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            bindingNavigator.Enabled = true;
            if(txtAdjBill.Text.Trim() == "N" && txtAdjBill.Focused) {
                if(nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit) {
                    grdBankDet.Enabled = false;
                    txtRemarks.Focus();
                    return;
                }
            }
            if(this.txtAdjBill.Text.Trim() == "Y" && txtAdjBill.Focused) {
                if(nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit) {
                    this.grdBankDet.Enabled = true;
                    this.grdBankDet.Focus();
                }
            }
        }

        private void frmBankEntry_CancelBefore_Click(object sender, CancelEventArgs e) {
        }

        /// <summary>
        /// Prepares a new record. When lRefreshAllList is set it refills the account combo. It then
        /// hides ColAccId, reloads the books, selects the first one if any, and sets the add/less
        /// columns for input.
        /// </summary>
        private void frmBankEntry_InsertBefore_Click(object sender, CancelEventArgs e) {
            if(lRefreshAllList) {
                UnitOfWork uW2018 = new UnitOfWork();
                uW2018.FillCombo(null, null, null, cboAccId, null);
            }

            ColAccId.Visible = false;
            FillBook();
            if(cboBookId.Items.Count > 0)
                cboBookId.SelectedIndex = 0;
            SetAddLessColumns(false);
        }

        /// <summary>
        /// Picks the record to show. With ParamCombo it uses item 2. When sender is null or the
        /// btnView Tag is non-blank, it uses the first BankMst id of this mode in voucher order.
        /// Otherwise it asks through a selection dialog. After filtering it restores the footer
        /// totals and AdjBills, keeps the loaded amount in txtAmount.Tag, and shades rows whose
        /// adjusted bill has status "C".
        /// </summary>
        private async void frmBankEntry_View_Click(object sender, CancelEventArgs e) {
            FillBook();
            string cAppFile = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if(sender == null || cAppFile != "") {
                if(ParamCombo != null)
                    nSearchId = ParamCombo.Items[2].ToInt32();
                else {
                    using(System.Data.DataTable dt = new System.Data.DataTable()) {
                        string cExtraWhere = "";
                        if(GlobalVars.gnBranchId > 0)
                            cExtraWhere = cExtraWhere + " And isnull(BankMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        // The btnView Tag text is appended straight after the branch filter, so it
                        // must start with its own " And ..." clause.
                        string cQry = "Select isnull(BankMst.BankId,0) BankId From " + GlobalVars.gCurDatabase + ".dbo.BankMst Where 1 = 1 " + " And isnull(BankMst.Mode,'') = " + cMode.v2c("C") + cExtraWhere + cAppFile + " Order By isnull(BankMst.Voucher,0)";
                        BaseClass.FillTable(dt, cQry);
                        if(dt.Rows.Count > 0)
                            nSearchId = dt.Rows[0]["BankId"].ToInt32();
                    }
                }
            }
            else {
                string cGridName = "";
                frmSelectionList frm2Pass = new frmSelectionList(cGridName, this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(Point), null, TblBankMst, null, "", null, true);
                frm2Pass.ShowDialog();
                if(frm2Pass.Result != null && frm2Pass.Result.Count > 0)
                    nSearchId = frm2Pass.Result[0]["BankId"].ToInt32();
            }
            await FilterBankMst();
            bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            CallFooterTotal();

            if(bindingSource.Current != null) {
                TextAdjBills.Text = ((Models.BankMst.BankMst)bindingSource.Current).AdjBills.Tostring().Trim();
                txtAmount.Tag = txtAmount.Text.ToDouble();
            }
            SetAddLessColumns(true);
            TextCurBal.Enabled = TextBookCurBal.Enabled = TextAddress.Enabled = false;
            cboAccId_SelectedIndexChanged(null, null);
            ColAcEfctTotAdd.Visible = false;
            // Setting Position for each row lines bindingSourceDet.Current up with that grid row
            // before its bill status is read.
            foreach(DataGridViewRow row in grdBankDet.Rows) {
                bindingSourceDet.Position = row.Index;
                if(bindingSourceDet.Current != null && !row.IsNewRow && ((Models.BankMst.BankDet)bindingSourceDet.Current).AdjBill != null)
                    if (((Models.BankMst.BankDet)bindingSourceDet.Current).AdjBill.Status.Tostring().Trim().ToUpper() == "C")
                        row.DefaultCellStyle.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Draws header bands from RepHeaders over the grid's column headers. Item1 is the band
        /// row, Item2 and Item3 are the start and end columns (-1 means first or last), Item4 is
        /// the text, Item5 to Item7 set the font, and Rest holds the alignment, back colour and
        /// fore colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [DefaultValue((string)null)]
        [Category("grdBankDet_Paint")]
        [Description("Paint Method")]
        private void grdBankDet_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            if(grdBankDet.Columns.Count <= 0)
                return;

            bool lFirst = true;
            int nTop = 0, nLastRow = 0, nRowHt = 0;

            foreach(Tuple<int, int, int, string, enumFontStyle, int,string, Tuple<enumAlign, Color, Color>> Rep in RepHeaders) {
                // When the band row number rises, the top moves down by the previous band's
                // height, so bands in the same row share a top. This needs RepHeaders ordered by
                // row.
                if(Rep.Item1 > nLastRow && !lFirst)
                    nTop += nRowHt;
                nLastRow = Rep.Item1;
                lFirst = false;
                // The column limit is fixed at 8 rather than the grid's column count, so an end of
                // -1 maps to column 8.
                int nTotCols = 8;
                int nStartCol = Rep.Item2;
                int nEndCol = Rep.Item3;
                if(nStartCol == -1)
                    nStartCol = 0;
                if(nEndCol == -1)
                    nEndCol = nTotCols;
                // The out-of-range warnings show only before lLoadCompete is set. The column is
                // clamped either way.
                if(nStartCol > nTotCols && !lLoadCompete) {
                    MessageBox.Show("Report Header Start Column out of range.\nStarting column is change from " + nStartCol.ToString() + " To 0", "Alert Message!");
                    nStartCol = 0;
                }
                if(nEndCol > nTotCols && !lLoadCompete) {
                    MessageBox.Show("Report Header End Column out of range.\nEnd column is change from " + nEndCol.ToString() + " To " + nTotCols.ToString(), "Alert Message!");
                    nEndCol = nTotCols;
                }
                string cText = Rep.Item4;
                // The band starts at the start column's header cell and is widened by the
                // following columns up to the end. For example, start 1 and end 3 covers columns 1
                // to 3, less 2 pixels for a 1-pixel inset on each side.
                Rectangle rec = grdBankDet.GetCellDisplayRectangle(nStartCol, -1, false);
                DataGridViewCellStyle cSt = new DataGridViewCellStyle();
                int nFontSize = Rep.Item6;
                string cFontName = Rep.Item7;
                if(Rep.Item5 == enumFontStyle.Bold)
                    cSt.Font = new Font(cFontName, nFontSize, FontStyle.Bold);
                else if(Rep.Item5 == enumFontStyle.Italics)
                    cSt.Font = new Font(cFontName, nFontSize, FontStyle.Italic);

                // The band height is the measured text height plus 5 pixels, and that height
                // becomes nRowHt for the next band row.
                int nHeight = (int)e.Graphics.MeasureString(cText, cSt.Font, 0).Height + 5;
                rec.Height = nHeight;
                int nWidth = 0;
                for(int i = (nStartCol + 1); i <= nEndCol; i++)
                    nWidth += grdBankDet.GetCellDisplayRectangle(i, -1, false).Width;
                rec.X += 1;
                rec.Y += nTop + 1;
                rec.Width += (nWidth - 2);
                nRowHt = rec.Height;
                using(SolidBrush bBack = new SolidBrush(Rep.Rest.Item2))
                    e.Graphics.FillRectangle(bBack, rec);
                using(StringFormat sFormat = BaseClass.SetFormat(Rep.Rest.Item1))
                using(SolidBrush bFore = new SolidBrush(Rep.Rest.Item3))
                    e.Graphics.DrawString(cText, cSt.Font, bFore, rec, sFormat);
                // A font created in this pass is disposed at the end of each pass, after drawing.
                cSt.Font?.Dispose();
            }
        }

        /// <summary>
        /// When adjusted bills are on, entering an empty ColEntry cell in Add or Edit mode fills it
        /// with "Purc" for payments (CVP/BVP) and "Sale" for any other mode.
        /// </summary>
        private void grdBankDet_CellEnter(object sender, DataGridViewCellEventArgs e) {
            if(((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if(txtAdjBill.Text.Trim() == "Y") {
                if(nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit) {
                    if(grdBankDet.CurrentRow != null && grdBankDet.Columns[e.ColumnIndex].Name == ColEntry.Name && grdBankDet.CurrentCell.Value.Tostring().Trim() == "") {
                        if(cMode == "CVP" || cMode == "BVP")
                            grdBankDet.CurrentCell.Value = "Purc";
                        else
                            grdBankDet.CurrentCell.Value = "Sale";
                    }
                }
            }
        }
    }
}
