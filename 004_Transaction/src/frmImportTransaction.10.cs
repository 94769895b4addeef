using Liabrary;
using System;
using System.IO;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {


        void ImportVoucher(Int32 vchType)
        {
            // dynamic lets one variable hold any of the import forms and set GenPath, SheetName,
            // NetAmtRndOff and VchType on each. Those names are bound at run time, so a form
            // lacking one fails with a RuntimeBinderException when opened, not when compiled.
            dynamic frm;
            switch (vchType)
            {
                case (Int32)ImportXl.VchType.PutAway:
                    frm = new frmImportPutAway();
                    frm.GenPath = ImportXl.GenPath.PutAway.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.PutAway.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.MISIN:
                    frm = new frmImportMisIn();
                    frm.GenPath = ImportXl.GenPath.MISIN.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.MISIN.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.MISOUT:
                    frm = new frmImportMisOut();
                    frm.GenPath = ImportXl.GenPath.MISOUT.GetStringValue(); ;
                    frm.SheetName = ImportXl.SheetName.MISOUT.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.StockJournal:
                    frm = new frmImportStockJournal();
                    frm.GenPath = ImportXl.GenPath.StockJournal.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.StockJournal.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.MillReceipt:
                    frm = new frmImportMillReceipt();
                    frm.GenPath = ImportXl.GenPath.MillReceipt.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.MillReceipt.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.Purchase:
                    frm = new frmImportPurchase();
                    frm.GenPath = ImportXl.GenPath.Purchase.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.Purchase.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.PurchaseReturn:
                    frm = new frmImportPurchaseReturn();
                    frm.GenPath = ImportXl.GenPath.PurchaseReturn.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.PurchaseReturn.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.Sales:
                    // Sales and Sales Return are denied to this one client and allowed to every
                    // other. The exception is thrown before any form is created, so nothing opens
                    // and it reaches the button's click handler.
                    if (CommVar.ClientCode().ToUpper() == "DAUSAR0001")
                        throw new Exception($"You don't have permission to import (Sales) import transaction. {CommVar.ClientCode().ToUpper()} {CommVar.DeveloperBy().GetStringValue()}");
                    frm = new frmImportSales();
                    frm.GenPath = ImportXl.GenPath.Sales.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.Sales.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.SalesReturn:
                    if (CommVar.ClientCode().ToUpper() == "DAUSAR0001")
                        throw new Exception($"You don't have permission to import (SalesReturn) import transaction. {CommVar.ClientCode().ToUpper()} {CommVar.DeveloperBy().GetStringValue()}");
                    frm = new frmImportSalesReturn();
                    frm.GenPath = ImportXl.GenPath.SalesReturn.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.SalesReturn.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.BankReceipt:
                    // Bank Receipt and Bank Payment share one form class. Only the path, sheet
                    // name and the VchType set below tell them apart.
                    frm = new frmImportBankPayment();
                    frm.GenPath = ImportXl.GenPath.BankReceipt.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.BankReceipt.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.BankPayment:
                    frm = new frmImportBankPayment();
                    frm.GenPath = ImportXl.GenPath.BankPayment.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.BankPayment.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.CashReceipt:
                    // Cash Receipt and Cash Payment share one form class in the same way as the
                    // bank forms.
                    frm = new frmImportCashPayment();
                    frm.GenPath = ImportXl.GenPath.CashReceipt.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.CashReceipt.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.CashPayment:
                    frm = new frmImportCashPayment();
                    frm.GenPath = ImportXl.GenPath.CashPayment.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.CashPayment.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.SalesChallan:
                    // The three web imports use the opposite rule: only this client may use them,
                    // and every other client gets the exception.
                    if (CommVar.ClientCode().ToUpper() != "DSHAR0001")
                    {
                        throw new Exception($"You don't have permission to import Sales Challan from web transaction. {CommVar.ClientCode().ToUpper()} {CommVar.DeveloperBy().GetStringValue()}");
                    }
                    frm = new frmImportSalesChallanFromWeb();
                    frm.GenPath = ImportXl.GenPath.SaleChallan.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.SaleChallan.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.SalesInvoice:
                    if (CommVar.ClientCode().ToUpper() != "DSHAR0001")
                    {
                        throw new Exception($"You don't have permission to import Sales Invoice from web transaction. {CommVar.ClientCode().ToUpper()} {CommVar.DeveloperBy().GetStringValue()}");
                    }
                    frm = new frmImportSalesInvoiceFromWeb();
                    frm.GenPath = ImportXl.GenPath.SaleInvoice.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.SaleInvoice.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.SalesOrder:
                    if (CommVar.ClientCode().ToUpper() != "DSHAR0001")
                    {
                        throw new Exception($"You don't have permission to import Sales Order from web transaction. {CommVar.ClientCode().ToUpper()} {CommVar.DeveloperBy().GetStringValue()}");
                    }
                    frm = new frmImportSalesOrderFromWeb();
                    frm.GenPath = ImportXl.GenPath.SaleOrder.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.SaleOrder.GetStringValue();
                    break;
                default:
                    // Unknown types stop here, before the import folder is created or any form is
                    // shown.
                    MessageBox.Show($"No import form found {vchType.ToString()}");
                    return;
            }
            // Runs for every recognised type, so the import folder exists before the chosen form
            // opens.
            if (!Directory.Exists(ImportXl.GenPath.ImportFolderPath.GetStringValue()))
                Directory.CreateDirectory(ImportXl.GenPath.ImportFolderPath.GetStringValue());
            if (frm != null)
            {
                // Read from the checkbox at click time, so a change after load applies to the next
                // import opened.
                frm.NetAmtRndOff = chkNetAmtRndOff.Checked;
                // The shared bank and cash forms need this value to know whether they handle a
                // receipt or a payment.
                frm.VchType = vchType;
                ToggleForm(frm);
            }
        }




        private void btnBankReceipt_Click(object sender, EventArgs e)
        {
            ImportVoucher((Int32)ImportXl.VchType.BankReceipt);
        }

        private void btnCashReceipt_Click(object sender, EventArgs e)
        {
            ImportVoucher((Int32)ImportXl.VchType.CashReceipt);
        }

        private void btnCashPayment_Click(object sender, EventArgs e)
        {
            ImportVoucher((Int32)ImportXl.VchType.CashPayment);
        }




        private void btnSaleInvoiceFromWeb_Click(object sender, EventArgs e)
        {
                ImportVoucher((Int32)ImportXl.VchType.SalesInvoice);
        }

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
            this.btnBankReceipt.Click += new System.EventHandler(this.btnBankReceipt_Click);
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
            this.btnCashReceipt.Click += new System.EventHandler(this.btnCashReceipt_Click);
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
            this.btnCashPayment.Click += new System.EventHandler(this.btnCashPayment_Click);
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
            this.btnSaleInvoiceFromWeb.Click += new System.EventHandler(this.btnSaleInvoiceFromWeb_Click);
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
