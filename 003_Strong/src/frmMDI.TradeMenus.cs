/*
 * Main MDI window menu and keyboard wiring: each menu handler turns a click into one action, and
 * one key handler serves two shortcuts. Most handlers make a single call to
 * BaseClass.OpenChildForm, passing the MDI form itself, a namespace-qualified form name as a
 * string, an optional short code, an optional object array and a trailing name string. Several
 * form classes are reached from more than one menu item, and those calls differ only in the code,
 * the array or the trailing name. A few handlers call other BaseClass routines directly, and
 * next-year creation first asks for confirmation and sets the form's Tag. The handlers share no
 * fields, and the form's Tag is the only state changed here.
 */
using Liabrary;
using System;
using System.Windows.Forms;

namespace Strong
{
    public partial class frmMDI : Form
    {
        private void RepProfitloss_Click(object sender, EventArgs e)
        {
            // Both optional slots are null, so this report gets neither a code nor an argument
            // array. The target class is named only by a string literal, so renaming or moving
            // that class gives no compile error here.
            BaseClass.OpenChildForm(this, "Liabrary.RepProfitLoss", null, null, "RepProfitLoss");
        }
        private void mnuFastCash_Click(object sender, EventArgs e)
        {
            // Uses the same call shape as the report handlers: null code, null array, and the menu
            // item's own name as the last argument.
            BaseClass.OpenChildForm(this, "Liabrary.frmFastCash", null, null, "mnuFastCash");
        }
        private void mnuSquareOff_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSquareOff", null, null, "mnuSquareOff");
        }
        private void mnuCreateNextYr_Click(object sender, EventArgs e)
        {
            // The dialog is owned by this window, so it is modal to the MDI frame while it is up.
            // Only a Yes answer enters the block; any other result leaves Tag and the data
            // untouched.
            if (MessageBox.Show(this, "Create Next Year ?", "Update Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Tag is assigned before CreateNextYear is called, so the "Y" marker is already on
                // the form for the whole call. Nothing in this handler clears it afterwards, so it
                // stays set once year creation has been confirmed.
                Tag = "Y";
                BaseClass.CreateNextYear();
            }
        }
        private void RepAccList_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepAccountList", null, null, "RepAccList");
        }
        private void RepItemList_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepItemList", null, null, "RepItemList");
        }

        private void dataTransferToNextYearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Here the trailing argument is the full designer-generated menu item name rather than
            // a short mnu or Rep name. This shows that the handlers pass the name string exactly
            // as written in each call.
            BaseClass.OpenChildForm(this, "Liabrary.frmTransferData", null, null, "dataTransferToNextYearToolStripMenuItem");
        }

        private void MnuProcess_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmProcessMst", null, null, "MnuProcess");
        }

        private void MnuDesign_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmDesignMst", null, null, "MnuDesign");
        }

        private void greySectionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mnuWvrOrd_Click(object sender, EventArgs e)
        {
            // frmWvrOrdMst is opened from two menu items: this one passes "WORD" and mnuOpWvrOrd
            // passes "WOPN". Both also pass the same trailing name "MnuWvrOrd" and a null array,
            // so the code is the only thing that tells the two entries apart.
            BaseClass.OpenChildForm(this, "Transaction.frmWvrOrdMst", "WORD",null, "MnuWvrOrd");
        }

        private void mnuOpWvrOrd_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmWvrOrdMst", "WOPN", null, "MnuWvrOrd");
        }

        private void MnuMillSent_Click(object sender, EventArgs e)
        {
            // frmMillSentMst is opened with "MSNT" here and with "MSOP" from mnuOPMillSent; both
            // calls leave the array null.
            BaseClass.OpenChildForm(this, "Transaction.frmMillSentMst", "MSNT", null, "MnuMillSent");
        }

        private void mnuOPMillSent_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmMillSentMst", "MSOP", null, "MnuOPMillSent");
        }

        private void mnuGreyPurchase_Click(object sender, EventArgs e)
        {
            // frmGreyPurcMst is shared by this item ("GPUR") and mnuOpGreyPurchase ("GOPN"). A
            // form's behaviour for each menu entry can only come from the code it receives,
            // because no other argument differs apart from the trailing name.
            BaseClass.OpenChildForm(this, "Transaction.frmGreyPurcMst", "GPUR", null, "MnuGreyPurchase");
        }

        private void mnuOpGreyPurchase_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmGreyPurcMst", "GOPN", null, "mnuOpGreyPurchase");
        }

        private void mnuAgencySales_Click(object sender, EventArgs e)
        {
            // frmAgncSaleMst takes "AGSL" here and "OPAS" from the next handler. The return form
            // frmAgncSaleRtnMst is paired the same way with "AGSR" and "OPAR".
            BaseClass.OpenChildForm(this, "Transaction.frmAgncSaleMst", "AGSL", null, "mnuAgencySales");
        }

        private void mnuOpAgncSales_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmAgncSaleMst", "OPAS", null, "mnuOpAgncSales");
        }

        private void mnuAgncSalesRtn_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmAgncSaleRtnMst", "AGSR", null, "mnuAgncSalesRtn");
        }

        private void mnuOpAgncSalesRtn_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmAgncSaleRtnMst", "OPAR", null, "mnuOpAgncSalesRtn");
        }

        private void mnuPayRec_Click(object sender, EventArgs e)
        {
            // frmAgncPmtMst is also opened by mnuChqReturn, which passes "RTRN" instead of "APMT".
            // Both entries therefore land on the same class and differ only in the code.
            BaseClass.OpenChildForm(this, "Transaction.frmAgncPmtMst", "APMT", null, "mnuPayRec");
        }

        private void mnuMillRcvd_Click(object sender, EventArgs e)
        {
            // frmMillRcvdMst has two entries: "MRCV" here and "MROP" in mnuOpMillRcvd.
            BaseClass.OpenChildForm(this, "Transaction.frmMillRcvdMst", "MRCV", null, "mnuMillRcvd");
        }

        private void mnuOpMillRcvd_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmMillRcvdMst", "MROP", null, "mnuOpMillRcvd");
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The import form gets no code and no array. In this call, unlike most others, the
            // arguments are written without spaces after the commas; the values follow the same
            // five-argument pattern.
            BaseClass.OpenChildForm(this, "Transaction.frmImport",null,null,"importToolStripMenuItem");
        }

        private void repAgSalesRpt_Click(object sender, EventArgs e)
        {
            // The report handlers in this group name classes under the "Reports." prefix, while
            // others use "Liabrary." or "Transaction.". The prefix is part of the string and must
            // match the namespace of the target class.
            BaseClass.OpenChildForm(this, "Reports.RepAgSaleBill", null, null, "repAgSalesRpt");
        }

        private void RepPayRec_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepAgPayRec", null, null, "RepPayRec");
        }

        private void RepgreyPurchRep_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepGreyPurc", null, null, "RepgreyPurchRep");
        }

        private void RepMillSentReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepMillSent", null, null, "RepMillSentReg");
        }

        private void mnuJobIssue_Click(object sender, EventArgs e)
        {
            // frmJobIssMst takes "JBIS" here and "JBOP" from mnuJobIssueOp.
            BaseClass.OpenChildForm(this, "Transaction.frmJobIssMst", "JBIS", null, "MnuJobIssue");
        }

        private void mnuJobIssueOp_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmJobIssMst", "JBOP", null, "MnuJobIssueOp");
        }

        private void muJobRcvd_Click(object sender, EventArgs e)
        {
            // frmJobRcvdMst is opened with "JRCV" here and "JROP" from muJobRcvdOp.
            BaseClass.OpenChildForm(this, "Transaction.frmJobRcvdMst", "JRCV", null, "muJobRcvd");
        }

        private void muJobRcvdOp_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmJobRcvdMst", "JROP", null, "muJobRcvdOp");
        }

        private void mnuJobBill_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmJobBillMst", "JBIL", null, "mnuJobBill");
        }

        private void mnuJobBillOp_Click(object sender, EventArgs e)
        {
            // This opens a different class, frmPurcBillOpening, not frmJobBillMst. The code it
            // passes, "JBOP", is the same text that mnuJobIssueOp passes to frmJobIssMst.
            BaseClass.OpenChildForm(this, "Transaction.frmPurcBillOpening", "JBOP", null, "mnuJobBillOp");
        }

        private void mnuMergeMaster_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmMergeMasters", null, null, "mnuMergeMaster");
        }

        private void mnuExportRepSetting_Click(object sender, EventArgs e)
        {
            // Export calls BaseClass directly with no arguments and no owner window, so no child
            // form is opened from here.
            BaseClass.RepExportRepSettings();
        }

        private void mnuImpRepSetting_Click(object sender, EventArgs e)
        {
            // Import passes false as its only argument, while the export routine above takes none.
            BaseClass.RepImportRepSettings(false);
        }

        private void mnuChqReturn_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmAgncPmtMst", "RTRN", null, "mnuChqReturn");
        }

        private void mnuAgSaleOrd_Click(object sender, EventArgs e)
        {
            // A new one-element array is built on each click. Here both the code and the array
            // carry "AORD".
            object[] arg = new object[] { "AORD" };
            BaseClass.OpenChildForm(this, "Transaction.frmAgncSaleOrdMst", "AORD",arg,"mnuAgSaleOrd");
        }

        private void mnuAgSaleOrdOpen_Click(object sender, EventArgs e)
        {
            // The array still holds "AORD" while the code is "AOPN". The trailing name
            // "mnuAgSaleOrd" is also the same as in the entry handler above, so only the code
            // separates the two calls.
            object[] arg = new object[] { "AORD" };
            BaseClass.OpenChildForm(this, "Transaction.frmAgncSaleOrdMst", "AOPN", arg, "mnuAgSaleOrd");
        }

        private void mnuJobIssueRep_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepJobIssueReg", null, null, "mnuJobIssueRep");
        }

        private void RepRojMel_Click(object sender, EventArgs e)
        {
            // Liabrary report classes follow the same pattern as the Reports ones, with null code
            // and null array.
            BaseClass.OpenChildForm(this, "Liabrary.RepRojmel", null, null, "RepRojMel");
        }

        private void repSaleOutStanding_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSaleOutstanding", null, null, "RepRojMel");
        }

        private void RepDblLedger_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepDoubleSideLedger", null, null, "RepDblLedger");
        }

        private void RepPurcRtnReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcRtn", null, null, "RepPurcRtnReg");
        }

        private void RepPurcRtnDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcRtnDet", null, null, "RepPurcRtnDet");
        }

        private void RepSaleRtnReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleRtn", null, null, "RepSaleRtnReg");
        }

        private void RepSaleRtnDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleRtnDet", null, null, "RepSaleRtnDet");
        }

        private void RepSaleOrdReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleOrder", null, null, "RepSaleOrdReg");
        }

        private void RepSaleOrdDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleOrderDet", null, null, "RepSaleOrdDet");
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void mnuGreyPurcRtn_Click(object sender, EventArgs e)
        {
            // The code and the array differ here: "GRTN" goes in the code slot and "PRTN" is the
            // single array element.
            object[] arg = new object[] { "PRTN" };
            BaseClass.OpenChildForm(this, "Transaction.frmGreyPurcRtnMst", "GRTN",arg,"mnuGreyPurcRtn");
        }

        private void mnuImpMasters_Click(object sender, EventArgs e)
        {
            // This is the only handler in this block that passes an array while leaving the code
            // slot null. The array holds the single string "N".
            object[] arg = new object[] { "N" };
            BaseClass.OpenChildForm(this, "Liabrary.frmImportMasters", null, arg, "mnuImportMasters");
        }

        private void RepJobReceive_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepJobRcvdReg", null, null, "RepJobReceive");
        }

        private void RepJobRcvDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepJobRcvdDet", null, null, "RepJobRcvDet");
        }

        private void RepFinStkSumm_Click(object sender, EventArgs e)
        {
            // The stock summary report gets no code or arguments, so any filtering is left to the
            // report form itself.
            BaseClass.OpenChildForm(this, "Reports.RepFinItemStock", null, null, "RepFinStkSumm");
        }

        private void mnuEMailSetup_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.EMailSetup", null, null, "mnuEMailSetup");
        }

        private void mnuCurrency_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmCurrencyMst", null, null, "mnuCurrency");
        }

        private void RepSaleOutSumm_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSaleOutSumm", null, null, "RepSaleOutSumm");
        }

        private void RepStdLedger_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepStdLedger", null, null, "RepStdLedger");
        }

        private void RepPurcOutSumm_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepPurcOutSumm", null, null, "RepPurcOutSumm");
        }

        private void RepPurcOutstanding_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepPurcOutstanding", null, null, "RepPurcOutstanding");
        }

        private void mnuPurcOrd_Click(object sender, EventArgs e)
        {
            // Purchase orders open frmPurcOrdMst with "PORD". The matching register and detail
            // reports are opened by mnuPurcOrdReg and mnuPurcOrdDet.
            BaseClass.OpenChildForm(this, "Transaction.frmPurcOrdMst","PORD", null, "mnuPurcOrd");
        }

        private void RepPurchase_Click(object sender, EventArgs e)
        {

        }

        private void mnuPurcOrdReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcOrder", null, null, "mnuPurcOrdReg");
        }

        private void mnuPurcOrdDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcOrderDet", null, null, "mnuPurcOrdDet");
        }

        private void mnuSaleOrdOpen_Click(object sender, EventArgs e)
        {
            // frmSaleOrdMst is opened with "GOPN", the same code text that mnuOpGreyPurchase
            // passes to frmGreyPurcMst.
            BaseClass.OpenChildForm(this, "Transaction.frmSaleOrdMst", "GOPN", null, "mnuSaleOrdOpen");
        }

        private void RepWvrOrdReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepWvrOrdReg", null, null, "RepWvrOrdReg");
        }

        private void RepMillRcvdReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepMillRcvdReg", null, null, "RepMillRcvdReg");
        }

        private void RepMillRcvdDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepMillRcvdDet", null, null, "RepMillRcvdDet");
        }

        private void RepTrading_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepTrading", null, null, "RepTrading");
        }

        private void RepOverAllJrnl_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepOverAllJrnl", null, null, "RepOverAllJrnl");
        }

        private void RepClosingJrnl_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepClosingJournal", null, null, "RepClosingJrnal");
        }

        private void RepJobBillReg_Click(object sender, EventArgs e)
        {
            // The job bill register item opens Reports.RepPurcBill, and the detail item below
            // opens Reports.RepPurcBillDet. The link between these menu entries and those classes
            // exists only in these strings.
            BaseClass.OpenChildForm(this, "Reports.RepPurcBill", null, null, "RepJobBillReg");
        }

        private void RepJobBillDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcBillDet", null, null, "RepJobBillDet");
        }

        private void mnuChangeCompany_Click(object sender, EventArgs e)
        {
            // Switching company opens a child form like any other entry. Nothing else in this
            // handler reacts to the switch.
            BaseClass.OpenChildForm(this, "Liabrary.frmChangeCompany", null, null, "mnuChangeCompany");
        }

        private void mnuHasteMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmHasteMst", null, null, "mnuHasteMst");
        }

        private void RepRecPayReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepRcvdReg", null, null, "RepRecPayReg");
        }

        private void RepRecPayDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepRcvdDet",null,null,"RepRecPayDet");
        }

        private void mnuPackingMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmPackingMst", null, null, "mnuPackingMst");
        }

        private void mnuProdTypeMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmProdType", null, null, "mnuProdTypeMst");
        }

        private void mnuRecipeMst_Click(object sender, EventArgs e)
        {
            // The recipe master is opened with "RECP" and no array.
            BaseClass.OpenChildForm(this, "Transaction.frmRecipeMst", "RECP", null, "mnuRecipeMst");
        }

        private void mnuProdMst_Click(object sender, EventArgs e)
        {
            // frmProdMst is shared by this item ("PROD") and mnuProdOpening ("PROP").
            BaseClass.OpenChildForm(this, "Transaction.frmProdMst", "PROD", null, "mnuProdMst");
        }

        private void mnuProdOpening_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmProdMst", "PROP", null, "mnuProdOpening");
        }

        private void mnuRepVatSumm_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepVatSumm", null, null, "mnuRepVatSumm");
        }

        private void RepProdReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepProdReg", null, null, "RepProdReg");
        }

        private void RepProdDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepProdDet", null, null, "RepProdDet");
        }

        private void mnuVatMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmVatMst", null, null, "mnuVatMst");
        }

        private void mnuStockTransfer_Click(object sender, EventArgs e)
        {
            // Stock transfer opens a Transaction form without a code, unlike most Transaction
            // forms in this file.
            BaseClass.OpenChildForm(this, "Transaction.frmSTKTransfer", null, null, "mnuStockTransfer");
        }

        private void mnuVehicle_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmVehicleMst", null, null, "mnuVehicle");
        }

        private void mnuDriver_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmDriverMst", null, null, "mnuDriver");
        }

        private void RepPurcProdDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcProdDet", null, null, "RepPurcProdDet");
        }

        private void RepPurcProdSumm_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcProdSum", null, null, "RepPurcProdSumm");
        }

        private void RepProdIssSumm_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepProdIssueSum", null, null, "RepProdIssSumm");
        }

        private void RepProdIssDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepProdIssueDet", null, null, "RepProdIssDet");
        }

        private void mnuSmsLog_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSendSMS", null, null, "mnuSMSLog");
        }

        private void mnuTableMst_Click(object sender, EventArgs e)
        {
            // The table master is a Transaction form opened with null code and null array.
            BaseClass.OpenChildForm(this, "Transaction.frmTableMst", null, null, "mnuTableMst");
        }

        private void mnuRestBillEntry_Click(object sender, EventArgs e)
        {
            // This is the only two-element array in the file: "SALE" followed by "RSAL". The code
            // slot repeats "RSAL", the array's second element.
            object[] arg = new object[] { "SALE", "RSAL" };
            BaseClass.OpenChildForm(this, "Transaction.frmHotelBillMstNew", "RSAL",arg,"mnuRestBillEntry");
        }

        private void mnuHotelBillAdj_Click(object sender, EventArgs e)
        {
            // The bill adjustment form gets the same code and the same two-element array as the
            // bill entry handler above. Only the target class and the trailing name differ.
            object[] arg = new object[] { "SALE", "RSAL" };
            BaseClass.OpenChildForm(this, "Transaction.frmHotelBillAdj", "RSAL", arg, "mnuHotelBillAdj");
        }

        private void mnuMenuMst_Click(object sender, EventArgs e)
        {
            // "MENU" is passed here to frmMenuMst. The same code is passed again by mnuRoomStatus
            // to a different form.
            BaseClass.OpenChildForm(this, "Transaction.frmMenuMst", "MENU",null,"mnuMenuMst");
        }

        private void mnuPickUpFrom_Click(object sender, EventArgs e)
        {
            // The three handlers that follow pass "HOTL" to Liabrary master forms. Those forms
            // also serve items that pass no code.
            BaseClass.OpenChildForm(this, "Liabrary.frmCollMst", "HOTL", null, "mnuPickUpFrom");
        }

        private void mnuPickupBy_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmSaleManMst", "HOTL", null, "mnuPickupBy");
        }

        private void mnuChargeMst_Click(object sender, EventArgs e)
        {
            // frmPackingMst is opened here with "HOTL", while mnuPackingMst opens the same class
            // with a null code.
            BaseClass.OpenChildForm(this, "Liabrary.frmPackingMst", "HOTL", null, "mnuChargeMst");
        }

        private void mnuReserveMst_Click(object sender, EventArgs e)
        {
            // frmReserveMst gets "RSRV" both in the code slot and in its one-element array.
            object[] arg = new object[] { "RSRV" };
            BaseClass.OpenChildForm(this, "Transaction.frmReserveMst", "RSRV",arg,"mnuReserveMst");
        }

        private void mnuReserveMstOp_Click(object sender, EventArgs e)
        {
            // The array is the same as in the entry handler, {"RSRV"}, but the code is "OPEN". The
            // code is the only argument that separates the two calls apart from the trailing name.
            object[] arg = new object[] { "RSRV" };
            BaseClass.OpenChildForm(this, "Transaction.frmReserveMst", "OPEN",arg,"mnuReserveMstOp");
        }

        private void mnuRoomMst_Click(object sender, EventArgs e)
        {
            // frmRoomMst and frmRoomTypeMst are both opened with "ROOM" here. The banquet handlers
            // below open the same two classes with "BNQT".
            BaseClass.OpenChildForm(this, "Transaction.frmRoomMst", "ROOM",null,"mnuRoomMst");
        }

        private void mnuRoomTypeMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmRoomTypeMst", "ROOM",null,"mnuRoomTypeMst");
        }

        private void RepRestMenu_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRestMenu",null,null,"RepRestMenu");
        }

        private void RepRestTable_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRestTable", null, null, "RepRestTable");
        }

        private void RepRestRoom_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRoomMst", null, null, "RepRestRoom");
        }

        private void RepRoomChkInReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRestCheckInReg", null, null, "RepRoomChkInReg");
        }

        private void RepRoomChkInDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRestCheckInDet", null, null, "RepRoomChkInReg");
        }

        private void mnuBanquetMst_Click(object sender, EventArgs e)
        {
            // This is the same room master class as mnuRoomMst, with "BNQT" in place of "ROOM".
            BaseClass.OpenChildForm(this, "Transaction.frmRoomMst", "BNQT",null,"mnuBanquetMst");
        }

        private void mnuBanquetType_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmRoomTypeMst", "BNQT", null, "mnuBanquetType");
        }

        private void mnuBanquetBooking_Click(object sender, EventArgs e)
        {
            object[] arg = new object[] { "BNQT" };
            // The banquet booking form gets "BNQT" both as its code and as its single array
            // element.
            BaseClass.OpenChildForm(this, "Transaction.frmBanQuetMst", "BNQT",arg,"mnuBanquetBooking");
        }

        private void RepBanquetReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRestBanquetReg", null, null, "RepBanquetReg");
        }

        private void RepBanquetDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepRestBanquetDet", null, null, "RepBanquetDet");
        }
        private void mnuRoomStatus_Click(object sender, EventArgs e)
        {
            // Room status pairs the code "MENU" with the array {"ROOM"}, so the code and the array
            // carry different values in this call.
            object[] arg = new object[] { "ROOM" };
            BaseClass.OpenChildForm(this, "Transaction.frmRoomStatus", "MENU",arg,"mnuRoomStatus");
        }
        /// <summary>
        /// Keyboard shortcuts for the MDI window. Both dialogs are shown modally inside using
        /// blocks, so each one is disposed as soon as ShowDialog returns. This handler runs only
        /// when the form receives the key event itself, for example through KeyPreview.
        /// </summary>
        private void frmMDI_KeyDown(object sender, KeyEventArgs e)
        {
            // F11 is tested first, on the key code alone, so it fires whatever modifier keys are
            // held.
            if (e.KeyCode == Keys.F11)
            {
                using (frmSetSpPwd f = new frmSetSpPwd())
                {
                    // CenterScreen together with the parameterless ShowDialog centres the dialog
                    // on the screen rather than over this window.
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.ShowDialog();
                }
                // Returning after the F11 dialog closes ends the handler, so no later shortcut
                // test runs for the same key event.
                return;
            }

            // Modifiers must equal Control exactly, so Ctrl+Shift+N or Ctrl+Alt+N does not open
            // the input box.
            if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control)
            {
                using (frmInputBox f = new frmInputBox(true, false))
                {
                    // CenterParent only takes effect because the owner is passed to ShowDialog.
                    // That centres the input box over the MDI window.
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.ShowDialog(this);
                }
            }
        }

        private void RepDiamondStk_Click(object sender, EventArgs e)
        {
            // The diamond stock report is opened like the other Reports entries, with no code and
            // no argument array.
            BaseClass.OpenChildForm(this, "Reports.RepDiamondStk", null, null, "RepDiamondStk");
        }

        private void RepSaleInvSumm_Click(object sender, EventArgs e)
        {
            // The sale invoice summary opens Reports.RepSaleBillSumm, another case where the class
            // name differs from the menu item name.
            BaseClass.OpenChildForm(this, "Reports.RepSaleBillSumm", null, null, "RepSaleInvSumm");
        }
    }
}
