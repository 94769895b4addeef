/*
 * Builds and shows an agent commission summary over sale, purchase, sale return or purchase return
 * lines. On load the filter combos are filled from master tables and the period is set to the
 * financial year. The Show button turns the selected filters into one WHERE fragment, then repeats
 * a grouped detail query once per checked company database and joins the parts with UNION ALL.
 * Each returned row gets a commission amount of CommPerc times Pcs before the title rows, sum rows
 * and layout are applied and the table is bound to the grid. Changing the type reloads the book
 * list so the book ids match the chosen document kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Liabrary;
using System.ComponentModel;

namespace Reports

{
    /// <summary>
    /// Report form built on RepOptions; it relies on inherited members such as gridControl1,
    /// SumRowFieldNames, TitleRows and GetIds, and on the filter controls declared at the bottom of
    /// the class.
    /// </summary>
    public class RepSaleAgentCommSumm : RepOptions
    {
        /// <summary>
        /// Period bounds; set from the financial year on load and read again from the date text
        /// boxes on every Show click, so the text boxes are the real source of the period.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Id lists taken from the multi-select combos on each Show click; an empty string means no
        /// filter for that dimension.
        /// </summary>
        string AccIds = "", AcGrpIds = "", AgentIds = "", ItemIds = "", ItemGrpIds = "", BookIds = "", CategoryIds = "", AreaIds = "", CityIds = "";
        public RepSaleAgentCommSumm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; FillComboFromXml(false) runs before
        /// RepOptionsLoad, so the combo data and default values set below are applied after it.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Sets the default filter state and fills every lookup combo; each query adds a constant 0
        /// ColChk column, which acts as the per-row check flag that btnShow_Click later tests for 1
        /// on the company list.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default status, so no Close/Pending condition is added until the user
            // picks one.
            rboAll.Checked = true;
            // Index 0 is SALE in the item list set in InitializeComponent, so the first book load
            // below uses SALES BOOK.
            cboType.SelectedIndex = 0;

            // Maps the document type to the AccType value of its book accounts; for example SALE
            // RTN maps to SALE RTN BOOK, and an unmatched type leaves an empty string.
            string BookType = "";
            if (cboType.Text.Tostring().Trim() == "SALE")
            { BookType = "SALES BOOK"; }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE")
            { BookType = "PURCHASE BOOK"; }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
            { BookType = "PUR RET BOOK"; }
            else if (cboType.Text.Tostring().Trim() == "SALE RTN")
            { BookType = "SALE RTN BOOK"; }

            DataTable dt = new DataTable();
            // Book accounts are the AccMst rows whose AccType equals the mapped book type; an
            // empty BookType matches accounts whose AccType is null or empty, because of the
            // isnull.
            string Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
               " where isnull(AccMst.AccType,'') = " + BaseClass.v2c(BookType, "C") + " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt, Qry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            // Index -1 leaves nothing preselected, so no book filter applies until the user picks
            // one.
            cboBookId.SelectedIndex = -1;
            cboBookId.Focus();

            DataTable dtAcc = new DataTable();
            // Party list with a display address made from block, landmark, street, area and city
            // joined by spaces; the left joins keep accounts that have no area or city, and those
            // parts become empty.
            Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + " +
                " ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dtAcc, Qry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAcc;
            cboAccId.SelectedIndex = -1;


            DataTable dtAccGrp = new DataTable();
            // Account groups; a selection here filters on AcGrpMst.AcGrpId, which the report
            // reaches through AccMst.AcGrpId.
            Qry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst" +
               " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAccGrp, Qry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAccGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtAgent = new DataTable();
            // Agents are the AccMst rows with AccType 'Agent'; the ids picked here are matched
            // against PartyItemDet.AgentId, the commission agent, and not against the document's
            // own AgentId.
            Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
               " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dtAgent, Qry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            // Item list; a selection filters the report on ItemMst.ItemId of each detail line.
            Qry = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
               "  order by isnull(ItemMst.ItemName,'')";

            BaseClass.FillTable(dt1, Qry);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt1;
            cboItemId.SelectedIndex = -1;

            DataTable dtItemGrp = new DataTable();
            // Item groups; a selection filters on ItemMst.ItemGrpId.
            Qry = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                " order by isnull(ItemGrpMst.ItemGrpName,'')";

            BaseClass.FillTable(dtItemGrp, Qry);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtItemGrp;
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtcategory = new DataTable();
            // Categories; the chosen ids filter on AccMst.CategoryId of the party.
            Qry = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                " order by isnull(CategoryMst.CategoryName,'')";

            BaseClass.FillTable(dtcategory, Qry);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtcategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable dtArea = new DataTable();
            // Areas; in the report the area filter goes against the document header's AreaId for
            // the chosen type.
            Qry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                " order by isnull(AreaMst.AreaName,'')";

            BaseClass.FillTable(dtArea, Qry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtArea;
            cboAreaId.SelectedIndex = -1;

            DataTable dtCity = new DataTable();
            // Cities; the city filter goes against AccMst.CityId of the party.
            Qry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                " order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(dtCity, Qry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCity;
            cboCityId.SelectedIndex = -1;

            DataTable dtCompName = new DataTable();
            // Company list comes from gComDatabase and holds only companies whose FromDate year
            // equals the current financial year's start year; DbName, FromDate and CompSymbol are
            // read back from checked rows when the report is built.
            Qry = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, " +
               " isnull(CompMst.DbName,'') DbName, isnull(CompMst.CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
               " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dtCompName, Qry);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dtCompName;
            cboCompId.SelectedIndex = -1;

            // Period defaults to the financial year; the text boxes are filled first and the
            // fields are parsed back from them, so FDate and TDate match what the user sees.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

        }

        /// <summary>
        /// Builds the filter fragment, the union query over the selected companies, the commission
        /// amounts and the grid output; stringwhere is built once and inserted unchanged into every
        /// company's part of the union.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {

            // Dates are read again here so edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds((ZalverioMultiCombo)cboAccId);
            // Starting with "where 1 = 1" lets every later condition be appended as " And ..."
            // whether or not an earlier filter was added.
            string stringwhere = " where 1 = 1";
            if (AccIds != "")
            {
                // The value returned by GetIds is placed as is inside In (...); an empty result
                // adds no condition, so every party passes.
                stringwhere = stringwhere + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds((ZalverioMultiCombo)cboAcGrpId);
            if (AcGrpIds != "")
            {
                stringwhere = stringwhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds((ZalverioMultiCombo)cboAgentId);
            if (AgentIds != "")
            {

                // The agent filter tests the commission agent from PartyItemDet, so lines with no
                // party-item commission setting drop out once any agent is chosen.
                stringwhere = stringwhere + " And PartyItemDet.AgentId In (" + AgentIds + ")";
            }

            ItemIds = GetIds((ZalverioMultiCombo)cboItemId);
            if (ItemIds != "")
            {

                stringwhere = stringwhere + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds((ZalverioMultiCombo)cboItemGrpId);
            if (ItemGrpIds != "")
            {

                stringwhere = stringwhere + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            // Book ids go against the header table that matches the chosen type, for example
            // PurcRtnMst.BookId for PURCHASE RTN; an unmatched type adds nothing.
            BookIds = GetIds((ZalverioMultiCombo)cboBookId);
            if (BookIds != "")
            {


                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    stringwhere = stringwhere + " And SaleMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    stringwhere = stringwhere + " And PurcMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                {
                    stringwhere = stringwhere + " And PurcRtnMst.BookId In (" + BookIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                {
                    stringwhere = stringwhere + " And SaleRtnMst.BookId In (" + BookIds + ")";
                }
            }

            CategoryIds = GetIds((ZalverioMultiCombo)cboCategoryId);
            if (CategoryIds != "")
            {
                stringwhere = stringwhere + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            AreaIds = GetIds((ZalverioMultiCombo)cboAreaId);
            if (AreaIds != "")
            {

                // Area ids go against the chosen type's header AreaId, in the same way as the book
                // filter.
                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    stringwhere = stringwhere + " And SaleMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    stringwhere = stringwhere + " And PurcMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                {
                    stringwhere = stringwhere + " And PurcRtnMst.AreaId In (" + AreaIds + ")";
                }
                else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                {
                    stringwhere = stringwhere + " And SaleRtnMst.AreaId In (" + AreaIds + ")";
                }
            }

            CityIds = GetIds((ZalverioMultiCombo)cboCityId);
            if (CityIds != "")
            {
                stringwhere = stringwhere + " And AccMst.CityId In (" + CityIds + ")";
            }


            // The date condition is added only when both parsed years are above 1911; otherwise
            // the report has no date restriction.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening checked, header rows whose Code is 'OPEN' are kept whatever their
                // date, and other rows still need a date in the range.
                if (chkOpening.Checked == true)
                {
                    if (cboType.Text.Tostring().Trim() == "SALE")
                    {
                        // convert(date, ...) drops the time part, so a document late on TDate's
                        // day still falls inside BETWEEN; sales and purchases use InvDt, and the
                        // return types use SerialDt.
                        stringwhere = stringwhere + " And ( isnull(SaleMst.Code,'') = 'OPEN' or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                    {
                        stringwhere = stringwhere + " And ( isnull(PurcMst.Code,'') = 'OPEN' or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                    {
                        stringwhere = stringwhere + " And ( isnull(PurcRtnMst.Code,'') = 'OPEN' or  convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                    else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                    {
                        stringwhere = stringwhere + " And ( isnull(SaleRtnMst.Code,'') = 'OPEN' or  convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                    }
                }
                else
                {
                    if (cboType.Text.Tostring().Trim() == "SALE")
                    {
                        stringwhere = stringwhere + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                    {
                        stringwhere = stringwhere + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                    {
                        stringwhere = stringwhere + " And convert(date,PurcRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                    {
                        stringwhere = stringwhere + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                }
            }

            // Close keeps rows whose SaleMst.Status is 'C'; Pending keeps every other status, and
            // a null counts as pending through the isnull; All adds neither condition.
            if (rboClose.Checked == true)
            {
                stringwhere = stringwhere + " And isnull(SaleMst.Status,'') = 'C'";
            }
            if (rboPending.Checked == true)
            {
                stringwhere = stringwhere + " And isnull(SaleMst.Status,'') <> 'C'";
            }

            // The bill range is applied only when both boxes parse above zero; for example 100 and
            // 150 give InvNo between 100 and 150, while a blank or zero box drops the range, and
            // the return types use SerialNo.
            if ((txtFBill.Text).ToInt32() > 0 && (txtTBill.Text).ToInt32() > 0)
            {
                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    stringwhere = stringwhere + " And SaleMst.InvNo between " + (txtFBill.Text).ToInt32() + " And " + (txtTBill.Text).ToInt32();
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    stringwhere = stringwhere + " And PurcMst.InvNo between " + (txtFBill.Text).ToInt32() + " And " + (txtTBill.Text).ToInt32();
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                {
                    stringwhere = stringwhere + " And PurcRtnMst.SerialNo between " + (txtFBill.Text).ToInt32() + " And " + (txtTBill.Text).ToInt32();
                }
                else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                {
                    stringwhere = stringwhere + " And SaleRtnMst.SerialNo between " + (txtFBill.Text).ToInt32() + " And " + (txtTBill.Text).ToInt32();
                }

            }

            // A blank tax type, the first item in the list, means no filter; the tax type
            // condition is added only for SALE and PURCHASE.
            if (cboTaxType.Text.Trim() != "")
            {

                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    stringwhere = stringwhere + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Tostring().Trim(), "C");
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    stringwhere = stringwhere + " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Tostring().Trim(), "C");
                }
            }

            // A blank mode, the first item in the list, means no filter; otherwise the Mode column
            // of the chosen type's header must equal the picked text.
            if (cboMode.Text.Trim() != "")
            {

                if (cboType.Text.Tostring().Trim() == "SALE")
                {
                    stringwhere = stringwhere + " And isnull(SaleMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(), "C");
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE")
                {
                    stringwhere = stringwhere + " And isnull(PurcMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(), "C");
                }
                else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
                {
                    stringwhere = stringwhere + " And isnull(PurcRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(), "C");
                }
                else if (cboType.Text.Tostring().Trim() == "SALE RTN")
                {
                    stringwhere = stringwhere + " And isnull(SaleRtnMst.Mode,'') = " + BaseClass.v2c(cboMode.Text.Tostring().Trim(), "C");
                }
            }

            // Collects DbName, FromDate and CompSymbol for each company row whose ColChk flag is
            // 1; each entry produces one part of the union query.
            List<string[]> Comp = new List<string[]>();
            foreach (DataRow dr1 in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (dr1["ColChk"].ToInt32() == 1)
                {
                    String[] Str1 = new string[] { dr1["DbName"].Tostring().Trim(), dr1["FromDate"].Tostring(), dr1["CompSymbol"].Tostring().Trim() };
                    Comp.Add(Str1);
                }
            }

            // With no company checked, the report falls back to the current database, the
            // financial year start and the current company code, so it always has at least one
            // union part.
            if (Comp.Count == 0)
            {
                String[] Str1 = new string[] { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode };
                Comp.Add(Str1);
            }

            // Holds true until the first company part is written; every later part is prefixed
            // with " Union All ", so two companies give "select ... Union All select ...".
            bool ab = true;
            string SqlText = "";
            string CurDb, CompCode;
            DateTime CompFrom;
            if (cboType.Text.Tostring().Trim() == "SALE")
            {
                // The outer select lists the same columns in the same order for all four types, so
                // the sum rows and grid layout find identical column names whatever the type.
                SqlText = "Select A.AccName, A.DAccName,A.Add1,A.Add2, A.LandMark,A.AreaName,A.CityName, A.StateName, A.AcGrpName,A.AgentName," +
                                    "A.ItemName, A.ItemCode, A.ItemGrpName,A.Qty, A.Weight,A.Pcs,A.AvgRate, A.Amt,A.DiscAmt,A.Disc1Amt, A.VatAmt,A.CessAmt, A.GAmt, A.CommAgentName,A.CommPerc,A.CommAmt,A.CompCode  From (";
                foreach (string[] Str in Comp)
                {
                    // Str[0] is the database name used to qualify every table in this part, and
                    // Str[2] is the code stamped on each row as CompCode.
                    CurDb = Str[0].Tostring().Trim();
                    CompFrom = Str[1].ToDateTime();
                    CompCode = Str[2].Tostring().Trim();

                    if (ab == false) { SqlText = SqlText + " Union All "; }
                    // One row per party, delivery account address, area, city, state, account
                    // group, document agent, item, commission agent and CommPerc; quantities and
                    // amounts are summed, and AvgRate is a plain mean of line rates rounded to 2,
                    // so rates 10 and 20 give 15 whatever the quantities. For sales the address,
                    // city and state come from DAccMst through SaleMst.DAccId, and CommAmt starts
                    // as 0.00 and is filled in later.
                    SqlText = SqlText + "Select isnull(AccMst.AccName,'') AccName, isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.BlockNo,'') Add1, " +
                        " isnull(DAccMst.Street,'') Add2, isnull(DAccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                        " isnull(StateMst.StateName,'') StateName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, " +
                        " isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(sum(SaleDet.Qty),0) Qty, isnull(sum(SaleDet.Weight),0) Weight, " +
                        " isnull(sum(SaleDet.Pcs),0) Pcs,round(isnull(Avg(SaleDet.Rate),0),2) AvgRate, isnull(sum(SaleDet.Amt),0) Amt,isnull(sum(SaleDet.DiscAmt),0) DiscAmt,isnull(sum(SaleDet.Disc1Amt),0) Disc1Amt, " +
                        " isnull(sum(SaleDet.VatAmt),0) VatAmt,isnull(sum(SaleDet.CessAmt),0) CessAmt, isnull(sum(SaleDet.GAmt),0) GAmt, isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc," +
                        BaseClass.v2c(CompCode.Tostring(), "C") + " As CompCode, 0.00 as CommAmt " +
                        " From " + CurDb + ".dbo.SaleDet left join " + CurDb + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                        " left join " + CurDb + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId" +
                        " left join " + CurDb + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                        "left join " + CurDb + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        "left join " + CurDb + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId" +
                        " left join " + CurDb + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" +
                        " left join " + CurDb + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                        " left join " + CurDb + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId " +
                        " left join " + CurDb + ".dbo.AreaMst on AreaMst.AreaId = SaleMst.AreaId " +
                        " left join " + CurDb + ".dbo.CityMst on CityMst.CityId = DAccMst.CityId " +
                        " left join " + CurDb + ".dbo.StateMst on StateMst.StateId = DAccMst.StateId " +
                        " left join " + CurDb + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                        " left join " + CurDb + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleMst.AccId " +
                        "                                               And isnull(PartyItemMst.ItemId,0) = SaleDet.ItemId"+
                        " left join " + CurDb + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId"+
                        " left join " + CurDb + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +
                        stringwhere + " group by  isnull(AccMst.AccName,''),isnull(DAccMst.AccName,''),isnull(DAccMst.BlockNo,''), isnull(DAccMst.Street,''), "+
                        " isnull(DAccMst.LandMark,''), isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(StateMst.StateName,''),isnull(AcGrpMst.AcGrpName,''), "+
                        " isnull(AgentMst.AccName,''), isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), isnull(ItemGrpMst.ItemGrpName,''),isnull(CommAgentMst.AccName,''),"+
                        " isnull(PartyItemDet.CommPerc,0)";
                    
                    // After the first part is written, later companies get the Union All
                    // separator.
                    ab = false;
                }
                // Closes the derived table A and sorts the combined rows by party name across all
                // companies.
                SqlText = SqlText + " ) as A  order by isnull(A.AccName,0)";
            }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE")
            {
                SqlText = "Select A.AccName, A.DAccName,A.Add1,A.Add2, A.LandMark,A.AreaName,A.CityName, A.StateName, A.AcGrpName,A.AgentName," +
                                    "A.ItemName, A.ItemCode, A.ItemGrpName,A.Qty, A.Weight,A.Pcs,A.AvgRate, A.Amt,A.DiscAmt,A.Disc1Amt, A.VatAmt,A.CessAmt, A.GAmt, A.CommAgentName,A.CommPerc,A.CommAmt,A.CompCode  From (";
                foreach (string[] Str in Comp)
                {
                    CurDb = Str[0].Tostring().Trim();
                    CompFrom = Str[1].ToDateTime();
                    CompCode = Str[2].Tostring().Trim();

                    if (ab == false) { SqlText = SqlText + " Union All "; }
                    // Purchase part: DAccName is a constant empty string so the column count
                    // matches the outer select; address, city and state come from the party's own
                    // AccMst row, and area comes from PurcMst.AreaId.
                    SqlText = SqlText + "Select isnull(AccMst.AccName,'') AccName, '' DAccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, " +
                        " isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                        " isnull(StateMst.StateName,'') StateName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, " +
                        " isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(sum(PurcDet.Qty),0) Qty, isnull(sum(PurcDet.Weight),0) Weight, " +
                        " isnull(sum(PurcDet.Pcs),0) Pcs,round(isnull(Avg(PurcDet.Rate),0),2) AvgRate, isnull(sum(PurcDet.Amt),0) Amt,isnull(sum(PurcDet.DiscAmt),0) DiscAmt,isnull(sum(PurcDet.Disc1Amt),0) Disc1Amt, " +
                        " isnull(sum(PurcDet.VatAmt),0) VatAmt,isnull(sum(PurcDet.CessAmt),0) CessAmt, isnull(sum(PurcDet.GAmt),0) GAmt, isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc," +
                        BaseClass.v2c(CompCode.Tostring(), "C") + " As CompCode, 0.00 as CommAmt " +
                        " From " + CurDb + ".dbo.PurcDet left join " + CurDb + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                        " left join " + CurDb + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId" +
                        " left join " + CurDb + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                        "left join " + CurDb + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        "left join " + CurDb + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId" +
                        " left join " + CurDb + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId" +
                        " left join " + CurDb + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                        " left join " + CurDb + ".dbo.AreaMst on AreaMst.AreaId = PurcMst.AreaId " +
                        " left join " + CurDb + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        " left join " + CurDb + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                        " left join " + CurDb + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                        " left join " + CurDb + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcMst.AccId " +
                        "                                               And isnull(PartyItemMst.ItemId,0) = PurcDet.ItemId" +
                        " left join " + CurDb + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId" +
                        " left join " + CurDb + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +
                        stringwhere + " group by  isnull(AccMst.AccName,''),isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), " +
                        " isnull(AccMst.LandMark,''), isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(StateMst.StateName,''),isnull(AcGrpMst.AcGrpName,''), " +
                        " isnull(AgentMst.AccName,''), isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), isnull(ItemGrpMst.ItemGrpName,''),isnull(CommAgentMst.AccName,''),isnull(PartyItemDet.CommPerc,0)";
                    
                    ab = false;
                }
                SqlText = SqlText + " ) as A  order by isnull(A.AccName,0)";
            }
            else if (cboType.Text.Tostring().Trim() == "SALE RTN")
            {
                SqlText = "Select A.AccName, A.DAccName,A.Add1,A.Add2, A.LandMark,A.AreaName,A.CityName, A.StateName, A.AcGrpName,A.AgentName," +
                                    "A.ItemName, A.ItemCode, A.ItemGrpName,A.Qty, A.Weight,A.Pcs,A.AvgRate, A.Amt,A.DiscAmt,A.Disc1Amt, A.VatAmt,A.CessAmt, A.GAmt, A.CommAgentName,A.CommPerc,A.CommAmt,A.CompCode  From (";
                foreach (string[] Str in Comp)
                {
                    CurDb = Str[0].Tostring().Trim();
                    CompFrom = Str[1].ToDateTime();
                    CompCode = Str[2].Tostring().Trim();

                    if (ab == false) { SqlText = SqlText + " Union All "; }
                    // Sale return part; area, city and state are all joined through the party's
                    // AccMst row. PartyItemMst is matched on party and item, so a line whose
                    // party-item setting has two PartyItemDet rows shows up in two groups, one per
                    // commission agent and rate.
                    SqlText = SqlText + "Select isnull(AccMst.AccName,'') AccName, '' DAccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, " +
                        " isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                        " isnull(StateMst.StateName,'') StateName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, " +
                        " isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(sum(SaleRtnDet.Qty),0) Qty, isnull(sum(SaleRtnDet.Weight),0) Weight, " +
                        " isnull(sum(SaleRtnDet.Pcs),0) Pcs,round(isnull(Avg(SaleRtnDet.Rate),0),2) AvgRate, isnull(sum(SaleRtnDet.Amt),0) Amt,isnull(sum(SaleRtnDet.DiscAmt),0) DiscAmt,isnull(sum(SaleRtnDet.Disc1Amt),0) Disc1Amt, " +
                        " isnull(sum(SaleRtnDet.VatAmt),0) VatAmt,isnull(sum(SaleRtnDet.CessAmt),0) CessAmt, isnull(sum(SaleRtnDet.GAmt),0) GAmt, isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc," +
                        BaseClass.v2c(CompCode.Tostring(), "C") + " As CompCode, 0.00 as CommAmt " +
                        " From " + CurDb + ".dbo.SaleRtnDet left join " + CurDb + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId" +
                        " left join " + CurDb + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId" +
                        " left join " + CurDb + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId " +
                        "left join " + CurDb + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        "left join " + CurDb + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId" +
                        " left join " + CurDb + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId" +
                        " left join " + CurDb + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId " +
                        " left join " + CurDb + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + CurDb + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        " left join " + CurDb + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                        " left join " + CurDb + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                        " left join " + CurDb + ".dbo.PartyItemMst on PartyItemMst.AccId = SaleRtnMst.AccId " +
                        "                                               And isnull(PartyItemMst.ItemId,0) = SaleRtnDet.ItemId" +
                        " left join " + CurDb + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId" +
                        " left join " + CurDb + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +
                        stringwhere + " group by  isnull(AccMst.AccName,''),isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), " +
                        " isnull(AccMst.LandMark,''), isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(StateMst.StateName,''),isnull(AcGrpMst.AcGrpName,''), " +
                        " isnull(AgentMst.AccName,''), isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), isnull(ItemGrpMst.ItemGrpName,''),isnull(CommAgentMst.AccName,''),isnull(PartyItemDet.CommPerc,0)";
                   
                    ab = false;
                }
                SqlText = SqlText + " ) as A  order by isnull(A.AccName,0)";
            }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
            {
                SqlText = "Select A.AccName, A.DAccName,A.Add1,A.Add2, A.LandMark,A.AreaName,A.CityName, A.StateName, A.AcGrpName,A.AgentName," +
                                    "A.ItemName, A.ItemCode, A.ItemGrpName,A.Qty, A.Weight,A.Pcs,A.AvgRate, A.Amt,A.DiscAmt,A.Disc1Amt, A.VatAmt,A.CessAmt, A.GAmt, A.CommAgentName,A.CommPerc,A.CommAmt,A.CompCode  From (";
                foreach (string[] Str in Comp)
                {
                    CurDb = Str[0].Tostring().Trim();
                    CompFrom = Str[1].ToDateTime();
                    CompCode = Str[2].Tostring().Trim();

                    if (ab == false) { SqlText = SqlText + " Union All "; }
                    // Purchase return part, built like the sale return part over PurcRtnDet and
                    // PurcRtnMst; lines with no matching party-item setting get an empty
                    // CommAgentName and CommPerc 0 through the left joins.
                    SqlText = SqlText + "Select isnull(AccMst.AccName,'') AccName, '' DAccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, " +
                        " isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                        " isnull(StateMst.StateName,'') StateName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, " +
                        " isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(sum(PurcRtnDet.Qty),0) Qty, isnull(sum(PurcRtnDet.Weight),0) Weight, " +
                        " isnull(sum(PurcRtnDet.Pcs),0) Pcs,round(isnull(Avg(PurcRtnDet.Rate),0),2) AvgRate, isnull(sum(PurcRtnDet.Amt),0) Amt,isnull(sum(PurcRtnDet.DiscAmt),0) DiscAmt,isnull(sum(PurcRtnDet.Disc1Amt),0) Disc1Amt, " +
                        " isnull(sum(PurcRtnDet.VatAmt),0) VatAmt,isnull(sum(PurcRtnDet.CessAmt),0) CessAmt, isnull(sum(PurcRtnDet.GAmt),0) GAmt, isnull(CommAgentMst.AccName,'') CommAgentName,isnull(PartyItemDet.CommPerc,0) CommPerc," +
                        BaseClass.v2c(CompCode.Tostring(), "C") + " As CompCode, 0.00 as CommAmt " +
                        " From " + CurDb + ".dbo.PurcRtnDet left join " + CurDb + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId" +
                        " left join " + CurDb + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId" +
                        " left join " + CurDb + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " +
                        "left join " + CurDb + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        "left join " + CurDb + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId" +
                        " left join " + CurDb + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId" +
                        " left join " + CurDb + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId " +
                        " left join " + CurDb + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + CurDb + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        " left join " + CurDb + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                        " left join " + CurDb + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                        " left join " + CurDb + ".dbo.PartyItemMst on PartyItemMst.AccId = PurcRtnMst.AccId " +
                        "                                               And isnull(PartyItemMst.ItemId,0) = PurcRtnDet.ItemId" +
                        " left join " + CurDb + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId" +
                        " left join " + CurDb + ".dbo.AccMst CommAgentMst on CommAgentMst.AccId = PartyItemDet.AgentId" +
                        stringwhere + " group by  isnull(AccMst.AccName,''),isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), " +
                        " isnull(AccMst.LandMark,''), isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), isnull(StateMst.StateName,''),isnull(AcGrpMst.AcGrpName,''), " +
                        " isnull(AgentMst.AccName,''), isnull(ItemMst.ItemName,''),isnull(ItemMst.ItemCode,''), isnull(ItemGrpMst.ItemGrpName,''),isnull(CommAgentMst.AccName,''),isnull(PartyItemDet.CommPerc,0)";
                    
                    ab = false;
                }
                SqlText = SqlText + " ) as A  order by isnull(A.AccName,0)";
            }

            // SqlText stays empty only when the type text matches none of the four types; nothing
            // is queried or bound in that case.
            if (SqlText == "")
            { return; }

            DataTable Dt = new DataTable();
            BaseClass.FillTable(Dt, SqlText);
            // GetCustomFields runs on the filled table before the commission amounts are computed
            // below.
            GetCustomFields(Dt);

            SumRowGroupColorName = "LightBlue";
            
            // Each entry gives a column name, an aggregate and a display format; all ten totalled
            // columns are numeric columns produced by the union query.
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.000" });

            // The row count is taken once into i; rows are only updated in the loop, never added
            // or removed, so the count stays valid.
            for (int i = Dt.Rows.Count, ii = 0; ii < i; ii++)
            {
                // Rows with CommPerc of zero or less keep the 0.00 placeholder from the query.
                if(Dt.Rows[ii]["CommPerc"].ToDouble() > 0)
                {
                    // Commission is CommPerc multiplied by Pcs and rounded to 2 places; for
                    // example CommPerc 2.5 with 40 pcs gives 100.00, and Amt does not take part.
                    Dt.Rows[ii]["CommAmt"] = Math.Round(Dt.Rows[ii]["CommPerc"].ToDouble() * Dt.Rows[ii]["Pcs"].ToDouble(), 2).ToDouble();
                }
            }

            String CompName, CompAddress, TitleString;

            CompName = GlobalVars.gcCompName.ToUpper();
            CompAddress = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            // The title shows the chosen type and the parsed period, so a date the user typed but
            // that failed to parse shows up here as whatever ToDateTime returned.
            TitleString = "Agent Commission ( " + cboType.Text.Tostring().Trim() + ") For the Period " + FDate.ToShortDateString() +
                " To " + TDate.ToShortDateString();

            // Each title row is an array of text, font name, size, colour, an empty fifth value
            // and a style; the company name is printed largest and in bold.
            TitleRows.Add(new[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new[] { CompAddress, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new[] { TitleString, "Arial New", "10", "Black", "", "" });


            // ResetGroupBy runs on the table before binding; SetGridLayoutFromXMLString is called
            // with true before SetDataBinding and with false after it, and the grand total row is
            // set last, once the grid holds the data.
            ResetGroupBy(ref Dt, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Runs when the type combo is validated and reloads the book list for the new type with
        /// the same mapping and query as RepOptionsLoad; the new DataSource replaces the old rows,
        /// so any earlier book choice is dropped.
        /// </summary>
        private void cboType_Validated(object sender, EventArgs e)
        {
            string BookType = "";
            if (cboType.Text.Tostring().Trim() == "SALE")
            { BookType = "SALES BOOK"; }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE")
            { BookType = "PURCHASE BOOK"; }
            else if (cboType.Text.Tostring().Trim() == "PURCHASE RTN")
            { BookType = "PUR RET BOOK"; }
            else if (cboType.Text.Tostring().Trim() == "SALE RTN")
            { BookType = "SALE RTN BOOK"; }

            DataTable dt = new DataTable();
            string Qry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
               " where isnull(AccMst.AccType,'') = " + BaseClass.v2c(BookType, "C") + " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt, Qry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            cboBookId.SelectedIndex = -1;
            cboBookId.Focus();
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release its own resources.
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
        /// Designer layout for the filter panel and grid; it also wires btnShow_Click and the Load
        /// handler, and the item order set here fixes cboType index 0 as SALE and the first, blank
        /// entry of the tax type and mode lists as "no filter".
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
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioCombo(this.components);
            this.txtTBill = new Liabrary.ZalverioTextBox(this.components);
            this.txtFBill = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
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
            this.splitContainer1.SplitterDistance = 140;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(252, 253, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(196, 221, 255);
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
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 401);
            this.gridControl1.TabIndex = 16;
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
            this.cboItemGrpId.Location = new System.Drawing.Point(545, 87);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(130, 24);
            this.cboItemGrpId.TabIndex = 12;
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
            this.cboItemId.Location = new System.Drawing.Point(299, 88);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(180, 24);
            this.cboItemId.TabIndex = 8;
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
            this.cboCategoryId.Location = new System.Drawing.Point(545, 60);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(130, 24);
            this.cboCategoryId.TabIndex = 11;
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
            this.cboCityId.Location = new System.Drawing.Point(545, 34);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(130, 24);
            this.cboCityId.TabIndex = 10;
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
            this.cboAreaId.Location = new System.Drawing.Point(545, 6);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(130, 24);
            this.cboAreaId.TabIndex = 9;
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
            this.cboAgentId.Location = new System.Drawing.Point(299, 60);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(180, 24);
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
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(299, 34);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(180, 24);
            this.cboAcGrpId.TabIndex = 6;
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
            this.cboAccId.Location = new System.Drawing.Point(61, 88);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(174, 24);
            this.cboAccId.TabIndex = 5;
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
            this.cboBookId.Location = new System.Drawing.Point(61, 60);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(174, 24);
            this.cboBookId.TabIndex = 4;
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
            this.cboType.Location = new System.Drawing.Point(61, 31);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(174, 24);
            this.cboType.TabIndex = 3;
            this.cboType.ValueMember = "Type";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(22, 36);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel21.TabIndex = 117;
            this.zalverioLabel21.Text = "Type";
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(739, 66);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 116;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(512, 39);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 115;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(508, 11);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 114;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(482, 66);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel14.TabIndex = 113;
            this.zalverioLabel14.Text = "Category";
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
            this.cboTaxType.Location = new System.Drawing.Point(739, 87);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(68, 24);
            this.cboTaxType.TabIndex = 13;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(700, 93);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel13.TabIndex = 112;
            this.zalverioLabel13.Text = "Type";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(260, 11);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(37, 13);
            this.zalverioLabel12.TabIndex = 111;
            this.zalverioLabel12.Text = "Mode";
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
            this.cboMode.Location = new System.Drawing.Point(299, 6);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(73, 24);
            this.cboMode.TabIndex = 2;
            // 
            // txtTBill
            // 
            this.txtTBill.BackColor = System.Drawing.Color.White;
            this.txtTBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.DataType = Liabrary.enumDataType.Numeric;
            this.txtTBill.DisplayFormat = "N0";
            this.txtTBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTBill.Location = new System.Drawing.Point(1002, 91);
            this.txtTBill.Name = "txtTBill";
            this.txtTBill.Size = new System.Drawing.Size(56, 23);
            this.txtTBill.TabIndex = 15;
            this.txtTBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBill.ToolTip = "";
            // 
            // txtFBill
            // 
            this.txtFBill.BackColor = System.Drawing.Color.White;
            this.txtFBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.DataType = Liabrary.enumDataType.Numeric;
            this.txtFBill.DisplayFormat = "N0";
            this.txtFBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFBill.Location = new System.Drawing.Point(899, 92);
            this.txtFBill.Name = "txtFBill";
            this.txtFBill.Size = new System.Drawing.Size(63, 23);
            this.txtFBill.TabIndex = 14;
            this.txtFBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFBill.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(964, 97);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(33, 13);
            this.zalverioLabel10.TabIndex = 110;
            this.zalverioLabel10.Text = "T.Bill";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(860, 97);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(32, 13);
            this.zalverioLabel11.TabIndex = 109;
            this.zalverioLabel11.Text = "F.Bill";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(21, 65);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 108;
            this.zalverioLabel9.Text = "Book";
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(987, 70);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 96;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(925, 71);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 93;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(878, 71);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 92;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(500, 93);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel8.TabIndex = 107;
            this.zalverioLabel8.Text = "Group";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(260, 95);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel7.TabIndex = 106;
            this.zalverioLabel7.Text = "Item";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(242, 37);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 105;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(7, 93);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 104;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(136, 10);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 103;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(60, 6);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(72, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(257, 65);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 102;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(158, 6);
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
            this.zalverioLabel2.Location = new System.Drawing.Point(21, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 101;
            this.zalverioLabel2.Text = "From";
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
            this.cboCompId.Location = new System.Drawing.Point(545, 113);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(262, 24);
            this.cboCompId.TabIndex = 152;
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(481, 118);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel17.TabIndex = 153;
            this.zalverioLabel17.Text = "Company";
            // 
            // RepSaleAgentCommSumm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSaleAgentCommSumm";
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
        /// Container that the designer-created filter controls are registered with, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboCategoryId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        /// <summary>
        /// Type selector whose text, one of SALE, PURCHASE, SALE RTN or PURCHASE RTN, picks the
        /// header table for most filters and the branch of the union query.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboType;
        private Liabrary.ZalverioLabel zalverioLabel21;
        /// <summary>
        /// Opening option; when checked, rows whose Code is 'OPEN' are kept outside the date range.
        /// </summary>
        private Liabrary.ZalverioCheckBox chkOpening;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioCombo cboTaxType;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioCombo cboMode;
        /// <summary>
        /// Upper bound of the bill or serial range; it takes effect only together with txtFBill
        /// when both parse above zero.
        /// </summary>
        private Liabrary.ZalverioTextBox txtTBill;
        private Liabrary.ZalverioTextBox txtFBill;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Multi-select company list; its checked rows decide which databases the report reads, and
        /// with none checked it reads only the current database.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboCompId;
        private Liabrary.ZalverioLabel zalverioLabel17;
    }
}
