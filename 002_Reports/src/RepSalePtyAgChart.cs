/*
 * Builds a commission report for party agents, laid out as a grid with one row per party and one
 * column per agent. When the form loads, every filter combo is filled from master tables in the
 * current database and the date range is set to the financial year. On Show, the filter controls
 * are turned into one SQL where-clause, and the document type chosen in cboType decides which
 * header and detail tables it refers to. A first query lists the agent names the filters match,
 * and those names become the column list of a second query that uses PIVOT. After the pivot query
 * runs, a Total column is added in memory, then summary rows and titles are set before the grid is
 * bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Liabrary;

namespace Reports
{
    public partial class RepSalePtyAgChart : RepOptions
    {
        /// <summary>
        /// Set from the masked date boxes at load and again at each Show, and used both for the
        /// date filter and for the third title line.
        /// </summary>
        DateTime FDate; DateTime TDate;
        /// <summary>
        /// Each holds the comma-joined ids that GetIds returns for one multi-select combo; the code
        /// treats an empty string as "no filter on this field".
        /// </summary>
        string AccIds = ""; string AcGrpIds = ""; string AgentIds = ""; string ItemIds = ""; string ItemGrpIds = "";
        /// <summary>
        /// Same pattern for books, categories, areas and cities; all are reassigned at the start of
        /// every Show, so no value from an earlier run is kept.
        /// </summary>
        string BookIds = ""; string CategoryIds = ""; string AreaIds = ""; string CityIds = "";

        public RepSalePtyAgChart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs FillComboFromXml(false) first and this form's own setup second, so the defaults set
        /// below (radio button, type, dates) are the last ones applied.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Fills every lookup combo with a fresh DataTable. Each query returns a ColChk column
        /// fixed at 0, a display column and an id column, sorted by name, and each combo ends with
        /// no selection (SelectedIndex = -1).
        /// </summary>
        private void RepOptionsLoad()
        {
            // Starts with the All status option, so the Close and Pending status filters in
            // btnShow_Click are off by default.
            rboAll.Checked = true;
            // Index 0 is "SALE", the first item the designer adds, so on first load the book list
            // below is built for "SALES BOOK".
            cboType.SelectedIndex = 0;

            // Maps the document type to the AccType value that marks book accounts of that kind,
            // for example "PURCHASE RTN" maps to "PUR RET BOOK". cboType_Validated repeats this
            // mapping, so the two must be changed together.
            string BookType = "";
            if (cboType.Text.Trim().Tostring() == "SALE") { BookType = "SALES BOOK"; }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE") { BookType = "PURCHASE BOOK"; }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN") { BookType = "PUR RET BOOK"; }
            else if (cboType.Text.Trim().Tostring() == "SALE RTN") { BookType = "SALE RTN BOOK"; }

            // Books are rows of AccMst whose AccType equals the mapped book type, with the value
            // quoted through BaseClass.v2c using the "C" format.
            DataTable DsBook = new DataTable();
            string Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " + "" +
                         "from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = " + BaseClass.v2c(BookType, "C") + " " + "" +
                         "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DsBook, Qry);
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId"; cboBookId.DataSource = DsBook;
            // Focus moves to the book combo as the last step of the book setup.
            cboBookId.SelectedIndex = -1; cboBookId.Focus();

            // The account list joins area and city with left joins, so a party without an area or
            // city still appears. Its Address joins the parts with spaces, and a missing part
            // becomes '' through isnull.
            DataTable DsAcc = new DataTable();
            Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId " + "" +
                  "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + "" +
                  "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " + "" +
                  "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " + "" +
                  "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DsAcc, Qry);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId"; cboAccId.DataSource = DsAcc;
            cboAccId.SelectedIndex = -1;

            DataTable DsAcGrp = new DataTable();
            Qry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " + "" +
                  "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(DsAcGrp, Qry);
            cboAcGrpId.DisplayMember = "AcGrpName"; cboAcGrpId.ValueMember = "AcGrpId"; cboAcGrpId.DataSource = DsAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            // Agents are AccMst rows with AccType 'Agent'. Their AccId is the value that is later
            // matched against PartyItemDet.AgentId.
            DataTable DsAgent = new DataTable();
            Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " + "" +
                         "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + "" +
                         " where isnull(AccType,'') = 'Agent' " + "" +
                         "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DsAgent, Qry);
            cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId"; cboAgentId.DataSource = DsAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable DsItem = new DataTable();
            Qry = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId " + "" +
                         "from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " + "" +
                         " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(DsItem, Qry);
            cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId"; cboItemId.DataSource = DsItem;
            cboItemId.SelectedIndex = -1;

            DataTable DsItemGrp = new DataTable();
            Qry = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId " + "" +
                         "from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " + "" +
                         " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(DsItemGrp, Qry);
            cboItemGrpId.DisplayMember = "ItemGrpName"; cboItemGrpId.ValueMember = "ItemGrpId"; cboItemGrpId.DataSource = DsItemGrp;
            cboItemGrpId.SelectedIndex = -1;

            DataTable DsCategory = new DataTable();
            Qry = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId " + "" +
                         "from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " + "" +
                         " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(DsCategory, Qry);
            cboCategoryId.DisplayMember = "CategoryName"; cboCategoryId.ValueMember = "CategoryId"; cboCategoryId.DataSource = DsCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable DsArea = new DataTable();
            Qry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId " + "" +
                         "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " + "" +
                         " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(DsArea, Qry);
            cboAreaId.DisplayMember = "AreaName"; cboAreaId.ValueMember = "AreaId"; cboAreaId.DataSource = DsArea;
            cboAreaId.SelectedIndex = -1;

            DataTable DsCity = new DataTable();
            Qry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId " + "" +
                         "from " + GlobalVars.gCurDatabase + ".dbo.CityMst " + "" +
                         " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(DsCity, Qry);
            cboCityId.DisplayMember = "CityName"; cboCityId.ValueMember = "CityId"; cboCityId.DataSource = DsCity;
            cboCityId.SelectedIndex = -1;

            // Each date box is filled from the global financial-year bounds and then read back
            // through ToDateTime, so the fields hold what the box shows in its own format.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString(); FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString(); TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds whereCond one filter at a time and then runs two queries: one for the agent names
        /// and one pivot that uses those names as columns. It returns early without rebinding the
        /// grid when no agent matches or when cboType holds none of the four known types.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read from the text boxes on every click, so edits the user made after
            // load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // The clause starts as " where 1 = 1" so that every later filter can simply add " And
            // ...". For example, if ids 4 and 9 are ticked, it becomes " where 1 = 1 And
            // AccMst.AccId In (4,9)".
            string whereCond = " where 1 = 1"; if (AccIds != "") { whereCond += " And AccMst.AccId In (" + AccIds + ")"; }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "") { whereCond += " And AccMst.AcGrpId In (" + AcGrpIds + ")"; }

            AgentIds = GetIds(cboAgentId);
            // The agent filter tests PartyItemDet.AgentId, meaning the agent linked to the
            // party-item rate, and not a field of the document header.
            if (AgentIds != "") { whereCond += " And PartyItemDet.AgentId In (" + AgentIds + ")"; }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "") { whereCond += " And ItemMst.ItemId in (" + ItemIds + ")"; }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "") { whereCond += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")"; }

            // Book and area filters point at the header table of the selected type, for example
            // SaleMst.BookId for SALE or PurcRtnMst.BookId for PURCHASE RTN. Category and city
            // filters always use the party's AccMst row.
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                if (cboType.Text.Trim().Tostring() == "SALE") { whereCond += " And SaleMst.BookId In (" + BookIds + ")"; }
                if (cboType.Text.Trim().Tostring() == "PURCHASE") { whereCond += " And PurcMst.BookId In (" + BookIds + ")"; }
                if (cboType.Text.Trim().Tostring() == "PURCHASE RTN") { whereCond += " And PurcRtnMst.BookId In (" + BookIds + ")"; }
                if (cboType.Text.Trim().Tostring() == "SALE RTN") { whereCond += " And SaleRtnMst.BookId In (" + BookIds + ")"; }
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "") { whereCond += " And AccMst.CategoryId In (" + CategoryIds + ")"; }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                if (cboType.Text.Trim().Tostring() == "SALE") { whereCond += " And SaleMst.AreaId In (" + AreaIds + ")"; }
                if (cboType.Text.Trim().Tostring() == "PURCHASE") { whereCond += " And PurcMst.AreaId In (" + AreaIds + ")"; }
                if (cboType.Text.Trim().Tostring() == "PURCHASE RTN") { whereCond += " And PurcRtnMst.AreaId In (" + AreaIds + ")"; }
                if (cboType.Text.Trim().Tostring() == "SALE RTN") { whereCond += " And SaleRtnMst.AreaId In (" + AreaIds + ")"; }
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "") { whereCond += " And AccMst.CityId In (" + CityIds + ")"; }

            // The date filter is added only when both years are above 1911; otherwise the report
            // has no date limit.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening rows included, a document passes if its Code is 'OPEN' whatever its
                // date, or if its date is in range. The outer parentheses keep that OR from
                // breaking the chain of AND filters.
                if (chkOpening.Checked)
                {
                    // Sales and purchases are dated by InvDt, while both return types are dated by
                    // SerialDt. The date is converted to date, so a time part does not push a row
                    // outside the To date.
                    if (cboType.Text.Trim().Tostring() == "SALE")
                    {
                        whereCond += " And ( isnull(SaleMst.Code,'') = 'OPEN' or " +
                                    " convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    if (cboType.Text.Trim().Tostring() == "PURCHASE")
                    {
                        whereCond += " And ( isnull(PurcMst.Code,'') = 'OPEN' or " +
                                    " convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                    {
                        whereCond += " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or " +
                                    " convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    if (cboType.Text.Trim().Tostring() == "SALE RTN")
                    {
                        whereCond += " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or " +
                                    " convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                }
                else
                {
                    if (cboType.Text.Trim().Tostring() == "SALE")
                    {
                        whereCond += " And convert(date,SaleMst.InvDt,106) between " +
                                BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    if (cboType.Text.Trim().Tostring() == "PURCHASE")
                    {
                        whereCond += " And convert(date,PurcMst.InvDt,106) between " +
                                BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                    {
                        whereCond += " And convert(date,PurcRtnMst.SerialDt,106) between " +
                                BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    if (cboType.Text.Trim().Tostring() == "SALE RTN")
                    {
                        whereCond += " And convert(date,SaleRtnMst.SerialDt,106) between " +
                                BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                }
            }

            // The status options always test SaleMst.Status, whatever type is selected. When All
            // is checked, no status clause is added.
            if (rboClose.Checked) { whereCond += " And isnull(SaleMst.Status,'') = 'C'"; }
            if (rboPending.Checked) { whereCond += " And isnull(SaleMst.Status,'') <> 'C'"; }

            // The bill range applies only when both bounds parse to a positive integer. For
            // example, F.Bill 100 and T.Bill 150 on SALE give " And SaleMst.InvNo between 100 And
            // 150", and the return types use SerialNo instead of InvNo.
            if (txtFBill.Text.ToInt32() > 0 && txtTBill.Text.ToInt32() > 0)
            {
                if (cboType.Text.Trim().Tostring() == "SALE")
                {
                    whereCond += " And SaleMst.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                {
                    whereCond += " And PurcMst.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                {
                    whereCond += " And PurcRtnMst.SerialNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                }
                else if (cboType.Text.Trim().Tostring() == "SALE RTN")
                {
                    whereCond += " And SaleRtnMst.SerialNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                }
            }

            // The tax type filter exists only for SALE and PURCHASE. For the two return types a
            // chosen tax type is ignored.
            if (cboTaxType.Text.Trim() != "")
            {
                if (cboType.Text.Trim().Tostring() == "SALE")
                {
                    whereCond += " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim().Tostring(), "C");
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                {
                    whereCond += " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim().Tostring(), "C");
                }
            }

            // An empty Mode entry (the first item) means no filter. "Cash" or "Credit" is compared
            // against the Mode column of the selected type's header table.
            if (cboMode.Text.Trim() != "")
            {
                if (cboType.Text.Trim().Tostring() == "SALE")
                {
                    whereCond += " And isnull(SaleMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim().Tostring(), "C");
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE")
                {
                    whereCond += " And isnull(PurcMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim().Tostring(), "C");
                }
                else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
                {
                    whereCond += " And isnull(PurcRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim().Tostring(), "C");
                }
                else if (cboType.Text.Trim().Tostring() == "SALE RTN")
                {
                    whereCond += " And isnull(SaleRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim().Tostring(), "C");
                }
            }

            // PTforQry will hold the bracketed pivot column list, Qry the final pivot query, and
            // values the agent names in the order they were found. The same names are reused for
            // the Total sum and the summary rows.
            string PTforQry = "";
            string Qry = "";
            List<string> values = new List<string>();
            // The four branches below differ only in their detail and header tables. Each joins
            // document lines to PartyItemMst on both the party and the item, so a line picks up an
            // agent and rate only when that party has a set-up row for that item.
            if (cboType.Text.Trim().Tostring() == "SALE")
            {
                using (DataTable DsTY = new DataTable())
                {
                    // Lists the distinct agent names, with spaces turned into underscores, among
                    // the lines that pass every filter. Lines with no linked agent are dropped by
                    // the AccName <> '' test, because the left joins leave those columns null.
                    string Qry1 = "select replace(AgentMst.Accname,' ','_') AgentName " + "" +
                                 "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleMst.AccId " + "" +
                                 "                                               And isnull(PartyItemMst.ItemId,0) = SaleDet.ItemId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PartyItemDet.AgentId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemMst.ItemId" + "" +
                                 whereCond + " And  isnull(AgentMst.AccName,'') <> '' " + "" +
                                 "Group by replace(AgentMst.Accname,' ','_') ";
                    BaseClass.FillTable(DsTY, Qry1);
                    foreach (DataRow dr in DsTY.Rows)
                    {
                        // GROUP BY already makes the names distinct. The trimmed value is checked
                        // again with FindInList so that two names differing only by trailing
                        // spaces are added once.
                        if (!BaseClass.FindInList(values, dr["AgentName"].Tostring().Trim())) { values.Add(dr["AgentName"].Tostring().Trim()); }
                    }
                }
                // With no matching agent there is nothing to pivot, so the method stops and the
                // grid keeps whatever it showed before.
                if (values.Count == 0) { return; }
                foreach (string str in values)
                {
                    if (PTforQry != "") { PTforQry = PTforQry + ","; }
                    // Each name is wrapped in brackets with any ']' doubled, so it is a valid
                    // quoted column name. For example, "Ram_Kumar" becomes "[Ram_Kumar]" and "A]B"
                    // becomes "[A]]B]".
                    PTforQry = PTforQry + "[" + str.Replace("]", "]]") + "]";
                }
                if (PTforQry != "")
                {
                    // The inner select yields one row per line and agent, with CommAmt = round(Pcs
                    // × CommPerc, 2); for example, 10 pcs at CommPerc 1.5 gives 15.00. PIVOT sums
                    // CommAmt for each listed agent, grouped by the remaining column, AccName. The
                    // result has an AccName column plus one column per agent, and a cell is null
                    // where that party had nothing for that agent.
                    Qry = "select *  from " + " " +
                 " ( select AccMst.[AccName] AccName, replace(AgentMst.[AccName],' ','_') AgentName," +
                 "round( isnull(SaleDet.[Pcs],0) * isnull(PartyItemDet.[CommPerc],0),2) CommAmt " +
                 "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleMst.AccId " + "" +
                 "                                               And isnull(PartyItemMst.ItemId,0) = SaleDet.ItemId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PartyItemDet.AgentId" + "" +
                 whereCond + " And  isnull(AgentMst.AccName,'') <> '' " + "" +
                 ") src pivot ( sum(CommAmt) for AgentName in (" + PTforQry + ") ) piv";
                }
            }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE")
            {
                // Purchase branch: same two-step shape, over PurcDet lines joined to PurcMst.
                using (DataTable DsTY = new DataTable())
                {
                    string Qry1 = "select replace(AgentMst.Accname,' ','_') AgentName " + "" +
                                 "From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcMst.AccId " + "" +
                                 "                                               And isnull(PartyItemMst.ItemId,0) = PurcDet.ItemId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PartyItemDet.AgentId" + "" +
                                 whereCond + " And  isnull(AgentMst.AccName,'') <> '' " + "" +
                                 "Group by replace(AgentMst.Accname,' ','_') ";
                    BaseClass.FillTable(DsTY, Qry1);
                    foreach (DataRow dr in DsTY.Rows)
                    {
                        if (!BaseClass.FindInList(values, dr["AgentName"].Tostring().Trim())) { values.Add(dr["AgentName"].Tostring().Trim()); }
                    }
                }
                if (values.Count == 0) { return; }
                PTforQry = "";
                foreach (string str in values)
                {
                    if (PTforQry != "") { PTforQry = PTforQry + ","; }
                    PTforQry = PTforQry + "[" + str.Replace("]", "]]") + "]";
                }
                if (PTforQry != "")
                {
                    Qry = "select *  from " + " " +
                 " ( select AccMst.[AccName] AccName, replace(AgentMst.AccName,' ','_') AgentName," +
                 "round( isnull(PurcDet.[Pcs],0) * isnull(PartyItemDet.[CommPerc],0),2) CommAmt " +
                 "From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcMst.AccId " + "" +
                 "                                               And isnull(PartyItemMst.ItemId,0) = PurcDet.ItemId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PartyItemDet.AgentId" + "" +
                 whereCond + " And  isnull(AgentMst.AccName,'') <> '' " + "" +
                 ") src pivot ( Sum(CommAmt) for AgentName in (" + PTforQry + ") ) piv";
                }
            }
            else if (cboType.Text.Trim().Tostring() == "SALE RTN")
            {
                // Sale return branch: the lines are SaleRtnDet and the header is SaleRtnMst,
                // joined on SaleRtnId.
                using (DataTable DsTY = new DataTable())
                {
                    string Qry1 = "select replace(AgentMst.Accname,' ','_') AgentName " + "" +
                                 "From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleRtnMst.AccId " + "" +
                                 "                                               And isnull(PartyItemMst.ItemId,0) = SaleRtnDet.ItemId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PartyItemDet.AgentId" + "" +
                                 whereCond + " And  isnull(AgentMst.AccName,'') <> '' " + "" +
                                 "Group by replace(AgentMst.Accname,' ','_') ";
                    BaseClass.FillTable(DsTY, Qry1);
                    foreach (DataRow dr in DsTY.Rows)
                    {
                        if (!BaseClass.FindInList(values, dr["AgentName"].Tostring().Trim())) { values.Add(dr["AgentName"].Tostring().Trim()); }
                    }
                }
                if (values.Count == 0) { return; }
                PTforQry = "";
                foreach (string str in values)
                {
                    if (PTforQry != "") { PTforQry = PTforQry + ","; }
                    PTforQry = PTforQry + "[" + str.Replace("]", "]]") + "]";
                }
                if (PTforQry != "")
                {
                    Qry = "select *  from " + " " +
                 " ( select AccMst.[AccName] AccName, replace(AgentMst.AccName,' ','_') AgentName," +
                 "round( isnull(SaleRtnDet.[Pcs],0) * isnull(PartyItemDet.[CommPerc],0),2) CommAmt " +
                 "From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleRtnMst.AccId " + "" +
                 "                                               And isnull(PartyItemMst.ItemId,0) = SaleRtnDet.ItemId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PartyItemDet.AgentId" + "" +
                 whereCond + " And  isnull(AgentMst.AccName,'') <> '' " + "" +
                 ") src pivot ( Sum(CommAmt) for AgentName in (" + PTforQry + ") ) piv";
                }
            }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN")
            {
                // Purchase return branch: the lines are PurcRtnDet and the header is PurcRtnMst,
                // joined on PurcRtnId.
                using (DataTable DsTY = new DataTable())
                {
                    string Qry1 = "select replace(AgentMst.Accname,' ','_') AgentName " + "" +
                                 "From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcRtnMst.AccId " + "" +
                                 "                                               And isnull(PartyItemMst.ItemId,0) = PurcRtnDet.ItemId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " + "" +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PartyItemDet.AgentId" + "" +
                                 whereCond + " And  isnull(AgentMst.AccName,'') <> '' " + "" +
                                 "Group by replace(AgentMst.Accname,' ','_') ";
                    BaseClass.FillTable(DsTY, Qry1);
                    foreach (DataRow dr in DsTY.Rows)
                    {
                        if (!BaseClass.FindInList(values, dr["AgentName"].Tostring().Trim())) { values.Add(dr["AgentName"].Tostring().Trim()); }
                    }
                }
                if (values.Count == 0) { return; }
                PTforQry = "";
                foreach (string str in values)
                {
                    if (PTforQry != "") { PTforQry = PTforQry + ","; }
                    PTforQry = PTforQry + "[" + str.Replace("]", "]]") + "]";
                }
                if (PTforQry != "")
                {
                    Qry = "select *  from " + " " +
                 " ( select AccMst.[AccName] AccName, replace(AgentMst.AccName,' ','_') AgentName," +
                 "round( isnull(PurcRtnDet.[Pcs],0) * isnull(PartyItemDet.[CommPerc],0),2) CommAmt " +
                 "From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcRtnMst.AccId " + "" +
                 "                                               And isnull(PartyItemMst.ItemId,0) = PurcRtnDet.ItemId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " + "" +
                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PartyItemDet.AgentId" + "" +
                 whereCond + " And  isnull(AgentMst.AccName,'') <> '' " + "" +
                 ") src pivot ( Sum(CommAmt) for AgentName in (" + PTforQry + ") ) piv";
                }
            }
            // PTforQry is still empty only when cboType matched none of the four types, because
            // each branch either returns or fills it. Stopping here avoids running an empty query.
            if (PTforQry == "") { return; }

            DataTable Ds = new DataTable();
            BaseClass.FillTable(Ds, Qry);

            // The Total column is added after the fill, so it is not part of the SQL. It is found
            // by adding each agent column by the same names used in the pivot. For example,
            // Ram_Kumar 15.00 and Shyam 4.50 give a Total of 19.50.
            Ds.Columns.Add("Total", typeof(double));
            foreach (DataRow dr in Ds.Rows)
            {
                double Total = 0;
                foreach (string strC in values)
                {
                    Total = Total + dr[strC].ToDouble();
                }
                dr["Total"] = Total;
            }

            GetCustomFields(Ds);

            // The summary rows use the LightBlue group colour set here.
            SumRowGroupColorName = "LightBlue";

            // Adds one Sum summary with format "0.00" for every agent column and one for Total, in
            // the same order as the grid columns.
            foreach (string strC in values) { SumRowFieldNames.Add(new string[] { strC, "Sum", "0.00" }); }
            SumRowFieldNames.Add(new string[] { "Total", "Sum", "0.00" });

            // Three title rows are added: company name, company address, and a line naming the
            // type and period. Each entry gives the text, font name, size, colour, an empty entry
            // and a style, and only the first two are bold.
            string ReportTitle = GlobalVars.gcCompName.ToUpper();
            string ReportTitle2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string ReportTitle3 = "Commission (" + cboType.Text.Trim() + ") For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { ReportTitle, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { ReportTitle2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { ReportTitle3, "Arial New", "10", "Black", "", "" });

            // The grid layout call runs once before the grid is bound to the table's DefaultView
            // and once after it. The grand-total row is set last, once the data is in place.
            ResetGroupBy(ref Ds, null); SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Ds.DefaultView, String.Empty); SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();
        }


        /// <summary>
        /// Rebuilds the book list for the type now in cboType, using the same mapping and query as
        /// RepOptionsLoad. This keeps the books offered in step with the header table that the book
        /// filter in btnShow_Click refers to.
        /// </summary>
        private void cboType_Validated(object sender, EventArgs e)
        {
            string BookType = "";
            if (cboType.Text.Trim().Tostring() == "SALE") { BookType = "SALES BOOK"; }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE") { BookType = "PURCHASE BOOK"; }
            else if (cboType.Text.Trim().Tostring() == "PURCHASE RTN") { BookType = "PUR RET BOOK"; }
            else if (cboType.Text.Trim().Tostring() == "SALE RTN") { BookType = "SALE RTN BOOK"; }

            DataTable DsBook = new DataTable();
            string Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " + "" +
                         "from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = " + BaseClass.v2c(BookType, "C") + " " + "" +
                         "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DsBook, Qry);
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId"; cboBookId.DataSource = DsBook;
            // Assigning a new DataSource replaces the earlier list, and SelectedIndex -1 clears
            // the selection, so no book is chosen when the type changes.
            cboBookId.SelectedIndex = -1; cboBookId.Focus();
        }
    }
}
