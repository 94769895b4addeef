/*
 * Event handlers for a sale entry form that is bound to a SaleMst record through bindingSource and
 * to its detail rows through bindingSourceDet. Viewing a record follows one path: a SaleId is put
 * into nSearchId from the view button's Tag filter, a parameter combo or a selection dialog,
 * FilterSaleMst is awaited, and then the charge grid, account address, balances and footer totals
 * are filled. The account combo and invoice number handlers write into the current record. Both do
 * nothing while the navigator's Save or Cancel button is checked.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;
using System.Drawing;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation
    {
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Only bound rows are handled here. An unbound row, such as the grid's new-entry row,
            // is deleted by the grid in the usual way.
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own removal is cancelled because the row is removed through
                // bindingSourceDet below. This way it is removed once, and the service receives
                // the item before it leaves the binding source.
                e.Cancel = true;

                this.SalemstService.DeleteSaleDet((Transaction.Models.SaleMst.SaleDet)e.Row.DataBoundItem);

                this.bindingSourceDet.Remove(e.Row.DataBoundItem);
                // The refresh makes the grid redraw against the shortened list before values and
                // footer totals are recomputed.
                this.bindingSourceDet.CurrencyManager.Refresh();

                UpdateValues();
                CallFooterTotal();
            }
        }

        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A checked Save or Cancel button marks a save or cancel in progress. Combo changes
            // made then do not overwrite the record's fields.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (this.bindingSource.Current == null)
                return;

            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView C = (DataRowView)cboAccId.SelectedItem;
            // The focus test limits the update to selections the user makes in the combo. A
            // selection that changes while the combo is not focused leaves the address, station,
            // transport and agent untouched, although the two text boxes were already cleared
            // above.
            if (C != null && cboAccId.Focused == true)
            {
                // Each part is trimmed and joined with single spaces, so an empty part leaves a
                // double space.
                TextAddress.Text = C["BlockNo"].Tostring().Trim() + " " + C["Street"].Tostring().Trim() + " " + C["LandMark"].Tostring().Trim() + " " + C["AreaName"].Tostring().Trim() + " " + C["CityName"].Tostring().Trim() + " " + C["StateName"].Tostring().Trim();
                // For example, a CurBal of 1250.5 with a CurCrDr of "Cr" shows "1250.50 Cr".
                TextCurBal.Text = C["CurBal"].ToDouble().ToString("0.00") + " " + C["CurCrDr"].Tostring().Trim();


                // The account's station, and likewise its transport and agent below, replaces the
                // record's value only when it is positive and different. An account with 0 there
                // keeps whatever the record already holds.
                if (((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).StationId.ToInt32() != C["StationId"].ToInt32() && C["StationId"].ToInt32() > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).StationId = C["StationId"].ToInt32();
                }

                if (((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId.ToInt32() != C["TransportId"].ToInt32() && C["TransportId"].ToInt32() > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = C["TransportId"].ToInt32();
                }

                if (((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId.ToInt32() != C["AgentId"].ToInt32() && C["AgentId"].ToInt32() > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = C["AgentId"].ToInt32();
                }
            }
        }

        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The item combos are refilled before an insert only when lRefreshAllList is set. The
            // item-code column is refilled only while it is visible.
            if (this.lRefreshAllList == true)
            {
                UnitOfWork F = new UnitOfWork();
                if (ColItemCode.Visible == true) F.FillCombo(null, ColItemCode);
                F.FillCombo(null, colItemId);
            }
        }

        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The btnView Tag holds an optional extra SQL condition that is appended to the query
            // below. An empty Tag with a real sender means the user picks the record from a list
            // instead.
            string whereString = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            if (sender == null || whereString != "")
            {
                if (this.ParamCombo != null)
                {
                    // The third item of the parameter combo supplies the SaleId directly, and the
                    // Tag condition is not used on this path.
                    this.nSearchId = ((ComboBox)this.ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // If the condition ends with a closing parenthesis, a Code test is moved
                    // inside it. For example, " And (X = 1)" becomes " And (X = 1 And
                    // isnull(SaleMst.Code,'') = ...)", so the code filter sits within the caller's
                    // group.
                    if (whereString != "" && whereString.Substring(whereString.Trim().Length - 1) == ")")
                    {
                        whereString = whereString.Remove(whereString.Trim().Length - 1);
                        whereString = whereString + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + ")";
                    }

                    using (DataTable TblF = new DataTable())
                    {
                        string branchString = "";
                        // The branch filter is added only for a positive gnBranchId, so 0 searches
                        // every branch.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            branchString = branchString + " And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        // Matching sales are ordered by SerialNo, and only the first SaleId is
                        // kept. If none match, nSearchId keeps its previous value.
                        BaseClass.FillTable(TblF, "Select isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1  And isnull(SaleMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + branchString + whereString + " Order By isnull(SaleMst.SerialNo,0)");
                        if (TblF.Rows.Count > 0)
                        {
                            this.nSearchId = TblF.Rows[0]["SaleId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // The dialog lists TblSaleMst. Cancelling or picking nothing leaves nSearchId
                // unchanged, and when several rows are chosen the first one is used.
                var aFrmSelectionList = new frmSelectionList("", this.Name, "",
                    ((ToolStripButton)sender).Name, null, (char)0, new Point(0, 0), null,
                    this.TblSaleMst, null, "", null, true);
                aFrmSelectionList.ShowDialog();

                if (aFrmSelectionList.Result != null && aFrmSelectionList.Result.Count > 0)
                {
                    this.nSearchId = aFrmSelectionList.Result[0]["SaleId"].ToInt32();
                }
            }

            // FilterSaleMst is awaited, so the focus, grid and account steps below run only after
            // it has finished.
            await FilterSaleMst();

            this.bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();

            grdPurc.Enabled = true;
            // After viewing, the detail grid stays enabled for scrolling but is read-only.
            grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;

            // The charge grid is set up and filled only when a record is current. Otherwise it
            // keeps its previous contents.
            if (this.bindingSource.Current != null)
            {
                AdLsGridSetup();
                AdLsTableToGrid();
            }

            // Unlike the combo's SelectedIndexChanged handler, no focus test is made here, so the
            // address and balance reflect the combo's selection after every view.
            DataRowView C = (DataRowView)cboAccId.SelectedItem;
            if (C != null)
            {
                TextAddress.Text = C["BlockNo"].Tostring().Trim() + " " + C["Street"].Tostring().Trim() + " " + C["LandMark"].Tostring().Trim() + " " + C["AreaName"].Tostring().Trim() + " " + C["CityName"].Tostring().Trim() + " " + C["StateName"].Tostring().Trim();
                TextCurBal.Text = C["CurBal"].ToDouble().ToString("0.00") + " " + C["CurCrDr"].Tostring().Trim();

                if (this.lLastGridData == true)
                {
                    this.lblCloBal.Text = C["CurBal"].ToDouble().ToString("0.00") + " " + C["CurCrDr"].Tostring().Trim();

                    using (DataTable TblQry = new DataTable())
                    {
                        // The bill opening balance is read for nSearchId and is always labelled
                        // "Dr", whatever its sign.
                        BaseClass.FillTable(TblQry, "Select isnull(SaleMst.BillOpBal,0) BillOpBal" +
                               " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                               " Where isnull(SaleMst.SaleId,0) = " + nSearchId.ToString());
                        if (TblQry.Rows.Count > 0)
                        {
                            this.lblBillOpBal.Text = TblQry.Rows[0]["BillOpBal"].ToString() + " Dr";
                        }
                    }
                }
            }
            // Footer totals are recomputed on every path, even when no record is current.
            CallFooterTotal();
        }

        /// <summary>
        /// Copies the record's nine fixed caption, sign, percentage and amount field sets into the
        /// charge grid. Each set is chosen by the row's ColAmount Tag, compared without regard to
        /// case or surrounding spaces. Rows with any other tag are left as they are. Only the
        /// caption, sign, percentage and amount columns are written, so other columns keep their
        /// existing values.
        /// </summary>
        private void AdLsTableToGrid()
        {
            // With no current record, the grid is left unchanged.
            if (this.bindingSource.Current == null)
                return;

            foreach (DataGridViewRow G in grdAdLs.Rows)
            {
                if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld1Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld1Amt.ToDouble();
                }
                else if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld2Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld2Amt.ToDouble();
                }
                else if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld3Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld3Amt.ToDouble();
                }
                else if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld4Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld4Amt.ToDouble();
                }
                else if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld5Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld5Amt.ToDouble();
                }
                else if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld6Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld6Amt.ToDouble();
                }
                else if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld7Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld7Amt.ToDouble();
                }
                else if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld8Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld8Amt.ToDouble();
                }
                else if (G.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    G.Cells["ColCaption"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    G.Cells["ColSign"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    G.Cells["ColPerc"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld9Perc.ToDouble();
                    G.Cells["ColAmount"].Value = ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AdLsFld9Amt.ToDouble();
                }
            }
        }

        private void txtInvNo_Enter(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // A number is generated only when the box reads as 0, so entering a box that already
            // holds a number keeps that number.
            if (((Control)txtInvNo).Text.ToInt32() == 0)
            {
                // Invoice numbers are looked up within one Entry, Code and InvChr value.
                string whereString = " Where isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C") + " And isnull(InvChr,'') = " + BaseClass.v2c(((Control)txtInvChr).Text.Tostring().Trim(), "C");
                // The tax type joins the lookup when TaxWise_InvNo is "Y" or blank, so each tax
                // type then has its own sequence. The book joins it when BookWise_InvNo is "Y".
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                { //Tax Wise Or Blank Option
                    whereString = whereString + " And isnull(TaxType,'') = " + BaseClass.v2c(((Control)cboTaxType).Text.Trim(), "C");
                }
                if (this.BookWise_InvNo == "Y")
                {
                    whereString = whereString + " And isnull(BookId,0) = " + ((ComboBox)cboBookId).SelectedValue.ToInt32().ToString();
                }

                // The value GetMaxNumber returns for this scope is written to both the text box
                // and the record, so the record holds it even if the box is never edited.
                int InvNo_ = BaseClass.GetMaxNumber("SaleMst", "InvNo", whereString);
                ((Control)txtInvNo).Text = InvNo_.Tostring();
                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).InvNo = ((Control)txtInvNo).Text.ToInt32();
            }
        }

        private void frmSaleRetailerOrdMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Printing is passed to CallPrint along with the clicked sender.
            CallPrint(sender);
        }
    }
}
