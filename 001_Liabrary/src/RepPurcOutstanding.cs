/*
 * Builds a purchase outstanding report on a RepOptions form and shows it in an Xceed grid.
 * RepOptionsLoad binds the filter combos and default dates. btnShow_Click turns the filter
 * controls into WHERE fragments, composes one SQL block per selected company database and joins
 * the blocks with UNION ALL. The bill rows come from AdjBillMst with their payment lines, and when
 * Include On Account is ticked the unadjusted bank payments and direct purchase returns are added.
 * After loading, C# code groups the rows of each bill, computes interest and puts each bill's
 * balance into an ageing column chosen by the Day1..Day5 boxes. Load must run RepOptionsLoad
 * before Show, because Show reads the company combo's bound table and the date fields it sets up.
 */
namespace Liabrary
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Xceed.Grid;
    using Xceed.Grid.Reporting;

    public class RepPurcOutstanding : RepOptions
    {
        /// <summary>
        /// ShwAcBal and AcWisePageBreak are copied from their checkboxes at the start of each Show.
        /// ShwAcBal makes AccName carry the ledger balance. AcWisePageBreak is read by the
        /// GroupAdded handler while the grid is bound.
        /// </summary>
        private bool ShwAcBal;
        /// <summary>
        /// FDate and TDate bound the bill, bank and return date filters. AsonDate is the cut-off
        /// for payments counted in the balance and the end point of the day counts. All three are
        /// re-read from their text boxes on every Show.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        private DateTime AsonDate;
        private bool AcWisePageBreak;
        /// <summary>
        /// Comma-separated id lists from the multi-select combos, spliced into SQL "In (...)"
        /// clauses. An empty string means that filter is left out.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string CollIds = "";
        private string CostProIds = "";
        /// <summary>
        /// Set only by the constructor that takes a combo. When it is non-null, Load presses Show
        /// on its own.
        /// </summary>
        private ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Account id taken from the first item of that combo. Any value above zero replaces the
        /// account selection in btnShow_Click.
        /// </summary>
        private int nParamAccId = 0;
        /// <summary>
        /// Container that owns the designer-created controls and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Filter controls created in InitializeComponent. txtDay1..txtDay5 hold the ageing band
        /// limits in days, and txtIntDays and txtIntPer hold the override due days and interest
        /// rate.
        /// </summary>
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel7;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtDay4;
        private ZalverioTextBox txtDay3;
        private ZalverioTextBox txtDay2;
        private ZalverioTextBox txtDay1;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMaskTextBox txtAsOnDate;
        private ZalverioTextBox txtDay5;
        private ZalverioLabel zalverioLabel13;
        private ZalverioCheckBox chkIncludeOnAccount;
        private ZalverioCheckBox chkShwLedgerBal;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboCompId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioCheckBox chkPageBreak;
        private ZalverioMultiCombo cboCollId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtIntDays;
        private ZalverioCheckBox chkIntOnDueDate;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtIntPer;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        /// <summary>
        /// With no preset account, Load only fills the filters and waits for the user to press
        /// Show.
        /// </summary>
        public RepPurcOutstanding()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the report preset to one account. The combo's first item is converted to an
        /// account id, so COMBO needs at least one item.
        /// </summary>
        public RepPurcOutstanding(ZalverioMultiCombo COMBO)
        {
            this.InitializeComponent();
            ParamCombo = COMBO;
            nParamAccId = COMBO.Items[0].ToInt32();
        }

        /// <summary>
        /// Xceed calls this for each group the grid creates. When A/c. Wise Page Break was ticked
        /// at the last Show, groups on account group name or account name get a page break after
        /// them. GroupBy is trimmed and upper-cased, so "accname " also matches.
        /// </summary>
        private void gridControl1_GroupAdded(object sender, GroupAddedEventArgs e)
        {
            if (e.Group.GroupBy.Trim().ToUpper() == "ACGRPNAME" && AcWisePageBreak)
                e.Group.ReportStyle.PageBreak = PageBreak.AfterSection;
            else if (e.Group.GroupBy.Trim().ToUpper() == "ACCNAME" && AcWisePageBreak)
                e.Group.ReportStyle.PageBreak = PageBreak.AfterSection;
        }

        /// <summary>
        /// Order matters here. FillComboFromXml runs first, then RepOptionsLoad binds the combos
        /// and dates. Only after that, and only for a preset account, is Show clicked, so
        /// btnShow_Click sees fully set-up controls.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            if (ParamCombo != null)
                btnShow.PerformClick();
        }

        /// <summary>
        /// Binds each filter combo to its own DataTable. Every query starts with "0 as ColChk", a
        /// per-row check column, and btnShow_Click reads ColChk = 1 straight from the company
        /// table. Setting SelectedIndex to -1 after binding leaves no entry pre-selected.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Defaults are to show pending bills and to include opening bills whatever their date.
            rboPending.Checked = true;
            chkOpening.Checked = true;
            DataTable dt = new DataTable();
            // The book list holds only accounts whose AccType is one of the five listed kinds.
            // BookId is the book's AccId, which the report later matches against BookMst.AccId.
            string cSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,"
                        + "isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                        + " where isnull(AccMst.AccType,'') In('PROCESS', 'PURCHASE BOOK','JOBWORK','JOBBER','SALE RTN BOOK') "
                        + "order by isnull(AccMst.AccName,'')";
            // Each FillTable call fills the table before it is bound, so DisplayMember and
            // ValueMember refer to columns named in the query aliases.
            BaseClass.FillTable(dt, cSql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            cboBookId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            // Lists every AccMst row, with an address string built from block, landmark, street,
            // area and city. AccId is what the account filter compares against.
            cSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType,"
                 + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') "
                 + " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,"
                 + "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays,"
                 + "isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,"
                 + "isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,"
                 + "isnull(AccMst.BlackList,'') BlackList, isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                 + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                 + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                 + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, cSql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt1;
            cboAccId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            cSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,"
                 + "isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst "
                 + "order by isnull(AcGrpMst.AcGrpName,'')";
            // Account groups are matched in the report against AcGrpMst.AcGrpId of the bill's
            // account.
            BaseClass.FillTable(dt2, cSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dt22 = new DataTable();
            cSql = "Select 0 as ColChk,isnull(CollMst.CollName,'') CollName,"
                 + "isnull(CollMst.CollId,0) CollId From " + GlobalVars.gCurDatabase + ".dbo.CollMst "
                 + "order by isnull(CollMst.CollName,'')";
            // Collection ids are matched against AccMst.CollId of the party account.
            BaseClass.FillTable(dt22, cSql);
            cboCollId.DisplayMember = "CollName";
            cboCollId.ValueMember = "CollId";
            cboCollId.DataSource = dt22;
            cboCollId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            // Agents are AccMst rows with AccType 'Agent'. Their AccId is matched against
            // AgentMst.AccId in all three report queries.
            cSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccCode,'') AccCode,"
                    + "isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                    + " where isnull(AccType,'') = 'Agent' "
                    + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt3, cSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt3;
            cboAgentId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            // Areas and cities are matched against the party account's AreaId and CityId.
            cSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst "
                 + "order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt4, cSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt4;
            cboAreaId.SelectedIndex = -1;

            DataTable dt5 = new DataTable();
            cSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst "
                 + "order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt5, cSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt5;
            cboCityId.SelectedIndex = -1;

            DataTable dt6 = new DataTable();
            // Companies come from the common database, limited to those whose FromDate falls in
            // the same calendar year as the current financial-year start. DbName, FromDate and
            // CompSymbol feed the per-company union in btnShow_Click.
            cSql = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,"
                 + "isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName, "
                 + "isnull(CompMst.CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst "
                 + " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dt6, cSql);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dt6;
            cboCompId.SelectedIndex = -1;

            DataTable dt7 = new DataTable();
            // The cost-project list feeds a filter that only the bill query applies.
            cSql = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,"
                 + "isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst "
                 + "order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dt7, cSql);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dt7;
            cboCostProId.SelectedIndex = -1;

            // From and To default to the current financial year. Each field is parsed back from
            // its box's text, so it holds exactly what the box shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            // As-On defaults to today, so by default balances count every payment dated up to
            // today.
            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = txtAsOnDate.Text.ToDateTime();

        }

        /// <summary>
        /// Builds and shows the report in this order: read dates and flags, build three WHERE
        /// strings, pick company databases, find the dynamic payment and ageing columns, and run
        /// the bill query. Then it optionally appends on-account rows, processes rows per bill,
        /// registers totals, filters by status, sets titles and binds the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AsonDate = txtAsOnDate.Text.ToDateTime();
            ShwAcBal = chkShwLedgerBal.Checked;
            AcWisePageBreak = chkPageBreak.Checked;

            AccIds = GetIds(cboAccId);
            // A preset account from the second constructor overrides whatever is ticked in the
            // account combo.
            if (nParamAccId > 0)
                AccIds = nParamAccId.Tostring();
            // Cash purchases are excluded from bills. For ProductName "STRONG" the test is on
            // PurcMst.CashCredit instead of PurcMst.Mode.
            string crQry = " And isnull(PurcMst.Mode,'') <> 'CASH'";
            if (ProductName == "STRONG")
                crQry = " And isnull(PurcMst.CashCredit,'') <> 'CASH'";

            // WhereQry filters bill rows, WhereQryBank the on-account bank payments and
            // WhereQryBank1 the direct purchase returns. Each starts with "1 = 1" so every filter
            // can be added with " And". An "In (...)" clause is added only when its id list is
            // non-empty.
            string WhereQry = " where 1 = 1 " + crQry;
            string WhereQryBank = " Where 1 = 1";
            string WhereQryBank1 = " Where 1 = 1";
            if (AccIds != "")
            {
                WhereQry = WhereQry + " And AccMst.AccId In (" + AccIds + ")";
                WhereQryBank = WhereQryBank + " And AccMst.AccId In (" + AccIds + ")";
                WhereQryBank1 = WhereQryBank1 + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                WhereQry = WhereQry + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
                WhereQryBank = WhereQryBank + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
                WhereQryBank1 = WhereQryBank1 + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }


            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                WhereQry = WhereQry + " And AgentMst.AccId In (" + AgentIds + ")";
                WhereQryBank = WhereQryBank + " And AgentMst.AccId In (" + AgentIds + ")";
                WhereQryBank1 = WhereQryBank1 + " And AgentMst.AccId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                WhereQry = WhereQry + " And BookMst.AccId In (" + BookIds + ")";
                WhereQryBank = WhereQryBank + " And BookMst.AccId In (" + BookIds + ")";
                WhereQryBank1 = WhereQryBank1 + " And BookMst.AccId In (" + BookIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                WhereQry = WhereQry + " And AreaMst.AreaId In (" + AreaIds + ")";
                WhereQryBank = WhereQryBank + " And AreaMst.AreaId In (" + AreaIds + ")";
                WhereQryBank1 = WhereQryBank1 + " And AreaMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                WhereQry = WhereQry + " And AccMst.CityId In (" + CityIds + ")";
                WhereQryBank = WhereQryBank + " And AccMst.CityId In (" + CityIds + ")";
                WhereQryBank1 = WhereQryBank1 + " And AccMst.CityId In (" + CityIds + ")";
            }
            CollIds = GetIds(cboCollId);
            if (CollIds != "")
            {
                WhereQry = WhereQry + " And AccMst.CollId In (" + CollIds + ")";
                WhereQryBank = WhereQryBank + " And AccMst.CollId In (" + CollIds + ")";
                WhereQryBank1 = WhereQryBank1 + " And AccMst.CollId In (" + CollIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            // The project filter goes only into the bill query, so on-account rows are never
            // filtered by project.
            if (CostProIds != "")
                WhereQry = WhereQry + " And PurcMst.CostProId In (" + CostProIds + ")";

            // Date limits are added only when both years are above 1911. Otherwise all three
            // queries run with no date range.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening ticked, bills coded OPEN or JBOP are kept whatever their date. All
                // other bills must fall between From and To.
                if (chkOpening.Checked)
                {
                    WhereQry = WhereQry + " And ( isnull(AdjBillMst.Code,'') In('OPEN','JBOP') or convert(date,AdjBillMst.Date,106) between " + (FDate.Tostring()).v2c("D") + " And " + (TDate.Tostring()).v2c("D") + ")";
                }
                else
                {
                    WhereQry = WhereQry + " And ( convert(date,AdjBillMst.Date,106) between " + (FDate.Tostring()).v2c("D") + " And " + (TDate.Tostring()).v2c("D") + ")";
                }
                // On-account bank payments are dated by BankMst.Date and purchase returns by
                // PurcRtnMst.SerialDt, each checked against the same From/To range.
                WhereQryBank = WhereQryBank + " And ( convert(date,BankMst.Date,106) between " + (FDate.Tostring()).v2c("D") + " And " + (TDate.Tostring()).v2c("D") + ")";
                WhereQryBank1 = WhereQryBank1 + " And ( convert(date,PurcRtnMst.SerialDt,106) between " + (FDate.Tostring()).v2c("D") + " And " + (TDate.Tostring()).v2c("D") + ")";
            }

            // Each entry is {database name, financial-year start, company symbol}, one per ticked
            // company. The symbol becomes CompCode, and the database name both qualifies every
            // table and fills DbName.
            List<string[]> CompDt = new List<string[]>();
            // Reads the ticks from the combo's bound table, because DbName, FromDate and
            // CompSymbol are needed and not just ids. The cast needs RepOptionsLoad to have bound
            // a DataTable.
            foreach (System.Data.DataRow dr in (cboCompId.DataSource as DataTable).Rows)
            {
                if (dr["ColChk"].ToInt32() == 1)
                {
                    string[] a1 = { dr["DbName"].Tostring().Trim(), dr["FromDate"].Tostring(), dr["CompSymbol"].Tostring().Trim()};
                    CompDt.Add(a1);
                }
            }
            // With no company ticked, the report runs against the current database only, using the
            // global company code.
            if (CompDt.Count == 0)
            {
                string[] a1 = { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode };
                CompDt.Add(a1);
            }

            DataTable dt1 = new DataTable();
            // Finds which of BankDet's five extra fields carry a caption in payments (Mode PMNT).
            // Each distinct combination of captions comes back as one row. Only the current
            // database is read here, even when several companies are selected.
            string cQry1 = "select isnull(BankDet.Fld1Caption,'') Fld1Amount,isnull(BankDet.Fld2Caption,'') Fld2Amount,isnull(BankDet.Fld3Caption,'') Fld3Amount,"
                          + "isnull(BankDet.Fld4Caption,'') Fld4Amount,isnull(BankDet.Fld5Caption,'') Fld5Amount "
                          + "from " + GlobalVars.gCurDatabase + ".dbo.BankDet "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                          + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                          + "Where isnull(AdjBillMst.Mode,'') = 'PMNT' "
                          + " And (isnull(BankDet.Fld1Caption,'') != '' or isnull(BankDet.Fld2Caption,'') != '' or isnull(BankDet.Fld3Caption,'') != ''"
                          + " or isnull(BankDet.Fld4Caption,'') != '' or isnull(BankDet.Fld5Caption,'') != ''"
                          +") "
                          + "group by isnull(BankDet.Fld1Caption,''),isnull(BankDet.Fld2Caption,''),isnull(BankDet.Fld3Caption,''),"                          
                          + "isnull(BankDet.Fld4Caption,''),isnull(BankDet.Fld5Caption,'')";
            BaseClass.FillTable(dt1, cQry1);

            // ColHead goes into the outer SELECT and renames A.FldNAmount to its caption text.
            // ColChk goes into the inner queries and keeps the plain FldNAmount name. Each field
            // is added once, so if rows give it different captions, the first row's caption wins.
            string ColHead = "", ColChk = "";
            List<string> ColName = new List<string>();
            foreach (System.Data.DataRow dr in dt1.Rows)
            {
                foreach (DataColumn dc in dt1.Columns)
                {
                    if (dr[dc.ColumnName].Tostring().Trim() != "" && !ColName.FindInList(dc.ColumnName))
                    {
                        ColName.Add(dc.ColumnName);
                        ColHead = ColHead + "isnull(A." + dc.ColumnName + ",0) as [" + dr[dc.ColumnName].Tostring().Trim() + "],";
                        ColChk = ColChk + "isnull(BankDet." + dc.ColumnName + ",0) as [" + dc.ColumnName + "],";
                    }
                }
            }

            // Ageing columns are added as 0.00 placeholders in both the outer and the inner
            // SELECTs and filled in C# later. Each name joins the band's lower and upper day
            // limits: with Day1=30, Day2=60 and Day3=90 the columns are A030Days, A3160Days and
            // A6190Days. ColNameRc keeps the names for the total row.
            List<string> ColNameRc = new List<string>();
            string Temp = "";
            if (txtDay1.Text.ToInt32() > 0)
            {
                Temp = "A0" + txtDay1.Text.Tostring() + "Days";
                ColHead = ColHead + "0.00 as 'A0" + txtDay1.Text.Tostring() + "Days',";
                ColChk = ColChk + "0.00 as 'A0" + txtDay1.Text.Tostring() + "Days',";
                ColNameRc.Add(Temp);
            }
            // A band's lower bound is the previous box plus one, so this name depends on txtDay1.
            // With Day1 = 0 and Day2 = 60 it becomes A160Days.
            if (txtDay2.Text.ToInt32() > 0)
            {
                Temp = "A" + (txtDay1.Text.ToInt32() + 1).Tostring() + txtDay2.Text.Tostring() + "Days";
                ColHead = ColHead + "0.00 as 'A" + (txtDay1.Text.ToInt32() + 1).Tostring() + txtDay2.Text.Tostring() + "Days',";
                ColChk = ColChk + "0.00 as 'A" + (txtDay1.Text.ToInt32() + 1).Tostring() + txtDay2.Text.Tostring() + "Days',";
                ColNameRc.Add(Temp);
            }
            if (txtDay3.Text.ToInt32() > 0)
            {
                Temp = "A" + (txtDay2.Text.ToInt32() + 1).Tostring() + txtDay3.Text.Tostring() + "Days";
                ColHead = ColHead + "0.00 as 'A" + (txtDay2.Text.ToInt32() + 1).Tostring() + txtDay3.Text.Tostring() + "Days',";
                ColChk = ColChk + "0.00 as 'A" + (txtDay2.Text.ToInt32() + 1).Tostring() + txtDay3.Text.Tostring() + "Days',";
                ColNameRc.Add(Temp);
            }
            if (txtDay4.Text.ToInt32() > 0)
            {
                Temp = "A" + (txtDay3.Text.ToInt32() + 1).Tostring() + txtDay4.Text.Tostring() + "Days";
                ColHead = ColHead + "0.00 as 'A" + (txtDay3.Text.ToInt32() + 1).Tostring() + txtDay4.Text.Tostring() + "Days',";
                ColChk = ColChk + "0.00 as 'A" + (txtDay3.Text.ToInt32() + 1).Tostring() + txtDay4.Text.Tostring() + "Days',";
                ColNameRc.Add(Temp);
            }
            if (txtDay5.Text.ToInt32() > 0)
            {
                Temp = "A" + (txtDay4.Text.ToInt32() + 1).Tostring() + txtDay5.Text.Tostring() + "Days";
                ColHead = ColHead + "0.00 as 'A" + (txtDay4.Text.ToInt32() + 1).Tostring() + txtDay5.Text.Tostring() + "Days',";
                ColChk = ColChk + "0.00 as 'A" + (txtDay4.Text.ToInt32() + 1).Tostring() + txtDay5.Text.Tostring() + "Days',";
                ColNameRc.Add(Temp);
            }

            // Outer SELECT over the unioned bill rows (alias A). For purchase-return rows (Entry
            // PRTN), BookName and AccName are swapped so the party shows as the account.
            // AccNameCode and BookNameCode add the code in brackets when there is one. ColHead
            // sits between BalAmt and Status, so the dynamic columns appear there.
            string cQry = " Select case when A.Entry = 'PRTN' Then AccName else BookName end BookName,"
                        + "A.BookCode,A.SerialNo,A.SerialChr,A.InvNo,A.InvDate,"
                        + "case when A.Entry = 'PRTN' Then BookName else AccName end AccName,"
                        + "A.AccCode, A.GSTType,A.Address,A.AcGrpName,A.AgentName,A.AgentMobNo,A.AreaName,A.CityName,"
                        + "A.CategoryType,A.Mobile, A.BillAmt, case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode, A.ReturnAmt,A.PrevPayAmt,A.PayDate,A.PayVouNo,A.ChqAmount,A.PayAmt,"
                        + " A.BalAmt," + ColHead + " A.Status,A.AdjBillId,A.DueDate,A.DueDays,A.BillDays,A.Days,A.DiffDays,A.PaymentDays,"
                        + " A.TaxType,A.ProjectName,A.IntPerc,A.IntAmt,A.IntOnAmt,A.OsWithIntAmt,"
                        + " A.CompCode,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,"
                        + " A.AccId,A.OrdInvNo From (";

            // Built only when Include On Account is ticked. Same shape as the bill query but
            // without bill amounts, due dates or interest columns, and Status is fixed to 'P'.
            string cQry2 = "";
            if (chkIncludeOnAccount.Checked)
            {
                cQry2 = " Select case when A.Entry = 'PRTN' Then AccName else BookName end BookName,A.BookCode, A.SerialNo, A.SerialChr,A.InvNo, A.InvDate,"
                           + "case when A.Entry = 'PRTN' Then BookName else AccName end AccName, A.AccCode, A.GSTType, A.Address, A.AcGrpName, A.AgentName,"
                           + "A.AgentMobNo, A.AreaName, A.CityName, "
                           + " A.CategoryType,A.Mobile,A.PayDate, A.PayVouNo, A.ChqAmount, A.PayAmt, A.BalAmt,'P' as Status,A.AdjBillId, "
                           + "A.CompCode,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,"
                           + "A.AccId,A.OrdInvNo From (";
            }

            // nFlag is true only for the first company, so " Union All " goes between company
            // blocks and never before the first one.
            bool nFlag = true;
            foreach (string[] mdt in CompDt)
            {
                string CompDb = mdt[0].Tostring().Trim();
                DateTime CompDt1 = mdt[1].ToDateTime();
                string CompId = mdt[2].Tostring().Trim();

                if (!nFlag)
                    cQry += " Union All ";

                // Gives one row per AdjBillMst entry for each of its payment lines dated on or
                // before As-On. A bill with no such payment appears once with empty payment
                // columns. AccMst is the bill's credit account and BookMst its debit account.
                cQry += "Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,"
                      + "isnull(AdjBillMst.VouNo,0) SerialNo,isnull(AdjBillMst.VouChr,0) SerialChr,"
                      + "isnull(AdjBillMst.BillNoChr,'') InvNo, AdjBillMst.Date as InvDate, ";
                // With ledger balance ticked, AccName becomes the name plus the current balance,
                // padded to 10 characters by str(), and its Cr/Dr. Otherwise it is the name plus
                // the GST number.
                if (ShwAcBal)
                {
                    cQry += " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'') "
                          + " AccName,isnull(AccMst.AccCode,'') AccCode,";
                }
                else
                {
                    cQry += " isnull(AccMst.AccName,'') + ' : ' + isnull(AccMst.NewGstNo,'') AccName,isnull(AccMst.AccCode,'') AccCode,";
                }
                // GSTType is 'GST' when NewGSTNo is filled. BalAmt is the bill amount less
                // everything settled up to As-On: AsOnPayAmt, previous receipts, previous less and
                // returns, plus previous additions. Example: Amount 10000, AsOnPayAmt 6100 (6000
                // adjusted plus 100 less) and ReturnAmt 500 give 3400. DiffDays is days to As-On
                // less DueDays, so 45 days with 30 due gives 15. MonthName counts months from
                // April: May gives "02-May", January "10-January".
                cQry = cQry + " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType, "
                      + " '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + ' '"
                      + " + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address,"
                      + " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') "
                      + " AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, "
                      + " isnull(AccMst.MobNo,'') Mobile, isnull(AdjBillMst.Amount,0) BillAmt, "
                      + " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, "
                      + " Round( isnull(AdjBillMst.PrevRecAmt,0),2) PrevPayAmt, CONVERT(varchar(11),BankMst.Date,103) as PayDate,"
                      + "isnull(BankMst.Voucher,0) PayVouNo, isnull(BankMst.Amount,0) ChqAmount, Round( isnull(BankDet.AdjAmt,0),2) as PayAmt,"
                      + ColChk + " isnull(AdjBillMst.Amount,0) "
                      + " - round( isnull(AsOnBankDet.AsOnPayAmt,0),2) "
                      + " - Round( isnull(AdjBillMst.PrevRecAmt,0) ,2) "
                      + " - Round( isnull(AdjBillMst.PrevTotLess,0) ,2) - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) "
                      + " + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) "
                      + " as BalAmt, isnull(AdjBillMst.Status,'') Status,isnull(AdjBillMst.AdjBillId,0) AdjBillId,"
                      + " isnull(PurcMst.DueDays,0) DueDays,PurcMst.DueDate, "
                      + " datediff(d,AdjBillMst.Date,convert(date," + AsonDate.Tostring().v2c("D") + ") ) "
                      + "as Days, "
                      + " datediff(d,AdjBillMst.Date,convert(date," + AsonDate.Tostring().v2c("D") + ") ) as BillDays, "
                      + " Round(datediff(d,AdjBillMst.Date,convert(date," + AsonDate.Tostring().v2c("D") + ") ) - isnull(PurcMst.DueDays,0),0) DiffDays, "
                      + " DATEDIFF(d,convert(date,"
                      + "PurcMst.SerialDt),convert(date,BankMst.Date)) PaymentDays, isnull(PurcMst.TaxType,'') TaxType,"
                      + " isnull(CostProMst.CostProName,'') ProjectName, isnull(AccMst.Interest,0) as IntPerc,"
                      + "0.00 as IntOnAmt,0.00 as IntAmt,0.00 as OsWithIntAmt," + CompId.v2c("C") + " as CompCode ,"
                      + "" + CompDb.v2c("C") + " As DbName,"
                      + "convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then RIGHT(CONCAT('0',(Month(AdjBillMst.Date) - 3)),2) else "
                      + " RIGHT(CONCAT('0',(Month(AdjBillMst.Date) + 9)),2) end ) + '-' + DateName(month,AdjBillMst.Date) "
                      + "as MonthName, isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') "
                      + "FormName,isnull(AdjBillMst.RecordId,0) RecordId, 'NO_DRCT' as DrctEntry,AccMst.AccId,isnull(AdjBillMst.BillNoChr,'') OrdInvNo "
                      + "From " + CompDb.Tostring() + ".dbo.AdjBillMst "
                      + "left join "
                      + " ( Select isnull(BankDet.BankId,0) BankId,isnull(BankDet.AdjBillId,0) AdjBillId,"
                      + ColChk + " isnull(BankDet.AdjAmt,0) AdjAmt "
                      + "            from " + CompDb.Tostring() + ".dbo.BankDet "
                      + "             left join " + CompDb.Tostring() + ".dbo.BankMst on BankMst.BankId = BankDet.BankId "
                      + "            where convert(date,BankMst.Date,106) <= " + AsonDate.Tostring().v2c("D") + ")"
                      + "            as BankDet "
                      + "            on BankDet.AdjBillId = AdjBillMst.AdjBillId "
                      + "left join ( select isnull(BankDet.AdjBillId,0) AdjBillId,"
                      + "            ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) "
                      + "             -  isnull(sum(BankDet.TotAdd),0))  "
                      + "              AsOnPayAmt "
                      + "            from " + CompDb.Tostring() + ".dbo.BankDet "
                      + "            left join " + CompDb.Tostring() + ".dbo.BankMst on BankMst.BankId = BankDet.BankId "
                      + "            where convert(date,BankMst.Date,106) <= " + AsonDate.Tostring().v2c("D") + ""
                      + "            group by isnull(BankDet.AdjBillId,0) )"
                      + "            as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId "
                      + "left join " + CompDb.Tostring() + ".dbo.BankMst on BankMst.BankId = BankDet.BankId "
                      + "left join " + CompDb.Tostring() + ".dbo.AccMst on AccMst.AccId = AdjBillMst.CrAcId "
                      + "left join " + CompDb.Tostring() + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.DrAcId "
                      + "left join " + CompDb.Tostring() + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                      + "left join " + CompDb.Tostring() + ".dbo.PurcMst  on PurcMst.PurcId = AdjBillMst.RecordId "
                      + "                                      and PurcMst.Entry = AdjBillMst.Entry "
                      + "left join " + CompDb.Tostring() + ".dbo.SaleRtnMst  on SaleRtnMst.SaleRtnId = AdjBillMst.RecordId "
                      + "                                      and SaleRtnMst.Entry = AdjBillMst.Entry "
                      + "                                       and ( SaleRtnMst.EntryFor <> 'PURCHASE' or (SaleRtnMst.FromOrdChl <> 'Direct' or isnull(SaleRtnMst.Mode,'') = 'CASH') ) "
                      + "left join " + CompDb.Tostring() + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId "
                      + "left join " + CompDb.Tostring() + ".dbo.CostProMst on CostProMst.CostProId = PurcMst.CostProId "
                      + "left join " + CompDb.Tostring() + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                      + "left join " + CompDb.Tostring() + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId"
                      + WhereQry
                      + " And isnull(AdjBillMst.Mode,'') = 'PMNT' And isnull(SaleRtnMst.SaleRtnId, 0) = 0 ";

                // For each company, adds bank payments not fully adjusted against bills, followed
                // by direct purchase returns.
                if (chkIncludeOnAccount.Checked)
                {
                    // Uses the same nFlag separator rule as the bill query, so the on-account
                    // union gains one block per company.
                    if (!nFlag)
                        cQry2 += " Union All";

                    // Bank payment rows show InvNo 'ON A/C' and use the voucher number as
                    // SerialNo.
                    cQry2 += " Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,"
                                          + "isnull(BankMst.Voucher,0) SerialNo,'' SerialChr,"
                                          + "'ON A/C' InvNo, BankMst.Date as InvDate,";
                    if (ShwAcBal)
                    {
                        cQry2 += " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'') "
                              + " AccName,isnull(AccMst.AccCode,'') AccCode,";
                    }
                    else
                    {
                        cQry2 += " isnull(AccMst.AccName,'') + ' : ' + isnull(AccMst.NewGstNo,'') AccName,isnull(AccMst.AccCode,'') AccCode,";
                    }
                    // ChqAmount and PayAmt are the part of the payment not yet adjusted: Amount
                    // less summed AdjAmt and AcEfctTotAdd. Mode is limited to BVP/CVP below, so
                    // PayAmt always takes the -1 factor: 5000 with 3000 adjusted gives ChqAmount
                    // 2000 and PayAmt -2000. AdjBillId is a ROW_NUMBER, unique only within this
                    // select for one company. Rows are kept only for payments with no RtnBankMst,
                    // to accounts of the listed types, whose amount exceeds what was adjusted.
                    cQry2 = cQry2 + " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType, "
                          + " '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' '"
                          + " + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address,"
                          + " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.MobNo,'') "
                          + "AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,"
                          + "isnull(AccMst.CategoryType,'') CategoryType, "
                          + " isnull(AccMst.MobNo,'') Mobile,"
                          + " CONVERT(varchar(11),BankMst.Date,103) as PayDate,"
                          + "isnull(BankMst.Voucher,0) PayVouNo, ( isnull(BankMst.Amount,0) - (isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0)) ) ChqAmount,"
                          + "Round( isnull(case when isnull(BankMst.Mode,'') In ('BVP','CVP') then -1 else 1 end * "
                          + "( BankMst.Amount - (isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0)) ),0),2) "
                          + "as PayAmt, 0 as BalAmt, ROW_NUMBER() OVER(ORDER BY BankMst.BankId DESC) AS  AdjBillId,"
                          + CompId.v2c("C") + " as CompCode ,"
                          + "" + CompDb.v2c("C") + " As DbName,"
                          + "convert(nvarchar,case when Month(BankMst.Date) > 3 then RIGHT(CONCAT('0',(Month(BankMst.Date) - 3)),2) else"
                          + " RIGHT(CONCAT('0',(Month(BankMst.Date) + 9)),2) end ) + '-' + DateName(month,BankMst.Date) "
                          + "as MonthName, isnull(BankMst.Entry,'') Entry,isnull(BankMst.Mode,'') Code,"
                          + "'Liabrary.frmBankEntry' "
                          + "FormName,isnull(BankMst.BankId,0) RecordId, 'DRCT' as DrctEntry,AccMst.AccId,99999999 as OrdInvNo "
                          + "From " + CompDb.Tostring() + ".dbo.BankMst "
                          + "left join " + CompDb.Tostring() + ".dbo.BankMst RtnBankMst on RtnBankMst.RtnFromBankId = BankMst.BankId "
                          + "left join " + CompDb.Tostring() + ".dbo.AccMst on AccMst.AccId = BankMst.AccId "
                          + "left join " + CompDb.Tostring() + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId "
                          + "left join " + CompDb.Tostring() + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                          + "left join " + CompDb.Tostring() + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                          + "left join " + CompDb.Tostring() + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                          + "left join " + CompDb.Tostring() + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId "
                          + "left join ( select isnull(BankDet.BankId,0) BankId,isnull(sum(BankDet.AdjAmt),0) AdjAmt,"
                          + " isnull(sum(BankDet.AcEfctTotAdd),0) TotAdd "
                          + "            from " + CompDb.Tostring() + ".dbo.BankDet group by isnull(BankDet.BankId,0) ) SumBankDet "
                          + "            on SumBankDet.BankId = BankMst.BankId "
                          + "left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = BankMst.BranchId"
                          + WhereQryBank
                          + " And isnull(BankMst.Mode,'') In ( 'BVP','CVP') "
                          + " And isnull(AccMst.AccType,'') In('PURCHASE','MILL','JOBBER','WEAVER','COMMON') "
                          + " And isnull(RtnBankMst.BankId,0) = 0 "
                          + " And isnull(BankMst.Amount,0) > ( isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0) )";

                    // Direct purchase returns (EntryFor PURCHASE, FromOrdChl DIRECT) become
                    // on-account rows with PayAmt = -FinalAmt, so a 1200 return gives -1200.
                    // AccName here always carries the GST number, even when ledger balance is
                    // ticked.
                    cQry2 = cQry2 + " Union All Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,"
                                          + "isnull(PurcRtnMst.SerialNo,0) SerialNo,'' SerialChr,"
                                          + "'ON A/C - ' + ltrim(isnull(PurcRtnMst.Code,'')) InvNo, PurcRtnMst.SerialDt as InvDate,"
                                          + "isnull(AccMst.AccName,'') + ' : ' + isnull(AccMst.NewGstNo,'') AccName,isnull(AccMst.AccCode,'') AccCode, "
                                          + " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType, "
                                          + " '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' '"
                                          + " + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address,"
                                          + " isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AgentMst.AccName,'') "
                                          + "AgentName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName,"
                                          + " isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType,"
                                          + "isnull(AccMst.MobNo,'') Mobile,CONVERT(varchar(11),PurcRtnMst.SerialDt,103) "
                                          + "PayDate, isnull(PurcRtnMst.SerialNo,0) PayVouNo, isnull(PurcRtnMst.FinalAmt,0) ChqAmount,"
                                          + "Round( -1 * isnull(PurcRtnMst.FinalAmt,0),2) "
                                          + "as PayAmt, 0 as BalAmt, ROW_NUMBER() OVER(ORDER BY PurcRtnMst.PurcRtnId DESC) AS "
                                          + " AdjBillId," + CompId.v2c("C") + " as CompCode ," + CompDb.v2c("C") + " As DbName,"
                                          + "convert(nvarchar,case when Month(PurcRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) - 3)),2) else "
                                          + " RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) + 9)),2) end ) + '-' "
                                          + "+ DateName(month,PurcRtnMst.SerialDt) as MonthName, "
                                          + "isnull(PurcRtnMst.Entry,'') Entry,isnull(PurcRtnMst.Code,'') Code,"
                                          + "'Transaction.frmPurcRtnMst' "
                                          + "FormName,isnull(PurcRtnMst.PurcRtnId,0) RecordId, "
                                          + "'DRCT' as DrctEntry,AccMst.AccId,99999999 as OrdInvNo "
                                          + "From " + CompDb.Tostring() + ".dbo.PurcRtnMst "
                                          + "left join " + CompDb.Tostring() + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId "
                                          + "left join " + CompDb.Tostring() + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId "
                                          + "left join " + CompDb.Tostring() + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                                          + "left join " + CompDb.Tostring() + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                                          + "left join " + CompDb.Tostring() + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                                          + "left join " + CompDb.Tostring() + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId "
                                          + "left join " + CompDb.Tostring() + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                                          + "left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = PurcRtnMst.BranchId"
                                          + WhereQryBank1
                                          + " And isnull(PurcRtnMst.EntryFor,'') = 'PURCHASE' And isnull(PurcRtnMst.FromOrdChl,'') = 'DIRECT'";
                }

                nFlag = false;
            }
            // Closes the derived table. The SQL orders by bill date then database name, but the
            // view is re-sorted below.
            cQry = cQry + " ) as A  order by A.InvDate,isnull(A.DbName,'')";
            if (chkIncludeOnAccount.Checked)
                cQry2 = cQry2 + " ) as A";

            // Runs the bill query. Its columns, the dynamic ones included, set the schema that
            // on-account rows must fit.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cQry);

            //** for on Account row
            if (chkIncludeOnAccount.Checked)
            {
                // Local list of the distinct account ids in the bill rows. Inside this block it
                // hides the field of the same name.
                string AccIds = "";
                List<string> AccName = new List<string>();
                foreach (System.Data.DataRow dr1 in dt.Rows)
                {
                    if (!AccName.FindInList(dr1["AccId"].Tostring()))
                    {
                        AccName.Add(dr1["AccId"].Tostring());
                        if (AccIds != "")
                            AccIds = AccIds + ",";
                        AccIds = AccIds + dr1["AccId"].Tostring();
                    }
                }

                // The on-account table is only a source for copying and is disposed once its rows
                // are moved into dt.
                using (DataTable dt2 = new DataTable())
                {
                    // On-account rows are kept only for accounts that already have bill rows. With
                    // no bill rows the list is empty, no filter is added and every matching
                    // on-account row is loaded.
                    if (AccIds != "")
                        cQry2 = cQry2 + " Where A.AccId In ( " + AccIds + ")";
                    BaseClass.FillTable(dt2, cQry2);
                    // Copies each on-account row into the bill table column by column. Columns not
                    // copied, such as BillAmt, Days and the ageing columns, keep their defaults.
                    foreach (System.Data.DataRow dr in dt2.Rows)
                    {
                        System.Data.DataRow dr1 = dt.NewRow();
                        dr1["BookName"] = dr["BookName"].Tostring().Trim();
                        dr1["BookCode"] = dr["BookCode"].Tostring().Trim();
                        dr1["SerialNo"] = dr["SerialNo"].ToInt32();
                        dr1["InvNo"] = dr["InvNo"].Tostring().Trim();
                        dr1["InvDate"] = dr["InvDate"].Tostring().Trim();
                        dr1["AccName"] = dr["AccName"].Tostring().Trim();
                        dr1["GSTType"] = dr["GSTType"].Tostring().Trim();
                        dr1["AccCode"] = dr["AccCode"].Tostring().Trim();
                        dr1["Address"] = dr["Address"].Tostring().Trim();
                        dr1["AcGrpName"] = dr["AcGrpName"].Tostring().Trim();
                        dr1["AgentName"] = dr["AgentName"].Tostring().Trim();
                        dr1["AgentMobNo"] = dr["AgentMobNo"].Tostring().Trim();
                        dr1["AreaName"] = dr["AreaName"].Tostring().Trim();
                        dr1["CityName"] = dr["CityName"].Tostring().Trim();
                        dr1["CategoryType"] = dr["CategoryType"].Tostring().Trim();
                        dr1["Mobile"] = dr["Mobile"].Tostring().Trim();
                        dr1["PayDate"] = dr["PayDate"].Tostring().Trim();
                        dr1["PayVouNo"] = dr["PayVouNo"].ToInt32();
                        dr1["ChqAmount"] = dr["ChqAmount"].ToDouble();
                        dr1["PayAmt"] = dr["PayAmt"].ToDouble();
                        // BalAmt takes the negative unadjusted amount, so on-account rows lower
                        // the account's outstanding total.
                        dr1["BalAmt"] = dr["PayAmt"].ToDouble();
                        dr1["AdjBillId"] = dr["AdjBillId"].ToInt32();
                        dr1["CompCode"] = dr["CompCode"].Tostring().Trim();
                        dr1["DbName"] = dr["DbName"].Tostring().Trim();
                        dr1["MonthName"] = dr["MonthName"].Tostring().Trim();
                        dr1["Entry"] = dr["Entry"].Tostring().Trim();
                        dr1["Code"] = dr["Code"].Tostring().Trim();
                        dr1["FormName"] = dr["FormName"].Tostring().Trim();
                        dr1["RecordId"] = dr["RecordId"].ToInt32();
                        dr1["DrctEntry"] = dr["DrctEntry"].Tostring().Trim();
                        dr1["AccId"] = dr["AccId"].ToInt32();
                        dr1["OrdInvNo"] = dr["OrdInvNo"].Tostring();
                        // The fixed 'P' status keeps these rows visible under the Pending filter.
                        dr1["Status"] = "P";
                        dt.Rows.Add(dr1);
                    }
                }
            }

            // Clears any earlier filter so the loop sees every row. The view is sorted so all rows
            // of one bill (same Entry, AdjBillId and DbName) are next to each other. The loop
            // writes none of these sort keys, so its edits do not reorder the view.
            dt.DefaultView.RowFilter = null;
            dt.DefaultView.Sort = "Entry,AdjBillId,DbName";
            int nRows = dt.Rows.Count;
            // i moves forward only in the inner loop, which uses up one bill's rows per outer
            // pass. Afterwards, i - 1 is that bill's last row.
            for (int i = 0; i < nRows; )
            {
                // Keys of the group that starts at row i.
                int AdjBillId = dt.DefaultView[i]["AdjBillId"].ToInt32();
                string DbName = dt.DefaultView[i]["DbName"].Tostring().Trim();
                string Entry = dt.DefaultView[i]["Entry"].Tostring().Trim();

                // j counts rows within the current bill, and 0 marks its first row.
                int j = 0;
                for (; i < nRows && (AdjBillId == dt.DefaultView[i]["AdjBillId"].ToInt32() && DbName == dt.DefaultView[i]["DbName"].Tostring().Trim() && Entry == dt.DefaultView[i]["Entry"].Tostring().Trim()); i++)
                {
                    // For a row with a payment dated after 2000, Days and DiffDays are measured to
                    // the payment date instead of As-On. A bill of 1 Jan paid on 20 Feb with
                    // DueDays 30 gives Days 50 and DiffDays 20. This runs before DueDays is
                    // replaced, so it uses the purchase's own due days.
                    if (dt.DefaultView[i]["PayDate"].ToDateTime().Year > 2000)
                    {
                        dt.DefaultView[i]["Days"] = dt.DefaultView[i]["PayDate"].ToDateTime().Subtract(dt.DefaultView[i]["InvDate"].ToDateTime()).Days;
                        dt.DefaultView[i]["DiffDays"] = dt.DefaultView[i]["PayDate"].ToDateTime().Subtract(dt.DefaultView[i]["InvDate"].ToDateTime()).Days - dt.DefaultView[i]["DueDays"].ToInt32();
                    }

                    if (txtIntDays.Text.ToInt32() > 0)
                    {
                        // A non-zero DueDays box replaces every row's DueDays.
                        dt.DefaultView[i]["DueDays"] = txtIntDays.Text.ToInt32();
                    }
                    // Interest is computed only when the DueDays box is positive and Int. On
                    // DueDate is ticked.
                    if (txtIntDays.Text.ToInt32() > 0 && chkIntOnDueDate.Checked)
                    {
                        // IntOnAmt is the bill amount less returns, previous payments and this
                        // row's payment. For a cleared bill (BalAmt 0) that has a payment date,
                        // the base becomes that payment amount instead.
                        dt.DefaultView[i]["IntOnAmt"] = Math.Round(dt.DefaultView[i]["BillAmt"].ToDouble()
                                                        - dt.DefaultView[i]["ReturnAmt"].ToDouble() - dt.DefaultView[i]["PrevPayAmt"].ToDouble()
                                                        - dt.DefaultView[i]["PayAmt"].ToDouble(), 2);
                        if (dt.DefaultView[i]["BalAmt"].ToDouble() == 0)
                        {
                            if (dt.DefaultView[i]["PayDate"].ToDateTime().Year > 2000)
                            {
                                dt.DefaultView[i]["IntOnAmt"] = dt.DefaultView[i]["PayAmt"].ToDouble();
                            }
                        }

                        // The box is positive in this branch, so DueDate is always reset to
                        // InvDate and then moved forward by the box's days. A bill of 1 Jan with
                        // 30 days gives DueDate 31 Jan.
                        if (dt.DefaultView[i]["DueDate"].ToDateTime().Year < 2000 || txtIntDays.Text.ToInt32() > 0)
                            dt.DefaultView[i]["DueDate"] = dt.DefaultView[i]["InvDate"];

                        dt.DefaultView[i]["DueDate"] = dt.DefaultView[i]["DueDate"].ToDateTime().AddDays(txtIntDays.Text.ToInt32());

                        // Interest runs from DueDate to the payment date when there is one,
                        // otherwise to As-On. DiffDays is overwritten with that span and is
                        // negative when payment came before DueDate.
                        DateTime UptoDate = AsonDate;
                        if (dt.DefaultView[i]["PayDate"].ToDateTime().Year > 2000)
                            UptoDate = dt.DefaultView[i]["PayDate"].ToDateTime();
                        dt.DefaultView[i]["DiffDays"] = UptoDate.Subtract(dt.DefaultView[i]["DueDate"].ToDateTime()).Days;

                        // A non-zero Int.% box overrides the account's own interest rate.
                        double IntPer = 0;
                        if (txtIntPer.Text.ToDouble() == 0)
                            IntPer = dt.DefaultView[i]["IntPerc"].ToDouble();
                        else
                            IntPer = txtIntPer.Text.ToDouble();

                        // PerDayInt is IntPer percent of IntOnAmt, and Int is days times that,
                        // divided by 365. Example: 18% on 10000 gives 1800, and 30 days gives 30 ×
                        // 1800 / 365 = 147.95, so OsWithIntAmt is 10147.95. A negative DiffDays
                        // gives negative interest.
                        double PerDayInt = 0;
                        if (IntPer > 0 && dt.DefaultView[i]["IntOnAmt"].ToDouble() > 0)
                            PerDayInt = Math.Round((IntPer * dt.DefaultView[i]["IntOnAmt"].ToDouble() / 100), 2);
                        double nIntDays = dt.DefaultView[i]["DiffDays"].ToDouble();
                        double Int = Math.Round((nIntDays * PerDayInt / 365), 2);
                        // "IntonAmt" reads the IntOnAmt column, because DataRow lookup by name
                        // falls back to a case-insensitive match.
                        double IntonAmt = Math.Round(dt.DefaultView[i]["IntonAmt"].ToDouble() + Int, 2);
                        dt.DefaultView[i]["IntPerc"] = IntPer;
                        dt.DefaultView[i]["IntAmt"] = Int;
                        dt.DefaultView[i]["OsWithIntAmt"] = IntonAmt;
                    }
                    // On the second and later rows of a bill, bill amount, returns and previous
                    // payments are zeroed so totals count them once. The previous row's BalAmt is
                    // also cleared, so only the last row keeps the balance. A bill paid in two
                    // instalments shows BillAmt on its first row and BalAmt on its second.
                    if (j > 0)
                    {
                        dt.DefaultView[i]["BillAmt"] = 0;
                        dt.DefaultView[i]["ReturnAmt"] = 0;
                        dt.DefaultView[i]["PrevPayAmt"] = 0;
                        dt.DefaultView[i - 1]["BalAmt"] = 0;
                    }
                    j++;
                }
                // Ageing uses the bill's last row, counting days from bill date to As-On, and
                // copies that row's BalAmt into the matching band. With Day1=30 and Day2=60, 45
                // days lands in A3160Days. If no band matches, no ageing column is filled.
                int nDays = (AsonDate - dt.DefaultView[i - 1]["InvDate"].ToDateTime()).Days;
                string AgeColName = "";
                // The bands are checked in order and the first match wins. A row exactly on a
                // limit (e.g. 30 with Day1=30) goes to the lower band. Band 5 needs more than Day4.
                if (txtDay1.Text.ToInt32() > 0 && nDays <= txtDay1.Text.ToInt32())
                {
                    AgeColName = "A0" + txtDay1.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][AgeColName] = dt.DefaultView[i - 1]["BalAmt"];
                }
                else if (txtDay2.Text.ToInt32() > 0 && nDays >= txtDay1.Text.ToInt32() && nDays <= txtDay2.Text.ToInt32())
                {
                    AgeColName = "A" + (txtDay1.Text.ToInt32() + 1).Tostring() + txtDay2.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][AgeColName] = dt.DefaultView[i - 1]["BalAmt"];
                }
                else if (txtDay3.Text.ToInt32() > 0 && nDays >= txtDay2.Text.ToInt32() && nDays <= txtDay3.Text.ToInt32())
                {
                    AgeColName = "A" + (txtDay2.Text.ToInt32() + 1).Tostring() + txtDay3.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][AgeColName] = dt.DefaultView[i - 1]["BalAmt"];
                }
                else if (txtDay4.Text.ToInt32() > 0 && nDays >= txtDay3.Text.ToInt32() && nDays <= txtDay4.Text.ToInt32())
                {
                    AgeColName = "A" + (txtDay3.Text.ToInt32() + 1).Tostring() + txtDay4.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][AgeColName] = dt.DefaultView[i - 1]["BalAmt"];
                }
                else if (txtDay5.Text.ToInt32() > 0 && nDays > txtDay4.Text.ToInt32() && nDays <= txtDay5.Text.ToInt32())
                {
                    AgeColName = "A" + (txtDay4.Text.ToInt32() + 1).Tostring() + txtDay5.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][AgeColName] = dt.DefaultView[i - 1]["BalAmt"];
                }
            }
            // Sorts by InvNo; the sort switches to AccName below when the grid has that column.
            dt.DefaultView.Sort = "InvNo";

            // Registers the columns for the inherited report totals: the fixed amount columns,
            // then each dynamic payment field under its caption (its name in the outer SELECT),
            // then the ageing columns, with BalAmt last.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrevPayAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PayAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OsWithIntAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IntAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IntonAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChqAmount", "Sum", "0.00" });
            // Rebuilds the caption list by the same first-wins rule, so the total names match the
            // captions used in ColHead.
            ColName.Clear();
            foreach (System.Data.DataRow dr in dt1.Rows)
            {
                foreach (DataColumn dc in dt1.Columns)
                {
                    if (dr[dc.ColumnName].Tostring().Trim() != "" && !ColName.FindInList(dc.ColumnName))
                    {
                        ColName.Add(dc.ColumnName);
                        SumRowFieldNames.Add(new string[] { dr[dc.ColumnName].Tostring().Trim(), "Sum", "0.00" });
                    }
                }
            }
            foreach (string dr in ColNameRc)
            {
                SumRowFieldNames.Add(new string[] { dr.Tostring(), "Sum", "0.00" });
            }
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });

            if (gridControl1.Columns["AccName"] != null)
                dt.DefaultView.Sort = "AccName";
            // Close keeps rows with Status C and zero balance. Pending keeps any row not C or with
            // a positive balance. All leaves the filter cleared at the start of the row loop.
            if (rboClose.Checked && dt.Columns["Status"] != null)
                dt.DefaultView.RowFilter = " (Status = 'C' And BalAmt = 0)";
            if (rboPending.Checked && dt.Columns["Status"] != null)
                dt.DefaultView.RowFilter = " (Status <> 'C' or BalAmt > 0)";

            // The active filter is stored in the inherited DefaultFilter.
            if (dt.Columns["Status"] != null && dt.Columns["BalAmt"] != null)
                DefaultFilter = dt.DefaultView.RowFilter;

            // Three title lines: company name, address and period. Each array gives text, font,
            // size, colour, an empty slot and a style.
            string Str1 = GlobalVars.gcCompName.ToUpper();
            string Str2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string Str3 = "Purchase Outstanding For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { Str1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Str2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Str3, "Arial New", "10", "DarkGreen", "", "" });

            // Called with true before binding and with false after. RepTitleXML is read between
            // the two, and when non-empty it replaces the fixed wording of the third title while
            // keeping the period.
            SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Binds the filtered, sorted view, so the grid shows only rows that pass the status
            // filter.
            gridControl1.SetDataBinding(dt.DefaultView, String.Empty);

            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Styles each data row as the grid adds it. Cells in columns placed after PrevPayAmt are
        /// painted khaki, BalAmt is set bold, and the row itself never forces a page break. This
        /// needs a PrevPayAmt cell in the row.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            foreach (Column Col in gridControl1.Columns)
            {
                //<<<<<<<<<<<< Colour For difference amount column
                if (Col.Index > ((CellRow)e.DataRow).Cells["PrevPayAmt"].ParentColumn.Index)
                    ((CellRow)e.DataRow).Cells[Col.FieldName].BackColor = System.Drawing.Color.Khaki;
            }

            ((CellRow)e.DataRow).Cells["BalAmt"].Font = new System.Drawing.Font("Arial New", 10, System.Drawing.FontStyle.Bold);
            e.DataRow.ReportStyle.PageBreak = PageBreak.None;
        }

        /// <summary>
        /// Rejects a Day2 value smaller than Day1, but only while Day2 itself has focus. Setting
        /// e.Cancel keeps focus in the box until the value is changed.
        /// </summary>
        private void txtDay2_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay2.Focused && ((ZalverioTextBox)sender).Text.ToInt32() < txtDay1.Text.ToInt32())
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same check for Day3 against Day2.
        /// </summary>
        private void txtDay3_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay3.Focused && ((ZalverioTextBox)sender).Text.ToInt32() < txtDay2.Text.ToInt32())
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same check for Day4 against Day3.
        /// </summary>
        private void txtDay4_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay4.Focused && ((ZalverioTextBox)sender).Text.ToInt32() < txtDay3.Text.ToInt32())
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same check for Day5 against Day4.
        /// </summary>
        private void txtDay5_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay5.Focused && ((ZalverioTextBox)sender).Text.ToInt32() < txtDay4.Text.ToInt32())
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Disposes the designer container, and through it the controls created with it, before
        /// disposing the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls owned by components and wires Show, GroupAdded, Load and the
        /// Day2–Day5 Validating handlers. It places the filters in the split container's top panel.
        /// txtDay1 has no Validating handler, and txtDay5 takes four digits where the other day
        /// boxes take three.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.txtDay1 = new ZalverioTextBox(this.components);
            this.txtDay2 = new ZalverioTextBox(this.components);
            this.txtDay3 = new ZalverioTextBox(this.components);
            this.txtDay4 = new ZalverioTextBox(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.txtAsOnDate = new ZalverioMaskTextBox(this.components);
            this.txtDay5 = new ZalverioTextBox(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.chkIncludeOnAccount = new ZalverioCheckBox(this.components);
            this.chkShwLedgerBal = new ZalverioCheckBox(this.components);
            this.chkOpening = new ZalverioCheckBox(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboCompId = new ZalverioMultiCombo(this.components);
            this.chkPageBreak = new ZalverioCheckBox(this.components);
            this.cboCollId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new ZalverioLabel(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.txtIntDays = new ZalverioTextBox(this.components);
            this.chkIntOnDueDate = new ZalverioCheckBox(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.txtIntPer = new ZalverioTextBox(this.components);
            this.cboCostProId = new ZalverioMultiCombo(this.components);
            this.lblProject = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 16;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 19;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 17;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 18;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1373, 62);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 20;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 21;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.txtIntDays);
            this.splitContainer1.Panel1.Controls.Add(this.chkIntOnDueDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.txtIntPer);
            this.splitContainer1.Panel1.Controls.Add(this.cboCollId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.chkPageBreak);
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.chkShwLedgerBal);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOnAccount);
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
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 161;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(230, 6);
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
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(202, 11);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(373, 44);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 40;
            this.zalverioLabel3.Text = "Agent";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(5, 11);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(94, 6);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(104, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(19, 109);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(45, 44);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(24, 77);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 56;
            this.zalverioLabel7.Text = "Account";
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
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(620, 46);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel8.TabIndex = 61;
            this.zalverioLabel8.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(386, 77);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel9.TabIndex = 63;
            this.zalverioLabel9.Text = "City";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(335, 106);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(92, 17);
            this.zalverioLabel10.TabIndex = 64;
            this.zalverioLabel10.Text = "Days Above";
            // 
            // txtDay1
            // 
            this.txtDay1.BackColor = System.Drawing.Color.White;
            this.txtDay1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay1.DataType = enumDataType.NumericOnly;
            this.txtDay1.DisplayFormat = "N0";
            this.txtDay1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay1.Location = new System.Drawing.Point(432, 102);
            this.txtDay1.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay1.MaxLength = 3;
            this.txtDay1.Name = "txtDay1";
            this.txtDay1.Size = new System.Drawing.Size(52, 27);
            this.txtDay1.TabIndex = 11;
            this.txtDay1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay1.ToolTip = "";
            // 
            // txtDay2
            // 
            this.txtDay2.BackColor = System.Drawing.Color.White;
            this.txtDay2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay2.DataType = enumDataType.NumericOnly;
            this.txtDay2.DisplayFormat = "N0";
            this.txtDay2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay2.Location = new System.Drawing.Point(489, 102);
            this.txtDay2.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay2.MaxLength = 3;
            this.txtDay2.Name = "txtDay2";
            this.txtDay2.Size = new System.Drawing.Size(52, 27);
            this.txtDay2.TabIndex = 12;
            this.txtDay2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay2.ToolTip = "";
            this.txtDay2.Validating += new System.ComponentModel.CancelEventHandler(this.txtDay2_Validating);
            // 
            // txtDay3
            // 
            this.txtDay3.BackColor = System.Drawing.Color.White;
            this.txtDay3.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay3.DataType = enumDataType.NumericOnly;
            this.txtDay3.DisplayFormat = "N0";
            this.txtDay3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay3.Location = new System.Drawing.Point(545, 102);
            this.txtDay3.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay3.MaxLength = 3;
            this.txtDay3.Name = "txtDay3";
            this.txtDay3.Size = new System.Drawing.Size(52, 27);
            this.txtDay3.TabIndex = 13;
            this.txtDay3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay3.ToolTip = "";
            this.txtDay3.Validating += new System.ComponentModel.CancelEventHandler(this.txtDay3_Validating);
            // 
            // txtDay4
            // 
            this.txtDay4.BackColor = System.Drawing.Color.White;
            this.txtDay4.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay4.DataType = enumDataType.NumericOnly;
            this.txtDay4.DisplayFormat = "N0";
            this.txtDay4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay4.Location = new System.Drawing.Point(602, 102);
            this.txtDay4.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay4.MaxLength = 3;
            this.txtDay4.Name = "txtDay4";
            this.txtDay4.Size = new System.Drawing.Size(52, 27);
            this.txtDay4.TabIndex = 14;
            this.txtDay4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay4.ToolTip = "";
            this.txtDay4.Validating += new System.ComponentModel.CancelEventHandler(this.txtDay4_Validating);
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(342, 12);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel11.TabIndex = 66;
            this.zalverioLabel11.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.DataType = enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(431, 6);
            this.txtAsOnDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(104, 27);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // txtDay5
            // 
            this.txtDay5.BackColor = System.Drawing.Color.White;
            this.txtDay5.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay5.DataType = enumDataType.NumericOnly;
            this.txtDay5.DisplayFormat = "N0";
            this.txtDay5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay5.Location = new System.Drawing.Point(658, 102);
            this.txtDay5.Margin = new System.Windows.Forms.Padding(4);
            this.txtDay5.MaxLength = 4;
            this.txtDay5.Name = "txtDay5";
            this.txtDay5.Size = new System.Drawing.Size(52, 27);
            this.txtDay5.TabIndex = 15;
            this.txtDay5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay5.ToolTip = "";
            this.txtDay5.Validating += new System.ComponentModel.CancelEventHandler(this.txtDay5_Validating);
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(586, 77);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel13.TabIndex = 72;
            this.zalverioLabel13.Text = "Company";
            // 
            // chkIncludeOnAccount
            // 
            this.chkIncludeOnAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIncludeOnAccount.AutoSize = true;
            this.chkIncludeOnAccount.Location = new System.Drawing.Point(894, 109);
            this.chkIncludeOnAccount.Margin = new System.Windows.Forms.Padding(4);
            this.chkIncludeOnAccount.Name = "chkIncludeOnAccount";
            this.chkIncludeOnAccount.Size = new System.Drawing.Size(158, 22);
            this.chkIncludeOnAccount.TabIndex = 73;
            this.chkIncludeOnAccount.Text = "Include On Account";
            this.chkIncludeOnAccount.UseVisualStyleBackColor = true;
            // 
            // chkShwLedgerBal
            // 
            this.chkShwLedgerBal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShwLedgerBal.AutoSize = true;
            this.chkShwLedgerBal.Location = new System.Drawing.Point(894, 85);
            this.chkShwLedgerBal.Margin = new System.Windows.Forms.Padding(4);
            this.chkShwLedgerBal.Name = "chkShwLedgerBal";
            this.chkShwLedgerBal.Size = new System.Drawing.Size(203, 22);
            this.chkShwLedgerBal.TabIndex = 74;
            this.chkShwLedgerBal.Text = "Show A/c. Ledger Balance";
            this.chkShwLedgerBal.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(1061, 112);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 84;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(94, 38);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(241, 26);
            this.cboBookId.TabIndex = 3;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(94, 71);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(241, 26);
            this.cboAccId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(94, 104);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(241, 26);
            this.cboAcGrpId.TabIndex = 5;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(431, 38);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(153, 26);
            this.cboAgentId.TabIndex = 6;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(431, 71);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(153, 26);
            this.cboCityId.TabIndex = 7;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(669, 38);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(199, 26);
            this.cboAreaId.TabIndex = 9;
            // 
            // cboCompId
            // 
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = Liabrary.enumDatabase.Current;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(669, 71);
            this.cboCompId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(199, 26);
            this.cboCompId.TabIndex = 10;
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(1198, 112);
            this.chkPageBreak.Margin = new System.Windows.Forms.Padding(4);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(174, 22);
            this.chkPageBreak.TabIndex = 85;
            this.chkPageBreak.Text = "A/c. Wise Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            // 
            // cboCollId
            // 
            this.cboCollId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCollId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCollId.BackColor = System.Drawing.Color.White;
            this.cboCollId.ColsToDisp = 0;
            this.cboCollId.Database = Liabrary.enumDatabase.Current;
            this.cboCollId.EntityName = "";
            this.cboCollId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCollId.FormattingEnabled = true;
            this.cboCollId.Location = new System.Drawing.Point(667, 6);
            this.cboCollId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCollId.Name = "cboCollId";
            this.cboCollId.Size = new System.Drawing.Size(201, 26);
            this.cboCollId.TabIndex = 8;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(548, 12);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(108, 17);
            this.zalverioLabel15.TabIndex = 119;
            this.zalverioLabel15.Text = "Collection Man";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(350, 139);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel16.TabIndex = 130;
            this.zalverioLabel16.Text = "DueDays";
            // 
            // txtIntDays
            // 
            this.txtIntDays.BackColor = System.Drawing.Color.White;
            this.txtIntDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntDays.DataType = enumDataType.NumericOnly;
            this.txtIntDays.DisplayFormat = "N2";
            this.txtIntDays.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntDays.Location = new System.Drawing.Point(431, 132);
            this.txtIntDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtIntDays.MaxLength = 3;
            this.txtIntDays.Name = "txtIntDays";
            this.txtIntDays.Size = new System.Drawing.Size(68, 27);
            this.txtIntDays.TabIndex = 129;
            this.txtIntDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIntDays.ToolTip = "";
            // 
            // chkIntOnDueDate
            // 
            this.chkIntOnDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIntOnDueDate.AutoSize = true;
            this.chkIntOnDueDate.Location = new System.Drawing.Point(894, 134);
            this.chkIntOnDueDate.Margin = new System.Windows.Forms.Padding(4);
            this.chkIntOnDueDate.Name = "chkIntOnDueDate";
            this.chkIntOnDueDate.Size = new System.Drawing.Size(135, 22);
            this.chkIntOnDueDate.TabIndex = 128;
            this.chkIntOnDueDate.Text = "Int. On DueDate";
            this.chkIntOnDueDate.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(507, 139);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(48, 17);
            this.zalverioLabel12.TabIndex = 127;
            this.zalverioLabel12.Text = "Int.%";
            // 
            // txtIntPer
            // 
            this.txtIntPer.BackColor = System.Drawing.Color.White;
            this.txtIntPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntPer.DataType = enumDataType.NumericOnly;
            this.txtIntPer.DisplayFormat = "N4";
            this.txtIntPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntPer.Location = new System.Drawing.Point(565, 132);
            this.txtIntPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtIntPer.MaxLength = 4;
            this.txtIntPer.Name = "txtIntPer";
            this.txtIntPer.Size = new System.Drawing.Size(68, 27);
            this.txtIntPer.TabIndex = 126;
            this.txtIntPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIntPer.ToolTip = "";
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
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(718, 128);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(167, 30);
            this.cboCostProId.TabIndex = 244;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(640, 134);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(73, 17);
            this.lblProject.TabIndex = 245;
            this.lblProject.Text = "Project  :";
            // 
            // RepPurcOutstanding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepPurcOutstanding";
            this.Text = "Purchase Outstanding Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
