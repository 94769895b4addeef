/*
 * Handles the navigator events of the sale return form. Deleting first checks the saved record for
 * e-invoice data and either logs it or cancels. It then deletes the record through the service,
 * recomputes ReturnAmt on the linked sales and removes detail and adjustment rows whose header is
 * gone. Viewing picks a SaleRtnId into nSearchId, from a filter or a selection dialog, then loads
 * it and locks the grid. Printing loops over the configured print files and hands off to mail,
 * e-way bill, e-invoice or Excel/PDF output. Most handlers read the record through
 * bindingSource.Current, and several skip their work while btnSave or btnCancel is checked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Transaction.Models.Services;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        #region Background Events

        #region frmPurcMst_DeleteBefore_Click
        /// <summary>
        /// Every early return in the Check region leaves e.Cancel false, so the delete goes ahead
        /// without a prompt. The warning appears only when the stored row has a serial, a serial
        /// date and all three e-invoice values.
        /// </summary>
        private void frmPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            #region Check
            if (bindingSource.Current == null)
            {
                return;
            }

            DataTable tbl = new DataTable();
            // The header is read again from the database by the current SaleRtnId, so the check
            // sees saved values rather than unsaved edits in the bound object.
            string cmdstr = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " +
                                            "where isnull(SaleRtnMst.SaleRtnId,'') = " + ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32() + "";
            BaseClass.FillTable(tbl, cmdstr);
            // No stored row means there is nothing e-invoiced to protect, and the delete proceeds.
            if (tbl.Rows.Count == 0)
            {
                return;
            }


            int nSaleRtnId = tbl.Rows[0]["SaleRtnId"].ToInt32();
            string cSerialChr = tbl.Rows[0]["SerialChr"].Tostring();
            int nSerialNo = tbl.Rows[0]["SerialNo"].ToInt32();
            DateTime dSerialDt = tbl.Rows[0]["SerialDt"].ToDateTime();
            string cEInvoiceAckNo = tbl.Rows[0]["eInvoiceAckNo"].Tostring();
            DateTime dEInvoiceAckDt = tbl.Rows[0]["eInvoiceAckDt"].ToDateTime();
            string cEInvoiceIrn = tbl.Rows[0]["eInvoiceIrn"].Tostring();

            if (nSaleRtnId <= 0)
            {
                return;
            }

            // This exits only when both parts of the serial are missing. For example, SerialChr
            // "A" with SerialNo 0 still continues to the e-invoice checks.
            if (cSerialChr == "" && nSerialNo <= 0)
            {
                return;
            }

            // A year of 1911 or earlier counts as no date. If any one e-invoice field is missing,
            // the record is treated as not e-invoiced.
            if (dSerialDt.Year <= 1911 || cEInvoiceAckNo == "" || dEInvoiceAckDt.Year <= 1911 || cEInvoiceIrn == "")
            {
                return;
            }
            #endregion Check

            // Button2 (No) is the default. Yes logs the e-invoice details and lets the delete
            // continue, and No cancels it.
            if (MessageBox.Show(this, "EInvoice already genetared for this Bill ? \n\nBefore Delete this Bill Please Cancel this Bill on your EInvoice Portal.", "Contoso Billing", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The serial values come from the text boxes and the e-invoice values from the
                // bound object, not from the table read above. v2c gets code "C" for the text
                // columns and "D" for the date columns.
                cmdstr = "Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst_EInvDel(" +
                                            " SaleRtnId" +
                                            ",SerialChr" +
                                            ",SerialNo" +
                                            ",SerialDt" +
                                            ",eInvoiceAckNo" +
                                            ",eInvoiceAckDt" +
                                            ",eInvoiceIrn" +
                                            ")" +
                                            "Values(" + ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32() + "," +
                                            "" + BaseClass.v2c(txtSerialChr.Text.Tostring(), "C") + "," +
                                            "" + txtSerialNo.Text.ToInt32() + "," +
                                            "" + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") + "," +
                                            "" + BaseClass.v2c(((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).eInvoiceAckNo.Tostring(), "C") + "," +
                                            "" + BaseClass.v2c(((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).eInvoiceAckDt.ToDateTime().ToString(), "D") + "," +
                                            "" + BaseClass.v2c(((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).eInvoiceIrn.Tostring(), "C") + ")";
                BaseClass.ExecuteSQL(cmdstr);
            }
            else
            {
                // Setting Cancel stops the navigator's delete, so the record and its e-invoice
                // data stay untouched.
                e.Cancel = true;
            }
        }
        #endregion frmPurcMst_DeleteBefore_Click

        #region frmSaleRtnMst_DeleteAfter_Click
        /// <summary>
        /// frmSaleRtnMst_DeleteAfter_Click
        /// </summary>
        private async void frmSaleRtnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            // While a save or cancel is in progress, the cleanup below is skipped.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // The service delete runs on a worker thread. The code after the await continues on
            // the UI thread, so it can update controls.
            await Task.Run(() =>
            {
                this.SaleRtnmstService.Delete(SaleRtnmst.SaleRtnId.ToInt32());
            });

            // SaleRtnmst still holds its adjustment list after the delete. Each linked sale's
            // ReturnAmt is reset to the sum of AdjAmt still stored for that sale, and isnull turns
            // an empty sum into 0.
            foreach (Models.SaleRtnMst.SaleRtnAdjDet saleRtnAdjDet in SaleRtnmst.SaleRtnAdjDet)
            {
                int nSaleId = saleRtnAdjDet.Sale.SaleId.ToInt32();

                BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set ReturnAmt = " +
                                                "( select isnull(sum(AdjAmt),0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDet.SaleId,0) = " + nSaleId + " ) "
                                                + " where isnull(SaleMst.SaleId,0) = " + nSaleId + "");
            }

            // The list view is refreshed before the orphan cleanup, so it reflects the deleted
            // header.
            FillViewTable();

            using (DataTable tbl = new DataTable())
            {
                // This targets every SaleRtnDet row whose SaleRtnId has no header, not only rows
                // of the record just deleted. Each row is then deleted by its own id.
                string cmdstring = "Select isnull(SaleRtnDet.SaleRtnDetId,0) SaleRtnDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet" +
                             " where isnull(SaleRtnDet.SaleRtnId,0) not in " +
                             "   (Select isnull(SaleRtnMst.SaleRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst)";
                BaseClass.FillTable(tbl, cmdstring);
                foreach (DataRow tblRow in tbl.Rows)
                {
                    int nSaleRtnDetId = tblRow["SaleRtnDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet where isnull(SaleRtnDetId,0) = " + nSaleRtnDetId + "");
                }
            }

            using (DataTable tbl = new DataTable())
            {
                // Adjustment rows get the same orphan sweep as the detail rows above, keyed on
                // SaleRtnAdjDetId.
                string cmdstring = "Select isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) SaleRtnAdjDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet" +
                             " where isnull(SaleRtnAdjDet.SaleRtnId,0) not in " +
                             "   (Select isnull(SaleRtnMst.SaleRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst)";
                BaseClass.FillTable(tbl, cmdstring);
                foreach (DataRow tblRow in tbl.Rows)
                {
                    int nSaleRtnAdjDetId = tblRow["SaleRtnAdjDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDetId,0) = " + nSaleRtnAdjDetId + "");
                }
            }
        }
        #endregion frmSaleRtnMst_DeleteAfter_Click

        #region grdPurc_UserDeletingRow
        /// <summary>
        /// grdPurc_UserDeletingRow
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Only rows bound to a SaleRtnDet are handled. The new-row placeholder has no
            // DataBoundItem and falls through to the grid's default behaviour.
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own removal is cancelled so that the item is removed once, through
                // the service and bindingSourceDet, instead of twice.
                e.Cancel = true;
                SaleRtnmstService.DeleteSaleRtnDet((Models.SaleRtnMst.SaleRtnDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();

                // Totals are recalculated after every removal, including the last row.
                UpdateValues();
                CallFooterTotal();
            }
        }
        #endregion grdPurc_UserDeletingRow

        #region cboAccId_SelectedIndexChanged
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While save or cancel is active, the address, balance and default agent or transport
            // are not updated.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // Both fields are cleared first, so they stay empty when nothing is selected or no
            // record is current.
            TextAddress.Text = "";
            TextCurBal.Text = "";
            var drv = (DataRowView)((ComboBox)cboAccId).SelectedItem;
            if (drv != null && bindingSource.Current != null)
            {
                // The four address parts are joined with no separator between them.
                TextAddress.Text = drv["CityName"].Tostring() + drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring();
                // For example, a CurBal of 1500 with CurCrDr "Dr " is shown as "1500.00 Dr".
                TextCurBal.Text = drv["CurBal"].ToDouble().ToString("0.00") + " " + drv["CurCrDr"].Tostring().Trim();

                // AgentId and TransportId are filled from the account only when the record has
                // none (0) and the account has a positive id. An existing choice is never
                // overwritten.
                if (((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AgentId.ToInt32() == 0 && drv["AgentId"].ToInt32() > 0)
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32();
                }
                if (((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).TransportId.ToInt32() == 0 && drv["TransportId"].ToInt32() > 0)
                {
                    ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).TransportId = drv["TransportId"].ToInt32();
                }
            }
        }
        #endregion cboAccId_SelectedIndexChanged

        #endregion Background Events

        #region Foreground Events

        #region frmPurcMst_InsertBefore_Click
        /// <summary>
        /// frmPurcMst_InsertBefore_Click
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            // The item combos are reloaded only when lRefreshAllList is set. The item-code column
            // is filled only while it is visible.
            if (lRefreshAllList)
            {
                UnitOfWork gUnitOfWork = new UnitOfWork();
                if (ColItemCode.Visible == true)
                {
                    gUnitOfWork.FillCombo(null, ColItemCode, null, null, null);
                }

                gUnitOfWork.FillCombo(null, colItemId, null, null, null);
            }
        }
        #endregion frmPurcMst_InsertBefore_Click

        #region frmPurcMst_View_Click
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {      
            // The btnView Tag holds an extra SQL condition, which is appended as is to the filter
            // query below.
            string swhere = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // A null sender or a non-empty Tag takes the filter path. Otherwise sender is cast to
            // ToolStripButton for the selection dialog.
            if ((sender == null || swhere != ""))
            {
                #region Filter Options
                #region Filter
                if (ParamCombo != null)
                {
                    // When ParamCombo is supplied, its third item is taken as the id and no query
                    // is run.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    using (DataTable tbl = new DataTable())
                    {
                        string cwhere = "";
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cwhere = cwhere + " And isnull(SaleRtnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32() + "";
                        }

                        // This picks the lowest SerialNo matching Code, the branch when gnBranchId
                        // is positive, and the Tag condition. If no row matches, nSearchId keeps
                        // its previous value.
                        string cmdstring = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst" +
                                        " Where 1 = 1  And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + "" + cwhere + "" + swhere +
                                        " Order By isnull(SaleRtnMst.SerialNo,0)";
                            
                        BaseClass.FillTable(tbl, cmdstring);
                        if (tbl.Rows.Count > 0)
                        {
                            nSearchId = tbl.Rows[0]["SaleRtnId"].ToInt32();
                        }
                    }
                }
                #endregion Filter 
                #endregion Filter Options
            }
            else
            {
                #region Search
                frmSelectionList f = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new Point(), null, this.TblSaleRtnMst, null);
                f.ShowDialog();
                // If the dialog is closed without a selection, nSearchId is unchanged and that
                // earlier id is loaded again.
                if (f.Result != null && f.Result.Count > 0)
                {
                    nSearchId = f.Result[0]["SaleRtnId"].ToInt32();
                }
                #endregion Search
            }

            // The load is awaited so that bindingSource.Current holds the record before the grid
            // is set up.
            await FilterSaleRtnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();

            #region FormDet Events
            // In view mode the grid stays enabled so it can be scrolled, but it is read-only.
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            
            if (bindingSource.Current != null)
            {       
                // The grid is set up only when a record was loaded. Footer totals are recalculated
                // either way.
                AdLsGridSetup();
                AdLsTableToGrid();
            }

            CallFooterTotal();
            #endregion FormDet Events

            return;
        }
        #endregion frmPurcMst_View_Click

        #region frmSaleMst_Print_Click
        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
            return;
        }
        #endregion frmSaleMst_Print_Click

        #endregion Foreground Events

        #region Methods

        #region CallPrint
        private void CallPrint(object sender)
        {
            // Each print file gets its own copy defaults and its own options dialog.
            foreach (string cPrintFile in BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0))
            {
                DataRow tblRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, cPrintFile);
                String cPrinterName = "";
                int nCopy = 1;
                // The defaults are one copy and no named printer. DefPrinter is read only when
                // DefCopy is above zero.
                if (tblRow != null && tblRow["DefCopy"].ToInt32() > 0)
                {
                    nCopy = tblRow["DefCopy"].ToInt32();
                    cPrinterName = tblRow["DefPrinter"].Tostring().Trim();
                }


                // An empty file name ends the whole method, so no later print files are processed.
                if (cPrintFile == "")
                {
                    return;
                }
                #region Print Options
                string cBillNoChr = "";
                cBillNoChr = "";
                int nSerialNo = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SerialNo.ToInt32();
                string cSerialChr = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SerialChr.Tostring();
                int nBookId = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).BookId.ToInt32();
                string cwhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALE RET BOOK'";


                // The from and to numbers both start at the current SerialNo. The where clause
                // limits the book list to 'SALE RET BOOK' accounts.
                frmPrintOption f = new frmPrintOption(sender, nSerialNo, nSerialNo, cSerialChr, cBillNoChr, nCopy, nBookId, cwhere);
                f.ShowDialog();
                // An empty Tag or "Cancel" stops printing for this file and for every file after
                // it.
                if (f.Tag.Tostring().Trim() == "" || f.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool bPrintPreview = false;
                if (f.Tag.Tostring().Trim() == "Preview")
                {
                    bPrintPreview = true;
                }
                int nCopies = f.nCopy;
                #endregion Print Options

                // The print data comes from the range chosen in the dialog, which may cover more
                // than the current record.
                DataTable tblPrint = GetPrintTable(f.nFInvNo, f.nTInvNo, f.cInvChr);
                #region IF-ELSE
                if (f.Tag.Tostring().Trim() == "Mail")
                {
                    #region e-Mail
                    frmeMailStatus f1 = new frmeMailStatus(tblPrint, cPrintFile, "SaleRtnId");
                    f1.ShowDialog();
                    #endregion e-Mail
                }
                else if (f.Tag.Tostring().Trim() == "eWayBill")
                {
                    #region e- WayBill

                    frmeWayBillStatus f1 = new frmeWayBillStatus(f.nFInvNo, f.nTInvNo, f.cInvChr, f.nBookId, cPrintFile, "SaleRtnId", Code, "");
                    f1.ShowDialog();

                    #endregion e- WayBill

                }
                else if (f.Tag.Tostring().Trim() == "eInvoice")
                {
                    #region eInvoice

                    frmeInvoiceBillStatus f1 = new frmeInvoiceBillStatus(f.nFInvNo, f.nTInvNo, f.cInvChr, f.nBookId, cPrintFile, "SaleRtnId", Code, Entry);
                    f1.ShowDialog();

                    // IsEInvGenrated is set only in Add mode. Editing is disabled after any
                    // e-invoice run, whatever the mode.
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        IsEInvGenrated = true;
                    }
                        
                    ((ToolStripButton)bindingNavigator.Items["btnEdit"]).Enabled = false;

                    #endregion eInvoice
                }
                else if (tblPrint.Rows.Count > 0)
                {
                    // The PDF file name is built from Entry, serial number and serial character,
                    // taken from the text boxes, not the bound object.
                    string PDFHeaderfileName = BaseClass.PDF_BillNoChr(((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Entry.Tostring(), txtSerialNo.Text.Tostring().Trim(), txtSerialChr.Text.Tostring().Trim());

                    bool bPdf = false;
                    bool bOpenWhatsApp = false;
                    string cWAMobileNo = "";
                    if (f.Tag.Tostring().Trim() == "PDF")
                    {
                        bPdf = true;
                    }
                    else if (f.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        bOpenWhatsApp = true;

                        // For PDFWA the mobile number comes from the selected account. With no
                        // selection, the whole print aborts.
                        DataRowView drv = (DataRowView)((ComboBox)cboAccId).SelectedItem;
                        if (drv != null)
                        {
                            cWAMobileNo = drv["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        // A 10-digit number gets "91" prefixed and becomes 12 digits. Numbers of
                        // any other length are passed on unchanged.
                        if (cWAMobileNo.Length == 10)
                        {
                            cWAMobileNo = "91" + cWAMobileNo;
                        }
                    }

                    // Preview, copies, printer and the PDF or WhatsApp flags from the dialog all
                    // go into one Excel print call.
                    PrintExcelFile.OpenExcelPrint(tblPrint, cPrintFile, "SaleRtnId", bPrintPreview, nCopies, false, "", cPrinterName, true, bPdf, bOpenWhatsApp, false, false, cWAMobileNo, PDFHeaderfileName);
                }
                else
                {
                    // This branch means the chosen range returned no rows.
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
                #endregion IF-ELSE
            }
        }
        #endregion CallPrint

        #endregion Methods
    }
}
