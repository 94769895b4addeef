namespace Reports
{
    partial class RepJobRcvdDet
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.ChkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboFItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboGradeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.cboDesignId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboScreenId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboLotId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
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
            this.btnShow.TabIndex = 10;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 13;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 11;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 12;
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(991, 6);
            this.btnExcel.TabIndex = 14;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 15;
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
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboGradeId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.cboDesignId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.cboScreenId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.cboLotId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboFItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.ChkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
            this.splitContainer1.SplitterDistance = 119;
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
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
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
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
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
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(190, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(167, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(36, 97);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 40;
            this.zalverioLabel3.Text = "Agent";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(9, 10);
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
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(79, 6);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(82, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(31, 69);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(45, 13);
            this.zalverioLabel7.TabIndex = 56;
            this.zalverioLabel7.Text = "Jobber";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(374, 69);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(70, 13);
            this.zalverioLabel8.TabIndex = 61;
            this.zalverioLabel8.Text = "Finish Item";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(412, 97);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel4.TabIndex = 63;
            this.zalverioLabel4.Text = "Item";
            // 
            // ChkOpening
            // 
            this.ChkOpening.AutoSize = true;
            this.ChkOpening.Location = new System.Drawing.Point(684, 69);
            this.ChkOpening.Name = "ChkOpening";
            this.ChkOpening.Size = new System.Drawing.Size(100, 19);
            this.ChkOpening.TabIndex = 64;
            this.ChkOpening.Text = "Only Opening";
            this.ChkOpening.UseVisualStyleBackColor = true;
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
            this.cboAgentId.Location = new System.Drawing.Point(79, 92);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(292, 24);
            this.cboAgentId.TabIndex = 4;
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
            this.cboAccId.Location = new System.Drawing.Point(79, 64);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(292, 24);
            this.cboAccId.TabIndex = 3;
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
            this.cboItemId.Location = new System.Drawing.Point(451, 92);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(230, 24);
            this.cboItemId.TabIndex = 10;
            // 
            // cboFItemId
            // 
            this.cboFItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFItemId.BackColor = System.Drawing.Color.White;
            this.cboFItemId.ColsToDisp = 0;
            this.cboFItemId.Database = Liabrary.enumDatabase.Current;
            this.cboFItemId.EntityName = "";
            this.cboFItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFItemId.FormattingEnabled = true;
            this.cboFItemId.Location = new System.Drawing.Point(448, 64);
            this.cboFItemId.Name = "cboFItemId";
            this.cboFItemId.Size = new System.Drawing.Size(230, 24);
            this.cboFItemId.TabIndex = 9;
            // 
            // cboGradeId
            // 
            this.cboGradeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGradeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGradeId.BackColor = System.Drawing.Color.White;
            this.cboGradeId.ColsToDisp = 0;
            this.cboGradeId.Database = Liabrary.enumDatabase.Current;
            this.cboGradeId.EntityName = "";
            this.cboGradeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGradeId.FormattingEnabled = true;
            this.cboGradeId.Location = new System.Drawing.Point(465, 8);
            this.cboGradeId.Name = "cboGradeId";
            this.cboGradeId.Size = new System.Drawing.Size(76, 24);
            this.cboGradeId.TabIndex = 6;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(412, 13);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel10.TabIndex = 100;
            this.zalverioLabel10.Text = "Grade :";
            // 
            // cboDesignId
            // 
            this.cboDesignId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDesignId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDesignId.BackColor = System.Drawing.Color.White;
            this.cboDesignId.ColsToDisp = 0;
            this.cboDesignId.Database = Liabrary.enumDatabase.Current;
            this.cboDesignId.EntityName = "";
            this.cboDesignId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDesignId.FormattingEnabled = true;
            this.cboDesignId.Location = new System.Drawing.Point(465, 37);
            this.cboDesignId.Name = "cboDesignId";
            this.cboDesignId.Size = new System.Drawing.Size(76, 24);
            this.cboDesignId.TabIndex = 8;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(408, 42);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(55, 13);
            this.zalverioLabel6.TabIndex = 98;
            this.zalverioLabel6.Text = "Design :";
            // 
            // cboScreenId
            // 
            this.cboScreenId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScreenId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScreenId.BackColor = System.Drawing.Color.White;
            this.cboScreenId.ColsToDisp = 0;
            this.cboScreenId.Database = Liabrary.enumDatabase.Current;
            this.cboScreenId.EntityName = "";
            this.cboScreenId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScreenId.FormattingEnabled = true;
            this.cboScreenId.Location = new System.Drawing.Point(605, 7);
            this.cboScreenId.Name = "cboScreenId";
            this.cboScreenId.Size = new System.Drawing.Size(76, 24);
            this.cboScreenId.TabIndex = 7;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(545, 12);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel9.TabIndex = 96;
            this.zalverioLabel9.Text = "Screen :";
            // 
            // cboLotId
            // 
            this.cboLotId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLotId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLotId.BackColor = System.Drawing.Color.White;
            this.cboLotId.ColsToDisp = 0;
            this.cboLotId.Database = Liabrary.enumDatabase.Current;
            this.cboLotId.EntityName = "";
            this.cboLotId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLotId.FormattingEnabled = true;
            this.cboLotId.Location = new System.Drawing.Point(326, 7);
            this.cboLotId.Name = "cboLotId";
            this.cboLotId.Size = new System.Drawing.Size(76, 24);
            this.cboLotId.TabIndex = 5;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(276, 12);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(48, 13);
            this.zalverioLabel11.TabIndex = 94;
            this.zalverioLabel11.Text = "LotNo :";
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
            this.cboBookId.Location = new System.Drawing.Point(79, 35);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(292, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(38, 40);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel12.TabIndex = 102;
            this.zalverioLabel12.Text = "Book";
            // 
            // RepJobRcvdDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepJobRcvdDet";
            this.Text = "Job Receive Detail Report";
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

        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioCheckBox ChkOpening;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboFItemId;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboGradeId;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioMultiCombo cboDesignId;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMultiCombo cboScreenId;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboLotId;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel12;
    }
}
