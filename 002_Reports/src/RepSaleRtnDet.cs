/*
 * Builds a sale-return detail report inside a filter form. On load it fills the filter combos from
 * the current and company databases. On Show it turns the selections into one SQL statement that
 * unions the return lines of every checked company database, loads the result into a DataTable and
 * binds it to the grid. RepOptionsLoad must run before btnShow_Click, because Show reads the
 * company combo's DataTable and the date boxes that load fills in. The query returns one row per
 * return line with the return's header totals repeated, so a pass after loading keeps those totals
 * on one line per return and fills in the tax-inclusive rate. Sum rows, title rows and the grid
 * layout are then passed to the RepOptions base through its lists and methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form whose filter controls sit in the base form's splitContainer1.Panel1. The base
    /// also supplies btnShow, gridControl1 and the summary and title lists filled at the end of
    /// btnShow_Click.
    /// </summary>
    public class RepSaleRtnDet : RepOptions
    {


        /// <summary>
        /// Report period parsed from txtFDate and txtTDate. RepOptionsLoad sets both to the
        /// financial year, and btnShow_Click re-reads them from the text boxes on every run.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Set only by the constructor that takes a combo; stays null otherwise, and the Load
        /// handler uses that null to decide whether to run the report at once.
        /// </summary>
        private ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Item id taken from the passed combo. It stays 0 for the parameterless constructor, and
        /// any value above 0 replaces the item selection in btnShow_Click.
        /// </summary>
        private int nParamItemId;
        #region Designer

        /// <summary>
        /// Status filter: rboClose keeps returns with Status 'C', rboPending keeps the rest, and
        /// rboAll, checked by RepOptionsLoad, adds no status condition.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMaskTextBox txtAsOnDate;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private IContainer components;

        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboCityId;
        private ZalverioLabel zalverioLabel13;
        /// <summary>
        /// Holds the fixed items "", "SALE" and "PURCHASE". A blank text adds no condition; any
        /// other text must match SaleRtnMst.EntryFor exactly.
        /// </summary>
        private ZalverioMultiCombo cboEntryFor;
        private ZalverioLabel zalverioLabel17;
        /// <summary>
        /// Company list whose rows carry DbName, FromDate and CompSymbol. Each row with ColChk set
        /// to 1 adds one database to the union in btnShow_Click.
        /// </summary>
        private ZalverioMultiCombo cboCompId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        #endregion
        /// <summary>
        /// Id lists from the last Show, each the text GetIds returned for one combo, placed inside
        /// an SQL In (...) list. An empty string means that filter is left out.
        /// </summary>
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string ItemIds = "";
        private string ItemGrpIds = "";
        private string BookIds = "";
        private string CityIds = "";
        private string AreaIds = "";
        private string CategoryIds = "";
        private string CostProIds = "";

        public RepSaleRtnDet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the report already limited to one item: the first entry of COMBO is converted to
        /// an int and used as the item id. COMBO must hold at least one item.
        /// </summary>
        public RepSaleRtnDet(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
            nParamItemId = (ParamCombo.Items[0]).ToInt32();
        }
        /// <summary>
        /// Load handler wired in InitializeComponent. It fills the combos and defaults before
        /// anything can read them, then runs the report straight away only when a parameter combo
        /// was passed.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);

            RepOptionsLoad();

            // Done after RepOptionsLoad so btnShow_Click finds cboCompId.DataSource already set to
            // a DataTable; the cast there would fail on a combo with no data source.
            if (ParamCombo != null)
            {
                btnShow.PerformClick();
            }
        }

        /// <summary>
        /// Binds each filter combo to a DataTable from its master table and clears the selection
        /// with SelectedIndex = -1. It then sets the period to the financial year held in
        /// GlobalVars.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            // Every list query adds "0 as ColChk" as an unchecked mark column; btnShow_Click reads
            // that column on the company rows to find which databases to include.
            DataTable Dt = new DataTable();
            // Book list: accounts from the current database whose AccType is outside the listed
            // types, ordered by name, with nulls turned into '' and 0.
            string strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from "
                + GlobalVars.gCurDatabase
                + ".dbo.AccMst  where AccMst.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt, strSql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Dt;
            cboBookId.SelectedIndex = -1;

            DataTable Dt2 = new DataTable();
            // Companies come from the common database, limited to those whose FromDate falls in
            // the same calendar year as the current financial-year start. Each row keeps DbName
            // and CompSymbol for the per-company query.
            strSql = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName, isnull(CompMst.CompId,0) CompId From "
                        + GlobalVars.gComDatabase + ".dbo.CompMst " + " where year(FromDate) = " + GlobalVars.FyStartDate.Year
                        + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(Dt2, strSql);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = Dt2;
            cboCompId.SelectedIndex = -1;

            DataTable Dt11 = new DataTable();

            // Account list with an Address column built by joining block, landmark, street, area
            // and city with spaces; missing parts become '' so one null does not blank the whole
            // address.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from "
                + GlobalVars.gCurDatabase
                + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt11, strSql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Dt11;
            cboAccId.SelectedIndex = -1;

            DataTable Dt12 = new DataTable();

            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From "
                + GlobalVars.gCurDatabase
                + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Dt12, strSql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Dt12;
            cboAcGrpId.SelectedIndex = -1;

            DataTable Dt13 = new DataTable();

            // Agents are accounts whose AccType equals 'Agent', so the same AccMst table feeds the
            // book, account and agent lists.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from "
                + GlobalVars.gCurDatabase
                + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt13, strSql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Dt13;
            cboAgentId.SelectedIndex = -1;

            DataTable Dt14 = new DataTable();

            strSql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from "
                + GlobalVars.gCurDatabase
                + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(Dt14, strSql);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = Dt14;
            cboItemId.SelectedIndex = -1;

            DataTable Dt15 = new DataTable();

            strSql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from "
                + GlobalVars.gCurDatabase
                + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(Dt15, strSql);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = Dt15;
            cboItemGrpId.SelectedIndex = -1;

            DataTable Dt16 = new DataTable();

            strSql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from "
                + GlobalVars.gCurDatabase
                + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(Dt16, strSql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = Dt16;
            cboCityId.SelectedIndex = -1;

            DataTable Dt17 = new DataTable();

            strSql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from "
                + GlobalVars.gCurDatabase
                + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(Dt17, strSql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = Dt17;
            cboAreaId.SelectedIndex = -1;

            DataTable Dt18 = new DataTable();

            strSql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from "
                + GlobalVars.gCurDatabase
                + ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(Dt18, strSql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = Dt18;
            cboCategoryId.SelectedIndex = -1;

            DataTable Dt19 = new DataTable();

            strSql = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from "
                + GlobalVars.gCurDatabase
                + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(Dt19, strSql);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = Dt19;
            cboCostProId.SelectedIndex = -1;

            // The text boxes get the financial-year start and end dates, and FDate and TDate are
            // parsed back from that text so fields and boxes agree.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds the report. It gathers the filters into one WHERE clause, picks the company
        /// databases, adds dynamic add/less columns, runs one UNION ALL query, post-processes the
        /// rows and hands the table to the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {

            // Dates are re-read from the text boxes here, so edits made after load take effect.
            // Both FDate and TDate are used in the WHERE clause, the Days column and the third
            // title row.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting from "1 = 1" lets every later filter append " And ..." without checking
            // whether it is the first. sWhere1 collects all filters; sWhere2 gets only the date
            // range and is passed to GetAdLsFlds.
            string sWhere1 = " where 1 = 1";
            string sWhere2 = " Where 1= 1";
            if (AccIds != "")
            {
                sWhere1 = sWhere1 + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                sWhere1 = sWhere1 + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                sWhere1 = sWhere1 + " And SaleRtnMst.AgentId In (" + AgentIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            // A passed item id wins over the item combo: ItemIds becomes that one id, and the
            // combo is set to show it, even if the user picked other items.
            if (nParamItemId > 0)
            {
                ItemIds = nParamItemId.Tostring();
                cboItemId.SelectedValue = nParamItemId;
            }
            if (ItemIds != "")
            {
                sWhere1 = sWhere1 + " And ItemMst.ItemId in (" + ItemIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);

            if (ItemGrpIds != "")
            {
                sWhere1 = sWhere1 + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                sWhere1 = sWhere1 + " And SaleRtnMst.BookId In (" + BookIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                sWhere1 = sWhere1 + " And AccMst.CityId In (" + CityIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                sWhere1 = sWhere1 + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                sWhere1 = sWhere1 + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                sWhere1 = sWhere1 + " And SaleRtnMst.CostProId In (" + CostProIds + ")";
            }

            // EntryFor is compared as text through BaseClass.v2c with "C"; nulls in the table
            // count as '' and so never match a chosen value.
            if (cboEntryFor.Text.Tostring().Trim() != "")
            {
                sWhere1 = sWhere1 + " And isnull(SaleRtnMst.EntryFor,'') = " + BaseClass.v2c(cboEntryFor.Text.Tostring(), "C");
            }

            // The date range is added only when both years are above 1911. If either box fails to
            // give such a date, the report covers all dates in sWhere1 and sWhere2 alike.
            if ((FDate.Year > 1911) && (TDate.Year > 1911))
            {
                // Converting SerialDt to date drops any time part, so a return made at any time on
                // TDate still falls inside the between range.
                sWhere1 = sWhere1 + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                sWhere2 = sWhere2 + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // rboAll adds nothing; Close and Pending split on Status 'C', and a null Status counts
            // as pending because isnull turns it into ''.
            if (rboClose.Checked)
            {
                sWhere1 += " And isnull(SaleRtnMst.Status,'') = 'C'";

            }
            if (rboPending.Checked)
            {
                sWhere1 += " And isnull(SaleRtnMst.Status,'') <> 'C'";

            }
            // Each entry is {DbName, FromDate, CompSymbol} from a checked company row. The order
            // of the DataTable rows sets the order of the union branches.
            List<string[]> CompList = new List<string[]>();
            foreach (DataRow Row in ((DataTable)cboCompId.DataSource).Rows)
            {

                if (Row["ColChk"].ToInt32() == 1)
                {
                    string[] s = { Row["DbName"].Tostring().Trim(), Row["FromDate"].Tostring(), Row["CompSymbol"].Tostring().Trim() };
                    CompList.Add(s);

                }

            }
            // With no company checked the report runs on the current database only, using the
            // global financial-year start and company code as that entry's values.
            if (CompList.Count == 0)
            {
                string[] s = { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode };
                CompList.Add(s);
            }

            // Each entry pairs a SaleRtnMst column name ([0]) with its report column name ([1]).
            // The list comes from GetAdLsFlds with the date-only clause sWhere2.
            List<string[]> AddLessFldsList = BaseClass.GetAdLsFlds("SaleRtnMst", sWhere2);
            string CalcColname = "";
            string Aditinalfildnamewithalias = "";
            string AditinalfldName = "";
            // For each entry, CalcColname adds the rounded column to every inner SELECT under the
            // alias [1], and AditinalfldName adds the matching A.[1] to the outer SELECT. Each
            // piece ends in a comma, so the fixed column text that follows continues the list.
            foreach (string[] Arr1 in AddLessFldsList)
            {
                CalcColname = CalcColname + " Round( isnull(SaleRtnMst." + Arr1[0] + ",0),2) as [" + Arr1[1].Tostring().Trim() + "],";
                Aditinalfildnamewithalias = Aditinalfildnamewithalias + "isnull(SaleRtnMst." + Arr1[0] + ",0),";
                AditinalfldName = AditinalfldName + " A." + Arr1[1].Tostring().Trim() + ",";
            }

            bool Firstpass = true;

            // The outer SELECT picks every column by its inner alias, so a name added here must be
            // produced by each union branch. GstPer is the sum of the three rates rounded to 2;
            // TaxableRate starts at 0.00 and is filled after loading.
            string Sql = "Select A.SerialNo, A.SerialDt SerialDt,  A.BookName,A.AccName, A.eBillNo,A.eBillDt, A.Against,A.DocNo,A.DocDt, A.AcGrpName, A.AgentName, A.ItemName, A.State,A.City, A.AreaName,A.CategoryName, A.NewGstNo,A.GstType, A.HSNCode,A.ProjectName, A.Mrp,A.ItemCode,A.UnitName, A.UQC,A.Commodity, A.PcsPerBox,A.BoxPerCase, A.ScreenName,A.LotNo,A.GradeName, A.ItemGrpName, A.Pcs, A.Cut,A.Qty, A.Weight,A.MstRate,A.Rate, A.Amt, A.ExpDt,A.PExpDt,A.PkgDt, A.SGstPer,A.CGstPer,A.IGstPer, Round( A.SGstPer + A.CGstPer + A.IGstPer,2) GstPer, 0.00 TaxableRate, A.SGstAmt,A.CGstAmt,A.IGstAmt, A.GAmt,A.GstGAmt, A.Bale,A.Marka,  A.TAmt,A.TDiscAmt,A.TDisc1Amt,A.TDisc2Amt, A.TAddAmt, A.TVatAmt,A.TCessAmt,A.TGAmt, A.gAmt0,A.gAmt4,A.gAmt12, A.Vat0Amt,A.Vat4Amt,A.Vat12Amt, A.Cess0Amt,A.Cess4Amt,A.Cess12Amt, A.TCSPer,A.TCSAmt, A.ROff,A.FinalAmt, A.NetAmt, A.TGstAmt, A.CurrencyRate,A.CurrencyAmt,A.Currency,"
                + AditinalfldName
                + " A.SGst0Amt,A.SGst1_5Amt,A.SGst3Amt, A.SGst5Amt,A.SGst12Amt, A.SGst18Amt,A.SGst28Amt, A.CGst0Amt,A.CGst1_5Amt,A.CGst3Amt, A.CGst5Amt,A.CGst12Amt, A.CGst18Amt,A.CGst28Amt, A.IGst0Amt,A.IGst1_5Amt,A.IGst3Amt, A.IGst5Amt,A.IGst12Amt, A.IGst18Amt,A.IGst28Amt, A.Remark,A.LrNo,A.LrDt, A.TransportName,A.SaleRtnId, A.Days, A.CompCode,A.MonthName From (";
            // Each selected company adds one SELECT to the UNION ALL, with its symbol written in
            // as the literal CompCode. The joins in this branch read that company's DbName;
            // FyeDate is read from the entry but not used in the text that follows.
            foreach (string[] Arr in CompList)
            {
                string DbName = Arr[0].Tostring().Trim();
                DateTime FyeDate = Arr[1].ToDateTime();
                string CompanyCode = Arr[2].Tostring().Trim();

                // " Union All " goes before every branch but the first, so one company yields a
                // single SELECT and n companies yield n-1 joins.
                if (!Firstpass)
                {
                    Sql = Sql + " Union All ";
                }
                // One row per SaleRtnDet line, with SaleRtnMst header values repeated on each
                // line. NewGstNo shows only from the account's NewGstDate on, and GSTType is 'NON
                // GST' when NewGSTNo is 'URP' or empty. TAddAmt comes from the SumDet subquery,
                // which sums AddAmt over all lines of the return. Days counts from SerialDt to
                // TDate. MonthName numbers months from April: April gives "01-April", March gives
                // "12-March" and January gives "10-January", so the names sort in financial-year
                // order.
                Sql = Sql + "Select isnull(SaleRtnMst.SerialNo,0) SerialNo, SaleRtnMst.SerialDt SerialDt,  isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,"
                + BaseClass.v2c(CompanyCode, "C") + " as CompCode , isnull(SaleRtnMst.eBillNo,'') eBillNo,SaleRtnMst.eBillDt, isnull(SaleRtnMst.EntryFor,'') Against,isnull(SaleRtnMst.DocNo,'') DocNo,isnull(SaleRtnMst.DocDt,'') DocDt, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(StateMst.StateName,'') State,isnull(CityMst.CityName,'') City, isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName,"
                + " case when convert(date,SaleRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, case when (isnull(AccMst.NewGSTNo, '') = 'URP' or isnull(AccMst.NewGSTNo, '') = '') Then 'NON GST' else 'GST' end GSTType,  isnull(ItemMst.HSNCode,'') HSNCode, isnull(CostProMst.CostProName,'') ProjectName,isnull(ItemMst.Mrp,0) Mrp,isnull(ItemMst.ItemCode,'') ItemCode,isnull(UnitMst.UnitName,'') UnitName, isnull(ItemMst.UQC,'') UQC,isnull(CommodityMst.CommodityName,'') Commodity, isnull(ItemMst.PcsPerBox,'') PcsPerBox,isnull(ItemMst.BoxPerCase,'') BoxPerCase, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,isnull(GradeMst.GradeName,'') GradeName, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(SaleRtnDet.Pcs,0) Pcs, isnull(SaleRtnDet.Cut,0) Cut,isnull(SaleRtnDet.Qty,0) Qty, isnull(SaleRtnDet.Weight,0) Weight, Round(isnull(SaleRtnDet.MstRate,0),2) MstRate,Round(isnull(SaleRtnDet.Rate,0),2) Rate, isnull(SaleRtnDet.Amt,0) Amt, SaleRtnDet.ExpDt ExpDt, isnull(SaleRtnDet.PExpDt,'') PExpDt,isnull(SaleRtnDet.PkgDt,'') PkgDt, isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(SaleRtnDet.IGstPer,0) IGstPer, isnull(SaleRtnDet.SGstAmt,0) SGstAmt,isnull(SaleRtnDet.CGstAmt,0) CGstAmt,isnull(SaleRtnDet.IGstAmt,0) IGstAmt, isnull(SaleRtnDet.GAmt,0) GAmt,isnull(SaleRtnDet.GstGAmt,0) GstGAmt, isnull(SaleRtnDet.Bale,'') Bale,isnull(SaleRtnDet.Marka,'') Marka,"
                + "  isnull(SaleRtnMst.TAmt,0) TAmt,isnull(SaleRtnMst.TDiscAmt,0) TDiscAmt,isnull(SaleRtnMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleRtnMst.TDisc2Amt,0) TDisc2Amt, SumDet.AddAmt TAddAmt, isnull(SaleRtnMst.TVatAmt,0) TVatAmt,isnull(SaleRtnMst.TCessAmt,0) TCessAmt,isnull(SaleRtnMst.TGAmt,0) TGAmt, isnull(SaleRtnMst.gAmt0,0) gAmt0,isnull(SaleRtnMst.gAmt4,0) gAmt4,isnull(SaleRtnMst.gAmt12,0) gAmt12, isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt,isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt,isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt, isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt,isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt,isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt, isnull(SaleRtnMst.TCSPer,0) TCSPer,isnull(SaleRtnMst.TCSAmt,0) TCSAmt,"
                + " isnull(SaleRtnMst.RndOffAmt,0) ROff,isnull(SaleRtnMst.FinalAmt,0) FinalAmt, isnull(SaleRtnMst.NetAmt,0) NetAmt, isnull(SaleRtnMst.TSGstAmt,0) + isnull(SaleRtnMst.TCGstAmt,0) + isnull(SaleRtnMst.TIGstAmt,0) TGstAmt, isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate,isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency,"
                + CalcColname
                + " isnull(SaleRtnMst.SGst0Amt,0) SGst0Amt,isnull(SaleRtnMst.SGst1_5Amt,0) SGst1_5Amt,isnull(SaleRtnMst.SGst3Amt,0) SGst3Amt, isnull(SaleRtnMst.SGst5Amt,0) SGst5Amt,isnull(SaleRtnMst.SGst12Amt,0) SGst12Amt, isnull(SaleRtnMst.SGst18Amt,0) SGst18Amt,isnull(SaleRtnMst.SGst28Amt,0) SGst28Amt, isnull(SaleRtnMst.CGst0Amt,0) CGst0Amt,isnull(SaleRtnMst.CGst1_5Amt,0) CGst1_5Amt,isnull(SaleRtnMst.CGst3Amt,0) CGst3Amt, isnull(SaleRtnMst.CGst5Amt,0) CGst5Amt,isnull(SaleRtnMst.CGst12Amt,0) CGst12Amt, isnull(SaleRtnMst.CGst18Amt,0) CGst18Amt,isnull(SaleRtnMst.CGst28Amt,0) CGst28Amt, isnull(SaleRtnMst.IGst0Amt,0) IGst0Amt,isnull(SaleRtnMst.IGst1_5Amt,0) IGst1_5Amt,isnull(SaleRtnMst.IGst3Amt,0) IGst3Amt, isnull(SaleRtnMst.IGst5Amt,0) IGst5Amt,isnull(SaleRtnMst.IGst12Amt,0) IGst12Amt, isnull(SaleRtnMst.IGst18Amt,0) IGst18Amt,isnull(SaleRtnMst.IGst28Amt,0) IGst28Amt,"
                + " isnull(SaleRtnMst.Remarks,'') Remark,isnull(SaleRtnMst.LrNo,'') LrNo,isnull(SaleRtnMst.LrDt,'') LrDt, isnull(TransportMst.TransportName,'') TransportName,isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId, datediff(d,SaleRtnMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,SaleRtnMst.SerialDt) as MonthName From "
                + DbName + ".dbo.SaleRtnDet "
                + " left join " + DbName + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId"
                + " left join " + DbName + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId left join " + DbName
                + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId left join " + DbName + ".dbo.CostProMst on CostProMst.CostProId = SaleRtnMst.CostProId left join " + DbName + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + DbName + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + DbName + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + DbName + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId left join " + DbName + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"
                + " left join " + DbName + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId left join " + DbName + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId left join " + DbName + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId left join " + DbName + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId left join " + DbName + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " + DbName + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleRtnDet.ScreenId left join " + DbName + ".dbo.LotMst LotMst on LotMst.LotId = SaleRtnDet.LotId left join " + DbName + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleRtnDet.GradeId left join " + DbName + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + DbName + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId "
                + " left join ( select sumDet.SaleRtnId,isnull(sum(SumDet.AddAmt),0) AddAmt "
                + "             From " + DbName + ".dbo.SaleRtnDet SumDet  "
                + "              left join " + DbName + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SumDet.SaleRtnId "
                + "             where SumDet.SaleRtnId = SaleRtnMst.SaleRtnId group by SumDet.SaleRtnId) "
                + "             SumDet on SumDet.SaleRtnId = SaleRtnMst.SaleRtnId"
                + sWhere1;
                Firstpass = false;
            }

            // The outer ordering by SaleRtnId and then CompCode is what lets the grouping loop below
            // find each return's lines as one contiguous run, also where two companies hold the same
            // SaleRtnId. If this ordering is changed, a return's header totals can be kept on more
            // than one row.
            Sql += " ) as A  order by isnull(A.SaleRtnId,0), A.CompCode";


            // FillTable runs the whole statement, and GetCustomFields then gets the loaded table
            // before any rows are changed.
            DataTable Dt1 = new DataTable();
            BaseClass.FillTable(Dt1, Sql);

            GetCustomFields(Dt1);

            // Walks the rows in runs of equal SaleRtnId and CompCode. The first row of a run keeps
            // the header values and the later rows have them cleared, so summing a header column
            // counts each return once. For example, a return with three lines and TAmt 500 shows
            // 500 once instead of three times.
            int RCnt = Dt1.Rows.Count;
            int i = 0;
            while (i < RCnt)
            {
                int SaleRtnId = Dt1.Rows[i]["SaleRtnId"].ToInt32();
                // CompCode is trimmed and uppercased before the compare, so codes that differ only
                // in case or padding still form one run.
                string Compcode = Dt1.Rows[i]["CompCode"].Tostring().Trim().ToUpper();
                Firstpass = true;
                // i < RCnt is tested first so the row lookup never runs past the last row when the
                // final run ends the table.
                while (i < RCnt && (SaleRtnId == Dt1.Rows[i]["SaleRtnId"].ToInt32() && Compcode == Dt1.Rows[i]["CompCode"].Tostring().Trim().ToUpper()))
                {

                    // Only rows after the first in a run are cleared. Remark is set to "" rather
                    // than DBNull, and every dynamic add/less column is cleared the same way as
                    // the fixed totals.
                    if (!Firstpass)
                    {

                        Dt1.Rows[i]["TAmt"] = DBNull.Value;
                        Dt1.Rows[i]["TGAmt"] = DBNull.Value;
                        Dt1.Rows[i]["TDiscAmt"] = DBNull.Value;
                        Dt1.Rows[i]["TDisc1Amt"] = DBNull.Value;
                        Dt1.Rows[i]["TDisc2Amt"] = DBNull.Value;
                        Dt1.Rows[i]["TAddAmt"] = DBNull.Value;
                        Dt1.Rows[i]["TVatAmt"] = DBNull.Value;
                        Dt1.Rows[i]["TCessAmt"] = DBNull.Value;
                        Dt1.Rows[i]["TGstAmt"] = DBNull.Value;
                        Dt1.Rows[i]["gAmt0"] = DBNull.Value;
                        Dt1.Rows[i]["gAmt4"] = DBNull.Value;
                        Dt1.Rows[i]["gAmt12"] = DBNull.Value;
                        Dt1.Rows[i]["Vat0Amt"] = DBNull.Value;
                        Dt1.Rows[i]["Vat4Amt"] = DBNull.Value;
                        Dt1.Rows[i]["Vat12Amt"] = DBNull.Value;
                        Dt1.Rows[i]["Cess0Amt"] = DBNull.Value;
                        Dt1.Rows[i]["Cess4Amt"] = DBNull.Value;
                        Dt1.Rows[i]["Cess12Amt"] = DBNull.Value;
                        Dt1.Rows[i]["NetAmt"] = DBNull.Value;
                        Dt1.Rows[i]["ROff"] = DBNull.Value;
                        Dt1.Rows[i]["FinalAmt"] = DBNull.Value;
                        Dt1.Rows[i]["TCSAmt"] = DBNull.Value;
                        Dt1.Rows[i]["CurrencyAmt"] = DBNull.Value;
                        Dt1.Rows[i]["Remark"] = "";
                        Dt1.Rows[i]["SGst0Amt"] = DBNull.Value;
                        Dt1.Rows[i]["SGst1_5Amt"] = DBNull.Value;
                        Dt1.Rows[i]["SGst3Amt"] = DBNull.Value;
                        Dt1.Rows[i]["SGst5Amt"] = DBNull.Value;
                        Dt1.Rows[i]["SGst12Amt"] = DBNull.Value;
                        Dt1.Rows[i]["SGst18Amt"] = DBNull.Value;
                        Dt1.Rows[i]["SGst28Amt"] = DBNull.Value;
                        Dt1.Rows[i]["CGst0Amt"] = DBNull.Value;
                        Dt1.Rows[i]["CGst1_5Amt"] = DBNull.Value;
                        Dt1.Rows[i]["CGst3Amt"] = DBNull.Value;
                        Dt1.Rows[i]["CGst5Amt"] = DBNull.Value;
                        Dt1.Rows[i]["CGst12Amt"] = DBNull.Value;
                        Dt1.Rows[i]["CGst18Amt"] = DBNull.Value;
                        Dt1.Rows[i]["CGst28Amt"] = DBNull.Value;
                        Dt1.Rows[i]["IGst0Amt"] = DBNull.Value;
                        Dt1.Rows[i]["IGst1_5Amt"] = DBNull.Value;
                        Dt1.Rows[i]["IGst3Amt"] = DBNull.Value;
                        Dt1.Rows[i]["IGst5Amt"] = DBNull.Value;
                        Dt1.Rows[i]["IGst12Amt"] = DBNull.Value;
                        Dt1.Rows[i]["IGst18Amt"] = DBNull.Value;
                        Dt1.Rows[i]["IGst28Amt"] = DBNull.Value;

                        foreach (string[] Arr1 in AddLessFldsList)
                        {
                            Dt1.Rows[i][Arr1[1]] = DBNull.Value;
                        }
                    }

                    // TaxableRate = Rate plus GstPer percent, rounded to 2, and only when both are
                    // above 0. For example, Rate 100 with GstPer 18 gives 118.00, and Rate 12.345
                    // with GstPer 5 gives 12.96225, rounded to 12.96. Otherwise the 0.00 from the
                    // query stays.
                    if (Dt1.Rows[i]["GstPer"].ToDouble() > 0 && Dt1.Rows[i]["Rate"].ToDouble() > 0)
                    {
                        Dt1.Rows[i]["TaxableRate"] = Math.Round(Dt1.Rows[i]["Rate"].ToDouble() + Dt1.Rows[i]["Rate"].ToDouble() * Dt1.Rows[i]["GstPer"].ToDouble() / 100, 2);
                    }
                    i++;
                    Firstpass = false;
                }
            }
            // The view is sorted by SerialNo only after the clearing pass has run in SaleRtnId
            // order. The lines that keep totals are already fixed, and sorting the view does not
            // change the table rows.
            Dt1.DefaultView.Sort = "SerialNo";

            // Each SumRowFieldNames entry is {column, aggregate, format}. The listed columns get
            // summed with "0.00", and RateDiff uses Avg.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrencyAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RateDiff", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "RateDiffAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PcsPerBox", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BoxPerCase", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });

            // The dynamic add/less columns are summed too, under the same trimmed name used as
            // their alias in the query.
            foreach (string[] Arr1 in AddLessFldsList)
            {
                SumRowFieldNames.Add(new string[] { Arr1[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // Three title rows, each {text, font, size, colour, "", style}: company name in upper
            // case, the two address lines joined by a space, and the report period in short date
            // form.
            string HdrText1 = GlobalVars.gcCompName.ToUpper();
            string HdrText2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string HdrText3 = "Sale Return For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { HdrText1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { HdrText2, "Arial New", "15", "Black", "", "Bold"
            });
            TitleRows.Add(new string[] { HdrText3, "Arial New", "10", "Black", "", "" });


            // ResetGroupBy gets the table first. SetGridLayoutFromXMLString is called with true
            // before binding and with false after, and SetGrandTotalRow runs last on the bound
            // grid.
            ResetGroupBy(ref Dt1, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Dt1.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();
        }

        #region Designer

        /// <summary>
        /// Disposes the designer's component container, which owns every control created with
        /// this.components, then lets the base form release its own resources.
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
        /// Creates each filter control and adds it to splitContainer1.Panel1. It sets the base
        /// buttons' tab order, wires btnShow.Click to btnShow_Click and Load to frmGridLedger_Load,
        /// and gives cboEntryFor its three fixed items.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtAsOnDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.cboEntryFor = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.cboCostProId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblProject = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 11;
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
            this.btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 14;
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
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.cboEntryFor);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 167;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1260, 90);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 11;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1183, 90);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 10;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1124, 90);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 9;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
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
            this.cboItemId.Location = new System.Drawing.Point(454, 101);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(410, 26);
            this.cboItemId.TabIndex = 8;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(99, 101);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboItemGrpId.TabIndex = 5;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(21, 108);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel9.TabIndex = 212;
            this.zalverioLabel9.Text = "Item Grp";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel10.Location = new System.Drawing.Point(360, 107);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(84, 17);
            this.zalverioLabel10.TabIndex = 211;
            this.zalverioLabel10.Text = "Item Name";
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
            this.cboAgentId.Location = new System.Drawing.Point(454, 70);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(410, 26);
            this.cboAgentId.TabIndex = 7;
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
            this.cboAccId.Location = new System.Drawing.Point(454, 38);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(410, 26);
            this.cboAccId.TabIndex = 6;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(99, 70);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboAcGrpId.TabIndex = 4;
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
            this.cboBookId.Location = new System.Drawing.Point(99, 38);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(251, 26);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(359, 13);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(89, 17);
            this.zalverioLabel8.TabIndex = 210;
            this.zalverioLabel8.Text = "As On Date";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.DataType = Liabrary.enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(454, 8);
            this.txtAsOnDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(113, 27);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(384, 47);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 209;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(24, 77);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 208;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(49, 44);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 207;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(10, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 206;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(99, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(113, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(400, 76);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 205;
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
            this.txtTDate.Location = new System.Drawing.Point(246, 8);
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
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(215, 13);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 204;
            this.zalverioLabel2.Text = "To ";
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
            this.cboCategoryId.Location = new System.Drawing.Point(699, 133);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(165, 26);
            this.cboCategoryId.TabIndex = 215;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel11.Location = new System.Drawing.Point(617, 140);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel11.TabIndex = 218;
            this.zalverioLabel11.Text = "Category";
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(454, 133);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(147, 26);
            this.cboAreaId.TabIndex = 214;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(408, 140);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 217;
            this.zalverioLabel12.Text = "Area";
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
            this.cboCityId.Location = new System.Drawing.Point(99, 132);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(251, 26);
            this.cboCityId.TabIndex = 213;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel13.Location = new System.Drawing.Point(53, 139);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel13.TabIndex = 216;
            this.zalverioLabel13.Text = "City";
            // 
            // cboEntryFor
            // 
            this.cboEntryFor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEntryFor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEntryFor.BackColor = System.Drawing.Color.White;
            this.cboEntryFor.ColsToDisp = 0;
            this.cboEntryFor.Database = Liabrary.enumDatabase.Current;
            this.cboEntryFor.EntityName = "";
            this.cboEntryFor.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboEntryFor.FormattingEnabled = true;
            this.cboEntryFor.Items.AddRange(new object[] {
            "",
            "SALE",
            "PURCHASE"});
            this.cboEntryFor.Location = new System.Drawing.Point(939, 101);
            this.cboEntryFor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboEntryFor.Name = "cboEntryFor";
            this.cboEntryFor.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboEntryFor.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboEntryFor.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboEntryFor.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboEntryFor.Size = new System.Drawing.Size(129, 26);
            this.cboEntryFor.TabIndex = 219;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel17.Location = new System.Drawing.Point(879, 108);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(52, 17);
            this.zalverioLabel17.TabIndex = 220;
            this.zalverioLabel17.Text = "Agaist";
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
            this.cboCompId.Location = new System.Drawing.Point(665, 6);
            this.cboCompId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(199, 26);
            this.cboCompId.TabIndex = 221;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel15.Location = new System.Drawing.Point(582, 12);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel15.TabIndex = 222;
            this.zalverioLabel15.Text = "Company";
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
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F);
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(939, 131);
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
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblProject.Location = new System.Drawing.Point(875, 137);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(62, 17);
            this.lblProject.TabIndex = 245;
            this.lblProject.Text = "Project ";
            // 
            // RepSaleRtnDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleRtnDet";
            this.Text = "Sale Return Detail";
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
