namespace Liabrary
{
    partial class frmDBSetting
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
            this.grpDBSetting = new ZalverioGroupBox(this.components);
            this.lblServerName = new ZalverioLabel(this.components);
            this.cboServerName = new ZalverioCombo(this.components);
            this.txtDBName = new ZalverioTextBox(this.components);
            this.lblDBName = new ZalverioLabel(this.components);
            this.grpDBPath = new ZalverioGroupBox(this.components);
            this.btnSelectDBPath = new ZalverioButton(this.components);
            this.txtDBPath = new ZalverioTextBox(this.components);
            this.btnCancel = new ZalverioButton(this.components);
            this.btnProceed = new ZalverioButton(this.components);
            this.pnl = new System.Windows.Forms.Panel();
            this.dialogDBPath = new System.Windows.Forms.FolderBrowserDialog();
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtPassword = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtUserName = new ZalverioTextBox(this.components);
            this.grpDBPath.SuspendLayout();
            this.grpDBSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl.Location = new System.Drawing.Point(0, 213);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(435, 2);
            this.pnl.TabIndex = 370;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(344, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnProceed
            // 
            this.btnProceed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProceed.Location = new System.Drawing.Point(253, 220);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(86, 27);
            this.btnProceed.TabIndex = 6;
            this.btnProceed.Text = "&Proceed >>";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // grpDBPath
            // 
            this.grpDBPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDBPath.Controls.Add(this.btnSelectDBPath);
            this.grpDBPath.Controls.Add(this.txtDBPath);
            this.grpDBPath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpDBPath.Location = new System.Drawing.Point(4, 4);
            this.grpDBPath.Name = "grpDBPath";
            this.grpDBPath.Size = new System.Drawing.Size(427, 69);
            this.grpDBPath.TabIndex = 0;
            this.grpDBPath.TabStop = false;
            this.grpDBPath.Text = "Database Path";
            // 
            // btnSelectDBPath
            // 
            this.btnSelectDBPath.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnSelectDBPath.Location = new System.Drawing.Point(7, 20);
            this.btnSelectDBPath.Name = "btnSelectDBPath";
            this.btnSelectDBPath.Size = new System.Drawing.Size(112, 37);
            this.btnSelectDBPath.TabIndex = 1;
            this.btnSelectDBPath.Text = "Select Database Path";
            this.btnSelectDBPath.UseVisualStyleBackColor = true;
            this.btnSelectDBPath.Click += new System.EventHandler(this.btnSelectDBPath_Click);
            // 
            // txtDBPath
            // 
            this.txtDBPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDBPath.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDBPath.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDBPath.DataType = enumDataType.Normal;
            this.txtDBPath.DisplayFormat = "";
            this.txtDBPath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDBPath.Location = new System.Drawing.Point(125, 29);
            this.txtDBPath.Name = "txtDBPath";
            this.txtDBPath.ReadOnly = true;
            this.txtDBPath.Size = new System.Drawing.Size(293, 21);
            this.txtDBPath.TabIndex = 1;
            this.txtDBPath.ToolTip = "";
            // 
            // grpDBSetting
            // 
            this.grpDBSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDBSetting.Controls.Add(this.zalverioLabel2);
            this.grpDBSetting.Controls.Add(this.txtPassword);
            this.grpDBSetting.Controls.Add(this.zalverioLabel1);
            this.grpDBSetting.Controls.Add(this.txtUserName);
            this.grpDBSetting.Controls.Add(this.lblDBName);
            this.grpDBSetting.Controls.Add(this.txtDBName);
            this.grpDBSetting.Controls.Add(this.cboServerName);
            this.grpDBSetting.Controls.Add(this.lblServerName);
            this.grpDBSetting.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpDBSetting.Location = new System.Drawing.Point(4, 79);
            this.grpDBSetting.Name = "grpDBSetting";
            this.grpDBSetting.Size = new System.Drawing.Size(427, 128);
            this.grpDBSetting.TabIndex = 0;
            this.grpDBSetting.TabStop = false;
            this.grpDBSetting.Text = "Database Configuration";
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblServerName.Location = new System.Drawing.Point(23, 23);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(99, 13);
            this.lblServerName.TabIndex = 1;
            this.lblServerName.Text = "*Server Name :";
            // 
            // cboServerName
            // 
            this.cboServerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboServerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboServerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboServerName.Database = enumDatabase.Current;
            this.cboServerName.EntityName = "";
            this.cboServerName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.cboServerName.FormattingEnabled = true;
            this.cboServerName.Location = new System.Drawing.Point(125, 20);
            this.cboServerName.Name = "cboServerName";
            this.cboServerName.Size = new System.Drawing.Size(293, 21);
            this.cboServerName.TabIndex = 2;
            // 
            // txtDBName
            // 
            this.txtDBName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDBName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDBName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDBName.DataType = enumDataType.Normal;
            this.txtDBName.DisplayFormat = "";
            this.txtDBName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDBName.Location = new System.Drawing.Point(125, 47);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(293, 21);
            this.txtDBName.TabIndex = 4;
            this.txtDBName.ToolTip = "";
            this.txtDBName.TextChanged += new System.EventHandler(this.txtDBName_TextChanged);
            // 
            // lblDBName
            // 
            this.lblDBName.AutoSize = true;
            this.lblDBName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblDBName.Location = new System.Drawing.Point(8, 50);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(114, 13);
            this.lblDBName.TabIndex = 3;
            this.lblDBName.Text = "*Database Name :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(52, 105);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(70, 13);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Password :";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPassword.DataType = enumDataType.Normal;
            this.txtPassword.DisplayFormat = "";
            this.txtPassword.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtPassword.Location = new System.Drawing.Point(125, 102);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(293, 21);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(43, 78);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(79, 13);
            this.zalverioLabel1.TabIndex = 5;
            this.zalverioLabel1.Text = "User Name :";
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUserName.DataType = enumDataType.Normal;
            this.txtUserName.DisplayFormat = "";
            this.txtUserName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(125, 75);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(293, 21);
            this.txtUserName.TabIndex = 6;
            this.txtUserName.ToolTip = "";
            // 
            // frmDBSetting
            // 
            this.ClientSize = new System.Drawing.Size(435, 251);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.grpDBPath);
            this.Controls.Add(this.grpDBSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBSetting";
            this.Text = "Database Configuration Setting";
            this.Load += new System.EventHandler(this.frmDBSetting_Load);
            this.grpDBPath.ResumeLayout(false);
            this.grpDBPath.PerformLayout();
            this.grpDBSetting.ResumeLayout(false);
            this.grpDBSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalverioGroupBox grpDBSetting;
        private ZalverioLabel lblServerName;
        private ZalverioCombo cboServerName;
        private ZalverioTextBox txtDBName;
        private ZalverioLabel lblDBName;
        private ZalverioGroupBox grpDBPath;
        private ZalverioButton btnSelectDBPath;
        private ZalverioTextBox txtDBPath;
        private ZalverioButton btnCancel;
        private ZalverioButton btnProceed;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.FolderBrowserDialog dialogDBPath;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtPassword;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtUserName;
    }
}
