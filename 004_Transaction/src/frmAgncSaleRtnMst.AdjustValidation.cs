/*
 * Holds part of the sale-return entry form: saving remarks on Escape, building the list of
 * invoices a return is adjusted against, checking serial number, buyer, seller and date, and
 * sweeping orphaned detail rows after a delete. The adjust handler reads the current SaleRtnMst
 * from bindingSource, empties the adjustment records held in bindingSourceSubDet (the list behind
 * grdAdjBill), then adds one SaleRtnAdjDet per matching invoice and fills the grid's display
 * columns from SQL queries. Each Validating handler returns at once when the navigator's Save or
 * Cancel button is checked, so pressing those buttons is not blocked by field checks. Every query
 * puts GlobalVars.gCurDatabase in front of its table names.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using Transaction.Models.Services;
using Transaction.Models;
using Transaction.Models.SaleRtnMst;
using Liabrary;

namespace Transaction
{
    public partial class frmAgncSaleRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// On Escape, the trimmed remarks text is written into the current SaleRtnMst and focus
        /// jumps to the navigator's Save button; other keys are left alone.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                (bindingSource.Current as Models.SaleRtnMst.SaleRtnMst).Remarks = txtRemarks.Text.Trim().ToString();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Adjustment lines are rebuilt only when the source combo reads INVOICE, compared trimmed
        /// and upper-cased; any other choice makes this handler do nothing.
        /// </summary>
        private void btnAdust_Click(object sender, EventArgs e)
        {
            DataTable argDataTable = new DataTable();

            int RtnNo = 0;

            if (cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
            {
                // A current row with an invoice number above zero means the list is already
                // loaded, so the handler stops instead of clearing adjustments already entered.
                if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow != null && grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.ToInt32() > 0)
                {
                    return;
                }
                // The display columns lose their tab stops and the grid is disabled while its rows
                // are removed and rebuilt.
                this.ColInvNo.TabStop = this.ColNetAmt.TabStop = this.ColRecAmt.TabStop = this.ColBalAmt.TabStop = false;
                grdAdjBill.Enabled =  false;
            
                argDataTable = new DataTable();
                // The return's id is used in the left join below, so only adjustment rows that
                // belong to this return supply ColChk and AdjAmt.
                RtnNo = (bindingSource.Current as Models.SaleRtnMst.SaleRtnMst).SaleRtnId.ToInt32();

                // Lists the invoices of the chosen buyer (AccId) and seller (BookId) whose status
                // is not C and whose date is on or before the return date, ordered by invoice
                // number. RetAmt takes this return's own adjusted amount off the invoice's total
                // returns: PrevReturnAmt 100, ReturnAmt 50 and AdjAmt 30 give RetAmt 120.
                string argSQL = "Select " + 
                    " case when isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) > 0 then 1 else 0 end ColChk," +
                    " isnull(SaleMst.InvNo,0) InvNo," +
                    " convert(varchar(10),SaleMst.InvDt,3) InvDate," +
                    " isnull(AccMst.AccName,'') BuyerName," +
                    " isnull(BookMst.AccName,'') SellerName," +
                    " isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt," +
                    " isnull(SaleMst.SaleId,0) SaleId," +
                    " isnull(SaleMst.InvNo,0) InvNo," +
                    " isnull(SaleMst.NetAmt,0) NetAmt," +
                    " isnull(SaleMst.PrevRecAmt,0) + isnull(SaleMst.RecAmt,0) as RecAmt," +
                    " ( isnull(SaleMst.PrevReturnAmt,0) + isnull(SaleMst.ReturnAmt,0)) - isnull(SaleRtnAdjDet.AdjAmt,0) as RetAmt," +
                    " isnull(SaleMst.BalAmt,0) BalAmt," +
                    " isnull(SaleMst.Status,'') Status" +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet on SaleRtnAdjDet.SaleId = SaleMst.SaleId" +
                    "                                                            And SaleRtnAdjDet.SaleRtnId = " + RtnNo.ToString() +
                    " where isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() +
                    " And isnull(SaleMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() +
                    " And isnull(SaleMst.Status,'') <> 'C' " +
                    " And convert(date,SaleMst.InvDt,106) <= " + txtSerialDt.Text.Tostring().v2c("D") +
                    " order by isnull(SaleMst.InvNo,0)";

                Liabrary.BaseClass.FillTable(argDataTable, argSQL);

                // Without the blank new row, grid row i lines up with the i-th record added in the
                // loop below.
                grdAdjBill.AllowUserToAddRows = false;

                // Rows are walked from last to first so removing one does not shift the indexes
                // still to visit. Setting CurrentCell moves bindingSourceSubDet.Current to that
                // row, and the two calls below act on that record.
                for (int i = grdAdjBill.Rows.Count; i >= 1; i += -1)
                {
                    if (grdAdjBill.Rows[i - 1].IsNewRow == false)
                    {
                        grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];

                        // The service delete gets the record while it is still in the list;
                        // RemoveCurrent then drops the same record from the binding source.
                        SaleRtnmstService.DeleteSaleRtnAdjDet((SaleRtnAdjDet)bindingSourceSubDet.Current);
                        bindingSourceSubDet.RemoveCurrent();
                    }
                }
                // Refreshing the currency manager makes the grid show the emptied list before new
                // records are added.
                bindingSourceSubDet.CurrencyManager.Refresh();
                
                // The grid's Enabled state is kept here and put back after the loop.
                bool argchkFlg = grdAdjBill.Enabled;
                grdAdjBill.Enabled = false;

                // For each invoice row a new SaleRtnAdjDet gets its SaleId and the amount this
                // return has already adjusted, then Reference is asked to load its Sale. Each
                // AddNew adds one grid row, so grid row i matches data row i.
                for (int i = 0; i < argDataTable.Rows.Count; i++)
                {
                    bindingSourceSubDet.AddNew();
                    (bindingSourceSubDet.Current as SaleRtnAdjDet).SaleId = argDataTable.Rows[i]["SaleId"].ToInt32();
                    (bindingSourceSubDet.Current as SaleRtnAdjDet).AdjAmt = argDataTable.Rows[i]["AdjAmt"].ToDouble();

                    SaleRtnmstService.Reference(bindingSourceSubDet.Current as SaleRtnAdjDet);
                    
                    // When a Sale is attached, its ReturnAmt and BalAmt are set from the query and
                    // its invoice number and net amount are copied into the grid cells; when none
                    // is attached those cells are left unset.
                    if ((bindingSourceSubDet.Current as SaleRtnAdjDet).Sale != null)
                    {
                        (bindingSourceSubDet.Current as SaleRtnAdjDet).Sale.ReturnAmt = argDataTable.Rows[i]["RetAmt"].ToDouble();
                        (bindingSourceSubDet.Current as SaleRtnAdjDet).Sale.BalAmt = argDataTable.Rows[i]["BalAmt"].ToDouble();
                        grdAdjBill[ColInvNo.Name, i].Value = (bindingSourceSubDet.Current as SaleRtnAdjDet).Sale.InvNo.ToInt32();
                        grdAdjBill[ColNetAmt.Name, i].Value = (bindingSourceSubDet.Current as SaleRtnAdjDet).Sale.NetAmt.ToDouble();
                    }


                    // Received and balance figures are read fresh from SaleMst for this SaleId and
                    // stay 0 when no row is found. The received figure adds previous and current
                    // receipts and previous and current returns, rounded to two places: 100 +
                    // 50.25 + 20 + 0 gives 170.25.
                    double argRecAmt = 0.0, argBalAmt = 0.0;
                    using (DataTable argchkTable = new DataTable())
                    {
                        string SQLSaleBal = "Select isnull(SaleMst.BalAmt,0) BalAmt,isnull(SaleMst.PrevRecAmt,0) PrevRecAmt, isnull(SaleMst.RecAmt,0) RecAmt,isnull(SaleMst.PrevReturnAmt,0) PrevReturnAmt, isnull(SaleMst.ReturnAmt,0) ReturnAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                  "Where isnull(SaleId,0) = " + (bindingSourceSubDet.Current as SaleRtnAdjDet).SaleId.ToInt32().ToString();
                        Liabrary.BaseClass.FillTable(argchkTable, SQLSaleBal);

                        if (argchkTable.Rows.Count > 0)
                        {
                            argRecAmt = Math.Round(argchkTable.Rows[0]["PrevRecAmt"].ToDouble() + argchkTable.Rows[0]["RecAmt"].ToDouble() + argchkTable.Rows[0]["PrevReturnAmt"].ToDouble() + argchkTable.Rows[0]["ReturnAmt"].ToDouble(),2);
                            argBalAmt = argchkTable.Rows[0]["BalAmt"].ToDouble();
                        }
                    }

                    grdAdjBill[ColRecAmt.Name, i].Value = argRecAmt;
                    grdAdjBill[ColBalAmt.Name, i].Value = argBalAmt;

                    // Status is shown only when the Sale was attached.
                    if ((bindingSourceSubDet.Current as SaleRtnAdjDet).Sale != null)
                    {
                        grdAdjBill[ColStatus.Name, i].Value = (bindingSourceSubDet.Current as SaleRtnAdjDet).Sale.Status.Tostring().Trim();
                    }
                }

                grdAdjBill.Enabled = argchkFlg;

                // When rows exist and the current row has an invoice number or net amount, focus
                // passes through btnAdjust into the grid, lands on column 3 of the first row, and
                // the grid is enabled. If the current row has neither, the grid stays as restored
                // above.
                if (grdAdjBill.Rows.Count > 0)
                {
                    if (grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.ToInt32() > 0 || grdAdjBill.CurrentRow.Cells[ColNetAmt.Name].Value.ToDouble() > 0)
                    {
                        btnAdjust.Focus();
                        grdAdjBill.Focus();
                        grdAdjBill.CurrentCell = grdAdjBill[3, 0];
                        this.grdAdjBill.Enabled = true;
                    }
                }

            }

        }

        /// <summary>
        /// Refuses a serial number already used by another return with the same Entry and Code. The
        /// return's own SaleRtnId is left out of the search, so an existing return keeps its
        /// number. The check runs only while the box has focus and the number is above zero.
        /// </summary>
        private void txtSerialNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            int argchkSerialNo = ((Liabrary.ZalverioTextBox)sender).Text.ToInt32();
            if (txtSerialNo.Focused == true && argchkSerialNo > 0)
            {
                string argcondition;
                argcondition = " And isnull(Entry,'') =  " + Entry.v2c("C") +
                    " And isnull(Code,'') =   " + Code.v2c("C") +
                    " And isnull(SerialNo,0) =   " + argchkSerialNo.ToString() +
                    " And isnull(SaleRtnId,0) <> " + (bindingSource.Current as Models.SaleRtnMst.SaleRtnMst).SaleRtnId.ToInt32().ToString();

                // A non-null result counts as a duplicate: the message is shown and Cancel keeps
                // focus in the box.
                var resValue = Liabrary.BaseClass.FindByPrimKey("SaleRtnMst", "SerialNo", argchkSerialNo, GlobalVars.gCurDatabase, argcondition);
                if (resValue != null)
                {
                    MessageBox.Show("Serial No alreay exists...", "Bluefield Accounts : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// While the buyer combo has focus, a party whose BlackList column is Y must be confirmed,
        /// and answering No keeps focus there. Empty combo text is refused even when no item is
        /// selected.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.cboAccId.Focused == true)
            {
                DataRowView drow = (DataRowView)cboAccId.SelectedItem;
                if (drow != null)
                {
                    if (drow["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                if (this.cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Buyer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Applies the same rules to the seller combo: a blacklisted party must be confirmed and
        /// empty text is refused, with a seller message.
        /// </summary>
        private void cboBookId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (this.cboBookId.Focused == true)
            {
                DataRowView drow = (DataRowView)cboBookId.SelectedItem;
                if (drow != null)
                {
                    if (drow["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                if (this.cboBookId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Saller should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Deletes the current return through the service on a worker thread, reloads the view
        /// table, then removes every SaleRtnDet and SaleRtnAdjDet row whose SaleRtnId no longer
        /// matches any SaleRtnMst, not only rows of this return. The handler is async void, so the
        /// caller gets control back at the first await, and e.Cancel is never set.
        /// </summary>
        private async void frmAgncSaleRtnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            await Task.Run(() =>
            {
                SaleRtnmstService.Delete(SaleRtnmst.SaleRtnId.ToInt32());
            });

            // FillViewTable runs only after the delete task has finished, so the reloaded view no
            // longer holds the deleted return.
            FillViewTable();

            using (DataTable argDataTable = new DataTable())
            {
                // Orphaned return detail rows are found first and then deleted one statement per
                // row by id.
                string argSQL = "Select isnull(SaleRtnDet.SaleRtnDetId,0) SaleRtnDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet where isnull(SaleRtnDet.SaleRtnId,0) not in" + 
                    "   (Select isnull(SaleRtnMst.SaleRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst)";
                Liabrary.BaseClass.FillTable(argDataTable, argSQL);

                foreach (DataRow deletearow in argDataTable.Rows)
                {
                    int ctrid = deletearow["SaleRtnDetId"].ToInt32();
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet where isnull(SaleRtnDetId,0) = " + ctrid.ToString());
                }

            }
            using (DataTable argDataTable = new DataTable())
            {
                // The same sweep is applied to adjustment rows left without a master return.
                string argSQL = "Select isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) SaleRtnAdjDetId,isnull(SaleRtnAdjDet.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDet.SaleRtnId,0) not in" + 
                    "   (Select isnull(SaleRtnMst.SaleRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst)";
                Liabrary.BaseClass.FillTable(argDataTable, argSQL);

                foreach (DataRow deletearow in argDataTable.Rows)
                {
                    int ctrid = deletearow["SaleRtnAdjDetId"].ToInt32();
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDetId,0) = " + ctrid.ToString());
                }
            }
        }

        /// <summary>
        /// While the date box has focus, two separate checks apply: for Code OPAR a date later than
        /// FyStartDate is refused, and for any code but AOPN a date outside FyStartDate to
        /// FyEndDate is refused. Both can fire on one entry, giving two messages.
        /// </summary>
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.txtSerialDt.Focused == true)
            {
                System.DateTime argchkDt = ((Liabrary.ZalverioMaskTextBox)sender).Text.ToDateTime();
                if (argchkDt > GlobalVars.FyStartDate && this.Code.Tostring() == "OPAR")
                {
                    MessageBox.Show(this, "Date should be less then financial starting date...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
                if (argchkDt < GlobalVars.FyStartDate || argchkDt > GlobalVars.FyEndDate)
                {
                    if (Code != "AOPN")
                    {
                        MessageBox.Show(this, "Date should be within financial year range " + "\n" + " Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The form's designer components are disposed only when disposing is true, and the base
        /// form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
