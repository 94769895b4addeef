namespace Liabrary
{
    partial class frmAccGstinDetails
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
            this.btnProceed = new Liabrary.ZalverioButton(this.components);
            this.btnCancel = new Liabrary.ZalverioButton(this.components);
            this.txtName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtBlockNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.txtStreet = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.txtLandMark = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtArea = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtPinCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtCity = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtState = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtRefName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel63 = new Liabrary.ZalverioLabel(this.components);
            this.txtNewGstDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.lblgststatus = new Liabrary.ZalverioLabel(this.components);
            this.SuspendLayout();
            // 
            // btnProceed
            // 
            this.btnProceed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProceed.Location = new System.Drawing.Point(422, 323);
            this.btnProceed.Margin = new System.Windows.Forms.Padding(4);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(194, 44);
            this.btnProceed.TabIndex = 9;
            this.btnProceed.Text = "&Update This Details";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(628, 324);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(132, 42);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.DataType = Liabrary.enumDataType.Normal;
            this.txtName.DisplayFormat = "";
            this.txtName.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtName.Location = new System.Drawing.Point(120, 41);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(638, 29);
            this.txtName.TabIndex = 0;
            this.txtName.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(56, 47);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(58, 17);
            this.zalverioLabel1.TabIndex = 12;
            this.zalverioLabel1.Text = "Name :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(34, 86);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel2.TabIndex = 14;
            this.zalverioLabel2.Text = "Block No :";
            // 
            // txtBlockNo
            // 
            this.txtBlockNo.BackColor = System.Drawing.Color.White;
            this.txtBlockNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlockNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlockNo.DataType = Liabrary.enumDataType.Normal;
            this.txtBlockNo.DisplayFormat = "";
            this.txtBlockNo.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtBlockNo.Location = new System.Drawing.Point(120, 80);
            this.txtBlockNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtBlockNo.Name = "txtBlockNo";
            this.txtBlockNo.Size = new System.Drawing.Size(638, 29);
            this.txtBlockNo.TabIndex = 1;
            this.txtBlockNo.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(51, 125);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(63, 17);
            this.zalverioLabel4.TabIndex = 16;
            this.zalverioLabel4.Text = "Street :";
            // 
            // txtStreet
            // 
            this.txtStreet.BackColor = System.Drawing.Color.White;
            this.txtStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.DataType = Liabrary.enumDataType.Normal;
            this.txtStreet.DisplayFormat = "";
            this.txtStreet.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtStreet.Location = new System.Drawing.Point(120, 119);
            this.txtStreet.Margin = new System.Windows.Forms.Padding(4);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(638, 29);
            this.txtStreet.TabIndex = 2;
            this.txtStreet.ToolTip = "";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(28, 167);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(86, 17);
            this.zalverioLabel5.TabIndex = 18;
            this.zalverioLabel5.Text = "LandMark :";
            // 
            // txtLandMark
            // 
            this.txtLandMark.BackColor = System.Drawing.Color.White;
            this.txtLandMark.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLandMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLandMark.DataType = Liabrary.enumDataType.Normal;
            this.txtLandMark.DisplayFormat = "";
            this.txtLandMark.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtLandMark.Location = new System.Drawing.Point(118, 161);
            this.txtLandMark.Margin = new System.Windows.Forms.Padding(4);
            this.txtLandMark.Name = "txtLandMark";
            this.txtLandMark.Size = new System.Drawing.Size(269, 29);
            this.txtLandMark.TabIndex = 3;
            this.txtLandMark.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(428, 168);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel6.TabIndex = 20;
            this.zalverioLabel6.Text = "Area :";
            // 
            // txtArea
            // 
            this.txtArea.BackColor = System.Drawing.Color.White;
            this.txtArea.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtArea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtArea.DataType = Liabrary.enumDataType.Normal;
            this.txtArea.DisplayFormat = "";
            this.txtArea.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtArea.Location = new System.Drawing.Point(490, 161);
            this.txtArea.Margin = new System.Windows.Forms.Padding(4);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(269, 29);
            this.txtArea.TabIndex = 4;
            this.txtArea.ToolTip = "";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(39, 207);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(75, 17);
            this.zalverioLabel7.TabIndex = 22;
            this.zalverioLabel7.Text = "PinCode :";
            // 
            // txtPinCode
            // 
            this.txtPinCode.BackColor = System.Drawing.Color.White;
            this.txtPinCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPinCode.DataType = Liabrary.enumDataType.Normal;
            this.txtPinCode.DisplayFormat = "";
            this.txtPinCode.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtPinCode.Location = new System.Drawing.Point(118, 202);
            this.txtPinCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(269, 29);
            this.txtPinCode.TabIndex = 5;
            this.txtPinCode.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(433, 208);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(46, 17);
            this.zalverioLabel8.TabIndex = 24;
            this.zalverioLabel8.Text = "City :";
            // 
            // txtCity
            // 
            this.txtCity.BackColor = System.Drawing.Color.White;
            this.txtCity.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.DataType = Liabrary.enumDataType.Normal;
            this.txtCity.DisplayFormat = "";
            this.txtCity.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtCity.Location = new System.Drawing.Point(490, 202);
            this.txtCity.Margin = new System.Windows.Forms.Padding(4);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(269, 29);
            this.txtCity.TabIndex = 6;
            this.txtCity.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(57, 249);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(57, 17);
            this.zalverioLabel9.TabIndex = 26;
            this.zalverioLabel9.Text = "State :";
            // 
            // txtState
            // 
            this.txtState.BackColor = System.Drawing.Color.White;
            this.txtState.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtState.DataType = Liabrary.enumDataType.Normal;
            this.txtState.DisplayFormat = "";
            this.txtState.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtState.Location = new System.Drawing.Point(118, 244);
            this.txtState.Margin = new System.Windows.Forms.Padding(4);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(269, 29);
            this.txtState.TabIndex = 7;
            this.txtState.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(29, 291);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(85, 17);
            this.zalverioLabel10.TabIndex = 28;
            this.zalverioLabel10.Text = "Ref.Name :";
            // 
            // txtRefName
            // 
            this.txtRefName.BackColor = System.Drawing.Color.White;
            this.txtRefName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefName.DataType = Liabrary.enumDataType.Normal;
            this.txtRefName.DisplayFormat = "";
            this.txtRefName.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtRefName.Location = new System.Drawing.Point(118, 286);
            this.txtRefName.Margin = new System.Windows.Forms.Padding(4);
            this.txtRefName.Name = "txtRefName";
            this.txtRefName.Size = new System.Drawing.Size(639, 29);
            this.txtRefName.TabIndex = 8;
            this.txtRefName.ToolTip = "";
            // 
            // zalverioLabel63
            // 
            this.zalverioLabel63.AutoSize = true;
            this.zalverioLabel63.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel63.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel63.Location = new System.Drawing.Point(419, 250);
            this.zalverioLabel63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel63.Name = "zalverioLabel63";
            this.zalverioLabel63.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel63.TabIndex = 472;
            this.zalverioLabel63.Text = "Date :";
            // 
            // txtNewGstDate
            // 
            this.txtNewGstDate.BackColor = System.Drawing.Color.White;
            this.txtNewGstDate.DataType = Liabrary.enumDataType.Date;
            this.txtNewGstDate.DisplayFormat = "dd/MM/yyyy";
            this.txtNewGstDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewGstDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNewGstDate.Location = new System.Drawing.Point(490, 245);
            this.txtNewGstDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtNewGstDate.Mask = "00/00/0000";
            this.txtNewGstDate.Name = "txtNewGstDate";
            this.txtNewGstDate.Size = new System.Drawing.Size(162, 27);
            this.txtNewGstDate.TabIndex = 471;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(2, 13);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(116, 17);
            this.zalverioLabel3.TabIndex = 473;
            this.zalverioLabel3.Text = "GSTIN Status :";
            // 
            // lblgststatus
            // 
            this.lblgststatus.AutoSize = true;
            this.lblgststatus.BackColor = System.Drawing.Color.Transparent;
            this.lblgststatus.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblgststatus.Location = new System.Drawing.Point(119, 9);
            this.lblgststatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblgststatus.Name = "lblgststatus";
            this.lblgststatus.Size = new System.Drawing.Size(80, 23);
            this.lblgststatus.TabIndex = 474;
            this.lblgststatus.Text = "Status";
            // 
            // frmAccGstinDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 369);
            this.Controls.Add(this.lblgststatus);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel63);
            this.Controls.Add(this.txtNewGstDate);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtRefName);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.txtPinCode);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtArea);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.txtLandMark);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtBlockNo);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProceed);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "frmAccGstinDetails";
            this.Text = "Details of GSTIN ";
            this.Load += new System.EventHandler(this.frmBookSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private ZalverioButton btnProceed;
        private ZalverioButton btnCancel;
        private ZalverioTextBox txtName;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtBlockNo;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtStreet;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtLandMark;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtArea;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtPinCode;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtCity;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtState;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtRefName;
        private ZalverioMultiCombo AccName = new ZalverioMultiCombo();
        private ZalverioCombo BlockNo = new ZalverioCombo();
        private ZalverioCombo Street = new ZalverioCombo();
        private ZalverioCombo LandMark = new ZalverioCombo();
        private ZalverioTextBox PinCode = new ZalverioTextBox();
        private ZalverioTextBox ContactPerson = new ZalverioTextBox();
        private System.Windows.Forms.BindingSource AccBs;
        private ZalverioMaskTextBox GstDate = new ZalverioMaskTextBox();
        private ZalverioLabel zalverioLabel63;
        private ZalverioMaskTextBox txtNewGstDate;
        private ZalverioMultiCombo Area = new ZalverioMultiCombo();
        private ZalverioMultiCombo City = new ZalverioMultiCombo();
        private ZalverioMultiCombo State = new ZalverioMultiCombo();
        private ZalverioTextBox AreaName = new ZalverioTextBox();
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel GstStatus = new ZalverioLabel();
        private ZalverioLabel lblgststatus;
    }
}
