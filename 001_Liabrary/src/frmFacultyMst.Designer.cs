namespace Liabrary
{
    partial class frmFacultyMst 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZalverioLabel lblCollName;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtPinCode;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtStreet;
        private ZalverioMultiCombo cboStateId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioTextBox txtShortName;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel lblState;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel txtLandMark;
        private ZalverioTextBox txtAddress2;
        private ZalverioLabel lblBlockNo;
        private ZalverioTextBox txtAddress1;
        private ZalverioLabel lblArea;
        private ZalverioMultiCombo cboFacultyName;
        private ZalverioMaskTextBox txtBirthDate;
        private ZalverioMaskTextBox txtJoiningDt;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMultiCombo cboIsActive;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboJobType;
        private ZalverioLabel lblMobile;
        private ZalverioTextBox txtMobNo;
        private ZalverioTextBox txtPhoneNo;
        private ZalverioLabel lblPhone;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel8;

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
            this.lblCollName = new ZalverioLabel(this.components);
            this.cboFacultyName = new ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.txtPinCode = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtStreet = new ZalverioTextBox(this.components);
            this.cboStateId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.txtShortName = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.lblState = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtLandMark = new ZalverioLabel(this.components);
            this.txtAddress2 = new ZalverioTextBox(this.components);
            this.lblBlockNo = new ZalverioLabel(this.components);
            this.txtAddress1 = new ZalverioTextBox(this.components);
            this.lblArea = new ZalverioLabel(this.components);
            this.txtBirthDate = new ZalverioMaskTextBox(this.components);
            this.txtJoiningDt = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.cboIsActive = new ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.cboJobType = new ZalverioMultiCombo(this.components);
            this.lblMobile = new ZalverioLabel(this.components);
            this.txtMobNo = new ZalverioTextBox(this.components);
            this.txtPhoneNo = new ZalverioTextBox(this.components);
            this.lblPhone = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCollName
            // 
            this.lblCollName.AutoSize = true;
            this.lblCollName.BackColor = System.Drawing.Color.Transparent;
            this.lblCollName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCollName.Location = new System.Drawing.Point(11, 12);
            this.lblCollName.Name = "lblCollName";
            this.lblCollName.Size = new System.Drawing.Size(92, 13);
            this.lblCollName.TabIndex = 0;
            this.lblCollName.Text = "Faculty Name :";
            // 
            // cboFacultyName
            // 
            this.cboFacultyName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFacultyName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFacultyName.BackColor = System.Drawing.Color.White;
            this.cboFacultyName.ColsToDisp = 1;
            this.cboFacultyName.Database = enumDatabase.Current;
            this.cboFacultyName.DisplayMember = "FacultyName";
            this.cboFacultyName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFacultyName.EntityName = "FacultyMst";
            this.cboFacultyName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFacultyName.FormattingEnabled = true;
            this.cboFacultyName.Location = new System.Drawing.Point(109, 7);
            this.cboFacultyName.Name = "cboFacultyName";
            this.cboFacultyName.Size = new System.Drawing.Size(317, 24);
            this.cboFacultyName.TabIndex = 1;
            this.cboFacultyName.ValueMember = "FacultyName";
            this.cboFacultyName.Validating += new System.ComponentModel.CancelEventHandler(this.cboVehicleName_Validating);
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(40, 144);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(63, 13);
            this.zalverioLabel6.TabIndex = 500;
            this.zalverioLabel6.Text = "PinCode :";
            // 
            // txtPinCode
            // 
            this.txtPinCode.BackColor = System.Drawing.Color.White;
            this.txtPinCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.DataType = enumDataType.Normal;
            this.txtPinCode.DisplayFormat = "";
            this.txtPinCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPinCode.Location = new System.Drawing.Point(109, 140);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(317, 23);
            this.txtPinCode.TabIndex = 6;
            this.txtPinCode.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(30, 94);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(73, 13);
            this.zalverioLabel1.TabIndex = 498;
            this.zalverioLabel1.Text = "Address 2 :";
            // 
            // txtStreet
            // 
            this.txtStreet.BackColor = System.Drawing.Color.White;
            this.txtStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.DataType = enumDataType.Normal;
            this.txtStreet.DisplayFormat = "";
            this.txtStreet.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStreet.Location = new System.Drawing.Point(109, 113);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(317, 23);
            this.txtStreet.TabIndex = 5;
            this.txtStreet.ToolTip = "";
            // 
            // cboStateId
            // 
            this.cboStateId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStateId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStateId.BackColor = System.Drawing.Color.White;
            this.cboStateId.ColsToDisp = 1;
            this.cboStateId.Database = enumDatabase.Current;
            this.cboStateId.DisplayMember = "StateName";
            this.cboStateId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStateId.EntityName = "StateMst";
            this.cboStateId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStateId.FormattingEnabled = true;
            this.cboStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.cboStateId.Location = new System.Drawing.Point(109, 222);
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(317, 24);
            this.cboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,\'\') StateName,isnull(StateMst.StateId,0) StateId");
            this.cboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,\'\')");
            this.cboStateId.TabIndex = 9;
            this.cboStateId.Tag = "";
            this.cboStateId.ValueMember = "StateId";
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 1;
            this.cboCityId.Database = enumDatabase.Current;
            this.cboCityId.DisplayMember = "CityName";
            this.cboCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCityId.EntityName = "CityMst";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboCityId.Location = new System.Drawing.Point(109, 195);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(317, 24);
            this.cboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,\'\') CityName,isnull(CityMst.CityId,0) cityId,isnull" +
        "(CityMst.StateId,0) StateId");
            this.cboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.cboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,\'\')");
            this.cboCityId.TabIndex = 8;
            this.cboCityId.Tag = "";
            this.cboCityId.ValueMember = "CityId";
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 1;
            this.cboAreaId.Database = enumDatabase.Current;
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboAreaId.Location = new System.Drawing.Point(109, 168);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(317, 24);
            this.cboAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,\'\') AreaName,isnull(AreaMst.AreaId,0) AreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,\'\')");
            this.cboAreaId.TabIndex = 7;
            this.cboAreaId.Tag = "";
            this.cboAreaId.ValueMember = "AreaId";
            // 
            // txtShortName
            // 
            this.txtShortName.BackColor = System.Drawing.Color.White;
            this.txtShortName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShortName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShortName.DataType = enumDataType.Normal;
            this.txtShortName.DisplayFormat = "";
            this.txtShortName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShortName.Location = new System.Drawing.Point(109, 35);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(317, 23);
            this.txtShortName.TabIndex = 2;
            this.txtShortName.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(23, 40);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(80, 13);
            this.zalverioLabel3.TabIndex = 496;
            this.zalverioLabel3.Text = "ShortName :";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new System.Drawing.Point(57, 226);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(46, 13);
            this.lblState.TabIndex = 495;
            this.lblState.Text = "State :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(64, 200);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel2.TabIndex = 494;
            this.zalverioLabel2.Text = "City :";
            // 
            // txtLandMark
            // 
            this.txtLandMark.AutoSize = true;
            this.txtLandMark.BackColor = System.Drawing.Color.Transparent;
            this.txtLandMark.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLandMark.Location = new System.Drawing.Point(52, 118);
            this.txtLandMark.Name = "txtLandMark";
            this.txtLandMark.Size = new System.Drawing.Size(51, 13);
            this.txtLandMark.TabIndex = 493;
            this.txtLandMark.Text = "Street :";
            // 
            // txtAddress2
            // 
            this.txtAddress2.BackColor = System.Drawing.Color.White;
            this.txtAddress2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress2.DataType = enumDataType.Normal;
            this.txtAddress2.DisplayFormat = "";
            this.txtAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.Location = new System.Drawing.Point(109, 87);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(317, 23);
            this.txtAddress2.TabIndex = 4;
            this.txtAddress2.ToolTip = "";
            // 
            // lblBlockNo
            // 
            this.lblBlockNo.AutoSize = true;
            this.lblBlockNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlockNo.Location = new System.Drawing.Point(30, 66);
            this.lblBlockNo.Name = "lblBlockNo";
            this.lblBlockNo.Size = new System.Drawing.Size(73, 13);
            this.lblBlockNo.TabIndex = 492;
            this.lblBlockNo.Text = "Address 1 :";
            // 
            // txtAddress1
            // 
            this.txtAddress1.BackColor = System.Drawing.Color.White;
            this.txtAddress1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.DataType = enumDataType.Normal;
            this.txtAddress1.DisplayFormat = "";
            this.txtAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress1.Location = new System.Drawing.Point(109, 61);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(317, 23);
            this.txtAddress1.TabIndex = 3;
            this.txtAddress1.ToolTip = "";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(60, 174);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(43, 13);
            this.lblArea.TabIndex = 491;
            this.lblArea.Text = "Area :";
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.BackColor = System.Drawing.Color.White;
            this.txtBirthDate.DataType = enumDataType.Date;
            this.txtBirthDate.DisplayFormat = "dd/MM/yyyy";
            this.txtBirthDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBirthDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtBirthDate.Location = new System.Drawing.Point(532, 7);
            this.txtBirthDate.Mask = "00/00/0000";
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(127, 23);
            this.txtBirthDate.TabIndex = 10;
            // 
            // txtJoiningDt
            // 
            this.txtJoiningDt.BackColor = System.Drawing.Color.White;
            this.txtJoiningDt.DataType = enumDataType.Date;
            this.txtJoiningDt.DisplayFormat = "dd/MM/yyyy";
            this.txtJoiningDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJoiningDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtJoiningDt.Location = new System.Drawing.Point(532, 151);
            this.txtJoiningDt.Mask = "00/00/0000";
            this.txtJoiningDt.Name = "txtJoiningDt";
            this.txtJoiningDt.Size = new System.Drawing.Size(127, 23);
            this.txtJoiningDt.TabIndex = 15;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(475, 125);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(57, 13);
            this.zalverioLabel5.TabIndex = 508;
            this.zalverioLabel5.Text = "Active? :";
            // 
            // cboIsActive
            // 
            this.cboIsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsActive.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsActive.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsActive.BackColor = System.Drawing.Color.White;
            this.cboIsActive.ColsToDisp = 1;
            this.cboIsActive.Database = enumDatabase.Current;
            this.cboIsActive.DisplayMember = "Status";
            this.cboIsActive.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsActive.EntityName = "";
            this.cboIsActive.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsActive.FormattingEnabled = true;
            this.cboIsActive.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboIsActive.Location = new System.Drawing.Point(532, 119);
            this.cboIsActive.Name = "cboIsActive";
            this.cboIsActive.Size = new System.Drawing.Size(200, 25);
            this.cboIsActive.TabIndex = 14;
            this.cboIsActive.ValueMember = "Status";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(470, 95);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel4.TabIndex = 507;
            this.zalverioLabel4.Text = "JobType :";
            // 
            // cboJobType
            // 
            this.cboJobType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboJobType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboJobType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboJobType.BackColor = System.Drawing.Color.White;
            this.cboJobType.ColsToDisp = 1;
            this.cboJobType.Database = enumDatabase.Current;
            this.cboJobType.DisplayMember = "Status";
            this.cboJobType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboJobType.EntityName = "";
            this.cboJobType.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboJobType.FormattingEnabled = true;
            this.cboJobType.Items.AddRange(new object[] {
            "Full Time",
            "Part Time",
            "Visitor"});
            this.cboJobType.Location = new System.Drawing.Point(532, 88);
            this.cboJobType.Name = "cboJobType";
            this.cboJobType.Size = new System.Drawing.Size(200, 25);
            this.cboJobType.TabIndex = 13;
            this.cboJobType.ValueMember = "Status";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(465, 66);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(67, 13);
            this.lblMobile.TabIndex = 506;
            this.lblMobile.Text = "Mobile No:";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(532, 61);
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(200, 23);
            this.txtMobNo.TabIndex = 12;
            this.txtMobNo.ToolTip = "";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BackColor = System.Drawing.Color.White;
            this.txtPhoneNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneNo.DataType = enumDataType.Normal;
            this.txtPhoneNo.DisplayFormat = "";
            this.txtPhoneNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNo.Location = new System.Drawing.Point(532, 35);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(200, 23);
            this.txtPhoneNo.TabIndex = 11;
            this.txtPhoneNo.ToolTip = "";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(481, 40);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(51, 13);
            this.lblPhone.TabIndex = 505;
            this.lblPhone.Text = "Phone :";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(471, 11);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel7.TabIndex = 511;
            this.zalverioLabel7.Text = "Birtdate :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(442, 156);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(90, 13);
            this.zalverioLabel8.TabIndex = 512;
            this.zalverioLabel8.Text = "Joining Date : ";
            // 
            // frmFacultyMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 286);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtBirthDate);
            this.Controls.Add(this.txtJoiningDt);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboIsActive);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.cboJobType);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtPinCode);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.cboStateId);
            this.Controls.Add(this.cboCityId);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtLandMark);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblBlockNo);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.cboFacultyName);
            this.Controls.Add(this.lblCollName);
            this.EntityName = "FacultyMst";
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.msgInsertAfterSave = false;
            this.Name = "frmFacultyMst";
            this.Text = "Faculty Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmFacultyMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSalesManMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.CollByMst_OnLoadNav);
            this.Load += new System.EventHandler(this.CollByMst_Load);
            this.Controls.SetChildIndex(this.lblCollName, 0);
            this.Controls.SetChildIndex(this.cboFacultyName, 0);
            this.Controls.SetChildIndex(this.lblArea, 0);
            this.Controls.SetChildIndex(this.txtAddress1, 0);
            this.Controls.SetChildIndex(this.lblBlockNo, 0);
            this.Controls.SetChildIndex(this.txtAddress2, 0);
            this.Controls.SetChildIndex(this.txtLandMark, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtShortName, 0);
            this.Controls.SetChildIndex(this.cboAreaId, 0);
            this.Controls.SetChildIndex(this.cboCityId, 0);
            this.Controls.SetChildIndex(this.cboStateId, 0);
            this.Controls.SetChildIndex(this.txtStreet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtPinCode, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.lblPhone, 0);
            this.Controls.SetChildIndex(this.txtPhoneNo, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.lblMobile, 0);
            this.Controls.SetChildIndex(this.cboJobType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.cboIsActive, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtJoiningDt, 0);
            this.Controls.SetChildIndex(this.txtBirthDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
