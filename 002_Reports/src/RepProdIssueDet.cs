/*
 * Windows Forms report listing production detail lines with the mill sends booked against each
 * batch, and the quantity still left after them. On load the item and item-group pickers are
 * filled, and the date boxes default to the financial year held in GlobalVars. Each Show click
 * rebuilds the filter from the current pickers, date boxes, opening check box and status radio
 * buttons, and runs a single joined query. It then walks the rows to compute running balances,
 * registers total columns and title rows, and binds the grid. FDate and TDate are set on load,
 * re-read on every Show, and reused in the report title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Liabrary;

namespace Reports
{
	public class RepProdIssueDet : RepOptions
	{
		/// <summary>
		/// Parsed from the date boxes; the Show handler re-reads both before filtering, so edits
		/// made after load take effect.
		/// </summary>
		DateTime FDate;
		DateTime TDate;
		/// <summary>
		/// Comma-ready id list from the item picker, spliced into an SQL IN clause; an empty string
		/// means no item filter.
		/// </summary>
		private string ItemIds = "";
		private string ItemGrpIds = "";
		public RepProdIssueDet()
		{
			InitializeComponent();
		}
		private void frmGridLedger_Load(object sender, EventArgs e)
		{
			FillComboFromXml(false);
			RepOptionsLoad();
		}
		/// <summary>
		/// Both pickers start with no selection and the All status is checked, so a first Show
		/// without changes applies only the date filter.
		/// </summary>
		private void RepOptionsLoad()
		{
			rboAll.Checked = true;
			DataTable Dt = new DataTable();
			string sqlStmt;
			sqlStmt = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst" + " " + " order by " + "isnull(ItemMst.ItemName,'')";
			BaseClass.FillTable(Dt, sqlStmt);
			cboItemId.DisplayMember = "ItemName";
			cboItemId.ValueMember = "ItemId";
			cboItemId.DataSource = Dt;
			cboItemId.SelectedIndex = -1;
			DataTable Dt1 = new DataTable();
			sqlStmt = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst" + " " + " order by " + "isnull(ItemGrpMst.ItemGrpName,'')";
			BaseClass.FillTable(Dt1, sqlStmt);
			cboItemGrpId.DisplayMember = "ItemGrpName";
			cboItemGrpId.ValueMember = "ItemGrpId";
			cboItemGrpId.DataSource = Dt1;
			cboItemGrpId.SelectedIndex = -1;
			txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
			FDate = txtFDate.Text.ToDateTime();
			txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
			TDate = txtTDate.Text.ToDateTime();
		}
		private void btnShow_Click(object sender, EventArgs e)
		{
			FDate = txtFDate.Text.ToDateTime();
			TDate = txtTDate.Text.ToDateTime();
			// Starting with "1 = 1" lets every optional condition below be appended uniformly with
			// " And ".
			string WhStr = " where 1 = 1";
			ItemIds = GetIds(cboItemId);
			if (ItemIds != "")
			{
				WhStr = WhStr + " And ItemMst.ItemId in (" + ItemIds + ")";
			}
			ItemGrpIds = GetIds(cboItemGrpId);
			if (ItemGrpIds != "")
			{
				WhStr = WhStr + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
			}
			// The date filter is added only when both parsed dates have a year after 1911;
			// otherwise no date condition is applied at all.
			if (FDate.Year > 1911 && TDate.Year > 1911)
			{
				// With Include Opening checked, batches whose Code is 'OPEN' pass regardless of
				// their serial date.
				if (chkIncludeOp.Checked)
				{
					WhStr = WhStr + " And (" + "(" + " convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") or " + "isnull(ProdMst.Code,'') = 'OPEN')";
				}
				else
				{
					WhStr = WhStr + " And " + "convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
				}
			}
			// These tests compare the detail quantity with one joined send weight per row, not
			// with the running balance computed later; a detail line with no send counts its sent
			// weight as 0, so any positive quantity is Pending.
			if (rboClose.Checked)
			{
				WhStr = WhStr + " And " + "( isnull(ProdDet.Qty,0) - isnull(MillSentMst.sWt,0) <= 0)";
			}
			if (rboPending.Checked)
			{
				WhStr = WhStr + " And " + "( isnull(ProdDet.Qty,0) - isnull(MillSentMst.sWt,0) > 0)";
			}
			// A batch's mill sends are joined to its first detail line only, so each send is
			// listed and taken off once, not once per item of the batch.
			string sqlStmt;
			// Ordering by ProdDetId keeps every row of one detail line adjacent, which the balance
			// loop below depends on; SerialDt is returned as dd/mm/yy text, so the raw date is
			// kept as OrdDt for sorting.
			sqlStmt = "Select isnull(ProdMst.SerialNo,0) SerialNo, convert(varchar(10),ProdMst.SerialDt,3) SerialDt, isnull(FinItemMst.ItemName,'') FinItemName,isnull(PackingMst.PackingName,'') PackingName, isnull(ProdMst.BatchNo,'') BatchNo,isnull(ProdMst.LotNo,'') LotNo, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(UnitMst.UnitName,'') UnitName, isnull(ProdDet.Qty,0) ProdQty,isnull(JobIssMst.SerialNo,0) IssueNo, convert(varchar(10),JobIssMst.SerialDt,3) IssueDt, isnull(MillSentMst.Swt,0) IssueQty,0.000 BalQty,0.000 NetBalQty, round(isnull(ProdDet.Rate,0),2) AvgRate, isnull(MillSentMst.Remarks,'') GridRemarks, isnull(ProdMst.Remarks,'') Remark,isnull(ProdMst.TotQty,0) TotQty,isnull(ProdMst.Amount,0) Amount, isnull(ProdMst.WastePerc,0) WastePerc,isnull(ProdMst.WasteQty,0) WasteQty,isnull(ProdMst.NetQty,0) NetQty, isnull(ProdMst.PackQty,0) PackQty,isnull(ProdMst.PackRate,0) PackRate,isnull(ProdMst.PackAmt,0) PackAmt, isnull(ProdMst.NetAmt,0) NetAmt, isnull(ProdDet.ProdDetId,0) ProdDetId,ProdMst.SerialDt OrdDt " + "From " + GlobalVars.gCurDatabase + ".dbo.ProdDet " + "left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ProdId = ProdDet.ProdId " + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst FinItemMst on FinItemMst.ItemId = ProdMst.ItemId " + "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = FinItemMst.UnitId " + "left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst PackingMst on PackingMst.PackingId = ProdMst.PackingId " + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = ProdDet.ItemId " + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " + "left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.ProdId = ProdDet.ProdId And ProdDet.ProdDetId = (Select Min(FirstDet.ProdDetId) From " + GlobalVars.gCurDatabase + ".dbo.ProdDet FirstDet Where FirstDet.ProdId = ProdDet.ProdId) " + "left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId" + WhStr + " order by " + "isnull(ProdDet.ProdDetId,0)";
			DataTable Dt = new DataTable();
			BaseClass.FillTable(Dt, sqlStmt);
			long cnt;
			int i;
			cnt = Dt.Rows.Count;
			i = 0;
			// Each outer pass consumes one run of rows sharing a ProdDetId; the inner loop always
			// takes at least the first row, so the outer loop cannot stall.
			while (i <= cnt - 1)
			{
				int ProdDetId;
				double BalQty;
				int j;
				int k;
				ProdDetId = Dt.Rows[i]["ProdDetId"].ToInt32();
				BalQty = Dt.Rows[i]["ProdQty"].ToDouble();
				j = 0;
				k = i;
				// Running balance, for example ProdQty 100 with sends of 30 and 50: BalQty becomes
				// 70 on the first row and 20 on the second.
				while (i < cnt && ProdDetId == Dt.Rows[i]["ProdDetId"].ToInt32())
				{
					BalQty = Math.Round(BalQty - Dt.Rows[i]["IssueQty"].ToDouble(), 3);
					Dt.Rows[i]["BalQty"] = BalQty;
					// Rows after the first in a run repeat the same production figures; zeroing
					// them makes the Sum totals count each detail line once.
					if (j > 0)
					{
						Dt.Rows[i]["ProdQty"] = Dt.Rows[i]["TotQty"] = Dt.Rows[i]["Amount"] = 0;
						Dt.Rows[i]["WastePerc"] = Dt.Rows[i]["WasteQty"] = Dt.Rows[i]["NetQty"] = 0;
						Dt.Rows[i]["PackQty"] = Dt.Rows[i]["PackRate"] = Dt.Rows[i]["PackAmt"] = Dt.Rows[i]["NetAmt"] = 0;
					}
					i += 1;
					j += 1;
				}
				// The final balance of the run (20 in the example) is stored only on the run's
				// first row, k, so NetBalQty sums to one value per detail line.
				Dt.Rows[k]["NetBalQty"] = BalQty;
			}
			// The sort affects only the view's display order; the balances were already computed
			// in ProdDetId order.
			Dt.DefaultView.Sort = "OrdDt";
			GetCustomFields(Dt);
			SumRowGroupColorName = "LightBlue";
			// Each entry is a column name, an aggregate (Sum or Avg) and a display format for the
			// total row.
			SumRowFieldNames.Add((new string[] { "ProdQty", "Sum", "0.000" }));
			SumRowFieldNames.Add((new string[] { "IssueQty", "Sum", "0.000" }));
			SumRowFieldNames.Add((new string[] { "BalQty", "Sum", "0.000" }));
			SumRowFieldNames.Add((new string[] { "NetBalQty", "Sum", "0.000" }));
			SumRowFieldNames.Add((new string[] { "AvgRate", "Avg", "0.00" }));
			SumRowFieldNames.Add((new string[] { "TotQty", "Sum", "0.00" }));
			SumRowFieldNames.Add((new string[] { "Amount", "Sum", "0.00" }));
			SumRowFieldNames.Add((new string[] { "WasteQty", "Sum", "0.00" }));
			SumRowFieldNames.Add((new string[] { "WastePerc", "Avg", "0.00" }));
			SumRowFieldNames.Add((new string[] { "NetQty", "Sum", "0.00" }));
			SumRowFieldNames.Add((new string[] { "PackQty", "Sum", "0.00" }));
			SumRowFieldNames.Add((new string[] { "PackRate", "Avg", "0.00" }));
			SumRowFieldNames.Add((new string[] { "PackAmt", "Sum", "0.00" }));
			SumRowFieldNames.Add((new string[] { "NetAmt", "Sum", "0.00" }));
			string CompanyName;
			string CompanyAdd;
			string ReportTitle;
			CompanyName = GlobalVars.gcCompName.ToUpper();
			CompanyAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
			ReportTitle = "Production Issue For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
			// Each title row gives text, font name, point size, colour, an empty fifth value and a
			// style.
			TitleRows.Add((new string[] { CompanyName, "verdana", "20", "Black", "", "Bold" }));
			TitleRows.Add((new string[] { CompanyAdd, "Arial New", "15", "Black", "", "Bold" }));
			TitleRows.Add((new string[] { ReportTitle, "Arial New", "10", "Black", "", "" }));
			ResetGroupBy(ref Dt, null);
			// The layout call runs with true before the view is bound and with false after it, so
			// the binding must stay between the two calls.
			SetGridLayoutFromXMLString(true);
			gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
			SetGridLayoutFromXMLString(false);
			SetGrandTotalRow();
		}
		#region Designer generated code
		/// <summary>
		/// Releases the designer component container before the base form disposes its own
		/// resources.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
			Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
			Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
			this.txtTDate = new ZalverioMaskTextBox(this.components);
			this.zalverioLabel2 = new ZalverioLabel(this.components);
			this.zalverioLabel1 = new ZalverioLabel(this.components);
			this.txtFDate = new ZalverioMaskTextBox(this.components);
			this.zalverioLabel7 = new ZalverioLabel(this.components);
			this.zalverioLabel8 = new ZalverioLabel(this.components);
			this.rboPending = new ZalverioRadioButton(this.components);
			this.rboClose = new ZalverioRadioButton(this.components);
			this.rboAll = new ZalverioRadioButton(this.components);
			this.chkIncludeOp = new ZalverioCheckBox(this.components);
			this.cboItemGrpId = new ZalverioMultiCombo(this.components);
			this.cboItemId = new ZalverioMultiCombo(this.components);
			((System.ComponentModel.ISupportInitialize)this.gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dataRowTemplate1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.columnManagerRow1).BeginInit();
			this.SuspendLayout();
			this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
			this.gridControl1.InactiveSelectionVisualStyle.BackColor = Color.FromArgb(229, 229, 229);
			this.gridControl1.InactiveSelectionVisualStyle.ForeColor = Color.Black;
			this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
			this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
			gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
			gradientStop1.Color = Color.FromArgb(227, 239, 255);
			gradientStop1.Offset = 0;
			gradientStop2.Color = Color.FromArgb(175, 210, 255);
			gradientStop2.Offset = 1;
			gradientMap1.GradientStops.Add(gradientStop1);
			gradientMap1.GradientStops.Add(gradientStop2);
			this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
			this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
			this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
			this.gridControl1.SelectionVisualStyle.BackColor = Color.FromArgb(167, 205, 240);
			this.gridControl1.SelectionVisualStyle.ForeColor = Color.Black;
			this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
			this.gridControl1.Size = new Size(1070, 421);
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
			this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
			this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
			this.splitContainer1.Panel1.Controls.Add(this.rboPending);
			this.splitContainer1.Panel1.Controls.Add(this.rboClose);
			this.splitContainer1.Panel1.Controls.Add(this.rboAll);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
			this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
			this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
			this.splitContainer1.SplitterDistance = 120;
			// 
			// dataRowTemplate1
			// 
			this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
			this.dataRowTemplate1.Height = 22;
			this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
			this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
			this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
			this.visualGridElementStyle1.Font = new Font("Consolas", 11F);
			this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
			this.visualGridElementStyle1.OverrideUIStyle = false;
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
			this.zalverioLabel5.Location = new Point(829, 52);
			// 
			// btnExcel
			// 
			this.btnExcel.TabIndex = 8;
			// 
			// btnHelp
			// 
			this.btnHelp.TabIndex = 9;
			// 
			// txtTDate
			// 
			this.txtTDate.BackColor = Color.White;
			this.txtTDate.CurrentDateTime = true;
			this.txtTDate.DataType = enumDataType.DateTime;
			this.txtTDate.DisplayFormat = "";
			this.txtTDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtTDate.Location = new Point(236, 12);
			this.txtTDate.Mask = "00/00/0000";
			this.txtTDate.Name = "txtTDate";
			this.txtTDate.Size = new Size(87, 23);
			this.txtTDate.TabIndex = 1;
			// 
			// zalverioLabel2
			// 
			this.zalverioLabel2.AutoSize = true;
			this.zalverioLabel2.BackColor = Color.Transparent;
			this.zalverioLabel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel2.Location = new Point(20, 14);
			this.zalverioLabel2.Name = "zalverioLabel2";
			this.zalverioLabel2.Size = new Size(67, 13);
			this.zalverioLabel2.TabIndex = 37;
			this.zalverioLabel2.Text = "From Date";
			// 
			// zalverioLabel1
			// 
			this.zalverioLabel1.AutoSize = true;
			this.zalverioLabel1.BackColor = Color.Transparent;
			this.zalverioLabel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel1.Location = new Point(182, 15);
			this.zalverioLabel1.Name = "zalverioLabel1";
			this.zalverioLabel1.Size = new Size(51, 13);
			this.zalverioLabel1.TabIndex = 50;
			this.zalverioLabel1.Text = "To Date";
			// 
			// txtFDate
			// 
			this.txtFDate.BackColor = Color.White;
			this.txtFDate.DataType = enumDataType.DateTime;
			this.txtFDate.DisplayFormat = "";
			this.txtFDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtFDate.Location = new Point(90, 10);
			this.txtFDate.Mask = "00/00/0000";
			this.txtFDate.Name = "txtFDate";
			this.txtFDate.Size = new Size(87, 23);
			this.txtFDate.TabIndex = 0;
			// 
			// zalverioLabel7
			// 
			this.zalverioLabel7.AutoSize = true;
			this.zalverioLabel7.BackColor = Color.Transparent;
			this.zalverioLabel7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel7.Location = new Point(16, 43);
			this.zalverioLabel7.Name = "zalverioLabel7";
			this.zalverioLabel7.Size = new Size(71, 13);
			this.zalverioLabel7.TabIndex = 56;
			this.zalverioLabel7.Text = "Item Name";
			// 
			// zalverioLabel8
			// 
			this.zalverioLabel8.AutoSize = true;
			this.zalverioLabel8.BackColor = Color.Transparent;
			this.zalverioLabel8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel8.Location = new Point(14, 72);
			this.zalverioLabel8.Name = "zalverioLabel8";
			this.zalverioLabel8.Size = new Size(73, 13);
			this.zalverioLabel8.TabIndex = 58;
			this.zalverioLabel8.Text = "Item Group";
			// 
			// rboPending
			// 
			this.rboPending.AutoSize = true;
			this.rboPending.Location = new Point(981, 76);
			this.rboPending.Name = "rboPending";
			this.rboPending.Size = new Size(71, 19);
			this.rboPending.TabIndex = 11;
			this.rboPending.TabStop = true;
			this.rboPending.Text = "Pending";
			this.rboPending.UseVisualStyleBackColor = true;
			// 
			// rboClose
			// 
			this.rboClose.AutoSize = true;
			this.rboClose.Location = new Point(921, 76);
			this.rboClose.Name = "rboClose";
			this.rboClose.Size = new Size(56, 19);
			this.rboClose.TabIndex = 10;
			this.rboClose.TabStop = true;
			this.rboClose.Text = "Close";
			this.rboClose.UseVisualStyleBackColor = true;
			// 
			// rboAll
			// 
			this.rboAll.AutoSize = true;
			this.rboAll.Location = new Point(875, 76);
			this.rboAll.Name = "rboAll";
			this.rboAll.Size = new Size(38, 19);
			this.rboAll.TabIndex = 9;
			this.rboAll.TabStop = true;
			this.rboAll.Text = "All";
			this.rboAll.UseVisualStyleBackColor = true;
			// 
			// chkIncludeOp
			// 
			this.chkIncludeOp.AutoSize = true;
			this.chkIncludeOp.Location = new Point(684, 73);
			this.chkIncludeOp.Name = "chkIncludeOp";
			this.chkIncludeOp.Size = new Size(116, 19);
			this.chkIncludeOp.TabIndex = 76;
			this.chkIncludeOp.Text = "Include Opening";
			this.chkIncludeOp.UseVisualStyleBackColor = true;
			// 
			// cboItemGrpId
			// 
			this.cboItemGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cboItemGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cboItemGrpId.BackColor = Color.White;
			this.cboItemGrpId.ColsToDisp = 0;
			this.cboItemGrpId.Database = enumDatabase.Current;
			this.cboItemGrpId.EntityName = "";
			this.cboItemGrpId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cboItemGrpId.FormattingEnabled = true;
			this.cboItemGrpId.Location = new Point(90, 67);
			this.cboItemGrpId.Name = "cboItemGrpId";
			this.cboItemGrpId.Size = new Size(263, 24);
			this.cboItemGrpId.TabIndex = 3;
			// 
			// cboItemId
			// 
			this.cboItemId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cboItemId.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cboItemId.BackColor = Color.White;
			this.cboItemId.ColsToDisp = 0;
			this.cboItemId.Database = enumDatabase.Current;
			this.cboItemId.EntityName = "";
			this.cboItemId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cboItemId.FormattingEnabled = true;
			this.cboItemId.Location = new Point(90, 38);
			this.cboItemId.Name = "cboItemId";
			this.cboItemId.Size = new Size(263, 24);
			this.cboItemId.TabIndex = 2;
			// 
			// RepProdIssueDet
			// 
			this.AutoScaleDimensions = new SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1070, 542);
			this.Name = "RepProdIssueDet";
			this.Text = "Production Issue Report";
			this.Load += new EventHandler(this.frmGridLedger_Load);
			((System.ComponentModel.ISupportInitialize)this.gridControl1).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dataRowTemplate1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.columnManagerRow1).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Container that owns the designer-created components and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ZalverioMaskTextBox txtTDate;
		private ZalverioLabel zalverioLabel2;
		private ZalverioLabel zalverioLabel1;
		private ZalverioMaskTextBox txtFDate;
		private ZalverioLabel zalverioLabel8;
		private ZalverioLabel zalverioLabel7;
		private ZalverioRadioButton rboPending;
		private ZalverioRadioButton rboClose;
		private ZalverioRadioButton rboAll;
		private ZalverioCheckBox chkIncludeOp;
		private ZalverioMultiCombo cboItemGrpId;
		private ZalverioMultiCombo cboItemId;
		#endregion
	}
}
