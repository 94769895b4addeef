namespace Liabrary
{
    partial class RepITC4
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
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.chkmfgToJW = new ZalverioCheckBox(this.components);
            this.ChkJw_To_Mfg = new ZalverioCheckBox(this.components);
            this.btnUpload = new ZalverioButton(this.components);
            this.chkIncludeZeroData = new ZalverioCheckBox(this.components);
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
            this.btnShow.TabIndex = 14;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 17;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 15;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 16;
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 18;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 19;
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
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeZeroData);
            this.splitContainer1.Panel1.Controls.Add(this.btnUpload);
            this.splitContainer1.Panel1.Controls.Add(this.ChkJw_To_Mfg);
            this.splitContainer1.Panel1.Controls.Add(this.chkmfgToJW);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 120;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = (Xceed.Grid.AutoHeightMode)2;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = (Xceed.Grid.VerticalAlignment)1;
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
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = (Xceed.Grid.Reporting.RowHeightExpansion)2;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = (Xceed.Grid.Reporting.RowHeightExpansion)2;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = (Xceed.Grid.Reporting.RowHeightExpansion)2;
            this.gridControl1.ReportStyle.RowHeightExpansion = (Xceed.Grid.Reporting.RowHeightExpansion)2;
            // 
            // 
            // 
            gradientMap2.GradientMode = (Xceed.UI.GradientMode)0;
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
            // chkmfgToJW
            // 
            this.chkmfgToJW.AutoSize = true;
            this.chkmfgToJW.Checked = true;
            this.chkmfgToJW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkmfgToJW.Location = new System.Drawing.Point(12, 37);
            this.chkmfgToJW.Name = "chkmfgToJW";
            this.chkmfgToJW.Size = new System.Drawing.Size(98, 19);
            this.chkmfgToJW.TabIndex = 2;
            this.chkmfgToJW.Text = "MFG_To_JW";
            this.chkmfgToJW.UseVisualStyleBackColor = true;
            // 
            // ChkJw_To_Mfg
            // 
            this.ChkJw_To_Mfg.AutoSize = true;
            this.ChkJw_To_Mfg.Checked = true;
            this.ChkJw_To_Mfg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkJw_To_Mfg.Location = new System.Drawing.Point(166, 37);
            this.ChkJw_To_Mfg.Name = "ChkJw_To_Mfg";
            this.ChkJw_To_Mfg.Size = new System.Drawing.Size(98, 19);
            this.ChkJw_To_Mfg.TabIndex = 3;
            this.ChkJw_To_Mfg.Text = "JW_To_MFG";
            this.ChkJw_To_Mfg.UseVisualStyleBackColor = true;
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
            this.chkIncludeZeroData.Location = new System.Drawing.Point(357, 11);
            this.chkIncludeZeroData.Name = "chkIncludeZeroData";
            this.chkIncludeZeroData.Size = new System.Drawing.Size(146, 19);
            this.chkIncludeZeroData.TabIndex = 164;
            this.chkIncludeZeroData.Text = "Include Zero Tax Data";
            this.chkIncludeZeroData.UseVisualStyleBackColor = true;
            // 
            // RepITC4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepITC4";
            this.Text = "ITC-4 Report";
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
        private ZalverioCheckBox chkmfgToJW;
        private ZalverioCheckBox ChkJw_To_Mfg;
        private ZalverioButton btnUpload;
        private ZalverioCheckBox chkIncludeZeroData;
    }
}
