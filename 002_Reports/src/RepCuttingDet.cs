/*
 * Builds a cutting-entry report. On load, four multi-select lookup combos are filled from master
 * tables and the date boxes are set to the financial year. On Show, the selected ids and dates
 * become a SQL WHERE clause. One query then returns production headers with their detail lines and
 * per-header totals. The resulting table goes through the base-class helpers for custom fields,
 * sum rows, titles, grouping, layout and a grand total row. The date fields are set in both
 * handlers, while the id-string fields are filled only in the Show handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public class RepCuttingDet : Liabrary.RepOptions
    {
        /// <summary>
        /// Set from the text boxes on load and re-read on every Show click, so the filter and title
        /// always use the latest typed dates.
        /// </summary>
        DateTime FDate, TDate;
        public RepCuttingDet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to Load in InitializeComponent; the base-class combo setup runs before this form
        /// binds its own lookup lists.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
           
        }
        private void RepOptionsLoad()
        {
            // The status radios are hidden with All checked, and btnShow never reads them, so they
            // do not narrow the report.
            rboAll.Checked = true;
            rboClose.Visible = rboPending.Visible = rboAll.Visible = false;
            DataTable dtM = new DataTable();
            // Each lookup query adds a ColChk column of 0 beside the name and id; isnull turns
            // null names into '' and null ids into 0, and rows are ordered by name.
            string SqlStr = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtM, SqlStr);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dtM;
            // Starts with nothing selected.
            cboItemGrpId.SelectedIndex = -1;

            DataTable dtL = new DataTable();
            SqlStr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtL, SqlStr);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtL;
            cboItemId.SelectedIndex = -1;

            DataTable dtPt = new DataTable();
            // Same item list as cboItemId, but its selection filters detail lines on
            // ProdDet.ItemId instead of the header's ProdMst.ItemId.
            SqlStr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtPt, SqlStr);
            cboConsItemId.DisplayMember = "ItemName";
            cboConsItemId.ValueMember = "ItemId";
            cboConsItemId.DataSource = dtPt;
            cboConsItemId.SelectedIndex = -1;
           

            DataTable dtQ = new DataTable();
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtQ, SqlStr);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtQ;
            cboAccId.SelectedIndex = -1;

            // Defaults are round-tripped through short-date text so the fields hold exactly what
            // the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // Each non-empty id string is placed inside In (...), for example "3,7" gives " And
            // ProdMst.ItemId In (3,7)", while an empty string adds no condition for that column.
            ItemIds = GetIds(cboItemId);
            // "1 = 1" lets every later filter begin with " And" in any combination, and the 'CUTT'
            // entry test limits rows to cutting entries.
            string condition = " where 1 = 1 And isnull(ProdMst.entry,'') = 'CUTT'";
            if (ItemIds != "")
            {
                condition = condition + " And ProdMst.ItemId In (" + ItemIds + ")";
            }
    
            // This condition applies only to the outer query, so the sumDet totals still cover
            // every detail line of a header even when some lines are filtered out.
            ConsItemIds = GetIds(cboConsItemId);
            if (ConsItemIds != "")
            {
                condition = condition + " And ProdDet.ItemId In (" + ConsItemIds + ")";
            }
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                condition = condition + " And ProdMst.AccId In (" + AccIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);

            if (ItemGrpIds != "")
            {
                condition = condition + " And ProdMst.ItemGrpId In (" + ItemGrpIds + ")";
            }

            // If either date has a year of 1911 or earlier, the date filter is dropped entirely,
            // though the title still prints both dates.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // convert(date, ...) drops the time part, so entries dated on TDate itself fall
                // inside the between range.
                condition = condition + " And convert(date,ProdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            
            // Produces one row per detail line, with header columns repeated on each; a header
            // with no detail lines still gives one row with zeroed detail values. The sumDet
            // subquery groups detail lines by ProdId, so every row of a header carries the same
            // totals.
            string SqlStr =
             " Select" +
             " isnull(ProdMst.SerialNo,0) SerialNo, " +
             " ProdMst.SerialDt, " +
             " isnull(ItemMst.ItemName,'') ItemName, "+
             " isnull(AccMst.AccName,'') AccName, "+
             " isnull(ProdMst.BatchNo,'') RefNo,"+
             " isnull(ProdMst.LotNo,'') JobNo, " +
             " isnull(ProdMst.Pcs,0) Pcs, " +
             " isnull(ProdMst.ProdQty,0) Mtr,"+
             " isnull(ProdMst.BalQty,0) BalMtr, " +
             " isnull(ProdMst.BalPcs,0) BalPcs,"+
             " isnull(ProdMst.Remarks,'') Remarks, " +

             " isnull(ConsItemMst.ItemName,'') GridItemName,"+
             " isnull(ScreenMst.ScreenName,'') ScreenName,"+
             " isnull(DesignMst.DesignName,'') DesignName, " +
             " isnull(LotMst.LotNo,'') LotNo, " +
             " isnull(ProdDet.Qty,0) Meter," +
             " isnull(ProdDet.Cut,0) Cut, " +
             " isnull(ProdDet.FPcs,0) FPcs,"+
             " isnull(ProdDet.FQty,0) FMtr, " +
             " isnull(ProdDet.FentQty,0) FentMeter,"+
             " isnull(ProdDet.FentKgs,0) FentKgs," +

             " isnull(sumDet.TotQty,0) TotMtr,"+
             " isnull(sumDet.TotFQty,0) TotFMtr, "+
             " isnull(sumDet.TotFPcs,0) TotFPcs,"+
             " isnull(sumDet.TotFentMtr,0) TotFentMtr, " +
             " isnull(sumDet.TotFentKgs,0) TotFentKgs, " +
             " isnull(ProdDet.Remarks,'') GridRemarks,  " +

             " isnull(ProdMst.Code,'') Code," +
             " isnull(ProdMst.Entry,'') Entry, " +
             " 'Transaction.frmProdMst' FormName, "+
             " isnull(ProdMst.ProdId,0) RecordId From " + GlobalVars.gCurDatabase + ".dbo.ProdMst" +
             " left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdDet.ProdId = ProdMst.ProdId" +
             " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ConsItemMst on ConsItemMst.ItemId = ProdDet.ItemId" +
             " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId" +
             " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId" +
             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ProdMst.AccId" +
             " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = ProdDet.LotId" +
             " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = ProdDet.ScreenId" +
             " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst on DesignMst.DesignId = ProdDet.DesignId" +

             " left join ( select sumDet.ProdId,"+
             " isnull(sum(SumDet.Qty),0) TotQty,"+
             " isnull(Sum(SumDet.FPcs),0) TotFPcs, " +
             " isnull(Sum(SumDet.FQty),0) TotFQty,"+
             " isnull(Sum(SumDet.FentQty),0) TotFentMtr,"+
             " isnull(Sum(SumDet.FentKgs),0) TotFentKgs " +
             " From " + GlobalVars.gCurDatabase + ".dbo.ProdDet SumDet " +
             " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ProdId = SumDet.ProdId" +
             " where SumDet.ProdId = ProdMst.ProdId group by SumDet.ProdId)" +
             " SumDet on SumDet.ProdId = ProdMst.ProdId" + condition + " "+
             " order by isnull(ProdMst.ProdId,0)";

            DataTable Dt = new DataTable();

            BaseClass.FillTable(Dt, SqlStr);

            // The SQL orders by ProdId, but the grid is bound to DefaultView, so rows appear in
            // SerialNo order.
            Dt.DefaultView.Sort = "SerialNo";

            GetCustomFields(Dt);

            // Each entry gives the column name, the aggregate and the display format.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Meter", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FentMeter", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FentKgs", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "TotMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotFMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotFPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotFentMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotFentKgs", "Sum", "0.00" });

            // Each title entry gives the text, font, size, colour, an empty slot and the style;
            // the third line states the chosen period.
            TitleRows.Add(new string[] { GlobalVars.gcCompName.ToUpper(), "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { "Cutting Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString(), "Arial New", "10", "Black", "", "" });

            ResetGroupBy(ref Dt);

            // The data binding sits between the two layout calls, so the calls with true and false
            // run around it in that order.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            // Runs last, after the sum-row fields and the binding are in place.
            SetGrandTotalRow();
        }
        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(), then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop5 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop6 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop7 = new Xceed.Grid.GradientStop();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboConsItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 6;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 9;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 7;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 8;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboConsItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 0D;
            gradientStop5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop5.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop4);
            gradientMap1.GradientStops.Add(gradientStop5);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop6.Offset = 0D;
            gradientStop7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop7.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop6);
            gradientMap2.GradientStops.Add(gradientStop7);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(252, 10);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(186, 14);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To Date";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(394, 47);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel3.TabIndex = 40;
            this.zalverioLabel3.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 13);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(81, 10);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(92, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(22, 72);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(50, 13);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "Product";
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(877, 74);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 7;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(921, 74);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 8;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(980, 75);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 9;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(3, 40);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(73, 13);
            this.zalverioLabel7.TabIndex = 59;
            this.zalverioLabel7.Text = "Item Group";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(81, 38);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(263, 24);
            this.cboItemGrpId.TabIndex = 2;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(81, 67);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(263, 24);
            this.cboItemId.TabIndex = 3;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(449, 41);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(229, 24);
            this.cboAccId.TabIndex = 5;
            // 
            // cboConsItemId
            // 
            this.cboConsItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboConsItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConsItemId.BackColor = System.Drawing.Color.White;
            this.cboConsItemId.ColsToDisp = 0;
            this.cboConsItemId.Database = Liabrary.enumDatabase.Current;
            this.cboConsItemId.EntityName = "";
            this.cboConsItemId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboConsItemId.FormattingEnabled = true;
            this.cboConsItemId.Location = new System.Drawing.Point(449, 69);
            this.cboConsItemId.Name = "cboConsItemId";
            this.cboConsItemId.Size = new System.Drawing.Size(229, 24);
            this.cboConsItemId.TabIndex = 60;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel8.Location = new System.Drawing.Point(374, 75);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel8.TabIndex = 61;
            this.zalverioLabel8.Text = "Cons. Item";
            // 
            // RepCuttingDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepCuttingDet";
            this.Text = "Cutting Detail";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hold the id lists from the last Show click; an empty string means that column is not
        /// filtered.
        /// </summary>
        string ItemGrpIds = "",ItemIds = "",AccIds = "" ,ConsItemIds = "";
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioMultiCombo cboConsItemId;
        private Liabrary.ZalverioLabel zalverioLabel8;
    }
}
