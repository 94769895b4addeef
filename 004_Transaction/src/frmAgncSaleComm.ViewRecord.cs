/*
 * Event handlers and helpers for the sale-commission form's record view: deleting detail lines,
 * filling header fields from the chosen account, finding the record to show, copying the nine
 * additional/less charge fields into their grid, proposing the next invoice number, and printing.
 * bindingSource holds the current SaleMst header and bindingSourceDet its SaleDet lines. The
 * account and invoice-number handlers do nothing while the navigator's Save or Cancel button is
 * checked. The view handler sets nSearchId from a parameter combo, a SQL lookup or a selection
 * dialog, then awaits FilterSaleMst and moves focus to the Edit button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;


using Transaction.Models;
using Transaction.Models.Services;
using SaleMst = Transaction.Models.SaleMst;

using Liabrary;

namespace Transaction
{
    public partial class frmAgncSaleComm : frmNavigation
    {
        /// <summary>
        /// Handles the user deleting a detail row. Rows with no bound item, such as the grid's
        /// new-row placeholder, are left to the grid's default handling.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own deletion is cancelled so the item is removed only through the
                // binding source, after the service delete call.
                e.Cancel = true;
                // The service delete runs before the in-memory removal, so if it throws, the line
                // stays in the list and in the grid.
                SalemstService.DeleteSaleDet((SaleMst.SaleDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                // Refreshing the currency manager re-syncs the grid with the list after the
                // removal.
                bindingSourceDet.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// Shows the selected account's address and balance, and copies the account's station,
        /// transport, agent and due days onto the current header.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (bindingSource.Current == null) return;
            // Both boxes are cleared first, so they stay empty when nothing is selected or the
            // combo changes without focus.
            TextAddress.Text = ""; TextCurBal.Text = "";
            DataRowView oSelectedItem = (DataRowView)cboAccId.SelectedItem;
            // The focus check limits the defaulting to a user's own choice; selections made by
            // data binding only clear the boxes.
            if (oSelectedItem != null && cboAccId.Focused)
            {
                // Address parts are trimmed and joined with no separator, so "12" and "Main St"
                // give "12Main St".
                TextAddress.Text = (oSelectedItem["BlockNo"].Tostring()).Trim() + (oSelectedItem["Street"].Tostring()).Trim() + (oSelectedItem["LandMark"].Tostring()).Trim() + (oSelectedItem["AreaName"].Tostring()).Trim() + (oSelectedItem["CityName"].Tostring()).Trim() + (oSelectedItem["StateName"].Tostring()).Trim();
                // A CurBal of 1500 with CurCrDr "Dr" shows as "1500.00 Dr".
                TextCurBal.Text = (oSelectedItem["CurBal"].ToDouble().ToString("0.00") + " " + (oSelectedItem["CurCrDr"].Tostring()).Trim());
                // Station, transport and agent are replaced only when the account's id is positive
                // and differs. An account value of 0 keeps what the header already has.
                if (((SaleMst.SaleMst)bindingSource.Current).StationId.ToInt32() != oSelectedItem["StationId"].ToInt32() && oSelectedItem["StationId"].ToInt32() > 0) ((SaleMst.SaleMst)bindingSource.Current).StationId = oSelectedItem["StationId"].ToInt32();
                if (((SaleMst.SaleMst)bindingSource.Current).TransportId.ToInt32() != oSelectedItem["TransportId"].ToInt32() && oSelectedItem["TransportId"].ToInt32() > 0) ((SaleMst.SaleMst)bindingSource.Current).TransportId = oSelectedItem["TransportId"].ToInt32();
                if (((SaleMst.SaleMst)bindingSource.Current).AgentId.ToInt32() != oSelectedItem["AgentId"].ToInt32() && oSelectedItem["AgentId"].ToInt32() > 0) ((SaleMst.SaleMst)bindingSource.Current).AgentId = oSelectedItem["AgentId"].ToInt32();
                // Due days are filled only while the header's value is zero, so a value already
                // entered is kept. The text box is set alongside the bound property.
                if (((SaleMst.SaleMst)bindingSource.Current).DueDays.ToInt32()==0 && oSelectedItem["DueDays"].ToInt32() > 0)
                {
                    ((SaleMst.SaleMst)bindingSource.Current).DueDays = oSelectedItem["DueDays"].ToInt32();
                    txtDueDays.Text = oSelectedItem["DueDays"].Tostring().Trim();
                }
            }
        }

        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Positions the form on a sale record. A null sender or a filter held in the View button's
        /// Tag takes the non-interactive path; otherwise a selection dialog is shown.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string filterstring = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || filterstring != "")
            {
                // With a parameter combo, the record id comes from its third item (index 2).
                if (ParamCombo != null)
                {
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // A filter ending in ")" has that parenthesis removed, gets the Code condition
                    // appended and is closed again. " And (x = 1)" becomes " And (x = 1 And
                    // isnull(SaleMst.Code,'') = <Code>)".
                    if (filterstring != "" && filterstring.Substring(filterstring.Trim().Length - 1) == ")")
                    {
                        filterstring = filterstring.Remove(filterstring.Trim().Length - 1);
                        filterstring = filterstring + @" And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }

                    using (DataTable oTable = new DataTable())
                    {
                        string stationstring = "";
                        // The branch condition is added only for a positive branch id, so branch 0
                        // searches every branch.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            stationstring = stationstring + @" And isnull(SaleMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }
                        // Rows are ordered by SerialNo, so the first row is the matching sale with
                        // the lowest serial number.
                        string strstring = @"Select isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where 1 = 1  And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + stationstring + filterstring + @" Order By isnull(SaleMst.SerialNo,0)";
                        BaseClass.FillTable(oTable, strstring);
                        // When nothing matches, nSearchId keeps whatever value it held before.
                        if (oTable.Rows.Count > 0)
                        {
                            nSearchId = oTable.Rows[0]["SaleId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string acontroltocheck = "";
                string asearchformname = this.Name;
                string filtertext = "";
                // The dialog caption is the clicked button's Name, which is why the sender must be
                // a ToolStripButton here.
                string caption = ((ToolStripButton)sender).Name;
                bool multiselect = true;
                Point alocation = new Point(); ComboBox acontrol = null; char subtypevalue = (char)0; ZalverioMultiCombo amulticontrol = null;
                // The list is built over TblSaleMst and allows multiple selection.
                var oRes = new frmSelectionList(acontroltocheck, asearchformname, filtertext, caption, amulticontrol, subtypevalue, alocation, acontrol, TblSaleMst, null, "", null, multiselect);
                oRes.ShowDialog();
                if (oRes.Result != null && oRes.Result.Count > 0)
                {
                    // Only the first selected row's SaleId is used; cancelling or selecting
                    // nothing leaves nSearchId unchanged.
                    nSearchId = oRes.Result[0]["SaleId"].ToInt32();
                }
            }
            // Focus moves to the navigator and the Edit button only after FilterSaleMst has
            // completed.
            await FilterSaleMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Copies caption, sign, percentage and amount for charge fields 1 to 9 into the grid row
        /// whose ColAmount tag matches the field name (trimmed, upper-cased). Rows with other tags
        /// are untouched, and nothing is written back to the record here.
        /// </summary>
        private void AdLsTableToGrid()
        {
            if (bindingSource.Current == null) return;
            foreach (DataGridViewRow grdr in grdAdLs.Rows)
            {
                if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt.ToDouble();

                }
                else if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt.ToDouble();
                }
                else if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt.ToDouble();
                }
                else if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt.ToDouble();
                }
                else if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt.ToDouble();
                }
                else if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt.ToDouble();
                }
                else if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt.ToDouble();
                }
                else if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt.ToDouble();
                }
                else if (grdr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    grdr.Cells["ColCaption"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    grdr.Cells["ColSign"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    grdr.Cells["ColPerc"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
                    grdr.Cells["ColAmount"].Value = ((SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                }
            }
        }

        /// <summary>
        /// When the invoice number box is entered while it holds zero or no number, it proposes the
        /// next number for the current header.
        /// </summary>
        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtInvNo.Text.ToInt32() == 0)
            {
                // Numbering is kept separate per Entry, Code and invoice character prefix.
                string filterstring = @" Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvChr,'') = " + BaseClass.v2c(txtInvChr.Text.Tostring().Trim(), "C");
                // A blank TaxWise_InvNo setting is treated the same as "Y", so numbering is also
                // split by tax type.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    filterstring = filterstring + @" And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                // Book-wise numbering is added only when BookWise_InvNo is exactly "Y".
                if (BookWise_InvNo == "Y")
                {
                    // With no book selected, the filter matches book id zero.
                    filterstring = filterstring + @" And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }
                // The number comes from GetMaxNumber on SaleMst.InvNo with the filter built above.
                int nInvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", filterstring);
                // The number is written to both the text box and the current record, so the header
                // holds it even if the box's binding has not pushed the value yet.
                txtInvNo.Text = nInvNo.Tostring();
                ((SaleMst.SaleMst)bindingSource.Current).InvNo = txtInvNo.Text.ToInt32();
            }
        }

        /// <summary>
        /// Printing is handed to CallPrint with the same sender.
        /// </summary>
        private void frmSaleMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }
    }
}
