namespace Liabrary
{
    partial class frmAcGrpMst
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.lblName = new Liabrary.ZalverioLabel(this.components);
            this.lblArea = new Liabrary.ZalverioLabel(this.components);
            this.txtBlockNo = new Liabrary.ZalverioTextBox(this.components);
            this.lblBlockNo = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtStreet = new Liabrary.ZalverioTextBox(this.components);
            this.txtLandMark = new Liabrary.ZalverioLabel(this.components);
            this.zalverioTextBox1 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.lblState = new Liabrary.ZalverioLabel(this.components);
            this.lblAgent = new Liabrary.ZalverioLabel(this.components);
            this.lbleMail = new Liabrary.ZalverioLabel(this.components);
            this.txteMail = new Liabrary.ZalverioTextBox(this.components);
            this.lblMobile = new Liabrary.ZalverioLabel(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtPhoneNo = new Liabrary.ZalverioTextBox(this.components);
            this.lblPhone = new Liabrary.ZalverioLabel(this.components);
            this.zalverioTextBox2 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtCrLimit = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtDrLimit = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtInterest = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboAcGrpName = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboStateId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBlackList = new Liabrary.ZalverioMultiCombo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(45, 38);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(58, 17);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "Name :";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(53, 175);
            this.lblArea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(51, 17);
            this.lblArea.TabIndex = 7;
            this.lblArea.Text = "Area :";
            // 
            // txtBlockNo
            // 
            this.txtBlockNo.BackColor = System.Drawing.Color.White;
            this.txtBlockNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlockNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlockNo.DataType = Liabrary.enumDataType.Normal;
            this.txtBlockNo.DisplayFormat = "";
            this.txtBlockNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBlockNo.Location = new System.Drawing.Point(111, 68);
            this.txtBlockNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtBlockNo.Name = "txtBlockNo";
            this.txtBlockNo.Size = new System.Drawing.Size(428, 27);
            this.txtBlockNo.TabIndex = 2;
            this.txtBlockNo.ToolTip = "";
            // 
            // lblBlockNo
            // 
            this.lblBlockNo.AutoSize = true;
            this.lblBlockNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlockNo.Location = new System.Drawing.Point(28, 73);
            this.lblBlockNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBlockNo.Name = "lblBlockNo";
            this.lblBlockNo.Size = new System.Drawing.Size(75, 17);
            this.lblBlockNo.TabIndex = 12;
            this.lblBlockNo.Text = "Block No:";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(42, 107);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(63, 17);
            this.zalverioLabel1.TabIndex = 14;
            this.zalverioLabel1.Text = "Street :";
            // 
            // txtStreet
            // 
            this.txtStreet.BackColor = System.Drawing.Color.White;
            this.txtStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.DataType = Liabrary.enumDataType.Normal;
            this.txtStreet.DisplayFormat = "";
            this.txtStreet.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStreet.Location = new System.Drawing.Point(111, 102);
            this.txtStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(428, 27);
            this.txtStreet.TabIndex = 3;
            this.txtStreet.ToolTip = "";
            // 
            // txtLandMark
            // 
            this.txtLandMark.AutoSize = true;
            this.txtLandMark.BackColor = System.Drawing.Color.Transparent;
            this.txtLandMark.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLandMark.Location = new System.Drawing.Point(17, 141);
            this.txtLandMark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtLandMark.Name = "txtLandMark";
            this.txtLandMark.Size = new System.Drawing.Size(86, 17);
            this.txtLandMark.TabIndex = 16;
            this.txtLandMark.Text = "Land Mark:";
            // 
            // zalverioTextBox1
            // 
            this.zalverioTextBox1.BackColor = System.Drawing.Color.White;
            this.zalverioTextBox1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zalverioTextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zalverioTextBox1.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBox1.DisplayFormat = "";
            this.zalverioTextBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioTextBox1.Location = new System.Drawing.Point(111, 136);
            this.zalverioTextBox1.Margin = new System.Windows.Forms.Padding(4);
            this.zalverioTextBox1.Name = "zalverioTextBox1";
            this.zalverioTextBox1.Size = new System.Drawing.Size(428, 27);
            this.zalverioTextBox1.TabIndex = 4;
            this.zalverioTextBox1.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(58, 211);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(46, 17);
            this.zalverioLabel2.TabIndex = 17;
            this.zalverioLabel2.Text = "City :";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new System.Drawing.Point(49, 247);
            this.lblState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(57, 17);
            this.lblState.TabIndex = 19;
            this.lblState.Text = "State :";
            // 
            // lblAgent
            // 
            this.lblAgent.AutoSize = true;
            this.lblAgent.BackColor = System.Drawing.Color.Transparent;
            this.lblAgent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgent.Location = new System.Drawing.Point(45, 282);
            this.lblAgent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAgent.Name = "lblAgent";
            this.lblAgent.Size = new System.Drawing.Size(61, 17);
            this.lblAgent.TabIndex = 21;
            this.lblAgent.Text = "Agent :";
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.BackColor = System.Drawing.Color.Transparent;
            this.lbleMail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbleMail.Location = new System.Drawing.Point(594, 141);
            this.lbleMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(67, 20);
            this.lbleMail.TabIndex = 28;
            this.lbleMail.Text = "eMail :";
            // 
            // txteMail
            // 
            this.txteMail.BackColor = System.Drawing.Color.White;
            this.txteMail.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteMail.DataType = Liabrary.enumDataType.Normal;
            this.txteMail.DisplayFormat = "";
            this.txteMail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteMail.Location = new System.Drawing.Point(666, 136);
            this.txteMail.Margin = new System.Windows.Forms.Padding(4);
            this.txteMail.Name = "txteMail";
            this.txteMail.Size = new System.Drawing.Size(428, 27);
            this.txteMail.TabIndex = 12;
            this.txteMail.ToolTip = "";
            this.txteMail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txteMail_KeyDown);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(562, 109);
            this.lblMobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(101, 20);
            this.lblMobile.TabIndex = 26;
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
            this.txtMobNo.Location = new System.Drawing.Point(666, 102);
            this.txtMobNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(238, 27);
            this.txtMobNo.TabIndex = 11;
            this.txtMobNo.ToolTip = "";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BackColor = System.Drawing.Color.White;
            this.txtPhoneNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneNo.DataType = Liabrary.enumDataType.Normal;
            this.txtPhoneNo.DisplayFormat = "";
            this.txtPhoneNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNo.Location = new System.Drawing.Point(666, 68);
            this.txtPhoneNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(238, 27);
            this.txtPhoneNo.TabIndex = 10;
            this.txtPhoneNo.ToolTip = "";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(585, 75);
            this.lblPhone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(75, 20);
            this.lblPhone.TabIndex = 23;
            this.lblPhone.Text = "Phone :";
            // 
            // zalverioTextBox2
            // 
            this.zalverioTextBox2.BackColor = System.Drawing.Color.White;
            this.zalverioTextBox2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zalverioTextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zalverioTextBox2.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBox2.DisplayFormat = "";
            this.zalverioTextBox2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioTextBox2.Location = new System.Drawing.Point(666, 34);
            this.zalverioTextBox2.Margin = new System.Windows.Forms.Padding(4);
            this.zalverioTextBox2.Name = "zalverioTextBox2";
            this.zalverioTextBox2.Size = new System.Drawing.Size(428, 27);
            this.zalverioTextBox2.TabIndex = 9;
            this.zalverioTextBox2.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(562, 39);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(104, 20);
            this.zalverioLabel3.TabIndex = 30;
            this.zalverioLabel3.Text = "FullName :";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(576, 243);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(89, 20);
            this.zalverioLabel23.TabIndex = 74;
            this.zalverioLabel23.Text = "Cr.Limit :";
            // 
            // txtCrLimit
            // 
            this.txtCrLimit.BackColor = System.Drawing.Color.Linen;
            this.txtCrLimit.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrLimit.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCrLimit.DisplayFormat = "N2";
            this.txtCrLimit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCrLimit.ForeColor = System.Drawing.Color.Red;
            this.txtCrLimit.Location = new System.Drawing.Point(666, 238);
            this.txtCrLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtCrLimit.MaxLength = 10;
            this.txtCrLimit.Name = "txtCrLimit";
            this.txtCrLimit.Size = new System.Drawing.Size(118, 27);
            this.txtCrLimit.TabIndex = 15;
            this.txtCrLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCrLimit.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(576, 208);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(90, 20);
            this.zalverioLabel22.TabIndex = 73;
            this.zalverioLabel22.Text = "Dr.Limit :";
            // 
            // txtDrLimit
            // 
            this.txtDrLimit.BackColor = System.Drawing.Color.Linen;
            this.txtDrLimit.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrLimit.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDrLimit.DisplayFormat = "N2";
            this.txtDrLimit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrLimit.ForeColor = System.Drawing.Color.Red;
            this.txtDrLimit.Location = new System.Drawing.Point(666, 204);
            this.txtDrLimit.Margin = new System.Windows.Forms.Padding(4);
            this.txtDrLimit.MaxLength = 10;
            this.txtDrLimit.Name = "txtDrLimit";
            this.txtDrLimit.Size = new System.Drawing.Size(118, 27);
            this.txtDrLimit.TabIndex = 14;
            this.txtDrLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrLimit.ToolTip = "";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(545, 175);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(116, 20);
            this.zalverioLabel20.TabIndex = 72;
            this.zalverioLabel20.Text = "Interest.% :";
            // 
            // txtInterest
            // 
            this.txtInterest.BackColor = System.Drawing.SystemColors.Window;
            this.txtInterest.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInterest.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInterest.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtInterest.DisplayFormat = "N2";
            this.txtInterest.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterest.ForeColor = System.Drawing.Color.Black;
            this.txtInterest.Location = new System.Drawing.Point(666, 170);
            this.txtInterest.Margin = new System.Windows.Forms.Padding(4);
            this.txtInterest.MaxLength = 5;
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.Size = new System.Drawing.Size(118, 27);
            this.txtInterest.TabIndex = 13;
            this.txtInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterest.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(557, 277);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(105, 20);
            this.zalverioLabel18.TabIndex = 76;
            this.zalverioLabel18.Text = "Black List :";
            // 
            // cboAcGrpName
            // 
            this.cboAcGrpName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpName.BackColor = System.Drawing.Color.White;
            this.cboAcGrpName.ColsToDisp = 1;
            this.cboAcGrpName.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpName.DisplayMember = "AcGrpName";
            this.cboAcGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAcGrpName.EntityName = "AcGrpMst";
            this.cboAcGrpName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpName.FormattingEnabled = true;
            this.cboAcGrpName.Location = new System.Drawing.Point(111, 33);
            this.cboAcGrpName.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpName.Name = "cboAcGrpName";
            this.cboAcGrpName.Size = new System.Drawing.Size(428, 28);
            this.cboAcGrpName.TabIndex = 1;
            this.cboAcGrpName.ValueMember = "AcGrpName";
            this.cboAcGrpName.Validating += new System.ComponentModel.CancelEventHandler(this.cboAcGrpName_Validating);
            this.cboAcGrpName.Validated += new System.EventHandler(this.cboAcGrpName_Validated);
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
            this.cboStateId.Location = new System.Drawing.Point(111, 241);
            this.cboStateId.Margin = new System.Windows.Forms.Padding(4);
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(428, 28);
            this.cboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,\'\') StateName,isnull(StateMst.StateId,0) StateId");
            this.cboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,\'\')");
            this.cboStateId.TabIndex = 7;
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
            this.cboCityId.Location = new System.Drawing.Point(111, 205);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(428, 28);
            this.cboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,\'\') CityName,isnull(CityMst.CityId,0) cityId");
            this.cboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.cboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,\'\')");
            this.cboCityId.TabIndex = 6;
            this.cboCityId.Tag = "";
            this.cboCityId.ValueMember = "CityId";
            this.cboCityId.Validated += new System.EventHandler(this.cboCityId_Validated);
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
            this.cboAreaId.Location = new System.Drawing.Point(111, 170);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(428, 28);
            this.cboAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,\'\') AreaName,isnull(AreaMst.AreaId,0) AreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,\'\')");
            this.cboAreaId.TabIndex = 5;
            this.cboAreaId.Tag = "";
            this.cboAreaId.ValueMember = "AreaId";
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
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.FormName_WithDll = "Liabrary.frmAgentMst";
            this.cboAgentId.Location = new System.Drawing.Point(111, 276);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(428, 28);
            this.cboAgentId.SQLQuery.Add("select  isnull(AccMst.AccName,\'\') AgentName,isnull(AccMst.AccId,0) AgentId");
            this.cboAgentId.SQLQuery.Add("from CurrDb.AccMst");
            this.cboAgentId.SQLQuery.Add("where isnull(AccType,\'\') = \'Agent\'");
            this.cboAgentId.SQLQuery.Add("order by isnull(AccMst.AccName,\'\')");
            this.cboAgentId.TabIndex = 8;
            this.cboAgentId.Tag = "";
            this.cboAgentId.ValueMember = "AgentId";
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
            this.cboBlackList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBlackList.EntityName = "";
            this.cboBlackList.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBlackList.FormattingEnabled = true;
            this.cboBlackList.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cboBlackList.Location = new System.Drawing.Point(666, 272);
            this.cboBlackList.Margin = new System.Windows.Forms.Padding(4);
            this.cboBlackList.Name = "cboBlackList";
            this.cboBlackList.Size = new System.Drawing.Size(49, 28);
            this.cboBlackList.TabIndex = 16;
            this.cboBlackList.ValueMember = "BlackList";
            // 
            // frmAcGrpMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 468);
            this.Controls.Add(this.cboBlackList);
            this.Controls.Add(this.cboAgentId);
            this.Controls.Add(this.cboStateId);
            this.Controls.Add(this.cboCityId);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.cboAcGrpName);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtCrLimit);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.txtDrLimit);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtInterest);
            this.Controls.Add(this.zalverioTextBox2);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.lbleMail);
            this.Controls.Add(this.txteMail);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblAgent);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtLandMark);
            this.Controls.Add(this.zalverioTextBox1);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.lblBlockNo);
            this.Controls.Add(this.txtBlockNo);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.lblName);
            this.EntityName = "AcGrpMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmAcGrpMst";
            this.Text = "Account Group Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAcGrpMst_InsertAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAcGrpMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmAcGrpMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAcGrpMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAcGrpMst_SaveAfter_Click);
            this.CancelBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAcGrpMst_CancelBefore_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAcGrpMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmAcGrpMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmAcGrpMst_Load);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblArea, 0);
            this.Controls.SetChildIndex(this.txtBlockNo, 0);
            this.Controls.SetChildIndex(this.lblBlockNo, 0);
            this.Controls.SetChildIndex(this.txtStreet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioTextBox1, 0);
            this.Controls.SetChildIndex(this.txtLandMark, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.lblAgent, 0);
            this.Controls.SetChildIndex(this.lblPhone, 0);
            this.Controls.SetChildIndex(this.txtPhoneNo, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.lblMobile, 0);
            this.Controls.SetChildIndex(this.txteMail, 0);
            this.Controls.SetChildIndex(this.lbleMail, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.zalverioTextBox2, 0);
            this.Controls.SetChildIndex(this.txtInterest, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.txtDrLimit, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtCrLimit, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.cboAcGrpName, 0);
            this.Controls.SetChildIndex(this.cboAreaId, 0);
            this.Controls.SetChildIndex(this.cboCityId, 0);
            this.Controls.SetChildIndex(this.cboStateId, 0);
            this.Controls.SetChildIndex(this.cboAgentId, 0);
            this.Controls.SetChildIndex(this.cboBlackList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioLabel lblName;
        private Liabrary.ZalverioLabel lblArea;
        private Liabrary.ZalverioTextBox txtBlockNo;
        private Liabrary.ZalverioLabel lblBlockNo;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioTextBox txtStreet;
        private Liabrary.ZalverioLabel txtLandMark;
        private Liabrary.ZalverioTextBox zalverioTextBox1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioLabel lblState;
        private Liabrary.ZalverioLabel lblAgent;
        private Liabrary.ZalverioLabel lbleMail;
        private Liabrary.ZalverioTextBox txteMail;
        private Liabrary.ZalverioLabel lblMobile;
        private Liabrary.ZalverioTextBox txtMobNo;
        private Liabrary.ZalverioTextBox txtPhoneNo;
        private Liabrary.ZalverioLabel lblPhone;
        private Liabrary.ZalverioTextBox zalverioTextBox2;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioTextBox txtCrLimit;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioTextBox txtDrLimit;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioTextBox txtInterest;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioMultiCombo cboAcGrpName;
        private Liabrary.ZalverioMultiCombo cboStateId;
        private Liabrary.ZalverioMultiCombo cboCityId;
        private Liabrary.ZalverioMultiCombo cboAreaId;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboBlackList;
    }
}
