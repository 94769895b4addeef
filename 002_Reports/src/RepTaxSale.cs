/*
 * Runs a sales tax invoice report. On load, the form fills three lookup combos (sales books,
 * accounts with a built address, account groups) from the current database and sets the date range
 * to the financial year. Show builds a WHERE clause from the selected ids, the date range and the
 * tax type. It runs one query over SaleMst with left joins into TblPurc, sets sum and title rows
 * on the inherited RepOptions, and binds the grid. The Excel button hands that same TblPurc to
 * RepExcel, so it exports whatever the last Show loaded.
 */
using System;
using System.Data;

using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepTaxSale : Liabrary.RepOptions
    {
        /// <summary>
        /// Comma-separated id lists from GetIds; an empty string means that field adds no
        /// condition.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";

        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Filled by btnShow_Click and read by btnExcelLocal_Click; it holds no rows until Show has
        /// run.
        /// </summary>
        DataTable TblPurc = new DataTable();
        
        public RepTaxSale()
        { InitializeComponent(); }


        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();

            // The inherited Excel button is hidden, so export goes through btnExcelLocal and
            // RepExcel instead.
            btnExcel.Visible = false;

            // Index 0 is "All", so the first Show adds no tax type condition.
            cboTaxType.SelectedIndex = 0;
        }

        private void RepOptionsLoad()
        {
            DataTable tblQry = new DataTable();
            string strSql = "";

            // Filling the Book Name
            tblQry = new DataTable();
            // Each lookup query returns a constant ColChk of 0 ahead of its display and value
            // columns. Only accounts whose AccType is 'SALES BOOK' are listed as books.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(tblQry, strSql);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = tblQry;
            // SelectedIndex -1 leaves the combo empty, so GetIds can return "" and skip the
            // filter.
            cboBookId.SelectedIndex = -1;

            // Filling the Account Name
            tblQry = new DataTable();
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                    "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address," +
                   "isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
                   " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                   " order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(tblQry, strSql);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = tblQry;
            cboAccId.SelectedIndex = -1;

            // Filling the AcGroup Name
            tblQry = new DataTable();
            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                "isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst" + 
                " order by isnull(AcGrpMst.AcGrpName,'')";

            Liabrary.BaseClass.FillTable(tblQry, strSql);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = tblQry;
            cboAcGrpId.SelectedIndex = -1;
            
            // FDate and TDate are parsed back from the box text so they match what the boxes show.
            txtFDate.Text = Liabrary.GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = Liabrary.GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are read again on each click so edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            string strSql;

            AccIds = GetIds(cboAccId);
            // "1 = 1" lets every later filter be appended as " And ..." whichever filters are
            // present.
            string strCondStr = " where 1 = 1";
            if (AccIds != "")
                strCondStr += " And AccMst.AccId In (" + AccIds + ")";

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
                strCondStr += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
                strCondStr += " And SaleMst.BookId In (" + BookIds + ")";


            // The date range is added only when both dates give a year after 1911; otherwise all
            // dates are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
                strCondStr += " And convert(date,SaleMst.InvDt,106) between " +
                        FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");

            // The "All" check ignores case and surrounding spaces. Any other text is passed
            // through v2c("C") and compared with SaleMst.TaxType.
            if (cboTaxType.Text.Trim().ToUpper() != "ALL")
                strCondStr += " And isnull(SaleMst.TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");

            // GAmt is TAmt minus both discounts, rounded to whole units. Days counts from the
            // invoice date to TDate. The MonthName prefix numbers months from April: May (5 > 3)
            // gives 5-3 = "02-May", and February gives 2+9 = "11-February".
            strSql = "Select isnull(SaleMst.InvNo,0) InvNo, Format(SaleMst.InvDt,'dd-MM-yyyy') InvDate," +
                "isnull(AccMst.AccName,'') AccName,isnull(AccMst.GstNo,'') TinNo, '' as HSN, " +
                "Round(isnull(SaleMst.TAmt - (SaleMst.TDiscAmt + SaleMst.TDisc1Amt),0),0) as GAmt, " +
                "Round(isnull(SaleMst.TVatAmt,0),0) TaxAmt,Round(isnull(SaleMst.TCessAmt,0),0) AddTaxAmt, " +
                "Round(isnull(SaleMst.NetAmt,0),0) NetAmt, " +
                "datediff(d,SaleMst.InvDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, " +
                "convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then " +
                "RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) " +
                "else  RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName" +

                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                    " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId" +
                strCondStr +
                " order by SaleMst.InvDt, isnull(SaleMst.InvNo,0)";

            Liabrary.BaseClass.FillTable(TblPurc, strSql);

            GetCustomFields(TblPurc);

            SumRowGroupColorName = "LightBlue";
            // Each entry is field name, aggregate and number format, used for the summary rows.
            SumRowFieldNames.Add(new string[3] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "TaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "AddTaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "NetAmt", "Sum", "0.00" });

            string strCompName = Liabrary.GlobalVars.gcCompName.ToUpper();

            string strCompAddress = Liabrary.GlobalVars.gcCompAdd1.Tostring().Trim() + " " +
                    Liabrary.GlobalVars.gcCompAdd2;
            string strReportHeadingTitle = "Tax Invoice Sale For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row is text, font, size, colour, an empty slot and style; the rows appear
            // in the order added.
            TitleRows.Add(new string[6] { strCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[6] { strCompAddress, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[6] { strReportHeadingTitle, "Arial New", "10", "Black", "", "" });

            // The layout call runs with true before binding and with false after it, and the grand
            // total row is set last; keep this sequence around SetDataBinding.
            ResetGroupBy(ref TblPurc, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(TblPurc.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();
        }

        private void btnExcelLocal_Click(object sender, EventArgs e)
        {
            RepExcel.RepExcelTaxSales(TblPurc);
        }
    }
}
