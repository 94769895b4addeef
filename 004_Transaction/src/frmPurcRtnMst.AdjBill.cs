/*
 * Event handlers of frmPurcRtnMst check header fields and manage grdAdjBill, the grid of bills
 * that the return amount is set against. btnAdust_Click reads AdjBillMst for bills of the chosen
 * account and rebuilds the PurcRtnAdjDet rows in bindingSourceSubDet, one per bill. The cell and
 * grid validators then limit each adjusted amount to its bill's balance and the total to
 * txtNetAmt, and UpdateDiffAmt shows what is left against txtFinalAmt. Most validation handlers
 * return at once while the navigator's btnSave or btnCancel button is checked, so no checks or
 * prompts run during a save or cancel. Several checks also require the control to have focus, so
 * they act only on the control the user is in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;
using Microsoft.EntityFrameworkCore;

namespace Transaction
    {
    public partial class frmPurcRtnMst : frmNavigation
        {
        /// <summary>
        /// Checks one edited adjusted amount against the balance of its bill. The balance is
        /// computed from the bill's amounts after its ReturnAmt, BalAmt and Status are re-read from
        /// AdjBillMst. The row's balance and status cells are then set to show the amount taken
        /// off.
        /// </summary>
        private void grdAdjBill_CellValidating(Object sender, DataGridViewCellValidatingEventArgs e)
            {
            // While Save or Cancel is checked on the navigator, the handler does nothing, so the
            // record can be saved or cancelled without prompts.
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            if (grdAdjBill.IsCurrentCellInEditMode && grdAdjBill.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
                {
                // EditedFormattedValue holds the text being typed, which is not yet committed to
                // the cell's Value.
                double AdjAmt = Liabrary.Extension.ToDouble(grdAdjBill.CurrentCell.EditedFormattedValue);
                double BalAmt = 0;
                if (Liabrary.Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBillId) > 0)
                    {
                    PurcRtnmstService.Reference((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current);
                    }
                if (((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill != null)
                    {
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // Re-reads the stored return amount, balance and status so the check
                            // uses the figures in AdjBillMst. If no row is found, the entity keeps
                            // the values it already had. Status is trimmed and upper-cased so that
                            // it compares with "C".
                            BaseClass.FillTable(dt, $@"Select isnull(ReturnAmt,0) RetAmt,isnull(BalAmt,0) BalAmt,isnull(Status,'') Status from {GlobalVars.gCurDatabase}.dbo.AdjBillMst where isnull(AdjBillId,0) = {Liabrary.Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBillId)}");
                            if (dt.Rows.Count > 0)
                            {
                                ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.ReturnAmt = Extension.ToDouble(dt.Rows[0]["RetAmt"]);
                                ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.BalAmt = Extension.ToDouble(dt.Rows[0]["BalAmt"]);
                                ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Status = Extension.Tostring(dt.Rows[0]["Status"]).Trim().ToUpper();
                            }
                        }
                    }
                        // The balance is Amount less everything already received or returned.
                        // Example: Amount 1000, PrevRecAmt 200, RecAmt 100, PrevReturnAmt 0,
                        // ReturnAmt 150 gives 1000 - 450 = 550.00.
                        double InvBal = Math.Round(((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Amount.ToDouble() - (((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble()), 2);

                    BalAmt = InvBal;
                    // With the balance above at 550, an entry of 600 is refused and the cell stays
                    // in edit. Zero or negative entries are never refused here.
                    if (AdjAmt > 0 && AdjAmt > BalAmt)
                        {
                        MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Maple Systems");
                        e.Cancel = true;
                        return;
                        }
                    // The amount being keyed in is taken off only for the balance cell; BalAmt
                    // keeps the figure from before this entry, which was checked above before
                    // any status is set.
                    InvBal -= AdjAmt;
                    // With a balance of 550 and an entry of 550, this cell shows 0, and the status
                    // becomes C below.
                    grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value = InvBal;
                    // A bill whose balance is zero or below counts as closed, and C is also set on
                    // the linked Purc and AdjBill when a Purc is present. Above zero, the status
                    // read from AdjBillMst is put back on the row and on a Purc closed here.
                    if (InvBal <= 0)
                        {
                        // The C status is set on the linked Purc and AdjBill only when Purc is
                        // loaded. Without a Purc, only the grid cell changes.
                        grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = "C";

                        if (((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).Purc != null)
                            {
                            ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).Purc.Status = "C";
                            ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Status = "C";
                            }
                        }
                    else
                        {
                        // A Purc that was marked C is given the bill's stored status again, so
                        // lowering the amount reopens it.
                        grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Status;
                        if (((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).Purc != null && ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).Purc.Status == "C")
                            {
                            ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).Purc.Status = ((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)this.bindingSourceSubDet.Current).AdjBill.Status;
                            }
                        }
                    }
                // BalAmt is still 0 here when the row has no AdjBill, so any positive amount is
                // refused for such a row. For rows with a bill, this repeats the earlier test with
                // the same figures.
                if (AdjAmt > 0 && AdjAmt > BalAmt)
                    {
                    MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Maple Systems");
                    e.Cancel = true;
                    return;
                    }
                }
          }


        /// <summary>
        /// Runs when focus leaves the grid while a cell is in edit. The total adjusted over all
        /// rows must not exceed txtNetAmt.
        /// </summary>
        private void grdAdjBill_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
            {
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            if (grdAdjBill.IsCurrentCellInEditMode)
                {
                double AdjAmt = grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColAdjAmt.Name].Value));
                if (AdjAmt > 0 && AdjAmt > Extension.ToDouble(txtNetAmt.Text))
                    {
                    MessageBox.Show("Adjust amount cannot be > Net Return Amount", "Maple Systems");
                    e.Cancel = true;
                    return;
                    }
                }
          }


        /// <summary>
        /// The source combo is enabled only when the date box really holds focus on entry.
        /// </summary>
        private void txtSerialDt_Enter(System.Object sender, System.EventArgs e)
            {
            if (txtSerialDt.Focused)
                {
                cboFromOrdChl.Enabled = true;
                }
            }

        /// <summary>
        /// btnAdjust is disabled first, so it stays disabled for every choice other than INVOICE
        /// and also while Save or Cancel is checked.
        /// </summary>
        private void cboFromOrdChl_Validated(System.Object sender, System.EventArgs e)
            {
            btnAdjust.Enabled = false;
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            if (cboFromOrdChl.Focused && cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
                {
                btnAdjust.Enabled = true;
                // After ListFromChallan fills grdPurc, focus goes to the item cell of the first
                // row, but only when there is at least one row.
                ListFromChallan();
                if (grdPurc.Rows.Count > 0)
                    {
                    grdPurc.Focus();
                    grdPurc.CurrentCell = grdPurc[colItemId.Name, 0];

                    }
                }
            }

        /// <summary>
        /// Clears the highlighted rows when focus leaves the grid.
        /// </summary>
        private void grdPurc_Leave(Object sender, EventArgs e)
            {
            grdPurc.ClearSelection();
            }

        private void grdAdjBill_Leave(Object sender, EventArgs e)
            {
            grdAdjBill.ClearSelection();
            }

        /// <summary>
        /// Loads the open bills of the selected account into grdAdjBill as new PurcRtnAdjDet rows.
        /// It replaces any rows already bound. It works only when the source is INVOICE.
        /// </summary>
        private void btnAdust_Click(Object sender, EventArgs e)
            {
            if (cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
                {
                // When the current row already shows an invoice number, the bills are taken as
                // loaded and nothing is reloaded.
                if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow != null && Extension.Tostring(grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value).Trim() != "")
                    {
                    return;
                    }
                string ItemIds = "";
                // Answering Yes limits the bills to the item ids in grdPurc. Answering No leaves
                // ItemIds empty, so there is no item filter.
                if (MessageBox.Show((IWin32Window)this, "Only Selected Items Bill ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                    foreach (DataGridViewRow row in grdPurc.Rows)
                        {
                        if (row.IsNewRow)
                            {
                            continue;
                            }
                        int ItemId = Extension.ToInt32(row.Cells[colItemId.Name].Value);
                        if (ItemId > 0)
                            {
                            if (ItemIds != "")
                                {
                                ItemIds += ",";
                                }
                            // Builds a comma-separated list of positive item ids. For example,
                            // items 12 and 15 give "12,15". Rows with no item or item 0 are
                            // skipped.
                            ItemIds += ItemId.ToString();
                            }
                        }
                    }
                string ItemCondt = "";
                if (ItemIds != "")
                    {
                    // The 0 in the list keeps bills with no item in the result. With "12,15" the
                    // condition reads In ( 0,12,15).
                    ItemCondt = " And isnull(AdjBillMst.ItemId,0) In ( 0," + ItemIds + ")";
                    }
                grdAdjBill.Enabled = false;
                DataTable dt = new DataTable();
                int PurcRtnId = Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).PurcRtnId);
                int AccId = Extension.ToInt32(cboAccId.SelectedValue);
                // Bills qualify when they are linked through PURC or MRCV to the chosen account,
                // have a credit account type other than CASH, have a status other than C, and are
                // dated on or before txtSerialDt. The left join to PurcRtnAdjDet for this
                // PurcRtnId marks bills already adjusted by this record (ColChk) and brings back
                // their earlier AdjAmt. Rows are ordered by VouNo.
                string strSql = "Select case when isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, isnull(AdjBillMst.BillNoChr,'') InvNo,convert(varchar(10),AdjBillMst.Date,3) InvDate,isnull(AccMst.AccName,'') AccName, isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt, isnull(PurcMst.PurcId,0) PurcId,isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId, isnull(AdjBillMst.AdjBillId,0) AdjBillId, isnull(AdjBillMst.ReturnAmt,0) RetAmt, isnull(AdjBillMst.Amount,0) NetAmt,isnull(AdjBillMst.BalAmt,0) BalAmt, isnull(AdjBillMst.PrevRecAmt,0) PrevRecAmt,isnull(AdjBillMst.RecAmt,0) RecAmt, isnull(AdjBillMst.PrevReturnAmt,0) PrevReturnAmt,isnull(AdjBillMst.ReturnAmt,0) ReturnAmt, isnull(AdjBillMst.Status,'') Status"
                    + " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = AdjBillMst.RecordId And isnull(AdjBillMst.Entry,'') = 'PURC'"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = AdjBillMst.RecordId And isnull(AdjBillMst.Entry,'') = 'MRCV'"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CrAcMst on CrAcMst.AccId = AdjBillMst.CrAcId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet on PurcRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId And PurcRtnAdjDet.PurcRtnId = " + PurcRtnId
                    + " where ( isnull(PurcMst.AccId,0) = " + AccId + " or isnull(MillRcvdMst.AccId,0) = " + AccId + " )"
                    + " And isnull(AdjBillMst.Entry,'') In( 'PURC','MRCV') And isnull(CrAcMst.AccType,'') <> 'CASH' And isnull(AdjBillMst.Status,'') <> 'C'"
                    + " And convert(date,AdjBillMst.Date,106) <= " + BaseClass.v2c(Extension.Tostring(txtSerialDt.Text), "D")
                    + ItemCondt
                    + " order by isnull(AdjBillMst.VouNo,0)";
                BaseClass.FillTable(dt, strSql);
                grdAdjBill.AllowUserToAddRows = false;
                // Goes from the last row to the first. Setting CurrentCell moves
                // bindingSourceSubDet.Current to that row, so each PurcRtnAdjDet is deleted
                // through the service and then removed from the source.
                for (int i = grdAdjBill.Rows.Count; i >= 1; i--)
                    {
                    grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                    PurcRtnmstService.DeletePurcRtnAdjDet((Transaction.Models.PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current);
                    bindingSourceSubDet.RemoveCurrent();
                    }
                bindingSourceSubDet.CurrencyManager.Refresh();
                // The grid was already disabled above, so GridEnabled holds false. The grid is
                // enabled again only by the block at the end, when bills were loaded.
                bool GridEnabled = grdAdjBill.Enabled;
                grdAdjBill.Enabled = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                    {
                    // AddNew makes the new detail Current. With AllowUserToAddRows off and the old
                    // rows removed, grid row i is the row just added, so its cells can be filled
                    // by index.
                    bindingSourceSubDet.AddNew();
                    var AdjDet = (Transaction.Models.PurcRtnMst.PurcRtnAdjDet)bindingSourceSubDet.Current;
                    // Only positive ids are copied, so a bill from MRCV leaves PurcId unset and a
                    // bill from PURC leaves MillRcvdId unset.
                    if (Extension.ToInt32(dt.Rows[i]["PurcId"]) > 0)
                        {
                        AdjDet.PurcId = Extension.ToInt32(dt.Rows[i]["PurcId"]);
                        }
                    if (Extension.ToInt32(dt.Rows[i]["MillRcvdId"]) > 0)
                        {
                        AdjDet.MillRcvdId = Extension.ToInt32(dt.Rows[i]["MillRcvdId"]);
                        }
                    AdjDet.AdjBillId = Extension.ToInt32(dt.Rows[i]["AdjBillId"]);
                    AdjDet.AdjAmt = Extension.ToDouble(dt.Rows[i]["AdjAmt"]);
                    grdAdjBill[ColInvNo.Name, i].Value = Extension.Tostring(dt.Rows[i]["InvNo"]).Trim();
                    grdAdjBill[ColNetAmt.Name, i].Value = Extension.ToDouble(dt.Rows[i]["NetAmt"]);
                    // The received column shows everything already taken against the bill.
                    // Example: PrevRecAmt 200 + RecAmt 100 + PrevReturnAmt 0 + ReturnAmt 150 =
                    // 450.
                    double RecAmt = Math.Round(Extension.ToDouble(dt.Rows[i]["PrevRecAmt"]) + Extension.ToDouble(dt.Rows[i]["RecAmt"]) + Extension.ToDouble(dt.Rows[i]["PrevReturnAmt"]) + Extension.ToDouble(dt.Rows[i]["ReturnAmt"]), 2);
                    grdAdjBill[ColRecAmt.Name, i].Value = RecAmt;
                    grdAdjBill[ColBalAmt.Name, i].Value = Extension.ToDouble(dt.Rows[i]["BalAmt"]);
                    grdAdjBill[ColStatus.Name, i].Value = Extension.Tostring(dt.Rows[i]["Status"]).Trim();
                    }
                grdAdjBill.Enabled = GridEnabled;
                // When at least one bill was loaded, focus moves to the first row and the grid is
                // enabled for entry.
                if (grdAdjBill.Rows.Count > 0 && Extension.Tostring(grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value).Trim() != "")
                    {
                    btnAdjust.Focus();
                    grdAdjBill.Focus();
                    grdAdjBill.CurrentCell = grdAdjBill[3, 0];
                    grdAdjBill.Enabled = true;
                    }
                }
            }

        /// <summary>
        /// Refuses a serial number already used by another PurcRtnMst record with the same Entry
        /// and Code. The current PurcRtnId is excluded, so an existing record does not clash with
        /// itself.
        /// </summary>
        private void txtSerialNo_Validating(System.Object sender, CancelEventArgs e)
            {
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            int SerialNo = Liabrary.Extension.ToInt32(((Liabrary.ZalverioTextBox)sender).Text);
            // A zero or non-numeric serial number gives 0 and is not checked.
            if (txtSerialNo.Focused && SerialNo > 0)
                {
                string strCondt = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) =   " + SerialNo + " And isnull(PurcRtnId,0) <> " + Extension.ToInt32(((Transaction.Models.PurcRtnMst.PurcRtnMst)this.bindingSource.Current).PurcRtnId);
                // When BookWise_InvNo is "Y", numbers are unique only within the selected book, so
                // the book is added to the condition.
                if (BookWise_InvNo == "Y")
                    {
                    strCondt += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue);
                    }
                var obj = BaseClass.FindByPrimKey("PurcRtnMst", "SerialNo", SerialNo, GlobalVars.gCurDatabase, strCondt);
                // A non-null result from FindByPrimKey means a matching record was found. The edit
                // is cancelled and focus stays on the box.
                if (obj != null)
                    {
                    MessageBox.Show("Serial No alreay exists...", "Maple Systems : Alert box");
                    e.Cancel = true;
                    return;
                    }
                }
            }
        private void txtRemarks_KeyDown(System.Object sender, KeyEventArgs e)
            {
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            // Pressing Enter writes the trimmed remarks straight to the bound record and moves
            // focus on to txtTCSPer.
            if ((e.KeyCode == Keys.Return))
                {
                ((Transaction.Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Remarks = Extension.Tostring(txtRemarks.Text).Trim();
                bindingNavigator.Focus();
                txtTCSPer.Focus();
                }
            }

        private void zalverioLabel3_Click(Object sender, EventArgs e)
            {

            }

        private void frmPurcRtnMst_Shown(Object sender, EventArgs e)
            {

            }

        /// <summary>
        /// Recomputes the currency amount after the rate is accepted.
        /// </summary>
        private void txtCurrencyRate_Validated(System.Object sender, System.EventArgs e)
            {
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            CalcCurrAmt();

            }

        /// <summary>
        /// Shows the final amount less the total adjusted over all rows, rounded to whole units
        /// with halves rounded away from zero. Example: 1234.50 - 1000 = 234.5, which is shown as
        /// "235.00".
        /// </summary>
        void UpdateDiffAmt()
            {
            double AdjAmt = Extension.ToDouble(grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAdjAmt.Name].Value)));
            double DiffAmt = Math.Round((Extension.ToDouble(txtFinalAmt.Text) - AdjAmt), 0, MidpointRounding.AwayFromZero);
            TextDiffAmt.Text = DiffAmt.ToString("0.00");
            }

        private void grdAdjBill_CellValidated(Object sender, DataGridViewCellEventArgs e)
            {
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            // The difference is refreshed only after a cell that was being edited is accepted.
            if (grdAdjBill.IsCurrentCellInEditMode)
                {
                UpdateDiffAmt();
                }
            }

        private void cboAccId_Validating(Object sender, CancelEventArgs e)
            {
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            if (cboAccId.Focused)
                {
                // SelectedItem is read as a DataRowView, so the combo's rows must carry a
                // BlackList column.
                var SelItem = (DataRowView)cboAccId.SelectedItem;
                if (SelItem != null && Extension.Tostring(SelItem["BlackList"]).Trim().ToUpper() == "Y")
                    {
                    // For a party marked "Y" in BlackList, answering No cancels validation and
                    // keeps focus on the combo. Answering Yes goes on to the blank check.
                    if ((MessageBox.Show((IWin32Window)this, (string)("This party is Black listed\nDo you want to continue ?"), (string)"Maple Systems", (MessageBoxButtons)MessageBoxButtons.YesNo, (MessageBoxIcon)MessageBoxIcon.Question, (MessageBoxDefaultButton)MessageBoxDefaultButton.Button1)) == System.Windows.Forms.DialogResult.No)
                        {
                        e.Cancel = true;
                        return;
                        }
                    }
                if (Extension.Tostring(cboAccId.Text) == "")
                    {
                    MessageBox.Show((IWin32Window)this, "Supplier should not be blank...", "Alert Message!",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                    }
                }
            }

        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
            {
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            if (txtSerialDt.Focused)
                {
                DateTime InvDt = Extension.ToDateTime(((Liabrary.ZalverioMaskTextBox)sender).Text);
                // Both ends of the range are allowed, so the first and last dates of the financial
                // year are accepted.
                if (InvDt < GlobalVars.FyStartDate || InvDt > GlobalVars.FyEndDate)
                    {
                    MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                    }
                }
            }

        /// <summary>
        /// A Validated handler cannot cancel, so a blank book is handled by a message and by moving
        /// focus back to the combo.
        /// </summary>
        private void cboBookId_Validated(System.Object sender, EventArgs e)
            {
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                {
                return;
                }
            if (cboBookId.Focused && Extension.Tostring(cboBookId.Text) == "")
                {
                MessageBox.Show((IWin32Window)this, "Purchase Return book should not be blank...", (string)"Alert Message!",
                     (MessageBoxButtons)MessageBoxButtons.OK, (MessageBoxIcon)MessageBoxIcon.Asterisk, (MessageBoxDefaultButton)MessageBoxDefaultButton.Button1);

                cboBookId.Focus();
                }

            }


        }
    }
