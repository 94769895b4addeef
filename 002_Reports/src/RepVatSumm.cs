/*
 * Builds a VAT summary report for a date range by running one SQL query that unions four grouped
 * blocks (sales, sales returns, purchases and purchase returns) and showing the result in the
 * inherited report grid. The Load handler fills both date boxes from the financial-year globals
 * before any query runs. The Show handler builds the query, fills the shared table and then sets
 * the sum rows, title rows and grid binding through members inherited from RepOptions. The table
 * and the two date fields are shared with the Excel button, so an export uses whatever the last
 * Show or the Load handler left there.
 */
namespace Reports
{
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// Adds date-range inputs and its own Excel export to the RepOptions report form.
/// </summary>
public class RepVatSumm : RepOptions
{
    /// <summary>
    /// Filled by btnShow_Click and read by btnExcelLocal_Click; the same instance is passed to
    /// FillTable on every Show.
    /// </summary>
    DataTable tblVatSumm = new DataTable();
    /// <summary>
    /// Parsed from the date boxes on Load and on each Show, then used in the SQL filter, the report
    /// title and the Excel export.
    /// </summary>
    DateTime FDate, TDate;
    private IContainer components;
    private ZalverioMaskTextBox txtTDate;
    private ZalverioLabel zalverioLabel2;
    private ZalverioLabel zalverioLabel1;
    private ZalverioMaskTextBox txtFDate;
    private ZalverioButton btnExcelLocal;

    public RepVatSumm()
    {
        InitializeComponent();
    }

    private void frmGridLedger_Load(object sender, EventArgs e)
    {
        FillComboFromXml(false);
        RepOptionsLoad();

        // The inherited Excel button is hidden because btnExcelLocal takes its place with a
        // VAT-specific export.
        btnExcel.Visible = false;

    }

    /// <summary>
    /// Writes the financial-year dates into the boxes and parses them back, so FDate and TDate
    /// match what the boxes show after short-date formatting.
    /// </summary>
    void RepOptionsLoad()
    {
        txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
        FDate = txtFDate.Text.ToDateTime();
        txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
        TDate = txtTDate.Text.ToDateTime();
    }

    private void btnShow_Click(object sender, EventArgs e)
    {
        // Each filter starts as an always-true condition so a clause can be appended with " And ";
        // if the year check below fails, the four blocks run with no date filter.
        string wh = " where 1 = 1",
            Swh = " where 1 = 1",
            Pwh = " where 1 = 1",
            PrtnWh = " where 1 = 1";

        FDate = txtFDate.Text.ToDateTime();
        TDate = txtTDate.Text.ToDateTime();
        // Both years must be later than 1911; otherwise no date clause is added and every row of
        // each table counts.
        if (FDate.Year > 1911 && TDate.Year > 1911)
        {
            // Sales and purchases filter on InvDt, returns on SerialDt. Converting to date
            // compares whole days, so any time of day on TDate is still included.
            wh += " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
            Swh += " And convert(date,SaleRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
            Pwh += " And convert(date,PurcMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
            PrtnWh += " And convert(date,PurcRtnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
        }

        // item[0] is used as a SaleMst column name and item[1] is tested for "CST". This call gets
        // the same DRCT exclusion as the sales block of the main query.
        List<string[]> lstSalFields = BaseClass.GetAdLsFlds("SaleMst", wh + " And isnull(SaleMst.Entry,'') <> 'DRCT'");
        // With no CST column, the block selects 0 as CstAmt and adds nothing to TotalAmt, so all
        // four union blocks keep the same column list. A label of " cst 2% " trims and upper-cases
        // to "CST 2%" and so matches.
        string VatfldCST = " 0 as CstAmt,", CstAmt = "";
        foreach (var item in lstSalFields)
        {
            if (item[1].Tostring().Trim().ToUpper().Contains("CST"))
            {
                VatfldCST = " Round( isnull(sum(SaleMst." + item[0] + "),0),0) as CstAmt,";
                CstAmt = " + isnull( sum(SaleMst." + item[0] + "),0)";
                // Only the first matching entry is used; any later CST-labelled column is ignored.
                break;
            }
        }

        // Same lookup for sales returns, without the DRCT exclusion.
        List<string[]> lstVatFields = BaseClass.GetAdLsFlds("SaleRtnMst", Swh);
        string VatfldCSTR = " 0 as CstAmt,", CstAmtR = "";
        foreach (var item in lstVatFields)
        {
            if (item[1].Tostring().Trim().ToUpper().Contains("CST"))
            {
                VatfldCSTR = " Round( isnull(sum(SaleRtnMst." + item[0] + "),0),0) as CstAmt,";
                CstAmtR = " + isnull( sum(SaleRtnMst." + item[0] + "),0)";
                break;
            }
        }

        // The variable lstSalFields is reused here for the purchase table's entries.
        lstSalFields = BaseClass.GetAdLsFlds("PurcMst", Pwh);
        string PurfldCST = " 0 as CstAmt,", PurCstAmt = "";
        foreach (var item in lstSalFields)
        {
            if (item[1].Tostring().Trim().ToUpper().Contains("CST"))
            {
                PurfldCST = " Round( isnull(sum(PurcMst." + item[0] + "),0),0) as CstAmt,";
                PurCstAmt = " + isnull( sum(PurcMst." + item[0] + "),0)";
                break;
            }
        }

        // The variable lstVatFields is reused here for purchase returns.
        lstVatFields = BaseClass.GetAdLsFlds("PurcRtnMst", PrtnWh);
        string PurfldCSTR = " 0 as CstAmt,", PurCstAmtR = "";
        foreach (var item in lstVatFields)
        {
            if (item[1].Tostring().Trim().ToUpper().Contains("CST"))
            {
                PurfldCSTR = " Round( isnull(sum(PurcRtnMst." + item[0] + "),0),0) as CstAmt,";
                PurCstAmtR = " + isnull( sum(PurcRtnMst." + item[0] + "),0)";
                break;
            }
        }


        // The Ord labels start with A to H, so ordering by Ord lists Tax before Retail within
        // sales, sales returns, purchases and purchase returns. Any TaxType other than 'Tax', null
        // included, falls into Retail. The left join keeps rows with no matching account and gives
        // them an empty name. For gAmt0 100, gAmt4 200, gAmt12 300, Vat4 8, Vat12 36, no cess and
        // no CST, BasicGrs is 600 and TotalAmt is 644. NetAmt is summed on its own, so it can
        // differ from TotalAmt. Return rows are summed as positive amounts.
        string qrySales = @" select * from (  Select case when isnull(SaleMst.TaxType,'') = 'Tax' then  'A.SALES[Tax]' else 'B.SALES[Retail]' end as Ord, LTrim(isnull(BookMst.AccName,'')) + '[' + isnull(SaleMst.TaxType,'') + ']' as BookName,'' as InvStr, Round(isnull(sum(SaleMst.gAmt0),0) + " +
        "					isnull(sum(SaleMst.gAmt4),0) + " +
        "					isnull(sum(SaleMst.gAmt12),0),2) BasicGrs, " +
        "					isnull(sum(SaleMst.gAmt0),0) gAmt0, " +
        "					isnull(sum(SaleMst.gAmt4),0) gAmt4," +
        "					isnull(sum(SaleMst.gAmt12),0) gAmt12, " +
        "					isnull(sum(SaleMst.Vat4Amt),0) Vat4Amt, " +
        "					isnull(sum(SaleMst.Vat12Amt),0) Vat12Amt, " +
        "					isnull(sum(SaleMst.Cess4Amt),0) AdVat1Amt, " +
        "					isnull(sum(SaleMst.Cess12Amt),0) AdVat2Amt," +
        "					" + VatfldCST + "			Round(isnull(sum(SaleMst.gAmt0),0) + " +
        "					isnull(sum(SaleMst.gAmt4),0) + " +
        "					isnull(sum(SaleMst.gAmt12),0) + " +
        "					isnull(sum(SaleMst.Vat4Amt),0) + " +
        "					isnull(sum(SaleMst.Vat12Amt),0) + " +
        "					isnull(sum(SaleMst.Cess4Amt),0) + " +
        "					isnull(sum(SaleMst.Cess12Amt),0) " + CstAmt + ",2) TotalAmt, " +
        "					0 AddLessAmt, " +
        "					isnull(Sum(SaleMst.NetAmt),0) NetAmt	From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" + wh + " And isnull(SaleMst.Entry,'') <> 'DRCT'" +
        " group by isnull(BookMst.AccName,''),isnull(SaleMst.TaxType,'') " +
        "					Union All	" +
        "					Select case when isnull(SaleRtnMst.TaxType,'') = 'Tax' then  'C.SALES RETURN[Tax]' else 'D.SALES RETURN[Retail]' end as Ord, LTrim(isnull(BookMst.AccName,'')) + '[' + isnull(SaleRtnMst.TaxType,'') + ']' as BookName,'' as InvStr, Round(isnull(sum(SaleRtnMst.gAmt0),0) + " +
        "					isnull(sum(SaleRtnMst.gAmt4),0) + " +
        "					isnull(sum(SaleRtnMst.gAmt12),0),2) BasicGrs, " +
        "					isnull(sum(SaleRtnMst.gAmt0),0) gAmt0, " +
        "					isnull(sum(SaleRtnMst.gAmt4),0) gAmt4," +
        "					isnull(sum(SaleRtnMst.gAmt12),0) gAmt12, " +
        "					isnull(sum(SaleRtnMst.Vat4Amt),0) Vat4Amt, " +
        "					isnull(sum(SaleRtnMst.Vat12Amt),0) Vat12Amt, " +
        "					isnull(sum(SaleRtnMst.Cess4Amt),0) AdVat1Amt, " +
        "					isnull(sum(SaleRtnMst.Cess12Amt),0) AdVat2Amt," +
        "					" + VatfldCSTR + "			Round(isnull(sum(SaleRtnMst.gAmt0),0) + " +
        "					isnull(sum(SaleRtnMst.gAmt4),0) + " +
        "					isnull(sum(SaleRtnMst.gAmt12),0) + " +
        "					isnull(sum(SaleRtnMst.Vat4Amt),0) + " +
        "					isnull(sum(SaleRtnMst.Vat12Amt),0) + " +
        "					isnull(sum(SaleRtnMst.Cess4Amt),0) + " +
        "					isnull(sum(SaleRtnMst.Cess12Amt),0) " + CstAmtR + ",2) TotalAmt, " +
        "					0 AddLessAmt, " +
        "					isnull(Sum(SaleRtnMst.NetAmt),0) NetAmt	From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId" + Swh +
        " group by isnull(BookMst.AccName,''),isnull(SaleRtnMst.TaxType,'') " +
        "					Union All	" +
        "					Select case when isnull(PurcMst.TaxType,'') = 'Tax' then  'E.PURCHASE[Tax]' else 'F.PURCHASE[Retail]' end as Ord, LTrim(isnull(BookMst.AccName,'')) + '[' + isnull(PurcMst.TaxType,'') + ']' as BookName,'' as InvStr, Round(isnull(sum(PurcMst.gAmt0),0) + " +
        "					isnull(sum(PurcMst.gAmt4),0) + " +
        "					isnull(sum(PurcMst.gAmt12),0),2) BasicGrs, " +
        "					isnull(sum(PurcMst.gAmt0),0) gAmt0, " +
        "					isnull(sum(PurcMst.gAmt4),0) gAmt4," +
        "					isnull(sum(PurcMst.gAmt12),0) gAmt12, " +
        "					isnull(sum(PurcMst.Vat4Amt),0) Vat4Amt, " +
        "					isnull(sum(PurcMst.Vat12Amt),0) Vat12Amt, " +
        "					isnull(sum(PurcMst.Cess4Amt),0) AdVat1Amt, " +
        "					isnull(sum(PurcMst.Cess12Amt),0) AdVat2Amt," +
        "					" + PurfldCST + "			Round(isnull(sum(PurcMst.gAmt0),0) + " +
        "					isnull(sum(PurcMst.gAmt4),0) + " +
        "					isnull(sum(PurcMst.gAmt12),0) + " +
        "					isnull(sum(PurcMst.Vat4Amt),0) + " +
        "					isnull(sum(PurcMst.Vat12Amt),0) + " +
        "					isnull(sum(PurcMst.Cess4Amt),0) + " +
        "					isnull(sum(PurcMst.Cess12Amt),0) " + PurCstAmt + ",2) TotalAmt, " +
        "					0 AddLessAmt, " +
        "					isnull(Sum(PurcMst.NetAmt),0) NetAmt	From " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId" + Pwh +
        " group by isnull(BookMst.AccName,''),isnull(PurcMst.TaxType,'') " +
        "					Union All	" +
        "					Select case when isnull(PurcRtnMst.TaxType,'') = 'Tax' then  'G.PURCHASE RETURN[Tax]' else 'H.PURCHASE RETURN[Retail]' end as Ord, LTrim(isnull(BookMst.AccName,'')) + '[' + isnull(PurcRtnMst.TaxType,'') + ']' as BookName,'' as InvStr, Round(isnull(sum(PurcRtnMst.gAmt0),0) + " +
        "					isnull(sum(PurcRtnMst.gAmt4),0) + " +
        "					isnull(sum(PurcRtnMst.gAmt12),0),2) BasicGrs, " +
        "					isnull(sum(PurcRtnMst.gAmt0),0) gAmt0, " +
        "					isnull(sum(PurcRtnMst.gAmt4),0) gAmt4," +
        "					isnull(sum(PurcRtnMst.gAmt12),0) gAmt12, " +
        "					isnull(sum(PurcRtnMst.Vat4Amt),0) Vat4Amt, " +
        "					isnull(sum(PurcRtnMst.Vat12Amt),0) Vat12Amt, " +
        "					isnull(sum(PurcRtnMst.Cess4Amt),0) AdVat1Amt, " +
        "					isnull(sum(PurcRtnMst.Cess12Amt),0) AdVat2Amt," +
        "					" + PurfldCSTR + "			Round(isnull(sum(PurcRtnMst.gAmt0),0) + " +
        "					isnull(sum(PurcRtnMst.gAmt4),0) + " +
        "					isnull(sum(PurcRtnMst.gAmt12),0) + " +
        "					isnull(sum(PurcRtnMst.Vat4Amt),0) + " +
        "					isnull(sum(PurcRtnMst.Vat12Amt),0) + " +
        "					isnull(sum(PurcRtnMst.Cess4Amt),0) + " +
        "					isnull(sum(PurcRtnMst.Cess12Amt),0) " + PurCstAmtR + ",2) TotalAmt, " +
        "					0 AddLessAmt, " +
        "					isnull(Sum(PurcRtnMst.NetAmt),0) NetAmt	From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId" + PrtnWh +
        " group by isnull(BookMst.AccName,''),isnull(PurcRtnMst.TaxType,'') ) as A order by A.Ord,isnull(A.BookName,'') ";
        // Each row is one book account and tax type within one of the eight Ord groups.
        BaseClass.FillTable(tblVatSumm, qrySales);
        GetCustomFields(tblVatSumm);
        // Each entry names a column, an aggregate and a display format. All twelve amount columns
        // are listed; Ord, BookName and InvStr are not.
        SumRowGroupColorName = "LightBlue";
        SumRowFieldNames.Add(new string[] { "BasicGrs", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "AdVat1Amt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "AdVat2Amt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "CstAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "TotalAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "AddLessAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });


        string sCompName = GlobalVars.gcCompName.ToUpper();
        // The two address lines are joined with a single space; only the first is trimmed.
        string sCompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;

        // The dates come from the parsed fields, so the title shows them in short-date form
        // whatever was typed.
        string sTitle = "VAT Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
        // Title paragraph
        TitleRows.Add(new string[] { sCompName, "verdana", "20", "Black", "", "Bold" });
        // Each array holds the text, font name, size and colour, an empty fifth entry and a style;
        // only the company name and address are bold.
        TitleRows.Add(new string[] { sCompAdd, "Arial New", "15", "Black", "", "Bold" });
        TitleRows.Add(new string[] { sTitle, "Arial New", "10", "Black", "", "" });

        // Goup By
        //============= GROUP BY ==================
        ResetGroupBy(ref tblVatSumm, null);
        // The data is bound between the two layout calls, and the grand total row is set only
        // after the view is bound.
        SetGridLayoutFromXMLString(true);
        gridControl1.SetDataBinding(tblVatSumm.DefaultView, "");
        SetGridLayoutFromXMLString(false);
        SetGrandTotalRow();
    }

    /// <summary>
    /// Exports the table and dates from the last Show, or from Load if Show has not been clicked.
    /// </summary>
    private void btnExcelLocal_Click(object sender, EventArgs e)
    {
        RepExcel.RepVatSummary(tblVatSumm, FDate, TDate);

    }

    /// <summary>
    /// Disposes the container that owns the date boxes, labels and Excel button created with it in
    /// InitializeComponent.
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
    /// Creates this form's date boxes, labels and Excel button, and adjusts the inherited grid,
    /// split panel and button settings. It also wires the Show, Excel and Load handlers. Both date
    /// boxes use a 00/00/0000 mask with the Date data type in overwrite mode, and only the To box
    /// sets CurrentDateTime.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
        Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
        Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
        this.txtTDate = new ZalverioMaskTextBox(this.components);
        this.zalverioLabel2 = new ZalverioLabel(this.components);
        this.zalverioLabel1 = new ZalverioLabel(this.components);
        this.txtFDate = new ZalverioMaskTextBox(this.components);
        this.btnExcelLocal = new ZalverioButton(this.components);
        ((ISupportInitialize)(this.gridControl1)).BeginInit();
        ((ISupportInitialize)(this.splitContainer1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        ((ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
        ((ISupportInitialize)(this.columnManagerRow1)).BeginInit();
        this.SuspendLayout();
        //
        // gridControl1
        //
        this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
        this.gridControl1.InactiveSelectionVisualStyle.BackColor = Color.FromArgb(229, 229, 229);
        this.gridControl1.InactiveSelectionVisualStyle.ForeColor = Color.Black;
        this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
        this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
        this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
        this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
        this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
        gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
        gradientStop1.Color = Color.FromArgb(227, 239, 255);
        gradientStop1.Offset = 0D;
        gradientStop2.Color = Color.FromArgb(175, 210, 255);
        gradientStop2.Offset = 1D;
        gradientMap1.GradientStops.Add(gradientStop1);
        gradientMap1.GradientStops.Add(gradientStop2);
        this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
        this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
        this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
        this.gridControl1.SelectionVisualStyle.BackColor = Color.FromArgb(167, 205, 240);
        this.gridControl1.SelectionVisualStyle.ForeColor = Color.Black;
        this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
        this.gridControl1.Size = new Size(1070, 441);
        //
        // splitContainer1
        //
        this.splitContainer1.Panel1.Controls.Add(this.btnExcelLocal);
        this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
        this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
        this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
        this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
        this.splitContainer1.SplitterDistance = 100;
        //
        // btnShow
        //
        this.btnShow.TabIndex = 3;
        this.btnShow.Click += new EventHandler(this.btnShow_Click);
        //
        // btnPreview
        //
        this.btnPreview.TabIndex = 6;
        //
        // btnSettings
        //
        this.btnSettings.TabIndex = 4;
        //
        // btnSaveSettings
        //
        this.btnSaveSettings.TabIndex = 5;
        //
        // zalverioLabel5
        //
        this.zalverioLabel5.Location = new Point(830, 52);
        //
        // cboStyle
        //
        this.cboStyle.Location = new Point(874, 46);
        this.cboStyle.Size = new Size(191, 24);
        //
        // btnExcel
        //
        this.btnExcel.TabIndex = 7;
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
        // btnHelp
        //
        this.btnHelp.TabIndex = 8;
        //
        // txtTDate
        //
        this.txtTDate.CurrentDateTime = true;
        this.txtTDate.DataType = enumDataType.Date;
        this.txtTDate.DisplayFormat = "";
        this.txtTDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
        this.txtTDate.Location = new Point(199, 13);
        this.txtTDate.Mask = "00/00/0000";
        this.txtTDate.Name = "txtTDate";
        this.txtTDate.Size = new Size(82, 23);
        this.txtTDate.TabIndex = 1;
        //
        // zalverioLabel2
        //
        this.zalverioLabel2.AutoSize = true;
        this.zalverioLabel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.zalverioLabel2.Location = new Point(175, 16);
        this.zalverioLabel2.Name = "zalverioLabel2";
        this.zalverioLabel2.Size = new Size(25, 13);
        this.zalverioLabel2.TabIndex = 37;
        this.zalverioLabel2.Text = "To ";
        //
        // zalverioLabel1
        //
        this.zalverioLabel1.AutoSize = true;
        this.zalverioLabel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.zalverioLabel1.Location = new Point(16, 17);
        this.zalverioLabel1.Name = "zalverioLabel1";
        this.zalverioLabel1.Size = new Size(67, 13);
        this.zalverioLabel1.TabIndex = 50;
        this.zalverioLabel1.Text = "From Date";
        //
        // txtFDate
        //
        this.txtFDate.DataType = enumDataType.Date;
        this.txtFDate.DisplayFormat = "";
        this.txtFDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
        this.txtFDate.Location = new Point(85, 13);
        this.txtFDate.Mask = "00/00/0000";
        this.txtFDate.Name = "txtFDate";
        this.txtFDate.Size = new Size(89, 23);
        this.txtFDate.TabIndex = 0;
        //
        // btnExcelLocal
        //
        this.btnExcelLocal.BackColor = Color.Linen;
        this.btnExcelLocal.FlatStyle = FlatStyle.Popup;
        this.btnExcelLocal.Location = new Point(575, 36);
        this.btnExcelLocal.Name = "btnExcelLocal";
        this.btnExcelLocal.Size = new Size(100, 28);
        this.btnExcelLocal.TabIndex = 2;
        this.btnExcelLocal.Text = "Excel";
        this.btnExcelLocal.UseVisualStyleBackColor = false;
        this.btnExcelLocal.Click += new EventHandler(this.btnExcelLocal_Click);
        //
        // RepVatSumm
        //
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(1070, 542);
        this.Name = "RepVatSumm";
        this.Text = "Vat Summary";
        this.Load += new EventHandler(this.frmGridLedger_Load);
        ((ISupportInitialize)(this.gridControl1)).EndInit();
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel1.PerformLayout();
        this.splitContainer1.Panel2.ResumeLayout(false);
        ((ISupportInitialize)(this.splitContainer1)).EndInit();
        this.splitContainer1.ResumeLayout(false);
        ((ISupportInitialize)(this.dataRowTemplate1)).EndInit();
        ((ISupportInitialize)(this.columnManagerRow1)).EndInit();
        this.ResumeLayout(false);
    }
}
}
