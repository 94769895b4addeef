
namespace Liabrary
{
    partial class frmStudentMstNEW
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cboStudentName = new ZalverioMultiCombo(this.components);
            this.zalverioLabel150 = new ZalverioLabel(this.components);
            this.txtBirthDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel137 = new ZalverioLabel(this.components);
            this.txtGrno = new ZalverioTextBox(this.components);
            this.zalverioLabel138 = new ZalverioLabel(this.components);
            this.zalverioLabel134 = new ZalverioLabel(this.components);
            this.zalverioLabel136 = new ZalverioLabel(this.components);
            this.txtRollno = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.cboBloodGroup = new ZalverioMultiCombo(this.components);
            this.cboGender = new ZalverioMultiCombo(this.components);
            this.txtEnrollno = new ZalverioTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioMaskTextBox1 = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtQuota = new ZalverioTextBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioGroupBox4 = new ZalverioGroupBox(this.components);
            this.btnRemoveLogo = new ZalverioButton(this.components);
            this.btnSelectLogo = new ZalverioButton(this.components);
            this.picStudImg = new ZalverioPictureBox(this.components);
            this.zalverioGroupBox1 = new ZalverioGroupBox(this.components);
            this.zalverioButton1 = new ZalverioButton(this.components);
            this.zalverioButton2 = new ZalverioButton(this.components);
            this.picStudSign = new ZalverioPictureBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.cboStudType = new ZalverioMultiCombo(this.components);
            this.cboAdminCat = new ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.txtAdmissionDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.cboAdmissionType = new ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.cboReligion = new ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.txtCast = new ZalverioTextBox(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.txtPincode = new ZalverioTextBox(this.components);
            this.zalverioLabel139 = new ZalverioLabel(this.components);
            this.txtAddress2 = new ZalverioTextBox(this.components);
            this.txtAddress1 = new ZalverioTextBox(this.components);
            this.zalverioLabel140 = new ZalverioLabel(this.components);
            this.zalverioLabel141 = new ZalverioLabel(this.components);
            this.cboCountryId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel143 = new ZalverioLabel(this.components);
            this.cboStateId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.txtLandMark = new ZalverioTextBox(this.components);
            this.txtStreet = new ZalverioTextBox(this.components);
            this.zalverioLabel144 = new ZalverioLabel(this.components);
            this.zalverioLabel145 = new ZalverioLabel(this.components);
            this.zalverioLabel146 = new ZalverioLabel(this.components);
            this.zalverioLabel147 = new ZalverioLabel(this.components);
            this.zalverioLabel149 = new ZalverioLabel(this.components);
            this.txtMobNo = new ZalverioTextBox(this.components);
            this.txtMobNo1 = new ZalverioTextBox(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.txtMotherName = new ZalverioTextBox(this.components);
            this.zalverioLabel142 = new ZalverioLabel(this.components);
            this.txtFatherName = new ZalverioTextBox(this.components);
            this.zalverioLabel148 = new ZalverioLabel(this.components);
            this.txtPPincode = new ZalverioTextBox(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.txtPAddress2 = new ZalverioTextBox(this.components);
            this.txtPAddress1 = new ZalverioTextBox(this.components);
            this.zalverioLabel14 = new ZalverioLabel(this.components);
            this.zalverioLabel15 = new ZalverioLabel(this.components);
            this.cboPCountryId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel16 = new ZalverioLabel(this.components);
            this.cboPStateId = new ZalverioMultiCombo(this.components);
            this.cboPcboCityId = new ZalverioMultiCombo(this.components);
            this.cboPAreaId = new ZalverioMultiCombo(this.components);
            this.txtPLandMark = new ZalverioTextBox(this.components);
            this.txtPStreet = new ZalverioTextBox(this.components);
            this.zalverioLabel17 = new ZalverioLabel(this.components);
            this.zalverioLabel18 = new ZalverioLabel(this.components);
            this.zalverioLabel19 = new ZalverioLabel(this.components);
            this.zalverioLabel20 = new ZalverioLabel(this.components);
            this.zalverioLabel21 = new ZalverioLabel(this.components);
            this.zalverioGroupBox2 = new ZalverioGroupBox(this.components);
            this.zalverioButton3 = new ZalverioButton(this.components);
            this.zalverioButton4 = new ZalverioButton(this.components);
            this.picParentImg = new ZalverioPictureBox(this.components);
            this.zalverioLabel22 = new ZalverioLabel(this.components);
            this.cboIntership = new ZalverioMultiCombo(this.components);
            this.zalverioLabel23 = new ZalverioLabel(this.components);
            this.txtWithdrawnFromdate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel26 = new ZalverioLabel(this.components);
            this.cboCourse = new ZalverioMultiCombo(this.components);
            this.zalverioLabel27 = new ZalverioLabel(this.components);
            this.cboCourseWithdrawn = new ZalverioMultiCombo(this.components);
            this.zalverioLabel28 = new ZalverioLabel(this.components);
            this.cboWithdrawnTodate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel24 = new ZalverioLabel(this.components);
            this.txtReason = new ZalverioTextBox(this.components);
            this.zalverioLabel25 = new ZalverioLabel(this.components);
            this.txtAadharNo = new ZalverioTextBox(this.components);
            this.zalverioLabel29 = new ZalverioLabel(this.components);
            this.zalverioGroupBox3 = new ZalverioGroupBox(this.components);
            this.zalverioButton5 = new ZalverioButton(this.components);
            this.zalverioButton6 = new ZalverioButton(this.components);
            this.picAadharImg = new ZalverioPictureBox(this.components);
            this.cboChqbankId = new ZalverioMultiCombo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.zalverioGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStudImg)).BeginInit();
            this.zalverioGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStudSign)).BeginInit();
            this.zalverioGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picParentImg)).BeginInit();
            this.zalverioGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAadharImg)).BeginInit();
            this.SuspendLayout();
            // 
            // cboStudentName
            // 
            this.cboStudentName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStudentName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStudentName.BackColor = System.Drawing.Color.White;
            this.cboStudentName.ColsToDisp = 1;
            this.cboStudentName.Database = enumDatabase.Current;
            this.cboStudentName.DisplayMember = "StudentName";
            this.cboStudentName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStudentName.EntityName = "StudentMst";
            this.cboStudentName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStudentName.FormattingEnabled = true;
            this.cboStudentName.Location = new System.Drawing.Point(92, 10);
            this.cboStudentName.Name = "cboStudentName";
            this.cboStudentName.Size = new System.Drawing.Size(371, 24);
            this.cboStudentName.TabIndex = 1;
            this.cboStudentName.ValueMember = "StudentName";
            this.cboStudentName.Validated += new System.EventHandler(this.cboStudentName_Validated_1);
            // 
            // zalverioLabel150
            // 
            this.zalverioLabel150.AutoSize = true;
            this.zalverioLabel150.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel150.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel150.Location = new System.Drawing.Point(35, 15);
            this.zalverioLabel150.Name = "zalverioLabel150";
            this.zalverioLabel150.Size = new System.Drawing.Size(49, 13);
            this.zalverioLabel150.TabIndex = 390;
            this.zalverioLabel150.Text = "Name :";
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.BackColor = System.Drawing.Color.White;
            this.txtBirthDate.DataType = enumDataType.Date;
            this.txtBirthDate.DisplayFormat = "dd/MM/yyyy";
            this.txtBirthDate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtBirthDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtBirthDate.Location = new System.Drawing.Point(284, 37);
            this.txtBirthDate.Mask = "00/00/0000";
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(91, 25);
            this.txtBirthDate.TabIndex = 3;
            // 
            // zalverioLabel137
            // 
            this.zalverioLabel137.AutoSize = true;
            this.zalverioLabel137.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel137.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel137.Location = new System.Drawing.Point(206, 42);
            this.zalverioLabel137.Name = "zalverioLabel137";
            this.zalverioLabel137.Size = new System.Drawing.Size(74, 13);
            this.zalverioLabel137.TabIndex = 418;
            this.zalverioLabel137.Text = "Birth Date :";
            // 
            // txtGrno
            // 
            this.txtGrno.BackColor = System.Drawing.Color.White;
            this.txtGrno.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrno.DataType = enumDataType.NumericOnly;
            this.txtGrno.DisplayFormat = "N0";
            this.txtGrno.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtGrno.Location = new System.Drawing.Point(92, 38);
            this.txtGrno.Name = "txtGrno";
            this.txtGrno.Size = new System.Drawing.Size(94, 25);
            this.txtGrno.TabIndex = 2;
            this.txtGrno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrno.ToolTip = "";
            // 
            // zalverioLabel138
            // 
            this.zalverioLabel138.AutoSize = true;
            this.zalverioLabel138.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel138.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel138.Location = new System.Drawing.Point(32, 43);
            this.zalverioLabel138.Name = "zalverioLabel138";
            this.zalverioLabel138.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel138.TabIndex = 417;
            this.zalverioLabel138.Text = "GR No :";
            // 
            // zalverioLabel134
            // 
            this.zalverioLabel134.AutoSize = true;
            this.zalverioLabel134.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel134.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel134.Location = new System.Drawing.Point(222, 98);
            this.zalverioLabel134.Name = "zalverioLabel134";
            this.zalverioLabel134.Size = new System.Drawing.Size(58, 13);
            this.zalverioLabel134.TabIndex = 423;
            this.zalverioLabel134.Text = "Gender :";
            // 
            // zalverioLabel136
            // 
            this.zalverioLabel136.AutoSize = true;
            this.zalverioLabel136.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel136.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel136.Location = new System.Drawing.Point(197, 70);
            this.zalverioLabel136.Name = "zalverioLabel136";
            this.zalverioLabel136.Size = new System.Drawing.Size(83, 13);
            this.zalverioLabel136.TabIndex = 422;
            this.zalverioLabel136.Text = "Blood Group:";
            // 
            // txtRollno
            // 
            this.txtRollno.BackColor = System.Drawing.Color.White;
            this.txtRollno.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRollno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRollno.DataType = enumDataType.NumericOnly;
            this.txtRollno.DisplayFormat = "N0";
            this.txtRollno.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtRollno.Location = new System.Drawing.Point(92, 66);
            this.txtRollno.Name = "txtRollno";
            this.txtRollno.Size = new System.Drawing.Size(94, 25);
            this.txtRollno.TabIndex = 4;
            this.txtRollno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRollno.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(28, 71);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel1.TabIndex = 425;
            this.zalverioLabel1.Text = "Roll No :";
            // 
            // cboBloodGroup
            // 
            this.cboBloodGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBloodGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBloodGroup.BackColor = System.Drawing.Color.White;
            this.cboBloodGroup.ColsToDisp = 1;
            this.cboBloodGroup.Database = enumDatabase.Current;
            this.cboBloodGroup.DisplayMember = "BloodGroup";
            this.cboBloodGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBloodGroup.EntityName = "";
            this.cboBloodGroup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBloodGroup.FormattingEnabled = true;
            this.cboBloodGroup.Items.AddRange(new object[] {
            "A+",
            "B+",
            "O+",
            "AB+",
            "A-",
            "B-",
            "O-",
            "AB-"});
            this.cboBloodGroup.Location = new System.Drawing.Point(284, 66);
            this.cboBloodGroup.Name = "cboBloodGroup";
            this.cboBloodGroup.Size = new System.Drawing.Size(179, 24);
            this.cboBloodGroup.TabIndex = 5;
            this.cboBloodGroup.ValueMember = "BloodGroup";
            // 
            // cboGender
            // 
            this.cboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender.BackColor = System.Drawing.Color.White;
            this.cboGender.ColsToDisp = 1;
            this.cboGender.Database = enumDatabase.Current;
            this.cboGender.DisplayMember = "Gender";
            this.cboGender.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboGender.EntityName = "";
            this.cboGender.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboGender.Location = new System.Drawing.Point(284, 94);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(179, 24);
            this.cboGender.TabIndex = 7;
            this.cboGender.ValueMember = "Gender";
            // 
            // txtEnrollno
            // 
            this.txtEnrollno.BackColor = System.Drawing.Color.White;
            this.txtEnrollno.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEnrollno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEnrollno.DataType = enumDataType.NumericOnly;
            this.txtEnrollno.DisplayFormat = "N0";
            this.txtEnrollno.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtEnrollno.Location = new System.Drawing.Point(92, 94);
            this.txtEnrollno.Name = "txtEnrollno";
            this.txtEnrollno.Size = new System.Drawing.Size(94, 25);
            this.txtEnrollno.TabIndex = 6;
            this.txtEnrollno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEnrollno.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(22, 99);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel2.TabIndex = 429;
            this.zalverioLabel2.Text = "Enrollno :";
            // 
            // zalverioMaskTextBox1
            // 
            this.zalverioMaskTextBox1.BackColor = System.Drawing.Color.White;
            this.zalverioMaskTextBox1.DataType = enumDataType.Date;
            this.zalverioMaskTextBox1.DisplayFormat = "dd/MM/yyyy";
            this.zalverioMaskTextBox1.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.zalverioMaskTextBox1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.zalverioMaskTextBox1.Location = new System.Drawing.Point(92, 122);
            this.zalverioMaskTextBox1.Mask = "00/00/0000";
            this.zalverioMaskTextBox1.Name = "zalverioMaskTextBox1";
            this.zalverioMaskTextBox1.Size = new System.Drawing.Size(94, 25);
            this.zalverioMaskTextBox1.TabIndex = 8;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(5, 127);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(79, 13);
            this.zalverioLabel3.TabIndex = 431;
            this.zalverioLabel3.Text = "Enroll Date :";
            // 
            // txtQuota
            // 
            this.txtQuota.BackColor = System.Drawing.Color.White;
            this.txtQuota.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuota.DataType = enumDataType.Normal;
            this.txtQuota.DisplayFormat = "";
            this.txtQuota.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtQuota.Location = new System.Drawing.Point(92, 150);
            this.txtQuota.Name = "txtQuota";
            this.txtQuota.Size = new System.Drawing.Size(94, 25);
            this.txtQuota.TabIndex = 10;
            this.txtQuota.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(34, 155);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(50, 13);
            this.zalverioLabel4.TabIndex = 433;
            this.zalverioLabel4.Text = "Quota :";
            // 
            // zalverioGroupBox4
            // 
            this.zalverioGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioGroupBox4.Controls.Add(this.btnRemoveLogo);
            this.zalverioGroupBox4.Controls.Add(this.btnSelectLogo);
            this.zalverioGroupBox4.Controls.Add(this.picStudImg);
            this.zalverioGroupBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioGroupBox4.Location = new System.Drawing.Point(927, 210);
            this.zalverioGroupBox4.Name = "zalverioGroupBox4";
            this.zalverioGroupBox4.Size = new System.Drawing.Size(208, 196);
            this.zalverioGroupBox4.TabIndex = 434;
            this.zalverioGroupBox4.TabStop = false;
            this.zalverioGroupBox4.Text = "Student Photo";
            // 
            // btnRemoveLogo
            // 
            this.btnRemoveLogo.BackColor = System.Drawing.Color.Turquoise;
            this.btnRemoveLogo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveLogo.Location = new System.Drawing.Point(108, 160);
            this.btnRemoveLogo.Name = "btnRemoveLogo";
            this.btnRemoveLogo.Size = new System.Drawing.Size(94, 27);
            this.btnRemoveLogo.TabIndex = 1;
            this.btnRemoveLogo.Text = "Remove Logo";
            this.btnRemoveLogo.UseVisualStyleBackColor = false;
            // 
            // btnSelectLogo
            // 
            this.btnSelectLogo.BackColor = System.Drawing.Color.Turquoise;
            this.btnSelectLogo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectLogo.Location = new System.Drawing.Point(9, 160);
            this.btnSelectLogo.Name = "btnSelectLogo";
            this.btnSelectLogo.Size = new System.Drawing.Size(94, 27);
            this.btnSelectLogo.TabIndex = 0;
            this.btnSelectLogo.Text = "Select Photo";
            this.btnSelectLogo.UseVisualStyleBackColor = false;
            // 
            // picStudImg
            // 
            this.picStudImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStudImg.Location = new System.Drawing.Point(38, 21);
            this.picStudImg.Name = "picStudImg";
            this.picStudImg.Size = new System.Drawing.Size(133, 129);
            this.picStudImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStudImg.TabIndex = 0;
            this.picStudImg.TabStop = false;
            // 
            // zalverioGroupBox1
            // 
            this.zalverioGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioGroupBox1.Controls.Add(this.zalverioButton1);
            this.zalverioGroupBox1.Controls.Add(this.zalverioButton2);
            this.zalverioGroupBox1.Controls.Add(this.picStudSign);
            this.zalverioGroupBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioGroupBox1.Location = new System.Drawing.Point(927, 403);
            this.zalverioGroupBox1.Name = "zalverioGroupBox1";
            this.zalverioGroupBox1.Size = new System.Drawing.Size(210, 153);
            this.zalverioGroupBox1.TabIndex = 435;
            this.zalverioGroupBox1.TabStop = false;
            this.zalverioGroupBox1.Text = "Student Signature";
            // 
            // zalverioButton1
            // 
            this.zalverioButton1.BackColor = System.Drawing.Color.Turquoise;
            this.zalverioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zalverioButton1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioButton1.Location = new System.Drawing.Point(111, 114);
            this.zalverioButton1.Name = "zalverioButton1";
            this.zalverioButton1.Size = new System.Drawing.Size(94, 27);
            this.zalverioButton1.TabIndex = 1;
            this.zalverioButton1.Text = "Remove Logo";
            this.zalverioButton1.UseVisualStyleBackColor = false;
            // 
            // zalverioButton2
            // 
            this.zalverioButton2.BackColor = System.Drawing.Color.Turquoise;
            this.zalverioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zalverioButton2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioButton2.Location = new System.Drawing.Point(11, 114);
            this.zalverioButton2.Name = "zalverioButton2";
            this.zalverioButton2.Size = new System.Drawing.Size(94, 27);
            this.zalverioButton2.TabIndex = 0;
            this.zalverioButton2.Text = "Select Sign";
            this.zalverioButton2.UseVisualStyleBackColor = false;
            // 
            // picStudSign
            // 
            this.picStudSign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStudSign.Location = new System.Drawing.Point(14, 21);
            this.picStudSign.Name = "picStudSign";
            this.picStudSign.Size = new System.Drawing.Size(188, 87);
            this.picStudSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStudSign.TabIndex = 0;
            this.picStudSign.TabStop = false;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(189, 126);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(91, 13);
            this.zalverioLabel5.TabIndex = 510;
            this.zalverioLabel5.Text = "Student Type :";
            // 
            // cboStudType
            // 
            this.cboStudType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStudType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStudType.BackColor = System.Drawing.Color.White;
            this.cboStudType.ColsToDisp = 1;
            this.cboStudType.Database = enumDatabase.Current;
            this.cboStudType.DisplayMember = "StudType";
            this.cboStudType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStudType.EntityName = "";
            this.cboStudType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStudType.FormattingEnabled = true;
            this.cboStudType.Items.AddRange(new object[] {
            "Regular",
            "External"});
            this.cboStudType.Location = new System.Drawing.Point(284, 122);
            this.cboStudType.Name = "cboStudType";
            this.cboStudType.Size = new System.Drawing.Size(179, 24);
            this.cboStudType.TabIndex = 9;
            this.cboStudType.ValueMember = "StudType";
            // 
            // cboAdminCat
            // 
            this.cboAdminCat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAdminCat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAdminCat.BackColor = System.Drawing.Color.White;
            this.cboAdminCat.ColsToDisp = 1;
            this.cboAdminCat.Database = enumDatabase.Current;
            this.cboAdminCat.DisplayMember = "AdminCat";
            this.cboAdminCat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAdminCat.EntityName = "";
            this.cboAdminCat.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAdminCat.FormattingEnabled = true;
            this.cboAdminCat.Items.AddRange(new object[] {
            "General",
            "SC",
            "ST",
            "OBC"});
            this.cboAdminCat.Location = new System.Drawing.Point(284, 178);
            this.cboAdminCat.Name = "cboAdminCat";
            this.cboAdminCat.Size = new System.Drawing.Size(179, 24);
            this.cboAdminCat.TabIndex = 13;
            this.cboAdminCat.ValueMember = "AdminCat";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(204, 182);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel6.TabIndex = 512;
            this.zalverioLabel6.Text = "Admin Cat :";
            // 
            // txtAdmissionDate
            // 
            this.txtAdmissionDate.BackColor = System.Drawing.Color.White;
            this.txtAdmissionDate.DataType = enumDataType.Date;
            this.txtAdmissionDate.DisplayFormat = "dd/MM/yyyy";
            this.txtAdmissionDate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtAdmissionDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAdmissionDate.Location = new System.Drawing.Point(92, 178);
            this.txtAdmissionDate.Mask = "00/00/0000";
            this.txtAdmissionDate.Name = "txtAdmissionDate";
            this.txtAdmissionDate.Size = new System.Drawing.Size(94, 25);
            this.txtAdmissionDate.TabIndex = 12;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(4, 183);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(83, 13);
            this.zalverioLabel7.TabIndex = 515;
            this.zalverioLabel7.Text = "Admin Date :";
            // 
            // cboAdmissionType
            // 
            this.cboAdmissionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAdmissionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAdmissionType.BackColor = System.Drawing.Color.White;
            this.cboAdmissionType.ColsToDisp = 1;
            this.cboAdmissionType.Database = enumDatabase.Current;
            this.cboAdmissionType.DisplayMember = "AdmissionType";
            this.cboAdmissionType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAdmissionType.EntityName = "";
            this.cboAdmissionType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAdmissionType.FormattingEnabled = true;
            this.cboAdmissionType.Items.AddRange(new object[] {
            "GOVERNMENT",
            "MANAGEMENT"});
            this.cboAdmissionType.Location = new System.Drawing.Point(311, 150);
            this.cboAdmissionType.Name = "cboAdmissionType";
            this.cboAdmissionType.Size = new System.Drawing.Size(152, 24);
            this.cboAdmissionType.TabIndex = 11;
            this.cboAdmissionType.ValueMember = "AdmissionType";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(200, 154);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(105, 13);
            this.zalverioLabel8.TabIndex = 516;
            this.zalverioLabel8.Text = "Admission Type :";
            // 
            // cboReligion
            // 
            this.cboReligion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboReligion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboReligion.BackColor = System.Drawing.Color.White;
            this.cboReligion.ColsToDisp = 1;
            this.cboReligion.Database = enumDatabase.Current;
            this.cboReligion.DisplayMember = "Religion";
            this.cboReligion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboReligion.EntityName = "";
            this.cboReligion.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReligion.FormattingEnabled = true;
            this.cboReligion.Items.AddRange(new object[] {
            "Hindu",
            "Non Hindu"});
            this.cboReligion.Location = new System.Drawing.Point(92, 206);
            this.cboReligion.Name = "cboReligion";
            this.cboReligion.Size = new System.Drawing.Size(94, 24);
            this.cboReligion.TabIndex = 14;
            this.cboReligion.ValueMember = "Religion";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(23, 211);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(61, 13);
            this.zalverioLabel9.TabIndex = 518;
            this.zalverioLabel9.Text = "Religion :";
            // 
            // txtCast
            // 
            this.txtCast.BackColor = System.Drawing.Color.White;
            this.txtCast.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCast.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCast.DataType = enumDataType.Normal;
            this.txtCast.DisplayFormat = "";
            this.txtCast.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtCast.Location = new System.Drawing.Point(284, 206);
            this.txtCast.Name = "txtCast";
            this.txtCast.Size = new System.Drawing.Size(179, 25);
            this.txtCast.TabIndex = 15;
            this.txtCast.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel10.Location = new System.Drawing.Point(236, 210);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(42, 13);
            this.zalverioLabel10.TabIndex = 521;
            this.zalverioLabel10.Text = "Cast :";
            // 
            // txtPincode
            // 
            this.txtPincode.BackColor = System.Drawing.Color.Turquoise;
            this.txtPincode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPincode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPincode.DataType = enumDataType.Normal;
            this.txtPincode.DisplayFormat = "";
            this.txtPincode.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPincode.Location = new System.Drawing.Point(92, 399);
            this.txtPincode.MaxLength = 10;
            this.txtPincode.Name = "txtPincode";
            this.txtPincode.Size = new System.Drawing.Size(165, 25);
            this.txtPincode.TabIndex = 24;
            this.txtPincode.ToolTip = "";
            // 
            // zalverioLabel139
            // 
            this.zalverioLabel139.AutoSize = true;
            this.zalverioLabel139.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel139.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel139.Location = new System.Drawing.Point(14, 402);
            this.zalverioLabel139.Name = "zalverioLabel139";
            this.zalverioLabel139.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel139.TabIndex = 539;
            this.zalverioLabel139.Text = "Pin Code :";
            // 
            // txtAddress2
            // 
            this.txtAddress2.BackColor = System.Drawing.Color.White;
            this.txtAddress2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress2.DataType = enumDataType.Normal;
            this.txtAddress2.DisplayFormat = "";
            this.txtAddress2.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.Location = new System.Drawing.Point(92, 262);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(371, 24);
            this.txtAddress2.TabIndex = 17;
            this.txtAddress2.ToolTip = "";
            // 
            // txtAddress1
            // 
            this.txtAddress1.BackColor = System.Drawing.Color.White;
            this.txtAddress1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.DataType = enumDataType.Normal;
            this.txtAddress1.DisplayFormat = "";
            this.txtAddress1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress1.Location = new System.Drawing.Point(92, 235);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(371, 24);
            this.txtAddress1.TabIndex = 16;
            this.txtAddress1.ToolTip = "";
            // 
            // zalverioLabel140
            // 
            this.zalverioLabel140.AutoSize = true;
            this.zalverioLabel140.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel140.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel140.Location = new System.Drawing.Point(16, 266);
            this.zalverioLabel140.Name = "zalverioLabel140";
            this.zalverioLabel140.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel140.TabIndex = 538;
            this.zalverioLabel140.Text = "Address2:";
            // 
            // zalverioLabel141
            // 
            this.zalverioLabel141.AutoSize = true;
            this.zalverioLabel141.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel141.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel141.Location = new System.Drawing.Point(16, 239);
            this.zalverioLabel141.Name = "zalverioLabel141";
            this.zalverioLabel141.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel141.TabIndex = 537;
            this.zalverioLabel141.Text = "Address1:";
            // 
            // cboCountryId
            // 
            this.cboCountryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCountryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCountryId.BackColor = System.Drawing.Color.White;
            this.cboCountryId.ColsToDisp = 1;
            this.cboCountryId.Database = enumDatabase.Current;
            this.cboCountryId.DisplayMember = "CountryName";
            this.cboCountryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCountryId.EntityName = "CountryMst";
            this.cboCountryId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCountryId.FormattingEnabled = true;
            this.cboCountryId.FormName_WithDll = "Liabrary.frmCountryMst";
            this.cboCountryId.Location = new System.Drawing.Point(318, 372);
            this.cboCountryId.Name = "cboCountryId";
            this.cboCountryId.Size = new System.Drawing.Size(145, 25);
            this.cboCountryId.SQLQuery.Add("select  isnull(CountryMst.CountryName,'') CountryName,isnull(CountryMst.CountryId,0) FCountryId");
            this.cboCountryId.SQLQuery.Add("from CurrDb.CountryMst");
            this.cboCountryId.SQLQuery.Add("order by isnull(CountryMst.CountryName,'')");
            this.cboCountryId.TabIndex = 23;
            this.cboCountryId.Tag = "";
            this.cboCountryId.ValueMember = "FCountryId";
            // 
            // zalverioLabel143
            // 
            this.zalverioLabel143.AutoSize = true;
            this.zalverioLabel143.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel143.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel143.Location = new System.Drawing.Point(258, 375);
            this.zalverioLabel143.Name = "zalverioLabel143";
            this.zalverioLabel143.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel143.TabIndex = 536;
            this.zalverioLabel143.Text = "Country :";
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
            this.cboStateId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStateId.FormattingEnabled = true;
            this.cboStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.cboStateId.Location = new System.Drawing.Point(92, 371);
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(164, 25);
            this.cboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) FStateId");
            this.cboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,'')");
            this.cboStateId.TabIndex = 22;
            this.cboStateId.Tag = "";
            this.cboStateId.ValueMember = "FStateId";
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
            this.cboCityId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboCityId.Location = new System.Drawing.Point(318, 345);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(145, 25);
            this.cboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) FCityId");
            this.cboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.cboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,'')");
            this.cboCityId.TabIndex = 21;
            this.cboCityId.Tag = "";
            this.cboCityId.ValueMember = "FCityId";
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
            this.cboAreaId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboAreaId.Location = new System.Drawing.Point(92, 343);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(164, 25);
            this.cboAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) FAreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,'')");
            this.cboAreaId.TabIndex = 20;
            this.cboAreaId.Tag = "";
            this.cboAreaId.ValueMember = "FAreaId";
            // 
            // txtLandMark
            // 
            this.txtLandMark.BackColor = System.Drawing.Color.White;
            this.txtLandMark.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLandMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLandMark.DataType = enumDataType.Normal;
            this.txtLandMark.DisplayFormat = "";
            this.txtLandMark.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLandMark.Location = new System.Drawing.Point(92, 316);
            this.txtLandMark.Name = "txtLandMark";
            this.txtLandMark.Size = new System.Drawing.Size(371, 24);
            this.txtLandMark.TabIndex = 19;
            this.txtLandMark.ToolTip = "";
            // 
            // txtStreet
            // 
            this.txtStreet.BackColor = System.Drawing.Color.White;
            this.txtStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.DataType = enumDataType.Normal;
            this.txtStreet.DisplayFormat = "";
            this.txtStreet.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStreet.Location = new System.Drawing.Point(92, 289);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(371, 24);
            this.txtStreet.TabIndex = 18;
            this.txtStreet.ToolTip = "";
            // 
            // zalverioLabel144
            // 
            this.zalverioLabel144.AutoSize = true;
            this.zalverioLabel144.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel144.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel144.Location = new System.Drawing.Point(35, 374);
            this.zalverioLabel144.Name = "zalverioLabel144";
            this.zalverioLabel144.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel144.TabIndex = 535;
            this.zalverioLabel144.Text = "State :";
            // 
            // zalverioLabel145
            // 
            this.zalverioLabel145.AutoSize = true;
            this.zalverioLabel145.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel145.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel145.Location = new System.Drawing.Point(281, 350);
            this.zalverioLabel145.Name = "zalverioLabel145";
            this.zalverioLabel145.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel145.TabIndex = 534;
            this.zalverioLabel145.Text = "City :";
            // 
            // zalverioLabel146
            // 
            this.zalverioLabel146.AutoSize = true;
            this.zalverioLabel146.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel146.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel146.Location = new System.Drawing.Point(10, 320);
            this.zalverioLabel146.Name = "zalverioLabel146";
            this.zalverioLabel146.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel146.TabIndex = 532;
            this.zalverioLabel146.Text = "Land Mark:";
            // 
            // zalverioLabel147
            // 
            this.zalverioLabel147.AutoSize = true;
            this.zalverioLabel147.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel147.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel147.Location = new System.Drawing.Point(30, 293);
            this.zalverioLabel147.Name = "zalverioLabel147";
            this.zalverioLabel147.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel147.TabIndex = 531;
            this.zalverioLabel147.Text = "Street :";
            // 
            // zalverioLabel149
            // 
            this.zalverioLabel149.AutoSize = true;
            this.zalverioLabel149.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel149.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel149.Location = new System.Drawing.Point(38, 347);
            this.zalverioLabel149.Name = "zalverioLabel149";
            this.zalverioLabel149.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel149.TabIndex = 533;
            this.zalverioLabel149.Text = "Area :";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(557, 70);
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(143, 24);
            this.txtMobNo.TabIndex = 33;
            this.txtMobNo.ToolTip = "";
            // 
            // txtMobNo1
            // 
            this.txtMobNo1.BackColor = System.Drawing.Color.White;
            this.txtMobNo1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo1.DataType = enumDataType.Normal;
            this.txtMobNo1.DisplayFormat = "";
            this.txtMobNo1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo1.Location = new System.Drawing.Point(772, 70);
            this.txtMobNo1.Name = "txtMobNo1";
            this.txtMobNo1.Size = new System.Drawing.Size(143, 24);
            this.txtMobNo1.TabIndex = 34;
            this.txtMobNo1.ToolTip = "";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(708, 75);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel11.TabIndex = 547;
            this.zalverioLabel11.Text = "Mobile(M):";
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(489, 75);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(64, 13);
            this.zalverioLabel12.TabIndex = 546;
            this.zalverioLabel12.Text = "Mobile(F):";
            // 
            // txtMotherName
            // 
            this.txtMotherName.BackColor = System.Drawing.Color.Yellow;
            this.txtMotherName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMotherName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMotherName.DataType = enumDataType.Normal;
            this.txtMotherName.DisplayFormat = "";
            this.txtMotherName.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotherName.ForeColor = System.Drawing.Color.Red;
            this.txtMotherName.Location = new System.Drawing.Point(557, 40);
            this.txtMotherName.Name = "txtMotherName";
            this.txtMotherName.Size = new System.Drawing.Size(358, 24);
            this.txtMotherName.TabIndex = 32;
            this.txtMotherName.ToolTip = "";
            // 
            // zalverioLabel142
            // 
            this.zalverioLabel142.AutoSize = true;
            this.zalverioLabel142.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel142.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel142.Location = new System.Drawing.Point(465, 44);
            this.zalverioLabel142.Name = "zalverioLabel142";
            this.zalverioLabel142.Size = new System.Drawing.Size(88, 13);
            this.zalverioLabel142.TabIndex = 545;
            this.zalverioLabel142.Text = "Mother Name:";
            // 
            // txtFatherName
            // 
            this.txtFatherName.BackColor = System.Drawing.Color.Yellow;
            this.txtFatherName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFatherName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFatherName.DataType = enumDataType.Normal;
            this.txtFatherName.DisplayFormat = "";
            this.txtFatherName.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFatherName.ForeColor = System.Drawing.Color.Red;
            this.txtFatherName.Location = new System.Drawing.Point(557, 11);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Size = new System.Drawing.Size(358, 24);
            this.txtFatherName.TabIndex = 31;
            this.txtFatherName.ToolTip = "";
            // 
            // zalverioLabel148
            // 
            this.zalverioLabel148.AutoSize = true;
            this.zalverioLabel148.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel148.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel148.Location = new System.Drawing.Point(469, 15);
            this.zalverioLabel148.Name = "zalverioLabel148";
            this.zalverioLabel148.Size = new System.Drawing.Size(84, 13);
            this.zalverioLabel148.TabIndex = 544;
            this.zalverioLabel148.Text = "Father Name:";
            // 
            // txtPPincode
            // 
            this.txtPPincode.BackColor = System.Drawing.Color.Turquoise;
            this.txtPPincode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPPincode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPPincode.DataType = enumDataType.Normal;
            this.txtPPincode.DisplayFormat = "";
            this.txtPPincode.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPPincode.Location = new System.Drawing.Point(557, 265);
            this.txtPPincode.MaxLength = 10;
            this.txtPPincode.Name = "txtPPincode";
            this.txtPPincode.Size = new System.Drawing.Size(157, 25);
            this.txtPPincode.TabIndex = 43;
            this.txtPPincode.ToolTip = "";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel13.Location = new System.Drawing.Point(486, 267);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel13.TabIndex = 565;
            this.zalverioLabel13.Text = "Pin Code :";
            // 
            // txtPAddress2
            // 
            this.txtPAddress2.BackColor = System.Drawing.Color.White;
            this.txtPAddress2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAddress2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAddress2.DataType = enumDataType.Normal;
            this.txtPAddress2.DisplayFormat = "";
            this.txtPAddress2.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAddress2.Location = new System.Drawing.Point(557, 128);
            this.txtPAddress2.Name = "txtPAddress2";
            this.txtPAddress2.Size = new System.Drawing.Size(358, 24);
            this.txtPAddress2.TabIndex = 36;
            this.txtPAddress2.ToolTip = "";
            // 
            // txtPAddress1
            // 
            this.txtPAddress1.BackColor = System.Drawing.Color.White;
            this.txtPAddress1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAddress1.DataType = enumDataType.Normal;
            this.txtPAddress1.DisplayFormat = "";
            this.txtPAddress1.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAddress1.Location = new System.Drawing.Point(557, 101);
            this.txtPAddress1.Name = "txtPAddress1";
            this.txtPAddress1.Size = new System.Drawing.Size(358, 24);
            this.txtPAddress1.TabIndex = 35;
            this.txtPAddress1.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(488, 132);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel14.TabIndex = 564;
            this.zalverioLabel14.Text = "Address2:";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(488, 105);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(65, 13);
            this.zalverioLabel15.TabIndex = 563;
            this.zalverioLabel15.Text = "Address1:";
            // 
            // cboPCountryId
            // 
            this.cboPCountryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPCountryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPCountryId.BackColor = System.Drawing.Color.White;
            this.cboPCountryId.ColsToDisp = 1;
            this.cboPCountryId.Database = enumDatabase.Current;
            this.cboPCountryId.DisplayMember = "CountryName";
            this.cboPCountryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPCountryId.EntityName = "CountryMst";
            this.cboPCountryId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPCountryId.FormattingEnabled = true;
            this.cboPCountryId.FormName_WithDll = "Liabrary.frmCountryMst";
            this.cboPCountryId.Location = new System.Drawing.Point(770, 237);
            this.cboPCountryId.Name = "cboPCountryId";
            this.cboPCountryId.Size = new System.Drawing.Size(145, 25);
            this.cboPCountryId.SQLQuery.Add("select  isnull(CountryMst.CountryName,'') CountryName,isnull(CountryMst.CountryId,0) FCountryId");
            this.cboPCountryId.SQLQuery.Add("from CurrDb.CountryMst");
            this.cboPCountryId.SQLQuery.Add("order by isnull(CountryMst.CountryName,'')");
            this.cboPCountryId.TabIndex = 42;
            this.cboPCountryId.Tag = "";
            this.cboPCountryId.ValueMember = "FCountryId";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(715, 247);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(62, 13);
            this.zalverioLabel16.TabIndex = 562;
            this.zalverioLabel16.Text = "Country :";
            // 
            // cboPStateId
            // 
            this.cboPStateId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPStateId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPStateId.BackColor = System.Drawing.Color.White;
            this.cboPStateId.ColsToDisp = 1;
            this.cboPStateId.Database = enumDatabase.Current;
            this.cboPStateId.DisplayMember = "StateName";
            this.cboPStateId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPStateId.EntityName = "StateMst";
            this.cboPStateId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPStateId.FormattingEnabled = true;
            this.cboPStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.cboPStateId.Location = new System.Drawing.Point(557, 237);
            this.cboPStateId.Name = "cboPStateId";
            this.cboPStateId.Size = new System.Drawing.Size(156, 25);
            this.cboPStateId.SQLQuery.Add("select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) FStateId");
            this.cboPStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboPStateId.SQLQuery.Add("order by isnull(StateMst.StateName,'')");
            this.cboPStateId.TabIndex = 41;
            this.cboPStateId.Tag = "";
            this.cboPStateId.ValueMember = "FStateId";
            // 
            // cboPcboCityId
            // 
            this.cboPcboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPcboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPcboCityId.BackColor = System.Drawing.Color.White;
            this.cboPcboCityId.ColsToDisp = 1;
            this.cboPcboCityId.Database = enumDatabase.Current;
            this.cboPcboCityId.DisplayMember = "CityName";
            this.cboPcboCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPcboCityId.EntityName = "CityMst";
            this.cboPcboCityId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPcboCityId.FormattingEnabled = true;
            this.cboPcboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboPcboCityId.Location = new System.Drawing.Point(770, 209);
            this.cboPcboCityId.Name = "cboPcboCityId";
            this.cboPcboCityId.Size = new System.Drawing.Size(145, 25);
            this.cboPcboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) FCityId");
            this.cboPcboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.cboPcboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,'')");
            this.cboPcboCityId.TabIndex = 40;
            this.cboPcboCityId.Tag = "";
            this.cboPcboCityId.ValueMember = "FCityId";
            // 
            // cboPAreaId
            // 
            this.cboPAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPAreaId.BackColor = System.Drawing.Color.White;
            this.cboPAreaId.ColsToDisp = 1;
            this.cboPAreaId.Database = enumDatabase.Current;
            this.cboPAreaId.DisplayMember = "AreaName";
            this.cboPAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPAreaId.EntityName = "AreaMst";
            this.cboPAreaId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPAreaId.FormattingEnabled = true;
            this.cboPAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboPAreaId.Location = new System.Drawing.Point(557, 209);
            this.cboPAreaId.Name = "cboPAreaId";
            this.cboPAreaId.Size = new System.Drawing.Size(156, 25);
            this.cboPAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) FAreaId");
            this.cboPAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboPAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,'')");
            this.cboPAreaId.TabIndex = 39;
            this.cboPAreaId.Tag = "";
            this.cboPAreaId.ValueMember = "FAreaId";
            // 
            // txtPLandMark
            // 
            this.txtPLandMark.BackColor = System.Drawing.Color.White;
            this.txtPLandMark.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPLandMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPLandMark.DataType = enumDataType.Normal;
            this.txtPLandMark.DisplayFormat = "";
            this.txtPLandMark.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPLandMark.Location = new System.Drawing.Point(557, 182);
            this.txtPLandMark.Name = "txtPLandMark";
            this.txtPLandMark.Size = new System.Drawing.Size(358, 24);
            this.txtPLandMark.TabIndex = 38;
            this.txtPLandMark.ToolTip = "";
            // 
            // txtPStreet
            // 
            this.txtPStreet.BackColor = System.Drawing.Color.White;
            this.txtPStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPStreet.DataType = enumDataType.Normal;
            this.txtPStreet.DisplayFormat = "";
            this.txtPStreet.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPStreet.Location = new System.Drawing.Point(557, 155);
            this.txtPStreet.Name = "txtPStreet";
            this.txtPStreet.Size = new System.Drawing.Size(358, 24);
            this.txtPStreet.TabIndex = 37;
            this.txtPStreet.ToolTip = "";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(507, 240);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(46, 13);
            this.zalverioLabel17.TabIndex = 561;
            this.zalverioLabel17.Text = "State :";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(738, 221);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel18.TabIndex = 560;
            this.zalverioLabel18.Text = "City :";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(482, 186);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel19.TabIndex = 558;
            this.zalverioLabel19.Text = "Land Mark:";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(502, 159);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel20.TabIndex = 557;
            this.zalverioLabel20.Text = "Street :";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(510, 213);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(43, 13);
            this.zalverioLabel21.TabIndex = 559;
            this.zalverioLabel21.Text = "Area :";
            // 
            // zalverioGroupBox2
            // 
            this.zalverioGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioGroupBox2.Controls.Add(this.zalverioButton3);
            this.zalverioGroupBox2.Controls.Add(this.zalverioButton4);
            this.zalverioGroupBox2.Controls.Add(this.picParentImg);
            this.zalverioGroupBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioGroupBox2.Location = new System.Drawing.Point(927, 10);
            this.zalverioGroupBox2.Name = "zalverioGroupBox2";
            this.zalverioGroupBox2.Size = new System.Drawing.Size(208, 196);
            this.zalverioGroupBox2.TabIndex = 435;
            this.zalverioGroupBox2.TabStop = false;
            this.zalverioGroupBox2.Text = "Parent Photo";
            // 
            // zalverioButton3
            // 
            this.zalverioButton3.BackColor = System.Drawing.Color.Turquoise;
            this.zalverioButton3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zalverioButton3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioButton3.Location = new System.Drawing.Point(108, 160);
            this.zalverioButton3.Name = "zalverioButton3";
            this.zalverioButton3.Size = new System.Drawing.Size(94, 27);
            this.zalverioButton3.TabIndex = 1;
            this.zalverioButton3.Text = "Remove Logo";
            this.zalverioButton3.UseVisualStyleBackColor = false;
            // 
            // zalverioButton4
            // 
            this.zalverioButton4.BackColor = System.Drawing.Color.Turquoise;
            this.zalverioButton4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zalverioButton4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioButton4.Location = new System.Drawing.Point(9, 160);
            this.zalverioButton4.Name = "zalverioButton4";
            this.zalverioButton4.Size = new System.Drawing.Size(94, 27);
            this.zalverioButton4.TabIndex = 0;
            this.zalverioButton4.Text = "Select Photo";
            this.zalverioButton4.UseVisualStyleBackColor = false;
            // 
            // picParentImg
            // 
            this.picParentImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picParentImg.Location = new System.Drawing.Point(38, 21);
            this.picParentImg.Name = "picParentImg";
            this.picParentImg.Size = new System.Drawing.Size(133, 129);
            this.picParentImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picParentImg.TabIndex = 0;
            this.picParentImg.TabStop = false;
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(470, 299);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(82, 13);
            this.zalverioLabel22.TabIndex = 567;
            this.zalverioLabel22.Text = "Bank Detail :";
            // 
            // cboIntership
            // 
            this.cboIntership.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIntership.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIntership.BackColor = System.Drawing.Color.White;
            this.cboIntership.ColsToDisp = 1;
            this.cboIntership.Database = enumDatabase.Current;
            this.cboIntership.DisplayMember = "Intership";
            this.cboIntership.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIntership.EntityName = "";
            this.cboIntership.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIntership.FormattingEnabled = true;
            this.cboIntership.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboIntership.Location = new System.Drawing.Point(149, 433);
            this.cboIntership.Name = "cboIntership";
            this.cboIntership.Size = new System.Drawing.Size(85, 24);
            this.cboIntership.TabIndex = 25;
            this.cboIntership.ValueMember = "Intership";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(10, 436);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(133, 13);
            this.zalverioLabel23.TabIndex = 568;
            this.zalverioLabel23.Text = "Intership Completed :";
            // 
            // txtWithdrawnFromdate
            // 
            this.txtWithdrawnFromdate.BackColor = System.Drawing.Color.White;
            this.txtWithdrawnFromdate.DataType = enumDataType.Date;
            this.txtWithdrawnFromdate.DisplayFormat = "dd/MM/yyyy";
            this.txtWithdrawnFromdate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtWithdrawnFromdate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtWithdrawnFromdate.Location = new System.Drawing.Point(376, 459);
            this.txtWithdrawnFromdate.Mask = "00/00/0000";
            this.txtWithdrawnFromdate.Name = "txtWithdrawnFromdate";
            this.txtWithdrawnFromdate.Size = new System.Drawing.Size(87, 25);
            this.txtWithdrawnFromdate.TabIndex = 28;
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel26.Location = new System.Drawing.Point(261, 464);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(109, 13);
            this.zalverioLabel26.TabIndex = 575;
            this.zalverioLabel26.Text = "Withdrawn From :";
            // 
            // cboCourse
            // 
            this.cboCourse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCourse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCourse.BackColor = System.Drawing.Color.White;
            this.cboCourse.ColsToDisp = 1;
            this.cboCourse.Database = enumDatabase.Current;
            this.cboCourse.DisplayMember = "Course";
            this.cboCourse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCourse.EntityName = "";
            this.cboCourse.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCourse.FormattingEnabled = true;
            this.cboCourse.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboCourse.Location = new System.Drawing.Point(376, 432);
            this.cboCourse.Name = "cboCourse";
            this.cboCourse.Size = new System.Drawing.Size(87, 24);
            this.cboCourse.TabIndex = 26;
            this.cboCourse.ValueMember = "Course";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(249, 436);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(123, 13);
            this.zalverioLabel27.TabIndex = 576;
            this.zalverioLabel27.Text = "Course Completed :";
            // 
            // cboCourseWithdrawn
            // 
            this.cboCourseWithdrawn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCourseWithdrawn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCourseWithdrawn.BackColor = System.Drawing.Color.White;
            this.cboCourseWithdrawn.ColsToDisp = 1;
            this.cboCourseWithdrawn.Database = enumDatabase.Current;
            this.cboCourseWithdrawn.DisplayMember = "CourseWithdrawn";
            this.cboCourseWithdrawn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCourseWithdrawn.EntityName = "";
            this.cboCourseWithdrawn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCourseWithdrawn.FormattingEnabled = true;
            this.cboCourseWithdrawn.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboCourseWithdrawn.Location = new System.Drawing.Point(149, 462);
            this.cboCourseWithdrawn.Name = "cboCourseWithdrawn";
            this.cboCourseWithdrawn.Size = new System.Drawing.Size(86, 24);
            this.cboCourseWithdrawn.TabIndex = 27;
            this.cboCourseWithdrawn.ValueMember = "CourseWithdrawn";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(22, 467);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(121, 13);
            this.zalverioLabel28.TabIndex = 578;
            this.zalverioLabel28.Text = "Course Withdrawn :";
            // 
            // cboWithdrawnTodate
            // 
            this.cboWithdrawnTodate.BackColor = System.Drawing.Color.White;
            this.cboWithdrawnTodate.DataType = enumDataType.Date;
            this.cboWithdrawnTodate.DisplayFormat = "dd/MM/yyyy";
            this.cboWithdrawnTodate.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboWithdrawnTodate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cboWithdrawnTodate.Location = new System.Drawing.Point(376, 488);
            this.cboWithdrawnTodate.Mask = "00/00/0000";
            this.cboWithdrawnTodate.Name = "cboWithdrawnTodate";
            this.cboWithdrawnTodate.Size = new System.Drawing.Size(87, 25);
            this.cboWithdrawnTodate.TabIndex = 29;
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel24.Location = new System.Drawing.Point(277, 493);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(93, 13);
            this.zalverioLabel24.TabIndex = 581;
            this.zalverioLabel24.Text = "Withdrawn To :";
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.White;
            this.txtReason.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReason.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReason.DataType = enumDataType.Normal;
            this.txtReason.DisplayFormat = "";
            this.txtReason.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtReason.Location = new System.Drawing.Point(92, 518);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(371, 25);
            this.txtReason.TabIndex = 30;
            this.txtReason.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel25.Location = new System.Drawing.Point(23, 523);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(58, 13);
            this.zalverioLabel25.TabIndex = 583;
            this.zalverioLabel25.Text = "Reason :";
            // 
            // txtAadharNo
            // 
            this.txtAadharNo.BackColor = System.Drawing.Color.White;
            this.txtAadharNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAadharNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAadharNo.DataType = enumDataType.NumericOnly;
            this.txtAadharNo.DisplayFormat = "N0";
            this.txtAadharNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtAadharNo.Location = new System.Drawing.Point(555, 325);
            this.txtAadharNo.Name = "txtAadharNo";
            this.txtAadharNo.Size = new System.Drawing.Size(360, 25);
            this.txtAadharNo.TabIndex = 45;
            this.txtAadharNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAadharNo.ToolTip = "";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel29.Location = new System.Drawing.Point(478, 330);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(76, 13);
            this.zalverioLabel29.TabIndex = 585;
            this.zalverioLabel29.Text = "Aadhar No :";
            // 
            // zalverioGroupBox3
            // 
            this.zalverioGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioGroupBox3.Controls.Add(this.zalverioButton5);
            this.zalverioGroupBox3.Controls.Add(this.zalverioButton6);
            this.zalverioGroupBox3.Controls.Add(this.picAadharImg);
            this.zalverioGroupBox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioGroupBox3.Location = new System.Drawing.Point(555, 360);
            this.zalverioGroupBox3.Name = "zalverioGroupBox3";
            this.zalverioGroupBox3.Size = new System.Drawing.Size(208, 196);
            this.zalverioGroupBox3.TabIndex = 436;
            this.zalverioGroupBox3.TabStop = false;
            this.zalverioGroupBox3.Text = "Aadhar Image";
            // 
            // zalverioButton5
            // 
            this.zalverioButton5.BackColor = System.Drawing.Color.Turquoise;
            this.zalverioButton5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zalverioButton5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioButton5.Location = new System.Drawing.Point(108, 160);
            this.zalverioButton5.Name = "zalverioButton5";
            this.zalverioButton5.Size = new System.Drawing.Size(94, 27);
            this.zalverioButton5.TabIndex = 1;
            this.zalverioButton5.Text = "Remove Logo";
            this.zalverioButton5.UseVisualStyleBackColor = false;
            // 
            // zalverioButton6
            // 
            this.zalverioButton6.BackColor = System.Drawing.Color.Turquoise;
            this.zalverioButton6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.zalverioButton6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioButton6.Location = new System.Drawing.Point(9, 160);
            this.zalverioButton6.Name = "zalverioButton6";
            this.zalverioButton6.Size = new System.Drawing.Size(94, 27);
            this.zalverioButton6.TabIndex = 0;
            this.zalverioButton6.Text = "Select Photo";
            this.zalverioButton6.UseVisualStyleBackColor = false;
            // 
            // picAadharImg
            // 
            this.picAadharImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAadharImg.Location = new System.Drawing.Point(38, 21);
            this.picAadharImg.Name = "picAadharImg";
            this.picAadharImg.Size = new System.Drawing.Size(133, 129);
            this.picAadharImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAadharImg.TabIndex = 0;
            this.picAadharImg.TabStop = false;
            // 
            // cboChqbankId
            // 
            this.cboChqbankId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboChqbankId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboChqbankId.BackColor = System.Drawing.Color.White;
            this.cboChqbankId.ColsToDisp = 1;
            this.cboChqbankId.Database = enumDatabase.Current;
            this.cboChqbankId.DisplayMember = "ChqBankName";
            this.cboChqbankId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboChqbankId.EntityName = "ChqBankMst";
            this.cboChqbankId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChqbankId.FormattingEnabled = true;
            this.cboChqbankId.FormName_WithDll = "Liabrary.frmChqBank";
            this.cboChqbankId.Location = new System.Drawing.Point(556, 295);
            this.cboChqbankId.Name = "cboChqbankId";
            this.cboChqbankId.Size = new System.Drawing.Size(160, 24);
            this.cboChqbankId.TabIndex = 44;
            this.cboChqbankId.ValueMember = "ChqbankId";
            // 
            // frmStudentMstNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 589);
            this.Controls.Add(this.cboChqbankId);
            this.Controls.Add(this.zalverioGroupBox3);
            this.Controls.Add(this.txtAadharNo);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.cboWithdrawnTodate);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.cboCourseWithdrawn);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.cboCourse);
            this.Controls.Add(this.zalverioLabel27);
            this.Controls.Add(this.txtWithdrawnFromdate);
            this.Controls.Add(this.zalverioLabel26);
            this.Controls.Add(this.cboIntership);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.zalverioGroupBox2);
            this.Controls.Add(this.txtPPincode);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtPAddress2);
            this.Controls.Add(this.txtPAddress1);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.cboPCountryId);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.cboPStateId);
            this.Controls.Add(this.cboPcboCityId);
            this.Controls.Add(this.cboPAreaId);
            this.Controls.Add(this.txtPLandMark);
            this.Controls.Add(this.txtPStreet);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.txtMobNo1);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.txtMotherName);
            this.Controls.Add(this.zalverioLabel142);
            this.Controls.Add(this.txtFatherName);
            this.Controls.Add(this.zalverioLabel148);
            this.Controls.Add(this.txtPincode);
            this.Controls.Add(this.zalverioLabel139);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.zalverioLabel140);
            this.Controls.Add(this.zalverioLabel141);
            this.Controls.Add(this.cboCountryId);
            this.Controls.Add(this.zalverioLabel143);
            this.Controls.Add(this.cboStateId);
            this.Controls.Add(this.cboCityId);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.txtLandMark);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.zalverioLabel144);
            this.Controls.Add(this.zalverioLabel145);
            this.Controls.Add(this.zalverioLabel146);
            this.Controls.Add(this.zalverioLabel147);
            this.Controls.Add(this.zalverioLabel149);
            this.Controls.Add(this.txtCast);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboReligion);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.cboAdmissionType);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtAdmissionDate);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.cboAdminCat);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.cboStudType);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.zalverioGroupBox1);
            this.Controls.Add(this.zalverioGroupBox4);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtQuota);
            this.Controls.Add(this.zalverioMaskTextBox1);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtEnrollno);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.cboGender);
            this.Controls.Add(this.cboBloodGroup);
            this.Controls.Add(this.txtRollno);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.zalverioLabel134);
            this.Controls.Add(this.zalverioLabel136);
            this.Controls.Add(this.txtBirthDate);
            this.Controls.Add(this.zalverioLabel137);
            this.Controls.Add(this.txtGrno);
            this.Controls.Add(this.zalverioLabel138);
            this.Controls.Add(this.cboStudentName);
            this.Controls.Add(this.zalverioLabel150);
            this.EntityName = "StudentMst";
            this.msgInsertAfterSave = false;
            this.Name = "frmStudentMstNEW";
            this.Text = "Student Master";
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmStudentMst_InsertAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmStudentMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.frmStudentMst_DeleteAfter_Click);
            this.SaveBefore_Click += new frmNavigation.eventDelegate(this.frmStudentMst_SaveBefore_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmStudentMst_SaveAfter_Click);
            this.Print_Click += new frmNavigation.eventDelegate(this.frmStudentMstNeww_Print_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmStudentMst_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmStudentMstNEW_OnLoadNav);
            this.Load += new System.EventHandler(this.frmStudentMstNEW_Load);
            this.Controls.SetChildIndex(this.zalverioLabel150, 0);
            this.Controls.SetChildIndex(this.cboStudentName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel138, 0);
            this.Controls.SetChildIndex(this.txtGrno, 0);
            this.Controls.SetChildIndex(this.zalverioLabel137, 0);
            this.Controls.SetChildIndex(this.txtBirthDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel136, 0);
            this.Controls.SetChildIndex(this.zalverioLabel134, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtRollno, 0);
            this.Controls.SetChildIndex(this.cboBloodGroup, 0);
            this.Controls.SetChildIndex(this.cboGender, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtEnrollno, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioMaskTextBox1, 0);
            this.Controls.SetChildIndex(this.txtQuota, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.zalverioGroupBox4, 0);
            this.Controls.SetChildIndex(this.zalverioGroupBox1, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.cboStudType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.cboAdminCat, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtAdmissionDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboAdmissionType, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboReligion, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtCast, 0);
            this.Controls.SetChildIndex(this.zalverioLabel149, 0);
            this.Controls.SetChildIndex(this.zalverioLabel147, 0);
            this.Controls.SetChildIndex(this.zalverioLabel146, 0);
            this.Controls.SetChildIndex(this.zalverioLabel145, 0);
            this.Controls.SetChildIndex(this.zalverioLabel144, 0);
            this.Controls.SetChildIndex(this.txtStreet, 0);
            this.Controls.SetChildIndex(this.txtLandMark, 0);
            this.Controls.SetChildIndex(this.cboAreaId, 0);
            this.Controls.SetChildIndex(this.cboCityId, 0);
            this.Controls.SetChildIndex(this.cboStateId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel143, 0);
            this.Controls.SetChildIndex(this.cboCountryId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel141, 0);
            this.Controls.SetChildIndex(this.zalverioLabel140, 0);
            this.Controls.SetChildIndex(this.txtAddress1, 0);
            this.Controls.SetChildIndex(this.txtAddress2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel139, 0);
            this.Controls.SetChildIndex(this.txtPincode, 0);
            this.Controls.SetChildIndex(this.zalverioLabel148, 0);
            this.Controls.SetChildIndex(this.txtFatherName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel142, 0);
            this.Controls.SetChildIndex(this.txtMotherName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.txtMobNo1, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.txtPStreet, 0);
            this.Controls.SetChildIndex(this.txtPLandMark, 0);
            this.Controls.SetChildIndex(this.cboPAreaId, 0);
            this.Controls.SetChildIndex(this.cboPcboCityId, 0);
            this.Controls.SetChildIndex(this.cboPStateId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.cboPCountryId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtPAddress1, 0);
            this.Controls.SetChildIndex(this.txtPAddress2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtPPincode, 0);
            this.Controls.SetChildIndex(this.zalverioGroupBox2, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.cboIntership, 0);
            this.Controls.SetChildIndex(this.zalverioLabel26, 0);
            this.Controls.SetChildIndex(this.txtWithdrawnFromdate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel27, 0);
            this.Controls.SetChildIndex(this.cboCourse, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.cboCourseWithdrawn, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.cboWithdrawnTodate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.txtReason, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.txtAadharNo, 0);
            this.Controls.SetChildIndex(this.zalverioGroupBox3, 0);
            this.Controls.SetChildIndex(this.cboChqbankId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.zalverioGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStudImg)).EndInit();
            this.zalverioGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStudSign)).EndInit();
            this.zalverioGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picParentImg)).EndInit();
            this.zalverioGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAadharImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZalverioMultiCombo cboStudentName;
        private ZalverioLabel zalverioLabel150;
        private ZalverioMaskTextBox txtBirthDate;
        private ZalverioLabel zalverioLabel137;
        private ZalverioTextBox txtGrno;
        private ZalverioLabel zalverioLabel138;
        private ZalverioLabel zalverioLabel134;
        private ZalverioLabel zalverioLabel136;
        private ZalverioTextBox txtRollno;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboBloodGroup;
        private ZalverioMultiCombo cboGender;
        private ZalverioTextBox txtEnrollno;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMaskTextBox zalverioMaskTextBox1;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtQuota;
        private ZalverioLabel zalverioLabel4;
        private ZalverioGroupBox zalverioGroupBox4;
        private ZalverioButton btnRemoveLogo;
        private ZalverioButton btnSelectLogo;
        private ZalverioPictureBox picStudImg;
        private ZalverioGroupBox zalverioGroupBox1;
        private ZalverioButton zalverioButton1;
        private ZalverioButton zalverioButton2;
        private ZalverioPictureBox picStudSign;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMultiCombo cboStudType;
        private ZalverioMultiCombo cboAdminCat;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtAdmissionDate;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboAdmissionType;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboReligion;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtCast;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtPincode;
        private ZalverioLabel zalverioLabel139;
        private ZalverioTextBox txtAddress2;
        private ZalverioTextBox txtAddress1;
        private ZalverioLabel zalverioLabel140;
        private ZalverioLabel zalverioLabel141;
        private ZalverioMultiCombo cboCountryId;
        private ZalverioLabel zalverioLabel143;
        private ZalverioMultiCombo cboStateId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioTextBox txtLandMark;
        private ZalverioTextBox txtStreet;
        private ZalverioLabel zalverioLabel144;
        private ZalverioLabel zalverioLabel145;
        private ZalverioLabel zalverioLabel146;
        private ZalverioLabel zalverioLabel147;
        private ZalverioLabel zalverioLabel149;
        private ZalverioTextBox txtMobNo;
        private ZalverioTextBox txtMobNo1;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtMotherName;
        private ZalverioLabel zalverioLabel142;
        private ZalverioTextBox txtFatherName;
        private ZalverioLabel zalverioLabel148;
        private ZalverioTextBox txtPPincode;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtPAddress2;
        private ZalverioTextBox txtPAddress1;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel15;
        private ZalverioMultiCombo cboPCountryId;
        private ZalverioLabel zalverioLabel16;
        private ZalverioMultiCombo cboPStateId;
        private ZalverioMultiCombo cboPcboCityId;
        private ZalverioMultiCombo cboPAreaId;
        private ZalverioTextBox txtPLandMark;
        private ZalverioTextBox txtPStreet;
        private ZalverioLabel zalverioLabel17;
        private ZalverioLabel zalverioLabel18;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel20;
        private ZalverioLabel zalverioLabel21;
        private ZalverioGroupBox zalverioGroupBox2;
        private ZalverioButton zalverioButton3;
        private ZalverioButton zalverioButton4;
        private ZalverioPictureBox picParentImg;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboIntership;
        private ZalverioLabel zalverioLabel23;
        private ZalverioMaskTextBox txtWithdrawnFromdate;
        private ZalverioLabel zalverioLabel26;
        private ZalverioMultiCombo cboCourse;
        private ZalverioLabel zalverioLabel27;
        private ZalverioMultiCombo cboCourseWithdrawn;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox cboWithdrawnTodate;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtReason;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtAadharNo;
        private ZalverioLabel zalverioLabel29;
        private ZalverioGroupBox zalverioGroupBox3;
        private ZalverioButton zalverioButton5;
        private ZalverioButton zalverioButton6;
        private ZalverioPictureBox picAadharImg;
        private ZalverioMultiCombo cboChqbankId;
    }
}
