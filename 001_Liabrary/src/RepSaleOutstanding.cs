/*
 * Builds a sale outstanding report. On load it fills the filter combos from master tables and sets
 * default dates. On each Show it turns the chosen filters into three SQL WHERE clauses: one for
 * adjusted bills, one for unadjusted bank receipts and one for direct sale returns. The bill query
 * is a UNION ALL of one block per selected company database, and an optional second query supplies
 * on-account rows that are copied into the same DataTable; the table is then reworked one bill
 * group at a time to set days, interest, ageing buckets and a single balance per bill before sums,
 * titles and a status filter are set and the grid is bound. The dates, the filter id strings and
 * the page-break flag are fields written by btnShow_Click and read later by the grid event
 * handlers, and a form opened with a parameter combo runs the report for that one account as soon
 * as it loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore; 
using System.Reflection.Emit;

namespace Liabrary
{
    /// <summary>
    /// Report form built on RepOptions, whose inherited members (btnShow, gridControl1,
    /// SumRowFieldNames, TitleRows, DefaultFilter and the layout and total methods) this class
    /// fills and calls; between events it keeps the dates, flags and filter id lists in the fields
    /// below.
    /// </summary>
    public class RepSaleOutstanding : RepOptions
    {     
        /// <summary>
        /// Copied from the ledger-balance box on each Show; when true every query block builds
        /// AccName from the account's current balance and Cr/Dr side instead of its GST number.
        /// </summary>
        private bool ShwAcBal = false;
        /// <summary>
        /// Period bounds and as-on date, parsed from the text boxes at load and again at each Show.
        /// AsonDate caps which receipts count toward the balance and is the end point for bill age,
        /// ageing buckets and interest on rows with no receipt.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        private DateTime AsonDate;
        /// <summary>
        /// Set only by the constructor that takes a combo; a non-null value makes the Load handler
        /// run the report at once.
        /// </summary>
        private ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Mirror of the page-break box, taken at each Show and read by gridControl1_GroupAdded
        /// when the grid builds its groups.
        /// </summary>
        private bool AcWisePageBreak=false;
        /// <summary>
        /// Account id read from the parameter combo; when above zero it replaces whatever the
        /// account combo selects, for all three queries.
        /// </summary>
        private int nParamAccId = 0;

        private System.ComponentModel.IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtIntPer;
        private ZalverioCheckBox chkShwLedgerBal;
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
        private ZalverioCheckBox chkPageBreak;
        private ZalverioMultiCombo cboCollId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioCheckBox chkIntOnDueDate;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtIntDays;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel17;
        private ZalverioCheckBox chkRtnInDetail;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        /// <summary>
        /// Gives a page break after each account-group or account section when the page-break flag
        /// is on; with the flag off, or for any other grouping, the group's report style is left as
        /// it is. The group column name is trimmed and upper-cased before comparing, so AccName
        /// matches ACCNAME.
        /// </summary>
        private void gridControl1_GroupAdded(object sender, Xceed.Grid.GroupAddedEventArgs e)
        {
           if (e.Group.GroupBy.Trim().ToUpper() == "ACGRPNAME" && AcWisePageBreak == true)
            {
                e.Group.ReportStyle.PageBreak = Xceed.Grid.Reporting.PageBreak.AfterSection;
                return;
            }
            if (e.Group.GroupBy.Trim().ToUpper() == "ACCNAME" && AcWisePageBreak == true)
            {
                e.Group.ReportStyle.PageBreak = Xceed.Grid.Reporting.PageBreak.AfterSection;
            }
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Plain constructor; with no parameter combo, Load does not run the report by itself.
        /// </summary>
        public RepSaleOutstanding()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the report for one account: the value of the combo's first item becomes
        /// nParamAccId, so the combo needs at least one item whose value converts to a whole
        /// number.
        /// </summary>
        public RepSaleOutstanding(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
            nParamAccId = ParamCombo.Items[0].ToInt32();

        }
        /// <summary>
        /// FillComboFromXml runs before RepOptionsLoad, and RepOptionsLoad then sets the pending
        /// choice, the opening box and the dates, so those values hold after it. When a parameter
        /// combo was given, clicking Show here runs the report with those defaults and the single
        /// account.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            chkOpening.Checked = true;

            if (ParamCombo != null)
            {
                btnShow.PerformClick();
            }
        }
        /// <summary>
        /// Comma-separated id lists returned by GetIds for each combo, rebuilt on every Show; an
        /// empty string means that filter is not applied.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string CategoryIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string DAccIds = "";
        private string CollIds = "";
        private string CostProIds = "";

        /// <summary>
        /// Binds every filter combo to a fresh DataTable whose first column, ColChk, starts at 0;
        /// btnShow_Click later reads the company table for ColChk equal to 1 to find ticked rows.
        /// SelectedIndex -1 leaves each combo with nothing selected after binding.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboPending.Checked = true;
            chkOpening.Checked = true;

            System.Data.DataTable dtBookId = new System.Data.DataTable();
            // The book list holds only accounts of the book types named here, ordered by name; a
            // chosen book is matched against the bill's credit account through the BookMst alias
            // in the bill query.
            string strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') In ('SALES BOOK','JOBWORK','PUR RET BOOK', 'PROCESS') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBookId, strSql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBookId;
            cboBookId.SelectedIndex = -1;


            System.Data.DataTable dtAccId = new System.Data.DataTable();
            // Party accounts: every account whose type is not among the excluded bank, cash and
            // book types, with a one-line address built from block, landmark, street, area and
            // city.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType, isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays, isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,isnull(AccMst.BlackList,'') BlackList, isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase +
            ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId where isnull(AccMst.AccType,'') Not In ('BANK','CASH','SALES BOOK','JOBWORK','PUR RTN BOOK') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAccId, strSql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccId;
            cboAccId.SelectedIndex = -1;


            System.Data.DataTable dtDAccId = new System.Data.DataTable();
            // Same list as the account combo, but the id column is aliased DAccId so this combo's
            // ValueMember differs; its selection filters bills by SaleMst.DAccId.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType, isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays, isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,isnull(AccMst.BlackList,'') BlackList, isnull(AccMst.AccId,0) DAccId from " + GlobalVars.gCurDatabase +
            ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId where isnull(AccMst.AccType,'') Not In ('BANK','CASH','SALES BOOK','JOBWORK','PUR RTN BOOK') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtDAccId, strSql);
            cboDAccId.DisplayMember = "AccName";
            cboDAccId.ValueMember = "DAccId";
            cboDAccId.DataSource = dtDAccId;
            cboDAccId.SelectedIndex = -1;



            // Account groups, collection men, agents, categories, areas, cities and projects each
            // fill one combo the same way, with ColChk, a name column and an id column.
            System.Data.DataTable dtAcGrpId = new System.Data.DataTable();
            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrpId, strSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrpId;
            cboAcGrpId.SelectedIndex = -1;

            System.Data.DataTable dtCollId = new System.Data.DataTable();
            strSql = "Select 0 as ColChk,isnull(CollMst.CollName,'') CollName,isnull(CollMst.CollId,0) CollId From " + GlobalVars.gCurDatabase + ".dbo.CollMst order by isnull(CollMst.CollName,'')";
            BaseClass.FillTable(dtCollId, strSql);
            cboCollId.DisplayMember = "CollName";
            cboCollId.ValueMember = "CollId";
            cboCollId.DataSource = dtCollId;
            cboCollId.SelectedIndex = -1;

            System.Data.DataTable dtAgentId = new System.Data.DataTable();
            // Only accounts whose type is Agent, each with its category name.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccCode,'') AccCode, isnull(AccMst.MobNo,'') MobNo,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase +
             ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgentId, strSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgentId;
            cboAgentId.SelectedIndex = -1;

            System.Data.DataTable dtCategoryId = new System.Data.DataTable();
            strSql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName, isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase +
             ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtCategoryId, strSql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtCategoryId;
            cboCategoryId.SelectedIndex = -1;

            System.Data.DataTable dtAreaId = new System.Data.DataTable();
            strSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtAreaId, strSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtAreaId;
            cboAreaId.SelectedIndex = -1;

            System.Data.DataTable dtCityId = new System.Data.DataTable();
            strSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCityId, strSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCityId;
            cboCityId.SelectedIndex = -1;

            System.Data.DataTable dtCompId = new System.Data.DataTable();
            // Companies come from the common database, and only those whose FromDate falls in the
            // same calendar year as the current financial year start; DbName and CompSymbol of
            // each ticked row choose the database and company code for one block of the report
            // query.
            strSql = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName,isnull(CompMst.CompId,0) CompId From "
                               + GlobalVars.gComDatabase + ".dbo.CompMst  where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() +  " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dtCompId, strSql);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dtCompId;
            cboCompId.SelectedIndex = -1;

            // Project names for the filter that is applied to SaleMst.CostProId in the bill query.
            System.Data.DataTable dtCostProId = new System.Data.DataTable();
            strSql = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + 
                     GlobalVars.gCurDatabase + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dtCostProId, strSql);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dtCostProId;
            cboCostProId.SelectedIndex = -1;


            // Defaults are the financial year bounds and today; each date is parsed back from the
            // box text so the field matches what the box shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = txtAsOnDate.Text.ToDateTime();


        }

        /// <summary>
        /// Builds and runs the report in fixed stages: filters into WHERE clauses, companies,
        /// receipt custom-field captions, ageing columns, the bill query and the on-account query,
        /// filling the table, merging on-account rows, reworking each bill group, then sums,
        /// filter, titles and binding. Each stage adds columns or values that a later stage reads,
        /// so the order matters when steps are moved.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Every input the queries need is copied into fields here; the grouping loop still
            // reads the day, interest-rate and due-day boxes directly.
            AcWisePageBreak = chkPageBreak.Checked;
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AsonDate = txtAsOnDate.Text.ToDateTime();
            ShwAcBal = chkShwLedgerBal.Checked;

            AccIds = GetIds(cboAccId);
            // A report opened for one account ignores the account combo entirely.
            if (nParamAccId > 0)
            {
                AccIds = nParamAccId.Tostring();
            }
            string strPrgNmae = Application.ProductName.Tostring().Trim().ToUpper(); 
            // Cash bills are left out by their Mode; when the application's product name, trimmed
            // and upper-cased, equals the literal tested here, the CashCredit column is checked
            // instead.
            string strModeWhere = " And isnull(SaleMst.Mode,'') <> 'CASH'";
            if (strPrgNmae == "STRONG")
            {
                strModeWhere =" And isnull(SaleMst.CashCredit,'') <> 'CASH'";
            }
            // strWh filters the bill query, BankWh the unadjusted-receipt query and strWhOn the
            // direct sale-return query. Starting each with 1 = 1 lets every later filter be
            // appended as " And ..." whichever filters are present.
            string strWh = " where 1 = 1 " + strModeWhere;
            string BankWh = " Where 1 = 1";
            string strWhOn = " Where 1 = 1";

            // The account filter goes into all three clauses, so bills, receipts and returns are
            // narrowed to the same parties.
            if (AccIds != "")
            {
                strWh = strWh + " And AccMst.AccId In (" + AccIds + ")";
                BankWh = BankWh + " And AccMst.AccId In (" + AccIds + ")";
                strWhOn = strWhOn + " And AccMst.AccId In (" + AccIds + ")";
            }

            DAccIds = GetIds(cboDAccId);
            if (DAccIds != "")
            {
                // Receipts and returns carry no delivery account, so this filter applies to bills
                // only.
                strWh  = strWh + " And DAccMst.AccId In (" + DAccIds + ")";
            }

            // Account group, agent, category, area, city and collection filters each go into all
            // three clauses, through aliases that every query joins under the same name.
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                strWh = strWh + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
                BankWh = BankWh + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
                strWhOn = strWhOn + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                strWh = strWh + " And AgentMst.AccId In (" + AgentIds + ")";
                BankWh = BankWh + " And AgentMst.AccId In (" + AgentIds + ")";
                strWhOn = strWhOn + " And AgentMst.AccId In (" + AgentIds + ")";
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                strWh = strWh + " And CategoryMst.CategoryId In (" + CategoryIds + ")";
                BankWh = BankWh + " And CategoryMst.CategoryId In (" + CategoryIds + ")";
                strWhOn = strWhOn + " And CategoryMst.CategoryId In (" + CategoryIds + ")";
            }

            // A chosen book narrows all three queries by book account. With no book chosen, only
            // the bill query drops bills whose book type is PUR RET BOOK, and receipts and returns
            // are not narrowed by book.
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                strWh = strWh + " And BookMst.AccId In (" + BookIds + ")";
                BankWh = BankWh + " And BookMst.AccId In (" + BookIds + ")";
                strWhOn = strWhOn + " And BookMst.AccId In (" + BookIds + ")";
            }
            else
            {
                strWh += " And isnull(BookMst.AccType, '') Not In('PUR RET BOOK')";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                strWh = strWh + " And AreaMst.AreaId In (" + AreaIds + ")";
                BankWh = BankWh + " And AreaMst.AreaId In (" + AreaIds + ")";
                strWhOn = strWhOn + " And AreaMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                // City and collection filters test the AccMst columns directly rather than a
                // joined master table.
                strWh = strWh + " And AccMst.CityId In (" + CityIds + ")";
                BankWh = BankWh + " And AccMst.CityId In (" + CityIds + ")";
                strWhOn = strWhOn + " And AccMst.CityId In (" + CityIds + ")";
            }
            CollIds = GetIds(cboCollId);
            if (CollIds != "")
            {
                strWh = strWh + " And AccMst.CollId In (" + CollIds + ")";
                BankWh = BankWh + " And AccMst.CollId In (" + CollIds + ")";
                strWhOn = strWhOn + " And AccMst.CollId In (" + CollIds + ")";
            }
            // The project filter reaches bills only, since SaleMst is joined in the bill query
            // alone.
            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                strWh = strWh + " And SaleMst.CostProId In (" + CostProIds + ")";
            }

            // The period is applied only when both dates have a year after 1911; otherwise no date
            // range is added to any clause.
            if (FDate.Year > 1911 &&  TDate.Year > 1911)
            {
                // With opening on, bills coded OPEN pass whatever their date, so an opening bill
                // dated before FDate still shows while every other bill must fall between FDate
                // and TDate.
                if (chkOpening.Checked)
                {
                    strWh = strWh + " And ( isnull(AdjBillMst.Code,'') = 'OPEN' " +
                     " or convert(date,AdjBillMst.Date,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
                }
                else
                {
                    strWh = strWh + " And ( convert(date,AdjBillMst.Date,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
                }

                // Receipts are bounded by their bank entry date and returns by their serial date,
                // using the same period.
                BankWh = BankWh + " And ( convert(date,BankMst.Date,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
                strWhOn = strWhOn + " And ( convert(date,SaleRtnMst.SerialDt,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
            }


            /* Company Select */
            List<string[]> lstCompany = new List<string[]>();
            // Each ticked company gives a triple of database name, start date and company symbol;
            // the query loop reads the triple back by index, so the order must stay.
            foreach (DataRow dr in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (dr["ColChk"].ToInt32() == 1)
                {
                    string[] strArr = { dr["DbName"].ToString().Trim(), dr["FromDate"].ToString(), dr["CompSymbol"].ToString().Trim() };
                    lstCompany.Add(strArr);
                }
            }
            // With no company ticked, the report runs on the current database alone, coded with
            // the current company code.
            if (lstCompany.Count == 0)
            {
                string[] strArr = { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.ToString(), GlobalVars.gcCompCode };
                lstCompany.Add(strArr);
            }
            /* Company Select */

            System.Data.DataTable dtCustomFields = new System.Data.DataTable();
            // Collects the distinct sets of the five custom-field captions used on receipt
            // adjustments in the current database; a row is kept only when at least one caption is
            // non-empty. The query adds none of the chosen filters, so captions come from all
            // receipts there.
            string strCustomFields = "select isnull(BankDet.Fld1Caption,'') Fld1Amount,isnull(BankDet.Fld2Caption,'') Fld2Amount,isnull(BankDet.Fld3Caption,'') Fld3Amount, " +
                                        "isnull(BankDet.Fld4Caption,'') Fld4Amount,isnull(BankDet.Fld5Caption,'') Fld5Amount "
                                    + "from " + GlobalVars.gCurDatabase + ".dbo.BankDet "
                                    + "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId "
                                    + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId "
                                    + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId"
                                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                                    + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId "
                                    + "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                                    + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId "
                                    + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId "
                                    + "Where isnull(AdjBillMst.Mode,'') = 'RCPT' "
                                    + "And (isnull(BankDet.Fld1Caption,'') != '' or isnull(BankDet.Fld2Caption,'') != '' "
                                    + "or isnull(BankDet.Fld3Caption,'') != '' or isnull(BankDet.Fld4Caption,'') != '' or isnull(BankDet.Fld5Caption,'') != '') "
                                    + "group by isnull(BankDet.Fld1Caption,''),isnull(BankDet.Fld2Caption,''),isnull(BankDet.Fld3Caption,''),"
                                    + "isnull(BankDet.Fld4Caption,''),isnull(BankDet.Fld5Caption,'')";
            BaseClass.FillTable(dtCustomFields, strCustomFields);

            string strCustomFields1 = "";
            string strCustomFields2 = "";
            List<string> lstCustomFields = new List<string>();
            // Builds two matching column lists from the captions, each FldN column taken once,
            // from the first row with a non-empty caption for it. For the outer select,
            // A.FldNAmount is renamed to its caption in brackets with any ] doubled; for the inner
            // selects the column keeps its FldN name. A caption of EX DIFF, in any case, flips the
            // sign in both lists. Example: Fld2Caption Discount gives isnull(A.Fld2Amount,0) as
            // [Discount] and isnull(BankDet.Fld2Amount,0) as [Fld2Amount].
            foreach (DataRow dr in dtCustomFields.Rows)
            {
                foreach (DataColumn dc in dtCustomFields.Columns)
                {
                    if (dr[dc.ColumnName].ToString().Trim() != "" && BaseClass.FindInList(lstCustomFields, dc.ColumnName) == false)
                    {
                        lstCustomFields.Add(dc.ColumnName);
                        if (dr[dc.ColumnName].ToString().Trim().ToUpper() == "EX DIFF")
                        {
                            strCustomFields1 += "isnull(A." + dc.ColumnName + ",0) * -1 as [" + dr[dc.ColumnName].ToString().Trim().Replace("]", "]]") + "],";
                        }
                        else
                        {
                            strCustomFields1 += "isnull(A." + dc.ColumnName + ",0) as [" + dr[dc.ColumnName].ToString().Trim().Replace("]", "]]") + "],";
                        }

                        if (dr[dc.ColumnName].ToString().Trim().ToUpper() == "EX DIFF")
                        {
                            strCustomFields2 += "isnull(BankDet." + dc.ColumnName + ",0) * -1 as [" + dc.ColumnName + "],";
                        }
                        else
                        {
                            strCustomFields2 += "isnull(BankDet." + dc.ColumnName + ",0) as [" + dc.ColumnName + "],";
                        }
                    }
                }

            }

            /*  Balance Day wise Columns */
            List<string> lstBalFields = new List<string>();
            // Each day box above zero adds an ageing bucket column set to 0.00 in both lists, so
            // the filled table has a writable column for it. The name joins a lower bound, one
            // more than the previous box, with the box value: boxes 30, 60 and 90 give A030Days,
            // A3160Days and A6190Days. lstBalFields keeps the names for the sum rows.
            string strBalDays = "";
            if (txtDay1.Text.ToInt32() > 0)
            {
                strBalDays = "A0" + txtDay1.Text.Tostring() + "Days";
                strCustomFields1 = strCustomFields1 + "0.00 as 'A0" + txtDay1.Text.Tostring() + "Days',";
                strCustomFields2 = strCustomFields2 + "0.00 as 'A0" + txtDay1.Text.Tostring() + "Days',";
                lstBalFields.Add(strBalDays);
            }
            if (txtDay2.Text.ToInt32() > 0)
            {
                strBalDays = "A" + (txtDay1.Text.ToInt32() + 1).ToString() + txtDay2.Text.Tostring() + "Days";
                strCustomFields1 = strCustomFields1 + "0.00 as 'A" + (txtDay1.Text.ToInt32() + 1).ToString() + txtDay2.Text.Tostring() + "Days',";
                strCustomFields2 = strCustomFields2 + "0.00 as 'A" + (txtDay1.Text.ToInt32() + 1).ToString() + txtDay2.Text.Tostring() + "Days',";
                lstBalFields.Add(strBalDays);
            }
            if (txtDay3.Text.ToInt32() > 0)
            {
                strBalDays = "A" + (txtDay2.Text.ToInt32() + 1).ToString() + txtDay3.Text.Tostring() + "Days";
                strCustomFields1 = strCustomFields1 + "0.00 as 'A" + (txtDay2.Text.ToInt32() + 1).ToString() + txtDay3.Text.Tostring() + "Days',";
                strCustomFields2 = strCustomFields2 + "0.00 as 'A" + (txtDay2.Text.ToInt32() + 1).ToString() + txtDay3.Text.Tostring() + "Days',";
                lstBalFields.Add(strBalDays);
            }
            if (txtDay4.Text.ToInt32() > 0)
            {
                strBalDays = "A" + (txtDay3.Text.ToInt32() + 1).ToString() + txtDay4.Text.Tostring() + "Days";
                strCustomFields1 = strCustomFields1 + "0.00 as 'A" + (txtDay3.Text.ToInt32() + 1).ToString() + txtDay4.Text.Tostring() + "Days',";
                strCustomFields2 = strCustomFields2 + "0.00 as 'A" + (txtDay3.Text.ToInt32() + 1).ToString() + txtDay4.Text.Tostring() + "Days',";
                lstBalFields.Add(strBalDays);
            }
            if (txtDay5.Text.ToInt32() > 0)
            {
                strBalDays = "A" + (txtDay4.Text.ToInt32() + 1).ToString() + txtDay5.Text.Tostring() + "Days";
                strCustomFields1 = strCustomFields1 + "0.00 as 'A" + (txtDay4.Text.ToInt32() + 1).ToString() + txtDay5.Text.Tostring() + "Days',";
                strCustomFields2 = strCustomFields2 + "0.00 as 'A" + (txtDay4.Text.ToInt32() + 1).ToString() + txtDay5.Text.Tostring() + "Days',";
                lstBalFields.Add(strBalDays);
            }
            /*  Balance Day wise Columns */




            string strSql = " Select  BookName, A.BookCode, A.SerialNo, A.InvNo, A.InvDate, AccName, A.AccCode,A.DAccName,A.DAccCode, A.GSTType, A.Address, A.AcGrpName, A.AgentName,A.ContactPerson,A.CategoryName,A.CategoryRemarks,A.AgentMobNo, A.AreaName, A.CityName, " +
                            " case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, " +
                            " case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode, " +
                            " A.CategoryType,A.Mobile, A.BillAmt,A.BillAmtPrev, A.ReturnAmt, A.PrevRecAmt, A.RecDate, A.RecVouNo, A.ChqAmount, A.RecAmt, " +
                            " A.BalAmt," + strCustomFields1 + " A.BillAmtUSD,A.PrevRecAmtUSD,A.RecAmtUSD,A.BalAmtUSD, A.Status,A.AdjBillId,A.DueDate,A.DueDays,A.BillDays,A.Days, A.DiffDays,A.ReciveDays,A.LrNo,A.Remarks,A.TaxType,A.ProjectName, " +
                            " A.IntPerc,A.IntAmt,A.IntOnAmt,A.OsWithIntAmt, " +
                            " A.CompCode,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName, A.RecordId,A.DrctEntry,A.AccId,A.OrdInvNo,A.OrdInvChr, " +
                            " A.BranchName,A.RecBankName,A.ExRateBill,A.ExRateBank,A.ExRateRec,A.ExRateDiff "
                            + "From (";

            // The on-account query selects only the columns copied later and has no bill, interest
            // or USD columns, so its rows are merged into the main table one by one rather than
            // unioned.
            string strSql1 = "";
            if (chkIncludeOnAccount.Checked)
            {
                strSql1 = " Select BookName, A.BookCode, A.SerialNo, A.InvNo, A.InvDate, AccName, A.AccCode,A.DAccName,A.DAccCode, A.GSTType, A.Address, A.AcGrpName, A.AgentName,A.ContactPerson,A.CategoryName,A.CategoryRemarks,A.AgentMobNo, A.AreaName, A.CityName, " +
                          "  A.CategoryType,A.Mobile,A.RecDate, A.RecVouNo, A.ChqAmount, A.RecAmt, A.BalAmt,'P' as Status,A.AdjBillId, " +
                          " A.CompCode,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.OrdInvNo,A.OrdInvChr,A.BranchName,A.RecBankName" +
                          " From (";
            }

            // Marks the first company block, so Union All goes only between blocks.
            bool FirstTable = true;
            foreach (string[] strArr in lstCompany)
            {
                // DbName prefixes every table in this company's block; CompCode and DbName are
                // also emitted as literal columns so each row keeps its source company.
                string DbName = strArr[0].ToString().Trim();
                DateTime OnDate = strArr[1].ToDateTime();
                string CompCode = strArr[2].ToString().Trim();

                if (FirstTable == false)
                {
                    strSql += " Union All ";
                }

                // One block per company gives a row for each RCPT-mode bill and each receipt
                // adjustment against it dated up to the as-on date. A bill with three such
                // receipts gives three rows, and a bill with none gives one row with no receipt
                // date. Bill amount, returns and balance repeat on every row of a bill; the
                // grouping loop later keeps them once. The last condition drops bills whose record
                // matches a purchase return under that join's conditions.
                strSql = strSql + "Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode," +
                  " isnull(AdjBillMst.VouNo,0) SerialNo,isnull(AdjBillMst.BillNoChr,'') InvNo, AdjBillMst.Date as InvDate, ";
                if (ShwAcBal)
                {
                    strSql = strSql + " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";

                } else
                {
                    // Without ledger balance, the GST number is added to the account name. The
                    // on-account selects build the same name, so their rows join the bills of the
                    // same account.
                    strSql = strSql + " isnull(AccMst.AccName,'') + ' : ' + isnull(AccMst.NewGstNo,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                }
                // BalAmt takes from the bill amount everything settled up to the as-on date;
                // AsOnRecAmt sums, per bill, the adjusted amounts plus both less columns minus the
                // add column. Example: bill 10000, as-on receipts 4000, earlier receipts 1000,
                // returns 500 and no less or add amounts gives 10000 - 4000 - 1000 - 500 = 4500.
                // RecAmt is the row's adjusted amount, or the bill's RecAmt when that is zero.
                // MonthName numbers months from April, so April is 01, January 10 and March 12,
                // followed by the month name.
                strSql = strSql +  " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType, " +
              "  '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + " +
              "' ' + ltrim(isnull(AreaMst.AreaName,''))" +
              " + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
              " isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.AccCode,'') DAccCode,isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,isnull(AccMst.ContactPerson,'') ContactPerson, isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.Remarks,'') CategoryRemarks,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName," +
              "isnull(AccMst.CategoryType,'') CategoryType, isnull(AccMst.MobNo,'') Mobile, " +
              " isnull(AdjBillMst.Amount,0) BillAmt,isnull(SaleMst.NetAmtPrev,0) BillAmtPrev, " +
              " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
              " Round( isnull(AdjBillMst.PrevRecAmt,0),2) PrevRecAmt, BankMst.Date as RecDate,  " +
              " isnull(BankMst.Voucher,0) RecVouNo, isnull(BankMst.Amount,0) ChqAmount, " +
              " Round( isnull(case when isnull(BankDet.AdjAmt,0) = 0 then isnull(AdjBillMst.RecAmt,0) else BankDet.AdjAmt end,0),2) as RecAmt," +
             strCustomFields2 +
              " isnull(AdjBillMst.Amount,0)  - round( isnull(AsOnBankDet.AsOnRecAmt,0),2)  - Round( isnull(AdjBillMst.PrevRecAmt,0) ,2)  - " +
              " Round( isnull(AdjBillMst.PrevTotLess,0) ,2) - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0) ,2) " +
              " + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt, " +
              " isnull(AdjBillMst.AmountUSD,0) BillAmtUSD, " +
              " Round( isnull(AdjBillMst.PrevRecAmtUSD,0),2) PrevRecAmtUSD, " +
              " Round( isnull(BankDet.AdjAmtUSD,0),2) as RecAmtUSD, " +
              " isnull(AdjBillMst.AmountUSD,0)  - round( isnull(AsOnBankDet.AsOnRecAmtUSD,0),2)  - Round( isnull(AdjBillMst.PrevRecAmtUSD,0) ,2)  - " +
              " Round( isnull(AdjBillMst.PrevTotLessUSD,0) ,2) - Round( isnull(AdjBillMst.PrevReturnAmtUSD,0) + isnull(AdjBillMst.ReturnAmtUSD,0) ,2) + Round( isnull(AdjBillMst.PrevTotAddUSD,0)  ,2) as BalAmtUSD, " +
              " isnull(AdjBillMst.Status,'') Status,isnull(AdjBillMst.AdjBillId,0) AdjBillId, isnull(SaleMst.DueDays,0) DueDays, SaleMst.DueDate,isnull(SaleMst.LrNo,'') LrNo, isnull(SaleMst.Remarks,'') Remarks," +
              " datediff(d,SaleMst.InvDt,convert(date," + AsonDate.ToString().v2c("D") + ") ) as Days, " +
              " datediff(d,SaleMst.InvDt,convert(date," + AsonDate.ToString().v2c("D") + ") ) as BillDays, " +
              " Round(datediff(d,SaleMst.InvDt,convert(date," + AsonDate.ToString().v2c("D") + ") ) - isnull(SaleMst.DueDays,0),0) DiffDays, " +
              " DATEDIFF(d,convert(date,SaleMst.InvDt),convert(date,BankMst.Date)) ReciveDays, isnull(SaleMst.TaxType,'') TaxType,isnull(CostProMst.CostProName,'') ProjectName, " +
              " isnull(AccMst.Interest,0) as IntPerc,0.00 as IntOnAmt,0.00 as IntAmt,0.00 as OsWithIntAmt," + CompCode.v2c("C") + " as CompCode ," +
              "" + DbName.v2c("C") + " As DbName, convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then RIGHT(CONCAT('0',(Month(AdjBillMst.Date) - 3)),2) else " +
              " RIGHT(CONCAT('0',(Month(AdjBillMst.Date) + 9)),2) end ) + '-' + " +
              " DateName(month,AdjBillMst.Date) as MonthName, " +
              " isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, 'A_No_DRCT' as DrctEntry,AccMst.AccId, " +
              " isnull(SaleMst.InvNo,0) OrdInvNo,isnull(SaleMst.InvChr,'') OrdInvChr, isnull(BranchMst.BranchName,'') BranchName,isnull(BankDet.RecBankName,'') RecBankName," +
              " isnull(SaleMst.CurrencyRate,0) ExRateBill, case when isnull(SaleMst.Wt,0) > 0 then isnull(AdjBillMst.ExRate,0) else 0 end ExRateBank, " +
              " isnull(BankMst.ExRate,0) ExRateRec, Round(isnull(BankDet.ExRateDiff,0),4)  ExRateDiff " +
              "From " + DbName + ".dbo.AdjBillMst " +
              "left join ( Select isnull(BankDet.BankId,0) BankId,isnull(BankDet.AdjBillId,0) AdjBillId," +
              strCustomFields2 +
              " isnull(BankDet.AdjAmt,0) AdjAmt,isnull(BankDet.AdjAmtUSD,0) AdjAmtUSD, Round(isnull(BankDet.ExRateDiff,0),4)  ExRateDiff,isnull(BankBookMst.AccName,'') RecBankName " +
              " from " + DbName + ".dbo.BankDet " +
              " left join " + DbName + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
              " left join " + DbName + ".dbo.AccMst BankBookMst on BankBookMst.AccId = BankMst.BookId " +
              " where convert(date,BankMst.Date,106) <= " + AsonDate.ToString().v2c("D") + ")" +
              " as BankDet " +
              " on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
              "left join ( select isnull(BankDet.AdjBillId,0) AdjBillId, " +
              " ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) " +
              " -  isnull(sum(BankDet.TotAdd),0)) " +
              " AsOnRecAmt, " +
              " ( isnull(sum(BankDet.AdjAmtUSD),0) ) " +
              " AsOnRecAmtUSD " +
              " from " + DbName + ".dbo.BankDet " +
              " left join " + DbName + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
              " where convert(date,BankMst.Date,106) <= " + AsonDate.ToString().v2c("D") +
              " group by isnull(BankDet.AdjBillId,0) ) " +
              " as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId " +
              " left join " + DbName + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
              "left join " + DbName + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId " +
              "left join " + DbName + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId" +
              " left join " + DbName + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
              " left join " + DbName + ".dbo.SaleMst  on SaleMst.SaleId = AdjBillMst.RecordId " +
               "                                      and SaleMst.Entry = AdjBillMst.Entry " +
               " left join " + DbName + ".dbo.PurcRtnMst  on PurcRtnMst.PurcRtnId = AdjBillMst.RecordId " +
               "                                      and PurcRtnMst.Entry = AdjBillMst.Entry " +
               "                                      and ( PurcRtnMst.FromOrdChl <> 'Direct' or isnull(PurcRtnMst.Mode,'') = 'CASH' )" +
              " left join " + DbName + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
              " left join " + DbName + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
              "left join " + DbName + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId " +
              "left join " + DbName + ".dbo.CostProMst on CostProMst.CostProId = SaleMst.CostProId " +
              " left join " + DbName + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
              " left join " + DbName + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
              " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleMst.BranchId" + strWh +
              " And isnull(AdjBillMst.Mode,'') = 'RCPT' And isnull(PurcRtnMst.PurcRtnId, 0) = 0";

                /* On Account receipts and direct sale returns */
                if (chkIncludeOnAccount.Checked)
                {
                    // Within the on-account part, a Union All is put before each later company's
                    // receipts; the returns select below carries its own leading Union All, since
                    // a receipts select always precedes it.
                    if (FirstTable == false)
                    {
                        strSql1 = strSql1 + " Union All";
                    }

                    // Unadjusted part of each BVR or CVR bank entry that has no return entry
                    // pointing back to it and whose amount exceeds its adjusted total plus its add
                    // column. ChqAmount and RecAmt hold the remainder, so 5000 received with 3000
                    // adjusted and nothing added gives 2000. AdjBillId is a row number by
                    // descending bank id, and OrdInvNo 99999999 with DrctEntry DRCT makes these
                    // rows sort after bills.
                    strSql1 = strSql1 + " Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(BankMst.Voucher,0) SerialNo,'ON A/C' InvNo, BankMst.Date as InvDate, ";
                    if (ShwAcBal)
                    {
                        strSql1 = strSql1 + " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                    }
                    else
                    {
                        strSql1 = strSql1 + " isnull(AccMst.AccName,'') + ' : ' + isnull(AccMst.NewGstNo,'')  AccName,isnull(AccMst.AccCode,'') AccCode,";
                    }
                    strSql1 = strSql1 + " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType, " +
                   "  '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + " +
                   "' ' + ltrim(isnull(AreaMst.AreaName,''))" +
                   " + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
                   " '' DAccName,'' DAccCode,isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(AccMst.ContactPerson,'') ContactPerson,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.Remarks,'') CategoryRemarks,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName," +
                   "isnull(AccMst.CategoryType,'') CategoryType, isnull(AccMst.MobNo,'') Mobile, " +
                   "  BankMst.Date as RecDate, isnull(BankMst.Voucher,0) RecVouNo,Round( isnull(BankMst.Amount,0) - (isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0)),2) ChqAmount, " +
                   " Round( isnull(case when isnull(BankMst.Mode,'') In ('BVP','CVP','RRTN') then -1 else 1 end *  (BankMst.Amount - (isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0)))  ,0),2) as RecAmt, " +
                   " 0 as BalAmt, ROW_NUMBER() OVER(ORDER BY BankMst.BankId DESC) AS  AdjBillId," + CompCode.v2c("C") + " as CompCode ," +
                   "" + DbName.v2c("C") + " As DbName, convert(nvarchar,case when Month(BankMst.Date) > 3 then RIGHT(CONCAT('0',(Month(BankMst.Date) - 3)),2) else " +
                   " RIGHT(CONCAT('0',(Month(BankMst.Date) + 9)),2) end ) + '-' + " +
                   " DateName(month,BankMst.Date) as MonthName, " +
                   " isnull(BankMst.Entry,'') Entry,isnull(BankMst.Mode,'') Code,'Liabrary.frmBankEntry' FormName,isnull(BankMst.BankId,0) RecordId, 'DRCT' as DrctEntry,AccMst.AccId,99999999 as OrdInvNo,'' OrdInvChr,isnull(BranchMst.BranchName,'') BranchName,isnull(BookMst.AccName,'') RecBankName" +
                   " From " + DbName + ".dbo.BankMst " +
                   " left join " + DbName + ".dbo.AccMst on AccMst.AccId = BankMst.AccId" +
                   " left join " + DbName + ".dbo.BankMst RtnBankMst on RtnBankMst.RtnFromBankId = BankMst.BankId" + 
                   " left join " + DbName + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId" +
                   " left join " + DbName + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                   " left join " + DbName + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                   " left join " + DbName + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                   " left join " + DbName + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                   " left join " + DbName + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                   " left join ( select isnull(BankDet.BankId,0) BankId,isnull(sum(BankDet.AdjAmt),0) AdjAmt,isnull(sum(BankDet.AcEfctTotAdd),0) TotAdd " +
                   "             from " + DbName + ".dbo.BankDet group by isnull(BankDet.BankId,0) ) SumBankDet on SumBankDet.BankId = BankMst.BankId" +
                   " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = BankMst.BranchId" + BankWh + " And isnull(BankMst.Mode,'') In ( 'BVR','CVR') And isnull(RtnBankMst.BankId,0) = 0 And isnull(BankMst.Amount,0) > ( isnull(SumBankDet.AdjAmt,0) + isnull(SumBankDet.TotAdd,0) )";

                    // Direct sale returns for sales count their whole final amount as received,
                    // with InvNo built from ON A/C - and the return code; the row numbers here are
                    // counted within this select only.
                    strSql1 = strSql1 + " Union All Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(SaleRtnMst.SerialNo,0) SerialNo, 'ON A/C - ' + ltrim(isnull(SaleRtnMst.Code,'')) InvNo, SaleRtnMst.SerialDt as InvDate," +
                   (ShwAcBal ? " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'')  AccName,isnull(AccMst.AccCode,'') AccCode," : " isnull(AccMst.AccName,'') + ' : ' + isnull(AccMst.NewGstNo,'')  AccName,isnull(AccMst.AccCode,'') AccCode,") +
                   " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType, " +
                   "  '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + " +
                   "' ' + ltrim(isnull(AreaMst.AreaName,''))" +
                   " + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, " +
                   " '' DAccName,'' DAccCode,isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(AccMst.ContactPerson,'') ContactPerson,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.Remarks,'') CategoryRemarks,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName," +
                   "isnull(AccMst.CategoryType,'') CategoryType, isnull(AccMst.MobNo,'') Mobile, " +
                   "  SaleRtnMst.SerialDt as RecDate,  " +
                   " isnull(SaleRtnMst.SerialNo,0) RecVouNo, isnull(SaleRtnMst.FinalAmt,0) ChqAmount, " +
                   " Round( isnull(SaleRtnMst.FinalAmt,0),2) as RecAmt, " +
                   " 0 as BalAmt, ROW_NUMBER() OVER(ORDER BY SaleRtnMst.SaleRtnId DESC) AS  AdjBillId," + CompCode.v2c("C") + " as CompCode ," +
                   "" + DbName.v2c("C") + " As DbName, convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) - 3)),2) else " +
                   " RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) + 9)),2) end ) + '-' + " +
                   " DateName(month,SaleRtnMst.SerialDt) as MonthName, " +
                   " isnull(SaleRtnMst.Entry,'') Entry,isnull(SaleRtnMst.Code,'') Code,'Transaction.frmSaleRtnMst' FormName,isnull(SaleRtnMst.SaleRtnId,0) RecordId, 'DRCT' as DrctEntry,AccMst.AccId,99999999 as OrdInvNo,'' OrdInvChr,isnull(BranchMst.BranchName,'') BranchName,isnull(BookMst.AccName,'') RecBankName" +
                   " From " + DbName + ".dbo.SaleRtnMst" +
                   " left join " + DbName + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId" +
                   " left join " + DbName + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId" +
                   " left join " + DbName + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                   " left join " + DbName + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                   " left join " + DbName + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                   " left join " + DbName + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                   " left join " + DbName + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                   " left join " + GlobalVars.gComDatabase + ".dbo.BranchMst on BranchMst.BranchId = SaleRtnMst.BranchId" + strWhOn + " And isnull(SaleRtnMst.EntryFor,'') = 'SALE' And isnull(SaleRtnMst.FromOrdChl,'') = 'DIRECT'";

                }
                FirstTable = false;
            }
            // The bill rows come back ordered by bill date and database; the view sorts below
            // replace this order.
            strSql = strSql + " ) as A " +
                      " order by A.InvDate,isnull(A.DbName,'')";
            if (chkIncludeOnAccount.Checked)
            {
                // The on-account query is left without a WHERE so an account filter can be added
                // once the bill rows are read.
                strSql1 = strSql1 + " ) as A";
            }

            System.Data.DataTable dt = new System.Data.DataTable();
            // FillTable runs the full bill query; the table's columns, including the custom-field
            // captions and ageing buckets, come from its select list.
            BaseClass.FillTable(dt, strSql);
            GetCustomFields(dt);


            // On-account rows are limited to accounts that already have a bill row; the local
            // AccIds here, separate from the field of that name, is their distinct comma-separated
            // list. With no bill rows no account filter is added, and every on-account row the
            // query returns is taken.
            if (chkIncludeOnAccount.Checked)
            {
                string AccIds = "";
                List<string> lstIds = new List<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    if (BaseClass.FindInList(lstIds, dr["AccId"].ToString()) == false)
                    {
                        lstIds.Add(dr["AccId"].ToString());
                        if (AccIds != "")
                        {
                            AccIds += ",";
                        }
                        AccIds += dr["AccId"].ToString();
                    }
                }



                using (System.Data.DataTable dt1 = new System.Data.DataTable())
                {
                    if (AccIds != "")
                    {
                        // The filter is applied on the outer derived table A, whose AccId column
                        // every on-account select provides.
                        strSql1 = strSql1 + " Where A.AccId In ( " + AccIds + ")";
                    }

                    BaseClass.FillTable(dt1, strSql1);

                    foreach (DataRow dr1 in dt1.Rows)
                    {
                        // Each on-account row is copied into the bill table, since the two queries
                        // have different columns. BalAmt is the negated amount so it lowers the
                        // account's balance, e.g. 2000 unadjusted gives -2000. AdjBillId is raised
                        // by 999999, so row number 1 becomes 1000000, apart from bill ids up to
                        // 999999 in the grouping loop, and Status P keeps the row under the
                        // pending filter. Bill amount columns are not set on these rows.
                        DataRow dr2 = dt.NewRow();
                        dr2["BookName"] = dr1["BookName"].ToString().Trim();
                        dr2["BookCode"] = dr1["BookCode"].ToString().Trim();
                        dr2["SerialNo"] = dr1["SerialNo"].ToInt32();
                        dr2["InvNo"] = dr1["InvNo"].ToString().Trim();
                        dr2["InvDate"] = dr1["InvDate"].ToDateTime();
                        dr2["AccName"] = dr1["AccName"].ToString().Trim();
                        dr2["GSTType"] = dr1["GSTType"].ToString().Trim();
                        dr2["AccCode"] = dr1["AccCode"].ToString().Trim();
                        dr2["Address"] = dr1["Address"].ToString().Trim();
                        dr2["AcGrpName"] = dr1["AcGrpName"].ToString().Trim();
                        dr2["AgentName"] = dr1["AgentName"].ToString().Trim();
                        dr2["ContactPerson"] = dr1["ContactPerson"].ToString().Trim();
                        dr2["CategoryName"] = dr1["CategoryName"].ToString().Trim();
                        dr2["AgentMobNo"] = dr1["AgentMobNo"].ToString().Trim();
                        dr2["AreaName"] = dr1["AreaName"].ToString().Trim();
                        dr2["CityName"] = dr1["CityName"].ToString().Trim();
                        dr2["CategoryType"] = dr1["CategoryType"].ToString().Trim();
                        dr2["Mobile"] = dr1["Mobile"].ToString().Trim();
                        dr2["RecDate"] = dr1["RecDate"].ToString().Trim();
                        dr2["RecVouNo"] = dr1["RecVouNo"].ToInt32();
                        dr2["ChqAmount"] = dr1["ChqAmount"].ToDouble();
                        dr2["RecAmt"] = dr1["RecAmt"].ToDouble();
                        dr2["BalAmt"] = dr1["RecAmt"].ToDouble() * -1;
                        dr2["AdjBillId"] = dr1["AdjBillId"].ToInt32() + 999999;
                        dr2["CompCode"] = dr1["CompCode"].ToString().Trim();
                        dr2["DbName"] = dr1["DbName"].ToString().Trim();
                        dr2["MonthName"] = dr1["MonthName"].ToString().Trim();
                        dr2["Entry"] = dr1["Entry"].ToString().Trim();

                        dr2["Code"] = dr1["Code"].ToString().Trim();
                        dr2["FormName"] = dr1["FormName"].ToString().Trim();
                        dr2["RecordId"] = dr1["RecordId"].ToInt32();
                        dr2["DrctEntry"] = dr1["DrctEntry"].ToString().Trim();
                        dr2["AccId"] = dr1["AccId"].ToInt32();
                        dr2["OrdInvNo"] = dr1["OrdInvNo"].ToInt32();
                        dr2["OrdInvChr"] = dr1["OrdInvChr"].ToString().Trim();
                        dr2["Status"] = "P";
                        dt.Rows.Add(dr2);
                    }
                }
            }


            // Clears any filter and sorts so every row of one bill in one database is adjacent;
            // the loop writes only columns outside this sort key, so the order holds while it
            // runs.
            dt.DefaultView.RowFilter = null;
            dt.DefaultView.Sort = "Entry,AdjBillId,DbName";

            int nV = dt.DefaultView.Count;
            // The for step is empty: the inner while advances i over one group, which holds at
            // least the row it starts on, so each pass ends on a new group.
            for (int i = 0; i < nV; )
            {
                // The group key is the first row's bill id, database and entry; the inner loop
                // runs while the next row shares all three.
                int AdjBillId = dt.DefaultView[i]["AdjBillId"].ToInt32();
                string DbName = dt.DefaultView[i]["DbName"].ToString().Trim();
                string Entry = dt.DefaultView[i]["Entry"].ToString().Trim();
                int nSN = 0;
                while ( i < nV && AdjBillId == dt.DefaultView[i]["AdjBillId"].ToInt32() && 
                    DbName == dt.DefaultView[i]["DbName"].ToString().Trim() && 
                    Entry == dt.DefaultView[i]["Entry"].ToString().Trim())
                {
                    // A row with a receipt date after 2000 measures its days to that receipt
                    // instead of the as-on date. Example: bill on 1 Jan, receipt on 31 Jan and 15
                    // due days give Days 30 and DiffDays 15.
                    if (dt.DefaultView[i]["RecDate"].ToDateTime().Year > 2000)
                    {
                        dt.DefaultView[i]["Days"] = (dt.DefaultView[i]["RecDate"].ToDateTime() - dt.DefaultView[i]["InvDate"].ToDateTime()).Days;
                        dt.DefaultView[i]["DiffDays"] = (dt.DefaultView[i]["RecDate"].ToDateTime() - dt.DefaultView[i]["InvDate"].ToDateTime()).Days - dt.DefaultView[i]["DueDays"].ToInt32();
                    }

                    // A due-days value in the box replaces every row's own due days, but only
                    // after DiffDays above used the bill's own value.
                    if (txtIntDays.Text.ToInt32() > 0)
                    {
                        dt.DefaultView[i]["DueDays"] = txtIntDays.Text.ToInt32();
                    }
                    // Interest is worked out per row. The base is the bill amount less returns,
                    // earlier receipts and this row's receipt, computed before later rows of the
                    // group have their bill amounts cleared below; 10000 less 5500 received gives
                    // a base of 4500.
                    if (chkIntOnDueDate.Checked)
                    {
                        dt.DefaultView[i]["IntOnAmt"] = Math.Round((dt.DefaultView[i]["BillAmt"].ToDouble() -
                                                                  dt.DefaultView[i]["ReturnAmt"].ToDouble() -
                                                                  dt.DefaultView[i]["PrevRecAmt"].ToDouble() -
                                                                  dt.DefaultView[i]["RecAmt"].ToDouble() ), 2);
                        // For a bill whose balance is zero, a row with a receipt charges interest
                        // on that receipt amount instead.
                        if (dt.DefaultView[i]["BalAmt"].ToDouble() == 0)
                        {
                            if (dt.DefaultView[i]["RecDate"].ToDateTime().Year > 2000)
                            {
                                dt.DefaultView[i]["IntOnAmt"] = dt.DefaultView[i]["RecAmt"].ToDouble();
                            }
                        }
                        // The due date restarts from the bill date when it is missing or before
                        // 2000, or when due days are typed; the box's day count is then added.
                        // Example: bill on 1 Jan with 30 in the box gives a due date of 31 Jan.
                        if (dt.DefaultView[i]["DueDate"].ToDateTime().Year < 2000 || txtIntDays.Text.ToInt32() > 0)
                        {
                            dt.DefaultView[i]["DueDate"] = dt.DefaultView[i]["InvDate"];
                        }
                        dt.DefaultView[i]["DueDate"] = dt.DefaultView[i]["DueDate"].ToDateTime().AddDays(txtIntDays.Text.ToInt32());

                        // Late days run to the receipt date when the row has one and to the as-on
                        // date otherwise, so DiffDays is negative when payment came before the due
                        // date.
                        DateTime ChDate = AsonDate;
                        if (dt.DefaultView[i]["RecDate"].ToDateTime().Year > 2000)
                        {
                            ChDate = dt.DefaultView[i]["RecDate"].ToDateTime();
                        }
                        dt.DefaultView[i]["DiffDays"] = (ChDate - dt.DefaultView[i]["DueDate"].ToDateTime()).Days;

                        // A non-zero rate in the box overrides each account's own rate; with
                        // neither, the yearly interest stays 0 and IntAmt is 0.
                        double nIntPerc = txtIntPer.Text.ToDouble() == 0 ? dt.DefaultView[i]["IntPerc"].ToDouble() : txtIntPer.Text.ToDouble();
                        double sIntPerYear = 0;
                        if (nIntPerc > 0 && dt.DefaultView[i]["IntOnAmt"].ToDouble() > 0)
                        {
                            // The yearly interest on the base: 18% on 4500 gives 810.00. Interest is
                            // then prorated over 365 days, so 30 late days give 810 x 30 / 365 = 66.58,
                            // and the amount with interest is 4566.58.
                            sIntPerYear = Math.Round((nIntPerc * dt.DefaultView[i]["IntOnAmt"].ToDouble() / 100), 2);
                        }
                        double sVouDays = dt.DefaultView[i]["DiffDays"].ToDouble();
                        double sIntAmt = Math.Round((sVouDays * sIntPerYear) / 365, 2);
                        double sOsIntAmt = Math.Round((dt.DefaultView[i]["IntOnAmt"].ToDouble() + sIntAmt), 2);

                        // The row keeps the rate actually used, so a typed rate shows on every row
                        // in place of the account's.
                        dt.DefaultView[i]["IntPerc"] = nIntPerc;
                        dt.DefaultView[i]["IntAmt"] = sIntAmt;
                        dt.DefaultView[i]["OsWithIntAmt"] = sOsIntAmt;
                    }

                    // A bill with a USD amount whose balance is under 1 is treated as settled,
                    // with balance 0 and status C, so the pending filter drops it.
                    if (dt.DefaultView[i]["BillAmtUSD"].ToDouble() > 0 && dt.DefaultView[i]["BalAmt"].ToDouble() < 1)
                    {
                        dt.DefaultView[i]["BalAmt"] = 0;
                        dt.DefaultView[i]["Status"] = "C";
                    }

                    // Every row after the first in a group clears the bill, USD bill, return and
                    // earlier-receipt amounts so sums count the bill once, and clears the previous
                    // row's balance, leaving the balance on the group's last row. Example: three
                    // receipt rows each carrying 4500 end as 0, 0 and 4500.
                    if ( nSN > 0)
                    {
                        dt.DefaultView[i]["BillAmt"] = 0;
                        dt.DefaultView[i]["BillAmtUSD"] = 0;
                        dt.DefaultView[i]["ReturnAmt"] = 0;
                        dt.DefaultView[i]["PrevRecAmt"] = 0;

                        dt.DefaultView[i - 1]["BalAmt"] = 0;
                    }

                    nSN++;
                    i++;
                }
                // Ageing after each group uses its last row: the bill's age at the as-on date
                // picks one bucket, and that row's balance goes into it. Example: with boxes 30,
                // 60 and 90, a bill 45 days old with 4500 due puts 4500 in A3160Days. Ages above
                // the last box in use fall in no bucket.
                int nDays = (AsonDate - dt.DefaultView[i - 1]["InvDate"].ToDateTime()).Days;
                string strAgingCol = "";
                if (txtDay1.Text.ToInt32() > 0 && nDays <= txtDay1.Text.ToInt32())
                {
                    strAgingCol = "A0" + txtDay1.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][strAgingCol] = dt.DefaultView[i - 1]["BalAmt"];
                }
                else
                if (txtDay2.Text.ToInt32() > 0 && nDays >= txtDay1.Text.ToInt32() && nDays <= txtDay2.Text.ToInt32())
                {
                    strAgingCol = "A" + (txtDay1.Text.ToInt32() + 1).ToString() + txtDay2.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][strAgingCol] = dt.DefaultView[i - 1]["BalAmt"];
                }
                else
                if (txtDay3.Text.ToInt32() > 0 && nDays >= txtDay2.Text.ToInt32() && nDays <= txtDay3.Text.ToInt32())
                {
                    strAgingCol = "A" + (txtDay2.Text.ToInt32() + 1).ToString() + txtDay3.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][strAgingCol] = dt.DefaultView[i - 1]["BalAmt"];
                }
                else
                if (txtDay4.Text.ToInt32() > 0 && nDays >= txtDay3.Text.ToInt32() && nDays <= txtDay4.Text.ToInt32())
                {
                    strAgingCol = "A" + (txtDay3.Text.ToInt32() + 1).ToString() + txtDay4.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][strAgingCol] = dt.DefaultView[i - 1]["BalAmt"];
                }
                else
                if (txtDay5.Text.ToInt32() > 0 && nDays > txtDay4.Text.ToInt32() && nDays <= txtDay5.Text.ToInt32())
                {
                    strAgingCol = "A" + (txtDay4.Text.ToInt32() + 1).ToString() + txtDay5.Text.Tostring() + "Days";
                    dt.DefaultView[i - 1][strAgingCol] = dt.DefaultView[i - 1]["BalAmt"];
                }
            }


            // Display order: bill rows first, then on-account and return rows, each by date and
            // then order number and suffix.
            dt.DefaultView.Sort = "DrctEntry,InvDate,OrdInvNo,OrdInvChr";
            // Each sum entry gives a field name, an aggregate and a number format; the group sum
            // rows use this colour.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmtPrev", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrevRecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IntAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OsWithIntAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmtUSD", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrevRecAmtUSD", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmtUSD", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IntOnAmt", "Sum", "0.00" });
            // Custom fields are summed under their caption, the name the outer select gave them,
            // using the same first-caption-per-column rule as the column lists above.
            lstCustomFields.Clear();
            foreach (DataRow dr in dtCustomFields.Rows)
            {
                foreach (DataColumn dc in dtCustomFields.Columns)
                {
                    if (dr[dc.ColumnName].ToString().Trim() != "" && BaseClass.FindInList(lstCustomFields, dc.ColumnName) == false)
                    {
                        lstCustomFields.Add(dc.ColumnName);
                        SumRowFieldNames.Add(new string[] { dr[dc.ColumnName].ToString().Trim(), "Sum", "0.00" });
                   }
                }

            }
            // Ageing buckets come next, and the two balance columns come last among the sums.
            foreach(string s in lstBalFields)
            {
                SumRowFieldNames.Add(new string[] { s.ToString(), "Sum", "0.00" });
            }

            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmtUSD", "Sum", "0.00" });

            // Close shows settled bills with zero balance; Pending shows rows not closed or still
            // owed; All leaves the filter cleared above. Both checks are skipped when there is no
            // Status column.
            if (rboClose.Checked && dt.Columns["Status"] != null)
            {
                dt.DefaultView.RowFilter = " (Status = 'C' And BalAmt = 0)";
            }
            if (rboPending.Checked && dt.Columns["Status"] != null)
            {
                dt.DefaultView.RowFilter = " (Status <> 'C' or BalAmt > 0)";
            }
            // The active filter is kept in DefaultFilter on the base form.
            if (dt.Columns["Status"] != null && dt.Columns["BalAmt"] != null)
            {
                DefaultFilter = dt.DefaultView.RowFilter;
            }

            // Each title row gives text, font, size, colour, an empty slot and style; the third
            // row names the period and the as-on date.
            string strCompName = GlobalVars.gcCompName.ToUpper();
            string strCompAddress = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string strRepName = "Sale Outstanding For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString() + "( AsOn : " + AsonDate.ToShortDateString() + ")";

            TitleRows.Add(new string[] { strCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strCompAddress, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strRepName, "Arial New", "10", "DarkGreen", "", "" });
            SetGridLayoutFromXMLString(true);

            // RepTitleXML is read after the first layout call; when it holds text it replaces the
            // third title, which then shows the period without the as-on date.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // The grid binds to the sorted, filtered view rather than the table, so the status
            // filter and the display order carry through. Address uses a narrow italic font on
            // screen and in print, and the second layout call and the grand-total row come after
            // binding.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            if (gridControl1.Columns["Address"] != null)
            {
                gridControl1.Columns["Address"].Font = new Font("Arial Narrow", 9, FontStyle.Italic);
                gridControl1.Columns["Address"].ReportStyle.Font = new Font("Arial Narrow", 9, FontStyle.Italic);

            }
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // This message comes after binding, when the Close and Pending filters above have
            // already been skipped for lack of the column.
            if (dt.Columns["Status"] == null)
            {
                MessageBox.Show("Please visible tick on STATUS field from Setting", "Alert Message!");
                return;
            }
        }

 
        /// <summary>
        /// Bolds the balance cell of each data row and clears any page break on it, so data rows
        /// carry no page break of their own and breaks come from the group settings in
        /// gridControl1_GroupAdded.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e)
        {
            ((Xceed.Grid.CellRow)e.DataRow).Cells["BalAmt"].Font = new Font("Arial New", 10, FontStyle.Bold);
            e.DataRow.ReportStyle.PageBreak = Xceed.Grid.Reporting.PageBreak.None;

        }

        /// <summary>
        /// Each ageing box must be at least the one before it, so 30 then 60 passes and 60 then 30
        /// is refused. The check runs only while this box has focus, and cancelling keeps the user
        /// in it.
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
        /// Same rule for the third box against the second; the fourth and fifth boxes below repeat
        /// it against their own previous box.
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
        private void txtDay4_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay4.Focused && ((ZalverioTextBox)sender).Text.ToInt32() < txtDay3.Text.ToInt32())
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }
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
        /// Disposes the designer container holding each control created with it, then lets the base
        /// form release its own resources.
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
        /// Designer layout: creates the filter controls in the components container, places them on
        /// the top panel of splitContainer1, sets tab order and formats, and wires the Show click,
        /// grid grouping, panel paint and form Load handlers. The day boxes and the rate box take
        /// up to four characters, and the due-days box takes three.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.txtIntPer = new ZalverioTextBox(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.chkShwLedgerBal = new ZalverioCheckBox(this.components);
            this.chkIncludeOnAccount = new ZalverioCheckBox(this.components);
            this.chkOpening = new ZalverioCheckBox(this.components);
            this.cboCompId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.txtDay5 = new ZalverioTextBox(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.txtAsOnDate = new ZalverioMaskTextBox(this.components);
            this.txtDay4 = new ZalverioTextBox(this.components);
            this.txtDay3 = new ZalverioTextBox(this.components);
            this.txtDay2 = new ZalverioTextBox(this.components);
            this.txtDay1 = new ZalverioTextBox(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboDAccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new ZalverioLabel(this.components);
            this.chkPageBreak = new ZalverioCheckBox(this.components);
            this.cboCollId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new ZalverioLabel(this.components);
            this.chkIntOnDueDate = new ZalverioCheckBox(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.txtIntDays = new ZalverioTextBox(this.components);
            this.cboCategoryId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new ZalverioLabel(this.components);
            this.chkRtnInDetail = new ZalverioCheckBox(this.components);
            this.cboCostProId = new ZalverioMultiCombo(this.components);
            this.lblProject = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 18;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 21;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 19;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 20;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1067, 62);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 22;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 23;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.chkRtnInDetail);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.txtIntDays);
            this.splitContainer1.Panel1.Controls.Add(this.chkIntOnDueDate);
            this.splitContainer1.Panel1.Controls.Add(this.cboCollId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.chkPageBreak);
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
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 167;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1277, 84);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.rboClose.Location = new System.Drawing.Point(1202, 84);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.rboAll.Location = new System.Drawing.Point(1151, 84);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 3;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // txtIntPer
            // 
            this.txtIntPer.BackColor = System.Drawing.Color.White;
            this.txtIntPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntPer.DataType = enumDataType.NumericOnly;
            this.txtIntPer.DisplayFormat = "N4";
            this.txtIntPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntPer.Location = new System.Drawing.Point(870, 137);
            this.txtIntPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtIntPer.MaxLength = 4;
            this.txtIntPer.Name = "txtIntPer";
            this.txtIntPer.Size = new System.Drawing.Size(68, 27);
            this.txtIntPer.TabIndex = 17;
            this.txtIntPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIntPer.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(810, 144);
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
            this.chkShwLedgerBal.Location = new System.Drawing.Point(942, 88);
            this.chkShwLedgerBal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.chkIncludeOnAccount.Location = new System.Drawing.Point(942, 113);
            this.chkIncludeOnAccount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.chkOpening.Location = new System.Drawing.Point(1152, 109);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 85;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboCompId
            // 
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = enumDatabase.Current;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(672, 73);
            this.cboCompId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(199, 26);
            this.cboCompId.TabIndex = 11;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(672, 41);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.cboCityId.Database = enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(426, 73);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.cboAgentId.Database = enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(426, 41);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.cboAcGrpId.Database = enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(98, 104);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.cboAccId.Database = enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(98, 72);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.cboBookId.Database = enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(98, 40);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(241, 26);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(590, 79);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel13.TabIndex = 111;
            this.zalverioLabel13.Text = "Company";
            // 
            // txtDay5
            // 
            this.txtDay5.BackColor = System.Drawing.Color.White;
            this.txtDay5.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay5.DataType = enumDataType.NumericOnly;
            this.txtDay5.DisplayFormat = "N0";
            this.txtDay5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay5.Location = new System.Drawing.Point(887, 107);
            this.txtDay5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(344, 14);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel11.TabIndex = 110;
            this.zalverioLabel11.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.DataType = enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(426, 8);
            this.txtAsOnDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(104, 27);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // txtDay4
            // 
            this.txtDay4.BackColor = System.Drawing.Color.White;
            this.txtDay4.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay4.DataType = enumDataType.NumericOnly;
            this.txtDay4.DisplayFormat = "N0";
            this.txtDay4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay4.Location = new System.Drawing.Point(834, 107);
            this.txtDay4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay4.MaxLength = 4;
            this.txtDay4.Name = "txtDay4";
            this.txtDay4.Size = new System.Drawing.Size(52, 27);
            this.txtDay4.TabIndex = 15;
            this.txtDay4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay4.ToolTip = "";
            // 
            // txtDay3
            // 
            this.txtDay3.BackColor = System.Drawing.Color.White;
            this.txtDay3.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay3.DataType = enumDataType.NumericOnly;
            this.txtDay3.DisplayFormat = "N0";
            this.txtDay3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay3.Location = new System.Drawing.Point(780, 107);
            this.txtDay3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay3.MaxLength = 4;
            this.txtDay3.Name = "txtDay3";
            this.txtDay3.Size = new System.Drawing.Size(52, 27);
            this.txtDay3.TabIndex = 14;
            this.txtDay3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay3.ToolTip = "";
            // 
            // txtDay2
            // 
            this.txtDay2.BackColor = System.Drawing.Color.White;
            this.txtDay2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay2.DataType = enumDataType.NumericOnly;
            this.txtDay2.DisplayFormat = "N0";
            this.txtDay2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay2.Location = new System.Drawing.Point(726, 107);
            this.txtDay2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay2.MaxLength = 4;
            this.txtDay2.Name = "txtDay2";
            this.txtDay2.Size = new System.Drawing.Size(52, 27);
            this.txtDay2.TabIndex = 13;
            this.txtDay2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay2.ToolTip = "";
            // 
            // txtDay1
            // 
            this.txtDay1.BackColor = System.Drawing.Color.White;
            this.txtDay1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay1.DataType = enumDataType.NumericOnly;
            this.txtDay1.DisplayFormat = "N0";
            this.txtDay1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay1.Location = new System.Drawing.Point(672, 107);
            this.txtDay1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay1.MaxLength = 4;
            this.txtDay1.Name = "txtDay1";
            this.txtDay1.Size = new System.Drawing.Size(52, 27);
            this.txtDay1.TabIndex = 12;
            this.txtDay1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay1.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(579, 111);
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
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(388, 79);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel9.TabIndex = 108;
            this.zalverioLabel9.Text = "City";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(28, 78);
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
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(23, 110);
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
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(49, 46);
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
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(9, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 103;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(98, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(104, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(373, 47);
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
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(234, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.zalverioLabel2.Location = new System.Drawing.Point(206, 13);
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
            this.cboDAccId.Database = enumDatabase.Current;
            this.cboDAccId.EntityName = "";
            this.cboDAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDAccId.FormattingEnabled = true;
            this.cboDAccId.Location = new System.Drawing.Point(98, 137);
            this.cboDAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboDAccId.Name = "cboDAccId";
            this.cboDAccId.Size = new System.Drawing.Size(241, 26);
            this.cboDAccId.TabIndex = 6;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(1, 143);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(92, 17);
            this.zalverioLabel14.TabIndex = 115;
            this.zalverioLabel14.Text = "Del.Account";
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(1152, 137);
            this.chkPageBreak.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(174, 22);
            this.chkPageBreak.TabIndex = 116;
            this.chkPageBreak.Text = "A/c. Wise Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            // 
            // cboCollId
            // 
            this.cboCollId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCollId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCollId.BackColor = System.Drawing.Color.White;
            this.cboCollId.ColsToDisp = 0;
            this.cboCollId.Database = enumDatabase.Current;
            this.cboCollId.EntityName = "";
            this.cboCollId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCollId.FormattingEnabled = true;
            this.cboCollId.Location = new System.Drawing.Point(672, 10);
            this.cboCollId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCollId.Name = "cboCollId";
            this.cboCollId.Size = new System.Drawing.Size(199, 26);
            this.cboCollId.TabIndex = 9;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(552, 16);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(108, 17);
            this.zalverioLabel15.TabIndex = 121;
            this.zalverioLabel15.Text = "Collection Man";
            // 
            // chkIntOnDueDate
            // 
            this.chkIntOnDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIntOnDueDate.AutoSize = true;
            this.chkIntOnDueDate.Location = new System.Drawing.Point(942, 139);
            this.chkIntOnDueDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkIntOnDueDate.Name = "chkIntOnDueDate";
            this.chkIntOnDueDate.Size = new System.Drawing.Size(135, 22);
            this.chkIntOnDueDate.TabIndex = 123;
            this.chkIntOnDueDate.Text = "Int. On DueDate";
            this.chkIntOnDueDate.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(636, 144);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel16.TabIndex = 125;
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
            this.txtIntDays.Location = new System.Drawing.Point(717, 137);
            this.txtIntDays.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtIntDays.MaxLength = 3;
            this.txtIntDays.Name = "txtIntDays";
            this.txtIntDays.Size = new System.Drawing.Size(68, 27);
            this.txtIntDays.TabIndex = 124;
            this.txtIntDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIntDays.ToolTip = "";
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(424, 135);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(145, 26);
            this.cboCategoryId.TabIndex = 126;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(351, 142);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel17.TabIndex = 127;
            this.zalverioLabel17.Text = "Category";
            // 
            // chkRtnInDetail
            // 
            this.chkRtnInDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRtnInDetail.AutoSize = true;
            this.chkRtnInDetail.Location = new System.Drawing.Point(1271, 110);
            this.chkRtnInDetail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkRtnInDetail.Name = "chkRtnInDetail";
            this.chkRtnInDetail.Size = new System.Drawing.Size(101, 22);
            this.chkRtnInDetail.TabIndex = 128;
            this.chkRtnInDetail.Text = "RtnInDetail";
            this.chkRtnInDetail.UseVisualStyleBackColor = true;
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(426, 102);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(153, 30);
            this.cboCostProId.TabIndex = 244;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(361, 109);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(62, 17);
            this.lblProject.TabIndex = 245;
            this.lblProject.Text = "Project ";
            // 
            // RepSaleOutstanding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleOutstanding";
            this.Text = "Sale Outstanding Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
