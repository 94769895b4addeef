/*
 * Declares the state of a Windows Forms form: one top-level MenuStrip, three ToolStrip bars, one
 * Label, one Timer, a component container, and a long run of ToolStripMenuItem and
 * ToolStripSeparator fields. Three plain fields also get values from initializers: two strings and
 * a bool. The constructor does nothing but call InitializeComponent, so any building or wiring of
 * these controls happens there or later. Every field is private. The control fields hold null
 * until something assigns them, while the initialized fields already hold their values before the
 * constructor body runs.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace Strong {
    public partial class frmMDI : System.Windows.Forms.Form {
        /// <summary>
        /// IContainer extends IDisposable, so disposing this one container disposes every component
        /// that was added to it. The field stays null until assigned, and calling Dispose on it
        /// while null throws NullReferenceException.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The only MenuStrip field. A ToolStripMenuItem field reaches the screen only once it sits
        /// in some ToolStrip's Items collection or in another item's DropDownItems. Declaring a
        /// field here does not by itself show anything.
        /// </summary>
        private MenuStrip menuStrip;
        /// <summary>
        /// The names in this list mix prefixes and casing, such as Mnu, Mst, Tls, mnu and Rep.
        /// Nothing in this class treats those prefixes differently, so a name alone does not tell
        /// where an item sits in the menu tree.
        /// </summary>
        private ToolStripMenuItem MnuMaster;
        private ToolStripMenuItem MstAccounts;
        private ToolStripMenuItem MnuTransaction;
        private ToolStripMenuItem MnuReports;
        private ToolStripMenuItem MnuTools;
        private ToolStripMenuItem TlsUpdate;
        private ToolStripMenuItem MstItems;
        /// <summary>
        /// Each ToolStripMenuItem raises Click only while its Enabled property is true. Setting
        /// Visible to false hides the item, and in a drop-down the remaining items close up around
        /// the gap.
        /// </summary>
        private ToolStripMenuItem TlsUserRight;
        /// <summary>
        /// Shares its base name with accountToolStripMenuItem1 further down. C# requires field
        /// names within one class to be unique, so the trailing digit is what keeps the two apart
        /// and must survive any rename.
        /// </summary>
        private ToolStripMenuItem accountToolStripMenuItem;
        private ToolStripMenuItem accountGroupToolStripMenuItem;
        private ToolStripMenuItem scheduleToolStripMenuItem;
        private ToolStripMenuItem itemToolStripMenuItem;
        private ToolStripMenuItem itemGroupToolStripMenuItem;
        private ToolStripMenuItem itemSubGroupToolStripMenuItem;
        private ToolStripMenuItem unitToolStripMenuItem;
        private ToolStripMenuItem RepFinalAccounts;
        private ToolStripMenuItem RepTrialBalMenu;
        private ToolStripMenuItem RepProfitloss;
        private ToolStripMenuItem RepBalSheet;
        private ToolStripMenuItem mnuAnnexure;
        /// <summary>
        /// A ToolStripSeparator draws a divider in a menu or strip and takes no clicks. The numeric
        /// suffixes do not follow declaration order here: 6 and 7 appear before 2, and 10 before 3.
        /// So a suffix gives no hint about where a separator sits.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem TlsMaster;
        private ToolStripMenuItem tlsRights;
        private ToolStripMenuItem mnuScreen;
        /// <summary>
        /// One of three ToolStrip fields, alongside toolStripBottom and toolStrip1. Each bar has
        /// its own Items collection. A ToolStripItem has at most one owning strip at a time, so
        /// adding the same item to a second bar takes it out of the first.
        /// </summary>
        private ToolStrip ToolStripShortCut;
        private ToolStripMenuItem mnuClose;
        private ToolStripMenuItem mnuGrade;
        private ToolStripMenuItem mnuLot;
        private ToolStripMenuItem mnuDelParty;
        private ToolStripMenuItem RepGridLedger;
        private ToolStripMenuItem RepTradingAc;
        private ToolStripMenuItem RepAlphaBalSheet;
        private ToolStripMenuItem RepSchBalSheet;
        private ToolStripMenuItem RepStdBalSheet;
        private ToolStripMenuItem TlsUserGrp;
        private ToolStripMenuItem mnuPurchase;
        private ToolStripMenuItem mnuPurcOpening;
        private ToolStripMenuItem mnuPurchaseChallan;
        private ToolStripMenuItem mnuPurchaseInvoice;
        private ToolStripMenuItem mnuPurcReturn;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuGenPurchase;
        private ToolStripMenuItem mnuGenPurcRtn;
        private ToolStripMenuItem mnuSales;
        private ToolStripMenuItem mnuSaleOpening;
        private ToolStripMenuItem mnuSaleOrder;
        private ToolStripMenuItem mnuSaleChallan;
        private ToolStripMenuItem mnuSaleInvoice;
        private ToolStripMenuItem mnuSaleReturn;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuGenSaleMst;
        private ToolStripMenuItem mnuGenSaleReturn;
        /// <summary>
        /// The partner of accountToolStripMenuItem: the same base name, told apart only by the
        /// digit. Code that refers to either one must use the exact field it means, since the
        /// compiler cannot catch a mix-up between two fields of the same type.
        /// </summary>
        private ToolStripMenuItem accountToolStripMenuItem1;
        private ToolStripMenuItem mnuCashPayment;
        private ToolStripMenuItem mnuCashReceive;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuBankPayment;
        private ToolStripMenuItem mnuBankReceive;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem mnuJournalEntry;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuAccOpening;
        private ToolStripMenuItem mnuProfit;
        private ToolStripMenuItem mnuBackupRestore;
        private ToolStripMenuItem mnuDebitNote;
        private ToolStripMenuItem mnuCreditNote;
        private ToolStripMenuItem othersToolStripMenuItem;
        private ToolStripMenuItem mnuAgent;
        private ToolStripMenuItem mstTransport;
        private ToolStripMenuItem mnuArea;
        private ToolStripMenuItem mnuCity;
        private ToolStripMenuItem mnuState;
        private ToolStripMenuItem mnuCountry;
        private ToolStripMenuItem mnuCompanym;
        private ToolStripMenuItem mnuCompany;
        private ToolStripMenuItem mnuChangeYear;
        private ToolStripMenuItem RepPurchase;
        private ToolStripMenuItem RepPurcChlnReg;
        private ToolStripMenuItem RepPurcChlnDet;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem RepPurcInvReg;
        private ToolStripMenuItem RepPurcInvDet;
        private ToolStripMenuItem saleToolStripMenuItem;
        private ToolStripMenuItem RepSaleChlnReg;
        private ToolStripMenuItem RepSaleChlnDet;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem RepSaleInvReg;
        private ToolStripMenuItem RepSaleInvDet;
        private ToolStripMenuItem mnuAddLessSetup;
        private ToolStripMenuItem mnuTdsType;
        /// <summary>
        /// Removing or renaming any field in this list breaks, at compile time, every statement in
        /// the class that names it. A missed reference therefore shows up as a build error rather
        /// than a run-time failure.
        /// </summary>
        private ToolStripMenuItem mnuOther;
        private ToolStripMenuItem mnuReconcile;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuFastCash;
        private ToolStripMenuItem mnuSquareOff;
        private ToolStripMenuItem mnuCreateNextYr;
        private ToolStripMenuItem RepMaster;
        private ToolStripMenuItem RepAccList;
        private ToolStripMenuItem RepItemList;
        private ToolStripMenuItem dataTransferToNextYearToolStripMenuItem;
        private ToolStripMenuItem MnuProcess;
        private ToolStripMenuItem MnuDesign;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem mnuGreySection;
        private ToolStripMenuItem mnuWvrOrd;
        private ToolStripMenuItem mnuOpWvrOrd;
        private ToolStripMenuItem millSectionToolStripMenuItem;
        private ToolStripMenuItem MnuMillSent;
        private ToolStripMenuItem mnuOPMillSent;
        private ToolStripMenuItem mnuGreyPurchase;
        private ToolStripMenuItem mnuOpGreyPurchase;
        /// <summary>
        /// Has the same base name as agencyToolStripMenuItem1 further down, and the same uniqueness
        /// rule keeps them apart.
        /// </summary>
        private ToolStripMenuItem agencyToolStripMenuItem;
        private ToolStripMenuItem mnuAgencySales;
        private ToolStripMenuItem mnuOpAgncSales;
        private ToolStripMenuItem mnuAgncSalesRtn;
        private ToolStripMenuItem mnuOpAgncSalesRtn;
        private ToolStripMenuItem mnuPayRec;
        private ToolStripMenuItem mnuMillRcvd;
        private ToolStripMenuItem mnuOpMillRcvd;
        private ToolStripMenuItem importToolStripMenuItem;
        /// <summary>
        /// Second of the agency pair; only the trailing 1 distinguishes it from
        /// agencyToolStripMenuItem.
        /// </summary>
        private ToolStripMenuItem agencyToolStripMenuItem1;
        private ToolStripMenuItem repAgSalesRpt;
        private ToolStripMenuItem RepPayRec;
        private ToolStripMenuItem greyReportToolStripMenuItem;
        private ToolStripMenuItem RepGreyPurchRep;
        private ToolStripMenuItem millReportToolStripMenuItem;
        private ToolStripMenuItem RepMillSentReg;
        private ToolStripMenuItem mnuJobwork;
        private ToolStripMenuItem mnuJobIssue;
        private ToolStripMenuItem mnuJobIssueOp;
        private ToolStripMenuItem muJobRcvd;
        private ToolStripMenuItem muJobRcvdOp;
        private ToolStripMenuItem mnuJobBill;
        private ToolStripMenuItem mnuJobBillOp;
        private ToolStripMenuItem mnuExportRepSetting;
        private ToolStripMenuItem mnuImpRepSetting;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem mnuMergeMaster;
        private ToolStripMenuItem mnuChqReturn;
        private ToolStripMenuItem mnuAgSaleOrd;
        private ToolStripMenuItem mnuAgSaleOrdOpen;
        private ToolStripMenuItem jobWorkReportToolStripMenuItem;
        private ToolStripMenuItem mnuJobIssueRep;
        private ToolStripMenuItem RepRojMel;
        private ToolStripMenuItem mnuPurcOpnStk;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so a
        /// Tick handler may touch the controls in this class directly. It fires only while Enabled
        /// is true. A handler that runs longer than Interval delays the next tick rather than
        /// overlapping with it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// A second ToolStrip bar, separate from ToolStripShortCut and toolStrip1. Its items are
        /// independent of theirs.
        /// </summary>
        private ToolStrip toolStripBottom;
        private ToolStripMenuItem RepDblLedger;
        /// <summary>
        /// A plain Label, not a ToolStripItem, so it belongs in a Controls collection rather than a
        /// ToolStrip's Items. It cannot be placed directly among the items of the ToolStrip fields.
        /// </summary>
        private Label lblBottomStip;
        private ToolStripMenuItem RepPurcRtnReg;
        private ToolStripMenuItem RepPurcRtnDet;
        private ToolStripMenuItem RepSaleRtnReg;
        private ToolStripMenuItem RepSaleRtnDet;
        private ToolStripMenuItem RepSaleOrdReg;
        private ToolStripMenuItem RepSaleOrdDet;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mnuGreyPurcRtn;
        private ToolStripMenuItem mnuImpMasters;
        private ToolStripMenuItem RepJobReceive;
        private ToolStripMenuItem RepJobRcvDet;
        private ToolStripMenuItem stockToolStripMenuItem;
        private ToolStripMenuItem RepFinStkSumm;
        private ToolStripMenuItem repSaleOutStanding;
        private ToolStripMenuItem mnuEMailSetup;
        private ToolStripMenuItem mnuCurrency;
        private ToolStripMenuItem RepSaleOutSumm;
        private ToolStripMenuItem RepStdLedger;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem RepPurcOutstanding;
        private ToolStripMenuItem RepPurcOutSumm;
        /// <summary>
        /// An ordinary ToolStripMenuItem like the others. Its declaration here gives it no special
        /// behaviour.
        /// </summary>
        private ToolStripMenuItem mnuWindows;
        private ToolStripMenuItem mnuPurcOrd;
        private ToolStripMenuItem mnuPurcOrdReg;
        private ToolStripMenuItem mnuPurcOrdDet;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem mnuSaleOrdOpen;
        private ToolStripMenuItem RepWvrOrdReg;
        private ToolStripMenuItem RepMillRcvdReg;
        private ToolStripMenuItem RepMillRcvdDet;
        private ToolStripMenuItem RepTrading;
        private ToolStripMenuItem journalToolStripMenuItem;
        private ToolStripMenuItem RepClosingJrnl;
        private ToolStripMenuItem RepOverAllJrnl;
        private ToolStripMenuItem RepJobBillReg;
        private ToolStripMenuItem RepJobBillDet;
        private ToolStripMenuItem mnuChangeCompany;
        private ToolStripMenuItem mnuHasteMst;
        private ToolStripMenuItem RepRecPayReg;
        private ToolStripMenuItem RepRecPayDet;
        private ToolStripMenuItem mnuPackingMst;
        private ToolStripMenuItem mnuProdTypeMst;
        private ToolStripMenuItem mnuRecipeMst;
        private ToolStripMenuItem mnuProdMst;
        private ToolStripMenuItem mnuRepVatSumm;
        private ToolStripMenuItem mnuVatMst;
        private ToolStripMenuItem mnuStockTransfer;
        private ToolStripMenuItem mnuVehicle;
        private ToolStripMenuItem mnuDriver;
        private ToolStripMenuItem mnuProduction;
        private ToolStripMenuItem RepProdReg;
        private ToolStripMenuItem RepProdDet;
        private ToolStripMenuItem RepPurcProdSumm;
        private ToolStripMenuItem RepPurcProdDet;
        private ToolStripMenuItem RepProdIssSumm;
        private ToolStripMenuItem RepProdIssDet;
        private ToolStripMenuItem mnuSmsLog;
        private ToolStripMenuItem mnuRestaurant;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem mnuRestReports;
        private ToolStripMenuItem RepRestMenu;
        private ToolStripMenuItem RepRestTable;
        private ToolStripMenuItem mnuMenuMst;
        private ToolStripMenuItem mnuTableMst;
        private ToolStripMenuItem mnuRestBillEntry;
        private ToolStripMenuItem mnuHotelBillAdj;
        private ToolStripMenuItem mnuHotel;
        private ToolStripMenuItem mnuRestMasters;
        private ToolStripMenuItem mnuRoomMst;
        private ToolStripMenuItem mnuRoomTypeMst;
        private ToolStripMenuItem mnuPickUpFrom;
        private ToolStripMenuItem mnuPickupBy;
        private ToolStripMenuItem mnuChargeMst;
        private ToolStripMenuItem mnuReserveMst;
        private ToolStripMenuItem mnuBanquet;
        private ToolStripMenuItem mnuBanquetMst;
        private ToolStripMenuItem mnuBanquetType;
        private ToolStripMenuItem mnuBanquetBooking;
        private ToolStripMenuItem mnuHotelRep;
        private ToolStripMenuItem RepRestRoom;
        private ToolStripMenuItem RepRoomChkInReg;
        private ToolStripMenuItem RepRoomChkInDet;
        private ToolStripMenuItem mnuBanReports;
        private ToolStripMenuItem RepBanquetReg;
        private ToolStripMenuItem RepBanquetDet;
        private ToolStripMenuItem mnuRoomStatus;
        private ToolStripMenuItem RepDiamondStk;
        private ToolStripMenuItem RepSaleInvSumm;
        private ToolStripMenuItem RepSaleBillItmSumm;
        private ToolStripMenuItem RepDiamondDayStk;
        private ToolStripMenuItem mnuPartyItemMst;
        private ToolStripMenuItem RepCashBalance;
        private ToolStripMenuItem mnuPartyItemAgntComm;
        private ToolStripMenuItem mnuPartyItemAgntSummary;
        private ToolStripMenuItem RepPartyAgentCommChart;
        private ToolStripMenuItem mnuMasterEdit;
        private ToolStripMenuItem mnuChqBank;
        private ToolStripMenuItem RepPurcOutCon;
        private ToolStripMenuItem RepSaleOutCon;
        /// <summary>
        /// The third ToolStrip field. Like the other two, it stays null until assigned, so code
        /// that reaches it first must run after that assignment.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripMenuItem mnuMillRcvdBillOp;
        private ToolStripMenuItem RepGreyPurcStk;
        private ToolStripMenuItem RepGreyStk;
        private ToolStripMenuItem RepOgsPurchase;
        private ToolStripMenuItem RepTaxPurchase;
        private ToolStripMenuItem RepTaxSale;
        private ToolStripMenuItem RepVatSumDet;
        private ToolStripMenuItem RepLedgerSumm;
        private ToolStripMenuItem otherToolStripMenuItem;
        private ToolStripMenuItem RepSarafiInterest;
        private ToolStripMenuItem RepCashBankDet;
        private ToolStripMenuItem mnuReserveMstOp;
        private ToolStripMenuItem mnuComplainBox;
        private ToolStripMenuItem mnuSolutionBox;
        private ToolStripMenuItem RepFinItemStockDay;
        private ToolStripMenuItem RepFinItemStockMonth;
        private ToolStripMenuItem mnuImportSettingsFirm;
        private ToolStripMenuItem mnuJobBillRtn;
        private ToolStripMenuItem RepSalePurcMthSumm;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem RepSchSummBalSheet;
        private ToolStripMenuItem mnuSchPrnOrd;
        private ToolStripMenuItem mnuGSTMaster;
        private ToolStripMenuItem mnuSalePurcBillAdj;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem mnuEstSale;
        private ToolStripMenuItem RepGstReport;
        private ToolStripMenuItem RepGstInExcel;
        private ToolStripMenuItem mnuCommodity;
        private ToolStripMenuItem RepSalePtyAgSumm;
        private ToolStripMenuItem mnuJvEntryDet;
        private ToolStripMenuItem RepGSTR2;
        private ToolStripMenuItem mnuAgCommInvoice;
        private ToolStripMenuItem mnuRenumbering;
        private ToolStripMenuItem RepTdsReport;
        private ToolStripMenuItem RepITC4;
        private ToolStripMenuItem mnuMobAppUser;
        private ToolStripMenuItem mnuSaleChlnOnLine;
        private ToolStripMenuItem mnuAgentPartyItmRate;
        private ToolStripMenuItem mnuImportTransaction;
        private ToolStripMenuItem mnuPurcChlnOnLine;
        private ToolStripMenuItem RepAgSaleDet;
        private ToolStripMenuItem TooleWayBill;
        private ToolStripMenuItem mnuSaleCreditNote;
        private ToolStripMenuItem mnuPurcDebitNote;
        private ToolStripMenuItem mnuSaleInvBarcode;
        private ToolStripMenuItem chequeReturnToolStripMenuItem;
        private ToolStripMenuItem mnuChqRtnPay;
        private ToolStripMenuItem mnuChqRtnRec;
        private ToolStripMenuItem mnuToolSendSmsAcc;
        private ToolStripMenuItem RepSaleBillSummary;
        private ToolStripMenuItem mnuTithi;
        private ToolStripMenuItem mnuSamvat;
        private ToolStripMenuItem mnuRecType;
        private ToolStripMenuItem mnuBillModule;
        private ToolStripMenuItem mnuReceipt;
        private ToolStripMenuItem mnuProdOnLine;
        private ToolStripMenuItem mnuFinPurcOpnStk;
        private ToolStripMenuItem ToolMnuInsertFromBackup;
        private ToolStripMenuItem RepProdRecipeReg;
        private ToolStripMenuItem RepProdRecipeDet;
     
        /// <summary>
        /// Another field with a ToolStripMenuItem suffix in its name. Those names follow one
        /// pattern, while the hand-named fields use short prefixes; both kinds are treated the same
        /// by the code here.
        /// </summary>
        private ToolStripMenuItem receiptToolStripMenuItem;
        private ToolStripMenuItem RepRcptReg;
        private ToolStripMenuItem RepRcptDet;
        private ToolStripMenuItem bhojajPassToolStripMenuItem;
        private ToolStripMenuItem RepPassReg;
        private ToolStripMenuItem schoolToolStripMenuItem;
        private ToolStripMenuItem mnuStudent;
        private ToolStripMenuItem mnuStandard;
        private ToolStripMenuItem mnuFees;
        private ToolStripMenuItem mnuStudentrecepit;
        /// <summary>
        /// Shares its base name with reportsToolStripMenuItem1 further down. Any edit touching
        /// reports items must keep the two names distinct.
        /// </summary>
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem SchRepFeesDet;
        private ToolStripMenuItem RepSchRecReg;
        private ToolStripMenuItem RepSchRecDet;
        private ToolStripMenuItem mnuStudentrecepitOp;
        private ToolStripMenuItem RepSarafiIntSumm;
        private ToolStripMenuItem mnuBranchMaster;
        private ToolStripMenuItem mnuBranchTransfer;
        private ToolStripMenuItem mnuBranchIssue;
        private ToolStripMenuItem mnuBranchRec;
        private ToolStripMenuItem branchTransferReportToolStripMenuItem;
        private ToolStripMenuItem mnuBranchIssReg;
        private ToolStripMenuItem branchIssueDetailRegisterToolStripMenuItem;
        private ToolStripMenuItem RepGstR9;
        private ToolStripMenuItem RepGstR_Refund_S01;
        private ToolStripMenuItem mnuCutting;
        private ToolStripMenuItem mnuCuttingOp;
        private ToolStripMenuItem mnuCuttingEntry;
        private ToolStripSeparator toolStripSeparator21;
        /// <summary>
        /// Second of the reports pair; only the trailing 1 separates it from
        /// reportsToolStripMenuItem.
        /// </summary>
        private ToolStripMenuItem reportsToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem RepCuttingDet;
        private ToolStripMenuItem mnuVisitorMst;
        private ToolStripMenuItem mnuFaculty;
        private ToolStripMenuItem mnuSubject;
        private ToolStripMenuItem mnuStudentNEW;
        private ToolStripMenuItem mnuFeesNameMSt;
        private ToolStripMenuItem mnuFeesBatchMst;
        private ToolStripMenuItem mnuMainCourseMst;
        private ToolStripMenuItem mnuRcptEnrtNew;
        private ToolStripMenuItem RepGSTR4;
        private ToolStripMenuItem mnuRecNotInLdgr;
        private ToolStripMenuItem RepLedgerMonthAllSummary;
        private ToolStripMenuItem RepSaleInvRegNormal;
        private ToolStripMenuItem RepPurcInvRegNormal;
        private ToolStripMenuItem mnuWhatsAppSetup;
        private ToolStripMenuItem mnuUserComplainBox;
        private ToolStripMenuItem mnuSWUpdate;
        private ToolStripMenuItem mnuSoftwareUpdate;
        private ToolStripMenuItem mnuEstimateProdMst;
        private ToolStripMenuItem mnuEwayBillErrorList;
        private ToolStripMenuItem mnuSerachDistance;
        private ToolStripMenuItem mnuwebsitelink;
        private ToolStripMenuItem mnuWelvazaFundTransfer;
        private ToolStripMenuItem mnuPurcOrdOpen;
        private ToolStripMenuItem mnuhelpvideo;
        private ToolStripMenuItem mnuWhatsappPromotion;
        private ToolStripMenuItem RepAuditTrail;

        /// <summary>
        /// Starts as an empty string rather than null, so calls such as Length or Trim on it before
        /// any later assignment do not throw. The initializer runs before the constructor body,
        /// ahead of InitializeComponent.
        /// </summary>
        private string connString = "";
        /// <summary>
        /// Field declarations can appear on either side of a non-control field like connString
        /// without any effect on behaviour. Declaration order among fields carries no meaning for
        /// the menu layout.
        /// </summary>
        private ToolStripMenuItem mnuDataTransferOnMobile;
        private ToolStripMenuItem RepItemDateWiseEntryStk;
        private ToolStripMenuItem RepEstiProdReg;
        private ToolStripMenuItem RepEstiProdDet;
        private ToolStripMenuItem mnuSaleInquiry;
        private ToolStripMenuItem mnuPurcInquiry;
        private ToolStripMenuItem RepSaleInqReg;
        private ToolStripMenuItem RepSaleInqDet;
        private ToolStripMenuItem RepPurcInqReg;
        private ToolStripMenuItem RepPurcInqDet;
        private ToolStripMenuItem MnuCostandProject;
        private ToolStripMenuItem mnuCarat;
        private ToolStripMenuItem mnuCaratEntry;
        private ToolStripMenuItem mnuCaratReport;
        private ToolStripMenuItem mnuEInvoiceErrorList;

        /// <summary>
        /// The initializer sets this on every new instance before the constructor body runs. It
        /// therefore already reads true inside InitializeComponent and in anything that call
        /// triggers.
        /// </summary>
        private bool lIncrement = true;
        private ToolStripMenuItem mnuAMCRenewalBox;

        /// <summary>
        /// Like connString, this starts as an empty string rather than null. Comparisons and string
        /// methods on it do not throw before anything else is stored.
        /// </summary>
        private string ipAddress = "";

        /// <summary>
        /// Control fields resume here after ipAddress. Like every other ToolStripMenuItem field,
        /// this one is null until assigned.
        /// </summary>
        private ToolStripMenuItem mnuSalesmanChannel;

        private ToolStripMenuItem mnuCategoryMaster;
        private ToolStripMenuItem mnuDistDataTransOnMobile;
        private ToolStripMenuItem mnuSaleRetailerOrd;
        private ToolStripMenuItem RepSaleIRetailerOrd;
        /// <summary>
        /// The last field. It is as much a control field as the earlier ones, so adding a new item
        /// means declaring it here and giving it an owner before it can appear.
        /// </summary>
        private ToolStripMenuItem mnuPackgSale;

        /// <summary>
        /// Calls InitializeComponent and nothing else. Any statement added here that touches a
        /// control field must come after that call, because before it nothing in this constructor
        /// has assigned those fields and access would throw NullReferenceException.
        /// </summary>
        public frmMDI() {
            // When this call starts, the field initializers for connString, lIncrement and
            // ipAddress have already run, and the base Form constructor has finished. Form
            // properties are therefore available to InitializeComponent.
            this.InitializeComponent();
        }
    }
}
