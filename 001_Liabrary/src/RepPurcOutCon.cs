/*
 * Builds a concise purchase-outstanding report in a grid. The Load handler fills the filter combos
 * from the current company database and builds a remote MySQL connection string. The Show click
 * builds one SQL Server query across the picked companies, runs it, and then reworks the rows in
 * memory in a fixed order: it appends on-account payments and returns, collapses duplicate rows
 * per bill so one row keeps the balance, fills ageing buckets and interest, and adds a running
 * balance per account. The table is then filtered by status and bound to the grid with totals and
 * optional account or company summary footers. When UpLoad is ticked, the visible rows are copied
 * into remote MySQL tables through FillTablePHPSwift and ExecutePHPSwift.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace Liabrary
{
    public partial class RepPurcOutCon : RepOptions
    {
        const string userRoot = "HKEY_CURRENT_USER\\Software";
        const string subkey = "S3";
        const string keyName = userRoot + "\\" + subkey;

        /// <summary>
        /// Copied from the ledger-balance box when Show runs. When true, the account name of bill
        /// rows and on-account payment rows is built as name, current balance and Cr/Dr marker
        /// instead of the plain name.
        /// </summary>
        bool ShwAcBal;
        /// <summary>
        /// Report dates parsed from the three mask boxes; Show parses them again on every run, so
        /// the values set in RepOptionsLoad only seed them. AsonDate drives the ageing, Days,
        /// DiffDays and interest, and decides which bank entries count against a bill.
        /// </summary>
        DateTime FDate, TDate, AsonDate;
        /// <summary>
        /// Comma-separated id lists taken from the multi-select combos at Show time; an empty
        /// string means that filter adds no condition to the queries.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "", AgentIds = "", AreaIds = "", CityIds = "", ItemIds = "", CollIds = "", CostProIds = "";
        /// <summary>
        /// Combo handed in by a caller that opens this report for one account; when it is set, Load
        /// presses Show automatically.
        /// </summary>
        ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Captured from the page-break box on each Show and read later by gridControl1_GroupAdded,
        /// so it reflects the box as it was when the report was last built.
        /// </summary>
        bool AcWisePageBreak;
        /// <summary>
        /// Account id taken from the first item of ParamCombo; any value above zero replaces the
        /// account selection made in cboAccId.
        /// </summary>
        private int nParamAccId;

        List<string> aValRowList = new List<string>();

        DataTable TblReport = new DataTable();

        /// <summary>
        /// Remote MySQL connection string, assigned in the Load handler and used by
        /// FillTablePHPSwift and ExecutePHPSwift for every upload call.
        /// </summary>
        private string connString = "";

        /// <summary>
        /// Trimmed, upper-cased application product name. Show compares it with fixed product names
        /// to choose the cash-purchase condition, the Days expression and whether the Days column
        /// is selected.
        /// </summary>
        private string Product_Name = "";

        /// <summary>
        /// Constructor for opening the report without a preset account; nParamAccId stays 0, so the
        /// account combo decides the account filter.
        /// </summary>
        public RepPurcOutCon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the report for the account carried by COMBO. The combo must hold at least one
        /// item, because its first item is read as the account id.
        /// </summary>
        public RepPurcOutCon(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();

            ParamCombo = COMBO;
            nParamAccId = Extension.ToInt32(ParamCombo.Items[0]);
        }

        /// <summary>
        /// Load handler, wired in the designer. It calls FillComboFromXml(false) before
        /// RepOptionsLoad fills the combos, hooks the grid's group event, optionally builds the
        /// report at once, and finally builds the remote connection string.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            // Subscribed in code rather than in the designer; the handler adds page breaks when
            // the grid groups by AcGrpName or AccName.
            gridControl1.GroupAdded += gridControl1_GroupAdded;

            // Stored upper-cased so the comparisons in Show against names such as STRONG, LOOMS or
            // COLDSTORAGE match whatever the case of the product name.
            Product_Name = Extension.Tostring(Application.ProductName).Trim().ToUpper();

            // When the report is opened for one account, it is built at once with that account as
            // the only account filter.
            if (ParamCombo != null)
            {
                btnShow.PerformClick();
            }

            // Connection settings for the remote MySQL server that only the upload path uses;
            // server and credentials come from FileManagement and its XML values.
            MySqlConnectionStringBuilder dbbuilder = new MySqlConnectionStringBuilder();

            dbbuilder.Server = FileManagement.WebServer;
            dbbuilder.Port = 3306;
            dbbuilder.UserID = FileManagement.GetXMLValue("WEBUSER");
            dbbuilder.Password = FileManagement.GetXMLValue("WEBPASSWORD");
            dbbuilder.Database = "<db-name>";
            // SSL is required. Pooling is off, so each helper call opens its own physical
            // connection.
            dbbuilder.SslMode = MySqlSslMode.Required;
            dbbuilder.Pooling = false;
            // Lets the connector return zero MySQL dates as DateTime values instead of failing
            // when such values are read.
            dbbuilder.ConvertZeroDateTime = true;
            dbbuilder.ConnectionTimeout = 0;

            // The string is stored after the optional automatic Show above, so it is in place for
            // the Show clicks the user makes afterwards.
            connString = dbbuilder.ToString();
            dbbuilder = null;
        }

        /// <summary>
        /// Sets the default option states, loads every filter combo from the current company
        /// database, and then seeds the three date boxes. Each lookup query adds a ColChk column of
        /// 0, the per-row check flag of the multi-select combo. Show later reads ColChk = 1
        /// straight from the company table to learn which companies were picked.
        /// </summary>
        private void RepOptionsLoad()
        {

            // Pending and With Opening are the defaults; Show reads these controls again on each
            // run.
            rboPending.Checked = true;
            chkOpening.Checked = true;

            DataTable TblBook = new DataTable();
            // Only accounts whose AccType is one of the four listed book types appear as books;
            // isnull turns missing names and codes into empty strings instead of nulls.
            string cSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') In ('PURCHASE BOOK','JOBWORK','PROCESS','SALE RTN BOOK') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TblBook, cSql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = TblBook;
            // Each combo starts with no row selected.
            cboBookId.SelectedIndex = -1;

            DataTable TblAcc = new DataTable();
            // The account list joins area and city to build one Address text. The other columns
            // (GST number, due days, balance, limits) are only carried in the bound table.
            cSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType, " +
                    " isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays, " +
                    " isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,isnull(AccMst.MobNo,'') MobNo, " +
                    " isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,isnull(AccMst.BlackList,'') BlackList, isnull(AccMst.AccId,0) AccId " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TblAcc, cSql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = TblAcc;
            cboAccId.SelectedIndex = -1;

            DataTable TblAcGrp = new DataTable();
            cSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(TblAcGrp, cSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = TblAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable TblColl = new DataTable();
            cSql = "Select 0 as ColChk,isnull(CollMst.CollName,'') CollName,isnull(CollMst.CollId,0) CollId From " + GlobalVars.gCurDatabase + ".dbo.CollMst order by isnull(CollMst.CollName,'')";
            BaseClass.FillTable(TblColl, cSql);
            cboCollId.DisplayMember = "CollName";
            cboCollId.ValueMember = "CollId";
            cboCollId.DataSource = TblColl;
            cboCollId.SelectedIndex = -1;

            DataTable TblAgent = new DataTable();
            // Agents are accounts with AccType 'Agent'. Their ids are AccMst ids, which is why
            // Show filters agents on AgentMst.AccId.
            cSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TblAgent, cSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = TblAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable TblArea = new DataTable();
            cSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(TblArea, cSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = TblArea;
            cboAreaId.SelectedIndex = -1;

            DataTable TblCity = new DataTable();
            cSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(TblCity, cSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = TblCity;
            cboCityId.SelectedIndex = -1;

            DataTable TblItem = new DataTable();
            cSql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.SubName,'') SubName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(TblItem, cSql);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = TblItem;
            cboItemId.SelectedIndex = -1;

            DataTable TblCompId = new DataTable();
            // Companies are read from the common database, limited to those whose year starts in
            // the same year as the current financial year. The display name adds the from-year and
            // to-year in brackets. DbName, FromDate and CompSymbol are kept so Show can query each
            // picked company's own database.
            cSql = "Select 0 as ColChk, ltrim(CompMst.compName) + ' (' + convert(varchar(4), year(CompMst.fromdate)) + '-' + convert(varchar(4), year(CompMst.todate)) + ')' CompName, FromDate,isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName,isnull(CompMst.CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(TblCompId, cSql);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = TblCompId;
            cboCompId.SelectedIndex = -1;

            DataTable TblCostPro = new DataTable();
            cSql = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
                   " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(TblCostPro, cSql);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = TblCostPro;
            cboCostProId.SelectedIndex = -1;

            // The dates default to the current financial year and to today. Each field is parsed
            // back from the box text, so it matches what the box shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);

            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = Extension.ToDateTime(txtAsOnDate.Text);
        }

        /// <summary>
        /// Builds the whole report. It reads the options into fields and filter strings, reads the
        /// bank field captions, and assembles one union query across the picked companies. After
        /// running it, it merges on-account entries and recomputes balances, ageing, interest and
        /// running balances in memory. It then filters, binds and totals the grid, and uploads the
        /// visible rows when UpLoad is ticked. The parts share column names, so a column added to
        /// one part must also be added to the others and to the outer select.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            AcWisePageBreak = chkPageBreak.Checked;

            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);
            AsonDate = Extension.ToDateTime(txtAsOnDate.Text);

            ShwAcBal = chkShwLedgerBal.Checked;

            // An account passed in through the second constructor overrides whatever is ticked in
            // the account combo.
            AccIds = GetIds(cboAccId);
            if (nParamAccId > 0)
            {
                AccIds = Extension.Tostring(nParamAccId);
            }

            // Cash purchases are left out of the bill rows; for the STRONG product the cash flag
            // is read from CashCredit instead of Mode.
            string cPurcCond = " And isnull(PurcMst.Mode,'') <> 'CASH'";
            if (Product_Name == "STRONG")
            {
                cPurcCond = " And isnull(PurcMst.CashCredit,'') <> 'CASH'";
            }

            // Three WHERE strings are built: AdjCondStr for bill rows, BankCondStr for on-account
            // bank payments and PurcRtnCondStr for direct purchase returns. Each starts with 1 = 1
            // so every later filter can be added with And.
            string AdjCondStr = " where 1 = 1 " + cPurcCond;
            string BankCondStr = " Where 1 = 1";
            string PurcRtnCondStr = " Where 1 = 1";
            // Account, group, agent, book, area, city and collection filters go into all three
            // strings. This works because all three queries join AccMst, AcGrpMst, AgentMst,
            // BookMst, AreaMst and CityMst under these aliases.
            if (AccIds != "")
            {
                AdjCondStr = AdjCondStr + " And AccMst.AccId In (" + AccIds + ")";
                BankCondStr = BankCondStr + " And AccMst.AccId In (" + AccIds + ")";
                PurcRtnCondStr = PurcRtnCondStr + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                AdjCondStr = AdjCondStr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
                BankCondStr = BankCondStr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
                PurcRtnCondStr = PurcRtnCondStr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // The agent filter matches AgentMst.AccId. In bill rows AgentMst is the purchase's
                // agent; in the on-account queries it is the account's own agent.
                AdjCondStr = AdjCondStr + " And AgentMst.AccId In (" + AgentIds + ")";
                BankCondStr = BankCondStr + " And AgentMst.AccId In (" + AgentIds + ")";
                PurcRtnCondStr = PurcRtnCondStr + " And AgentMst.AccId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                AdjCondStr = AdjCondStr + " And BookMst.AccId In (" + BookIds + ")";
                BankCondStr = BankCondStr + " And BookMst.AccId In (" + BookIds + ")";
                PurcRtnCondStr = PurcRtnCondStr + " And BookMst.AccId In (" + BookIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                AdjCondStr = AdjCondStr + " And AreaMst.AreaId In (" + AreaIds + ")";
                BankCondStr = BankCondStr + " And AreaMst.AreaId In (" + AreaIds + ")";
                PurcRtnCondStr = PurcRtnCondStr + " And AreaMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                AdjCondStr = AdjCondStr + " And AccMst.CityId In (" + CityIds + ")";
                BankCondStr = BankCondStr + " And AccMst.CityId In (" + CityIds + ")";
                PurcRtnCondStr = PurcRtnCondStr + " And AccMst.CityId In (" + CityIds + ")";
            }

            CollIds = GetIds(cboCollId);
            if (CollIds != "")
            {
                AdjCondStr = AdjCondStr + " And AccMst.CollId In (" + CollIds + ")";
                BankCondStr = BankCondStr + " And AccMst.CollId In (" + CollIds + ")";
                PurcRtnCondStr = PurcRtnCondStr + " And AccMst.CollId In (" + CollIds + ")";
            }

            // Item and project filters go only into AdjCondStr, because only the bill query joins
            // ItemMst and PurcMst; on-account rows are not narrowed by item or project.
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                AdjCondStr = AdjCondStr + " And ItemMst.ItemId In (" + ItemIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                AdjCondStr = AdjCondStr + " And PurcMst.CostProId In (" + CostProIds + ")";
            }


            // Date conditions are added only when both dates have a year after 1911; otherwise all
            // three queries run without a date limit.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening keeps bills whose Code is OPEN whatever their date, so
                // carried-forward bills show next to the bills dated inside the range.
                if (chkOpening.Checked)
                {
                    AdjCondStr = AdjCondStr + " And ( isnull(AdjBillMst.Code,'') = 'OPEN' or convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
                else
                {
                    AdjCondStr = AdjCondStr + " And ( convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
                // On-account payments are limited by the bank entry date and returns by their
                // serial date, within the same From–To range.
                BankCondStr = BankCondStr + " And ( convert(date,BankMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                PurcRtnCondStr = PurcRtnCondStr + " And ( convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
            }

            // Each entry holds, in order, the company database name, its from-date, its symbol and
            // its display name; the company loop below reads them by these positions.
            List<String[]> ListCompDb = new List<string[]>();

            // Reads the ticks straight from the combo's bound table: rows with ColChk = 1 are the
            // companies the user picked.
            foreach (DataRow rowComp in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (Extension.ToInt32(rowComp["ColChk"]) == 1)
                {
                    String[] cComp = { Extension.Tostring(rowComp["DbName"]).Trim(), Extension.Tostring(rowComp["FromDate"]), Extension.Tostring(rowComp["CompSymbol"]).Trim(), rowComp["CompName"].ToString() };
                    ListCompDb.Add(cComp);
                }
            }

            // With no company ticked, the report runs against the current database alone, using
            // the global company code and name.
            if (ListCompDb.Count == 0)
            {
                String[] cComp = { GlobalVars.gCurDatabase, Extension.Tostring(GlobalVars.FyStartDate), GlobalVars.gcCompCode, GlobalVars.gcCompName };
                ListCompDb.Add(cComp);
            }

            DataTable dtBank = new DataTable();
            // Collects the distinct sets of captions set for the five extra BankDet amount fields
            // on receipt bills in the current database. The aliases Fld1Amount to Fld5Amount hold
            // captions here, not amounts, so each alias equals the name of the BankDet amount
            // column it labels.
            string cSql = "select isnull(BankDet.Fld1Caption,'') Fld1Amount,isnull(BankDet.Fld2Caption,'') Fld2Amount,isnull(BankDet.Fld3Caption,'') Fld3Amount, isnull(BankDet.Fld4Caption,'') Fld4Amount,isnull(BankDet.Fld5Caption,'') Fld5Amount " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.BankDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                    " Where isnull(AdjBillMst.Mode,'') = 'RCPT' And (isnull(BankDet.Fld1Caption,'') != '' or isnull(BankDet.Fld2Caption,'') != '' or isnull(BankDet.Fld3Caption,'') != '' or isnull(BankDet.Fld4Caption,'') != '' or isnull(BankDet.Fld5Caption,'') != '')  " +
                    " group by isnull(BankDet.Fld1Caption,''),isnull(BankDet.Fld2Caption,''),isnull(BankDet.Fld3Caption,''), isnull(BankDet.Fld4Caption,''),isnull(BankDet.Fld5Caption,'')";
            BaseClass.FillTable(dtBank, cSql);

            // cBankAmount goes into the outer select, cBankCols into the inner bill select and
            // cBankSumCols into the per-bill BankDet subquery.
            string cBankAmount = "", cBankCols = "", cBankSumCols = "";
            List<string> List_FldCaption = new List<string>();
            // For each field with a non-empty caption, the three fragments are added once. The
            // field is summed in the BankDet subquery, passed through under its own name in the
            // bill select, and renamed to the caption in the outer select. The first non-empty
            // caption found names the field. For example, a Fld2Caption of 'TDS' gives
            // isnull(A.Fld2Amount,0) as [TDS].
            foreach (DataRow rowBank in dtBank.Rows)
            {
                foreach (DataColumn col in dtBank.Columns)
                {
                    if (Extension.Tostring(rowBank[col.ColumnName]).Trim() != "" && !BaseClass.FindInList(List_FldCaption, col.ColumnName))
                    {
                        List_FldCaption.Add(col.ColumnName);
                        cBankAmount = cBankAmount + "isnull(A." + col.ColumnName + ",0) as [" + Extension.Tostring(rowBank[col.ColumnName]).Trim() + "],";
                        cBankCols = cBankCols + "isnull(BankDet." + col.ColumnName + ",0) as [" + col.ColumnName + "],";
                        cBankSumCols = cBankSumCols + "isnull(Sum(BankDet." + col.ColumnName + "),0) as [" + col.ColumnName + "],";
                    }
                }
            }


            // Ageing bucket columns are added as 0.00 placeholders to both the outer and the inner
            // select and are filled in memory later. Their names come from the box texts: with 30,
            // 60 and 90 in the first three boxes, the columns are A030Days, A3160Days and
            // A6190Days. A box whose value is not above zero adds no column.
            List<String> list_Dayss = new List<string>();
            string cDays = "";
            if (Extension.ToInt32(txtDay1.Text) > 0)
            {
                cDays = "A0" + Extension.Tostring(txtDay1.Text) + "Days";
                cBankAmount = cBankAmount + "0.00 as 'A0" + Extension.Tostring(txtDay1.Text) + "Days',";
                cBankCols = cBankCols + "0.00 as 'A0" + Extension.Tostring(txtDay1.Text) + "Days',";
                // list_Dayss keeps the bucket names so the same columns can get sum rows later.
                list_Dayss.Add(cDays);
            }
            if (Extension.ToInt32(txtDay2.Text) > 0)
            {
                cDays = "A" + Extension.Tostring(Extension.ToInt32(txtDay1.Text) + 1) + Extension.Tostring(txtDay2.Text) + "Days";
                cBankAmount = cBankAmount + "0.00 as 'A" + Extension.Tostring(Extension.ToInt32(txtDay1.Text) + 1) + Extension.Tostring(txtDay2.Text) + "Days',";
                cBankCols = cBankCols + "0.00 as 'A" + Extension.Tostring(Extension.ToInt32(txtDay1.Text) + 1) + Extension.Tostring(txtDay2.Text) + "Days',";
                list_Dayss.Add(cDays);
            }
            if (Extension.ToInt32(txtDay3.Text) > 0)
            {
                cDays = "A" + Extension.Tostring(Extension.ToInt32(txtDay2.Text) + 1) + Extension.Tostring(txtDay3.Text) + "Days";
                cBankAmount = cBankAmount + "0.00 as 'A" + Extension.Tostring(Extension.ToInt32(txtDay2.Text) + 1) + Extension.Tostring(txtDay3.Text) + "Days',";
                cBankCols = cBankCols + "0.00 as 'A" + Extension.Tostring(Extension.ToInt32(txtDay2.Text) + 1) + Extension.Tostring(txtDay3.Text) + "Days',";
                list_Dayss.Add(cDays);
            }
            if (Extension.ToInt32(txtDay4.Text) > 0)
            {
                cDays = "A" + Extension.Tostring(Extension.ToInt32(txtDay3.Text) + 1) + Extension.Tostring(txtDay4.Text) + "Days";
                cBankAmount = cBankAmount + "0.00 as 'A" + Extension.Tostring(Extension.ToInt32(txtDay3.Text) + 1) + Extension.Tostring(txtDay4.Text) + "Days',";
                cBankCols = cBankCols + "0.00 as 'A" + Extension.Tostring(Extension.ToInt32(txtDay3.Text) + 1) + Extension.Tostring(txtDay4.Text) + "Days',";
                list_Dayss.Add(cDays);
            }
            if (Extension.ToInt32(txtDay5.Text) > 0)
            {
                cDays = "A" + Extension.Tostring(Extension.ToInt32(txtDay4.Text) + 1) + Extension.Tostring(txtDay5.Text) + "Days";
                cBankAmount = cBankAmount + "0.00 as 'A" + Extension.Tostring(Extension.ToInt32(txtDay4.Text) + 1) + Extension.Tostring(txtDay5.Text) + "Days',";
                cBankCols = cBankCols + "0.00 as 'A" + Extension.Tostring(Extension.ToInt32(txtDay4.Text) + 1) + Extension.Tostring(txtDay5.Text) + "Days',";
                list_Dayss.Add(cDays);
            }

            string cAdd = "";
            // For LOOMS and COLDSTORAGE the Days column is left out of the outer select, so the
            // result has no Days column; the upload code checks for it before reading.
            if (Product_Name == "LOOMS" || Product_Name == "COLDSTORAGE")
            {
                cAdd = " ";
            }
            else
            {
                cAdd = " A.Days,";
            }

            // Outer select over the union of all companies. For rows whose Entry is PRTN it
            // exchanges BookName and AccName. It also builds name(code) display columns for
            // account and book and adds RunBalAmt as a 0.00 placeholder that is computed later in
            // memory.
            cSql = " Select case when A.Entry = 'PRTN' Then AccName else BookName end BookName,A.BookCode, A.SerialNo, A.SerialChr, A.InvNo, A.InvDate, case when A.Entry = 'PRTN' Then BookName else AccName end AccName, A.ProjectName," +
                   " A.AccCode, A.Address, A.GSTType, A.AcGrpName, A.AgentName,A.AgentMobNo, A.AreaName, A.CityName,  case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, " +
                   " case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode, " +
                   " A.CategoryType,A.Mobile,A.ItemName,A.SubName,A.Pcs,A.Qty,A.Mtr,A.Wt,A.Cheese, A.BillAmt, A.ReturnAmt, A.PrevRecAmt, A.RecAmt," + cBankAmount + " A.BalAmt,0.00 as RunBalAmt,A.Status,A.AdjBillId,A.DueDate,A.DueDays," + cAdd + " A.DiffDays,A.TaxType, A.IntPerc,A.IntAmt,A.OsWithIntAmt,A.CompCode,A.CompName,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.AgentId,A.OrdInvNo From (";

            // cSql1 is a separate union for on-account rows, used only when Include On Account is
            // ticked. It runs after the main query so it can be limited to the accounts found
            // there.
            string cSql1 = "";
            if (chkIncludeOnAccount.Checked)
            {
                // In this outer select, BookName and AccName are exchanged for every row whose
                // Entry is not PRTN, and Status is fixed to P.
                cSql1 = " Select case when A.Entry = 'PRTN' Then BookName else AccName end BookName, A.BookCode, A.SerialNo, A.SerialChr, A.InvNo, A.InvDate, case when A.Entry = 'PRTN' Then AccName else BookName end AccName,A.AccCode, A.Address, A.GSTType, A.AcGrpName, A.AgentName,A.AgentMobNo, A.AreaName, A.CityName,  A.CategoryType,A.Mobile,A.ItemName,A.SubName,A.Pcs,A.Qty,A.Mtr,A.Wt,A.Cheese,A.RecAmt, A.BalAmt,'P' as Status,A.AdjBillId,A.DueDays, A.CompCode,A.CompName,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.AgentId,A.OrdInvNo From (";
            }

            // blnStat1 is true only while the first company is being added, so Union All goes
            // between company blocks and never before the first one.
            bool blnStat1 = true;
            foreach (String[] cDbPat in ListCompDb)
            {
                string cAdd1 = "", cAdd2 = "", cDb = Extension.Tostring(cDbPat[0]).Trim();
                DateTime cFDate = Extension.ToDateTime(cDbPat[1]);
                string CompCode = Extension.Tostring(cDbPat[2]).Trim();
                string CompName = Extension.Tostring(cDbPat[3]).Trim();
                // Days is the age of the purchase invoice at the as-on date. For STRONG, when that
                // age is not positive, or cannot be computed because the invoice date is null, the
                // age of the linked mill receipt is used instead. That needs the extra MillRcvdMst
                // join held in cAdd2.
                if (Product_Name != "STRONG")
                {
                    cAdd1 = " datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + ") ) as Days,";
                }

                if (Product_Name == "STRONG")
                {
                    cAdd1 = " case when datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + ") ) > 0 then datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + ") ) else datediff(d,MillRcvdMst.SerialDt,convert(date," + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + ") ) end as Days, ";
                    // This join is placed right after the PurcMst join so the STRONG Days
                    // expression can read MillRcvdMst.SerialDt of the same record and entry.
                    cAdd2 = " left join " + cDb + ".dbo.MillRcvdMst " +
                            " on MillRcvdMst.MillRcvdId = AdjBillMst.RecordId " +
                            "  and MillRcvdMst.Entry = AdjBillMst.Entry ";
                }

                if (!blnStat1)
                {
                    cSql = cSql + " Union All ";
                }

                // Bill rows come from AdjBillMst; the joins below take the book from DrAcId and
                // the party from CrAcId.
                cSql = cSql + "Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AdjBillMst.VouNo,0) SerialNo, isnull(AdjBillMst.VouChr,'') SerialChr, isnull(AdjBillMst.BillNoChr,'') InvNo, AdjBillMst.Date as InvDate, ";
                if (ShwAcBal)
                {
                    // str(...,10) rounds the balance to a whole number and right-aligns it in ten
                    // characters, between ' : ' and the Cr/Dr marker.
                    cSql = cSql + " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                }
                else
                {
                    cSql = cSql + " isnull(AccMst.AccName,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                }

                // BalAmt is the bill amount less payments up to the as-on date, earlier receipts,
                // earlier deductions and all returns, plus earlier additions, each part rounded to
                // two places. Example: Amount 10000, AsOnRecAmt 4000, PrevRecAmt 1000, returns 500
                // and no deductions or additions give 4500. AsOnRecAmt adds deductions and
                // subtracts additions, while RecAmt shows only the adjusted amount. Both BankDet
                // subqueries are grouped per AdjBillId, so each bill joins at most one row from
                // each. DiffDays is the age minus DueDays: 50 days with 30 due days gives 20.
                cSql = cSql +
                        " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType,  '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
                        " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, isnull(AccMst.MobNo,'') Mobile, " +
                        " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.SubName,'') SubName, isnull(AdjBillMst.Pcs,0) Pcs,isnull(AdjBillMst.Qty,0) Qty,isnull(AdjBillMst.Mtr,0) Mtr, isnull(AdjBillMst.Wt,0) Wt,isnull(AdjBillMst.Cheese,0) Cheese, " +
                        " isnull(AdjBillMst.Amount,0) BillAmt, Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, Round( isnull(AdjBillMst.PrevRecAmt,0),2) PrevRecAmt, Round( isnull(BankDet.AdjAmt,0),2) as RecAmt," + cBankCols + " isnull(AdjBillMst.Amount,0)  - round( isnull(AsOnBankDet.AsOnRecAmt,0),2)  - Round( isnull(AdjBillMst.PrevRecAmt,0) ,2)  - Round( isnull(AdjBillMst.PrevTotLess,0) ,2) - " +
                        " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)  + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt, " +
                        " isnull(AdjBillMst.Status,'') Status,isnull(AdjBillMst.AdjBillId,0) AdjBillId, isnull(CostProMst.CostProName,'') ProjectName,isnull(PurcMst.DueDays,0) DueDays, PurcMst.DueDate," + cAdd1 + " Round(datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + ") ) - isnull(PurcMst.DueDays,0),0) DiffDays, isnull(PurcMst.TaxType,'') TaxType, isnull(AccMst.Interest,0) as IntPerc,0 as IntAmt,0 as OsWithIntAmt," +
                        BaseClass.v2c(CompCode, "C") + " as CompCode ," + BaseClass.v2c(CompName, "C") + " As CompName," + BaseClass.v2c(cDb, "C") + " As DbName, " +
                        " convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then RIGHT(CONCAT('0',(Month(AdjBillMst.Date) - 3)),2) else " +
                        "  RIGHT(CONCAT('0',(Month(AdjBillMst.Date) + 9)),2) end ) + '-' + DateName(month,AdjBillMst.Date) as MonthName, isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                        " 'A_No_DRCT' as DrctEntry,AccMst.AccId,PurcMst.AgentId,isnull(PurcMst.InvNo,'') OrdInvNo " +
                        " From " + cDb + ".dbo.AdjBillMst " +
                        " left join ( Select isnull(BankDet.AdjBillId,0) AdjBillId," + cBankSumCols + " isnull(sum(BankDet.AdjAmt),0) AdjAmt " +
                        "            from " + cDb + ".dbo.BankDet " +
                        "            left join " + cDb + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                        "            where convert(date,BankMst.Date,106) <= " + BaseClass.v2c(Extension.Tostring(AsonDate), "D") +
                        "            Group by isnull(BankDet.AdjBillId,0)) " +
                        "            as BankDet " +
                        "            on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                        " left join ( select isnull(BankDet.AdjBillId,0) AdjBillId, " +
                        "            ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) " +
                        "             -  isnull(sum(BankDet.TotAdd),0))  " +
                        "             AsOnRecAmt " +
                        "            from " + cDb + ".dbo.BankDet " +
                        "            left join " + cDb + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                        "            where convert(date,BankMst.Date,106) <= " + BaseClass.v2c(Extension.Tostring(AsonDate), "D") +
                        "            group by isnull(BankDet.AdjBillId,0) ) " +
                        "            as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId " +
                        " left join " + cDb + ".dbo.ItemMst on ItemMst.ItemId = AdjBillMst.ItemId " +
                        " left join " + cDb + ".dbo.AccMst on AccMst.AccId = AdjBillMst.CrAcId " +
                        " left join " + cDb + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.DrAcId " +
                        " left join " + cDb + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        " left join " + cDb + ".dbo.PurcMst " +
                        " on PurcMst.PurcId = AdjBillMst.RecordId " +
                        "  and PurcMst.Entry = AdjBillMst.Entry " + cAdd2 +
                        " left join " + cDb + ".dbo.SaleRtnMst " +
                        " on SaleRtnMst.SaleRtnId = AdjBillMst.RecordId " +
                        "  and SaleRtnMst.Entry = AdjBillMst.Entry " +
                        "  and ( SaleRtnMst.EntryFor <> 'PURCHASE' or (SaleRtnMst.FromOrdChl <> 'Direct' or isnull(SaleRtnMst.Mode,'') = 'CASH') ) " +
                        " left join " + cDb + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                        " left join " + cDb + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + cDb + ".dbo.CostProMst on CostProMst.CostProId = PurcMst.CostProId " +
                        " left join " + cDb + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" + AdjCondStr;
                // Only payable bills (Mode PMNT) are kept, and bills matched by the SaleRtnMst
                // join are dropped. That join skips returns that are direct, non-cash PURCHASE
                // entries, so bills linked only to such returns stay.
                cSql = cSql + " And isnull(AdjBillMst.Mode,'') = 'PMNT' And isnull(SaleRtnMst.SaleRtnId, 0) = 0 ";

                // The on-account union is built inside the same company loop so it covers the same
                // databases, with its Union All placed by the same first-company flag.
                if (chkIncludeOnAccount.Checked)
                {
                    if (!blnStat1)
                    {
                        cSql1 = cSql1 + " Union All";
                    }
                    // Bank payments that are not fully adjusted against bills become on-account
                    // rows with InvNo 'ON A/C'.
                    cSql1 = cSql1 + " Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,0 SerialNo, '' SerialChr,'ON A/C' InvNo, BankMst.Date as InvDate, ";
                    if (ShwAcBal)
                    {
                        cSql1 = cSql1 + " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                    }
                    else
                    {
                        cSql1 = cSql1 + " isnull(AccMst.AccName,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                    }
                    // RecAmt is the unadjusted part of each payment, made negative by the -1 sign
                    // for BVP and CVP, the only modes the WHERE keeps. A payment of 10000 with
                    // 7000 adjusted gives -3000. Rows are grouped per account and payment date, so
                    // payments made on the same day add up into one row. MonthName counts months
                    // from April: April becomes 01-April and January becomes 10-January. OrdInvNo
                    // is 99999999 so these rows sort after bills of the same date.
                    cSql1 = cSql1 +
                            " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType,  '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
                            " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, isnull(AccMst.MobNo,'') Mobile, " +
                            " '' ItemName,'' SubName,0.00 Pcs,0.00 Qty,0.00 Mtr,0.00 Wt,0.00 Cheese, " +
                            " Round( isnull(sum(case when isnull(BankMst.Mode,'') In ('BVP','CVP') then -1 else 1 end * ( BankMst.Amount - (isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0))) ),0),2) as RecAmt, 0 as BalAmt, " +
                            " ROW_NUMBER() OVER(ORDER BY BankMst.Date DESC) AS  AdjBillId, 0 DueDays, " +
                            BaseClass.v2c(CompCode, "C") + " as CompCode ," + BaseClass.v2c(CompName, "C") + " As CompName," + BaseClass.v2c(cDb, "C") + " As DbName, " +
                            " convert(nvarchar,case when Month(BankMst.Date) > 3 then RIGHT(CONCAT('0',(Month(BankMst.Date) - 3)),2) else " +
                            "  RIGHT(CONCAT('0',(Month(BankMst.Date) + 9)),2) end ) + '-' + DateName(month,BankMst.Date) as MonthName, isnull(BankMst.Entry,'') Entry,isnull(BankMst.Mode,'') Code,'Liabrary.frmBankEntry' FormName,0 RecordId, " +
                            " 'DRCT' as DrctEntry,AccMst.AccId,AgentMst.AgentId,99999999 as OrdInvNo " +
                            " From " + cDb + ".dbo.BankMst " +
                            " left join " + cDb + ".dbo.BankMst RtnBankMst on RtnBankMst.RtnFromBankId = BankMst.BankId " +
                            " left join " + cDb + ".dbo.AccMst on AccMst.AccId = BankMst.AccId " +
                            " left join " + cDb + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId " +
                            " left join " + cDb + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                            " left join " + cDb + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            " left join " + cDb + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" +
                            " left join " + cDb + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                            " left join ( select isnull(BankDet.BankId,0) BankId,isnull(sum(BankDet.AdjAmt),0) AdjAmt,isnull(sum(BankDet.AcEfctTotAdd),0) TotAdd " +
                            "             from " + cDb + ".dbo.BankDet group by isnull(BankDet.BankId,0) ) SumBankDet on SumBankDet.BankId = BankMst.BankId " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = BankMst.BranchId" + BankCondStr +
                            " And isnull(BankMst.Amount,0) > ( isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0) ) " +
                            " And isnull(BankMst.Mode,'') In ( 'BVP','CVP') And isnull(AccMst.AccType,'') In('PURCHASE','MILL','JOBBER','WEAVER','COMMON') And isnull(RtnBankMst.BankId,0) = 0 " +
                            " group by isnull(AccMst.NewGSTNo,''),isnull(BookMst.AccName,''),isnull(BookMst.AccCode,''),BankMst.Date,isnull(AccMst.AccName,''), isnull(AccMst.CurBal,0),isnull(AccMst.CurCrDr,''),isnull(AccMst.AccCode,''),isnull(AccMst.MobNo,''), " +
                            " ltrim(isnull(AccMst.BlockNo,'')),ltrim(isnull(AccMst.Street,'')), isnull(AccMst.LandMark,''),isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''),isnull(AccMst.CategoryType,''), " +
                            " isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(AgentMst.MobNo,''), BankMst.Date,isnull(BankMst.Entry,''),isnull(BankMst.Mode,''),AccMst.AccId,AgentMst.AgentId";

                    // Direct purchase returns are added as on-account rows with the payable amount
                    // negated, so a return payable of 2500 gives RecAmt -2500. ROW_NUMBER starts
                    // again at 1 in this block and in every company block.
                    cSql1 = cSql1 + " Union All Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(PurcRtnMst.SerialNo,0) SerialNo,'' SerialChr, " +
                        " 'ON A/C - ' + ltrim(isnull(PurcRtnMst.Code,'')) InvNo, PurcRtnMst.SerialDt as InvDate,isnull(AccMst.AccName,'')  AccName,isnull(AccMst.AccCode,'') AccCode,  " +
                        " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType,  '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
                        " isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType,isnull(AccMst.MobNo,'') Mobile, " +
                        " '' ItemName,'' SubName,0.00 Pcs,0.00 Qty,0.00 Mtr,0.00 Wt,0.00 Cheese, " +
                        " Round( -1 * isnull(PurcRtnMst.PaybleAmt,0),2) as RecAmt, 0 as BalAmt, " +
                        " ROW_NUMBER() OVER(ORDER BY PurcRtnMst.PurcRtnId DESC) AS  AdjBillId, isnull(PurcRtnMst.DueDays,0) DueDays," +
                        BaseClass.v2c(CompCode, "C") + " as CompCode ," + BaseClass.v2c(CompName, "C") + " As CompName," + BaseClass.v2c(cDb, "C") + " As DbName, " +
                        " convert(nvarchar,case when Month(PurcRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) - 3)),2) else " +
                        "  RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,PurcRtnMst.SerialDt) as MonthName, isnull(PurcRtnMst.Entry,'') Entry,isnull(PurcRtnMst.Code,'') Code,'Transaction.frmPurcRtnMst' FormName,isnull(PurcRtnMst.PurcRtnId,0) RecordId, " +
                        " 'DRCT' as DrctEntry,AccMst.AccId,AgentMst.AgentId,99999999 as OrdInvNo " +
                        " From " + cDb + ".dbo.PurcRtnMst " +
                        " left join " + cDb + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " +
                        " left join " + cDb + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId " +
                        " left join " + cDb + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        " left join " + cDb + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + cDb + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" +
                        " left join " + cDb + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                        " left join " + cDb + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                        " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = PurcRtnMst.BranchId" + PurcRtnCondStr +
                        " And isnull(PurcRtnMst.EntryFor,'') = 'PURCHASE' And isnull(PurcRtnMst.FromOrdChl,'') = 'DIRECT'";
                }

                blnStat1 = false;
            }

            // The main union is ordered by invoice date and company database; the in-memory passes
            // below set their own sort orders.
            cSql = cSql + " ) as A  order by A.InvDate,isnull(A.DbName,'')";
            if (chkIncludeOnAccount.Checked)
            {
                // Closing the derived table here lets a WHERE on A.AccId be added after the main
                // query has run.
                cSql1 = cSql1 + " ) as A";
            }

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);
            // GetCustomFields gets the table before on-account rows are added.
            GetCustomFields(dt);

            if (chkIncludeOnAccount.Checked)
            {
                // The distinct account ids of the bill rows limit the on-account query, so
                // on-account entries appear only for accounts that have bills in the result. With
                // no bill rows, cIds stays empty and the query runs without that limit.
                string cIds = "";
                List<String> List_AccId = new List<string>();
                foreach (DataRow row in dt.Rows)
                {
                    if (!BaseClass.FindInList(List_AccId, Extension.Tostring(row["AccId"])))
                    {
                        List_AccId.Add(Extension.Tostring(row["AccId"]));
                        if (cIds != "")
                        {
                            cIds = cIds + ",";
                        }
                        cIds = cIds + Extension.Tostring(row["AccId"]);
                    }
                }

                using (DataTable dtOnAccSale = new DataTable())
                {
                    if (cIds != "")
                    {
                        cSql1 = cSql1 + " Where A.AccId In ( " + cIds + ")";
                    }
                    // Runs the on-account union; its rows are then appended to dt.
                    BaseClass.FillTable(dtOnAccSale, cSql1);
                    foreach (DataRow rowOnAccSale in dtOnAccSale.Rows)
                    {
                        // Each on-account row is copied into dt field by field, because dt has the
                        // main query's columns. Columns not set here, such as BillAmt, stay null.
                        DataRow rowNew = dt.NewRow();
                        rowNew["BookName"] = Extension.Tostring(rowOnAccSale["BookName"]).Trim();
                        rowNew["BookCode"] = Extension.Tostring(rowOnAccSale["BookCode"]).Trim();
                        rowNew["SerialNo"] = Extension.ToInt32(rowOnAccSale["SerialNo"]);
                        rowNew["SerialChr"] = Extension.Tostring(rowOnAccSale["SerialChr"]).Trim();
                        rowNew["InvNo"] = Extension.Tostring(rowOnAccSale["InvNo"]).Trim();
                        rowNew["InvDate"] = Extension.ToDateTime(rowOnAccSale["InvDate"]);
                        rowNew["AccName"] = Extension.Tostring(rowOnAccSale["AccName"]).Trim();
                        rowNew["GSTType"] = Extension.Tostring(rowOnAccSale["GSTType"]).Trim();
                        rowNew["AccCode"] = Extension.Tostring(rowOnAccSale["AccCode"]).Trim();
                        rowNew["Address"] = Extension.Tostring(rowOnAccSale["Address"]).Trim();
                        rowNew["AcGrpName"] = Extension.Tostring(rowOnAccSale["AcGrpName"]).Trim();
                        rowNew["AgentName"] = Extension.Tostring(rowOnAccSale["AgentName"]).Trim();
                        rowNew["AgentMobNo"] = Extension.Tostring(rowOnAccSale["AgentMobNo"]).Trim();
                        rowNew["AreaName"] = Extension.Tostring(rowOnAccSale["AreaName"]).Trim();
                        rowNew["CityName"] = Extension.Tostring(rowOnAccSale["CityName"]).Trim();
                        rowNew["CategoryType"] = Extension.Tostring(rowOnAccSale["CategoryType"]).Trim();
                        rowNew["Mobile"] = Extension.Tostring(rowOnAccSale["Mobile"]).Trim();
                        rowNew["DueDays"] = Extension.ToInt32(rowOnAccSale["DueDays"]);
                        rowNew["RecAmt"] = Extension.ToDouble(rowOnAccSale["RecAmt"]);
                        // BalAmt takes the negative RecAmt, so on-account amounts lower the
                        // account's running balance computed later.
                        rowNew["BalAmt"] = Extension.ToDouble(rowOnAccSale["RecAmt"]);
                        // Adding 999999 moves these row numbers away from the AdjBillId values of
                        // bill rows. The grouping loop below uses AdjBillId as part of its key,
                        // together with Code and DbName.
                        rowNew["AdjBillId"] = Extension.ToInt32(rowOnAccSale["AdjBillId"]) + 999999;
                        rowNew["CompCode"] = Extension.Tostring(rowOnAccSale["CompCode"]).Trim();
                        rowNew["CompName"] = Extension.Tostring(rowOnAccSale["CompName"]).Trim();
                        rowNew["DbName"] = Extension.Tostring(rowOnAccSale["DbName"]).Trim();
                        rowNew["MonthName"] = Extension.Tostring(rowOnAccSale["MonthName"]).Trim();
                        rowNew["Entry"] = Extension.Tostring(rowOnAccSale["Entry"]).Trim();
                        rowNew["Code"] = Extension.Tostring(rowOnAccSale["Code"]).Trim();
                        rowNew["FormName"] = Extension.Tostring(rowOnAccSale["FormName"]).Trim();
                        rowNew["RecordId"] = Extension.ToInt32(rowOnAccSale["RecordId"]);
                        rowNew["DrctEntry"] = Extension.Tostring(rowOnAccSale["DrctEntry"]).Trim();
                        rowNew["AccId"] = Extension.ToInt32(rowOnAccSale["AccId"]);
                        rowNew["OrdInvNo"] = Extension.ToInt32(rowOnAccSale["OrdInvNo"]);
                        rowNew["Status"] = "P";
                        dt.Rows.Add(rowNew);
                    }
                }
            }
            // The view's filter is cleared so the in-memory passes see every row; sorting on Code,
            // AdjBillId and DbName brings the rows of one bill together.
            dt.DefaultView.RowFilter = null;
            dt.DefaultView.Sort = "Code,AdjBillId,DbName";

            int nRowCnt = dt.DefaultView.Count;

            int nRow = 0;

            // Walks one bill group at a time, because the joins can give several rows for one
            // bill. Every row after the first gets BillAmt, ReturnAmt and PrevRecAmt set to 0 and
            // clears the BalAmt of the row before it. With three rows for a bill, the first keeps
            // the amounts and the last keeps the balance, so sums count the bill once. None of the
            // columns written is a sort key, so rows keep their places in the view during the
            // walk.
            while (nRow < nRowCnt)
            {
                int nRef = Extension.ToInt32(dt.DefaultView[nRow]["AdjBillId"]);
                string cDb = Extension.Tostring(dt.DefaultView[nRow]["DbName"]).Trim();
                string cCode = Extension.Tostring(dt.DefaultView[nRow]["Code"]).Trim();
                int nCnt = 0;
                while (nRow < nRowCnt && nRef == Extension.ToInt32(dt.DefaultView[nRow]["AdjBillId"]) && cDb == Extension.Tostring(dt.DefaultView[nRow]["DbName"]).Trim() && cCode == Extension.Tostring(dt.DefaultView[nRow]["Code"]).Trim())
                {
                    if (nCnt > 0)
                    {
                        dt.DefaultView[nRow]["BillAmt"] = 0;
                        dt.DefaultView[nRow]["ReturnAmt"] = 0;
                        dt.DefaultView[nRow]["PrevRecAmt"] = 0;

                        dt.DefaultView[(nRow - 1)]["BalAmt"] = 0;
                    }

                    nCnt++;
                    nRow++;
                }

                // Ageing and interest are applied to the group's last row, the one that kept
                // BalAmt; nDiffDays is the age of its invoice at the as-on date.
                int nDiffDays = (AsonDate - Extension.ToDateTime(dt.DefaultView[(nRow - 1)]["InvDate"])).Days;
                string cDayCol = "";
                // Puts the balance into one bucket column, with the tests checked in order. With
                // boxes 30, 60 and 90, an age of 20 goes to A030Days, 45 to A3160Days and 75 to
                // A6190Days. The first matching branch wins, so an age equal to a box value goes
                // to that box's bucket. An age beyond the last filled box lands in no bucket.
                if (Extension.ToInt32(txtDay1.Text) > 0 && nDiffDays <= Extension.ToInt32(txtDay1.Text))
                {
                    cDayCol = "A0" + Extension.Tostring(txtDay1.Text) + "Days";
                    dt.DefaultView[(nRow - 1)][cDayCol] = dt.DefaultView[(nRow - 1)]["BalAmt"];
                }
                else if (Extension.ToInt32(txtDay2.Text) > 0 && nDiffDays >= Extension.ToInt32(txtDay1.Text) && nDiffDays <= Extension.ToInt32(txtDay2.Text))
                {
                    cDayCol = "A" + Extension.Tostring(Extension.ToInt32(txtDay1.Text) + 1) + Extension.Tostring(txtDay2.Text) + "Days";
                    dt.DefaultView[(nRow - 1)][cDayCol] = dt.DefaultView[(nRow - 1)]["BalAmt"];
                }
                else if (Extension.ToInt32(txtDay3.Text) > 0 && nDiffDays >= Extension.ToInt32(txtDay2.Text) && nDiffDays <= Extension.ToInt32(txtDay3.Text))
                {
                    cDayCol = "A" + Extension.Tostring(Extension.ToInt32(txtDay2.Text) + 1) + Extension.Tostring(txtDay3.Text) + "Days";
                    dt.DefaultView[(nRow - 1)][cDayCol] = dt.DefaultView[(nRow - 1)]["BalAmt"];
                }
                else if (Extension.ToInt32(txtDay4.Text) > 0 && nDiffDays >= Extension.ToInt32(txtDay3.Text) && nDiffDays <= Extension.ToInt32(txtDay4.Text))
                {
                    cDayCol = "A" + Extension.Tostring(Extension.ToInt32(txtDay3.Text) + 1) + Extension.Tostring(txtDay4.Text) + "Days";
                    dt.DefaultView[(nRow - 1)][cDayCol] = dt.DefaultView[(nRow - 1)]["BalAmt"];
                }
                else if (Extension.ToInt32(txtDay5.Text) > 0 && nDiffDays > Extension.ToInt32(txtDay4.Text) && nDiffDays <= Extension.ToInt32(txtDay5.Text))
                {
                    cDayCol = "A" + Extension.Tostring(Extension.ToInt32(txtDay4.Text) + 1) + Extension.Tostring(txtDay5.Text) + "Days";
                    dt.DefaultView[(nRow - 1)][cDayCol] = dt.DefaultView[(nRow - 1)]["BalAmt"];
                }

                // A rate typed in Int.% overrides the account's own Interest rate; 0 or a blank
                // box falls back to the account rate.
                double nIntPer = Extension.ToDouble(txtIntPer.Text) == 0 ? Extension.ToDouble(dt.DefaultView[(nRow - 1)]["IntPerc"]) : Extension.ToDouble(txtIntPer.Text);
                double nIntPerDay = 0;

                // nIntPerDay holds a full year's interest on a positive balance, rate times
                // balance over 100, and nIntAmt prorates it over 365 days. Example: 12% on 10000
                // gives 1200, and 73 days gives 240, so OsWithIntAmt is 10240. Zero and negative
                // balances get no interest.
                if (nIntPer > 0 && Extension.ToDouble(dt.DefaultView[(nRow - 1)]["BalAmt"]) > 0)
                {
                    nIntPerDay = Math.Round(nIntPer * Extension.ToDouble(dt.DefaultView[(nRow - 1)]["BalAmt"]) / 100, 2);
                }

                double nIntAmt = Math.Round((nDiffDays * nIntPerDay) / 365, 2);
                double nOsWithIntAmt = Math.Round(Extension.ToDouble(dt.DefaultView[(nRow - 1)]["BalAmt"]) + nIntAmt, 2);
                // The rate actually used is written back, so IntPerc shows it even when the typed
                // rate overrode the account rate.
                dt.DefaultView[(nRow - 1)]["IntPerc"] = nIntPer;
                dt.DefaultView[(nRow - 1)]["IntAmt"] = nIntAmt;
                dt.DefaultView[(nRow - 1)]["OsWithIntAmt"] = nOsWithIntAmt;
            }

            dt.DefaultView.Sort = "DrctEntry,InvDate,OrdInvNo";
            // Regroups by account name, with bill rows (A_No_DRCT) ahead of on-account rows
            // (DRCT), then by invoice date and order invoice number.
            dt.DefaultView.Sort = "AccName,DrctEntry,InvDate,OrdInvNo";
            nRowCnt = dt.DefaultView.Count;
            nRow = 0;

            // Running balance per account: the first row of each account takes its own BalAmt, and
            // each later row adds its BalAmt. Balances 500, 0 and -300 give RunBalAmt 500, 500 and
            // 200. Names are compared trimmed and upper-cased, and any change of name starts a new
            // total.
            while (nRow < nRowCnt)
            {
                string nRef = Extension.Tostring(dt.DefaultView[nRow]["AccName"]).Trim().ToUpper();
                double nBalAmt = Extension.ToDouble(dt.DefaultView[nRow]["BalAmt"]);
                dt.DefaultView[nRow]["RunBalAmt"] = nBalAmt;

                while (nRow < nRowCnt && nRef == Extension.Tostring(dt.DefaultView[nRow]["AccName"]).Trim().ToUpper())
                {
                    nRow++;
                    if (nRow < nRowCnt && nRef == Extension.Tostring(dt.DefaultView[nRow]["AccName"]).Trim().ToUpper())
                    {
                        nBalAmt = nBalAmt + Extension.ToDouble(dt.DefaultView[nRow]["BalAmt"]);
                        dt.DefaultView[nRow]["RunBalAmt"] = nBalAmt;
                    }
                }
            }


            // Sum rows for the grid: the fixed amount and quantity columns come first, then one
            // per bank caption and one per ageing bucket, and BalAmt last.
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

            // Repeats the caption rule used when the query columns were built, so each sum row
            // names a column that exists in dt.
            List_FldCaption.Clear();
            foreach (DataRow rowBank in dtBank.Rows)
            {
                foreach (DataColumn col in dtBank.Columns)
                {
                    if (Extension.Tostring(rowBank[col.ColumnName]).Trim() != "" && !BaseClass.FindInList(List_FldCaption, col.ColumnName))
                    {
                        List_FldCaption.Add(col.ColumnName);
                        SumRowFieldNames.Add(new string[] { Extension.Tostring(rowBank[col.ColumnName]).Trim(), "Sum", "0.00" });
                    }
                }
            }

            foreach (string days in list_Dayss)
            {
                SumRowFieldNames.Add(new string[] { Extension.Tostring(days), "Sum", "0.00" });
            }

            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });

            // Three title lines: company name, address and the period. Each line carries its font,
            // size, colour and style.
            string tline1 = GlobalVars.gcCompName.ToUpper();
            string tline2 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string tline3 = "Purc Outstanding Concise For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { tline1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { tline2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { tline3, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref dt);

            // Close keeps settled bills (Status C with no balance left). Pending keeps every other
            // row, including on-account rows with their P status. All leaves the view unfiltered.
            // The Status column checks cover tables that lack it.
            if (rboClose.Checked && dt.Columns["Status"] != null)
            {
                dt.DefaultView.RowFilter = " (Status = 'C' And BalAmt = 0)";
            }
            if (rboPending.Checked && dt.Columns["Status"] != null)
            {
                dt.DefaultView.RowFilter = " (Status <> 'C' or BalAmt > 0)";
            }
            if (dt.Columns["Status"] != null && dt.Columns["BalAmt"] != null)
            {
                DefaultFilter = dt.DefaultView.RowFilter;
            }

            // The view is sorted by account name only when the grid already has an AccName column.
            if (gridControl1.Columns["AccName"] != null)
            {
                dt.DefaultView.Sort = "AccName";
            }

            // Layout from the saved XML is applied before and after binding. Between the two
            // calls, a saved report title replaces the third title line, still followed by the
            // period.
            SetGridLayoutFromXMLString(true);
            if (Extension.Tostring(RepTitleXML).Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();

            // The account summary needs AccName, BillAmt and RecAmt in the grid; blnStat turns it
            // off when any of them is missing.
            Boolean blnStat = true;
            if ((gridControl1.Columns["AccName"] == null || gridControl1.Columns["BillAmt"] == null || gridControl1.Columns["RecAmt"] == null))
            {
                blnStat = false;
            }

            if (chkSummary.Checked && blnStat)
            {
                string[] RowFiltColsToBeAdded1 = { "AccName", "AccId", "AccCode" };

                // One footer row for each distinct account in the filtered view, under a Khaki
                // header row labelled Account Summary. BillAmt and RecAmt are summed over dt with
                // the account id and the current row filter together, so the footer matches the
                // rows on screen.
                using (DataTable dtAccSumm = dt.DefaultView.ToTable(true, RowFiltColsToBeAdded1))
                {
                    if (dtAccSumm.Rows.Count > 0)
                    {
                        Xceed.Grid.ValueRow rowTotal = new Xceed.Grid.ValueRow();
                        rowTotal.CanBeSelected = true;
                        rowTotal.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize + 1, FontStyle.Bold);
                        rowTotal.BackColor = Color.Khaki;
                        gridControl1.FooterRows.Add(rowTotal);
                        rowTotal.Cells["AccName"].Value = "Account Summary";

                        foreach (DataRowView rowAccSumm in dtAccSumm.DefaultView)
                        {
                            rowTotal = new Xceed.Grid.ValueRow();
                            FontStyle fs = SumRowBold ? FontStyle.Bold : FontStyle.Regular;
                            rowTotal.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize, fs);
                            gridControl1.FooterRows.Add(rowTotal);
                            rowTotal.Cells["AccName"].Value = rowAccSumm["AccName"].ToString().Trim();
                            string cAccFilt = "AccId = " + Extension.ToInt32(rowAccSumm["AccId"]).ToString() + (string.IsNullOrEmpty(dt.DefaultView.RowFilter) ? "" : " And (" + dt.DefaultView.RowFilter + ")");
                            double nBillAmt = Extension.ToDouble(dt.Compute("sum(BillAmt)", cAccFilt));
                            double nRecAmt = Extension.ToDouble(dt.Compute("sum(RecAmt)", cAccFilt));

                            rowTotal.Cells["BillAmt"].Value = nBillAmt;
                            rowTotal.Cells["RecAmt"].Value = nRecAmt;
                        }
                    }
                }
            }

            if (chkCompSummary.Checked)
            {
                string[] RowFiltColsToBeAdded1 = { "CompName" };

                // The same footer scheme per company name. The name is quoted through v2c before
                // it goes into the Compute filter.
                using (DataTable dtCompSumm = dt.DefaultView.ToTable(true, RowFiltColsToBeAdded1))
                {
                    if (dtCompSumm.Rows.Count > 0)
                    {
                        Xceed.Grid.ValueRow rowTotal = new Xceed.Grid.ValueRow();
                        rowTotal.CanBeSelected = true;
                        rowTotal.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize + 1, FontStyle.Bold);
                        rowTotal.BackColor = Color.Khaki;
                        gridControl1.FooterRows.Add(rowTotal);
                        rowTotal.Cells["AccName"].Value = "Companywise Summary";

                        foreach (DataRowView rowCompSumm in dtCompSumm.DefaultView)
                        {
                            string CompName = rowCompSumm["CompName"].ToString().Trim();
                            rowTotal = new Xceed.Grid.ValueRow();
                            FontStyle fs = SumRowBold ? FontStyle.Bold : FontStyle.Regular;
                            rowTotal.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize, fs);
                            gridControl1.FooterRows.Add(rowTotal);
                            rowTotal.Cells["AccName"].Value = rowCompSumm["CompName"].ToString().Trim();
                            string cCompFilt = "CompName = " + BaseClass.v2c(CompName, "C") + (string.IsNullOrEmpty(dt.DefaultView.RowFilter) ? "" : " And (" + dt.DefaultView.RowFilter + ")");
                            double nBillAmt = Extension.ToDouble(dt.Compute("sum(BillAmt)", cCompFilt));
                            double nRecAmt = Extension.ToDouble(dt.Compute("sum(RecAmt)", cCompFilt));
                            rowTotal.Cells["BillAmt"].Value = nBillAmt;
                            rowTotal.Cells["RecAmt"].Value = nRecAmt;
                        }
                    }
                }
            }

            // Upload path. It finds the current database's CompMst entry with a non-empty ExRCMCNo
            // and checks that the remote compmst has the same entry email and database name. It
            // then replaces that company's purcosmst rows with the visible report rows and stamps
            // entryupdatemst with the upload time. A failed remote command stops the upload after
            // its message.
            if (chkUpLoad.Checked)
            {
                try
                {

                    using (DataTable dtEML = new DataTable())
                    {
                        string cEMail = "";
                        string cCompDb = "";
                        string cExRCMCNo = "";
                        string cCompName = "";

                        // The ExRCMCNo value is used as the entry email on the remote side.
                        string SQLComp = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
                            " from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                            " where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase + "' and " +
                            " isnull(EXRCMCNo,'') <> '' ";

                        BaseClass.FillTable(dtEML, SQLComp);

                        // Without a local CompMst match the user is asked to check the setup. When
                        // the remote lookup finds nothing, the upload ends without a message.
                        if(dtEML.Rows.Count > 0 )
                        {
                            cExRCMCNo = dtEML.Rows[0]["ExRCMCNo"].ToString();
                            cCompDb = dtEML.Rows[0]["DbName"].ToString();
                            cCompName = dtEML.Rows[0]["CompName"].ToString();
                            cEMail = GlobalVars.gComDatabase;
                        
                            using(DataTable dtPHP = new DataTable())
                            {
                                string SQLCommand = " Select * from compmst where entryemail = @entryemail  and compyeardbname = @dbname ";
                                // The entry email and database name reach the remote lookup as
                                // parameters.
                                FillTablePHPSwift(dtPHP, SQLCommand, new MySqlParameter("@entryemail", cExRCMCNo), new MySqlParameter("@dbname", cCompDb));

                                if (dtPHP.Rows.Count > 0)
                                {
                                    int nCompId = Extension.ToInt32(dtPHP.Rows[0]["compid"]);
                                    string cPHPEmail = dtPHP.Rows[0]["entryemail"].ToString();
                                    string cPHPCompName = dtPHP.Rows[0]["compname"].ToString();
                                    string cPHPDbName = dtPHP.Rows[0]["compyeardbname"].ToString();
                                    string cPHPCompMainDb = dtPHP.Rows[0]["compmaindb"].ToString();

                                    // Both values are compared again in memory after the lookup
                                    // before anything is deleted or inserted.
                                    if (cExRCMCNo == cPHPEmail && cCompDb == cPHPDbName)
                                    {
                                        try
                                        {
                                            using (DataTable dtDel = new DataTable())
                                            {
                                                // Existing rows for this email and company id are
                                                // deleted only when some are found. A failed delete
                                                // ends Show before any insert is made.
                                                String cSQLDel = " Select entryemail,compid from purcosmst where entryemail = @entryemail and  compid = " + nCompId.ToString() + " group by entryemail,compid";
                                                FillTablePHPSwift(dtDel, cSQLDel, new MySqlParameter("@entryemail", cPHPEmail));
                                                if (dtDel.Rows.Count > 0)
                                                {
                                                    String SQLDel = "Delete From purcosmst Where entryemail = @entryemail and compid = " + nCompId.ToString();
                                                    if (!ExecutePHPSwift(SQLDel, new MySqlParameter("@entryemail", cPHPEmail)))
                                                    {
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception exDel)
                                        {
                                            MessageBox.Show(exDel.Message);
                                            return;
                                        }

                                        // All visible rows go into one multi-row INSERT. EntryId
                                        // is 0 for every row, and Days is sent as 0 when the
                                        // result has no Days column.
                                        string zSQLExec = "Insert into purcosmst(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,CompName,AgentName,InvNoChr,InvDate,AccName,CityName,AreaName,CompCode,Mobile,PrevRecAmt,ReturnAmt,RecAmt,BillAmt,RunBalAmt,BalAmt,Days) Values ";

                                        foreach (DataRowView rowDView in dt.DefaultView)
                                        {
                                            int nEntryId = 0;
                                            string cBookName = Extension.Tostring(rowDView["BookName"]);
                                            int nAccId = Extension.ToInt32(rowDView["AccId"]);
                                            int nAgentId = Extension.ToInt32(rowDView["AgentId"]);

                                            string cCompName1 = Extension.Tostring(rowDView["CompName"]);

                                            string cAgentName = Extension.Tostring(rowDView["AgentName"]);
                                            string cInvNoChr = Extension.Tostring(rowDView["InvNo"]);
                                            DateTime dInvDate = Extension.ToDateTime(rowDView["InvDate"]);
                                            string cAccName = Extension.Tostring(rowDView["AccName"]);
                                            string cCityName = Extension.Tostring(rowDView["CityName"]);
                                            string cAreaName = Extension.Tostring(rowDView["AreaName"]);
                                            string cCompCode = Extension.Tostring(rowDView["CompCode"]);
                         
                                            string cMobile = Extension.Tostring(rowDView["Mobile"]);

                                            double nPrevRecAmt = Extension.ToDouble(rowDView["PrevRecAmt"]);
                                            double nReturnAmt = Extension.ToDouble(rowDView["ReturnAmt"]);
                                            double nRecAmt = Extension.ToDouble(rowDView["RecAmt"]);
                                            double nBillAmt = Extension.ToDouble(rowDView["BillAmt"]);
                                            double nRunBalAmt = Extension.ToDouble(rowDView["RunBalAmt"]);
                                            double nBalAmt = Extension.ToDouble(rowDView["BalAmt"]);
                                            double nDays = dt.Columns.Contains("Days") ? Extension.ToDouble(rowDView["Days"]) : 0;

                                            // Text and date values are quoted through v2c; the
                                            // numbers are written with ToString.
                                            zSQLExec = zSQLExec + "(" + nEntryId.ToString() + "," + BaseClass.v2c(cPHPEmail, "C") + "," + nCompId.ToString() + "," + BaseClass.v2c(cBookName, "C") + "," + nAccId.ToString() + "," + nAgentId.ToString() + "," + BaseClass.v2c(cCompName1, "C") + "," + BaseClass.v2c(cAgentName, "C") + "," + BaseClass.v2c(cInvNoChr, "C") + "," + BaseClass.v2c(Extension.Tostring(dInvDate), "D") + "," + BaseClass.v2c(cAccName, "C") + "," + BaseClass.v2c(cCityName, "C") + "," + BaseClass.v2c(cAreaName, "C") + "," + BaseClass.v2c(cCompCode, "C") + "," + BaseClass.v2c(cMobile, "C") + "," + nPrevRecAmt.ToString() + "," + nReturnAmt.ToString() + "," + nRecAmt.ToString() + "," + nBillAmt.ToString() + "," + nRunBalAmt.ToString() + "," + nBalAmt.ToString() + "," + nDays.ToString() + "),";
                                        }

                                        // Drops the comma after the last value list. The insert
                                        // runs only when the view has rows, since otherwise the
                                        // statement has no values.
                                        string SQLExec = zSQLExec.Remove(zSQLExec.Length - 1);
                                        if (dt.DefaultView.Count > 0 && !ExecutePHPSwift(SQLExec))
                                        {
                                            return;
                                        }

                                        // entryupdatemst holds one upload time per email and
                                        // report name. The row is updated when found and inserted
                                        // otherwise, with the time written as yyyy-MM-dd HH:mm:ss.
                                        using (DataTable dtEYU = new DataTable())
                                        {
                                            var dNow = DateTime.Now;
                                            string nDateFormat = "yyyy-MM-dd HH:mm:ss";
                                            string Rep_Name = "purcos";
                                            string dtEYU_Cmd = " Select * from entryupdatemst where entryemail = @entryemail  and reportname = '" + Rep_Name + "' ";
                                            FillTablePHPSwift(dtEYU, dtEYU_Cmd, new MySqlParameter("@entryemail", cExRCMCNo));

                                            if (dtEYU.Rows.Count > 0)
                                            {
                                                // The lookup used cExRCMCNo while this uses
                                                // cPHPEmail; the earlier check makes the two equal.
                                                string dtEYU_Cmd1 = " Update entryupdatemst set entrydate = '" + dNow.ToString(nDateFormat) + "'  where entryemail = @entryemail and reportname = '" + Rep_Name + "' ";
                                                ExecutePHPSwift(dtEYU_Cmd1, new MySqlParameter("@entryemail", cPHPEmail));
                                            }
                                            else
                                            {
                                                string dtEYU_Cmd2 = " Insert into entryupdatemst  (entryemail,reportname,entrydate) Values(" + BaseClass.v2c(cPHPEmail, "C") + "," + BaseClass.v2c(Rep_Name, "C") + ",'" + dNow.ToString(nDateFormat) + "' )";
                                                ExecutePHPSwift(dtEYU_Cmd2);
                                            }
                                        }
                                        MessageBox.Show("Successfully uploaded Data", "Alert Message!");

                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The message is shown, and the exception is then rethrown to the caller of
                    // the click handler.
                    MessageBox.Show(ex.Message, "Alert Message!");
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds a page break after each account-group or account section when A/c. Wise Page Break
        /// was ticked at the last Show; other groupings are left unchanged.
        /// </summary>
        private void gridControl1_GroupAdded(object sender, Xceed.Grid.GroupAddedEventArgs e)
        {
            if (e.Group.GroupBy.Trim().ToUpper() == "ACGRPNAME" && AcWisePageBreak)
            {
                e.Group.ReportStyle.PageBreak = Xceed.Grid.Reporting.PageBreak.AfterSection;
            }
            if (e.Group.GroupBy.Trim().ToUpper() == "ACCNAME" && AcWisePageBreak)
            {
                e.Group.ReportStyle.PageBreak = Xceed.Grid.Reporting.PageBreak.AfterSection;
            }
        }

        /// <summary>
        /// Fills Table from the remote MySQL database, with parameters bound by name. The table is
        /// cleared first, and the adapter opens and closes its own connection. A MySQL error is
        /// shown together with the SQL text and swallowed, so callers test Rows.Count instead of
        /// catching.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, String cSQL, params MySqlParameter[] parameters)
        {
            Table.Clear();

            using (MySqlConnection connection = new MySqlConnection(connString))
            {
                using (MySqlDataAdapter da = new MySqlDataAdapter(cSQL, connection))
                {
                    try
                    {
                        // A timeout of 0 removes the command time limit, so long remote reads are
                        // not cut off.
                        da.SelectCommand.CommandTimeout = 0;
                        da.SelectCommand.Parameters.AddRange(parameters);
                        da.Fill(Table);
                    }
                    catch (MySqlException e)
                    {
                        MessageBox.Show(e.Message + "\n" + cSQL);
                    }
                }
            }
        }

        /// <summary>
        /// Runs a non-query on the remote MySQL database and reports success as a bool. Blank SQL
        /// is not run and counts as success. A MySQL error is shown with the SQL and returns false,
        /// which the upload path uses to stop. Errors of other types are not caught here.
        /// </summary>
        private bool ExecutePHPSwift(String cSQL, params MySqlParameter[] parameters)
        {
            Boolean nStat = true;

            if (!cSQL.Trim().Equals(""))
            {
                using (MySqlConnection connection = new MySqlConnection(connString))
                {
                    using (MySqlCommand cmd = new MySqlCommand(cSQL, connection))
                    {
                        try
                        {
                            // The connection is opened explicitly because, unlike the adapter in
                            // FillTablePHPSwift, a command does not open it by itself.
                            connection.Open();
                            cmd.CommandTimeout = 0;
                            cmd.Parameters.AddRange(parameters);
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                            connection.Close();
                        }
                        catch (MySqlException e)
                        {
                            MessageBox.Show(e.Message + "\n" + cSQL);
                            nStat = false;
                        }
                    }
                }
            }
            return nStat;
        }

        /// <summary>
        /// Shows BalAmt in bold on each bound data row and turns off per-row page breaks, so page
        /// breaks come only from the group handler.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e)
        {
            if (((Xceed.Grid.CellRow)e.DataRow).Cells["BalAmt"] != null)
            {
                ((Xceed.Grid.CellRow)e.DataRow).Cells["BalAmt"].Font = new Font("Arial New", 10, FontStyle.Bold);
            }

            ((Xceed.Grid.CellRow)e.DataRow).ReportStyle.PageBreak = Xceed.Grid.Reporting.PageBreak.None;
        }

        /// <summary>
        /// Keeps the ageing boxes ascending: Day2 may not be less than Day1. The check applies only
        /// while the box has focus. On failure it shows a message and sets Cancel, which keeps
        /// focus in the box.
        /// </summary>
        private void txtDay2_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay2.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay1.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same rule for Day3 against Day2, so the bucket names built in Show stay in rising order.
        /// </summary>
        private void txtDay3_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay3.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay2.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same rule for Day4 against Day3.
        /// </summary>
        private void txtDay4_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay4.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay3.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same rule for Day5 against Day4.
        /// </summary>
        private void txtDay5_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay5.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay4.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }
    }
}
