/*
 * Builds an agent-commission report over sale, purchase, sale-return or purchase-return item lines
 * and shows it in the inherited grid. On load, RepOptionsLoad fills every filter combo from the
 * current database and the company list from the common database, then sets the date range to the
 * financial year. When Show is clicked, btnShow_Click turns the filters into two SQL where-clauses
 * and joins one sub-query per selected company database with UNION ALL. It then works out each
 * line's commission in C#, clears repeated header amounts and binds the result with total and
 * title rows. Changing the type through cboType_Validated reloads the book list to match.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Windows.Forms;



using Liabrary;


namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, the Show and print buttons, and
    /// the SumRowFieldNames, TitleRows and layout helpers used in btnShow_Click. All state other
    /// than the controls lives in the date and id-list fields below.
    /// </summary>
    public class RepSaleAgentComm : RepOptions
    {
        /// <summary>
        /// Period bounds. RepOptionsLoad first sets them from the financial year, and btnShow_Click
        /// parses them again from the text boxes on each click. TDate is also the end point for the
        /// Days column.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// These strings hold comma-separated id lists from GetIds for the matching multi-combo.
        /// They go straight into SQL "In (...)" lists, and an empty string means the user picked
        /// nothing, so no filter is added. Each is overwritten on every Show click, so none keeps a
        /// value between reports.
        /// </summary>
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";
        string CategoryIds = "";
        string AreaIds = "";
        string CityIds = "";
        /// <summary>
        /// The designer sets up the controls and wires the Load, Show-click and type-validated
        /// events. No data is read until the form loads.
        /// </summary>
        public RepSaleAgentComm() { InitializeComponent(); }

        /// <summary>
        /// Load handler. FillComboFromXml runs before RepOptionsLoad, so the combos that
        /// RepOptionsLoad fills from SQL are bound only after that call has run.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Sets the defaults and binds every filter combo to a DataTable read from the database.
        /// Each query starts with "0 as ColChk", a column that starts unticked; btnShow_Click reads
        /// it back for the company list, where 1 marks a chosen row. Every combo ends with
        /// SelectedIndex -1, so no filter is preset.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Status filter starts at All, so btnShow_Click adds no Status condition until Close
            // or Pending is chosen.
            rboAll.Checked = true;
           
            // Index 0 is "SALE", the first of the designer's items (SALE, PURCHASE, SALE RTN,
            // PURCHASE RTN). Every type-dependent branch below and in btnShow_Click compares
            // against these exact texts after Trim.
            cboType.SelectedIndex = 0;

            // Maps the report type to the AccType value that marks its books in AccMst.
            // cboType_Validated has the same mapping, so a change to one must be made in both. An
            // unmatched type leaves Book empty, and the query then lists accounts whose AccType is
            // empty or null.
            string Book = "";
            if (cboType.Text.Trim() == "SALE")
            {
                Book = "SALES BOOK";
            }
            else if (cboType.Text.Trim() == "PURCHASE")
            {
                Book = "PURCHASE BOOK";
            }
            else if (cboType.Text.Trim() == "PURCHASE RTN")
            {
                Book = "PUR RET BOOK";
            }
            else if (cboType.Text.Trim() == "SALE RTN")
            {
                Book = "SALE RTN BOOK";
            }

            DataTable DtabBookId = new DataTable();
            // Books are accounts of the chosen book type, listed by name. This list is built from
            // SALE only at load time; cboType_Validated rebuilds it when the type changes.
            string strsql = " select 0 as ColChk,"
                          + "isnull(AccMst.AccName,'') BookName,"
                          + "isnull(AccMst.AccId,0) BookId "
                          + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "             
                          + " where isnull(AccMst.AccType,'') = " + BaseClass.v2c(Book, "C") + " "
                          + " order by isnull(AccMst.AccName,'') ";
            BaseClass.FillTable(DtabBookId, strsql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = DtabBookId;
            // Clearing the selection leaves the book filter empty until the user picks one.
            cboBookId.SelectedIndex = -1;
            // Moves focus to the book combo once its list is ready.
            cboBookId.Focus();


            DataTable DtabAccId = new DataTable();
            // Accounts are listed with a one-line address made of block, landmark, street, area
            // and city, joined by single spaces. The left joins keep accounts that have no area or
            // city, and isnull turns their missing parts into empty strings, so the address never
            // becomes null.
            strsql = " select 0 as ColChk,"
                         + "isnull(AccMst.AccName,'') AccName,"
                         + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, "
                         + "isnull(AccMst.AccId,0) AccId "
                         + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                         + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                         + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                         + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DtabAccId, strsql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = DtabAccId;
            cboAccId.SelectedIndex = -1;

            DataTable DtabAcGrpId = new DataTable();
            // Account groups feed the AcGrpMst.AcGrpId filter, which btnShow_Click puts into
            // Condition1 only.
            strsql = "Select 0 as ColChk,"
                  + " isnull(AcGrpMst.AcGrpName,'') AcGrpName,"
                  + "isnull(AcGrpMst.AcGrpId,0) AcGrpId "
                  + "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst"
                  + " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(DtabAcGrpId, strsql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = DtabAcGrpId;
            cboAcGrpId.SelectedIndex = -1;

            DataTable DtabAgentId = new DataTable();
            // Agents are accounts whose AccType is 'Agent'. The chosen ids filter
            // PartyItemDet.AgentId, the commission agent tied to a party and item, not the agent
            // stored on the document header.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                          + " where isnull(AccType,'') = 'Agent' "
                           + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DtabAgentId, strsql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = DtabAgentId;
            cboAgentId.SelectedIndex = -1;

            DataTable DtabItemId = new DataTable();
            // Items by name; the chosen ids filter ItemMst.ItemId on each detail line.
            strsql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                          + " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(DtabItemId, strsql);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = DtabItemId;
            cboItemId.SelectedIndex = -1;

            DataTable DtabItemGrpId = new DataTable();
            // Item groups filter ItemMst.ItemGrpId, so lines whose item is in a chosen group are
            // kept.
            strsql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst "
                          + " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(DtabItemGrpId, strsql);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = DtabItemGrpId;
            cboItemGrpId.SelectedIndex = -1;

            DataTable DtabCategoryId = new DataTable();
            // Categories filter AccMst.CategoryId, the category of the party account.
            strsql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst "
                          + " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(DtabCategoryId, strsql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = DtabCategoryId;
            cboCategoryId.SelectedIndex = -1;

            DataTable DtabAreaId = new DataTable();
            // Areas are the one filter here that points at the header table of the chosen type,
            // not at the account.
            strsql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst "
                          + " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(DtabAreaId, strsql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = DtabAreaId;
            cboAreaId.SelectedIndex = -1;

            DataTable DtabCityId = new DataTable();
            // Cities filter AccMst.CityId of the party account.
            strsql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst "
                          + " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(DtabCityId, strsql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = DtabCityId;
            cboCityId.SelectedIndex = -1;

            DataTable DtabCompId = new DataTable();
            // Companies come from the common database (gComDatabase), not the current one. Only
            // rows whose FromDate falls in the same calendar year as the current financial-year
            // start are listed; for a year start in year N, only companies starting in year N
            // show. DbName and CompSymbol are read back in btnShow_Click to choose the databases
            // to query.
            strsql = "Select 0 as ColChk,"
                          + " isnull(CompMst.CompName,'') CompName,FromDate,"
                          + " isnull(CompSymbol,'') CompSymbol,"
                          + " isnull(CompMst.DbName,'') DbName,"
                          + " isnull(CompMst.CompId,0) CompId "
                          + "From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                          " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(DtabCompId, strsql);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = DtabCompId;
            cboCompId.SelectedIndex = -1;

            // Dates go into the masked boxes first and are then parsed back, so the fields hold
            // exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds and runs the report. Condition1 collects every filter and is added to each
        /// per-database sub-query. Condition2 gets only the filters on the type's header table
        /// (book, area, date, bill number, tax type, mode) and is handed to GetAdLsFlds. The SQL
        /// result then gets commission amounts, loses repeated header amounts and is bound to the
        /// grid with totals and titles.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Read again on each click, so edits to the date boxes made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starting with "where 1 = 1" lets each filter be added as " And ..." without checking
            // whether it comes first.
            string Condition1 = " where 1 = 1";
            // Gets only conditions on the header table named by TableName, as it is passed to
            // GetAdLsFlds along with that table name.
            string Condition2 = " where 1 = 1";

            if (AccIds != "")
            {
                // Party account filter, in Condition1 only.
                Condition1 = Condition1 + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // Account-group filter, through the AcGrpMst join on the party account.
                Condition1 = Condition1 + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Filters on the commission agent from PartyItemDet. Lines with no matching
                // PartyItemDet row have a null AgentId there and drop out once any agent is
                // chosen.
                Condition1 = Condition1 + " And PartyItemDet.AgentId In (" + AgentIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                // Item filter on the detail line's item.
                Condition1 = Condition1 + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                // Item-group filter, checked on ItemMst.ItemGrpId and not through the ItemGrpMst
                // join.
                Condition1 = Condition1 + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }
          
            // The book filter goes into both conditions, qualified by the header table that
            // matches the type. An unmatched type text adds nothing.
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    Condition1 = Condition1 + " And SaleMst.BookId In (" + BookIds + ")";
                    Condition2 = Condition2 + " And SaleMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    Condition1 = Condition1 + " And PurcMst.BookId In (" + BookIds + ")";
                    Condition2 = Condition2 + " And PurcMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    Condition1 = Condition1 + " And PurcRtnMst.BookId In (" + BookIds + ")";
                    Condition2 = Condition2 + " And PurcRtnMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    Condition1 = Condition1 + " And SaleRtnMst.BookId In (" + BookIds + ")";
                    Condition2 = Condition2 + " And SaleRtnMst.BookId In (" + BookIds + ")";
                }
            }

            // Category filter on the party account, in Condition1 only.
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Condition1 = Condition1 + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }


            // Area filter on the header table's AreaId, added to both conditions.
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    Condition1 = Condition1 + " And SaleMst.AreaId In (" + AreaIds + ")";
                    Condition2 = Condition2 + " And SaleMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    Condition1 = Condition1 + " And PurcMst.AreaId In (" + AreaIds + ")";
                    Condition2 = Condition2 + " And PurcMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    Condition1 = Condition1 + " And PurcRtnMst.AreaId In (" + AreaIds + ")";
                    Condition2 = Condition2 + " And PurcRtnMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    Condition1 = Condition1 + " And SaleRtnMst.AreaId In (" + AreaIds + ")";
                    Condition2 = Condition2 + " And SaleRtnMst.AreaId In (" + AreaIds + ")";
                }
            }

            // City filter on the party account's CityId, in Condition1 only.
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Condition1 = Condition1 + " And AccMst.CityId In (" + CityIds + ")";
            }

            // The period filter is added only when both years are after 1911. A date parsed as a
            // very early value, such as DateTime.MinValue, leaves the report without any date
            // limit.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening also keeps documents whose Code is 'OPEN' whatever their date. The
                // OR is wrapped in brackets so it does not break up the ANDs before it.
                if (chkOpening.Checked == true)
                {
                    if (cboType.Text.Trim() == "SALE")
                    {
                        // convert(date, ...) drops the time part, and BETWEEN includes both ends,
                        // so a TDate of a given day includes invoices made at any hour of that
                        // day. Sales and purchases are dated by InvDt, returns by SerialDt.
                        Condition1 = Condition1 + " And ( isnull(SaleMst.Code,'') = 'OPEN' or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                        Condition2 = Condition2 + " And ( isnull(SaleMst.Code,'') = 'OPEN' or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    } 
                    else if (cboType.Text.Trim() == "PURCHASE")
                    {
                        Condition1 = Condition1 + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                        Condition2 = Condition2 + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    else if (cboType.Text.Trim() == "PURCHASE RTN")
                    {
                        Condition1 = Condition1 + " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or  convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                        Condition2 = Condition2 + " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or  convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    else if (cboType.Text.Trim() == "SALE RTN")
                    {
                        Condition1 = Condition1 + " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or  convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                        Condition2 = Condition2 + " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or  convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                }
                else
                {
                    // Without opening, only documents dated within the period are kept, on the
                    // same date column per type as above.
                    if (cboType.Text.Trim() == "SALE")
                    {
                        Condition1 = Condition1 + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                        Condition2 = Condition2 + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                    }
                    else if (cboType.Text.Trim() == "PURCHASE")
                    {
                        Condition1 = Condition1 + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                        Condition2 = Condition2 + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                    }
                    else if (cboType.Text.Trim() == "PURCHASE RTN")
                    {
                        Condition1 = Condition1 + " And convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                        Condition2 = Condition2 + " And convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                    }
                    else if (cboType.Text.Trim() == "SALE RTN")
                    {
                        Condition1 = Condition1 + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                        Condition2 = Condition2 + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                    }

                }
            }

            // Close keeps rows whose SaleMst.Status is 'C'. Pending keeps all others, and a null
            // status counts as pending through isnull. All adds nothing. These go into Condition1
            // only.
            if (rboClose.Checked == true)
            {
                Condition1 = Condition1 + " And isnull(SaleMst.Status,'') = 'C'";

            }
            if (rboPending.Checked == true)
            {
                Condition1 = Condition1 + " And isnull(SaleMst.Status,'') <> 'C'";

            }


            // The bill range is used only when both numbers are above zero. From 10 and To 0 adds
            // no filter at all, and From 20 and To 10 gives an empty BETWEEN.
            if (txtFBill.Text.ToInt32() > 0 && txtTBill.Text.ToInt32() > 0)
            {
                if (cboType.Text.Trim() == "SALE")
                {

                    Condition1 = Condition1 + " And SaleMst.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                    Condition2 = Condition2 + " And SaleMst.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    Condition1 = Condition1 + " And PurcMst.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                    Condition2 = Condition2 + " And PurcMst.InvNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {

                    // Returns have no InvNo, so the range applies to their SerialNo.
                    Condition1 = Condition1 + " And PurcRtnMst.SerialNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                    Condition2 = Condition2 + " And PurcRtnMst.SerialNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {

                    Condition1 = Condition1 + " And SaleRtnMst.SerialNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                    Condition2 = Condition2 + " And SaleRtnMst.SerialNo between " + txtFBill.Text.ToInt32() + " And " + txtTBill.Text.ToInt32() + "";
                }

            }

            // The tax-type filter is added only for SALE and PURCHASE; the two return types ignore
            // it.
            if (cboTaxType.Text.Trim() != "" )
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    Condition1 = Condition1 + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C") + "";
                    Condition2 = Condition2 + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C") + "";                
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    Condition1 = Condition1 + " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C") + "";
                    Condition2 = Condition2 + " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C") + "";
                }
            }

            // Mode ("Cash" or "Credit" in the designer list) filters the header's Mode for all
            // four types. The blank first entry means no filter.
            if (cboMode.Text.Trim() != "" )
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    Condition1 = Condition1 + " And isnull(SaleMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C") + "";
                    Condition2 = Condition2 + " And isnull(SaleMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C") + "";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    Condition1 = Condition1 + " And isnull(PurcMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C") + "";
                    Condition2 = Condition2 + " And isnull(PurcMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C") + "";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    Condition1 = Condition1 + " And isnull(PurcRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C") + "";
                    Condition2 = Condition2 + " And isnull(PurcRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C") + "";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    Condition1 = Condition1 + " And isnull(SaleRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C") + "";
                    Condition2 = Condition2 + " And isnull(SaleRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Trim(), "C") + "";
                }
            }

            // Each entry is {database name, FromDate text, company symbol}. The sub-query loops
            // below read these back by position.
            List<string[]> DbList = new List<string[]>();
            foreach (DataRow dr in ((DataTable)(cboCompId.DataSource)).Rows)
            {
                // Only companies ticked in the multi-combo, the rows whose ColChk has been set to
                // 1, are queried.
                if (dr["ColChk"].ToInt32() == 1)
                {
                    string[] DbRow = { dr["DbName"].Tostring().Trim(), dr["FromDate"].Tostring(), dr["CompSymbol"].Tostring().Trim() };
                    DbList.Add(DbRow);
                }
            }
            // If no company is ticked, the report runs on the current database alone, tagged with
            // the current company code.
            if (DbList.Count == 0)
            {
                string[] DbRow = { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode };
                DbList.Add(DbRow);
            }

            // The header table for the chosen type, used to look up extra fields. An unmatched
            // type leaves it empty.
            string TableName = "";
            if (cboType.Text.Trim() == "SALE")
            {
                TableName = "SaleMst";

            }
            else if (cboType.Text.Trim() == "PURCHASE")
            {
                TableName = "PurcMst";

            }
            else if (cboType.Text.Trim() == "PURCHASE RTN")
            {
                TableName = "PurcRtnMst";
            }
            else if (cboType.Text.Trim() == "SALE RTN")
            {
                TableName = "SaleRtnMst";
            }

            // Returns the extra fields to show, each as {column in the header table, caption},
            // based on that table and Condition2. Every later use reads index 0 as the column and
            // index 1 as the caption.
            List<string[]> adList = BaseClass.GetAdLsFlds(TableName, Condition2);

            string Selectadfld = "";
            string Selectadfld1 = "";
            string Selectadflds = "";
            // For each extra field this builds an inner-select fragment, rounded to a whole number
            // and aliased by caption, and an outer-select fragment A.caption. For column C1 with
            // caption Cap1 on SALE, these are " Round( isnull(SaleMst.C1,0),0) as [Cap1]," and "
            // A.Cap1,". Each fragment ends in a comma because the fixed DueDays column follows it.
            foreach (string[] strfld in adList)
            {
                if (cboType.Text.Trim() == "SALE")
                {
                    Selectadfld += @" Round( isnull(SaleMst." + strfld[0] + @",0),0) as [" + strfld[1].Tostring().Trim() + "],";
                    Selectadflds += @" A." + strfld[1].Tostring().Trim() + @",";
                    Selectadfld1 = Selectadfld1 + @"isnull(SaleMst." + strfld[0] + @",0),";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    Selectadfld += @" Round( isnull(PurcMst." + strfld[0] + @",0),0) as [" + strfld[1].Tostring().Trim() + "],";
                    Selectadflds += @" A." + strfld[1].Tostring().Trim() + @",";
                    Selectadfld1 = Selectadfld1 + @"isnull(PurcMst." + strfld[0] + @",0),";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    Selectadfld += @" Round( isnull(PurcRtnMst." + strfld[0] + @",0),0) as [" + strfld[1].Tostring().Trim() + "],";
                    Selectadflds += @" A." + strfld[1].Tostring().Trim() + @",";
                    Selectadfld1 = Selectadfld1 + @"isnull(PurcRtnMst." + strfld[0] + @",0),";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    Selectadfld += @" Round( isnull(SaleRtnMst." + strfld[0] + @",0),0) as [" + strfld[1].Tostring().Trim() + "],";
                    Selectadflds += @" A." + strfld[1].Tostring().Trim() + @",";
                    Selectadfld1 = Selectadfld1 + @"isnull(SaleRtnMst." + strfld[0] + @",0),";
                }

            }

            // First stops a " Union All " from going in before the first sub-query. It is set
            // once, and only one type branch runs.
            string strSql = "";
            bool First = true;
            if (cboType.Text.Trim() == "SALE")
            {
                // The outer select names the final columns over the derived table A, with the
                // extra captions between TransportName and DueDays. CommAmt is a 0.00 placeholder
                // that the C# pass fills in later.
                strSql = @"Select A.InvNo,A.InvChr, A.InvNoChr,A.InvDate,A.AccName, A.DAccName,A.Add1,A.Add2, A.LandMark,A.AreaName,A.CityName, A.StateName, A.AcGrpName,A.AgentName,A.ItemName, A.ItemCode, A.ItemGrpName,A.Qty, A.Weight,A.Pcs,A.AvgRate, A.Amt,A.DiscAmt,A.Disc1Amt, A.VatAmt,A.CessAmt, A.GAmt,A.NetAmt, A.Remarks,A.Mode,A.TaxType, A.SaleId, A.gAmt0,A.gAmt4,A.gAmt12, A.Vat0Amt,A.Vat4Amt,A.Vat12Amt, A.Cess0Amt,A.Cess4Amt,A.Cess12Amt, A.TransportName," + Selectadflds + " A.DueDays,A.DueDate, A.CommAgentName,A.CommPerc,A.CompCode,0.00 as CommAmt,  A.Code,A.Entry,A.FormName,A.RecordId, A.Days, A.MonthName From (";

                // One sub-query per database in DbList. Each uses fully qualified Db.dbo names, so
                // one statement reads every chosen company.
                foreach (string[] DbRow in DbList)
                {
                    string Db = DbRow[0].Tostring().Trim();
                    DateTime FyFromDate = DbRow[1].ToDateTime();
                    string CompCode = DbRow[2].Tostring().Trim();

                    // UNION ALL keeps duplicates and matches columns by position. All sub-queries
                    // in this branch share the same select list, so they line up.
                    if (!First)
                    {
                        strSql = strSql + " Union All ";
                    }

                    // One row per SaleDet line, with header values repeated on each line. Days is
                    // the whole days from InvDt to TDate. MonthName puts the month in
                    // financial-year order: a month above 3 gives month-3, otherwise month+9,
                    // padded to two digits. May gives "05-May" and February gives 2+9=11,
                    // "11-February", so sorting the text follows April to March. The PartyItem
                    // joins match on party and item, and each PartyItemDet row for that pair
                    // becomes a separate report row.
                    strSql = strSql + @"Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, ltrim(convert(nvarChar(20),SaleMst.InvNo)) + isnull(SaleMst.InvChr,'') InvNoChr, SaleMst.InvDt InvDate, 
                    isnull(AccMst.AccName,'') AccName, 
                    isnull(DAccMst.AccName,'') DAccName,
                    isnull(DAccMst.BlockNo,'') Add1, 
                    isnull(DAccMst.Street,'') Add2, 
                    isnull(DAccMst.LandMark,'') LandMark, 
                    isnull(AreaMst.AreaName,'') AreaName,
                    isnull(CityMst.CityName,'') CityName, 
                    isnull(StateMst.StateName,'') StateName, 
                    isnull(AcGrpMst.AcGrpName,'') AcGrpName, 
                    isnull(AgentMst.AccName,'') AgentName, 
                    isnull(ItemMst.ItemName,'') ItemName, 
                    isnull(ItemMst.ItemCode,'') ItemCode, 
                    isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,
                    isnull(SaleDet.Qty,0) Qty, 
                    isnull(SaleDet.Weight,0) Weight, 
                    isnull(SaleDet.Pcs,0) Pcs,round(isnull(SaleDet.Rate,0),2) AvgRate, 
                    isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Amt,0) Disc1Amt, 
                    isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessAmt,0) CessAmt, 
                    isnull(SaleDet.GAmt,0) GAmt,isnull(SaleMst.NetAmt,0) NetAmt, 
                    isnull(SaleMst.Remarks,'') Remarks,isnull(SaleMst.Mode,'') Mode,isnull(SaleMst.TaxType,'') TaxType,
                    isnull(SaleMst.SaleId,0) SaleId, 
                    isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4,isnull(SaleMst.gAmt12,0) gAmt12, 
                    isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt, 
                    isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, 
                    isnull(TransportMst.TransportName,'') TransportName," + Selectadfld
                + @" isnull(SaleMst.DueDays,0) DueDays,convert(varchar(10),SaleMst.DueDate,3) DueDate, 
                    isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,
                    " + BaseClass.v2c(CompCode, "C") + @" As CompCode, 0.00 as CommAmt, 
                    isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + @") ) as Days, convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2)  end ) + '-' + DateName (month , SaleMst.InvDt)  as MonthName
                    From " + Db + @".dbo.SaleDet
                    left join " + Db + @".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId                    
                    left join " + Db + @".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId
                    left join " + Db + @".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId 
                                                        And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code
                    left join " + Db + @".dbo.AccMst on AccMst.AccId = SaleMst.AccId  
                    left join " + Db + @".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId 
                    left join " + Db + @".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId
                    left join " + Db + @".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId
                    left join " + Db + @".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId
                    left join " + Db + @".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId  
                    left join " + Db + @".dbo.AreaMst on AreaMst.AreaId = SaleMst.AreaId
                    left join " + Db + @".dbo.CityMst on CityMst.CityId = DAccMst.CityId
                    left join " + Db + @".dbo.StateMst on StateMst.StateId = DAccMst.StateId
                    left join " + Db + @".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId
                    left join " + Db + @".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId
                    left join " + Db + @".dbo.PartyItemMst on PartyItemMst.AccId = SaleMst.AccId  
                                                    And isnull(PartyItemMst.ItemId,0) = SaleDet.ItemId
                    left join " + Db + @".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId
                    left join " + Db + @".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" + Condition1;
                    // Later databases in this branch are joined with " Union All ".
                    First = false;
                }

                // Closes the derived table and sorts by invoice number across all companies.
                strSql = strSql + " ) as A  order by A.InvNo";
            }
            else if (cboType.Text.Trim() == "PURCHASE")
            {
                // The purchase branch uses the same outer column list, so the grid and totals keep
                // one shape across types.
                strSql = @"Select A.InvNo,A.InvChr, A.InvNoChr,A.InvDate,A.AccName, A.DAccName,A.Add1,A.Add2, A.LandMark,A.AreaName,A.CityName, A.StateName, A.AcGrpName,A.AgentName,A.ItemName, A.ItemCode, A.ItemGrpName,A.Qty, A.Weight,A.Pcs,A.AvgRate, A.Amt,A.DiscAmt,A.Disc1Amt, A.VatAmt,A.CessAmt, A.GAmt,A.NetAmt, A.Remarks,A.Mode,A.TaxType, A.SaleId, A.gAmt0,A.gAmt4,A.gAmt12, A.Vat0Amt,A.Vat4Amt,A.Vat12Amt, A.Cess0Amt,A.Cess4Amt,A.Cess12Amt, A.TransportName," + Selectadflds + " A.DueDays,A.DueDate, A.CommAgentName,A.CommPerc,A.CompCode,0.00 as CommAmt,  A.Code,A.Entry,A.FormName,A.RecordId, A.Days, A.MonthName From (";

                foreach (string[] DbRow in DbList)
                {
                    string Db = DbRow[0].Tostring().Trim();
                    DateTime FyFromDate = DbRow[1].ToDateTime();
                    string CompCode = DbRow[2].Tostring().Trim();

                    if (!First)
                    {
                        strSql = strSql + " Union All ";
                    }

                    // Purchase lines come from PurcDet. InvDate is turned into dd/mm/yy text by
                    // style 3, while the sale branch keeps a datetime. The purchase id comes out
                    // as PurcId, the column the commission pass groups on for this type. City and
                    // state come from the party account, not from a delivery account.
                    strSql = strSql + @"Select isnull(PurcMst.InvNo,0) InvNo,'' InvChr, ltrim(convert(nvarChar(20),PurcMst.InvNo)) InvNoChr,convert(varchar(10),PurcMst.InvDt,3) InvDate, 
                    isnull(AccMst.AccName,'') AccName, 
                    isnull(AccMst.BlockNo,'') Add1, 
                    isnull(AccMst.Street,'') Add2, 
                    isnull(AccMst.LandMark,'') LandMark, 
                    isnull(AreaMst.AreaName,'') AreaName,
                    isnull(CityMst.CityName,'') CityName, 
                    isnull(StateMst.StateName,'') StateName, 
                    isnull(AcGrpMst.AcGrpName,'') AcGrpName, 
                    isnull(AgentMst.AccName,'') AgentName, 
                    isnull(ItemMst.ItemName,'') ItemName, 
                    isnull(ItemMst.ItemCode,'') ItemCode, 
                    isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,
                    isnull(PurcDet.Qty,0) Qty, 
                    isnull(PurcDet.Weight,0) Weight, 
                    isnull(PurcDet.Pcs,0) Pcs,round(isnull(PurcDet.Rate,0),2) AvgRate, 
                    isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.DiscAmt,0) DiscAmt,isnull(PurcDet.Disc1Amt,0) Disc1Amt, 
                    isnull(PurcDet.VatAmt,0) VatAmt,isnull(PurcDet.CessAmt,0) CessAmt, 
                    isnull(PurcDet.GAmt,0) GAmt,isnull(PurcMst.NetAmt,0) NetAmt, 
                    isnull(PurcMst.Remarks,'') Remarks,isnull(PurcMst.Mode,'') Mode,isnull(PurcMst.TaxType,'') TaxType,
                    isnull(PurcMst.PurcId,0) PurcId, 
                    isnull(PurcMst.gAmt0,0) gAmt0,isnull(PurcMst.gAmt4,0) gAmt4,isnull(PurcMst.gAmt12,0) gAmt12, 
                    isnull(PurcMst.Vat0Amt,0) Vat0Amt,isnull(PurcMst.Vat4Amt,0) Vat4Amt,isnull(PurcMst.Vat12Amt,0) Vat12Amt, 
                    isnull(PurcMst.Cess0Amt,0) Cess0Amt,isnull(PurcMst.Cess4Amt,0) Cess4Amt,isnull(PurcMst.Cess12Amt,0) Cess12Amt, 
                    isnull(TransportMst.TransportName,'') TransportName,"
                    + Selectadfld + @" isnull(PurcMst.DueDays,0) DueDays,convert(varchar(10),PurcMst.DueDate,3) DueDate, 
                    isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,
                    " + BaseClass.v2c(CompCode, "C") + @" As CompCode, 0.00 as CommAmt, 
                    isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + @") ) as Days,convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(PurcMst.InvDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(PurcMst.InvDt) + 9)),2)  end ) + '-' + DateName (month , PurcMst.InvDt)  as MonthName
                    From " + Db + @".dbo.PurcDet
                    left join " + Db + @".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId                    
                    left join " + Db + @".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId
                    left join " + Db + @".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId 
                                                        And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code
                    left join " + Db + @".dbo.AccMst on AccMst.AccId = PurcMst.AccId  
                    left join " + Db + @".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId 
                    left join " + Db + @".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId
                    left join " + Db + @".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId
                    left join " + Db + @".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId  
                    left join " + Db + @".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId
                    left join " + Db + @".dbo.CityMst on CityMst.CityId = AccMst.CityId
                    left join " + Db + @".dbo.StateMst on StateMst.StateId = AccMst.StateId
                    left join " + Db + @".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId
                    left join " + Db + @".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcMst.TransportId
                    left join " + Db + @".dbo.PartyItemMst on PartyItemMst.AccId = PurcMst.AccId  
                                                    And isnull(PartyItemMst.ItemId,0) = PurcDet.ItemId
                    left join " + Db + @".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId
                    left join " + Db + @".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId " + Condition1;
                    First = false;
                }
                // Same closing and InvNo ordering as the sale branch.
                strSql = strSql + " ) as A  order by A.InvNo";
            }
            else if (cboType.Text.Trim() == "SALE RTN")
            {
                // Sale returns share the common outer column list.
                strSql = @"Select A.InvNo,A.InvChr, A.InvNoChr,A.InvDate,A.AccName, A.DAccName,A.Add1,A.Add2, A.LandMark,A.AreaName,A.CityName, A.StateName, A.AcGrpName,A.AgentName,A.ItemName, A.ItemCode, A.ItemGrpName,A.Qty, A.Weight,A.Pcs,A.AvgRate, A.Amt,A.DiscAmt,A.Disc1Amt, A.VatAmt,A.CessAmt, A.GAmt,A.NetAmt, A.Remarks,A.Mode,A.TaxType, A.SaleId, A.gAmt0,A.gAmt4,A.gAmt12, A.Vat0Amt,A.Vat4Amt,A.Vat12Amt, A.Cess0Amt,A.Cess4Amt,A.Cess12Amt, A.TransportName," + Selectadflds + " A.DueDays,A.DueDate, A.CommAgentName,A.CommPerc,A.CompCode,0.00 as CommAmt,  A.Code,A.Entry,A.FormName,A.RecordId, A.Days, A.MonthName From (";

                foreach (string[] DbRow in DbList)
                {
                    string Db = DbRow[0].Tostring().Trim();
                    DateTime FyFromDate = DbRow[1].ToDateTime();
                    string CompCode = DbRow[2].Tostring().Trim();

                    if (!First)
                    {
                        strSql = strSql + " Union All ";
                    }

                    // Returns show SerialNo and SerialDt as InvNo and InvDate, with DueDays 0 and
                    // an empty DueDate because the header has no due terms here. The area name
                    // comes from the party account's area, while the area filter in the conditions
                    // checks SaleRtnMst.AreaId. SaleRtnId is the grouping key for the commission
                    // pass.
                    strSql = strSql + @"Select isnull(SaleRtnMst.SerialNo,0) InvNo,'' InvChr, ltrim(convert(nvarChar(20),SaleRtnMst.SerialNo))  InvNoChr,convert(varchar(10),SaleRtnMst.SerialDt,3) InvDate, 
                    isnull(AccMst.AccName,'') DAccName,
                    isnull(AccMst.BlockNo,'') Add1, 
                    isnull(AccMst.Street,'') Add2, 
                    isnull(AccMst.LandMark,'') LandMark, 
                    isnull(AreaMst.AreaName,'') AreaName,
                    isnull(CityMst.CityName,'') CityName, 
                    isnull(StateMst.StateName,'') StateName, 
                    isnull(AcGrpMst.AcGrpName,'') AcGrpName, 
                    isnull(AgentMst.AccName,'') AgentName, 
                    isnull(ItemMst.ItemName,'') ItemName, 
                    isnull(ItemMst.ItemCode,'') ItemCode, 
                    isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,
                    isnull(SaleRtnDet.Qty,0) Qty, 
                    isnull(SaleRtnDet.Weight,0) Weight, 
                    isnull(SaleRtnDet.Pcs,0) Pcs,round(isnull(SaleRtnDet.Rate,0),2) AvgRate, 
                    isnull(SaleRtnDet.Amt,0) Amt,isnull(SaleRtnDet.DiscAmt,0) DiscAmt,isnull(SaleRtnDet.Disc1Amt,0) Disc1Amt, 
                    isnull(SaleRtnDet.VatAmt,0) VatAmt,isnull(SaleRtnDet.CessAmt,0) CessAmt, 
                    isnull(SaleRtnDet.GAmt,0) GAmt,isnull(SaleRtnMst.NetAmt,0) NetAmt, 
                    isnull(SaleRtnMst.Remarks,'') Remarks,isnull(SaleRtnMst.Mode,'') Mode,isnull(SaleRtnMst.TaxType,'') TaxType,
                    isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId, 
                    isnull(SaleRtnMst.gAmt0,0) gAmt0,isnull(SaleRtnMst.gAmt4,0) gAmt4,isnull(SaleRtnMst.gAmt12,0) gAmt12, 
                    isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt,isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt,isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt, 
                    isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt,isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt,isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt, 
                    isnull(TransportMst.TransportName,'') TransportName,"
                    + Selectadfld + @" 0 DueDays,'' DueDate, 
                    isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,
                    " + BaseClass.v2c(CompCode, "C") + @" As CompCode, 0.00 as CommAmt, 
                    isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, datediff(d,SaleRtnMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + @") ) as Days,convert(nvarchar,case when Month(SaleRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(SaleRtnMst.SerialDt) + 9)),2)  end ) + '-' + DateName (month , SaleRtnMst.SerialDt) as MonthName
                    From " + Db + @".dbo.SaleRtnDet
                    left join " + Db + @".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId                    
                    left join " + Db + @".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId
                    left join " + Db + @".dbo.AdjBillMst on AdjBillMst.RecordId = SaleRtnMst.SaleRtnId 
                                                        And AdjBillMst.Entry = SaleRtnMst.Entry And AdjBillMst.Code = SaleRtnMst.Code
                    left join " + Db + @".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId  
                    left join " + Db + @".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId 
                    left join " + Db + @".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId
                    left join " + Db + @".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId
                    left join " + Db + @".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId
                    left join " + Db + @".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId
                    left join " + Db + @".dbo.CityMst on CityMst.CityId = AccMst.CityId
                    left join " + Db + @".dbo.StateMst on StateMst.StateId = AccMst.StateId
                    left join " + Db + @".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId
                    left join " + Db + @".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId
                    left join " + Db + @".dbo.PartyItemMst on PartyItemMst.AccId = SaleRtnMst.AccId  
                                                    And isnull(PartyItemMst.ItemId,0) = SaleRtnDet.ItemId
                    left join " + Db + @".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId
                    left join " + Db + @".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId " + Condition1;
                    First = false;
                }
                strSql = strSql + " ) as A  order by A.InvNo";
            }
            else if (cboType.Text.Trim() == "PURCHASE RTN")
            {
                // Purchase returns share the common outer column list.
                strSql = @"Select A.InvNo,A.InvChr, A.InvNoChr,A.InvDate,A.AccName, A.DAccName,A.Add1,A.Add2, A.LandMark,A.AreaName,A.CityName, A.StateName, A.AcGrpName,A.AgentName,A.ItemName, A.ItemCode, A.ItemGrpName,A.Qty, A.Weight,A.Pcs,A.AvgRate, A.Amt,A.DiscAmt,A.Disc1Amt, A.VatAmt,A.CessAmt, A.GAmt,A.NetAmt, A.Remarks,A.Mode,A.TaxType, A.SaleId, A.gAmt0,A.gAmt4,A.gAmt12, A.Vat0Amt,A.Vat4Amt,A.Vat12Amt, A.Cess0Amt,A.Cess4Amt,A.Cess12Amt, A.TransportName," + Selectadflds + " A.DueDays,A.DueDate, A.CommAgentName,A.CommPerc,A.CompCode,0.00 as CommAmt,  A.Code,A.Entry,A.FormName,A.RecordId, A.Days, A.MonthName From (";

                foreach (string[] DbRow in DbList)
                {
                    string Db = DbRow[0].Tostring().Trim();
                    DateTime FyFromDate = DbRow[1].ToDateTime();
                    string CompCode = DbRow[2].Tostring().Trim();

                    if (!First)
                    {
                        strSql = strSql + " Union All ";
                    }

                    // Built like the sale-return branch but from PurcRtnDet and PurcRtnMst, with
                    // PurcRtnId as the grouping key and the party's area, city and state from its
                    // account.
                    strSql = strSql + @"Select isnull(PurcRtnMst.SerialNo,0) InvNo,'' InvChr, ltrim(convert(nvarChar(20),PurcRtnMst.SerialNo))  InvNoChr,convert(varchar(10),PurcRtnMst.SerialDt,3) InvDate,
                    isnull(AccMst.AccName,'') AccName,
                    isnull(AccMst.AccName,'') AccName,
                    isnull(AccMst.BlockNo,'') Add1, 
                    isnull(AccMst.Street,'') Add2, 
                    isnull(AccMst.LandMark,'') LandMark, 
                    isnull(AreaMst.AreaName,'') AreaName,
                    isnull(CityMst.CityName,'') CityName, 
                    isnull(StateMst.StateName,'') StateName, 
                    isnull(AcGrpMst.AcGrpName,'') AcGrpName, 
                    isnull(AgentMst.AccName,'') AgentName, 
                    isnull(ItemMst.ItemName,'') ItemName, 
                    isnull(ItemMst.ItemCode,'') ItemCode, 
                    isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,
                    isnull(PurcRtnDet.Qty,0) Qty, 
                    isnull(PurcRtnDet.Weight,0) Weight, 
                    isnull(PurcRtnDet.Pcs,0) Pcs,round(isnull(PurcRtnDet.Rate,0),2) AvgRate, 
                    isnull(PurcRtnDet.Amt,0) Amt,isnull(PurcRtnDet.DiscAmt,0) DiscAmt,isnull(PurcRtnDet.Disc1Amt,0) Disc1Amt, 
                    isnull(PurcRtnDet.VatAmt,0) VatAmt,isnull(PurcRtnDet.CessAmt,0) CessAmt, 
                    isnull(PurcRtnDet.GAmt,0) GAmt,isnull(PurcRtnMst.NetAmt,0) NetAmt, 
                    isnull(PurcRtnMst.Remarks,'') Remarks,isnull(PurcRtnMst.Mode,'') Mode,isnull(PurcRtnMst.TaxType,'') TaxType,
                    isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId, 
                    isnull(PurcRtnMst.gAmt0,0) gAmt0,isnull(PurcRtnMst.gAmt4,0) gAmt4,isnull(PurcRtnMst.gAmt12,0) gAmt12, 
                    isnull(PurcRtnMst.Vat0Amt,0) Vat0Amt,isnull(PurcRtnMst.Vat4Amt,0) Vat4Amt,isnull(PurcRtnMst.Vat12Amt,0) Vat12Amt, 
                    isnull(PurcRtnMst.Cess0Amt,0) Cess0Amt,isnull(PurcRtnMst.Cess4Amt,0) Cess4Amt,isnull(PurcRtnMst.Cess12Amt,0) Cess12Amt, 
                    isnull(TransportMst.TransportName,'') TransportName,"
                    + Selectadfld + @" 0 DueDays,'' DueDate, 
                    isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc,
                    " + BaseClass.v2c(CompCode, "C") + @" As CompCode, 0.00 as CommAmt, 
                    isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, datediff(d,PurcRtnMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + @") ) as Days,convert(nvarchar,case when Month(PurcRtnMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(PurcRtnMst.SerialDt) + 9)),2)  end ) + '-' + DateName (month , PurcRtnMst.SerialDt) as MonthName
                    From " + Db + @".dbo.PurcRtnDet
                    left join " + Db + @".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId                    
                    left join " + Db + @".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId
                    left join " + Db + @".dbo.AdjBillMst on AdjBillMst.RecordId = PurcRtnMst.PurcRtnId 
                                                        And AdjBillMst.Entry = PurcRtnMst.Entry And AdjBillMst.Code = PurcRtnMst.Code
                    left join " + Db + @".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId  
                    left join " + Db + @".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId 
                    left join " + Db + @".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId
                    left join " + Db + @".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId
                    left join " + Db + @".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId
                    left join " + Db + @".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId
                    left join " + Db + @".dbo.CityMst on CityMst.CityId = AccMst.CityId
                    left join " + Db + @".dbo.StateMst on StateMst.StateId = AccMst.StateId
                    left join " + Db + @".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId
                    left join " + Db + @".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId
                    left join " + Db + @".dbo.PartyItemMst on PartyItemMst.AccId = PurcRtnMst.AccId  
                                                    And isnull(PartyItemMst.ItemId,0) = PurcRtnDet.ItemId
                    left join " + Db + @".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId
                    left join " + Db + @".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId " + Condition1;
                    First = false;
                }
                strSql = strSql + " ) as A  order by A.InvNo";
            }

            // No branch matched the type text, so there is nothing to run and the grid is left as
            // it was.
            if (strSql == "")
            {
                return;
            }

            DataTable DtabReport = new DataTable();
            // Runs the single UNION ALL statement; the rows arrive ordered by InvNo.
            BaseClass.FillTable(DtabReport, strSql);
            // Runs on the filled table before the pass below, so that pass sees whatever columns
            // and values it leaves.
            GetCustomFields(DtabReport);
            int rCount = DtabReport.Rows.Count;
            // The for loop has no step of its own. The inner while moves i forward at least once
            // per outer pass, because the row at i always matches its own id, so the loop ends.
            for (int i = 0; i < rCount; )
            {
                // Chooses the id column that marks rows of the same document for the current type.
                string Kunja = "";
                if (cboType.Text.Trim() == "SALE")
                {
                    Kunja = "SaleId";
                }
                else if (cboType.Text.Trim() == "PURCHASE")
                {
                    Kunja = "PurcId";
                }
                else if (cboType.Text.Trim() == "PURCHASE RTN")
                {
                    Kunja = "PurcRtnId";
                }
                else if (cboType.Text.Trim() == "SALE RTN")
                {
                    Kunja = "SaleRtnId";
                }

                Int32 TKunja = DtabReport.Rows[i][Kunja].ToInt32();
                bool First1 = true;
                // Walks the run of next rows that share this document id. Grouping joins only rows
                // that are next to each other, so it relies on rows of one document staying
                // together under the InvNo order.
                while (i < rCount && TKunja == DtabReport.Rows[i][Kunja].ToInt32())
                {
                    // Commission is CommPerc times Pcs, rounded to two places, and only for
                    // positive CommPerc; other rows keep the 0.00 from SQL. CommPerc 1.5 on 40
                    // pieces gives 60.00.
                    if (DtabReport.Rows[i]["CommPerc"].ToDouble() > 0)
                    {
                        DtabReport.Rows[i]["CommAmt"] = Math.Round(DtabReport.Rows[i]["CommPerc"].ToDouble() * DtabReport.Rows[i]["Pcs"].ToDouble(), 2).ToDouble();
                    }

                    // Header-level amounts repeat on every line of a document. After the first
                    // line they are zeroed, so the column sums count each document once. A
                    // three-line invoice with NetAmt 1000 on each line leaves 1000, 0, 0, for a
                    // total of 1000.
                    if (First1 == false)
                    {
                        DtabReport.Rows[i]["gAmt0"] = 0;
                        DtabReport.Rows[i]["gAmt4"] = 0;
                        DtabReport.Rows[i]["gAmt12"] = 0;

                        DtabReport.Rows[i]["Vat0Amt"] = 0;
                        DtabReport.Rows[i]["Vat4Amt"] = 0;
                        DtabReport.Rows[i]["Vat12Amt"] = 0;

                        DtabReport.Rows[i]["Cess0Amt"] = 0;
                        DtabReport.Rows[i]["Cess4Amt"] = 0;
                        DtabReport.Rows[i]["Cess12Amt"] = 0;
                        DtabReport.Rows[i]["NetAmt"] = 0;
                        DtabReport.Rows[i]["Remarks"] = "";
                    }

                    // Setting First1 after the step means only the first row of each run keeps its
                    // header amounts.
                    i++;
                    First1 = false;
                }
            }

            // The grid is bound to DefaultView, so this sort sets the order it shows.
            DtabReport.DefaultView.Sort = "InvNo";

            // Each entry is {column, aggregate, number format} for the total row. Quantities use
            // three decimals and money two.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
            // The commission rate is averaged, not summed, because adding percentages across lines
            // has no meaning here.
            SumRowFieldNames.Add(new string[] { "CommPerc", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.00" });
            // Extra fields from GetAdLsFlds are summed under their captions, the same names used
            // as column aliases in the SQL.
            foreach (string[] strfld in adList)
            {
                SumRowFieldNames.Add(new string[] { strfld[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // The titles are the company name in upper case, its two address lines, and a heading
            // with the type and the period as short dates.
            string TitleRows1 = GlobalVars.gcCompName.ToUpper();
            string TitleRows2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string TitleRows3 = "Agent Commission" + " ( " + cboType.Text.Trim() + ") For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row is {text, font, size, colour, empty slot, style}; only the first two
            // rows are bold.
            this.TitleRows.Add(new string[] { TitleRows1, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { TitleRows2, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { TitleRows3, "Arial New", "10", "Black", "", "" });

            // Resets grouping on the table before binding, taking the table by ref.
            ResetGroupBy(ref DtabReport);

            // The layout call runs once before binding and once after it with the opposite flag,
            // so keep both calls around SetDataBinding in this order.
            SetGridLayoutFromXMLString(true);
            // Binds the sorted view, so the grid shows the table with its commission and zeroing
            // changes.
            gridControl1.SetDataBinding(DtabReport.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);            
            // Added last, after data and layout are in place.
            SetGrandTotalRow();
        }

        /// <summary>
        /// When the type changes, this rebuilds the book list so it offers only books of the new
        /// type. A book chosen before is dropped, so book ids of one type cannot reach a query on
        /// another type's table. The type-to-AccType mapping must stay the same as in
        /// RepOptionsLoad.
        /// </summary>
        private void cboType_Validated(object sender, EventArgs e)
        {
            string Book = "";
            if (cboType.Text.Trim() == "SALE")
            {
                Book = "SALES BOOK";
            }
            else if (cboType.Text.Trim() == "PURCHASE")
            {
                Book = "PURCHASE BOOK";
            }
            else if (cboType.Text.Trim() == "PURCHASE RTN")
            {
                Book = "PUR RET BOOK";
            }
            else if (cboType.Text.Trim() == "SALE RTN")
            {
                Book = "SALE RTN BOOK";
            }

            // The same query as in RepOptionsLoad, run again with the new Book value.
            DataTable DtabBookId = new DataTable();
            string strsql = " select 0 as ColChk,"
                          + "isnull(AccMst.AccName,'') BookName,"
                          + "isnull(AccMst.AccId,0) BookId "
                          + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                          + " where isnull(AccMst.AccType,'') = " + BaseClass.v2c(Book, "C") + " "
                          + " order by isnull(AccMst.AccName,'') ";
            BaseClass.FillTable(DtabBookId, strsql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = DtabBookId;
            // Clears any old selection; the new list starts with nothing chosen.
            cboBookId.SelectedIndex = -1;
            cboBookId.Focus();
        }

        /// <summary>
        /// Wired to the filter panel's Paint event in the designer and does nothing.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Holds the components created with this container in InitializeComponent, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container's components only during explicit disposal, then lets the base
        /// form release the rest.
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
        /// Designer-built layout: creates the filter controls in the split container's top panel
        /// and styles the grid. It wires Load to frmGridLedger_Load, Show's Click to btnShow_Click
        /// and cboType's Validated to cboType_Validated. The type list is fixed as SALE, PURCHASE,
        /// SALE RTN and PURCHASE RTN in that order, and the date boxes take a 00/00/0000 mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtFBill = new Liabrary.ZalverioTextBox(this.components);
            this.txtTBill = new Liabrary.ZalverioTextBox(this.components);
            this.cboMode = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 16;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            this.cboStyle.Size = new System.Drawing.Size(187, 24);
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
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel17);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel21);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.txtTBill);
            this.splitContainer1.Panel1.Controls.Add(this.txtFBill);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainer1.SplitterDistance = 140;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 401);
            this.gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(161, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(77, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(24, 12);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "From";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(260, 66);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 40;
            this.zalverioLabel3.Text = "Agent";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(139, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(63, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(72, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(245, 38);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(10, 94);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(263, 96);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel7.TabIndex = 56;
            this.zalverioLabel7.Text = "Item";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(503, 91);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel8.TabIndex = 58;
            this.zalverioLabel8.Text = "Group";
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(990, 71);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 11;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(928, 72);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 10;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(881, 72);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 9;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(24, 66);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 63;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(967, 98);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(33, 13);
            this.zalverioLabel10.TabIndex = 67;
            this.zalverioLabel10.Text = "T.Bill";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(863, 98);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(32, 13);
            this.zalverioLabel11.TabIndex = 66;
            this.zalverioLabel11.Text = "F.Bill";
            // 
            // txtFBill
            // 
            this.txtFBill.BackColor = System.Drawing.Color.White;
            this.txtFBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.DataType = Liabrary.enumDataType.Integer;
            this.txtFBill.DisplayFormat = "N0";
            this.txtFBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFBill.Location = new System.Drawing.Point(902, 93);
            this.txtFBill.Name = "txtFBill";
            this.txtFBill.Size = new System.Drawing.Size(63, 23);
            this.txtFBill.TabIndex = 14;
            this.txtFBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFBill.ToolTip = "";
            // 
            // txtTBill
            // 
            this.txtTBill.BackColor = System.Drawing.Color.White;
            this.txtTBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.DataType = Liabrary.enumDataType.Integer;
            this.txtTBill.DisplayFormat = "N0";
            this.txtTBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTBill.Location = new System.Drawing.Point(1005, 92);
            this.txtTBill.Name = "txtTBill";
            this.txtTBill.Size = new System.Drawing.Size(56, 23);
            this.txtTBill.TabIndex = 15;
            this.txtTBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBill.ToolTip = "";
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.Turquoise;
            this.cboMode.Database = Liabrary.enumDatabase.Current;
            this.cboMode.EntityName = "";
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "",
            "Cash",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(302, 7);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(73, 24);
            this.cboMode.TabIndex = 2;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(263, 12);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(37, 13);
            this.zalverioLabel12.TabIndex = 71;
            this.zalverioLabel12.Text = "Mode";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(703, 89);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel13.TabIndex = 72;
            this.zalverioLabel13.Text = "Type";
            // 
            // cboTaxType
            // 
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.Turquoise;
            this.cboTaxType.Database = Liabrary.enumDatabase.Current;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "",
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(742, 85);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(68, 24);
            this.cboTaxType.TabIndex = 13;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(485, 65);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel14.TabIndex = 74;
            this.zalverioLabel14.Text = "Category";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(515, 38);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 78;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(511, 12);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 76;
            this.zalverioLabel16.Text = "Area";
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(742, 67);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 79;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.BackColor = System.Drawing.Color.White;
            this.cboType.ColsToDisp = 1;
            this.cboType.Database = Liabrary.enumDatabase.Current;
            this.cboType.DisplayMember = "Type";
            this.cboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboType.EntityName = "";
            this.cboType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE",
            "SALE RTN",
            "PURCHASE RTN"});
            this.cboType.Location = new System.Drawing.Point(64, 32);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(174, 24);
            this.cboType.TabIndex = 3;
            this.cboType.ValueMember = "Type";
            this.cboType.Validated += new System.EventHandler(this.cboType_Validated);
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(25, 37);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel21.TabIndex = 81;
            this.zalverioLabel21.Text = "Type";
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
            this.cboBookId.Location = new System.Drawing.Point(64, 61);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(174, 24);
            this.cboBookId.TabIndex = 4;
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
            this.cboAccId.Location = new System.Drawing.Point(64, 89);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(174, 24);
            this.cboAccId.TabIndex = 5;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(302, 35);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(180, 24);
            this.cboAcGrpId.TabIndex = 6;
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
            this.cboAgentId.Location = new System.Drawing.Point(302, 61);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(180, 24);
            this.cboAgentId.TabIndex = 7;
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
            this.cboAreaId.Location = new System.Drawing.Point(548, 7);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(130, 24);
            this.cboAreaId.TabIndex = 9;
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
            this.cboCityId.Location = new System.Drawing.Point(548, 33);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(130, 24);
            this.cboCityId.TabIndex = 10;
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(548, 59);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(130, 24);
            this.cboCategoryId.TabIndex = 11;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(302, 89);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(180, 24);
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
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(548, 85);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(130, 24);
            this.cboItemGrpId.TabIndex = 12;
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
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(548, 113);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(262, 24);
            this.cboCompId.TabIndex = 150;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(484, 118);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel17.TabIndex = 151;
            this.zalverioLabel17.Text = "Company";
            // 
            // RepSaleAgentComm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSaleAgentComm";
            this.Text = "Agent Commission Detail";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// To-date box. The designer sets CurrentDateTime on it, but RepOptionsLoad then replaces
        /// its text with the financial-year end.
        /// </summary>
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioLabel zalverioLabel1;
        /// <summary>
        /// From-date box, set to the financial-year start on load.
        /// </summary>
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel7;
        /// <summary>
        /// Status radios. Only Close and Pending add a condition; All, checked on load, adds none.
        /// </summary>
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        /// <summary>
        /// Bill-range boxes take integers. The range is used only when both hold values above zero.
        /// </summary>
        private Liabrary.ZalverioTextBox txtTBill;
        private Liabrary.ZalverioTextBox txtFBill;
        private Liabrary.ZalverioLabel zalverioLabel12;
        /// <summary>
        /// Mode list with a blank first entry for no filter, then Cash and Credit, compared to the
        /// header's Mode.
        /// </summary>
        private Liabrary.ZalverioCombo cboMode;
        /// <summary>
        /// Tax-type list with a blank first entry for no filter, then Tax and Retail, used only for
        /// sale and purchase reports.
        /// </summary>
        private Liabrary.ZalverioCombo cboTaxType;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel16;
        /// <summary>
        /// When ticked, documents coded 'OPEN' are kept whatever their date.
        /// </summary>
        private Liabrary.ZalverioCheckBox chkOpening;
        /// <summary>
        /// Report type; its trimmed text decides every table, column and branch in btnShow_Click.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboType;
        private Liabrary.ZalverioLabel zalverioLabel21;
        /// <summary>
        /// Books of the current type, rebuilt each time the type is validated.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboCategoryId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        /// <summary>
        /// Agents from AccMst of type 'Agent', filtering the commission agent in PartyItemDet.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboAgentId;
        /// <summary>
        /// Companies for the current financial year; ticked rows choose which databases the UNION
        /// ALL reads.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboCompId;
        private Liabrary.ZalverioLabel zalverioLabel17;
    }
}
