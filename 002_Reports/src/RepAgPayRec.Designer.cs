namespace Reports
{
    partial class RepAgPayRec
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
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
            ((Xceed.Grid.Reporting.GroupReportStyle)(this.gridControl1.ReportStyle)).GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            ((Xceed.Grid.Reporting.GroupReportStyle)(this.gridControl1.ReportStyle)).RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            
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
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 100;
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
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 9;
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(197, 9);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(95, 23);
            this.txtTDate.TabIndex = 1;

            // 
            // zalverioLabel2
            //
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(173, 15);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            //
            // zalverioLabel1
            //
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 14);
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
            this.txtFDate.Location = new System.Drawing.Point(76, 9);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(95, 23);
            this.txtFDate.TabIndex = 0;

            // 
            // zalverioLabel6
            //
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(34, 45);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "Seller";
            // 
            // zalverioLabel7
            //
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(334, 45);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(41, 13);
            this.zalverioLabel7.TabIndex = 56;
            this.zalverioLabel7.Text = "Buyer";
            // 
            // rboPending
            //
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(984, 76);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            //
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(924, 76);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            //
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(878, 76);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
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
            this.cboBookId.Location = new System.Drawing.Point(76, 40);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(216, 24);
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
            this.cboAccId.Location = new System.Drawing.Point(378, 40);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(216, 24);
            this.cboAccId.TabIndex = 3;
            //
            // RepAgPayRec
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepAgPayRec";
            this.Text = "Agency Payment Receipt Register";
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
        #endregion

        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboBookId;
    }
}
