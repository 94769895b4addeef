/*
 * Builds a day-by-day stock report for a chosen date range, which can be narrowed to selected
 * items and item groups. On load, the two multi-select combos are filled from ItemMst and
 * ItemGrpMst, and the date boxes default to the financial-year start and today. Pressing Show
 * builds one filter fragment. GetOpCrt uses it first to get the balance before the start date, and
 * a union query of purchases, mill issues, mill receipts and sales then uses it to build rows per
 * date. These rows are chained into a running balance, and the summary rows, titles and grid
 * layout inherited from RepOptions are set before binding.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid;

namespace Reports
{
	public class RepDiamondDayStk : RepOptions
	{
		/// <summary>
		/// Start of the range, parsed from the date box on load and on each Show. Only the report
		/// title uses it, since the queries read the box text directly.
		/// </summary>
		private DateTime FDate;

		private DateTime TDate;

		private IContainer components;

		private ZalverioMaskTextBox txtTDate;

		private ZalverioLabel zalverioLabel2;

		private ZalverioLabel zalverioLabel1;

		private ZalverioMaskTextBox txtFDate;

		private ZalverioCheckBox chkOpening;

		private ZalverioLabel zalverioLabel8;

		private ZalverioLabel zalverioLabel7;

		private ZalverioMultiCombo cboItemGrpId;

		private ZalverioMultiCombo cboItemId;

		/// <summary>
		/// Id lists read from the item and group combos on Show. An empty string means no filter on
		/// that field.
		/// </summary>
		private string ItemIds = "";
		private string ItemGrpIds = "";

		public RepDiamondDayStk()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load handler wired in InitializeComponent. It runs the base FillComboFromXml before
		/// filling this form's combos and dates.
		/// </summary>
		private void frmGridLedger_Load(object sender, EventArgs e)
		{
			base.FillComboFromXml(false);
			RepOptionsLoad();
		}

		/// <summary>
		/// Binds each combo to a table with a ColChk column fixed at 0, names as display text and
		/// ids as values. It then clears the selection so nothing starts chosen. Null names and ids
		/// come back as empty strings and 0.
		/// </summary>
		private void RepOptionsLoad()
		{
			DataTable dataTable = new DataTable();
			string lQryStr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
			BaseClass.FillTable(dataTable, lQryStr);
			cboItemId.DisplayMember = "ItemName";
			cboItemId.ValueMember = "ItemId";
			cboItemId.DataSource = dataTable;
			cboItemId.SelectedIndex = -1;
			DataTable dataTable2 = new DataTable();
			lQryStr = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
			BaseClass.FillTable(dataTable2, lQryStr);
			cboItemGrpId.DisplayMember = "ItemGrpName";
			cboItemGrpId.ValueMember = "ItemGrpId";
			cboItemGrpId.DataSource = dataTable2;
			cboItemGrpId.SelectedIndex = -1;
			// Each box is filled first and its field is parsed back from the text, so the fields
			// hold the dates the user sees.
			txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
			FDate = Extension.ToDateTime(txtFDate.Text);
			txtTDate.Text = DateTime.Now.ToShortDateString();
			TDate = Extension.ToDateTime(txtTDate.Text);
		}

		private void btnShow_Click(object sender, EventArgs e)
		{
			FDate = Extension.ToDateTime(txtFDate.Text);
			TDate = Extension.ToDateTime(txtTDate.Text);
			ItemIds = GetIds(cboItemId);
			// The fragment starts as a space, and each clause begins with And, so it can follow
			// any existing where condition. With no selection it adds no filter, and with both
			// lists set a row must match both.
			string str = " ";
			if (ItemIds != "")
			{
				str = str + " And ItemMst.ItemId In (" + ItemIds + ")";
			}
			ItemGrpIds = GetIds(cboItemGrpId);
			if (ItemGrpIds != "")
			{
				str = str + " And ItemMst.ItemGrpId In (" + ItemGrpIds + ")";
			}
			// The opening uses the same filter, so it covers the same items as the daily rows.
			double opCrt = GetOpCrt(str);
			// Each union branch sums one kind of movement per date in the range and fills the
			// other columns with 0.000. The outer query then merges branches per InvDt, so a date
			// with both a purchase and a sale becomes one row. Mill receipts are split by process
			// name: names containing REJECT go to RejCrt, names containing FULL FINISH go to
			// PolCrt, and any other process adds 0. OpCrt and StockCrt return as 0.000
			// placeholders, and dates with no movement give no row.
			string lQryStr = " select A.InvDt,0.000 as OpCrt,sum(A.PurcCrt) PurcCrt,sum(A.IssCrt) IssCrt,sum(A.RejCrt) RejCrt, sum(A.PolCrt) PolCrt,sum(A.SaleCrt) SaleCrt,0.000 as StockCrt from " +
				" (" +
				" Select PurcMst.InvDt,isnull(sum(PurcDet.Weight),0) PurcCrt,0.000 as IssCrt,0.000 as RejCrt,0.000 as PolCrt,0.000 as SaleCrt " +
				" from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
				" where convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(txtFDate.Text), "D") +
				" And " + BaseClass.v2c(Extension.Tostring(txtTDate.Text), "D") + " And isnull(PurcMst.Code,'') = 'FPRC'" + str + 
				" group by PurcMst.InvDt" +
				" Union All" +
				" Select JobIssMst.SerialDt InvDt,0.000 as PurcCrt,isnull(sum(MillSentMst.SWt),0) IssCrt,0.000 as RejCrt,0.000 as PolCrt,0.000 as SaleCrt " +
				" from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillSentMst.ItemId " +
				" where convert(date,JobIssMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(txtFDate.Text), "D") +
				" And " + BaseClass.v2c(Extension.Tostring(txtTDate.Text), "D") + str + 
				" group by JobIssMst.SerialDt" +
				" Union All" +
				" Select MillRcvdMst.SerialDt as InvDt,0.000 as PurcCrt,0.000 as IssCrt, " +
				" isnull(sum(case when isnull(ProcessMst.ProcessName,'') like '%REJECT%' then MillRcvdDet.FWt else 0 end),0) as RejCrt, " +
				" isnull(sum(case when isnull(ProcessMst.ProcessName,'') like '%FULL FINISH%' then MillRcvdDet.FWt else 0 end),0) PolCrt,0.000 as SaleCrt " +
				" from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ProcessMst on ProcessMst.ProcessId = MillRcvdDet.ProcessId " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.FItemId " +
				" where convert(date,MillRcvdMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(txtFDate.Text), "D") +
				" And " + BaseClass.v2c(Extension.Tostring(txtTDate.Text), "D") + str +
				" group by MillRcvdMst.SerialDt" +
				" Union All" +
				" Select SaleMst.InvDt,0.000 as PurcCrt,0.000 as IssCrt,0.000 as RejCrt,0.000 as PolCrt,isnull(sum(SaleDet.Weight),0) SaleCrt " +
				" from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
				" left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
				" where convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(txtFDate.Text), "D") +
				" And " + BaseClass.v2c(Extension.Tostring(txtTDate.Text), "D") + str +
				" group by SaleMst.InvDt" +
				" ) as A group by A.InvDt order by A.InvDt";
			DataTable table = new DataTable();
			BaseClass.FillTable(table, lQryStr);
			GetCustomFields(table);
			int num = table.Rows.Count;
			int num2 = 0;
			// Only the first row takes the opening from GetOpCrt. Each later OpCrt is set in the
			// loop from the previous closing stock, and an empty table skips both steps.
			if (table.Rows.Count > 0)
			{
				table.Rows[0]["OpCrt"] = opCrt;
			}
			while (num2 < num)
			{
				// Closing stock is opening plus purchases, rejections and full-finish receipts,
				// minus issues and sales, rounded to three places. For example, OpCrt 10, PurcCrt
				// 5, RejCrt 0.5, PolCrt 1, IssCrt 2 and SaleCrt 3 give 10 + 5 + 0.5 + 1 - 5 =
				// 11.5, which becomes the next row's OpCrt.
				double num3 = Math.Round(Extension.ToDouble(table.Rows[num2]["OpCrt"]) + Extension.ToDouble(table.Rows[num2]["PurcCrt"]) + Extension.ToDouble(table.Rows[num2]["RejCrt"]) + Extension.ToDouble(table.Rows[num2]["PolCrt"]) - (Extension.ToDouble(table.Rows[num2]["IssCrt"]) + Extension.ToDouble(table.Rows[num2]["SaleCrt"])), 3);
				table.Rows[num2]["StockCrt"] = num3;
				num2++;
				// The bound check keeps the last row from writing into a row that does not exist.
				if (num2 < num)
				{
					table.Rows[num2]["OpCrt"] = num3;
				}
			}
			// Each entry names a column, the aggregate applied to it and a three-decimal format
			// for the LightBlue summary rows.
			SumRowGroupColorName = "LightBlue";
			SumRowFieldNames.Add(new string[]
			{
				"OpCrt",
				"Sum",
				"0.000"
			});
			SumRowFieldNames.Add(new string[]
			{
				"PurcCrt",
				"Sum",
				"0.000"
			});
			SumRowFieldNames.Add(new string[]
			{
				"IssCrt",
				"Sum",
				"0.000"
			});
			SumRowFieldNames.Add(new string[]
			{
				"RejCrt",
				"Sum",
				"0.000"
			});
			SumRowFieldNames.Add(new string[]
			{
				"PolCrt",
				"Sum",
				"0.000"
			});
			SumRowFieldNames.Add(new string[]
			{
				"SaleCrt",
				"Sum",
				"0.000"
			});
			SumRowFieldNames.Add(new string[]
			{
				"StockCrt",
				"Sum",
				"0.000"
			});
			// Each title line is given as text, font, size, colour, an empty slot and style. The
			// period line uses the parsed dates.
			string str2 = GlobalVars.gcCompName.ToUpper();
			string str3 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
			string str4 = "Day Stock Report For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
			TitleRows.Add(new string[]
			{
				str2,
				"verdana",
				"20",
				"Black",
				"",
				"Bold"
			});
			TitleRows.Add(new string[]
			{
				str3,
				"Arial New",
				"15",
				"Black",
				"",
				"Bold"
			});
			TitleRows.Add(new string[]
			{
				str4,
				"Arial New",
				"10",
				"Black",
				"",
				""
			});
			// The layout call with true runs before the view is bound and the call with false runs
			// after it. The grand total row is set last, once the rows are in the grid.
			ResetGroupBy(ref table, (List<string>)null);
			SetGridLayoutFromXMLString(true);
			gridControl1.SetDataBinding(table.DefaultView, string.Empty);
			SetGridLayoutFromXMLString(false);
			SetGrandTotalRow();
		}

		/// <summary>
		/// Returns the balance before the start date for items matching lCond: the sum of
		/// ItemMst.OpCase plus earlier FPRC purchases and full-finish receipts, minus earlier
		/// sales, rounded to three places. The where 1 = 1 lets lCond, which is blank or starts
		/// with And, be appended unchanged. For example, OpCase 20, purchases 8, full finish 2 and
		/// sales 5 give 25.
		/// </summary>
		private double GetOpCrt(string lCond)
		{
			double num = 0.0;
			using (DataTable dataTable = new DataTable())
			{
				string lQryStr = "Select isnull(sum(ItemMst.OpCase),0) OpCrt from " + GlobalVars.gCurDatabase + ".dbo.ItemMst where 1 = 1 " + lCond;
				BaseClass.FillTable(dataTable, lQryStr);
				if (dataTable.Rows.Count > 0)
				{
					num = Extension.ToDouble(dataTable.Rows[0]["OpCrt"]);
				}
			}
			using (DataTable dataTable2 = new DataTable())
			{
				// The branches have no group by, so each yields exactly one row of totals, and
				// isnull turns an empty match into 0. The outer select then adds those rows
				// together.
				string lQryStr = " select sum(A.PurcCrt) PurcCrt,sum(A.PolCrt) PolCrt,sum(A.SaleCrt) SaleCrt from " +
					" (" +
					" Select isnull(sum(PurcDet.Weight),0) PurcCrt,0.000 as PolCrt,0.000 as SaleCrt " +
					" from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
					" left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
					" left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
					" where convert(date,PurcMst.InvDt,106) < " + BaseClass.v2c(Extension.Tostring(txtFDate.Text), "D") +
					" And isnull(PurcMst.Code,'') = 'FPRC'" + lCond + 
					" Union All" +
					" Select 0.000 as PurcCrt, " +
					" isnull(sum(case when isnull(ProcessMst.ProcessName,'') like '%FULL FINISH%' then MillRcvdDet.FWt else 0 end),0) PolCrt,0.000 as SaleCrt " +
					" from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
					" left join " + GlobalVars.gCurDatabase + ".dbo.ProcessMst on ProcessMst.ProcessId = MillRcvdDet.ProcessId " +
					" left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
					" left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.FItemId " +
					" where convert(date,MillRcvdMst.SerialDt,106) < " + BaseClass.v2c(Extension.Tostring(txtFDate.Text), "D") +
					lCond +
					" Union All" +
					" Select 0.000 as PurcCrt,0.000 as PolCrt,isnull(sum(SaleDet.Weight),0) SaleCrt " +
					" from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
					" left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
					" left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
					" where convert(date,SaleMst.InvDt,106) < " + BaseClass.v2c(Extension.Tostring(txtFDate.Text), "D") +
					lCond +
					" ) as A";
				BaseClass.FillTable(dataTable2, lQryStr);
				if (dataTable2.Rows.Count > 0)
				{
					num = Math.Round(num + Extension.ToDouble(dataTable2.Rows[0]["PurcCrt"]) + Extension.ToDouble(dataTable2.Rows[0]["PolCrt"]) - Extension.ToDouble(dataTable2.Rows[0]["SaleCrt"]), 3);
				}
			}
			return num;
		}

		/// <summary>
		/// Disposes the container that owns this form's added controls, then lets the base form
		/// dispose the rest.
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
		/// Creates the filter controls in the shared container, adjusts the inherited grid, split
		/// panel and buttons, and hooks Load and btnShow.Click to this class's handlers. Layout is
		/// suspended and BeginInit is called first, so everything is applied together at EndInit
		/// and ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			GradientMap gradientMap1 = new GradientMap();
			GradientStop gradientStop1 = new GradientStop();
			GradientStop gradientStop2 = new GradientStop();
			txtTDate = new ZalverioMaskTextBox(components);
			zalverioLabel2 = new ZalverioLabel(components);
			zalverioLabel1 = new ZalverioLabel(components);
			txtFDate = new ZalverioMaskTextBox(components);
			chkOpening = new ZalverioCheckBox(components);
			zalverioLabel8 = new ZalverioLabel(components);
			zalverioLabel7 = new ZalverioLabel(components);
			cboItemId = new ZalverioMultiCombo(components);
			cboItemGrpId = new ZalverioMultiCombo(components);
			((ISupportInitialize)gridControl1).BeginInit();
			((ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			((ISupportInitialize)dataRowTemplate1).BeginInit();
			((ISupportInitialize)columnManagerRow1).BeginInit();
			SuspendLayout();
			gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
			gridControl1.InactiveSelectionVisualStyle.BackColor = Color.FromArgb(229, 229, 229);
			gridControl1.InactiveSelectionVisualStyle.ForeColor = Color.Black;
			gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
			gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
			gradientStop1.Color = Color.FromArgb(227, 239, 255);
			gradientStop1.Offset = 0.0;
			gradientStop2.Color = Color.FromArgb(175, 210, 255);
			gradientStop2.Offset = 1.0;
			gradientMap1.GradientStops.Add(gradientStop1);
			gradientMap1.GradientStops.Add(gradientStop2);
			gridControl1.RowSelectorPane.GradientMap = gradientMap1;
			gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
			gridControl1.RowSelectorPane.OverrideUIStyle = true;
			gridControl1.SelectionVisualStyle.BackColor = Color.FromArgb(167, 205, 240);
			gridControl1.SelectionVisualStyle.ForeColor = Color.Black;
			gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
			gridControl1.Size = new Size(1070, 441);
			splitContainer1.Panel1.Controls.Add(cboItemGrpId);
			splitContainer1.Panel1.Controls.Add(cboItemId);
			splitContainer1.Panel1.Controls.Add(zalverioLabel8);
			splitContainer1.Panel1.Controls.Add(zalverioLabel7);
			splitContainer1.Panel1.Controls.Add(chkOpening);
			splitContainer1.Panel1.Controls.Add(zalverioLabel1);
			splitContainer1.Panel1.Controls.Add(txtFDate);
			splitContainer1.Panel1.Controls.Add(txtTDate);
			splitContainer1.Panel1.Controls.Add(zalverioLabel2);
			splitContainer1.Size = new Size(1070, 541);
			splitContainer1.SplitterDistance = 99;
			btnShow.TabIndex = 4;
			btnShow.Click += new EventHandler(btnShow_Click);
			btnPreview.TabIndex = 7;
			btnSettings.TabIndex = 5;
			btnSaveSettings.TabIndex = 6;
			cboStyle.Location = new Point(874, 46);
			cboStyle.Size = new Size(191, 24);
			btnExcel.TabIndex = 8;
			dataRowTemplate1.AutoHeightMode = AutoHeightMode.AllContent;
			dataRowTemplate1.Height = 22;
			groupByRow1.HotVisualStyle.OverrideUIStyle = true;
			columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
			visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
			btnHelp.TabIndex = 9;
			txtTDate.CurrentDateTime = true;
			txtTDate.DataType = enumDataType.Date;
			txtTDate.DisplayFormat = "";
			txtTDate.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
			txtTDate.Location = new Point(208, 12);
			txtTDate.Mask = "00/00/0000";
			txtTDate.Name = "txtTDate";
			txtTDate.Size = new Size(89, 23);
			txtTDate.TabIndex = 1;
			zalverioLabel2.AutoSize = true;
			zalverioLabel2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			zalverioLabel2.Location = new Point(185, 17);
			zalverioLabel2.Name = "zalverioLabel2";
			zalverioLabel2.Size = new Size(25, 13);
			zalverioLabel2.TabIndex = 37;
			zalverioLabel2.Text = "To ";
			zalverioLabel1.AutoSize = true;
			zalverioLabel1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			zalverioLabel1.Location = new Point(24, 16);
			zalverioLabel1.Name = "zalverioLabel1";
			zalverioLabel1.Size = new Size(67, 13);
			zalverioLabel1.TabIndex = 50;
			zalverioLabel1.Text = "From Date";
			txtFDate.DataType = enumDataType.Date;
			txtFDate.DisplayFormat = "";
			txtFDate.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
			txtFDate.Location = new Point(93, 12);
			txtFDate.Mask = "00/00/0000";
			txtFDate.Name = "txtFDate";
			txtFDate.Size = new Size(89, 23);
			txtFDate.TabIndex = 0;
			chkOpening.AutoSize = true;
			chkOpening.Location = new Point(684, 69);
			chkOpening.Name = "chkOpening";
			chkOpening.Size = new Size(100, 19);
			chkOpening.TabIndex = 83;
			chkOpening.Text = "With Opening";
			chkOpening.UseVisualStyleBackColor = true;
			zalverioLabel8.AutoSize = true;
			zalverioLabel8.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			zalverioLabel8.Location = new Point(295, 47);
			zalverioLabel8.Name = "zalverioLabel8";
			zalverioLabel8.Size = new Size(73, 13);
			zalverioLabel8.TabIndex = 87;
			zalverioLabel8.Text = "Item Group";
			zalverioLabel7.AutoSize = true;
			zalverioLabel7.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			zalverioLabel7.Location = new Point(20, 45);
			zalverioLabel7.Name = "zalverioLabel7";
			zalverioLabel7.Size = new Size(71, 13);
			zalverioLabel7.TabIndex = 86;
			zalverioLabel7.Text = "Item Name";
			cboItemId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cboItemId.AutoCompleteSource = AutoCompleteSource.ListItems;
			cboItemId.ColsToDisp = 0;
			cboItemId.Database = enumDatabase.Current;
			cboItemId.EntityName = "";
			cboItemId.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cboItemId.FormattingEnabled = true;
			cboItemId.Location = new Point(93, 41);
			cboItemId.Name = "cboItemId";
			cboItemId.Size = new Size(204, 24);
			cboItemId.TabIndex = 2;
			cboItemGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cboItemGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
			cboItemGrpId.ColsToDisp = 0;
			cboItemGrpId.Database = enumDatabase.Current;
			cboItemGrpId.EntityName = "";
			cboItemGrpId.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cboItemGrpId.FormattingEnabled = true;
			cboItemGrpId.Location = new Point(370, 40);
			cboItemGrpId.Name = "cboItemGrpId";
			cboItemGrpId.Size = new Size(197, 24);
			cboItemGrpId.TabIndex = 3;
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1070, 541);
			Name = "RepDiamondDayStk";
			Text = "Stock Report";
			Load += new EventHandler(frmGridLedger_Load);
			((ISupportInitialize)gridControl1).EndInit();
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel1.PerformLayout();
			splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			((ISupportInitialize)dataRowTemplate1).EndInit();
			((ISupportInitialize)columnManagerRow1).EndInit();
			ResumeLayout(false);
		}
	}
}
