namespace Liabrary
{
    public partial class RepPurcOutCon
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
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.txtIntPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.chkShwLedgerBal = new Liabrary.ZalverioCheckBox(this.components);
            this.chkIncludeOnAccount = new Liabrary.ZalverioCheckBox(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtDay5 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtAsOnDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtDay4 = new Liabrary.ZalverioTextBox(this.components);
            this.txtDay3 = new Liabrary.ZalverioTextBox(this.components);
            this.txtDay2 = new Liabrary.ZalverioTextBox(this.components);
            this.txtDay1 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.chkPageBreak = new Liabrary.ZalverioCheckBox(this.components);
            this.chkCompSummary = new Liabrary.ZalverioCheckBox(this.components);
            this.cboCollId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.chkUpLoad = new Liabrary.ZalverioCheckBox(this.components);
            this.cboCostProId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblProject = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 18;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 21;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 19;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 20;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1117, 62);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(1174, 55);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboStyle.Size = new System.Drawing.Size(194, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 22;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 23;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.chkUpLoad);
            this.splitContainer1.Panel1.Controls.Add(this.cboCollId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.chkCompSummary);
            this.splitContainer1.Panel1.Controls.Add(this.chkPageBreak);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay5);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay4);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay3);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay2);
            this.splitContainer1.Panel1.Controls.Add(this.txtDay1);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeOnAccount);
            this.splitContainer1.Panel1.Controls.Add(this.chkShwLedgerBal);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.txtIntPer);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 167;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1278, 84);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 5;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1195, 84);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 4;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1138, 84);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 3;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // txtIntPer
            // 
            this.txtIntPer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtIntPer.BackColor = System.Drawing.Color.White;
            this.txtIntPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIntPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtIntPer.DisplayFormat = "N4";
            this.txtIntPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntPer.Location = new System.Drawing.Point(438, 131);
            this.txtIntPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtIntPer.MaxLength = 4;
            this.txtIntPer.Name = "txtIntPer";
            this.txtIntPer.Size = new System.Drawing.Size(58, 27);
            this.txtIntPer.TabIndex = 9;
            this.txtIntPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIntPer.ToolTip = "";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(387, 138);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(48, 17);
            this.zalverioLabel12.TabIndex = 68;
            this.zalverioLabel12.Text = "Int.%";
            // 
            // chkShwLedgerBal
            // 
            this.chkShwLedgerBal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkShwLedgerBal.AutoSize = true;
            this.chkShwLedgerBal.Location = new System.Drawing.Point(894, 88);
            this.chkShwLedgerBal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkShwLedgerBal.Name = "chkShwLedgerBal";
            this.chkShwLedgerBal.Size = new System.Drawing.Size(203, 22);
            this.chkShwLedgerBal.TabIndex = 71;
            this.chkShwLedgerBal.Text = "Show A/c. Ledger Balance";
            this.chkShwLedgerBal.UseVisualStyleBackColor = true;
            // 
            // chkIncludeOnAccount
            // 
            this.chkIncludeOnAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkIncludeOnAccount.AutoSize = true;
            this.chkIncludeOnAccount.Location = new System.Drawing.Point(890, 113);
            this.chkIncludeOnAccount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkIncludeOnAccount.Name = "chkIncludeOnAccount";
            this.chkIncludeOnAccount.Size = new System.Drawing.Size(158, 22);
            this.chkIncludeOnAccount.TabIndex = 72;
            this.chkIncludeOnAccount.Text = "Include On Account";
            this.chkIncludeOnAccount.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(1060, 114);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 85;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboCompId
            // 
            this.cboCompId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = Liabrary.enumDatabase.Current;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(672, 73);
            this.cboCompId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(199, 26);
            this.cboCompId.TabIndex = 12;
            // 
            // cboAreaId
            // 
            this.cboAreaId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(672, 41);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(199, 26);
            this.cboAreaId.TabIndex = 11;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(438, 67);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(153, 26);
            this.cboCityId.TabIndex = 8;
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
            this.cboAgentId.Location = new System.Drawing.Point(438, 38);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(153, 26);
            this.cboAgentId.TabIndex = 7;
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
            this.cboAcGrpId.Location = new System.Drawing.Point(98, 102);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(275, 26);
            this.cboAcGrpId.TabIndex = 5;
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
            this.cboAccId.Location = new System.Drawing.Point(98, 71);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(275, 26);
            this.cboAccId.TabIndex = 4;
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
            this.cboBookId.Location = new System.Drawing.Point(98, 40);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(275, 26);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(594, 76);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel13.TabIndex = 111;
            this.zalverioLabel13.Text = "Company";
            // 
            // txtDay5
            // 
            this.txtDay5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDay5.BackColor = System.Drawing.Color.White;
            this.txtDay5.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay5.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay5.DisplayFormat = "N0";
            this.txtDay5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay5.Location = new System.Drawing.Point(820, 131);
            this.txtDay5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay5.MaxLength = 4;
            this.txtDay5.Name = "txtDay5";
            this.txtDay5.Size = new System.Drawing.Size(52, 27);
            this.txtDay5.TabIndex = 17;
            this.txtDay5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay5.ToolTip = "";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(356, 14);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel11.TabIndex = 110;
            this.zalverioLabel11.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.DataType = Liabrary.enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(438, 8);
            this.txtAsOnDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(104, 27);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // txtDay4
            // 
            this.txtDay4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDay4.BackColor = System.Drawing.Color.White;
            this.txtDay4.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay4.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay4.DisplayFormat = "N0";
            this.txtDay4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay4.Location = new System.Drawing.Point(764, 131);
            this.txtDay4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay4.MaxLength = 4;
            this.txtDay4.Name = "txtDay4";
            this.txtDay4.Size = new System.Drawing.Size(52, 27);
            this.txtDay4.TabIndex = 16;
            this.txtDay4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay4.ToolTip = "";
            // 
            // txtDay3
            // 
            this.txtDay3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDay3.BackColor = System.Drawing.Color.White;
            this.txtDay3.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay3.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay3.DisplayFormat = "N0";
            this.txtDay3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay3.Location = new System.Drawing.Point(707, 131);
            this.txtDay3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay3.MaxLength = 4;
            this.txtDay3.Name = "txtDay3";
            this.txtDay3.Size = new System.Drawing.Size(52, 27);
            this.txtDay3.TabIndex = 15;
            this.txtDay3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay3.ToolTip = "";
            // 
            // txtDay2
            // 
            this.txtDay2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDay2.BackColor = System.Drawing.Color.White;
            this.txtDay2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay2.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay2.DisplayFormat = "N0";
            this.txtDay2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay2.Location = new System.Drawing.Point(651, 131);
            this.txtDay2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay2.MaxLength = 4;
            this.txtDay2.Name = "txtDay2";
            this.txtDay2.Size = new System.Drawing.Size(52, 27);
            this.txtDay2.TabIndex = 14;
            this.txtDay2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay2.ToolTip = "";
            // 
            // txtDay1
            // 
            this.txtDay1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDay1.BackColor = System.Drawing.Color.White;
            this.txtDay1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDay1.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDay1.DisplayFormat = "N0";
            this.txtDay1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDay1.Location = new System.Drawing.Point(594, 131);
            this.txtDay1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDay1.MaxLength = 4;
            this.txtDay1.Name = "txtDay1";
            this.txtDay1.Size = new System.Drawing.Size(52, 27);
            this.txtDay1.TabIndex = 13;
            this.txtDay1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDay1.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(499, 137);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(92, 17);
            this.zalverioLabel10.TabIndex = 109;
            this.zalverioLabel10.Text = "Days Above";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(400, 73);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel9.TabIndex = 108;
            this.zalverioLabel9.Text = "City";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(624, 48);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel8.TabIndex = 107;
            this.zalverioLabel8.Text = "Area";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(28, 77);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 106;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(22, 107);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 105;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(49, 46);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 104;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(9, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 103;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(98, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(104, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(385, 44);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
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
            this.txtTDate.Location = new System.Drawing.Point(234, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(206, 13);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 101;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboItemId
            // 
            this.cboItemId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(597, 7);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(275, 26);
            this.cboItemId.TabIndex = 10;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(552, 13);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel14.TabIndex = 113;
            this.zalverioLabel14.Text = "Item";
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(1194, 114);
            this.chkPageBreak.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(174, 22);
            this.chkPageBreak.TabIndex = 114;
            this.chkPageBreak.Text = "A/c. Wise Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            // 
            // chkCompSummary
            // 
            this.chkCompSummary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkCompSummary.AutoSize = true;
            this.chkCompSummary.Location = new System.Drawing.Point(991, 59);
            this.chkCompSummary.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkCompSummary.Name = "chkCompSummary";
            this.chkCompSummary.Size = new System.Drawing.Size(119, 22);
            this.chkCompSummary.TabIndex = 115;
            this.chkCompSummary.Text = "Comp.Summ";
            this.chkCompSummary.UseVisualStyleBackColor = true;
            // 
            // cboCollId
            // 
            this.cboCollId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCollId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCollId.BackColor = System.Drawing.Color.White;
            this.cboCollId.ColsToDisp = 0;
            this.cboCollId.Database = Liabrary.enumDatabase.Current;
            this.cboCollId.EntityName = "";
            this.cboCollId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCollId.FormattingEnabled = true;
            this.cboCollId.Location = new System.Drawing.Point(120, 134);
            this.cboCollId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCollId.Name = "cboCollId";
            this.cboCollId.Size = new System.Drawing.Size(253, 26);
            this.cboCollId.TabIndex = 6;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(4, 140);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(108, 17);
            this.zalverioLabel15.TabIndex = 117;
            this.zalverioLabel15.Text = "Collection Man";
            // 
            // chkUpLoad
            // 
            this.chkUpLoad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkUpLoad.AutoSize = true;
            this.chkUpLoad.Location = new System.Drawing.Point(1193, 140);
            this.chkUpLoad.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkUpLoad.Name = "chkUpLoad";
            this.chkUpLoad.Size = new System.Drawing.Size(82, 22);
            this.chkUpLoad.TabIndex = 124;
            this.chkUpLoad.Text = "UpLoad";
            this.chkUpLoad.UseVisualStyleBackColor = true;
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = Liabrary.enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(437, 96);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(153, 30);
            this.cboCostProId.TabIndex = 246;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(373, 103);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(62, 17);
            this.lblProject.TabIndex = 247;
            this.lblProject.Text = "Project ";
            // 
            // RepPurcOutCon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepPurcOutCon";
            this.Text = "Purchase Outstanding Report[Concise]";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtIntPer;
        private ZalverioCheckBox chkShwLedgerBal;
        private ZalverioCheckBox chkIncludeOnAccount;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboCompId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtDay5;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMaskTextBox txtAsOnDate;
        private ZalverioTextBox txtDay4;
        private ZalverioTextBox txtDay3;
        private ZalverioTextBox txtDay2;
        private ZalverioTextBox txtDay1;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboItemId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioCheckBox chkPageBreak;
        private ZalverioCheckBox chkCompSummary;
        private ZalverioMultiCombo cboCollId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioCheckBox chkUpLoad;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
    }
}
