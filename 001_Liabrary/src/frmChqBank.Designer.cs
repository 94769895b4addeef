namespace Liabrary
{
    partial class frmChqBank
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
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.cboChqBankName = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.TextRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.cboStateId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblState = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.lblBlockNo = new Liabrary.ZalverioLabel(this.components);
            this.txtAddress = new Liabrary.ZalverioTextBox(this.components);
            this.lblArea = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtBankBranch = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtIFSCCode = new Liabrary.ZalverioTextBox(this.components);
            this.lblMobile = new Liabrary.ZalverioLabel(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(67, 37);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(49, 13);
            this.zalverioLabel1.TabIndex = 2;
            this.zalverioLabel1.Text = "Name :";
            // 
            // cboChqBankName
            // 
            this.cboChqBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChqBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChqBankName.BackColor = System.Drawing.Color.White;
            this.cboChqBankName.ColsToDisp = 1;
            this.cboChqBankName.Database = Liabrary.enumDatabase.Current;
            this.cboChqBankName.DisplayMember = "ChqBankName";
            this.cboChqBankName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboChqBankName.EntityName = "ChqBankMst";
            this.cboChqBankName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChqBankName.FormattingEnabled = true;
            this.cboChqBankName.Location = new System.Drawing.Point(122, 32);
            this.cboChqBankName.Name = "cboChqBankName";
            this.cboChqBankName.Size = new System.Drawing.Size(317, 24);
            this.cboChqBankName.TabIndex = 1;
            this.cboChqBankName.ValueMember = "ChqBankName";
            this.cboChqBankName.Validating += new System.ComponentModel.CancelEventHandler(this.cboChqBankName_Validating);
            this.cboChqBankName.Validated += new System.EventHandler(this.cboChqBankName_Validated);
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(48, 317);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel2.TabIndex = 46;
            this.zalverioLabel2.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = Liabrary.enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(122, 313);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(317, 23);
            this.TextRemarks.TabIndex = 9;
            this.TextRemarks.ToolTip = "";
            // 
            // cboStateId
            // 
            this.cboStateId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStateId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStateId.BackColor = System.Drawing.Color.White;
            this.cboStateId.ColsToDisp = 1;
            this.cboStateId.Database = Liabrary.enumDatabase.Current;
            this.cboStateId.DisplayMember = "StateName";
            this.cboStateId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStateId.EntityName = "StateMst";
            this.cboStateId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStateId.FormattingEnabled = true;
            this.cboStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.cboStateId.Location = new System.Drawing.Point(122, 283);
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(317, 24);
            this.cboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,\'\') StateName,isnull(StateMst.StateId,0) StateId");
            this.cboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,\'\')");
            this.cboStateId.TabIndex = 8;
            this.cboStateId.Tag = "";
            this.cboStateId.ValueMember = "StateId";
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 1;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.DisplayMember = "CityName";
            this.cboCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCityId.EntityName = "CityMst";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboCityId.Location = new System.Drawing.Point(122, 256);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(317, 24);
            this.cboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,\'\') CityName,isnull(CityMst.CityId,0) cityId,isnull" +
        "(CityMst.StateId,0) StateId");
            this.cboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.cboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,\'\')");
            this.cboCityId.TabIndex = 7;
            this.cboCityId.Tag = "";
            this.cboCityId.ValueMember = "CityId";
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 1;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboAreaId.Location = new System.Drawing.Point(122, 229);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(317, 24);
            this.cboAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,\'\') AreaName,isnull(AreaMst.AreaId,0) AreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,\'\')");
            this.cboAreaId.TabIndex = 6;
            this.cboAreaId.Tag = "";
            this.cboAreaId.ValueMember = "AreaId";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new System.Drawing.Point(70, 287);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(46, 13);
            this.lblState.TabIndex = 512;
            this.lblState.Text = "State :";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(77, 261);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel4.TabIndex = 511;
            this.zalverioLabel4.Text = "City :";
            // 
            // lblBlockNo
            // 
            this.lblBlockNo.AutoSize = true;
            this.lblBlockNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlockNo.Location = new System.Drawing.Point(53, 157);
            this.lblBlockNo.Name = "lblBlockNo";
            this.lblBlockNo.Size = new System.Drawing.Size(62, 13);
            this.lblBlockNo.TabIndex = 509;
            this.lblBlockNo.Text = "Address :";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.DataType = Liabrary.enumDataType.Normal;
            this.txtAddress.DisplayFormat = "";
            this.txtAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(122, 152);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(317, 71);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.ToolTip = "";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(73, 235);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(43, 13);
            this.lblArea.TabIndex = 508;
            this.lblArea.Text = "Area :";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(31, 67);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(85, 13);
            this.zalverioLabel3.TabIndex = 514;
            this.zalverioLabel3.Text = "BankBranch :";
            this.zalverioLabel3.Click += new System.EventHandler(this.zalverioLabel3_Click);
            // 
            // txtBankBranch
            // 
            this.txtBankBranch.BackColor = System.Drawing.Color.White;
            this.txtBankBranch.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankBranch.DataType = Liabrary.enumDataType.Normal;
            this.txtBankBranch.DisplayFormat = "";
            this.txtBankBranch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankBranch.Location = new System.Drawing.Point(122, 62);
            this.txtBankBranch.Name = "txtBankBranch";
            this.txtBankBranch.Size = new System.Drawing.Size(317, 23);
            this.txtBankBranch.TabIndex = 2;
            this.txtBankBranch.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(38, 96);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(78, 13);
            this.zalverioLabel5.TabIndex = 516;
            this.zalverioLabel5.Text = "IFSC Code :";
            // 
            // txtIFSCCode
            // 
            this.txtIFSCCode.BackColor = System.Drawing.Color.White;
            this.txtIFSCCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIFSCCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIFSCCode.DataType = Liabrary.enumDataType.Normal;
            this.txtIFSCCode.DisplayFormat = "";
            this.txtIFSCCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIFSCCode.Location = new System.Drawing.Point(122, 91);
            this.txtIFSCCode.Name = "txtIFSCCode";
            this.txtIFSCCode.Size = new System.Drawing.Size(317, 23);
            this.txtIFSCCode.TabIndex = 3;
            this.txtIFSCCode.ToolTip = "";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(49, 128);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(67, 13);
            this.lblMobile.TabIndex = 518;
            this.lblMobile.Text = "Mobile No:";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(122, 123);
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(317, 23);
            this.txtMobNo.TabIndex = 4;
            this.txtMobNo.ToolTip = "";
            // 
            // frmChqBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 381);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtIFSCCode);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtBankBranch);
            this.Controls.Add(this.cboStateId);
            this.Controls.Add(this.cboCityId);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.lblBlockNo);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboChqBankName);
            this.Controls.Add(this.zalverioLabel1);
            this.EntityName = "ChqBankMst";
            this.msgInsertAfterSave = false;
            this.Name = "frmChqBank";
            this.Text = "frmChqBank";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmChqBank_InsertAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmChqBank_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmChqBank_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmChqBank_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmChqBank_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmChqBank_OnLoadNav);
            this.Load += new System.EventHandler(this.frmChqBank_Load);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboChqBankName, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.lblArea, 0);
            this.Controls.SetChildIndex(this.txtAddress, 0);
            this.Controls.SetChildIndex(this.lblBlockNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.cboAreaId, 0);
            this.Controls.SetChildIndex(this.cboCityId, 0);
            this.Controls.SetChildIndex(this.cboStateId, 0);
            this.Controls.SetChildIndex(this.txtBankBranch, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtIFSCCode, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.lblMobile, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboChqBankName;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox TextRemarks;
        private ZalverioMultiCombo cboStateId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel lblState;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel lblBlockNo;
        private ZalverioTextBox txtAddress;
        private ZalverioLabel lblArea;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtBankBranch;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtIFSCCode;
        private ZalverioLabel lblMobile;
        private ZalverioTextBox txtMobNo;
    }
}
