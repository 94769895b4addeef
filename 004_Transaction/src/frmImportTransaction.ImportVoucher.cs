/*
 * Turns a voucher type code into a configured import form and opens it. ImportVoucher picks the
 * form class for the type and gives it a generation path and a sheet name. It refuses some types
 * depending on the current client code. It then makes sure the shared import folder exists, passes
 * the round-off checkbox state and the type code, and hands the form to ToggleForm. The click
 * handlers below each call ImportVoucher with one fixed type.
 */
using Liabrary;
using System;
using System.IO;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {


        /// <summary>
        /// The type arrives as a raw Int32, so each case casts an ImportXl.VchType member to
        /// compare. A permission failure throws out of this method before any form is built. An
        /// unknown code only shows a message.
        /// </summary>
        void ImportVoucher(Int32 vchType)
        {
            // Typed dynamic so one variable can hold every import form class and share the
            // property assignments below. A form class lacking GenPath, SheetName, NetAmtRndOff or
            // VchType fails with a runtime binder exception, not at compile time.
            dynamic frm;
            switch (vchType)
            {
                // Each case picks the GenPath and SheetName members named after the voucher type,
                // so the form reads the matching template path and worksheet.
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
                    // Sales import is refused for this one client code. The code is upper-cased
                    // before comparing, so it matches whatever its casing. The exception message
                    // carries the code and the DeveloperBy value.
                    if (CommVar.ClientCode().ToUpper() == "DAUSAR0001")
                        throw new Exception($"You don't have permission to import (Sales) import transaction. {CommVar.ClientCode().ToUpper()} {CommVar.DeveloperBy().GetStringValue()}");
                    frm = new frmImportSales();
                    frm.GenPath = ImportXl.GenPath.Sales.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.Sales.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.SalesReturn:
                    // Same client-code refusal as Sales, applied to sales returns.
                    if (CommVar.ClientCode().ToUpper() == "DAUSAR0001")
                        throw new Exception($"You don't have permission to import (SalesReturn) import transaction. {CommVar.ClientCode().ToUpper()} {CommVar.DeveloperBy().GetStringValue()}");
                    frm = new frmImportSalesReturn();
                    frm.GenPath = ImportXl.GenPath.SalesReturn.GetStringValue();
                    frm.SheetName = ImportXl.SheetName.SalesReturn.GetStringValue();
                    break;
                case (Int32)ImportXl.VchType.BankReceipt:
                    // Bank receipts and bank payments share one form class. The form tells them
                    // apart only by the GenPath, SheetName and VchType it is given.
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
                    // Cash receipts reuse the cash payment form in the same way, told apart by
                    // path, sheet and VchType.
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
                    // This check is inverted compared with Sales: web-based imports are allowed
                    // for this single client code only, and every other code throws.
                    if (CommVar.ClientCode().ToUpper() != "DSHAR0001")
                    {
                        throw new Exception($"You don't have permission to import Sales Challan from web transaction. {CommVar.ClientCode().ToUpper()} {CommVar.DeveloperBy().GetStringValue()}");
                    }
                    frm = new frmImportSalesChallanFromWeb();
                    // The GenPath and SheetName members are spelled SaleChallan, while the type
                    // member is SalesChallan.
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
                    // Returning here skips both the folder creation and the form setup below.
                    MessageBox.Show($"No import form found {vchType.ToString()}");
                    return;
            }
            // Runs only after a form was chosen, so a refused or unknown type never creates the
            // folder. CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(ImportXl.GenPath.ImportFolderPath.GetStringValue()))
                Directory.CreateDirectory(ImportXl.GenPath.ImportFolderPath.GetStringValue());
            if (frm != null)
            {
                // The checkbox value is read at open time and copied into the form as a bool.
                // Changing the checkbox later does not reach a form that is already open.
                frm.NetAmtRndOff = chkNetAmtRndOff.Checked;
                // The raw code is passed on because forms shared by two types, such as the bank
                // and cash ones, need it to know which voucher they import.
                frm.VchType = vchType;
                ToggleForm(frm);
            }
        }




        /// <summary>
        /// Each button handler passes one fixed type. For example, this one selects
        /// frmImportBankPayment with the BankReceipt path and sheet.
        /// </summary>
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




        /// <summary>
        /// Still goes through the client-code check for SalesInvoice, so clicking this under any
        /// other client code throws.
        /// </summary>
        private void btnSaleInvoiceFromWeb_Click(object sender, EventArgs e)
        {
                ImportVoucher((Int32)ImportXl.VchType.SalesInvoice);
        }

    }
    }
