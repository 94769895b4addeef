/*
 * Builds a two-column balance sheet in a grid form from journal and account tables in the current
 * database. On Show it reads the date range and deletes journal rows coded 'P&L'. It then queries
 * each account's opening position and its period debits and credits, and can pass that table to
 * BaseClass.UpdateJournalWithProfitLoss. BalanceSheet1 then lays the accounts out side by side:
 * negative net balances go under Liabilities and positive ones under Assets, followed by a TOTAL
 * row and, when totals differ, a balancing row. The GrpRow column marks those closing rows so the
 * AddingDataRow handler can style them; titles, sum rows and layout use members inherited from
 * RepOptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Liabrary
{
	public class RepBalanceSheet : RepOptions
	{
		public RepBalanceSheet()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Report start date, parsed from txtFDate on load and again on every Show.
		/// </summary>
		private DateTime FDate;

		/// <summary>
		/// Report end date, included in the period because the query uses a between clause.
		/// </summary>
		private DateTime TDate;

		private bool AcWisePageBreak;
		private string AcIds = "";

		private string AcGrpIds = "";

		/// <summary>
		/// Output table shared by BalanceSheet1, which fills it, and btnShow_Click, which binds the
		/// grid to its default view; it lives as long as the form, so later runs reuse it.
		/// </summary>
		private DataTable TblReport = new DataTable();

		/// <summary>
		/// Order matters here: the style combo is filled first, then the dates default to the
		/// financial year and Include Net Profit starts checked.
		/// </summary>
		private void frmGridLedger_Load(object sender, EventArgs e)
		{
			FillComboFromXml(false);
			RepOptionsLoad();
			this.chkIncludeNetProfit.Checked = true;
		}

		/// <summary>
		/// The financial-year dates are written as short-date text and parsed back, so the fields
		/// hold exactly what the boxes show.
		/// </summary>
		private void RepOptionsLoad()
		{
			this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
			this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
			this.FDate = Extension.ToDateTime(this.txtFDate.Text);
			this.TDate = Extension.ToDateTime(this.txtTDate.Text);
		}

		/// <summary>
		/// Steps run in a fixed order: validate dates, remove P&amp;L journal rows, query balances,
		/// optionally post profit or loss, build TblReport, then set sums, titles and layout before
		/// and after binding the grid.
		/// </summary>
		private void btnShow_Click(object sender, EventArgs e)
		{
			this.AcWisePageBreak = this.chkIncludeNetProfit.Checked;
			this.FDate = Extension.ToDateTime(this.txtFDate.Text);
			this.TDate = Extension.ToDateTime(this.txtTDate.Text);
			if (!Extension.IsDateTime(this.FDate) || !Extension.IsDateTime(this.TDate))
			{
				MessageBox.Show("Select Date", "Alert Message!");
				return;
			}
			string text = "";
			if (this.AcIds != "")
			{
				text = text + " And A.AccId In (" + this.AcIds + ")";
			}
			if (this.AcGrpIds != "")
			{
				text = text + " And A.AcGrpId In (" + this.AcGrpIds + ")";
			}
			// Earlier P&L rows are removed before balances are read, and both parts of the query
			// below also skip rows with Code 'P&L'.
			string sql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.JournalMst where code = 'P&L'";
			BaseClass.ExecuteSQL(sql);
			// The first union branch gives the opening: AccMst.Opening, negated when OpCrdr is
			// 'CR', plus debits minus credits dated from FyStartDate up to but not including
			// FDate. For example, an opening of 1000 CR with 200 debited before FDate gives -800.
			// The second branch sums debits and credits from FDate to TDate, rounded to 4 places.
			// The outer group by merges both rows of each account.
			string commandText = " select A.AccId,A.Share,A.AccName,A.SubSchedule,A.Schedule,A.PrnOrd,sum(A.OpeningAmt) OpeningAmt,sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt from(        select AccMst.AccId, ISNULL(AccMst.Share,0) as Share, AccMst.AccName,        (isnull(case when AccMst.OpCrdr = 'CR' THEN - 1 ELSE 1 END * AccMst.Opening, 0) +        case when D.DrAcId = AccMst.AccId then D.Amount else 0 end + case when c.CrAcId = AccMst.AccId then - 1 * c.Amount else 0 end) as OpeningAmt,        0 as DrAmt,  0 as CrAmt,  ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd, 0) PrnOrd        from((" + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst        left join( select isnull(DrAcId, 0) DrAcId, isnull(sum(Amount), 0) Amount from " + GlobalVars.gCurDatabase + ".dbo.JournalMst                    where convert(date, Date, 106) < " + BaseClass.v2c(Extension.Tostring(this.FDate), "D") + " And convert(date, Date, 106) >= " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyStartDate), "D") + " and ISNULL(Code, '') <> 'P&L'                    group by isnull(JournalMst.DrAcId, 0)) D  on D.DrAcId = AccMst.AccId        left join( select isnull(CrAcId, 0) CrAcId, isnull(sum(Amount), 0) Amount from " + GlobalVars.gCurDatabase + ".dbo.JournalMst                    where convert(date, Date, 106) < " + BaseClass.v2c(Extension.Tostring(this.FDate), "D") + " And convert(date, Date, 106) >= " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyStartDate), "D") + " and ISNULL(Code, '') <> 'P&L'                    group by isnull(JournalMst.CrAcId, 0)) c  on c.CrAcId = AccMst.AccId        left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ))  Union All        select AccMst.AccId, ISNULL(AccMst.Share, 0) as Share, AccMst.AccName,   0 as OpeningAmt,        Round(case when D.DrAcId = AccMst.AccId then  D.Amount else 0 end,4) as DrAmt,         Round(case when C.CrAcId = AccMst.AccId then C.Amount else 0 end,4) as CrAmt,         ScheduleMst.SubSchedule, ScheduleMst.Schedule, ISNULL(ScheduleMst.PrnOrd, 0) PrnOrd        from((" + GlobalVars.gCurDatabase + ".dbo.AccMst        left join( select isnull(DrAcId, 0) DrAcId, isnull(sum(Amount), 0) Amount                   from " + GlobalVars.gCurDatabase + ".dbo.JournalMst                   where convert(date, Date, 106) between " + BaseClass.v2c(Extension.Tostring(this.FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(this.TDate), "D") + " and ISNULL(Code, '') <> 'P&L'                   group by isnull(JournalMst.DrAcId, 0)) D  on D.DrAcId = AccMst.AccId        left join( select isnull(CrAcId, 0) CrAcId, isnull(sum(Amount), 0) Amount                   from " + GlobalVars.gCurDatabase + ".dbo.JournalMst                   where convert(date, Date, 106) between " + BaseClass.v2c(Extension.Tostring(this.FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(this.TDate), "D") + " and ISNULL(Code, '') <> 'P&L'                   group by isnull(JournalMst.CrAcId, 0)) c  on c.CrAcId = AccMst.AccId        left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId))  ) as A  group by A.AccId,A.Share,A.AccName,A.SubSchedule,A.Schedule,A.PrnOrd ";
			DataTable dataTable = new DataTable();
			BaseClass.FillTable(dataTable, commandText);
			if (this.chkIncludeNetProfit.Checked)
			{
				// The table goes by ref, so whatever this call leaves in dataTable is what
				// BalanceSheet1 lays out.
				BaseClass.UpdateJournalWithProfitLoss(this.FDate, this.TDate, ref dataTable);
			}
			// Must run before the grid is bound, because it rebuilds TblReport from the query
			// result.
			this.BalanceSheet1(dataTable);
			this.GetCustomFields(dataTable);
			this.SumRowGroupColorName = "LightBlue";
			// Each entry gives column, aggregate and number format, totalling both amount columns.
			this.SumRowFieldNames.Add(new string[] { "LiabAmt", "Sum", "0.00" });
			this.SumRowFieldNames.Add(new string[] { "AssAmt", "Sum", "0.00" });
			string text2 = GlobalVars.gcCompName.ToUpper();
			string text3 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
			string text4 = "PROP: " + Extension.Tostring(GlobalVars.gCompPropName).Trim();
			// With no proprietor name, the period line moves up into the third title row and the
			// fourth is left blank.
			if (Extension.Tostring(GlobalVars.gCompPropName).Trim() == "")
			{
				text4 = "";
			}
			string text5 = "Balancesheet Report For the Period " + this.FDate.ToShortDateString() + " To " + this.TDate.ToShortDateString();
			if (text4 == "")
			{
				text4 = text5;
				text5 = "";
			}
			// Each title row gives text, font name, size, colour, an empty entry and style.
			this.TitleRows.Add(new string[] { text2, "verdana", "20", "Black", "", "Bold" });
			this.TitleRows.Add(new string[] { text3, "Arial New", "15", "Black", "", "Bold" });
			this.TitleRows.Add(new string[] { text4, "Arial New", "10", "Black", "", "" });
			this.TitleRows.Add(new string[] { text5, "Arial New", "10", "Black", "", "" });
			this.SetGridLayoutFromXMLString(true);
			if (Extension.Tostring(this.RepTitleXML).Trim() != "")
			{
				// The saved title replaces index 3 only, even when the period text was moved to
				// index 2 above.
				this.TitleRows[3][0] = this.RepTitleXML + " For the Period " + this.FDate.ToShortDateString() + " To " + this.TDate.ToShortDateString();
			}
			this.gridControl1.SetDataBinding(this.TblReport.DefaultView, string.Empty);
			if (this.gridControl1.Columns["GrpRow"] != null)
			{
				// GrpRow only carries the 1 or 2 marker read while rows are added, so it is
				// hidden; each lookup is null-checked in case the column is absent.
				this.gridControl1.Columns["GrpRow"].Visible = false;
			}
			if (this.gridControl1.Columns["LiabAmt"] != null)
			{
				this.gridControl1.Columns["LiabAmt"].FormatSpecifier = "0.00";
			}
			if (this.gridControl1.Columns["AssAmt"] != null)
			{
				this.gridControl1.Columns["AssAmt"].FormatSpecifier = "0.00";
			}
			this.SetGridLayoutFromXMLString(false);
		}

		private void gridControl1_GroupAdded(object sender, Xceed.Grid.GroupAddedEventArgs e)
		{
		}

		/// <summary>
		/// A GrpRow of 1 styles the TOTAL row and 2 styles the Balance C/F row; rows with any other
		/// value keep the default style.
		/// </summary>
		private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e)
		{
			if (Extension.ToInt32(((Xceed.Grid.CellRow)e.DataRow).Cells["GrpRow"].Value) == 1)
			{
				Xceed.Grid.Row dataRow = e.DataRow;
				((Xceed.Grid.GridElement)dataRow).BackColor = Color.LightBlue;
				// The font is set on both the on-screen row and its report style, so printed
				// output matches the screen.
				FontStyle fs = FontStyle.Bold;
				((Xceed.Grid.GridElement)dataRow).Font = new Font("Times New Roman", 10f, fs);
				((Xceed.Grid.Reporting.GridElementReportStyle)dataRow.ReportStyle).Font = new Font("Times New Roman", 10f, fs);
				dataRow.ReportStyle.BottomBorder.Thickness = (Xceed.Grid.Reporting.ReportLineThickness)1;
				dataRow.ReportStyle.TopBorder.Thickness = (Xceed.Grid.Reporting.ReportLineThickness)1;
			}
			if (Extension.ToInt32(((Xceed.Grid.CellRow)e.DataRow).Cells["GrpRow"].Value) == 2)
			{
				Xceed.Grid.Row dataRow2 = e.DataRow;
				((Xceed.Grid.GridElement)dataRow2).BackColor = Color.LightCyan;
				FontStyle fs2 = FontStyle.Bold;
				((Xceed.Grid.GridElement)dataRow2).Font = new Font("Times New Roman", 12f, fs2);
				((Xceed.Grid.Reporting.GridElementReportStyle)dataRow2.ReportStyle).Font = new Font("Times New Roman", 12f, fs2);
				dataRow2.ReportStyle.BottomBorder.Thickness = (Xceed.Grid.Reporting.ReportLineThickness)1;
				dataRow2.ReportStyle.TopBorder.Thickness = (Xceed.Grid.Reporting.ReportLineThickness)1;
			}
		}

		private void BalanceSheet1(DataTable TblBal)
		{
			this.TblReport.Rows.Clear();
			// Sorting by name keeps both columns alphabetical, because both loops below read this
			// view.
			TblBal.DefaultView.Sort = "AccName";
			// Columns are added only on the first run; later runs just clear the rows.
			if (this.TblReport.Columns.Count == 0)
			{
				this.TblReport.Columns.Add("Liabilities", typeof(string));
				this.TblReport.Columns.Add("LiabAmt", typeof(double));
				this.TblReport.Columns.Add("Assets", typeof(string));
				this.TblReport.Columns.Add("AssAmt", typeof(double));
				this.TblReport.Columns.Add("GrpRow", typeof(int));
				this.TblReport.Columns.Add("LiaAccId", typeof(int));
				this.TblReport.Columns.Add("AssAccId", typeof(int));
			}
			double num = 0.0;
			double num2 = 0.0;
			foreach (DataRowView dataRowView in TblBal.DefaultView)
			{
				// Net balance is opening plus debits minus credits, rounded to 2 places. For
				// example, -800 + 100 - 50 = -750 becomes a liability of 750. Zero balances are
				// skipped on both sides.
				double num3 = Math.Round(Extension.ToDouble(dataRowView["OpeningAmt"]) + (Extension.ToDouble(dataRowView["DrAmt"]) - Extension.ToDouble(dataRowView["CrAmt"])), 2);
				if (num3 < 0.0)
				{
					DataRow dataRow = this.TblReport.NewRow();
					dataRow["Liabilities"] = dataRowView["AccName"];
					dataRow["LiabAmt"] = Math.Abs(num3);
					dataRow["LiaAccId"] = Extension.ToInt32(dataRowView["AccId"]);
					this.TblReport.Rows.Add(dataRow);
					num2 += Math.Abs(num3);
				}
			}
			// Assets fill the rows already holding liabilities, from the top, before new rows are
			// added. With 3 liabilities and 5 assets, assets 1 to 3 share rows 0 to 2, and assets
			// 4 and 5 get new rows with empty liability cells.
			int count = this.TblReport.Rows.Count;
			int num4 = 0;
			foreach (DataRowView dataRowView2 in TblBal.DefaultView)
			{
				double num5 = Math.Round(Extension.ToDouble(dataRowView2["OpeningAmt"]) + (Extension.ToDouble(dataRowView2["DrAmt"]) - Extension.ToDouble(dataRowView2["CrAmt"])), 2);
				if (num5 > 0.0)
				{
					if (num4 < count)
					{
						this.TblReport.Rows[num4]["Assets"] = dataRowView2["AccName"];
						this.TblReport.Rows[num4]["AssAmt"] = num5;
						this.TblReport.Rows[num4]["AssAccId"] = Extension.ToInt32(dataRowView2["AccId"]);
					}
					else
					{
						DataRow dataRow2 = this.TblReport.NewRow();
						dataRow2["Assets"] = dataRowView2["AccName"];
						dataRow2["AssAmt"] = num5;
						dataRow2["AssAccId"] = Extension.ToInt32(dataRowView2["AccId"]);
						this.TblReport.Rows.Add(dataRow2);
					}
					num4++;
					num += num5;
				}
			}
			// Placed after both loops, so it always comes after every account row, even when one
			// side has no accounts.
			DataRow dataRow3 = this.TblReport.NewRow();
			dataRow3["Liabilities"] = "TOTAL";
			dataRow3["LiabAmt"] = num2;
			dataRow3["AssAmt"] = num;
			dataRow3["GrpRow"] = 1;
			this.TblReport.Rows.Add(dataRow3);
			// The difference is taken from totals of values already rounded to 2 places, and is
			// rounded again to 2 places so tiny double residues count as zero.
			if (Math.Round(num - num2, 2) != 0.0)
			{
				// The balancing amount goes on the smaller side. For example, assets 5000 and
				// liabilities 4200 give Balance C/F 800 under Liabilities, so both columns then
				// sum to 5000.
				double num6 = Math.Abs(num - num2);
				dataRow3 = this.TblReport.NewRow();
				dataRow3["GrpRow"] = 2;
				if (num > num2)
				{
					dataRow3["Liabilities"] = "Balance C/F";
					dataRow3["LiabAmt"] = num6;
				}
				else
				{
					dataRow3["Assets"] = "Balance C/F";
					dataRow3["AssAmt"] = num6;
				}
				this.TblReport.Rows.Add(dataRow3);
			}
		}

		private void gridControl1_KeyDown(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
		}

		#region Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the base form handles its own
			// controls.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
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
			((Xceed.Grid.GridElementStyle)(this.gridControl1.ErrorVisualStyle)).OverrideUIStyle = false;
			((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).ForeColor = System.Drawing.Color.Black;
			((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).OverrideUIStyle = true;
			((Xceed.Grid.Reporting.GridReportStyle)(this.gridControl1.ReportStyle)).ColumnManagerRow.RowHeightExpansion = ((Xceed.Grid.Reporting.RowHeightExpansion)(2));
			this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = ((Xceed.Grid.Reporting.RowHeightExpansion)(2));
			((Xceed.Grid.Reporting.GroupReportStyle)(this.gridControl1.ReportStyle)).GroupManagerRow.RowHeightExpansion = ((Xceed.Grid.Reporting.RowHeightExpansion)(2));
			((Xceed.Grid.Reporting.GroupReportStyle)(this.gridControl1.ReportStyle)).RowHeightExpansion = ((Xceed.Grid.Reporting.RowHeightExpansion)(2));
			Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
			Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
			Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
			gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
			gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			gradientStop1.Offset = 0D;
			gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			gradientStop2.Offset = 1D;
			gradientMap1.GradientStops.Add(gradientStop1);
			gradientMap1.GradientStops.Add(gradientStop2);
			((Xceed.Grid.VisualGridElement)(this.gridControl1.RowSelectorPane)).GradientMap = gradientMap1;
			((Xceed.Grid.GridElementStyle)(((Xceed.Grid.VisualGridElement)(this.gridControl1.RowSelectorPane)).HotVisualStyle)).OverrideUIStyle = true;
			((Xceed.Grid.GridElement)(this.gridControl1.RowSelectorPane)).OverrideUIStyle = true;
			((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
			((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).ForeColor = System.Drawing.Color.Black;
			((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).OverrideUIStyle = true;
			this.gridControl1.Size = new System.Drawing.Size(1070, 451);
			this.gridControl1.AddingDataRow += new Xceed.Grid.AddingDataRowEventHandler(this.gridControl1_AddingDataRow);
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
			// dataRowTemplate1
			// 
			((Xceed.Grid.Row)(this.dataRowTemplate1)).AutoHeightMode = ((Xceed.Grid.AutoHeightMode)(2));
			((Xceed.Grid.Row)(this.dataRowTemplate1)).Height = 22;
			((Xceed.Grid.GridElementStyle)(((Xceed.Grid.VisualGridElement)(this.groupByRow1)).HotVisualStyle)).OverrideUIStyle = true;
			((Xceed.Grid.GridElementStyle)(((Xceed.Grid.VisualGridElement)(this.columnManagerRow1)).HotVisualStyle)).OverrideUIStyle = false;
			((Xceed.Grid.GridElementStyle)(this.visualGridElementStyle1.HotVisualStyle)).OverrideUIStyle = true;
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
			this.zalverioLabel5.Location = new System.Drawing.Point(828, 53);
			// 
			// cboStyle
			// 
			this.cboStyle.Location = new System.Drawing.Point(874, 48);
			this.cboStyle.TabIndex = 5;
			// 
			// btnExcel
			// 
			this.btnExcel.TabIndex = 8;
			// 
			// btnHelp
			// 
			this.btnHelp.TabIndex = 9;
			// 
			// zalverioLabel1
			// 
			this.zalverioLabel1.AutoSize = true;
			this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel1.Location = new System.Drawing.Point(15, 10);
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
			this.txtTDate.Location = new System.Drawing.Point(85, 37);
			this.txtTDate.Mask = "00/00/0000";
			this.txtTDate.Name = "txtTDate";
			this.txtTDate.Size = new System.Drawing.Size(92, 23);
			this.txtTDate.TabIndex = 1;
			// 
			// zalverioLabel2
			// 
			this.zalverioLabel2.AutoSize = true;
			this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel2.Location = new System.Drawing.Point(30, 41);
			this.zalverioLabel2.Name = "zalverioLabel2";
			this.zalverioLabel2.Size = new System.Drawing.Size(52, 13);
			this.zalverioLabel2.TabIndex = 37;
			this.zalverioLabel2.Text = "To Date";
			// 
			// chkIncludeNetProfit
			// 
			this.chkIncludeNetProfit.AutoSize = true;
			this.chkIncludeNetProfit.Location = new System.Drawing.Point(183, 11);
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
			this.txtFDate.Location = new System.Drawing.Point(85, 6);
			this.txtFDate.Mask = "00/00/0000";
			this.txtFDate.Name = "txtFDate";
			this.txtFDate.Size = new System.Drawing.Size(94, 23);
			this.txtFDate.TabIndex = 0;
			// 
			// chkUpdateOpening
			// 
			this.chkUpdateOpening.AutoSize = true;
			this.chkUpdateOpening.Location = new System.Drawing.Point(183, 40);
			this.chkUpdateOpening.Name = "chkUpdateOpening";
			this.chkUpdateOpening.Size = new System.Drawing.Size(172, 19);
			this.chkUpdateOpening.TabIndex = 3;
			this.chkUpdateOpening.Text = "Update Next Year Opening";
			this.chkUpdateOpening.UseVisualStyleBackColor = true;
			// 
			// RepBalanceSheet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1070, 542);
			this.Name = "RepBalanceSheet";
			this.Text = "Balancesheet";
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
		/// Created in InitializeComponent to own the custom controls, and disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ZalverioMaskTextBox txtTDate;
		private ZalverioLabel zalverioLabel2;
		private ZalverioLabel zalverioLabel1;
		private ZalverioCheckBox chkIncludeNetProfit;
		private ZalverioCheckBox chkUpdateOpening;
		private ZalverioMaskTextBox txtFDate;
		#endregion
	}
}
