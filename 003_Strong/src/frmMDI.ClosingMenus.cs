/*
 * Holds the menu Click handlers of the MDI main window along with its Shown and FormClosing
 * handlers. Nearly every handler makes one call to BaseClass.OpenChildForm, passing this form, a
 * namespace-qualified form name string, a mode code or null, an optional object array and a key
 * string, so the behaviour of each menu item depends on those literal arguments. Two import items
 * call BaseClass.ImportSettings directly instead. The closing handler checks the form's Tag, then
 * shows a backup warning dialog and reads the button that closed it from that dialog's Tag. From
 * that answer it either cancels the close, cleans up, or opens the backup screen.
 */
using System;
using System.Windows.Forms;
using Liabrary;
using System.Drawing.Drawing2D;

namespace Strong
{
    public partial class frmMDI : Form
    {
        /// <summary>
        /// The argument pattern is the same throughout this file. The form name has a Reports,
        /// Liabrary or Transaction prefix, the second argument is a short code or null, the third
        /// is null unless an object array is built, and the last is a key string that usually
        /// repeats the handler's own menu name.
        /// </summary>
        private void RepSaleBillItmSumm_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleBillItmSumm", null, null, "RepSaleBillItmSumm");
        }
        private void RepDiamondDayStk_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepDiamondDayStk", null, null, "RepDiamondDayStk");
        }
        /// <summary>
        /// The code "PRAT" is passed in place of null. Handlers that pass a code are the ones that
        /// open a form in a particular mode, such as "OPEN", "JRTN" or "FCHL" further down.
        /// </summary>
        private void mnuPartyItemMst_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmPartyItemMst", "PRAT", null, "mnuPartyItemMst");
        }
        private void mnuPartyItemAgntComm_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleAgentComm", null, null, "mnuPartyItemAgntComm");
        }
        private void mnuPartyItemAgntSummary_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleAgentCommSumm", null, null, "mnuPartyItemAgntSummary");
        }
        private void RepPartyAgentCommChart_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSalePtyAgChart", null, null, "RepPartyAgentCommChart");
        }
        private void RepCashBalance_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepCashBalance", null, null, "RepCashBalance");
        }
        /// <summary>
        /// The key passed here is spelled "mnuMsterEdit", which is not the handler's name,
        /// mnuMasterEdit. Anything matched on the key has to use that exact string.
        /// </summary>
        private void mnuMasterEdit_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmOnAccount", null, null, "mnuMsterEdit");
        }
        private void mnuChqBank_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmChqBank", null, null, "mnuChqBank");
        }
        private void RepPurcOutCon_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepPurcOutCon", null, null, "RepPurcOutCon");
        }
        private void RepSaleOutCon_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSaleOutCon", null, null, "RepSaleOutCon");
        }
        /// <summary>
        /// Runs once the main window is first displayed and makes the Windows menu visible. That
        /// menu therefore stays hidden until the form appears.
        /// </summary>
        private void frmMDI_Shown(object sender, System.EventArgs e)
        {
            mnuWindows.Visible = true;
        }
        /// <summary>
        /// Shows a modal "Please wait" progress form. ShowDialog blocks the calling thread until
        /// that form is closed.
        /// </summary>
        static void StartProgBar()
        {
            frmProgBar frmPg = new frmProgBar("Please wait");
            // The dialog is set TopMost and brought to the front before ShowDialog is called,
            // because ShowDialog does not return until the dialog closes.
            frmPg.TopMost = true;
            frmPg.BringToFront();
            frmPg.ShowDialog();
        }
        /// <summary>
        /// The same code as the other entries, with mode "OPEN" selecting the opening mode of the
        /// mill bill form.
        /// </summary>
        private void mnuMillRcvdBillOp_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmMillBillOpening", "OPEN", null, "mnuMillRcvdBillOp");
        }

        private void RepGreyPurcStk_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepGreyPurcStk", null, null, "RepGreyPurcStk");
        }
        private void RepGreyStk_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepGreyStk", null, null, "RepGreyStk");

        }
        /// <summary>
        /// Asks for confirmation before the application closes. Setting e.Cancel to true keeps the
        /// window open. Leaving it unset lets the close continue, and this applies to the Yes,
        /// BackUp and any unrecognised answer.
        /// </summary>
        private void frmMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Tag of "Y", after trimming, skips the prompt for exactly one close. Tostring with
            // a lowercase s is not object.ToString; it is a helper from outside this file, and its
            // trimmed result is what gets compared.
            if (this.Tag.Tostring().Trim() == "Y")
            {
                // Resetting Tag to "N" before returning means a later close attempt shows the
                // prompt again. This return leaves e.Cancel unset, so the close goes ahead without
                // Excel cleanup.
                this.Tag = "N";
                return;
            }
            // The first three arguments are empty strings and the fourth is the warning text,
            // which asks the user to take a daily backup and ends with the close question.
            frmBckUpMsgBox frmMsg = new frmBckUpMsgBox("", "", "", "***** Warning *****\n\n* Please take backup your software everyday. we are not responsible for your Company data.\n\n* કૃપા કરીને દરરોજ તમારા સોફ્ટવેરનો બેકઅપ (backup) લો. અમે તમારી કંપનીના ડેટા માટે જવાબદાર નથી.\n\n* कृपया अपने सॉफ़्टवेयर का प्रतिदिन बैकअप (backup) लें। हम आपकी कंपनी के डेटा के लिए उत्तरदायी नहीं हैं।\n\n: Note : पेन ड्राइव या ईमेल जैसे बाहरी उपकरणों पर बैकअप भी कॉपी करें / પેન ડ્રાઇવ અથવા ઇમેઇલ જેવા બાહ્ય ઉપકરણો પર પણ બેકઅપની નકલ કરો\n\n Want to Close Application?");
            // Doubles the dialog height to fit the long multi-paragraph message. For example, a
            // height of 250 becomes 500.
            frmMsg.Height = frmMsg.Height + frmMsg.Height;
            // Modal, so the answer is only read after the dialog has closed and set its own Tag.
            frmMsg.ShowDialog();
            // "No", "&No" and an empty Tag all count as refusal. The "&No" form covers a value
            // that still carries the mnemonic ampersand of a button caption.
            if (frmMsg.Tag.Tostring().Trim() == "No" || frmMsg.Tag.Tostring().Trim() == "&No" || frmMsg.Tag.Tostring().Trim() == "")
            {
                // Cancelling here keeps the MDI window and all its child forms open.
                e.Cancel = true;
            }
            else if (frmMsg.Tag.Tostring().Trim() == "Yes")
            {
                // On Yes, the shortcut toolbar items are cleared first, and then
                // BaseClass.CloseExcel is called, before the close finishes.
                ToolStripShortCut.Items.Clear();
                BaseClass.CloseExcel();
            }
            else if (frmMsg.Tag.Tostring().Trim() == "BackUp")
            {
                // On BackUp, the backup/restore form opens modally with the argument true. When it
                // returns, the close continues without the Yes branch's shortcut clearing or Excel
                // close.
                FrmDBBkupRstr frm = new FrmDBBkupRstr(true);
                frm.ShowDialog();
            }
            
        }
        private void RepOgsPurchase_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepOgsPurchase", null, null, "RepOgsPurchase");
        }
        private void RepTaxPurchase_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepTaxPurchase", null, null, "RepTaxPurchase");
        }
        private void RepTaxSale_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepTaxSale", null, null, "RepTaxSale");
        }
        private void RepVatSumDet_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepVatSummDet", null, null, "RepVatSumDet");
        }
        private void RepLedgerSumm_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepLedgerMonthSumm", null, null, "RepLedgerSumm");
        }
        private void RepSarafiInterest_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSarafiInterest", null, null, "RepSarafiInterest");
        }
        private void RepCashBankDet_Click(object sender, System.EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepCashBankDet", null, null, "RepCashBankDet");
        }
        /// <summary>
        /// Does not open a child form. It calls BaseClass.ImportSettings, the same call made by
        /// mnuImportSettingsFirm_Click, so both menu items behave identically.
        /// </summary>
        private void mnuImportSettings_Click(object sender, System.EventArgs e)
        {
            BaseClass.ImportSettings();
        }
        private void mnuComplainBox_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmComplainBox", null, null, "mnuComplainBox");
        }
        private void mnuSolutionBox_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSolutionBox", null, null, "mnuSolutionBox");
        }
        private void RepFinItemStockDay_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepFinItemStockDay", null, null, "RepFinItemStockDay");
        }
        private void RepFinItemStockMonth_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepFinItemStockMonth", null, null, "RepFinItemStockMonth");
        }
        private void mnuImportSettingsFirm_Click(object sender, EventArgs e)
        {
            BaseClass.ImportSettings();
        }
        /// <summary>
        /// Opens the purchase return form with mode "JRTN" and the extra value "PRTN".
        /// mnuPurcDebitNote_Click opens the same form with the same extra value but mode "DRNT", so
        /// the mode code is the only difference between the two entries.
        /// </summary>
        private void mnuJobBillRtn_Click(object sender, EventArgs e)
        {
            // A one-element object array is how a handler passes a second code, and it goes in as
            // the third argument. "PRTN", "SALE", "SRTN" and "PURC" are the values used in this
            // file.
            object[] obj = new object[] { "PRTN" };
            BaseClass.OpenChildForm(this, "Transaction.frmPurcRtnMst", "JRTN", obj, "mnuJobBillRtn");

        }
        private void RepSalePurcMthSumm_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSalePurcMthSumm", null, null, "RepSalePurcMthSumm");

        }
        private void mnuDataImpFromExcel_Click(object sender, EventArgs e)
        {

        }
        private void RepSchSummBalSheet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSchSummBalSheet", null, null, "RepSchSummBalSheet");

        }
        private void mnuSchPrnOrd_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSchOrder", null, null, "mnuSchPrnOrd");
        }

        private void mnuGSTMaster_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmGstMst", null, null, "mnuGSTMaster");
        }

        private void mnuSalePurcBillAdj_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBillAdjust", null, null, "mnuSalePurcBillAdj");
        }

        private void RepGstReport_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepGstSummDet", null, null, "RepGstReport");
        }

        /// <summary>
        /// The sale form opens with mode "DRCT" and the extra value "SALE". mnuAgCommInvoice_Click
        /// passes the same extra value to a different form with mode "ASAL".
        /// </summary>
        private void mnuEstSale_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "SALE" };
            BaseClass.OpenChildForm(this, "Transaction.frmSaleMst", "DRCT", obj, "mnuEstSale");
        }

        private void RepGstInExcel_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepGstR1", null, null, "RepGstInExcel");
        }

        private void mnuCommodity_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmCommodityMst", null, null, "mnuCommodity");
        }

        private void RepSalePtyAgSumm_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSalePtyAgSumm", null, null, "RepSalePtyAgSumm");
        }

        private void mnuJvEntryDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmJvEntryDet", "JRND", null, "mnuJvEntryDet");
        }

        private void RepGSTR2_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepGstR2", null, null, "RepGSTR2");
        }

        private void mnuAgCommInvoice_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "SALE" };
            BaseClass.OpenChildForm(this, "Transaction.frmAgncSaleComm", "ASAL", obj, "mnuAgCommInvoice");
        }

        private void mnuRenumbering_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmRenumbering", null, null, "mnuRenumbering");
        }

        private void RepTdsReport_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepTdsDetail", null, null, "RepTdsReport");
        }

        private void RepITC4_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepITC4", null, null, "RepITC4");
        }

        private void mnuMobAppUser_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.FrmMobAppUser", null, null, "mnuMobAppUser");
        }

        /// <summary>
        /// Mode "FCHL" is also passed by mnuPurcChlnOnLine_Click, but to the purchase challan form,
        /// so the same code is used by two different forms.
        /// </summary>
        private void mnuSaleChlnOnLine_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleChlnOnLine", "FCHL", null, "mnuSaleChlnOnLine");
        }

        private void mnuAgentPartyItmRate_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAgentPartyItemRate", "APIR", null, "mnuAgentPartyItmRate");
        }

        private void mnuImportTransaction_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmImportTransaction", null, null, "mnuImportTransaction");
        }

        private void mnuPurcChlnOnLine_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmPurcChlnOnLine", "FCHL", null, "mnuPurcChlnOnLine");
        }

        private void RepAgSaleDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepAgSaleBillDet", null, null, "RepAgSaleDet");
        }

        private void TooleWayBill_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepeWayBill", null, null, "TooleWayBill");
        }

        /// <summary>
        /// The sale return form opens with mode "CRNT" and the extra value "SRTN".
        /// </summary>
        private void mnuSaleCreditNote_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "SRTN" };
            BaseClass.OpenChildForm(this, "Transaction.frmSaleRtnMst", "CRNT", obj, "mnuSaleCreditNote");
        }

        /// <summary>
        /// Same form and extra value as mnuJobBillRtn_Click, but with mode "DRNT".
        /// </summary>
        private void mnuPurcDebitNote_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "PRTN" };
            BaseClass.OpenChildForm(this, "Transaction.frmPurcRtnMst", "DRNT", obj, "mnuPurcDebitNote");
        }

        private void mnuSaleInvBarcode_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleBrcdMst", "SALE", null, "mnuSaleInvBarcode");
        }

        /// <summary>
        /// The bank cheque return form serves two menu items. This one passes "PRTN" and
        /// mnuChqRtnRec_Click passes "RRTN", and each uses its own key.
        /// </summary>
        private void mnuChqRtnPay_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankChqRtn", "PRTN", null, "mnuChqRtnPay");
            
        }

        private void mnuChqRtnRec_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankChqRtn", "RRTN", null, "mnuChqRtnRec");
        }

        private void mnuToolSendSmsAcc_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSendSMSACCOUNT", null, null, "mnuToolSendSmsAcc");
        }

        private void RepSaleBillSummary_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleBillSummary", null, null, "RepSaleBillSummary");
        }

        private void mnuTithi_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmTithiMst", null, null, "mnuTithi");
        }

        private void mnuSamvat_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSamvatMst", null, null, "mnuSamvat");
        }

        private void mnuRecType_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmRecTypeMst", null, null, "mnuRecType");
        }

        /// <summary>
        /// The frmPassMst form opens with mode "PASS".
        /// </summary>
        private void mnuBillModule_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmPassMst", "PASS", null, "mnuBillModule");
        }

        /// <summary>
        /// The frmRcptMst form opens with mode "RCPT".
        /// </summary>
        private void mnuReceipt_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmRcptMst", "RCPT", null, "mnuReceipt");
        }

        /// <summary>
        /// The frmProdOnLine form opens with mode "PROD".
        /// </summary>
        private void mnuProdOnLine_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmProdOnLine", "PROD", null, "mnuProdOnLine");
        }
        /// <summary>
        /// The purchase form opens with mode "FOPN" and the extra value "PURC". The key passed is
        /// "mnuPurchaseChallan" rather than this handler's name.
        /// </summary>
        private void mnuFinPurcOpnStk_Click(object sender, System.EventArgs e)
        {
            object[] obj = new object[] { "PURC" };
            BaseClass.OpenChildForm(this, "Transaction.frmPurcMst", "FOPN", obj, "mnuPurchaseChallan");
        }
        private void ToolMnuInsertFromBackup_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmInsertFromOtherDb", null, null, "ToolMnuInsertFromBackup");
        }
        private void RepProdRecipeReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepProdRecipeReg", null, null, "RepProdRecipeReg");
        }

        private void RepProdRecipeDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepProdRecipeDet", null, null, "RepProdRecipeDet");
        }
        private void RepRcptReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRcptReg", null, null, "RepRcptReg");
        }

        private void RepRcptDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRcptDet", null, null, "RepRcptDet");
        }

        private void RepPassReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPassReg", null, null, "RepPassReg");
        }

        private void mnuStudent_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmStudentMst", null, null, "mnuStudent");
        }

        private void mnuStandard_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmStandardMst", null, null, "mnuStandard");
        }

        /// <summary>
        /// The fees form opens with mode "SPRT".
        /// </summary>
        private void mnuFees_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmFeesMst", "SPRT", null, "mnuFees");
        }

        /// <summary>
        /// The student receipt form opens with mode "SRCP". mnuStudentrecepitOp_Click opens the
        /// same form with "SROP", so the code alone separates the two entries.
        /// </summary>
        private void mnuStudentrecepit_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmStudentRcptMst", "SRCP", null, "mnuStudentrecepit");
        }
        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The key passed is "RepFeesDetail", which differs from both the handler name and the form
        /// name RepFeesDet.
        /// </summary>
        private void SchRepFeesDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepFeesDet", null, null, "RepFeesDetail");
        }

        /// <summary>
        /// Opens the same Reports.RepRcptReg form as RepRcptReg_Click but with the key
        /// "RepSchRecReg". The school menu and the main menu therefore reach one report under two
        /// keys.
        /// </summary>
        private void RepSchRecReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRcptReg", null, null, "RepSchRecReg");
        }

        /// <summary>
        /// Opens the same Reports.RepRcptDet form as RepRcptDet_Click, under the key
        /// "RepSchRecDet".
        /// </summary>
        private void RepSchRecDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRcptDet", null, null, "RepSchRecDet");
        }

        private void mnuStudentrecepitOp_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmStudentRcptMst", "SROP", null, "mnuStudentrecepitOp");
        }
        /// <summary>
        /// The key is "RepSarafiInterestSumm", spelled out in full rather than matching the shorter
        /// handler name.
        /// </summary>
        private void RepSarafiIntSumm_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSarafiInterestSumm", null, null, "RepSarafiInterestSumm");
        }

        private void MnuBranchMaster_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBranchMst", null, null, "mnuBranchMaster");
        }

        /// <summary>
        /// Branch issue opens with mode "ISSU". Branch receive, in the next handler, uses "RCVD" on
        /// a separate form.
        /// </summary>
        private void MnuBranchIssue_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmBranchIssue", "ISSU", null, "mnuBranchIssue");
        }

        private void MnuBranchRec_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmBranchRec", "RCVD", null, "mnuBranchRec");
        }

        private void MnuBranchIssReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepBranchIssReg", null, null, "mnuBranchIssReg");
        }

        private void BranchIssueDetailRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepBranchIssDetReg", null, null, "BranchIssueDetailRegisterToolStripMenuItem");
        }

        private void RepGstR9_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepGstR9", null, null, "RepGstR9");
        }

        private void RepGstR_Refund_S01_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepGstR_Refund_S01", null, null, "RepGstR_Refund_S01");
        }

        /// <summary>
        /// The cutting form opens with mode "CUTT". MnuCuttingOp_Click opens it with "COPN".
        /// </summary>
        private void MnuCuttingEntry_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmCuttingMst", "CUTT", null, "MnuCuttingEntry");
        }
        /// <summary>
        /// Passes the same key "MnuCuttingEntry" as the cutting entry handler above, so the two
        /// menu items share one key and differ only in mode code.
        /// </summary>
        private void MnuCuttingOp_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmCuttingMst", "COPN", null, "MnuCuttingEntry");
        }

        private void RepCuttingDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepCuttingDet", null, null, "RepCuttingDet");
        }

        /// <summary>
        /// The visitor master form opens with mode "VISI".
        /// </summary>
        private void mnuVisitorMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmVisitorMst", "VISI", null, "mnuVisitorMst");
        }

        private void mnuFaculty_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmFacultyMst", null, null, "mnuFaculty");
        }

        private void mnuSubject_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSubjectMst", null, null, "mnuSubject");
        }

        private void mnuStudentNEW_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmStudentMstNew", null, null, "mnuStudentNEW");
        }

        /// <summary>
        /// Passes an empty string as the mode rather than null, unlike most handlers here.
        /// mnuMainCourseMst_Click does the same. The key "mnuFeesNEW" differs from the handler
        /// name.
        /// </summary>
        private void mnuFeesNameMSt_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmFeesMstNEW", "", null, "mnuFeesNEW");
        }

        /// <summary>
        /// The fees batch form opens with mode "FEES".
        /// </summary>
        private void mnuFeesBatchMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmFeesBatchMst", "FEES", null, "mnuFeesBatchMst");
        }

        private void mnuMainCourseMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmMainCourseMst", "", null, "mnuMainCourseMst");
        }
        private void mnuRcptEnrtNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The last handler in this file. It opens the GSTR-4 report with no mode code and the key
        /// "RepGSTR4".
        /// </summary>
        private void RepGSTR4_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepGstR4", null, null, "RepGSTR4");
        }
    }
}
