/*
 * Shows a production recipe register: one row per recipe, with its ingredient quantities and
 * amounts totalled from the detail lines. When the form loads, it fills the item-group and product
 * pickers from the current database and sets the date range to the financial year. Show reads the
 * dates and the selected ids and builds an optional filter. It then runs a single grouped query
 * and passes the table to RepOptions helpers, which add title rows, sum rows, grouping, layout and
 * a grand total. The FDate, TDate, ItemIds and ItemGrpIds fields carry the filter values from the
 * inputs into the query and the title.
 */
namespace Reports {
    #region Using
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;

    using Liabrary;
    #endregion

    public class RepProdRecipeReg : RepOptions {
        #region Variables
        #region System Pre-Defined
        private System.ComponentModel.IContainer components;
        #endregion

        #region User-Defined
        /// <summary>
        /// Filled on load and read again from the text boxes on every Show, so the period in the
        /// title always matches the filter applied.
        /// </summary>
        private DateTime FDate, TDate;

        /// <summary>
        /// Placed as-is inside an SQL In (...) list; an empty string means no filter on that
        /// column.
        /// </summary>
        private string ItemGrpIds = "";
        private string ItemIds = "";
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        #endregion
        #endregion

        public RepProdRecipeReg() {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Runs FillComboFromXml(false) first, then fills this form's own pickers and dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e) {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Each picker query returns a constant ColChk of 0 with the name and id, sorted by name.
        /// SelectedIndex -1 leaves the picker with no current item after binding.
        /// </summary>
        private void RepOptionsLoad() {
            rboAll.Checked = true;
            DataTable dtbl = new DataTable();
            string sql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') as ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) as ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                         " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dtbl, sql);
            this.cboItemGrpId.DisplayMember = "ItemGrpName";
            this.cboItemGrpId.ValueMember = "ItemGrpId";
            this.cboItemGrpId.DataSource = dtbl;
            this.cboItemGrpId.SelectedIndex = -1;

            DataTable dtbl2 = new DataTable();
            sql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') as ItemName,isnull(ItemMst.ItemId,0) as ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                         " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtbl2, sql);
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.ValueMember = "ItemId";
            this.cboItemId.DataSource = dtbl2;
            this.cboItemId.SelectedIndex = -1;

            // The dates are written as short-date text and then parsed back, so FDate and TDate
            // hold exactly what the masked boxes show.
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = this.txtFDate.Text.ToDateTime();
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = this.txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e) {
            FDate = this.txtFDate.Text.ToDateTime();
            TDate = this.txtTDate.Text.ToDateTime();
            ItemIds = GetIds(cboItemId);
            // Starting with "1 = 1" lets each optional filter be appended with " And" whether or
            // not an earlier one was added.
            string Cond = " where 1 = 1";
            if (ItemIds != "") {
                Cond += " And RecipeMst.ItemId In (" + ItemIds + ")";
            }
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "") {
                Cond += " And ItemMst.ItemGrpId In (" + ItemGrpIds + ")";
            }
            // The date range is applied only when both years are after 1911. For example,
            // 01/04/2024 to 31/03/2025 adds a between clause on SerialDt. If either date parses to
            // year 1911 or earlier, the whole date filter is dropped.
            if ((FDate.Year > 1911) && (TDate.Year > 1911)) {
                Cond += " And convert(date,RecipeMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Left joins keep recipes that have no detail rows; isnull turns their sums and
            // average into 0. Every non-aggregated column is repeated in the group by, so each
            // RecipeMst row gives exactly one output row. Each row also carries a fixed form name
            // and the recipe id.
            string sql = "Select isnull(RecipeMst.SerialNo,0) as SerialNo, RecipeMst.SerialDt," +
                        " isnull(ItemGrpMst.ItemGrpName,'') as ItemGrpName, isnull(ItemMst.ItemName,'') as ItemName, isnull(RecipeMst.RecName,'') as RecipeName," +
                        " isnull(RecipeMst.RecQty,0) as RecipeQty,isnull(RecipeMst.CostAmt,0) as CostAmt,isnull(RecipeMst.CostRate,0) as CostRate," +
                        " isnull(RecipeMst.Remarks,'') as Remarks," +
                        " isnull(sum(RecipeDet.Qty),0) as Qty,isnull(sum(RecipeDet.WQty),0) as WQty,isnull(avg(RecipeDet.Rate),0) as AvgRate,isnull(sum(RecipeDet.Amount),0) as Amount," +
                        " isnull(RecipeMst.Code,'') as Code,isnull(RecipeMst.Entry,'') as Entry, 'Transaction.frmRecipeMst' as FormName,isnull(RecipeMst.RecipeId,0) as RecordId" +
                        " From " + GlobalVars.gCurDatabase + ".dbo.RecipeMst" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.RecipeDet on RecipeDet.RecipeId = RecipeMst.RecipeId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = RecipeMst.ItemId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" + Cond +
                        " group by isnull(RecipeMst.SerialNo,0), RecipeMst.SerialDt," +
                        " isnull(ItemGrpMst.ItemGrpName,''), isnull(ItemMst.ItemName,''), isnull(RecipeMst.RecName,'')," +
                        " isnull(RecipeMst.RecQty,0),isnull(RecipeMst.CostAmt,0), isnull(RecipeMst.CostRate,0),isnull(RecipeMst.Remarks,'')," +
                        " isnull(RecipeMst.Code,''),isnull(RecipeMst.Entry,''), isnull(RecipeMst.RecipeId,0)" +
                        " order by isnull(RecipeMst.SerialNo,0)";
            DataTable dtbl = new DataTable();
            BaseClass.FillTable(dtbl, sql);
            GetCustomFields(dtbl);

            // Each entry is column, aggregate and number format. AvgRate is averaged, because
            // adding rates together gives no meaningful total, while the quantity and amount
            // columns are summed.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "RecipeQty", "Sum", "0.00"});
            SumRowFieldNames.Add(new string[] { "CostAmt", "Sum", "0.00"});
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00"});
            SumRowFieldNames.Add(new string[] { "WQty", "Sum", "0.00"});
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00"});
            SumRowFieldNames.Add(new string[] { "AvgRate", "Avg", "0.00" });

            // Each title row gives text, font, size, colour, an empty slot and style. The second
            // row joins the two address lines with a space.
            string C1 = GlobalVars.gcCompName.ToUpper();
            string C2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string C3 = "Production Recipe Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { C1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { C2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { C3, "Arial New", "10", "Black", "", "" });

            // The layout is applied once before binding and once after, and the grand total row is
            // added only once the data is bound.
            ResetGroupBy(ref dtbl);

            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtbl.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides layout, this wires btnShow's Click to btnShow_Click and the form's Load to
        /// frmGridLedger_Load. It also places the date, picker and radio controls in
        /// splitContainer1.Panel1.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap3 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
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
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 50);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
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
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.SplitterDistance = 100;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop1);
            gradientMap2.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap2;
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
            gradientMap3.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap3.GradientStops.Add(gradientStop3);
            gradientMap3.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap3;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(877, 72);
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
            this.rboClose.Location = new System.Drawing.Point(921, 72);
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
            this.rboPending.Location = new System.Drawing.Point(980, 73);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 9;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(83, 69);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(263, 24);
            this.cboItemId.TabIndex = 3;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(83, 40);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(263, 24);
            this.cboItemGrpId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(5, 42);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(73, 13);
            this.zalverioLabel7.TabIndex = 71;
            this.zalverioLabel7.Text = "Item Group";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(24, 74);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(50, 13);
            this.zalverioLabel6.TabIndex = 69;
            this.zalverioLabel6.Text = "Product";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(14, 15);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 68;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(83, 12);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(92, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(254, 12);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(188, 16);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel2.TabIndex = 66;
            this.zalverioLabel2.Text = "To Date";
            // 
            // RepProdRecipeReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepProdRecipeReg";
            this.Text = "Production Recipe Register";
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
    }
}
