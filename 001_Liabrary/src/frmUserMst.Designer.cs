namespace Liabrary
{
    partial class frmUserMst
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
            this.txtUserName = new Liabrary.ZalverioTextBox(this.components);
            this.lblUserName = new Liabrary.ZalverioLabel(this.components);
            this.txtUserPwd = new Liabrary.ZalverioTextBox(this.components);
            this.lblUserPwd = new Liabrary.ZalverioLabel(this.components);
            this.chkIsAdmin = new Liabrary.ZalverioCheckBox(this.components);
            this.txtComputerName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtBarcodePrinter = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtDefPrinter = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboUserGrpId = new Liabrary.ZalverioCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.lblBranch = new Liabrary.ZalverioLabel(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboIsApprove = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.txtInTime = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtOutTime = new Liabrary.ZalverioTextBox(this.components);
            this.cboIsPrintApprove = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboIsMatInApprove = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.White;
            this.txtUserName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserName.DataType = Liabrary.enumDataType.Normal;
            this.txtUserName.DisplayFormat = "";
            this.txtUserName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(177, 46);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserName.Mendatory = true;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(405, 24);
            this.txtUserName.TabIndex = 2;
            this.txtUserName.ToolTip = "";
            this.txtUserName.Unique = true;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Location = new System.Drawing.Point(59, 50);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(104, 17);
            this.lblUserName.TabIndex = 368;
            this.lblUserName.Text = "*User Name :";
            // 
            // txtUserPwd
            // 
            this.txtUserPwd.BackColor = System.Drawing.Color.White;
            this.txtUserPwd.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserPwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserPwd.DataType = Liabrary.enumDataType.Normal;
            this.txtUserPwd.DisplayFormat = "";
            this.txtUserPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserPwd.Location = new System.Drawing.Point(177, 81);
            this.txtUserPwd.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserPwd.Name = "txtUserPwd";
            this.txtUserPwd.PasswordChar = '*';
            this.txtUserPwd.Size = new System.Drawing.Size(405, 24);
            this.txtUserPwd.TabIndex = 3;
            this.txtUserPwd.ToolTip = "";
            // 
            // lblUserPwd
            // 
            this.lblUserPwd.AutoSize = true;
            this.lblUserPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblUserPwd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserPwd.Location = new System.Drawing.Point(32, 86);
            this.lblUserPwd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserPwd.Name = "lblUserPwd";
            this.lblUserPwd.Size = new System.Drawing.Size(132, 17);
            this.lblUserPwd.TabIndex = 370;
            this.lblUserPwd.Text = "*User Password :";
            // 
            // chkIsAdmin
            // 
            this.chkIsAdmin.AutoSize = true;
            this.chkIsAdmin.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkIsAdmin.Location = new System.Drawing.Point(481, 153);
            this.chkIsAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.chkIsAdmin.Name = "chkIsAdmin";
            this.chkIsAdmin.Size = new System.Drawing.Size(101, 22);
            this.chkIsAdmin.TabIndex = 7;
            this.chkIsAdmin.Text = "Is Admin";
            this.chkIsAdmin.UseVisualStyleBackColor = true;
            this.chkIsAdmin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkIsAdmin_KeyDown);
            // 
            // txtComputerName
            // 
            this.txtComputerName.BackColor = System.Drawing.Color.White;
            this.txtComputerName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComputerName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComputerName.DataType = Liabrary.enumDataType.Normal;
            this.txtComputerName.DisplayFormat = "";
            this.txtComputerName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComputerName.Location = new System.Drawing.Point(177, 116);
            this.txtComputerName.Margin = new System.Windows.Forms.Padding(4);
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.Size = new System.Drawing.Size(403, 24);
            this.txtComputerName.TabIndex = 4;
            this.txtComputerName.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(28, 122);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(133, 17);
            this.zalverioLabel1.TabIndex = 372;
            this.zalverioLabel1.Text = "Computer Name :";
            // 
            // txtBarcodePrinter
            // 
            this.txtBarcodePrinter.BackColor = System.Drawing.Color.White;
            this.txtBarcodePrinter.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcodePrinter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcodePrinter.DataType = Liabrary.enumDataType.Normal;
            this.txtBarcodePrinter.DisplayFormat = "";
            this.txtBarcodePrinter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcodePrinter.Location = new System.Drawing.Point(177, 148);
            this.txtBarcodePrinter.Margin = new System.Windows.Forms.Padding(4);
            this.txtBarcodePrinter.Name = "txtBarcodePrinter";
            this.txtBarcodePrinter.Size = new System.Drawing.Size(284, 24);
            this.txtBarcodePrinter.TabIndex = 5;
            this.txtBarcodePrinter.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(40, 153);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(122, 17);
            this.zalverioLabel2.TabIndex = 374;
            this.zalverioLabel2.Text = "Barcode Printer:";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(174, 252);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(122, 17);
            this.zalverioLabel3.TabIndex = 375;
            this.zalverioLabel3.Text = "\\\\Pointer\\\\Zebra";
            // 
            // txtDefPrinter
            // 
            this.txtDefPrinter.BackColor = System.Drawing.Color.White;
            this.txtDefPrinter.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDefPrinter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDefPrinter.DataType = Liabrary.enumDataType.Normal;
            this.txtDefPrinter.DisplayFormat = "";
            this.txtDefPrinter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefPrinter.Location = new System.Drawing.Point(177, 221);
            this.txtDefPrinter.Margin = new System.Windows.Forms.Padding(4);
            this.txtDefPrinter.Name = "txtDefPrinter";
            this.txtDefPrinter.Size = new System.Drawing.Size(284, 24);
            this.txtDefPrinter.TabIndex = 7;
            this.txtDefPrinter.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(71, 231);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(93, 17);
            this.zalverioLabel4.TabIndex = 377;
            this.zalverioLabel4.Text = "Def. Printer:";
            // 
            // cboUserGrpId
            // 
            this.cboUserGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUserGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUserGrpId.BackColor = System.Drawing.Color.Turquoise;
            this.cboUserGrpId.Database = Liabrary.enumDatabase.Common;
            this.cboUserGrpId.DisplayMember = "UserGrpName";
            this.cboUserGrpId.EntityName = "UserGrpMst";
            this.cboUserGrpId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboUserGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboUserGrpId.FormattingEnabled = true;
            this.cboUserGrpId.FormName_WithDll = "Liabrary.frmUserGrpMst";
            this.cboUserGrpId.Location = new System.Drawing.Point(177, 10);
            this.cboUserGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboUserGrpId.Name = "cboUserGrpId";
            this.cboUserGrpId.Size = new System.Drawing.Size(154, 26);
            this.cboUserGrpId.SQLQuery.Add("select isnull(UserGrpMst.UserGrpName,\'\') UserGrpName,isnull(UserGrpMst.UserGrpId,0) UserG" +
        "rpId");
            this.cboUserGrpId.SQLQuery.Add("from MainDb.UserGrpMst");
            this.cboUserGrpId.TabIndex = 1;
            this.cboUserGrpId.ValueMember = "UserGrpId";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(66, 14);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(100, 17);
            this.zalverioLabel5.TabIndex = 379;
            this.zalverioLabel5.Text = "User Group :";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Location = new System.Drawing.Point(98, 191);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(68, 17);
            this.lblBranch.TabIndex = 381;
            this.lblBranch.Text = "Branch :";
            // 
            // cboBranchId
            // 
            this.cboBranchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBranchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBranchId.BackColor = System.Drawing.Color.White;
            this.cboBranchId.ColsToDisp = 1;
            this.cboBranchId.Database = Liabrary.enumDatabase.Current;
            this.cboBranchId.DisplayMember = "BranchName";
            this.cboBranchId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBranchId.EntityName = "BranchMst";
            this.cboBranchId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboBranchId.FormattingEnabled = true;
            this.cboBranchId.FormName_WithDll = "Liabrary.frmBranchMst";
            this.cboBranchId.ItemHeight = 20;
            this.cboBranchId.Location = new System.Drawing.Point(177, 180);
            this.cboBranchId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(284, 26);
            this.cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,\'\') BranchName,isnull(BranchMst.BranchId,0) BranchId");
            this.cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            this.cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,\'\')");
            this.cboBranchId.TabIndex = 6;
            this.cboBranchId.Tag = "";
            this.cboBranchId.ValueMember = "BranchId";
            // 
            // cboIsApprove
            // 
            this.cboIsApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsApprove.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsApprove.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsApprove.BackColor = System.Drawing.Color.White;
            this.cboIsApprove.ColsToDisp = 1;
            this.cboIsApprove.Database = Liabrary.enumDatabase.Current;
            this.cboIsApprove.DisplayMember = "Status";
            this.cboIsApprove.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsApprove.EntityName = "";
            this.cboIsApprove.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboIsApprove.FormattingEnabled = true;
            this.cboIsApprove.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboIsApprove.Location = new System.Drawing.Point(604, 188);
            this.cboIsApprove.Margin = new System.Windows.Forms.Padding(4);
            this.cboIsApprove.Name = "cboIsApprove";
            this.cboIsApprove.Size = new System.Drawing.Size(64, 30);
            this.cboIsApprove.TabIndex = 382;
            this.cboIsApprove.ValueMember = "Status";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(477, 188);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(99, 17);
            this.zalverioLabel21.TabIndex = 383;
            this.zalverioLabel21.Text = "QCApprove :";
            // 
            // txtInTime
            // 
            this.txtInTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInTime.BackColor = System.Drawing.Color.White;
            this.txtInTime.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInTime.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtInTime.DisplayFormat = "N0";
            this.txtInTime.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtInTime.Location = new System.Drawing.Point(175, 280);
            this.txtInTime.Margin = new System.Windows.Forms.Padding(4);
            this.txtInTime.MaxLength = 6;
            this.txtInTime.Name = "txtInTime";
            this.txtInTime.ReadOnly = true;
            this.txtInTime.Size = new System.Drawing.Size(48, 29);
            this.txtInTime.TabIndex = 384;
            this.txtInTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInTime.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(95, 286);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel6.TabIndex = 385;
            this.zalverioLabel6.Text = "InTime:";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(231, 286);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel7.TabIndex = 386;
            this.zalverioLabel7.Text = "InTime:";
            // 
            // txtOutTime
            // 
            this.txtOutTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtOutTime.BackColor = System.Drawing.Color.White;
            this.txtOutTime.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOutTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOutTime.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtOutTime.DisplayFormat = "N0";
            this.txtOutTime.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtOutTime.Location = new System.Drawing.Point(306, 280);
            this.txtOutTime.Margin = new System.Windows.Forms.Padding(4);
            this.txtOutTime.MaxLength = 6;
            this.txtOutTime.Name = "txtOutTime";
            this.txtOutTime.ReadOnly = true;
            this.txtOutTime.Size = new System.Drawing.Size(48, 29);
            this.txtOutTime.TabIndex = 387;
            this.txtOutTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutTime.ToolTip = "";
            // 
            // cboIsPrintApprove
            // 
            this.cboIsPrintApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsPrintApprove.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsPrintApprove.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsPrintApprove.BackColor = System.Drawing.Color.White;
            this.cboIsPrintApprove.ColsToDisp = 1;
            this.cboIsPrintApprove.Database = Liabrary.enumDatabase.Current;
            this.cboIsPrintApprove.DisplayMember = "Status";
            this.cboIsPrintApprove.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsPrintApprove.EntityName = "";
            this.cboIsPrintApprove.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboIsPrintApprove.FormattingEnabled = true;
            this.cboIsPrintApprove.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboIsPrintApprove.Location = new System.Drawing.Point(604, 233);
            this.cboIsPrintApprove.Margin = new System.Windows.Forms.Padding(4);
            this.cboIsPrintApprove.Name = "cboIsPrintApprove";
            this.cboIsPrintApprove.Size = new System.Drawing.Size(64, 30);
            this.cboIsPrintApprove.TabIndex = 388;
            this.cboIsPrintApprove.ValueMember = "Status";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(478, 239);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(115, 17);
            this.zalverioLabel8.TabIndex = 389;
            this.zalverioLabel8.Text = "Print Approve :";
            // 
            // cboIsMatInApprove
            // 
            this.cboIsMatInApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsMatInApprove.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsMatInApprove.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsMatInApprove.BackColor = System.Drawing.Color.White;
            this.cboIsMatInApprove.ColsToDisp = 1;
            this.cboIsMatInApprove.Database = Liabrary.enumDatabase.Current;
            this.cboIsMatInApprove.DisplayMember = "Status";
            this.cboIsMatInApprove.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsMatInApprove.EntityName = "";
            this.cboIsMatInApprove.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.cboIsMatInApprove.FormattingEnabled = true;
            this.cboIsMatInApprove.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboIsMatInApprove.Location = new System.Drawing.Point(604, 278);
            this.cboIsMatInApprove.Margin = new System.Windows.Forms.Padding(4);
            this.cboIsMatInApprove.Name = "cboIsMatInApprove";
            this.cboIsMatInApprove.Size = new System.Drawing.Size(64, 30);
            this.cboIsMatInApprove.TabIndex = 390;
            this.cboIsMatInApprove.ValueMember = "Status";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(466, 286);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(127, 17);
            this.zalverioLabel9.TabIndex = 391;
            this.zalverioLabel9.Text = "Mat In Approve :";
            // 
            // frmUserMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.ClientSize = new System.Drawing.Size(863, 367);
            this.Controls.Add(this.cboIsMatInApprove);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.cboIsPrintApprove);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtOutTime);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtInTime);
            this.Controls.Add(this.cboIsApprove);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.cboBranchId);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboUserGrpId);
            this.Controls.Add(this.txtDefPrinter);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtBarcodePrinter);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtComputerName);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.chkIsAdmin);
            this.Controls.Add(this.txtUserPwd);
            this.Controls.Add(this.lblUserPwd);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.EntityName = "UserMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.Name = "frmUserMst";
            this.Text = "User Master";
            this.ViewBoxWidth = 300;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmUserMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmUserMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmUserMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_SaveAfter_Click);
            this.CancelAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_CancelAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmUserMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmUserMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmUserMst_Load);
            this.Shown += new System.EventHandler(this.frmUserMst_Shown);
            this.Controls.SetChildIndex(this.lblUserName, 0);
            this.Controls.SetChildIndex(this.txtUserName, 0);
            this.Controls.SetChildIndex(this.lblUserPwd, 0);
            this.Controls.SetChildIndex(this.txtUserPwd, 0);
            this.Controls.SetChildIndex(this.chkIsAdmin, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtComputerName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtBarcodePrinter, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtDefPrinter, 0);
            this.Controls.SetChildIndex(this.cboUserGrpId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.lblBranch, 0);
            this.Controls.SetChildIndex(this.cboBranchId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboIsApprove, 0);
            this.Controls.SetChildIndex(this.txtInTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtOutTime, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboIsPrintApprove, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboIsMatInApprove, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioTextBox txtUserName;
        private ZalverioLabel lblUserName;
        private ZalverioTextBox txtUserPwd;
        private ZalverioLabel lblUserPwd;
        private ZalverioCheckBox chkIsAdmin;
        private ZalverioTextBox txtComputerName;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtBarcodePrinter;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtDefPrinter;
        private ZalverioLabel zalverioLabel4;
        private ZalverioCombo cboUserGrpId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel lblBranch;
        private ZalverioMultiCombo cboBranchId;
        private ZalverioMultiCombo cboIsApprove;
        private ZalverioLabel zalverioLabel21;
        private ZalverioTextBox txtInTime;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtOutTime;
        private ZalverioMultiCombo cboIsPrintApprove;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboIsMatInApprove;
        private ZalverioLabel zalverioLabel9;
    }
}
