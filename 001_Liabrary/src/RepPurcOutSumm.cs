/*
 * Builds a purchase-outstanding summary with one row per party, from bill-adjustment rows in PMNT
 * mode whose payments are counted up to an as-on date. On load the form fills multi-select pickers
 * for books, accounts, groups, collection men, agents, areas, cities and companies, and sets
 * default dates. The Show click turns the picks into SQL filters and unions one bill query per
 * chosen company database. It then places each bill's balance into one of up to five age columns
 * and folds the bills into per-party totals. The summary is bound to the grid with sum rows, title
 * rows and saved layout from the RepOptions base, and each added grid row is tinted after the
 * PrevRecAmt column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Liabrary
{
    public partial class RepPurcOutSumm : RepOptions
    {
        /// <summary>
        /// Parsed report dates. They are given defaults at load and re-read from the text boxes on
        /// every Show click, so they hold the values used by the last query.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        DateTime AsonDate;
        /// <summary>
        /// Ids picked in each combo, as returned by GetIds. An empty string means no filter on that
        /// field; each one is refreshed on every Show click before it is placed into an IN list.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string AreaIds = "";
        string CityIds = "";
        string CollIds = "";
        
        public RepPurcOutSumm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler: runs the base FillComboFromXml(false) step first, then RepOptionsLoad
        /// fills the pickers and default dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Fills every picker from the databases and sets the default dates. Each picker source
        /// starts with a ColChk column set to 0; the Show click reads that column back for
        /// companies to learn which rows are ticked. Every combo gets SelectedIndex -1 after
        /// binding, so nothing starts selected.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Pending is the default status, so a first Show lists only bills with a positive
            // balance.
            rboPending.Checked = true;
           
            DataTable dtbl = new DataTable();
            // Books are accounts of the process, purchase book, jobwork, jobber and sale-return
            // book types, ordered by name, with nulls turned into empty text or 0.
            string SqlCmd = "" +
            "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') in " +
            "( 'PROCESS', 'PURCHASE BOOK','JOBWORK','JOBBER','SALE RTN BOOK') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl, SqlCmd);
            // Display and value members are set before DataSource, so the binding uses them from
            // the start.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtbl;
            cboBookId.SelectedIndex = -1;
            
            DataTable dtblAccId = new DataTable();
            // The account list joins area and city so the picker can show a one-line address built
            // from block, landmark, street, area and city, each null turned into an empty string.
            SqlCmd = "" +
            "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType, " +
            "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, " +
            "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.DueDays,0) DueDays, " +
            "isnull(AccMst.CurBal,0) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr,isnull(AccMst.MobNo,'') MobNo, " +
            "isnull(AccMst.DrLimit,0) DrLimit,isnull(AccMst.CrLimit,0) CrLimit,isnull(AccMst.BlackList,'') BlackList, " +
            "isnull(AccMst.AccId,0) AccId " + 
            "from " + GlobalVars.gCurDatabase + ".dbo.AccMst  " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtblAccId, SqlCmd);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtblAccId;
            cboAccId.SelectedIndex = -1;

            DataTable dtblAcGrpId = new DataTable();
            // Account groups ordered by name; the group picker filters on AcGrpMst.AcGrpId.
            SqlCmd = "" +
            "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
            "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
            "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtblAcGrpId, SqlCmd);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtblAcGrpId;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtblCollId = new DataTable();
            // Collection men ordered by name; their ids are matched against AccMst.CollId at Show
            // time.
            SqlCmd = "" +
            "Select 0 as ColChk,isnull(CollMst.CollName,'') CollName,isnull(CollMst.CollId,0) CollId " +
            "From " + GlobalVars.gCurDatabase + ".dbo.CollMst " +
            "order by isnull(CollMst.CollName,'')";
            BaseClass.FillTable(dtblCollId, SqlCmd);
            cboCollId.DisplayMember = "CollName";
            cboCollId.ValueMember = "CollId";
            cboCollId.DataSource = dtblCollId;
            cboCollId.SelectedIndex = -1;

            DataTable dtblAgentId = new DataTable();
            // Agents are the accounts whose AccType is 'Agent'.
            SqlCmd = "" +
            "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.AccId,0) AgentId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.AccMst  " +
            "where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtblAgentId, SqlCmd);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtblAgentId;
            cboAgentId.SelectedIndex = -1;

            DataTable dtblAreaId = new DataTable();
            // Area and city lists are plain name/id pairs from their master tables.
            SqlCmd = "" +
            "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtblAreaId, SqlCmd);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtblAreaId;
            cboAreaId.SelectedIndex = -1;

            DataTable dtblCityId = new DataTable();
            SqlCmd = "" +
            "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId " +
            "from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtblCityId, SqlCmd);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtblCityId;
            cboCityId.SelectedIndex = -1;

            DataTable dtblCompId = new DataTable();
            // Companies come from the common database, limited to those whose FromDate falls in
            // the same year as the current financial year start. DbName, FromDate and CompSymbol
            // are the columns the Show click needs to query each company.
            SqlCmd = "" +
            "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, " +
            "isnull(CompMst.DbName,'') DbName,isnull(CompMst.CompId,0) CompId " +
            "From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
            " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dtblCompId, SqlCmd);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dtblCompId;
            cboCompId.SelectedIndex = -1;

            // Each date is written to its masked box first and then parsed back, so the fields
            // hold whatever the box text yields: financial-year start, financial-year end, and
            // today as the as-on date.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();            
            FDate = Extension.ToDateTime(txtFDate.Text);
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);
            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = Extension.ToDateTime(txtAsOnDate.Text);
        }

        /// <summary>
        /// Show click. It builds the shared filter clause, picks the company databases, adds the
        /// caption and age-bucket columns, runs the combined query, applies the status filter,
        /// fills the age buckets, groups bills per party and sets up the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);
            AsonDate = Extension.ToDateTime(txtAsOnDate.Text);
            AccIds = GetIds(cboAccId);
            string tProductName = Extension.Tostring(System.Windows.Forms.Application.ProductName).Trim().ToUpper();
            // By default, bills whose PurcMst.Mode is CASH are left out.
            string tExtraCon = " And isnull(PurcMst.Mode,'') <> 'CASH'";
            if (ProductName == "STRONG")
            {
                // When ProductName is STRONG, the cash test uses PurcMst.CashCredit instead of
                // Mode.
                tExtraCon = " And isnull(PurcMst.CashCredit,'') <> 'CASH'";
            }
            // The clause starts with "1 = 1" so each later filter can be appended with a leading
            // And, whether or not earlier ones were added. It goes unchanged into every company's
            // subquery, so the aliases it names must exist in each one.
            string tWhr = " where 1 = 1 " + tExtraCon;
            if (AccIds != "")
            {
                // The account filter tests the party alias AccMst. The group, agent and book
                // filters test their own joined aliases.
                tWhr = tWhr + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                tWhr = tWhr + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                tWhr = tWhr + " And AgentMst.AccId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                tWhr = tWhr + " And BookMst.AccId In (" + BookIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                tWhr = tWhr + " And AreaMst.AreaId In (" + AreaIds + ")";
            }
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                // The city and collection filters test columns on AccMst itself rather than the
                // joined master tables.
                tWhr = tWhr + " And AccMst.CityId In (" + CityIds + ")";
            }
            CollIds = GetIds(cboCollId);
            if (CollIds != "")
            {
                tWhr = tWhr + " And AccMst.CollId In (" + CollIds + ")";
            }
            // The date filter is added only when both parsed years exceed 1911. Bills with Code
            // OPEN or JBOP pass regardless of date; the others need a date between FDate and TDate
            // inclusive.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                tWhr = tWhr + " And ( isnull(AdjBillMst.Code,'') In('OPEN','JBOP') or convert(date,AdjBillMst.Date,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
            }

            // Each entry is {database name, FromDate as text, company symbol}, taken from the
            // company rows whose ColChk is 1.
            List<string[]> tComp = new List<string[]>();
            foreach (System.Data.DataRow dr in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (Extension.ToInt32(dr["ColChk"]) == 1)
                {
                    string[] tArr = { Extension.Tostring(dr["DbName"]).Trim(), Extension.Tostring(dr["FromDate"]), Extension.Tostring(dr["CompSymbol"]).Trim() };
                    tComp.Add(tArr);
                }
            }
            // With no company ticked, the report falls back to the current database,
            // financial-year start and company code, so the union has at least one part.
            if (tComp.Count == 0)
            {
                string[] tArr = { GlobalVars.gCurDatabase, Extension.Tostring(GlobalVars.FyStartDate), GlobalVars.gcCompCode };
                tComp.Add(tArr);
            }

            DataTable dt = new DataTable();
            // Reads the distinct combinations of the five user-defined amount captions on PMNT
            // bank lines of the current database, returning only non-empty combinations. These
            // captions name the extra amount columns used for every company.
            string SqlCmd = "" +
            "select isnull(BankDet.Fld1Caption,'') Fld1Amount,isnull(BankDet.Fld2Caption,'') Fld2Amount,isnull(BankDet.Fld3Caption,'') Fld3Amount, " +            
            "isnull(BankDet.Fld4Caption,'') Fld4Amount,isnull(BankDet.Fld5Caption,'') Fld5Amount " +
            "from " + GlobalVars.gCurDatabase + ".dbo.BankDet " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +            
            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
            "Where isnull(AdjBillMst.Mode,'') = 'PMNT' " +
            " And (isnull(BankDet.Fld1Caption,'') != '' or isnull(BankDet.Fld2Caption,'') != '' or isnull(BankDet.Fld3Caption,'') != '' " +
            " or isnull(BankDet.Fld4Caption,'') != '' or isnull(BankDet.Fld5Caption,'') != '') " +
            "group by isnull(BankDet.Fld1Caption,''),isnull(BankDet.Fld2Caption,''),isnull(BankDet.Fld3Caption,''), " +
            "isnull(BankDet.Fld4Caption,''),isnull(BankDet.Fld5Caption,'')";
            BaseClass.FillTable(dt, SqlCmd);
            // tAmtCols feeds the outer select and tAmtCols1 the inner sums. Each piece ends with a
            // comma because it is spliced in before another column.
            string tAmtCols = "";
            string tAmtCols1 = "";
            List<string> lstCols = new List<string>();
            List<string> lstlstCols = new List<string>();
            // A caption field that is non-empty in any row is added once, under the first caption
            // seen, and lstlstCols tracks this. Example: Fld1Caption "Discount" gives
            // "isnull(A.Fld1Amount,0) as [Discount]," outside and
            // "isnull(sum(BankDet.Fld1Amount),0) as [Fld1Amount]," inside. lstCols then receives
            // "Discount", so that column is totalled per party later.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                foreach (DataColumn Col in dt.Columns)
                {
                    if (Extension.Tostring(dr[Col.ColumnName]).Trim() != "" && !BaseClass.FindInList(lstlstCols, Col.ColumnName))
                    {
                        lstlstCols.Add(Col.ColumnName);
                        tAmtCols = tAmtCols + "isnull(A." + Col.ColumnName + ",0) as [" + Extension.Tostring(dr[Col.ColumnName]).Trim() + "],";
                        lstCols.Add(Extension.Tostring(dr[Col.ColumnName]).Trim());
                        tAmtCols1 = tAmtCols1 + "isnull(sum(BankDet." + Col.ColumnName + "),0) as [" + Col.ColumnName + "],";
                    }
                }
            }
            // Age buckets: each day box above zero adds a 0.00 placeholder column to both lists,
            // and the amounts are filled in after the query. A name joins its lower and upper
            // bounds, e.g. Day1=30 gives A030Days and Day2=60 gives A3160Days.
            List<string> lstDateCol = new List<string>();
            string tDate1 = "";
            if (Extension.ToInt32(txtDay1.Text) > 0)
            {
                tDate1 = "A0" + Extension.Tostring(txtDay1.Text) + "Days";
                tAmtCols = tAmtCols + "0.00 as 'A0" + Extension.Tostring(txtDay1.Text) + "Days',";
                tAmtCols1 = tAmtCols1 + "0.00 as 'A0" + Extension.Tostring(txtDay1.Text) + "Days',";
                lstDateCol.Add(tDate1);
            }
            if (Extension.ToInt32(txtDay2.Text) > 0)
            {
                // The lower bound in the name is the previous box plus one, read even when that
                // box is zero: an empty Day1 with Day2=60 gives A160Days.
                tDate1 = "A" + Extension.Tostring((Extension.ToInt32(txtDay1.Text) + 1)) + Extension.Tostring(txtDay2.Text) + "Days";
                tAmtCols = tAmtCols + "0.00 as 'A" + Extension.Tostring((Extension.ToInt32(txtDay1.Text) + 1)) + Extension.Tostring(txtDay2.Text) + "Days',";
                tAmtCols1 = tAmtCols1 + "0.00 as 'A" + Extension.Tostring((Extension.ToInt32(txtDay1.Text) + 1)) + Extension.Tostring(txtDay2.Text) + "Days',";
                lstDateCol.Add(tDate1);
            }
            if (Extension.ToInt32(txtDay3.Text) > 0)
            {
                tDate1 = "A" + Extension.Tostring((Extension.ToInt32(txtDay2.Text) + 1)) + Extension.Tostring(txtDay3.Text) + "Days";
                tAmtCols = tAmtCols + "0.00 as 'A" + Extension.Tostring((Extension.ToInt32(txtDay2.Text) + 1)) + Extension.Tostring(txtDay3.Text) + "Days',";
                tAmtCols1 = tAmtCols1 + "0.00 as 'A" + Extension.Tostring((Extension.ToInt32(txtDay2.Text) + 1)) + Extension.Tostring(txtDay3.Text) + "Days',";
                lstDateCol.Add(tDate1);
            }
            if (Extension.ToInt32(txtDay4.Text) > 0)
            {
                tDate1 = "A" + Extension.Tostring((Extension.ToInt32(txtDay3.Text) + 1)) + Extension.Tostring(txtDay4.Text) + "Days";
                tAmtCols = tAmtCols + "0.00 as 'A" + Extension.Tostring((Extension.ToInt32(txtDay3.Text) + 1)) + Extension.Tostring(txtDay4.Text) + "Days',";
                tAmtCols1 = tAmtCols1 + "0.00 as 'A" + Extension.Tostring((Extension.ToInt32(txtDay3.Text) + 1)) + Extension.Tostring(txtDay4.Text) + "Days',";
                lstDateCol.Add(tDate1);
            }
            if (Extension.ToInt32(txtDay5.Text) > 0)
            {
                tDate1 = "A" + Extension.Tostring((Extension.ToInt32(txtDay4.Text) + 1)) + Extension.Tostring(txtDay5.Text) + "Days";
                tAmtCols = tAmtCols + "0.00 as 'A" + Extension.Tostring((Extension.ToInt32(txtDay4.Text) + 1)) + Extension.Tostring(txtDay5.Text) + "Days',";
                tAmtCols1 = tAmtCols1 + "0.00 as 'A" + Extension.Tostring((Extension.ToInt32(txtDay4.Text) + 1)) + Extension.Tostring(txtDay5.Text) + "Days',";
                lstDateCol.Add(tDate1);
            }

            // Outer select over the union. For PRTN entries the book and party names swap places.
            // AccNameCode and BookNameCode add the code in brackets when one exists. DiffAmt and
            // OpDiffAmt start at 0.00 and are filled per party later, and the caption and bucket
            // columns sit between RecAmt and BalAmt.
            SqlCmd = "" +
            " Select case when A.Entry = 'PRTN' Then AccName else BookName end BookName,A.BookCode,A.SerialNo,A.InvNo,A.InvDate, " +
            " case when A.Entry = 'PRTN' Then BookName else AccName end AccName,A.GSTType,A.AccCode,A.AcGrpName,A.AgentName, " +
            " A.AgentMobNo,A.AreaName,A.CityName,A.CategoryType,A.Mobile, " +
            " A.BillAmt, case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, " +
            " case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode, " +
            " A.ReturnAmt,A.PrevRecAmt,A.RecAmt," + tAmtCols + " A.BalAmt,Round(isnull(A.LedgerBalAmt,0),2) LedgerBalAmt,0.00 DiffAmt, " +
            " Round(isnull(A.LedgerOpAmt,0),2) LedgerOpAmt,0.00 OpDiffAmt, A.CompCode,A.DbName,A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.AccId " +
            "From (";            
            // One subquery per company, joined by Union All; tFirst keeps the separator off the
            // first part.
            bool tFirst = true;
            foreach (string[] tArr in tComp)
            {
                string tDbName = Extension.Tostring(tArr[0]).Trim();
                DateTime tFDate = Extension.ToDateTime(tArr[1]);
                // The company symbol and database name are written into each part as literal
                // CompCode and DbName columns through v2c.
                string tCompSymbol = Extension.Tostring(tArr[2]).Trim();
                if (!tFirst)
                {
                    SqlCmd = SqlCmd + " Union All ";
                }
                tFirst = false;
                // Per-company bill query: the party comes from CrAcId and the book from DrAcId.
                // RecAmt and AsOnRecAmt count only bank lines dated on or before AsonDate, and
                // AsOnRecAmt is AdjAmt plus AcEfctTotLess plus TotLess minus TotAdd. BalAmt =
                // Amount - AsOnRecAmt - PrevRecAmt - PrevTotLess - returns + PrevTotAdd: Amount
                // 10000 with AsOnRecAmt 4000 and PrevRecAmt 1000 leaves 5000. MonthName counts
                // months from April, so month 4 gives "01-April" and month 3 gives "12-March".
                // Bills matching a SaleRtnMst row are dropped by requiring SaleRtnId = 0.
                SqlCmd = SqlCmd + "" +
                "Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AdjBillMst.VouNo,0) SerialNo,isnull(AdjBillMst.BillNoChr,'') InvNo, " +
                " CONVERT(varchar(11),AdjBillMst.Date,103) InvDate,isnull(AccMst.AccName,'') AccName, " +
                " case when isnull(AccMst.NewGSTNo,'') <> '' Then 'GST' else 'NON GST' end GSTType, " +
                " isnull(AccMst.AccCode,'') AccCode, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                " isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, " +
                " isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, " +
                " isnull(AccMst.MobNo,'') Mobile,isnull(AdjBillMst.Amount,0) BillAmt, " +
                " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
                " Round( isnull(AdjBillMst.PrevRecAmt,0),0) PrevRecAmt, Round( isnull(AsOnBankDet.RecAmt,0),0) RecAmt," + tAmtCols1 + "" +
                " isnull(AdjBillMst.Amount,0)  " +
                " - round( isnull(AsOnBankDet.AsOnRecAmt,0),0)  " +
                " - Round( isnull(AdjBillMst.PrevRecAmt,0) ,0)  " +
                " - Round( isnull(AdjBillMst.PrevTotLess,0) ,2) " +
                " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)  " +
                " + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt," +
                BaseClass.v2c(tCompSymbol,"C") + " as CompCode ," + BaseClass.v2c(tDbName,"C") + " As DbName, " +
                " convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then RIGHT(CONCAT('0',(Month(AdjBillMst.Date) - 3)),2) else  " +
                " RIGHT(CONCAT('0',(Month(AdjBillMst.Date) + 9)),2) end ) + '-' + DateName(month,AdjBillMst.Date) as MonthName, " +
                " isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
                " isnull(AccMst.CurBal,0) LedgerBalAmt,isnull(AccMst.Opening,0) LedgerOpAmt,isnull(AdjBillMst.DrAcId,0) AccId " +
                "From " + tDbName + ".dbo.AdjBillMst " +
                "left join " + tDbName + ".dbo.AccMst on AccMst.AccId = AdjBillMst.CrAcId " +
                "left join " +
                "( Select isnull(BankDet.BankId,0) BankId,isnull(BankDet.AdjBillId,0) AdjBillId," + tAmtCols1 + "" +
                " isnull(sum(BankDet.AdjAmt),0) AdjAmt " +
                "            from " + tDbName + ".dbo.BankDet " +
                "            left join " + tDbName + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                "            where convert(date,BankMst.Date,106) <= " + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + " " +
                "            group by isnull(BankDet.BankId,0),isnull(BankDet.AdjBillId,0)) " +
                "            as BankDet " +
                "            on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                "left join " +
                "( select isnull(BankDet.AdjBillId,0) AdjBillId,isnull(sum(BankDet.AdjAmt),0) RecAmt, " +
                "            ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) " +
                "                -  isnull(sum(BankDet.TotAdd),0)) " +
                "                AsOnRecAmt " +
                "            from " + tDbName + ".dbo.BankDet " +
                "            left join " + tDbName + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                "            where convert(date,BankMst.Date,106) <= " + BaseClass.v2c(Extension.Tostring(AsonDate), "D") + " " +
                "            group by isnull(BankDet.AdjBillId,0) ) " +
                "            as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId " +
                "left join " + tDbName + ".dbo.BankMst on BankMst.BankId = BankDet.BankId " +
                "left join " + tDbName + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.DrAcId " +
                "left join " + tDbName + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                "left join " + tDbName + ".dbo.PurcMst " +
                " on PurcMst.PurcId = AdjBillMst.RecordId " + 
                " and PurcMst.Entry = AdjBillMst.Entry " + 
                "left join " + tDbName + ".dbo.SaleRtnMst " +
                " on SaleRtnMst.SaleRtnId = AdjBillMst.RecordId " +
                " and SaleRtnMst.Entry = AdjBillMst.Entry " +
                " and ( SaleRtnMst.EntryFor <> 'PURCHASE' or (SaleRtnMst.FromOrdChl <> 'Direct' or isnull(SaleRtnMst.Mode,'') = 'CASH') )  " +
                "left join " + tDbName + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                "left join " + tDbName + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + tDbName + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId" + tWhr + " And isnull(AdjBillMst.Mode,'') = 'PMNT' And isnull(SaleRtnMst.SaleRtnId, 0) = 0 " +
                "group by isnull(BookMst.AccName,''),isnull(AccMst.NewGSTNo,''),isnull(BookMst.AccCode,''),isnull(AdjBillMst.VouNo,0),isnull(AdjBillMst.BillNoChr,''),CONVERT(varchar(11),AdjBillMst.Date,103), " +
                "isnull(AdjBillMst.DrAcId,0),isnull(AccMst.AccName,''),isnull(AccMst.AccCode,''),isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(AgentMst.MobNo,''), " +
                "isnull(AreaMst.AreaName,''), isnull(AccMst.CategoryType,''), isnull(CityMst.CityName,''),isnull(AccMst.MobNo,''), " +
                "isnull(AdjBillMst.Amount,0),isnull(AdjBillMst.PrevReturnAmt,0),isnull(AdjBillMst.ReturnAmt,0), " +
                "isnull(AdjBillMst.PrevRecAmt,0),isnull(AdjBillMst.RecAmt,0),isnull(AdjBillMst.PrevTotLess,0),isnull(AdjBillMst.AcEfctTotLess,0), " +
                "isnull(AdjBillMst.TotLess,0),isnull(AdjBillMst.PrevTotAdd,0),isnull(AdjBillMst.TotAdd,0), " +
                "isnull(AsOnBankDet.RecAmt,0),isnull(AsOnBankDet.AsOnRecAmt,0),AdjBillMst.Date, isnull(AccMst.CurBal,0), isnull(AccMst.Opening,0), isnull(AccMst.Curcrdr,''), isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.Code,''), " +
                " isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0)";
            }
            // Closes the union and orders the rows by party name; the whole text runs as one
            // command.
            SqlCmd = SqlCmd + " ) as A  order by isnull(A.AccName,'')";
            DataTable dtTemp = new DataTable();
            BaseClass.FillTable(dtTemp, SqlCmd);

            // The status filter is set on the default view, and no rows are removed: Close keeps
            // BalAmt = 0, Pending keeps BalAmt > 0, and All leaves the view unfiltered. The
            // grouping below reads the default view, so only bills that pass are summed into each
            // party.
            if (rboClose.Checked)
            {
                dtTemp.DefaultView.RowFilter = " (BalAmt = 0)";
            }
            if (rboPending.Checked)
            {
                dtTemp.DefaultView.RowFilter = " (BalAmt > 0)";
            }

            if (dtTemp.Columns["BalAmt"] != null)
            {
                // DefaultFilter keeps the chosen row filter in the base class.
                DefaultFilter = dtTemp.DefaultView.RowFilter;
            }

            // Aging runs over every row of the table, including rows hidden by the status filter.
            // Age is the number of days from InvDate to AsonDate, and the row's BalAmt is copied
            // into the first bucket that fits. A bucket name joins lstCols the first time it is
            // used, so it gets a per-party total.
            int tCount = dtTemp.Rows.Count;
            for (int i = 0; i < tCount; i++)
            {
                int tDateDiff = (AsonDate - Extension.ToDateTime(dtTemp.Rows[i]["InvDate"])).Days;
                string tDateCol = "";
                // With Day1=30, Day2=60 and Day3=90, age 30 goes to A030Days, age 45 to A3160Days
                // and age 75 to A6190Days. Age 120 fits no bucket, so its bucket columns stay
                // 0.00. A branch runs only for a box above zero, which matches the columns created
                // earlier.
                if (Extension.ToInt32(txtDay1.Text) > 0 && tDateDiff <= Extension.ToInt32(txtDay1.Text))
                {
                    tDateCol = "A0" + Extension.Tostring(txtDay1.Text) + "Days";
                    dtTemp.Rows[i][tDateCol] = dtTemp.Rows[i]["BalAmt"];
                    if (!BaseClass.FindInList(lstCols, tDateCol))
                    {
                        lstCols.Add(tDateCol);
                    }
                }
                else if (Extension.ToInt32(txtDay2.Text) > 0 && (tDateDiff >= Extension.ToInt32(txtDay1.Text) && tDateDiff <= Extension.ToInt32(txtDay2.Text)))
                {
                    // The >= test on Day1 reaches here only for ages above Day1, because an age
                    // equal to Day1 has already taken the first branch; the same holds for the
                    // later branches.
                    tDateCol = "A" + Extension.Tostring((Extension.ToInt32(txtDay1.Text) + 1)) + Extension.Tostring(txtDay2.Text) + "Days";
                    dtTemp.Rows[i][tDateCol] = dtTemp.Rows[i]["BalAmt"];
                    if (!BaseClass.FindInList(lstCols, tDateCol))
                    {
                        lstCols.Add(tDateCol);
                    }
                }
                else if (Extension.ToInt32(txtDay3.Text) > 0 && (tDateDiff >= Extension.ToInt32(txtDay2.Text) && tDateDiff <= Extension.ToInt32(txtDay3.Text)))
                {
                    tDateCol = "A" + Extension.Tostring((Extension.ToInt32(txtDay2.Text) + 1)) + Extension.Tostring(txtDay3.Text) + "Days";
                    dtTemp.Rows[i][tDateCol] = dtTemp.Rows[i]["BalAmt"];
                    if (!BaseClass.FindInList(lstCols, tDateCol))
                    {
                        lstCols.Add(tDateCol);
                    }
                }
                else if (Extension.ToInt32(txtDay4.Text) > 0 && (tDateDiff >= Extension.ToInt32(txtDay3.Text) && tDateDiff <= Extension.ToInt32(txtDay4.Text)))
                {
                    tDateCol = "A" + Extension.Tostring((Extension.ToInt32(txtDay3.Text) + 1)) + Extension.Tostring(txtDay4.Text) + "Days";
                    dtTemp.Rows[i][tDateCol] = dtTemp.Rows[i]["BalAmt"];
                    if (!BaseClass.FindInList(lstCols, tDateCol))
                    {
                        lstCols.Add(tDateCol);
                    }
                }
                // The Day5 bucket ends the chain above. Its range starts strictly after Day4, so a
                // bill is placed here only when its age is above Day4 and not above Day5.
                else if (Extension.ToInt32(txtDay5.Text) > 0 && (tDateDiff > Extension.ToInt32(txtDay4.Text) && tDateDiff <= Extension.ToInt32(txtDay5.Text)))
                {
                    tDateCol = "A" + Extension.Tostring((Extension.ToInt32(txtDay4.Text) + 1)) + Extension.Tostring(txtDay5.Text) + "Days";
                    dtTemp.Rows[i][tDateCol] = dtTemp.Rows[i]["BalAmt"];
                    if (!BaseClass.FindInList(lstCols, tDateCol))
                    {
                        lstCols.Add(tDateCol);
                    }
                }
            }

            // Sorting by AccName makes each party's bills contiguous, and the grouping loop needs
            // that.
            dtTemp.DefaultView.Sort = "AccName";


            #region Duplicating fields for footer
            // Each non-blank caption or used bucket name gets one RepFooter, which collects that
            // column's total for the party being built.
            List<RepFooter> FooterList2 = new List<RepFooter>();
            foreach (string xStr in lstCols)
            {
                if (xStr.Trim() != "")
                {
                    RepFooter ens = new RepFooter();
                    ens.ColName = xStr;
                    FooterList2.Add(ens);
                }
            }
            
            // The summary table has the bill table's columns minus InvNo and InvDate, since each
            // row stands for a party and not a bill.
            DataTable dt1 = dtTemp.Clone();
            dt1.Columns.Remove("InvNo");
            dt1.Columns.Remove("InvDate");
            string CurAcc = "";
            // The outer loop has no increment. The inner loop moves i past every bill of the
            // current party, so each pass emits exactly one summary row.
            for (int i = 0; i < dtTemp.DefaultView.Count; )
            {
                foreach (RepFooter ens1 in FooterList2)
                {
                    // Footer totals are reset for each party.
                    ens1.ColValue = 0;
                }
                // Parties are compared by trimmed, upper-cased name. Descriptive and ledger fields
                // are copied from the party's first bill.
                CurAcc = Extension.Tostring(dtTemp.DefaultView[i]["AccName"]).Trim().ToUpper();
                double tBillAmt = 0;
                double tReturnAmt = 0;
                double tPrevRecAmt = 0;
                double tRecAmt = 0;
                double tBalAmt = 0;
                System.Data.DataRow dr1 = dt1.NewRow();
                dr1["AccId"] = Extension.Tostring(dtTemp.DefaultView[i]["AccId"]).Trim();
                dr1["AccName"] = Extension.Tostring(dtTemp.DefaultView[i]["AccName"]).Trim();
                dr1["GSTType"] = Extension.Tostring(dtTemp.DefaultView[i]["GSTType"]).Trim();
                dr1["AccCode"] = Extension.Tostring(dtTemp.DefaultView[i]["AccCode"]).Trim();
                dr1["BookName"] = Extension.Tostring(dtTemp.DefaultView[i]["BookName"]).Trim();
                dr1["BookCode"] = Extension.Tostring(dtTemp.DefaultView[i]["BookCode"]).Trim();
                dr1["AcGrpName"] = Extension.Tostring(dtTemp.DefaultView[i]["AcGrpName"]).Trim();
                dr1["AgentName"] = Extension.Tostring(dtTemp.DefaultView[i]["AgentName"]).Trim();
                dr1["AgentMobNo"] = Extension.Tostring(dtTemp.DefaultView[i]["AgentMobNo"]).Trim();
                dr1["CityName"] = Extension.Tostring(dtTemp.DefaultView[i]["CityName"]).Trim();
                dr1["AreaName"] = Extension.Tostring(dtTemp.DefaultView[i]["AreaName"]).Trim();
                dr1["CategoryType"] = Extension.Tostring(dtTemp.DefaultView[i]["CategoryType"]).Trim();                
                dr1["LedgerBalAmt"] = Extension.Tostring(dtTemp.DefaultView[i]["LedgerBalAmt"]).Trim();
                dr1["LedgerOpAmt"] = Extension.Tostring(dtTemp.DefaultView[i]["LedgerOpAmt"]).Trim();
                // Sums the money columns and every footer column over consecutive bills with the
                // same name, stopping at the end of the view.
                for(;i < dtTemp.DefaultView.Count && CurAcc == Extension.Tostring(dtTemp.DefaultView[i]["AccName"]).Trim().ToUpper();i++)
                {                    
                    tBillAmt = tBillAmt + Extension.ToDouble(dtTemp.DefaultView[i]["BillAmt"]);
                    tReturnAmt = tReturnAmt + Extension.ToDouble(dtTemp.DefaultView[i]["ReturnAmt"]);
                    tPrevRecAmt = tPrevRecAmt + Extension.ToDouble(dtTemp.DefaultView[i]["PrevRecAmt"]);
                    tRecAmt = tRecAmt + Extension.ToDouble(dtTemp.DefaultView[i]["RecAmt"]);                    
                    tBalAmt = tBalAmt + Extension.ToDouble(dtTemp.DefaultView[i]["BalAmt"]);
                    foreach (string xStr in lstCols)
                    {
                        // FooterList2 holds an entry for each non-blank name in lstCols, so the
                        // lookup by name finds the accumulator for that column.
                        FooterList2.Where(p => p.ColName == xStr).FirstOrDefault().ColValue = FooterList2.Where(p => p.ColName == xStr).FirstOrDefault().ColValue + Extension.ToDouble(dtTemp.DefaultView[i][xStr]);
                    }
                }
                dr1["BillAmt"] = tBillAmt;
                dr1["ReturnAmt"] = tReturnAmt;
                dr1["PrevRecAmt"] = tPrevRecAmt;
                dr1["RecAmt"] = tRecAmt;
                dr1["BalAmt"] = tBalAmt;
                // DiffAmt compares the ledger balance with the summed bill balances, rounded to
                // whole units: a ledger of 12000 against bills totalling 11500 gives 500.
                // OpDiffAmt does the same with LedgerOpAmt.
                dr1["DiffAmt"] = Math.Round(Extension.ToDouble(dr1["LedgerBalAmt"]) - tBalAmt,0);
                dr1["OpDiffAmt"] = Math.Round(Extension.ToDouble(dr1["LedgerOpAmt"]) - tBalAmt,0);
                foreach (RepFooter ens1 in FooterList2)
                {
                    dr1[ens1.ColName] =  Extension.ToDouble(ens1.ColValue);
                }
                // Row added only after all of the party's bills are consumed.
                dt1.Rows.Add(dr1);
            }
            // Each sum entry gives the field name, the aggregate and the display format. They are
            // listed in the grid's column order: amounts, captions, buckets, then balance and
            // ledger columns.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrevRecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            // Every non-empty caption in the caption table gets a sum entry, matching the
            // caption-named columns of the summary.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                foreach (DataColumn Col in dt.Columns)
                {
                    if (Extension.Tostring(dr[Col.ColumnName]).Trim() != "")
                    {
                        SumRowFieldNames.Add(new string[] { Extension.Tostring(dr[Col.ColumnName]).Trim(), "Sum", "0.00" });
                    }
                }
            }
            // Only buckets created from day boxes above zero get sums; lstDateCol holds them in
            // Day1 to Day5 order.
            foreach (string xStr in lstDateCol)
            {
                SumRowFieldNames.Add(new string[] { Extension.Tostring(xStr), "Sum", "0.00" });
            }
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LedgerBalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiffAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LedgerOpAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "OpDiffAmt", "Sum", "0.00" });

            // Three title rows: company name, address and the period line. Each entry gives text,
            // font, size, colour, an empty slot and weight.
            string Col1 = GlobalVars.gcCompName.ToUpper();
            string Col2 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string Col3 = "Purchase Outstanding Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { Col1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Col2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Col3, "Arial New", "10", "DarkGreen", "", "" });

            if (gridControl1.Columns["AccName"] != null)
            {
                dtTemp.DefaultView.Sort = "AccName";
            }
            // Layout is applied with true before binding and with false after it, with the title
            // override in between.
            SetGridLayoutFromXMLString(true);
            if (Extension.Tostring(RepTitleXML).Trim() != "")
            {
                // A non-empty RepTitleXML replaces the period line's text and keeps the dates.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // The grid is bound to the per-party summary view, not to the bill table.
            gridControl1.SetDataBinding(dt1.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            // The grand total row is set last, after binding and layout.
            SetGrandTotalRow();
            #endregion
        }

        /// <summary>
        /// Runs for each data row added to the grid. Every column whose index is above PrevRecAmt's
        /// gets a khaki background, and BalAmt is drawn bold.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            foreach (Column drCol in gridControl1.Columns)
            {
                if (drCol.Index > ((CellRow)e.DataRow).Cells["PrevRecAmt"].ParentColumn.Index)
                {
                    ((CellRow)e.DataRow).Cells[drCol.FieldName].BackColor = Color.Khaki;
                }
            }
            ((CellRow)e.DataRow).Cells["BalAmt"].Font = new Font("Arial New", 10, FontStyle.Bold);
        }

        /// <summary>
        /// Keeps the day boxes in rising order. While Day2 has focus and its value is below Day1, a
        /// message is shown and validation is cancelled, so focus stays in the box.
        /// </summary>
        private void txtDay2_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay2.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay1.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The same rule for Day3 against Day2.
        /// </summary>
        private void txtDay3_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay3.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay2.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The same rule for Day4 against Day3.
        /// </summary>
        private void txtDay4_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay4.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay3.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The same rule for Day5 against Day4.
        /// </summary>
        private void txtDay5_Validating(object sender, CancelEventArgs e)
        {
            if (txtDay5.Focused && Extension.ToInt32(((ZalverioTextBox)sender).Text) < Extension.ToInt32(txtDay4.Text))
            {
                MessageBox.Show("This value must be >= previous box", "Alert Message!");
                e.Cancel = true;
            }
        }
    }
}
