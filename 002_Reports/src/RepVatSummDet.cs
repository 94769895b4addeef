/*
 * Builds a VAT summary report form. On load it fills the date range with the financial year and
 * loads book and account pick lists. On Show it turns the chosen filters into SQL conditions for
 * sales, sales returns, purchases and purchase returns. One union query groups all four by book,
 * tax type, VAT rate and cess rate, adds the bill-level extra charges found by the base helper,
 * and computes a net amount. A second query per result row then fills the first-to-last bill
 * number range, and the table is bound to the grid inherited from RepOptions with sum rows and
 * title rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form that adds date, book, account and tax type filters to the grid and buttons it
    /// inherits from RepOptions. The form's Load and btnShow's Click are the two handlers wired
    /// here.
    /// </summary>
    public class RepVatSummDet : RepOptions
    {
        #region Variables Declaration
        /// <summary>
        /// Period bounds. They are set from the text boxes on load and read again on each Show
        /// click, so edits made after load are used.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Text from GetIds for the book multi-combo. It is pasted as-is inside an SQL In (...)
        /// list, so it must already be a valid id list; empty text means no book filter.
        /// </summary>
        private string BookIds = "";
        /// <summary>
        /// Text from GetIds for the account multi-combo, used the same way as BookIds; empty text
        /// means no account filter.
        /// </summary>
        private string AccIds = "";
        /// <summary>
        /// Result of the Show query; btnShow_Click fills it and binds its DefaultView to the grid.
        /// </summary>
        private DataTable tblVatSumm = new DataTable();
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the controls; data is loaded in the Load handler.
        /// </summary>
        public RepVatSummDet()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Sets up the filter panel, then keeps the designer splitter distance (90) in
        /// SplitDistance before collapsing the panel to nCollapseUpTo, so the expanded value is not
        /// lost.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            SplitDistance = splitContainer1.SplitterDistance;
            splitContainer1.SplitterDistance = nCollapseUpTo;
        }
        /// <summary>
        /// Defaults the period to the financial year held in GlobalVars and loads the two
        /// multi-select lists. Each query returns a leading ColChk column of 0 ahead of the display
        /// name and the id.
        /// </summary>
        private void RepOptionsLoad()
        {
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // Reading the date back from the box keeps FDate equal to what the user sees, at the
            // precision of the short date format.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            DataTable tbl = new DataTable();
            // Only accounts whose AccType is PURCHASE BOOK or SALES BOOK count as books; a null
            // AccType becomes '' and is left out.
            string sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from "
                            + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') In ('PURCHASE BOOK','SALES BOOK') "
                            + "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(tbl, sqlstr);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = tbl;
            // Index -1 leaves the list with no current item after binding.
            cboBookId.SelectedIndex = -1;

            DataTable tbl1 = new DataTable();
            // All accounts are listed, with an Address built from block, landmark, street, area
            // and city joined by spaces. The left joins keep accounts with no area or city, whose
            // parts become ''. For example, a missing landmark leaves a double space between block
            // and street.
            sqlstr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  "
                    + "+ ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from "
                    + GlobalVars.gCurDatabase + ".dbo.AccMst  " + "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst "
                    + "on AreaMst.AreaId = AccMst.AreaId " + "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst "
                    + "on CityMst.CityId = AccMst.CityId "
                    + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(tbl1, sqlstr);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = tbl1;
            cboAccId.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds and runs the report. Four filter strings (1 sales, 2 sales returns, 3 purchases,
        /// 4 purchase returns) get the same filters on their own master table. They are used both
        /// in the main union query and in the bill-range queries, and the result is then bound with
        /// totals and titles.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Starting with 'where 1 = 1' lets every later filter be appended with ' And', whether
            // or not an earlier one was added.
            string strCondition1 = " where 1 = 1";
            string strCondition2 = " where 1 = 1";
            string strCondition3 = " where 1 = 1";
            string strCondition4 = " where 1 = 1";
            // The account filter goes on the master's AccId; isnull maps a null AccId to 0, so
            // such bills match only if 0 is in the list.
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                strCondition1 = strCondition1 + " And isnull(SaleMst.AccId,0) In (" + AccIds + ")";
                strCondition2 = strCondition2 + " And isnull(SaleRtnMst.AccId,0) In (" + AccIds + ")";
                strCondition3 = strCondition3 + " And isnull(PurcMst.AccId,0) In (" + AccIds + ")";
                strCondition4 = strCondition4 + " And isnull(PurcRtnMst.AccId,0) In (" + AccIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                strCondition1 = strCondition1 + " And isnull(SaleMst.BookId,0) In (" + BookIds + ")";
                strCondition2 = strCondition2 + " And isnull(SaleRtnMst.BookId,0) In (" + BookIds + ")";
                strCondition3 = strCondition3 + " And isnull(PurcMst.BookId,0) In (" + BookIds + ")";
                strCondition4 = strCondition4 + " And isnull(PurcRtnMst.BookId,0) In (" + BookIds + ")";
            }
            // A blank tax type (the combo's first item) adds no filter. Otherwise each master's
            // TaxType must equal the value v2c returns for the combo text.
            if (cboTaxType.Text.Tostring().Trim() != "")
            {
                strCondition1 = strCondition1 + " And isnull(SaleMst.TaxType,'') = " + cboTaxType.Text.Tostring().v2c("C");
                strCondition2 = strCondition2 + " And isnull(SaleRtnMst.TaxType,'') = " + cboTaxType.Text.Tostring().v2c("C");
                strCondition3 = strCondition3 + " And isnull(PurcMst.TaxType,'') = " + cboTaxType.Text.Tostring().v2c("C");
                strCondition4 = strCondition4 + " And isnull(PurcRtnMst.TaxType,'') = " + cboTaxType.Text.Tostring().v2c("C");
            }

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // The date range is applied only when both years are after 1911; if either box gives
            // an earlier year, no date filter is added and all dates are reported. Sales and
            // purchases filter on InvDt and the two returns on SerialDt, each converted to a date
            // so the time of day does not matter.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                strCondition1 = strCondition1 + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                strCondition2 = strCondition2 + " And convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                strCondition3 = strCondition3 + " And convert(date,PurcMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                strCondition4 = strCondition4 + " And convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
            }

            // GetAdLsFlds supplies the extra-amount columns of SaleMst for bills under the same
            // conditions. In each array, index 0 is used as the SaleMst column name, 1 as its
            // caption and 2 as the sign text.
            List<string[]> lstAdd = BaseClass.GetAdLsFlds("SaleMst", strCondition1 + " And isnull(SaleMst.Entry,'') <> 'DRCT'");
            // These defaults keep the select list valid when no matching column is found. CstAmt,
            // AddAmt and LessAmt each become a constant 0, so the four union parts still have the
            // same columns.
            string strCstFld = " 0 as CstAmt,";
            string strAddFld = " 0 as AddAmt,";
            string strLessFld = " 0 as LessAmt,";
            string strAddFlds = "";
            string strLessFlds = "";
            // Each bill's amounts are summed on its first detail line (DetNo) only. The first
            // column whose caption contains CST or C.S.T becomes CstAmt, and the loop
            // stops there. Columns after it are never added to AddAmt or LessAmt. Columns with "+"
            // are summed into AddAmt, and columns with "-" are summed into LessAmt. A column
            // matching none of these is left out.
            foreach (string[] slst in lstAdd)
            {
                if (slst[1].Tostring().Trim().ToUpper().Contains("CST") || slst[1].Tostring().Trim().ToUpper().Contains("C.S.T"))
                {
                    strCstFld = " Round( isnull(sum(case when SaleDet.DetNo = 1 then SaleMst." + slst[0] + " end),0),0) as CstAmt,";
                    break;
                }
                else if (slst[2].Tostring().Trim().ToUpper().Contains("+"))
                {
                    // ' + ' joins the terms, so two '+' columns become one SQL sum expression that
                    // is later wrapped in Round(...,0).
                    if (strAddFlds != "") strAddFlds = strAddFlds + " + ";
                    // Master amounts repeat on every joined detail line, so a plain sum would
                    // multiply them. For example, a bill with three detail lines and a charge of
                    // 50 would add 150, but with DetNo = 1 it adds 50. The whole 50 lands in the
                    // VAT-rate group of the bill's first line.
                    strAddFlds = strAddFlds + " isnull(sum(case when SaleDet.DetNo = 1 then SaleMst." + slst[0] + " end),0)";
                }
                else if (slst[2].Tostring().Trim().ToUpper().Contains("-"))
                {
                    if (strLessFlds != "") strLessFlds = strLessFlds + " + ";
                    // Less columns are also joined with ' + '; their total is subtracted once, in
                    // NetAmt, not here.
                    strLessFlds = strLessFlds + " isnull(sum(case when SaleDet.DetNo = 1 then SaleMst." + slst[0] + " end),0)";
                }
            }
            if (strAddFlds != "")
            {
                // Round with 0 places gives whole amounts; for example, terms of 12.5 and 7.4 sum
                // to 19.9, which becomes 20.
                strAddFld = " Round( " + strAddFlds + ",0) as AddAmt,";
            }
            if (strLessFlds != "")
            {
                strLessFld = " Round( " + strLessFlds + ",0) as LessAmt,";
            }

            // Sales return extras, found under strCondition2, go into the variables ending in 1
            // that feed the second union part.
            List<string[]> lstAdd1 = BaseClass.GetAdLsFlds("SaleRtnMst", strCondition2);
            string strCstFld1 = " 0 as CstAmt,";
            string strAddFld1 = " 0 as AddAmt,";
            string strLessFld1 = " 0 as LessAmt,";
            // This reset is required; without it the sale expressions would be extended with
            // return columns.
            strAddFlds = ""; strLessFlds = "";
            foreach (string[] slst in lstAdd1)
            {
                if (slst[1].Tostring().Trim().ToUpper().Contains("CST") || slst[1].Tostring().Trim().ToUpper().Contains("C.S.T"))
                {
                    strCstFld1 = " Round( isnull(sum(case when SaleRtnDet.DetNo = 1 then SaleRtnMst." + slst[0] + " end),0),0) as CstAmt,";
                    break;
                }
                else if (slst[2].Tostring().Trim().ToUpper().Contains("+"))
                {
                    if (strAddFlds != "") strAddFlds = strAddFlds + " + ";
                    strAddFlds = strAddFlds + " isnull(sum(case when SaleRtnDet.DetNo = 1 then SaleRtnMst." + slst[0] + " end),0)";
                }
                else if (slst[2].Tostring().Trim().ToUpper().Contains("-"))
                {
                    if (strLessFlds != "") strLessFlds = strLessFlds + " + ";
                    strLessFlds = strLessFlds + " isnull(sum(case when SaleRtnDet.DetNo = 1 then SaleRtnMst." + slst[0] + " end),0)";
                }
            }
            if (strAddFlds != "")
            {
                strAddFld1 = " Round( " + strAddFlds + ",0) as AddAmt,";
            }
            if (strLessFlds != "")
            {
                strLessFld1 = " Round( " + strLessFlds + ",0) as LessAmt,";
            }

            // Purchase extras fill the variables ending in 2 that feed the third union part.
            List<string[]> lstAdd2 = BaseClass.GetAdLsFlds("PurcMst", strCondition3);
            string strCstFld2 = " 0 as CstAmt,";
            string strAddFld2 = " 0 as AddAmt,";
            string strLessFld2 = " 0 as LessAmt,";
            // Clears the return terms before the purchase columns are collected.
            strAddFlds = ""; strLessFlds = "";
            foreach (string[] slst in lstAdd2)
            {
                if (slst[1].Tostring().Trim().ToUpper().Contains("CST") || slst[1].Tostring().Trim().ToUpper().Contains("C.S.T"))
                {
                    strCstFld2 = " Round( isnull(sum(case when PurcDet.DetNo = 1 then PurcMst." + slst[0] + " end),0),0) as CstAmt,";
                }
                else if (slst[2].Tostring().Trim().ToUpper().Contains("+"))
                {
                    if (strAddFlds != "") strAddFlds = strAddFlds + " + ";
                    strAddFlds = strAddFlds + " isnull(sum(case when PurcDet.DetNo = 1 then PurcMst." + slst[0] + " end),0)";
                }
                else if (slst[2].Tostring().Trim().ToUpper().Contains("-"))
                {
                    if (strLessFlds != "") strLessFlds = strLessFlds + " + ";
                    strLessFlds = strLessFlds + " isnull(sum(case when PurcDet.DetNo = 1 then PurcMst." + slst[0] + " end),0)";
                }
            }
            if (strAddFlds != "")
            {
                strAddFld2 = " Round( " + strAddFlds + ",0) as AddAmt,";
            }
            if (strLessFlds != "")
            {
                strLessFld2 = " Round( " + strLessFlds + ",0) as LessAmt,";
            }

            // Purchase return extras fill the variables ending in 3 that feed the fourth union
            // part.
            List<string[]> lstAdd3 = BaseClass.GetAdLsFlds("PurcRtnMst", strCondition4);
            string strCstFld3 = " 0 as CstAmt,";
            string strAddFld3 = " 0 as AddAmt,";
            string strLessFld3 = " 0 as LessAmt,";
            // Clears the purchase terms before the purchase return columns are collected.
            strAddFlds = ""; strLessFlds = "";
            foreach (string[] slst in lstAdd3)
            {
                if (slst[1].Tostring().Trim().ToUpper().Contains("CST") || slst[1].Tostring().Trim().ToUpper().Contains("C.S.T"))
                {
                    strCstFld3 = " Round( isnull(sum(case when PurcRtnDet.DetNo = 1 then PurcRtnMst." + slst[0] + " end),0),0) as CstAmt,";
                    break;
                }
                else if (slst[2].Tostring().Trim().ToUpper().Contains("+"))
                {
                    if (strAddFlds != "") strAddFlds = strAddFlds + " + ";
                    strAddFlds = strAddFlds + " isnull(sum(case when PurcRtnDet.DetNo = 1 then PurcRtnMst." + slst[0] + " end),0)";
                }
                else if (slst[2].Tostring().Trim().ToUpper().Contains("-"))
                {
                    if (strLessFlds != "") strLessFlds = strLessFlds + " + ";
                    strLessFlds = strLessFlds + " isnull(sum(case when PurcRtnDet.DetNo = 1 then PurcRtnMst." + slst[0] + " end),0)";
                }
            }
            if (strAddFlds != "")
            {
                strAddFld3 = " Round( " + strAddFlds + ",0) as AddAmt,";
            }
            if (strLessFlds != "")
            {
                strLessFld3 = " Round( " + strLessFlds + ",0) as LessAmt,";
            }
            // The four grouped selects joined by Union All must list the same columns in the same
            // order: BookName, TaxType, VatPer, VatAmt, CessPer, CessAmt, CstAmt, AddAmt, LessAmt,
            // InvStr, Type, BasicAmt, ItemAmt, BookId. The outer select adds NetAmt; for example,
            // ItemAmt 1000, AddAmt 50, CstAmt 20 and LessAmt 30 give 1040. Detail rows are
            // numbered per bill by detail id, so DetNo 1 is the lowest id. A bill with no detail
            // rows joins as nulls and adds 0.
            string sqlstr = " select *,Round((isnull(ItemAmt,0) + isnull(AddAmt,0) + isnull(CstAmt,0)) - isnull(LessAmt,0),0) as NetAmt from "
                            + " (  Select isnull(BookMst.AccName,'') as BookName,isnull(SaleMst.TaxType,'') TaxType, isnull(SaleDet.VatPer,0) VatPer,"
                            + "isnull(sum(SaleDet.VatAmt),0) VatAmt, isnull(SaleDet.CessPer,0) CessPer,isnull(sum(SaleDet.CessAmt),0) CessAmt,"
                            + strCstFld + strAddFld + strLessFld + " '' as InvStr,'SALE' as Type, isnull(Sum(SaleDet.VatGAmt),0) BasicAmt,"
                            + " isnull(Sum(SaleDet.GAmt),0) ItemAmt,isnull(SaleMst.BookId,0) BookId From "
                            + GlobalVars.gCurDatabase + ".dbo.SaleMst left join "
                            + "(select *, row_number() over (partition by SaleId order by SaleDetId) DetNo from " + GlobalVars.gCurDatabase + ".dbo.SaleDet) SaleDet on SaleDet.SaleId = SaleMst.SaleId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId"
                            + strCondition1 + " And isnull(SaleMst.Entry,'') <> 'DRCT'"
                            + " group by isnull(BookMst.AccName,''),isnull(SaleMst.TaxType,''),isnull(SaleDet.VatPer,0),isnull(SaleDet.CessPer,0), isnull(SaleMst.BookId,0)"
                            + " Union All  Select isnull(BookMst.AccName,'') as BookName,isnull(SaleRtnMst.TaxType,'') TaxType, isnull(SaleRtnDet.VatPer,0) VatPer,"
                            + "isnull(sum(SaleRtnDet.VatAmt),0) VatAmt, isnull(SaleRtnDet.CessPer,0) CessPer,isnull(sum(SaleRtnDet.CessAmt),0) CessAmt,"
                            + strCstFld1 + strAddFld1 + strLessFld1 + " '' as InvStr,'SRTN' as Type, isnull(Sum(SaleRtnDet.VatGAmt),0) BasicAmt,"
                            + " isnull(Sum(SaleRtnDet.GAmt),0) ItemAmt,isnull(SaleRtnMst.BookId,0) BookId From "
                            + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst left join "
                            + "(select *, row_number() over (partition by SaleRtnId order by SaleRtnDetId) DetNo from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet) SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId" + strCondition2
                            + " And isnull(SaleRtnMst.Entry,'') <> 'DRCT'"
                            + " group by isnull(BookMst.AccName,''),isnull(SaleRtnMst.TaxType,''),isnull(SaleRtnDet.VatPer,0),isnull(SaleRtnDet.CessPer,0),isnull(SaleRtnMst.BookId,0)"
                            + " Union All Select isnull(BookMst.AccName,'') as BookName,isnull(PurcMst.TaxType,'') TaxType, isnull(PurcDet.VatPer,0) VatPer,"
                            + "isnull(sum(PurcDet.VatAmt),0) VatAmt, isnull(PurcDet.CessPer,0) CessPer,isnull(sum(PurcDet.CessAmt),0) CessAmt,"
                            + strCstFld2 + strAddFld2 + strLessFld2 + " '' as InvStr,'PURC' as Type, isnull(Sum(PurcDet.VatGAmt),0) BasicAmt,"
                            + " isnull(Sum(PurcDet.GAmt),0) ItemAmt,isnull(PurcMst.BookId,0) BookId From "
                            + GlobalVars.gCurDatabase + ".dbo.PurcMst left join "
                            + "(select *, row_number() over (partition by PurcId order by PurcDetId) DetNo from " + GlobalVars.gCurDatabase + ".dbo.PurcDet) PurcDet on PurcDet.PurcId = PurcMst.PurcId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId"
                            + strCondition3 + " And isnull(PurcMst.Entry,'') <> 'DRCT'"
                            + " group by isnull(BookMst.AccName,''),isnull(PurcMst.TaxType,''),isnull(PurcDet.VatPer,0),isnull(PurcDet.CessPer,0),isnull(PurcMst.BookId,0)"
                            + " Union All  Select isnull(BookMst.AccName,'') as BookName,isnull(PurcRtnMst.TaxType,'') TaxType, isnull(PurcRtnDet.VatPer,0) VatPer,"
                            + "isnull(sum(PurcRtnDet.VatAmt),0) VatAmt, isnull(PurcRtnDet.CessPer,0) CessPer,isnull(sum(PurcRtnDet.CessAmt),0) CessAmt,"
                            + strCstFld3 + strAddFld3 + strLessFld3 + " '' as InvStr,'PRTN' as Type, isnull(Sum(PurcRtnDet.VatGAmt),0) BasicAmt,"
                            + " isnull(Sum(PurcRtnDet.GAmt),0) ItemAmt,isnull(PurcRtnMst.BookId,0) BookId From "
                            + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst left join "
                            + "(select *, row_number() over (partition by PurcRtnId order by PurcRtnDetId) DetNo from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet) PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId" + strCondition4
                            + " And isnull(PurcRtnMst.Entry,'') <> 'DRCT'"
                            + " group by isnull(BookMst.AccName,''),isnull(PurcRtnMst.TaxType,''),isnull(PurcRtnDet.VatPer,0),isnull(PurcRtnDet.CessPer,0), isnull(PurcRtnMst.BookId,0)) as A"
                            + " order by isnull(A.BookName,'')";
            // Rows come back ordered by book name. Type tags each row SALE, SRTN, PURC or PRTN,
            // and InvStr is an empty text column that the loop below fills.
            BaseClass.FillTable(tblVatSumm, sqlstr);

            // For each summary row, a separate query fetches the bill numbers of that book and tax
            // type under the same filters and shows the first and last in order as a range. This
            // runs one query per row. The range is not limited by VAT rate, so every rate row of a
            // book and tax type shows the same range.
            foreach (DataRow dr in tblVatSumm.Rows)
            {
                string strType = dr["Type"].Tostring().Trim().ToUpper();
                string strTaxType = dr["TaxType"].Tostring().Trim().ToUpper();
                int nBookId = dr["BookId"].ToInt32();
                string strInvStr = "";
                string strInvNos = "";
                using (DataTable tblInv = new DataTable())
                {
                    // Sales use InvNo; the other three use SerialNo, returned under the name InvNo
                    // so the code below reads one column.
                    if (strType == "SALE")
                    {
                        strInvNos = "Select isnull(InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst"
                                    + strCondition1 + " And isnull(BookId,0) = " + nBookId + " And isnull(TaxType,'') = "
                                   + strTaxType.v2c("C") + " order by isnull(InvNo,0)";
                    }
                    else if (strType == "SRTN")
                    {
                        strInvNos = "Select isnull(SerialNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst"
                                    + strCondition2 + " And isnull(BookId,0) = " + nBookId + " And isnull(TaxType,'') = "
                                   + strTaxType.v2c("C") + " order by isnull(SerialNo,0)";
                    }
                    else if (strType == "PURC")
                    {
                        strInvNos = "Select isnull(SerialNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst"
                                    + strCondition3 + " And isnull(BookId,0) = " + nBookId + " And isnull(TaxType,'') = "
                                   + strTaxType.v2c("C") + " order by isnull(SerialNo,0)";
                    }
                    else if (strType == "PRTN")
                    {
                        strInvNos = "Select isnull(SerialNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst"
                                    + strCondition4 + " And isnull(BookId,0) = " + nBookId + " And isnull(TaxType,'') = "
                                   + strTaxType.v2c("C") + " order by isnull(SerialNo,0)";
                    }
                    BaseClass.FillTable(tblInv, strInvNos);
                    if (tblInv.Rows.Count > 0)
                    {
                        // For example, numbers 101, 102 and 105 give '101 To 105'; a single bill
                        // gives '101', and no bills leave ''.
                        strInvStr = tblInv.Rows[0]["InvNo"].Tostring().Trim();
                        if (tblInv.Rows.Count > 1)
                        {
                            int i = tblInv.Rows.Count - 1;
                            strInvStr = strInvStr + " To " + tblInv.Rows[i]["InvNo"].Tostring().Trim();
                        }
                    }                   
                }
                dr["InvStr"] = strInvStr;
            }

            GetCustomFields(tblVatSumm);

            // Each sum entry names a result column, the 'Sum' operation and a 0.00 format. These
            // are the eight amount columns; the rates VatPer and CessPer are not summed.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "CstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ItemAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BasicAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });

            // Each title row gives the text, font, size, colour, an empty field and a style. The
            // third row shows the FDate and TDate read on this click.
            string strComp = GlobalVars.gcCompName.ToUpper();
            string strAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string strTitle = "VAT Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { strComp, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strTitle, "Arial New", "10", "Black", "", "" });
            // The layout is applied with true before the data is bound and with false after it;
            // the grand total row is set last, once the grid has data.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(tblVatSumm.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        #region Dispose
        /// <summary>
        /// Holds the designer components; it is created in InitializeComponent and disposed with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(components);
            this.cboTaxType = new Liabrary.ZalverioCombo(components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            // 
            // gridControl1.InactiveSelectionVisualStyle
            // 
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            // 
            // gridControl1.SelectionVisualStyle
            // 
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 451);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 90;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 5;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 8;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 6;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 7;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 9;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 10;
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(199, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(91, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(175, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(16, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(85, 8);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(85, 60);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(316, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAccId.TabIndex = 4;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(84, 33);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(317, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(31, 65);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 148;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(47, 38);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 147;
            this.zalverioLabel6.Text = "Book";
            // 
            // cboTaxType
            // 
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.Database = Liabrary.enumDatabase.Current;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "",
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(333, 6);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(68, 24);
            this.cboTaxType.TabIndex = 2;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(295, 11);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(35, 13);
            this.zalverioLabel13.TabIndex = 150;
            this.zalverioLabel13.Text = "Type";
            // 
            // RepVatSummDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepVatSummDet";
            this.Text = "Vat Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Period boxes with a 00/00/0000 mask, filled with the financial year on load.
        /// </summary>
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        /// <summary>
        /// Multi-select lists read through GetIds on Show; their DataSource is set in
        /// RepOptionsLoad.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel6;
        /// <summary>
        /// The tax type choices are '', Tax and Retail; '' means no tax type filter.
        /// </summary>
        private Liabrary.ZalverioCombo cboTaxType;
        private Liabrary.ZalverioLabel zalverioLabel13;
        #endregion
    }
}
