/*
 * Builds the concise sale-outstanding report. When Show is pressed, the filter controls become SQL
 * WHERE clauses. One UNION ALL query then runs over each selected company database for adjustment
 * bills of mode RCPT, and on-account receipts and direct sale returns can be appended. The rows
 * are then reworked in memory (one balance per bill, ageing buckets, interest, a running balance
 * per account) and bound to the Xceed grid with totals and optional footer summaries. Load must
 * fill the combos before Show runs, and it also builds the MySQL connection string used by the
 * upload helpers and the dates and flags the Pivot button and group handler read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xceed.Grid;
using Xceed.Grid.Reporting;

namespace Liabrary
{
    /// <summary>
    /// Report form derived from RepOptions. It relies on inherited members (gridControl1, btnShow,
    /// chkSummary, SumRowFieldNames, TitleRows, GetIds and the layout helpers), which are used here
    /// but not declared in this class. This class supplies the filter controls, the outstanding
    /// query and the row post-processing.
    /// </summary>
    public class RepSaleOutCon : RepOptions
    {
        const string userRoot = "HKEY_CURRENT_USER\\Software"; //Registry key ,Not case sensitive
        const string subkey = "S3";
        const string keyName = userRoot + "\\" + subkey;
        /// <summary>
        /// Both are copied from chkShwLedgerBal and chkPageBreak at the start of every Show. The
        /// page-break copy is what gridControl1_GroupAdded reads, so a grouping added before the
        /// first Show sees false.
        /// </summary>
        bool ShwAcBal, AcWisePageBreak;
        /// <summary>
        /// Id lists taken from the filter combos by GetIds on each Show and pasted inside SQL "In
        /// (...)" clauses; an empty string means that filter adds no clause at all.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "", AgentIds = "", CategoryIds = "", CostProIds = "";
        string AreaIds = "", CityIds = "", DAccIds = "", ItemIds = "", CollIds = "";
        /// <summary>
        /// Report dates parsed from the mask boxes. FDate and TDate bound the bill, receipt and
        /// return dates and are passed to the pivot form and the title; AsonDate drives
        /// receipts-to-date, Days, DiffDays, ageing and interest.
        /// </summary>
        DateTime FDate, TDate, AsonDate;
        /// <summary>
        /// Set only by the one-argument constructor; when it is non-null, Load presses Show
        /// automatically.
        /// </summary>
        ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Account id read from ParamCombo.Items[0]; any value above zero replaces the account
        /// combo's selection in btnShow_Click.
        /// </summary>
        int nParamAccId;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Status radio buttons: Pending and Close set a DefaultView row filter after the rows are
        /// built, while All leaves the filter cleared.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel12;
        /// <summary>
        /// Interest rate override in percent per year; when it reads as zero, each row keeps its
        /// account's own Interest percentage instead.
        /// </summary>
        private ZalverioTextBox txtIntPer;
        private ZalverioCheckBox chkShwLedgerBal;
        /// <summary>
        /// When checked, unadjusted receipts and direct sale returns are added as rows with a
        /// negative balance, limited to accounts that already have bill rows.
        /// </summary>
        private ZalverioCheckBox chkIncludeOnAccount;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboCompId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtDay5;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMaskTextBox txtAsOnDate;
        private ZalverioTextBox txtDay4;
        private ZalverioTextBox txtDay3;
        private ZalverioTextBox txtDay2;
        /// <summary>
        /// The five day boxes are ascending upper bounds of the ageing buckets; a box that reads as
        /// zero adds no bucket column and no bucket branch.
        /// </summary>
        private ZalverioTextBox txtDay1;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioMultiCombo cboItemId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioCheckBox chkPageBreak;
        private ZalverioCheckBox chkCompSummary;
        private ZalverioMultiCombo cboCollId;
        private ZalverioLabel zalverioLabel16;
        /// <summary>
        /// Switches the day count used for ageing buckets and interest from the invoice date to the
        /// due date.
        /// </summary>
        private ZalverioCheckBox chkIntOnDueDate;
        /// <summary>
        /// When checked, the rows visible after filtering are pushed to the remote MySQL tables at
        /// the end of Show.
        /// </summary>
        private ZalverioCheckBox chkUpLoad;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel17;
        private ZalverioButton btnPivot;
        /// <summary>
        /// MySQL connection string assigned at the end of Load; it stays empty before that and is
        /// used by FillTablePHPSwift and ExecutePHPSwift for every call.
        /// </summary>
        string connString = "";
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        /// <summary>
        /// Plain construction with no parameter combo, so the report waits for the user to press
        /// Show.
        /// </summary>
        public RepSaleOutCon()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets a page break after each section when the grid is grouped by account group or by
        /// account name (the comparison trims and ignores case) and the page-break flag from the
        /// last Show is on. Other groupings keep their default break.
        /// </summary>
        void gridControl1_GroupAdded(object sender, GroupAddedEventArgs e)
        {

            if (e.Group.GroupBy.Trim().ToUpper() == "ACGRPNAME" && AcWisePageBreak)
            {
                e.Group.ReportStyle.PageBreak = PageBreak.AfterSection;
            }
            else if (e.Group.GroupBy.Trim().ToUpper() == "ACCNAME" && AcWisePageBreak)
            {
                e.Group.ReportStyle.PageBreak = PageBreak.AfterSection;
            }
        }
        /// <summary>
        /// Regroups the rows the grid shows into a pivot with one row per account, an Opening
        /// column, one column per month, and a Total. It hands the table to the pivot form together
        /// with the current FDate and TDate. It needs the MonthName, BalAmt, AccName and InvDate
        /// columns to be present in the grid.
        /// </summary>
        private void btnPivot_Click(object sender, EventArgs e)
        {
            // Nothing has been shown yet, so there is no view to pivot.
            if (gridControl1.DataSource == null) { return; }
            if (gridControl1.Columns["MonthName"] == null || gridControl1.Columns["BalAmt"] == null
                || gridControl1.Columns["AccName"] == null || gridControl1.Columns["InvDate"] == null)
            {
                MessageBox.Show("Please Open Month,Account,InvDate and BalAmt columns to see Pivot Report", "Alert Message!");
                return;
            }
            // The input box returns the chosen month name through its Tag. An empty Tag leaves
            // Month at 0, so only invoices dated before the fiscal-year start go to Opening.
            frmInputBox FT = new frmInputBox(false, true);
            FT.StartPosition = FormStartPosition.CenterScreen;
            FT.ShowDialog();
            var monStr = Extension.Tostring(FT.Tag).Trim();
            Int32 Month = 0;
            if (monStr != "")
            {
                // ParseExact with "MMMM" in en-US accepts only a full English month name such as
                // "June"; any other text throws FormatException.
                Month = DateTime.ParseExact(Extension.Tostring(monStr).Trim(), "MMMM", new System.Globalization.CultureInfo("en-US").DateTimeFormat).Month;
            }
            // Shifts January to March to 13 to 15, so months compare in April-to-March fiscal
            // order. For example, February becomes 14 and sorts after December's 12.
            if (Month == 1 || Month == 2 || Month == 3) { Month = 12 + Month; }
            DataView dataView = (DataView)gridControl1.DataSource;
            // Sorting by InvDate first means month columns are created in the order their first
            // invoice appears, which gives roughly chronological columns.
            dataView.Sort = "InvDate,MonthName";
            if (dataView.Count > 0)
            {
                DataTable dataTable = new DataTable();
                Dictionary<string, System.Data.DataRow> acRows = new Dictionary<string, System.Data.DataRow>();
                dataTable.Columns.Add("AccName", typeof(string));
                for (int i = 0; i < dataView.Count; i++)
                {
                    string accName = (string)dataView[i]["AccName"];
                    string columnName = (string)dataView[i]["MonthName"];
                    DateTime invDate = Extension.ToDateTime(dataView[i]["InvDate"]);
                    // MonthName has the shape "NN-Month" built by the SQL, for example
                    // "10-January". Dropping the first three characters leaves "January" for
                    // parsing.
                    string monName = Extension.Right(columnName, columnName.Length - 3);
                    Int32 mon = DateTime.ParseExact(Extension.Tostring(monName).Trim(), "MMMM", new System.Globalization.CultureInfo("en-US").DateTimeFormat).Month;
                    if (mon == 1 || mon == 2 || mon == 3) { mon = 12 + mon; }

                    // Months before the chosen month, and any invoice dated before the fiscal-year
                    // start, are folded into one "Opening" column. With June chosen (6), a May row
                    // (5) goes to Opening, while a January row (13) keeps its own column.
                    if (mon < Month || invDate < GlobalVars.FyStartDate) { columnName = "Opening"; }
                    double balAmt = (double)dataView[i]["BalAmt"];

                    // Columns are added as new month names are met, so rows created earlier have
                    // DBNull in the new column until an amount is added to it.
                    if (!dataTable.Columns.Contains(columnName)) { dataTable.Columns.Add(columnName, typeof(double)); }

                    System.Data.DataRow dataRow;
                    if (acRows.ContainsKey(accName))
                    {
                        acRows[accName][columnName] = Extension.ToDouble(acRows[accName][columnName]) + balAmt;
                    }
                    else
                    {
                        dataRow = dataTable.NewRow();
                        dataRow["AccName"] = accName;
                        dataRow[columnName] = balAmt;
                        acRows.Add(accName, dataRow);
                        dataTable.Rows.Add(dataRow);
                    }
                }
                if (dataTable.Rows.Count > 0)
                {
                    // Total is added after all month columns exist. The loop below skips AccName
                    // and Total, so Total sums Opening plus every month column of that row.
                    dataTable.Columns.Add("Total", typeof(double));
                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {
                        double total = 0;
                        foreach (DataColumn dataColumn in dataTable.Columns)
                        {
                            if (dataColumn.ColumnName != "AccName" && dataColumn.ColumnName != "Total") { total = total + Extension.ToDouble(dataRow[dataColumn.ColumnName]); }

                        }
                        dataRow["Total"] = total;
                    }
                    // The pivot form receives its input through a throwaway combo: Items[0] and
                    // Items[1] carry FDate and TDate, and Tag carries the pivot table.
                    ZalverioMultiCombo cboParam = new ZalverioMultiCombo();
                    cboParam.Items.Add(FDate);
                    cboParam.Items.Add(TDate);
                    cboParam.Tag = dataTable;
                    BaseClass.OpenForm("Liabrary.RepSaleOutMonthPivot", cboParam);
                }
            }
        }
        private void bnUpLoad_Click(object sender, EventArgs e)
        {

        }
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Used when another screen opens this report for one account. The combo's first item is
        /// read as the account id, and Load then runs the report at once.
        /// </summary>
        public RepSaleOutCon(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
            nParamAccId = Extension.ToInt32(ParamCombo.Items[0]);
        }
        /// <summary>
        /// Fills the filter combos and defaults, runs the report immediately when opened with a
        /// parameter combo, and then builds the MySQL connection string for the upload helpers.
        /// </summary>
        void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml();
            RepOptionsLoad();
            // RepOptionsLoad must come first because btnShow_Click casts cboCompId.DataSource to
            // DataTable and reads the date boxes. The automatic run happens before connString is
            // assigned below.
            if (ParamCombo != null) { btnShow.PerformClick(); }
            // Connection to the MySQL server named by FileManagement.WebServer on port 3306, with
            // credentials read from the XML settings, SSL required and pooling off. A new physical
            // connection is therefore opened for every helper call.
            MySqlConnectionStringBuilder m_MyDataSource = new MySqlConnectionStringBuilder();
            m_MyDataSource.Server = FileManagement.WebServer;
            m_MyDataSource.Port = Convert.ToUInt32(3306);
            m_MyDataSource.UserID = FileManagement.GetXMLValue("SALEOUTUSER");
            m_MyDataSource.Password = FileManagement.GetXMLValue("SALEOUTPASSWORD");
            m_MyDataSource.Database = "<DB_ACCOUNT>";
            m_MyDataSource.SslMode = MySqlSslMode.Required;
            m_MyDataSource.Pooling = false;
            m_MyDataSource.ConvertZeroDateTime = true;
            connString = m_MyDataSource.ToString();
            m_MyDataSource = null;
        }
        /// <summary>
        /// Loads every filter combo from the current company database with a leading ColChk column
        /// set to 0. btnShow_Click reads ColChk (directly for companies, and through GetIds for the
        /// rest) to tell which entries are ticked. It also sets the default status, opening flag
        /// and dates.
        /// </summary>
        void RepOptionsLoad()
        {
            // Defaults to pending bills with opening bills included.
            rboPending.Checked = true;
            chkOpening.Checked = true;
            DataTable Table = new DataTable();
            // Only accounts whose AccType is SALES BOOK, JOBWORK, PUR RET BOOK or PROCESS are
            // offered as books.
            string cSQL = @"select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                          @" where isnull(AccMst.AccType,'') In ('SALES BOOK','JOBWORK','PUR RET BOOK', 'PROCESS') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Table;
            // SelectedIndex -1 leaves the combo showing nothing, so an untouched combo yields an
            // empty id list and no filter.
            cboBookId.SelectedIndex = -1;

            Table = new DataTable();
            cSQL = @"select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType, " +
                    @" isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, " +
                    @" isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays, isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,isnull(AccMst.MobNo,'') MobNo, " +
                    @" isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,isnull(AccMst.BlackList,'') BlackList, isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase +
                    @".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase +
                    ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Table;
            cboAccId.SelectedIndex = -1;

            Table = new DataTable();
            // Same account list as the account combo, but the value column is named DAccId, so
            // ticked entries filter the bill's delivery account (SaleMst.DAccId) instead.
            cSQL = @"select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType, " +
                    @" isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, " +
                    @" isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays, isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,isnull(AccMst.MobNo,'') MobNo, " +
                    @" isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,isnull(AccMst.BlackList,'') BlackList, isnull(AccMst.AccId,0) DAccId from " + GlobalVars.gCurDatabase +
                    @".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase +
                    ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboDAccId.DisplayMember = "AccName";
            cboDAccId.ValueMember = "DAccId";
            cboDAccId.DataSource = Table;
            cboDAccId.SelectedIndex = -1;

            Table = new DataTable();
            cSQL = @"Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " +
                    GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Table;
            cboAcGrpId.SelectedIndex = -1;

            Table = new DataTable();
            cSQL = @"Select 0 as ColChk,isnull(CollMst.CollName,'') CollName,isnull(CollMst.CollId,0) CollId From " + GlobalVars.gCurDatabase + ".dbo.CollMst order by isnull(CollMst.CollName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboCollId.DisplayMember = "CollName";
            cboCollId.ValueMember = "CollId";
            cboCollId.DataSource = Table;
            cboCollId.SelectedIndex = -1;

            Table = new DataTable();
            // Agents are accounts whose AccType is exactly 'Agent', shown with their category and
            // mobile number.
            cSQL = @"select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccCode,'') AccCode, isnull(AccMst.MobNo,'') MobNo," +
                    @"isnull(CategoryMst.CategoryName,'') CategoryName, isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase +
                    @".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId where isnull(AccType,'') = " +
                    "'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Table;
            cboAgentId.SelectedIndex = -1;

            Table = new DataTable();
            cSQL = @"select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName, isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase +
                    @".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = Table;
            cboCategoryId.SelectedIndex = -1;

            Table = new DataTable();
            cSQL = @"select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase +
                    ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";

            BaseClass.FillTable(Table, cSQL);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = Table;
            cboAreaId.SelectedIndex = -1;

            Table = new DataTable();
            cSQL = @"select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase +
                    ".dbo.CityMst  order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(Table, cSQL);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = Table;
            cboCityId.SelectedIndex = -1;

            Table = new DataTable();
            cSQL = @"select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.SubName,'') SubName,isnull(ItemMst.ItemId,0) ItemId from " +
                    GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = Table;
            cboItemId.SelectedIndex = -1;

            Table = new DataTable();
            // Companies come from the common database and only those whose FromDate year equals
            // the current fiscal start year. The display name appends the year span, for example
            // "(2023-2024)". DbName, FromDate, CompSymbol and CompName are read back in
            // btnShow_Click.
            cSQL = @"Select 0 as ColChk, ltrim(CompMst.compName) + ' (' + convert(varchar(4), year(CompMst.fromdate)) + '-' + convert(varchar(4), year(CompMst.todate)) + ')' CompName, FromDate,isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName,isnull(CompMst.CompId,0) CompId From " +
                    GlobalVars.gComDatabase + ".dbo.CompMst  where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(Table, cSQL);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = Table;
            cboCompId.SelectedIndex = -1;

            Table = new DataTable();
            cSQL = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " +
                   GlobalVars.gCurDatabase + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
            
            BaseClass.FillTable(Table, cSQL);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = Table;
            cboCostProId.SelectedIndex = -1;

            // Default period is the current fiscal year, and the as-on date is today. The fields
            // are set here so the pivot and title have values even before Show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = txtAsOnDate.Text.ToDateTime();
        }
        /// <summary>
        /// Builds and shows the report. The steps are: read the controls, build three filters
        /// (bills, bank receipts, sale returns), build the dynamic column lists, run one UNION ALL
        /// query per selected company, and optionally merge on-account rows. It then zeroes
        /// duplicate bill amounts, assigns ageing buckets and interest, computes running balances,
        /// and binds to the grid with totals, status filter, summaries and an optional upload.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            AcWisePageBreak = chkPageBreak.Checked;
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AsonDate = txtAsOnDate.Text.ToDateTime();
            ShwAcBal = chkShwLedgerBal.Checked;

            //Account
            AccIds = GetIds(cboAccId);
            // A parameter account id replaces the combo selection entirely rather than adding to
            // it.
            if (nParamAccId > 0) { AccIds = Extension.Tostring(nParamAccId); }

            // The column that marks cash sales depends on the application's product name: Mode for
            // most builds and CashCredit for one named build. Either way, cash sales are left out
            // of the bills.
            var prodName = Extension.Tostring(Application.ProductName).Trim().ToUpper();
            string NonCashCond = " And isnull(SaleMst.Mode,'') <> 'CASH'";
            if (prodName == "STRONG")
            {
                NonCashCond = " And isnull(SaleMst.CashCredit,'') <> 'CASH'";
            }

            // Each filter starts with "1 = 1" so every later clause can begin with " And".
            // BillFilter applies to adjustment bills, BankFilter to on-account bank receipts, and
            // RtnFilter to direct sale returns.
            string BillFilter = " where 1 = 1 " + NonCashCond;
            string BankFilter = " Where 1 = 1";
            string RtnFilter = " Where 1 = 1";

            if (AccIds != "")
            {
                BillFilter = BillFilter + " And AccMst.AccId In (" + AccIds + ")";
                BankFilter = BankFilter + " And AccMst.AccId In (" + AccIds + ")";
                RtnFilter = RtnFilter + " And AccMst.AccId In (" + AccIds + ")";
            }

            //DelAccount
            DAccIds = GetIds(cboDAccId);
            if (DAccIds != "")
            {
                // Receipts and returns carry no delivery account, so this filter applies to bills
                // only.
                BillFilter = BillFilter + " And DAccMst.AccId In (" + DAccIds + ")";
            }

            //AcGrp
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                BillFilter = BillFilter + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
                BankFilter = BankFilter + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
                RtnFilter = RtnFilter + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            //Agent
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                BillFilter = BillFilter + " And AgentMst.AccId In (" + AgentIds + ")";
                BankFilter = BankFilter + " And AgentMst.AccId In (" + AgentIds + ")";
                RtnFilter = RtnFilter + " And AgentMst.AccId In (" + AgentIds + ")";
            }
            //Category
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                BillFilter = BillFilter + " And CategoryMst.CategoryId In (" + CategoryIds + ")";
                BankFilter = BankFilter + " And CategoryMst.CategoryId In (" + CategoryIds + ")";
                RtnFilter = RtnFilter + " And CategoryMst.CategoryId In (" + CategoryIds + ")";
            }

            //Book
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                BillFilter = BillFilter + " And BookMst.AccId In (" + BookIds + ")";
                BankFilter = BankFilter + " And BookMst.AccId In (" + BookIds + ")";
                RtnFilter = RtnFilter + " And BookMst.AccId In (" + BookIds + ")";
            }
            else
            {
                // With no book ticked, bills whose book type is PUR RET BOOK are dropped. Ticking
                // such a book explicitly is the only way to include them.
                BillFilter += " And isnull(BookMst.AccType, '') Not In('PUR RET BOOK')";
            }
            //Area
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                BillFilter = BillFilter + " And AreaMst.AreaId In (" + AreaIds + ")";
                BankFilter = BankFilter + " And AreaMst.AreaId In (" + AreaIds + ")";
                RtnFilter = RtnFilter + " And AreaMst.AreaId In (" + AreaIds + ")";
            }

            //City
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                BillFilter = BillFilter + " And AccMst.CityId In (" + CityIds + ")";
                BankFilter = BankFilter + " And AccMst.CityId In (" + CityIds + ")";
                RtnFilter = RtnFilter + " And AccMst.CityId In (" + CityIds + ")";
            }
            //Collection
            CollIds = GetIds(cboCollId);
            if (CollIds != "")
            {
                BillFilter = BillFilter + " And AccMst.CollId In (" + CollIds + ")";
                BankFilter = BankFilter + " And AccMst.CollId In (" + CollIds + ")";
                RtnFilter = RtnFilter + " And AccMst.CollId In (" + CollIds + ")";
            }

            // Item and project filters go on bills only, because the on-account receipt and return
            // queries carry no item or project.
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                BillFilter = BillFilter + " And ItemMst.ItemId In (" + ItemIds + ")";
            }
            

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                BillFilter = BillFilter + " And SaleMst.CostProId In (" + CostProIds + ")";
            }

            // If either date parses to a year of 1911 or earlier, no date range is added to any of
            // the three filters, and all dates are reported.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With "With Opening" ticked, bills coded 'OPEN' pass whatever their date;
                // otherwise only bills dated inside FDate..TDate pass.
                if (chkOpening.Checked)
                {
                    BillFilter = BillFilter + " And ( isnull(AdjBillMst.Code,'') = 'OPEN' or convert(date,AdjBillMst.Date,106) between " +
                    FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
                }
                else
                {
                    BillFilter = BillFilter + " And ( convert(date,AdjBillMst.Date,106) between " +
                    FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
                }
                // Receipts are limited by the bank entry date and returns by their serial date,
                // each over the same FDate..TDate range.
                BankFilter = BankFilter + " And ( convert(date,BankMst.Date,106) between " +
                FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
                RtnFilter = RtnFilter + " And ( convert(date,SaleRtnMst.SerialDt,106) between " +
                FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
            }
            // Each ticked company becomes {DbName, FromDate, CompSymbol, CompName}, and the loop
            // below reads these by index in that order. The DataSource cast needs RepOptionsLoad
            // to have run.
            List<string[]> companyList = new List<string[]>();
            foreach (System.Data.DataRow dataRow in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (dataRow["ColChk"].ToInt32() == 1)
                {
                    string[] row = new string[] { Extension.Tostring(dataRow["DbName"]).Trim(), Extension.Tostring(dataRow["FromDate"]),
                        Extension.Tostring(dataRow["CompSymbol"]).Trim(), dataRow["CompName"].ToString() };
                    companyList.Add(row);
                }
            }
            // With no company ticked, the report covers the current database alone, labelled with
            // the current company code and name.
            if (companyList.Count == 0)
            {
                string[] row = new string[] { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.ToString(), GlobalVars.gcCompCode, GlobalVars.gcCompName };
                companyList.Add(row);
            }


            // Finds the distinct caption sets of the five BankDet extra amount fields used on RCPT
            // adjustments in the current database. A caption field that is non-empty in any row
            // becomes an extra report column named after that caption.
            DataTable bankDefTable = new DataTable();
            string query = @"select isnull(BankDet.Fld1Caption,'') Fld1Amount,isnull(BankDet.Fld2Caption,'') Fld2Amount,isnull(BankDet.Fld3Caption,'') Fld3Amount, isnull(BankDet.Fld4Caption,'') Fld4Amount," +
                           @"isnull(BankDet.Fld5Caption,'') Fld5Amount from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                           @" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId " +
                           @" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId " +
                           @" left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                           @" left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                           @" left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                           @" left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                           @" Where isnull(AdjBillMst.Mode,'') = 'RCPT' And (isnull(BankDet.Fld1Caption,'') != '' or isnull(BankDet.Fld2Caption,'') != '' or isnull(BankDet.Fld3Caption,'') != '' " +
                           @" or isnull(BankDet.Fld4Caption,'') != '' or isnull(BankDet.Fld5Caption,'') != '') group by isnull(BankDet.Fld1Caption,''),isnull(BankDet.Fld2Caption,'')," +
                           @"isnull(BankDet.Fld3Caption,''), isnull(BankDet.Fld4Caption,''),isnull(BankDet.Fld5Caption,'')";
            BaseClass.FillTable(bankDefTable, query);
            string sumFields = "", fields = "", sumBankFields = "";
            List<string> colCheckList = new List<string>();
            // Each used field is chained through three SQL layers. fields sums BankDet.FldNAmount
            // per bill in the BankDet subquery, sumBankFields passes it out of each company
            // branch, and sumFields renames A.FldNAmount to the caption in the outer select.
            // colCheckList keeps each field once, so the first non-empty caption met for a field
            // wins.
            foreach (System.Data.DataRow dataRow in bankDefTable.Rows)
            {
                foreach (DataColumn dataColumn in bankDefTable.Columns)
                {
                    if (Extension.Tostring(dataRow[dataColumn.ColumnName]).Trim() != "" && !colCheckList.FindInList(dataColumn.ColumnName))
                    {
                        colCheckList.Add(dataColumn.ColumnName);
                        sumFields += "isnull(A." + dataColumn.ColumnName + ",0) as [" + Extension.Tostring(dataRow[dataColumn.ColumnName]).Trim() + "],";
                        sumBankFields += "isnull(BankDet." + dataColumn.ColumnName + ",0) as [" + dataColumn.ColumnName + "],";
                        fields += "isnull(Sum(BankDet." + dataColumn.ColumnName + "),0) as [" + dataColumn.ColumnName + "],";
                    }
                }
            }

            // Builds ageing bucket column names from the day boxes, each as a 0.00 placeholder
            // filled after the query. Each lower bound is the previous box plus one. With 30, 60
            // and 90 the columns are A030Days, A3160Days and A6190Days; if box 1 is empty and box
            // 2 is 60, the second name is A160Days.
            List<string> betDaysList = new List<string>();
            string betDays = "";
            if (txtDay1.Text.ToInt32() > 0)
            {
                betDays = "A0" + txtDay1.Text.Tostring() + "Days";
                sumFields += "0.00 as 'A0" + txtDay1.Text.Tostring() + "Days',";
                sumBankFields += "0.00 as 'A0" + txtDay1.Text.Tostring() + "Days',";
                betDaysList.Add(betDays);
            }
            if(txtDay2.Text.ToInt32() > 0)
            {
                betDays = "A" + (txtDay1.Text.ToInt32() + 1) + txtDay2.Text.Tostring() + "Days";
                sumFields += "0.00 as 'A" + (txtDay1.Text.ToInt32() + 1) + txtDay2.Text.Tostring() + "Days',";
                sumBankFields += "0.00 as 'A" + (txtDay1.Text.ToInt32() + 1) + txtDay2.Text.Tostring() + "Days',";
                betDaysList.Add(betDays);
            }
            if (txtDay3.Text.ToInt32() > 0)
            {
                betDays = "A" + (txtDay2.Text.ToInt32() + 1) + txtDay3.Text.Tostring() + "Days";
                sumFields += "0.00 as 'A" + (txtDay2.Text.ToInt32() + 1) + txtDay3.Text.Tostring() + "Days',";
                sumBankFields += "0.00 as 'A" + (txtDay2.Text.ToInt32() + 1) + txtDay3.Text.Tostring() + "Days',";
                betDaysList.Add(betDays);
            }
            if (txtDay4.Text.ToInt32() > 0)
            {
                betDays = "A" + (txtDay3.Text.ToInt32() + 1) + txtDay4.Text.Tostring() + "Days";
                sumFields += "0.00 as 'A" + (txtDay3.Text.ToInt32() + 1) + txtDay4.Text.Tostring() + "Days',";
                sumBankFields += "0.00 as 'A" + (txtDay3.Text.ToInt32() + 1) + txtDay4.Text.Tostring() + "Days',";
                betDaysList.Add(betDays);
            }
            if (txtDay5.Text.ToInt32() > 0)
            {
                betDays = "A" + (txtDay4.Text.ToInt32() + 1) + txtDay5.Text.Tostring() + "Days";
                sumFields += "0.00 as 'A" + (txtDay4.Text.ToInt32() + 1) + txtDay5.Text.Tostring() + "Days',";
                sumBankFields += "0.00 as 'A" + (txtDay4.Text.ToInt32() + 1) + txtDay5.Text.Tostring() + "Days',";
                betDaysList.Add(betDays);
            }

            // Outer select over the union of company branches (derived table A). It adds the
            // AccNameCode and BookNameCode display columns, inserts the bank caption and bucket
            // columns before BalAmt, and adds RunBalAmt as 0.00 to be filled in memory.
            string cSQL = @" Select BookName, A.BookCode, A.SerialNo, A.InvNo, A.InvNoChr, A.InvDate, AccName,A.ProjectName, A.AccCode,A.DAccName,A.DAccCode, A.Address, A.GSTType, A.NewGSTNo, A.AcGrpName, A.AgentName,A.ContactPerson,A.CategoryName,A.AgentMobNo, " +
                          @" A.AreaName, A.CityName,  case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, " +
                          @" case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode, A.CategoryType,A.Mobile,A.ItemName,A.SubName,A.Pcs,A.Qty,A.Mtr,A.Wt,A.Cheese, " +
                          @" A.DiscPer,A.BillAmt, A.ReturnAmt, A.PrevRecAmt, A.RecAmt," + sumFields + " A.BalAmt,0.00 as RunBalAmt,A.Status,A.AdjBillId,A.DueDate,A.DueDays,A.Days,A.DiffDays,A.LrNo,A.Remarks,A.TaxType, " + 
                          @" A.IntPerc,A.IntAmt,A.OsWithIntAmt,A.MstDueDays,A.DrLimit,A.CompCode,A.CompName,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.AgentId,A.OrdInvNo,A.OrdInvChr From (";
            // Separate outer select for on-account rows with fewer columns. These rows are later
            // copied field by field into the main table, so they must expose the names read at the
            // copy step.
            string OnAccSql = "";

            if (chkIncludeOnAccount.Checked)
            {
                OnAccSql = @" Select BookName, A.BookCode, A.SerialNo, A.InvNo, A.InvDate, AccName, A.AccCode,A.DAccName,A.DAccCode, A.Address, A.GSTType, A.NewGSTNo, A.AcGrpName, A.AgentName,A.ContactPerson, " +
                           @" A.CategoryName,A.AgentMobNo, A.AreaName, A.CityName,  A.CategoryType,A.Mobile,A.ItemName,A.SubName,A.Pcs,A.Qty,A.Mtr,A.Wt,A.Cheese,A.RecAmt, A.BalAmt,'P' as Status,A.AdjBillId,A.DueDays, " +
                           @" A.CompCode,A.CompName,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.AgentId,A.OrdInvNo,A.OrdInvChr From (";
            }
            // Controls the " Union All " separators so that only the second and later company
            // branches are prefixed with one.
            bool first = true;

            // One SELECT per company. Every table is prefixed with that company's database name,
            // while the filters and bank captions built above come from the current database.
            // CompCode, CompName and DbName are written in as literal columns so rows can be told
            // apart after the union.
            foreach (string[] connection in companyList)
            {
                string SqlConnstr = ((string)connection[0]).Trim();
                DateTime SqlConDate = connection[1].ToDateTime();
                string CompCode = Extension.Tostring(connection[2]).Trim();
                string CompName = Extension.Tostring(connection[3]).Trim();

                if (!first) { cSQL = cSQL + " Union All "; }
                // InvNoChr shows the sale invoice number followed by its suffix when SaleMst.InvNo
                // has text, and otherwise falls back to the bill's own BillNoChr.
                cSQL = cSQL + "Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AdjBillMst.VouNo,0) SerialNo,isnull(AdjBillMst.BillNoChr,'') InvNo, " +
                          "case when ltrim(convert(nvarChar(20), SaleMst.InvNo)) <> '' then ltrim(convert(nvarChar(20), SaleMst.InvNo)) + isnull(SaleMst.InvChr, '') else " +
                          "isnull(AdjBillMst.BillNoChr,'') end InvNoChr,  AdjBillMst.Date as InvDate, ";
                // With "Show A/c. Ledger Balance" ticked, the account's current balance and Cr/Dr
                // are appended to AccName. Grouping, running balances and the pivot then work on
                // that longer name.
                if (ShwAcBal)
                {
                    cSQL = cSQL + " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                }
                else
                {
                    cSQL = cSQL + " isnull(AccMst.AccName,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                }
                // BalAmt = Amount - receipts to the as-on date (AdjAmt + AcEfctTotLess + TotLess -
                // TotAdd) - PrevRecAmt - PrevTotLess - (PrevReturnAmt + ReturnAmt) + PrevTotAdd.
                // For example, 10000 - 3000 - 1000 - 200 - 500 + 100 = 5400. MonthName is a
                // fiscal-ordered prefix plus the month name, so May gives "02-May" and January
                // gives "10-January". DrctEntry 'A_No_DRCT' sorts bills before on-account 'DRCT'
                // rows. The PurcRtnMst join together with PurcRtnId = 0 excludes bills that match
                // those purchase returns.
                cSQL = cSQL + " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType,  isnull(AccMst.NewGSTNo, '') NewGSTNo, " +
                                " '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + " +
                                " ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address,  isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.AccCode,'') DAccCode, " +
                                " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(AccMst.ContactPerson,'') ContactPerson, isnull(CategoryMst.CategoryName,'') CategoryName," +
                                " isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, " +
                                " isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, " +
                                " isnull(AccMst.MobNo,'') Mobile, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.SubName,'') SubName, isnull(AdjBillMst.Pcs,0) Pcs,isnull(AdjBillMst.Qty,0) Qty,isnull(AdjBillMst.Mtr,0) Mtr, " +
                                " isnull(AdjBillMst.Wt,0) Wt,isnull(AdjBillMst.Cheese,0) Cheese, isnull(AdjBillMst.DiscPer,0) DiscPer,isnull(AdjBillMst.Amount,0) BillAmt,  Round( isnull(AdjBillMst.PrevReturnAmt,0) + " +
                                " isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, Round( isnull(AdjBillMst.PrevRecAmt,0),2) PrevRecAmt, Round( isnull(BankDet.AdjAmt,0),2) as RecAmt," + sumBankFields +
                                " isnull(AdjBillMst.Amount,0)  - round( isnull(AsOnBankDet.AsOnRecAmt,0),2)  - Round( isnull(AdjBillMst.PrevRecAmt,0) ,2)  - Round( isnull(AdjBillMst.PrevTotLess,0) ,2) - " +
                                " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)  + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt, isnull(AdjBillMst.Status,'') Status," +
                                " isnull(AdjBillMst.AdjBillId,0) AdjBillId,isnull(SaleMst.TaxType,'') TaxType, isnull(SaleMst.DueDays,0) DueDays, SaleMst.DueDate,isnull(SaleMst.LrNo,'') LrNo, isnull(SaleMst.Remarks,'') Remarks, " +
                                " isnull(CostProMst.CostProName,'') ProjectName, datediff(d,SaleMst.InvDt,convert(date," + AsonDate.ToString().v2c("D") + ") ) as Days, " +
                                " Round(datediff(d,SaleMst.InvDt,convert(date," + AsonDate.ToString().v2c("D") + ") ) - isnull(SaleMst.DueDays,0),0) DiffDays, " +
                                " isnull(AccMst.Interest,0) as IntPerc,0 as IntAmt,0 as OsWithIntAmt,isnull(AccMst.DueDays,0) MstDueDays,isnull(AccMst.DrLimit,0) DrLimit," + CompCode.Tostring().v2c("C") +
                                " as CompCode ," + CompName.Tostring().v2c("C") + " As CompName," + SqlConnstr.Tostring().v2c("C") +
                                " As DbName, right('00' + convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) else (Month(AdjBillMst.Date) + 9) end ),2) + '-' + " +
                                " DateName(month,AdjBillMst.Date) as MonthName, isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                                " 'A_No_DRCT' as DrctEntry,AccMst.AccId,SaleMst.AgentId,isnull(SaleMst.InvNo,0) OrdInvNo,isnull(SaleMst.InvChr,'') OrdInvChr" +
                                " From " + SqlConnstr + ".dbo.AdjBillMst " +
                                " left join ( Select isnull(BankDet.AdjBillId,0) AdjBillId," + fields +
                                " isnull(sum(BankDet.AdjAmt),0) AdjAmt " +
                                " from " + SqlConnstr + ".dbo.BankDet " +
                                " left join " + SqlConnstr + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                                " where convert(date,BankMst.Date,106) <= " + AsonDate.ToString().v2c("D") +
                                " Group by isnull(BankDet.AdjBillId,0)) " +
                                " as BankDet " +
                                " on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                                " left join ( select isnull(BankDet.AdjBillId,0) AdjBillId, " +
                                " ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) " +
                                " -  isnull(sum(BankDet.TotAdd),0))  " +
                                " AsOnRecAmt " +
                                " from " + SqlConnstr + ".dbo.BankDet " +
                                " left join " + SqlConnstr + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                                " where convert(date,BankMst.Date,106) <= " + AsonDate.ToString().v2c("D") +
                                " group by isnull(BankDet.AdjBillId,0) ) " +
                                " as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId " +
                                " left join " + SqlConnstr + ".dbo.ItemMst on ItemMst.ItemId = AdjBillMst.ItemId " +
                                " left join " + SqlConnstr + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId " +
                                " left join " + SqlConnstr + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId " +
                                " left join " + SqlConnstr + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                                " left join " + SqlConnstr + ".dbo.SaleMst " +
                                " on SaleMst.SaleId = AdjBillMst.RecordId" +
                                "    and SaleMst.Entry = AdjBillMst.Entry " +
                                " left join " + SqlConnstr + ".dbo.PurcRtnMst " +
                                " on PurcRtnMst.PurcRtnId = AdjBillMst.RecordId" +
                                "    and PurcRtnMst.Entry = AdjBillMst.Entry " +
                                "    and ( PurcRtnMst.FromOrdChl <> 'Direct' or isnull(PurcRtnMst.Mode,'') = 'CASH' )" +
                                " left join " + SqlConnstr + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                                " left join " + SqlConnstr + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                                " left join " + SqlConnstr + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId " +
                                " left join " + SqlConnstr + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                " left join " + SqlConnstr + ".dbo.CostProMst on CostProMst.CostProId = SaleMst.CostProId " +
                                " left join " + SqlConnstr + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" +
                                BillFilter + " And isnull(AdjBillMst.Mode,'') = 'RCPT' And isnull(PurcRtnMst.PurcRtnId, 0) = 0";
                // On-account receipts are BVR/CVR bank entries with no return entry pointing at
                // them (RtnFromBankId) and an amount larger than their adjusted plus added total.
                // RecAmt is the unadjusted remainder, grouped per account, book and date. For
                // example, a 5000 receipt with 3000 adjusted gives 2000.
                if (chkIncludeOnAccount.Checked)
                {
                    if (!first) { OnAccSql = OnAccSql + " Union All"; }
                    // InvNo is the fixed text 'ON A/C' and SerialNo is 0. AdjBillId is a
                    // ROW_NUMBER by date, descending, so it is only unique within one company
                    // branch.
                    OnAccSql = OnAccSql + @" Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,0 SerialNo,'ON A/C' InvNo, BankMst.Date as InvDate, ";
                    if (ShwAcBal)
                    {
                        OnAccSql = OnAccSql + @" isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                    }
                    else
                    {
                        OnAccSql = OnAccSql + @" isnull(AccMst.AccName,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                    }
                    OnAccSql = OnAccSql + @" case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType,  isnull(AccMst.NewGSTNo, '') NewGSTNo, " +
                                                " '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + " +
                                                " ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address,  '' DAccName,'' DAccCode," +
                                                " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,isnull(AccMst.ContactPerson,'') ContactPerson, isnull(CategoryMst.CategoryName,'') CategoryName," +
                                                " isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, " +
                                                " isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, " +
                                                " isnull(AccMst.MobNo,'') Mobile, '' ItemName,'' SubName,0.00 Pcs,0.00 Qty,0.00 Mtr,0.00 Wt,0.00 Cheese, " +
                                                @" Round( isnull(sum(case when isnull(BankMst.Mode,'') In ('BVP','CVP','RRTN') then -1 else 1 end * (BankMst.Amount - (isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0)) )),0),2) as RecAmt, 0 as BalAmt," +
                                                " ROW_NUMBER() OVER(ORDER BY BankMst.Date DESC) AS  AdjBillId, 0 DueDays," + CompCode.Tostring().v2c("C") +
                                                " as CompCode ," + CompName.Tostring().v2c("C") + " As CompName," + SqlConnstr.Tostring().v2c("C") +
                                                " As DbName, convert(nvarchar,case when Month(BankMst.Date) > 3 then RIGHT(CONCAT('0',(Month(BankMst.Date) - 3)),2) else " +
                                                @" RIGHT(CONCAT('0',(Month(BankMst.Date) + 9)),2) end ) + '-' + DateName(month,BankMst.Date) as MonthName, " +
                                                " isnull(BankMst.Entry,'') Entry,isnull(BankMst.Mode,'') Code,'Liabrary.frmBankEntry' FormName,0 RecordId," +
                                                " 'DRCT' as DrctEntry,AccMst.AccId,AgentMst.AgentId,99999999 as OrdInvNo,'' OrdInvChr From " + SqlConnstr + ".dbo.BankMst " +
                                                " left join " + SqlConnstr + ".dbo.BankMst RtnBankMst on RtnBankMst.RtnFromBankId = BankMst.BankId " +
                                                " left join " + SqlConnstr + ".dbo.AccMst on AccMst.AccId = BankMst.AccId " +
                                                " left join " + SqlConnstr + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId " +
                                                " left join " + SqlConnstr + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                                                " left join " + SqlConnstr + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                                " left join " + SqlConnstr + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                                                " left join " + SqlConnstr + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                                                " left join " + SqlConnstr + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                                                " left join ( select isnull(BankDet.BankId,0) BankId,isnull(sum(BankDet.AdjAmt),0) AdjAmt,isnull(sum(BankDet.AcEfctTotAdd),0) TotAdd " +
                                                " from " + SqlConnstr + ".dbo.BankDet group by isnull(BankDet.BankId,0) ) SumBankDet on SumBankDet.BankId = BankMst.BankId " +
                                                " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = BankMst.BranchId" +
                                                BankFilter + " And isnull(BankMst.Mode,'') In ( 'BVR','CVR') And isnull(RtnBankMst.BankId,0) = 0 " +
                                                "And isnull(BankMst.Amount,0) > ( isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0) ) group by isnull(AccMst.NewGSTNo,'')," +
                                                "isnull(BookMst.AccName,''),isnull(BookMst.AccCode,''),BankMst.Date,isnull(AccMst.AccName,''), isnull(AccMst.CurBal,0)," +
                                                "isnull(AccMst.CurCrDr,''),isnull(AccMst.AccCode,''),isnull(AccMst.MobNo,''), ltrim(isnull(AccMst.BlockNo,'')),ltrim(isnull(AccMst.Street,'')), isnull(AccMst.LandMark,'')," +
                                                "isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''),isnull(AccMst.CategoryType,''), isnull(AcGrpMst.AcGrpName,'')," +
                                                "isnull(AgentMst.AccName,''),isnull(AccMst.ContactPerson,''),isnull(CategoryMst.CategoryName,'')," +
                                                "isnull(AgentMst.MobNo,''), BankMst.Date,isnull(BankMst.Entry,''),isnull(BankMst.Mode,''),AccMst.AccId,AgentMst.AgentId";

                    // Appends direct sale returns (EntryFor 'SALE', FromOrdChl 'DIRECT') as
                    // on-account rows whose RecAmt is the return's payable amount. They are
                    // labelled 'ON A/C - ' plus the return code and numbered by ROW_NUMBER over
                    // SaleRtnId.
                    OnAccSql = OnAccSql + @" Union All Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(SaleRtnMst.SerialNo,0) SerialNo, 'ON A/C - ' + ltrim(isnull(SaleRtnMst.Code,'')) InvNo, SaleRtnMst.SerialDt as InvDate," +
                                                " isnull(AccMst.AccName,'')  AccName,isnull(AccMst.AccCode,'') AccCode,  case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType," +
                                                " isnull(AccMst.NewGSTNo, '') NewGSTNo, " +
                                                " '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + " +
                                                " ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address,  '' DAccName,'' DAccCode," +
                                                " isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AgentMst.AccName,'') AgentName,isnull(AccMst.ContactPerson,'') ContactPerson," +
                                                " isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AgentMst.MobNo,'') AgentMobNo," +
                                                " isnull(AreaMst.AreaName,'') AreaName," +
                                                " isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, " +
                                                " isnull(AccMst.MobNo,'') Mobile, '' ItemName,'' SubName,0.00 Pcs,0.00 Qty,0.00 Mtr,0.00 Wt,0.00 Cheese, " +
                                                "" + @" Round( isnull(SaleRtnMst.PaybleAmt,0),2) as RecAmt, 0 as BalAmt, ROW_NUMBER() OVER(ORDER BY SaleRtnMst.SaleRtnId DESC) AS " +
                                                " AdjBillId, isnull(SaleRtnMst.DueDays,0) DueDays," + CompCode.Tostring().v2c("C") + @" as CompCode ," + CompName.Tostring().v2c("C") + @" As CompName," + SqlConnstr.Tostring().v2c("C") + @" As DbName, convert(nvarchar,case when " +
                                                @" Month(SaleRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0', (Month(SaleRtnMst.SerialDt) - 3)), 2) else RIGHT(CONCAT('0', (Month(SaleRtnMst.SerialDt) + 9)), 2) end ) + '-' + DateName(month, " +
                                                @" SaleRtnMst.SerialDt) as MonthName,  isnull(SaleRtnMst.Entry,'') Entry,isnull(SaleRtnMst.Code,'') Code,'Transaction.frmSaleRtnMst' FormName,isnull(SaleRtnMst.SaleRtnId,0) RecordId,  " +
                                                @" 'DRCT' as DrctEntry,AccMst.AccId,AgentMst.AgentId,99999999 as OrdInvNo,'' OrdInvChr From " + SqlConnstr + ".dbo.SaleRtnMst " + 
                                                @" left join " + SqlConnstr + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId " +
                                                @" left join " + SqlConnstr + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId " +
                                                @" left join " + SqlConnstr + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + SqlConnstr + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                                @" left join " + SqlConnstr + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                                                @" left join " + SqlConnstr + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                                                @" left join " + SqlConnstr + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                                                @" left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleRtnMst.BranchId" +
                                                RtnFilter + @" And isnull(SaleRtnMst.EntryFor,'') = 'SALE' And isnull(SaleRtnMst.FromOrdChl,'') = 'DIRECT'";
                }
                // After the first company, every later branch is prefixed with Union All.
                first = false;
            }
            // Closes the derived table and orders by invoice date, then database name. This order
            // is reset by the DefaultView sorts below.
            cSQL = cSQL + @" ) as A  order by A.InvDate,isnull(A.DbName,'')";
            if (chkIncludeOnAccount.Checked)
            {
                // The on-account query is closed without an order and gets its account restriction
                // appended as a WHERE after the bill rows are known.
                OnAccSql = OnAccSql + " ) as A";
            }
            DataTable Table = new DataTable();
            BaseClass.FillTable(Table, cSQL);
            // The Status column drives the Pending/Close filters and the on-account rows' status,
            // so the run stops here with a message if it is absent.
            if (Table.Columns["Status"] == null)
            {
                MessageBox.Show("Please visible tick on STATUS field from Setting", "Alert Message!");
                return;
            }
            GetCustomFields(Table);
            // Collects the distinct account ids of the bill rows so on-account rows are fetched
            // only for those accounts. An account with receipts but no bills in the result does
            // not appear. When there are no bill rows at all, accIds stays empty and no WHERE is
            // added.
            if (chkIncludeOnAccount.Checked)
            {
                string accIds = "";
                List<string> accList = new List<string>();
                foreach (System.Data.DataRow dRow in Table.Rows)
                {
                    if (!accList.FindInList(Extension.Tostring(dRow["AccId"])))
                    {
                        accList.Add(Extension.Tostring(dRow["AccId"]));
                        if (accIds != "") { accIds = accIds + ","; }
                        accIds = accIds + Extension.Tostring(dRow["AccId"]);
                    }
                }
                using (DataTable Table2 = new DataTable())
                {
                    if (accIds != "")
                    {
                        OnAccSql = OnAccSql + " Where A.AccId In ( " + accIds + ")";
                    }
                    BaseClass.FillTable(Table2, OnAccSql);
                    foreach (System.Data.DataRow dRow in Table2.Rows)
                    {
                        // Copies each on-account row into the main table by name. Columns not
                        // assigned here, such as BillAmt, InvNoChr and DueDate, stay DBNull.
                        System.Data.DataRow dataRow = Table.NewRow();
                        dataRow["BookName"] = Extension.Tostring(dRow["BookName"]).Trim();
                        dataRow["BookCode"] = Extension.Tostring(dRow["BookCode"]).Trim();
                        dataRow["SerialNo"] = Extension.ToInt32(dRow["SerialNo"]);
                        dataRow["InvNo"] = Extension.Tostring(dRow["InvNo"]).Trim();
                        dataRow["InvDate"] = Extension.ToDateTime(dRow["InvDate"]);
                        dataRow["AccName"] = Extension.Tostring(dRow["AccName"]).Trim();
                        dataRow["AccCode"] = Extension.Tostring(dRow["AccCode"]).Trim();
                        dataRow["DAccCode"] = Extension.Tostring(dRow["DAccCode"]).Trim();
                        dataRow["Address"] = Extension.Tostring(dRow["Address"]).Trim();
                        dataRow["GSTType"] = Extension.Tostring(dRow["GSTType"]).Trim();
                        dataRow["AcGrpName"] = Extension.Tostring(dRow["AcGrpName"]).Trim();
                        dataRow["AgentName"] = Extension.Tostring(dRow["AgentName"]).Trim();
                        dataRow["ContactPerson"] = Extension.Tostring(dRow["ContactPerson"]).Trim();
                        dataRow["CategoryName"] = Extension.Tostring(dRow["CategoryName"]).Trim();
                        dataRow["AgentMobNo"] = dRow["AgentMobNo"].ToString().Trim();
                        dataRow["AreaName"] = Extension.Tostring(dRow["AreaName"]).Trim();
                        dataRow["CityName"] = Extension.Tostring(dRow["CityName"]).Trim();
                        dataRow["CategoryType"] = Extension.Tostring(dRow["CategoryType"]).Trim();
                        dataRow["Mobile"] = Extension.Tostring(dRow["Mobile"]).Trim();
                        dataRow["DueDays"] = Extension.ToInt32(dRow["DueDays"]);
                        dataRow["RecAmt"] = Extension.ToDouble(dRow["RecAmt"]);
                        // An unadjusted receipt or return lowers what the account owes, so its
                        // balance is the negated amount; for example, RecAmt 2000 gives BalAmt
                        // -2000.
                        dataRow["BalAmt"] = Extension.ToDouble(dRow["RecAmt"]) * -1;
                        // Adding 999999 keeps synthetic ids (ROW_NUMBER 1 becomes 1000000) apart
                        // from real bill ids in the grouping below, which treats rows with equal
                        // AdjBillId, DbName and Entry as one bill.
                        dataRow["AdjBillId"] = Extension.ToInt32(dRow["AdjBillId"]) + 999999;
                        dataRow["CompCode"] = Extension.Tostring(dRow["CompCode"]).Trim();
                        dataRow["CompName"] = Extension.Tostring(dRow["CompName"]).Trim();
                        dataRow["DbName"] = Extension.Tostring(dRow["DbName"]).Trim();
                        dataRow["MonthName"] = Extension.Tostring(dRow["MonthName"]).Trim();
                        dataRow["Entry"] = Extension.Tostring(dRow["Entry"]).Trim();
                        dataRow["Code"] = Extension.Tostring(dRow["Code"]).Trim();
                        dataRow["FormName"] = Extension.Tostring(dRow["FormName"]).Trim();
                        dataRow["RecordId"] = Extension.ToInt32(dRow["RecordId"]);
                        dataRow["DrctEntry"] = Extension.Tostring(dRow["DrctEntry"]).Trim();
                        dataRow["AccId"] = Extension.ToInt32(dRow["AccId"]);
                        dataRow["OrdInvNo"] = Extension.ToInt32(dRow["OrdInvNo"]);
                        dataRow["OrdInvChr"] = Extension.Tostring(dRow["OrdInvChr"]).Trim();
                        // Status 'P' keeps these rows visible under the Pending filter.
                        dataRow["Status"] = "P";
                        Table.Rows.Add(dataRow);
                    }
                }
            }
            // Clears any earlier filter and sorts so that all rows of one bill (same Entry,
            // AdjBillId and DbName) are adjacent for the loop below.
            Table.DefaultView.RowFilter = null;
            Table.DefaultView.Sort = "Entry,AdjBillId,DbName";
            int nRow = Table.DefaultView.Count;
            int n = 0;
            while (n < nRow)
            {
                int nAdjBillId = Extension.ToInt32(Table.DefaultView[n]["AdjBillId"]);
                string DbName = Extension.Tostring(Table.DefaultView[n]["DbName"]).Trim();
                string Entry = Extension.Tostring(Table.DefaultView[n]["Entry"]).Trim();
                int m = 0;
                // Walks one bill's run of rows. The first row keeps the bill, return and
                // previous-receipt amounts; later rows have them zeroed so sums count the bill
                // once. Each later row also zeroes the row before it's BalAmt, so only the last
                // row keeps the balance. For example, with three rows, rows 2 and 3 lose BillAmt,
                // and rows 1 and 2 lose BalAmt.
                while (n < nRow && nAdjBillId == Extension.ToInt32(Table.DefaultView[n]["AdjBillId"]) && DbName == Extension.Tostring(Table.DefaultView[n]["DbName"]).Trim() && Entry == Extension.Tostring(Table.DefaultView[n]["Entry"]).Trim())
                {
                    if (m > 0)
                    {
                        Table.DefaultView[n]["BillAmt"] = 0;
                        Table.DefaultView[n]["ReturnAmt"] = 0;
                        Table.DefaultView[n]["PrevRecAmt"] = 0;
                        Table.DefaultView[n - 1]["BalAmt"] = 0;
                    }
                    m = m + 1;
                    n = n + 1;
                }
                // n now points past the run, so n - 1 is the row that kept the balance. Ageing and
                // interest are set on that row only. Days are counted from InvDate to AsonDate, or
                // from DueDate when "Int. On DueDate" is ticked.
                int nDays = (AsonDate - Extension.ToDateTime(Table.DefaultView[n - 1]["InvDate"])).Days;
                if (chkIntOnDueDate.Checked) { nDays = (AsonDate - Extension.ToDateTime(Table.DefaultView[n - 1]["DueDate"])).Days; }
                string storedField = "";
                // Picks at most one bucket, with the first match winning. With boxes 30 and 60, 30
                // days goes to A030Days, 45 and 60 go to A3160Days, and 100 days with box 3 empty
                // goes to no bucket. A negative day count falls in the first bucket when box 1 is
                // set.
                if (txtDay1.Text.ToInt32() > 0 && nDays <= txtDay1.Text.ToInt32())
                {
                    storedField = "A0" + txtDay1.Text.Tostring() + "Days";
                    Table.DefaultView[n - 1][storedField] = Table.DefaultView[n - 1]["BalAmt"];
                }
                else if (txtDay2.Text.ToInt32() > 0 && nDays >= txtDay1.Text.ToInt32() && nDays <= txtDay2.Text.ToInt32())
                {
                    storedField = "A" + (txtDay1.Text.ToInt32() + 1) + txtDay2.Text.Tostring() + "Days";
                    Table.DefaultView[n - 1][storedField] = Table.DefaultView[n - 1]["BalAmt"];
                }
                else if (txtDay3.Text.ToInt32() > 0 && nDays >= txtDay2.Text.ToInt32() && nDays <= txtDay3.Text.ToInt32())
                {
                    storedField = "A" + (txtDay2.Text.ToInt32() + 1) + txtDay3.Text.Tostring() + "Days";
                    Table.DefaultView[n - 1][storedField] = Table.DefaultView[n - 1]["BalAmt"];
                }
                else if (txtDay4.Text.ToInt32() > 0 && nDays >= txtDay3.Text.ToInt32() && nDays <= txtDay4.Text.ToInt32())
                {
                    storedField = "A" + (txtDay3.Text.ToInt32() + 1) + txtDay4.Text.Tostring() + "Days";
                    Table.DefaultView[n - 1][storedField] = Table.DefaultView[n - 1]["BalAmt"];
                }
                else if (txtDay5.Text.ToInt32() > 0 && nDays > txtDay4.Text.ToInt32() && nDays <= txtDay5.Text.ToInt32())
                {
                    storedField = "A" + (txtDay4.Text.ToInt32() + 1) + txtDay5.Text.Tostring() + "Days";
                    Table.DefaultView[n - 1][storedField] = Table.DefaultView[n - 1]["BalAmt"];
                }
                // A zero or empty rate box falls back to the row's account IntPerc, and the chosen
                // rate is written back to IntPerc below.
                double intPer = txtIntPer.Text.ToDouble() == 0 ? Extension.ToDouble(Table.DefaultView[n - 1]["IntPerc"]) : txtIntPer.Text.ToDouble();
                double amt = 0;
                // Interest applies only to a positive balance; zero or credit balances keep IntAmt
                // 0, and OsWithIntAmt then equals BalAmt.
                if (intPer > 0 && Extension.ToDouble(Table.DefaultView[n - 1]["BalAmt"]) > 0)
                {
                    amt = Extension.ToDouble(Math.Round(intPer * Extension.ToDouble(Table.DefaultView[n - 1]["BalAmt"]) / 100, 2));
                }
                // Simple daily interest on a 365-day year. For example, balance 10000 at 18% gives
                // 1800 a year, and 73 days gives 360.00, so OsWithIntAmt is 10360.00. nDays is not
                // clamped, so a count below zero gives negative interest.
                double intamt = Extension.ToDouble(Math.Round(nDays * amt / 365, 2));
                double osWithIntAmt = Extension.ToDouble(Math.Round(Extension.ToDouble(Table.DefaultView[n - 1]["BalAmt"]) + intamt, 2));
                Table.DefaultView[n - 1]["IntPerc"] = intPer;
                Table.DefaultView[n - 1]["IntAmt"] = intamt;
                Table.DefaultView[n - 1]["OsWithIntAmt"] = osWithIntAmt;
            }
            // Orders each account's rows with bills ('A_No_DRCT') ahead of on-account rows
            // ('DRCT'), then by date and invoice number, for the running balance.
            Table.DefaultView.Sort = "AccName,DrctEntry,InvDate,OrdInvNo,OrdInvChr";
            nRow = Table.DefaultView.Count;
            n = 0;
            while (n < nRow)
            {
                string acName = Extension.Tostring(Table.DefaultView[n]["AccName"]).Trim().ToUpper();
                double balAmt = Extension.ToDouble(Table.DefaultView[n]["BalAmt"]);
                Table.DefaultView[n]["RunBalAmt"] = balAmt;
                // RunBalAmt accumulates BalAmt within one account name (trimmed, case-insensitive)
                // and restarts at the next name. For example, balances 100, 0, 50 and -30 give
                // 100, 100, 150 and 120.
                while (n < nRow && acName == Extension.Tostring(Table.DefaultView[n]["AccName"]).Trim().ToUpper())
                {
                    n++;
                    if (n < nRow && acName == Extension.Tostring(Table.DefaultView[n]["AccName"]).Trim().ToUpper())
                    {
                        balAmt = balAmt + Extension.ToDouble(Table.DefaultView[n]["BalAmt"]);
                        Table.DefaultView[n]["RunBalAmt"] = balAmt;
                    }
                }
            }
            
            // Grand-total specifications as {column, "Sum", format}. Bank caption columns are
            // named by their caption text, matching the outer SQL aliases, and BalAmt is added
            // last after the caption and bucket columns.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrevRecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IntAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Wt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cheese", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OsWithIntAmt", "Sum", "0.00" });
            // Rebuilds the caption list with the same first-caption-wins rule used for the SQL, so
            // the total names match the caption columns in the result.
            colCheckList.Clear();
            foreach (System.Data.DataRow dataRow in bankDefTable.Rows)
            {
                foreach (DataColumn dataColumn in bankDefTable.Columns)
                {
                    if (Extension.Tostring(dataRow[dataColumn.ColumnName]).Trim() != "" && !colCheckList.FindInList(dataColumn.ColumnName))
                    {
                        colCheckList.Add(dataColumn.ColumnName);
                        SumRowFieldNames.Add(new string[] { Extension.Tostring(dataRow[dataColumn.ColumnName]).Trim(), "Sum", "0.00" });
                    }
                }
            }
            foreach (string col in betDaysList)
            {
                SumRowFieldNames.Add(new string[] { Extension.Tostring(col), "Sum", "0.00" });
            }
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });

            string companyTitle = GlobalVars.gcCompName.ToUpper();
            string companyadd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string rTitle = "Sale Outstanding Concise " + "For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            // Title rows are {text, font, size, colour, "", style}. Index 2 is the period line
            // replaced below when a saved report title exists, so the order of these adds matters.
            TitleRows.Add(new string[] { companyTitle, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { companyadd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { rTitle, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref Table);
            SetGridLayoutFromXMLString();
            if (Extension.Tostring(RepTitleXML).Trim() != "") { TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString(); }

            //Filter
            if (rboClose.Checked && Table.Columns["Status"] != null)
            {
                // Closed means status 'C' with a zero balance.
                Table.DefaultView.RowFilter = "( Status = 'C' And BalAmt = 0)";
            }
            // Pending keeps any row not closed or still carrying a positive balance. With All, the
            // filter stays cleared from earlier.
            if (rboPending.Checked && Table.Columns["Status"] != null)
            {
                Table.DefaultView.RowFilter = "( Status <> 'C' or BalAmt > 0)";
            }
            // The current row filter is stored as DefaultFilter, including an empty one when All
            // is chosen.
            if (Table.Columns["Status"] != null && Table.Columns["BalAmt"] != null) { DefaultFilter = Table.DefaultView.RowFilter; }

            // Binds the filtered, sorted view, so the grid and the summaries below see only rows
            // passing the status filter.
            gridControl1.SetDataBinding(Table.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // Account summary footer: one row per distinct AccName, AccId and AccCode in the
            // filtered view, with BillAmt and RecAmt summed over that account under the same
            // status filter.
            if (chkSummary.Checked && Table.Columns["AccId"] != null)
            {
                string[] columns = { "AccName", "AccId", "AccCode" };
                using (DataTable dataTable = Table.DefaultView.ToTable(true, columns))
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        ValueRow sumRow = new ValueRow();
                        sumRow.CanBeSelected = true;
                        sumRow.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize + 1, FontStyle.Bold);
                        sumRow.BackColor = Color.Khaki;
                        gridControl1.FooterRows.Add(sumRow);
                        sumRow.Cells["AccName"].Value = "Account Summary";
                        foreach (DataRowView dataRow in dataTable.DefaultView)
                        {
                            sumRow = new ValueRow();
                            FontStyle fontStyle = SumRowBold ? FontStyle.Bold : 0;
                            sumRow.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize, fontStyle);
                            gridControl1.FooterRows.Add(sumRow);
                            sumRow.Cells["AccName"].Value = dataRow["AccName"].ToString().Trim();
                            // The status filter is repeated inside the Compute expression because
                            // Table.Compute works on the whole table, not on the filtered view.
                            string accFilt = "AccId = " + Extension.ToInt32(dataRow["AccId"]).ToString() + (string.IsNullOrEmpty(Table.DefaultView.RowFilter) ? "" : " And (" + Table.DefaultView.RowFilter + ")");
                            double billAmt = Extension.ToDouble(Table.Compute("sum(BillAmt)", accFilt));
                            double recAmt = Extension.ToDouble(Table.Compute("sum(RecAmt)", accFilt));
                            sumRow.Cells["BillAmt"].Value = billAmt;
                            sumRow.Cells["RecAmt"].Value = recAmt;
                        }
                    }
                }
            }
            // Company summary footer built the same way, one row per distinct CompName in the
            // filtered view.
            if (chkCompSummary.Checked)
            {
                string[] columns = { "CompName" };
                using (DataTable dataTable = Table.DefaultView.ToTable(true, columns))
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        ValueRow sumRow = new ValueRow();
                        sumRow.CanBeSelected = true;
                        sumRow.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize + 1, FontStyle.Bold);
                        sumRow.BackColor = Color.Khaki;
                        gridControl1.FooterRows.Add(sumRow);
                        sumRow.Cells["AccName"].Value = "Companywise Summary";
                        foreach (DataRowView dataRow in dataTable.DefaultView)
                        {
                            string compName = dataRow["CompName"].ToString().Trim();
                            sumRow = new ValueRow();
                            FontStyle fontStyle = SumRowBold ? FontStyle.Bold : 0;
                            sumRow.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize, fontStyle);
                            gridControl1.FooterRows.Add(sumRow);
                            sumRow.Cells["AccName"].Value = dataRow["CompName"].ToString().Trim();
                            string compFilt = "CompName = " + compName.v2c("C") + (string.IsNullOrEmpty(Table.DefaultView.RowFilter) ? "" : " And (" + Table.DefaultView.RowFilter + ")");
                            double billAmt = Extension.ToDouble(Table.Compute("sum(BillAmt)", compFilt));
                            double recAmt = Extension.ToDouble(Table.Compute("sum(RecAmt)", compFilt));
                            sumRow.Cells["BillAmt"].Value = billAmt;
                            sumRow.Cells["RecAmt"].Value = recAmt;
                        }
                    }
                }
            }
            // Uploads the visible rows to the remote saleosmst table for this company. It removes
            // the company's old rows first, inserts the new rows in one multi-row INSERT, and
            // stamps entryupdatemst with the upload time. An exception other than MySqlException
            // is shown and then rethrown.
            if (chkUpLoad.Checked)
            {
                try
                {
                    using (DataTable dataTable = new DataTable())
                    {
                        string entryEmail = "";
                        string dbName = "";
                        string compycName = "";
                        string db_CompId = "";
                        // The current company's ExRCMCNo serves as the entry email key, and its
                        // DbName must match the current database; without such a row, nothing is
                        // uploaded.
                        string cSql = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName  " +
                            "from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                            " where isnull(Dbname,'') = " + GlobalVars.gCurDatabase.v2c("C") + " and " +
                            " isnull(EXRCMCNo,'') <> '' ";
                        BaseClass.FillTable(dataTable, cSql);
                        if (dataTable.Rows.Count > 0)
                        {
                            entryEmail = dataTable.Rows[0]["ExRCMCNo"].ToString();
                            dbName = dataTable.Rows[0]["DbName"].ToString();
                            compycName = dataTable.Rows[0]["CompName"].ToString();
                            db_CompId = GlobalVars.gComDatabase;
                            using (DataTable Table2 = new DataTable())
                            {
                                // The remote company row must match both the entry email and the
                                // year database name; otherwise nothing is uploaded and no message
                                // is shown.
                                string phpsql = " Select * from compmst " +
                                    " where entryemail = @entryemail  and compyeardbname = @dbname ";
                                FillTablePHPSwift(Table2, phpsql, new MySqlParameter("@entryemail", entryEmail), new MySqlParameter("@dbname", dbName));

                                if (Table2.Rows.Count > 0)
                                {
                                    int CompId = Extension.ToInt32(Table2.Rows[0]["compid"]);
                                    string exEntryEmail = Table2.Rows[0]["entryemail"].ToString();
                                    string compyName = Table2.Rows[0]["compname"].ToString();
                                    string compYearDbName = Table2.Rows[0]["compyeardbname"].ToString();
                                    string compMainDb = Table2.Rows[0]["compmaindb"].ToString();

                                    if (entryEmail == exEntryEmail && dbName == compYearDbName)
                                    {
                                        try
                                        {
                                            using (DataTable dataTable1 = new DataTable())
                                            {
                                                // Checks for existing rows of this email and remote
                                                // company id before deleting. A failed delete stops
                                                // the upload with only the helper's error message.
                                                string phpsql1 = " Select entryemail,compid from saleosmst" +
                                                " where entryemail = @entryemail and  compid = " + CompId.ToString() +
                                                " group by entryemail,compid";
                                                FillTablePHPSwift(dataTable1, phpsql1, new MySqlParameter("@entryemail", entryEmail));
                                                if (dataTable1.Rows.Count > 0)
                                                {
                                                    // The delete and the insert are separate commands on
                                                    // separate connections, so if the insert fails the
                                                    // deleted rows stay deleted.
                                                    string deleteQry = " Delete From saleosmst Where entryemail = @entryemail and compid = " + CompId.ToString();
                                                    if (!ExecutePHPSwift(deleteQry, new MySqlParameter("@entryemail", exEntryEmail))) { return; }
                                                }
                                            }
                                        }
                                        catch (Exception _ep10)
                                        {
                                            MessageBox.Show(_ep10.Message);
                                            return;
                                        }
                                        // One VALUES tuple per row of the filtered view, in the
                                        // column order listed here; EntryId is always 0, and the
                                        // trailing comma is removed afterwards.
                                        string cSqlFinal = "Insert into saleosmst(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,CompName,AgentName,InvNoChr,InvDate,AccName,CityName,AreaName,CompCode,Mobile," +
                                            "PrevRecAmt,ReturnAmt,RecAmt,BillAmt,RunBalAmt,BalAmt,Days) Values ";

                                        foreach (DataRowView dRowView in Table.DefaultView)
                                        {
                                            int EntryId = 0;
                                            string exBookName = Extension.Tostring(dRowView["BookName"]);
                                            int exAccId = Extension.ToInt32(dRowView["AccId"]);
                                            int exAgentId = Extension.ToInt32(dRowView["AgentId"]);
                                            string exCompyName = Extension.Tostring(dRowView["CompName"]);
                                            string exAgentName = Extension.Tostring(dRowView["AgentName"]);
                                            string exInvNoChr = Extension.Tostring(dRowView["InvNoChr"]);
                                            DateTime exInvDate = Extension.ToDateTime(dRowView["InvDate"]);
                                            string exAccName = Extension.Tostring(dRowView["AccName"]);
                                            string exCityName = Extension.Tostring(dRowView["CityName"]);
                                            string exAreaName = Extension.Tostring(dRowView["AreaName"]);
                                            string exCompCode= Extension.Tostring(dRowView["CompCode"]);
                                            string exMobile = Extension.Tostring(dRowView["Mobile"]);
                                            double exPrevRecAmt = Extension.ToDouble(dRowView["PrevRecAmt"]);
                                            double exReturnAmt = Extension.ToDouble(dRowView["ReturnAmt"]);
                                            double exRecAmt = Extension.ToDouble(dRowView["RecAmt"]);
                                            double exBillAmt = Extension.ToDouble(dRowView["BillAmt"]);
                                            double exRunBalAmt = Extension.ToDouble(dRowView["RunBalAmt"]);
                                            double exBalAmt = Extension.ToDouble(dRowView["BalAmt"]);
                                            double exDays = Extension.ToDouble(dRowView["Days"]);
                                            cSqlFinal = cSqlFinal + "(" + EntryId.ToString() + "," + entryEmail.v2c("C") + "," + CompId.ToString() + "," + exBookName.v2c("C") + "," +
                                                exAccId.ToString() + "," + exAgentId.ToString() + "," + exCompyName.v2c("C") + "," + exAgentName.v2c("C") + "," + exInvNoChr.v2c("C") + "," +
                                                exInvDate.ToString().v2c("D") + "," + exAccName.v2c("C") + "," + exCityName.v2c("C") + "," + exAreaName.v2c("C") + "," +
                                                exCompCode.v2c("C") + "," + exMobile.v2c("C") + "," + exPrevRecAmt.ToString() + "," + exReturnAmt.ToString() + "," + exRecAmt.ToString() + "," +
                                                exBillAmt.ToString() + "," + exRunBalAmt.ToString() + "," + exBalAmt.ToString() + "," + exDays.ToString() + "),";
                                        }                                       
                                        // Removes the last character, the comma after the final
                                        // tuple. For example, "Values (...),(...)," becomes
                                        // "Values (...),(...)".
                                        string cSqlExecute = cSqlFinal.Remove(cSqlFinal.Length - 1);
                                        // An empty view skips the insert, since the string would
                                        // then have lost the last letter of "Values" instead of a
                                        // comma.
                                        if (Table.DefaultView.Count > 0 && !ExecutePHPSwift(cSqlExecute)) { return; }
                                        using (DataTable dataTable1 = new DataTable())
                                        {
                                            DateTime date_ = DateTime.Now;
                                            string format_ = "yyyy-MM-dd HH:mm:ss";
                                            string reportName = "saleos";
                                            // Upsert of the upload timestamp for report "saleos":
                                            // it updates the existing row when one exists and
                                            // otherwise inserts one, with the time formatted as
                                            // yyyy-MM-dd HH:mm:ss.
                                            string phpsql1 = " Select * from entryupdatemst " +
                                               " where entryemail = @entryemail  and reportname = @reportname ";
                                            FillTablePHPSwift(dataTable1, phpsql1, new MySqlParameter("@entryemail", entryEmail), new MySqlParameter("@reportname", reportName));
                                            if (dataTable1.Rows.Count > 0)
                                            {
                                                string updateQry = " Update entryupdatemst set entrydate = '" + date_.ToString(format_) + "' "
                                                             + " where entryemail = @entryemail and reportname = @reportname ";
                                                ExecutePHPSwift(updateQry, new MySqlParameter("@entryemail", exEntryEmail), new MySqlParameter("@reportname", reportName));
                                            }
                                            else
                                            {
                                                string insertQry1 = " Insert into entryupdatemst " +
                                                    " (entryemail,reportname,entrydate) Values" +
                                                    "(" + entryEmail.v2c("C") + "," + reportName.v2c("C") + ",'" + date_.ToString(format_) + "' )";
                                                ExecutePHPSwift(insertQry1);
                                            }
                                        }
                                        MessageBox.Show("Successfully uploaded Data", "Alert Message!");
                                    }
                                }
                            }
                        }
                        else { MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!"); }
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown and then rethrown to the caller of the Click handler.
                    MessageBox.Show(ex.Message, "Alert Message!");
                    throw;
                }
            }
            if (Table.Columns["Status"] == null)
            {
                MessageBox.Show("Please visible tick on STATUS field from Setting", "Alert Message!");
                return;
            }
            

        }
        /// <summary>
        /// On a MySqlException the error and the SQL are shown and the table is left empty.
        /// </summary>
        void FillTablePHPSwift(DataTable Table, string cSQL, params MySqlParameter[] parameters)
        {
            // Clears the rows first, so on error the table is left empty. The adapter opens and
            // closes the connection itself, and CommandTimeout 0 lets the query run with no time
            // limit.
            Table.Clear();
            using (MySqlConnection MyConnection = new MySqlConnection(connString))
            using (MySqlDataAdapter dAdapter = new MySqlDataAdapter(cSQL, MyConnection))
            {
                try
                {
                    dAdapter.SelectCommand.CommandTimeout = 0;
                    dAdapter.SelectCommand.Parameters.AddRange(parameters);
                    dAdapter.Fill(Table);
                }
                catch (MySqlException ex)
                {
                    MessageBox.Show(ex.Message + "\n" + cSQL);
                }
            }
        }
        /// <summary>
        /// Runs one non-query on a fresh connection. It returns false only after showing a
        /// MySqlException, and other exceptions propagate to the caller. Blank SQL returns true
        /// without contacting the server.
        /// </summary>
        bool ExecutePHPSwift(string cSQL, params MySqlParameter[] parameters)
        {
            bool bRetVal = true;

            if (cSQL.Trim() != "")
            {
                using (MySqlConnection MyConnection = new MySqlConnection(connString))
                using (MySqlCommand MyCmd = new MySqlCommand(cSQL, MyConnection))
                {
                    try
                    {
                        MyConnection.Open();
                        MyCmd.CommandTimeout = 0;
                        MyCmd.Parameters.AddRange(parameters);
                        MyCmd.ExecuteNonQuery(); MyCmd.Dispose();
                        MyConnection.Close();
                    }
                    catch (MySqlException ex)
                    {
                        MessageBox.Show(ex.Message + "\n" + cSQL);
                        bRetVal = false;
                    }
                }
            }
            return bRetVal;
        }
        /// <summary>
        /// Shows each row's BalAmt cell in bold when the grid has that column.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            if (((CellRow)e.DataRow).Cells["BalAmt"] != null)
            {
                ((CellRow)e.DataRow).Cells["BalAmt"].Font = new Font("Arial New", (float)10.00, FontStyle.Bold);
            }
            // Data rows never force a page break, leaving breaks to the group rule in
            // gridControl1_GroupAdded.
            e.DataRow.ReportStyle.PageBreak = Xceed.Grid.Reporting.PageBreak.None;
        }

        /// <summary>
        /// Keeps the day boxes ascending so bucket ranges do not overlap backwards. For example, 30
        /// in box 1 and 20 in box 2 is refused and focus stays in box 2. The same rule repeats for
        /// boxes 3 to 5 against the box before each.
        /// </summary>
        private void txtDay2_Validating(object sender, CancelEventArgs e)
        {
            // The check runs only when this box has focus, so validation raised while another
            // control is focused does not block.
            if (txtDay2.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay1.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        private void txtDay3_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay3.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay2.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        private void txtDay4_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay4.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay3.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        private void txtDay5_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay5.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay4.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the filter controls created in
        /// InitializeComponent, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.txtIntPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.chkShwLedgerBal = new Liabrary.ZalverioCheckBox(this.components);
            this.chkIncludeOnAccount = new Liabrary.ZalverioCheckBox(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtDay5 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtAsOnDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtDay4 = new Liabrary.ZalverioTextBox(this.components);
            this.txtDay3 = new Liabrary.ZalverioTextBox(this.components);
            this.txtDay2 = new Liabrary.ZalverioTextBox(this.components);
            this.txtDay1 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboDAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.chkPageBreak = new Liabrary.ZalverioCheckBox(this.components);
            this.chkCompSummary = new Liabrary.ZalverioCheckBox(this.components);
            this.cboCollId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.chkIntOnDueDate = new Liabrary.ZalverioCheckBox(this.components);
            this.chkUpLoad = new Liabrary.ZalverioCheckBox(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.btnPivot = new Liabrary.ZalverioButton(this.components);
            this.cboCostProId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblProject = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 19;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 22;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 20;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 21;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1119, 62);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(1174, 55);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4);
            this.cboStyle.Size = new System.Drawing.Size(194, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 23;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 24;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.btnPivot);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.chkUpLoad);
            this.splitContainer1.Panel1.Controls.Add(this.chkIntOnDueDate);
            this.splitContainer1.Panel1.Controls.Add(this.cboCollId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.chkCompSummary);
            this.splitContainer1.Panel1.Controls.Add(this.chkPageBreak);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.cboDAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay5);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay4);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay3);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay2);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay1);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOnAccount);
            this.splitContainer1.Panel1.Controls.Add(this.chkShwLedgerBal);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.txtIntPer);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 167;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1278, 84);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 5;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1195, 84);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 4;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1138, 84);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 3;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // txtIntPer
            // 
            this.txtIntPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIntPer.BackColor = System.Drawing.Color.White;
            this.txtIntPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtIntPer.DisplayFormat = "N4";
            this.txtIntPer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtIntPer.Location = new System.Drawing.Point(937, 136);
            this.txtIntPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtIntPer.MaxLength = 4;
            this.txtIntPer.Name = "txtIntPer";
            this.txtIntPer.Size = new System.Drawing.Size(68, 27);
            this.txtIntPer.TabIndex = 18;
            this.txtIntPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIntPer.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(881, 143);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(48, 17);
            this.zalverioLabel12.TabIndex = 68;
            this.zalverioLabel12.Text = "Int.%";
            // 
            // chkShwLedgerBal
            // 
            this.chkShwLedgerBal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShwLedgerBal.AutoSize = true;
            this.chkShwLedgerBal.Location = new System.Drawing.Point(890, 88);
            this.chkShwLedgerBal.Margin = new System.Windows.Forms.Padding(4);
            this.chkShwLedgerBal.Name = "chkShwLedgerBal";
            this.chkShwLedgerBal.Size = new System.Drawing.Size(203, 22);
            this.chkShwLedgerBal.TabIndex = 71;
            this.chkShwLedgerBal.Text = "Show A/c. Ledger Balance";
            this.chkShwLedgerBal.UseVisualStyleBackColor = true;
            // 
            // chkIncludeOnAccount
            // 
            this.chkIncludeOnAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIncludeOnAccount.AutoSize = true;
            this.chkIncludeOnAccount.Location = new System.Drawing.Point(890, 113);
            this.chkIncludeOnAccount.Margin = new System.Windows.Forms.Padding(4);
            this.chkIncludeOnAccount.Name = "chkIncludeOnAccount";
            this.chkIncludeOnAccount.Size = new System.Drawing.Size(158, 22);
            this.chkIncludeOnAccount.TabIndex = 72;
            this.chkIncludeOnAccount.Text = "Include On Account";
            this.chkIncludeOnAccount.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(1142, 109);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 85;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboCompId
            // 
            this.cboCompId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = Liabrary.enumDatabase.Current;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(672, 73);
            this.cboCompId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(199, 26);
            this.cboCompId.TabIndex = 11;
            // 
            // cboAreaId
            // 
            this.cboAreaId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(672, 41);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(199, 26);
            this.cboAreaId.TabIndex = 10;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(435, 73);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(153, 26);
            this.cboCityId.TabIndex = 8;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(435, 41);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(153, 26);
            this.cboAgentId.TabIndex = 7;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(105, 104);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(241, 26);
            this.cboAcGrpId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(105, 72);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(241, 26);
            this.cboAccId.TabIndex = 4;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(105, 40);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(241, 26);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel13.Location = new System.Drawing.Point(590, 79);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel13.TabIndex = 111;
            this.zalverioLabel13.Text = "Company";
            // 
            // txtDay5
            // 
            this.txtDay5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay5.BackColor = System.Drawing.Color.White;
            this.txtDay5.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay5.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay5.DisplayFormat = "N0";
            this.txtDay5.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtDay5.Location = new System.Drawing.Point(820, 106);
            this.txtDay5.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay5.MaxLength = 4;
            this.txtDay5.Name = "txtDay5";
            this.txtDay5.Size = new System.Drawing.Size(52, 27);
            this.txtDay5.TabIndex = 16;
            this.txtDay5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay5.ToolTip = "";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel11.Location = new System.Drawing.Point(348, 14);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel11.TabIndex = 110;
            this.zalverioLabel11.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.DataType = Liabrary.enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(435, 8);
            this.txtAsOnDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(104, 27);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // txtDay4
            // 
            this.txtDay4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay4.BackColor = System.Drawing.Color.White;
            this.txtDay4.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay4.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay4.DisplayFormat = "N0";
            this.txtDay4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtDay4.Location = new System.Drawing.Point(764, 106);
            this.txtDay4.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay4.MaxLength = 4;
            this.txtDay4.Name = "txtDay4";
            this.txtDay4.Size = new System.Drawing.Size(52, 27);
            this.txtDay4.TabIndex = 15;
            this.txtDay4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay4.ToolTip = "";
            // 
            // txtDay3
            // 
            this.txtDay3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay3.BackColor = System.Drawing.Color.White;
            this.txtDay3.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay3.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay3.DisplayFormat = "N0";
            this.txtDay3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtDay3.Location = new System.Drawing.Point(707, 106);
            this.txtDay3.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay3.MaxLength = 4;
            this.txtDay3.Name = "txtDay3";
            this.txtDay3.Size = new System.Drawing.Size(52, 27);
            this.txtDay3.TabIndex = 14;
            this.txtDay3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay3.ToolTip = "";
            // 
            // txtDay2
            // 
            this.txtDay2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay2.BackColor = System.Drawing.Color.White;
            this.txtDay2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay2.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay2.DisplayFormat = "N0";
            this.txtDay2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtDay2.Location = new System.Drawing.Point(651, 106);
            this.txtDay2.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay2.MaxLength = 4;
            this.txtDay2.Name = "txtDay2";
            this.txtDay2.Size = new System.Drawing.Size(52, 27);
            this.txtDay2.TabIndex = 13;
            this.txtDay2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay2.ToolTip = "";
            // 
            // txtDay1
            // 
            this.txtDay1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDay1.BackColor = System.Drawing.Color.White;
            this.txtDay1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay1.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay1.DisplayFormat = "N0";
            this.txtDay1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtDay1.Location = new System.Drawing.Point(594, 106);
            this.txtDay1.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay1.MaxLength = 4;
            this.txtDay1.Name = "txtDay1";
            this.txtDay1.Size = new System.Drawing.Size(52, 27);
            this.txtDay1.TabIndex = 12;
            this.txtDay1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay1.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel10.Location = new System.Drawing.Point(494, 109);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(92, 17);
            this.zalverioLabel10.TabIndex = 109;
            this.zalverioLabel10.Text = "Days Above";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(390, 79);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel9.TabIndex = 108;
            this.zalverioLabel9.Text = "City";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(624, 48);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel8.TabIndex = 107;
            this.zalverioLabel8.Text = "Area";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(36, 78);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 106;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(31, 110);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 105;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(57, 47);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 104;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(17, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 103;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(105, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(104, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(377, 47);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 102;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(240, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(213, 13);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 101;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboDAccId
            // 
            this.cboDAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDAccId.BackColor = System.Drawing.Color.White;
            this.cboDAccId.ColsToDisp = 0;
            this.cboDAccId.Database = Liabrary.enumDatabase.Current;
            this.cboDAccId.EntityName = "";
            this.cboDAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboDAccId.FormattingEnabled = true;
            this.cboDAccId.Location = new System.Drawing.Point(105, 137);
            this.cboDAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboDAccId.Name = "cboDAccId";
            this.cboDAccId.Size = new System.Drawing.Size(241, 26);
            this.cboDAccId.TabIndex = 6;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel14.Location = new System.Drawing.Point(9, 144);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(92, 17);
            this.zalverioLabel14.TabIndex = 113;
            this.zalverioLabel14.Text = "Del.Account";
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(594, 136);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(278, 26);
            this.cboItemId.TabIndex = 17;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel15.Location = new System.Drawing.Point(545, 143);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel15.TabIndex = 115;
            this.zalverioLabel15.Text = "Item";
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(1201, 138);
            this.chkPageBreak.Margin = new System.Windows.Forms.Padding(4);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(174, 22);
            this.chkPageBreak.TabIndex = 116;
            this.chkPageBreak.Text = "A/c. Wise Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            // 
            // chkCompSummary
            // 
            this.chkCompSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCompSummary.AutoSize = true;
            this.chkCompSummary.Location = new System.Drawing.Point(1054, 59);
            this.chkCompSummary.Margin = new System.Windows.Forms.Padding(4);
            this.chkCompSummary.Name = "chkCompSummary";
            this.chkCompSummary.Size = new System.Drawing.Size(119, 22);
            this.chkCompSummary.TabIndex = 117;
            this.chkCompSummary.Text = "Comp.Summ";
            this.chkCompSummary.UseVisualStyleBackColor = true;
            // 
            // cboCollId
            // 
            this.cboCollId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCollId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCollId.BackColor = System.Drawing.Color.White;
            this.cboCollId.ColsToDisp = 0;
            this.cboCollId.Database = Liabrary.enumDatabase.Current;
            this.cboCollId.EntityName = "";
            this.cboCollId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCollId.FormattingEnabled = true;
            this.cboCollId.Location = new System.Drawing.Point(671, 8);
            this.cboCollId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCollId.Name = "cboCollId";
            this.cboCollId.Size = new System.Drawing.Size(201, 26);
            this.cboCollId.TabIndex = 9;
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel16.Location = new System.Drawing.Point(553, 14);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(108, 17);
            this.zalverioLabel16.TabIndex = 121;
            this.zalverioLabel16.Text = "Collection Man";
            // 
            // chkIntOnDueDate
            // 
            this.chkIntOnDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIntOnDueDate.AutoSize = true;
            this.chkIntOnDueDate.Location = new System.Drawing.Point(1025, 139);
            this.chkIntOnDueDate.Margin = new System.Windows.Forms.Padding(4);
            this.chkIntOnDueDate.Name = "chkIntOnDueDate";
            this.chkIntOnDueDate.Size = new System.Drawing.Size(135, 22);
            this.chkIntOnDueDate.TabIndex = 122;
            this.chkIntOnDueDate.Text = "Int. On DueDate";
            this.chkIntOnDueDate.UseVisualStyleBackColor = true;
            // 
            // chkUpLoad
            // 
            this.chkUpLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUpLoad.AutoSize = true;
            this.chkUpLoad.Location = new System.Drawing.Point(1278, 109);
            this.chkUpLoad.Margin = new System.Windows.Forms.Padding(4);
            this.chkUpLoad.Name = "chkUpLoad";
            this.chkUpLoad.Size = new System.Drawing.Size(82, 22);
            this.chkUpLoad.TabIndex = 123;
            this.chkUpLoad.Text = "UpLoad";
            this.chkUpLoad.UseVisualStyleBackColor = true;
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(355, 136);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(145, 26);
            this.cboCategoryId.TabIndex = 128;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel17.Location = new System.Drawing.Point(352, 114);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel17.TabIndex = 129;
            this.zalverioLabel17.Text = "Category";
            // 
            // btnPivot
            // 
            this.btnPivot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPivot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPivot.Location = new System.Drawing.Point(1057, 107);
            this.btnPivot.Margin = new System.Windows.Forms.Padding(4);
            this.btnPivot.Name = "btnPivot";
            this.btnPivot.Size = new System.Drawing.Size(80, 28);
            this.btnPivot.TabIndex = 130;
            this.btnPivot.Text = "Pivot";
            this.btnPivot.UseVisualStyleBackColor = true;
            this.btnPivot.Click += new System.EventHandler(this.btnPivot_Click);
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = Liabrary.enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(944, 47);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(104, 30);
            this.cboCostProId.TabIndex = 246;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblProject.Location = new System.Drawing.Point(879, 54);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(62, 17);
            this.lblProject.TabIndex = 247;
            this.lblProject.Text = "Project ";
            // 
            // RepSaleOutCon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleOutCon";
            this.Text = "Sale Outstanding Report[Concise]";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
