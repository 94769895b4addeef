namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Xceed.Grid;
    using Xceed.Grid.Reporting;
    using Xceed.UI;

    partial class RepProdRecipeDet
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
            this.components = new Container();
            GradientMap gradientMap = new GradientMap();
            GradientStop gradientStop = new GradientStop();
            GradientStop gradientStop2 = new GradientStop();
            GradientMap gradientMap2 = new GradientMap();
            GradientStop gradientStop3 = new GradientStop();
            GradientStop gradientStop4 = new GradientStop();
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
            // splitContainer1.Panel1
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
            this.dataRowTemplate1.AutoHeightMode = AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = VerticalAlignment.Top;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = Color.FromArgb(213, ((int)(228)), ((int)(242)));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop.Color = Color.FromArgb(252, ((int)(253)), ((int)(255)));
            gradientStop.Offset = 0D;
            gradientStop2.Color = Color.FromArgb(196, ((int)(221)), ((int)(255)));
            gradientStop2.Offset = 1D;
            gradientMap.GradientStops.Add(gradientStop);
            gradientMap.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap;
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
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = RowHeightExpansion.Disabled;
            gradientMap2.GradientMode = GradientMode.Horizontal;
            gradientStop3.Color = Color.FromArgb(227, ((int)(239)), ((int)(255)));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = Color.FromArgb(175, ((int)(210)), ((int)(255)));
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
            this.txtFDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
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
            this.txtTDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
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
            // RepProdRecipeDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepProdRecipeDet";
            this.Text = "Production Recipe Detail";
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

        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
    }
}
