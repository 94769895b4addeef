/*
 * A report form that lists production batches item by item, with the weight sent out against each
 * batch and what remains, in a grid with sum rows and title rows. On load it fills the item and
 * item group lookups from the current database and sets the date range to the financial year.
 * Pressing Show rereads the dates and builds a where clause from the chosen items, groups, dates
 * and the All, Close or Pending choice. It then runs one query and binds the result to the
 * inherited grid. The grid, buttons, sum-row and title lists and the layout helpers come from the
 * RepOptions base class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Liabrary;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Drawing.Imaging;


namespace Reports
{
	public class RepProdIssueSum:Liabrary.RepOptions
	{
		private System.ComponentModel.IContainer components = null;
		private ZalverioRadioButton rboPending;
		private ZalverioRadioButton rboClose;
		private ZalverioRadioButton rboAll;
		private ZalverioCheckBox chkIncludeOp;
		/// <summary>
		/// Text from GetIds, placed inside an SQL in (...) list; when it is empty, no condition on
		/// that field is added.
		/// </summary>
		private string ItemIds = "";
		private string ItemGrpIds = "";
	    /// <summary>
	    /// Parsed from the date text boxes on load and again on each Show; used in the date
	    /// condition and the report title.
	    /// </summary>
	    private DateTime FDate;
	    private DateTime TDate;

		ZalverioMultiCombo cboItemId;
		ZalverioMultiCombo cboItemGrpId;
		ZalverioLabel zalverioLabel8;
		ZalverioLabel zalverioLabel7;
		ZalverioLabel zalverioLabel1;
		ZalverioMaskTextBox txtFDate;
		ZalverioMaskTextBox txtTDate;
		ZalverioLabel zalverioLabel2;

		public RepProdIssueSum()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs the base class's XML combo fill before loading the lookups and default dates below.
		/// </summary>
		private void frmGridLedger_Load(object sender, System.EventArgs e)
		{
			FillComboFromXml(false);
            RepOptionsLoad();
		
		}
		/// <summary>
		/// Each lookup query adds a constant ColChk of 0 beside the name and id, and SelectedIndex
		/// -1 leaves nothing chosen. The dates are written to the text boxes and then parsed back,
		/// so FDate and TDate match what is shown.
		/// </summary>
		private void RepOptionsLoad()
		{
			rboAll.Checked = true;

			DataTable dt  = new DataTable();
			string stp = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst "+
				" order by isnull(ItemMst.ItemName,'')" ;
			Liabrary.BaseClass.FillTable(dt,stp);
			cboItemId.DisplayMember="ItemName";
			cboItemId.ValueMember="ItemId";
			cboItemId.DataSource = dt;
			cboItemId.SelectedIndex = -1;

			DataTable dt1  = new DataTable();
			stp = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst "+
				" order by isnull(ItemGrpMst.ItemGrpName,'')" ;
			Liabrary.BaseClass.FillTable(dt1,stp);
			cboItemGrpId.DisplayMember="ItemGrpName";
			cboItemGrpId.ValueMember="ItemGrpId";
			cboItemGrpId.DataSource = dt1;
			cboItemGrpId.SelectedIndex = -1;
			
			txtFDate.Text= GlobalVars.FyStartDate.ToShortDateString();
		    FDate = txtFDate.Text.ToDateTime();
			txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
		    TDate = txtTDate.Text.ToDateTime();

		}
		private void btnShow_Click(object sender, System.EventArgs e)
		{
		    // Parsed again here so that dates edited after load take effect.
		    FDate = txtFDate.Text.ToDateTime();
		    TDate = txtTDate.Text.ToDateTime();

            // Starting from 1 = 1 lets every condition be appended with " And". For example,
            // choosing only group 3 gives " where 1 = 1 And ItemMst.ItemGrpId in (3)".
            string cnd = " where 1 = 1";

			ItemIds = GetIds(cboItemId);
			if (ItemIds != "")
			{
				cnd = cnd + " And ItemMst.ItemId in ("+ItemIds+")";
			}

			ItemGrpIds = GetIds(cboItemGrpId);
			if (ItemGrpIds != "")
			{
				cnd = cnd + " And ItemMst.ItemGrpId in ("+ItemGrpIds+")";
			}

		    // The date condition is added only when both years exceed 1911; otherwise no date
		    // limit applies. With Include Opening checked, rows whose ProdMst.Code is 'OPEN' pass
		    // whatever their date.
		    if ((FDate.Year > 1911) && (TDate.Year > 1911))
		    {
		        if(chkIncludeOp.Checked)
		            cnd = cnd + " And (( convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") or isnull(ProdMst.Code,'') = 'OPEN')"; 
		        else
		            cnd = cnd + " And convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D"); 
		    }
		    
			// Close and Pending split on the same balance, the batch's quantity less its mill-sent
			// weight; a batch with 10 produced and 10 sent has balance 0 and counts as closed, 10
			// produced and 4 sent leaves 6 and counts as pending. All adds no balance condition.
			if (rboClose.Checked)
			{
			    cnd += " And ( isnull(ProdDet.BatchQty,0) - isnull(MillSentMst.sWt,0) <= 0)";
			}

		    // Two separate checks; with All selected neither condition is added.
		    if (rboPending.Checked)
		    {
		        cnd += " And ( isnull(ProdDet.BatchQty,0) - isnull(MillSentMst.sWt,0) > 0)";
		    }


			// ProdDet is summed per batch and item, so a batch with several items yields one row
			// per item. The batch's mill-sent weight and its master columns (TotQty, Amount, NetAmt
			// and so on) are kept on its first item row only and are 0 on the rest, so their Sum
			// totals count a batch once.
			string First = " case when row_number() over (partition by ProdMst.ProdId order by isnull(ProdDet.ItemId,0)) = 1 then ";
			string stp;
			// The ProdDet subquery sums Qty per batch and item, and BatchQty sums those per batch,
			// so every item row carries the batch total used by Close and Pending. MillSentMst is
			// summed per batch. Take a batch with items of 6 and 4 and 4 sent: the first row
			// (lower ItemId) gets IssueQty 4 and BalQty 2, and the second gets 0 and 4. The
			// totals, 4 and 6, match 10 less 4. Left joins keep batches with no detail or mill
			// rows, and isnull turns those gaps into 0.
			stp = "Select isnull(ProdMst.SerialNo,0) SerialNo, convert(varchar(10),ProdMst.SerialDt,3) SerialDt, isnull(FinItemMst.ItemName,'') FinItemName,"+
				" isnull(PackingMst.PackingName,'') PackingName, isnull(ProdMst.BatchNo,'') BatchNo,isnull(ProdMst.LotNo,'') LotNo,"+
				" isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode,"+
				" isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ProdDet.Qty,0) Qty," + First + "isnull(MillSentMst.sWt,0) else 0 end IssueQty,"+
				" isnull(ProdDet.Qty,0) - " + First + "isnull(MillSentMst.sWt,0) else 0 end BalQty, round(isnull(ProdDet.AvgRate,0),2) AvgRate,"+
				" isnull(ProdMst.Remarks,'') Remark," + First + "isnull(ProdMst.TotQty,0) else 0 end TotQty," + First + "isnull(ProdMst.Amount,0) else 0 end Amount,"+
				" isnull(ProdMst.WastePerc,0) WastePerc," + First + "isnull(ProdMst.WasteQty,0) else 0 end WasteQty," + First + "isnull(ProdMst.NetQty,0) else 0 end NetQty,"+
				First + "isnull(ProdMst.PackQty,0) else 0 end PackQty,isnull(ProdMst.PackRate,0) PackRate," + First + "isnull(ProdMst.PackAmt,0) else 0 end PackAmt,"+
				First + "isnull(ProdMst.NetAmt,0) else 0 end NetAmt"+
				" From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ProdMst"+
				" left join ( select isnull(ProdDet.ProdId,0) ProdId,isnull(ProdDet.ItemId,0) ItemId,"+
				"             isnull(sum(ProdDet.Qty),0) Qty,isnull(avg(ProdDet.Rate),0) AvgRate,"+
				"             sum(isnull(sum(ProdDet.Qty),0)) over (partition by isnull(ProdDet.ProdId,0)) BatchQty"+
				"             from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ProdDet " +
				"              group by isnull(ProdDet.ProdId,0),isnull(ProdDet.ItemId,0)"+
				"           ) as ProdDet on ProdDet.ProdId = ProdMst.ProdId"+
				" left join ( select isnull(MillSentMst.ProdId,0) ProdId,isnull(sum(MillSentMst.sWt),0) sWt " +
				"             from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst" +
				" group by isnull(MillSentMst.ProdId,0) " +
				"           ) MillSentMst on MillSentMst.ProdId = ProdMst.ProdId" +
				" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst FinItemMst on FinItemMst.ItemId = ProdMst.ItemId"+
				" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PackingMst PackingMst on PackingMst.PackingId = ProdMst.PackingId"+
				" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = ProdDet.ItemId"+
				" left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"+
				cnd+
				" order by ProdMst.SerialDt";

			DataTable dt = new DataTable();
			BaseClass.FillTable(dt,stp);

            // Passes the filled table to the base class before the sum and title settings are
            // added.
            GetCustomFields(dt);

			// Each entry holds a column, an aggregate and a number format. Quantities show three
			// decimals, while rates and WastePerc are averaged rather than summed.
			SumRowGroupColorName = "LightBlue";
			SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
		    SumRowFieldNames.Add(new string[] { "IssueQty", "Sum", "0.000" });
		    SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "AvgRate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
	        SumRowFieldNames.Add(new string[] { "WasteQty", "Sum", "0.00" });
	        SumRowFieldNames.Add(new string[] { "WastePerc", "Avg", "0.00" });
	        SumRowFieldNames.Add(new string[] { "NetQty", "Sum", "0.00" });
	        SumRowFieldNames.Add(new string[] { "PackQty", "Sum", "0.00" });
	        SumRowFieldNames.Add(new string[] { "PackRate", "Avg", "0.00" });
	        SumRowFieldNames.Add(new string[] { "PackAmt", "Sum", "0.00" });
	        SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });


            // Each title row holds the text, font, size, colour, an empty field and a style. The
            // company name is upper-cased.
            string myCompany = Liabrary.GlobalVars.gcCompName.ToUpper();
			string myAdd = Liabrary.GlobalVars.gcCompAdd1.Tostring().Trim() + " " + Liabrary.GlobalVars.gcCompAdd2;
			string myTitle = "Purchase Production Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

			TitleRows.Add(new string[] {myCompany,"verdana","20","Black","","Bold"});
			TitleRows.Add(new string[] {myAdd,"Arial New","15","Black","","Bold"});
			TitleRows.Add(new string[] {myTitle,"Arial New","10","Black","",""});

			// Grouping is reset and the layout is applied with true before binding and with false
			// after it. The grand total row is set last, once the table is bound.
			ResetGroupBy(ref dt, null);
			SetGridLayoutFromXMLString(true);
			gridControl1.SetDataBinding(dt.DefaultView,string.Empty) ;

			SetGridLayoutFromXMLString(false);
		    SetGrandTotalRow();
			
			
		}

	    /// <summary>
	    /// Disposes the components container, which owns every filter control created with it in
	    /// InitializeComponent.
	    /// </summary>
	    protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}
		/// <summary>
		/// Creates the filter controls, places them in splitContainer1.Panel1 and restyles the
		/// inherited grid and buttons. It also wires btnShow to btnShow_Click and Load to
		/// frmGridLedger_Load, so the lookups load only once the form is shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		    Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
		    Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
		    Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
		    this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
		    this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
		    this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
		    this.chkIncludeOp = new Liabrary.ZalverioCheckBox(this.components);
		    this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
		    this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
		    this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
		    this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
		    this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
		    this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
		    this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
		    this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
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
		    this.gridControl1.Size = new System.Drawing.Size(1070, 421);
		    // 
		    // splitContainer1
		    // 
		    // 
		    // splitContainer1.Panel1
		    // 
		    this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
		    this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
		    this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
		    this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
		    this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
		    this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
		    this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
		    this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
		    this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOp);
		    this.splitContainer1.Panel1.Controls.Add(this.rboPending);
		    this.splitContainer1.Panel1.Controls.Add(this.rboClose);
		    this.splitContainer1.Panel1.Controls.Add(this.rboAll);
		    this.splitContainer1.SplitterDistance = 120;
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
		    // rboPending
		    // 
		    this.rboPending.AutoSize = true;
		    this.rboPending.Location = new System.Drawing.Point(983, 75);
		    this.rboPending.Name = "rboPending";
		    this.rboPending.Size = new System.Drawing.Size(71, 19);
		    this.rboPending.TabIndex = 11;
		    this.rboPending.TabStop = true;
		    this.rboPending.Text = "Pending";
		    this.rboPending.UseVisualStyleBackColor = true;
		    // 
		    // rboClose
		    // 
		    this.rboClose.AutoSize = true;
		    this.rboClose.Location = new System.Drawing.Point(923, 75);
		    this.rboClose.Name = "rboClose";
		    this.rboClose.Size = new System.Drawing.Size(56, 19);
		    this.rboClose.TabIndex = 10;
		    this.rboClose.TabStop = true;
		    this.rboClose.Text = "Close";
		    this.rboClose.UseVisualStyleBackColor = true;
		    // 
		    // rboAll
		    // 
		    this.rboAll.AutoSize = true;
		    this.rboAll.Location = new System.Drawing.Point(877, 75);
		    this.rboAll.Name = "rboAll";
		    this.rboAll.Size = new System.Drawing.Size(38, 19);
		    this.rboAll.TabIndex = 9;
		    this.rboAll.TabStop = true;
		    this.rboAll.Text = "All";
		    this.rboAll.UseVisualStyleBackColor = true;
		    // 
		    // chkIncludeOp
		    // 
		    this.chkIncludeOp.AutoSize = true;
		    this.chkIncludeOp.Location = new System.Drawing.Point(684, 74);
		    this.chkIncludeOp.Name = "chkIncludeOp";
		    this.chkIncludeOp.Size = new System.Drawing.Size(116, 19);
		    this.chkIncludeOp.TabIndex = 77;
		    this.chkIncludeOp.Text = "Include Opening";
		    this.chkIncludeOp.UseVisualStyleBackColor = true;
		    // 
		    // cboItemId
		    // 
		    this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.cboItemId.ColsToDisp = 0;
		    this.cboItemId.Database = Liabrary.enumDatabase.Current;
		    this.cboItemId.EntityName = "";
		    this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.cboItemId.FormattingEnabled = true;
		    this.cboItemId.Location = new System.Drawing.Point(93, 40);
		    this.cboItemId.Name = "cboItemId";
		    this.cboItemId.Size = new System.Drawing.Size(263, 24);
		    this.cboItemId.TabIndex = 2;
		    // 
		    // cboItemGrpId
		    // 
		    this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		    this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		    this.cboItemGrpId.ColsToDisp = 0;
		    this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
		    this.cboItemGrpId.EntityName = "";
		    this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.cboItemGrpId.FormattingEnabled = true;
		    this.cboItemGrpId.Location = new System.Drawing.Point(93, 69);
		    this.cboItemGrpId.Name = "cboItemGrpId";
		    this.cboItemGrpId.Size = new System.Drawing.Size(263, 24);
		    this.cboItemGrpId.TabIndex = 3;
		    // 
		    // zalverioLabel8
		    // 
		    this.zalverioLabel8.AutoSize = true;
		    this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.zalverioLabel8.Location = new System.Drawing.Point(17, 74);
		    this.zalverioLabel8.Name = "zalverioLabel8";
		    this.zalverioLabel8.Size = new System.Drawing.Size(73, 13);
		    this.zalverioLabel8.TabIndex = 85;
		    this.zalverioLabel8.Text = "Item Group";
		    // 
		    // zalverioLabel7
		    // 
		    this.zalverioLabel7.AutoSize = true;
		    this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.zalverioLabel7.Location = new System.Drawing.Point(19, 45);
		    this.zalverioLabel7.Name = "zalverioLabel7";
		    this.zalverioLabel7.Size = new System.Drawing.Size(71, 13);
		    this.zalverioLabel7.TabIndex = 84;
		    this.zalverioLabel7.Text = "Item Name";
		    // 
		    // zalverioLabel1
		    // 
		    this.zalverioLabel1.AutoSize = true;
		    this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.zalverioLabel1.Location = new System.Drawing.Point(185, 17);
		    this.zalverioLabel1.Name = "zalverioLabel1";
		    this.zalverioLabel1.Size = new System.Drawing.Size(52, 13);
		    this.zalverioLabel1.TabIndex = 83;
		    this.zalverioLabel1.Text = "To Date";
		    // 
		    // txtFDate
		    // 
		    this.txtFDate.DataType = Liabrary.enumDataType.Date;
		    this.txtFDate.DisplayFormat = "";
		    this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
		    this.txtFDate.Location = new System.Drawing.Point(93, 12);
		    this.txtFDate.Mask = "00/00/0000";
		    this.txtFDate.Name = "txtFDate";
		    this.txtFDate.Size = new System.Drawing.Size(87, 23);
		    this.txtFDate.TabIndex = 0;
		    // 
		    // txtTDate
		    // 
		    this.txtTDate.CurrentDateTime = true;
		    this.txtTDate.DataType = Liabrary.enumDataType.Date;
		    this.txtTDate.DisplayFormat = "";
		    this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
		    this.txtTDate.Location = new System.Drawing.Point(239, 14);
		    this.txtTDate.Mask = "00/00/0000";
		    this.txtTDate.Name = "txtTDate";
		    this.txtTDate.Size = new System.Drawing.Size(87, 23);
		    this.txtTDate.TabIndex = 1;
		    // 
		    // zalverioLabel2
		    // 
		    this.zalverioLabel2.AutoSize = true;
		    this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.zalverioLabel2.Location = new System.Drawing.Point(23, 16);
		    this.zalverioLabel2.Name = "zalverioLabel2";
		    this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
		    this.zalverioLabel2.TabIndex = 82;
		    this.zalverioLabel2.Text = "From Date";
		    // 
		    // RepProdIssueSum
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(1070, 542);
		    this.Name = "RepProdIssueSum";
		    this.Text = "Production Issue Summary Report";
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
