/*
 * Copies records from a remote MySQL database into local accounting tables. Member rows become
 * AccMst accounts, receipts become cash or bank vouchers in BankMst and JournalMst, and claims and
 * claim payments become journal entries against a fund account. The Load handler builds the MySQL
 * connection string once, and FillTablePHPSwift uses it to read each remote table into a
 * DataTable. Every local read or write goes through BaseClass as T-SQL text that names
 * GlobalVars.gComDatabase or GlobalVars.gCurDatabase. Each transfer has a regular and a platinum
 * form, and the platinum form tags its rows with the marker "P" so the two sets of web ids stay
 * apart. Members are imported before receipts and claims because those look up the member's AccMst
 * row in gCurDatabase and skip any record whose member has none.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using MySql.Data.MySqlClient;

namespace Transaction {
    /// <summary>
    /// Dialog with three check boxes that choose which groups to import. Proceed runs the chosen
    /// transfers one after another inside the click handler, so the window does not respond until
    /// all are done. Progress is shown only through the txtProgBar text and through message boxes.
    /// </summary>
    public class frmWelvazaFundTransfer : BaseForm {
        /// <summary>
        /// Container that owns the Zalverio buttons, check boxes and progress bar created in
        /// InitializeComponent; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Proceed button, wired to btnSave_Click, which starts every transfer whose box is ticked.
        /// </summary>
        private ZalverioButton btnSave;
        private ZalverioButton btnClose;
        /// <summary>
        /// When ticked, Proceed runs the regular and then the platinum member import. Both methods
        /// read this box again before doing any work.
        /// </summary>
        private ZalverioCheckBox chkMember;
        /// <summary>
        /// When ticked, Proceed runs the regular and platinum receipt imports; both read it again
        /// themselves.
        /// </summary>
        private ZalverioCheckBox chkRecipt;
        /// <summary>
        /// When ticked, Proceed runs the regular and platinum claim imports; both read it again
        /// themselves.
        /// </summary>
        private ZalverioCheckBox ChkClaim;
        /// <summary>
        /// Disabled text box used as a status line. Each transfer writes a "Please Wait" text when
        /// it starts and a completion text when it ends, whatever happened in between.
        /// </summary>
        private TextBox txtProgBar;
        private ZalverioProgressBar ProgressBar1;
        string Product_Name = "";
        /// <summary>
        /// MySQL connection string for the remote source. It stays empty until the Load handler
        /// runs, and FillTablePHPSwift and ExecutePHPSwift open a new connection with it on every
        /// call.
        /// </summary>
        string connString = "";

        /// <summary>
        /// Only builds the controls. The connection string is filled later by the Load event that
        /// InitializeComponent wires to frmAllocation_Load.
        /// </summary>
        public frmWelvazaFundTransfer() {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the remote connection string once when the form loads. The server comes from
        /// FileManagement.WebServer, and the user and password come from the FUNDUSER and
        /// FUNDPASSWORD settings read through FileManagement.GetXMLValue. A change to those
        /// settings therefore takes effect the next time the form is opened, not during an open
        /// session.
        /// </summary>
        private void frmAllocation_Load(object sender, EventArgs e) {
            Product_Name = Application.ProductName.Tostring().Trim().ToUpper();
            MySqlConnectionStringBuilder builderConnection = new MySqlConnectionStringBuilder();
            builderConnection.Server = FileManagement.WebServer;
            builderConnection.Port = 3306;
            builderConnection.UserID = FileManagement.GetXMLValue("FUNDUSER");
            builderConnection.Password = FileManagement.GetXMLValue("FUNDPASSWORD");
            builderConnection.Database = "example_db";
            // Required makes the connection fail instead of going on without encryption when the
            // server cannot set up TLS.
            builderConnection.SslMode = MySqlSslMode.Required;
            // With pooling off, each using block in FillTablePHPSwift opens its own physical
            // connection and really closes it on dispose. Nothing is kept open between the many
            // reads of one run.
            builderConnection.Pooling = false;
            // Zero dates stored on the MySQL side come back as DateTime.MinValue instead of
            // raising an error while the adapter fills the table. This matters for optional dates
            // such as birth_date or anniver_date.
            builderConnection.ConvertZeroDateTime = true;
            // The finished string is kept in the field. The builder is only needed for this step
            // and is dropped.
            connString = builderConnection.ToString();
            builderConnection = null;
        }

        /// <summary>
        /// Runs the ticked groups in a fixed order: members, then receipts, then claims, with the
        /// regular form before the platinum form in each group. The order matters because receipt
        /// and claim imports find the member's account in gCurDatabase by web id and skip any
        /// record whose member has no account yet. With members also ticked, new members get their
        /// accounts before their receipts and claims are read. Each transfer catches the exceptions
        /// raised inside its own body, so an error in one group does not stop the groups after it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            if (chkMember.Checked) {
                TransferMemberData();
                TransferPlatinumMemberData();
            }

            if (chkRecipt.Checked) {
                TransferReciptData();
                TransferPlatinumReciptData();
            }
        
            if (ChkClaim.Checked)
            {
                TransferClaimData();
                TransferPlatinumClaimData();
            }
                   
        }

        /// <summary>
        /// Closes the dialog. A transfer already running has finished by then, because Proceed runs
        /// to completion inside its click handler.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Imports every remote members row whose deleted_at is null into AccMst. For each row it
        /// turns the area, city, station, state, country and category names into ids, picks a
        /// ScheduleId from the plan, and then follows one of two paths. Either it inserts a new
        /// account into gComDatabase and copies it with the same AccId into gCurDatabase, or it
        /// updates the existing account in both databases. Every row has its own try block, so a
        /// bad row shows its error and the loop goes on with the next one.
        /// </summary>
        private void TransferMemberData() {
            txtProgBar.Text = "...Import Member Data...Please Wait...";
            // The import loops keep the message loop busy, so Refresh is needed to paint the new
            // text before the work starts.
            txtProgBar.Refresh();
            // The box is checked again here. A call with the box cleared skips the import but
            // still writes the completion text at the end.
            if (chkMember.Checked == true) {
                try {
                    // Without a connection nothing is read or written and one alert is shown. The
                    // completion text below is set anyway.
                    if (OnlineFunc.CheckForInternetConnection()) {
                        using (DataTable Table = new DataTable()) {
                            // There is no date or change filter, so every run reads all members
                            // that are not deleted. Members that already have accounts go through
                            // the update branch each time and are rewritten from the web values.
                            string cSQL = " Select * from members where deleted_at IS NULL";
                            // FillTablePHPSwift drops MySqlException. A failed query therefore
                            // leaves the table with no rows, and the loop below does nothing
                            // without any message.
                            FillTablePHPSwift(Table, cSQL);

                            int RowCount = Table.Rows.Count;
                            for (int iRw = 0; iRw < RowCount; iRw++) {
                                // The per-row try covers the master lookups, the account writes
                                // and every value conversion, so one row that fails shows its own
                                // message box and later rows are still processed.
                                try {
                                    // The member's web id is stored as WebMemberId. Receipts and
                                    // claims later use it to find this account, so it ties all
                                    // imported vouchers to the member.
                                    int GWebMemberId = Table.Rows[iRw]["id"].ToInt32();
                                    // Names are trimmed and upper-cased before matching. The
                                    // lookups below compare this upper-case text with the names
                                    // already stored in the master tables.
                                    string GAreaName = Table.Rows[iRw]["area"].Tostring().Trim().ToUpper();
                                    string GCityName = Table.Rows[iRw]["city"].Tostring().Trim().ToUpper();
                                    string GStationName = Table.Rows[iRw]["original_city"].Tostring().Trim().ToUpper();
                                    string GStateName = Table.Rows[iRw]["state"].Tostring().Trim().ToUpper();
                                    string GCountryName = Table.Rows[iRw]["country"].Tostring().Trim().ToUpper();
                                    string GPlanName = Table.Rows[iRw]["plan_name"].Tostring().Trim().ToUpper();

                                    // Both strings stay empty unless one of the plan names below
                                    // matches.
                                    string GLedgerMode = "", GLedgerSubSchedule = "";

                                    // The plan decides the account side and the sub-schedule name
                                    // used to look up ScheduleId. NORMAL gives ASSETS with the
                                    // debtors schedule, while GOLDEN and SILVER give LIABILITIES
                                    // with their own creditors schedules. Any other plan name
                                    // leaves both strings empty, so AccType is written empty and
                                    // the schedule lookup below decides between a match and the
                                    // fallback value.
                                    if (GPlanName == "NORMAL") {
                                        GLedgerMode = "ASSETS";
                                        GLedgerSubSchedule = "SUNDRY DEBTORS FOR OTHERS";
                                    } else if (GPlanName == "GOLDEN") {
                                        GLedgerMode = "LIABILITIES";
                                        GLedgerSubSchedule = "SUNDRY CREDITORS(GOLDEN)";
                                    } else if (GPlanName == "SILVER") {
                                        GLedgerMode = "LIABILITIES";
                                        GLedgerSubSchedule = "SUNDRY CREDITORS(SILVER)";
                                    }

                                    // Every master below follows the same pattern. The name is
                                    // looked up in gComDatabase; if it is found, its id is taken
                                    // and, when gCurDatabase has no row with that id,
                                    // BaseClass.UpdateInCurrent is called with the table, the key
                                    // column and the id. If the name is not found, it is inserted
                                    // into gComDatabase, but the new id is not read back. For
                                    // example, an area name seen for the first time leaves AreaId
                                    // at 0 for this member, and the next import finds the name and
                                    // stores the real id.
                                    int iAreaId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        // Equality on isnull(AreaName,'') compares the upper-cased
                                        // incoming name with the stored name. Whether letter case
                                        // matters therefore depends on the database collation.
                                        cSQL = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gComDatabase + ".dbo.AreaMst Where isnull(AreaName,'') = " + GAreaName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iAreaId = Table1.Rows[0]["AreaId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst Where isnull(AreaId,0) = " + iAreaId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                // The id exists in gComDatabase but not in
                                                // gCurDatabase, so the master row is handed to
                                                // UpdateInCurrent before any account in gCurDatabase
                                                // refers to it.
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AreaMst", "AreaId", iAreaId);
                                                }
                                            }
                                        } else {
                                            // Only the name is inserted. iAreaId keeps its
                                            // starting value 0 for the rest of this row.
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AreaMst(AreaName)Values(" + GAreaName.v2c() + ");");
                                        }
                                    }
                                    // Same lookup as the area, for the city column against
                                    // CityMst.
                                    int iCityId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(CityId,0) CityId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + GCityName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iCityId = Table1.Rows[0]["CityId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst Where isnull(CityId,0) = " + iCityId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("CityMst", "CityId", iCityId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName)Values(" + GCityName.v2c() + ");");
                                        }
                                    }
                                    // The station comes from original_city but is looked up in,
                                    // and added to, CityMst. Stations and cities therefore share
                                    // one id space, and a station name equal to a city name gets
                                    // that city's id.
                                    int iStationId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(CityId,0) StationId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + GStationName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iStationId = Table1.Rows[0]["StationId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(CityId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst Where isnull(CityId,0) = " + iStationId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("CityMst", "CityId", iStationId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName)Values(" + GStationName.v2c() + ");");
                                        }
                                    }

                                    // Same lookup as the area, for the state column against
                                    // StateMst.
                                    int iStateId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(StateId,0) StateId from " + GlobalVars.gComDatabase + ".dbo.StateMst Where isnull(StateName,'') = " + GStateName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iStateId = Table1.Rows[0]["StateId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(StateId,0) StateId from " + GlobalVars.gCurDatabase + ".dbo.StateMst Where isnull(StateId,0) = " + iStateId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("StateMst", "StateId", iStateId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.StateMst(StateName)Values(" + GStateName.v2c() + ");");
                                        }
                                    }
                                    // Same lookup as the area, for the country column against
                                    // CountryMst.
                                    int iCountryId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(CountryId,0) CountryId from " + GlobalVars.gComDatabase + ".dbo.CountryMst Where isnull(CountryName,'') = " + GCountryName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iCountryId = Table1.Rows[0]["CountryId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(CountryId,0) CountryId from " + GlobalVars.gCurDatabase + ".dbo.CountryMst Where isnull(CountryId,0) = " + iCountryId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("CountryMst", "CountryId", iCountryId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.CountryMst(CountryName)Values(" + GCountryName.v2c() + ");");
                                        }
                                    }

                                    // The category is keyed by the upper-cased plan name, so each
                                    // distinct plan, such as NORMAL or GOLDEN, becomes one
                                    // CategoryMst row.
                                    int iCategoryId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(CategoryId,0) CategoryId from " + GlobalVars.gComDatabase + ".dbo.CategoryMst Where isnull(CategoryName,'') = " + GPlanName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iCategoryId = Table1.Rows[0]["CategoryId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst Where isnull(CategoryId,0) = " + iCategoryId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("CategoryMst", "CategoryId", iCategoryId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.CategoryMst(CategoryName)Values(" + GPlanName.v2c() + ");");
                                        }
                                    }

                                    // The schedule is only read, never created. The sub-schedule
                                    // chosen above is looked up in gComDatabase, and when no row
                                    // matches, ScheduleId falls back to the fixed value 7. Unlike
                                    // the masters above, nothing is copied into gCurDatabase here.
                                    int iScheduleId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst Where isnull(SubSchedule,'') = " + GLedgerSubSchedule.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iScheduleId = Table1.Rows[0]["ScheduleId"].ToInt32();
                                        } else {
                                            iScheduleId = 7;
                                        }
                                    }

                                    // Remote columns are stored under AccMst columns whose names
                                    // do not match them: full_name goes to AccName, father_name to
                                    // FullName, blood_group to CstNo, birth_date to GstDate,
                                    // anniver_date to CstDate, age to DueDays, nominee_name and
                                    // nominee_relation to EccNo and RegNo, the second nominee to
                                    // Division and CollRate, community to PTaxNo, status to
                                    // CategoryType, member_status to LocalOgs, entry_fees to TAN
                                    // and registration_date to PTaxDate. Text is trimmed,
                                    // upper-cased and passed through Left with a width for each
                                    // field.
                                    string GFullName = Table.Rows[iRw]["full_name"].Tostring().Trim().ToUpper().Left(80);
                                    string GFatherName = Table.Rows[iRw]["father_name"].Tostring().Trim().ToUpper().Left(80);
                                    string GAdharNo = Table.Rows[iRw]["aadhar_no"].Tostring().Trim().ToUpper().Left(80);
                                    string GPANNo = Table.Rows[iRw]["pan_no"].Tostring().Trim().ToUpper().Left(80);
                                    string GMemberNo = Table.Rows[iRw]["member_no"].Tostring().Trim().ToUpper().Left(25);
                                    string GBlockNo = Table.Rows[iRw]["address"].Tostring().Trim().ToUpper().Left(200);
                                    string GPhoneNo = Table.Rows[iRw]["phone_number"].Tostring().Trim().ToUpper().Left(25);
                                    string GMobNo = Table.Rows[iRw]["mobile_number"].Tostring().Trim().ToUpper().Left(25);
                                    // whatsapp_number fills both MobNo1 and WhatsAppNo, so the two
                                    // columns always receive the same text from this import.
                                    string GMobNo1 = Table.Rows[iRw]["whatsapp_number"].Tostring().Trim().ToUpper().Left(25);
                                    string GWhatsAppNo = Table.Rows[iRw]["whatsapp_number"].Tostring().Trim().ToUpper().Left(25);
                                    string Gpincode = Table.Rows[iRw]["pincode"].Tostring().Trim().ToUpper().Left(10);
                                    string GCstNo = Table.Rows[iRw]["blood_group"].Tostring().Trim().ToUpper().Left(25);
                                    // Dates are written further down as DateTime.ToString() text
                                    // with v2c and "D", so the text follows the current culture's
                                    // date format.
                                    DateTime GGstDate = Table.Rows[iRw]["birth_date"].ToDateTime();
                                    DateTime GCstDate = Table.Rows[iRw]["anniver_date"].ToDateTime();
                                    int GCreditDays = Table.Rows[iRw]["age"].ToInt32();
                                    string GEccNo = Table.Rows[iRw]["nominee_name"].Tostring().Trim().ToUpper().Left(80);
                                    string GRegNo = Table.Rows[iRw]["nominee_relation"].Tostring().Trim().ToUpper().Left(80);
                                    string GNomineName = Table.Rows[iRw]["nominee_name1"].Tostring().Trim().ToUpper().Left(80);
                                    string GRelationShip1 = Table.Rows[iRw]["nominee_relation1"].Tostring().Trim().ToUpper().Left(80);
                                    string GEmail = Table.Rows[iRw]["eMail"].Tostring().Trim().ToUpper().Left(25);
                                    string GBankName = Table.Rows[iRw]["bank_name"].Tostring().Trim().ToUpper().Left(80);
                                    string GAcNo = Table.Rows[iRw]["account_no"].Tostring().Trim().ToUpper().Left(25);
                                    string GIFSC = Table.Rows[iRw]["ifsc_code"].Tostring().Trim().ToUpper().Left(25);
                                    string GPTaxNo = Table.Rows[iRw]["community"].Tostring().Trim().ToUpper().Left(25);
                                    string GCategoryType = Table.Rows[iRw]["status"].Tostring().Trim().ToUpper().Left(25);
                                    string GLocalOgs = Table.Rows[iRw]["member_status"].Tostring().Trim().ToUpper().Left(25);
                                    // entry_fees is kept as a double and written with
                                    // double.ToString(), which uses the current culture's number
                                    // format.
                                    double GTAN = Table.Rows[iRw]["entry_fees"].ToDouble();
                                    DateTime GPtaxDate = Table.Rows[iRw]["registration_date"].ToDateTime();
                                    string Ggender = Table.Rows[iRw]["gender"].Tostring().Trim().ToUpper().Left(25);

                                    // The account is matched by AccCode equal to member_no in
                                    // gComDatabase, whatever its WebMemberChr is. A match sends
                                    // the row to the update branch, and no match sends it to the
                                    // insert branch.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId From " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccCode,'') = " + GMemberNo.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count == 0) {
                                            using (DataTable Table2 = new DataTable()) {
                                                // A second check by web id among non-platinum
                                                // accounts guards the insert. If an account already
                                                // carries this web id under another AccCode, nothing
                                                // is inserted or updated for this row. For example,
                                                // member id 15 stored locally under an older AccCode
                                                // and now arriving with a new member_no is skipped.
                                                cSQL = " Select WebMemberId from " + GlobalVars.gComDatabase + ".dbo.AccMst  Where WebMemberId = " + GWebMemberId.ToString() + " and isnull(WebMemberChr,'') <> 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    // The insert into gComDatabase lists no AccId. The
                                                    // new id is read back by web id just after, so the
                                                    // copy into gCurDatabase can reuse it.
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst" +
                                                    "(AccName,AccType,AccCode,FullName,WebMemberId,ScheduleId,BlockNo,PhoneNo,MobNo,MobNo1,WhatsAppNo,pincode, " +
                                                    "AreaId,CityId,StateId,CountryId,CategoryId,StationId,CstNo,GstDate,CstDate,DueDays,EccNo,RegNo, " +
                                                    "Division,CollRate,LocalOgs,Email,BankName,AcNo,IFSC,PTaxNo,CategoryType,TAN,PAN,AdharNo,PTaxDate,Gender)" +
                                                    "Values(" +
                                                    GFullName.v2c() + "," + GLedgerMode.v2c() + "," + GMemberNo.v2c() + "," + GFatherName.v2c() + "," + GWebMemberId.ToString() +
                                                    "," + iScheduleId.ToString() + "," + GBlockNo.v2c() + "," + GPhoneNo.v2c() + "," + GMobNo.v2c() + "," + GMobNo1.v2c() + "," + GWhatsAppNo.v2c() + "," + Gpincode.v2c() +
                                                    "," + iAreaId.ToString().v2c("N") + "," + iCityId.ToString().v2c("N") + "," + iStateId.ToString().v2c("N") + "," + iCountryId.ToString().v2c("N") + "," + iCategoryId.ToString().v2c("N") + "," + iStationId.ToString().v2c("N") +
                                                    "," + GCstNo.v2c() + "," + GGstDate.ToString().v2c("D") + "," + GCstDate.ToString().v2c("D") + "," + GCreditDays.ToString() + "," + GEccNo.v2c() + "," + GRegNo.v2c() +
                                                    "," + GNomineName.v2c() + "," + GRelationShip1.v2c() + "," + GLocalOgs.v2c() + "," + GEmail.v2c() + "," + GBankName.v2c() + "," + GAcNo.v2c() + "," + GIFSC.v2c() +
                                                    "," + GPTaxNo.v2c() + "," + GCategoryType.v2c() + "," + GTAN.ToString() + "," + GPANNo.v2c() + "," + GAdharNo.v2c() + "," + GPtaxDate.ToString().v2c("D") + "," + Ggender.v2c() + ");");
                                                    // Reads back the account just inserted, using the
                                                    // same web id filter as the guard above. That guard
                                                    // found no such row before the insert, so the row
                                                    // found here is the new one.
                                                    using (DataTable Table3 = new DataTable()) {
                                                        cSQL = " Select AccId,WebMemberId from " + GlobalVars.gComDatabase + ".dbo.AccMst  Where WebMemberId = " + GWebMemberId.ToString() + " and isnull(WebMemberChr,'') <> 'P' ";
                                                        BaseClass.FillTable(Table3, cSQL);
                                                        if (Table3.Rows.Count > 0) {
                                                            int iAccId = Table3.Rows[0]["AccId"].ToInt32();
                                                            // The copy into gCurDatabase carries the AccId from
                                                            // gComDatabase explicitly, so both databases refer
                                                            // to the member with the same id.
                                                            string cSQL1 = "Insert into " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                                                            "(AccId,AccName,AccType,AccCode,FullName,WebMemberId,ScheduleId,BlockNo,PhoneNo,MobNo,MobNo1,WhatsAppNo,pincode, " +
                                                            "AreaId,CityId,StateId,CountryId,CategoryId,StationId,CstNo,GstDate,CstDate,DueDays,EccNo,RegNo, " +
                                                            "Division,CollRate,LocalOgs,Email,BankName,AcNo,IFSC,PTaxNo,CategoryType,TAN,PAN,AdharNo,PTaxDate,Gender)" +
                                                            "Values(" +
                                                            iAccId.ToString() + "," + GFullName.v2c() + "," + GLedgerMode.v2c() + "," + GMemberNo.v2c() + "," + GFatherName.v2c() + "," + GWebMemberId.ToString() +
                                                            "," + iScheduleId.ToString() + "," + GBlockNo.v2c() + "," + GPhoneNo.v2c() + "," + GMobNo.v2c() + "," + GMobNo1.v2c() + "," + GWhatsAppNo.v2c() + "," + Gpincode.v2c() +
                                                            "," + iAreaId.ToString().v2c("N") + "," + iCityId.ToString().v2c("N") + "," + iStateId.ToString().v2c("N") + "," + iCountryId.ToString().v2c("N") + "," + iCategoryId.ToString().v2c("N") + "," + iStationId.ToString().v2c("N") +
                                                            "," + GCstNo.v2c() + "," + GGstDate.ToString().v2c("D") + "," + GCstDate.ToString().v2c("D") + "," + GCreditDays.ToString() + "," + GEccNo.v2c() + "," + GRegNo.v2c() +
                                                            "," + GNomineName.v2c() + "," + GRelationShip1.v2c() + "," + GLocalOgs.v2c() + "," + GEmail.v2c() + "," + GBankName.v2c() + "," + GAcNo.v2c() + "," + GIFSC.v2c() +
                                                            "," + GPTaxNo.v2c() + "," + GCategoryType.v2c() + "," + GTAN.ToString() + "," + GPANNo.v2c() + "," + GAdharNo.v2c() + "," + GPtaxDate.ToString().v2c("D") + "," + Ggender.v2c() + ");";
                                                            // AccId is an identity column in gCurDatabase, and
                                                            // SQL Server refuses explicit values for it unless
                                                            // IDENTITY_INSERT is on. Only one table per session
                                                            // may have it on, so it is switched off again in the
                                                            // same batch and later inserts go back to generated
                                                            // ids.
                                                            BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.AccMst ON;" +
                                                            cSQL1 + "SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.AccMst OFF;");
                                                        }
                                                    }
                                                }
                                            }
                                        } else {
                                            // Update branch, reached when an account with this
                                            // member_no already exists. A non-platinum account
                                            // must also carry this web id, or nothing changes. The
                                            // AccId and WebMemberId read from that account pick
                                            // the row to update in both databases.
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = " Select AccId,WebMemberId from " + GlobalVars.gComDatabase + ".dbo.AccMst  Where WebMemberId = " + GWebMemberId.ToString() + " and isnull(WebMemberChr,'') <> 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    int iAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                    int iWebMemberId = Table2.Rows[0]["WebMemberId"].ToInt32();
                                                    string cDBName = "";
                                                    // Pass 1 updates gComDatabase and pass 2 updates
                                                    // gCurDatabase with the same SET list. In
                                                    // gCurDatabase no row changes if the account has not
                                                    // been copied there yet, which the check after the
                                                    // loop covers.
                                                    for (int iUpd = 1; iUpd <= 2; iUpd++) {
                                                        if (iUpd == 1) {
                                                            cDBName = GlobalVars.gComDatabase;
                                                        }
                                                        if (iUpd == 2) {
                                                            cDBName = GlobalVars.gCurDatabase;
                                                        }

                                                        // Every field is rewritten from the web values,
                                                        // AccCode and WebMemberId included. The WHERE clause
                                                        // matches AccId and WebMemberId only and has no
                                                        // marker filter.
                                                        BaseClass.ExecuteSQL(" Update " + cDBName + ".dbo.AccMst Set AccName = " + GFullName.v2c() + ", AccType = " + GLedgerMode.v2c() + ", AccCode = " + GMemberNo.v2c() +
                                                        ", PAN = " + GPANNo.v2c() + ", AdharNo = " + GAdharNo.v2c() + ", FullName = " + GFatherName.v2c() + ", WebMemberId = " + GWebMemberId.ToString() + ", ScheduleId = " + iScheduleId.ToString() +
                                                        ", BlockNo = " + GBlockNo.v2c() + ", PhoneNo = " + GPhoneNo.v2c() + ", MobNo = " + GMobNo.v2c() + ", MobNo1 = " + GMobNo1.v2c() + ", WhatsAppNo = " + GWhatsAppNo.v2c() +
                                                        ", pincode = " + Gpincode.v2c() + ", AreaId = " + iAreaId.ToString() + ", CityId = " + iCityId.ToString() + ", StateId = " + iStateId.ToString() +
                                                        ", CountryId = " + iCountryId.ToString() + ", CategoryId = " + iCategoryId.ToString() + ", StationId = " + iStationId.ToString() + ", CstNo = " + GCstNo.v2c() +
                                                        ", GstDate = " + GGstDate.ToString().v2c("D") + ", CstDate = " + GCstDate.ToString().v2c("D") + ", DueDays = " + GCreditDays.ToString() +
                                                        ", EccNo = " + GEccNo.v2c() + ", RegNo = " + GRegNo.v2c() + ", Division = " + GNomineName.v2c() + ", CollRate = " + GRelationShip1.v2c() + ", LocalOgs = " + GLocalOgs.v2c() +
                                                        ", Email = " + GEmail.v2c() + ", BankName = " + GBankName.v2c() + ", AcNo = " + GAcNo.v2c() + ", IFSC = " + GIFSC.v2c() + ", PTaxNo = " + GPTaxNo.v2c() + ", CategoryType = " + GCategoryType.v2c() +
                                                        ", TAN = " + GTAN.ToString() + ", PTaxDate = " + GPtaxDate.ToString().v2c("D") + ", Gender = " + Ggender.v2c() +
                                                        " Where isnull(AccMst.AccId, 0) = " + iAccId.ToString() + " And isnull(AccMst.WebMemberId, 0) = " + iWebMemberId.ToString());
                                                    }
                                                    // Covers an account that exists in gComDatabase but
                                                    // not yet in gCurDatabase. The update pass changed
                                                    // no row there, so BaseClass.UpdateInCurrent is
                                                    // called with the AccId.
                                                    using (DataTable Table3 = new DataTable()) {
                                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iAccId.ToString();
                                                        BaseClass.FillTable(Table3, cSQL);
                                                        if (Table3.Rows.Count == 0) {
                                                            BaseClass.UpdateInCurrent("AccMst", "AccId", iAccId);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                } catch (Exception ex) {
                                    // One message box per failing row. Each box waits for the user
                                    // before the next row is processed.
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    } else {
                        // Shown once per call. Each transfer method checks the connection again,
                        // so a Proceed with several groups ticked can show this alert several
                        // times.
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }

                } catch (Exception ex) {
                    // Catches errors outside the per-row blocks, such as those from the connection
                    // check or the remote read, and ends this import.
                    MessageBox.Show(ex.Message, "Alert Message!");
                }
            }
            // Set whether or not anything was imported, even after a missing connection or an
            // error.
            txtProgBar.Text = "...Import Member Data Sucessfully...";
            txtProgBar.Refresh();
        }
        
        /// <summary>
        /// Same steps as TransferMemberData, applied to platinum_members, with three differences.
        /// Every account is written with WebMemberChr "P". Only the PLATINUM plan gets an account
        /// side and sub-schedule. Every web id check requires WebMemberChr = 'P' instead of
        /// excluding it. The marker lets a platinum member and a regular member with the same
        /// numeric web id exist as separate accounts.
        /// </summary>
        private void TransferPlatinumMemberData() {
            txtProgBar.Text = "...Import Member Data...Please Wait...";
            txtProgBar.Refresh();
            if (chkMember.Checked == true) {
                try {
                    if (OnlineFunc.CheckForInternetConnection()) {
                        using (DataTable Table = new DataTable()) {
                            // No deleted_at filter here, so every platinum_members row is read on
                            // each run and existing accounts are rewritten.
                            string cSQL = " Select * from platinum_members";
                            FillTablePHPSwift(Table, cSQL);

                            int RowCount = Table.Rows.Count;
                            for (int iRw = 0; iRw < RowCount; iRw++) {
                                try {
                                    int GWebMemberId = Table.Rows[iRw]["id"].ToInt32();
                                    // Marker written into WebMemberChr on insert and update.
                                    // Platinum receipts and claims use it to find these accounts.
                                    string GWebMemberChr = "P";
                                    string GAreaName = Table.Rows[iRw]["area"].Tostring().Trim().ToUpper();
                                    string GCityName = Table.Rows[iRw]["city"].Tostring().Trim().ToUpper();
                                    string GStationName = Table.Rows[iRw]["original_city"].Tostring().Trim().ToUpper();
                                    string GStateName = Table.Rows[iRw]["state"].Tostring().Trim().ToUpper();
                                    string GCountryName = Table.Rows[iRw]["country"].Tostring().Trim().ToUpper();
                                    string GPlanName = Table.Rows[iRw]["plan_name"].Tostring().Trim().ToUpper();

                                    string GLedgerMode = "", GLedgerSubSchedule = "";
                                    // Only PLATINUM is mapped. A platinum row with any other plan
                                    // name gets an empty AccType and the schedule fallback.
                                    if (GPlanName == "PLATINUM") {
                                        GLedgerMode = "LIABILITIES";
                                        GLedgerSubSchedule = "SUNDRY CREDITORS(PLATINUM)";
                                    }

                                    // The master lookups are the same as in the regular import and
                                    // use the same master tables, so platinum and regular members
                                    // with the same area or city share its id.
                                    int iAreaId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gComDatabase + ".dbo.AreaMst Where isnull(AreaName,'') = " + GAreaName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iAreaId = Table1.Rows[0]["AreaId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst Where isnull(AreaId,0) = " + iAreaId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AreaMst", "AreaId", iAreaId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AreaMst(AreaName)Values(" + GAreaName.v2c() + ");");
                                        }
                                    }
                                    int iCityId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(CityId,0) CityId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + GCityName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iCityId = Table1.Rows[0]["CityId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst Where isnull(CityId,0) = " + iCityId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("CityMst", "CityId", iCityId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName)Values(" + GCityName.v2c() + ");");
                                        }
                                    }
                                    int iStationId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(CityId,0) StationId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + GStationName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iStationId = Table1.Rows[0]["StationId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(CityId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.CityMst Where isnull(CityId,0) = " + iStationId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("CityMst", "CityId", iStationId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName)Values(" + GStationName.v2c() + ");");
                                        }
                                    }

                                    int iStateId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(StateId,0) StateId from " + GlobalVars.gComDatabase + ".dbo.StateMst Where isnull(StateName,'') = " + GStateName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iStateId = Table1.Rows[0]["StateId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(StateId,0) StateId from " + GlobalVars.gCurDatabase + ".dbo.StateMst Where isnull(StateId,0) = " + iStateId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("StateMst", "StateId", iStateId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.StateMst(StateName)Values(" + GStateName.v2c() + ");");
                                        }
                                    }
                                    int iCountryId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(CountryId,0) CountryId from " + GlobalVars.gComDatabase + ".dbo.CountryMst Where isnull(CountryName,'') = " + GCountryName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iCountryId = Table1.Rows[0]["CountryId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(CountryId,0) CountryId from " + GlobalVars.gCurDatabase + ".dbo.CountryMst Where isnull(CountryId,0) = " + iCountryId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("CountryMst", "CountryId", iCountryId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.CountryMst(CountryName)Values(" + GCountryName.v2c() + ");");
                                        }
                                    }

                                    int iCategoryId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(CategoryId,0) CategoryId from " + GlobalVars.gComDatabase + ".dbo.CategoryMst Where isnull(CategoryName,'') = " + GPlanName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iCategoryId = Table1.Rows[0]["CategoryId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst Where isnull(CategoryId,0) = " + iCategoryId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("CategoryMst", "CategoryId", iCategoryId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.CategoryMst(CategoryName)Values(" + GPlanName.v2c() + ");");
                                        }
                                    }

                                    // Same schedule rule as the regular import: the PLATINUM
                                    // creditors schedule if it exists, otherwise the fixed
                                    // ScheduleId 7.
                                    int iScheduleId = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst Where isnull(SubSchedule,'') = " + GLedgerSubSchedule.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iScheduleId = Table1.Rows[0]["ScheduleId"].ToInt32();
                                        } else {
                                            iScheduleId = 7;
                                        }
                                    }

                                    string GFullName = Table.Rows[iRw]["full_name"].Tostring().Trim().ToUpper().Left(80);
                                    string GFatherName = Table.Rows[iRw]["father_name"].Tostring().Trim().ToUpper().Left(80);
                                    string GAdharNo = Table.Rows[iRw]["aadhar_no"].Tostring().Trim().ToUpper().Left(80);
                                    string GPANNo = Table.Rows[iRw]["pan_no"].Tostring().Trim().ToUpper().Left(80);
                                    string GMemberNo = Table.Rows[iRw]["member_no"].Tostring().Trim().ToUpper().Left(25);
                                    string GBlockNo = Table.Rows[iRw]["address"].Tostring().Trim().ToUpper().Left(200);
                                    string GPhoneNo = Table.Rows[iRw]["phone_number"].Tostring().Trim().ToUpper().Left(25);
                                    string GMobNo = Table.Rows[iRw]["mobile_number"].Tostring().Trim().ToUpper().Left(25);
                                    string GMobNo1 = Table.Rows[iRw]["whatsapp_number"].Tostring().Trim().ToUpper().Left(25);
                                    string GWhatsAppNo = Table.Rows[iRw]["whatsapp_number"].Tostring().Trim().ToUpper().Left(25);
                                    string Gpincode = Table.Rows[iRw]["pincode"].Tostring().Trim().ToUpper().Left(10);
                                    string GCstNo = Table.Rows[iRw]["blood_group"].Tostring().Trim().ToUpper().Left(25);
                                    DateTime GGstDate = Table.Rows[iRw]["birth_date"].ToDateTime();
                                    DateTime GCstDate = Table.Rows[iRw]["anniver_date"].ToDateTime();
                                    int GCreditDays = Table.Rows[iRw]["age"].ToInt32();
                                    string GEccNo = Table.Rows[iRw]["nominee_name"].Tostring().Trim().ToUpper().Left(80);
                                    string GRegNo = Table.Rows[iRw]["nominee_relation"].Tostring().Trim().ToUpper().Left(80);
                                    string GNomineName = Table.Rows[iRw]["nominee_name1"].Tostring().Trim().ToUpper().Left(80);
                                    string GRelationShip1 = Table.Rows[iRw]["nominee_relation1"].Tostring().Trim().ToUpper().Left(80);
                                    string GEmail = Table.Rows[iRw]["eMail"].Tostring().Trim().ToUpper().Left(25);
                                    string GBankName = Table.Rows[iRw]["bank_name"].Tostring().Trim().ToUpper().Left(80);
                                    string GAcNo = Table.Rows[iRw]["account_no"].Tostring().Trim().ToUpper().Left(25);
                                    string GIFSC = Table.Rows[iRw]["ifsc_code"].Tostring().Trim().ToUpper().Left(25);
                                    string GPTaxNo = Table.Rows[iRw]["community"].Tostring().Trim().ToUpper().Left(25);
                                    string GCategoryType = Table.Rows[iRw]["status"].Tostring().Trim().ToUpper().Left(25);
                                    string GLocalOgs = Table.Rows[iRw]["member_status"].Tostring().Trim().ToUpper().Left(25);
                                    double GTAN = Table.Rows[iRw]["entry_fees"].ToDouble();
                                    DateTime GPtaxDate = Table.Rows[iRw]["registration_date"].ToDateTime();
                                    string Ggender = Table.Rows[iRw]["gender"].Tostring().Trim().ToUpper().Left(25);

                                    // As in the regular import, AccCode matching ignores
                                    // WebMemberChr. A platinum member_no equal to a regular
                                    // member's AccCode goes to the update branch, where the web id
                                    // check with the marker 'P' decides whether anything changes.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId From " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccCode,'') = " + GMemberNo.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count == 0) {
                                            using (DataTable Table2 = new DataTable()) {
                                                // WebMemberChr = 'P' is an exact comparison, so
                                                // accounts with a null marker never count as
                                                // platinum here.
                                                cSQL = " Select WebMemberId from " + GlobalVars.gComDatabase + ".dbo.AccMst  Where WebMemberId = " + GWebMemberId.ToString() + " and WebMemberChr = 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst" +
                                                    "(AccName,AccType,AccCode,FullName,WebMemberId,WebMemberChr,ScheduleId,BlockNo,PhoneNo,MobNo,MobNo1,WhatsAppNo,pincode, " +
                                                    "AreaId,CityId,StateId,CountryId,CategoryId,StationId,CstNo,GstDate,CstDate,DueDays,EccNo,RegNo, " +
                                                    "Division,CollRate,LocalOgs,Email,BankName,AcNo,IFSC,PTaxNo,CategoryType,TAN,PAN,AdharNo,PTaxDate,Gender)" +
                                                    "Values(" +
                                                    GFullName.v2c() + "," + GLedgerMode.v2c() + "," + GMemberNo.v2c() + "," + GFatherName.v2c() + "," + GWebMemberId.ToString() +
                                                    "," + GWebMemberChr.v2c() + "," + iScheduleId.ToString() + "," + GBlockNo.v2c() + "," + GPhoneNo.v2c() + "," + GMobNo.v2c() + "," + GMobNo1.v2c() + "," + GWhatsAppNo.v2c() + "," + Gpincode.v2c() +
                                                    "," + iAreaId.ToString().v2c("N") + "," + iCityId.ToString().v2c("N") + "," + iStateId.ToString().v2c("N") + "," + iCountryId.ToString().v2c("N") + "," + iCategoryId.ToString().v2c("N") + "," + iStationId.ToString().v2c("N") +
                                                    "," + GCstNo.v2c() + "," + GGstDate.ToString().v2c("D") + "," + GCstDate.ToString().v2c("D") + "," + GCreditDays.ToString() + "," + GEccNo.v2c() + "," + GRegNo.v2c() +
                                                    "," + GNomineName.v2c() + "," + GRelationShip1.v2c() + "," + GLocalOgs.v2c() + "," + GEmail.v2c() + "," + GBankName.v2c() + "," + GAcNo.v2c() + "," + GIFSC.v2c() +
                                                    "," + GPTaxNo.v2c() + "," + GCategoryType.v2c() + "," + GTAN.ToString() + "," + GPANNo.v2c() + "," + GAdharNo.v2c() + "," + GPtaxDate.ToString().v2c("D") + "," + Ggender.v2c() + ");");
                                                    using (DataTable Table3 = new DataTable()) {
                                                        cSQL = " Select AccId,WebMemberId from " + GlobalVars.gComDatabase + ".dbo.AccMst  Where WebMemberId = " + GWebMemberId.ToString() + " and WebMemberChr = 'P' ";
                                                        BaseClass.FillTable(Table3, cSQL);
                                                        if (Table3.Rows.Count > 0) {
                                                            int iAccId = Table3.Rows[0]["AccId"].ToInt32();
                                                            // Copied into gCurDatabase with the same AccId and
                                                            // the marker, inside the same IDENTITY_INSERT batch
                                                            // as the regular import.
                                                            string cSQL1 = "Insert into " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                                                            "(AccId,AccName,AccType,AccCode,FullName,WebMemberId,WebMemberChr,ScheduleId,BlockNo,PhoneNo,MobNo,MobNo1,WhatsAppNo,pincode, " +
                                                            "AreaId,CityId,StateId,CountryId,CategoryId,StationId,CstNo,GstDate,CstDate,DueDays,EccNo,RegNo, " +
                                                            "Division,CollRate,LocalOgs,Email,BankName,AcNo,IFSC,PTaxNo,CategoryType,TAN,PAN,AdharNo,PTaxDate,Gender)" +
                                                            "Values(" +
                                                            iAccId.ToString() + "," + GFullName.v2c() + "," + GLedgerMode.v2c() + "," + GMemberNo.v2c() + "," + GFatherName.v2c() + "," + GWebMemberId.ToString() +
                                                            "," + GWebMemberChr.v2c() + "," + iScheduleId.ToString() + "," + GBlockNo.v2c() + "," + GPhoneNo.v2c() + "," + GMobNo.v2c() + "," + GMobNo1.v2c() + "," + GWhatsAppNo.v2c() + "," + Gpincode.v2c() +
                                                            "," + iAreaId.ToString().v2c("N") + "," + iCityId.ToString().v2c("N") + "," + iStateId.ToString().v2c("N") + "," + iCountryId.ToString().v2c("N") + "," + iCategoryId.ToString().v2c("N") + "," + iStationId.ToString().v2c("N") +
                                                            "," + GCstNo.v2c() + "," + GGstDate.ToString().v2c("D") + "," + GCstDate.ToString().v2c("D") + "," + GCreditDays.ToString() + "," + GEccNo.v2c() + "," + GRegNo.v2c() +
                                                            "," + GNomineName.v2c() + "," + GRelationShip1.v2c() + "," + GLocalOgs.v2c() + "," + GEmail.v2c() + "," + GBankName.v2c() + "," + GAcNo.v2c() + "," + GIFSC.v2c() +
                                                            "," + GPTaxNo.v2c() + "," + GCategoryType.v2c() + "," + GTAN.ToString() + "," + GPANNo.v2c() + "," + GAdharNo.v2c() + "," + GPtaxDate.ToString().v2c("D") + "," + Ggender.v2c() + ");";
                                                            BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.AccMst ON;" +
                                                            cSQL1 + "SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.AccMst OFF;");
                                                        }
                                                    }
                                                }
                                            }
                                        } else {
                                            using (DataTable Table2 = new DataTable()) {
                                                // Finds the existing platinum account by web id and
                                                // marker. If this member_no belongs to an account
                                                // without the marker, no row matches and the update
                                                // is skipped.
                                                cSQL = " Select AccId,WebMemberId from " + GlobalVars.gComDatabase + ".dbo.AccMst  Where WebMemberId = " + GWebMemberId.ToString() + " and WebMemberChr = 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    int iAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                    int iWebMemberId = Table2.Rows[0]["WebMemberId"].ToInt32();
                                                    string cDBName = "";
                                                    for (int iUpd = 1; iUpd <= 2; iUpd++) {
                                                        if (iUpd == 1) {
                                                            cDBName = GlobalVars.gComDatabase;
                                                        }
                                                        if (iUpd == 2) {
                                                            cDBName = GlobalVars.gCurDatabase;
                                                        }

                                                        // Sets the marker again and adds it to the WHERE
                                                        // clause, so the update only touches the platinum
                                                        // account with this AccId and web id.
                                                        BaseClass.ExecuteSQL(" Update " + cDBName + ".dbo.AccMst Set AccName = " + GFullName.v2c() + ", AccType = " + GLedgerMode.v2c() + ", AccCode = " + GMemberNo.v2c() +
                                                        ", PAN = " + GPANNo.v2c() + ", AdharNo = " + GAdharNo.v2c() + ", FullName = " + GFatherName.v2c() + ", WebMemberId = " + GWebMemberId.ToString() +
                                                        ", WebMemberChr = " + GWebMemberChr.v2c() + ", ScheduleId = " + iScheduleId.ToString() +
                                                        ", BlockNo = " + GBlockNo.v2c() + ", PhoneNo = " + GPhoneNo.v2c() + ", MobNo = " + GMobNo.v2c() + ", MobNo1 = " + GMobNo1.v2c() + ", WhatsAppNo = " + GWhatsAppNo.v2c() +
                                                        ", pincode = " + Gpincode.v2c() + ", AreaId = " + iAreaId.ToString() + ", CityId = " + iCityId.ToString() + ", StateId = " + iStateId.ToString() +
                                                        ", CountryId = " + iCountryId.ToString() + ", CategoryId = " + iCategoryId.ToString() + ", StationId = " + iStationId.ToString() + ", CstNo = " + GCstNo.v2c() +
                                                        ", GstDate = " + GGstDate.ToString().v2c("D") + ", CstDate = " + GCstDate.ToString().v2c("D") + ", DueDays = " + GCreditDays.ToString() +
                                                        ", EccNo = " + GEccNo.v2c() + ", RegNo = " + GRegNo.v2c() + ", Division = " + GNomineName.v2c() + ", CollRate = " + GRelationShip1.v2c() + ", LocalOgs = " + GLocalOgs.v2c() +
                                                        ", Email = " + GEmail.v2c() + ", BankName = " + GBankName.v2c() + ", AcNo = " + GAcNo.v2c() + ", IFSC = " + GIFSC.v2c() + ", PTaxNo = " + GPTaxNo.v2c() + ", CategoryType = " + GCategoryType.v2c() +
                                                        ", TAN = " + GTAN.ToString() + ", PTaxDate = " + GPtaxDate.ToString().v2c("D") + ", Gender = " + Ggender.v2c() +
                                                        " Where isnull(AccMst.AccId, 0) = " + iAccId.ToString() + " And isnull(AccMst.WebMemberId, 0) = " + iWebMemberId.ToString() + " And isnull(AccMst.WebMemberChr, '') = 'P' ");
                                                    }
                                                    // Same follow-up as the regular import: the AccId is
                                                    // handed to UpdateInCurrent when gCurDatabase still
                                                    // lacks the account.
                                                    using (DataTable Table3 = new DataTable()) {
                                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iAccId.ToString();
                                                        BaseClass.FillTable(Table3, cSQL);
                                                        if (Table3.Rows.Count == 0) {
                                                            BaseClass.UpdateInCurrent("AccMst", "AccId", iAccId);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                } catch (Exception ex) {
                                    // Per-row error. The message is shown and the loop goes on
                                    // with the next platinum member.
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    } else {
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }

                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Alert Message!");
                }
            }
            // The completion text is the same as in the regular member import, so the status line
            // does not show which of the two ran last.
            txtProgBar.Text = "...Import Member Data Sucessfully...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Imports claims and then claim payments dated within GlobalVars.FyStartDate to FyEndDate
        /// into BankMst and JournalMst of gCurDatabase. A claim becomes a DEBIT row and a payment a
        /// CREDIT row; both are JRNL entries between PREMIUM FUND ACCOUNT and the member's own
        /// account. The two phases have separate try blocks, so a failure while reading claims
        /// still lets payments run.
        /// </summary>
        private void TransferClaimData() {
            txtProgBar.Text = "...Import Data...Please Wait...";
            txtProgBar.Refresh();
            if (ChkClaim.Checked == true) {
                try {
                    if (OnlineFunc.CheckForInternetConnection()) {
                        using (DataTable Table = new DataTable()) {
                            // BETWEEN includes both ends of the financial year, and rows with
                            // deleted_at set are left out. Claims dated outside the current year
                            // are not read.
                            string cSQL = "Select * from claims WHERE(claim_date BETWEEN " + Liabrary.GlobalVars.FyStartDate.Tostring().v2c("D") + " AND " + Liabrary.GlobalVars.FyEndDate.Tostring().v2c("D") + ") AND deleted_at IS NULL";
                            FillTablePHPSwift(Table, cSQL);

                            int RowCount = Table.Rows.Count;
                            for (int iRw = 0; iRw < RowCount; iRw++) {
                                try {
                                    // The remote id becomes RecordId. Together with webcode it
                                    // forms the duplicate key checked in BankMst before anything
                                    // is written.
                                    int GRecordId = Table.Rows[iRw]["id"].ToInt32();
                                    string GWebCode = Table.Rows[iRw]["webcode"].Tostring().Trim();
                                    // Remarks are claim_no and nominee_name joined by " - ", both
                                    // upper-cased.
                                    string GRemarks = Table.Rows[iRw]["claim_no"].Tostring().Trim().ToUpper() + " - " + Table.Rows[iRw]["nominee_name"].Tostring().Trim().ToUpper();
                                    double GAmount = Table.Rows[iRw]["actual_claim_amount"].ToDouble();
                                    int GMemberId = Table.Rows[iRw]["member_id"].ToInt32();
                                    // Fixed fund account that every regular claim and payment is
                                    // booked against, matched by exact AccName.
                                    string GAccName = "PREMIUM FUND ACCOUNT";
                                    DateTime GDate = Table.Rows[iRw]["claim_date"].ToDateTime();
                                    int iAccId = 0;
                                    // All claims are journal entries on the debit side.
                                    string GEntry = "JRNL", GMode = "DEBIT";
                                    int iVoucher = 0;

                                    // Unlike the master lookups in the member import, a fund
                                    // account created here has its AccId read back at once so this
                                    // claim can use it. It is not copied into gCurDatabase in that
                                    // pass. The next row's lookup finds it in gComDatabase, sees
                                    // it missing in gCurDatabase and calls UpdateInCurrent.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GAccName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iAccId = Table1.Rows[0]["AccId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iAccId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AccMst", "AccId", iAccId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName)Values(" + GAccName.v2c() + ");");
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GAccName.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                }
                                            }
                                        }
                                    }
                                    // The next journal number is the VouNo of the JRNL row with
                                    // the highest JournalId, plus one, or 1 when there is none.
                                    // For example, if the newest JRNL journal has VouNo 41, this
                                    // claim gets 42. The number is worked out before the duplicate
                                    // check and used only when a journal row is inserted, so a
                                    // skipped row leaves the same number for the next row.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = " Select top 1 VouNo from " + GlobalVars.gCurDatabase + ".dbo.JournalMst  where Entry = 'JRNL' " + " order by JournalId desc ";
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iVoucher = Table1.Rows[0]["VouNo"].ToInt32() + 1;
                                        } else {
                                            iVoucher = 1;
                                        }
                                    }
                                    // A claim whose RecordId and WebCode are already in BankMst is
                                    // left untouched. Changes made on the web after its first
                                    // import are not carried over by later runs.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = " Select RecordId,WebCode from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count == 0) {
                                            int iWebMemberId = 0;
                                            // The member's account is looked up in gCurDatabase
                                            // among non-platinum accounts, and the first match's
                                            // AccId is used. With no match, no BankMst row is
                                            // written, the journal step below finds nothing, and
                                            // the claim is tried again on the next run.
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.AccMst  Where WebMemberId = " + GMemberId.ToString() + " and isnull(WebMemberChr,'') <> 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iWebMemberId = Table2.Rows[0]["AccId"].ToInt32();
                                                    // BankMst row: AccId is the member's account and
                                                    // BookId is the fund account. The journal number is
                                                    // stored as Voucher.
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                                    "(RecordId,WebCode,Entry,Mode,Amount,AccId,BookId,Date,Voucher,Remarks)" +
                                                    "Values(" + GRecordId.ToString() + "," + GWebCode.v2c() + "," + GEntry.v2c() + "," + GMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iWebMemberId.ToString() + "," + iAccId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");

                                                }
                                            }
                                            // Reads back the BankMst row to get its generated
                                            // BankId, which becomes RecordId of the journal row
                                            // and links the two. The journal puts the member's
                                            // account in CrAcId and the fund account in DrAcId,
                                            // with the mode text in Code.
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    int iBankId = Table2.Rows[0]["BankId"].ToInt32();
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.JournalMst" +
                                                    "(RecordId,WebCode,Entry,Code,Amount,CrAcId,DrAcId,Date,VouNo,Remarks)" +
                                                    "Values(" + iBankId.ToString() + "," + GWebCode.v2c() + "," + GEntry.v2c() + "," + GMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iWebMemberId.ToString() + "," + iAccId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                        }
                                    }
                                } catch (Exception ex) {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    } else {
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }

                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Alert Message!");
                }
                // Second phase, with its own connection check and try block, so it runs even if
                // the claims phase failed.
                try {
                    if (OnlineFunc.CheckForInternetConnection()) {
                        using (DataTable Table = new DataTable()) {
                            // Payments are filtered on claim_date, not on a payment date, with the
                            // same financial-year range and deleted_at rule as the claims.
                            string cSQL = " Select * from claim_payments WHERE(claim_date BETWEEN " + Liabrary.GlobalVars.FyStartDate.Tostring().v2c("D") + " AND " + Liabrary.GlobalVars.FyEndDate.Tostring().v2c("D") + ") AND deleted_at IS NULL";

                            FillTablePHPSwift(Table, cSQL);

                            int RowCount = Table.Rows.Count;
                            for (int iRw = 0; iRw < RowCount; iRw++) {
                                try {
                                    int GRecordId = Table.Rows[iRw]["id"].ToInt32();
                                    string GWebCode = Table.Rows[iRw]["webcode"].Tostring().Trim();
                                    int GWebInvId = Table.Rows[iRw]["claim_id"].ToInt32();
                                    // Remarks for payments are "Claim No : " followed by the
                                    // upper-cased claim_no.
                                    string GRemarks = "Claim No : " + Table.Rows[iRw]["claim_no"].Tostring().Trim().ToUpper();
                                    double GAmount = Table.Rows[iRw]["payment_amount"].ToDouble();
                                    int GMemberId = Table.Rows[iRw]["member_id"].ToInt32();
                                    string GAccName = "PREMIUM FUND ACCOUNT";
                                    DateTime GDate = Table.Rows[iRw]["claim_date"].ToDateTime();
                                    int iAccId = 0;
                                    // Payments are JRNL entries on the credit side.
                                    string GEntry = "JRNL", GMode = "CREDIT";
                                    int iVoucher = 0;

                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GAccName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iAccId = Table1.Rows[0]["AccId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iAccId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AccMst", "AccId", iAccId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName)Values(" + GAccName.v2c() + ");");
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GAccName.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                }
                                            }
                                        }
                                    }
                                    // Same JRNL numbering as the claims phase, so claims and
                                    // payments of one run share one running sequence of VouNo
                                    // values.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = " Select top 1 VouNo from " + GlobalVars.gCurDatabase + ".dbo.JournalMst  where Entry = 'JRNL' " + " order by JournalId desc ";
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iVoucher = Table1.Rows[0]["VouNo"].ToInt32() + 1;
                                        } else {
                                            iVoucher = 1;
                                        }
                                    }
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = " Select RecordId,WebCode from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count == 0) {
                                            int iWebMemberId = 0;
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.AccMst  Where WebMemberId = " + GMemberId.ToString() + " and isnull(WebMemberChr,'') <> 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iWebMemberId = Table2.Rows[0]["AccId"].ToInt32();
                                                    // The columns are listed as BookId, AccId, so BookId
                                                    // again holds the fund account and AccId the
                                                    // member's account. SlipNo repeats the journal
                                                    // number.
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                                    "(RecordId,WebCode,Entry,Mode,Amount,BookId,AccId,Date,Voucher,SlipNo,Remarks)" +
                                                    "Values(" + GRecordId.ToString() + "," + GWebCode.v2c() + "," + GEntry.v2c() + "," + GMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iAccId.ToString() + "," + iWebMemberId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    int iBankId = Table2.Rows[0]["BankId"].ToInt32();
                                                    // The sides are swapped relative to a claim: the
                                                    // fund account goes to CrAcId and the member's
                                                    // account to DrAcId.
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.JournalMst" +
                                                    "(RecordId,WebCode,Entry,Code,Amount,CrAcId,DrAcId,Date,VouNo,Remarks)" +
                                                    "Values(" + iBankId.ToString() + "," + GWebCode.v2c() + "," + GEntry.v2c() + "," + GMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iAccId.ToString() + "," + iWebMemberId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                        }
                                    }
                                } catch (Exception ex) {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    } else {
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }

                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Alert Message!");
                }
            }
            // Written after both phases, whether or not either imported anything.
            txtProgBar.Text = "...Import Data Sucessfully...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Mirror of TransferClaimData for platinum_claims and platinum_claim_payments, booked
        /// against PLATINUM PREMIUM FUND ACCOUNT and the platinum member accounts marked
        /// WebMemberChr 'P'. Every BankMst and JournalMst row it writes carries WebChr "P". For
        /// claims, the duplicate check and the BankId read-back match on RecordId and WebCode
        /// alone, while for payments they also require WebChr = 'P'.
        /// </summary>
        private void TransferPlatinumClaimData() {
            txtProgBar.Text = "...Import Data...Please Wait...";
            txtProgBar.Refresh();
            if (ChkClaim.Checked == true) {
                try {
                    if (OnlineFunc.CheckForInternetConnection()) {
                        using (DataTable Table = new DataTable()) {
                            // Same financial-year and deleted_at filter as the regular claims,
                            // applied to platinum_claims.
                            string cSQL = "Select * from platinum_claims WHERE(claim_date BETWEEN " + Liabrary.GlobalVars.FyStartDate.Tostring().v2c("D") + " AND " + Liabrary.GlobalVars.FyEndDate.Tostring().v2c("D") + ") AND deleted_at IS NULL";
                            FillTablePHPSwift(Table, cSQL);

                            int RowCount = Table.Rows.Count;
                            for (int iRw = 0; iRw < RowCount; iRw++) {
                                try {
                                    int GRecordId = Table.Rows[iRw]["id"].ToInt32();
                                    string GWebCode = Table.Rows[iRw]["webcode"].Tostring().Trim();
                                    // Marker written into WebChr of both the BankMst and the
                                    // JournalMst row.
                                    string GWebChr = "P";
                                    string GRemarks = Table.Rows[iRw]["claim_no"].Tostring().Trim().ToUpper() + " - " + Table.Rows[iRw]["nominee_name"].Tostring().Trim().ToUpper();
                                    double GAmount = Table.Rows[iRw]["actual_claim_amount"].ToDouble();
                                    int GMemberId = Table.Rows[iRw]["member_id"].ToInt32();
                                    // Separate fund account for platinum claims, found or created
                                    // by exact name just as in the regular import.
                                    string GAccName = "PLATINUM PREMIUM FUND ACCOUNT";
                                    DateTime GDate = Table.Rows[iRw]["claim_date"].ToDateTime();
                                    int iAccId = 0;
                                    string GEntry = "JRNL", GMode = "DEBIT";
                                    int iVoucher = 0;

                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GAccName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iAccId = Table1.Rows[0]["AccId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iAccId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AccMst", "AccId", iAccId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName)Values(" + GAccName.v2c() + ");");
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GAccName.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                }
                                            }
                                        }
                                    }
                                    // Reads the same JRNL sequence as the regular claims, so
                                    // platinum and regular journal rows share one VouNo series.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = " Select top 1 VouNo from " + GlobalVars.gCurDatabase + ".dbo.JournalMst  where Entry = 'JRNL' " + " order by JournalId desc ";
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iVoucher = Table1.Rows[0]["VouNo"].ToInt32() + 1;
                                        } else {
                                            iVoucher = 1;
                                        }
                                    }
                                    using (DataTable Table1 = new DataTable()) {
                                        // There is no WebChr filter here, so any BankMst row with
                                        // the same RecordId and WebCode, platinum or not, counts
                                        // as already imported and the claim is skipped.
                                        cSQL = " Select RecordId,WebCode from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count == 0) {
                                            int iWebMemberId = 0;
                                            using (DataTable Table2 = new DataTable()) {
                                                // Only an account with the platinum marker and this
                                                // web id can receive the claim. A regular account
                                                // with the same web id is not used.
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.AccMst  Where WebMemberId = " + GMemberId.ToString() + " and WebMemberChr = 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iWebMemberId = Table2.Rows[0]["AccId"].ToInt32();
                                                    // As in the regular claim import, AccId is the
                                                    // member's account and BookId the fund account, with
                                                    // WebChr added.
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                                    "(RecordId,WebCode,WebChr,Entry,Mode,Amount,AccId,BookId,Date,Voucher,Remarks)" +
                                                    "Values(" + GRecordId.ToString() + "," + GWebCode.v2c() + "," + GWebChr.v2c() + "," + GEntry.v2c() + "," + GMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iWebMemberId.ToString() + "," + iAccId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");

                                                }
                                            }
                                            using (DataTable Table2 = new DataTable()) {
                                                // The BankId read-back also has no WebChr filter.
                                                // The journal is linked to the first BankMst row
                                                // with this RecordId and WebCode.
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    int iBankId = Table2.Rows[0]["BankId"].ToInt32();
                                                    // Same sides as a regular claim: the member's
                                                    // account in CrAcId and the fund account in DrAcId,
                                                    // with WebChr "P".
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.JournalMst" +
                                                    "(RecordId,WebCode,WebChr,Entry,Code,Amount,CrAcId,DrAcId,Date,VouNo,Remarks)" +
                                                    "Values(" + iBankId.ToString() + "," + GWebCode.v2c() + "," + GWebChr.v2c() + "," + GEntry.v2c() + "," + GMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iWebMemberId.ToString() + "," + iAccId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                        }
                                    }
                                } catch (Exception ex) {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    } else {
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }

                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Alert Message!");
                }
                try {
                    if (OnlineFunc.CheckForInternetConnection()) {
                        using (DataTable Table = new DataTable()) {
                            // Platinum payments, filtered on claim_date within the financial year
                            // like the regular payments.
                            string cSQL = " Select * from platinum_claim_payments WHERE(claim_date BETWEEN " + Liabrary.GlobalVars.FyStartDate.Tostring().v2c("D") + " AND " + Liabrary.GlobalVars.FyEndDate.Tostring().v2c("D") + ") AND deleted_at IS NULL";
                            FillTablePHPSwift(Table, cSQL);

                            int RowCount = Table.Rows.Count;
                            for (int iRw = 0; iRw < RowCount; iRw++) {
                                try {
                                    int GRecordId = Table.Rows[iRw]["id"].ToInt32();
                                    string GWebCode = Table.Rows[iRw]["webcode"].Tostring().Trim();
                                    string GWebChr = "P";
                                    int GWebInvId = Table.Rows[iRw]["claim_id"].ToInt32();
                                    string GRemarks = "Claim No : " + Table.Rows[iRw]["claim_no"].Tostring().Trim().ToUpper();
                                    double GAmount = Table.Rows[iRw]["payment_amount"].ToDouble();
                                    int GMemberId = Table.Rows[iRw]["member_id"].ToInt32();
                                    string GAccName = "PLATINUM PREMIUM FUND ACCOUNT";
                                    DateTime GDate = Table.Rows[iRw]["claim_date"].ToDateTime();
                                    int iAccId = 0;
                                    string GEntry = "JRNL", GMode = "CREDIT";
                                    int iVoucher = 0;

                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GAccName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iAccId = Table1.Rows[0]["AccId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iAccId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AccMst", "AccId", iAccId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName)Values(" + GAccName.v2c() + ");");
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GAccName.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                }
                                            }
                                        }
                                    }
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = " Select top 1 VouNo from " + GlobalVars.gCurDatabase + ".dbo.JournalMst  where Entry = 'JRNL' " + " order by JournalId desc ";
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iVoucher = Table1.Rows[0]["VouNo"].ToInt32() + 1;
                                        } else {
                                            iVoucher = 1;
                                        }
                                    }
                                    using (DataTable Table1 = new DataTable()) {
                                        // For platinum payments the duplicate check includes
                                        // WebChr = 'P', so a regular BankMst row with the same
                                        // RecordId and WebCode does not block the import.
                                        cSQL = " Select RecordId,WebCode from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c() + " And WebChr = " + GWebChr.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count == 0) {
                                            int iWebMemberId = 0;
                                            using (DataTable Table2 = new DataTable()) {
                                                // The payment needs a platinum member account in
                                                // gCurDatabase; without one nothing is written and
                                                // the payment is tried again on the next run.
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.AccMst  Where WebMemberId = " + GMemberId.ToString() + " and WebMemberChr = 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iWebMemberId = Table2.Rows[0]["AccId"].ToInt32();
                                                    // BookId holds the fund account and AccId the
                                                    // member's account, and SlipNo repeats the journal
                                                    // number, as in regular payments.
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                                    "(RecordId,WebCode,WebChr,Entry,Mode,Amount,BookId,AccId,Date,Voucher,SlipNo,Remarks)" +
                                                    "Values(" + GRecordId.ToString() + "," + GWebCode.v2c() + "," + GWebChr.v2c() + "," + GEntry.v2c() + "," + GMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iAccId.ToString() + "," + iWebMemberId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                            using (DataTable Table2 = new DataTable()) {
                                                // The read-back also filters on WebChr, so the
                                                // journal links to the platinum BankMst row just
                                                // inserted.
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c() + " And WebChr = " + GWebChr.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    int iBankId = Table2.Rows[0]["BankId"].ToInt32();
                                                    // The fund account goes to CrAcId and the member's
                                                    // account to DrAcId, the reverse of a platinum
                                                    // claim.
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.JournalMst" +
                                                    "(RecordId,WebCode,WebChr,Entry,Code,Amount,CrAcId,DrAcId,Date,VouNo,Remarks)" +
                                                    "Values(" + iBankId.ToString() + "," + GWebCode.v2c() + "," + GWebChr.v2c() + "," + GEntry.v2c() + "," + GMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iAccId.ToString() + "," + iWebMemberId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                        }
                                    }
                                } catch (Exception ex) {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    } else {
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }

                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Alert Message!");
                }
            }
            txtProgBar.Text = "...Import Data Sucessfully...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Imports the financial year's receipts into BankMst and JournalMst of gCurDatabase as
        /// cash or bank vouchers. Each receipt is booked between the account named by its bank_name
        /// and either the member's account or, for REGISTER payments, the Registration Fees
        /// account. Voucher numbers run separately for bank and cash entries, and the duplicate
        /// check uses WebRcptId instead of RecordId.
        /// </summary>
        private void TransferReciptData() {
            txtProgBar.Text = "...Import Data...Please Wait...";
            txtProgBar.Refresh();
            if (chkRecipt.Checked == true) {
                try {
                    if (OnlineFunc.CheckForInternetConnection()) {
                        using (DataTable Table = new DataTable()) {
                            // Receipts are filtered on receipt_date over the financial year, with
                            // deleted rows left out.
                            string cSQL = "Select * from receipts  WHERE(receipt_date BETWEEN " + Liabrary.GlobalVars.FyStartDate.Tostring().v2c("D") + " AND " + Liabrary.GlobalVars.FyEndDate.Tostring().v2c("D") + ") AND deleted_at IS NULL";

                            FillTablePHPSwift(Table, cSQL);

                            int RowCount = Table.Rows.Count;
                            for (int iRw = 0; iRw < RowCount; iRw++) {
                                try {
                                    int GRecordId = Table.Rows[iRw]["id"].ToInt32();
                                    // Unlike the claim imports, the web code is upper-cased here.
                                    // The stored value and the duplicate check both use the
                                    // upper-cased text.
                                    string GWebCode = Table.Rows[iRw]["webcode"].Tostring().Trim().ToUpper();
                                    string cPaymentType = Table.Rows[iRw]["payment_type"].Tostring().Trim().ToUpper();
                                    // Remarks join payment_type, claim_no, the transaction
                                    // reference after "TRN" and the note with " - ", all
                                    // upper-cased.
                                    string GRemarks = Table.Rows[iRw]["payment_type"].Tostring().Trim().ToUpper() + " - " + Table.Rows[iRw]["claim_no"].Tostring().Trim().ToUpper() + " - TRN - " + Table.Rows[iRw]["transaction_Unique_Ref_Number"].Tostring().Trim().ToUpper() + " - " + Table.Rows[iRw]["note"].Tostring().Trim().ToUpper();
                                    string cPaymentMode = Table.Rows[iRw]["payment_mode"].Tostring().Trim().ToUpper();
                                    double GAmount = Table.Rows[iRw]["amount"].ToDouble();
                                    int GMemberId = Table.Rows[iRw]["member_id"].ToInt32();
                                    string GBankName = Table.Rows[iRw]["bank_name"].Tostring().Trim().ToUpper();
                                    DateTime GDate = Table.Rows[iRw]["receipt_date"].ToDateTime();

                                    string cEntry = "", cMode = "";
                                    // BANK and UPI receipts become BANK entries in mode BVR. Every
                                    // other payment_mode value becomes a CASH entry in mode CVR.
                                    if (cPaymentMode == "BANK" || cPaymentMode == "UPI") {
                                        cEntry = "BANK";
                                        cMode = "BVR";
                                    } else {
                                        cEntry = "CASH";
                                        cMode = "CVR";
                                    }

                                    int iBankAccId = 0;

                                    // The account named by bank_name is looked up for every
                                    // receipt, cash ones included, and becomes the BankMst BookId.
                                    // If it is missing, it is created by name in gComDatabase and
                                    // its id read back. It reaches gCurDatabase through
                                    // UpdateInCurrent on a later row that finds it.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GBankName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iBankAccId = Table1.Rows[0]["AccId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iBankAccId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AccMst", "AccId", iBankAccId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName)Values(" + GBankName.v2c() + ");");
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GBankName.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iBankAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                }
                                            }
                                        }
                                    }

                                    // Fixed income account used in place of the member's account
                                    // for REGISTER receipts. Its id is kept in iCashAccId.
                                    string GRecAccName = "Registration Fees";
                                    int iCashAccId = 0;

                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GRecAccName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iCashAccId = Table1.Rows[0]["AccId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iCashAccId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AccMst", "AccId", iCashAccId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName)Values(" + GRecAccName.v2c() + ");");
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GRecAccName.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iCashAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                }
                                            }
                                        }
                                    }

                                    // The voucher number is the Voucher of the newest BankMst row
                                    // with the same Entry and Mode, by highest BankId, plus one,
                                    // or 1 if there is none. For example, if the newest BANK/BVR
                                    // row has Voucher 17, this bank receipt gets 18 while cash
                                    // numbering goes on separately. cEntry and cMode are always
                                    // set as one of the two pairs, so cAdd is never left empty; "1
                                    // = 1" lets the filter be appended.
                                    int iVoucher = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        string cAdd = "";
                                        if (cEntry == "BANK" && cMode == "BVR") {
                                            cAdd = " And Entry = 'BANK' And Mode = 'BVR'";
                                        }
                                        if (cEntry == "CASH" && cMode == "CVR") {
                                            cAdd = " And Entry = 'CASH' And Mode = 'CVR'";
                                        }
                                        cSQL = " Select top 1 Voucher from " + GlobalVars.gCurDatabase + ".dbo.BankMst  where 1 = 1" + cAdd + " order by BankId desc ";
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iVoucher = Table1.Rows[0]["Voucher"].ToInt32() + 1;
                                        } else {
                                            iVoucher = 1;
                                        }
                                    }
                                    // A receipt is skipped if BankMst already holds a row whose
                                    // WebRcptId equals this remote id and whose WebCode matches.
                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = " Select WebRcptId,WebCode from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where WebRcptId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count == 0) {
                                            int iWebMemberId = 0;
                                            // The member must have a non-platinum account in
                                            // gCurDatabase even for REGISTER receipts. Otherwise
                                            // nothing is written and the receipt is tried again on
                                            // the next run.
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.AccMst  Where WebMemberId = " + GMemberId.ToString() + " and isnull(WebMemberChr,'') <> 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    // REGISTER receipts are booked to the Registration
                                                    // Fees account instead of the member's own account.
                                                    // For example, a REGISTER receipt from member 15
                                                    // credits the fee account, and a later renewal from
                                                    // the same member credits the member's account.
                                                    if (cPaymentType == "REGISTER") {
                                                        iWebMemberId = iCashAccId;
                                                    } else {
                                                        iWebMemberId = Table2.Rows[0]["AccId"].ToInt32();
                                                    }

                                                    // BookId is the bank-name account and AccId is the
                                                    // member's or the fee account. The remote id is
                                                    // stored in both RecordId and WebRcptId, and the
                                                    // voucher number doubles as the journal's VouNo.
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                                    "(RecordId,WebCode,Entry,Mode,Amount,BookId,AccId,Date,Voucher,WebRcptId,Remarks)" +
                                                    "Values(" + GRecordId.ToString() + "," + GWebCode.v2c() + "," + cEntry.v2c() + "," + cMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iBankAccId.ToString() + "," + iWebMemberId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRecordId.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                            // The read-back matches RecordId and WebCode rather
                                            // than WebRcptId, and takes the first row's BankId.
                                            // The journal then puts the member's or fee account in
                                            // CrAcId and the bank-name account in DrAcId, with
                                            // Entry and Code taken from cEntry and cMode.
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    int iBankId = Table2.Rows[0]["BankId"].ToInt32();
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.JournalMst" +
                                                    "(RecordId,WebCode,Entry,Code,Amount,CrAcId,DrAcId,Date,VouNo,Remarks)" +
                                                    "Values(" + iBankId.ToString() + "," + GWebCode.v2c() + "," + cEntry.v2c() + "," + cMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iWebMemberId.ToString() + "," + iBankAccId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                        }
                                    }
                                } catch (Exception ex) {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    } else {
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Alert Message!");
                }
            }
            // Set after the loop, whatever happened to the rows.
            txtProgBar.Text = "...Import Data Sucessfully...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Mirror of TransferReciptData for platinum_receipts. REGISTER receipts go to PLATINUM
        /// MEMBERSHIP FEES INCOME, member accounts must carry the marker 'P', and every written row
        /// gets WebChr "P". The duplicate check and the BankId read-back also require WebChr = 'P',
        /// so platinum and regular receipts with the same id and web code are kept apart.
        /// </summary>
        private void TransferPlatinumReciptData() {
            txtProgBar.Text = "...Import Data...Please Wait...";
            txtProgBar.Refresh();
            if (chkRecipt.Checked == true) {
                try {
                    if (OnlineFunc.CheckForInternetConnection()) {
                        using (DataTable Table = new DataTable()) {
                            // Same receipt_date and deleted_at filter as the regular receipts,
                            // applied to platinum_receipts.
                            string cSQL = "Select * from platinum_receipts  WHERE(receipt_date BETWEEN " + Liabrary.GlobalVars.FyStartDate.Tostring().v2c("D") + " AND " + Liabrary.GlobalVars.FyEndDate.Tostring().v2c("D") + ") AND deleted_at IS NULL";
                            FillTablePHPSwift(Table, cSQL);

                            int RowCount = Table.Rows.Count;
                            for (int iRw = 0; iRw < RowCount; iRw++) {
                                try {
                                    int GRecordId = Table.Rows[iRw]["id"].ToInt32();
                                    string GWebCode = Table.Rows[iRw]["webcode"].Tostring().Trim().ToUpper();
                                    string GWebChr = "P";
                                    string cPaymentType = Table.Rows[iRw]["payment_type"].Tostring().Trim().ToUpper();
                                    string GRemarks = Table.Rows[iRw]["payment_type"].Tostring().Trim().ToUpper() + " - " + Table.Rows[iRw]["claim_no"].Tostring().Trim().ToUpper() + " - TRN - " + Table.Rows[iRw]["transaction_Unique_Ref_Number"].Tostring().Trim().ToUpper() + " - " + Table.Rows[iRw]["note"].Tostring().Trim().ToUpper();
                                    string cPaymentMode = Table.Rows[iRw]["payment_mode"].Tostring().Trim().ToUpper();
                                    double GAmount = Table.Rows[iRw]["amount"].ToDouble();
                                    int GMemberId = Table.Rows[iRw]["member_id"].ToInt32();
                                    string GBankName = Table.Rows[iRw]["bank_name"].Tostring().Trim().ToUpper();
                                    DateTime GDate = Table.Rows[iRw]["receipt_date"].ToDateTime();

                                    string cEntry = "", cMode = "";
                                    // Same payment_mode rule as regular receipts: BANK and UPI
                                    // give BANK/BVR, anything else gives CASH/CVR.
                                    if (cPaymentMode == "BANK" || cPaymentMode == "UPI") {
                                        cEntry = "BANK";
                                        cMode = "BVR";
                                    } else {
                                        cEntry = "CASH";
                                        cMode = "CVR";
                                    }

                                    int iBankAccId = 0;

                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GBankName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iBankAccId = Table1.Rows[0]["AccId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iBankAccId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AccMst", "AccId", iBankAccId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName)Values(" + GBankName.v2c() + ");");
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GBankName.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iBankAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                }
                                            }
                                        }
                                    }
                                    // Fee account for platinum REGISTER receipts, found or created
                                    // by exact name.
                                    string GRecAccName = "PLATINUM MEMBERSHIP FEES INCOME";
                                    int iCashAccId = 0;

                                    using (DataTable Table1 = new DataTable()) {
                                        cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GRecAccName.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iCashAccId = Table1.Rows[0]["AccId"].ToInt32();
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + iCashAccId.ToString();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count == 0) {
                                                    BaseClass.UpdateInCurrent("AccMst", "AccId", iCashAccId);
                                                }
                                            }
                                        } else {
                                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName)Values(" + GRecAccName.v2c() + ");");
                                            using (DataTable Table2 = new DataTable()) {
                                                cSQL = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + GRecAccName.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    iCashAccId = Table2.Rows[0]["AccId"].ToInt32();
                                                }
                                            }
                                        }
                                    }

                                    // This numbering query has no WebChr filter, so platinum and
                                    // regular receipts share the bank series and the cash series.
                                    // For example, a regular bank receipt with Voucher 17 followed
                                    // by a platinum bank receipt gives the platinum one 18.
                                    int iVoucher = 0;
                                    using (DataTable Table1 = new DataTable()) {
                                        string cAdd = "";
                                        if (cEntry == "BANK" && cMode == "BVR") {
                                            cAdd = " And Entry = 'BANK' And Mode = 'BVR'";
                                        }
                                        if (cEntry == "CASH" && cMode == "CVR") {
                                            cAdd = " And Entry = 'CASH' And Mode = 'CVR'";
                                        }
                                        cSQL = " Select top 1 Voucher from " + GlobalVars.gCurDatabase + ".dbo.BankMst  where 1 = 1" + cAdd + " order by BankId desc ";
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count > 0) {
                                            iVoucher = Table1.Rows[0]["Voucher"].ToInt32() + 1;
                                        } else {
                                            iVoucher = 1;
                                        }
                                    }
                                    using (DataTable Table1 = new DataTable()) {
                                        // The duplicate check includes WebChr, so only an earlier
                                        // platinum row with this WebRcptId and WebCode blocks the
                                        // import.
                                        cSQL = " Select WebRcptId,WebCode from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where WebRcptId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c() + " And WebChr = " + GWebChr.v2c();
                                        BaseClass.FillTable(Table1, cSQL);
                                        if (Table1.Rows.Count == 0) {
                                            int iWebMemberId = 0;
                                            using (DataTable Table2 = new DataTable()) {
                                                // Only a platinum member account with this web id
                                                // can receive the receipt. Without one nothing is
                                                // written for this row.
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.AccMst  Where WebMemberId = " + GMemberId.ToString() + " and WebMemberChr = 'P' ";
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    // Same REGISTER rule as the regular import, but with
                                                    // the platinum fee account.
                                                    if (cPaymentType == "REGISTER") {
                                                        iWebMemberId = iCashAccId;
                                                    } else {
                                                        iWebMemberId = Table2.Rows[0]["AccId"].ToInt32();
                                                    }
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.BankMst" +
                                                    "(RecordId,WebCode,WebChr,Entry,Mode,Amount,BookId,AccId,Date,Voucher,WebRcptId,Remarks)" +
                                                    "Values(" + GRecordId.ToString() + "," + GWebCode.v2c() + "," + GWebChr.v2c() + "," + cEntry.v2c() + "," + cMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iBankAccId.ToString() + "," + iWebMemberId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRecordId.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                            using (DataTable Table2 = new DataTable()) {
                                                // The read-back filters on WebChr, so the journal
                                                // links to the platinum BankMst row just written.
                                                cSQL = " Select * from " + GlobalVars.gCurDatabase + ".dbo.BankMst  Where RecordId = " + GRecordId.ToString() + " And WebCode = " + GWebCode.v2c() + " And WebChr = " + GWebChr.v2c();
                                                BaseClass.FillTable(Table2, cSQL);
                                                if (Table2.Rows.Count > 0) {
                                                    int iBankId = Table2.Rows[0]["BankId"].ToInt32();
                                                    // Same sides as regular receipts: the member's or
                                                    // fee account in CrAcId and the bank-name account in
                                                    // DrAcId, with WebChr "P".
                                                    BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.JournalMst" +
                                                    "(RecordId,WebCode,WebChr,Entry,Code,Amount,CrAcId,DrAcId,Date,VouNo,Remarks)" +
                                                    "Values(" + iBankId.ToString() + "," + GWebCode.v2c() + "," + GWebChr.v2c() + "," + cEntry.v2c() + "," + cMode.v2c() + "," + GAmount.ToString() + "," +
                                                    iWebMemberId.ToString() + "," + iBankAccId.ToString() + "," + GDate.ToString().v2c("D") + "," + iVoucher.ToString() + "," + GRemarks.v2c() + ");");
                                                }
                                            }
                                        }
                                    }
                                } catch (Exception ex) {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    } else {
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, "Alert Message!");
                }
            }
            txtProgBar.Text = "...Import Data Sucessfully...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Runs a query on the remote MySQL database and loads the result into the given DataTable
        /// after clearing its rows. The adapter opens and closes the connection itself, so no Open
        /// call is needed. CommandTimeout 0 lets a large read run with no time limit. A
        /// MySqlException is caught and dropped, so a failed query reaches the caller only as a
        /// table with no rows, while any other exception goes on to the caller's try block.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL) {
            Table.Clear();
            using (MySqlConnection conn = new MySqlConnection(connString)) {
                using (MySqlDataAdapter adap = new MySqlDataAdapter(cSQL, conn)) {
                    try {
                        adap.SelectCommand.CommandTimeout = 0;
                        adap.Fill(Table);
                    } catch (MySqlException) { }
                }
            }
        }

        /// <summary>
        /// Runs a statement that returns no rows on the remote database. Text that is blank after
        /// Trim returns true without connecting. A MySqlException shows its message followed by the
        /// SQL text and returns false, success returns true, and any other exception is left to the
        /// caller.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL) {
            if (cSQL.Trim() != "") {
                using (MySqlConnection conn = new MySqlConnection(connString)) {
                    using (MySqlCommand cmd = new MySqlCommand(cSQL, conn)) {
                        try {
                            conn.Open();
                            cmd.CommandTimeout = 0;
                            cmd.ExecuteNonQuery();
                            // Disposing and closing here happen only on success. The using blocks
                            // dispose the command and connection again on every way out, error
                            // paths included.
                            cmd.Dispose();
                            conn.Close();
                        } catch (MySqlException sqlerr) {
                            MessageBox.Show(sqlerr.Message + "\n" + cSQL);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Releases the components container, which owns the Zalverio controls created with it,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the events: Proceed to btnSave_Click, Close
        /// to btnClose_Click, and the form's Load to frmAllocation_Load, which fills connString
        /// before any transfer can run. The check boxes are stacked as members, claims, receipts,
        /// which differs from the order btnSave_Click runs them in. txtProgBar starts with the text
        /// "Data Transfer" and is disabled so that it serves only as a status line.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            btnSave = new ZalverioButton(components);
            btnClose = new ZalverioButton(components);
            chkMember = new ZalverioCheckBox(components);
            chkRecipt = new ZalverioCheckBox(components);
            ChkClaim = new ZalverioCheckBox(components);
            txtProgBar = new TextBox();
            ProgressBar1 = new ZalverioProgressBar(components);
            SuspendLayout();

            btnSave.BackColor = Color.Turquoise;
            btnSave.FlatStyle = FlatStyle.Popup;
            btnSave.Location = new Point(50, 171);
            btnSave.Margin = new Padding(4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(118, 44);
            btnSave.TabIndex = 3;
            btnSave.Text = "&Proceed";
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(btnSave_Click);

            btnClose.BackColor = Color.Turquoise;
            btnClose.FlatStyle = FlatStyle.Popup;
            btnClose.Location = new Point(176, 171);
            btnClose.Margin = new Padding(4);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(118, 44);
            btnClose.TabIndex = 4;
            btnClose.Text = "&Close";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);

            chkMember.AutoSize = true;
            chkMember.BackColor = Color.Transparent;
            chkMember.Location = new Point(50, 16);
            chkMember.Margin = new Padding(4);
            chkMember.Name = "chkMember";
            chkMember.Size = new Size(123, 21);
            chkMember.TabIndex = 5;
            chkMember.Text = "Member Data";
            chkMember.UseVisualStyleBackColor = false;

            chkRecipt.AutoSize = true;
            chkRecipt.BackColor = Color.Transparent;
            chkRecipt.Location = new Point(50, 102);
            chkRecipt.Margin = new Padding(4);
            chkRecipt.Name = "chkRecipt";
            chkRecipt.Size = new Size(111, 21);
            chkRecipt.TabIndex = 6;
            chkRecipt.Text = "Recipt Data";
            chkRecipt.UseVisualStyleBackColor = false;

            ChkClaim.AutoSize = true;
            ChkClaim.BackColor = Color.Transparent;
            ChkClaim.Location = new Point(50, 59);
            ChkClaim.Margin = new Padding(4);
            ChkClaim.Name = "ChkClaim";
            ChkClaim.Size = new Size(105, 21);
            ChkClaim.TabIndex = 7;
            ChkClaim.Text = "Claim Data";
            ChkClaim.UseVisualStyleBackColor = false;

            txtProgBar.BackColor = Color.FromArgb(255, 255, 192);
            txtProgBar.Enabled = false;
            txtProgBar.Location = new Point(50, 219);
            txtProgBar.Margin = new Padding(4);
            txtProgBar.Name = "txtProgBar";
            txtProgBar.Size = new Size(472, 24);
            txtProgBar.TabIndex = 27;
            txtProgBar.Text = "Data Transfer";
            txtProgBar.TextAlign = HorizontalAlignment.Center;

            ProgressBar1.Location = new Point(12, 247);
            ProgressBar1.Margin = new Padding(4);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new Size(328, 26);
            ProgressBar1.TabIndex = 28;

            AutoScaleDimensions = new SizeF(9F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(577, 303);
            Controls.Add(ProgressBar1);
            Controls.Add(txtProgBar);
            Controls.Add(ChkClaim);
            Controls.Add(chkRecipt);
            Controls.Add(chkMember);
            Controls.Add(btnClose);
            Controls.Add(btnSave);
            Margin = new Padding(6, 4, 6, 4);
            Name = "frmWelvazaFundTransfer";
            Text = "Welvaza Fund Transfer";
            Load += new EventHandler(frmAllocation_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
