namespace Liabrary
{
    partial class frmTransferMobileAppData
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new ZalverioButton(this.components);
            this.btnClose = new ZalverioButton(this.components);
            this.chkSaleOutstanding = new ZalverioCheckBox(this.components);
            this.ChkPurcOutstanding = new ZalverioCheckBox(this.components);
            this.txtProgBar = new System.Windows.Forms.TextBox();
            this.ProgressBar1 = new ZalverioProgressBar(this.components);
            this.chkAccMaster = new ZalverioCheckBox(this.components);
            this.chkProdMst = new ZalverioCheckBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.ChkLedger = new ZalverioCheckBox(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel5 = new ZalverioLabel(this.components);
            this.chkOpening = new ZalverioCheckBox(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.txtAsOnDate = new ZalverioMaskTextBox(this.components);
            this.ChkInwOutDet = new ZalverioCheckBox(this.components);
            this.ChkInwOutSumm = new ZalverioCheckBox(this.components);
            this.chkSaleRegister = new ZalverioCheckBox(this.components);
            this.chkPurcRegister = new ZalverioCheckBox(this.components);
            this.ChkAnnexuer = new ZalverioCheckBox(this.components);
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Turquoise;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(15, 315);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(172, 44);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Proceed";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Turquoise;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(304, 315);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(172, 44);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkSaleOutstanding
            // 
            this.chkSaleOutstanding.AutoSize = true;
            this.chkSaleOutstanding.BackColor = System.Drawing.Color.Transparent;
            this.chkSaleOutstanding.Location = new System.Drawing.Point(18, 195);
            this.chkSaleOutstanding.Margin = new System.Windows.Forms.Padding(4);
            this.chkSaleOutstanding.Name = "chkSaleOutstanding";
            this.chkSaleOutstanding.Size = new System.Drawing.Size(85, 21);
            this.chkSaleOutstanding.TabIndex = 6;
            this.chkSaleOutstanding.Text = "Sale OS";
            this.chkSaleOutstanding.UseVisualStyleBackColor = false;
            // 
            // ChkPurcOutstanding
            // 
            this.ChkPurcOutstanding.AutoSize = true;
            this.ChkPurcOutstanding.BackColor = System.Drawing.Color.Transparent;
            this.ChkPurcOutstanding.Location = new System.Drawing.Point(142, 195);
            this.ChkPurcOutstanding.Margin = new System.Windows.Forms.Padding(4);
            this.ChkPurcOutstanding.Name = "ChkPurcOutstanding";
            this.ChkPurcOutstanding.Size = new System.Drawing.Size(119, 21);
            this.ChkPurcOutstanding.TabIndex = 7;
            this.ChkPurcOutstanding.Text = "Purchase OS";
            this.ChkPurcOutstanding.UseVisualStyleBackColor = false;
            // 
            // txtProgBar
            // 
            this.txtProgBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProgBar.Enabled = false;
            this.txtProgBar.Location = new System.Drawing.Point(15, 365);
            this.txtProgBar.Margin = new System.Windows.Forms.Padding(4);
            this.txtProgBar.Multiline = true;
            this.txtProgBar.Name = "txtProgBar";
            this.txtProgBar.Size = new System.Drawing.Size(461, 34);
            this.txtProgBar.TabIndex = 27;
            this.txtProgBar.Text = "Data Transfer";
            this.txtProgBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.BackColor = System.Drawing.Color.White;
            this.ProgressBar1.Location = new System.Drawing.Point(12, 405);
            this.ProgressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(464, 42);
            this.ProgressBar1.TabIndex = 28;
            // 
            // chkAccMaster
            // 
            this.chkAccMaster.AutoSize = true;
            this.chkAccMaster.BackColor = System.Drawing.Color.Transparent;
            this.chkAccMaster.Location = new System.Drawing.Point(17, 63);
            this.chkAccMaster.Margin = new System.Windows.Forms.Padding(4);
            this.chkAccMaster.Name = "chkAccMaster";
            this.chkAccMaster.Size = new System.Drawing.Size(139, 21);
            this.chkAccMaster.TabIndex = 29;
            this.chkAccMaster.Text = "Account Master";
            this.chkAccMaster.UseVisualStyleBackColor = false;
            // 
            // chkProdMst
            // 
            this.chkProdMst.AutoSize = true;
            this.chkProdMst.BackColor = System.Drawing.Color.Transparent;
            this.chkProdMst.Location = new System.Drawing.Point(213, 63);
            this.chkProdMst.Margin = new System.Windows.Forms.Padding(4);
            this.chkProdMst.Name = "chkProdMst";
            this.chkProdMst.Size = new System.Drawing.Size(136, 21);
            this.chkProdMst.TabIndex = 31;
            this.chkProdMst.Text = "Product Master";
            this.chkProdMst.UseVisualStyleBackColor = false;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Bold);
            this.zalverioLabel1.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel1.Location = new System.Drawing.Point(114, 9);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(291, 18);
            this.zalverioLabel1.TabIndex = 33;
            this.zalverioLabel1.Text = "Data transfer to Mobile Application";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Bold);
            this.zalverioLabel2.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel2.Location = new System.Drawing.Point(14, 98);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(84, 18);
            this.zalverioLabel2.TabIndex = 34;
            this.zalverioLabel2.Text = "Reports :";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.75F, System.Drawing.FontStyle.Bold);
            this.zalverioLabel3.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel3.Location = new System.Drawing.Point(14, 34);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(129, 18);
            this.zalverioLabel3.TabIndex = 35;
            this.zalverioLabel3.Text = "Masters Data :";
            // 
            // ChkLedger
            // 
            this.ChkLedger.AutoSize = true;
            this.ChkLedger.BackColor = System.Drawing.Color.Transparent;
            this.ChkLedger.Location = new System.Drawing.Point(304, 195);
            this.ChkLedger.Margin = new System.Windows.Forms.Padding(4);
            this.ChkLedger.Name = "ChkLedger";
            this.ChkLedger.Size = new System.Drawing.Size(78, 21);
            this.ChkLedger.TabIndex = 36;
            this.ChkLedger.Text = "Ledger";
            this.ChkLedger.UseVisualStyleBackColor = false;
            this.ChkLedger.Visible = false;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(14, 157);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel4.TabIndex = 107;
            this.zalverioLabel4.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(100, 152);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(104, 27);
            this.txtFDate.TabIndex = 104;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(241, 152);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 105;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(211, 156);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel5.TabIndex = 106;
            this.zalverioLabel5.Text = "To ";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(19, 125);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(126, 21);
            this.chkOpening.TabIndex = 108;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(351, 125);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel11.TabIndex = 112;
            this.zalverioLabel11.Text = "AsOnDate";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.DataType = Liabrary.enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(349, 152);
            this.txtAsOnDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(104, 27);
            this.txtAsOnDate.TabIndex = 111;
            // 
            // ChkInwOutDet
            // 
            this.ChkInwOutDet.AutoSize = true;
            this.ChkInwOutDet.BackColor = System.Drawing.Color.Transparent;
            this.ChkInwOutDet.Location = new System.Drawing.Point(19, 225);
            this.ChkInwOutDet.Margin = new System.Windows.Forms.Padding(4);
            this.ChkInwOutDet.Name = "ChkInwOutDet";
            this.ChkInwOutDet.Size = new System.Drawing.Size(116, 21);
            this.ChkInwOutDet.TabIndex = 113;
            this.ChkInwOutDet.Text = "Inw Out Det";
            this.ChkInwOutDet.UseVisualStyleBackColor = false;
            this.ChkInwOutDet.Visible = false;
            // 
            // ChkInwOutSumm
            // 
            this.ChkInwOutSumm.AutoSize = true;
            this.ChkInwOutSumm.BackColor = System.Drawing.Color.Transparent;
            this.ChkInwOutSumm.Location = new System.Drawing.Point(142, 225);
            this.ChkInwOutSumm.Margin = new System.Windows.Forms.Padding(4);
            this.ChkInwOutSumm.Name = "ChkInwOutSumm";
            this.ChkInwOutSumm.Size = new System.Drawing.Size(158, 21);
            this.ChkInwOutSumm.TabIndex = 114;
            this.ChkInwOutSumm.Text = "Inw Out Summary";
            this.ChkInwOutSumm.UseVisualStyleBackColor = false;
            this.ChkInwOutSumm.Visible = false;
            // 
            // chkSaleRegister
            // 
            this.chkSaleRegister.AutoSize = true;
            this.chkSaleRegister.BackColor = System.Drawing.Color.Transparent;
            this.chkSaleRegister.Location = new System.Drawing.Point(19, 255);
            this.chkSaleRegister.Margin = new System.Windows.Forms.Padding(4);
            this.chkSaleRegister.Name = "chkSaleRegister";
            this.chkSaleRegister.Size = new System.Drawing.Size(91, 21);
            this.chkSaleRegister.TabIndex = 115;
            this.chkSaleRegister.Text = "Sale Reg";
            this.chkSaleRegister.UseVisualStyleBackColor = false;
            this.chkSaleRegister.Visible = false;
            // 
            // chkPurcRegister
            // 
            this.chkPurcRegister.AutoSize = true;
            this.chkPurcRegister.BackColor = System.Drawing.Color.Transparent;
            this.chkPurcRegister.Location = new System.Drawing.Point(142, 255);
            this.chkPurcRegister.Margin = new System.Windows.Forms.Padding(4);
            this.chkPurcRegister.Name = "chkPurcRegister";
            this.chkPurcRegister.Size = new System.Drawing.Size(92, 21);
            this.chkPurcRegister.TabIndex = 116;
            this.chkPurcRegister.Text = "Purc Reg";
            this.chkPurcRegister.UseVisualStyleBackColor = false;
            this.chkPurcRegister.Visible = false;
            // 
            // ChkAnnexuer
            // 
            this.ChkAnnexuer.AutoSize = true;
            this.ChkAnnexuer.BackColor = System.Drawing.Color.Transparent;
            this.ChkAnnexuer.Location = new System.Drawing.Point(304, 225);
            this.ChkAnnexuer.Margin = new System.Windows.Forms.Padding(4);
            this.ChkAnnexuer.Name = "ChkAnnexuer";
            this.ChkAnnexuer.Size = new System.Drawing.Size(98, 21);
            this.ChkAnnexuer.TabIndex = 117;
            this.ChkAnnexuer.Text = "Annexuer";
            this.ChkAnnexuer.UseVisualStyleBackColor = false;
            this.ChkAnnexuer.Visible = false;
            // 
            // frmTransferMobileAppData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 456);
            this.Controls.Add(this.ChkAnnexuer);
            this.Controls.Add(this.chkPurcRegister);
            this.Controls.Add(this.chkSaleRegister);
            this.Controls.Add(this.ChkInwOutSumm);
            this.Controls.Add(this.ChkInwOutDet);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.txtAsOnDate);
            this.Controls.Add(this.chkOpening);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtFDate);
            this.Controls.Add(this.txtTDate);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.ChkLedger);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.chkProdMst);
            this.Controls.Add(this.chkAccMaster);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.txtProgBar);
            this.Controls.Add(this.ChkPurcOutstanding);
            this.Controls.Add(this.chkSaleOutstanding);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.Name = "frmTransferMobileAppData";
            this.Text = "Mobile App Data Transfer";
            this.Load += new System.EventHandler(this.frmAllocation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
