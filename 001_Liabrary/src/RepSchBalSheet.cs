/*
 * Builds a two-column balance sheet for a chosen date range and shows it in an Xceed grid
 * inherited from RepOptions. On load the dates default to the financial year. btnShow_Click checks
 * the dates, runs one SQL query that returns each account's opening balance and its period debits
 * and credits, can pass that table to BaseClass.UpdateJournalWithProfitLoss, and then hands it to
 * BalanceSheet2. BalanceSheet2 rebuilds the shared TblReport field: it splits accounts by the sign
 * of their closing balance into liability and asset amounts, then adds a total row and, when
 * needed, a difference row. The click handler binds TblReport's sorted view to the grid, and
 * gridControl1_AddingDataRow styles those marker rows as the grid adds them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Reporting;

namespace Liabrary
{
    /// <summary>
    /// Schedule-wise balance sheet form; the grid, buttons, split container and report helpers it
    /// uses come from RepOptions.
    /// </summary>
    public class RepSchBalSheet : Liabrary.RepOptions
    {
        /// <summary>
        /// Start of the reporting period. Journal entries from the financial-year start up to the
        /// day before this date are folded into each account's opening amount.
        /// </summary>
        private DateTime FDate;

        /// <summary>
        /// End of the reporting period. Journal entries from FDate through this date inclusive
        /// count as period debits and credits.
        /// </summary>
        private DateTime TDate;

        private bool AcWisePageBreak;

        /// <summary>
        /// Comma-separated account id list. When it is non-empty, btnShow_Click turns it into an
        /// "In (...)" filter fragment.
        /// </summary>
        private string AcIds = "";

        /// <summary>
        /// Comma-separated account group id list, handled like AcIds.
        /// </summary>
        private string AcGrpIds = "";

        /// <summary>
        /// Report table that the grid shows through its DefaultView. BalanceSheet2 disposes it and
        /// replaces it on every Show, so references to an older instance go stale.
        /// </summary>
        private DataTable TblReport = new DataTable();

        private IContainer components;

        private ZalverioMaskTextBox txtTDate;

        private ZalverioLabel zalverioLabel2;

        private ZalverioLabel zalverioLabel1;

        /// <summary>
        /// When checked, btnShow_Click passes the fetched table to
        /// BaseClass.UpdateJournalWithProfitLoss before it is laid out. The load handler checks it
        /// by default.
        /// </summary>
        private ZalverioCheckBox chkIncludeNetProfit;

        private ZalverioCheckBox chkUpdateOpening;

        private ZalverioMaskTextBox txtFDate;

        public RepSchBalSheet()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Turns the per-account query result into the report rows. Each account's closing balance
        /// is OpeningAmt + DrAmt − CrAmt, rounded to 2 places. A negative balance goes to LiabAmt
        /// as a positive number and a positive one goes to AssAmt. A balance of exactly zero
        /// appears in neither column. Example: opening −2000, debit 100, credit 0 gives −1900, so
        /// LiabAmt is 1900. Opening 1000, debit 300, credit 500 gives 800, so AssAmt is 800.
        /// </summary>
        private void BalanceSheet2(DataTable TblBal)
        {
            // The old table is dropped and a new empty one created, so the column block below
            // always runs.
            this.TblReport.Dispose();
            this.TblReport = new DataTable();
            // The input view is ordered by PrnOrd, SubSchedule and AccName, so rows are added in
            // schedule order within each pass.
            TblBal.DefaultView.Sort = "PrnOrd,SubSchedule,AccName";
            if (this.TblReport.Columns.Count == 0)
            {
                var dataColumn = new DataColumn();

                dataColumn.ColumnName = "Schedule";
                dataColumn.DataType = Type.GetType("System.String");
                this.TblReport.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.ColumnName = "SubSchedule";
                dataColumn.DataType = Type.GetType("System.String");
                this.TblReport.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.ColumnName = "Particulars";
                dataColumn.DataType = Type.GetType("System.String");
                this.TblReport.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.ColumnName = "LiabAmt";
                dataColumn.DataType = Type.GetType("System.Double");
                this.TblReport.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.ColumnName = "AssAmt";
                dataColumn.DataType = Type.GetType("System.Double");
                this.TblReport.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.ColumnName = "GrpRow";
                dataColumn.DataType = Type.GetType("System.Int32");
                this.TblReport.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.ColumnName = "AccId";
                dataColumn.DataType = Type.GetType("System.Int32");
                this.TblReport.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.ColumnName = "PrintOrd";
                dataColumn.DataType = Type.GetType("System.Int32");
                this.TblReport.Columns.Add(dataColumn);

                dataColumn = new DataColumn();
                dataColumn.ColumnName = "PrnOrd";
                dataColumn.DataType = Type.GetType("System.Int32");
                this.TblReport.Columns.Add(dataColumn);
            }

            // Running totals for the two sides. They feed the TOTAL row and the difference test.
            double _Liab = 0.0;
            double _Ass = 0.0;
            // First pass: every credit-balance account becomes a liability row. These rows are
            // added before any asset row.
            foreach (DataRowView _dr in TblBal.DefaultView)
            {
                double _Amt = Math.Round(Extension.ToDouble(_dr["OpeningAmt"]) + (Extension.ToDouble(_dr["DrAmt"]) - Extension.ToDouble(_dr["CrAmt"])), 2);
                if (_Amt < 0.0)
                {
                    System.Data.DataRow _TblRow = this.TblReport.NewRow();
                    if (this.TblReport.Columns["Schedule"] != null)
                    {
                        _TblRow["Schedule"] = _dr["Schedule"];
                    }
                    if (this.TblReport.Columns["SubSchedule"] != null)
                    {
                        _TblRow["SubSchedule"] = _dr["SubSchedule"];
                    }
                    if (this.TblReport.Columns["Particulars"] != null)
                    {
                        _TblRow["Particulars"] = _dr["AccName"];
                    }
                    if (this.TblReport.Columns["AccId"] != null)
                    {
                        _TblRow["AccId"] = _dr["AccId"];
                    }
                    // The column is chosen by the sign of the balance, not by the schedule head.
                    // An account under an Assets schedule that has a credit balance still lands in
                    // LiabAmt, but it keeps PrintOrd 2 from the query.
                    _TblRow["LiabAmt"] = Math.Abs(_Amt);

                    if (this.TblReport.Columns["PrintOrd"] != null)
                    {
                        _TblRow["PrintOrd"] = _dr["PrintOrd"];
                    }
                    if (this.TblReport.Columns["PrnOrd"] != null)
                    {
                        _TblRow["PrnOrd"] = _dr["PrnOrd"];
                    }
                    this.TblReport.Rows.Add(_TblRow);
                    _Liab += Math.Abs(_Amt);
                }
            }
            int _LiabRows = this.TblReport.Rows.Count;
            int _AssRows = 0;
            // Second pass over the same sorted view: every debit-balance account becomes an asset
            // row.
            foreach (DataRowView _dr in TblBal.DefaultView)
            {
                double _Amt = Math.Round(Extension.ToDouble(_dr["OpeningAmt"]) + (Extension.ToDouble(_dr["DrAmt"]) - Extension.ToDouble(_dr["CrAmt"])), 2);
                if (_Amt > 0.0)
                {
                    System.Data.DataRow _TblRow = this.TblReport.NewRow();
                    if (this.TblReport.Columns["Schedule"] != null)
                    {
                        _TblRow["Schedule"] = _dr["Schedule"];
                    }
                    if (this.TblReport.Columns["SubSchedule"] != null)
                    {
                        _TblRow["SubSchedule"] = _dr["SubSchedule"];
                    }
                    if (this.TblReport.Columns["Particulars"] != null)
                    {
                        _TblRow["Particulars"] = _dr["AccName"];
                    }
                    if (this.TblReport.Columns["AccId"] != null)
                    {
                        _TblRow["AccId"] = _dr["AccId"];
                    }
                    _TblRow["AssAmt"] = _Amt;
                    if (this.TblReport.Columns["PrintOrd"] != null)
                    {
                        _TblRow["PrintOrd"] = _dr["PrintOrd"];
                    }
                    if (this.TblReport.Columns["PrnOrd"] != null)
                    {
                        _TblRow["PrnOrd"] = _dr["PrnOrd"];
                    }
                    this.TblReport.Rows.Add(_TblRow);
                    _AssRows++;
                    _Ass += _Amt;
                }
            }

            // Totals row. PrintOrd 3 sorts it after both account sections, and GrpRow 1 marks it
            // for bold light-blue styling when the grid adds it.
            System.Data.DataRow _TblRow1 = this.TblReport.NewRow();
           _TblRow1["PrintOrd"] = 3;
            if (this.TblReport.Columns["Particulars"] != null)
            {
                _TblRow1["Particulars"] = "TOTAL";
            }
            else if (this.TblReport.Columns["SubSchedule"] != null)
            {
                _TblRow1["SubSchedule"] = "TOTAL";
            }
            _TblRow1["LiabAmt"] = _Liab;
            _TblRow1["AssAmt"] = _Ass;
            if (this.TblReport.Columns["GrpRow"] != null)
            {
                _TblRow1["GrpRow"] = 1;
            }
            this.TblReport.Rows.Add(_TblRow1);

            // If totals differ when rounded to 2 places, one more row puts the gap on the smaller
            // side so both columns would agree. For example, assets 5000 and liabilities 4800 give
            // 200 under LiabAmt.
            if (Math.Round(_Ass - _Liab, 2) != 0.0)
            {
                // The test uses the rounded gap, so tiny floating-point leftovers in the summed
                // doubles do not create this row. The amount stored is the unrounded absolute gap.
                double _Diff = Math.Abs(_Ass - _Liab);
                _TblRow1 = this.TblReport.NewRow();
                // PrintOrd 4 puts this row after TOTAL, and GrpRow 2 marks it for the larger
                // light-cyan styling.
                _TblRow1["PrintOrd"] = 4;
                if (this.TblReport.Columns["GrpRow"] != null)
                {
                    _TblRow1["GrpRow"] = 2;
                }
                if (this.TblReport.Columns["Particulars"] != null)
                {
                    _TblRow1["Particulars"] = "Balance Differnce";
                }
                if (_Ass > _Liab)
                {
                    _TblRow1["LiabAmt"] = _Diff;
                }
                else
                {
                    _TblRow1["AssAmt"] = _Diff;
                }
                this.TblReport.Rows.Add(_TblRow1);
            }
            // Final order: query PrintOrd 1 (non-Assets schedule heads), then 2 (Assets), then
            // TOTAL, then the difference row. Within each group rows follow PrnOrd.
            this.TblReport.DefaultView.Sort = "PrintOrd,PrnOrd";
        }

        /// <summary>
        /// Runs the whole report. It reads and checks both dates, refreshes the data, rebuilds
        /// TblReport, sets totals and title rows on the base form, and binds and formats the grid.
        /// If either date does not parse, only an alert is shown and nothing is queried.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            this.AcWisePageBreak = this.chkIncludeNetProfit.Checked;
            this.FDate = Extension.ToDateTime(this.txtFDate.Text);
            this.TDate = Extension.ToDateTime(this.txtTDate.Text);

            if (!(Extension.IsDateTime(this.FDate) & Extension.IsDateTime(this.TDate)))
            {
                MessageBox.Show("Select Date", "Alert Message!");
            }
            else
            {
                string AcWhere = "";
                if (this.AcIds != "")
                {
                    AcWhere += " And A.AccId In (" + this.AcIds + ")";
                }
                if (this.AcGrpIds != "")
                {
                    AcWhere += " And A.AcGrpId In (" + this.AcGrpIds + ")";
                }

                // Every JournalMst row with code 'P&L' in the current database is deleted before
                // the balances are read, so those rows never reach the sums below.
                string _SqlStr = "Delete from " + GlobalVars.gCurDatabase + ".dbo.JournalMst where code = 'P&L'";
                BaseClass.ExecuteSQL(_SqlStr);

                // Two UNION ALL branches per account. The first yields OpeningAmt: the account's
                // Opening (negated when OpCrdr is 'CR'), plus debits, minus credits from journal
                // entries in [FyStartDate, FDate). The second yields DrAmt and CrAmt for entries
                // from FDate through TDate. The outer query sums the branches per account. Only
                // schedules of Type 'B' are kept, and since the WHERE tests the left-joined
                // ScheduleMst, accounts with no schedule row drop out. PrintOrd is 2 for the
                // 'Assets' schedule head and 1 otherwise.
                _SqlStr = " select A.AccId,A.Share,A.AccName,A.SubSchedule,A.Schedule,A.PrintOrd,A.PrnOrd,sum(A.OpeningAmt) OpeningAmt," +
                            "sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt from  ( select AccMst.AccId, ISNULL(AccMst.Share,0) as Share, AccMst.AccName,   " +
                            "(isnull(case when AccMst.OpCrdr = 'CR' THEN -1 ELSE 1 END * AccMst.Opening ,0) + sum(case when b.DrAcId = AccMst.AccId " +
                            "then  b.Amount else 0 end) + sum(case when b.CrAcId = AccMst.AccId then  -1 * b.Amount else 0 end)) as OpeningAmt,0 as DrAmt,  0 as CrAmt,  " +
                            "ScheduleMst.SubSchedule, ScheduleMst.Schedule,  isnull(ScheduleMst.PrnOrd,0) PrnOrd,  case when isnull(ScheduleMst.SchHead,'') = 'Assets' then 2 else 1 end PrintOrd  " +
                            " from ((" + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b " +
                            " on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) " +
                            " and   (convert(date,b.Date,106) < " + BaseClass.v2c(Extension.Tostring(this.FDate), "D") + "" +
                            "  And convert(date,b.Date,106) >=  " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyStartDate), "D") + ")) )  " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId )  " +
                            " where ScheduleMst.Type = 'B'   Group by AccMst.AccId, AccMst.AccName, Opening, ISNULL(AccMst.share,0), " +
                            " Schedulemst.SubSchedule, ScheduleMst.Schedule,isnull(ScheduleMst.SchHead,''), ISNULL(ScheduleMst.PrnOrd,0), AccMst.Opcrdr   Union All " +
                            "  select AccMst.AccId, ISNULL(AccMst.Share,0) as Share, AccMst.AccName,   0 as OpeningAmt,(sum(case when c.DrAcId = AccMst.AccId then  c.Amount else 0 end)) as DrAmt," +
                            " (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt,  " +
                            "ScheduleMst.SubSchedule, ScheduleMst.Schedule, isnull(ScheduleMst.PrnOrd,0) PrnOrd,  " +
                            "case when isnull(ScheduleMst.SchHead,'') = 'Assets' then 2 else 1 end PrintOrd " +
                            "  from ((" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c  " +
                            "on ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId)  and   convert(date,c.Date,106) " +
                            "between " + BaseClass.v2c(Extension.Tostring(this.FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(this.TDate), "D") + ") ) " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId )  " +
                            "where ScheduleMst.Type = 'B'  " +
                            " group by AccMst.AccId, AccMst.AccName, ISNULL(AccMst.share,0), " +
                            " ScheduleMst.SubSchedule, ScheduleMst.Schedule,isnull(ScheduleMst.SchHead,''), ISNULL(ScheduleMst.PrnOrd,0), AccMst.Opcrdr " +
                            " ) as A  group by A.AccId,A.Share,A.AccName,A.SubSchedule,A.Schedule,A.PrintOrd,A.PrnOrd";


                DataTable ReportTable = new DataTable();
                BaseClass.FillTable(ReportTable, _SqlStr);

                if (this.chkIncludeNetProfit.Checked == true)
                {
                    // The table is passed by ref, so the helper can change or replace it before
                    // BalanceSheet2 reads it.
                    BaseClass.UpdateJournalWithProfitLoss(this.FDate, this.TDate, ref ReportTable);
                }

                this.BalanceSheet2(ReportTable);

                this.SumRowGroupColorName = "LightBlue";
                // Each entry names a column, an aggregate and a number format for the base form's
                // summary row.
                this.SumRowFieldNames.Add(new string[] { "LiabAmt", "Sum", "0.00" });
                this.SumRowFieldNames.Add(new string[] { "AssAmt", "Sum", "0.00" });
                string _CompName = GlobalVars.gcCompName.ToUpper();
                string _CompAdd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
                string _LocPropName;
                if (Extension.Tostring(GlobalVars.gCompPropName).Trim() == "")
                {
                    _LocPropName = "";
                }
                else
                {
                    _LocPropName = "PROP: " + Extension.Tostring(GlobalVars.gCompPropName).Trim();
                }
                string _Title = "Balancesheet For the Period " + this.FDate.ToShortDateString() + " To " + this.TDate.ToShortDateString();
                // Each title entry lists the text, then font, size, colour, a blank field and a
                // style. When no proprietor name is set, the third row is an empty string but is
                // still added.
                this.TitleRows.Add(new string[] { _CompName, "verdana", "20", "Black", "", "Bold" });
                this.TitleRows.Add(new string[] { _CompAdd, "Arial New", "15", "Black", "", "Bold" });
                this.TitleRows.Add(new string[] { _LocPropName, "Arial New", "10", "Black", "", "Italic" });
                this.TitleRows.Add(new string[] { _Title, "Arial New", "10", "Black", "", "" });

                // TblReport is passed by ref. The sort is applied again afterwards, and only when
                // both sort columns are present.
                ResetGroupBy(ref TblReport, null);

                if (TblReport.Columns["PrintOrd"] != null && TblReport.Columns["PrnOrd"] != null)
                {
                    TblReport.DefaultView.Sort = "PrintOrd,PrnOrd";

                }

                // The grid layout call runs once before binding and once after the amount formats
                // are set. Between the two calls the helper GrpRow column is hidden and both
                // amount columns get the "0.00" format.
                this.SetGridLayoutFromXMLString(true);
                this.gridControl1.SetDataBinding(this.TblReport.DefaultView, string.Empty);
                if (this.gridControl1.Columns["GrpRow"] != null)
                {
                    this.gridControl1.Columns["GrpRow"].Visible = false;
                }
                if (this.gridControl1.Columns["LiabAmt"] != null && this.gridControl1.Columns["AssAmt"] != null)
                {
                    this.gridControl1.Columns["LiabAmt"].FormatSpecifier = (this.gridControl1.Columns["AssAmt"].FormatSpecifier = "0.00");
                }
                this.SetGridLayoutFromXMLString(false);

                // AccId and the two ordering columns are needed for sorting and lookups but hidden
                // from view. Each hide is skipped if the grid lacks that column.
                if (this.gridControl1.Columns["AccId"] != null)
                {
                    this.gridControl1.Columns["AccId"].Visible = false;
                }
                if (this.gridControl1.Columns["PrintOrd"] != null)
                {
                    this.gridControl1.Columns["PrintOrd"].Visible = false;
                }
                if (this.gridControl1.Columns["PrnOrd"] != null)
                {
                    this.gridControl1.Columns["PrnOrd"].Visible = false;
                }

                // SetGrandTotalRow runs only when the final table has no Particulars column.
                if (TblReport.Columns["Particulars"] == null)
                {
                    SetGrandTotalRow();
                }

            }
        }

        /// <summary>
        /// Load handler. It fills the style combo through the base form, defaults the dates to the
        /// financial year, and turns Include Net Profit on.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            this.FillComboFromXml(false);
            RepOptionsLoad();
            this.chkIncludeNetProfit.Checked = true;
        }

        /// <summary>
        /// Writes the financial-year start and end into the date boxes, then reads them back into
        /// FDate and TDate so the fields match what the boxes show.
        /// </summary>
        private void RepOptionsLoad()
        {
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            this.FDate = Extension.ToDateTime(this.txtFDate.Text);
            this.TDate = Extension.ToDateTime(this.txtTDate.Text);
        }

        /// <summary>
        /// Called as the grid adds each data row. Account rows leave GrpRow empty; only the TOTAL
        /// row gets 1 and the difference row 2. Each marker gets its own colour and a bold Times
        /// New Roman font, in both the screen font and the report style. Both borders are set to
        /// medium. The null check covers layouts without a GrpRow cell.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            if (e.DataRow.Cells["GrpRow"] != null && Extension.ToInt32(e.DataRow.Cells["GrpRow"].Value) == 1)
            {
                Row _gridele;

                _gridele = e.DataRow;
                _gridele.BackColor = Color.LightBlue;
                FontStyle _fontStyle = FontStyle.Bold;
                _gridele.Font = new Font("Times New Roman", 10f, _fontStyle);
                _gridele.ReportStyle.Font = new Font("Times New Roman", 10f, _fontStyle);
                _gridele.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Medium;
                _gridele.ReportStyle.TopBorder.Thickness = ReportLineThickness.Medium;
            }
            if (e.DataRow.Cells["GrpRow"] != null && Extension.ToInt32(e.DataRow.Cells["GrpRow"].Value) == 2)
            {
                Row _gridele;

                _gridele = e.DataRow;
                _gridele.BackColor = Color.LightCyan;
                FontStyle _fontStyle = FontStyle.Bold;
                _gridele.Font = new Font("Times New Roman", 12f, _fontStyle);
                _gridele.ReportStyle.Font = new Font("Times New Roman", 12f, _fontStyle);
                _gridele.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Medium;
                _gridele.ReportStyle.TopBorder.Thickness = ReportLineThickness.Medium;
            }
        }

        private void gridControl1_GroupAdded(object sender, GroupAddedEventArgs e)
        {

        }

        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
        }

        /// <summary>
        /// Releases the components container built in InitializeComponent, then lets the base form
        /// dispose its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the two date boxes and their labels and the two check boxes,
        /// and places them in the split container's top panel. It restyles the inherited grid and
        /// wires the grid events, the Show button and the form Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.chkIncludeNetProfit = new ZalverioCheckBox(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.chkUpdateOpening = new ZalverioCheckBox(this.components);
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
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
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
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 451);
            this.gridControl1.AddingDataRow += new Xceed.Grid.AddingDataRowEventHandler(this.gridControl1_AddingDataRow);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkUpdateOpening);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeNetProfit);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.SplitterDistance = 90;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 4;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 7;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 5;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 6;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 46);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 8;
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
            this.btnHelp.TabIndex = 9;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 35;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(232, 9);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(177, 13);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To Date";
            // 
            // chkIncludeNetProfit
            // 
            this.chkIncludeNetProfit.AutoSize = true;
            this.chkIncludeNetProfit.Location = new System.Drawing.Point(77, 35);
            this.chkIncludeNetProfit.Name = "chkIncludeNetProfit";
            this.chkIncludeNetProfit.Size = new System.Drawing.Size(119, 19);
            this.chkIncludeNetProfit.TabIndex = 2;
            this.chkIncludeNetProfit.Text = "Include Net Profit";
            this.chkIncludeNetProfit.UseVisualStyleBackColor = true;
            // 
            // txtFDate
            // 
            this.txtFDate.CurrentDateTime = true;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(77, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(94, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // chkUpdateOpening
            // 
            this.chkUpdateOpening.AutoSize = true;
            this.chkUpdateOpening.Location = new System.Drawing.Point(232, 36);
            this.chkUpdateOpening.Name = "chkUpdateOpening";
            this.chkUpdateOpening.Size = new System.Drawing.Size(172, 19);
            this.chkUpdateOpening.TabIndex = 3;
            this.chkUpdateOpening.Text = "Update Next Year Opening";
            this.chkUpdateOpening.UseVisualStyleBackColor = true;
            // 
            // RepSchBalSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSchBalSheet";
            this.Text = "Schedule Wise Balancesheet";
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
    }
}
