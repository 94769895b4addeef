/*
 * Maintains account master records in a navigator-driven form. A view table joins every account in
 * the current-year database with its company-wide master row and lookup names. The record on
 * screen is loaded through AccMstService and then overlaid with figures from the current-year
 * AccMst table. Saving creates or edits through the service, rebuilds the view table and
 * repositions the navigator. When the form is opened from a combo, the combo's Tag chooses a
 * default account type and schedule, insert mode starts with the combo's text as the name, and
 * after saving the combo is refilled and the form closes. The view table must be filled before the
 * record lookup, which falls back to its last row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary.Models;
using Liabrary.Models.AccMst;
using Liabrary.Models.Services;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace Liabrary
{
    public partial class frmAccount : frmNavigation
    {
        /// <summary>
        /// Caller control passed to one of the overloaded constructors. Each constructor sets at
        /// most one of combo, gridcombo and Multicombo, and the default constructor sets none.
        /// Whichever one is set supplies the tag and name read at load, and is refilled after
        /// saving.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo Multicombo;
        private const string userRoot = "HKEY_CURRENT_USER\\Software";
        private const string subkey = "S3";
        /// <summary>
        /// Spells out userRoot and subkey joined with a backslash.
        /// </summary>
        private const string keyName = "HKEY_CURRENT_USER\\Software\\S3";
        private DataRow[] DataDR;

        private IContainer components;

        private TabPage tabPage3;

        private ZalverioDataGridView grdBranch;

        private ZalverioComboColumn ColHeadOffice;

        private ZalverioTextBoxColumn colSrNo;

        private ZalverioTextBoxColumn ColAddressType;

        private ZalverioTextBoxColumn ColAddress;

        private ZalverioComboColumn ColCityId;

        private ZalverioTextBoxColumn ColGstNo;

        private ZalverioTextBoxColumn ColPhoneNo;

        private ZalverioTextBoxColumn ColMobNo;

        private ZalverioTextBoxColumn ColeMail;

        private TabPage tabPage2;

        private ZalverioLabel zalverioLabel64;

        private ZalverioTextBox txtDiscPer;

        private ZalverioTextBox txtRangeAdd;

        private ZalverioTextBox txtRange;

        private ZalverioTextBox txtDivision;

        private ZalverioTextBox txtCollAdd;

        private ZalverioTextBox txtCollRate;

        private ZalverioTextBox txtRegNo;

        private ZalverioTextBox txtEccNo;

        private ZalverioTextBox txtIFSC;

        private ZalverioTextBox txtAcNo;

        private ZalverioTextBox txtBranch;

        private ZalverioTextBox txtBankName;

        private ZalverioTextBox txtFLandMark;

        private ZalverioTextBox txtFStreet;

        private ZalverioTextBox txtFBlockNo;

        private ZalverioTextBox txtCrLimit;

        private ZalverioTextBox txtDrLimit;

        private ZalverioTextBox txtInterest;

        private ZalverioMultiCombo cboChqBankId;

        private ZalverioLabel zalverioLabel61;

        private ZalverioMultiCombo cboFCountryId;

        private ZalverioLabel zalverioLabel46;

        private ZalverioMultiCombo cboFStateId;

        private ZalverioMultiCombo cboFCityId;

        private ZalverioMultiCombo cboFAreaId;

        private ZalverioLabel zalverioLabel43;

        private ZalverioLabel zalverioLabel42;

        private ZalverioLabel zalverioLabel41;

        private ZalverioLabel zalverioLabel40;

        private ZalverioLabel zalverioLabel39;

        private ZalverioLabel zalverioLabel38;

        private ZalverioLabel zalverioLabel37;

        private ZalverioLabel zalverioLabel34;

        private ZalverioLabel zalverioLabel33;

        private ZalverioLabel zalverioLabel32;

        private ZalverioLabel zalverioLabel31;

        private ZalverioLabel zalverioLabel30;

        private ZalverioLabel zalverioLabel24;

        private ZalverioLabel zalverioLabel25;

        private ZalverioLabel zalverioLabel26;

        private ZalverioLabel zalverioLabel27;

        private ZalverioLabel zalverioLabel28;

        private ZalverioLabel zalverioLabel29;

        private ZalverioLabel zalverioLabel23;

        private ZalverioLabel zalverioLabel22;

        private ZalverioLabel zalverioLabel20;

        private TabPage tabPage1;

        private ZalverioLabel zalverioLabel63;

        private ZalverioMaskTextBox txtNewGstDate;

        private ZalverioTextBox txtNewGstNo;

        private ZalverioTextBox txtRefferance;

        private ZalverioTextBox txtContactPerson;

        private ZalverioTextBox txtMobNo1;

        private ZalverioTextBox txtAdharNo;

        private ZalverioTextBox txtAccCode;

        private ZalverioTextBox txtBookChr;

        private ZalverioTextBox txtPinCode;

        private ZalverioTextBox txtIsDnd;

        private ZalverioTextBox txtDueDays;

        private ZalverioTextBox txtTdsRate;

        private ZalverioTextBox txtPTaxNo;

        private ZalverioTextBox txtSrvTaxNo;

        private ZalverioTextBox txtPAN;

        private ZalverioTextBox txtTan;

        private ZalverioTextBox txtCstNo;

        private ZalverioTextBox txtGstNo;

        private ZalverioTextBox txteMail;

        private ZalverioTextBox txtMobNo;

        private ZalverioTextBox txtPhoneNo;

        private ZalverioTextBox txtFullName;

        private ZalverioLabel zalverioLabel62;

        private ZalverioMultiCombo cboCategoryType;

        private ZalverioLabel zalverioLabel60;

        private ZalverioMultiCombo cboCollId;

        private ZalverioLabel zalverioLabel59;

        private ZalverioLabel zalverioLabel58;

        private ZalverioLabel zalverioLabel57;

        private ZalverioMultiCombo cboLocalOgs;

        private ZalverioLabel zalverioLabel56;

        private ZalverioMultiCombo cboTaxType;

        private ZalverioLabel zalverioLabel55;

        private ZalverioMultiCombo cboRdUrd;

        private ZalverioLabel zalverioLabel54;

        private ZalverioLabel zalverioLabel53;

        private ZalverioLabel zalverioLabel52;

        private ZalverioCombo cboLandMark;

        private ZalverioCombo cboStreet;

        private ZalverioCombo cboBlockNo;

        private ZalverioMultiCombo cboGender;

        private ZalverioLabel zalverioLabel51;

        private ZalverioLabel zalverioLabel50;

        private ZalverioMultiCombo cboStopAutoBill;

        private ZalverioLabel zalverioLabel21;

        private ZalverioMultiCombo cboStationId;

        private ZalverioLabel zalverioLabel36;

        private ZalverioMultiCombo cboTransportId;

        private ZalverioLabel zalverioLabel49;

        private ZalverioLabel zalverioLabel48;

        private ZalverioLabel zalverioLabel47;

        private ZalverioMultiCombo cboCountryId;

        private ZalverioLabel zalverioLabel45;

        private ZalverioLabel zalverioLabel44;

        private ZalverioMultiCombo cboAccType;

        private ZalverioMultiCombo cboIsFirm;

        private ZalverioMultiCombo cboTdsTypeId;

        private ZalverioMultiCombo cboAgentId;

        private ZalverioMultiCombo cboCategoryId;

        private ZalverioMultiCombo cboAcGrpId;

        private ZalverioMultiCombo cboStateId;

        private ZalverioMultiCombo cboCityId;

        private ZalverioMultiCombo cboAreaId;

        private ZalverioMultiCombo cboAccName;

        private ZalverioLabel zalverioLabel35;

        private ZalverioLabel zalverioLabel19;

        private ZalverioLabel zalverioLabel18;

        private ZalverioLabel zalverioLabel17;

        private ZalverioLabel zalverioLabel16;

        private ZalverioMaskTextBox txtPTaxDate;

        private ZalverioLabel zalverioLabel15;

        private ZalverioMaskTextBox txtSrvTaxDate;

        private ZalverioLabel zalverioLabel14;

        private ZalverioMaskTextBox txtCstDate;

        private ZalverioLabel zalverioLabel13;

        private ZalverioMaskTextBox txtGstDate;

        private ZalverioLabel zalverioLabel12;

        private ZalverioLabel zalverioLabel11;

        private ZalverioLabel zalverioLabel9;

        private ZalverioLabel zalverioLabel10;

        private ZalverioLabel zalverioLabel8;

        private ZalverioLabel zalverioLabel7;

        private ZalverioLabel zalverioLabel6;

        private ZalverioLabel lbltinfssai;

        private ZalverioMultiCombo cboScheduleId;

        private ZalverioLabel zalverioLabel4;

        private ZalverioLabel zalverioLabel3;

        private ZalverioLabel lbleMail;

        private ZalverioLabel lblMobile;

        private ZalverioLabel lblPhone;

        private ZalverioLabel lblAgent;

        private ZalverioLabel lblState;

        private ZalverioLabel zalverioLabel2;

        private ZalverioLabel lblLandMark;

        private ZalverioLabel zalverioLabel1;

        private ZalverioLabel lblBlockNo;

        private ZalverioLabel lblArea;

        private ZalverioLabel lblFullName;

        private ZalverioLabel lblType;

        private ZalverioLabel lblName;

        private TabControl tabControl1;

        private ZalverioLabel lblBranch;

        private ZalverioMultiCombo cboBlackList;

        private ZalverioMultiCombo cboBranchId;

        private ZalverioLabel zalverioLabel65;

        private ZalverioTextBox txtDiscPer1;

        private ZalverioButton btnUploadonWeb;

        private ZalverioLabel zalverioLabel66;

        private ZalverioMultiCombo cboApplyTcs;

        private ZalverioLabel zalverioLabel5;

        private ZalverioMultiCombo cboApplyRcm;

        private ZalverioTextBox txtDrLimitDays;

        private ZalverioLabel zalverioLabel67;

        private ZalverioLabel lblIsGrSrNo;

        private ZalverioMultiCombo cboApplyGrSrNo;

        private ZalverioMultiCombo cboIsActive;

        private ZalverioLabel zalverioLabel68;

        private ZalverioTextBox txtGstType;
        private Button btnImport;
        private Button btnUnusedAccount;

        /// <summary>
        /// AccId of the record to show. Zero makes FilterAccMst take the last row of TblAccMst. A
        /// negative value, set on insert, skips loading and binds a fresh AccMst.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Service that loads, creates and edits AccMst objects.
        /// </summary>
        protected AccMstService AccmstService = new AccMstService();
        /// <summary>
        /// One row per account in the current-year database, numbered by RecordNo and refilled
        /// after each save.
        /// </summary>
        protected DataTable TblAccMst = new DataTable();
        /// <summary>
        /// Record bound to bindingSource; FilterAccMst replaces it on every lookup.
        /// </summary>
        protected AccMst Accmst = new AccMst();

        /// <summary>
        /// Default schedule text and account type chosen from the caller combo's Tag in the
        /// nav-load handler. Both stay empty when there is no caller or the tag is unknown.
        /// </summary>
        private string Schedule = "";
        private string AccType = "";
        /// <summary>
        /// When non-blank, each insert pre-fills it as the new record's AccType.
        /// </summary>
        private string LastAccType = "";
        /// <summary>
        /// MySQL connection string built in frmAccount_Load from the web server setting and
        /// XML-stored credentials.
        /// </summary>
        private string connString = "";

        public frmAccount()
        {
            // Every constructor sets these two base-form flags before InitializeComponent.
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Opened from a ZalverioCombo: the combo is kept so load can prefill the account name and
        /// save can refill the combo.
        /// </summary>
        public frmAccount(ZalverioCombo COMBO)
        {
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        /// <summary>
        /// Opened from a ZalverioMultiCombo; after saving, its SelectedValue is set to the saved
        /// AccId.
        /// </summary>
        public frmAccount(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
            Multicombo = MULTICOMBO;
        }

        /// <summary>
        /// Opened from a grid combo column, whose Tag, not its text, carries the account name in
        /// and the new AccId back out.
        /// </summary>
        public frmAccount(ZalverioComboColumn COMBO)
        {
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        /// <summary>
        /// Loads the view table, shows the last account, and, if a caller control exists, maps its
        /// Tag to AccType and Schedule and starts an insert with the caller's name. FillViewTable
        /// must precede FilterAccMst, because with nSearchId still zero the lookup reads the view
        /// table's last row.
        /// </summary>
        private async void frmAccount_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            // F8 on the navigator triggers the Excel header export in bindingNavigator_KeyDown.
            this.bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            this.FillViewTable();
            await this.FilterAccMst();
            string sCombo = "";
            if (combo != null)
                sCombo = combo.Tag.Tostring().Trim().ToUpper();

            else if (gridcombo != null)
                sCombo = gridcombo.Tag.Tostring().Trim().ToUpper();

            else if (Multicombo != null)
                sCombo = Multicombo.Tag.Tostring().Trim().ToUpper();

            // The Tag is trimmed and upper-cased, so a tag of " customer " matches "CUSTOMER" and
            // gives AccType "SALES" and Schedule "SUNDRY DEBTORS". An unmatched tag leaves AccType
            // empty and Schedule unchanged.
            if (sCombo != "")
            {
                AccType = "";
                if (sCombo == "PURCHASE BOOK")
                {
                    AccType = "PURCHASE BOOK";
                    Schedule = "TRADING EXPENSE";
                }
                else if (sCombo == "PURCHASE RETURN BOOK")
                {
                    // The stored type strings differ from the tag text (PUR RET BOOK, SALE RTN
                    // BOOK), and cboAccType.Text must match these exact values.
                    AccType = "PUR RET BOOK";
                    Schedule = "TRADING INCOME";
                }
                else if (sCombo == "SALES BOOK")
                {
                    AccType = "SALES BOOK";
                    Schedule = "TRADING INCOME";
                }
                else if (sCombo == "SALES RETURN BOOK")
                {
                    AccType = "SALE RTN BOOK";
                    Schedule = "TRADING EXPENSE";
                }
                else if (sCombo == "SUPPLIER")
                {
                    AccType = "PURCHASE";
                    Schedule = "SUNDRY CREDITORS FOR GOODS";
                }
                else if (sCombo == "WEAVER")
                {
                    AccType = "WEAVER";
                    Schedule = "SUNDRY CREDITORS FOR GOODS";
                }
                else if (sCombo == "MILL")
                {
                    AccType = "MILL";
                    Schedule = "SUNDRY CREDITORS FOR GOODS";
                }
                else if (sCombo == "PROCESS")
                {
                    AccType = "PROCESS";
                    Schedule = "TRADING EXPENSE";
                }
                else if (sCombo == "JOBWORK")
                {
                    AccType = "JOBWORK";
                    Schedule = "TRADING EXPENSE";
                }
                else if (sCombo == "CUSTOMER")
                {
                    AccType = "SALES";
                    Schedule = "SUNDRY DEBTORS";
                }
                else if (sCombo == "JOBBER")
                {
                    AccType = "JOBBER";
                    Schedule = "SUNDRY CREDITORS FOR OTHERS";
                }
                else if (sCombo == "JOBBERCUSTOMER")
                {
                    AccType = "JOBBER";
                    Schedule = "SUNDRY DEBTORS";
                }
                else if (sCombo == "BANK BOOK")
                {
                    AccType = "BANK";
                    Schedule = "BANK BALANCES";
                }
                else if (sCombo == "CASH BOOK")
                {
                    AccType = "CASH";
                    Schedule = "CASH BALANCE IN HAND";
                }

                // Only the type goes to its combo here. Schedule is applied later by the insert
                // handler and by frmAccount_Load.
                cboAccType.Text = AccType;
                cboAccName.Focus();

            }

            // After the insert is raised, the current bound item is cast to AccMst and its AccName
            // is set, so the new record starts with the caller's typed text.
            if (combo != null)
            {
                RaiseInsert_Click();
                ((AccMst)this.bindingSource.Current).AccName = combo.Text;
                cboAccName.Text = combo.Text;
            }

            // For the grid column the name comes from its Tag, and cboAccName is not set directly.
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((AccMst)this.bindingSource.Current).AccName = gridcombo.Tag.ToString();
            }

            if (Multicombo != null)
            {
                RaiseInsert_Click();
                ((AccMst)this.bindingSource.Current).AccName = Multicombo.Text;
                cboAccName.Text = Multicombo.Text;
                cboAccName.Focus();
            }

        }
        /// <summary>
        /// Rebuilds TblAccMst. It keeps only accounts whose AccId also exists in the current-year
        /// AccMst. Names, address, GST and PAN come from the company database. Balances, limits,
        /// discounts and opening come from the current-year row (CurAccMst). Agent names come from
        /// a self-join on AccMst. NULLs become '' or 0, and NewGstDate is formatted with style 3 as
        /// dd/mm/yy. RecordNo is ROW_NUMBER ordered by AccName.
        /// </summary>
        private void FillViewTable()
        {

            string nsql = " Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccType,'') AccType, " +
                " isnull(AccMst.AccCode,'') AccCode,isnull(AcGrpMst.AcGrpName,'') AccGroup, " +
                " isnull(CollMst.CollName,'') CollectionMan,isnull(AccMst.Refferance,'') Refferance, " +
                " isnull(AccMst.ContactPerson,'') ContactPerson,isnull(CurAccMst.CurBal,0) CurBal, " +
                " isnull(CurAccMst.CurCrDr,'') CurCrDr,  isnull(ScheduleMst.SubSchedule,'') Schedule, " +
                " isnull(AccMst.BlockNo,'') Address, isnull(AccMst.Street,'') Street,  isnull(AccMst.LandMark,'') LandMark, " +
                " isnull(StateMst.StateName,'') StateName, isnull(CityMst.CityName,'') CityName, " +
                " isnull(AgentMst.AccName,'') AgentName, isnull(AccMst.Pan,'') PAN, isnull(AccMst.PhoneNo,'') PhoneNo, " +
                " isnull(AccMst.MobNo, '') Mobile, isnull(AccMst.GSTNo,'') GSTNo, isnull(AccMst.NewGstNo,'') NewGstNo," +
                " isnull(AccMst.GstType,'') GstType," +
                " convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.CSTNo,'') CSTNo, " +
                " isnull(CurAccMst.BookChr,'') BookChr, isnull(AccMst.AccId,0) AccId,isnull(CurAccMst.OpCrDr,0) OpCrDr," +
                " isnull(CurAccMst.Opening,0) Opening,isnull(CurAccMst.Deposit,0) Deposit, " +
                " isnull(CurAccMst.DiscPer,0) DiscPer,isnull(CurAccMst.DiscPer1,0) DiscPer1, " +
                " isnull(CurAccMst.DrLimit,0) DrLimit,isnull(curAccMst.CrLimit,0) CrLimit, " +
                " isnull(CurAccMst.ScheduleId,0) ScheduleId,ROW_NUMBER() OVER (ORDER BY AccMst.AccName) RecordNo  From " + GlobalVars.gComDatabase + ".dbo.AccMst " +
                " left join " + GlobalVars.gComDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId" +
                " left join " + GlobalVars.gComDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CurAccMst on CurAccMst.AccId = AccMst.AccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CollMst on CollMst.CollId = AccMst.CollId " +
                " where isnull(AccMst.AccId,0) In ( select isnull(AccId,0) from " + GlobalVars.gCurDatabase + ".dbo.AccMst) Order By isnull(AccMst.AccName,''),isnull(AccMst.AccType,''),isnull(ScheduleMst.Schedule,'')";
            BaseClass.FillTable(TblAccMst, nsql);
            // With 3 rows lastIndex is 2, so nSearchId becomes the AccId of the last-sorted
            // account. An empty table gives -1 and nSearchId 0.
            int lastIndex = this.TblAccMst.Rows.Count - 1;
            if (lastIndex > -1)
                nSearchId = TblAccMst.Rows[lastIndex]["AccId"].ToInt32();
            else
                nSearchId = 0;
        }

        /// <summary>
        /// Loads the account in nSearchId and binds it. Zero first resolves to the last row of
        /// TblAccMst, along with its RecordNo. A positive id fetches via Details, finds its
        /// RecordNo, and then overwrites balance, limit, discount and book fields with the
        /// current-year database's values. A negative id, or a null result, binds a new empty
        /// AccMst.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterAccMst()
        {

            if (this.nSearchId == 0)
            {
                int lastIndex = this.TblAccMst.Rows.Count - 1;
                if (lastIndex > -1)
                {
                    nSearchId = TblAccMst.Rows[lastIndex]["AccId"].ToInt32();
                    // RecordNo is read only when the column exists; FillViewTable's query always
                    // adds it.
                    if (TblAccMst.Columns["RecordNo"] != null)
                        this.nRecordNo = TblAccMst.Rows[lastIndex]["RecordNo"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                this.Accmst = await this.AccmstService.Details(nSearchId);
                // The row filter is used only to find the RecordNo of nSearchId, and is cleared
                // immediately so the view shows every account again.
                TblAccMst.DefaultView.RowFilter = "AccId = " + nSearchId.ToString() + "";
                if (TblAccMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblAccMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblAccMst.DefaultView.RowFilter = null;
                // Shows an empty name when Details returned null.
                cboAccName.Text = Accmst == null ? "" : Accmst.AccName.Tostring().Trim();
                // The overlay needs both a loaded record and an existing current item. With no
                // current item, the Details values stay as they are.
                if (this.Accmst != null && this.bindingSource.Current != null)
                {
                    using (DataTable dtAccMst = new DataTable())
                    {
                        string nsql = "Select isnull(OpCrDr,'') OpCrDr,isnull(Opening,0) Opening,isnull(DiscPer,0) DiscPer, isnull(DiscPer1,0) DiscPer1," +
                            "isnull(Deposit,0) Deposit,isnull(DrLimit,0) DrLimit, isnull(CrLimit,0) CrLimit,isnull(CurBal,0) CurBal,isnull(CurCrDr,'') CurCrDr, " +
                            "isnull(Interest,0) Interest, isnull(BookChr,'') BookChr,isnull(ScheduleId,0) ScheduleId From " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            "Where isnull(AccId,0) = " + nSearchId.ToString();
                        BaseClass.FillTable(dtAccMst, nsql);
                        if (dtAccMst.Rows.Count > 0)
                        {
                            Accmst.OpCrDr = dtAccMst.Rows[0]["OpCrDr"].Tostring().Trim();
                            Accmst.Opening = dtAccMst.Rows[0]["Opening"].ToDouble();
                            Accmst.DiscPer = dtAccMst.Rows[0]["DiscPer"].ToDouble();
                            Accmst.DiscPer1 = dtAccMst.Rows[0]["DiscPer1"].ToDouble();
                            Accmst.Deposit = dtAccMst.Rows[0]["Deposit"].ToDouble();
                            Accmst.DrLimit = dtAccMst.Rows[0]["DrLimit"].ToDouble();
                            Accmst.CrLimit = dtAccMst.Rows[0]["CrLimit"].ToDouble();
                            Accmst.CurBal = dtAccMst.Rows[0]["CurBal"].ToDouble();
                            Accmst.Interest = dtAccMst.Rows[0]["Interest"].ToDouble();
                            Accmst.CurCrDr = dtAccMst.Rows[0]["CurCrDr"].Tostring().Trim();
                            Accmst.BookChr = dtAccMst.Rows[0]["BookChr"].Tostring().Trim();
                            // ScheduleId is replaced only when the current-year value is positive.
                            // A zero keeps the ScheduleId from Details and leaves the schedule
                            // combo alone.
                            if (dtAccMst.Rows[0]["ScheduleId"].ToInt32() > 0)
                            {
                                Accmst.ScheduleId = dtAccMst.Rows[0]["ScheduleId"].ToInt32();
                                cboScheduleId.SelectedValue = dtAccMst.Rows[0]["ScheduleId"].ToInt32();
                            }
                        }

                    }
                }
            }
            if (Accmst == null || nSearchId < 1)
            {
                this.Accmst = new AccMst();
            }
            // Position is reset before the single AccMst becomes the data source, and the
            // navigator is reattached to the same bindingSource afterwards.
            this.bindingSource.Position = -1;
            this.bindingSource.DataSource = this.Accmst;

            this.bindingNavigator.BindingSource = this.bindingSource;
        }

        private void BindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        /// <summary>
        /// F8 asks for confirmation (default No) and then writes an Excel sheet containing only
        /// headers. Each column name of the print table is wrapped as "#Name#" and written with
        /// position counting from 1, in white on black Arial at size 10.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dtViewPrint = this.GetPrintTable(0, 0, "", "");
                    ExcelReport xlDownload = new ExcelReport(false, "", 1);
                    int nRow = dtViewPrint.Rows.Count;
                    int position = 1;
                    foreach (DataColumn dc in dtViewPrint.Columns)
                    {
                        string sData = "#" + dc.ColumnName + "#";
                        xlDownload.addData(position, 1, sData, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        position++;
                    }
                    xlDownload.Open();
                }
            }
        }

        /// <summary>
        /// Runs after save. It copies form-only values into the record, stamps audit fields, and
        /// creates or edits through the service. It then rebuilds the view table and moves the
        /// navigator to the saved account. If the form was opened from a caller control, it refills
        /// that control and closes the form. Finally it may offer the attachment dialog.
        /// </summary>
        private void frmAccount_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                if (this.nAddEditMode == (int)AddEditMode.Add || this.nAddEditMode == (int)AddEditMode.Edit)
                {
                    // ApplyGrSrNo is copied from its combo only for "SALES BOOK" accounts, and
                    // only in add or edit mode.
                    string sAccType = this.cboAccType.Text.Tostring().ToUpper().Trim();

                    if (sAccType == "SALES BOOK")
                    {
                        ((AccMst)this.bindingSource.Current).ApplyGrSrNo = this.cboApplyGrSrNo.Text;
                    }
                }
            }

            // Add mode stamps the creator and edit mode stamps the modifier, both with the
            // logged-in user id and local time.
            if (Accmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Accmst.CrtBy = GlobalVars.gnUserID;
                Accmst.CrtDate = DateTime.Now;
            }
            else if (Accmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Accmst.MdfBy = GlobalVars.gnUserID;
                Accmst.MdfDate = DateTime.Now;
            }

            // A zero AccId marks a record not yet stored, so it goes to Create and the resulting
            // AccId is read back. Any other id goes to Edit.
            if (Accmst.AccId != 0)
            {
                this.AccmstService.Edit(Accmst);
            }
            else
            {
                this.AccmstService.Create(Accmst);
                nSearchId = Accmst.AccId.ToInt32();
            }


            // FillViewTable resets nSearchId to the last row's AccId. That is why SetRecordNo
            // receives the saved AccId explicitly.
            this.FillViewTable();
            SetRecordNo(TblAccMst, "AccId", Accmst.AccId.ToInt32());

            // Each caller type is refilled through a different FillCombo argument position: first
            // for ZalverioCombo, second for the grid column, fourth for the multi-combo.
            if (combo != null)
            {
                UnitOfWork s = new UnitOfWork();
                s.FillCombo(combo);
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork s = new UnitOfWork();
                s.FillCombo(null, gridcombo);
                // The grid column's Tag now carries the saved AccId back to the caller instead of
                // the name it held on entry.
                gridcombo.Tag = ((AccMst)bindingSource.Current).AccId.ToInt32();
                this.Close();
            }
            if (Multicombo != null)
            {
                UnitOfWork s = new UnitOfWork();
                s.FillCombo(null, null, null, Multicombo);
                Multicombo.SelectedValue = ((AccMst)bindingSource.Current).AccId.ToInt32();
                this.Close();
            }
            // When attachment alerts are on, Yes is the default button. Documents are attached
            // under module "ACC" for table AccMst with the account's AccId.
            if (lAttachDocAlert)
            {
                if (MessageBox.Show(this, "Any Document Attachment for this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int nCompanyId = ((AccMst)bindingSource.Current).AccId.ToInt32();
                    frmAttachDocs dlgAttachDocs = new frmAttachDocs("ACC", "ACC", nCompanyId, 0, "", "AccMst");
                    dlgAttachDocs.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Runs after insert, unless the navigator's Save or Cancel button is checked. It binds a
        /// blank AccMst by setting nSearchId to -1, disables the import, unused-account and upload
        /// buttons, and fills the name and address pick lists. It also pre-fills AccType from the
        /// caller or from LastAccType.
        /// </summary>
        private async void frmAccount_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            nSearchId = -1;
            await this.FilterAccMst();
            btnImport.TabStop = btnUnusedAccount.TabStop = btnUploadonWeb.TabStop = false;
            // Only the ZalverioCombo and multi-combo callers get the schedule text and AccType
            // applied here; a grid column caller does not.
            if (this.Multicombo != null || this.combo != null)
            {
                cboScheduleId.Text = Schedule;
                ((AccMst)this.bindingSource.Current).AccType = AccType;
            }

            DataTable dtAccName = new DataTable();
            // Lists accounts present in the company database but missing from the current-year
            // one, with the name as both display and value. Picking an existing master account by
            // name is therefore possible during insert.
            string nsql = "select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccType,'') AccType, " +
                          "isnull(ScheduleMst.SubSchedule,'') SubSchedule,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst " +
                          "left join " + GlobalVars.gComDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId " +
                          "where isnull(AccMst.AccId,0) not in ( select isnull(AccMst.AccId,0) From  " + GlobalVars.gCurDatabase + ".dbo.AccMst)";
            BaseClass.FillTable(dtAccName, nsql);
            this.cboAccName.DataSource = dtAccName;
            this.cboAccName.DisplayMember = "AccName";
            this.cboAccName.ValueMember = "AccName";
            // Starts with no selection, so the typed or caller-supplied name is not replaced.
            this.cboAccName.SelectedIndex = -1;

            btnImport.Enabled = btnUnusedAccount.Enabled = btnUploadonWeb.Enabled = false;
            this.cboAgentId.SelectedIndex = -1;

            DataTable dtBlkNo = new DataTable();
            // GROUP BY on isnull(BlockNo,'') gives one entry per distinct block number, with NULL
            // and blank merged into a single '' entry. The Street and LandMark lists below are
            // built the same way.
            nsql = "Select isnull(BlockNo,'') BlockNo From " + GlobalVars.gComDatabase + ".dbo.AccMst group by isnull(BlockNo,'')";
            BaseClass.FillTable(dtBlkNo, nsql);
            this.cboBlockNo.DataSource = dtBlkNo;
            this.cboBlockNo.DisplayMember = "BlockNo";
            this.cboBlockNo.ValueMember = "BlockNo";
            this.cboBlockNo.DataSource = dtBlkNo;

            DataTable dtStreet = new DataTable();
            nsql = "Select isnull(Street,'') Street From " + GlobalVars.gComDatabase + ".dbo.AccMst group by isnull(Street,'')";
            BaseClass.FillTable(dtStreet, nsql);
            this.cboStreet.DataSource = dtStreet;
            this.cboStreet.DisplayMember = "Street";
            this.cboStreet.ValueMember = "Street";
            this.cboStreet.DataSource = dtStreet;

            DataTable dtLandMark = new DataTable();
            nsql = "Select isnull(LandMark,'') LandMark From " + GlobalVars.gComDatabase + ".dbo.AccMst group by isnull(LandMark,'')";
            BaseClass.FillTable(dtLandMark, nsql);
            this.cboLandMark.DataSource = dtLandMark;
            this.cboLandMark.DisplayMember = "LandMark";
            this.cboLandMark.ValueMember = "LandMark";
            this.cboLandMark.DataSource = dtLandMark;

            // LastAccType overrides the caller's AccType set above when both are present.
            if (LastAccType.Trim() != "")
            {
                ((AccMst)bindingSource.Current).AccType = LastAccType;
                cboAccType.Text = LastAccType;
            }

            this.cboAccName.Focus();
        }

        private void txteMail_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmAccount_CancelBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Sets combo defaults, and for a caller control copies its upper-cased text (or the grid
        /// Tag) into the name and the resolved ScheduleId into the record. It restores the saved
        /// layout and re-enables the buttons that inserts disable, then builds the MySQL connection
        /// string. It also back-fills IsActive and GstType in both the company and current-year
        /// databases.
        /// </summary>
        private void frmAccount_Load(object sender, EventArgs e)
        {
            cboBlockNo.AutoCompleteMode = AutoCompleteMode.None;
            FillControlCenterArray();

            cboAccType.Text = AccType;
            if (Schedule.Trim() != "")
                cboScheduleId.Text = Schedule;

            if (gridcombo != null || Multicombo != null || combo != null)
            {
                if (combo != null)
                    cboAccName.Text = combo.Text.Tostring().Trim().ToUpper();
                else if (Multicombo != null)
                    cboAccName.Text = Multicombo.Text.Tostring().Trim().ToUpper();
                else if (gridcombo != null)
                    cboAccName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                // ScheduleId is copied only when Schedule text set above resolved to a real
                // schedule. Otherwise SelectedValue converts to 0 and the record keeps its value.
                if (cboScheduleId.SelectedValue.ToInt32() > 0)
                {
                    ((AccMst)this.bindingSource.Current).ScheduleId = cboScheduleId.SelectedValue.ToInt32();
                }
                // A Tab keystroke is queued so focus leaves the prefilled name.
                SendKeys.Send("{Tab}");
            }

            // Restores control layout saved under this form's Name.
            BaseClass.SetFormFromXML(this.Name, this);
            cboAccName.lOpenList = false;
            cboAccName.Focus();

            btnImport.Enabled = btnUnusedAccount.Enabled = btnUploadonWeb.Enabled = true;

            // MySQL settings for the web connection: port 3306, SSL required, no pooling, and zero
            // dates converted rather than raising errors. The builder is then reduced to its
            // string form.
            MySqlConnectionStringBuilder sqlStrBuilder = new MySqlConnectionStringBuilder();
            sqlStrBuilder.Server = FileManagement.WebServer;
            sqlStrBuilder.Port = 3306;
            sqlStrBuilder.UserID = FileManagement.GetXMLValue("WEBUSER");
            sqlStrBuilder.Password = FileManagement.GetXMLValue("WEBPASSWORD");
            sqlStrBuilder.Database = "<db-name>";
            sqlStrBuilder.SslMode = MySql.Data.MySqlClient.MySqlSslMode.Required;
            sqlStrBuilder.Pooling = false;
            sqlStrBuilder.ConvertZeroDateTime = true;
            connString = sqlStrBuilder.ToString();
            sqlStrBuilder = null;

            // Looks for NULL or blank IsActive values in the current-year table. Both come back as
            // an empty string, because DBNull's ToString is empty. When any exist, both databases
            // set those rows to 'Y'. If the current-year table has none, the company table is not
            // touched either.
            using (DataTable dtAct = new DataTable())
            {
                var nsql = " select IsActive from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccMst.IsActive,'') = ''  group by IsActive";
                BaseClass.FillTable(dtAct, nsql);
                if (dtAct.Rows.Count > 0 && dtAct.Rows[0]["IsActive"].ToString() == "")
                {
                    var sql = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst Set IsActive = 'Y'  Where isnull(AccMst.IsActive,'') = '' ";
                    BaseClass.ExecuteSQL(sql);
                    string nsql1 = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst Set IsActive = 'Y'  Where isnull(AccMst.IsActive,'') = '' ";
                    BaseClass.ExecuteSQL(nsql1);
                }
            }

            // GstType is derived from NewGSTNo in both databases. NULL or blank gives B2C, any
            // other value except 'URP' gives B2B, and 'URP' gives B2C. For example, "URP" becomes
            // B2C and a filled GST number becomes B2B.
            using (DataTable dtAccList = new DataTable())
            {
                var nsql = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set GstType = 'B2C'  where isnull(NewGSTNo,'') = '' ";
                BaseClass.FillTable(dtAccList, nsql);
                var nsql1 = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set GstType = 'B2C'  where isnull(NewGSTNo,'') = '' ";
                BaseClass.FillTable(dtAccList, nsql1);
            }
            // The B2B update runs before the URP override, so 'URP' rows are first excluded from
            // B2B and then explicitly set to B2C.
            using (DataTable dtAccList = new DataTable())
            {
                var nsql = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set GstType = 'B2B'  where isnull(NewGSTNo,'') <> '' AND isnull(NewGSTNo,'') <> 'URP' ";
                BaseClass.FillTable(dtAccList, nsql);
                var nsql1 = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set GstType = 'B2B'  where isnull(NewGSTNo,'') <> '' AND isnull(NewGSTNo,'') <> 'URP'";
                BaseClass.FillTable(dtAccList, nsql1);
                var nsql11 = "Update " + GlobalVars.gComDatabase + ".dbo.AccMst set GstType = 'B2C'  where isnull(NewGSTNo,'') <> '' And isnull(NewGSTNo,'') = 'URP' ";
                BaseClass.FillTable(dtAccList, nsql11);
                var nsql12 = "Update " + GlobalVars.gCurDatabase + ".dbo.AccMst set GstType = 'B2C'  where isnull(NewGSTNo,'') <> '' And isnull(NewGSTNo,'') = 'URP' ";
                BaseClass.FillTable(dtAccList, nsql12);
            }
        }
    }
}
