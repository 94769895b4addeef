/*
 * Builds an account annexure report. On load it binds eight filter combos to master tables and
 * sets the date range to the financial year. On Show it turns the chosen filters into SQL
 * conditions and, for each selected company database, unions an opening-balance query with a
 * period-movement query, then groups the result per account and company. The returned table is
 * split into Dr and Cr columns, optionally given each account's latest receipt, filtered, given
 * sum and title rows, and bound to the grid inherited from RepOptions. FDate and TDate are shared
 * by load and Show, and Show rereads them from the date boxes each time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Form derived from RepOptions. The grid, buttons, cboStyle, splitContainer1, SumRowFieldNames
    /// and TitleRows used here are not declared in this class, so they come from that base; the
    /// filter controls below belong to this class.
    /// </summary>
    public class RepAnnexure : RepOptions
    {
        /// <summary>
        /// Report start date. Journal rows dated before it, but on or after the financial year
        /// start, feed the opening balance.
        /// </summary>
        private DateTime FDate;
        /// <summary>
        /// Report end date, inclusive, because period movements use BETWEEN FDate and TDate.
        /// </summary>
        private DateTime TDate;

        /// <summary>
        /// Owns every control created in InitializeComponent and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioCheckBox chkZeroBalance;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel6;
        /// <summary>
        /// Multi-select filter combos. Each one bound in RepOptionsLoad carries a ColChk column
        /// that starts at 0 for every row.
        /// </summary>
        private ZalverioMultiCombo cboScheduleId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioCheckBox chkAgentFromSale;
        private ZalverioCheckBox chkLastRecDetail;
        private ZalverioMultiCombo cboCompId;
        private ZalverioLabel zalverioLabel7;
        /// <summary>
        /// Filled with fixed items in InitializeComponent, not from a table. Its text is compared
        /// directly with AccMst.CategoryType, and "All" means no filter.
        /// </summary>
        private ZalverioMultiCombo cboCategoryType;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel zalverioLabel12;

        /// <summary>
        /// Id lists that btnShow_Click places inside SQL IN (...) clauses. An empty string means
        /// that filter adds no condition. Each is reassigned from GetIds before it is used.
        /// </summary>
        private string ScheduleIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string AreaIds = "";
        private string CityIds = "";
        private string CategoryIds = "";
        private string CostProIds = "";

        /// <summary>
        /// Only builds the controls; data loading waits for the Load event.
        /// </summary>
        public RepAnnexure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. It calls the base FillComboFromXml(false) before
        /// RepOptionsLoad binds the filter combos.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            this.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Binds each filter combo to a freshly queried DataTable, clears its selection, and
        /// finally presets both date boxes to the financial year.
        /// </summary>
        private void RepOptionsLoad()
        {
            DataTable dt = new DataTable();
            // Every list query starts with "0 as ColChk", so all rows begin unchecked. Names and
            // ids are wrapped in isnull, so nulls arrive as '' or 0. Here the visible Schedule
            // column comes from SubSchedule, while the sort uses ScheduleMst.Schedule.
            string strSql = "select 0 as ColChk,isnull(ScheduleMst.SubSchedule,'') Schedule,isnull(ScheduleMst.ScheduleId,0) ScheduleId from " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst  order by isnull(ScheduleMst.Schedule,'')";
            BaseClass.FillTable(dt, strSql);
            cboScheduleId.DisplayMember = "Schedule";
            cboScheduleId.ValueMember = "ScheduleId";
            cboScheduleId.DataSource = dt;
            // Setting -1 after binding leaves the combo with no current item, so it starts blank.
            cboScheduleId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt1, strSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt1;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            // Agents are AccMst rows whose AccType is 'Agent'. The later agent filter therefore
            // matches AgentMst.AccId, which is the account's agent, not the account itself.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt2, strSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt2;
            cboAgentId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            strSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt3, strSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt3;
            cboAreaId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            strSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt4, strSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt4;
            cboCityId.SelectedIndex = -1;

            DataTable dt5 = new DataTable();
            // Companies come from the common database and are limited to those whose FromDate year
            // equals the current financial year's start year. The display name appends the from
            // and to years in parentheses. DbName, FromDate and CompSymbol stay in the table
            // because btnShow_Click reads them from checked rows.
            strSql = "Select 0 as ColChk, ltrim(CompMst.compName) + ' (' + convert(varchar(4), year(CompMst.fromdate)) + '-' + convert(varchar(4), year(CompMst.todate)) + ')' CompName, FromDate,isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName,isnull(CompMst.CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst  where year(FromDate) = " + GlobalVars.FyStartDate.Year + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dt5, strSql);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dt5;
            cboCompId.SelectedIndex = -1;

            DataTable dt6 = new DataTable();
            strSql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dt6, strSql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dt6;
            cboCategoryId.SelectedIndex = -1;

            DataTable dt7 = new DataTable();
            strSql = "select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dt7, strSql);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dt7;
            cboCostProId.SelectedIndex = -1;

            // FDate and TDate are parsed back from the box text rather than copied from
            // GlobalVars, so they hold exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Show handler, run in this order: read dates and filters, build strwhere, choose the
        /// company databases, assemble one SQL string, run it, post-process the rows, then bind
        /// them to the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            ScheduleIds = GetIds(cboScheduleId);

            // Both the from-date and the to-date are checked here.
            if (FDate.IsDateTime() == false || TDate.IsDateTime() == false)
            {
                MessageBox.Show("Select Date", "Alert Message!");
                return;
            }

            // Starting with "where 1 = 1" lets every filter append " And ..." without tracking
            // whether it is the first condition. The select, group and join fragments stay empty
            // unless the cost-project filter is used.
            var strwhere = " where 1 = 1";
            var strSelect1 = "";
            var strSelect2 = "";
            var strCostProJoin = "";
            var strGroup = "";
            var strJoin1 = "";
            var strJoin2 = "";

            // An empty id list means nothing was chosen for this filter.
            if (ScheduleIds != "")
            {
                strwhere = strwhere + " And AccMst.ScheduleId In (" + ScheduleIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                strwhere = strwhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Filters on the account's own agent (the AgentMst alias), even when
                // chkAgentFromSale switches the displayed agent to SaleAgentMst.
                strwhere = strwhere + " And AgentMst.AccId In (" + AgentIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                strwhere = strwhere + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                strwhere = strwhere + " And AccMst.CityId In (" + CityIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                strwhere = strwhere + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            // Cost-project filtering applies only when the combo shows text and GetIds returns
            // ids. It then adds five cost-project name columns (sale, sale return, purchase,
            // purchase return and bank) to the select and group lists. It also keeps a joined
            // journal row when any of the five linked documents has a chosen CostProId;
            // isnull(...,0) makes an unlinked document compare as 0.
            if (cboCostProId.Text.Tostring() != "")
            {
                CostProIds = GetIds(cboCostProId);
                if (CostProIds != "")
                {
                    strSelect1 = "A.SaleCostProName,A.SaleRtnCostProName,A.PurcCostProName,A.PurcRtnCostProName,A.BankCostProName,";
                    strSelect2 = "isnull(SaleCostProMst.CostProName,'') SaleCostProName, isnull(SaleRtnCostProMst.CostProName,'') SaleRtnCostProName,isnull(PurcCostProMst.CostProName,'') PurcCostProName, isnull(PurcRtnCostProMst.CostProName,'') PurcRtnCostProName, isnull(BankCostProMst.CostProName,'') BankCostProName,";
                    strGroup = "Isnull(SaleCostProMst.CostProName,''), Isnull(SaleRtnCostProMst.CostProName,''),Isnull(PurcCostProMst.CostProName,''), Isnull(PurcRtnCostProMst.CostProName,''), Isnull(BankCostProMst.CostProName,''),";
                    strwhere = strwhere + " And (isnull(SaleMst.CostProId,0) in (" + CostProIds + ") or isnull(SaleRtnMst.CostProId,0) in (" + CostProIds + ") or isnull(PurcMst.CostProId,0) in (" + CostProIds + ") or isnull(PurcRtnMst.CostProId,0) in (" + CostProIds + ") or isnull(BankMst.CostProId,0) in (" + CostProIds + "))";
                }
            }

            // Blank text or "All" leaves CategoryType unfiltered. Otherwise the trimmed text goes
            // through BaseClass.v2c with "C" to form the compared value.
            if (cboCategoryType.Text.Tostring() != "" && cboCategoryType.Text.Tostring().Trim() != "All")
            {
                strwhere = strwhere + " And isnull(AccMst.CategoryType,'') = " + BaseClass.v2c(cboCategoryType.Text.Tostring().Trim(), "C");
            }

            // Each company row with ColChk 1 contributes the array [DbName, FromDate, CompSymbol,
            // CompName]. The loop below reads these by index 0 to 3, so the order matters.
            List<string[]> companies1 = new List<string[]>();
            foreach (DataRow companies2 in (cboCompId.DataSource as DataTable).Rows)
            {
                if (companies2["ColChk"].ToInt32() == 1)
                {
                    string[] companiesArray = new[] { companies2["DbName"].Tostring().Trim(), companies2["FromDate"].Tostring(), companies2["CompSymbol"].Tostring().Trim(), companies2["CompName"].ToString() };
                    companies1.Add(companiesArray);
                }
            }

            // When no company is checked, the current database and the company globals are used,
            // so at least one company block is always generated.
            if (companies1.Count == 0)
            {
                string[] companiesArray = new[] { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode, GlobalVars.gcCompName };
                companies1.Add(companiesArray);
            }

            // AgentLocal goes into the select list and AgentLocal1 into the group by, so the two
            // must name the same expression. The checkbox switches both to the agent on the linked
            // SaleMst row.
            var AgentLocal = "isnull(AgentMst.AccName,'') AgentName,";
            var AgentLocal1 = "isnull(AgentMst.AccName,''),";

            if (chkAgentFromSale.Checked == true)
            {
                AgentLocal = "isnull(SaleAgentMst.AccName,'') AgentName,";
                AgentLocal1 = "isnull(SaleAgentMst.AccName,''),";
            }

            // The outer query sums the union rows per account and company. Opening rows carry only
            // BalAmt, and period rows carry only DrAmt and CrAmt, so closing = BalAmt + DrAmt -
            // CrAmt. Example: opening 500, Dr 200 and Cr 900 give ClosingAmt -200 and CrDr 'Cr'; a
            // sum of exactly 0 is also labelled 'Cr'. The 0.00 and '' columns are placeholders
            // filled in later in C#.
            string Sqlstr = "Select A.Schedule,A.SubSchedule, A.AccName,A.PAN,A.AccCode, A.GSTNo,A.AcGrpName, A.AgentName, " + strSelect1 + " A.AreaName, A.CityName, A.PhoneNo, A.MobNo," +
                            " sum(A.BalAmt) OpBalAmt,  case when sum(A.BalAmt) > 0 then 'Dr' else 'Cr' end as OpBCrDr," +
                            "sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt, sum(A.BalAmt) + ( sum(A.DrAmt) - sum(A.CrAmt)) as ClosingAmt, 0.00 OpDrAmt,0.00 OpCrAmt,0.00 ClDrAmt,0.00 ClCrAmt,case when " +
                            " sum(A.BalAmt) + ( sum(A.DrAmt) - sum(A.CrAmt)) > 0 then 'Dr' else 'Cr' end as CrDr, A.AccId,0.00 LastRecAmt,'' LastRecDt,A.CompCode,A.CompName from  ( ";

            // True only for the first company, so " Union All " is inserted only between company
            // blocks.
            var i = true;
            foreach (string[] arrComp in companies1)
            {
                string DbName = arrComp[0].Tostring().Trim();
                DateTime FromDate = arrComp[1].ToDateTime();
                var CompCode = arrComp[2].Tostring().Trim();
                var CompName = arrComp[3].Tostring().Trim();

                // With cost projects, each journal row joins its source document in five masters,
                // chosen by Code. Otherwise only SALE rows join SaleMst, which the SaleAgentMst
                // join always references. strJoin1 uses alias b for the opening part, and strJoin2
                // uses alias c for the period part.
                if (cboCostProId.Text.Tostring() != "")
                {
                    strJoin1 = " left join " + DbName + ".dbo.SaleMst on SaleMst.SaleId = b.RecordId and b.Code in ('SALE', 'FALE') " +
                              " left join " + DbName + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = b.RecordId and b.Code in ('SRTN') " +
                              " left join " + DbName + ".dbo.PurcMst on PurcMst.PurcId = b.RecordId and b.Code in ('PURC', 'FPRC') " +
                              " left join " + DbName + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = b.RecordId and b.Code in ('PRTN') " +
                              " left join " + DbName + ".dbo.BankMst on BankMst.BankId = b.RecordId and b.Code in ('BVR', 'BVP', 'CVR', 'CVP') ";

                    strJoin2 = " left join " + DbName + ".dbo.SaleMst on SaleMst.SaleId = c.RecordId and c.Code in ('SALE', 'FALE') " +
                               " left join " + DbName + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = c.RecordId and c.Code in ('SRTN') " +
                               " left join " + DbName + ".dbo.PurcMst on PurcMst.PurcId = c.RecordId and c.Code in ('PURC', 'FPRC') " +
                               " left join " + DbName + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = c.RecordId and c.Code in ('PRTN') " +
                               " left join " + DbName + ".dbo.BankMst on BankMst.BankId = c.RecordId and c.Code in ('BVR', 'BVP', 'CVR', 'CVP') ";

                    strCostProJoin = " left join " + DbName + ".dbo.CostProMst SaleCostProMst on SaleCostProMst.CostProId = SaleMst.CostProId " +
                                 " left join " + DbName + ".dbo.CostProMst SaleRtnCostProMst on SaleRtnCostProMst.CostProId = SaleRtnMst.CostProId " +
                                 " left join " + DbName + ".dbo.CostProMst PurcCostProMst on PurcCostProMst.CostProId = PurcMst.CostProId " +
                                 " left join " + DbName + ".dbo.CostProMst PurcRtnCostProMst on PurcRtnCostProMst.CostProId = PurcRtnMst.CostProId " +
                                 " left join " + DbName + ".dbo.CostProMst BankCostProMst on BankCostProMst.CostProId = BankMst.CostProId ";

                }
                else
                {
                    strJoin1 = " left join " + DbName + ".dbo.SaleMst on SaleMst.SaleId = b.RecordId and b.Code = 'SALE'";
                    strJoin2 = " left join " + DbName + ".dbo.SaleMst on SaleMst.SaleId = c.RecordId and c.Code = 'SALE'";
                }

                if (i == false)
                {
                    Sqlstr = Sqlstr + " Union All ";
                }

                // First part is the opening balance per account. The sign is +1 when OpCrDr is
                // 'DR' or null and -1 otherwise; it multiplies Opening, and debits minus credits
                // dated from FyStartDate up to, but excluding, FDate are added. Example: Opening
                // 1000 Cr with 300 debited before FDate gives BalAmt -700. Second part is debits
                // and credits from FDate through TDate, with BalAmt 0. The date tests sit in the
                // join ON clause, so accounts with no journal rows still appear. Both parts apply
                // strwhere and exclude ShowAc 'N'.
                Sqlstr = Sqlstr + " select ScheduleMst.Schedule,ScheduleMst.SubSchedule, AccMst.AccName, isnull(AccMst.Newgstno, 0) GSTNo,  isnull(AccMst.Pan,'') Pan," +
                                  "isnull(AccMst.AccCode,'') AccCode, isnull(AcGrpMst.AcGrpName,'') AcGrpName," + AgentLocal + strSelect2 + " isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName," +
                                  "isnull(AccMst.PhoneNo,'') PhoneNo,isnull(AccMst.MobNo,'') MobNo,  case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end *  isnull(AccMst.Opening,0) + (" +
                                  " sum(case when b.DrAcId = AccMst.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = AccMst.AccId then b.Amount else 0 end)) as BalAmt," +
                                  " 0 as DrAmt, 0 as CrAmt,isnull(AccMst.AccId,0) AccId," + BaseClass.v2c(CompCode, "C") + " as CompCode," + BaseClass.v2c(CompName, "C") + " as CompName" +
                                  " from (" + DbName + ".dbo.AccMst left join " + DbName + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId left join " + DbName + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                                  " left join " + DbName + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + DbName + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                                  " left join " + DbName + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId" +
                                  " left join " + DbName + ".dbo.JournalMst b on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) and " +
                                  "  ( convert(date,b.Date,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + " And convert(date,b.Date,106) >= " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + "))  )" + strJoin1 + strCostProJoin +
                                  " left join " + DbName + ".dbo.AccMst SaleAgentMst on SaleAgentMst.AccId = SaleMst.AgentId" + strwhere + " And ISNULL( AccMst.ShowAc,'Y') <> 'N'" +
                                  " group by ScheduleMst.Schedule,ScheduleMst.SubSchedule, AccMst.AccName, isnull(AccMst.Newgstno, 0), isnull(AccMst.AccCode,''),isnull(AccMst.Pan,''), isnull(AcGrpMst.AcGrpName,'')," + AgentLocal1 + strGroup + " isnull(AreaMst.AreaName,''), isnull(CityMst.CityName,''),isnull(AccMst.PhoneNo,''),isnull(AccMst.MobNo,''),isnull(AccMst.Opening,0),ISNULL(AccMst.OpCrdr,'DR'),isnull(AccMst.AccId,0)" +
                                  " Union All " +
                                  " select ScheduleMst.Schedule,ScheduleMst.SubSchedule, AccMst.AccName, isnull(AccMst.Newgstno, 0) GSTNo, isnull(AccMst.Pan,'') Pan," +
                                  "isnull(AccMst.AccCode,'') AccCode, isnull(AcGrpMst.AcGrpName,'') AcGrpName," + AgentLocal + strSelect2 + " isnull(AreaMst.AreaName,'') AreaName, isnull(CityMst.CityName,'') CityName,isnull(AccMst.PhoneNo,'') PhoneNo,isnull(AccMst.MobNo,'') MobNo," +
                                  "  0 as BalAmt, (sum(case when c.DrAcId = AccMst.AccId then c.Amount else 0 end)) as DrAmt, (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt, isnull(AccMst.AccId,0) AccId," + BaseClass.v2c(CompCode, "C") + " as CompCode," + BaseClass.v2c(CompName, "C") + " as CompName" +
                                  " from (" + DbName + ".dbo.AccMst left join " + DbName + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId left join " + DbName + ".dbo.AcGrpMst AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + DbName + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                                  " left join " + DbName + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + DbName + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId" +
                                  " left join " + DbName + ".dbo.JournalMst c on ( (c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) and " +
                                  "  convert(date,c.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " and " + BaseClass.v2c(TDate.Tostring(), "D") + ") )" + strJoin2 + strCostProJoin +
                                  " left join " + DbName + ".dbo.AccMst SaleAgentMst on SaleAgentMst.AccId = SaleMst.AgentId" + strwhere + " And ISNULL( AccMst.ShowAc,'Y') <> 'N'" +
                                  " group by ScheduleMst.Schedule,ScheduleMst.SubSchedule, AccMst.AccName, isnull(AccMst.Newgstno, 0), isnull(AccMst.AccCode,''),isnull(AccMst.Pan,''), isnull(AcGrpMst.AcGrpName,'')," + AgentLocal1 + strGroup + " isnull(AreaMst.AreaName,''), isnull(CityMst.CityName,''),isnull(AccMst.PhoneNo,''),isnull(AccMst.MobNo,''), ISNULL(AccMst.OpCrdr,'DR'),isnull(AccMst.AccId,0)";

                i = false;
            }

            // Closes derived table A and groups its rows per account and company, ordered by
            // schedule and then account name. When the cost-project filter is on, strSelect1 adds
            // the cost-project names to this grouping.
            Sqlstr = Sqlstr + ") as A group by A.Schedule,A.SubSchedule,A.AccName,A.GSTNo,A.Pan,A.AccCode,A.AcGrpName," + strSelect1 + " A.AgentName,A.AreaName,A.CityName,A.PhoneNo,A.MobNo,A.AccId,A.CompCode,A.CompName order by A.Schedule,A.AccName";
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, Sqlstr);

            // Runs one query per result row against BankMst in gCurDatabase to find the newest BVR
            // or CVR entry for that AccId, and copies its amount and short date. Rows with no
            // match keep 0.00 and ''.
            if (chkLastRecDetail.Checked == true)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int AccId = dr["AccId"].ToInt32();
                    using (DataTable dtLast = new DataTable())
                    {
                        string strSql = "Select Top 1 BankMst.Date,BankMst.Amount from " + GlobalVars.gCurDatabase + ".dbo.BankMst where isnull(BankMst.AccId,0) = " + AccId + " And isnull(BankMst.Mode,'') In ('BVR','CVR') order by BankMst.Date Desc";
                        BaseClass.FillTable(dtLast, strSql);
                        if (dtLast.Rows.Count > 0)
                        {
                            dr["LastRecAmt"] = dtLast.Rows[0]["Amount"].ToDouble();
                            dr["LastRecDt"] = dtLast.Rows[0]["Date"].ToDateTime().ToShortDateString();
                        }
                    }
                }
            }

            // Splits each signed balance into one-sided columns. A positive value goes to the Dr
            // column; zero or a negative value goes, as its absolute value, to the Cr column.
            // Example: ClosingAmt -200 sets ClCrAmt 200 and leaves ClDrAmt at 0.00.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["ClosingAmt"].ToDouble() > 0)
                {
                    dr["ClDrAmt"] = dr["ClosingAmt"].ToDouble();
                }
                else
                {
                    dr["ClCrAmt"] = Math.Abs(dr["ClosingAmt"].ToDouble());
                }

                if (dr["OpBalAmt"].ToDouble() > 0)
                {
                    dr["OpDrAmt"] = dr["OpBalAmt"].ToDouble();
                }
                else
                {
                    dr["OpCrAmt"] = Math.Abs(dr["OpBalAmt"].ToDouble());
                }
            }

            GetCustomFields(dt);

            if (chkZeroBalance.Checked == false && dt.Columns["ClosingAmt"] != null)
            {
                dt.DefaultView.RowFilter = "ClosingAmt <> 0";
            }

            // With Include Zero Bal unchecked, rows whose closing Dr and Cr are both zero are
            // hidden. With it checked, a row shows if any opening, movement or closing column is
            // nonzero, so accounts with no activity at all stay hidden.
            if (chkZeroBalance.Checked == false)
            {
                dt.DefaultView.RowFilter = "ClDrAmt <> 0 Or ClCrAmt <> 0";
            }
            else
            {
                dt.DefaultView.RowFilter = "OpDrAmt <> 0 or OpCrAmt <> 0 or DrAmt <> 0 or CrAmt <> 0 or ClDrAmt <> 0 Or ClCrAmt <> 0";
            }

            // Each entry is a column name, "Sum" and the format "0.00", covering the eight amount
            // columns.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new[] { "OpBalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "DrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "CrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "ClosingAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "ClDrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "ClCrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "OpDrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "OpCrAmt", "Sum", "0.00" });

            // When no proprietor name is set, the period text moves up into the third title row
            // and the fourth row becomes empty.
            var TCompName = GlobalVars.gcCompName.ToUpper();
            var TCompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            var TPropName = "";

            if (GlobalVars.gCompPropName.Tostring().Trim() != "")
            {
                TPropName = "PROP: " + GlobalVars.gCompPropName.Tostring().Trim();
            }

            var TCompText = "Annexure For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            if (TPropName == "")
            {
                TPropName = TCompText;
                TCompText = "";
            }

            // Each title row is text, font name, size, colour, '' and either "Bold" or ''.
            TitleRows.Add(new[] { TCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new[] { TCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new[] { TPropName, "Arial New", "10", "Black", "", "" });
            TitleRows.Add(new[] { TCompText, "Arial New", "10", "Black", "", "" });

            // The layout call with true runs before SetDataBinding and the one with false runs
            // after it. AccId stays in the data because the receipt lookup needs it, but its grid
            // column is hidden.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            if (gridControl1.Columns["AccId"] != null)
            {
                gridControl1.Columns["AccId"].Visible = false;
            }

            SetGrandTotalRow();
        }

        private void txtTDate_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e)
        {
        }

        private void cboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkZeroBalance_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the components container, and with it the controls it owns, before the base
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls inside the components container and sets tab order and
        /// handlers on the inherited buttons and cboStyle. It adds every filter control to
        /// splitContainer1.Panel1 and wires Load and btnShow.Click to this class's handlers. Layout
        /// stays suspended until the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.chkZeroBalance = new ZalverioCheckBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.cboScheduleId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.chkAgentFromSale = new ZalverioCheckBox(this.components);
            this.chkLastRecDetail = new ZalverioCheckBox(this.components);
            this.cboCompId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.cboCategoryType = new ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.cboCategoryId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.cboCostProId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 7;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 10;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 8;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 9;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1120, 64);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(1180, 58);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4);
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            this.cboStyle.SelectedIndexChanged += new System.EventHandler(this.cboStyle_SelectedIndexChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 11;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 12;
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
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.chkLastRecDetail);
            this.splitContainer1.Panel1.Controls.Add(this.chkAgentFromSale);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboScheduleId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.chkZeroBalance);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(226, 11);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(109, 27);
            this.txtTDate.TabIndex = 1;
            this.txtTDate.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtTDate_MaskInputRejected);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(198, 14);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 17);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(16, 49);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel3.TabIndex = 40;
            this.zalverioLabel3.Text = "Schedule";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(5, 13);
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
            this.txtFDate.Location = new System.Drawing.Point(91, 10);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(104, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // chkZeroBalance
            // 
            this.chkZeroBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkZeroBalance.AutoSize = true;
            this.chkZeroBalance.Location = new System.Drawing.Point(1092, 90);
            this.chkZeroBalance.Margin = new System.Windows.Forms.Padding(4);
            this.chkZeroBalance.Name = "chkZeroBalance";
            this.chkZeroBalance.Size = new System.Drawing.Size(136, 22);
            this.chkZeroBalance.TabIndex = 51;
            this.chkZeroBalance.Text = "Include Zero Bal";
            this.chkZeroBalance.UseVisualStyleBackColor = true;
            this.chkZeroBalance.CheckedChanged += new System.EventHandler(this.chkZeroBalance_CheckedChanged);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(338, 17);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 53;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(681, 17);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel8.TabIndex = 63;
            this.zalverioLabel8.Text = "Area";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(688, 52);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel9.TabIndex = 67;
            this.zalverioLabel9.Text = "City";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(357, 52);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel6.TabIndex = 65;
            this.zalverioLabel6.Text = "Agent";
            // 
            // cboScheduleId
            // 
            this.cboScheduleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScheduleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScheduleId.BackColor = System.Drawing.Color.White;
            this.cboScheduleId.ColsToDisp = 0;
            this.cboScheduleId.Database = enumDatabase.Current;
            this.cboScheduleId.EntityName = "";
            this.cboScheduleId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScheduleId.FormattingEnabled = true;
            this.cboScheduleId.Location = new System.Drawing.Point(91, 44);
            this.cboScheduleId.Margin = new System.Windows.Forms.Padding(4);
            this.cboScheduleId.Name = "cboScheduleId";
            this.cboScheduleId.Size = new System.Drawing.Size(221, 26);
            this.cboScheduleId.TabIndex = 2;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(410, 11);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(220, 26);
            this.cboAcGrpId.TabIndex = 3;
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
            this.cboAgentId.Location = new System.Drawing.Point(410, 46);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(220, 26);
            this.cboAgentId.TabIndex = 4;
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
            this.cboCityId.Location = new System.Drawing.Point(729, 46);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(124, 26);
            this.cboCityId.TabIndex = 6;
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
            this.cboAreaId.Location = new System.Drawing.Point(729, 10);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(124, 26);
            this.cboAreaId.TabIndex = 5;
            // 
            // chkAgentFromSale
            // 
            this.chkAgentFromSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAgentFromSale.AutoSize = true;
            this.chkAgentFromSale.Location = new System.Drawing.Point(1232, 90);
            this.chkAgentFromSale.Margin = new System.Windows.Forms.Padding(4);
            this.chkAgentFromSale.Name = "chkAgentFromSale";
            this.chkAgentFromSale.Size = new System.Drawing.Size(140, 22);
            this.chkAgentFromSale.TabIndex = 68;
            this.chkAgentFromSale.Text = "Agent From Sale";
            this.chkAgentFromSale.UseVisualStyleBackColor = true;
            // 
            // chkLastRecDetail
            // 
            this.chkLastRecDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLastRecDetail.AutoSize = true;
            this.chkLastRecDetail.Location = new System.Drawing.Point(925, 90);
            this.chkLastRecDetail.Margin = new System.Windows.Forms.Padding(4);
            this.chkLastRecDetail.Name = "chkLastRecDetail";
            this.chkLastRecDetail.Size = new System.Drawing.Size(156, 22);
            this.chkLastRecDetail.TabIndex = 69;
            this.chkLastRecDetail.Text = "Last Receive Detail";
            this.chkLastRecDetail.UseVisualStyleBackColor = true;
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
            this.cboCompId.Location = new System.Drawing.Point(91, 78);
            this.cboCompId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(220, 26);
            this.cboCompId.TabIndex = 70;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(13, 82);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel7.TabIndex = 71;
            this.zalverioLabel7.Text = "Company";
            // 
            // cboCategoryType
            // 
            this.cboCategoryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryType.BackColor = System.Drawing.Color.White;
            this.cboCategoryType.ColsToDisp = 0;
            this.cboCategoryType.Database = enumDatabase.Current;
            this.cboCategoryType.EntityName = "";
            this.cboCategoryType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryType.FormattingEnabled = true;
            this.cboCategoryType.Items.AddRange(new object[] {
            "All",
            "Retailer",
            "WholeSaler",
            "Active",
            "De-Active",
            "Waiting"});
            this.cboCategoryType.Location = new System.Drawing.Point(630, 81);
            this.cboCategoryType.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryType.Name = "cboCategoryType";
            this.cboCategoryType.Size = new System.Drawing.Size(106, 26);
            this.cboCategoryType.TabIndex = 74;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(521, 85);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(105, 17);
            this.zalverioLabel10.TabIndex = 75;
            this.zalverioLabel10.Text = "CategoryType";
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
            this.cboCategoryId.Location = new System.Drawing.Point(411, 81);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(107, 26);
            this.cboCategoryId.TabIndex = 72;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(335, 85);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel11.TabIndex = 73;
            this.zalverioLabel11.Text = "Category";
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 0;
            this.cboCostProId.Database = enumDatabase.Current;
            this.cboCostProId.EntityName = "";
            this.cboCostProId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.Location = new System.Drawing.Point(811, 80);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(107, 26);
            this.cboCostProId.TabIndex = 76;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(740, 84);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel12.TabIndex = 77;
            this.zalverioLabel12.Text = "CostProj";
            // 
            // RepAnnexure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepAnnexure";
            this.Text = "Annexure Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
