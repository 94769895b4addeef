namespace Reports
{
    partial class RepPassReg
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
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtFSrNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioTextBox1 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboSamvatId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboTithiId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboRecTypeId = new Liabrary.ZalverioMultiCombo(this.components);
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
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboRecTypeId);
            this.splitContainer1.Panel1.Controls.Add(this.cboTithiId);
            this.splitContainer1.Panel1.Controls.Add(this.cboSamvatId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioTextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFSrNo);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 100;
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
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(873, 46);
            this.cboStyle.Size = new System.Drawing.Size(192, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 14;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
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
            this.btnHelp.TabIndex = 15;
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(192, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(168, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(9, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(78, 8);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(281, 42);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 54;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(40, 42);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(280, 13);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 56;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(8, 72);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(68, 13);
            this.zalverioLabel3.TabIndex = 63;
            this.zalverioLabel3.Text = "From SrNo";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(171, 71);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel8.TabIndex = 62;
            this.zalverioLabel8.Text = "To ";
            // 
            // txtFSrNo
            // 
            this.txtFSrNo.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFSrNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtFSrNo.DisplayFormat = "N0";
            this.txtFSrNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFSrNo.Location = new System.Drawing.Point(79, 65);
            this.txtFSrNo.MaxLength = 6;
            this.txtFSrNo.Name = "txtFSrNo";
            this.txtFSrNo.Size = new System.Drawing.Size(88, 23);
            this.txtFSrNo.TabIndex = 3;
            this.txtFSrNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFSrNo.ToolTip = "";
            // 
            // zalverioTextBox1
            // 
            this.zalverioTextBox1.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.zalverioTextBox1.DataType = Liabrary.enumDataType.Numeric;
            this.zalverioTextBox1.DisplayFormat = "N0";
            this.zalverioTextBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioTextBox1.Location = new System.Drawing.Point(192, 65);
            this.zalverioTextBox1.MaxLength = 6;
            this.zalverioTextBox1.Name = "zalverioTextBox1";
            this.zalverioTextBox1.Size = new System.Drawing.Size(83, 23);
            this.zalverioTextBox1.TabIndex = 4;
            this.zalverioTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.zalverioTextBox1.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(280, 71);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel9.TabIndex = 67;
            this.zalverioLabel9.Text = "Samvat";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(425, 71);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(31, 13);
            this.zalverioLabel10.TabIndex = 69;
            this.zalverioLabel10.Text = "Tithi";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(545, 71);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(35, 13);
            this.zalverioLabel11.TabIndex = 71;
            this.zalverioLabel11.Text = "Type";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(78, 37);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(197, 24);
            this.cboBookId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBookId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBookId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBookId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboBookId.TabIndex = 2;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(336, 8);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(330, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAccId.TabIndex = 5;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(336, 37);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(330, 24);
            this.cboAcGrpId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboAcGrpId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAcGrpId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboAcGrpId.TabIndex = 6;
            // 
            // cboSamvatId
            // 
            this.cboSamvatId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSamvatId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSamvatId.ColsToDisp = 0;
            this.cboSamvatId.Database = Liabrary.enumDatabase.Current;
            this.cboSamvatId.EntityName = "";
            this.cboSamvatId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSamvatId.FormattingEnabled = true;
            this.cboSamvatId.Location = new System.Drawing.Point(336, 65);
            this.cboSamvatId.Name = "cboSamvatId";
            this.cboSamvatId.Size = new System.Drawing.Size(84, 24);
            this.cboSamvatId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboSamvatId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboSamvatId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboSamvatId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboSamvatId.TabIndex = 7;
            // 
            // cboTithiId
            // 
            this.cboTithiId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTithiId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTithiId.ColsToDisp = 0;
            this.cboTithiId.Database = Liabrary.enumDatabase.Current;
            this.cboTithiId.EntityName = "";
            this.cboTithiId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTithiId.FormattingEnabled = true;
            this.cboTithiId.Location = new System.Drawing.Point(458, 65);
            this.cboTithiId.Name = "cboTithiId";
            this.cboTithiId.Size = new System.Drawing.Size(84, 24);
            this.cboTithiId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboTithiId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboTithiId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboTithiId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboTithiId.TabIndex = 8;
            // 
            // cboRecTypeId
            // 
            this.cboRecTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRecTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRecTypeId.ColsToDisp = 0;
            this.cboRecTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboRecTypeId.EntityName = "";
            this.cboRecTypeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecTypeId.FormattingEnabled = true;
            this.cboRecTypeId.Location = new System.Drawing.Point(582, 65);
            this.cboRecTypeId.Name = "cboRecTypeId";
            this.cboRecTypeId.Size = new System.Drawing.Size(84, 24);
            this.cboRecTypeId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboRecTypeId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboRecTypeId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboRecTypeId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboRecTypeId.TabIndex = 9;
            // 
            // RepPassReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPassReg";
            this.Text = "Receipt Register";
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

        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioTextBox zalverioTextBox1;
        private Liabrary.ZalverioTextBox txtFSrNo;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioMultiCombo cboRecTypeId;
        private Liabrary.ZalverioMultiCombo cboTithiId;
        private Liabrary.ZalverioMultiCombo cboSamvatId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
    }
}
