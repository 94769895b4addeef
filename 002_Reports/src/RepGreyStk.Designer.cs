namespace Reports
{
	partial class RepGreyStk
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
			this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
			this.txtAsOnDate = new Liabrary.ZalverioMaskTextBox(this.components);
			this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
			this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
			this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
			this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
			this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
			this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
			this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
			this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
			this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
			this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
			this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
			this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
			this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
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
			this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
			this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
			this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
			this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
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
			this.gridControl1.Size = new System.Drawing.Size(1070, 421);
			// 
			// splitContainer1
			// 
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
			this.splitContainer1.Panel1.Controls.Add(this.rboPending);
			this.splitContainer1.Panel1.Controls.Add(this.rboClose);
			this.splitContainer1.Panel1.Controls.Add(this.rboAll);
			this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
			this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
			this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
			this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
			this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
			this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
			this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
			this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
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
			// btnShow
			// 
			this.btnShow.Location = new System.Drawing.Point(840, 7);
			this.btnShow.TabIndex = 8;
			this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(954, 7);
			this.btnPreview.TabIndex = 11;
			// 
			// btnSettings
			// 
			this.btnSettings.Location = new System.Drawing.Point(878, 7);
			this.btnSettings.TabIndex = 9;
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.Location = new System.Drawing.Point(916, 7);
			this.btnSaveSettings.TabIndex = 10;
			// 
			// zalverioLabel5
			// 
			this.zalverioLabel5.Location = new System.Drawing.Point(834, 51);
			// 
			// cboStyle
			// 
			this.cboStyle.Location = new System.Drawing.Point(878, 46);
			this.cboStyle.Size = new System.Drawing.Size(187, 24);
			// 
			// btnExcel
			// 
			this.btnExcel.Location = new System.Drawing.Point(992, 7);
			this.btnExcel.TabIndex = 12;
			// 
			// btnHelp
			// 
			this.btnHelp.TabIndex = 13;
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
			this.cboAgentId.Location = new System.Drawing.Point(358, 60);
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
			this.cboAccId.Location = new System.Drawing.Point(358, 32);
			this.cboAccId.Name = "cboAccId";
			this.cboAccId.Size = new System.Drawing.Size(320, 24);
			this.cboAccId.TabIndex = 3;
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
			this.cboAcGrpId.Location = new System.Drawing.Point(82, 60);
			this.cboAcGrpId.Name = "cboAcGrpId";
			this.cboAcGrpId.Size = new System.Drawing.Size(196, 24);
			this.cboAcGrpId.TabIndex = 4;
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
			this.cboBookId.Location = new System.Drawing.Point(82, 32);
			this.cboBookId.Name = "cboBookId";
			this.cboBookId.Size = new System.Drawing.Size(196, 24);
			this.cboBookId.TabIndex = 2;
			// 
			// zalverioLabel8
			// 
			this.zalverioLabel8.AutoSize = true;
			this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel8.Location = new System.Drawing.Point(284, 9);
			this.zalverioLabel8.Name = "zalverioLabel8";
			this.zalverioLabel8.Size = new System.Drawing.Size(72, 13);
			this.zalverioLabel8.TabIndex = 100;
			this.zalverioLabel8.Text = "As On Date";
			// 
			// txtAsOnDate
			// 
			this.txtAsOnDate.DataType = Liabrary.enumDataType.Date;
			this.txtAsOnDate.DisplayFormat = "";
			this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtAsOnDate.Location = new System.Drawing.Point(358, 5);
			this.txtAsOnDate.Mask = "00/00/0000";
			this.txtAsOnDate.Name = "txtAsOnDate";
			this.txtAsOnDate.Size = new System.Drawing.Size(89, 23);
			this.txtAsOnDate.TabIndex = 1;
			// 
			// zalverioLabel7
			// 
			this.zalverioLabel7.AutoSize = true;
			this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel7.Location = new System.Drawing.Point(304, 39);
			this.zalverioLabel7.Name = "zalverioLabel7";
			this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
			this.zalverioLabel7.TabIndex = 99;
			this.zalverioLabel7.Text = "Account";
			// 
			// zalverioLabel4
			// 
			this.zalverioLabel4.AutoSize = true;
			this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel4.Location = new System.Drawing.Point(24, 66);
			this.zalverioLabel4.Name = "zalverioLabel4";
			this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
			this.zalverioLabel4.TabIndex = 98;
			this.zalverioLabel4.Text = "AcGroup";
			// 
			// zalverioLabel6
			// 
			this.zalverioLabel6.AutoSize = true;
			this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel6.Location = new System.Drawing.Point(43, 37);
			this.zalverioLabel6.Name = "zalverioLabel6";
			this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
			this.zalverioLabel6.TabIndex = 97;
			this.zalverioLabel6.Text = "Book";
			// 
			// zalverioLabel1
			// 
			this.zalverioLabel1.AutoSize = true;
			this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel1.Location = new System.Drawing.Point(13, 9);
			this.zalverioLabel1.Name = "zalverioLabel1";
			this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
			this.zalverioLabel1.TabIndex = 96;
			this.zalverioLabel1.Text = "From Date";
			// 
			// txtFDate
			// 
			this.txtFDate.DataType = Liabrary.enumDataType.Date;
			this.txtFDate.DisplayFormat = "";
			this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtFDate.Location = new System.Drawing.Point(82, 5);
			this.txtFDate.Mask = "00/00/0000";
			this.txtFDate.Name = "txtFDate";
			this.txtFDate.Size = new System.Drawing.Size(89, 23);
			this.txtFDate.TabIndex = 0;
			// 
			// zalverioLabel3
			// 
			this.zalverioLabel3.AutoSize = true;
			this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel3.Location = new System.Drawing.Point(316, 65);
			this.zalverioLabel3.Name = "zalverioLabel3";
			this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
			this.zalverioLabel3.TabIndex = 95;
			this.zalverioLabel3.Text = "Agent";
			// 
			// txtTDate
			// 
			this.txtTDate.CurrentDateTime = true;
			this.txtTDate.DataType = Liabrary.enumDataType.Date;
			this.txtTDate.DisplayFormat = "";
			this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtTDate.Location = new System.Drawing.Point(196, 5);
			this.txtTDate.Mask = "00/00/0000";
			this.txtTDate.Name = "txtTDate";
			this.txtTDate.Size = new System.Drawing.Size(82, 23);
			this.txtTDate.TabIndex = 88;
			// 
			// zalverioLabel2
			// 
			this.zalverioLabel2.AutoSize = true;
			this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel2.Location = new System.Drawing.Point(172, 9);
			this.zalverioLabel2.Name = "zalverioLabel2";
			this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
			this.zalverioLabel2.TabIndex = 94;
			this.zalverioLabel2.Text = "To ";
			// 
			// cboItemId
			// 
			this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboItemId.ColsToDisp = 0;
			this.cboItemId.Database = Liabrary.enumDatabase.Current;
			this.cboItemId.EntityName = "";
			this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboItemId.FormattingEnabled = true;
			this.cboItemId.Location = new System.Drawing.Point(358, 88);
			this.cboItemId.Name = "cboItemId";
			this.cboItemId.Size = new System.Drawing.Size(320, 24);
			this.cboItemId.TabIndex = 7;
			// 
			// cboItemGrpId
			// 
			this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboItemGrpId.ColsToDisp = 0;
			this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
			this.cboItemGrpId.EntityName = "";
			this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboItemGrpId.FormattingEnabled = true;
			this.cboItemGrpId.Location = new System.Drawing.Point(82, 88);
			this.cboItemGrpId.Name = "cboItemGrpId";
			this.cboItemGrpId.Size = new System.Drawing.Size(196, 24);
			this.cboItemGrpId.TabIndex = 6;
			// 
			// zalverioLabel9
			// 
			this.zalverioLabel9.AutoSize = true;
			this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel9.Location = new System.Drawing.Point(21, 94);
			this.zalverioLabel9.Name = "zalverioLabel9";
			this.zalverioLabel9.Size = new System.Drawing.Size(59, 13);
			this.zalverioLabel9.TabIndex = 104;
			this.zalverioLabel9.Text = "Item Grp";
			// 
			// zalverioLabel10
			// 
			this.zalverioLabel10.AutoSize = true;
			this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zalverioLabel10.Location = new System.Drawing.Point(285, 93);
			this.zalverioLabel10.Name = "zalverioLabel10";
			this.zalverioLabel10.Size = new System.Drawing.Size(71, 13);
			this.zalverioLabel10.TabIndex = 103;
			this.zalverioLabel10.Text = "Item Name";
			// 
			// rboPending
			// 
			this.rboPending.AutoSize = true;
			this.rboPending.Location = new System.Drawing.Point(987, 81);
			this.rboPending.Name = "rboPending";
			this.rboPending.Size = new System.Drawing.Size(71, 19);
			this.rboPending.TabIndex = 107;
			this.rboPending.TabStop = true;
			this.rboPending.Text = "Pending";
			this.rboPending.UseVisualStyleBackColor = true;
			// 
			// rboClose
			// 
			this.rboClose.AutoSize = true;
			this.rboClose.Location = new System.Drawing.Point(927, 81);
			this.rboClose.Name = "rboClose";
			this.rboClose.Size = new System.Drawing.Size(56, 19);
			this.rboClose.TabIndex = 106;
			this.rboClose.TabStop = true;
			this.rboClose.Text = "Close";
			this.rboClose.UseVisualStyleBackColor = true;
			// 
			// rboAll
			// 
			this.rboAll.AutoSize = true;
			this.rboAll.Location = new System.Drawing.Point(881, 81);
			this.rboAll.Name = "rboAll";
			this.rboAll.Size = new System.Drawing.Size(38, 19);
			this.rboAll.TabIndex = 105;
			this.rboAll.TabStop = true;
			this.rboAll.Text = "All";
			this.rboAll.UseVisualStyleBackColor = true;
			// 
			// chkOpening
			// 
			this.chkOpening.AutoSize = true;
			this.chkOpening.Location = new System.Drawing.Point(684, 66);
			this.chkOpening.Name = "chkOpening";
			this.chkOpening.Size = new System.Drawing.Size(100, 19);
			this.chkOpening.TabIndex = 108;
			this.chkOpening.Text = "With Opening";
			this.chkOpening.UseVisualStyleBackColor = true;
			// 
			// RepGreyStk
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1070, 541);
			this.Name = "RepGreyPurcStk";
			this.Text = "Grey Purchase Register";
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

		private Liabrary.ZalverioMultiCombo cboItemId;
		private Liabrary.ZalverioMultiCombo cboItemGrpId;
		private Liabrary.ZalverioLabel zalverioLabel9;
		private Liabrary.ZalverioLabel zalverioLabel10;
		private Liabrary.ZalverioMultiCombo cboAgentId;
		private Liabrary.ZalverioMultiCombo cboAccId;
		private Liabrary.ZalverioMultiCombo cboAcGrpId;
		private Liabrary.ZalverioMultiCombo cboBookId;
		private Liabrary.ZalverioLabel zalverioLabel8;
		private Liabrary.ZalverioMaskTextBox txtAsOnDate;
		private Liabrary.ZalverioLabel zalverioLabel7;
		private Liabrary.ZalverioLabel zalverioLabel4;
		private Liabrary.ZalverioLabel zalverioLabel6;
		private Liabrary.ZalverioLabel zalverioLabel1;
		private Liabrary.ZalverioMaskTextBox txtFDate;
		private Liabrary.ZalverioLabel zalverioLabel3;
		private Liabrary.ZalverioMaskTextBox txtTDate;
		private Liabrary.ZalverioLabel zalverioLabel2;
		private Liabrary.ZalverioRadioButton rboPending;
		private Liabrary.ZalverioRadioButton rboClose;
		private Liabrary.ZalverioRadioButton rboAll;
		private Liabrary.ZalverioCheckBox chkOpening;
	}
}
