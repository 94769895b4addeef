/*
 * Builds a schedule-wise summary balance sheet and shows it in the report grid inherited from
 * RepOptions. When Show is clicked, rows with code 'P&L' are deleted from JournalMst. Each
 * balance-sheet account's opening balance and its period debits and credits are then read, and
 * BaseClass can optionally adjust them for profit or loss. BalanceSheet2 then splits the accounts
 * into liability and asset amounts and sums them per sub-schedule into TblReport, which the grid
 * binds to. FDate, TDate and TblReport are form fields shared by btnShow_Click and BalanceSheet2,
 * so the dates must be parsed before the query is built and the summary is filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using System.Resources;
 namespace Liabrary
{
	public class RepSchSummBalSheet : RepOptions
	{
        string AcIds = "";
        string AcGrpIds = "";
        DateTime FDate;
        DateTime TDate;
        bool AcWisePageBreak = false;
        /// <summary>
        /// Rows are rebuilt on each Show: one per sub-schedule, a TOTAL row, and sometimes a
        /// difference row. Its columns are added only on the first run.
        /// </summary>
        System.Data.DataTable TblReport = new System.Data.DataTable();
        private System.ComponentModel.IContainer components;

        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel1;
        private ZalverioCheckBox chkIncludeNetProfit;
        private ZalverioCheckBox chkUpdateOpening;
        private ZalverioMaskTextBox txtFDate;

        public RepSchSummBalSheet()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
        /// <summary>
        /// Fills the style combo, sets the date boxes to the financial year and ticks Include Net
        /// Profit by default.
        /// </summary>
        private void frmGridLedger_Load(object sender, System.EventArgs e)
        {
            FillComboFromXml(false);
            this.RepOptionsLoad();
            this.chkIncludeNetProfit.Checked = true;
        }
        /// <summary>
        /// Writes the financial-year bounds into the boxes and parses them back, so FDate and TDate
        /// hold whatever the displayed text parses to.
        /// </summary>
        private void RepOptionsLoad()
        {
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            this.FDate = txtFDate.Text.ToDateTime();
            this.TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read from the text boxes on every click, so edits made after loading
            // take effect.
            this.AcWisePageBreak = chkIncludeNetProfit.Checked;
            this.FDate = txtFDate.Text.ToDateTime();
            this.TDate = txtTDate.Text.ToDateTime();
            if (!FDate.IsDateTime() || !TDate.IsDateTime())
            {
                MessageBox.Show("Select Date", "Alert Message!");
                return;
            }
            string StrWhere = "";
            // Each non-empty id list adds an IN clause on the inner alias A to StrWhere.
            if (AcIds != "")
            {
                StrWhere = StrWhere + " And A.AccId In (" + AcIds + ")";
            }
            if (AcGrpIds != "")
            {
                StrWhere = StrWhere + " And A.AcGrpId In (" + AcGrpIds + ")";
            }
            // Runs before the balances are read, so JournalMst rows with code 'P&L' do not enter
            // the sums below.
            string SQry = "Delete from " + GlobalVars.gCurDatabase + ".dbo.JournalMst where code = '" + "P&L" + "'";
            BaseClass.ExecuteSQL(SQry);
            // Each half of the UNION ALL yields one row per account. The first half gives
            // OpeningAmt: the stored opening (negated when OpCrdr is 'CR') plus debits minus
            // credits for journal rows from FyStartDate up to, but not including, FDate. The
            // second half gives DrAmt and CrAmt for rows dated FDate to TDate inclusive. For
            // example, an opening of 1000 CR with 200 of earlier debits gives an OpeningAmt of
            // -800. The outer GROUP BY merges the two halves into one row per account. Only
            // accounts whose schedule has Type 'B' are kept.
            string SQL1 = " select A.AccId,A.Share,A.AccName,A.SubSchedule,A.Schedule,A.PrnOrd,sum(A.OpeningAmt) OpeningAmt,sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt from " +
                        " ( select AccMst.AccId, ISNULL(AccMst.Share,0) as Share, AccMst.AccName, " +
                        "  (isnull(case when AccMst.OpCrdr = 'CR' THEN -1 ELSE 1 END * AccMst.Opening ,0) + sum(case when b.DrAcId = AccMst.AccId then  b.Amount else 0 end) + sum(case when b.CrAcId = AccMst.AccId then  -1 * b.Amount else 0 end)) as OpeningAmt," +
                        "  0 as DrAmt,  0 as CrAmt,  ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0) PrnOrd " +
                        "  from (( " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b " +
                        " on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) and " +
                        "  (convert(date,b.Date,106) < " + BaseClass.v2c(FDate.Tostring(), "D") + "  And convert(date,b.Date,106) >=  " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + ")) ) " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) " +
                        "  where ScheduleMst.Type = 'B' " +
                        "  Group by AccMst.AccId, AccMst.AccName, Opening, ISNULL(AccMst.share,0), " +
                        "  Schedulemst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0), AccMst.Opcrdr " +
                        "  Union All " +
                        "  select AccMst.AccId, ISNULL(AccMst.Share,0) as Share, AccMst.AccName, " +
                        "  0 as OpeningAmt,(sum(case when c.DrAcId = AccMst.AccId then  c.Amount else 0 end)) as DrAmt, " +
                        " (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt, " +
                        " ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0) PrnOrd" +
                        "  from (( " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c " +
                        " on ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) and " +
                        "  convert(date,c.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") ) " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) " +
                        "  where ScheduleMst.Type = 'B' " +
                        "  group by AccMst.AccId, AccMst.AccName, ISNULL(AccMst.share,0), " +
                        "  ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd,0), AccMst.Opcrdr ) as A " +
                        "  group by A.AccId,A.Share,A.AccName,A.SubSchedule,A.Schedule,A.PrnOrd";
            
            
            System.Data.DataTable TblBal = new DataTable();
            BaseClass.FillTable(TblBal, SQL1);

            // TblBal is passed by ref so the helper can change the balances before they are
            // summarised.
            if(chkIncludeNetProfit.Checked)
            {
                BaseClass.UpdateJournalWithProfitLoss(FDate,TDate,ref TblBal);
            }
            
            BalanceSheet2(TblBal);

            // Both amount columns get a Sum row formatted to two decimals.
            this.SumRowGroupColorName = "LightBlue";
            this.SumRowFieldNames.Add(new string[3] { "LiabAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[3] { "AssAmt", "Sum", "0.00" });


            string strCompName = GlobalVars.gcCompName.ToUpper();
            string strCompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            String strProprietor = "";
            if (GlobalVars.gCompPropName.Tostring().Trim() != "")
            {
                strProprietor = "PROP: " + GlobalVars.gCompPropName.Tostring().Trim();
            }
            string strCaption = "Balancesheet For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row is an array of text, font, size, colour, an empty slot and style. The
            // proprietor line is still added when its text is empty.
            this.TitleRows.Add(new string[6] {strCompName, "verdana", "20", "Black", "", "Bold"});
            this.TitleRows.Add(new string[6] {strCompAdd, "Arial New", "15", "Black", "", "Bold"});
            this.TitleRows.Add(new string[6] {strProprietor, "Arial New", "10", "Black", "", "Italic"});
            this.TitleRows.Add(new string[6] {strCaption, "Arial New", "10", "Black", "", "" });

            // Called with true before the grid is bound and with false after it; keep the binding
            // between the two calls.
            this.SetGridLayoutFromXMLString(true);

            gridControl1.SetDataBinding(TblReport.DefaultView, String.Empty);
            // GrpRow is hidden but still read by gridControl1_AddingDataRow to style the total and
            // difference rows.
            gridControl1.Columns["GrpRow"].Visible = false;

            gridControl1.Columns["LiabAmt"].FormatSpecifier = gridControl1.Columns["AssAmt"].FormatSpecifier = "0.00";
            this.SetGridLayoutFromXMLString(false);

        }
        private void gridControl1_GroupAdded(object sender, GroupAddedEventArgs e)
        {
        }
        /// <summary>
        /// GrpRow 1 (TOTAL) is drawn light blue in bold 10pt, and GrpRow 2 (the balance difference)
        /// light cyan in bold 12pt. Both get thick top and bottom borders on screen and in the
        /// printed report.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            if (((CellRow)e.DataRow).Cells["GrpRow"].Value.ToInt32() == 1)
            {
                Row row = (Row)e.DataRow;
                row.BackColor = Color.LightBlue;
                row.ReportStyle.BackColor = Color.LightBlue;
                FontStyle fontStyle = FontStyle.Bold;
                row.Font = new System.Drawing.Font("Times New Roman", 10F, fontStyle);
                row.ReportStyle.Font = new System.Drawing.Font("Times New Roman", 10F, fontStyle);
                row.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Thick;
                row.ReportStyle.TopBorder.Thickness = ReportLineThickness.Thick;
            }
            if (((CellRow)e.DataRow).Cells["GrpRow"].Value.ToInt32() == 2)
            {
                Row row = (Row)e.DataRow;
                row.BackColor = Color.LightCyan;
                row.ReportStyle.BackColor = Color.LightCyan;
                FontStyle fontStyle = FontStyle.Bold;
                row.Font = new System.Drawing.Font("Times New Roman", 12F, fontStyle);
                row.ReportStyle.Font = new System.Drawing.Font("Times New Roman", 12F, fontStyle);
                row.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Thick;
                row.ReportStyle.TopBorder.Thickness = ReportLineThickness.Thick;
            }
        }
        /// <summary>
        /// Turns per-account balances into per-sub-schedule liability and asset totals in
        /// TblReport.
        /// </summary>
        private void BalanceSheet2(DataTable TblBal)
        {
            DataTable TblBal2 = new DataTable();
            System.Data.DataRow Dr;

            TblBal2.Rows.Clear();
            // This order drives both passes below, so liability rows are added first in print
            // order, then asset rows.
            TblBal.DefaultView.Sort = "PrnOrd,SubSchedule,AccName";

            if (TblBal2.Columns.Count == 0)
            {
                TblBal2.Columns.Add("Schedule", typeof(string));
                TblBal2.Columns.Add("SubSchedule", typeof(string));
                TblBal2.Columns.Add("Particulars", typeof(string));
                TblBal2.Columns.Add("LiabAmt", typeof(double));
                TblBal2.Columns.Add("AssAmt", typeof(double));
                TblBal2.Columns.Add("GrpRow", typeof(int));
                TblBal2.Columns.Add("AccId", typeof(int));
            }

            if (TblReport.Columns.Count == 0)
            {
                TblReport.Columns.Add("Schedule", typeof(string));
                TblReport.Columns.Add("SubSchedule", typeof(string));
                TblReport.Columns.Add("LiabAmt", typeof(double));
                TblReport.Columns.Add("AssAmt", typeof(double));
                TblReport.Columns.Add("GrpRow", typeof(int));
            }

            
            double nAsAmt = 0;
            double nLiAmt = 0;

            // The net is OpeningAmt + DrAmt - CrAmt. A negative net is a liability stored as a
            // positive amount: -800 + 100 - 300 = -1000 gives LiabAmt 1000.
            foreach (DataRowView dr in TblBal.DefaultView)
            {
                double nAmt = Extension.ToDouble(dr["OpeningAmt"]) + (Extension.ToDouble(dr["DrAmt"]) - Extension.ToDouble(dr["CrAmt"]));
                if (nAmt < 0 )
                {
                    Dr = TblBal2.NewRow();
                    Dr["Schedule"] = dr["Schedule"];
                    Dr["SubSchedule"] = dr["SubSchedule"];
                    Dr["Particulars"] = dr["AccName"];
                    Dr["AccId"] = dr["AccId"];
                    Dr["LiabAmt"] = (Math.Abs(nAmt));

                    TblBal2.Rows.Add(Dr);
                    nLiAmt += Math.Abs(nAmt);
                }
            }
            
            int nCnt = TblBal2.Rows.Count;
            int i = 0;
            // A positive net becomes an asset. An account netting exactly zero appears in neither
            // pass and so drops out of the report.
            foreach (DataRowView dr in TblBal.DefaultView)
            {
                double nAmt = Extension.ToDouble(dr["OpeningAmt"]) + (Extension.ToDouble(dr["DrAmt"]) - Extension.ToDouble(dr["CrAmt"]));
                if (nAmt > 0)
                {
                    Dr = TblBal2.NewRow();
                    Dr["Schedule"] = dr["Schedule"];
                    Dr["SubSchedule"] = dr["SubSchedule"];
                    Dr["Particulars"] = dr["AccName"];
                    Dr["AccId"] = dr["AccId"];
                    Dr["AssAmt"] = nAmt;
                    TblBal2.Rows.Add(Dr);
                    i++;
                    nAsAmt += nAmt;
                }
            }

            TblReport.Rows.Clear();
            // Sorting by SubSchedule puts rows of the same sub-schedule next to each other. The
            // grouping loop below relies on this, because it only merges runs of adjacent rows.
            TblBal2.DefaultView.Sort = "SubSchedule";
            int RCount = TblBal2.DefaultView.Count;
            int j = 0;
            // Reset here because the grand totals are summed again from TblBal2 during grouping.
            nLiAmt = 0;
            nAsAmt = 0;
            // The outer loop starts a group at row j, and the inner loop moves j forward while the
            // trimmed, upper-cased sub-schedule matches. The break leaves j on the first row of
            // the next group. For example, A(Liab 100), A(Asset 50), B(Asset 30) gives A: 100/50
            // and B: 0/30. The group's Schedule is taken from its first row.
            while (j < RCount)
            {
                string tempSubSchedule = Extension.Tostring(TblBal2.DefaultView[j]["SubSchedule"]).Trim().ToUpper();
                double LiabAmt = 0;
                double AssAmt = 0;
                System.Data.DataRow Dr2 = TblReport.NewRow();
                Dr2["SubSchedule"] = tempSubSchedule;
                Dr2["Schedule"] = Extension.Tostring(TblBal2.DefaultView[j]["Schedule"]).Trim().ToUpper();
                for (; j < RCount; j++)
                {
                    if (tempSubSchedule != Extension.Tostring(TblBal2.DefaultView[j]["SubSchedule"]).Trim().ToUpper())
                        break;
                    // Each TblBal2 row has only one of LiabAmt or AssAmt set, so one of these two
                    // additions reads an unset cell.
                    LiabAmt += Extension.ToDouble(TblBal2.DefaultView[j]["LiabAmt"]);
                    nLiAmt += Extension.ToDouble(TblBal2.DefaultView[j]["LiabAmt"]);
                    AssAmt += Extension.ToDouble(TblBal2.DefaultView[j]["AssAmt"]);
                    nAsAmt += Extension.ToDouble(TblBal2.DefaultView[j]["AssAmt"]);
                }
                Dr2["LiabAmt"] = LiabAmt;
                Dr2["AssAmt"] = AssAmt;
                TblReport.Rows.Add(Dr2);
            }

            // Its GrpRow of 1 is what gridControl1_AddingDataRow uses to style it as the total
            // row.
            System.Data.DataRow Dr3 = TblReport.NewRow();
            Dr3["SubSchedule"] = "TOTAL";
            Dr3["LiabAmt"] = nLiAmt;
            Dr3["AssAmt"] = nAsAmt;
            Dr3["GrpRow"] = 1;

            TblReport.Rows.Add(Dr3);

            
            // The comparison is exact, so any non-zero difference, even a fraction, adds a row.
            // The difference goes on the smaller side: assets of 5000 against liabilities of 4200
            // put 800 in LiabAmt.
            if (nAsAmt - nLiAmt != 0)
            {
                double dD = Math.Abs(nAsAmt - nLiAmt);
                Dr3 = TblReport.NewRow();
                Dr3["GrpRow"] = 2;
                Dr3["SubSchedule"] = "Balance Differnce";
                if (nAsAmt > nLiAmt)
                {
                    Dr3["LiabAmt"] = dD;
                }
                else
                {
                    Dr3["AssAmt"] = dD;
                }
                TblReport.Rows.Add(Dr3);
            }


        }
        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Disposes the designer components container before the base class cleanup.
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
        /// Creates the date boxes, labels and check boxes in the filter panel. The grid, buttons
        /// and split container come from RepOptions and are only adjusted here. It also wires Load,
        /// Show's Click and the grid's AddingDataRow event, which the report depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.chkIncludeNetProfit = new Liabrary.ZalverioCheckBox(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.chkUpdateOpening = new Liabrary.ZalverioCheckBox(this.components);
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
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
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
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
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
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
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
