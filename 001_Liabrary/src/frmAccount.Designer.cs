namespace Liabrary
{
    public partial class frmAccount : frmNavigation
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccount));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grdBranch = new Liabrary.ZalverioDataGridView(this.components);
            this.ColHeadOffice = new Liabrary.ZalverioComboColumn();
            this.colSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddressType = new Liabrary.ZalverioTextBoxColumn();
            this.ColAddress = new Liabrary.ZalverioTextBoxColumn();
            this.ColCityId = new Liabrary.ZalverioComboColumn();
            this.ColGstNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColPhoneNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColMobNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColeMail = new Liabrary.ZalverioTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtDrLimitDays = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel67 = new Liabrary.ZalverioLabel(this.components);
            this.btnUploadonWeb = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel65 = new Liabrary.ZalverioLabel(this.components);
            this.txtDiscPer1 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel64 = new Liabrary.ZalverioLabel(this.components);
            this.txtDiscPer = new Liabrary.ZalverioTextBox(this.components);
            this.txtRangeAdd = new Liabrary.ZalverioTextBox(this.components);
            this.txtRange = new Liabrary.ZalverioTextBox(this.components);
            this.txtDivision = new Liabrary.ZalverioTextBox(this.components);
            this.txtCollAdd = new Liabrary.ZalverioTextBox(this.components);
            this.txtCollRate = new Liabrary.ZalverioTextBox(this.components);
            this.txtRegNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtEccNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtIFSC = new Liabrary.ZalverioTextBox(this.components);
            this.txtAcNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtBranch = new Liabrary.ZalverioTextBox(this.components);
            this.txtBankName = new Liabrary.ZalverioTextBox(this.components);
            this.txtFLandMark = new Liabrary.ZalverioTextBox(this.components);
            this.txtFStreet = new Liabrary.ZalverioTextBox(this.components);
            this.txtFBlockNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtCrLimit = new Liabrary.ZalverioTextBox(this.components);
            this.txtDrLimit = new Liabrary.ZalverioTextBox(this.components);
            this.txtInterest = new Liabrary.ZalverioTextBox(this.components);
            this.cboChqBankId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel61 = new Liabrary.ZalverioLabel(this.components);
            this.cboFCountryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel46 = new Liabrary.ZalverioLabel(this.components);
            this.cboFStateId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboFCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboFAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel42 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel39 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel38 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnUnusedAccount = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.txtGstType = new Liabrary.ZalverioTextBox(this.components);
            this.cboIsActive = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel68 = new Liabrary.ZalverioLabel(this.components);
            this.lblIsGrSrNo = new Liabrary.ZalverioLabel(this.components);
            this.cboApplyGrSrNo = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.cboApplyRcm = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel66 = new Liabrary.ZalverioLabel(this.components);
            this.cboApplyTcs = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBranchId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblBranch = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel63 = new Liabrary.ZalverioLabel(this.components);
            this.txtNewGstDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtNewGstNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtRefferance = new Liabrary.ZalverioTextBox(this.components);
            this.txtContactPerson = new Liabrary.ZalverioTextBox(this.components);
            this.txtMobNo1 = new Liabrary.ZalverioTextBox(this.components);
            this.txtAdharNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtAccCode = new Liabrary.ZalverioTextBox(this.components);
            this.txtBookChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtPinCode = new Liabrary.ZalverioTextBox(this.components);
            this.txtIsDnd = new Liabrary.ZalverioTextBox(this.components);
            this.txtDueDays = new Liabrary.ZalverioTextBox(this.components);
            this.txtTdsRate = new Liabrary.ZalverioTextBox(this.components);
            this.txtPTaxNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtSrvTaxNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtPAN = new Liabrary.ZalverioTextBox(this.components);
            this.txtTan = new Liabrary.ZalverioTextBox(this.components);
            this.txtCstNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtGstNo = new Liabrary.ZalverioTextBox(this.components);
            this.txteMail = new Liabrary.ZalverioTextBox(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtPhoneNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtFullName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel62 = new Liabrary.ZalverioLabel(this.components);
            this.cboCategoryType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel60 = new Liabrary.ZalverioLabel(this.components);
            this.cboCollId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel59 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel58 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel57 = new Liabrary.ZalverioLabel(this.components);
            this.cboLocalOgs = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel56 = new Liabrary.ZalverioLabel(this.components);
            this.cboTaxType = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel55 = new Liabrary.ZalverioLabel(this.components);
            this.cboRdUrd = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel54 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel53 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel52 = new Liabrary.ZalverioLabel(this.components);
            this.cboLandMark = new Liabrary.ZalverioCombo(this.components);
            this.cboStreet = new Liabrary.ZalverioCombo(this.components);
            this.cboBlockNo = new Liabrary.ZalverioCombo(this.components);
            this.cboGender = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel51 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel50 = new Liabrary.ZalverioLabel(this.components);
            this.cboStopAutoBill = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboStationId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel49 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel47 = new Liabrary.ZalverioLabel(this.components);
            this.cboCountryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel45 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel44 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccType = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboIsFirm = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBlackList = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboTdsTypeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboStateId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccName = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtPTaxDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtSrvTaxDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtCstDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtGstDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.lbltinfssai = new Liabrary.ZalverioLabel(this.components);
            this.cboScheduleId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.lbleMail = new Liabrary.ZalverioLabel(this.components);
            this.lblMobile = new Liabrary.ZalverioLabel(this.components);
            this.lblPhone = new Liabrary.ZalverioLabel(this.components);
            this.lblAgent = new Liabrary.ZalverioLabel(this.components);
            this.lblState = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.lblLandMark = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.lblBlockNo = new Liabrary.ZalverioLabel(this.components);
            this.lblArea = new Liabrary.ZalverioLabel(this.components);
            this.lblFullName = new Liabrary.ZalverioLabel(this.components);
            this.lblType = new Liabrary.ZalverioLabel(this.components);
            this.lblName = new Liabrary.ZalverioLabel(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBranch)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grdBranch);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1302, 544);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Branch Details";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grdBranch
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdBranch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBranch.BackgroundColor = System.Drawing.Color.White;
            this.grdBranch.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBranch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdBranch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColHeadOffice,
            this.colSrNo,
            this.ColAddressType,
            this.ColAddress,
            this.ColCityId,
            this.ColGstNo,
            this.ColPhoneNo,
            this.ColMobNo,
            this.ColeMail});
            this.grdBranch.ColumnToSkip = -1;
            this.grdBranch.EnableHeadersVisualStyles = false;
            this.grdBranch.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBranch.Fields_TO_Display")));
            this.grdBranch.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBranch.Fields_TO_SubDisplay")));
            this.grdBranch.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdBranch.Fields_TO_Update")));
            this.grdBranch.FooterTotal = false;
            this.grdBranch.GridColor = System.Drawing.Color.Blue;
            this.grdBranch.Location = new System.Drawing.Point(10, 7);
            this.grdBranch.Margin = new System.Windows.Forms.Padding(4);
            this.grdBranch.Method_For_List = "";
            this.grdBranch.Method_For_SubList = "";
            this.grdBranch.Name = "grdBranch";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdBranch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdBranch.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBranch.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdBranch.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBranch.SelectionList_Width = 0;
            this.grdBranch.Size = new System.Drawing.Size(1283, 345);
            this.grdBranch.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdBranch.SubParameters")));
            this.grdBranch.TabIndex = 12;
            this.grdBranch.TabOnEnterKey = true;
            // 
            // ColHeadOffice
            // 
            this.ColHeadOffice.Database = Liabrary.enumDatabase.Current;
            this.ColHeadOffice.DataPropertyName = "HeadOffice";
            this.ColHeadOffice.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColHeadOffice.DispMember = "";
            this.ColHeadOffice.EntityName = "";
            this.ColHeadOffice.Filter = "";
            this.ColHeadOffice.FormName_WithDll = "";
            this.ColHeadOffice.HeaderText = "Head Office";
            this.ColHeadOffice.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.ColHeadOffice.MinimumWidth = 6;
            this.ColHeadOffice.Name = "ColHeadOffice";
            this.ColHeadOffice.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColHeadOffice.SQLQuery")));
            this.ColHeadOffice.TabStop = true;
            this.ColHeadOffice.ValMember = "";
            this.ColHeadOffice.Width = 125;
            // 
            // colSrNo
            // 
            this.colSrNo.DataPropertyName = "SrNo";
            this.colSrNo.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "0";
            this.colSrNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.colSrNo.HeaderText = "Branch SrNo";
            this.colSrNo.MaxInputLength = 2;
            this.colSrNo.MinimumWidth = 6;
            this.colSrNo.Name = "colSrNo";
            this.colSrNo.SumThisColumn = true;
            this.colSrNo.TabStop = true;
            this.colSrNo.Width = 60;
            // 
            // ColAddressType
            // 
            this.ColAddressType.DataPropertyName = "AddressType";
            this.ColAddressType.DataType = Liabrary.enumDataType.Normal;
            this.ColAddressType.HeaderText = "AddressType";
            this.ColAddressType.MaxInputLength = 25;
            this.ColAddressType.MinimumWidth = 6;
            this.ColAddressType.Name = "ColAddressType";
            this.ColAddressType.SumThisColumn = false;
            this.ColAddressType.TabStop = true;
            this.ColAddressType.Width = 125;
            // 
            // ColAddress
            // 
            this.ColAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAddress.DataPropertyName = "Address";
            this.ColAddress.DataType = Liabrary.enumDataType.Normal;
            this.ColAddress.HeaderText = "Address";
            this.ColAddress.MaxInputLength = 200;
            this.ColAddress.MinimumWidth = 6;
            this.ColAddress.Name = "ColAddress";
            this.ColAddress.SumThisColumn = false;
            this.ColAddress.TabStop = true;
            // 
            // ColCityId
            // 
            this.ColCityId.Database = Liabrary.enumDatabase.Current;
            this.ColCityId.DataPropertyName = "CityId";
            this.ColCityId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColCityId.DispMember = "CityName";
            this.ColCityId.EntityName = "CityMst";
            this.ColCityId.Filter = "";
            this.ColCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.ColCityId.HeaderText = "City";
            this.ColCityId.MinimumWidth = 6;
            this.ColCityId.Name = "ColCityId";
            this.ColCityId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColCityId.SQLQuery")));
            this.ColCityId.TabStop = true;
            this.ColCityId.ValMember = "CityId";
            this.ColCityId.Width = 70;
            // 
            // ColGstNo
            // 
            this.ColGstNo.DataPropertyName = "GstNo";
            this.ColGstNo.DataType = Liabrary.enumDataType.Normal;
            this.ColGstNo.HeaderText = "GstNo";
            this.ColGstNo.MaxInputLength = 15;
            this.ColGstNo.MinimumWidth = 6;
            this.ColGstNo.Name = "ColGstNo";
            this.ColGstNo.SumThisColumn = false;
            this.ColGstNo.TabStop = true;
            this.ColGstNo.Width = 125;
            // 
            // ColPhoneNo
            // 
            this.ColPhoneNo.DataPropertyName = "PhoneNo";
            this.ColPhoneNo.DataType = Liabrary.enumDataType.Normal;
            this.ColPhoneNo.HeaderText = "PhoneNo";
            this.ColPhoneNo.MaxInputLength = 15;
            this.ColPhoneNo.MinimumWidth = 6;
            this.ColPhoneNo.Name = "ColPhoneNo";
            this.ColPhoneNo.SumThisColumn = false;
            this.ColPhoneNo.TabStop = true;
            this.ColPhoneNo.Width = 125;
            // 
            // ColMobNo
            // 
            this.ColMobNo.DataPropertyName = "MobNo";
            this.ColMobNo.DataType = Liabrary.enumDataType.Normal;
            this.ColMobNo.HeaderText = "MobNo";
            this.ColMobNo.MaxInputLength = 15;
            this.ColMobNo.MinimumWidth = 6;
            this.ColMobNo.Name = "ColMobNo";
            this.ColMobNo.SumThisColumn = false;
            this.ColMobNo.TabStop = true;
            this.ColMobNo.Width = 125;
            // 
            // ColeMail
            // 
            this.ColeMail.DataPropertyName = "eMail";
            this.ColeMail.DataType = Liabrary.enumDataType.Normal;
            this.ColeMail.HeaderText = "eMail";
            this.ColeMail.MaxInputLength = 25;
            this.ColeMail.MinimumWidth = 6;
            this.ColeMail.Name = "ColeMail";
            this.ColeMail.SumThisColumn = false;
            this.ColeMail.TabStop = true;
            this.ColeMail.Width = 125;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtDrLimitDays);
            this.tabPage2.Controls.Add(this.zalverioLabel67);
            this.tabPage2.Controls.Add(this.btnUploadonWeb);
            this.tabPage2.Controls.Add(this.zalverioLabel65);
            this.tabPage2.Controls.Add(this.txtDiscPer1);
            this.tabPage2.Controls.Add(this.zalverioLabel64);
            this.tabPage2.Controls.Add(this.txtDiscPer);
            this.tabPage2.Controls.Add(this.txtRangeAdd);
            this.tabPage2.Controls.Add(this.txtRange);
            this.tabPage2.Controls.Add(this.txtDivision);
            this.tabPage2.Controls.Add(this.txtCollAdd);
            this.tabPage2.Controls.Add(this.txtCollRate);
            this.tabPage2.Controls.Add(this.txtRegNo);
            this.tabPage2.Controls.Add(this.txtEccNo);
            this.tabPage2.Controls.Add(this.txtIFSC);
            this.tabPage2.Controls.Add(this.txtAcNo);
            this.tabPage2.Controls.Add(this.txtBranch);
            this.tabPage2.Controls.Add(this.txtBankName);
            this.tabPage2.Controls.Add(this.txtFLandMark);
            this.tabPage2.Controls.Add(this.txtFStreet);
            this.tabPage2.Controls.Add(this.txtFBlockNo);
            this.tabPage2.Controls.Add(this.txtCrLimit);
            this.tabPage2.Controls.Add(this.txtDrLimit);
            this.tabPage2.Controls.Add(this.txtInterest);
            this.tabPage2.Controls.Add(this.cboChqBankId);
            this.tabPage2.Controls.Add(this.zalverioLabel61);
            this.tabPage2.Controls.Add(this.cboFCountryId);
            this.tabPage2.Controls.Add(this.zalverioLabel46);
            this.tabPage2.Controls.Add(this.cboFStateId);
            this.tabPage2.Controls.Add(this.cboFCityId);
            this.tabPage2.Controls.Add(this.cboFAreaId);
            this.tabPage2.Controls.Add(this.zalverioLabel43);
            this.tabPage2.Controls.Add(this.zalverioLabel42);
            this.tabPage2.Controls.Add(this.zalverioLabel41);
            this.tabPage2.Controls.Add(this.zalverioLabel40);
            this.tabPage2.Controls.Add(this.zalverioLabel39);
            this.tabPage2.Controls.Add(this.zalverioLabel38);
            this.tabPage2.Controls.Add(this.zalverioLabel37);
            this.tabPage2.Controls.Add(this.zalverioLabel34);
            this.tabPage2.Controls.Add(this.zalverioLabel33);
            this.tabPage2.Controls.Add(this.zalverioLabel32);
            this.tabPage2.Controls.Add(this.zalverioLabel31);
            this.tabPage2.Controls.Add(this.zalverioLabel30);
            this.tabPage2.Controls.Add(this.zalverioLabel24);
            this.tabPage2.Controls.Add(this.zalverioLabel25);
            this.tabPage2.Controls.Add(this.zalverioLabel26);
            this.tabPage2.Controls.Add(this.zalverioLabel27);
            this.tabPage2.Controls.Add(this.zalverioLabel28);
            this.tabPage2.Controls.Add(this.zalverioLabel29);
            this.tabPage2.Controls.Add(this.zalverioLabel23);
            this.tabPage2.Controls.Add(this.zalverioLabel22);
            this.tabPage2.Controls.Add(this.zalverioLabel20);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1302, 544);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Other Information";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtDrLimitDays
            // 
            this.txtDrLimitDays.BackColor = System.Drawing.Color.Linen;
            this.txtDrLimitDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrLimitDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrLimitDays.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDrLimitDays.DisplayFormat = "N0";
            this.txtDrLimitDays.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrLimitDays.ForeColor = System.Drawing.Color.Red;
            this.txtDrLimitDays.Location = new System.Drawing.Point(116, 375);
            this.txtDrLimitDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtDrLimitDays.MaxLength = 10;
            this.txtDrLimitDays.Name = "txtDrLimitDays";
            this.txtDrLimitDays.Size = new System.Drawing.Size(118, 29);
            this.txtDrLimitDays.TabIndex = 11;
            this.txtDrLimitDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrLimitDays.ToolTip = "";
            // 
            // zalverioLabel67
            // 
            this.zalverioLabel67.AutoSize = true;
            this.zalverioLabel67.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel67.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel67.Location = new System.Drawing.Point(4, 380);
            this.zalverioLabel67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel67.Name = "zalverioLabel67";
            this.zalverioLabel67.Size = new System.Drawing.Size(112, 17);
            this.zalverioLabel67.TabIndex = 479;
            this.zalverioLabel67.Text = "Dr.Limit Days :";
            // 
            // btnUploadonWeb
            // 
            this.btnUploadonWeb.BackColor = System.Drawing.Color.Turquoise;
            this.btnUploadonWeb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUploadonWeb.Location = new System.Drawing.Point(117, 429);
            this.btnUploadonWeb.Margin = new System.Windows.Forms.Padding(4);
            this.btnUploadonWeb.Name = "btnUploadonWeb";
            this.btnUploadonWeb.Size = new System.Drawing.Size(147, 30);
            this.btnUploadonWeb.TabIndex = 477;
            this.btnUploadonWeb.Text = "Upload on Web";
            this.btnUploadonWeb.UseVisualStyleBackColor = false;
            this.btnUploadonWeb.Click += new System.EventHandler(this.btnUploadonWeb_Click);
            // 
            // zalverioLabel65
            // 
            this.zalverioLabel65.AutoSize = true;
            this.zalverioLabel65.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel65.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel65.Location = new System.Drawing.Point(255, 379);
            this.zalverioLabel65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel65.Name = "zalverioLabel65";
            this.zalverioLabel65.Size = new System.Drawing.Size(77, 17);
            this.zalverioLabel65.TabIndex = 113;
            this.zalverioLabel65.Text = "Disc1.% :";
            // 
            // txtDiscPer1
            // 
            this.txtDiscPer1.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiscPer1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscPer1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscPer1.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDiscPer1.DisplayFormat = "N2";
            this.txtDiscPer1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPer1.ForeColor = System.Drawing.Color.Black;
            this.txtDiscPer1.Location = new System.Drawing.Point(339, 373);
            this.txtDiscPer1.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiscPer1.MaxLength = 6;
            this.txtDiscPer1.Name = "txtDiscPer1";
            this.txtDiscPer1.Size = new System.Drawing.Size(118, 29);
            this.txtDiscPer1.TabIndex = 112;
            this.txtDiscPer1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPer1.ToolTip = "";
            this.txtDiscPer1.Leave += new System.EventHandler(this.TxtDiscPer1_Leave);
            // 
            // zalverioLabel64
            // 
            this.zalverioLabel64.AutoSize = true;
            this.zalverioLabel64.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel64.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel64.Location = new System.Drawing.Point(264, 306);
            this.zalverioLabel64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel64.Name = "zalverioLabel64";
            this.zalverioLabel64.Size = new System.Drawing.Size(68, 17);
            this.zalverioLabel64.TabIndex = 111;
            this.zalverioLabel64.Text = "Disc.% :";
            // 
            // txtDiscPer
            // 
            this.txtDiscPer.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiscPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDiscPer.DisplayFormat = "N2";
            this.txtDiscPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPer.ForeColor = System.Drawing.Color.Black;
            this.txtDiscPer.Location = new System.Drawing.Point(339, 299);
            this.txtDiscPer.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiscPer.MaxLength = 6;
            this.txtDiscPer.Name = "txtDiscPer";
            this.txtDiscPer.Size = new System.Drawing.Size(118, 29);
            this.txtDiscPer.TabIndex = 8;
            this.txtDiscPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPer.ToolTip = "";
            // 
            // txtRangeAdd
            // 
            this.txtRangeAdd.BackColor = System.Drawing.Color.Linen;
            this.txtRangeAdd.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRangeAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRangeAdd.DataType = Liabrary.enumDataType.Normal;
            this.txtRangeAdd.DisplayFormat = "";
            this.txtRangeAdd.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRangeAdd.ForeColor = System.Drawing.Color.Red;
            this.txtRangeAdd.Location = new System.Drawing.Point(733, 462);
            this.txtRangeAdd.Margin = new System.Windows.Forms.Padding(4);
            this.txtRangeAdd.MaxLength = 20;
            this.txtRangeAdd.Name = "txtRangeAdd";
            this.txtRangeAdd.Size = new System.Drawing.Size(499, 29);
            this.txtRangeAdd.TabIndex = 22;
            this.txtRangeAdd.ToolTip = "";
            this.txtRangeAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRangeAdd_KeyDown);
            // 
            // txtRange
            // 
            this.txtRange.BackColor = System.Drawing.Color.Linen;
            this.txtRange.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRange.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRange.DataType = Liabrary.enumDataType.Normal;
            this.txtRange.DisplayFormat = "";
            this.txtRange.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRange.ForeColor = System.Drawing.Color.Red;
            this.txtRange.Location = new System.Drawing.Point(733, 424);
            this.txtRange.Margin = new System.Windows.Forms.Padding(4);
            this.txtRange.MaxLength = 10;
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(109, 29);
            this.txtRange.TabIndex = 21;
            this.txtRange.ToolTip = "";
            // 
            // txtDivision
            // 
            this.txtDivision.BackColor = System.Drawing.Color.Linen;
            this.txtDivision.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDivision.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDivision.DataType = Liabrary.enumDataType.Normal;
            this.txtDivision.DisplayFormat = "";
            this.txtDivision.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDivision.ForeColor = System.Drawing.Color.Red;
            this.txtDivision.Location = new System.Drawing.Point(733, 313);
            this.txtDivision.Margin = new System.Windows.Forms.Padding(4);
            this.txtDivision.MaxLength = 20;
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.Size = new System.Drawing.Size(499, 29);
            this.txtDivision.TabIndex = 18;
            this.txtDivision.ToolTip = "";
            // 
            // txtCollAdd
            // 
            this.txtCollAdd.BackColor = System.Drawing.Color.Linen;
            this.txtCollAdd.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCollAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCollAdd.DataType = Liabrary.enumDataType.Normal;
            this.txtCollAdd.DisplayFormat = "";
            this.txtCollAdd.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCollAdd.ForeColor = System.Drawing.Color.Red;
            this.txtCollAdd.Location = new System.Drawing.Point(733, 384);
            this.txtCollAdd.Margin = new System.Windows.Forms.Padding(4);
            this.txtCollAdd.MaxLength = 20;
            this.txtCollAdd.Name = "txtCollAdd";
            this.txtCollAdd.Size = new System.Drawing.Size(499, 29);
            this.txtCollAdd.TabIndex = 20;
            this.txtCollAdd.ToolTip = "";
            // 
            // txtCollRate
            // 
            this.txtCollRate.BackColor = System.Drawing.Color.Linen;
            this.txtCollRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCollRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCollRate.DataType = Liabrary.enumDataType.Normal;
            this.txtCollRate.DisplayFormat = "";
            this.txtCollRate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCollRate.ForeColor = System.Drawing.Color.Red;
            this.txtCollRate.Location = new System.Drawing.Point(733, 348);
            this.txtCollRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtCollRate.MaxLength = 20;
            this.txtCollRate.Name = "txtCollRate";
            this.txtCollRate.Size = new System.Drawing.Size(499, 29);
            this.txtCollRate.TabIndex = 19;
            this.txtCollRate.ToolTip = "";
            // 
            // txtRegNo
            // 
            this.txtRegNo.BackColor = System.Drawing.Color.Linen;
            this.txtRegNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegNo.DataType = Liabrary.enumDataType.Normal;
            this.txtRegNo.DisplayFormat = "";
            this.txtRegNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegNo.ForeColor = System.Drawing.Color.Red;
            this.txtRegNo.Location = new System.Drawing.Point(733, 276);
            this.txtRegNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtRegNo.MaxLength = 20;
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(499, 29);
            this.txtRegNo.TabIndex = 17;
            this.txtRegNo.ToolTip = "";
            // 
            // txtEccNo
            // 
            this.txtEccNo.BackColor = System.Drawing.Color.Linen;
            this.txtEccNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEccNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEccNo.DataType = Liabrary.enumDataType.Normal;
            this.txtEccNo.DisplayFormat = "";
            this.txtEccNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEccNo.ForeColor = System.Drawing.Color.Red;
            this.txtEccNo.Location = new System.Drawing.Point(733, 238);
            this.txtEccNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtEccNo.MaxLength = 20;
            this.txtEccNo.Name = "txtEccNo";
            this.txtEccNo.Size = new System.Drawing.Size(499, 29);
            this.txtEccNo.TabIndex = 16;
            this.txtEccNo.ToolTip = "";
            // 
            // txtIFSC
            // 
            this.txtIFSC.BackColor = System.Drawing.Color.Linen;
            this.txtIFSC.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIFSC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIFSC.DataType = Liabrary.enumDataType.Normal;
            this.txtIFSC.DisplayFormat = "";
            this.txtIFSC.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIFSC.ForeColor = System.Drawing.Color.Red;
            this.txtIFSC.Location = new System.Drawing.Point(733, 186);
            this.txtIFSC.Margin = new System.Windows.Forms.Padding(4);
            this.txtIFSC.Name = "txtIFSC";
            this.txtIFSC.Size = new System.Drawing.Size(499, 29);
            this.txtIFSC.TabIndex = 15;
            this.txtIFSC.ToolTip = "";
            // 
            // txtAcNo
            // 
            this.txtAcNo.BackColor = System.Drawing.Color.Linen;
            this.txtAcNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcNo.DataType = Liabrary.enumDataType.Normal;
            this.txtAcNo.DisplayFormat = "";
            this.txtAcNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcNo.ForeColor = System.Drawing.Color.Red;
            this.txtAcNo.Location = new System.Drawing.Point(733, 152);
            this.txtAcNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAcNo.Name = "txtAcNo";
            this.txtAcNo.Size = new System.Drawing.Size(499, 29);
            this.txtAcNo.TabIndex = 14;
            this.txtAcNo.ToolTip = "";
            // 
            // txtBranch
            // 
            this.txtBranch.BackColor = System.Drawing.Color.Linen;
            this.txtBranch.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBranch.DataType = Liabrary.enumDataType.Normal;
            this.txtBranch.DisplayFormat = "";
            this.txtBranch.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.ForeColor = System.Drawing.Color.Red;
            this.txtBranch.Location = new System.Drawing.Point(733, 118);
            this.txtBranch.Margin = new System.Windows.Forms.Padding(4);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(499, 29);
            this.txtBranch.TabIndex = 13;
            this.txtBranch.ToolTip = "";
            // 
            // txtBankName
            // 
            this.txtBankName.BackColor = System.Drawing.Color.Linen;
            this.txtBankName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankName.DataType = Liabrary.enumDataType.Normal;
            this.txtBankName.DisplayFormat = "";
            this.txtBankName.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankName.ForeColor = System.Drawing.Color.Red;
            this.txtBankName.Location = new System.Drawing.Point(733, 48);
            this.txtBankName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(499, 29);
            this.txtBankName.TabIndex = 11;
            this.txtBankName.ToolTip = "";
            // 
            // txtFLandMark
            // 
            this.txtFLandMark.BackColor = System.Drawing.Color.White;
            this.txtFLandMark.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFLandMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFLandMark.DataType = Liabrary.enumDataType.Normal;
            this.txtFLandMark.DisplayFormat = "";
            this.txtFLandMark.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFLandMark.Location = new System.Drawing.Point(117, 88);
            this.txtFLandMark.Margin = new System.Windows.Forms.Padding(4);
            this.txtFLandMark.Name = "txtFLandMark";
            this.txtFLandMark.Size = new System.Drawing.Size(499, 29);
            this.txtFLandMark.TabIndex = 2;
            this.txtFLandMark.ToolTip = "";
            // 
            // txtFStreet
            // 
            this.txtFStreet.BackColor = System.Drawing.Color.White;
            this.txtFStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFStreet.DataType = Liabrary.enumDataType.Normal;
            this.txtFStreet.DisplayFormat = "";
            this.txtFStreet.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFStreet.Location = new System.Drawing.Point(117, 54);
            this.txtFStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtFStreet.Name = "txtFStreet";
            this.txtFStreet.Size = new System.Drawing.Size(499, 29);
            this.txtFStreet.TabIndex = 1;
            this.txtFStreet.ToolTip = "";
            // 
            // txtFBlockNo
            // 
            this.txtFBlockNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtFBlockNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBlockNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFBlockNo.DataType = Liabrary.enumDataType.Normal;
            this.txtFBlockNo.DisplayFormat = "";
            this.txtFBlockNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFBlockNo.ForeColor = System.Drawing.Color.Black;
            this.txtFBlockNo.Location = new System.Drawing.Point(117, 20);
            this.txtFBlockNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtFBlockNo.Name = "txtFBlockNo";
            this.txtFBlockNo.Size = new System.Drawing.Size(499, 29);
            this.txtFBlockNo.TabIndex = 0;
            this.txtFBlockNo.ToolTip = "";
            // 
            // txtCrLimit
            // 
            this.txtCrLimit.BackColor = System.Drawing.Color.Linen;
            this.txtCrLimit.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrLimit.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCrLimit.DisplayFormat = "N2";
            this.txtCrLimit.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrLimit.ForeColor = System.Drawing.Color.Red;
            this.txtCrLimit.Location = new System.Drawing.Point(339, 336);
            this.txtCrLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtCrLimit.MaxLength = 10;
            this.txtCrLimit.Name = "txtCrLimit";
            this.txtCrLimit.Size = new System.Drawing.Size(118, 29);
            this.txtCrLimit.TabIndex = 10;
            this.txtCrLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCrLimit.ToolTip = "";
            // 
            // txtDrLimit
            // 
            this.txtDrLimit.BackColor = System.Drawing.Color.Linen;
            this.txtDrLimit.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrLimit.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDrLimit.DisplayFormat = "N2";
            this.txtDrLimit.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrLimit.ForeColor = System.Drawing.Color.Red;
            this.txtDrLimit.Location = new System.Drawing.Point(117, 336);
            this.txtDrLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtDrLimit.MaxLength = 10;
            this.txtDrLimit.Name = "txtDrLimit";
            this.txtDrLimit.Size = new System.Drawing.Size(118, 29);
            this.txtDrLimit.TabIndex = 9;
            this.txtDrLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrLimit.ToolTip = "";
            // 
            // txtInterest
            // 
            this.txtInterest.BackColor = System.Drawing.SystemColors.Window;
            this.txtInterest.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInterest.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInterest.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtInterest.DisplayFormat = "N2";
            this.txtInterest.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterest.ForeColor = System.Drawing.Color.Black;
            this.txtInterest.Location = new System.Drawing.Point(117, 299);
            this.txtInterest.Margin = new System.Windows.Forms.Padding(4);
            this.txtInterest.MaxLength = 5;
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.Size = new System.Drawing.Size(118, 29);
            this.txtInterest.TabIndex = 7;
            this.txtInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterest.ToolTip = "";
            // 
            // cboChqBankId
            // 
            this.cboChqBankId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChqBankId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChqBankId.BackColor = System.Drawing.Color.White;
            this.cboChqBankId.ColsToDisp = 1;
            this.cboChqBankId.Database = Liabrary.enumDatabase.Current;
            this.cboChqBankId.DisplayMember = "ChqBankName";
            this.cboChqBankId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboChqBankId.EntityName = "ChqBankMst";
            this.cboChqBankId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboChqBankId.FormattingEnabled = true;
            this.cboChqBankId.FormName_WithDll = "Liabrary.frmChqBank";
            this.cboChqBankId.Location = new System.Drawing.Point(733, 82);
            this.cboChqBankId.Margin = new System.Windows.Forms.Padding(4);
            this.cboChqBankId.Name = "cboChqBankId";
            this.cboChqBankId.Size = new System.Drawing.Size(499, 30);
            this.cboChqBankId.SQLQuery.Add("select isnull(ChqBankMst.ChqBankName,\'\') ChqBankName,isnull(ChqBankMst.ChqBankId,0) ChqBankId");
            this.cboChqBankId.SQLQuery.Add("from MainDb.ChqBankMst");
            this.cboChqBankId.TabIndex = 12;
            this.cboChqBankId.Tag = "";
            this.cboChqBankId.ValueMember = "ChqBankId";
            // 
            // zalverioLabel61
            // 
            this.zalverioLabel61.AutoSize = true;
            this.zalverioLabel61.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel61.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel61.Location = new System.Drawing.Point(634, 88);
            this.zalverioLabel61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel61.Name = "zalverioLabel61";
            this.zalverioLabel61.Size = new System.Drawing.Size(106, 20);
            this.zalverioLabel61.TabIndex = 109;
            this.zalverioLabel61.Text = "Chq.Bank :";
            // 
            // cboFCountryId
            // 
            this.cboFCountryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFCountryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFCountryId.BackColor = System.Drawing.Color.White;
            this.cboFCountryId.ColsToDisp = 1;
            this.cboFCountryId.Database = Liabrary.enumDatabase.Current;
            this.cboFCountryId.DisplayMember = "CountryName";
            this.cboFCountryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFCountryId.EntityName = "CountryMst";
            this.cboFCountryId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFCountryId.FormattingEnabled = true;
            this.cboFCountryId.FormName_WithDll = "Liabrary.frmCountryMst";
            this.cboFCountryId.Location = new System.Drawing.Point(117, 228);
            this.cboFCountryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboFCountryId.Name = "cboFCountryId";
            this.cboFCountryId.Size = new System.Drawing.Size(129, 30);
            this.cboFCountryId.SQLQuery.Add("select  isnull(CountryMst.CountryName,\'\') CountryName,isnull(CountryMst.CountryId,0) FCountryId");
            this.cboFCountryId.SQLQuery.Add("from CurrDb.CountryMst");
            this.cboFCountryId.SQLQuery.Add("order by isnull(CountryMst.CountryName,\'\')");
            this.cboFCountryId.TabIndex = 6;
            this.cboFCountryId.Tag = "";
            this.cboFCountryId.ValueMember = "FCountryId";
            // 
            // zalverioLabel46
            // 
            this.zalverioLabel46.AutoSize = true;
            this.zalverioLabel46.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel46.Location = new System.Drawing.Point(36, 231);
            this.zalverioLabel46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel46.Name = "zalverioLabel46";
            this.zalverioLabel46.Size = new System.Drawing.Size(76, 17);
            this.zalverioLabel46.TabIndex = 107;
            this.zalverioLabel46.Text = "Country :";
            // 
            // cboFStateId
            // 
            this.cboFStateId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFStateId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFStateId.BackColor = System.Drawing.Color.White;
            this.cboFStateId.ColsToDisp = 1;
            this.cboFStateId.Database = Liabrary.enumDatabase.Current;
            this.cboFStateId.DisplayMember = "StateName";
            this.cboFStateId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFStateId.EntityName = "StateMst";
            this.cboFStateId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFStateId.FormattingEnabled = true;
            this.cboFStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.cboFStateId.Location = new System.Drawing.Point(117, 192);
            this.cboFStateId.Margin = new System.Windows.Forms.Padding(4);
            this.cboFStateId.Name = "cboFStateId";
            this.cboFStateId.Size = new System.Drawing.Size(406, 30);
            this.cboFStateId.SQLQuery.Add("select  isnull(StateMst.StateName,\'\') StateName,isnull(StateMst.StateId,0) FStateId");
            this.cboFStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboFStateId.SQLQuery.Add("order by isnull(StateMst.StateName,\'\')");
            this.cboFStateId.TabIndex = 5;
            this.cboFStateId.Tag = "";
            this.cboFStateId.ValueMember = "FStateId";
            // 
            // cboFCityId
            // 
            this.cboFCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFCityId.BackColor = System.Drawing.Color.White;
            this.cboFCityId.ColsToDisp = 1;
            this.cboFCityId.Database = Liabrary.enumDatabase.Current;
            this.cboFCityId.DisplayMember = "CityName";
            this.cboFCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFCityId.EntityName = "CityMst";
            this.cboFCityId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFCityId.FormattingEnabled = true;
            this.cboFCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboFCityId.Location = new System.Drawing.Point(117, 157);
            this.cboFCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboFCityId.Name = "cboFCityId";
            this.cboFCityId.Size = new System.Drawing.Size(406, 30);
            this.cboFCityId.SQLQuery.Add("select  isnull(CityMst.CityName,\'\') CityName,isnull(CityMst.CityId,0) FCityId");
            this.cboFCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.cboFCityId.SQLQuery.Add("order by isnull(CityMst.CityName,\'\')");
            this.cboFCityId.TabIndex = 4;
            this.cboFCityId.Tag = "";
            this.cboFCityId.ValueMember = "FCityId";
            // 
            // cboFAreaId
            // 
            this.cboFAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFAreaId.BackColor = System.Drawing.Color.White;
            this.cboFAreaId.ColsToDisp = 1;
            this.cboFAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboFAreaId.DisplayMember = "AreaName";
            this.cboFAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFAreaId.EntityName = "AreaMst";
            this.cboFAreaId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFAreaId.FormattingEnabled = true;
            this.cboFAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboFAreaId.Location = new System.Drawing.Point(117, 122);
            this.cboFAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboFAreaId.Name = "cboFAreaId";
            this.cboFAreaId.Size = new System.Drawing.Size(406, 30);
            this.cboFAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,\'\') AreaName,isnull(AreaMst.AreaId,0) FAreaId");
            this.cboFAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboFAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,\'\')");
            this.cboFAreaId.TabIndex = 3;
            this.cboFAreaId.Tag = "";
            this.cboFAreaId.ValueMember = "FAreaId";
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(627, 468);
            this.zalverioLabel43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(101, 17);
            this.zalverioLabel43.TabIndex = 105;
            this.zalverioLabel43.Text = "Range Add. :";
            // 
            // zalverioLabel42
            // 
            this.zalverioLabel42.AutoSize = true;
            this.zalverioLabel42.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel42.Location = new System.Drawing.Point(665, 429);
            this.zalverioLabel42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Size = new System.Drawing.Size(63, 17);
            this.zalverioLabel42.TabIndex = 103;
            this.zalverioLabel42.Text = "Range :";
            // 
            // zalverioLabel41
            // 
            this.zalverioLabel41.AutoSize = true;
            this.zalverioLabel41.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel41.Location = new System.Drawing.Point(654, 318);
            this.zalverioLabel41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel41.Name = "zalverioLabel41";
            this.zalverioLabel41.Size = new System.Drawing.Size(73, 17);
            this.zalverioLabel41.TabIndex = 101;
            this.zalverioLabel41.Text = "Division :";
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(621, 390);
            this.zalverioLabel40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(107, 17);
            this.zalverioLabel40.TabIndex = 99;
            this.zalverioLabel40.Text = "Coll.Address :";
            // 
            // zalverioLabel39
            // 
            this.zalverioLabel39.AutoSize = true;
            this.zalverioLabel39.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel39.Location = new System.Drawing.Point(626, 354);
            this.zalverioLabel39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel39.Name = "zalverioLabel39";
            this.zalverioLabel39.Size = new System.Drawing.Size(102, 17);
            this.zalverioLabel39.TabIndex = 97;
            this.zalverioLabel39.Text = "Collectorate :";
            // 
            // zalverioLabel38
            // 
            this.zalverioLabel38.AutoSize = true;
            this.zalverioLabel38.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel38.Location = new System.Drawing.Point(658, 282);
            this.zalverioLabel38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel38.Name = "zalverioLabel38";
            this.zalverioLabel38.Size = new System.Drawing.Size(70, 17);
            this.zalverioLabel38.TabIndex = 95;
            this.zalverioLabel38.Text = "Reg No :";
            // 
            // zalverioLabel37
            // 
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel37.Location = new System.Drawing.Point(656, 245);
            this.zalverioLabel37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel37.TabIndex = 93;
            this.zalverioLabel37.Text = "ECC No :";
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(635, 190);
            this.zalverioLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(93, 17);
            this.zalverioLabel34.TabIndex = 89;
            this.zalverioLabel34.Text = "IFSC.Code :";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(662, 156);
            this.zalverioLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel33.TabIndex = 87;
            this.zalverioLabel33.Text = "A/c.No :";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(660, 122);
            this.zalverioLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(68, 17);
            this.zalverioLabel32.TabIndex = 85;
            this.zalverioLabel32.Text = "Branch :";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(670, 52);
            this.zalverioLabel31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(58, 17);
            this.zalverioLabel31.TabIndex = 83;
            this.zalverioLabel31.Text = "Name :";
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(627, 20);
            this.zalverioLabel30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(98, 17);
            this.zalverioLabel30.TabIndex = 81;
            this.zalverioLabel30.Text = "Bank Detail :";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(55, 195);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(57, 17);
            this.zalverioLabel24.TabIndex = 80;
            this.zalverioLabel24.Text = "State :";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(66, 162);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(46, 17);
            this.zalverioLabel25.TabIndex = 79;
            this.zalverioLabel25.Text = "City :";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(26, 92);
            this.zalverioLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel26.TabIndex = 77;
            this.zalverioLabel26.Text = "Land Mark:";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(49, 59);
            this.zalverioLabel27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(63, 17);
            this.zalverioLabel27.TabIndex = 76;
            this.zalverioLabel27.Text = "Street :";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(37, 24);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(75, 17);
            this.zalverioLabel28.TabIndex = 75;
            this.zalverioLabel28.Text = "Block No:";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(60, 127);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel29.TabIndex = 78;
            this.zalverioLabel29.Text = "Area :";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(260, 340);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(71, 17);
            this.zalverioLabel23.TabIndex = 68;
            this.zalverioLabel23.Text = "Cr.Limit :";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(40, 345);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel22.TabIndex = 66;
            this.zalverioLabel22.Text = "Dr.Limit :";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(17, 303);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(95, 17);
            this.zalverioLabel20.TabIndex = 62;
            this.zalverioLabel20.Text = "Interest.% :";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnUnusedAccount);
            this.tabPage1.Controls.Add(this.btnImport);
            this.tabPage1.Controls.Add(this.txtGstType);
            this.tabPage1.Controls.Add(this.cboIsActive);
            this.tabPage1.Controls.Add(this.zalverioLabel68);
            this.tabPage1.Controls.Add(this.lblIsGrSrNo);
            this.tabPage1.Controls.Add(this.cboApplyGrSrNo);
            this.tabPage1.Controls.Add(this.zalverioLabel5);
            this.tabPage1.Controls.Add(this.cboApplyRcm);
            this.tabPage1.Controls.Add(this.zalverioLabel66);
            this.tabPage1.Controls.Add(this.cboApplyTcs);
            this.tabPage1.Controls.Add(this.cboBranchId);
            this.tabPage1.Controls.Add(this.lblBranch);
            this.tabPage1.Controls.Add(this.zalverioLabel63);
            this.tabPage1.Controls.Add(this.txtNewGstDate);
            this.tabPage1.Controls.Add(this.txtNewGstNo);
            this.tabPage1.Controls.Add(this.txtRefferance);
            this.tabPage1.Controls.Add(this.txtContactPerson);
            this.tabPage1.Controls.Add(this.txtMobNo1);
            this.tabPage1.Controls.Add(this.txtAdharNo);
            this.tabPage1.Controls.Add(this.txtAccCode);
            this.tabPage1.Controls.Add(this.txtBookChr);
            this.tabPage1.Controls.Add(this.txtPinCode);
            this.tabPage1.Controls.Add(this.txtIsDnd);
            this.tabPage1.Controls.Add(this.txtDueDays);
            this.tabPage1.Controls.Add(this.txtTdsRate);
            this.tabPage1.Controls.Add(this.txtPTaxNo);
            this.tabPage1.Controls.Add(this.txtSrvTaxNo);
            this.tabPage1.Controls.Add(this.txtPAN);
            this.tabPage1.Controls.Add(this.txtTan);
            this.tabPage1.Controls.Add(this.txtCstNo);
            this.tabPage1.Controls.Add(this.txtGstNo);
            this.tabPage1.Controls.Add(this.txteMail);
            this.tabPage1.Controls.Add(this.txtMobNo);
            this.tabPage1.Controls.Add(this.txtPhoneNo);
            this.tabPage1.Controls.Add(this.txtFullName);
            this.tabPage1.Controls.Add(this.zalverioLabel62);
            this.tabPage1.Controls.Add(this.cboCategoryType);
            this.tabPage1.Controls.Add(this.zalverioLabel60);
            this.tabPage1.Controls.Add(this.cboCollId);
            this.tabPage1.Controls.Add(this.zalverioLabel59);
            this.tabPage1.Controls.Add(this.zalverioLabel58);
            this.tabPage1.Controls.Add(this.zalverioLabel57);
            this.tabPage1.Controls.Add(this.cboLocalOgs);
            this.tabPage1.Controls.Add(this.zalverioLabel56);
            this.tabPage1.Controls.Add(this.cboTaxType);
            this.tabPage1.Controls.Add(this.zalverioLabel55);
            this.tabPage1.Controls.Add(this.cboRdUrd);
            this.tabPage1.Controls.Add(this.zalverioLabel54);
            this.tabPage1.Controls.Add(this.zalverioLabel53);
            this.tabPage1.Controls.Add(this.zalverioLabel52);
            this.tabPage1.Controls.Add(this.cboLandMark);
            this.tabPage1.Controls.Add(this.cboStreet);
            this.tabPage1.Controls.Add(this.cboBlockNo);
            this.tabPage1.Controls.Add(this.cboGender);
            this.tabPage1.Controls.Add(this.zalverioLabel51);
            this.tabPage1.Controls.Add(this.zalverioLabel50);
            this.tabPage1.Controls.Add(this.cboStopAutoBill);
            this.tabPage1.Controls.Add(this.zalverioLabel21);
            this.tabPage1.Controls.Add(this.cboStationId);
            this.tabPage1.Controls.Add(this.zalverioLabel36);
            this.tabPage1.Controls.Add(this.cboTransportId);
            this.tabPage1.Controls.Add(this.zalverioLabel49);
            this.tabPage1.Controls.Add(this.zalverioLabel48);
            this.tabPage1.Controls.Add(this.zalverioLabel47);
            this.tabPage1.Controls.Add(this.cboCountryId);
            this.tabPage1.Controls.Add(this.zalverioLabel45);
            this.tabPage1.Controls.Add(this.zalverioLabel44);
            this.tabPage1.Controls.Add(this.cboAccType);
            this.tabPage1.Controls.Add(this.cboIsFirm);
            this.tabPage1.Controls.Add(this.cboBlackList);
            this.tabPage1.Controls.Add(this.cboTdsTypeId);
            this.tabPage1.Controls.Add(this.cboAgentId);
            this.tabPage1.Controls.Add(this.cboCategoryId);
            this.tabPage1.Controls.Add(this.cboAcGrpId);
            this.tabPage1.Controls.Add(this.cboStateId);
            this.tabPage1.Controls.Add(this.cboCityId);
            this.tabPage1.Controls.Add(this.cboAreaId);
            this.tabPage1.Controls.Add(this.cboAccName);
            this.tabPage1.Controls.Add(this.zalverioLabel35);
            this.tabPage1.Controls.Add(this.zalverioLabel19);
            this.tabPage1.Controls.Add(this.zalverioLabel18);
            this.tabPage1.Controls.Add(this.zalverioLabel17);
            this.tabPage1.Controls.Add(this.zalverioLabel16);
            this.tabPage1.Controls.Add(this.txtPTaxDate);
            this.tabPage1.Controls.Add(this.zalverioLabel15);
            this.tabPage1.Controls.Add(this.txtSrvTaxDate);
            this.tabPage1.Controls.Add(this.zalverioLabel14);
            this.tabPage1.Controls.Add(this.txtCstDate);
            this.tabPage1.Controls.Add(this.zalverioLabel13);
            this.tabPage1.Controls.Add(this.txtGstDate);
            this.tabPage1.Controls.Add(this.zalverioLabel12);
            this.tabPage1.Controls.Add(this.zalverioLabel11);
            this.tabPage1.Controls.Add(this.zalverioLabel9);
            this.tabPage1.Controls.Add(this.zalverioLabel10);
            this.tabPage1.Controls.Add(this.zalverioLabel8);
            this.tabPage1.Controls.Add(this.zalverioLabel7);
            this.tabPage1.Controls.Add(this.zalverioLabel6);
            this.tabPage1.Controls.Add(this.lbltinfssai);
            this.tabPage1.Controls.Add(this.cboScheduleId);
            this.tabPage1.Controls.Add(this.zalverioLabel4);
            this.tabPage1.Controls.Add(this.zalverioLabel3);
            this.tabPage1.Controls.Add(this.lbleMail);
            this.tabPage1.Controls.Add(this.lblMobile);
            this.tabPage1.Controls.Add(this.lblPhone);
            this.tabPage1.Controls.Add(this.lblAgent);
            this.tabPage1.Controls.Add(this.lblState);
            this.tabPage1.Controls.Add(this.zalverioLabel2);
            this.tabPage1.Controls.Add(this.lblLandMark);
            this.tabPage1.Controls.Add(this.zalverioLabel1);
            this.tabPage1.Controls.Add(this.lblBlockNo);
            this.tabPage1.Controls.Add(this.lblArea);
            this.tabPage1.Controls.Add(this.lblFullName);
            this.tabPage1.Controls.Add(this.lblType);
            this.tabPage1.Controls.Add(this.lblName);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(1302, 544);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnUnusedAccount
            // 
            this.btnUnusedAccount.BackColor = System.Drawing.Color.Turquoise;
            this.btnUnusedAccount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUnusedAccount.Location = new System.Drawing.Point(985, 432);
            this.btnUnusedAccount.Name = "btnUnusedAccount";
            this.btnUnusedAccount.Size = new System.Drawing.Size(162, 30);
            this.btnUnusedAccount.TabIndex = 489;
            this.btnUnusedAccount.Text = "Unused Account";
            this.btnUnusedAccount.UseVisualStyleBackColor = false;
            this.btnUnusedAccount.Click += new System.EventHandler(this.btnUnusedAccount_Click);
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.Turquoise;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImport.Location = new System.Drawing.Point(1157, 432);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(83, 30);
            this.btnImport.TabIndex = 488;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // txtGstType
            // 
            this.txtGstType.BackColor = System.Drawing.Color.White;
            this.txtGstType.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGstType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGstType.DataType = Liabrary.enumDataType.Normal;
            this.txtGstType.DisplayFormat = "";
            this.txtGstType.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGstType.ForeColor = System.Drawing.Color.Red;
            this.txtGstType.Location = new System.Drawing.Point(310, 168);
            this.txtGstType.Margin = new System.Windows.Forms.Padding(4);
            this.txtGstType.MaxLength = 5;
            this.txtGstType.Name = "txtGstType";
            this.txtGstType.ReadOnly = true;
            this.txtGstType.Size = new System.Drawing.Size(47, 25);
            this.txtGstType.TabIndex = 487;
            this.txtGstType.ToolTip = "";
            // 
            // cboIsActive
            // 
            this.cboIsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsActive.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsActive.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsActive.BackColor = System.Drawing.Color.White;
            this.cboIsActive.ColsToDisp = 1;
            this.cboIsActive.Database = Liabrary.enumDatabase.Current;
            this.cboIsActive.DisplayMember = "IsActive";
            this.cboIsActive.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsActive.EntityName = "";
            this.cboIsActive.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsActive.FormattingEnabled = true;
            this.cboIsActive.Items.AddRange(new object[] {
            "",
            "Y",
            "N"});
            this.cboIsActive.Location = new System.Drawing.Point(1077, 501);
            this.cboIsActive.Margin = new System.Windows.Forms.Padding(4);
            this.cboIsActive.Name = "cboIsActive";
            this.cboIsActive.Size = new System.Drawing.Size(57, 30);
            this.cboIsActive.TabIndex = 486;
            this.cboIsActive.ValueMember = "IsActive";
            // 
            // zalverioLabel68
            // 
            this.zalverioLabel68.AutoSize = true;
            this.zalverioLabel68.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel68.Font = new System.Drawing.Font("Verdana", 8.75F);
            this.zalverioLabel68.Location = new System.Drawing.Point(994, 509);
            this.zalverioLabel68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel68.Name = "zalverioLabel68";
            this.zalverioLabel68.Size = new System.Drawing.Size(78, 18);
            this.zalverioLabel68.TabIndex = 485;
            this.zalverioLabel68.Text = "IsActive :";
            // 
            // lblIsGrSrNo
            // 
            this.lblIsGrSrNo.AutoSize = true;
            this.lblIsGrSrNo.BackColor = System.Drawing.Color.Transparent;
            this.lblIsGrSrNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsGrSrNo.Location = new System.Drawing.Point(620, 514);
            this.lblIsGrSrNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIsGrSrNo.Name = "lblIsGrSrNo";
            this.lblIsGrSrNo.Size = new System.Drawing.Size(71, 17);
            this.lblIsGrSrNo.TabIndex = 484;
            this.lblIsGrSrNo.Text = "GrSrNo :";
            // 
            // cboApplyGrSrNo
            // 
            this.cboApplyGrSrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboApplyGrSrNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboApplyGrSrNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboApplyGrSrNo.BackColor = System.Drawing.Color.White;
            this.cboApplyGrSrNo.ColsToDisp = 1;
            this.cboApplyGrSrNo.Database = Liabrary.enumDatabase.Current;
            this.cboApplyGrSrNo.DisplayMember = "ApplyTcs";
            this.cboApplyGrSrNo.EntityName = "";
            this.cboApplyGrSrNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboApplyGrSrNo.FormattingEnabled = true;
            this.cboApplyGrSrNo.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboApplyGrSrNo.Location = new System.Drawing.Point(698, 507);
            this.cboApplyGrSrNo.Margin = new System.Windows.Forms.Padding(4);
            this.cboApplyGrSrNo.Name = "cboApplyGrSrNo";
            this.cboApplyGrSrNo.Size = new System.Drawing.Size(70, 30);
            this.cboApplyGrSrNo.TabIndex = 483;
            this.cboApplyGrSrNo.ValueMember = "ApplyTcs";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(1143, 510);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(62, 17);
            this.zalverioLabel5.TabIndex = 482;
            this.zalverioLabel5.Text = "IsRcm :";
            // 
            // cboApplyRcm
            // 
            this.cboApplyRcm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboApplyRcm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboApplyRcm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboApplyRcm.BackColor = System.Drawing.Color.White;
            this.cboApplyRcm.ColsToDisp = 1;
            this.cboApplyRcm.Database = Liabrary.enumDatabase.Current;
            this.cboApplyRcm.DisplayMember = "ApplyTcs";
            this.cboApplyRcm.EntityName = "";
            this.cboApplyRcm.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboApplyRcm.FormattingEnabled = true;
            this.cboApplyRcm.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboApplyRcm.Location = new System.Drawing.Point(1209, 503);
            this.cboApplyRcm.Margin = new System.Windows.Forms.Padding(4);
            this.cboApplyRcm.Name = "cboApplyRcm";
            this.cboApplyRcm.Size = new System.Drawing.Size(70, 30);
            this.cboApplyRcm.TabIndex = 481;
            this.cboApplyRcm.ValueMember = "ApplyRcm";
            // 
            // zalverioLabel66
            // 
            this.zalverioLabel66.AutoSize = true;
            this.zalverioLabel66.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel66.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel66.Location = new System.Drawing.Point(1157, 475);
            this.zalverioLabel66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel66.Name = "zalverioLabel66";
            this.zalverioLabel66.Size = new System.Drawing.Size(48, 17);
            this.zalverioLabel66.TabIndex = 480;
            this.zalverioLabel66.Text = "TCS :";
            // 
            // cboApplyTcs
            // 
            this.cboApplyTcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboApplyTcs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboApplyTcs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboApplyTcs.BackColor = System.Drawing.Color.White;
            this.cboApplyTcs.ColsToDisp = 1;
            this.cboApplyTcs.Database = Liabrary.enumDatabase.Current;
            this.cboApplyTcs.DisplayMember = "ApplyTcs";
            this.cboApplyTcs.EntityName = "";
            this.cboApplyTcs.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboApplyTcs.FormattingEnabled = true;
            this.cboApplyTcs.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboApplyTcs.Location = new System.Drawing.Point(1209, 468);
            this.cboApplyTcs.Margin = new System.Windows.Forms.Padding(4);
            this.cboApplyTcs.Name = "cboApplyTcs";
            this.cboApplyTcs.Size = new System.Drawing.Size(70, 30);
            this.cboApplyTcs.TabIndex = 479;
            this.cboApplyTcs.ValueMember = "ApplyTcs";
            this.cboApplyTcs.Leave += new System.EventHandler(this.cboApplyTcs_Leave);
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
            this.cboBranchId.Location = new System.Drawing.Point(882, 506);
            this.cboBranchId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Size = new System.Drawing.Size(104, 30);
            this.cboBranchId.SQLQuery.Add("select  isnull(BranchMst.BranchName,\'\') BranchName,isnull(BranchMst.BranchId,0) BranchId");
            this.cboBranchId.SQLQuery.Add("from CurrDb.BranchMst");
            this.cboBranchId.SQLQuery.Add("order by isnull(BranchMst.BranchName,\'\')");
            this.cboBranchId.TabIndex = 475;
            this.cboBranchId.Tag = "";
            this.cboBranchId.ValueMember = "BranchId";
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Location = new System.Drawing.Point(813, 513);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(68, 17);
            this.lblBranch.TabIndex = 474;
            this.lblBranch.Text = "Branch :";
            // 
            // zalverioLabel63
            // 
            this.zalverioLabel63.AutoSize = true;
            this.zalverioLabel63.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel63.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel63.Location = new System.Drawing.Point(402, 170);
            this.zalverioLabel63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel63.Name = "zalverioLabel63";
            this.zalverioLabel63.Size = new System.Drawing.Size(57, 20);
            this.zalverioLabel63.TabIndex = 470;
            this.zalverioLabel63.Text = "Date:";
            // 
            // txtNewGstDate
            // 
            this.txtNewGstDate.BackColor = System.Drawing.Color.White;
            this.txtNewGstDate.DataType = Liabrary.enumDataType.Date;
            this.txtNewGstDate.DisplayFormat = "dd/MM/yyyy";
            this.txtNewGstDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewGstDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNewGstDate.Location = new System.Drawing.Point(464, 167);
            this.txtNewGstDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewGstDate.Mask = "00/00/0000";
            this.txtNewGstDate.Name = "txtNewGstDate";
            this.txtNewGstDate.Size = new System.Drawing.Size(122, 27);
            this.txtNewGstDate.TabIndex = 6;
            // 
            // txtNewGstNo
            // 
            this.txtNewGstNo.BackColor = System.Drawing.Color.White;
            this.txtNewGstNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNewGstNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNewGstNo.DataType = Liabrary.enumDataType.Normal;
            this.txtNewGstNo.DisplayFormat = "";
            this.txtNewGstNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewGstNo.Location = new System.Drawing.Point(111, 167);
            this.txtNewGstNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewGstNo.MaxLength = 15;
            this.txtNewGstNo.Name = "txtNewGstNo";
            this.txtNewGstNo.Size = new System.Drawing.Size(195, 27);
            this.txtNewGstNo.TabIndex = 5;
            this.txtNewGstNo.ToolTip = "";
            this.txtNewGstNo.Validated += new System.EventHandler(this.txtNewGstNo_Validated);
            // 
            // txtRefferance
            // 
            this.txtRefferance.BackColor = System.Drawing.Color.White;
            this.txtRefferance.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefferance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefferance.DataType = Liabrary.enumDataType.Normal;
            this.txtRefferance.DisplayFormat = "";
            this.txtRefferance.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtRefferance.Location = new System.Drawing.Point(985, 398);
            this.txtRefferance.Margin = new System.Windows.Forms.Padding(4);
            this.txtRefferance.MaxLength = 30;
            this.txtRefferance.Name = "txtRefferance";
            this.txtRefferance.Size = new System.Drawing.Size(306, 29);
            this.txtRefferance.TabIndex = 42;
            this.txtRefferance.ToolTip = "";
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.BackColor = System.Drawing.Color.White;
            this.txtContactPerson.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContactPerson.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContactPerson.DataType = Liabrary.enumDataType.Normal;
            this.txtContactPerson.DisplayFormat = "";
            this.txtContactPerson.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtContactPerson.Location = new System.Drawing.Point(698, 395);
            this.txtContactPerson.Margin = new System.Windows.Forms.Padding(4);
            this.txtContactPerson.MaxLength = 30;
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(140, 29);
            this.txtContactPerson.TabIndex = 43;
            this.txtContactPerson.ToolTip = "";
            // 
            // txtMobNo1
            // 
            this.txtMobNo1.BackColor = System.Drawing.Color.White;
            this.txtMobNo1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo1.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo1.DisplayFormat = "";
            this.txtMobNo1.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtMobNo1.Location = new System.Drawing.Point(698, 357);
            this.txtMobNo1.Margin = new System.Windows.Forms.Padding(4);
            this.txtMobNo1.MaxLength = 25;
            this.txtMobNo1.Name = "txtMobNo1";
            this.txtMobNo1.Size = new System.Drawing.Size(140, 29);
            this.txtMobNo1.TabIndex = 39;
            this.txtMobNo1.ToolTip = "";
            // 
            // txtAdharNo
            // 
            this.txtAdharNo.BackColor = System.Drawing.Color.White;
            this.txtAdharNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdharNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdharNo.DataType = Liabrary.enumDataType.Normal;
            this.txtAdharNo.DisplayFormat = "";
            this.txtAdharNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtAdharNo.Location = new System.Drawing.Point(428, 500);
            this.txtAdharNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdharNo.MaxLength = 15;
            this.txtAdharNo.Name = "txtAdharNo";
            this.txtAdharNo.Size = new System.Drawing.Size(162, 29);
            this.txtAdharNo.TabIndex = 22;
            this.txtAdharNo.ToolTip = "";
            this.txtAdharNo.Validated += new System.EventHandler(this.txtAdharNo_Validated);
            // 
            // txtAccCode
            // 
            this.txtAccCode.BackColor = System.Drawing.Color.White;
            this.txtAccCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccCode.DataType = Liabrary.enumDataType.Normal;
            this.txtAccCode.DisplayFormat = "";
            this.txtAccCode.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtAccCode.Location = new System.Drawing.Point(428, 55);
            this.txtAccCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtAccCode.Name = "txtAccCode";
            this.txtAccCode.Size = new System.Drawing.Size(161, 29);
            this.txtAccCode.TabIndex = 2;
            this.txtAccCode.TabStop = false;
            this.txtAccCode.ToolTip = "";
            this.txtAccCode.Validated += new System.EventHandler(this.txtAccCode_Validated);
            // 
            // txtBookChr
            // 
            this.txtBookChr.BackColor = System.Drawing.Color.White;
            this.txtBookChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBookChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBookChr.DataType = Liabrary.enumDataType.Normal;
            this.txtBookChr.DisplayFormat = "";
            this.txtBookChr.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtBookChr.Location = new System.Drawing.Point(951, 92);
            this.txtBookChr.Margin = new System.Windows.Forms.Padding(4);
            this.txtBookChr.MaxLength = 5;
            this.txtBookChr.Name = "txtBookChr";
            this.txtBookChr.Size = new System.Drawing.Size(63, 29);
            this.txtBookChr.TabIndex = 27;
            this.txtBookChr.ToolTip = "";
            // 
            // txtPinCode
            // 
            this.txtPinCode.BackColor = System.Drawing.Color.Turquoise;
            this.txtPinCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.DataType = Liabrary.enumDataType.Normal;
            this.txtPinCode.DisplayFormat = "";
            this.txtPinCode.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPinCode.Location = new System.Drawing.Point(111, 314);
            this.txtPinCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtPinCode.MaxLength = 10;
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(211, 29);
            this.txtPinCode.TabIndex = 11;
            this.txtPinCode.ToolTip = "";
            // 
            // txtIsDnd
            // 
            this.txtIsDnd.BackColor = System.Drawing.Color.White;
            this.txtIsDnd.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIsDnd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIsDnd.DataType = Liabrary.enumDataType.Normal;
            this.txtIsDnd.DisplayFormat = "";
            this.txtIsDnd.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtIsDnd.Location = new System.Drawing.Point(698, 431);
            this.txtIsDnd.Margin = new System.Windows.Forms.Padding(4);
            this.txtIsDnd.MaxLength = 1;
            this.txtIsDnd.Name = "txtIsDnd";
            this.txtIsDnd.Size = new System.Drawing.Size(70, 29);
            this.txtIsDnd.TabIndex = 44;
            this.txtIsDnd.ToolTip = "";
            // 
            // txtDueDays
            // 
            this.txtDueDays.BackColor = System.Drawing.Color.White;
            this.txtDueDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDueDays.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDueDays.DisplayFormat = "N0";
            this.txtDueDays.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtDueDays.Location = new System.Drawing.Point(698, 92);
            this.txtDueDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtDueDays.MaxLength = 3;
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(80, 29);
            this.txtDueDays.TabIndex = 26;
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDueDays.ToolTip = "";
            // 
            // txtTdsRate
            // 
            this.txtTdsRate.BackColor = System.Drawing.Color.White;
            this.txtTdsRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTdsRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTdsRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTdsRate.DisplayFormat = "N2";
            this.txtTdsRate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtTdsRate.Location = new System.Drawing.Point(880, 437);
            this.txtTdsRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTdsRate.Name = "txtTdsRate";
            this.txtTdsRate.Size = new System.Drawing.Size(85, 29);
            this.txtTdsRate.TabIndex = 45;
            this.txtTdsRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTdsRate.ToolTip = "";
            // 
            // txtPTaxNo
            // 
            this.txtPTaxNo.BackColor = System.Drawing.Color.White;
            this.txtPTaxNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPTaxNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPTaxNo.DataType = Liabrary.enumDataType.Normal;
            this.txtPTaxNo.DisplayFormat = "";
            this.txtPTaxNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPTaxNo.Location = new System.Drawing.Point(698, 318);
            this.txtPTaxNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtPTaxNo.Name = "txtPTaxNo";
            this.txtPTaxNo.Size = new System.Drawing.Size(316, 29);
            this.txtPTaxNo.TabIndex = 39;
            this.txtPTaxNo.ToolTip = "";
            // 
            // txtSrvTaxNo
            // 
            this.txtSrvTaxNo.BackColor = System.Drawing.Color.White;
            this.txtSrvTaxNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrvTaxNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrvTaxNo.DataType = Liabrary.enumDataType.Normal;
            this.txtSrvTaxNo.DisplayFormat = "";
            this.txtSrvTaxNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtSrvTaxNo.Location = new System.Drawing.Point(698, 281);
            this.txtSrvTaxNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSrvTaxNo.Name = "txtSrvTaxNo";
            this.txtSrvTaxNo.Size = new System.Drawing.Size(316, 29);
            this.txtSrvTaxNo.TabIndex = 37;
            this.txtSrvTaxNo.ToolTip = "";
            // 
            // txtPAN
            // 
            this.txtPAN.BackColor = System.Drawing.Color.White;
            this.txtPAN.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAN.DataType = Liabrary.enumDataType.Normal;
            this.txtPAN.DisplayFormat = "";
            this.txtPAN.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPAN.Location = new System.Drawing.Point(111, 500);
            this.txtPAN.Margin = new System.Windows.Forms.Padding(4);
            this.txtPAN.MaxLength = 10;
            this.txtPAN.Name = "txtPAN";
            this.txtPAN.Size = new System.Drawing.Size(211, 29);
            this.txtPAN.TabIndex = 21;
            this.txtPAN.ToolTip = "";
            this.txtPAN.Validated += new System.EventHandler(this.txtPAN_Validated);
            // 
            // txtTan
            // 
            this.txtTan.BackColor = System.Drawing.Color.White;
            this.txtTan.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTan.DataType = Liabrary.enumDataType.Normal;
            this.txtTan.DisplayFormat = "";
            this.txtTan.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtTan.Location = new System.Drawing.Point(698, 245);
            this.txtTan.Margin = new System.Windows.Forms.Padding(4);
            this.txtTan.Name = "txtTan";
            this.txtTan.Size = new System.Drawing.Size(316, 29);
            this.txtTan.TabIndex = 35;
            this.txtTan.ToolTip = "";
            // 
            // txtCstNo
            // 
            this.txtCstNo.BackColor = System.Drawing.Color.White;
            this.txtCstNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCstNo.DataType = Liabrary.enumDataType.Normal;
            this.txtCstNo.DisplayFormat = "";
            this.txtCstNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtCstNo.Location = new System.Drawing.Point(111, 463);
            this.txtCstNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtCstNo.Name = "txtCstNo";
            this.txtCstNo.Size = new System.Drawing.Size(211, 29);
            this.txtCstNo.TabIndex = 19;
            this.txtCstNo.ToolTip = "";
            // 
            // txtGstNo
            // 
            this.txtGstNo.BackColor = System.Drawing.Color.White;
            this.txtGstNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGstNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGstNo.DataType = Liabrary.enumDataType.Normal;
            this.txtGstNo.DisplayFormat = "";
            this.txtGstNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtGstNo.Location = new System.Drawing.Point(111, 425);
            this.txtGstNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtGstNo.Name = "txtGstNo";
            this.txtGstNo.Size = new System.Drawing.Size(211, 29);
            this.txtGstNo.TabIndex = 17;
            this.txtGstNo.ToolTip = "";
            // 
            // txteMail
            // 
            this.txteMail.BackColor = System.Drawing.Color.White;
            this.txteMail.Charactercasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txteMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txteMail.DataType = Liabrary.enumDataType.Normal;
            this.txteMail.DisplayFormat = "";
            this.txteMail.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txteMail.Location = new System.Drawing.Point(698, 209);
            this.txteMail.Margin = new System.Windows.Forms.Padding(4);
            this.txteMail.Name = "txteMail";
            this.txteMail.Size = new System.Drawing.Size(316, 29);
            this.txteMail.TabIndex = 33;
            this.txteMail.ToolTip = "";
            this.txteMail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txteMail_KeyDown);
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtMobNo.Location = new System.Drawing.Point(428, 390);
            this.txtMobNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtMobNo.MaxLength = 25;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(162, 29);
            this.txtMobNo.TabIndex = 16;
            this.txtMobNo.ToolTip = "";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BackColor = System.Drawing.Color.White;
            this.txtPhoneNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneNo.DataType = Liabrary.enumDataType.Normal;
            this.txtPhoneNo.DisplayFormat = "";
            this.txtPhoneNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPhoneNo.Location = new System.Drawing.Point(111, 388);
            this.txtPhoneNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(211, 29);
            this.txtPhoneNo.TabIndex = 15;
            this.txtPhoneNo.ToolTip = "";
            // 
            // txtFullName
            // 
            this.txtFullName.BackColor = System.Drawing.Color.White;
            this.txtFullName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFullName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFullName.DataType = Liabrary.enumDataType.Normal;
            this.txtFullName.DisplayFormat = "";
            this.txtFullName.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtFullName.Location = new System.Drawing.Point(698, 18);
            this.txtFullName.Margin = new System.Windows.Forms.Padding(4);
            this.txtFullName.MaxLength = 80;
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(593, 29);
            this.txtFullName.TabIndex = 23;
            this.txtFullName.ToolTip = "";
            // 
            // zalverioLabel62
            // 
            this.zalverioLabel62.AutoSize = true;
            this.zalverioLabel62.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel62.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel62.Location = new System.Drawing.Point(0, 173);
            this.zalverioLabel62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel62.Name = "zalverioLabel62";
            this.zalverioLabel62.Size = new System.Drawing.Size(112, 20);
            this.zalverioLabel62.TabIndex = 469;
            this.zalverioLabel62.Text = "New GstNo:";
            // 
            // cboCategoryType
            // 
            this.cboCategoryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboCategoryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryType.BackColor = System.Drawing.Color.White;
            this.cboCategoryType.ColsToDisp = 1;
            this.cboCategoryType.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryType.DisplayMember = "CategoryType";
            this.cboCategoryType.EntityName = "";
            this.cboCategoryType.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboCategoryType.FormattingEnabled = true;
            this.cboCategoryType.Items.AddRange(new object[] {
            "Retailer",
            "WholeSaler",
            "Active",
            "De-Active",
            "Waiting"});
            this.cboCategoryType.Location = new System.Drawing.Point(985, 357);
            this.cboCategoryType.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryType.Name = "cboCategoryType";
            this.cboCategoryType.Size = new System.Drawing.Size(116, 30);
            this.cboCategoryType.TabIndex = 40;
            this.cboCategoryType.ValueMember = "CategoryType";
            // 
            // zalverioLabel60
            // 
            this.zalverioLabel60.AutoSize = true;
            this.zalverioLabel60.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel60.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel60.Location = new System.Drawing.Point(845, 364);
            this.zalverioLabel60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel60.Name = "zalverioLabel60";
            this.zalverioLabel60.Size = new System.Drawing.Size(139, 20);
            this.zalverioLabel60.TabIndex = 466;
            this.zalverioLabel60.Text = "CategoryType :";
            // 
            // cboCollId
            // 
            this.cboCollId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCollId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCollId.BackColor = System.Drawing.Color.White;
            this.cboCollId.ColsToDisp = 1;
            this.cboCollId.Database = Liabrary.enumDatabase.Current;
            this.cboCollId.DisplayMember = "CollName";
            this.cboCollId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCollId.EntityName = "CollMst";
            this.cboCollId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboCollId.FormattingEnabled = true;
            this.cboCollId.FormName_WithDll = "Liabrary.frmCollMst";
            this.cboCollId.Location = new System.Drawing.Point(1116, 54);
            this.cboCollId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCollId.Name = "cboCollId";
            this.cboCollId.Size = new System.Drawing.Size(175, 30);
            this.cboCollId.SQLQuery.Add("select  isnull(CollMst.CollName,\'\')  CollName,isnull(MobNo,\'\') MobNo,isnull(CollMst.CollId,0) CollId");
            this.cboCollId.SQLQuery.Add("from CurrDb.CollMst");
            this.cboCollId.SQLQuery.Add("order by isnull(CollMst.CollName,\'\')");
            this.cboCollId.TabIndex = 25;
            this.cboCollId.Tag = "";
            this.cboCollId.ValueMember = "CollId";
            // 
            // zalverioLabel59
            // 
            this.zalverioLabel59.AutoSize = true;
            this.zalverioLabel59.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel59.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel59.Location = new System.Drawing.Point(1021, 60);
            this.zalverioLabel59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel59.Name = "zalverioLabel59";
            this.zalverioLabel59.Size = new System.Drawing.Size(96, 20);
            this.zalverioLabel59.TabIndex = 464;
            this.zalverioLabel59.Text = "Coll.Man :";
            // 
            // zalverioLabel58
            // 
            this.zalverioLabel58.AutoSize = true;
            this.zalverioLabel58.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel58.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel58.Location = new System.Drawing.Point(878, 400);
            this.zalverioLabel58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel58.Name = "zalverioLabel58";
            this.zalverioLabel58.Size = new System.Drawing.Size(108, 20);
            this.zalverioLabel58.TabIndex = 462;
            this.zalverioLabel58.Text = "Reference :";
            // 
            // zalverioLabel57
            // 
            this.zalverioLabel57.AutoSize = true;
            this.zalverioLabel57.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel57.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel57.Location = new System.Drawing.Point(597, 394);
            this.zalverioLabel57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel57.Name = "zalverioLabel57";
            this.zalverioLabel57.Size = new System.Drawing.Size(81, 40);
            this.zalverioLabel57.TabIndex = 460;
            this.zalverioLabel57.Text = "Contact \r\nPerson :";
            // 
            // cboLocalOgs
            // 
            this.cboLocalOgs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboLocalOgs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLocalOgs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalOgs.BackColor = System.Drawing.Color.White;
            this.cboLocalOgs.ColsToDisp = 1;
            this.cboLocalOgs.Database = Liabrary.enumDatabase.Current;
            this.cboLocalOgs.DisplayMember = "LocalOgs";
            this.cboLocalOgs.EntityName = "";
            this.cboLocalOgs.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboLocalOgs.FormattingEnabled = true;
            this.cboLocalOgs.Items.AddRange(new object[] {
            "Local",
            "Ogs",
            "OgsC",
            "OgsH",
            "LIVE",
            "DEATH"});
            this.cboLocalOgs.Location = new System.Drawing.Point(1171, 284);
            this.cboLocalOgs.Margin = new System.Windows.Forms.Padding(4);
            this.cboLocalOgs.Name = "cboLocalOgs";
            this.cboLocalOgs.Size = new System.Drawing.Size(120, 30);
            this.cboLocalOgs.TabIndex = 38;
            this.cboLocalOgs.ValueMember = "LocalOgs";
            // 
            // zalverioLabel56
            // 
            this.zalverioLabel56.AutoSize = true;
            this.zalverioLabel56.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel56.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel56.Location = new System.Drawing.Point(1071, 288);
            this.zalverioLabel56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel56.Name = "zalverioLabel56";
            this.zalverioLabel56.Size = new System.Drawing.Size(99, 20);
            this.zalverioLabel56.TabIndex = 458;
            this.zalverioLabel56.Text = "LocalOgs :";
            // 
            // cboTaxType
            // 
            this.cboTaxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTaxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTaxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTaxType.BackColor = System.Drawing.Color.White;
            this.cboTaxType.ColsToDisp = 1;
            this.cboTaxType.Database = Liabrary.enumDatabase.Current;
            this.cboTaxType.DisplayMember = "TaxType";
            this.cboTaxType.EntityName = "";
            this.cboTaxType.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboTaxType.FormattingEnabled = true;
            this.cboTaxType.Items.AddRange(new object[] {
            "TAX INVOICE",
            "BILL OF SUPPLY",
            "BILL OF ENTRY",
            "CHALLAN",
            "CREDIT NOTE",
            "OTHERS",
            "Retail",
            "Tax"});
            this.cboTaxType.Location = new System.Drawing.Point(1171, 248);
            this.cboTaxType.Margin = new System.Windows.Forms.Padding(4);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(120, 30);
            this.cboTaxType.TabIndex = 36;
            this.cboTaxType.ValueMember = "TaxType";
            // 
            // zalverioLabel55
            // 
            this.zalverioLabel55.AutoSize = true;
            this.zalverioLabel55.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel55.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel55.Location = new System.Drawing.Point(1077, 250);
            this.zalverioLabel55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel55.Name = "zalverioLabel55";
            this.zalverioLabel55.Size = new System.Drawing.Size(90, 20);
            this.zalverioLabel55.TabIndex = 456;
            this.zalverioLabel55.Text = "TaxType :";
            // 
            // cboRdUrd
            // 
            this.cboRdUrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboRdUrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRdUrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRdUrd.BackColor = System.Drawing.Color.White;
            this.cboRdUrd.ColsToDisp = 1;
            this.cboRdUrd.Database = Liabrary.enumDatabase.Current;
            this.cboRdUrd.DisplayMember = "RdUrd";
            this.cboRdUrd.EntityName = "";
            this.cboRdUrd.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboRdUrd.FormattingEnabled = true;
            this.cboRdUrd.Items.AddRange(new object[] {
            "Rd",
            "Urd",
            "Other",
            "Imported",
            "Inclusive",
            "Exclusive"});
            this.cboRdUrd.Location = new System.Drawing.Point(1171, 209);
            this.cboRdUrd.Margin = new System.Windows.Forms.Padding(4);
            this.cboRdUrd.Name = "cboRdUrd";
            this.cboRdUrd.Size = new System.Drawing.Size(120, 30);
            this.cboRdUrd.TabIndex = 34;
            this.cboRdUrd.ValueMember = "RdUrd";
            // 
            // zalverioLabel54
            // 
            this.zalverioLabel54.AutoSize = true;
            this.zalverioLabel54.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel54.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel54.Location = new System.Drawing.Point(1097, 212);
            this.zalverioLabel54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel54.Name = "zalverioLabel54";
            this.zalverioLabel54.Size = new System.Drawing.Size(76, 20);
            this.zalverioLabel54.TabIndex = 454;
            this.zalverioLabel54.Text = "RdUrd :";
            // 
            // zalverioLabel53
            // 
            this.zalverioLabel53.AutoSize = true;
            this.zalverioLabel53.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel53.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel53.Location = new System.Drawing.Point(597, 362);
            this.zalverioLabel53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel53.Name = "zalverioLabel53";
            this.zalverioLabel53.Size = new System.Drawing.Size(101, 20);
            this.zalverioLabel53.TabIndex = 452;
            this.zalverioLabel53.Text = "Mobile No:";
            // 
            // zalverioLabel52
            // 
            this.zalverioLabel52.AutoSize = true;
            this.zalverioLabel52.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel52.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel52.Location = new System.Drawing.Point(330, 505);
            this.zalverioLabel52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel52.Name = "zalverioLabel52";
            this.zalverioLabel52.Size = new System.Drawing.Size(97, 20);
            this.zalverioLabel52.TabIndex = 450;
            this.zalverioLabel52.Text = "AdharNo :";
            // 
            // cboLandMark
            // 
            this.cboLandMark.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLandMark.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLandMark.BackColor = System.Drawing.Color.Turquoise;
            this.cboLandMark.Database = Liabrary.enumDatabase.Common;
            this.cboLandMark.DisplayMember = "LandMark";
            this.cboLandMark.EntityName = "";
            this.cboLandMark.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboLandMark.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboLandMark.FormattingEnabled = true;
            this.cboLandMark.Location = new System.Drawing.Point(111, 276);
            this.cboLandMark.Margin = new System.Windows.Forms.Padding(4);
            this.cboLandMark.Name = "cboLandMark";
            this.cboLandMark.Size = new System.Drawing.Size(211, 30);
            this.cboLandMark.TabIndex = 9;
            this.cboLandMark.ValueMember = "LandMark";
            // 
            // cboStreet
            // 
            this.cboStreet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStreet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStreet.BackColor = System.Drawing.Color.Turquoise;
            this.cboStreet.Database = Liabrary.enumDatabase.Common;
            this.cboStreet.DisplayMember = "Street";
            this.cboStreet.EntityName = "";
            this.cboStreet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboStreet.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboStreet.FormattingEnabled = true;
            this.cboStreet.Location = new System.Drawing.Point(111, 238);
            this.cboStreet.Margin = new System.Windows.Forms.Padding(4);
            this.cboStreet.Name = "cboStreet";
            this.cboStreet.Size = new System.Drawing.Size(478, 30);
            this.cboStreet.TabIndex = 8;
            this.cboStreet.ValueMember = "Street";
            // 
            // cboBlockNo
            // 
            this.cboBlockNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBlockNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBlockNo.BackColor = System.Drawing.Color.Turquoise;
            this.cboBlockNo.Database = Liabrary.enumDatabase.Common;
            this.cboBlockNo.DisplayMember = "BlockNo";
            this.cboBlockNo.EntityName = "";
            this.cboBlockNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboBlockNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboBlockNo.FormattingEnabled = true;
            this.cboBlockNo.Location = new System.Drawing.Point(111, 201);
            this.cboBlockNo.Margin = new System.Windows.Forms.Padding(4);
            this.cboBlockNo.Name = "cboBlockNo";
            this.cboBlockNo.Size = new System.Drawing.Size(478, 30);
            this.cboBlockNo.TabIndex = 7;
            this.cboBlockNo.ValueMember = "BlockNo";
            // 
            // cboGender
            // 
            this.cboGender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender.BackColor = System.Drawing.Color.White;
            this.cboGender.ColsToDisp = 1;
            this.cboGender.Database = Liabrary.enumDatabase.Current;
            this.cboGender.DisplayMember = "Gender";
            this.cboGender.EntityName = "";
            this.cboGender.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboGender.Location = new System.Drawing.Point(1171, 129);
            this.cboGender.Margin = new System.Windows.Forms.Padding(4);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(120, 30);
            this.cboGender.TabIndex = 30;
            this.cboGender.ValueMember = "Gender";
            // 
            // zalverioLabel51
            // 
            this.zalverioLabel51.AutoSize = true;
            this.zalverioLabel51.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel51.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel51.Location = new System.Drawing.Point(1084, 136);
            this.zalverioLabel51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel51.Name = "zalverioLabel51";
            this.zalverioLabel51.Size = new System.Drawing.Size(85, 20);
            this.zalverioLabel51.TabIndex = 99;
            this.zalverioLabel51.Text = "Gender :";
            // 
            // zalverioLabel50
            // 
            this.zalverioLabel50.AutoSize = true;
            this.zalverioLabel50.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel50.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel50.Location = new System.Drawing.Point(359, 61);
            this.zalverioLabel50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel50.Name = "zalverioLabel50";
            this.zalverioLabel50.Size = new System.Drawing.Size(66, 20);
            this.zalverioLabel50.TabIndex = 97;
            this.zalverioLabel50.Text = "Code :";
            // 
            // cboStopAutoBill
            // 
            this.cboStopAutoBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboStopAutoBill.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStopAutoBill.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStopAutoBill.BackColor = System.Drawing.Color.White;
            this.cboStopAutoBill.ColsToDisp = 1;
            this.cboStopAutoBill.Database = Liabrary.enumDatabase.Current;
            this.cboStopAutoBill.DisplayMember = "StopAutoBill";
            this.cboStopAutoBill.EntityName = "";
            this.cboStopAutoBill.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboStopAutoBill.FormattingEnabled = true;
            this.cboStopAutoBill.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboStopAutoBill.Location = new System.Drawing.Point(1219, 92);
            this.cboStopAutoBill.Margin = new System.Windows.Forms.Padding(4);
            this.cboStopAutoBill.Name = "cboStopAutoBill";
            this.cboStopAutoBill.Size = new System.Drawing.Size(72, 30);
            this.cboStopAutoBill.TabIndex = 28;
            this.cboStopAutoBill.ValueMember = "StopAutoBill";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(1084, 95);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(130, 20);
            this.zalverioLabel21.TabIndex = 95;
            this.zalverioLabel21.Text = "StopAutoBill :";
            // 
            // cboStationId
            // 
            this.cboStationId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStationId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStationId.BackColor = System.Drawing.Color.White;
            this.cboStationId.ColsToDisp = 1;
            this.cboStationId.Database = Liabrary.enumDatabase.Current;
            this.cboStationId.DisplayMember = "StationName";
            this.cboStationId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStationId.EntityName = "CityMst";
            this.cboStationId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboStationId.FormattingEnabled = true;
            this.cboStationId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboStationId.Location = new System.Drawing.Point(1171, 167);
            this.cboStationId.Margin = new System.Windows.Forms.Padding(4);
            this.cboStationId.Name = "cboStationId";
            this.cboStationId.Size = new System.Drawing.Size(120, 30);
            this.cboStationId.SQLQuery.Add("select isnull(CityName,\'\') StationName ,isnull( CityId,0) StationId from ");
            this.cboStationId.SQLQuery.Add("MainDb.CityMst  order by isnull(CityName,\'\')");
            this.cboStationId.TabIndex = 32;
            this.cboStationId.Tag = "";
            this.cboStationId.ValueMember = "StationId";
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(1084, 173);
            this.zalverioLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(85, 20);
            this.zalverioLabel36.TabIndex = 93;
            this.zalverioLabel36.Text = "Station :";
            // 
            // cboTransportId
            // 
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 1;
            this.cboTransportId.Database = Liabrary.enumDatabase.Current;
            this.cboTransportId.DisplayMember = "TransportName";
            this.cboTransportId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTransportId.EntityName = "TransportMst";
            this.cboTransportId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.FormName_WithDll = "Liabrary.frmTransport";
            this.cboTransportId.Location = new System.Drawing.Point(698, 167);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(316, 30);
            this.cboTransportId.SQLQuery.Add("select  isnull(TransportMst.TransportName,\'\') TransportName,isnull(TransportMst.TransportId,0) TransportId");
            this.cboTransportId.SQLQuery.Add("from CurrDb.TransportMst");
            this.cboTransportId.SQLQuery.Add("order by isnull(TransportMst.TransportName,\'\')");
            this.cboTransportId.TabIndex = 31;
            this.cboTransportId.Tag = "";
            this.cboTransportId.ValueMember = "TransportId";
            // 
            // zalverioLabel49
            // 
            this.zalverioLabel49.AutoSize = true;
            this.zalverioLabel49.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel49.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel49.Location = new System.Drawing.Point(590, 173);
            this.zalverioLabel49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel49.Name = "zalverioLabel49";
            this.zalverioLabel49.Size = new System.Drawing.Size(103, 20);
            this.zalverioLabel49.TabIndex = 72;
            this.zalverioLabel49.Text = "Transport :";
            // 
            // zalverioLabel48
            // 
            this.zalverioLabel48.AutoSize = true;
            this.zalverioLabel48.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel48.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel48.Location = new System.Drawing.Point(782, 95);
            this.zalverioLabel48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Size = new System.Drawing.Size(169, 20);
            this.zalverioLabel48.TabIndex = 70;
            this.zalverioLabel48.Text = "Default Book Chr :";
            // 
            // zalverioLabel47
            // 
            this.zalverioLabel47.AutoSize = true;
            this.zalverioLabel47.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel47.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel47.Location = new System.Drawing.Point(13, 318);
            this.zalverioLabel47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel47.Name = "zalverioLabel47";
            this.zalverioLabel47.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel47.TabIndex = 68;
            this.zalverioLabel47.Text = "Pin Code :";
            // 
            // cboCountryId
            // 
            this.cboCountryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCountryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCountryId.BackColor = System.Drawing.Color.Turquoise;
            this.cboCountryId.ColsToDisp = 1;
            this.cboCountryId.Database = Liabrary.enumDatabase.Current;
            this.cboCountryId.DisplayMember = "CountryName";
            this.cboCountryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCountryId.EntityName = "CountryMst";
            this.cboCountryId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboCountryId.FormattingEnabled = true;
            this.cboCountryId.FormName_WithDll = "Liabrary.frmCountryMst";
            this.cboCountryId.Location = new System.Drawing.Point(428, 350);
            this.cboCountryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCountryId.Name = "cboCountryId";
            this.cboCountryId.Size = new System.Drawing.Size(162, 30);
            this.cboCountryId.SQLQuery.Add("select  isnull(CountryMst.CountryName,\'\') CountryName,isnull(CountryMst.CountryId,0) CountryId");
            this.cboCountryId.SQLQuery.Add("from CurrDb.CountryMst");
            this.cboCountryId.SQLQuery.Add("order by isnull(CountryMst.CountryName,\'\')");
            this.cboCountryId.TabIndex = 14;
            this.cboCountryId.Tag = "";
            this.cboCountryId.ValueMember = "CountryId";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel45.Location = new System.Drawing.Point(334, 354);
            this.zalverioLabel45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(91, 20);
            this.zalverioLabel45.TabIndex = 66;
            this.zalverioLabel45.Text = "Country :";
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel44.Location = new System.Drawing.Point(597, 439);
            this.zalverioLabel44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Size = new System.Drawing.Size(85, 20);
            this.zalverioLabel44.TabIndex = 64;
            this.zalverioLabel44.Text = "Is DND :";
            // 
            // cboAccType
            // 
            this.cboAccType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccType.BackColor = System.Drawing.Color.White;
            this.cboAccType.ColsToDisp = 1;
            this.cboAccType.Database = Liabrary.enumDatabase.Current;
            this.cboAccType.DisplayMember = "AccType";
            this.cboAccType.EntityName = "";
            this.cboAccType.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboAccType.FormattingEnabled = true;
            this.cboAccType.Items.AddRange(new object[] {
            "SALES",
            "PURCHASE",
            "SALES BOOK",
            "SALE RTN BOOK",
            "PURCHASE BOOK",
            "PUR RET BOOK",
            "BANK",
            "CASH",
            "ASSETS",
            "LIABILITIES",
            "EXPENSE",
            "INCOME",
            "COMMON",
            "COMMON BOOK",
            "AGENT",
            "TRANSPORT",
            "WEAVER",
            "MILL",
            "PROCESS",
            "JOBWORK",
            "JOBBER"});
            this.cboAccType.Location = new System.Drawing.Point(111, 54);
            this.cboAccType.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccType.Name = "cboAccType";
            this.cboAccType.Size = new System.Drawing.Size(211, 30);
            this.cboAccType.TabIndex = 1;
            this.cboAccType.ValueMember = "AccType";
            this.cboAccType.Validated += new System.EventHandler(this.cboAccType_Validated);
            // 
            // cboIsFirm
            // 
            this.cboIsFirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsFirm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsFirm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsFirm.BackColor = System.Drawing.Color.White;
            this.cboIsFirm.ColsToDisp = 1;
            this.cboIsFirm.Database = Liabrary.enumDatabase.Current;
            this.cboIsFirm.DisplayMember = "IsFirm";
            this.cboIsFirm.EntityName = "";
            this.cboIsFirm.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboIsFirm.FormattingEnabled = true;
            this.cboIsFirm.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboIsFirm.Location = new System.Drawing.Point(882, 473);
            this.cboIsFirm.Margin = new System.Windows.Forms.Padding(4);
            this.cboIsFirm.Name = "cboIsFirm";
            this.cboIsFirm.Size = new System.Drawing.Size(85, 30);
            this.cboIsFirm.TabIndex = 47;
            this.cboIsFirm.ValueMember = "IsFirm";
            // 
            // cboBlackList
            // 
            this.cboBlackList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboBlackList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBlackList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBlackList.BackColor = System.Drawing.Color.White;
            this.cboBlackList.ColsToDisp = 1;
            this.cboBlackList.Database = Liabrary.enumDatabase.Current;
            this.cboBlackList.DisplayMember = "BlackList";
            this.cboBlackList.EntityName = "";
            this.cboBlackList.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboBlackList.FormattingEnabled = true;
            this.cboBlackList.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboBlackList.Location = new System.Drawing.Point(1077, 467);
            this.cboBlackList.Margin = new System.Windows.Forms.Padding(4);
            this.cboBlackList.Name = "cboBlackList";
            this.cboBlackList.Size = new System.Drawing.Size(70, 30);
            this.cboBlackList.TabIndex = 48;
            this.cboBlackList.ValueMember = "BlackList";
            this.cboBlackList.Leave += new System.EventHandler(this.cboBlackList_Leave);
            // 
            // cboTdsTypeId
            // 
            this.cboTdsTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTdsTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTdsTypeId.BackColor = System.Drawing.Color.White;
            this.cboTdsTypeId.ColsToDisp = 1;
            this.cboTdsTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboTdsTypeId.DisplayMember = "TdsTypeName";
            this.cboTdsTypeId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTdsTypeId.EntityName = "TdsTypeMst";
            this.cboTdsTypeId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboTdsTypeId.FormattingEnabled = true;
            this.cboTdsTypeId.FormName_WithDll = "Liabrary.frmTdsTypeMst";
            this.cboTdsTypeId.Location = new System.Drawing.Point(698, 467);
            this.cboTdsTypeId.Margin = new System.Windows.Forms.Padding(4);
            this.cboTdsTypeId.Name = "cboTdsTypeId";
            this.cboTdsTypeId.Size = new System.Drawing.Size(120, 30);
            this.cboTdsTypeId.SQLQuery.Add("select isnull(TdsTypeMst.TdsTypeName,\'\') TdsTypeName,isnull(TdsTypeMst.TdsTypeId,0) TdsTypeId");
            this.cboTdsTypeId.SQLQuery.Add("from MainDb.TdsTypeMst");
            this.cboTdsTypeId.TabIndex = 46;
            this.cboTdsTypeId.Tag = "";
            this.cboTdsTypeId.ValueMember = "TdsTypeId";
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 1;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.DisplayMember = "AgentName";
            this.cboAgentId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAgentId.EntityName = "AccMst";
            this.cboAgentId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(698, 129);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(316, 30);
            this.cboAgentId.SQLQuery.Add("select  isnull(AccName,\'\') AgentName,isnull( AccId,0) AgentId from ");
            this.cboAgentId.SQLQuery.Add("CurrDb.AccMst where AccType = \'Agent\' order by isnull(AccName,\'\')");
            this.cboAgentId.TabIndex = 29;
            this.cboAgentId.Tag = "";
            this.cboAgentId.ValueMember = "AgentId";
            this.cboAgentId.Validated += new System.EventHandler(this.cboAgentId_Validated);
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 1;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.DisplayMember = "CategoryName";
            this.cboCategoryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCategoryId.EntityName = "CategoryMst";
            this.cboCategoryId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.FormName_WithDll = "Liabrary.frmCategoryMst";
            this.cboCategoryId.Location = new System.Drawing.Point(698, 54);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(316, 30);
            this.cboCategoryId.SQLQuery.Add("select  isnull(CategoryMst.CategoryName,\'\') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId");
            this.cboCategoryId.SQLQuery.Add("from CurrDb.CategoryMst");
            this.cboCategoryId.SQLQuery.Add("order by isnull(CategoryMst.CategoryName,\'\')");
            this.cboCategoryId.TabIndex = 24;
            this.cboCategoryId.Tag = "";
            this.cboCategoryId.ValueMember = "CategoryId";
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 1;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.DisplayMember = "AcGrpName";
            this.cboAcGrpId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAcGrpId.EntityName = "AcGrpMst";
            this.cboAcGrpId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.FormName_WithDll = "Liabrary.frmAcGrpMst";
            this.cboAcGrpId.Location = new System.Drawing.Point(111, 129);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(478, 30);
            this.cboAcGrpId.SQLQuery.Add("select  isnull(AcGrpMst.AcGrpName,\'\') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId");
            this.cboAcGrpId.SQLQuery.Add("from CurrDb.AcGrpMst");
            this.cboAcGrpId.SQLQuery.Add("order by isnull(AcGrpMst.AcGrpName,\'\')");
            this.cboAcGrpId.TabIndex = 4;
            this.cboAcGrpId.Tag = "";
            this.cboAcGrpId.ValueMember = "AcGrpId";
            this.cboAcGrpId.Validated += new System.EventHandler(this.cboAcGrpId_Validated);
            // 
            // cboStateId
            // 
            this.cboStateId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStateId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStateId.BackColor = System.Drawing.Color.Turquoise;
            this.cboStateId.ColsToDisp = 1;
            this.cboStateId.Database = Liabrary.enumDatabase.Current;
            this.cboStateId.DisplayMember = "StateName";
            this.cboStateId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStateId.EntityName = "StateMst";
            this.cboStateId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboStateId.FormattingEnabled = true;
            this.cboStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.cboStateId.Location = new System.Drawing.Point(111, 350);
            this.cboStateId.Margin = new System.Windows.Forms.Padding(4);
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(211, 30);
            this.cboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,\'\') StateName,isnull(StateMst.StateId,0) StateId,isnull(StateMst.CountryId,0) CountryId");
            this.cboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,\'\')");
            this.cboStateId.TabIndex = 13;
            this.cboStateId.Tag = "";
            this.cboStateId.ValueMember = "StateId";
            this.cboStateId.Validated += new System.EventHandler(this.cboStateId_Validated);
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.Turquoise;
            this.cboCityId.ColsToDisp = 1;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.DisplayMember = "CityName";
            this.cboCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCityId.EntityName = "CityMst";
            this.cboCityId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboCityId.Location = new System.Drawing.Point(428, 313);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(162, 30);
            this.cboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,\'\') CityName,isnull(CityMst.CityId,0) cityId,isnull(CityMst.StateId,0) StateId");
            this.cboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.cboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,\'\')");
            this.cboCityId.TabIndex = 12;
            this.cboCityId.Tag = "";
            this.cboCityId.ValueMember = "CityId";
            this.cboCityId.Validated += new System.EventHandler(this.cboCityId_Validated);
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.Turquoise;
            this.cboAreaId.ColsToDisp = 1;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboAreaId.Location = new System.Drawing.Point(428, 276);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(162, 30);
            this.cboAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,\'\') AreaName,isnull(AreaMst.AreaId,0) AreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,\'\')");
            this.cboAreaId.TabIndex = 10;
            this.cboAreaId.Tag = "";
            this.cboAreaId.ValueMember = "AreaId";
            // 
            // cboAccName
            // 
            this.cboAccName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccName.BackColor = System.Drawing.Color.Yellow;
            this.cboAccName.ColsToDisp = 3;
            this.cboAccName.Database = Liabrary.enumDatabase.Current;
            this.cboAccName.DisplayMember = "AccName";
            this.cboAccName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccName.EntityName = "AccMst";
            this.cboAccName.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboAccName.ForeColor = System.Drawing.Color.Red;
            this.cboAccName.FormattingEnabled = true;
            this.cboAccName.Location = new System.Drawing.Point(111, 16);
            this.cboAccName.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccName.Name = "cboAccName";
            this.cboAccName.Size = new System.Drawing.Size(478, 30);
            this.cboAccName.SQLQuery.Add("select isnull(AccMst.AccName,\'\') AccName,isnull(AccMst.AccType,\'\') AccType,");
            this.cboAccName.SQLQuery.Add("isnull(ScheduleMst.SubSchedule,\'\') SubSchedule,isnull(AccMst.AccId,0) AccId");
            this.cboAccName.SQLQuery.Add("from MainDb.AccMst ");
            this.cboAccName.SQLQuery.Add("left join MainDb.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId");
            this.cboAccName.SQLQuery.Add("where isnull(AccMst.AccId,0) not in ( select isnull(AccMst.AccId,0) From CurrDb.AccMst)");
            this.cboAccName.TabIndex = 0;
            this.cboAccName.ValueMember = "AccName";
            this.cboAccName.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccName_Validating);
            this.cboAccName.Validated += new System.EventHandler(this.cboAccName_Validated);
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(594, 58);
            this.zalverioLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(100, 20);
            this.zalverioLabel35.TabIndex = 62;
            this.zalverioLabel35.Text = "Category :";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(591, 95);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(105, 20);
            this.zalverioLabel19.TabIndex = 60;
            this.zalverioLabel19.Text = "Due Days :";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(970, 473);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(105, 20);
            this.zalverioLabel18.TabIndex = 58;
            this.zalverioLabel18.Text = "Black List :";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(821, 481);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(62, 20);
            this.zalverioLabel17.TabIndex = 56;
            this.zalverioLabel17.Text = "Firm :";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(593, 472);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel16.TabIndex = 54;
            this.zalverioLabel16.Text = "Tds Type :";
            // 
            // txtPTaxDate
            // 
            this.txtPTaxDate.BackColor = System.Drawing.Color.White;
            this.txtPTaxDate.DataType = Liabrary.enumDataType.Date;
            this.txtPTaxDate.DisplayFormat = "dd/MM/yyyy";
            this.txtPTaxDate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPTaxDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPTaxDate.Location = new System.Drawing.Point(1171, 356);
            this.txtPTaxDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtPTaxDate.Mask = "00/00/0000";
            this.txtPTaxDate.Name = "txtPTaxDate";
            this.txtPTaxDate.Size = new System.Drawing.Size(120, 29);
            this.txtPTaxDate.TabIndex = 41;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(1106, 361);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel15.TabIndex = 51;
            this.zalverioLabel15.Text = "Date :";
            // 
            // txtSrvTaxDate
            // 
            this.txtSrvTaxDate.BackColor = System.Drawing.Color.White;
            this.txtSrvTaxDate.DataType = Liabrary.enumDataType.Date;
            this.txtSrvTaxDate.DisplayFormat = "dd/MM/yyyy";
            this.txtSrvTaxDate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtSrvTaxDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSrvTaxDate.Location = new System.Drawing.Point(1171, 319);
            this.txtSrvTaxDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtSrvTaxDate.Mask = "00/00/0000";
            this.txtSrvTaxDate.Name = "txtSrvTaxDate";
            this.txtSrvTaxDate.Size = new System.Drawing.Size(120, 29);
            this.txtSrvTaxDate.TabIndex = 40;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(1106, 323);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel14.TabIndex = 49;
            this.zalverioLabel14.Text = "Date :";
            // 
            // txtCstDate
            // 
            this.txtCstDate.BackColor = System.Drawing.Color.White;
            this.txtCstDate.DataType = Liabrary.enumDataType.Date;
            this.txtCstDate.DisplayFormat = "dd/MM/yyyy";
            this.txtCstDate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtCstDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCstDate.Location = new System.Drawing.Point(428, 463);
            this.txtCstDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtCstDate.Mask = "00/00/0000";
            this.txtCstDate.Name = "txtCstDate";
            this.txtCstDate.Size = new System.Drawing.Size(162, 29);
            this.txtCstDate.TabIndex = 20;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(361, 471);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel13.TabIndex = 47;
            this.zalverioLabel13.Text = "Date :";
            // 
            // txtGstDate
            // 
            this.txtGstDate.BackColor = System.Drawing.Color.White;
            this.txtGstDate.DataType = Liabrary.enumDataType.Date;
            this.txtGstDate.DisplayFormat = "dd/MM/yyyy";
            this.txtGstDate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtGstDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtGstDate.Location = new System.Drawing.Point(428, 425);
            this.txtGstDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtGstDate.Mask = "00/00/0000";
            this.txtGstDate.Name = "txtGstDate";
            this.txtGstDate.Size = new System.Drawing.Size(162, 29);
            this.txtGstDate.TabIndex = 18;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(361, 432);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel12.TabIndex = 45;
            this.zalverioLabel12.Text = "Date :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(780, 442);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(103, 20);
            this.zalverioLabel11.TabIndex = 44;
            this.zalverioLabel11.Text = "TDS Rate :";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(607, 320);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(88, 20);
            this.zalverioLabel9.TabIndex = 42;
            this.zalverioLabel9.Text = "P.Tax.No:";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(602, 284);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(95, 20);
            this.zalverioLabel10.TabIndex = 40;
            this.zalverioLabel10.Text = "e.GSTIN :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel8.Location = new System.Drawing.Point(24, 502);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(87, 20);
            this.zalverioLabel8.TabIndex = 38;
            this.zalverioLabel8.Text = "PAN No.:";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(617, 248);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(76, 17);
            this.zalverioLabel7.TabIndex = 36;
            this.zalverioLabel7.Text = "TAN  No.:";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel6.Location = new System.Drawing.Point(23, 466);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(86, 20);
            this.zalverioLabel6.TabIndex = 34;
            this.zalverioLabel6.Text = "Cst No. :";
            // 
            // lbltinfssai
            // 
            this.lbltinfssai.AutoSize = true;
            this.lbltinfssai.BackColor = System.Drawing.Color.Transparent;
            this.lbltinfssai.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lbltinfssai.Location = new System.Drawing.Point(5, 429);
            this.lbltinfssai.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbltinfssai.Name = "lbltinfssai";
            this.lbltinfssai.Size = new System.Drawing.Size(110, 20);
            this.lbltinfssai.TabIndex = 32;
            this.lbltinfssai.Text = "TIN/FSSAI:";
            // 
            // cboScheduleId
            // 
            this.cboScheduleId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScheduleId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScheduleId.BackColor = System.Drawing.Color.White;
            this.cboScheduleId.ColsToDisp = 3;
            this.cboScheduleId.Database = Liabrary.enumDatabase.Current;
            this.cboScheduleId.DisplayMember = "SubSchedule";
            this.cboScheduleId.EntityName = "ScheduleMst";
            this.cboScheduleId.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboScheduleId.FormattingEnabled = true;
            this.cboScheduleId.Location = new System.Drawing.Point(111, 92);
            this.cboScheduleId.Margin = new System.Windows.Forms.Padding(4);
            this.cboScheduleId.Name = "cboScheduleId";
            this.cboScheduleId.Size = new System.Drawing.Size(478, 31);
            this.cboScheduleId.SQLQuery.Add("select isnull(ScheduleMst.SubSchedule,\'\') SubSchedule,isnull(ScheduleMst.Schedule,\'\') Schedule,");
            this.cboScheduleId.SQLQuery.Add("isnull(ScheduleMst.SchHead,\'\') SchHead,isnull(ScheduleMst.SchCode,0) SchCode,");
            this.cboScheduleId.SQLQuery.Add("isnull(ScheduleMst.FAccCode,0) FromCode,isnull(ScheduleMst.TAccCode,0) ToCode,");
            this.cboScheduleId.SQLQuery.Add("isnull(ScheduleMst.ScheduleId,0) ScheduleId ");
            this.cboScheduleId.SQLQuery.Add("from CurrDb.ScheduleMst ");
            this.cboScheduleId.SQLQuery.Add("order by isnull(ScheduleMst.SubSchedule,\'\')");
            this.cboScheduleId.TabIndex = 3;
            this.cboScheduleId.ValueMember = "ScheduleId";
            this.cboScheduleId.Validated += new System.EventHandler(this.cboScheduleId_Validated);
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel4.Location = new System.Drawing.Point(37, 133);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(75, 20);
            this.zalverioLabel4.TabIndex = 10;
            this.zalverioLabel4.Text = "Group :";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel3.Location = new System.Drawing.Point(9, 95);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(102, 20);
            this.zalverioLabel3.TabIndex = 7;
            this.zalverioLabel3.Text = "Schedule :";
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.BackColor = System.Drawing.Color.Transparent;
            this.lbleMail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbleMail.Location = new System.Drawing.Point(629, 213);
            this.lbleMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(67, 20);
            this.lbleMail.TabIndex = 30;
            this.lbleMail.Text = "eMail :";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(327, 394);
            this.lblMobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(101, 20);
            this.lblMobile.TabIndex = 28;
            this.lblMobile.Text = "Mobile No:";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblPhone.Location = new System.Drawing.Point(35, 391);
            this.lblPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(75, 20);
            this.lblPhone.TabIndex = 26;
            this.lblPhone.Text = "Phone :";
            // 
            // lblAgent
            // 
            this.lblAgent.AutoSize = true;
            this.lblAgent.BackColor = System.Drawing.Color.Transparent;
            this.lblAgent.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgent.Location = new System.Drawing.Point(621, 133);
            this.lblAgent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAgent.Name = "lblAgent";
            this.lblAgent.Size = new System.Drawing.Size(74, 20);
            this.lblAgent.TabIndex = 24;
            this.lblAgent.Text = "Agent :";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblState.Location = new System.Drawing.Point(39, 354);
            this.lblState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(69, 20);
            this.lblState.TabIndex = 22;
            this.lblState.Text = "State :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(368, 318);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(57, 20);
            this.zalverioLabel2.TabIndex = 20;
            this.zalverioLabel2.Text = "City :";
            // 
            // lblLandMark
            // 
            this.lblLandMark.AutoSize = true;
            this.lblLandMark.BackColor = System.Drawing.Color.Transparent;
            this.lblLandMark.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblLandMark.Location = new System.Drawing.Point(6, 280);
            this.lblLandMark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLandMark.Name = "lblLandMark";
            this.lblLandMark.Size = new System.Drawing.Size(105, 20);
            this.lblLandMark.TabIndex = 16;
            this.lblLandMark.Text = "Land Mark:";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel1.Location = new System.Drawing.Point(32, 242);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(76, 20);
            this.zalverioLabel1.TabIndex = 14;
            this.zalverioLabel1.Text = "Street :";
            // 
            // lblBlockNo
            // 
            this.lblBlockNo.AutoSize = true;
            this.lblBlockNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblBlockNo.Location = new System.Drawing.Point(21, 207);
            this.lblBlockNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBlockNo.Name = "lblBlockNo";
            this.lblBlockNo.Size = new System.Drawing.Size(92, 20);
            this.lblBlockNo.TabIndex = 12;
            this.lblBlockNo.Text = "Block No:";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(363, 280);
            this.lblArea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(62, 20);
            this.lblArea.TabIndex = 18;
            this.lblArea.Text = "Area :";
            // 
            // lblFullName
            // 
            this.lblFullName.AutoSize = true;
            this.lblFullName.BackColor = System.Drawing.Color.Transparent;
            this.lblFullName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullName.Location = new System.Drawing.Point(597, 22);
            this.lblFullName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(104, 20);
            this.lblFullName.TabIndex = 3;
            this.lblFullName.Text = "Full Name:";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblType.Location = new System.Drawing.Point(45, 58);
            this.lblType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(62, 20);
            this.lblType.TabIndex = 5;
            this.lblType.Text = "Type :";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblName.Location = new System.Drawing.Point(40, 20);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(73, 20);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name :";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1310, 574);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabStop = false;
            // 
            // frmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1313, 608);
            this.Controls.Add(this.tabControl1);
            this.EntityName = "AccMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(540, 137);
            this.msgInsertAfterSave = false;
            this.Name = "frmAccount";
            this.Text = "Account Master";
            this.ViewBoxWidth = 550;
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAccount_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAccount_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmAccount_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmAccount_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAccount_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAccount_SaveAfter_Click);
            this.CancelBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAccount_CancelBefore_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAccount_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAccount_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmAccount_OnLoadNav);
            this.Load += new System.EventHandler(this.frmAccount_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBranch)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
