/*
 * Builds a sale outstanding summary with day-wise aging, one row per customer account. On load it
 * fills the filter combos from the master tables and sets default dates. On Show, it turns the
 * chosen combo items and check boxes into a where-clause and picks the company databases to read.
 * It then runs one UNION ALL query over their receipt-mode bill rows, each with a balance as on a
 * date. Each bill's balance goes into an aging column chosen by the five day limits, and bills are
 * folded by account name into summary rows with footer sums before binding to the grid. The date
 * and id fields are shared state, refreshed from the controls on every Show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid;
namespace Liabrary
{
    public partial class RepSaleOutSumm : RepOptions
    {
        /// <summary>
        /// Period start, read from txtFDate; RepOptionsLoad sets it first, and btnShow_Click parses
        /// it again from the box on each click.
        /// </summary>
        DateTime FDate;
        /// <summary>
        /// Period end, read from txtTDate the same way as FDate.
        /// </summary>
        DateTime TDate;
        /// <summary>
        /// Cut-off date: only bank rows dated on or before it count as received. Bill ages are also
        /// measured back from this date.
        /// </summary>
        DateTime AsonDate;
        /// <summary>
        /// Each of these id strings holds the result of GetIds for one combo and is pasted into an
        /// SQL In (...) list. An empty string means that filter is left out of the query.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string CategoryIds = "";
        string AreaIds = "";
        string CityIds = "";
        string DAccIds = "";
        string CollIds = "";
        /// <summary>
        /// Only builds the controls. Combo data and default dates are loaded later by the Load
        /// handler.
        /// </summary>
        public RepSaleOutSumm()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Runs FillComboFromXml(false) before RepOptionsLoad, so the data tables bound below are
        /// the ones in place when the form is first shown.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();

        }
        /// <summary>
        /// Each combo gets a DataTable with a leading ColChk column set to 0, which the multi-combo
        /// uses as its check flag. btnShow_Click later reads ColChk = 1 directly for the company
        /// list. DisplayMember and ValueMember are set before DataSource, and SelectedIndex -1
        /// leaves no item picked. The method ends by writing default dates into the boxes.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Defaults: show only pending bills and include opening bills in the date filter.
            rboPending.Checked = true;
            chkOpening.Checked = true;
            DataTable dt = new DataTable();
            // Lists only accounts of the four book types. The purchase-return book can be picked
            // here, but when no book is picked, btnShow_Click leaves it out.
            string Str1 = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                         " where isnull(AccMst.AccType,'') In ('SALES BOOK','JOBWORK','PUR RET BOOK', 'PROCESS') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, Str1);     // Fill Data Based On Condition
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            cboBookId.SelectedIndex = -1;

            DataTable dt4 = new DataTable();
            // Lists every account with a joined address string. The left joins keep accounts that
            // have no area or city, whose parts become empty text.
            Str1 = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType, " +
                   " isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, " +
                   " isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays, isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,isnull(AccMst.MobNo,'') MobNo, " +
                   " isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,isnull(AccMst.BlackList,'') BlackList, isnull(AccMst.AccId,0) AccId " +
                   " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                   " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt4, Str1);     // Fill Data Based On Condition
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt4;
            cboAccId.SelectedIndex = -1;

            DataTable dt5 = new DataTable();
            // Same query as the account list, but the id is aliased DAccId so it matches this
            // combo's ValueMember.
            Str1 = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType, " +
                   " isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, " +
                   " isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays, isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,isnull(AccMst.MobNo,'') MobNo, " +
                   " isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,isnull(AccMst.BlackList,'') BlackList, isnull(AccMst.AccId,0) DAccId " +
                   " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                   " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt5, Str1);     // Fill Data Based On Condition
            cboDAccId.DisplayMember = "AccName";
            cboDAccId.ValueMember = "DAccId";
            cboDAccId.DataSource = dt5;
            cboDAccId.SelectedIndex = -1;


            DataTable dt1 = new DataTable();
            // Account groups, sorted by name; the id is matched against AcGrpMst.AcGrpId in the
            // bill filter.
            Str1 = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst" +
                   " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt1, Str1);     // Fill Data Based On Condition
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt1;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtx5 = new DataTable();
            // Collection list; the chosen ids filter on AccMst.CollId, the customer's own
            // collection id.
            Str1 = "Select 0 as ColChk,isnull(CollMst.CollName,'') CollName,isnull(CollMst.CollId,0) CollId From " + GlobalVars.gCurDatabase + ".dbo.CollMst" +
                   " order by isnull(CollMst.CollName,'')";
            BaseClass.FillTable(dtx5, Str1);     // Fill Data Based On Condition
            cboCollId.DisplayMember = "CollName";
            cboCollId.ValueMember = "CollId";
            cboCollId.DataSource = dtx5;
            cboCollId.SelectedIndex = -1;

            DataTable dt6 = new DataTable();
            // Only accounts whose AccType is 'Agent'; their ids are matched against AgentMst, the
            // agent joined through SaleMst.AgentId.
            Str1 = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccCode,'') AccCode, " +
                   " isnull(AccMst.MobNo,'') MobNo,isnull(CategoryMst.CategoryName,'') CategoryName, " +
                   " isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                   " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId" +
                   " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt6, Str1);     // Fill Data Based On Condition
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt6;
            cboAgentId.SelectedIndex = -1;

            DataTable dt7 = new DataTable();
            // Categories; the filter matches them against the customer account's CategoryId.
            Str1 = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName, " +
                   " isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                   " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dt7, Str1);     // Fill Data Based On Condition
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dt7;
            cboCategoryId.SelectedIndex = -1;

            DataTable dt8 = new DataTable();
            Str1 = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                   " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt8, Str1);     // Fill Data Based On Condition
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt8;
            cboAreaId.SelectedIndex = -1;

            DataTable dt9 = new DataTable();
            Str1 = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                   " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt9, Str1);     // Fill Data Based On Condition
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt9;
            cboCityId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            // Companies are read from the common database and limited to those whose FromDate year
            // equals the current year start. DbName, FromDate and CompSymbol are copied into
            // CmpDbAr when a row is checked.
            Str1 = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate," +
                   " isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName,isnull(CompMst.CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst" +
                   " where year(FromDate) = " + GlobalVars.FyStartDate.Year + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dt2, Str1);     // Fill Data Based On Condition
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dt2;
            cboCompId.SelectedIndex = -1;

            // Each date is written into its box and then parsed back, so the field holds what the
            // box shows after masking.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            // The as-on date starts as today, so by default ages run up to today.
            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = txtAsOnDate.Text.ToDateTime();
        }

        /// <summary>
        /// Steps run in a fixed order: parse dates, build the bill filter, pick databases, read
        /// receipt caption columns, add aging columns, run the query, fill buckets, filter, group
        /// by account, set footers and titles, and bind. The later steps depend on names made in
        /// the earlier ones, such as caption and bucket column names.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AsonDate = txtAsOnDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Cash sales are always left out. For ProductName "STRONG" the test uses
            // SaleMst.CashCredit instead of SaleMst.Mode.
            string cashcreditcondition = " And isnull(SaleMst.Mode,'') <> 'CASH'";
            if (ProductName == "STRONG") { cashcreditcondition = " And isnull(SaleMst.CashCredit,'') <> 'CASH'"; }
            // "where 1 = 1" lets every later condition begin with " And" whether or not an earlier
            // one was added.
            string BIllFilStr = " where 1 = 1 " + cashcreditcondition;
            if (AccIds != "")
            {
                BIllFilStr = BIllFilStr + " And AccMst.AccId In (" + AccIds + ")";
            }
            DAccIds = GetIds(cboDAccId);
            if (DAccIds != "")
            {
                BIllFilStr = BIllFilStr + " And DAccMst.AccId In (" + DAccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                BIllFilStr = BIllFilStr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                BIllFilStr = BIllFilStr + " And AgentMst.AccId In (" + AgentIds + ")";
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                BIllFilStr = BIllFilStr + " And CategoryMst.CategoryId In (" + CategoryIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                BIllFilStr = BIllFilStr + " And BookMst.AccId In (" + BookIds + ")";
            }
            else
            {
                // With no book chosen, bills of the purchase-return book are dropped; picking
                // books replaces this rule with the chosen list.
                BIllFilStr += " And isnull(BookMst.AccType, '') Not In('PUR RET BOOK')";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                BIllFilStr = BIllFilStr + " And AreaMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                BIllFilStr = BIllFilStr + " And AccMst.CityId In (" + CityIds + ")";
            }
            CollIds = GetIds(cboCollId);
            if (CollIds != "")
            {
                BIllFilStr = BIllFilStr + " And AccMst.CollId In (" + CollIds + ")";
            }
            // Years above 1911 mark both dates as usable. If so and Opening or Previous Year is
            // checked, bills coded 'OPEN' pass at any date and others must fall in the range. If
            // only dates are bad and Previous Year is checked, no date condition is added at all.
            // In every other case a plain range test is used.
            if (FDate.Year > 1911 && TDate.Year > 1911 && (chkOpening.Checked || chkIncludePrevYear.Checked))
            {
                BIllFilStr = BIllFilStr + " And ( isnull(AdjBillMst.Code,'') = 'OPEN' or convert(date,AdjBillMst.Date,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
            }
            else if (chkIncludePrevYear.Checked == false)
            {
                BIllFilStr = BIllFilStr + " And ( convert(date,AdjBillMst.Date,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D") + ")";
            }
            // Each entry is {database name, FromDate text, company code}; the loop below reads
            // index 0 and index 2.
            List<string[]> CmpDbAr = new List<string[]>();
            // Only companies whose ColChk was set to 1 in the combo are added.
            foreach (System.Data.DataRow dr in (cboCompId.DataSource as DataTable).Rows)
            {
                if (Convert.ToInt32(dr["ColChk"]) == 1)
                {
                    string[] item4 = { dr["DbName"].ToString().Trim(), dr["FromDate"].ToString(), dr["CompSymbol"].ToString().Trim() };
                    CmpDbAr.Add(item4);
                }
            }
            // With no company checked, the current database is used. If Previous Year is checked,
            // the database of the company whose NextYrCompId points at the current company is
            // added too; only the first such row is taken.
            if (CmpDbAr.Count == 0)
            {
                string[] item3 = { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.ToString(), GlobalVars.gcCompCode };
                CmpDbAr.Add(item3);
                if (chkIncludePrevYear.Checked)
                {
                    using (DataTable dt2 = new DataTable())
                    {
                        string Str2 = "Select isnull(DbName,'') PrevYrDbName,isnull(CompSymbol,'') CompCode from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(NextYrCompId,0) = " + GlobalVars.gnCompId.ToString();
                        BaseClass.FillTable(dt2, Str2);     // Fill Data Based On Condition
                        if (dt2.Rows.Count > 0)
                        {
                            // The start date stored for the previous-year entry is one year before
                            // the current year start.
                            DateTime PrevFyStart = GlobalVars.FyStartDate.AddYears(-1);
                            string[] item1 = { dt2.Rows[0]["PrevYrDbName"].ToString().Trim(), PrevFyStart.ToString(), dt2.Rows[0]["CompCode"].ToString().Trim() };
                            CmpDbAr.Add(item1);
                        }
                    }
                }
            }

            // Reads, from the current database only, the distinct sets of five field captions on
            // receipt bank rows that have at least one caption. These captions become extra amount
            // columns named after the caption text.
            DataTable dtb = new DataTable();
            string Str3 = "select isnull(BankDet.Fld1Caption,'') Fld1Amount,isnull(BankDet.Fld2Caption,'') Fld2Amount,isnull(BankDet.Fld3Caption,'') Fld3Amount, " +
                          " isnull(BankDet.Fld4Caption,'') Fld4Amount,isnull(BankDet.Fld5Caption,'') Fld5Amount" +
                          " from " + GlobalVars.gCurDatabase + ".dbo.BankDet left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" +
                          " Where isnull(AdjBillMst.Mode,'') = 'RCPT'  And (isnull(BankDet.Fld1Caption,'') != ''  or isnull(BankDet.Fld2Caption,'') != ''  or isnull(BankDet.Fld3Caption,'') != ''  or isnull(BankDet.Fld4Caption,'') != ''  or isnull(BankDet.Fld5Caption,'') != '' " +
                          " )  " +
                          " group by isnull(BankDet.Fld1Caption,''),isnull(BankDet.Fld2Caption,''),isnull(BankDet.Fld3Caption,'')," +
                          " isnull(BankDet.Fld4Caption,''),isnull(BankDet.Fld5Caption,'')";
            BaseClass.FillTable(dtb, Str3);     // Fill Data Based On Condition

            string QStr1 = "";
            string QStr2 = "";
            List<string> DayPeriod = new List<string>();
            List<string> DayColumnNames = new List<string>();
            // For each field column, only the first non-empty caption met is used. QStr1 aliases
            // A.FldNAmount to that caption in the outer select, and QStr2 sums BankDet.FldNAmount
            // inside. Example: rows with Fld1 'Discount' and then 'Rebate' give one column,
            // [Discount]. DayPeriod collects the caption names for the per-account totals.
            foreach (System.Data.DataRow dr11 in dtb.Rows)
            {
                foreach (DataColumn dc in dtb.Columns)
                {
                    if (dr11[dc.ColumnName].ToString().Trim() != "" && BaseClass.FindInList(DayColumnNames, dc.ColumnName) == false)
                    {
                        DayColumnNames.Add(dc.ColumnName);
                        QStr1 = QStr1 + "isnull(A." + dc.ColumnName + ",0) as [" + dr11[dc.ColumnName].ToString().Trim() + "],";
                        DayPeriod.Add(dr11[dc.ColumnName].ToString().Trim());
                        QStr2 = QStr2 + "isnull(sum(BankDet." + dc.ColumnName + "),0) as [" + dc.ColumnName + "],";
                    }
                }
            }
            // Adds a zero placeholder for each day limit above 0, in both the inner and outer
            // selects, so the buckets can be written later. The name joins the previous limit plus
            // one with this limit: Day1 30, Day2 60, Day3 90 give A030Days, A3160Days, A6190Days.
            // If Day1 is blank and Day2 is 60, the name is A160Days.
            List<string> DaysPeriod = new List<string>();
            string DaysPeriodName = "";
            if (Extension.ToInt32(txtDay1.Text) > 0)
            {
                DaysPeriodName = "A0" + Convert.ToString(txtDay1.Text) + "Days"; ;
                QStr1 = QStr1 + "0.00 as 'A0" + Convert.ToString(txtDay1.Text) + "Days',";
                QStr2 = QStr2 + "0.00 as 'A0" + Convert.ToString(txtDay1.Text) + "Days',";
                DaysPeriod.Add(DaysPeriodName);
            }
            if (Extension.ToInt32(txtDay2.Text) > 0)
            {
                DaysPeriodName = "A" + Convert.ToString(Extension.ToInt32(txtDay1.Text) + 1) + Convert.ToString(txtDay2.Text) + "Days";
                QStr1 = QStr1 + "0.00 as 'A" + Convert.ToString(Extension.ToInt32(txtDay1.Text) + 1) + Convert.ToString(txtDay2.Text) + "Days',";
                QStr2 = QStr2 + "0.00 as 'A" + Convert.ToString(Extension.ToInt32(txtDay1.Text) + 1) + Convert.ToString(txtDay2.Text) + "Days',";
                DaysPeriod.Add(DaysPeriodName);
            }
            if (Extension.ToInt32(txtDay3.Text) > 0)
            {
                DaysPeriodName = "A" + Convert.ToString(Extension.ToInt32(txtDay2.Text) + 1) + Convert.ToString(txtDay3.Text) + "Days";
                QStr1 = QStr1 + "0.00 as 'A" + Convert.ToString(Extension.ToInt32(txtDay2.Text) + 1) + Convert.ToString(txtDay3.Text) + "Days',";
                QStr2 = QStr2 + "0.00 as 'A" + Convert.ToString(Extension.ToInt32(txtDay2.Text) + 1) + Convert.ToString(txtDay3.Text) + "Days',";
                DaysPeriod.Add(DaysPeriodName);
            }
            if (Extension.ToInt32(txtDay4.Text) > 0)
            {
                DaysPeriodName = "A" + Convert.ToString(Extension.ToInt32(txtDay3.Text) + 1) + Convert.ToString(txtDay4.Text) + "Days";
                QStr1 = QStr1 + "0.00 as 'A" + Convert.ToString(Extension.ToInt32(txtDay3.Text) + 1) + Convert.ToString(txtDay4.Text) + "Days',";
                QStr2 = QStr2 + "0.00 as 'A" + Convert.ToString(Extension.ToInt32(txtDay3.Text) + 1) + Convert.ToString(txtDay4.Text) + "Days',";
                DaysPeriod.Add(DaysPeriodName);
            }
            if (Extension.ToInt32(txtDay5.Text) > 0)
            {
                DaysPeriodName = "A" + Convert.ToString(Extension.ToInt32(txtDay4.Text) + 1) + Convert.ToString(txtDay5.Text) + "Days";
                QStr1 = QStr1 + "0.00 as 'A" + Convert.ToString(Extension.ToInt32(txtDay4.Text) + 1) + Convert.ToString(txtDay5.Text) + "Days',";
                QStr2 = QStr2 + "0.00 as 'A" + Convert.ToString(Extension.ToInt32(txtDay4.Text) + 1) + Convert.ToString(txtDay5.Text) + "Days',";
                DaysPeriod.Add(DaysPeriodName);
            }

            // The outer select reads the unioned rows as A. For 'PRTN' entries it swaps book and
            // account names. It builds "Name(Code)" strings when a code exists and leaves DiffAmt
            // and OpDiffAmt at 0.00 for the grouping step to fill.
            string Str = "";
            Str = Str + " Select case when A.Entry = 'PRTN' Then AccName else BookName end BookName,A.BookCode,A.SerialNo,A.InvNo,A.InvDate, case when A.Entry = 'PRTN' Then BookName else AccName end AccName,A.GSTType,A.NewGSTNo, A.AccCode,A.DAccName,A.DAccCode,A.AcGrpName, A.AgentName,A.ContactPerson, A.CategoryName,A.AgentMobNo,A.AreaName,A.CityName,A.CategoryType,A.Mobile,A.BillAmt, case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode, A.ReturnAmt,A.PrevRecAmt,A.RecAmt," + QStr1 + " A.BalAmt,Round(isnull(A.LedgerBalAmt,0),2) LedgerBalAmt,0.00 DiffAmt, Round(isnull(A.LedgerOpAmt,0),2) LedgerOpAmt,0.00 OpDiffAmt, A.CompCode,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.AccId From (";
            // Set false after the first company so that " Union All " goes only between selects,
            // never before the first.
            bool IsFirst = true;
            // for Company Wise
            foreach (string[] ar in CmpDbAr)
            {
                // Cdb is the company database read. cdb1 starts as the same name and becomes
                // CompMst's PrevYrDbName when that is set; it is used only for the previous-sale
                // join.
                string Cdb = ar[0].ToString().Trim();
                string cdb1 = Cdb;
                using (DataTable dt3 = new DataTable())
                {
                    string Str1 = "Select isnull(PrevYrDbName,'') PrevYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(DbName,'') = " + Cdb.v2c("C") + " And isnull(PrevYrDbName,'') <> ''";
                    BaseClass.FillTable(dt3, Str1);     // Fill Data Based On Condition
                    if (dt3.Rows.Count > 0)
                    {
                        cdb1 = dt3.Rows[0]["PrevYrDbName"].ToString().Trim();
                    }
                }
                // Company code comes from index 2 of the entry and is written as a literal into
                // each row, so rows from different databases can be told apart.
                string CmpCode = ar[2].ToString().Trim();
                if (IsFirst == false) { Str = Str + " Union All "; }
                IsFirst = false;
                string PrevrecCondition = "";
                // With Previous Year checked, only bills whose sale finds no row in the
                // previous-year SaleMst are kept, through SaleMst.PrevSaleId.
                if (chkIncludePrevYear.Checked) { PrevrecCondition = " And isnull(PrevSaleMst.SaleId,0) = 0"; }
                // BalAmt = Amount − AsOnRecAmt − PrevRecAmt − PrevTotLess − (PrevReturnAmt +
                // ReturnAmt) + PrevTotAdd. AsOnRecAmt sums AdjAmt + AcEfctTotLess + TotLess −
                // TotAdd over bank rows dated up to the as-on date. Example: 10000 − (6000 + 100)
                // − 0 − 0 − 500 + 0 = 3400. MonthName counts months from April: April gives
                // "01-April" and January gives "10-January".
                Str = Str + "Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AdjBillMst.VouNo,0) SerialNo,isnull(AdjBillMst.BillNoChr,'') InvNo, " +
                      " CONVERT(varchar(11),AdjBillMst.Date,103) InvDate,isnull(AccMst.AccName,'')  AccName, case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType,  isnull(AccMst.NewGSTNo,'') as NewGSTNo, isnull(AccMst.AccCode,'') AccCode, " +
                      " isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.AccCode,'') DAccCode, " +
                      " isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                      " isnull(AgentMst.AccName,'') AgentName,isnull(AccMst.ContactPerson,'') ContactPerson," +
                      " isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, " +
                      " isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, " +
                      " isnull(AccMst.MobNo,'') Mobile,isnull(AdjBillMst.Amount,0) BillAmt, " +
                      " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
                      "  Round( isnull(AdjBillMst.PrevRecAmt,0),0) PrevRecAmt,  " +
                      " Round( isnull(AsOnBankDet.RecAmt,0),0) RecAmt," + QStr2 +
                      " isnull(AdjBillMst.Amount,0)  - round( isnull(AsOnBankDet.AsOnRecAmt,0),0)  - Round( isnull(AdjBillMst.PrevRecAmt,0),0)  - " +
                      " Round( isnull(AdjBillMst.PrevTotLess,0) ,2)- Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)" +
                      " + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt," + CmpCode.v2c("C") + " as CompCode ," + Cdb.v2c("C") + " As DbName," +
                      " convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then RIGHT(CONCAT('0',(Month(AdjBillMst.Date) - 3)),2) else " +
                      " RIGHT(CONCAT('0',(Month(AdjBillMst.Date) + 9)),2) end ) + '-' + DateName(month,AdjBillMst.Date)" +
                      " as MonthName, isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                      " isnull(AccMst.CurBal,0) LedgerBalAmt,isnull(AccMst.Opening,0) LedgerOpAmt, isnull(AdjBillMst.DrAcId,0) AccId " +
                      " From " + Cdb + ".dbo.AdjBillMst" +
                      " left join " + Cdb + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId " +
                      " left join (" +
                      " Select isnull(BankDet.BankId,0) BankId,isnull(BankDet.AdjBillId,0) AdjBillId," + QStr2 + " isnull(sum(BankDet.AdjAmt),0) AdjAmt " +
                      "            from " + Cdb + ".dbo.BankDet " +
                      "            left join " + Cdb + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                      "            where convert(date,BankMst.Date,106) <= " + AsonDate.ToString().v2c("D") +
                      "            group by isnull(BankDet.BankId,0),isnull(BankDet.AdjBillId,0)) " +
                      "            as BankDet" +
                      "            on BankDet.AdjBillId = AdjBillMst.AdjBillId" +
                      " left join ( Select isnull(BankDet.AdjBillId,0) AdjBillId,isnull(sum(BankDet.AdjAmt),0) RecAmt, " +
                      "            ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) " +
                      "             -  isnull(sum(BankDet.TotAdd),0))  " +
                      "             AsOnRecAmt " +
                      "            from " + Cdb + ".dbo.BankDet " +
                      "            left join " + Cdb + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                      "            where convert(date,BankMst.Date,106) <= " + AsonDate.ToString().v2c("D") +
                      "            group by isnull(BankDet.AdjBillId,0) ) " +
                      "            as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId " +
                      " left join " + Cdb + ".dbo.BankMst on BankMst.BankId = BankDet.BankId" +
                      " left join " + Cdb + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId " +
                      " left join " + Cdb + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                      " left join " + Cdb + ".dbo.SaleMst " +
                      " on SaleMst.SaleId = AdjBillMst.RecordId " +
                      "                                       and SaleMst.Entry = AdjBillMst.Entry " +
                      " left join " + Cdb + ".dbo.PurcRtnMst " +
                      " on PurcRtnMst.PurcRtnId = AdjBillMst.RecordId " +
                      "                                       and PurcRtnMst.Entry = AdjBillMst.Entry " +
                      "                                       and PurcRtnMst.FromOrdChl <> 'Direct' ";
                // The previous-sale join is added only when cdb1 is non-empty.
                if (cdb1 != "")
                {
                    Str = Str + " left join " + cdb1 + ".dbo.SaleMst PrevSaleMst on PrevSaleMst.SaleId = SaleMst.PrevSaleId";
                }
                // The filter string and the previous-year test are added here, together with
                // receipt mode and the removal of rows that match a non-'Direct' purchase return.
                // The group by lists every non-aggregate value used in the select so the sums stay
                // per bill.
                Str = Str + " left join " + Cdb + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                      " left join " + Cdb + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId " +
                      " left join " + Cdb + ".dbo.CategoryMst CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                      " left join " + Cdb + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                      " left join " + Cdb + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" +
                      BIllFilStr + PrevrecCondition +
                      " And isnull(AdjBillMst.Mode,'') = 'RCPT' And isnull(PurcRtnMst.PurcRtnId, 0) = 0 " +
                      " group by isnull(BookMst.AccName,''),isnull(AccMst.NewGSTNo,''),isnull(BookMst.AccCode,''),isnull(AdjBillMst.VouNo,0)," +
                      " isnull(AdjBillMst.BillNoChr,''),CONVERT(varchar(11),AdjBillMst.Date,103), " +
                      " isnull(AdjBillMst.DrAcId,0),isnull(AccMst.AccName,''),isnull(AccMst.AccCode,''),isnull(DAccMst.AccName,''),isnull(DAccMst.AccCode,''),isnull(AcGrpMst.AcGrpName,''), " +
                      " isnull(AgentMst.AccName,''),isnull(AccMst.ContactPerson,''),isnull(CategoryMst.CategoryName,''),isnull(AgentMst.MobNo,''),isnull(AreaMst.AreaName,''), " +
                      " isnull(AccMst.CategoryType,''), " +
                      " isnull(CityMst.CityName,''),isnull(AccMst.MobNo,''), isnull(AdjBillMst.Amount,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.ReturnAmt,0), " +
                      " isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.RecAmt,0),isnull(AdjBillMst.PrevTotLess,0),isnull(AdjBillMst.AcEfctTotLess,0), " +
                      " isnull(AdjBillMst.TotLess,0), isnull(AdjBillMst.PrevTotAdd,0), isnull(AdjBillMst.TotAdd,0), isnull(AsOnBankDet.RecAmt,0),isnull(AsOnBankDet.AsOnRecAmt,0),AdjBillMst.Date, " +
                      " isnull(AccMst.CurBal,0), isnull(AccMst.Opening,0), isnull(AccMst.CurCrDr,''), " +
                      " isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.Code,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0)";
            }
            // Closes the derived table A; ordering by account name gets the rows ready for the
            // grouping loop.
            Str = Str + " ) as A order by isnull(A.AccName,'')";

            DataTable dtaging = new DataTable();
            BaseClass.FillTable(dtaging, Str);
            // Count is taken once; the loop below only writes cells and adds no rows.
            int RowsCount = dtaging.Rows.Count;
            // Days Wise
            for (int k = 0; k < RowsCount; k++)
            {
                // Age is whole days from the bill date to the as-on date; as-on 15 May with a bill
                // of 1 April gives 44. With With Bill Date checked, the day of the month is used
                // instead, so a bill of 25 March gives 25 whatever its age.
                int rSNo = (AsonDate - Extension.ToDateTime(dtaging.Rows[k]["InvDate"])).Days;
                if (chkWithDate.Checked)
                {
                    rSNo = Extension.ToDateTime(dtaging.Rows[k]["InvDate"]).Day;
                }
                string ColName = "";
                // A bill lands in at most one of buckets 1 to 5, because these are an else-if
                // chain. Buckets 2 to 4 test ">=" on the lower limit, but bucket 1 already took
                // the shared boundary. With limits 30/60, age 30 goes to bucket 1 and age 31 to
                // bucket 2.
                if (Extension.ToInt32(txtDay1.Text) > 0 && rSNo <= Extension.ToInt32(txtDay1.Text))
                {
                    // The bill's whole BalAmt is copied into its bucket column, and the column
                    // name is recorded in DayPeriod once. So DayPeriod ends up holding caption
                    // columns plus only those buckets that at least one bill reached.
                    ColName = "A0" + Convert.ToString(txtDay1.Text) + "Days";
                    dtaging.Rows[k][ColName] = dtaging.Rows[k]["BalAmt"];
                    if (BaseClass.FindInList(DayPeriod, ColName) == false) { DayPeriod.Add(ColName); }
                }
                else if (Extension.ToInt32(txtDay2.Text) > 0 && rSNo >= Extension.ToInt32(txtDay1.Text) && rSNo <= Extension.ToInt32(txtDay2.Text))
                {
                    ColName = "A" + Convert.ToString(Extension.ToInt32(txtDay1.Text) + 1) + Convert.ToString(txtDay2.Text) + "Days";
                    dtaging.Rows[k][ColName] = dtaging.Rows[k]["BalAmt"];
                    if (BaseClass.FindInList(DayPeriod, ColName) == false) { DayPeriod.Add(ColName); }
                }
                else if (Extension.ToInt32(txtDay3.Text) > 0 && rSNo >= Extension.ToInt32(txtDay2.Text) && rSNo <= Extension.ToInt32(txtDay3.Text))
                {
                    ColName = "A" + Convert.ToString(Extension.ToInt32(txtDay2.Text) + 1) + Convert.ToString(txtDay3.Text) + "Days";
                    dtaging.Rows[k][ColName] = dtaging.Rows[k]["BalAmt"];
                    if (BaseClass.FindInList(DayPeriod, ColName) == false) { DayPeriod.Add(ColName); }
                }
                else if (Extension.ToInt32(txtDay4.Text) > 0 && rSNo >= Extension.ToInt32(txtDay3.Text) && rSNo <= Extension.ToInt32(txtDay4.Text))
                {
                    ColName = "A" + Convert.ToString(Extension.ToInt32(txtDay3.Text) + 1) + Convert.ToString(txtDay4.Text) + "Days";
                    dtaging.Rows[k][ColName] = dtaging.Rows[k]["BalAmt"];
                    if (BaseClass.FindInList(DayPeriod, ColName) == false) { DayPeriod.Add(ColName); }
                }
                // This test ends the chain above, and it uses a strict ">" on Day4. A bill is
                // placed in bucket 5 only when its age lies in (Day4, Day5]. A bill older than the
                // largest limit shows in no bucket, though it still counts in BalAmt.
                else if (Extension.ToInt32(txtDay5.Text) > 0 && rSNo > Extension.ToInt32(txtDay4.Text) && rSNo <= Extension.ToInt32(txtDay5.Text))
                {
                    ColName = "A" + Convert.ToString(Extension.ToInt32(txtDay4.Text) + 1) + Convert.ToString(txtDay5.Text) + "Days";
                    dtaging.Rows[k][ColName] = dtaging.Rows[k]["BalAmt"];
                    if (BaseClass.FindInList(DayPeriod, ColName) == false) { DayPeriod.Add(ColName); }
                }
            }

            // Sorting by AccName lets the grouping loop find each account's rows next to each
            // other. Close keeps balances equal to 0 and Pending keeps those above 0. All sets no
            // filter, so the view keeps its earlier filter, empty on a new table.
            dtaging.DefaultView.Sort = "AccName";
            if (rboClose.Checked)
            {
                dtaging.DefaultView.RowFilter = " (BalAmt = 0)";
            }
            if (rboPending.Checked)
            {
                dtaging.DefaultView.RowFilter = " (BalAmt > 0)";
            }
            if (dtaging.Columns["BalAmt"] != null)
            {
                // DefaultFilter is copied from the view only when a BalAmt column exists.
                DefaultFilter = dtaging.DefaultView.RowFilter;
            }
            // One accumulator per DayPeriod entry, reused for each account and reset at the start
            // of each group.
            List<RepFooter> DaysFG = new List<RepFooter>();
            foreach (string str in DayPeriod)
            {
                if (str.Trim() != "")
                {
                    RepFooter f1 = new RepFooter();
                    f1.ColName = str;
                    DaysFG.Add(f1);
                }
            }
            DataTable dtaging1;
            // Clone copies the columns but no rows. Invoice number and date are removed because
            // each row of this table stands for a whole account.
            dtaging1 = dtaging.Clone();
            dtaging1.Columns.Remove("InvNo");
            dtaging1.Columns.Remove("InvDate");
            string IName = "";
            // The outer loop does not advance i; the inner loop does, stopping at the first row
            // whose trimmed upper-case AccName differs. Rows A, A, B give one row summing rows
            // 0–1, then i is 2 and B starts the next row. Accounts that share a name fold into one
            // row. The descriptive columns are taken from the group's first row.
            for (int i = 0; i < dtaging.DefaultView.Count; )
            {
                foreach (RepFooter fg in DaysFG)
                {
                    fg.ColValue = 0.00;
                }
                IName = dtaging.DefaultView[i]["AccName"].ToString().Trim().ToUpper();
                double BillAmt = 0;
                double ReturnAmt = 0;
                double PrevRecAmt = 0;
                double RecAmt = 0;
                double BalAmt = 0;
                System.Data.DataRow dRow1 = dtaging1.NewRow();
                dRow1["AccId"] = dtaging.DefaultView[i]["AccId"].ToString().Trim();
                dRow1["AccName"] = dtaging.DefaultView[i]["AccName"].ToString().Trim();
                dRow1["GSTType"] = dtaging.DefaultView[i]["GSTType"].ToString().Trim();
                dRow1["NewGSTNo"] = dtaging.DefaultView[i]["NewGSTNo"].ToString().Trim();
                dRow1["AccCode"] = dtaging.DefaultView[i]["AccCode"].ToString().Trim();
                dRow1["BookName"] = dtaging.DefaultView[i]["BookName"].ToString().Trim();
                dRow1["BookCode"] = dtaging.DefaultView[i]["BookCode"].ToString().Trim();
                dRow1["AcGrpName"] = dtaging.DefaultView[i]["AcGrpName"].ToString().Trim();
                dRow1["AgentName"] = dtaging.DefaultView[i]["AgentName"].ToString().Trim();
                dRow1["ContactPerson"] = dtaging.DefaultView[i]["ContactPerson"].ToString().Trim();
                dRow1["CategoryName"] = dtaging.DefaultView[i]["CategoryName"].ToString().Trim();
                dRow1["DAccName"] = dtaging.DefaultView[i]["DAccName"].ToString().Trim();
                dRow1["DAccCode"] = dtaging.DefaultView[i]["DAccCode"].ToString().Trim();
                dRow1["AgentMobNo"] = dtaging.DefaultView[i]["AgentMobNo"].ToString().Trim();
                dRow1["CityName"] = dtaging.DefaultView[i]["CityName"].ToString().Trim();
                dRow1["AreaName"] = dtaging.DefaultView[i]["AreaName"].ToString().Trim();
                dRow1["CategoryType"] = dtaging.DefaultView[i]["CategoryType"].ToString().Trim();
                // Ledger balance and opening come from the first row of the group; they are AccMst
                // values, so they are repeated on every bill of an account within one database.
                dRow1["LedgerBalAmt"] = Convert.ToDouble(dtaging.DefaultView[i]["LedgerBalAmt"]);
                dRow1["LedgerOpAmt"] = dtaging.DefaultView[i]["LedgerOpAmt"].ToString().Trim();
                for (; i < dtaging.DefaultView.Count; i++)
                {
                    if (IName != dtaging.DefaultView[i]["AccName"].ToString().Trim().ToUpper()){ break; }
                    BillAmt = BillAmt + Convert.ToDouble(dtaging.DefaultView[i]["BillAmt"]);
                    ReturnAmt = ReturnAmt + Convert.ToDouble(dtaging.DefaultView[i]["ReturnAmt"]);
                    PrevRecAmt = PrevRecAmt + Convert.ToDouble(dtaging.DefaultView[i]["PrevRecAmt"]);
                    RecAmt = RecAmt + Convert.ToDouble(dtaging.DefaultView[i]["RecAmt"]);
                    BalAmt = BalAmt + Convert.ToDouble(dtaging.DefaultView[i]["BalAmt"]);
                    // Adds this bill's value in every DayPeriod column to its accumulator.
                    // Captions and buckets that a bill did not reach add 0 from the placeholders.
                    DayPeriod.ForEach(item =>
                    {
                        DaysFG.FirstOrDefault(p => p.ColName == item).ColValue = DaysFG.FirstOrDefault(p => p.ColName == item).ColValue + Convert.ToDouble(dtaging.DefaultView[i][item]);
                    });

                }
                dRow1["BillAmt"] = BillAmt;
                dRow1["ReturnAmt"] = ReturnAmt;
                dRow1["PrevRecAmt"] = PrevRecAmt;
                dRow1["RecAmt"] = RecAmt;
                dRow1["BalAmt"] = BalAmt;
                // Difference between the ledger balance and the summed bill balances, rounded to
                // whole units: 12450.40 − 12000 gives 450. OpDiffAmt compares the account's
                // opening figure the same way.
                dRow1["DiffAmt"] = Math.Round(Convert.ToDouble(dRow1["LedgerBalAmt"]) - BalAmt, 0);
                dRow1["OpDiffAmt"] = Math.Round(Convert.ToDouble(dRow1["LedgerOpAmt"]) - BalAmt, 0);
                foreach (RepFooter fg in DaysFG)
                {
                    dRow1[fg.ColName] = Convert.ToDouble(fg.ColValue);
                }
                dtaging1.Rows.Add(dRow1);
            }

            // Each entry is {field, "Sum", "0.00"} for the grand-total row. The order is bills,
            // returns, receipts, caption columns, every configured bucket, then balance and ledger
            // columns.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrevRecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            // Adds a footer sum for each non-empty caption in dtb, so its names match the aliases
            // built into QStr1.
            foreach (System.Data.DataRow dr11 in dtb.Rows)
            {
                foreach (DataColumn dc in dtb.Columns)
                {
                    if (dr11[dc.ColumnName].ToString().Trim() != "")
                    {
                        SumRowFieldNames.Add(new string[] { dr11[dc.ColumnName].ToString().Trim(), "Sum", "0.00" });
                    }
                }
            }
            // Uses DaysPeriod, which holds every bucket with a limit above 0, so a bucket column
            // is summed even if no bill reached it.
            foreach (string ds in DaysPeriod)
            {
                SumRowFieldNames.Add(new string[] { ds, "Sum", "0.00" });
            }
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LedgerBalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiffAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LedgerOpAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OpDiffAmt", "Sum", "0.00" });



            // The same radio filter is applied again to the detail view, and DefaultFilter is
            // refreshed. The grid binds dtaging1's view, whose summary rows were already built
            // only from the filtered detail rows.
            if (rboClose.Checked)
            {
                dtaging.DefaultView.RowFilter = " (BalAmt = 0)";
            }
            if (rboPending.Checked)
            {
                dtaging.DefaultView.RowFilter = " (BalAmt > 0)";
            }
            if (dtaging.Columns["BalAmt"] != null)
            {
                DefaultFilter = dtaging.DefaultView.RowFilter;
            }
            // Each title row is {text, font, size, colour, "", style}. The third row names the
            // period from the parsed dates.
            string title1 = GlobalVars.gcCompName.ToUpper();
            string title2 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string title3 = "Sale Outstanding Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { title1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { title2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { title3, "Arial New", "10", "DarkGreen", "", "" });

            // SetGridLayoutFromXMLString(true) runs before binding and
            // SetGridLayoutFromXMLString(false) after it; SetGrandTotalRow comes last. If
            // RepTitleXML is non-empty after the first call, it replaces the third title.
            SetGridLayoutFromXMLString(true);
            if (Extension.Tostring(RepTitleXML).Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            this.gridControl1.SetDataBinding(dtaging1.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// For each data row, every column after PrevRecAmt is shaded Khaki: the caption, bucket,
        /// balance and ledger columns. BalAmt is also set in bold. Both PrevRecAmt and BalAmt must
        /// exist in the bound table, which dtaging1 provides.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            foreach (Column gc in (this.gridControl1.Columns))
                if (gc.Index > ((CellRow)e.DataRow).Cells["PrevRecAmt"].ParentColumn.Index)
                {
                    ((CellRow)e.DataRow).Cells[gc.FieldName].BackColor = Color.Khaki;
                }
            ((CellRow)e.DataRow).Cells["BalAmt"].Font = new Font("Arial New", 10, FontStyle.Bold);
        }

        /// <summary>
        /// Runs only while txtDay2 has focus. A value below Day1 shows a message and cancels, which
        /// keeps focus in the box: Day1 60 with Day2 30 is refused.
        /// </summary>
        private void txtDay2_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay2.Focused == true)
            {
                if (Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay1.Text))
                {
                    MessageBox.Show("This value must be >= previous box", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same rule as for Day2: Day3 may not be below Day2 while it has focus.
        /// </summary>
        private void txtDay3_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay3.Focused == true)
            {
                if (Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay2.Text))
                {
                    MessageBox.Show("This value must be >= previous box", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same rule: Day4 may not be below Day3 while it has focus.
        /// </summary>
        private void txtDay4_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay4.Focused == true)
            {
                if (Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay3.Text))
                {
                    MessageBox.Show("This value must be >= previous box", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same rule: Day5 may not be below Day4. Each box is checked only against the box before
        /// it.
        /// </summary>
        private void txtDay5_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay5.Focused == true)
            {
                if (Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay4.Text))
                {
                    MessageBox.Show("This value must be >= previous box", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }


    }
}
