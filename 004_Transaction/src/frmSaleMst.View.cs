/*
 * Handles the sale entry form's viewing and lookup events: removing detail lines, filling party
 * details when an account is picked, loading a chosen sale for viewing, copying header charge
 * fields into the AdLs grid, proposing an invoice number, and printing. The handlers share the
 * current SaleMst on bindingSource and the detail lines on bindingSourceDet. Two handlers do
 * nothing while the navigator's Save or Cancel button is checked. Loading a sale has a fixed
 * order: a SaleId is put into nSearchId, FilterSaleMst loads that record, and only then are the
 * AdLs grid, address and balance labels filled from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using Liabrary;
using System.ComponentModel;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// Only rows bound to a detail object are handled here; a row with no DataBoundItem is not
        /// cancelled by this handler.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own removal is cancelled, so the row leaves only through the service
                // call and bindingSourceDet below, in that order.
                e.Cancel = true;
                SalemstService.DeleteSaleDet((Transaction.Models.SaleMst.SaleDet)e.Row.DataBoundItem);
                {
                    // Removing the item from the binding source takes the row out of the grid, and
                    // the refresh redraws it.
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    bindingSourceDet.CurrencyManager.Refresh();
                }

                // Totals are recomputed after the removal so they no longer include the deleted
                // line.
                UpdateValues();
                CallFooterTotal();
            }
        }

        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is refreshed while a save or cancel is in progress.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (bindingSource.Current == null) return;
            // Both boxes are cleared first, so a null selection or an unfocused combo leaves them
            // empty.
            TextAddress.Text = "";
            TextCurBal.Text = "";
            var selItem = (DataRowView)cboAccId.SelectedItem;
            if (selItem != null)
            {
                // Fields are filled only when the combo has focus; index changes while it is
                // unfocused only clear the two boxes.
                if (cboAccId.Focused == true)
                {
                    // The parts are joined with single spaces, so an empty part leaves a double
                    // space.
                    TextAddress.Text = selItem["BlockNo"].Tostring().Trim() + " " + selItem["Street"].Tostring().Trim() + " " + selItem["LandMark"].Tostring().Trim() + " " + selItem["AreaName"].Tostring().Trim() + " " + selItem["CityName"].Tostring().Trim() + " " + selItem["StateName"].Tostring().Trim();
                    // For example, CurBal 1500 and CurCrDr "Dr" give "1500.00 Dr".
                    TextCurBal.Text = selItem["CurBal"].ToDouble().ToString("0.00") + " " + selItem["CurCrDr"].Tostring().Trim();
                    // The account's station replaces the sale's only when it is positive and
                    // different; an account value of 0 keeps what the sale already has.
                    if (((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).StationId.ToInt32() != selItem["StationId"].ToInt32() && selItem["StationId"].ToInt32() > 0)
                        ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).StationId = selItem["StationId"].ToInt32();
                    // Same rule as the station: a positive, different transport id from the
                    // account wins.
                    if (((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).TransportId.ToInt32() != selItem["TransportId"].ToInt32() && selItem["TransportId"].ToInt32() > 0)
                        ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).TransportId = selItem["TransportId"].ToInt32();
                    // Same rule for the agent id.
                    if (((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AgentId.ToInt32() != selItem["AgentId"].ToInt32() && selItem["AgentId"].ToInt32() > 0)
                        ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AgentId = selItem["AgentId"].ToInt32();
                }
            }
        }

        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            // Item combos are reloaded before an insert only when lRefreshAllList is set; the item
            // code column is filled only if it is visible.
            if (lRefreshAllList == true)
            {
                var obj = new UnitOfWork();
                if (ColItemCode.Visible == true)
                    obj.FillCombo(null, ColItemCode);
                obj.FillCombo(null, colItemId);
            }
        }

        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            // The View button's Tag chooses how the SaleId to show is found.
            var tmpTag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // A real click with an empty tag opens a selection list over TblSaleMst. The first
            // chosen row's SaleId is used, and if nothing is chosen nSearchId keeps its old value.
            if (sender != null && tmpTag == "")
            {
                var frmL = new Liabrary.frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name,
                    null, '\0', new System.Drawing.Point(), null, TblSaleMst, null, "", null, true);

                frmL.ShowDialog();
                if (frmL.Result != null)
                    if (frmL.Result.Count > 0)
                        nSearchId = frmL.Result[0]["SaleId"].ToInt32();
                frmL.Dispose();
            }
            else if (ParamCombo != null)
                nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
            else
            {
                // A tag that ends in ")" gets the Code condition placed inside its closing
                // parenthesis. For example, " And (X = 1)" becomes " And (X = 1 And
                // isnull(SaleMst.Code,'') = ...)".
                if (tmpTag != "" && tmpTag.Substring(tmpTag.Trim().Length - 1) == ")")
                {
                    tmpTag = tmpTag.Remove(tmpTag.Trim().Length - 1);
                    tmpTag = tmpTag + " And isnull(SaleMst.Code,'') = " + Code.v2c("C") + ")";
                }
                using (DataTable TblSelection = new DataTable())
                {
                    var filter = "";
                    // The branch filter is added only for a positive branch id.
                    if (GlobalVars.gnBranchId > 0)
                        filter = filter + " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                    // Ordering by SerialNo makes the first row the lowest serial that matches the
                    // code, branch and tag.
                    var strSql = "Select isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1 " +
                    " And isnull(SaleMst.Code,'') = " + Code.v2c("C") + filter + tmpTag + " Order By isnull(SaleMst.SerialNo,0)";
                    BaseClass.FillTable(TblSelection, strSql);
                    // With no match, nSearchId stays unchanged.
                    if (TblSelection.Rows.Count > 0)
                        nSearchId = TblSelection.Rows[0]["SaleId"].ToInt32();
                }
            }
            // Awaited so the grid and labels below read the newly loaded record.
            await FilterSaleMst();
            bindingNavigator.Focus();
            ((ToolStripButton)bindingNavigator.Items["btnEdit"]).Select();
            // The grid stays enabled, so it can still be scrolled, but is read-only while viewing.
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            // The AdLs grid is set up and filled only when a record was loaded.
            if (bindingSource.Current != null)
            {
                AdLsGridSetup();
                AdLsTableToGrid();
            }
            // Unlike the account combo handler, this fills the address without checking focus.
            var selItem = (DataRowView)cboAccId.SelectedItem;
            if (selItem != null)
            {
                TextAddress.Text = selItem["BlockNo"].Tostring().Trim() + " " + selItem["Street"].Tostring().Trim() + " " + selItem["LandMark"].Tostring().Trim() + " " + selItem["AreaName"].Tostring().Trim() + " " + selItem["CityName"].Tostring().Trim() + " " + selItem["StateName"].Tostring().Trim();
                TextCurBal.Text = selItem["CurBal"].ToDouble().ToString("0.00") + " " + selItem["CurCrDr"].Tostring().Trim();
                // With lLastGridData set, the closing balance label copies the account balance,
                // and the sale's BillOpBal is looked up by nSearchId.
                if (lLastGridData == true)
                {
                    lblCloBal.Text = selItem["CurBal"].ToDouble().ToString("0.00") + " " + selItem["CurCrDr"].Tostring().Trim();
                    using (DataTable TblSelection = new DataTable())
                    {
                        var strSql = "Select isnull(SaleMst.BillOpBal,0) BillOpBal From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleMst.SaleId,0) = " + nSearchId;
                        BaseClass.FillTable(TblSelection, strSql);
                        if (TblSelection.Rows.Count > 0)
                            lblBillOpBal.Text = TblSelection.Rows[0]["BillOpBal"].ToString() + " Dr";
                    }
                }
            }
            // Footer totals are refreshed last, after the record and the grids are in place.
            CallFooterTotal();
        }

        /// <summary>
        /// Each grdAdLs row is matched by the Tag on its ColAmount cell, ignoring case and outer
        /// spaces, to one of AdLsFld1 to AdLsFld9. The caption, sign, percent and amount come from
        /// the matching fields of the current sale. Rows whose tag matches none of the nine keep
        /// their values.
        /// </summary>
        private void AdLsTableToGrid()
        {
            // With no current sale there is nothing to copy.
            if (bindingSource.Current == null)
                return;
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld1Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld1Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld1Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld1Amt.ToDouble();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld2Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld2Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld2Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld2Amt.ToDouble();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld3Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld3Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld3Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld3Amt.ToDouble();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld4Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld4Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld4Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld4Amt.ToDouble();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld5Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld5Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld5Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld5Amt.ToDouble();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld6Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld6Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld6Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld6Amt.ToDouble();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld7Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld7Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld7Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld7Amt.ToDouble();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld8Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld8Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld8Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld8Amt.ToDouble();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    row.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld9Caption.Tostring().Trim();
                    row.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld9Sign.Tostring().Trim();
                    row.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld9Perc.ToDouble();
                    row.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).AdLsFld9Amt.ToDouble();
                }
            }
        }

        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // A number is proposed only when the box converts to 0, so an existing invoice number
            // is never replaced.
            if (txtInvNo.Text.ToInt32() == 0)
            {
                // Numbering is scoped by Entry, Code and the invoice prefix text.
                var strWhere = " Where isnull(Entry,'') = " + Entry.v2c("C") + " And isnull(Code,'') = " + Code.v2c("C") + " And isnull(InvChr,'') = "
                + txtInvChr.Text.Tostring().Trim().v2c("C");
                // The tax type also narrows the scope when TaxWise_InvNo is "Y" or blank.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                    strWhere = strWhere + " And isnull(TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                // The selected book narrows the scope only when BookWise_InvNo is "Y".
                if (BookWise_InvNo == "Y")
                    strWhere = strWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                int nNextBillNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", strWhere);
                // The number is written to the box and to the current sale, so the bound record
                // holds it even if the box is not validated.
                txtInvNo.Text = nNextBillNo.Tostring();
                ((Transaction.Models.SaleMst.SaleMst)(bindingSource.Current)).InvNo = txtInvNo.Text.ToInt32();
            }
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            // Printing is handed to CallPrint with the clicked sender.
            CallPrint(sender);
        }
    }
}
