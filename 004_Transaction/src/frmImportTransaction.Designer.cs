namespace Transaction
{
    partial class frmImportTransaction
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSaleImport = new Liabrary.ZalverioButton(this.components);
            this.btnPurchase = new Liabrary.ZalverioButton(this.components);
            this.btnBankPayment = new Liabrary.ZalverioButton(this.components);
            this.btnBankReceipt = new Liabrary.ZalverioButton(this.components);
            this.btnCashReceipt = new Liabrary.ZalverioButton(this.components);
            this.btnCashPayment = new Liabrary.ZalverioButton(this.components);
            this.btnSaleReturn = new Liabrary.ZalverioButton(this.components);
            this.btnPurcReturn = new Liabrary.ZalverioButton(this.components);
            this.btnMillRcvd = new Liabrary.ZalverioButton(this.components);
            this.chkNetAmtRndOff = new System.Windows.Forms.CheckBox();
            this.btnSaleChallan = new Liabrary.ZalverioButton(this.components);
            this.btnSaleInvoiceFromWeb = new Liabrary.ZalverioButton(this.components);
            this.btnSaleOrderFromWeb = new Liabrary.ZalverioButton(this.components);
            this.SuspendLayout();
            // 
            // btnSaleImport
            // 
            this.btnSaleImport.BackColor = System.Drawing.Color.Turquoise;
            this.btnSaleImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaleImport.Location = new System.Drawing.Point(176, 16);
            this.btnSaleImport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSaleImport.Name = "btnSaleImport";
            this.btnSaleImport.Size = new System.Drawing.Size(149, 47);
            this.btnSaleImport.TabIndex = 2;
            this.btnSaleImport.Text = "Sales";
            this.btnSaleImport.UseVisualStyleBackColor = false;
            this.btnSaleImport.Click += new System.EventHandler(this.btnSaleImport_Click);
            // 
            // btnPurchase
            // 
            this.btnPurchase.BackColor = System.Drawing.Color.Turquoise;
            this.btnPurchase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPurchase.Location = new System.Drawing.Point(15, 16);
            this.btnPurchase.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(149, 47);
            this.btnPurchase.TabIndex = 3;
            this.btnPurchase.Text = "Purchase";
            this.btnPurchase.UseVisualStyleBackColor = false;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnBankPayment
            // 
            this.btnBankPayment.BackColor = System.Drawing.Color.Turquoise;
            this.btnBankPayment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBankPayment.Location = new System.Drawing.Point(15, 71);
            this.btnBankPayment.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBankPayment.Name = "btnBankPayment";
            this.btnBankPayment.Size = new System.Drawing.Size(149, 47);
            this.btnBankPayment.TabIndex = 8;
            this.btnBankPayment.Text = "Bank Payment";
            this.btnBankPayment.UseVisualStyleBackColor = false;
            this.btnBankPayment.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnBankReceipt
            // 
            this.btnBankReceipt.BackColor = System.Drawing.Color.Turquoise;
            this.btnBankReceipt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBankReceipt.Location = new System.Drawing.Point(176, 71);
            this.btnBankReceipt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBankReceipt.Name = "btnBankReceipt";
            this.btnBankReceipt.Size = new System.Drawing.Size(149, 47);
            this.btnBankReceipt.TabIndex = 9;
            this.btnBankReceipt.Text = "Bank Receipt";
            this.btnBankReceipt.UseVisualStyleBackColor = false;
            this.btnBankReceipt.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnCashReceipt
            // 
            this.btnCashReceipt.BackColor = System.Drawing.Color.Turquoise;
            this.btnCashReceipt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCashReceipt.Location = new System.Drawing.Point(176, 126);
            this.btnCashReceipt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCashReceipt.Name = "btnCashReceipt";
            this.btnCashReceipt.Size = new System.Drawing.Size(149, 47);
            this.btnCashReceipt.TabIndex = 11;
            this.btnCashReceipt.Text = "Cash Receipt";
            this.btnCashReceipt.UseVisualStyleBackColor = false;
            this.btnCashReceipt.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnCashPayment
            // 
            this.btnCashPayment.BackColor = System.Drawing.Color.Turquoise;
            this.btnCashPayment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCashPayment.Location = new System.Drawing.Point(15, 126);
            this.btnCashPayment.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCashPayment.Name = "btnCashPayment";
            this.btnCashPayment.Size = new System.Drawing.Size(149, 47);
            this.btnCashPayment.TabIndex = 10;
            this.btnCashPayment.Text = "Cash Payment";
            this.btnCashPayment.UseVisualStyleBackColor = false;
            this.btnCashPayment.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnSaleReturn
            // 
            this.btnSaleReturn.BackColor = System.Drawing.Color.Turquoise;
            this.btnSaleReturn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaleReturn.Location = new System.Drawing.Point(337, 16);
            this.btnSaleReturn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSaleReturn.Name = "btnSaleReturn";
            this.btnSaleReturn.Size = new System.Drawing.Size(149, 47);
            this.btnSaleReturn.TabIndex = 12;
            this.btnSaleReturn.Text = "Sales Return";
            this.btnSaleReturn.UseVisualStyleBackColor = false;
            this.btnSaleReturn.Click += new System.EventHandler(this.btnSaleReturn_Click);
            // 
            // btnPurcReturn
            // 
            this.btnPurcReturn.BackColor = System.Drawing.Color.Turquoise;
            this.btnPurcReturn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPurcReturn.Location = new System.Drawing.Point(337, 71);
            this.btnPurcReturn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPurcReturn.Name = "btnPurcReturn";
            this.btnPurcReturn.Size = new System.Drawing.Size(149, 47);
            this.btnPurcReturn.TabIndex = 13;
            this.btnPurcReturn.Text = "Purchase Return";
            this.btnPurcReturn.UseVisualStyleBackColor = false;
            this.btnPurcReturn.Click += new System.EventHandler(this.btnPurcReturn_Click);
            // 
            // btnMillRcvd
            // 
            this.btnMillRcvd.BackColor = System.Drawing.Color.Turquoise;
            this.btnMillRcvd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMillRcvd.Location = new System.Drawing.Point(337, 126);
            this.btnMillRcvd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnMillRcvd.Name = "btnMillRcvd";
            this.btnMillRcvd.Size = new System.Drawing.Size(149, 47);
            this.btnMillRcvd.TabIndex = 14;
            this.btnMillRcvd.Text = "Mill Receive";
            this.btnMillRcvd.UseVisualStyleBackColor = false;
            this.btnMillRcvd.Click += new System.EventHandler(this.btnMillRcvd_Click);
            // 
            // chkNetAmtRndOff
            // 
            this.chkNetAmtRndOff.AutoSize = true;
            this.chkNetAmtRndOff.Checked = true;
            this.chkNetAmtRndOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNetAmtRndOff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNetAmtRndOff.ForeColor = System.Drawing.Color.Red;
            this.chkNetAmtRndOff.Location = new System.Drawing.Point(15, 286);
            this.chkNetAmtRndOff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkNetAmtRndOff.Name = "chkNetAmtRndOff";
            this.chkNetAmtRndOff.Size = new System.Drawing.Size(207, 21);
            this.chkNetAmtRndOff.TabIndex = 485;
            this.chkNetAmtRndOff.Text = "Net Amount Round Off";
            this.chkNetAmtRndOff.UseVisualStyleBackColor = true;
            // 
            // btnSaleChallan
            // 
            this.btnSaleChallan.BackColor = System.Drawing.Color.Turquoise;
            this.btnSaleChallan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaleChallan.Location = new System.Drawing.Point(176, 181);
            this.btnSaleChallan.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaleChallan.Name = "btnSaleChallan";
            this.btnSaleChallan.Size = new System.Drawing.Size(149, 47);
            this.btnSaleChallan.TabIndex = 490;
            this.btnSaleChallan.Text = "Sales Challan from Web";
            this.btnSaleChallan.UseVisualStyleBackColor = false;
            this.btnSaleChallan.Click += new System.EventHandler(this.btnSaleChallan_Click);
            // 
            // btnSaleInvoiceFromWeb
            // 
            this.btnSaleInvoiceFromWeb.BackColor = System.Drawing.Color.Turquoise;
            this.btnSaleInvoiceFromWeb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaleInvoiceFromWeb.Location = new System.Drawing.Point(337, 181);
            this.btnSaleInvoiceFromWeb.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaleInvoiceFromWeb.Name = "btnSaleInvoiceFromWeb";
            this.btnSaleInvoiceFromWeb.Size = new System.Drawing.Size(149, 47);
            this.btnSaleInvoiceFromWeb.TabIndex = 489;
            this.btnSaleInvoiceFromWeb.Text = "Sales Invoice from Web";
            this.btnSaleInvoiceFromWeb.UseVisualStyleBackColor = false;
            // No handler in this program serves this button (its handler in frmImportTransaction.ImportVoucher.cs opens another program's form): left unwired.
            // 
            // btnSaleOrderFromWeb
            // 
            this.btnSaleOrderFromWeb.BackColor = System.Drawing.Color.Turquoise;
            this.btnSaleOrderFromWeb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaleOrderFromWeb.Location = new System.Drawing.Point(15, 181);
            this.btnSaleOrderFromWeb.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaleOrderFromWeb.Name = "btnSaleOrderFromWeb";
            this.btnSaleOrderFromWeb.Size = new System.Drawing.Size(149, 47);
            this.btnSaleOrderFromWeb.TabIndex = 488;
            this.btnSaleOrderFromWeb.Text = "Sales Order from Web";
            this.btnSaleOrderFromWeb.UseVisualStyleBackColor = false;
            this.btnSaleOrderFromWeb.Click += new System.EventHandler(this.btnSaleOrderFromWeb_Click);
            // 
            // frmImportTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 341);
            this.Controls.Add(this.btnSaleChallan);
            this.Controls.Add(this.btnSaleInvoiceFromWeb);
            this.Controls.Add(this.btnSaleOrderFromWeb);
            this.Controls.Add(this.chkNetAmtRndOff);
            this.Controls.Add(this.btnMillRcvd);
            this.Controls.Add(this.btnPurcReturn);
            this.Controls.Add(this.btnSaleReturn);
            this.Controls.Add(this.btnCashReceipt);
            this.Controls.Add(this.btnCashPayment);
            this.Controls.Add(this.btnBankReceipt);
            this.Controls.Add(this.btnBankPayment);
            this.Controls.Add(this.btnPurchase);
            this.Controls.Add(this.btnSaleImport);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "frmImportTransaction";
            this.Text = "Transaction Import";
            this.Load += new System.EventHandler(this.frmImportTransaction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
