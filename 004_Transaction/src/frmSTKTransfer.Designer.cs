namespace Transaction
{
    partial class frmSTKTransfer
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
            this.btnSave = new Liabrary.ZalverioButton(this.components);
            this.btnClose = new Liabrary.ZalverioButton(this.components);
            this.chkPurchase = new Liabrary.ZalverioCheckBox(this.components);
            this.chkMillSent = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkMillRcvd = new Liabrary.ZalverioCheckBox(this.components);
            this.txtProgBar = new System.Windows.Forms.TextBox();
            this.ProgressBar1 = new Liabrary.ZalverioProgressBar(this.components);
            this.chkJobIssue = new Liabrary.ZalverioCheckBox(this.components);
            this.chkJobRcvd = new Liabrary.ZalverioCheckBox(this.components);
            this.chkAgSale = new Liabrary.ZalverioCheckBox(this.components);
            this.chkAgSaleOrderOp = new Liabrary.ZalverioCheckBox(this.components);
            this.chkHotelTransfer = new Liabrary.ZalverioCheckBox(this.components);
            this.chkProdOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.chkJwelleryPurchase = new Liabrary.ZalverioCheckBox(this.components);
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Turquoise;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(50, 197);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(118, 44);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Proceed";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Turquoise;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(176, 197);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(118, 44);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkPurchase
            // 
            this.chkPurchase.AutoSize = true;
            this.chkPurchase.BackColor = System.Drawing.Color.Transparent;
            this.chkPurchase.Location = new System.Drawing.Point(50, 16);
            this.chkPurchase.Margin = new System.Windows.Forms.Padding(4);
            this.chkPurchase.Name = "chkPurchase";
            this.chkPurchase.Size = new System.Drawing.Size(93, 21);
            this.chkPurchase.TabIndex = 5;
            this.chkPurchase.Text = "Purchase";
            this.chkPurchase.UseVisualStyleBackColor = false;
            // 
            // chkMillSent
            // 
            this.chkMillSent.AutoSize = true;
            this.chkMillSent.BackColor = System.Drawing.Color.Transparent;
            this.chkMillSent.Location = new System.Drawing.Point(50, 52);
            this.chkMillSent.Margin = new System.Windows.Forms.Padding(4);
            this.chkMillSent.Name = "chkMillSent";
            this.chkMillSent.Size = new System.Drawing.Size(146, 21);
            this.chkMillSent.TabIndex = 6;
            this.chkMillSent.Text = "MillSent Opening";
            this.chkMillSent.UseVisualStyleBackColor = false;
            // 
            // ChkMillRcvd
            // 
            this.ChkMillRcvd.AutoSize = true;
            this.ChkMillRcvd.BackColor = System.Drawing.Color.Transparent;
            this.ChkMillRcvd.Location = new System.Drawing.Point(50, 89);
            this.ChkMillRcvd.Margin = new System.Windows.Forms.Padding(4);
            this.ChkMillRcvd.Name = "ChkMillRcvd";
            this.ChkMillRcvd.Size = new System.Drawing.Size(170, 21);
            this.ChkMillRcvd.TabIndex = 7;
            this.ChkMillRcvd.Text = "Mill Recieve Opening";
            this.ChkMillRcvd.UseVisualStyleBackColor = false;
            // 
            // txtProgBar
            // 
            this.txtProgBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProgBar.Enabled = false;
            this.txtProgBar.Location = new System.Drawing.Point(50, 245);
            this.txtProgBar.Margin = new System.Windows.Forms.Padding(4);
            this.txtProgBar.Name = "txtProgBar";
            this.txtProgBar.Size = new System.Drawing.Size(472, 24);
            this.txtProgBar.TabIndex = 27;
            this.txtProgBar.Text = "Data Transfer";
            this.txtProgBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(12, 273);
            this.ProgressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(328, 26);
            this.ProgressBar1.TabIndex = 28;
            // 
            // chkJobIssue
            // 
            this.chkJobIssue.AutoSize = true;
            this.chkJobIssue.BackColor = System.Drawing.Color.Transparent;
            this.chkJobIssue.Location = new System.Drawing.Point(50, 126);
            this.chkJobIssue.Margin = new System.Windows.Forms.Padding(4);
            this.chkJobIssue.Name = "chkJobIssue";
            this.chkJobIssue.Size = new System.Drawing.Size(160, 21);
            this.chkJobIssue.TabIndex = 29;
            this.chkJobIssue.Text = "Job Issue Opening";
            this.chkJobIssue.UseVisualStyleBackColor = false;
            // 
            // chkJobRcvd
            // 
            this.chkJobRcvd.AutoSize = true;
            this.chkJobRcvd.BackColor = System.Drawing.Color.Transparent;
            this.chkJobRcvd.Location = new System.Drawing.Point(50, 158);
            this.chkJobRcvd.Margin = new System.Windows.Forms.Padding(4);
            this.chkJobRcvd.Name = "chkJobRcvd";
            this.chkJobRcvd.Size = new System.Drawing.Size(174, 21);
            this.chkJobRcvd.TabIndex = 30;
            this.chkJobRcvd.Text = "Job Recieve Opening";
            this.chkJobRcvd.UseVisualStyleBackColor = false;
            // 
            // chkAgSale
            // 
            this.chkAgSale.AutoSize = true;
            this.chkAgSale.BackColor = System.Drawing.Color.Transparent;
            this.chkAgSale.Location = new System.Drawing.Point(319, 52);
            this.chkAgSale.Margin = new System.Windows.Forms.Padding(4);
            this.chkAgSale.Name = "chkAgSale";
            this.chkAgSale.Size = new System.Drawing.Size(178, 21);
            this.chkAgSale.TabIndex = 31;
            this.chkAgSale.Text = "Agency Sale Opening";
            this.chkAgSale.UseVisualStyleBackColor = false;
            // 
            // chkAgSaleOrderOp
            // 
            this.chkAgSaleOrderOp.AutoSize = true;
            this.chkAgSaleOrderOp.BackColor = System.Drawing.Color.Transparent;
            this.chkAgSaleOrderOp.Location = new System.Drawing.Point(318, 16);
            this.chkAgSaleOrderOp.Margin = new System.Windows.Forms.Padding(4);
            this.chkAgSaleOrderOp.Name = "chkAgSaleOrderOp";
            this.chkAgSaleOrderOp.Size = new System.Drawing.Size(223, 21);
            this.chkAgSaleOrderOp.TabIndex = 33;
            this.chkAgSaleOrderOp.Text = "Agency Sale Order Opening";
            this.chkAgSaleOrderOp.UseVisualStyleBackColor = false;
            // 
            // chkHotelTransfer
            // 
            this.chkHotelTransfer.AutoSize = true;
            this.chkHotelTransfer.BackColor = System.Drawing.Color.Transparent;
            this.chkHotelTransfer.Location = new System.Drawing.Point(319, 126);
            this.chkHotelTransfer.Margin = new System.Windows.Forms.Padding(4);
            this.chkHotelTransfer.Name = "chkHotelTransfer";
            this.chkHotelTransfer.Size = new System.Drawing.Size(204, 21);
            this.chkHotelTransfer.TabIndex = 34;
            this.chkHotelTransfer.Text = "Hotel / Banquet Transfer";
            this.chkHotelTransfer.UseVisualStyleBackColor = false;
            // 
            // chkProdOpening
            // 
            this.chkProdOpening.AutoSize = true;
            this.chkProdOpening.BackColor = System.Drawing.Color.Transparent;
            this.chkProdOpening.Location = new System.Drawing.Point(319, 158);
            this.chkProdOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkProdOpening.Name = "chkProdOpening";
            this.chkProdOpening.Size = new System.Drawing.Size(168, 21);
            this.chkProdOpening.TabIndex = 35;
            this.chkProdOpening.Text = "Production Opening";
            this.chkProdOpening.UseVisualStyleBackColor = false;
            // 
            // chkJwelleryPurchase
            // 
            this.chkJwelleryPurchase.AutoSize = true;
            this.chkJwelleryPurchase.BackColor = System.Drawing.Color.Transparent;
            this.chkJwelleryPurchase.Location = new System.Drawing.Point(319, 87);
            this.chkJwelleryPurchase.Margin = new System.Windows.Forms.Padding(4);
            this.chkJwelleryPurchase.Name = "chkJwelleryPurchase";
            this.chkJwelleryPurchase.Size = new System.Drawing.Size(151, 21);
            this.chkJwelleryPurchase.TabIndex = 36;
            this.chkJwelleryPurchase.Text = "Jwellery Purchase";
            this.chkJwelleryPurchase.UseVisualStyleBackColor = false;
            // 
            // frmSTKTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 303);
            this.Controls.Add(this.chkJwelleryPurchase);
            this.Controls.Add(this.chkProdOpening);
            this.Controls.Add(this.chkHotelTransfer);
            this.Controls.Add(this.chkAgSaleOrderOp);
            this.Controls.Add(this.chkAgSale);
            this.Controls.Add(this.chkJobRcvd);
            this.Controls.Add(this.chkJobIssue);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.txtProgBar);
            this.Controls.Add(this.ChkMillRcvd);
            this.Controls.Add(this.chkMillSent);
            this.Controls.Add(this.chkPurchase);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.Name = "frmSTKTransfer";
            this.Text = "Data Transfer to Next Year";
            this.Load += new System.EventHandler(this.frmAllocation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Liabrary.ZalverioButton btnSave;
        private Liabrary.ZalverioButton btnClose;
        private Liabrary.ZalverioCheckBox chkPurchase;
        private Liabrary.ZalverioCheckBox chkMillSent;
        private Liabrary.ZalverioCheckBox ChkMillRcvd;
        private System.Windows.Forms.TextBox txtProgBar;
        private Liabrary.ZalverioProgressBar ProgressBar1;
        private Liabrary.ZalverioCheckBox chkJobIssue;
        private Liabrary.ZalverioCheckBox chkJobRcvd;
        private Liabrary.ZalverioCheckBox chkAgSale;
        private Liabrary.ZalverioCheckBox chkAgSaleOrderOp;
        private Liabrary.ZalverioCheckBox chkHotelTransfer;
        private Liabrary.ZalverioCheckBox chkProdOpening;
        private Liabrary.ZalverioCheckBox chkJwelleryPurchase;
    }
}
