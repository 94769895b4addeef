namespace Liabrary
{
    partial class RepGstR1
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.chkSummaryB2B = new ZalverioCheckBox(this.components);
            this.ChkB2CL_5 = new ZalverioCheckBox(this.components);
            this.ChkB2CS_7 = new ZalverioCheckBox(this.components);
            this.ChkCDNR_9B = new ZalverioCheckBox(this.components);
            this.ChkCDNUR_9B = new ZalverioCheckBox(this.components);
            this.ChkEXP_6 = new ZalverioCheckBox(this.components);
            this.ChkSummary_Received_11B = new ZalverioCheckBox(this.components);
            this.chkAdvanceAdusted_11B = new ZalverioCheckBox(this.components);
            this.chkSummNil_Exmp_8 = new ZalverioCheckBox(this.components);
            this.ChkHSN_12 = new ZalverioCheckBox(this.components);
            this.chkSumDocs = new ZalverioCheckBox(this.components);
            this.btnUpload = new ZalverioButton(this.components);
            this.chkIncludeZeroData = new ZalverioCheckBox(this.components);
            this.cboBranchId = new ZalverioMultiCombo(this.components);
            this.lblBranch = new ZalverioLabel(this.components);
            this.chkNetAmt = new ZalverioCheckBox(this.components);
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
            this.btnShow.TabIndex = 5;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 8;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 6;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 7;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 9;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 10;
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
            this.splitContainer1.Panel1.Controls.Add(this.chkNetAmt);
            this.splitContainer1.Panel1.Controls.Add(this.cboBranchId);
            this.splitContainer1.Panel1.Controls.Add(this.lblBranch);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeZeroData);
            this.splitContainer1.Panel1.Controls.Add(this.btnUpload);
            this.splitContainer1.Panel1.Controls.Add(this.chkSumDocs);
            this.splitContainer1.Panel1.Controls.Add(this.ChkHSN_12);
            this.splitContainer1.Panel1.Controls.Add(this.chkSummNil_Exmp_8);
            this.splitContainer1.Panel1.Controls.Add(this.chkAdvanceAdusted_11B);
            this.splitContainer1.Panel1.Controls.Add(this.ChkSummary_Received_11B);
            this.splitContainer1.Panel1.Controls.Add(this.ChkEXP_6);
            this.splitContainer1.Panel1.Controls.Add(this.ChkCDNUR_9B);
            this.splitContainer1.Panel1.Controls.Add(this.ChkCDNR_9B);
            this.splitContainer1.Panel1.Controls.Add(this.ChkB2CS_7);
            this.splitContainer1.Panel1.Controls.Add(this.ChkB2CL_5);
            this.splitContainer1.Panel1.Controls.Add(this.chkSummaryB2B);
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
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(252, 253, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(196, 221, 255);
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
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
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
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(187, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(91, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(163, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(4, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(73, 8);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // chkSummaryB2B
            // 
            this.chkSummaryB2B.AutoSize = true;
            this.chkSummaryB2B.Checked = true;
            this.chkSummaryB2B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSummaryB2B.Location = new System.Drawing.Point(12, 37);
            this.chkSummaryB2B.Name = "chkSummaryB2B";
            this.chkSummaryB2B.Size = new System.Drawing.Size(141, 19);
            this.chkSummaryB2B.TabIndex = 151;
            this.chkSummaryB2B.Text = "Summary For B2B(4)";
            this.chkSummaryB2B.UseVisualStyleBackColor = true;
            // 
            // ChkB2CL_5
            // 
            this.ChkB2CL_5.AutoSize = true;
            this.ChkB2CL_5.Checked = true;
            this.ChkB2CL_5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkB2CL_5.Location = new System.Drawing.Point(187, 37);
            this.ChkB2CL_5.Name = "ChkB2CL_5";
            this.ChkB2CL_5.Size = new System.Drawing.Size(148, 19);
            this.ChkB2CL_5.TabIndex = 152;
            this.ChkB2CL_5.Text = "Summary For B2CL(5)";
            this.ChkB2CL_5.UseVisualStyleBackColor = true;
            // 
            // ChkB2CS_7
            // 
            this.ChkB2CS_7.AutoSize = true;
            this.ChkB2CS_7.Checked = true;
            this.ChkB2CS_7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkB2CS_7.Location = new System.Drawing.Point(357, 37);
            this.ChkB2CS_7.Name = "ChkB2CS_7";
            this.ChkB2CS_7.Size = new System.Drawing.Size(149, 19);
            this.ChkB2CS_7.TabIndex = 153;
            this.ChkB2CS_7.Text = "Summary For B2CS(7)";
            this.ChkB2CS_7.UseVisualStyleBackColor = true;
            // 
            // ChkCDNR_9B
            // 
            this.ChkCDNR_9B.AutoSize = true;
            this.ChkCDNR_9B.Checked = true;
            this.ChkCDNR_9B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkCDNR_9B.Location = new System.Drawing.Point(517, 37);
            this.ChkCDNR_9B.Name = "ChkCDNR_9B";
            this.ChkCDNR_9B.Size = new System.Drawing.Size(161, 19);
            this.ChkCDNR_9B.TabIndex = 154;
            this.ChkCDNR_9B.Text = "Summary For CDNR(9B)";
            this.ChkCDNR_9B.UseVisualStyleBackColor = true;
            // 
            // ChkCDNUR_9B
            // 
            this.ChkCDNUR_9B.AutoSize = true;
            this.ChkCDNUR_9B.Checked = true;
            this.ChkCDNUR_9B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkCDNUR_9B.Location = new System.Drawing.Point(12, 62);
            this.ChkCDNUR_9B.Name = "ChkCDNUR_9B";
            this.ChkCDNUR_9B.Size = new System.Drawing.Size(170, 19);
            this.ChkCDNUR_9B.TabIndex = 155;
            this.ChkCDNUR_9B.Text = "Summary For CDNUR(9B)";
            this.ChkCDNUR_9B.UseVisualStyleBackColor = true;
            // 
            // ChkEXP_6
            // 
            this.ChkEXP_6.AutoSize = true;
            this.ChkEXP_6.Checked = true;
            this.ChkEXP_6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkEXP_6.Location = new System.Drawing.Point(187, 62);
            this.ChkEXP_6.Name = "ChkEXP_6";
            this.ChkEXP_6.Size = new System.Drawing.Size(142, 19);
            this.ChkEXP_6.TabIndex = 156;
            this.ChkEXP_6.Text = "Summary For EXP(6)";
            this.ChkEXP_6.UseVisualStyleBackColor = true;
            // 
            // ChkSummary_Received_11B
            // 
            this.ChkSummary_Received_11B.AutoSize = true;
            this.ChkSummary_Received_11B.Checked = true;
            this.ChkSummary_Received_11B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSummary_Received_11B.Location = new System.Drawing.Point(357, 62);
            this.ChkSummary_Received_11B.Name = "ChkSummary_Received_11B";
            this.ChkSummary_Received_11B.Size = new System.Drawing.Size(239, 19);
            this.ChkSummary_Received_11B.TabIndex = 157;
            this.ChkSummary_Received_11B.Text = "Summary For Advance Received (11B) ";
            this.ChkSummary_Received_11B.UseVisualStyleBackColor = true;
            // 
            // chkAdvanceAdusted_11B
            // 
            this.chkAdvanceAdusted_11B.AutoSize = true;
            this.chkAdvanceAdusted_11B.Checked = true;
            this.chkAdvanceAdusted_11B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdvanceAdusted_11B.Location = new System.Drawing.Point(12, 87);
            this.chkAdvanceAdusted_11B.Name = "chkAdvanceAdusted_11B";
            this.chkAdvanceAdusted_11B.Size = new System.Drawing.Size(235, 19);
            this.chkAdvanceAdusted_11B.TabIndex = 158;
            this.chkAdvanceAdusted_11B.Text = "Summary For Advance Adjusted (11B) ";
            this.chkAdvanceAdusted_11B.UseVisualStyleBackColor = true;
            // 
            // chkSummNil_Exmp_8
            // 
            this.chkSummNil_Exmp_8.AutoSize = true;
            this.chkSummNil_Exmp_8.Checked = true;
            this.chkSummNil_Exmp_8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSummNil_Exmp_8.Location = new System.Drawing.Point(252, 87);
            this.chkSummNil_Exmp_8.Name = "chkSummNil_Exmp_8";
            this.chkSummNil_Exmp_8.Size = new System.Drawing.Size(399, 19);
            this.chkSummNil_Exmp_8.TabIndex = 159;
            this.chkSummNil_Exmp_8.Text = "Summary For Nil rated, exempted and non GST outward supplies (8)";
            this.chkSummNil_Exmp_8.UseVisualStyleBackColor = true;
            // 
            // ChkHSN_12
            // 
            this.ChkHSN_12.AutoSize = true;
            this.ChkHSN_12.Checked = true;
            this.ChkHSN_12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkHSN_12.Location = new System.Drawing.Point(651, 87);
            this.ChkHSN_12.Name = "ChkHSN_12";
            this.ChkHSN_12.Size = new System.Drawing.Size(74, 19);
            this.ChkHSN_12.TabIndex = 160;
            this.ChkHSN_12.Text = "HSN(12)";
            this.ChkHSN_12.UseVisualStyleBackColor = true;
            // 
            // chkSumDocs
            // 
            this.chkSumDocs.AutoSize = true;
            this.chkSumDocs.Checked = true;
            this.chkSumDocs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSumDocs.Location = new System.Drawing.Point(651, 66);
            this.chkSumDocs.Name = "chkSumDocs";
            this.chkSumDocs.Size = new System.Drawing.Size(160, 19);
            this.chkSumDocs.TabIndex = 161;
            this.chkSumDocs.Text = "Summary Of Documents";
            this.chkSumDocs.UseVisualStyleBackColor = true;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpload.Location = new System.Drawing.Point(567, 4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(111, 32);
            this.btnUpload.TabIndex = 162;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // chkIncludeZeroData
            // 
            this.chkIncludeZeroData.AutoSize = true;
            this.chkIncludeZeroData.Location = new System.Drawing.Point(357, 9);
            this.chkIncludeZeroData.Name = "chkIncludeZeroData";
            this.chkIncludeZeroData.Size = new System.Drawing.Size(146, 19);
            this.chkIncludeZeroData.TabIndex = 163;
            this.chkIncludeZeroData.Text = "Include Zero Tax Data";
            this.chkIncludeZeroData.UseVisualStyleBackColor = true;
            // 
            // cboBranchId
            // 
            this.cboBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBranchId.BackColor = System.Drawing.Color.White;
            this.cboBranchId.ColsToDisp = 0;
            this.cboBranchId.Database = enumDatabase.Current;
            this.cboBranchId.EntityName = "";
            this.cboBranchId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranchId.FormattingEnabled = true;
            this.cboBranchId.Location = new System.Drawing.Point(926, 85);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(138, 24);
            this.cboBranchId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboBranchId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboBranchId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboBranchId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboBranchId.TabIndex = 164;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Location = new System.Drawing.Point(872, 90);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 13);
            this.lblBranch.TabIndex = 165;
            this.lblBranch.Text = "Branch";
            // 
            // chkNetAmt
            // 
            this.chkNetAmt.AutoSize = true;
            this.chkNetAmt.Checked = true;
            this.chkNetAmt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNetAmt.Location = new System.Drawing.Point(737, 87);
            this.chkNetAmt.Name = "chkNetAmt";
            this.chkNetAmt.Size = new System.Drawing.Size(74, 19);
            this.chkNetAmt.TabIndex = 166;
            this.chkNetAmt.Text = "FinalAmt";
            this.chkNetAmt.UseVisualStyleBackColor = true;
            // 
            // RepGstR1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepGstR1";
            this.Text = "GSTR 1 Report";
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

        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioCheckBox chkSummaryB2B;
        private ZalverioCheckBox ChkB2CL_5;
        private ZalverioCheckBox ChkB2CS_7;
        private ZalverioCheckBox ChkCDNR_9B;
        private ZalverioCheckBox ChkEXP_6;
        private ZalverioCheckBox ChkCDNUR_9B;
        private ZalverioCheckBox ChkSummary_Received_11B;
        private ZalverioCheckBox chkAdvanceAdusted_11B;
        private ZalverioCheckBox chkSummNil_Exmp_8;
        private ZalverioCheckBox ChkHSN_12;
        private ZalverioCheckBox chkSumDocs;
        private ZalverioButton btnUpload;
        private ZalverioCheckBox chkIncludeZeroData;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioLabel lblBranch;
        private ZalverioCheckBox chkNetAmt;
    }
}
