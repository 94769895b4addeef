using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Security.Cryptography;

namespace Strong
{
    public partial class frmMDI : Form
    {
        /// <summary>
        /// Builds menus and strips; MdiWindowListItem makes the Windows menu list open child forms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDI));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.MstAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAccOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelParty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProfit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddLessSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSchPrnOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTdsType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChqBank = new System.Windows.Forms.ToolStripMenuItem();
            this.MstItems = new System.Windows.Forms.ToolStripMenuItem();
            this.itemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCommodity = new System.Windows.Forms.ToolStripMenuItem();
            this.itemGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSubGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVatMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGSTMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.unitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPartyItemMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgentPartyItmRate = new System.Windows.Forms.ToolStripMenuItem();
            this.othersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgent = new System.Windows.Forms.ToolStripMenuItem();
            this.mstTransport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuArea = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCity = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuState = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCountry = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuDesign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCurrency = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHasteMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPackingMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProdTypeMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVehicle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDriver = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTithi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSamvat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuCostandProject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesmanChannel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCategoryMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMergeMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpMasters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMasterEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVisitorMst = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.accountToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashReceive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBankPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBankReceive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuJournalEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJvEntryDet = new System.Windows.Forms.ToolStripMenuItem();
            this.chequeReturnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChqRtnPay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChqRtnRec = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOther = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReconcile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFastCash = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSquareOff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalePurcBillAdj = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOpnStk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFinPurcOpnStk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOrdOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcInquiry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseChallan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGenPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenPurcRtn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcChlnOnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcDebitNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleOrdOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleInquiry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleChallan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEstSale = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPackgSale = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenSaleReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGenSaleMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleChlnOnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleCreditNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleInvBarcode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleRetailerOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDebitNote = new System.Windows.Forms.ToolStripMenuItem();
            this.schoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStudentNEW = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStandard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFaculty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSubject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFeesNameMSt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMainCourseMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFees = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFeesBatchMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStudentrecepit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRcptEnrtNew = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SchRepFeesDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSchRecReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSchRecDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStudentrecepitOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreditNote = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGreySection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWvrOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpWvrOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGreyPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpGreyPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGreyPurcRtn = new System.Windows.Forms.ToolStripMenuItem();
            this.millSectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuMillSent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOPMillSent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMillRcvd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpMillRcvd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMillRcvdBillOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCutting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuttingOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuttingEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.reportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.RepCuttingDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobwork = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobIssueOp = new System.Windows.Forms.ToolStripMenuItem();
            this.muJobRcvd = new System.Windows.Forms.ToolStripMenuItem();
            this.muJobRcvdOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobBill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobBillOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobBillRtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.agencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgSaleOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgSaleOrdOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgencySales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpAgncSales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgncSalesRtn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpAgncSalesRtn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPayRec = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChqReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgCommInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecipeMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEstimateProdMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProdMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestaurant = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMenuMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTableMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestBillEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHotelBillAdj = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRestReports = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRestMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRestTable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHotel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestMasters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoomMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoomTypeMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPickUpFrom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPickupBy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChargeMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReserveMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHotelRep = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRestRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRoomChkInReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRoomChkInDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoomStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReserveMstOp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBanquet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBanquetMst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBanquetType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBanquetBooking = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBanReports = new System.Windows.Forms.ToolStripMenuItem();
            this.RepBanquetReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepBanquetDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBillModule = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProdOnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchIssue = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchRec = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCarat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCaratEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCaratReport = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.RepFinalAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGridLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.RepLedgerSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepLedgerMonthAllSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.RepStdLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.RepDblLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnnexure = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.RepTrialBalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RepTrading = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProfitloss = new System.Windows.Forms.ToolStripMenuItem();
            this.RepBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepAlphaBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSchBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSchSummBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepStdBalSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepTradingAc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.RepRojMel = new System.Windows.Forms.ToolStripMenuItem();
            this.RepCashBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.journalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepClosingJrnl = new System.Windows.Forms.ToolStripMenuItem();
            this.RepOverAllJrnl = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRecPayReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRecPayDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepVatSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepVatSumDet = new System.Windows.Forms.ToolStripMenuItem();
            this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSarafiInterest = new System.Windows.Forms.ToolStripMenuItem();
            this.RepCashBankDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSalePurcMthSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSarafiIntSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepTdsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcInqReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcInqDet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOrdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurcOrdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.RepPurcChlnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcChlnDet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.RepPurcInvReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcInvDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcRtnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcRtnDet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.RepPurcOutstanding = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcOutCon = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcOutSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepOgsPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.RepTaxPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcInvRegNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.saleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleInqReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleInqDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleOrdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleOrdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.RepSaleChlnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleChlnDet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.RepSaleInvReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleInvDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleInvSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleBillItmSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleRtnReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleRtnDet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.repSaleOutStanding = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleOutCon = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleOutSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.RepTaxSale = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPartyItemAgntComm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPartyItemAgntSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPartyAgentCommChart = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleBillSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleInvRegNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSaleIRetailerOrd = new System.Windows.Forms.ToolStripMenuItem();
            this.RepMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.RepAccList = new System.Windows.Forms.ToolStripMenuItem();
            this.RepItemList = new System.Windows.Forms.ToolStripMenuItem();
            this.agencyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.repAgSalesRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPayRec = new System.Windows.Forms.ToolStripMenuItem();
            this.RepAgSaleDet = new System.Windows.Forms.ToolStripMenuItem();
            this.greyReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGreyPurchRep = new System.Windows.Forms.ToolStripMenuItem();
            this.RepWvrOrdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGreyPurcStk = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGreyStk = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRcptReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepRcptDet = new System.Windows.Forms.ToolStripMenuItem();
            this.bhojajPassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPassReg = new System.Windows.Forms.ToolStripMenuItem();
            this.millReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepMillSentReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepMillRcvdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepMillRcvdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.jobWorkReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJobIssueRep = new System.Windows.Forms.ToolStripMenuItem();
            this.RepJobReceive = new System.Windows.Forms.ToolStripMenuItem();
            this.RepJobRcvDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepJobBillReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepJobBillDet = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepFinStkSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepDiamondStk = new System.Windows.Forms.ToolStripMenuItem();
            this.RepDiamondDayStk = new System.Windows.Forms.ToolStripMenuItem();
            this.RepFinItemStockDay = new System.Windows.Forms.ToolStripMenuItem();
            this.RepFinItemStockMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.RepItemDateWiseEntryStk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProduction = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepEstiProdReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepEstiProdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcProdSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepPurcProdDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdIssSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdIssDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdRecipeReg = new System.Windows.Forms.ToolStripMenuItem();
            this.RepProdRecipeDet = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGstReport = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGstInExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.RepSalePtyAgSumm = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGSTR2 = new System.Windows.Forms.ToolStripMenuItem();
            this.RepITC4 = new System.Windows.Forms.ToolStripMenuItem();
            this.branchTransferReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchIssReg = new System.Windows.Forms.ToolStripMenuItem();
            this.branchIssueDetailRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGstR9 = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGstR_Refund_S01 = new System.Windows.Forms.ToolStripMenuItem();
            this.RepGSTR4 = new System.Windows.Forms.ToolStripMenuItem();
            this.RepAuditTrail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompanym = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeYear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.TlsUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.TlsUserRight = new System.Windows.Forms.ToolStripMenuItem();
            this.TlsMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsRights = new System.Windows.Forms.ToolStripMenuItem();
            this.TlsUserGrp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBackupRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateNextYr = new System.Windows.Forms.ToolStripMenuItem();
            this.dataTransferToNextYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportRepSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpRepSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportSettingsFirm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEMailSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.TooleWayBill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSmsLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComplainBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSolutionBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAMCRenewalBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRenumbering = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMobAppUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolSendSmsAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMnuInsertFromBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecNotInLdgr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWhatsAppSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWhatsappPromotion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWelvazaFundTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDataTransferOnMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDistDataTransOnMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserComplainBox = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSWUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSoftwareUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSerachDistance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEwayBillErrorList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEInvoiceErrorList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuwebsitelink = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuhelpvideo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripShortCut = new System.Windows.Forms.ToolStrip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStripBottom = new System.Windows.Forms.ToolStrip();
            this.lblBottomStip = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuMaster,
            this.MnuTransaction,
            this.MnuReports,
            this.mnuCompanym,
            this.MnuTools,
            this.mnuUserComplainBox,
            this.mnuSWUpdate,
            this.mnuWindows,
            this.mnuClose});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.mnuWindows;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
            this.menuStrip.Size = new System.Drawing.Size(1284, 30);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "Main Menu";
            // 
            // MnuMaster
            // 
            this.MnuMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MstAccounts,
            this.MstItems,
            this.othersToolStripMenuItem,
            this.mnuMergeMaster,
            this.mnuImpMasters,
            this.mnuMasterEdit,
            this.mnuVisitorMst});
            this.MnuMaster.Name = "MnuMaster";
            this.MnuMaster.Size = new System.Drawing.Size(80, 24);
            this.MnuMaster.Text = "&Master";
            // 
            // MstAccounts
            // 
            this.MstAccounts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountToolStripMenuItem,
            this.accountGroupToolStripMenuItem,
            this.scheduleToolStripMenuItem,
            this.mnuAccOpening,
            this.mnuDelParty,
            this.toolStripSeparator4,
            this.mnuProfit,
            this.mnuAddLessSetup,
            this.mnuSchPrnOrd,
            this.mnuTdsType,
            this.mnuChqBank});
            this.MstAccounts.Name = "MstAccounts";
            this.MstAccounts.Size = new System.Drawing.Size(224, 26);
            this.MstAccounts.Text = "&Accounts";
            this.MstAccounts.Click += new System.EventHandler(this.MstAccount_Click);
            // 
            // accountToolStripMenuItem
            // 
            this.accountToolStripMenuItem.Name = "accountToolStripMenuItem";
            this.accountToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.accountToolStripMenuItem.Text = "&Account";
            this.accountToolStripMenuItem.Click += new System.EventHandler(this.accountToolStripMenuItem_Click);
            // 
            // accountGroupToolStripMenuItem
            // 
            this.accountGroupToolStripMenuItem.Name = "accountGroupToolStripMenuItem";
            this.accountGroupToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.accountGroupToolStripMenuItem.Text = "Account &Group";
            this.accountGroupToolStripMenuItem.Click += new System.EventHandler(this.accountGroupToolStripMenuItem_Click);
            // 
            // scheduleToolStripMenuItem
            // 
            this.scheduleToolStripMenuItem.Name = "scheduleToolStripMenuItem";
            this.scheduleToolStripMenuItem.Size = new System.Drawing.Size(271, 26);
            this.scheduleToolStripMenuItem.Text = "&Schedule";
            this.scheduleToolStripMenuItem.Click += new System.EventHandler(this.scheduleToolStripMenuItem_Click);
            // 
            // mnuAccOpening
            // 
            this.mnuAccOpening.Name = "mnuAccOpening";
            this.mnuAccOpening.Size = new System.Drawing.Size(271, 26);
            this.mnuAccOpening.Text = "Account Opening";
            this.mnuAccOpening.Click += new System.EventHandler(this.mnuAccOpening_Click);
            // 
            // mnuDelParty
            // 
            this.mnuDelParty.Name = "mnuDelParty";
            this.mnuDelParty.Size = new System.Drawing.Size(271, 26);
            this.mnuDelParty.Text = "Delivery Party";
            this.mnuDelParty.Click += new System.EventHandler(this.mnuDelParty_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuProfit
            // 
            this.mnuProfit.Name = "mnuProfit";
            this.mnuProfit.Size = new System.Drawing.Size(271, 26);
            this.mnuProfit.Text = "Profit Allocation";
            this.mnuProfit.Click += new System.EventHandler(this.mnuProfit_Click);
            // 
            // mnuAddLessSetup
            // 
            this.mnuAddLessSetup.Name = "mnuAddLessSetup";
            this.mnuAddLessSetup.Size = new System.Drawing.Size(271, 26);
            this.mnuAddLessSetup.Text = "Add Less Setup";
            this.mnuAddLessSetup.Click += new System.EventHandler(this.mnuAddLessSetup_Click);
            // 
            // mnuSchPrnOrd
            // 
            this.mnuSchPrnOrd.Name = "mnuSchPrnOrd";
            this.mnuSchPrnOrd.Size = new System.Drawing.Size(271, 26);
            this.mnuSchPrnOrd.Text = "Schedule Print Order";
            this.mnuSchPrnOrd.Click += new System.EventHandler(this.mnuSchPrnOrd_Click);
            // 
            // mnuTdsType
            // 
            this.mnuTdsType.Name = "mnuTdsType";
            this.mnuTdsType.Size = new System.Drawing.Size(271, 26);
            this.mnuTdsType.Text = "TDS Type";
            this.mnuTdsType.Click += new System.EventHandler(this.mnuTdsType_Click);
            // 
            // mnuChqBank
            // 
            this.mnuChqBank.Name = "mnuChqBank";
            this.mnuChqBank.Size = new System.Drawing.Size(271, 26);
            this.mnuChqBank.Text = "Cheque Bank";
            this.mnuChqBank.Click += new System.EventHandler(this.mnuChqBank_Click);
            // 
            // MstItems
            // 
            this.MstItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemToolStripMenuItem,
            this.mnuCommodity,
            this.itemGroupToolStripMenuItem,
            this.itemSubGroupToolStripMenuItem,
            this.mnuVatMst,
            this.mnuGSTMaster,
            this.unitToolStripMenuItem,
            this.mnuScreen,
            this.mnuGrade,
            this.mnuLot,
            this.mnuPartyItemMst,
            this.mnuAgentPartyItmRate});
            this.MstItems.Name = "MstItems";
            this.MstItems.Size = new System.Drawing.Size(224, 26);
            this.MstItems.Text = "Product";
            this.MstItems.Click += new System.EventHandler(this.MstSchedule_Click);
            // 
            // itemToolStripMenuItem
            // 
            this.itemToolStripMenuItem.Name = "itemToolStripMenuItem";
            this.itemToolStripMenuItem.Size = new System.Drawing.Size(286, 26);
            this.itemToolStripMenuItem.Text = "Product";
            this.itemToolStripMenuItem.Click += new System.EventHandler(this.itemToolStripMenuItem_Click);
            // 
            // mnuCommodity
            // 
            this.mnuCommodity.Name = "mnuCommodity";
            this.mnuCommodity.Size = new System.Drawing.Size(286, 26);
            this.mnuCommodity.Text = "Commodity Master";
            this.mnuCommodity.Click += new System.EventHandler(this.mnuCommodity_Click);
            // 
            // itemGroupToolStripMenuItem
            // 
            this.itemGroupToolStripMenuItem.Name = "itemGroupToolStripMenuItem";
            this.itemGroupToolStripMenuItem.Size = new System.Drawing.Size(286, 26);
            this.itemGroupToolStripMenuItem.Text = "Product  &Group";
            this.itemGroupToolStripMenuItem.Click += new System.EventHandler(this.itemGroupToolStripMenuItem_Click);
            // 
            // itemSubGroupToolStripMenuItem
            // 
            this.itemSubGroupToolStripMenuItem.Name = "itemSubGroupToolStripMenuItem";
            this.itemSubGroupToolStripMenuItem.Size = new System.Drawing.Size(286, 26);
            this.itemSubGroupToolStripMenuItem.Text = "Product &SubGroup";
            this.itemSubGroupToolStripMenuItem.Click += new System.EventHandler(this.itemSubGroupToolStripMenuItem_Click);
            // 
            // mnuVatMst
            // 
            this.mnuVatMst.Name = "mnuVatMst";
            this.mnuVatMst.Size = new System.Drawing.Size(286, 26);
            this.mnuVatMst.Text = "Vat Master";
            this.mnuVatMst.Click += new System.EventHandler(this.mnuVatMst_Click);
            // 
            // mnuGSTMaster
            // 
            this.mnuGSTMaster.Name = "mnuGSTMaster";
            this.mnuGSTMaster.Size = new System.Drawing.Size(286, 26);
            this.mnuGSTMaster.Text = "GST Master";
            this.mnuGSTMaster.Click += new System.EventHandler(this.mnuGSTMaster_Click);
            // 
            // unitToolStripMenuItem
            // 
            this.unitToolStripMenuItem.Name = "unitToolStripMenuItem";
            this.unitToolStripMenuItem.Size = new System.Drawing.Size(286, 26);
            this.unitToolStripMenuItem.Text = "&Unit";
            this.unitToolStripMenuItem.Click += new System.EventHandler(this.unitToolStripMenuItem_Click);
            // 
            // mnuScreen
            // 
            this.mnuScreen.Name = "mnuScreen";
            this.mnuScreen.Size = new System.Drawing.Size(286, 26);
            this.mnuScreen.Text = "Screen";
            this.mnuScreen.Click += new System.EventHandler(this.mnuScreen_Click);
            // 
            // mnuGrade
            // 
            this.mnuGrade.Name = "mnuGrade";
            this.mnuGrade.Size = new System.Drawing.Size(286, 26);
            this.mnuGrade.Text = "Grade";
            this.mnuGrade.Click += new System.EventHandler(this.mnuGrade_Click);
            // 
            // mnuLot
            // 
            this.mnuLot.Name = "mnuLot";
            this.mnuLot.Size = new System.Drawing.Size(286, 26);
            this.mnuLot.Text = "Lot Master";
            this.mnuLot.Click += new System.EventHandler(this.mnuLot_Click);
            // 
            // mnuPartyItemMst
            // 
            this.mnuPartyItemMst.Name = "mnuPartyItemMst";
            this.mnuPartyItemMst.Size = new System.Drawing.Size(286, 26);
            this.mnuPartyItemMst.Text = "Party Item Rate";
            this.mnuPartyItemMst.Click += new System.EventHandler(this.mnuPartyItemMst_Click);
            // 
            // mnuAgentPartyItmRate
            // 
            this.mnuAgentPartyItmRate.Name = "mnuAgentPartyItmRate";
            this.mnuAgentPartyItmRate.Size = new System.Drawing.Size(286, 26);
            this.mnuAgentPartyItmRate.Text = "Agent Party Item Rate";
            this.mnuAgentPartyItmRate.Click += new System.EventHandler(this.mnuAgentPartyItmRate_Click);
            // 
            // othersToolStripMenuItem
            // 
            this.othersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgent,
            this.mstTransport,
            this.mnuArea,
            this.mnuCity,
            this.mnuState,
            this.mnuCountry,
            this.MnuProcess,
            this.MnuDesign,
            this.mnuCurrency,
            this.mnuHasteMst,
            this.mnuPackingMst,
            this.mnuProdTypeMst,
            this.mnuVehicle,
            this.mnuDriver,
            this.mnuTithi,
            this.mnuSamvat,
            this.mnuRecType,
            this.mnuBranchMaster,
            this.MnuCostandProject,
            this.mnuSalesmanChannel,
            this.mnuCategoryMaster});
            this.othersToolStripMenuItem.Name = "othersToolStripMenuItem";
            this.othersToolStripMenuItem.Size = new System.Drawing.Size(224, 26);
            this.othersToolStripMenuItem.Text = "Others";
            this.othersToolStripMenuItem.Click += new System.EventHandler(this.othersToolStripMenuItem_Click);
            // 
            // mnuAgent
            // 
            this.mnuAgent.Name = "mnuAgent";
            this.mnuAgent.Size = new System.Drawing.Size(252, 26);
            this.mnuAgent.Text = "Agent";
            this.mnuAgent.Click += new System.EventHandler(this.mnuAgent_Click);
            // 
            // mstTransport
            // 
            this.mstTransport.Name = "mstTransport";
            this.mstTransport.Size = new System.Drawing.Size(252, 26);
            this.mstTransport.Text = "Transport";
            this.mstTransport.Click += new System.EventHandler(this.mnuTransport_Click);
            // 
            // mnuArea
            // 
            this.mnuArea.Name = "mnuArea";
            this.mnuArea.Size = new System.Drawing.Size(252, 26);
            this.mnuArea.Text = "Area";
            this.mnuArea.Click += new System.EventHandler(this.mnuArea_Click);
            // 
            // mnuCity
            // 
            this.mnuCity.Name = "mnuCity";
            this.mnuCity.Size = new System.Drawing.Size(252, 26);
            this.mnuCity.Text = "City";
            this.mnuCity.Click += new System.EventHandler(this.mnuCity_Click);
            // 
            // mnuState
            // 
            this.mnuState.Name = "mnuState";
            this.mnuState.Size = new System.Drawing.Size(252, 26);
            this.mnuState.Text = "State";
            this.mnuState.Click += new System.EventHandler(this.mnuState_Click);
            // 
            // mnuCountry
            // 
            this.mnuCountry.Name = "mnuCountry";
            this.mnuCountry.Size = new System.Drawing.Size(252, 26);
            this.mnuCountry.Text = "Country";
            this.mnuCountry.Click += new System.EventHandler(this.mnuCountry_Click);
            // 
            // MnuProcess
            // 
            this.MnuProcess.Name = "MnuProcess";
            this.MnuProcess.Size = new System.Drawing.Size(252, 26);
            this.MnuProcess.Text = "Process";
            this.MnuProcess.Click += new System.EventHandler(this.MnuProcess_Click);
            // 
            // MnuDesign
            // 
            this.MnuDesign.Name = "MnuDesign";
            this.MnuDesign.Size = new System.Drawing.Size(252, 26);
            this.MnuDesign.Text = "Design";
            this.MnuDesign.Click += new System.EventHandler(this.MnuDesign_Click);
            // 
            // mnuCurrency
            // 
            this.mnuCurrency.Name = "mnuCurrency";
            this.mnuCurrency.Size = new System.Drawing.Size(252, 26);
            this.mnuCurrency.Text = "Currency";
            this.mnuCurrency.Click += new System.EventHandler(this.mnuCurrency_Click);
            // 
            // mnuHasteMst
            // 
            this.mnuHasteMst.Name = "mnuHasteMst";
            this.mnuHasteMst.Size = new System.Drawing.Size(252, 26);
            this.mnuHasteMst.Text = "Haste";
            this.mnuHasteMst.Click += new System.EventHandler(this.mnuHasteMst_Click);
            // 
            // mnuPackingMst
            // 
            this.mnuPackingMst.Name = "mnuPackingMst";
            this.mnuPackingMst.Size = new System.Drawing.Size(252, 26);
            this.mnuPackingMst.Text = "Packing Master";
            this.mnuPackingMst.Click += new System.EventHandler(this.mnuPackingMst_Click);
            // 
            // mnuProdTypeMst
            // 
            this.mnuProdTypeMst.Name = "mnuProdTypeMst";
            this.mnuProdTypeMst.Size = new System.Drawing.Size(252, 26);
            this.mnuProdTypeMst.Text = "Prod.Type Master";
            this.mnuProdTypeMst.Click += new System.EventHandler(this.mnuProdTypeMst_Click);
            // 
            // mnuVehicle
            // 
            this.mnuVehicle.Name = "mnuVehicle";
            this.mnuVehicle.Size = new System.Drawing.Size(252, 26);
            this.mnuVehicle.Text = "Vehicle";
            this.mnuVehicle.Click += new System.EventHandler(this.mnuVehicle_Click);
            // 
            // mnuDriver
            // 
            this.mnuDriver.Name = "mnuDriver";
            this.mnuDriver.Size = new System.Drawing.Size(252, 26);
            this.mnuDriver.Text = "Driver";
            this.mnuDriver.Click += new System.EventHandler(this.mnuDriver_Click);
            // 
            // mnuTithi
            // 
            this.mnuTithi.Name = "mnuTithi";
            this.mnuTithi.Size = new System.Drawing.Size(252, 26);
            this.mnuTithi.Text = "Tithi";
            this.mnuTithi.Click += new System.EventHandler(this.mnuTithi_Click);
            // 
            // mnuSamvat
            // 
            this.mnuSamvat.Name = "mnuSamvat";
            this.mnuSamvat.Size = new System.Drawing.Size(252, 26);
            this.mnuSamvat.Text = "Samvat";
            this.mnuSamvat.Click += new System.EventHandler(this.mnuSamvat_Click);
            // 
            // mnuRecType
            // 
            this.mnuRecType.Name = "mnuRecType";
            this.mnuRecType.Size = new System.Drawing.Size(252, 26);
            this.mnuRecType.Text = "RecType";
            this.mnuRecType.Click += new System.EventHandler(this.mnuRecType_Click);
            // 
            // mnuBranchMaster
            // 
            this.mnuBranchMaster.Name = "mnuBranchMaster";
            this.mnuBranchMaster.Size = new System.Drawing.Size(252, 26);
            this.mnuBranchMaster.Text = "Branch Master";
            this.mnuBranchMaster.Click += new System.EventHandler(this.MnuBranchMaster_Click);
            // 
            // MnuCostandProject
            // 
            this.MnuCostandProject.Name = "MnuCostandProject";
            this.MnuCostandProject.Size = new System.Drawing.Size(252, 26);
            this.MnuCostandProject.Text = "Cost / Project";
            this.MnuCostandProject.Click += new System.EventHandler(this.MnuCostandProject_Click);
            // 
            // mnuSalesmanChannel
            // 
            this.mnuSalesmanChannel.Name = "mnuSalesmanChannel";
            this.mnuSalesmanChannel.Size = new System.Drawing.Size(252, 26);
            this.mnuSalesmanChannel.Text = "Salesman Channel";
            this.mnuSalesmanChannel.Click += new System.EventHandler(this.mnuSalesmanChannel_Click);
            // 
            // mnuCategoryMaster
            // 
            this.mnuCategoryMaster.Name = "mnuCategoryMaster";
            this.mnuCategoryMaster.Size = new System.Drawing.Size(252, 26);
            this.mnuCategoryMaster.Text = "Category Master";
            this.mnuCategoryMaster.Click += new System.EventHandler(this.mnuCategoryMaster_Click);
            // 
            // mnuMergeMaster
            // 
            this.mnuMergeMaster.Name = "mnuMergeMaster";
            this.mnuMergeMaster.Size = new System.Drawing.Size(224, 26);
            this.mnuMergeMaster.Text = "Merge Masters";
            this.mnuMergeMaster.Click += new System.EventHandler(this.mnuMergeMaster_Click);
            // 
            // mnuImpMasters
            // 
            this.mnuImpMasters.Name = "mnuImpMasters";
            this.mnuImpMasters.Size = new System.Drawing.Size(224, 26);
            this.mnuImpMasters.Text = "Import Masters";
            this.mnuImpMasters.Click += new System.EventHandler(this.mnuImpMasters_Click);
            // 
            // mnuMasterEdit
            // 
            this.mnuMasterEdit.Name = "mnuMasterEdit";
            this.mnuMasterEdit.Size = new System.Drawing.Size(224, 26);
            this.mnuMasterEdit.Text = "Master Edit";
            this.mnuMasterEdit.Click += new System.EventHandler(this.mnuMasterEdit_Click);
            // 
            // mnuVisitorMst
            // 
            this.mnuVisitorMst.Name = "mnuVisitorMst";
            this.mnuVisitorMst.Size = new System.Drawing.Size(224, 26);
            this.mnuVisitorMst.Text = "Visitor Module";
            this.mnuVisitorMst.Click += new System.EventHandler(this.mnuVisitorMst_Click);
            // 
            // MnuTransaction
            // 
            this.MnuTransaction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountToolStripMenuItem1,
            this.mnuOther,
            this.toolStripSeparator10,
            this.mnuPurchase,
            this.mnuSales,
            this.toolStripSeparator3,
            this.mnuDebitNote,
            this.schoolToolStripMenuItem,
            this.mnuCreditNote,
            this.toolStripSeparator11,
            this.mnuGreySection,
            this.millSectionToolStripMenuItem,
            this.mnuCutting,
            this.mnuJobwork,
            this.toolStripSeparator12,
            this.agencyToolStripMenuItem,
            this.mnuRecipeMst,
            this.mnuEstimateProdMst,
            this.mnuProdMst,
            this.mnuRestaurant,
            this.mnuHotel,
            this.mnuBanquet,
            this.mnuBillModule,
            this.mnuReceipt,
            this.mnuProdOnLine,
            this.mnuBranchTransfer,
            this.mnuCarat});
            this.MnuTransaction.Name = "MnuTransaction";
            this.MnuTransaction.Size = new System.Drawing.Size(120, 24);
            this.MnuTransaction.Text = "&Transaction";
            this.MnuTransaction.Click += new System.EventHandler(this.MnuTransaction_Click);
            // 
            // accountToolStripMenuItem1
            // 
            this.accountToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCashPayment,
            this.mnuCashReceive,
            this.toolStripSeparator2,
            this.mnuBankPayment,
            this.mnuBankReceive,
            this.toolStripSeparator8,
            this.mnuJournalEntry,
            this.mnuJvEntryDet,
            this.chequeReturnToolStripMenuItem});
            this.accountToolStripMenuItem1.Name = "accountToolStripMenuItem1";
            this.accountToolStripMenuItem1.Size = new System.Drawing.Size(265, 26);
            this.accountToolStripMenuItem1.Text = "Account";
            // 
            // mnuCashPayment
            // 
            this.mnuCashPayment.Name = "mnuCashPayment";
            this.mnuCashPayment.Size = new System.Drawing.Size(272, 26);
            this.mnuCashPayment.Text = "Cash Payment";
            this.mnuCashPayment.Click += new System.EventHandler(this.mnuCashPayment_Click);
            // 
            // mnuCashReceive
            // 
            this.mnuCashReceive.Name = "mnuCashReceive";
            this.mnuCashReceive.Size = new System.Drawing.Size(272, 26);
            this.mnuCashReceive.Text = "Cash Receive";
            this.mnuCashReceive.Click += new System.EventHandler(this.mnuCashReceive_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(269, 6);
            // 
            // mnuBankPayment
            // 
            this.mnuBankPayment.Name = "mnuBankPayment";
            this.mnuBankPayment.Size = new System.Drawing.Size(272, 26);
            this.mnuBankPayment.Text = "Bank Payment";
            this.mnuBankPayment.Click += new System.EventHandler(this.mnuBankPayment_Click);
            // 
            // mnuBankReceive
            // 
            this.mnuBankReceive.Name = "mnuBankReceive";
            this.mnuBankReceive.Size = new System.Drawing.Size(272, 26);
            this.mnuBankReceive.Text = "Bank Receive";
            this.mnuBankReceive.Click += new System.EventHandler(this.mnuBankReceive_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(269, 6);
            // 
            // mnuJournalEntry
            // 
            this.mnuJournalEntry.Name = "mnuJournalEntry";
            this.mnuJournalEntry.Size = new System.Drawing.Size(272, 26);
            this.mnuJournalEntry.Text = "Journal Entry";
            this.mnuJournalEntry.Click += new System.EventHandler(this.mnuJournalEntry_Click);
            // 
            // mnuJvEntryDet
            // 
            this.mnuJvEntryDet.Name = "mnuJvEntryDet";
            this.mnuJvEntryDet.Size = new System.Drawing.Size(272, 26);
            this.mnuJvEntryDet.Text = "Journal Entry(Detail)";
            this.mnuJvEntryDet.Click += new System.EventHandler(this.mnuJvEntryDet_Click);
            // 
            // chequeReturnToolStripMenuItem
            // 
            this.chequeReturnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChqRtnPay,
            this.mnuChqRtnRec});
            this.chequeReturnToolStripMenuItem.Name = "chequeReturnToolStripMenuItem";
            this.chequeReturnToolStripMenuItem.Size = new System.Drawing.Size(272, 26);
            this.chequeReturnToolStripMenuItem.Text = "Cheque Return";
            // 
            // mnuChqRtnPay
            // 
            this.mnuChqRtnPay.Name = "mnuChqRtnPay";
            this.mnuChqRtnPay.Size = new System.Drawing.Size(240, 26);
            this.mnuChqRtnPay.Text = "Issued Cheque";
            this.mnuChqRtnPay.Click += new System.EventHandler(this.mnuChqRtnPay_Click);
            // 
            // mnuChqRtnRec
            // 
            this.mnuChqRtnRec.Name = "mnuChqRtnRec";
            this.mnuChqRtnRec.Size = new System.Drawing.Size(240, 26);
            this.mnuChqRtnRec.Text = "Received Cheque";
            this.mnuChqRtnRec.Click += new System.EventHandler(this.mnuChqRtnRec_Click);
            // 
            // mnuOther
            // 
            this.mnuOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReconcile,
            this.mnuFastCash,
            this.mnuSquareOff,
            this.mnuSalePurcBillAdj});
            this.mnuOther.Name = "mnuOther";
            this.mnuOther.Size = new System.Drawing.Size(265, 26);
            this.mnuOther.Text = "Other";
            // 
            // mnuReconcile
            // 
            this.mnuReconcile.Name = "mnuReconcile";
            this.mnuReconcile.Size = new System.Drawing.Size(309, 26);
            this.mnuReconcile.Text = "Bank Reconciliation";
            this.mnuReconcile.Click += new System.EventHandler(this.mnuReconcile_Click);
            // 
            // mnuFastCash
            // 
            this.mnuFastCash.Name = "mnuFastCash";
            this.mnuFastCash.Size = new System.Drawing.Size(309, 26);
            this.mnuFastCash.Text = "Fast Cash";
            this.mnuFastCash.Click += new System.EventHandler(this.mnuFastCash_Click);
            // 
            // mnuSquareOff
            // 
            this.mnuSquareOff.Name = "mnuSquareOff";
            this.mnuSquareOff.Size = new System.Drawing.Size(309, 26);
            this.mnuSquareOff.Text = "Square Off A/c";
            this.mnuSquareOff.Click += new System.EventHandler(this.mnuSquareOff_Click);
            // 
            // mnuSalePurcBillAdj
            // 
            this.mnuSalePurcBillAdj.Name = "mnuSalePurcBillAdj";
            this.mnuSalePurcBillAdj.Size = new System.Drawing.Size(309, 26);
            this.mnuSalePurcBillAdj.Text = "Sale/Purchase Bill Adjust";
            this.mnuSalePurcBillAdj.Click += new System.EventHandler(this.mnuSalePurcBillAdj_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(262, 6);
            // 
            // mnuPurchase
            // 
            this.mnuPurchase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPurcOpnStk,
            this.mnuFinPurcOpnStk,
            this.mnuPurcOpening,
            this.mnuPurcOrdOpen,
            this.mnuPurcInquiry,
            this.mnuPurcOrd,
            this.mnuPurchaseChallan,
            this.mnuPurchaseInvoice,
            this.mnuPurcReturn,
            this.toolStripSeparator6,
            this.mnuGenPurchase,
            this.mnuGenPurcRtn,
            this.mnuPurcChlnOnLine,
            this.mnuPurcDebitNote});
            this.mnuPurchase.Name = "mnuPurchase";
            this.mnuPurchase.Size = new System.Drawing.Size(265, 26);
            this.mnuPurchase.Text = "Purchase";
            // 
            // mnuPurcOpnStk
            // 
            this.mnuPurcOpnStk.Name = "mnuPurcOpnStk";
            this.mnuPurcOpnStk.Size = new System.Drawing.Size(358, 26);
            this.mnuPurcOpnStk.Text = "Purchase Opening Stock";
            this.mnuPurcOpnStk.Click += new System.EventHandler(this.mnuPurcOpnStk_Click);
            // 
            // mnuFinPurcOpnStk
            // 
            this.mnuFinPurcOpnStk.Name = "mnuFinPurcOpnStk";
            this.mnuFinPurcOpnStk.Size = new System.Drawing.Size(358, 26);
            this.mnuFinPurcOpnStk.Text = "Finish Purchase Opening Stock";
            this.mnuFinPurcOpnStk.Click += new System.EventHandler(this.mnuFinPurcOpnStk_Click);
            // 
            // mnuPurcOpening
            // 
            this.mnuPurcOpening.Name = "mnuPurcOpening";
            this.mnuPurcOpening.Size = new System.Drawing.Size(358, 26);
            this.mnuPurcOpening.Text = "Purchase Opening";
            this.mnuPurcOpening.Click += new System.EventHandler(this.mnuPurcOpening_Click);
            // 
            // mnuPurcOrdOpen
            // 
            this.mnuPurcOrdOpen.Name = "mnuPurcOrdOpen";
            this.mnuPurcOrdOpen.Size = new System.Drawing.Size(358, 26);
            this.mnuPurcOrdOpen.Text = "Purchase Order Opening";
            this.mnuPurcOrdOpen.Click += new System.EventHandler(this.mnuPurcOrdOpen_Click);
            // 
            // mnuPurcInquiry
            // 
            this.mnuPurcInquiry.Name = "mnuPurcInquiry";
            this.mnuPurcInquiry.Size = new System.Drawing.Size(358, 26);
            this.mnuPurcInquiry.Text = "Purchase Inquiry";
            this.mnuPurcInquiry.Click += new System.EventHandler(this.mnuPurcInquiry_Click);
            // 
            // mnuPurcOrd
            // 
            this.mnuPurcOrd.Name = "mnuPurcOrd";
            this.mnuPurcOrd.Size = new System.Drawing.Size(358, 26);
            this.mnuPurcOrd.Text = "Purchase Order";
            this.mnuPurcOrd.Click += new System.EventHandler(this.mnuPurcOrd_Click);
            // 
            // mnuPurchaseChallan
            // 
            this.mnuPurchaseChallan.Name = "mnuPurchaseChallan";
            this.mnuPurchaseChallan.Size = new System.Drawing.Size(358, 26);
            this.mnuPurchaseChallan.Text = "Purchase Challan  (GRN)";
            this.mnuPurchaseChallan.Click += new System.EventHandler(this.mnuPurchaseChallan_Click);
            // 
            // mnuPurchaseInvoice
            // 
            this.mnuPurchaseInvoice.Name = "mnuPurchaseInvoice";
            this.mnuPurchaseInvoice.Size = new System.Drawing.Size(358, 26);
            this.mnuPurchaseInvoice.Text = "Purchase Invoice";
            this.mnuPurchaseInvoice.Click += new System.EventHandler(this.mnuPurchaseInvoice_Click);
            // 
            // mnuPurcReturn
            // 
            this.mnuPurcReturn.Name = "mnuPurcReturn";
            this.mnuPurcReturn.Size = new System.Drawing.Size(358, 26);
            this.mnuPurcReturn.Text = "Purchase Return";
            this.mnuPurcReturn.Click += new System.EventHandler(this.mnuPurcReturn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(355, 6);
            // 
            // mnuGenPurchase
            // 
            this.mnuGenPurchase.Name = "mnuGenPurchase";
            this.mnuGenPurchase.Size = new System.Drawing.Size(358, 26);
            this.mnuGenPurchase.Text = "General Purchase";
            this.mnuGenPurchase.Click += new System.EventHandler(this.mnuGenPurchase_Click);
            // 
            // mnuGenPurcRtn
            // 
            this.mnuGenPurcRtn.Name = "mnuGenPurcRtn";
            this.mnuGenPurcRtn.Size = new System.Drawing.Size(358, 26);
            this.mnuGenPurcRtn.Text = "General Purchase Return";
            this.mnuGenPurcRtn.Click += new System.EventHandler(this.mnuGenPurcRtn_Click);
            // 
            // mnuPurcChlnOnLine
            // 
            this.mnuPurcChlnOnLine.Name = "mnuPurcChlnOnLine";
            this.mnuPurcChlnOnLine.Size = new System.Drawing.Size(358, 26);
            this.mnuPurcChlnOnLine.Text = "Purchase Challan Bulk";
            this.mnuPurcChlnOnLine.Click += new System.EventHandler(this.mnuPurcChlnOnLine_Click);
            // 
            // mnuPurcDebitNote
            // 
            this.mnuPurcDebitNote.Name = "mnuPurcDebitNote";
            this.mnuPurcDebitNote.Size = new System.Drawing.Size(358, 26);
            this.mnuPurcDebitNote.Text = "Debit Note";
            this.mnuPurcDebitNote.Click += new System.EventHandler(this.mnuPurcDebitNote_Click);
            // 
            // mnuSales
            // 
            this.mnuSales.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaleOrdOpen,
            this.mnuSaleInquiry,
            this.mnuSaleOrder,
            this.mnuSaleOpening,
            this.mnuSaleChallan,
            this.mnuSaleInvoice,
            this.mnuEstSale,
            this.mnuPackgSale,
            this.mnuGenSaleReturn,
            this.mnuSaleReturn,
            this.toolStripSeparator7,
            this.mnuGenSaleMst,
            this.mnuSaleChlnOnLine,
            this.mnuSaleCreditNote,
            this.mnuSaleInvBarcode,
            this.mnuSaleRetailerOrd});
            this.mnuSales.Name = "mnuSales";
            this.mnuSales.Size = new System.Drawing.Size(265, 26);
            this.mnuSales.Text = "Sales";
            // 
            // mnuSaleOrdOpen
            // 
            this.mnuSaleOrdOpen.Name = "mnuSaleOrdOpen";
            this.mnuSaleOrdOpen.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleOrdOpen.Text = "Sale Order Opening";
            this.mnuSaleOrdOpen.Click += new System.EventHandler(this.mnuSaleOrdOpen_Click);
            // 
            // mnuSaleInquiry
            // 
            this.mnuSaleInquiry.Name = "mnuSaleInquiry";
            this.mnuSaleInquiry.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleInquiry.Text = "Sale Inquiry";
            this.mnuSaleInquiry.Click += new System.EventHandler(this.mnuSaleInquiry_Click_1);
            // 
            // mnuSaleOrder
            // 
            this.mnuSaleOrder.Name = "mnuSaleOrder";
            this.mnuSaleOrder.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleOrder.Text = "Sale Order";
            this.mnuSaleOrder.Click += new System.EventHandler(this.mnuSaleOrder_Click);
            // 
            // mnuSaleOpening
            // 
            this.mnuSaleOpening.Name = "mnuSaleOpening";
            this.mnuSaleOpening.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleOpening.Text = "Sale Opening";
            this.mnuSaleOpening.Click += new System.EventHandler(this.mnuSaleOpening_Click);
            // 
            // mnuSaleChallan
            // 
            this.mnuSaleChallan.Name = "mnuSaleChallan";
            this.mnuSaleChallan.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleChallan.Text = "Sale Challan";
            this.mnuSaleChallan.Click += new System.EventHandler(this.mnuSaleChallan_Click);
            // 
            // mnuSaleInvoice
            // 
            this.mnuSaleInvoice.Name = "mnuSaleInvoice";
            this.mnuSaleInvoice.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleInvoice.Text = "Sale Invoice";
            this.mnuSaleInvoice.Click += new System.EventHandler(this.mnuSaleInvoice_Click);
            // 
            // mnuEstSale
            // 
            this.mnuEstSale.Name = "mnuEstSale";
            this.mnuEstSale.Size = new System.Drawing.Size(273, 26);
            this.mnuEstSale.Text = "Estimate Sale";
            this.mnuEstSale.Click += new System.EventHandler(this.mnuEstSale_Click);
            // 
            // mnuPackgSale
            // 
            this.mnuPackgSale.Name = "mnuPackgSale";
            this.mnuPackgSale.Size = new System.Drawing.Size(273, 26);
            this.mnuPackgSale.Text = "Sale Packing List";
            this.mnuPackgSale.Click += new System.EventHandler(this.mnuPackgSale_Click);
            // 
            // mnuGenSaleReturn
            // 
            this.mnuGenSaleReturn.Name = "mnuGenSaleReturn";
            this.mnuGenSaleReturn.Size = new System.Drawing.Size(273, 26);
            this.mnuGenSaleReturn.Text = "General Sale Return";
            this.mnuGenSaleReturn.Click += new System.EventHandler(this.mnuGenSaleReturn_Click);
            // 
            // mnuSaleReturn
            // 
            this.mnuSaleReturn.Name = "mnuSaleReturn";
            this.mnuSaleReturn.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleReturn.Text = "Sale Return";
            this.mnuSaleReturn.Click += new System.EventHandler(this.mnuSaleReturn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(270, 6);
            // 
            // mnuGenSaleMst
            // 
            this.mnuGenSaleMst.Name = "mnuGenSaleMst";
            this.mnuGenSaleMst.Size = new System.Drawing.Size(273, 26);
            this.mnuGenSaleMst.Text = "General Sale";
            this.mnuGenSaleMst.Click += new System.EventHandler(this.mnuGenSaleMst_Click);
            // 
            // mnuSaleChlnOnLine
            // 
            this.mnuSaleChlnOnLine.Name = "mnuSaleChlnOnLine";
            this.mnuSaleChlnOnLine.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleChlnOnLine.Text = "Sale / Challan Bulk";
            this.mnuSaleChlnOnLine.Click += new System.EventHandler(this.mnuSaleChlnOnLine_Click);
            // 
            // mnuSaleCreditNote
            // 
            this.mnuSaleCreditNote.Name = "mnuSaleCreditNote";
            this.mnuSaleCreditNote.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleCreditNote.Text = "Credit Note";
            this.mnuSaleCreditNote.Click += new System.EventHandler(this.mnuSaleCreditNote_Click);
            // 
            // mnuSaleInvBarcode
            // 
            this.mnuSaleInvBarcode.Name = "mnuSaleInvBarcode";
            this.mnuSaleInvBarcode.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleInvBarcode.Text = "Sale Barcode Invoice";
            this.mnuSaleInvBarcode.Click += new System.EventHandler(this.mnuSaleInvBarcode_Click);
            // 
            // mnuSaleRetailerOrd
            // 
            this.mnuSaleRetailerOrd.Name = "mnuSaleRetailerOrd";
            this.mnuSaleRetailerOrd.Size = new System.Drawing.Size(273, 26);
            this.mnuSaleRetailerOrd.Text = "Sale Retailer Order";
            this.mnuSaleRetailerOrd.Click += new System.EventHandler(this.mnuSaleRetailerOrd_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(262, 6);
            // 
            // mnuDebitNote
            // 
            this.mnuDebitNote.Name = "mnuDebitNote";
            this.mnuDebitNote.Size = new System.Drawing.Size(265, 26);
            this.mnuDebitNote.Text = "Debit Note";
            this.mnuDebitNote.Click += new System.EventHandler(this.mnuDebitNote_Click);
            // 
            // schoolToolStripMenuItem
            // 
            this.schoolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStudentNEW,
            this.mnuStudent,
            this.mnuStandard,
            this.mnuFaculty,
            this.mnuSubject,
            this.mnuFeesNameMSt,
            this.mnuMainCourseMst,
            this.mnuFees,
            this.mnuFeesBatchMst,
            this.mnuStudentrecepit,
            this.mnuRcptEnrtNew,
            this.reportsToolStripMenuItem,
            this.SchRepFeesDet,
            this.RepSchRecReg,
            this.RepSchRecDet,
            this.mnuStudentrecepitOp});
            this.schoolToolStripMenuItem.Name = "schoolToolStripMenuItem";
            this.schoolToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.schoolToolStripMenuItem.Text = "School";
            // 
            // mnuStudentNEW
            // 
            this.mnuStudentNEW.Name = "mnuStudentNEW";
            this.mnuStudentNEW.Size = new System.Drawing.Size(296, 26);
            this.mnuStudentNEW.Text = "NEW Student Master";
            this.mnuStudentNEW.Click += new System.EventHandler(this.mnuStudentNEW_Click);
            // 
            // mnuStudent
            // 
            this.mnuStudent.Name = "mnuStudent";
            this.mnuStudent.Size = new System.Drawing.Size(296, 26);
            this.mnuStudent.Text = "Student Master";
            this.mnuStudent.Click += new System.EventHandler(this.mnuStudent_Click);
            // 
            // mnuStandard
            // 
            this.mnuStandard.Name = "mnuStandard";
            this.mnuStandard.Size = new System.Drawing.Size(296, 26);
            this.mnuStandard.Text = "Standard Master";
            this.mnuStandard.Click += new System.EventHandler(this.mnuStandard_Click);
            // 
            // mnuFaculty
            // 
            this.mnuFaculty.Name = "mnuFaculty";
            this.mnuFaculty.Size = new System.Drawing.Size(296, 26);
            this.mnuFaculty.Text = "Faculty Master";
            this.mnuFaculty.Click += new System.EventHandler(this.mnuFaculty_Click);
            // 
            // mnuSubject
            // 
            this.mnuSubject.Name = "mnuSubject";
            this.mnuSubject.Size = new System.Drawing.Size(296, 26);
            this.mnuSubject.Text = "Subject Master";
            this.mnuSubject.Click += new System.EventHandler(this.mnuSubject_Click);
            // 
            // mnuFeesNameMSt
            // 
            this.mnuFeesNameMSt.Name = "mnuFeesNameMSt";
            this.mnuFeesNameMSt.ShowShortcutKeys = false;
            this.mnuFeesNameMSt.Size = new System.Drawing.Size(296, 26);
            this.mnuFeesNameMSt.Text = "FeesName Master";
            this.mnuFeesNameMSt.Click += new System.EventHandler(this.mnuFeesNameMSt_Click);
            // 
            // mnuMainCourseMst
            // 
            this.mnuMainCourseMst.Name = "mnuMainCourseMst";
            this.mnuMainCourseMst.Size = new System.Drawing.Size(296, 26);
            this.mnuMainCourseMst.Text = "Main Course Master";
            this.mnuMainCourseMst.Click += new System.EventHandler(this.mnuMainCourseMst_Click);
            // 
            // mnuFees
            // 
            this.mnuFees.Name = "mnuFees";
            this.mnuFees.ShowShortcutKeys = false;
            this.mnuFees.Size = new System.Drawing.Size(296, 26);
            this.mnuFees.Text = "Fees Master";
            this.mnuFees.Click += new System.EventHandler(this.mnuFees_Click);
            // 
            // mnuFeesBatchMst
            // 
            this.mnuFeesBatchMst.Name = "mnuFeesBatchMst";
            this.mnuFeesBatchMst.Size = new System.Drawing.Size(296, 26);
            this.mnuFeesBatchMst.Text = "Batchwsie Fess Master";
            this.mnuFeesBatchMst.Click += new System.EventHandler(this.mnuFeesBatchMst_Click);
            // 
            // mnuStudentrecepit
            // 
            this.mnuStudentrecepit.Name = "mnuStudentrecepit";
            this.mnuStudentrecepit.Size = new System.Drawing.Size(296, 26);
            this.mnuStudentrecepit.Text = "Receipt Entry";
            this.mnuStudentrecepit.Click += new System.EventHandler(this.mnuStudentrecepit_Click);
            // 
            // mnuRcptEnrtNew
            // 
            this.mnuRcptEnrtNew.Name = "mnuRcptEnrtNew";
            this.mnuRcptEnrtNew.Size = new System.Drawing.Size(296, 26);
            this.mnuRcptEnrtNew.Text = "Receipt Entry New";
            this.mnuRcptEnrtNew.Click += new System.EventHandler(this.mnuRcptEnrtNew_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.reportsToolStripMenuItem.Enabled = false;
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // SchRepFeesDet
            // 
            this.SchRepFeesDet.Name = "SchRepFeesDet";
            this.SchRepFeesDet.Size = new System.Drawing.Size(296, 26);
            this.SchRepFeesDet.Text = "Fees Detail";
            this.SchRepFeesDet.Click += new System.EventHandler(this.SchRepFeesDet_Click);
            // 
            // RepSchRecReg
            // 
            this.RepSchRecReg.Name = "RepSchRecReg";
            this.RepSchRecReg.Size = new System.Drawing.Size(296, 26);
            this.RepSchRecReg.Text = "Receipt Register";
            this.RepSchRecReg.Click += new System.EventHandler(this.RepSchRecReg_Click);
            // 
            // RepSchRecDet
            // 
            this.RepSchRecDet.Name = "RepSchRecDet";
            this.RepSchRecDet.Size = new System.Drawing.Size(296, 26);
            this.RepSchRecDet.Text = "Receipt Detail";
            this.RepSchRecDet.Click += new System.EventHandler(this.RepSchRecDet_Click);
            // 
            // mnuStudentrecepitOp
            // 
            this.mnuStudentrecepitOp.Name = "mnuStudentrecepitOp";
            this.mnuStudentrecepitOp.Size = new System.Drawing.Size(296, 26);
            this.mnuStudentrecepitOp.Text = "Receipt Entry(Opening)";
            this.mnuStudentrecepitOp.Click += new System.EventHandler(this.mnuStudentrecepitOp_Click);
            // 
            // mnuCreditNote
            // 
            this.mnuCreditNote.Name = "mnuCreditNote";
            this.mnuCreditNote.Size = new System.Drawing.Size(265, 26);
            this.mnuCreditNote.Text = "Credit Note";
            this.mnuCreditNote.Click += new System.EventHandler(this.mnuCreditNote_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(262, 6);
            // 
            // mnuGreySection
            // 
            this.mnuGreySection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWvrOrd,
            this.mnuOpWvrOrd,
            this.mnuGreyPurchase,
            this.mnuOpGreyPurchase,
            this.mnuGreyPurcRtn});
            this.mnuGreySection.Name = "mnuGreySection";
            this.mnuGreySection.Size = new System.Drawing.Size(265, 26);
            this.mnuGreySection.Text = "Grey Section";
            this.mnuGreySection.Click += new System.EventHandler(this.greySectionToolStripMenuItem_Click);
            // 
            // mnuWvrOrd
            // 
            this.mnuWvrOrd.Name = "mnuWvrOrd";
            this.mnuWvrOrd.Size = new System.Drawing.Size(279, 26);
            this.mnuWvrOrd.Text = "Weaver Order";
            this.mnuWvrOrd.Click += new System.EventHandler(this.mnuWvrOrd_Click);
            // 
            // mnuOpWvrOrd
            // 
            this.mnuOpWvrOrd.Name = "mnuOpWvrOrd";
            this.mnuOpWvrOrd.Size = new System.Drawing.Size(279, 26);
            this.mnuOpWvrOrd.Text = "Op. Weaver Order";
            this.mnuOpWvrOrd.Click += new System.EventHandler(this.mnuOpWvrOrd_Click);
            // 
            // mnuGreyPurchase
            // 
            this.mnuGreyPurchase.Name = "mnuGreyPurchase";
            this.mnuGreyPurchase.Size = new System.Drawing.Size(279, 26);
            this.mnuGreyPurchase.Text = "Grey Purchase";
            this.mnuGreyPurchase.Click += new System.EventHandler(this.mnuGreyPurchase_Click);
            // 
            // mnuOpGreyPurchase
            // 
            this.mnuOpGreyPurchase.Name = "mnuOpGreyPurchase";
            this.mnuOpGreyPurchase.Size = new System.Drawing.Size(279, 26);
            this.mnuOpGreyPurchase.Text = "Op. Grey Purchase";
            this.mnuOpGreyPurchase.Click += new System.EventHandler(this.mnuOpGreyPurchase_Click);
            // 
            // mnuGreyPurcRtn
            // 
            this.mnuGreyPurcRtn.Name = "mnuGreyPurcRtn";
            this.mnuGreyPurcRtn.Size = new System.Drawing.Size(279, 26);
            this.mnuGreyPurcRtn.Text = "Grey Purchase Return";
            this.mnuGreyPurcRtn.Click += new System.EventHandler(this.mnuGreyPurcRtn_Click);
            // 
            // millSectionToolStripMenuItem
            // 
            this.millSectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuMillSent,
            this.mnuOPMillSent,
            this.mnuMillRcvd,
            this.mnuOpMillRcvd,
            this.mnuMillRcvdBillOp});
            this.millSectionToolStripMenuItem.Name = "millSectionToolStripMenuItem";
            this.millSectionToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.millSectionToolStripMenuItem.Text = "Mill Section";
            // 
            // MnuMillSent
            // 
            this.MnuMillSent.Name = "MnuMillSent";
            this.MnuMillSent.Size = new System.Drawing.Size(280, 26);
            this.MnuMillSent.Text = "Mill Sent";
            this.MnuMillSent.Click += new System.EventHandler(this.MnuMillSent_Click);
            // 
            // mnuOPMillSent
            // 
            this.mnuOPMillSent.Name = "mnuOPMillSent";
            this.mnuOPMillSent.Size = new System.Drawing.Size(280, 26);
            this.mnuOPMillSent.Text = "Op. Mill Sent";
            this.mnuOPMillSent.Click += new System.EventHandler(this.mnuOPMillSent_Click);
            // 
            // mnuMillRcvd
            // 
            this.mnuMillRcvd.Name = "mnuMillRcvd";
            this.mnuMillRcvd.Size = new System.Drawing.Size(280, 26);
            this.mnuMillRcvd.Text = "Mill Received";
            this.mnuMillRcvd.Click += new System.EventHandler(this.mnuMillRcvd_Click);
            // 
            // mnuOpMillRcvd
            // 
            this.mnuOpMillRcvd.Name = "mnuOpMillRcvd";
            this.mnuOpMillRcvd.Size = new System.Drawing.Size(280, 26);
            this.mnuOpMillRcvd.Text = "Op. Mill Received";
            this.mnuOpMillRcvd.Click += new System.EventHandler(this.mnuOpMillRcvd_Click);
            // 
            // mnuMillRcvdBillOp
            // 
            this.mnuMillRcvdBillOp.Name = "mnuMillRcvdBillOp";
            this.mnuMillRcvdBillOp.Size = new System.Drawing.Size(280, 26);
            this.mnuMillRcvdBillOp.Text = "Mill Rcvd Bill Opening";
            this.mnuMillRcvdBillOp.Click += new System.EventHandler(this.mnuMillRcvdBillOp_Click);
            // 
            // mnuCutting
            // 
            this.mnuCutting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCuttingOp,
            this.mnuCuttingEntry,
            this.toolStripSeparator21,
            this.reportsToolStripMenuItem1,
            this.toolStripSeparator22,
            this.RepCuttingDet});
            this.mnuCutting.Name = "mnuCutting";
            this.mnuCutting.Size = new System.Drawing.Size(265, 26);
            this.mnuCutting.Text = "Cutting";
            // 
            // mnuCuttingOp
            // 
            this.mnuCuttingOp.Name = "mnuCuttingOp";
            this.mnuCuttingOp.Size = new System.Drawing.Size(234, 26);
            this.mnuCuttingOp.Text = "Cutting Opening";
            this.mnuCuttingOp.Click += new System.EventHandler(this.MnuCuttingOp_Click);
            // 
            // mnuCuttingEntry
            // 
            this.mnuCuttingEntry.Name = "mnuCuttingEntry";
            this.mnuCuttingEntry.Size = new System.Drawing.Size(234, 26);
            this.mnuCuttingEntry.Text = "Cutting";
            this.mnuCuttingEntry.Click += new System.EventHandler(this.MnuCuttingEntry_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(231, 6);
            // 
            // reportsToolStripMenuItem1
            // 
            this.reportsToolStripMenuItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.reportsToolStripMenuItem1.Enabled = false;
            this.reportsToolStripMenuItem1.Name = "reportsToolStripMenuItem1";
            this.reportsToolStripMenuItem1.Size = new System.Drawing.Size(234, 26);
            this.reportsToolStripMenuItem1.Text = "Reports";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(231, 6);
            // 
            // RepCuttingDet
            // 
            this.RepCuttingDet.Name = "RepCuttingDet";
            this.RepCuttingDet.Size = new System.Drawing.Size(234, 26);
            this.RepCuttingDet.Text = "Cutting Details";
            this.RepCuttingDet.Click += new System.EventHandler(this.RepCuttingDet_Click);
            // 
            // mnuJobwork
            // 
            this.mnuJobwork.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuJobIssue,
            this.mnuJobIssueOp,
            this.muJobRcvd,
            this.muJobRcvdOp,
            this.mnuJobBill,
            this.mnuJobBillOp,
            this.mnuJobBillRtn});
            this.mnuJobwork.Name = "mnuJobwork";
            this.mnuJobwork.Size = new System.Drawing.Size(265, 26);
            this.mnuJobwork.Text = "Job Work";
            // 
            // mnuJobIssue
            // 
            this.mnuJobIssue.Name = "mnuJobIssue";
            this.mnuJobIssue.Size = new System.Drawing.Size(314, 26);
            this.mnuJobIssue.Text = "Jobwork Issue";
            this.mnuJobIssue.Click += new System.EventHandler(this.mnuJobIssue_Click);
            // 
            // mnuJobIssueOp
            // 
            this.mnuJobIssueOp.Name = "mnuJobIssueOp";
            this.mnuJobIssueOp.Size = new System.Drawing.Size(314, 26);
            this.mnuJobIssueOp.Text = "Jobwork Issue Opening";
            this.mnuJobIssueOp.Click += new System.EventHandler(this.mnuJobIssueOp_Click);
            // 
            // muJobRcvd
            // 
            this.muJobRcvd.Name = "muJobRcvd";
            this.muJobRcvd.Size = new System.Drawing.Size(314, 26);
            this.muJobRcvd.Text = "Jobwork Receive";
            this.muJobRcvd.Click += new System.EventHandler(this.muJobRcvd_Click);
            // 
            // muJobRcvdOp
            // 
            this.muJobRcvdOp.Name = "muJobRcvdOp";
            this.muJobRcvdOp.Size = new System.Drawing.Size(314, 26);
            this.muJobRcvdOp.Text = "JobWork Receive Opening";
            this.muJobRcvdOp.Click += new System.EventHandler(this.muJobRcvdOp_Click);
            // 
            // mnuJobBill
            // 
            this.mnuJobBill.Name = "mnuJobBill";
            this.mnuJobBill.Size = new System.Drawing.Size(314, 26);
            this.mnuJobBill.Text = "JobWork Bill";
            this.mnuJobBill.Click += new System.EventHandler(this.mnuJobBill_Click);
            // 
            // mnuJobBillOp
            // 
            this.mnuJobBillOp.Name = "mnuJobBillOp";
            this.mnuJobBillOp.Size = new System.Drawing.Size(314, 26);
            this.mnuJobBillOp.Text = "JobWork Opening Bill";
            this.mnuJobBillOp.Click += new System.EventHandler(this.mnuJobBillOp_Click);
            // 
            // mnuJobBillRtn
            // 
            this.mnuJobBillRtn.Name = "mnuJobBillRtn";
            this.mnuJobBillRtn.Size = new System.Drawing.Size(314, 26);
            this.mnuJobBillRtn.Text = "JobWork Bill Return";
            this.mnuJobBillRtn.Click += new System.EventHandler(this.mnuJobBillRtn_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(262, 6);
            // 
            // agencyToolStripMenuItem
            // 
            this.agencyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgSaleOrd,
            this.mnuAgSaleOrdOpen,
            this.mnuAgencySales,
            this.mnuOpAgncSales,
            this.mnuAgncSalesRtn,
            this.mnuOpAgncSalesRtn,
            this.mnuPayRec,
            this.mnuChqReturn,
            this.mnuAgCommInvoice});
            this.agencyToolStripMenuItem.Name = "agencyToolStripMenuItem";
            this.agencyToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.agencyToolStripMenuItem.Text = "Agency";
            // 
            // mnuAgSaleOrd
            // 
            this.mnuAgSaleOrd.Name = "mnuAgSaleOrd";
            this.mnuAgSaleOrd.Size = new System.Drawing.Size(349, 26);
            this.mnuAgSaleOrd.Text = "Agency Sales Order";
            this.mnuAgSaleOrd.Click += new System.EventHandler(this.mnuAgSaleOrd_Click);
            // 
            // mnuAgSaleOrdOpen
            // 
            this.mnuAgSaleOrdOpen.Name = "mnuAgSaleOrdOpen";
            this.mnuAgSaleOrdOpen.Size = new System.Drawing.Size(349, 26);
            this.mnuAgSaleOrdOpen.Text = "Agency Sales Order Opening";
            this.mnuAgSaleOrdOpen.Click += new System.EventHandler(this.mnuAgSaleOrdOpen_Click);
            // 
            // mnuAgencySales
            // 
            this.mnuAgencySales.Name = "mnuAgencySales";
            this.mnuAgencySales.Size = new System.Drawing.Size(349, 26);
            this.mnuAgencySales.Text = "Agency Sales";
            this.mnuAgencySales.Click += new System.EventHandler(this.mnuAgencySales_Click);
            // 
            // mnuOpAgncSales
            // 
            this.mnuOpAgncSales.Name = "mnuOpAgncSales";
            this.mnuOpAgncSales.Size = new System.Drawing.Size(349, 26);
            this.mnuOpAgncSales.Text = "Opening Agency Sales";
            this.mnuOpAgncSales.Click += new System.EventHandler(this.mnuOpAgncSales_Click);
            // 
            // mnuAgncSalesRtn
            // 
            this.mnuAgncSalesRtn.Name = "mnuAgncSalesRtn";
            this.mnuAgncSalesRtn.Size = new System.Drawing.Size(349, 26);
            this.mnuAgncSalesRtn.Text = "Agency Sales Return";
            this.mnuAgncSalesRtn.Click += new System.EventHandler(this.mnuAgncSalesRtn_Click);
            // 
            // mnuOpAgncSalesRtn
            // 
            this.mnuOpAgncSalesRtn.Name = "mnuOpAgncSalesRtn";
            this.mnuOpAgncSalesRtn.Size = new System.Drawing.Size(349, 26);
            this.mnuOpAgncSalesRtn.Text = "Opening Agency Sales Return";
            this.mnuOpAgncSalesRtn.Click += new System.EventHandler(this.mnuOpAgncSalesRtn_Click);
            // 
            // mnuPayRec
            // 
            this.mnuPayRec.Name = "mnuPayRec";
            this.mnuPayRec.Size = new System.Drawing.Size(349, 26);
            this.mnuPayRec.Text = "Payment Receipt";
            this.mnuPayRec.Click += new System.EventHandler(this.mnuPayRec_Click);
            // 
            // mnuChqReturn
            // 
            this.mnuChqReturn.Name = "mnuChqReturn";
            this.mnuChqReturn.Size = new System.Drawing.Size(349, 26);
            this.mnuChqReturn.Text = "Cheque Return";
            this.mnuChqReturn.Click += new System.EventHandler(this.mnuChqReturn_Click);
            // 
            // mnuAgCommInvoice
            // 
            this.mnuAgCommInvoice.Name = "mnuAgCommInvoice";
            this.mnuAgCommInvoice.Size = new System.Drawing.Size(349, 26);
            this.mnuAgCommInvoice.Text = "Agency Commission Invoice";
            this.mnuAgCommInvoice.Click += new System.EventHandler(this.mnuAgCommInvoice_Click);
            // 
            // mnuRecipeMst
            // 
            this.mnuRecipeMst.Name = "mnuRecipeMst";
            this.mnuRecipeMst.Size = new System.Drawing.Size(265, 26);
            this.mnuRecipeMst.Text = "Production Formula";
            this.mnuRecipeMst.Click += new System.EventHandler(this.mnuRecipeMst_Click);
            // 
            // mnuEstimateProdMst
            // 
            this.mnuEstimateProdMst.Name = "mnuEstimateProdMst";
            this.mnuEstimateProdMst.Size = new System.Drawing.Size(265, 26);
            this.mnuEstimateProdMst.Text = "Estimate Production";
            this.mnuEstimateProdMst.Click += new System.EventHandler(this.mnuEstimateProdMst_Click);
            // 
            // mnuProdMst
            // 
            this.mnuProdMst.Name = "mnuProdMst";
            this.mnuProdMst.Size = new System.Drawing.Size(265, 26);
            this.mnuProdMst.Text = "Production";
            this.mnuProdMst.Click += new System.EventHandler(this.mnuProdMst_Click);
            // 
            // mnuRestaurant
            // 
            this.mnuRestaurant.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMenuMst,
            this.mnuTableMst,
            this.mnuRestBillEntry,
            this.mnuHotelBillAdj,
            this.toolStripSeparator16,
            this.toolStripSeparator17,
            this.mnuRestReports});
            this.mnuRestaurant.Name = "mnuRestaurant";
            this.mnuRestaurant.Size = new System.Drawing.Size(265, 26);
            this.mnuRestaurant.Text = "Restaurant";
            // 
            // mnuMenuMst
            // 
            this.mnuMenuMst.Name = "mnuMenuMst";
            this.mnuMenuMst.Size = new System.Drawing.Size(201, 26);
            this.mnuMenuMst.Text = "Menu Master";
            this.mnuMenuMst.Click += new System.EventHandler(this.mnuMenuMst_Click);
            // 
            // mnuTableMst
            // 
            this.mnuTableMst.Name = "mnuTableMst";
            this.mnuTableMst.Size = new System.Drawing.Size(201, 26);
            this.mnuTableMst.Text = "Table Master";
            this.mnuTableMst.Click += new System.EventHandler(this.mnuTableMst_Click);
            // 
            // mnuRestBillEntry
            // 
            this.mnuRestBillEntry.Name = "mnuRestBillEntry";
            this.mnuRestBillEntry.Size = new System.Drawing.Size(201, 26);
            this.mnuRestBillEntry.Text = "Bill Entry";
            this.mnuRestBillEntry.Click += new System.EventHandler(this.mnuRestBillEntry_Click);
            // 
            // mnuHotelBillAdj
            // 
            this.mnuHotelBillAdj.Name = "mnuHotelBillAdj";
            this.mnuHotelBillAdj.Size = new System.Drawing.Size(201, 26);
            this.mnuHotelBillAdj.Text = "Auto Billing";
            this.mnuHotelBillAdj.Click += new System.EventHandler(this.mnuHotelBillAdj_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(198, 6);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(198, 6);
            // 
            // mnuRestReports
            // 
            this.mnuRestReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepRestMenu,
            this.RepRestTable});
            this.mnuRestReports.Name = "mnuRestReports";
            this.mnuRestReports.Size = new System.Drawing.Size(201, 26);
            this.mnuRestReports.Text = "Reports";
            // 
            // RepRestMenu
            // 
            this.RepRestMenu.Name = "RepRestMenu";
            this.RepRestMenu.Size = new System.Drawing.Size(201, 26);
            this.RepRestMenu.Text = "Menu Master";
            this.RepRestMenu.Click += new System.EventHandler(this.RepRestMenu_Click);
            // 
            // RepRestTable
            // 
            this.RepRestTable.Name = "RepRestTable";
            this.RepRestTable.Size = new System.Drawing.Size(201, 26);
            this.RepRestTable.Text = "Table Master";
            this.RepRestTable.Click += new System.EventHandler(this.RepRestTable_Click);
            // 
            // mnuHotel
            // 
            this.mnuHotel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRestMasters,
            this.mnuReserveMst,
            this.mnuHotelRep,
            this.mnuRoomStatus,
            this.mnuReserveMstOp});
            this.mnuHotel.Name = "mnuHotel";
            this.mnuHotel.Size = new System.Drawing.Size(265, 26);
            this.mnuHotel.Text = "Hotel";
            // 
            // mnuRestMasters
            // 
            this.mnuRestMasters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRoomMst,
            this.mnuRoomTypeMst,
            this.mnuPickUpFrom,
            this.mnuPickupBy,
            this.mnuChargeMst});
            this.mnuRestMasters.Name = "mnuRestMasters";
            this.mnuRestMasters.Size = new System.Drawing.Size(294, 26);
            this.mnuRestMasters.Text = "Masters";
            this.mnuRestMasters.Click += new System.EventHandler(this.mnuRestMasters_Click);
            // 
            // mnuRoomMst
            // 
            this.mnuRoomMst.Name = "mnuRoomMst";
            this.mnuRoomMst.Size = new System.Drawing.Size(249, 26);
            this.mnuRoomMst.Text = "Room Master";
            this.mnuRoomMst.Click += new System.EventHandler(this.mnuRoomMst_Click);
            // 
            // mnuRoomTypeMst
            // 
            this.mnuRoomTypeMst.Name = "mnuRoomTypeMst";
            this.mnuRoomTypeMst.Size = new System.Drawing.Size(249, 26);
            this.mnuRoomTypeMst.Text = "Room Type Master";
            this.mnuRoomTypeMst.Click += new System.EventHandler(this.mnuRoomTypeMst_Click);
            // 
            // mnuPickUpFrom
            // 
            this.mnuPickUpFrom.Name = "mnuPickUpFrom";
            this.mnuPickUpFrom.Size = new System.Drawing.Size(249, 26);
            this.mnuPickUpFrom.Text = "PickUp From";
            this.mnuPickUpFrom.Click += new System.EventHandler(this.mnuPickUpFrom_Click);
            // 
            // mnuPickupBy
            // 
            this.mnuPickupBy.Name = "mnuPickupBy";
            this.mnuPickupBy.Size = new System.Drawing.Size(249, 26);
            this.mnuPickupBy.Text = "PickUp By";
            this.mnuPickupBy.Click += new System.EventHandler(this.mnuPickupBy_Click);
            // 
            // mnuChargeMst
            // 
            this.mnuChargeMst.Name = "mnuChargeMst";
            this.mnuChargeMst.Size = new System.Drawing.Size(249, 26);
            this.mnuChargeMst.Text = "Charge Master";
            this.mnuChargeMst.Click += new System.EventHandler(this.mnuChargeMst_Click);
            // 
            // mnuReserveMst
            // 
            this.mnuReserveMst.Name = "mnuReserveMst";
            this.mnuReserveMst.Size = new System.Drawing.Size(294, 26);
            this.mnuReserveMst.Text = "Room Booking";
            this.mnuReserveMst.Click += new System.EventHandler(this.mnuReserveMst_Click);
            // 
            // mnuHotelRep
            // 
            this.mnuHotelRep.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepRestRoom,
            this.RepRoomChkInReg,
            this.RepRoomChkInDet});
            this.mnuHotelRep.Name = "mnuHotelRep";
            this.mnuHotelRep.Size = new System.Drawing.Size(294, 26);
            this.mnuHotelRep.Text = "Reports";
            // 
            // RepRestRoom
            // 
            this.RepRestRoom.Name = "RepRestRoom";
            this.RepRestRoom.Size = new System.Drawing.Size(372, 26);
            this.RepRestRoom.Text = "Room Master";
            this.RepRestRoom.Click += new System.EventHandler(this.RepRestRoom_Click);
            // 
            // RepRoomChkInReg
            // 
            this.RepRoomChkInReg.Name = "RepRoomChkInReg";
            this.RepRoomChkInReg.Size = new System.Drawing.Size(372, 26);
            this.RepRoomChkInReg.Text = "Room Booking/CheckIn Register";
            this.RepRoomChkInReg.Click += new System.EventHandler(this.RepRoomChkInReg_Click);
            // 
            // RepRoomChkInDet
            // 
            this.RepRoomChkInDet.Name = "RepRoomChkInDet";
            this.RepRoomChkInDet.Size = new System.Drawing.Size(372, 26);
            this.RepRoomChkInDet.Text = "Room Booking/CheckIn Detail";
            this.RepRoomChkInDet.Click += new System.EventHandler(this.RepRoomChkInDet_Click);
            // 
            // mnuRoomStatus
            // 
            this.mnuRoomStatus.Name = "mnuRoomStatus";
            this.mnuRoomStatus.Size = new System.Drawing.Size(294, 26);
            this.mnuRoomStatus.Text = "Room Status";
            this.mnuRoomStatus.Click += new System.EventHandler(this.mnuRoomStatus_Click);
            // 
            // mnuReserveMstOp
            // 
            this.mnuReserveMstOp.Name = "mnuReserveMstOp";
            this.mnuReserveMstOp.Size = new System.Drawing.Size(294, 26);
            this.mnuReserveMstOp.Text = "Room Booking Opening";
            this.mnuReserveMstOp.Click += new System.EventHandler(this.mnuReserveMstOp_Click);
            // 
            // mnuBanquet
            // 
            this.mnuBanquet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBanquetMst,
            this.mnuBanquetType,
            this.mnuBanquetBooking,
            this.mnuBanReports});
            this.mnuBanquet.Name = "mnuBanquet";
            this.mnuBanquet.Size = new System.Drawing.Size(265, 26);
            this.mnuBanquet.Text = "Banquet";
            // 
            // mnuBanquetMst
            // 
            this.mnuBanquetMst.Name = "mnuBanquetMst";
            this.mnuBanquetMst.Size = new System.Drawing.Size(239, 26);
            this.mnuBanquetMst.Text = "Banquet Master";
            this.mnuBanquetMst.Click += new System.EventHandler(this.mnuBanquetMst_Click);
            // 
            // mnuBanquetType
            // 
            this.mnuBanquetType.Name = "mnuBanquetType";
            this.mnuBanquetType.Size = new System.Drawing.Size(239, 26);
            this.mnuBanquetType.Text = "Banquet Type";
            this.mnuBanquetType.Click += new System.EventHandler(this.mnuBanquetType_Click);
            // 
            // mnuBanquetBooking
            // 
            this.mnuBanquetBooking.Name = "mnuBanquetBooking";
            this.mnuBanquetBooking.Size = new System.Drawing.Size(239, 26);
            this.mnuBanquetBooking.Text = "Banquet Booking";
            this.mnuBanquetBooking.Click += new System.EventHandler(this.mnuBanquetBooking_Click);
            // 
            // mnuBanReports
            // 
            this.mnuBanReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepBanquetReg,
            this.RepBanquetDet});
            this.mnuBanReports.Name = "mnuBanReports";
            this.mnuBanReports.Size = new System.Drawing.Size(239, 26);
            this.mnuBanReports.Text = "Reports";
            // 
            // RepBanquetReg
            // 
            this.RepBanquetReg.Name = "RepBanquetReg";
            this.RepBanquetReg.Size = new System.Drawing.Size(241, 26);
            this.RepBanquetReg.Text = "Banquet Register";
            this.RepBanquetReg.Click += new System.EventHandler(this.RepBanquetReg_Click);
            // 
            // RepBanquetDet
            // 
            this.RepBanquetDet.Name = "RepBanquetDet";
            this.RepBanquetDet.Size = new System.Drawing.Size(241, 26);
            this.RepBanquetDet.Text = "Banquet Detail";
            this.RepBanquetDet.Click += new System.EventHandler(this.RepBanquetDet_Click);
            // 
            // mnuBillModule
            // 
            this.mnuBillModule.Name = "mnuBillModule";
            this.mnuBillModule.Size = new System.Drawing.Size(265, 26);
            this.mnuBillModule.Text = "Pass Module";
            this.mnuBillModule.Click += new System.EventHandler(this.mnuBillModule_Click);
            // 
            // mnuReceipt
            // 
            this.mnuReceipt.Name = "mnuReceipt";
            this.mnuReceipt.Size = new System.Drawing.Size(265, 26);
            this.mnuReceipt.Text = "Receipt Module";
            this.mnuReceipt.Click += new System.EventHandler(this.mnuReceipt_Click);
            // 
            // mnuProdOnLine
            // 
            this.mnuProdOnLine.Name = "mnuProdOnLine";
            this.mnuProdOnLine.Size = new System.Drawing.Size(265, 26);
            this.mnuProdOnLine.Text = "Production OnLine";
            this.mnuProdOnLine.Click += new System.EventHandler(this.mnuProdOnLine_Click);
            // 
            // mnuBranchTransfer
            // 
            this.mnuBranchTransfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBranchIssue,
            this.mnuBranchRec});
            this.mnuBranchTransfer.Name = "mnuBranchTransfer";
            this.mnuBranchTransfer.Size = new System.Drawing.Size(265, 26);
            this.mnuBranchTransfer.Text = "Branch Transfer";
            // 
            // mnuBranchIssue
            // 
            this.mnuBranchIssue.Name = "mnuBranchIssue";
            this.mnuBranchIssue.Size = new System.Drawing.Size(158, 26);
            this.mnuBranchIssue.Text = "Issue";
            this.mnuBranchIssue.Click += new System.EventHandler(this.MnuBranchIssue_Click);
            // 
            // mnuBranchRec
            // 
            this.mnuBranchRec.Name = "mnuBranchRec";
            this.mnuBranchRec.Size = new System.Drawing.Size(158, 26);
            this.mnuBranchRec.Text = "Receive";
            this.mnuBranchRec.Click += new System.EventHandler(this.MnuBranchRec_Click);
            // 
            // mnuCarat
            // 
            this.mnuCarat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCaratEntry,
            this.mnuCaratReport});
            this.mnuCarat.Name = "mnuCarat";
            this.mnuCarat.Size = new System.Drawing.Size(265, 26);
            this.mnuCarat.Text = "Carat";
            // 
            // mnuCaratEntry
            // 
            this.mnuCaratEntry.Name = "mnuCaratEntry";
            this.mnuCaratEntry.Size = new System.Drawing.Size(201, 26);
            this.mnuCaratEntry.Text = "Crat Entry";
            this.mnuCaratEntry.Click += new System.EventHandler(this.mnuCaratEntry_Click);
            // 
            // mnuCaratReport
            // 
            this.mnuCaratReport.Name = "mnuCaratReport";
            this.mnuCaratReport.Size = new System.Drawing.Size(201, 26);
            this.mnuCaratReport.Text = "Carat Report";
            this.mnuCaratReport.Click += new System.EventHandler(this.mnuCaratReport_Click);
            // 
            // MnuReports
            // 
            this.MnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepFinalAccounts,
            this.RepPurchase,
            this.saleToolStripMenuItem,
            this.RepMaster,
            this.agencyToolStripMenuItem1,
            this.greyReportToolStripMenuItem,
            this.receiptToolStripMenuItem,
            this.bhojajPassToolStripMenuItem,
            this.millReportToolStripMenuItem,
            this.jobWorkReportToolStripMenuItem,
            this.stockToolStripMenuItem,
            this.mnuProduction,
            this.RepGstReport,
            this.RepGstInExcel,
            this.RepSalePtyAgSumm,
            this.RepGSTR2,
            this.RepITC4,
            this.branchTransferReportToolStripMenuItem,
            this.RepGstR9,
            this.RepGstR_Refund_S01,
            this.RepGSTR4,
            this.RepAuditTrail});
            this.MnuReports.Name = "MnuReports";
            this.MnuReports.Size = new System.Drawing.Size(89, 24);
            this.MnuReports.Text = "&Reports";
            // 
            // RepFinalAccounts
            // 
            this.RepFinalAccounts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepGridLedger,
            this.RepLedgerSumm,
            this.RepLedgerMonthAllSummary,
            this.RepStdLedger,
            this.RepDblLedger,
            this.mnuAnnexure,
            this.toolStripSeparator20,
            this.RepTrialBalMenu,
            this.RepTrading,
            this.RepProfitloss,
            this.RepBalSheet,
            this.RepTradingAc,
            this.toolStripSeparator1,
            this.RepRojMel,
            this.RepCashBalance,
            this.journalToolStripMenuItem,
            this.RepRecPayReg,
            this.RepRecPayDet,
            this.mnuRepVatSumm,
            this.RepVatSumDet,
            this.otherToolStripMenuItem,
            this.RepTdsReport});
            this.RepFinalAccounts.Name = "RepFinalAccounts";
            this.RepFinalAccounts.Size = new System.Drawing.Size(440, 26);
            this.RepFinalAccounts.Text = "Final Accounts";
            // 
            // RepGridLedger
            // 
            this.RepGridLedger.Name = "RepGridLedger";
            this.RepGridLedger.Size = new System.Drawing.Size(379, 26);
            this.RepGridLedger.Text = "Ledger";
            this.RepGridLedger.Click += new System.EventHandler(this.RepGridLedger_Click);
            // 
            // RepLedgerSumm
            // 
            this.RepLedgerSumm.Name = "RepLedgerSumm";
            this.RepLedgerSumm.Size = new System.Drawing.Size(379, 26);
            this.RepLedgerSumm.Text = "Ledger Month Summary";
            this.RepLedgerSumm.Click += new System.EventHandler(this.RepLedgerSumm_Click);
            // 
            // RepLedgerMonthAllSummary
            // 
            this.RepLedgerMonthAllSummary.Name = "RepLedgerMonthAllSummary";
            this.RepLedgerMonthAllSummary.Size = new System.Drawing.Size(379, 26);
            this.RepLedgerMonthAllSummary.Text = "Ledger Month All Summary";
            this.RepLedgerMonthAllSummary.Click += new System.EventHandler(this.RepLedgerMonthAllSummary_Click);
            // 
            // RepStdLedger
            // 
            this.RepStdLedger.Name = "RepStdLedger";
            this.RepStdLedger.Size = new System.Drawing.Size(379, 26);
            this.RepStdLedger.Text = "Standard Ledger";
            this.RepStdLedger.Click += new System.EventHandler(this.RepStdLedger_Click);
            // 
            // RepDblLedger
            // 
            this.RepDblLedger.Name = "RepDblLedger";
            this.RepDblLedger.Size = new System.Drawing.Size(379, 26);
            this.RepDblLedger.Text = "Double Side Ledger/Confirmation";
            this.RepDblLedger.Click += new System.EventHandler(this.RepDblLedger_Click);
            // 
            // mnuAnnexure
            // 
            this.mnuAnnexure.Name = "mnuAnnexure";
            this.mnuAnnexure.Size = new System.Drawing.Size(379, 26);
            this.mnuAnnexure.Text = "Annexure";
            this.mnuAnnexure.Click += new System.EventHandler(this.mnuAnnexure_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(376, 6);
            // 
            // RepTrialBalMenu
            // 
            this.RepTrialBalMenu.Name = "RepTrialBalMenu";
            this.RepTrialBalMenu.Size = new System.Drawing.Size(379, 26);
            this.RepTrialBalMenu.Text = "Trial Balance";
            this.RepTrialBalMenu.Click += new System.EventHandler(this.RepTrialBalMenu_Click);
            // 
            // RepTrading
            // 
            this.RepTrading.Name = "RepTrading";
            this.RepTrading.Size = new System.Drawing.Size(379, 26);
            this.RepTrading.Text = "Trading A/c";
            this.RepTrading.Click += new System.EventHandler(this.RepTrading_Click);
            // 
            // RepProfitloss
            // 
            this.RepProfitloss.Name = "RepProfitloss";
            this.RepProfitloss.Size = new System.Drawing.Size(379, 26);
            this.RepProfitloss.Text = "Profit Loss";
            this.RepProfitloss.Click += new System.EventHandler(this.RepProfitloss_Click);
            // 
            // RepBalSheet
            // 
            this.RepBalSheet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepAlphaBalSheet,
            this.RepSchBalSheet,
            this.RepSchSummBalSheet,
            this.RepStdBalSheet});
            this.RepBalSheet.Name = "RepBalSheet";
            this.RepBalSheet.Size = new System.Drawing.Size(379, 26);
            this.RepBalSheet.Text = "Balance Sheet";
            // 
            // RepAlphaBalSheet
            // 
            this.RepAlphaBalSheet.Name = "RepAlphaBalSheet";
            this.RepAlphaBalSheet.Size = new System.Drawing.Size(266, 26);
            this.RepAlphaBalSheet.Text = "Alphabatwise";
            this.RepAlphaBalSheet.Click += new System.EventHandler(this.RepAlphaBalSheet_Click);
            // 
            // RepSchBalSheet
            // 
            this.RepSchBalSheet.Name = "RepSchBalSheet";
            this.RepSchBalSheet.Size = new System.Drawing.Size(266, 26);
            this.RepSchBalSheet.Text = "Schedulewise";
            this.RepSchBalSheet.Click += new System.EventHandler(this.RepSchBalSheet_Click);
            // 
            // RepSchSummBalSheet
            // 
            this.RepSchSummBalSheet.Name = "RepSchSummBalSheet";
            this.RepSchSummBalSheet.Size = new System.Drawing.Size(266, 26);
            this.RepSchSummBalSheet.Text = "Schedule_Summary";
            this.RepSchSummBalSheet.Click += new System.EventHandler(this.RepSchSummBalSheet_Click);
            // 
            // RepStdBalSheet
            // 
            this.RepStdBalSheet.Name = "RepStdBalSheet";
            this.RepStdBalSheet.Size = new System.Drawing.Size(266, 26);
            this.RepStdBalSheet.Text = "Standard";
            this.RepStdBalSheet.Click += new System.EventHandler(this.RepStdBalSheet_Click);
            // 
            // RepTradingAc
            // 
            this.RepTradingAc.Name = "RepTradingAc";
            this.RepTradingAc.Size = new System.Drawing.Size(379, 26);
            this.RepTradingAc.Text = "Trading And PL A/c";
            this.RepTradingAc.Click += new System.EventHandler(this.RepTradingAc_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(376, 6);
            // 
            // RepRojMel
            // 
            this.RepRojMel.Name = "RepRojMel";
            this.RepRojMel.Size = new System.Drawing.Size(379, 26);
            this.RepRojMel.Text = "Roj Mel Register";
            this.RepRojMel.Click += new System.EventHandler(this.RepRojMel_Click);
            // 
            // RepCashBalance
            // 
            this.RepCashBalance.Name = "RepCashBalance";
            this.RepCashBalance.Size = new System.Drawing.Size(379, 26);
            this.RepCashBalance.Text = "DateWise Cash Balance";
            this.RepCashBalance.Click += new System.EventHandler(this.RepCashBalance_Click);
            // 
            // journalToolStripMenuItem
            // 
            this.journalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepClosingJrnl,
            this.RepOverAllJrnl});
            this.journalToolStripMenuItem.Name = "journalToolStripMenuItem";
            this.journalToolStripMenuItem.Size = new System.Drawing.Size(379, 26);
            this.journalToolStripMenuItem.Text = "Journal";
            // 
            // RepClosingJrnl
            // 
            this.RepClosingJrnl.Name = "RepClosingJrnl";
            this.RepClosingJrnl.Size = new System.Drawing.Size(228, 26);
            this.RepClosingJrnl.Text = "Closing Journal";
            this.RepClosingJrnl.Click += new System.EventHandler(this.RepClosingJrnl_Click);
            // 
            // RepOverAllJrnl
            // 
            this.RepOverAllJrnl.Name = "RepOverAllJrnl";
            this.RepOverAllJrnl.Size = new System.Drawing.Size(228, 26);
            this.RepOverAllJrnl.Text = "Over All Journal";
            this.RepOverAllJrnl.Click += new System.EventHandler(this.RepOverAllJrnl_Click);
            // 
            // RepRecPayReg
            // 
            this.RepRecPayReg.Name = "RepRecPayReg";
            this.RepRecPayReg.Size = new System.Drawing.Size(379, 26);
            this.RepRecPayReg.Text = "Payment Receipt Register";
            this.RepRecPayReg.Click += new System.EventHandler(this.RepRecPayReg_Click);
            // 
            // RepRecPayDet
            // 
            this.RepRecPayDet.Name = "RepRecPayDet";
            this.RepRecPayDet.Size = new System.Drawing.Size(379, 26);
            this.RepRecPayDet.Text = "Payment Receipt Detail";
            this.RepRecPayDet.Click += new System.EventHandler(this.RepRecPayDet_Click);
            // 
            // mnuRepVatSumm
            // 
            this.mnuRepVatSumm.Name = "mnuRepVatSumm";
            this.mnuRepVatSumm.Size = new System.Drawing.Size(379, 26);
            this.mnuRepVatSumm.Text = "Vat Summary";
            this.mnuRepVatSumm.Click += new System.EventHandler(this.mnuRepVatSumm_Click);
            // 
            // RepVatSumDet
            // 
            this.RepVatSumDet.Name = "RepVatSumDet";
            this.RepVatSumDet.Size = new System.Drawing.Size(379, 26);
            this.RepVatSumDet.Text = "Vat Summary Det";
            this.RepVatSumDet.Click += new System.EventHandler(this.RepVatSumDet_Click);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepSarafiInterest,
            this.RepCashBankDet,
            this.RepSalePurcMthSumm,
            this.RepSarafiIntSumm});
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Size = new System.Drawing.Size(379, 26);
            this.otherToolStripMenuItem.Text = "Miscellaneous";
            // 
            // RepSarafiInterest
            // 
            this.RepSarafiInterest.Name = "RepSarafiInterest";
            this.RepSarafiInterest.Size = new System.Drawing.Size(334, 26);
            this.RepSarafiInterest.Text = "Sarafi Interest";
            this.RepSarafiInterest.Click += new System.EventHandler(this.RepSarafiInterest_Click);
            // 
            // RepCashBankDet
            // 
            this.RepCashBankDet.Name = "RepCashBankDet";
            this.RepCashBankDet.Size = new System.Drawing.Size(334, 26);
            this.RepCashBankDet.Text = "Cash Bank Detail";
            this.RepCashBankDet.Click += new System.EventHandler(this.RepCashBankDet_Click);
            // 
            // RepSalePurcMthSumm
            // 
            this.RepSalePurcMthSumm.Name = "RepSalePurcMthSumm";
            this.RepSalePurcMthSumm.Size = new System.Drawing.Size(334, 26);
            this.RepSalePurcMthSumm.Text = "Sale Purchase Month Report";
            this.RepSalePurcMthSumm.Click += new System.EventHandler(this.RepSalePurcMthSumm_Click);
            // 
            // RepSarafiIntSumm
            // 
            this.RepSarafiIntSumm.Name = "RepSarafiIntSumm";
            this.RepSarafiIntSumm.Size = new System.Drawing.Size(334, 26);
            this.RepSarafiIntSumm.Text = "Sarafi Interest Summary";
            this.RepSarafiIntSumm.Click += new System.EventHandler(this.RepSarafiIntSumm_Click);
            // 
            // RepTdsReport
            // 
            this.RepTdsReport.Name = "RepTdsReport";
            this.RepTdsReport.Size = new System.Drawing.Size(379, 26);
            this.RepTdsReport.Text = "Tds Report";
            this.RepTdsReport.Click += new System.EventHandler(this.RepTdsReport_Click);
            // 
            // RepPurchase
            // 
            this.RepPurchase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepPurcInqReg,
            this.RepPurcInqDet,
            this.mnuPurcOrdReg,
            this.mnuPurcOrdDet,
            this.toolStripSeparator5,
            this.RepPurcChlnReg,
            this.RepPurcChlnDet,
            this.toolStripSeparator15,
            this.RepPurcInvReg,
            this.RepPurcInvDet,
            this.RepPurcRtnReg,
            this.RepPurcRtnDet,
            this.toolStripSeparator14,
            this.RepPurcOutstanding,
            this.RepPurcOutCon,
            this.RepPurcOutSumm,
            this.RepOgsPurchase,
            this.RepTaxPurchase,
            this.RepPurcInvRegNormal});
            this.RepPurchase.Name = "RepPurchase";
            this.RepPurchase.Size = new System.Drawing.Size(440, 26);
            this.RepPurchase.Text = "Purchase";
            this.RepPurchase.Click += new System.EventHandler(this.RepPurchase_Click);
            // 
            // RepPurcInqReg
            // 
            this.RepPurcInqReg.Name = "RepPurcInqReg";
            this.RepPurcInqReg.Size = new System.Drawing.Size(383, 26);
            this.RepPurcInqReg.Text = "Purchase Inquiry Register";
            this.RepPurcInqReg.Click += new System.EventHandler(this.RepPurcInqReg_Click);
            // 
            // RepPurcInqDet
            // 
            this.RepPurcInqDet.Name = "RepPurcInqDet";
            this.RepPurcInqDet.Size = new System.Drawing.Size(383, 26);
            this.RepPurcInqDet.Text = "Purchase Inquiry Detail";
            this.RepPurcInqDet.Click += new System.EventHandler(this.RepPurcInqDet_Click);
            // 
            // mnuPurcOrdReg
            // 
            this.mnuPurcOrdReg.Name = "mnuPurcOrdReg";
            this.mnuPurcOrdReg.Size = new System.Drawing.Size(383, 26);
            this.mnuPurcOrdReg.Text = "Purchase Order Register";
            this.mnuPurcOrdReg.Click += new System.EventHandler(this.mnuPurcOrdReg_Click);
            // 
            // mnuPurcOrdDet
            // 
            this.mnuPurcOrdDet.Name = "mnuPurcOrdDet";
            this.mnuPurcOrdDet.Size = new System.Drawing.Size(383, 26);
            this.mnuPurcOrdDet.Text = "Purchase Order Detail";
            this.mnuPurcOrdDet.Click += new System.EventHandler(this.mnuPurcOrdDet_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(380, 6);
            // 
            // RepPurcChlnReg
            // 
            this.RepPurcChlnReg.Name = "RepPurcChlnReg";
            this.RepPurcChlnReg.Size = new System.Drawing.Size(383, 26);
            this.RepPurcChlnReg.Text = "Purchase Challan Register";
            this.RepPurcChlnReg.Click += new System.EventHandler(this.RepPurcChlnReg_Click);
            // 
            // RepPurcChlnDet
            // 
            this.RepPurcChlnDet.Name = "RepPurcChlnDet";
            this.RepPurcChlnDet.Size = new System.Drawing.Size(383, 26);
            this.RepPurcChlnDet.Text = "Purchase Challan Detail";
            this.RepPurcChlnDet.Click += new System.EventHandler(this.RepPurcChlnDet_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(380, 6);
            // 
            // RepPurcInvReg
            // 
            this.RepPurcInvReg.Name = "RepPurcInvReg";
            this.RepPurcInvReg.Size = new System.Drawing.Size(383, 26);
            this.RepPurcInvReg.Text = "Purchase Invoice Register";
            this.RepPurcInvReg.Click += new System.EventHandler(this.RepPurcInvReg_Click);
            // 
            // RepPurcInvDet
            // 
            this.RepPurcInvDet.Name = "RepPurcInvDet";
            this.RepPurcInvDet.Size = new System.Drawing.Size(383, 26);
            this.RepPurcInvDet.Text = "Purchase Invoice Detail";
            this.RepPurcInvDet.Click += new System.EventHandler(this.RepPurcInvDet_Click);
            // 
            // RepPurcRtnReg
            // 
            this.RepPurcRtnReg.Name = "RepPurcRtnReg";
            this.RepPurcRtnReg.Size = new System.Drawing.Size(383, 26);
            this.RepPurcRtnReg.Text = "Purchase Return Register";
            this.RepPurcRtnReg.Click += new System.EventHandler(this.RepPurcRtnReg_Click);
            // 
            // RepPurcRtnDet
            // 
            this.RepPurcRtnDet.Name = "RepPurcRtnDet";
            this.RepPurcRtnDet.Size = new System.Drawing.Size(383, 26);
            this.RepPurcRtnDet.Text = "Purchase Return Detail";
            this.RepPurcRtnDet.Click += new System.EventHandler(this.RepPurcRtnDet_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(380, 6);
            // 
            // RepPurcOutstanding
            // 
            this.RepPurcOutstanding.Name = "RepPurcOutstanding";
            this.RepPurcOutstanding.Size = new System.Drawing.Size(383, 26);
            this.RepPurcOutstanding.Text = "Purchase Outstanding";
            this.RepPurcOutstanding.Click += new System.EventHandler(this.RepPurcOutstanding_Click);
            // 
            // RepPurcOutCon
            // 
            this.RepPurcOutCon.Name = "RepPurcOutCon";
            this.RepPurcOutCon.Size = new System.Drawing.Size(383, 26);
            this.RepPurcOutCon.Text = "Purchase Outstanding Concise";
            this.RepPurcOutCon.Click += new System.EventHandler(this.RepPurcOutCon_Click);
            // 
            // RepPurcOutSumm
            // 
            this.RepPurcOutSumm.Name = "RepPurcOutSumm";
            this.RepPurcOutSumm.Size = new System.Drawing.Size(383, 26);
            this.RepPurcOutSumm.Text = "Purchase Outstanding Summary";
            this.RepPurcOutSumm.Click += new System.EventHandler(this.RepPurcOutSumm_Click);
            // 
            // RepOgsPurchase
            // 
            this.RepOgsPurchase.Name = "RepOgsPurchase";
            this.RepOgsPurchase.Size = new System.Drawing.Size(383, 26);
            this.RepOgsPurchase.Text = "OGS PURCHASE";
            this.RepOgsPurchase.Click += new System.EventHandler(this.RepOgsPurchase_Click);
            // 
            // RepTaxPurchase
            // 
            this.RepTaxPurchase.Name = "RepTaxPurchase";
            this.RepTaxPurchase.Size = new System.Drawing.Size(383, 26);
            this.RepTaxPurchase.Text = "TAX PURCHASE";
            this.RepTaxPurchase.Click += new System.EventHandler(this.RepTaxPurchase_Click);
            // 
            // RepPurcInvRegNormal
            // 
            this.RepPurcInvRegNormal.Name = "RepPurcInvRegNormal";
            this.RepPurcInvRegNormal.Size = new System.Drawing.Size(383, 26);
            this.RepPurcInvRegNormal.Text = "Purchase Invoice Register Normal";
            this.RepPurcInvRegNormal.Click += new System.EventHandler(this.RepPurcInvRegNormal_Click);
            // 
            // saleToolStripMenuItem
            // 
            this.saleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepSaleInqReg,
            this.RepSaleInqDet,
            this.RepSaleOrdReg,
            this.RepSaleOrdDet,
            this.toolStripSeparator13,
            this.RepSaleChlnReg,
            this.RepSaleChlnDet,
            this.toolStripSeparator9,
            this.RepSaleInvReg,
            this.RepSaleInvDet,
            this.RepSaleInvSumm,
            this.RepSaleBillItmSumm,
            this.RepSaleRtnReg,
            this.RepSaleRtnDet,
            this.toolStripSeparator19,
            this.repSaleOutStanding,
            this.RepSaleOutCon,
            this.RepSaleOutSumm,
            this.toolStripSeparator18,
            this.RepTaxSale,
            this.mnuPartyItemAgntComm,
            this.mnuPartyItemAgntSummary,
            this.RepPartyAgentCommChart,
            this.RepSaleBillSummary,
            this.RepSaleInvRegNormal,
            this.RepSaleIRetailerOrd});
            this.saleToolStripMenuItem.Name = "saleToolStripMenuItem";
            this.saleToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.saleToolStripMenuItem.Text = "Sale";
            // 
            // RepSaleInqReg
            // 
            this.RepSaleInqReg.Name = "RepSaleInqReg";
            this.RepSaleInqReg.Size = new System.Drawing.Size(382, 26);
            this.RepSaleInqReg.Text = "Sale Inquiry Register";
            this.RepSaleInqReg.Click += new System.EventHandler(this.RepSaleInqReg_Click);
            // 
            // RepSaleInqDet
            // 
            this.RepSaleInqDet.Name = "RepSaleInqDet";
            this.RepSaleInqDet.Size = new System.Drawing.Size(382, 26);
            this.RepSaleInqDet.Text = "Sale Inquiry Detail";
            this.RepSaleInqDet.Click += new System.EventHandler(this.RepSaleInqDet_Click);
            // 
            // RepSaleOrdReg
            // 
            this.RepSaleOrdReg.Name = "RepSaleOrdReg";
            this.RepSaleOrdReg.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOrdReg.Text = "Sale Order Register";
            this.RepSaleOrdReg.Click += new System.EventHandler(this.RepSaleOrdReg_Click);
            // 
            // RepSaleOrdDet
            // 
            this.RepSaleOrdDet.Name = "RepSaleOrdDet";
            this.RepSaleOrdDet.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOrdDet.Text = "Sale Order Detail";
            this.RepSaleOrdDet.Click += new System.EventHandler(this.RepSaleOrdDet_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(379, 6);
            // 
            // RepSaleChlnReg
            // 
            this.RepSaleChlnReg.Name = "RepSaleChlnReg";
            this.RepSaleChlnReg.Size = new System.Drawing.Size(382, 26);
            this.RepSaleChlnReg.Text = "Sale Challan Register";
            this.RepSaleChlnReg.Click += new System.EventHandler(this.RepSaleChlnReg_Click);
            // 
            // RepSaleChlnDet
            // 
            this.RepSaleChlnDet.Name = "RepSaleChlnDet";
            this.RepSaleChlnDet.Size = new System.Drawing.Size(382, 26);
            this.RepSaleChlnDet.Text = "Sale Challan Detail";
            this.RepSaleChlnDet.Click += new System.EventHandler(this.RepSaleChlnDet_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(379, 6);
            // 
            // RepSaleInvReg
            // 
            this.RepSaleInvReg.Name = "RepSaleInvReg";
            this.RepSaleInvReg.Size = new System.Drawing.Size(382, 26);
            this.RepSaleInvReg.Text = "Sale Invoice Register";
            this.RepSaleInvReg.Click += new System.EventHandler(this.RepSaleInvReg_Click);
            // 
            // RepSaleInvDet
            // 
            this.RepSaleInvDet.Name = "RepSaleInvDet";
            this.RepSaleInvDet.Size = new System.Drawing.Size(382, 26);
            this.RepSaleInvDet.Text = "Sale Invoice Detail";
            this.RepSaleInvDet.Click += new System.EventHandler(this.RepSaleInvDet_Click);
            // 
            // RepSaleInvSumm
            // 
            this.RepSaleInvSumm.Name = "RepSaleInvSumm";
            this.RepSaleInvSumm.Size = new System.Drawing.Size(382, 26);
            this.RepSaleInvSumm.Text = "Sale Invoice Account Summary";
            this.RepSaleInvSumm.Click += new System.EventHandler(this.RepSaleInvSumm_Click);
            // 
            // RepSaleBillItmSumm
            // 
            this.RepSaleBillItmSumm.Name = "RepSaleBillItmSumm";
            this.RepSaleBillItmSumm.Size = new System.Drawing.Size(382, 26);
            this.RepSaleBillItmSumm.Text = "Sale Invoice Item Summary";
            this.RepSaleBillItmSumm.Click += new System.EventHandler(this.RepSaleBillItmSumm_Click);
            // 
            // RepSaleRtnReg
            // 
            this.RepSaleRtnReg.Name = "RepSaleRtnReg";
            this.RepSaleRtnReg.Size = new System.Drawing.Size(382, 26);
            this.RepSaleRtnReg.Text = "Sale Return Register";
            this.RepSaleRtnReg.Click += new System.EventHandler(this.RepSaleRtnReg_Click);
            // 
            // RepSaleRtnDet
            // 
            this.RepSaleRtnDet.Name = "RepSaleRtnDet";
            this.RepSaleRtnDet.Size = new System.Drawing.Size(382, 26);
            this.RepSaleRtnDet.Text = "Sale Return Detail";
            this.RepSaleRtnDet.Click += new System.EventHandler(this.RepSaleRtnDet_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(379, 6);
            // 
            // repSaleOutStanding
            // 
            this.repSaleOutStanding.Name = "repSaleOutStanding";
            this.repSaleOutStanding.Size = new System.Drawing.Size(382, 26);
            this.repSaleOutStanding.Text = "Sale Outstanding";
            this.repSaleOutStanding.Click += new System.EventHandler(this.repSaleOutStanding_Click);
            // 
            // RepSaleOutCon
            // 
            this.RepSaleOutCon.Name = "RepSaleOutCon";
            this.RepSaleOutCon.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOutCon.Text = "Sale Outstanding Concise";
            this.RepSaleOutCon.Click += new System.EventHandler(this.RepSaleOutCon_Click);
            // 
            // RepSaleOutSumm
            // 
            this.RepSaleOutSumm.Name = "RepSaleOutSumm";
            this.RepSaleOutSumm.Size = new System.Drawing.Size(382, 26);
            this.RepSaleOutSumm.Text = "Sale Outstanding Summary";
            this.RepSaleOutSumm.Click += new System.EventHandler(this.RepSaleOutSumm_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(379, 6);
            // 
            // RepTaxSale
            // 
            this.RepTaxSale.Name = "RepTaxSale";
            this.RepTaxSale.Size = new System.Drawing.Size(382, 26);
            this.RepTaxSale.Text = "TAX INVOICE";
            this.RepTaxSale.Click += new System.EventHandler(this.RepTaxSale_Click);
            // 
            // mnuPartyItemAgntComm
            // 
            this.mnuPartyItemAgntComm.Name = "mnuPartyItemAgntComm";
            this.mnuPartyItemAgntComm.Size = new System.Drawing.Size(382, 26);
            this.mnuPartyItemAgntComm.Text = "Party Item Agent Commission";
            this.mnuPartyItemAgntComm.Click += new System.EventHandler(this.mnuPartyItemAgntComm_Click);
            // 
            // mnuPartyItemAgntSummary
            // 
            this.mnuPartyItemAgntSummary.Name = "mnuPartyItemAgntSummary";
            this.mnuPartyItemAgntSummary.Size = new System.Drawing.Size(382, 26);
            this.mnuPartyItemAgntSummary.Text = "Party Item Agent Com. Summary";
            this.mnuPartyItemAgntSummary.Click += new System.EventHandler(this.mnuPartyItemAgntSummary_Click);
            // 
            // RepPartyAgentCommChart
            // 
            this.RepPartyAgentCommChart.Name = "RepPartyAgentCommChart";
            this.RepPartyAgentCommChart.ShowShortcutKeys = false;
            this.RepPartyAgentCommChart.Size = new System.Drawing.Size(382, 26);
            this.RepPartyAgentCommChart.Text = "Party Agent Comm. Chart";
            this.RepPartyAgentCommChart.Click += new System.EventHandler(this.RepPartyAgentCommChart_Click);
            // 
            // RepSaleBillSummary
            // 
            this.RepSaleBillSummary.Name = "RepSaleBillSummary";
            this.RepSaleBillSummary.Size = new System.Drawing.Size(382, 26);
            this.RepSaleBillSummary.Text = "SaleBill Summary";
            this.RepSaleBillSummary.Click += new System.EventHandler(this.RepSaleBillSummary_Click);
            // 
            // RepSaleInvRegNormal
            // 
            this.RepSaleInvRegNormal.Name = "RepSaleInvRegNormal";
            this.RepSaleInvRegNormal.Size = new System.Drawing.Size(382, 26);
            this.RepSaleInvRegNormal.Text = "Sale Invoice Register Normal";
            this.RepSaleInvRegNormal.Click += new System.EventHandler(this.RepSaleInvRegNormal_Click);
            // 
            // RepSaleIRetailerOrd
            // 
            this.RepSaleIRetailerOrd.Name = "RepSaleIRetailerOrd";
            this.RepSaleIRetailerOrd.Size = new System.Drawing.Size(382, 26);
            this.RepSaleIRetailerOrd.Text = "Sale Retailer Order";
            this.RepSaleIRetailerOrd.Click += new System.EventHandler(this.RepSaleIRetailerOrd_Click);
            // 
            // RepMaster
            // 
            this.RepMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepAccList,
            this.RepItemList});
            this.RepMaster.Name = "RepMaster";
            this.RepMaster.Size = new System.Drawing.Size(440, 26);
            this.RepMaster.Text = "Master";
            // 
            // RepAccList
            // 
            this.RepAccList.Name = "RepAccList";
            this.RepAccList.Size = new System.Drawing.Size(197, 26);
            this.RepAccList.Text = "Account List";
            this.RepAccList.Click += new System.EventHandler(this.RepAccList_Click);
            // 
            // RepItemList
            // 
            this.RepItemList.Name = "RepItemList";
            this.RepItemList.Size = new System.Drawing.Size(197, 26);
            this.RepItemList.Text = "Item List";
            this.RepItemList.Click += new System.EventHandler(this.RepItemList_Click);
            // 
            // agencyToolStripMenuItem1
            // 
            this.agencyToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.repAgSalesRpt,
            this.RepPayRec,
            this.RepAgSaleDet});
            this.agencyToolStripMenuItem1.Name = "agencyToolStripMenuItem1";
            this.agencyToolStripMenuItem1.Size = new System.Drawing.Size(440, 26);
            this.agencyToolStripMenuItem1.Text = "Agency";
            // 
            // repAgSalesRpt
            // 
            this.repAgSalesRpt.Name = "repAgSalesRpt";
            this.repAgSalesRpt.Size = new System.Drawing.Size(237, 26);
            this.repAgSalesRpt.Text = "Sales Report";
            this.repAgSalesRpt.Click += new System.EventHandler(this.repAgSalesRpt_Click);
            // 
            // RepPayRec
            // 
            this.RepPayRec.Name = "RepPayRec";
            this.RepPayRec.Size = new System.Drawing.Size(237, 26);
            this.RepPayRec.Text = "Payment Receipt";
            this.RepPayRec.Click += new System.EventHandler(this.RepPayRec_Click);
            // 
            // RepAgSaleDet
            // 
            this.RepAgSaleDet.Name = "RepAgSaleDet";
            this.RepAgSaleDet.Size = new System.Drawing.Size(237, 26);
            this.RepAgSaleDet.Text = "Sales Detail";
            this.RepAgSaleDet.Click += new System.EventHandler(this.RepAgSaleDet_Click);
            // 
            // greyReportToolStripMenuItem
            // 
            this.greyReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepGreyPurchRep,
            this.RepWvrOrdReg,
            this.RepGreyPurcStk,
            this.RepGreyStk});
            this.greyReportToolStripMenuItem.Name = "greyReportToolStripMenuItem";
            this.greyReportToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.greyReportToolStripMenuItem.Text = "Grey Report";
            // 
            // RepGreyPurchRep
            // 
            this.RepGreyPurchRep.Name = "RepGreyPurchRep";
            this.RepGreyPurchRep.Size = new System.Drawing.Size(292, 26);
            this.RepGreyPurchRep.Text = "Grey Purchase Register";
            this.RepGreyPurchRep.Click += new System.EventHandler(this.RepgreyPurchRep_Click);
            // 
            // RepWvrOrdReg
            // 
            this.RepWvrOrdReg.Name = "RepWvrOrdReg";
            this.RepWvrOrdReg.Size = new System.Drawing.Size(292, 26);
            this.RepWvrOrdReg.Text = "Weaver Order Register";
            this.RepWvrOrdReg.Click += new System.EventHandler(this.RepWvrOrdReg_Click);
            // 
            // RepGreyPurcStk
            // 
            this.RepGreyPurcStk.Name = "RepGreyPurcStk";
            this.RepGreyPurcStk.Size = new System.Drawing.Size(292, 26);
            this.RepGreyPurcStk.Text = "Grey Purchase Stock";
            this.RepGreyPurcStk.Click += new System.EventHandler(this.RepGreyPurcStk_Click);
            // 
            // RepGreyStk
            // 
            this.RepGreyStk.Name = "RepGreyStk";
            this.RepGreyStk.Size = new System.Drawing.Size(292, 26);
            this.RepGreyStk.Text = "Grey Stock Report";
            this.RepGreyStk.Click += new System.EventHandler(this.RepGreyStk_Click);
            // 
            // receiptToolStripMenuItem
            // 
            this.receiptToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepRcptReg,
            this.RepRcptDet});
            this.receiptToolStripMenuItem.Name = "receiptToolStripMenuItem";
            this.receiptToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.receiptToolStripMenuItem.Text = "Receipt";
            // 
            // RepRcptReg
            // 
            this.RepRcptReg.Name = "RepRcptReg";
            this.RepRcptReg.Size = new System.Drawing.Size(233, 26);
            this.RepRcptReg.Text = "Receipt Register";
            this.RepRcptReg.Click += new System.EventHandler(this.RepRcptReg_Click);
            // 
            // RepRcptDet
            // 
            this.RepRcptDet.Name = "RepRcptDet";
            this.RepRcptDet.Size = new System.Drawing.Size(233, 26);
            this.RepRcptDet.Text = "Receipt Detail";
            this.RepRcptDet.Click += new System.EventHandler(this.RepRcptDet_Click);
            // 
            // bhojajPassToolStripMenuItem
            // 
            this.bhojajPassToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepPassReg});
            this.bhojajPassToolStripMenuItem.Name = "bhojajPassToolStripMenuItem";
            this.bhojajPassToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.bhojajPassToolStripMenuItem.Text = "Bhojaj Pass";
            // 
            // RepPassReg
            // 
            this.RepPassReg.Name = "RepPassReg";
            this.RepPassReg.Size = new System.Drawing.Size(207, 26);
            this.RepPassReg.Text = "Pass Register";
            this.RepPassReg.Click += new System.EventHandler(this.RepPassReg_Click);
            // 
            // millReportToolStripMenuItem
            // 
            this.millReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepMillSentReg,
            this.RepMillRcvdReg,
            this.RepMillRcvdDet});
            this.millReportToolStripMenuItem.Name = "millReportToolStripMenuItem";
            this.millReportToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.millReportToolStripMenuItem.Text = "Mill Report";
            // 
            // RepMillSentReg
            // 
            this.RepMillSentReg.Name = "RepMillSentReg";
            this.RepMillSentReg.Size = new System.Drawing.Size(267, 26);
            this.RepMillSentReg.Text = "Mill Sent Report";
            this.RepMillSentReg.Click += new System.EventHandler(this.RepMillSentReg_Click);
            // 
            // RepMillRcvdReg
            // 
            this.RepMillRcvdReg.Name = "RepMillRcvdReg";
            this.RepMillRcvdReg.Size = new System.Drawing.Size(267, 26);
            this.RepMillRcvdReg.Text = "Mill Received Report";
            this.RepMillRcvdReg.Click += new System.EventHandler(this.RepMillRcvdReg_Click);
            // 
            // RepMillRcvdDet
            // 
            this.RepMillRcvdDet.Name = "RepMillRcvdDet";
            this.RepMillRcvdDet.Size = new System.Drawing.Size(267, 26);
            this.RepMillRcvdDet.Text = "Mill Received Detail";
            this.RepMillRcvdDet.Click += new System.EventHandler(this.RepMillRcvdDet_Click);
            // 
            // jobWorkReportToolStripMenuItem
            // 
            this.jobWorkReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuJobIssueRep,
            this.RepJobReceive,
            this.RepJobRcvDet,
            this.RepJobBillReg,
            this.RepJobBillDet});
            this.jobWorkReportToolStripMenuItem.Name = "jobWorkReportToolStripMenuItem";
            this.jobWorkReportToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.jobWorkReportToolStripMenuItem.Text = "JobWork Report";
            // 
            // mnuJobIssueRep
            // 
            this.mnuJobIssueRep.Name = "mnuJobIssueRep";
            this.mnuJobIssueRep.Size = new System.Drawing.Size(313, 26);
            this.mnuJobIssueRep.Text = "Jobwork Issue ";
            this.mnuJobIssueRep.Click += new System.EventHandler(this.mnuJobIssueRep_Click);
            // 
            // RepJobReceive
            // 
            this.RepJobReceive.Name = "RepJobReceive";
            this.RepJobReceive.Size = new System.Drawing.Size(313, 26);
            this.RepJobReceive.Text = "JobWork Receive Register";
            this.RepJobReceive.Click += new System.EventHandler(this.RepJobReceive_Click);
            // 
            // RepJobRcvDet
            // 
            this.RepJobRcvDet.Name = "RepJobRcvDet";
            this.RepJobRcvDet.Size = new System.Drawing.Size(313, 26);
            this.RepJobRcvDet.Text = "JobWork Receive Detail";
            this.RepJobRcvDet.Click += new System.EventHandler(this.RepJobRcvDet_Click);
            // 
            // RepJobBillReg
            // 
            this.RepJobBillReg.Name = "RepJobBillReg";
            this.RepJobBillReg.Size = new System.Drawing.Size(313, 26);
            this.RepJobBillReg.Text = "JobWork Bill Register";
            this.RepJobBillReg.Click += new System.EventHandler(this.RepJobBillReg_Click);
            // 
            // RepJobBillDet
            // 
            this.RepJobBillDet.Name = "RepJobBillDet";
            this.RepJobBillDet.Size = new System.Drawing.Size(313, 26);
            this.RepJobBillDet.Text = "JobWork Bill Detail";
            this.RepJobBillDet.Click += new System.EventHandler(this.RepJobBillDet_Click);
            // 
            // stockToolStripMenuItem
            // 
            this.stockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepFinStkSumm,
            this.RepDiamondStk,
            this.RepDiamondDayStk,
            this.RepFinItemStockDay,
            this.RepFinItemStockMonth,
            this.RepItemDateWiseEntryStk});
            this.stockToolStripMenuItem.Name = "stockToolStripMenuItem";
            this.stockToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.stockToolStripMenuItem.Text = "Stock";
            this.stockToolStripMenuItem.Click += new System.EventHandler(this.stockToolStripMenuItem_Click);
            // 
            // RepFinStkSumm
            // 
            this.RepFinStkSumm.Name = "RepFinStkSumm";
            this.RepFinStkSumm.Size = new System.Drawing.Size(337, 26);
            this.RepFinStkSumm.Text = "Item Stock Summary";
            this.RepFinStkSumm.Click += new System.EventHandler(this.RepFinStkSumm_Click);
            // 
            // RepDiamondStk
            // 
            this.RepDiamondStk.Name = "RepDiamondStk";
            this.RepDiamondStk.Size = new System.Drawing.Size(337, 26);
            this.RepDiamondStk.Text = "Diamond Stock";
            this.RepDiamondStk.Click += new System.EventHandler(this.RepDiamondStk_Click);
            // 
            // RepDiamondDayStk
            // 
            this.RepDiamondDayStk.Name = "RepDiamondDayStk";
            this.RepDiamondDayStk.Size = new System.Drawing.Size(337, 26);
            this.RepDiamondDayStk.Text = "Diamond Day Stock";
            this.RepDiamondDayStk.Click += new System.EventHandler(this.RepDiamondDayStk_Click);
            // 
            // RepFinItemStockDay
            // 
            this.RepFinItemStockDay.Name = "RepFinItemStockDay";
            this.RepFinItemStockDay.Size = new System.Drawing.Size(337, 26);
            this.RepFinItemStockDay.Text = "Item Stock Day Summary";
            this.RepFinItemStockDay.Click += new System.EventHandler(this.RepFinItemStockDay_Click);
            // 
            // RepFinItemStockMonth
            // 
            this.RepFinItemStockMonth.Name = "RepFinItemStockMonth";
            this.RepFinItemStockMonth.Size = new System.Drawing.Size(337, 26);
            this.RepFinItemStockMonth.Text = "Item Stock Month Summary";
            this.RepFinItemStockMonth.Click += new System.EventHandler(this.RepFinItemStockMonth_Click);
            // 
            // RepItemDateWiseEntryStk
            // 
            this.RepItemDateWiseEntryStk.Name = "RepItemDateWiseEntryStk";
            this.RepItemDateWiseEntryStk.Size = new System.Drawing.Size(337, 26);
            this.RepItemDateWiseEntryStk.Text = "Item Stock Datewise Entry";
            this.RepItemDateWiseEntryStk.Click += new System.EventHandler(this.RepItemDateWiseEntryStk_Click);
            // 
            // mnuProduction
            // 
            this.mnuProduction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RepProdReg,
            this.RepProdDet,
            this.RepEstiProdReg,
            this.RepEstiProdDet,
            this.RepPurcProdSumm,
            this.RepPurcProdDet,
            this.RepProdIssSumm,
            this.RepProdIssDet,
            this.RepProdRecipeReg,
            this.RepProdRecipeDet});
            this.mnuProduction.Name = "mnuProduction";
            this.mnuProduction.Size = new System.Drawing.Size(440, 26);
            this.mnuProduction.Text = "Production";
            this.mnuProduction.Click += new System.EventHandler(this.mnuProduction_Click);
            // 
            // RepProdReg
            // 
            this.RepProdReg.Name = "RepProdReg";
            this.RepProdReg.Size = new System.Drawing.Size(356, 26);
            this.RepProdReg.Text = "Production Register";
            this.RepProdReg.Click += new System.EventHandler(this.RepProdReg_Click);
            // 
            // RepProdDet
            // 
            this.RepProdDet.Name = "RepProdDet";
            this.RepProdDet.Size = new System.Drawing.Size(356, 26);
            this.RepProdDet.Text = "Production Detail";
            this.RepProdDet.Click += new System.EventHandler(this.RepProdDet_Click);
            // 
            // RepEstiProdReg
            // 
            this.RepEstiProdReg.Name = "RepEstiProdReg";
            this.RepEstiProdReg.Size = new System.Drawing.Size(356, 26);
            this.RepEstiProdReg.Text = "Estimate Production Register";
            this.RepEstiProdReg.Click += new System.EventHandler(this.RepEstiProdReg_Click);
            // 
            // RepEstiProdDet
            // 
            this.RepEstiProdDet.Name = "RepEstiProdDet";
            this.RepEstiProdDet.Size = new System.Drawing.Size(356, 26);
            this.RepEstiProdDet.Text = "Estimate Production Detail";
            this.RepEstiProdDet.Click += new System.EventHandler(this.RepEstiProdDet_Click);
            // 
            // RepPurcProdSumm
            // 
            this.RepPurcProdSumm.Name = "RepPurcProdSumm";
            this.RepPurcProdSumm.Size = new System.Drawing.Size(356, 26);
            this.RepPurcProdSumm.Text = "Purchase Production Summary";
            this.RepPurcProdSumm.Click += new System.EventHandler(this.RepPurcProdSumm_Click);
            // 
            // RepPurcProdDet
            // 
            this.RepPurcProdDet.Name = "RepPurcProdDet";
            this.RepPurcProdDet.Size = new System.Drawing.Size(356, 26);
            this.RepPurcProdDet.Text = "Purchase Production Detail";
            this.RepPurcProdDet.Click += new System.EventHandler(this.RepPurcProdDet_Click);
            // 
            // RepProdIssSumm
            // 
            this.RepProdIssSumm.Name = "RepProdIssSumm";
            this.RepProdIssSumm.Size = new System.Drawing.Size(356, 26);
            this.RepProdIssSumm.Text = "Production Issue Summary";
            this.RepProdIssSumm.Click += new System.EventHandler(this.RepProdIssSumm_Click);
            // 
            // RepProdIssDet
            // 
            this.RepProdIssDet.Name = "RepProdIssDet";
            this.RepProdIssDet.Size = new System.Drawing.Size(356, 26);
            this.RepProdIssDet.Text = "Production Issue Detail";
            this.RepProdIssDet.Click += new System.EventHandler(this.RepProdIssDet_Click);
            // 
            // RepProdRecipeReg
            // 
            this.RepProdRecipeReg.Name = "RepProdRecipeReg";
            this.RepProdRecipeReg.Size = new System.Drawing.Size(356, 26);
            this.RepProdRecipeReg.Text = "Recipe Register";
            this.RepProdRecipeReg.Click += new System.EventHandler(this.RepProdRecipeReg_Click);
            // 
            // RepProdRecipeDet
            // 
            this.RepProdRecipeDet.Name = "RepProdRecipeDet";
            this.RepProdRecipeDet.Size = new System.Drawing.Size(356, 26);
            this.RepProdRecipeDet.Text = "Recipe Detail";
            this.RepProdRecipeDet.Click += new System.EventHandler(this.RepProdRecipeDet_Click);
            // 
            // RepGstReport
            // 
            this.RepGstReport.Name = "RepGstReport";
            this.RepGstReport.Size = new System.Drawing.Size(440, 26);
            this.RepGstReport.Text = "GST Report";
            this.RepGstReport.Click += new System.EventHandler(this.RepGstReport_Click);
            // 
            // RepGstInExcel
            // 
            this.RepGstInExcel.Name = "RepGstInExcel";
            this.RepGstInExcel.Size = new System.Drawing.Size(440, 26);
            this.RepGstInExcel.Text = "GSTR 1 In Excel";
            this.RepGstInExcel.Click += new System.EventHandler(this.RepGstInExcel_Click);
            // 
            // RepSalePtyAgSumm
            // 
            this.RepSalePtyAgSumm.Name = "RepSalePtyAgSumm";
            this.RepSalePtyAgSumm.Size = new System.Drawing.Size(440, 26);
            this.RepSalePtyAgSumm.Text = "Party Item Sale/Purchase/Rtn Summary";
            this.RepSalePtyAgSumm.Click += new System.EventHandler(this.RepSalePtyAgSumm_Click);
            // 
            // RepGSTR2
            // 
            this.RepGSTR2.Name = "RepGSTR2";
            this.RepGSTR2.Size = new System.Drawing.Size(440, 26);
            this.RepGSTR2.Text = "GSTR 2 In Excel";
            this.RepGSTR2.Click += new System.EventHandler(this.RepGSTR2_Click);
            // 
            // RepITC4
            // 
            this.RepITC4.Name = "RepITC4";
            this.RepITC4.Size = new System.Drawing.Size(440, 26);
            this.RepITC4.Text = "ITC 4 In Excel";
            this.RepITC4.Click += new System.EventHandler(this.RepITC4_Click);
            // 
            // branchTransferReportToolStripMenuItem
            // 
            this.branchTransferReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBranchIssReg,
            this.branchIssueDetailRegisterToolStripMenuItem
            });
            this.branchTransferReportToolStripMenuItem.Name = "branchTransferReportToolStripMenuItem";
            this.branchTransferReportToolStripMenuItem.Size = new System.Drawing.Size(440, 26);
            this.branchTransferReportToolStripMenuItem.Text = "Branch Transfer Report";
            // 
            // mnuBranchIssReg
            // 
            this.mnuBranchIssReg.Name = "mnuBranchIssReg";
            this.mnuBranchIssReg.Size = new System.Drawing.Size(338, 26);
            this.mnuBranchIssReg.Text = "Branch Issue Regiser";
            this.mnuBranchIssReg.Click += new System.EventHandler(this.MnuBranchIssReg_Click);
            // 
            // branchIssueDetailRegisterToolStripMenuItem
            // 
            this.branchIssueDetailRegisterToolStripMenuItem.Name = "branchIssueDetailRegisterToolStripMenuItem";
            this.branchIssueDetailRegisterToolStripMenuItem.Size = new System.Drawing.Size(338, 26);
            this.branchIssueDetailRegisterToolStripMenuItem.Text = "Branch Issue Detail Register";
            this.branchIssueDetailRegisterToolStripMenuItem.Click += new System.EventHandler(this.BranchIssueDetailRegisterToolStripMenuItem_Click);
            // 
            // RepGstR9
            // 
            this.RepGstR9.Name = "RepGstR9";
            this.RepGstR9.Size = new System.Drawing.Size(440, 26);
            this.RepGstR9.Text = "GSTR 9 Report";
            this.RepGstR9.Click += new System.EventHandler(this.RepGstR9_Click);
            // 
            // RepGstR_Refund_S01
            // 
            this.RepGstR_Refund_S01.Name = "RepGstR_Refund_S01";
            this.RepGstR_Refund_S01.Size = new System.Drawing.Size(440, 26);
            this.RepGstR_Refund_S01.Text = "GST_REFUND_S01";
            this.RepGstR_Refund_S01.Click += new System.EventHandler(this.RepGstR_Refund_S01_Click);
            // 
            // RepGSTR4
            // 
            this.RepGSTR4.Name = "RepGSTR4";
            this.RepGSTR4.Size = new System.Drawing.Size(440, 26);
            this.RepGSTR4.Text = "GSTR 4 In Excel";
            this.RepGSTR4.Click += new System.EventHandler(this.RepGSTR4_Click);
            // 
            // RepAuditTrail
            // 
            this.RepAuditTrail.Name = "RepAuditTrail";
            this.RepAuditTrail.Size = new System.Drawing.Size(440, 26);
            this.RepAuditTrail.Text = "Audit Trail";
            this.RepAuditTrail.Click += new System.EventHandler(this.RepAuditTrail_Click);
            // 
            // mnuCompanym
            // 
            this.mnuCompanym.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCompany,
            this.mnuChangeYear,
            this.mnuChangeCompany});
            this.mnuCompanym.Name = "mnuCompanym";
            this.mnuCompanym.Size = new System.Drawing.Size(104, 24);
            this.mnuCompanym.Text = "Company";
            // 
            // mnuCompany
            // 
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Size = new System.Drawing.Size(244, 26);
            this.mnuCompany.Text = "Company Master";
            this.mnuCompany.Click += new System.EventHandler(this.mnuCompany_Click);
            // 
            // mnuChangeYear
            // 
            this.mnuChangeYear.Name = "mnuChangeYear";
            this.mnuChangeYear.Size = new System.Drawing.Size(244, 26);
            this.mnuChangeYear.Text = "Change Year";
            this.mnuChangeYear.Click += new System.EventHandler(this.mnuChangeYear_Click);
            // 
            // mnuChangeCompany
            // 
            this.mnuChangeCompany.Name = "mnuChangeCompany";
            this.mnuChangeCompany.Size = new System.Drawing.Size(244, 26);
            this.mnuChangeCompany.Text = "Change Company";
            this.mnuChangeCompany.Click += new System.EventHandler(this.mnuChangeCompany_Click);
            // 
            // MnuTools
            // 
            this.MnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TlsUpdate,
            this.TlsUserRight,
            this.mnuBackupRestore,
            this.mnuCreateNextYr,
            this.dataTransferToNextYearToolStripMenuItem,
            this.importToolStripMenuItem,
            this.mnuExportRepSetting,
            this.mnuImpRepSetting,
            this.mnuImportSettingsFirm,
            this.mnuEMailSetup,
            this.TooleWayBill,
            this.mnuStockTransfer,
            this.mnuSmsLog,
            this.mnuComplainBox,
            this.mnuSolutionBox,
            this.mnuAMCRenewalBox,
            this.mnuRenumbering,
            this.mnuMobAppUser,
            this.mnuImportTransaction,
            this.mnuToolSendSmsAcc,
            this.ToolMnuInsertFromBackup,
            this.mnuRecNotInLdgr,
            this.mnuWhatsAppSetup,
            this.mnuWhatsappPromotion,
            this.mnuWelvazaFundTransfer,
            this.mnuDataTransferOnMobile,
            this.mnuDistDataTransOnMobile});
            this.MnuTools.Name = "MnuTools";
            this.MnuTools.Size = new System.Drawing.Size(65, 24);
            this.MnuTools.Text = "&Tools";
            this.MnuTools.Click += new System.EventHandler(this.MnuTools_Click);
            // 
            // TlsUpdate
            // 
            this.TlsUpdate.Name = "TlsUpdate";
            this.TlsUpdate.Size = new System.Drawing.Size(431, 26);
            this.TlsUpdate.Text = "&Update Tables";
            this.TlsUpdate.Click += new System.EventHandler(this.TlsUpdate_Click);
            // 
            // TlsUserRight
            // 
            this.TlsUserRight.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TlsMaster,
            this.tlsRights,
            this.TlsUserGrp});
            this.TlsUserRight.Name = "TlsUserRight";
            this.TlsUserRight.Size = new System.Drawing.Size(431, 26);
            this.TlsUserRight.Text = "User Manager";
            // 
            // TlsMaster
            // 
            this.TlsMaster.Name = "TlsMaster";
            this.TlsMaster.Size = new System.Drawing.Size(193, 26);
            this.TlsMaster.Text = "User Master";
            this.TlsMaster.Click += new System.EventHandler(this.TlsMaster_Click);
            // 
            // tlsRights
            // 
            this.tlsRights.Name = "tlsRights";
            this.tlsRights.Size = new System.Drawing.Size(193, 26);
            this.tlsRights.Text = "User Rights";
            this.tlsRights.Click += new System.EventHandler(this.tlsRights_Click);
            // 
            // TlsUserGrp
            // 
            this.TlsUserGrp.Name = "TlsUserGrp";
            this.TlsUserGrp.Size = new System.Drawing.Size(193, 26);
            this.TlsUserGrp.Text = "User Group";
            this.TlsUserGrp.Click += new System.EventHandler(this.TlsUserGrp_Click);
            // 
            // mnuBackupRestore
            // 
            this.mnuBackupRestore.Name = "mnuBackupRestore";
            this.mnuBackupRestore.Size = new System.Drawing.Size(431, 26);
            this.mnuBackupRestore.Text = "Backup Restore";
            this.mnuBackupRestore.Click += new System.EventHandler(this.mnuBackupRestore_Click);
            // 
            // mnuCreateNextYr
            // 
            this.mnuCreateNextYr.Name = "mnuCreateNextYr";
            this.mnuCreateNextYr.Size = new System.Drawing.Size(431, 26);
            this.mnuCreateNextYr.Text = "Create Next Year";
            this.mnuCreateNextYr.Click += new System.EventHandler(this.mnuCreateNextYr_Click);
            // 
            // dataTransferToNextYearToolStripMenuItem
            // 
            this.dataTransferToNextYearToolStripMenuItem.Name = "dataTransferToNextYearToolStripMenuItem";
            this.dataTransferToNextYearToolStripMenuItem.Size = new System.Drawing.Size(431, 26);
            this.dataTransferToNextYearToolStripMenuItem.Text = "Data Transfer To Next Year";
            this.dataTransferToNextYearToolStripMenuItem.Click += new System.EventHandler(this.dataTransferToNextYearToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(431, 26);
            this.importToolStripMenuItem.Text = "Import";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // mnuExportRepSetting
            // 
            this.mnuExportRepSetting.Name = "mnuExportRepSetting";
            this.mnuExportRepSetting.Size = new System.Drawing.Size(431, 26);
            this.mnuExportRepSetting.Text = "Export Report Settings To Excel";
            this.mnuExportRepSetting.Click += new System.EventHandler(this.mnuExportRepSetting_Click);
            // 
            // mnuImpRepSetting
            // 
            this.mnuImpRepSetting.Name = "mnuImpRepSetting";
            this.mnuImpRepSetting.Size = new System.Drawing.Size(431, 26);
            this.mnuImpRepSetting.Text = "Import Report Settings";
            this.mnuImpRepSetting.Click += new System.EventHandler(this.mnuImpRepSetting_Click);
            // 
            // mnuImportSettingsFirm
            // 
            this.mnuImportSettingsFirm.Name = "mnuImportSettingsFirm";
            this.mnuImportSettingsFirm.Size = new System.Drawing.Size(431, 26);
            this.mnuImportSettingsFirm.Text = "Import Setup From Other Firm";
            this.mnuImportSettingsFirm.Click += new System.EventHandler(this.mnuImportSettingsFirm_Click);
            // 
            // mnuEMailSetup
            // 
            this.mnuEMailSetup.Name = "mnuEMailSetup";
            this.mnuEMailSetup.Size = new System.Drawing.Size(431, 26);
            this.mnuEMailSetup.Text = "EMail Setup";
            this.mnuEMailSetup.Click += new System.EventHandler(this.mnuEMailSetup_Click);
            // 
            // TooleWayBill
            // 
            this.TooleWayBill.Name = "TooleWayBill";
            this.TooleWayBill.Size = new System.Drawing.Size(431, 26);
            this.TooleWayBill.Text = "eWay Bill";
            this.TooleWayBill.Click += new System.EventHandler(this.TooleWayBill_Click);
            // 
            // mnuStockTransfer
            // 
            this.mnuStockTransfer.Name = "mnuStockTransfer";
            this.mnuStockTransfer.Size = new System.Drawing.Size(431, 26);
            this.mnuStockTransfer.Text = "Stock Transfer";
            this.mnuStockTransfer.Click += new System.EventHandler(this.mnuStockTransfer_Click);
            // 
            // mnuSmsLog
            // 
            this.mnuSmsLog.Name = "mnuSmsLog";
            this.mnuSmsLog.Size = new System.Drawing.Size(431, 26);
            this.mnuSmsLog.Text = "SMS LOG";
            this.mnuSmsLog.Click += new System.EventHandler(this.mnuSmsLog_Click);
            // 
            // mnuComplainBox
            // 
            this.mnuComplainBox.Name = "mnuComplainBox";
            this.mnuComplainBox.Size = new System.Drawing.Size(431, 26);
            this.mnuComplainBox.Text = "Register Your Complain or Sugessions";
            this.mnuComplainBox.Click += new System.EventHandler(this.mnuComplainBox_Click);
            // 
            // mnuSolutionBox
            // 
            this.mnuSolutionBox.Name = "mnuSolutionBox";
            this.mnuSolutionBox.Size = new System.Drawing.Size(431, 26);
            this.mnuSolutionBox.Text = "Solution Box(For Office use Only)";
            this.mnuSolutionBox.Click += new System.EventHandler(this.mnuSolutionBox_Click);
            // 
            // mnuAMCRenewalBox
            // 
            this.mnuAMCRenewalBox.Name = "mnuAMCRenewalBox";
            this.mnuAMCRenewalBox.Size = new System.Drawing.Size(431, 26);
            this.mnuAMCRenewalBox.Text = "AMC Renewal Box (For Office use Only)";
            this.mnuAMCRenewalBox.Click += new System.EventHandler(this.mnuAMCRenewalBox_Click);
            // 
            // mnuRenumbering
            // 
            this.mnuRenumbering.Name = "mnuRenumbering";
            this.mnuRenumbering.Size = new System.Drawing.Size(431, 26);
            this.mnuRenumbering.Text = "Renumbering";
            this.mnuRenumbering.Click += new System.EventHandler(this.mnuRenumbering_Click);
            // 
            // mnuMobAppUser
            // 
            this.mnuMobAppUser.Name = "mnuMobAppUser";
            this.mnuMobAppUser.Size = new System.Drawing.Size(431, 26);
            this.mnuMobAppUser.Text = "Mobile Application Settings";
            this.mnuMobAppUser.Click += new System.EventHandler(this.mnuMobAppUser_Click);
            // 
            // mnuImportTransaction
            // 
            this.mnuImportTransaction.Name = "mnuImportTransaction";
            this.mnuImportTransaction.Size = new System.Drawing.Size(431, 26);
            this.mnuImportTransaction.Text = "Import Transaction From Excel";
            this.mnuImportTransaction.Click += new System.EventHandler(this.mnuImportTransaction_Click);
            // 
            // mnuToolSendSmsAcc
            // 
            this.mnuToolSendSmsAcc.Name = "mnuToolSendSmsAcc";
            this.mnuToolSendSmsAcc.Size = new System.Drawing.Size(431, 26);
            this.mnuToolSendSmsAcc.Text = "Send SMS ( Account List)";
            this.mnuToolSendSmsAcc.Click += new System.EventHandler(this.mnuToolSendSmsAcc_Click);
            // 
            // ToolMnuInsertFromBackup
            // 
            this.ToolMnuInsertFromBackup.Name = "ToolMnuInsertFromBackup";
            this.ToolMnuInsertFromBackup.Size = new System.Drawing.Size(431, 26);
            this.ToolMnuInsertFromBackup.Text = "Insert/Update From BackFile";
            this.ToolMnuInsertFromBackup.Click += new System.EventHandler(this.ToolMnuInsertFromBackup_Click);
            // 
            // mnuRecNotInLdgr
            // 
            this.mnuRecNotInLdgr.Name = "mnuRecNotInLdgr";
            this.mnuRecNotInLdgr.Size = new System.Drawing.Size(431, 26);
            this.mnuRecNotInLdgr.Text = "Records Not in Ledger";
            this.mnuRecNotInLdgr.Click += new System.EventHandler(this.mnuRecNotInLdgr_Click);
            // 
            // mnuWhatsAppSetup
            // 
            this.mnuWhatsAppSetup.Name = "mnuWhatsAppSetup";
            this.mnuWhatsAppSetup.Size = new System.Drawing.Size(431, 26);
            this.mnuWhatsAppSetup.Text = "WhatsApp SetUp";
            this.mnuWhatsAppSetup.Click += new System.EventHandler(this.mnuWhatsAppSetup_Click);
            // 
            // mnuWhatsappPromotion
            // 
            this.mnuWhatsappPromotion.Name = "mnuWhatsappPromotion";
            this.mnuWhatsappPromotion.Size = new System.Drawing.Size(431, 26);
            this.mnuWhatsappPromotion.Text = "WhatsApp Promotion";
            this.mnuWhatsappPromotion.Click += new System.EventHandler(this.mnuWhatsappPromotion_Click);
            // 
            // mnuWelvazaFundTransfer
            // 
            this.mnuWelvazaFundTransfer.Name = "mnuWelvazaFundTransfer";
            this.mnuWelvazaFundTransfer.Size = new System.Drawing.Size(431, 26);
            this.mnuWelvazaFundTransfer.Text = "SurekshaFund Transfer";
            this.mnuWelvazaFundTransfer.Click += new System.EventHandler(this.mnuWelvazaFundTransfer_Click);
            // 
            // mnuDataTransferOnMobile
            // 
            this.mnuDataTransferOnMobile.Name = "mnuDataTransferOnMobile";
            this.mnuDataTransferOnMobile.Size = new System.Drawing.Size(431, 26);
            this.mnuDataTransferOnMobile.Text = "Data Transfer on Mobile";
            this.mnuDataTransferOnMobile.Click += new System.EventHandler(this.mnuDataTransferOnMobile_Click);
            // 
            // mnuDistDataTransOnMobile
            // 
            this.mnuDistDataTransOnMobile.Name = "mnuDistDataTransOnMobile";
            this.mnuDistDataTransOnMobile.Size = new System.Drawing.Size(431, 26);
            this.mnuDistDataTransOnMobile.Text = "Distributor Transfer on Mobile App";
            this.mnuDistDataTransOnMobile.Click += new System.EventHandler(this.mnuDistDataTransOnMobile_Click);
            // 
            // mnuUserComplainBox
            // 
            this.mnuUserComplainBox.BackColor = System.Drawing.SystemColors.Control;
            this.mnuUserComplainBox.Name = "mnuUserComplainBox";
            this.mnuUserComplainBox.Size = new System.Drawing.Size(104, 24);
            this.mnuUserComplainBox.Text = "Complain";
            this.mnuUserComplainBox.Click += new System.EventHandler(this.mnuUserComplainBox_Click);
            // 
            // mnuSWUpdate
            // 
            this.mnuSWUpdate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSoftwareUpdate,
            this.mnuSerachDistance,
            this.mnuEwayBillErrorList,
            this.mnuEInvoiceErrorList,
            this.mnuwebsitelink,
            this.mnuhelpvideo});
            this.mnuSWUpdate.Name = "mnuSWUpdate";
            this.mnuSWUpdate.Size = new System.Drawing.Size(131, 24);
            this.mnuSWUpdate.Text = "&Update/Help";
            // 
            // mnuSoftwareUpdate
            // 
            this.mnuSoftwareUpdate.Name = "mnuSoftwareUpdate";
            this.mnuSoftwareUpdate.Size = new System.Drawing.Size(250, 26);
            this.mnuSoftwareUpdate.Text = "Software Update";
            this.mnuSoftwareUpdate.Click += new System.EventHandler(this.mnuSoftwareUpdate_Click_1);
            // 
            // mnuSerachDistance
            // 
            this.mnuSerachDistance.Name = "mnuSerachDistance";
            this.mnuSerachDistance.Size = new System.Drawing.Size(250, 26);
            this.mnuSerachDistance.Text = "Search Distance ";
            this.mnuSerachDistance.Click += new System.EventHandler(this.mnuSerachDistance_Click);
            // 
            // mnuEwayBillErrorList
            // 
            this.mnuEwayBillErrorList.Name = "mnuEwayBillErrorList";
            this.mnuEwayBillErrorList.Size = new System.Drawing.Size(250, 26);
            this.mnuEwayBillErrorList.Text = "EwayBill Error List";
            this.mnuEwayBillErrorList.Click += new System.EventHandler(this.mnuEwayBillErrorList_Click);
            // 
            // mnuEInvoiceErrorList
            // 
            this.mnuEInvoiceErrorList.Name = "mnuEInvoiceErrorList";
            this.mnuEInvoiceErrorList.Size = new System.Drawing.Size(250, 26);
            this.mnuEInvoiceErrorList.Text = "EInvoice Error List";
            this.mnuEInvoiceErrorList.Click += new System.EventHandler(this.mnuEInvoiceErrorList_Click);
            // 
            // mnuwebsitelink
            // 
            this.mnuwebsitelink.Name = "mnuwebsitelink";
            this.mnuwebsitelink.Size = new System.Drawing.Size(250, 26);
            this.mnuwebsitelink.Text = "Dorvavik.in";
            this.mnuwebsitelink.Click += new System.EventHandler(this.mnuwebsitelink_Click);
            // 
            // mnuhelpvideo
            // 
            this.mnuhelpvideo.Name = "mnuhelpvideo";
            this.mnuhelpvideo.Size = new System.Drawing.Size(250, 26);
            this.mnuhelpvideo.Text = "Help Video";
            this.mnuhelpvideo.Click += new System.EventHandler(this.mnuhelpvideo_Click_1);
            // 
            // mnuWindows
            // 
            this.mnuWindows.Name = "mnuWindows";
            this.mnuWindows.Size = new System.Drawing.Size(100, 24);
            this.mnuWindows.Text = "Windows";
            // 
            // mnuClose
            // 
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(69, 24);
            this.mnuClose.Text = "Close";
            this.mnuClose.Click += new System.EventHandler(this.CloseMenu_Click);
            // 
            // ToolStripShortCut
            // 
            this.ToolStripShortCut.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ToolStripShortCut.Location = new System.Drawing.Point(0, 30);
            this.ToolStripShortCut.Name = "ToolStripShortCut";
            this.ToolStripShortCut.Size = new System.Drawing.Size(1284, 25);
            this.ToolStripShortCut.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStripBottom
            // 
            this.toolStripBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripBottom.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBottom.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripBottom.Location = new System.Drawing.Point(0, 338);
            this.toolStripBottom.Name = "toolStripBottom";
            this.toolStripBottom.Size = new System.Drawing.Size(1284, 25);
            this.toolStripBottom.TabIndex = 5;
            this.toolStripBottom.Text = "toolStrip1";
            // 
            // lblBottomStip
            // 
            this.lblBottomStip.AutoSize = true;
            this.lblBottomStip.BackColor = System.Drawing.SystemColors.Window;
            this.lblBottomStip.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomStip.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblBottomStip.Location = new System.Drawing.Point(627, 342);
            this.lblBottomStip.Name = "lblBottomStip";
            this.lblBottomStip.Size = new System.Drawing.Size(61, 20);
            this.lblBottomStip.TabIndex = 9;
            this.lblBottomStip.Text = "label1";
            this.lblBottomStip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Location = new System.Drawing.Point(0, 55);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1284, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // frmMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1284, 363);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblBottomStip);
            this.Controls.Add(this.toolStripBottom);
            this.Controls.Add(this.ToolStripShortCut);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMDI_FormClosing);
            this.Load += new System.EventHandler(this.frmMDI_Load);
            this.Shown += new System.EventHandler(this.frmMDI_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMDI_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
