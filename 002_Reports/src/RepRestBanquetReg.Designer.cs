namespace Reports
{
    partial class RepRestBanquetReg
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.rboCheckIn = new Liabrary.ZalverioRadioButton(this.components);
            this.rboReserve = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.rboBilled = new Liabrary.ZalverioRadioButton(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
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
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboBilled);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.rboCheckIn);
            this.splitContainer1.Panel1.Controls.Add(this.rboReserve);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
            this.splitContainer1.SplitterDistance = 99;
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
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 46);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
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
            this.btnHelp.TabIndex = 11;
            // 
            // rboCheckIn
            // 
            this.rboCheckIn.AutoSize = true;
            this.rboCheckIn.Location = new System.Drawing.Point(927, 73);
            this.rboCheckIn.Name = "rboCheckIn";
            this.rboCheckIn.Size = new System.Drawing.Size(73, 19);
            this.rboCheckIn.TabIndex = 59;
            this.rboCheckIn.TabStop = true;
            this.rboCheckIn.Text = "Estimate";
            this.rboCheckIn.UseVisualStyleBackColor = true;
            // 
            // rboReserve
            // 
            this.rboReserve.AutoSize = true;
            this.rboReserve.Location = new System.Drawing.Point(856, 73);
            this.rboReserve.Name = "rboReserve";
            this.rboReserve.Size = new System.Drawing.Size(68, 19);
            this.rboReserve.TabIndex = 58;
            this.rboReserve.TabStop = true;
            this.rboReserve.Text = "Confirm";
            this.rboReserve.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(814, 73);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(684, 70);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 85;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // rboBilled
            // 
            this.rboBilled.AutoSize = true;
            this.rboBilled.Location = new System.Drawing.Point(1007, 73);
            this.rboBilled.Name = "rboBilled";
            this.rboBilled.Size = new System.Drawing.Size(56, 19);
            this.rboBilled.TabIndex = 86;
            this.rboBilled.TabStop = true;
            this.rboBilled.Text = "Billed";
            this.rboBilled.UseVisualStyleBackColor = true;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(355, 66);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(320, 24);
            this.cboAgentId.TabIndex = 5;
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
            this.cboAccId.Location = new System.Drawing.Point(355, 38);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(320, 24);
            this.cboAccId.TabIndex = 4;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(79, 66);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboAcGrpId.TabIndex = 3;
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
            this.cboBookId.Location = new System.Drawing.Point(79, 38);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(196, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(301, 45);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 171;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(21, 72);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 170;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(40, 43);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 169;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(10, 15);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 168;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(79, 11);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(313, 71);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 167;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(193, 11);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(169, 15);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel2.TabIndex = 166;
            this.zalverioLabel2.Text = "To ";
            // 
            // RepRestBanquetReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepRestBanquetReg";
            this.Text = "Banquet Register";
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

        private Liabrary.ZalverioRadioButton rboCheckIn;
        private Liabrary.ZalverioRadioButton rboReserve;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioCheckBox chkOpening;
        private Liabrary.ZalverioRadioButton rboBilled;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboBookId;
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
