namespace Reports
{
    partial class RepSalePtyAgChart
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboMode = new Liabrary.ZalverioCombo(this.components);
            this.txtTBill = new Liabrary.ZalverioTextBox(this.components);
            this.txtFBill = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 17;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 20;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 18;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 19;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(831, 50);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 21;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 22;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.cboType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel21);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel16);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboTaxType);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboMode);
            this.splitContainer1.Panel1.Controls.Add(this.txtTBill);
            this.splitContainer1.Panel1.Controls.Add(this.txtFBill);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 120;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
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
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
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
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            this.gridControl1.TabIndex = 16;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(545, 89);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(130, 24);
            this.cboItemGrpId.TabIndex = 13;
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
            this.cboItemId.Location = new System.Drawing.Point(299, 89);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(180, 24);
            this.cboItemId.TabIndex = 9;
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(545, 61);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(130, 24);
            this.cboCategoryId.TabIndex = 12;
            // 
            // cboCityId
            // 
            this.cboCityId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(545, 35);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(130, 24);
            this.cboCityId.TabIndex = 11;
            // 
            // cboAreaId
            // 
            this.cboAreaId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(545, 7);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(130, 24);
            this.cboAreaId.TabIndex = 10;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(299, 61);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(180, 24);
            this.cboAgentId.TabIndex = 8;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(299, 35);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(180, 24);
            this.cboAcGrpId.TabIndex = 7;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(61, 89);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(174, 24);
            this.cboAccId.TabIndex = 6;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(61, 61);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(174, 24);
            this.cboBookId.TabIndex = 5;
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.BackColor = System.Drawing.Color.White;
            this.cboType.ColsToDisp = 1;
            this.cboType.Database = Liabrary.enumDatabase.Current;
            this.cboType.DisplayMember = "Type";
            this.cboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboType.EntityName = "";
            this.cboType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE",
            "SALE RTN",
            "PURCHASE RTN"});
            this.cboType.Location = new System.Drawing.Point(61, 32);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(174, 24);
            this.cboType.TabIndex = 4;
            this.cboType.ValueMember = "Type";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(22, 37);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel21.TabIndex = 117;
            this.zalverioLabel21.Text = "Type";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(739, 71);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 116;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(512, 40);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(30, 13);
            this.zalverioLabel15.TabIndex = 115;
            this.zalverioLabel15.Text = "City";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(508, 12);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel16.TabIndex = 114;
            this.zalverioLabel16.Text = "Area";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(482, 67);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(60, 13);
            this.zalverioLabel14.TabIndex = 113;
            this.zalverioLabel14.Text = "Category";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.Turquoise;
            this.cboTaxType.Database = Liabrary.enumDatabase.Current;
            this.cboTaxType.EntityName = "";
            this.cboTaxType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboTaxType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "",
            "Tax",
            "Retail"});
            this.cboTaxType.Location = new System.Drawing.Point(739, 92);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(68, 24);
            this.cboTaxType.TabIndex = 14;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(700, 98);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel13.TabIndex = 112;
            this.zalverioLabel13.Text = "Type";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(260, 12);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(37, 13);
            this.zalverioLabel12.TabIndex = 111;
            this.zalverioLabel12.Text = "Mode";
            // 
            // cboMode
            // 
            this.cboMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMode.BackColor = System.Drawing.Color.Turquoise;
            this.cboMode.Database = Liabrary.enumDatabase.Current;
            this.cboMode.EntityName = "";
            this.cboMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "",
            "Cash",
            "Credit"});
            this.cboMode.Location = new System.Drawing.Point(299, 7);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(73, 24);
            this.cboMode.TabIndex = 3;
            // 
            // txtTBill
            // 
            this.txtTBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTBill.BackColor = System.Drawing.Color.White;
            this.txtTBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTBill.DataType = Liabrary.enumDataType.Integer;
            this.txtTBill.DisplayFormat = "N0";
            this.txtTBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTBill.Location = new System.Drawing.Point(1002, 92);
            this.txtTBill.Name = "txtTBill";
            this.txtTBill.Size = new System.Drawing.Size(56, 23);
            this.txtTBill.TabIndex = 16;
            this.txtTBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBill.ToolTip = "";
            // 
            // txtFBill
            // 
            this.txtFBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFBill.BackColor = System.Drawing.Color.White;
            this.txtFBill.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBill.DataType = Liabrary.enumDataType.Integer;
            this.txtFBill.DisplayFormat = "N0";
            this.txtFBill.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFBill.Location = new System.Drawing.Point(899, 93);
            this.txtFBill.Name = "txtFBill";
            this.txtFBill.Size = new System.Drawing.Size(63, 23);
            this.txtFBill.TabIndex = 15;
            this.txtFBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFBill.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(964, 98);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(33, 13);
            this.zalverioLabel10.TabIndex = 110;
            this.zalverioLabel10.Text = "T.Bill";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(860, 98);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(32, 13);
            this.zalverioLabel11.TabIndex = 109;
            this.zalverioLabel11.Text = "F.Bill";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(21, 66);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel9.TabIndex = 108;
            this.zalverioLabel9.Text = "Book";
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(987, 71);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 96;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(925, 72);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 93;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(878, 72);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 92;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(500, 95);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel8.TabIndex = 107;
            this.zalverioLabel8.Text = "Group";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(260, 96);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel7.TabIndex = 106;
            this.zalverioLabel7.Text = "Item";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(242, 38);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 105;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(7, 94);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel6.TabIndex = 104;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(136, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
            this.zalverioLabel1.TabIndex = 103;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(60, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(72, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(257, 66);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 102;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(158, 7);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(77, 23);
            this.txtTDate.TabIndex = 2;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(21, 12);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel2.TabIndex = 101;
            this.zalverioLabel2.Text = "From";
            // 
            // RepSalePtyAgChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSalePtyAgChart";
            this.Text = "Party Agent Commission Report";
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

        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboCategoryId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioMultiCombo cboType;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioCheckBox chkOpening;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioCombo cboTaxType;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioCombo cboMode;
        private Liabrary.ZalverioTextBox txtTBill;
        private Liabrary.ZalverioTextBox txtFBill;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
    }
}
