/*
 * Sets up the GST summary form and builds its base data. The constructor creates the designer
 * controls. The Load handler restores combo choices, sets the report options and collapses the
 * options panel. RepOptionsLoad defaults the period to the financial year and loads the book,
 * party and branch multi-combos with nothing ticked. GetData reads the dates and ticked ids back
 * from those controls on every call. It then runs one Union All query over four header and detail
 * table pairs to return one row per detail line.
 */
using System;
using System.Data;

namespace Liabrary
{
    // The fields, load and GSTR-3B data that RepGstSummDet.cs and RepGstSummDet.Methods.cs use, as the sibling RepVatSummDet holds them.
    public partial class RepGstSummDet
    {
        /// <summary>
        /// Both dates are set from the text boxes in RepOptionsLoad and are read again at the start
        /// of GetData, so edits after loading count.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Id lists come from GetIds and are put verbatim inside In (...) clauses. An empty string
        /// leaves that filter out.
        /// </summary>
        private string BookIds = "", AccIds = "", BranchIds = "";
        /// <summary>
        /// It starts as an empty table, so code reading it before any fill sees no rows instead of
        /// null.
        /// </summary>
        private DataTable tblVatSumm = new DataTable();
        // The where clauses of the five sources and the footer (header-level tax) and add/less select pieces btnShow_Click builds.
        private string lCond = "", lCondSrtn = "", lCondPurc = "", lCondMillRcvd = "", lCondPrtn = "";
        /// <summary>
        /// Like the where clauses, these start empty, so reading them before btnShow_Click sets
        /// them gives "".
        /// </summary>
        private string OtherAddField = "", OtherLessField = "", OtherAddField_Detail = "", OtherLessField_Detail = "";
        private string SrOtherAddField = "", SrOtherLessField = "", SrOtherAddField_Detail = "", SrOtherLessField_Detail = "";
        private string AddStr = "", LessStr = "", AddStr_Detail = "", LessStr_Detail = "";
        private string FtrSaleGst = "", FtrSaleGstGrp = "", FtrSaleTGstAmt = "", FtrSaleTGstAmtNoSum = "", FtrSaleGst_Detail = "", FtrSaleTGstAmt_Detail = "";
        private string FtrSrtnGst = "", FtrSrtnGstGrp = "", FtrSrtnTGstAmt = "", FtrSrtnTGstAmtNoSum = "";
        private string FtrPurcGst = "", FtrPurcGstGrp = "", FtrPurcTGstAmt = "", FtrPurcTGstAmtNoSum = "", FtrMillTGstAmt = "";
        private string FtrPrtnGst = "", FtrPrtnGstGrp = "", FtrPrtnTGstAmt = "", FtrPrtnTGstAmtNoSum = "";

        public RepGstSummDet()
        {
            // InitializeComponent must run first; no data is read until the form's Load handler
            // runs.
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            // The designer's splitter position is saved before it is replaced by nCollapseUpTo;
            // read afterwards, it would give the collapsed value.
            SplitDistance = splitContainer1.SplitterDistance;
            splitContainer1.SplitterDistance = nCollapseUpTo;
        }

        // Dates default to the financial year; books, parties and branches fill the multi-combos with nothing ticked.
        private void RepOptionsLoad()
        {
            // Each date box shows the short date text of a financial year bound, and the field is
            // parsed back from that text instead of copied, so it holds the date only, with no
            // time part.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            DataTable tbl = new DataTable();
            // Only accounts whose AccType is PURCHASE BOOK or SALES BOOK are offered. ColChk 0
            // starts each row unticked, and isnull turns a missing name into '' and a missing id
            // into 0.
            BaseClass.FillTable(tbl, "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase +
                ".dbo.AccMst where isnull(AccMst.AccType,'') In ('PURCHASE BOOK','SALES BOOK') order by isnull(AccMst.AccName,'')");
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = tbl;
            // Binding a DataSource selects its first row, so the selection is cleared only after
            // binding.
            cboBookId.SelectedIndex = -1;

            DataTable tbl1 = new DataTable();
            // Parties are every account in AccMst, whatever their type.
            BaseClass.FillTable(tbl1, "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase +
                ".dbo.AccMst order by isnull(AccMst.AccName,'')");
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = tbl1;
            cboAccId.SelectedIndex = -1;

            DataTable TblBranch = new DataTable();
            // Branches are read from the gComDatabase database, while books and parties above are
            // read from gCurDatabase.
            BaseClass.FillTable(TblBranch, "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchId,'') BranchId from " +
                GlobalVars.gComDatabase + ".dbo.BranchMst order by isnull(BranchMst.BranchName,'')");
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = TblBranch;
            cboBranchId.SelectedIndex = -1;
            // With no branches the branch filter is hidden.
            if (TblBranch.Rows.Count == 0)
            {
                cboBranchId.Visible = false; lblBranch.Visible = false;
            }
        }

        /// <summary>The GSTR-3B rows: one per detail line of sales (SALE), sale returns (SRTN), purchases (PURCHASE) and purchase
        /// returns (PRTN) in the chosen period, books, parties, branches and tax type, with the party's state, country, GST number
        /// and division, the item's HSN code, and the amounts again in the SEZ columns for SEZ parties (AccMst.Range 'SEZ')
        /// and in the ZERO columns for parties outside India.</summary>
        private DataTable GetData()
        {
            // cDatabase prefixes the four transaction table pairs; Database prefixes AccMst,
            // StateMst, CountryMst and ItemMst.
            string cDatabase = GlobalVars.gCurDatabase + ".dbo.", Database = GlobalVars.gComDatabase + ".dbo.";
            FDate = Extension.ToDateTime(txtFDate.Text); TDate = Extension.ToDateTime(txtTDate.Text);
            // Every filter is rebuilt on each call, and an empty list drops that filter from all
            // four sources.
            AccIds = GetIds(cboAccId); BranchIds = GetIds(cboBranchId); BookIds = GetIds(cboBookId);
            // An empty tax type drops its filter; otherwise the text is passed through
            // BaseClass.v2c with "C" before the comparison.
            string cTaxType = Extension.Tostring(cboTaxType.Text).Trim();
            DataTable dt = new DataTable();
            string strSql = "";
            // Mst, Det, link column, date column, type and the EntryFor each source has.
            string[,] aSources = { { "SaleMst", "SaleDet", "SaleId", "InvDt", "SALE", "''" }, { "SaleRtnMst", "SaleRtnDet", "SaleRtnId", "SerialDt", "SRTN", "isnull(SaleRtnMst.EntryFor,'')" },
                { "PurcMst", "PurcDet", "PurcId", "Gst3BDt", "PURCHASE", "''" }, { "PurcRtnMst", "PurcRtnDet", "PurcRtnId", "Gst3BDt", "PRTN", "isnull(PurcRtnMst.EntryFor,'')" } };
            // Each row of aSources adds one select, so all four must produce the same columns in
            // the same order for the Union All to work.
            for (int i = 0; i < aSources.GetLength(0); i++)
            {
                string M = aSources[i, 0], D = aSources[i, 1];
                // Entries whose Code is 'DRCT' are always left out; every other filter is added
                // with And only when it is set.
                string cCond = " where isnull(" + M + ".Code,'') <> 'DRCT'";
                if (AccIds != "") { cCond += " And isnull(" + M + ".AccId,0) In (" + AccIds + ")"; }
                if (BranchIds != "") { cCond += " And isnull(" + M + ".BranchId,0) In (" + BranchIds + ")"; }
                if (BookIds != "") { cCond += " And isnull(" + M + ".BookId,0) In (" + BookIds + ")"; }
                if (cTaxType != "") { cCond += " And isnull(" + M + ".TaxType,'') = " + BaseClass.v2c(cTaxType, "C"); }
                // The period applies only when both years are after 1911. A date of
                // DateTime.MinValue (year 1), for example, fails the test and leaves every date
                // included.
                if (FDate.Year > 1911 && TDate.Year > 1911)
                {
                    // convert(date, ...) drops the time, so a line at 18:00 on the end date still
                    // falls inside the between range.
                    cCond += " And convert(date," + M + "." + aSources[i, 3] + ",106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
                }
                // These are case openings that each column closes with "else 0 end". A line can
                // count as both SEZ and ZERO. A blank country is treated as India. Example: an SEZ
                // party with GstGAmt 1000 and IGstAmt 180 gives AmtSEZ 1000 and IGstAmtSEZ 180.
                // For a party in India without Range 'SEZ', every SEZ and ZERO column is 0.
                string cSez = "case when isnull(AccMst.Range,'') = 'SEZ' then ", cZero = "case when isnull(CountryMst.CountryName,'') Not In ('','INDIA') then ";
                // Union All keeps duplicates, so identical lines from different entries are all
                // counted.
                if (strSql != "") { strSql += " Union All "; }
                // Sale returns (SRTN) and purchase returns (PRTN) take EntryFor from their
                // headers; sales (SALE) and purchases (PURCHASE) get ''. Purchase returns (i == 3)
                // get '' for IsRcm. The detail table is left joined, so a header with no lines
                // still gives one row with every amount 0 and HsnCode ''.
                strSql += "Select '" + aSources[i, 4] + "' Type, " + aSources[i, 5] + " EntryFor, " + (i == 3 ? "''" : "isnull(" + M + ".IsRcm,'')") + " IsRcm, " +
                    "upper(isnull(StateMst.StateName,'')) StateName, upper(isnull(CountryMst.CountryName,'')) CountryName, isnull(AccMst.NewGstNo,'') NewGstNo, " +
                    "isnull(AccMst.Division,'') Division, isnull(ItemMst.HsnCode,'') HsnCode, isnull(" + D + ".Amt,0) Amt, isnull(" + D + ".GstGAmt,0) BasicAmt, " +
                    "isnull(" + D + ".SGstAmt,0) SGstAmt, isnull(" + D + ".CGstAmt,0) CGstAmt, isnull(" + D + ".IGstAmt,0) IGstAmt, isnull(" + D + ".CessAmt,0) CessAmt, " +
                    cSez + "isnull(" + D + ".GstGAmt,0) else 0 end AmtSEZ, " + cSez + "isnull(" + D + ".SGstAmt,0) else 0 end SGstAmtSEZ, " + cSez + "isnull(" + D + ".CGstAmt,0) else 0 end CGstAmtSEZ, " +
                    cSez + "isnull(" + D + ".IGstAmt,0) else 0 end IGstAmtSEZ, " + cSez + "isnull(" + D + ".CessAmt,0) else 0 end CessAmtSEZ, " +
                    cZero + "isnull(" + D + ".SGstAmt,0) else 0 end SGstAmtZERO, " + cZero + "isnull(" + D + ".CGstAmt,0) else 0 end CGstAmtZERO, " +
                    cZero + "isnull(" + D + ".IGstAmt,0) else 0 end IGstAmtZERO, " + cZero + "isnull(" + D + ".CessAmt,0) else 0 end CessAmtZERO " +
                    "From " + cDatabase + M + " left join " + cDatabase + D + " on " + D + "." + aSources[i, 2] + " = " + M + "." + aSources[i, 2] +
                    " left join " + Database + "AccMst AccMst on AccMst.AccId = " + M + ".AccId left join " + Database + "StateMst on StateMst.StateId = AccMst.StateId" +
                    " left join " + Database + "CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + Database + "ItemMst on ItemMst.ItemId = " + D + ".ItemId" + cCond;
            }
            // The union runs as one query with no order by, so rows arrive in whatever order the
            // server returns them.
            BaseClass.FillTable(dt, strSql);
            return dt;
        }
    }
}
