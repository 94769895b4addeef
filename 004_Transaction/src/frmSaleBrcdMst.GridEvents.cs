/*
 * Keeps the sale form's grids and invoice box in step with the current SaleMst record from
 * bindingSource. AdLsTableToGrid copies up to nine caption/sign/percent/amount field sets onto
 * grdAdLs rows. A space key in grdPurc's pieces column opens grdSubDet, entering an empty invoice
 * box fills in a number from BaseClass.GetMaxNumber, and print clicks go to CallPrint. The key and
 * enter handlers do nothing while the navigator's btnSave or btnCancel button is checked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        #region Data validation
        #endregion
        /// <summary>
        /// Each grdAdLs row is matched to a field set by the Tag on its ColAmount cell, trimmed and
        /// upper-cased, so a tag of " adlsfld3amt " picks the AdLsFld3 fields. A row whose tag
        /// matches none of the nine names keeps its current cell values.
        /// </summary>
        private void AdLsTableToGrid()
        {
            // Every branch below casts bindingSource.Current to SaleMst and reads a property,
            // which would throw a NullReferenceException if no record were current.
            if (bindingSource.Current == null)
            {
                return;
            }
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                // Because the tag is upper-cased before comparing, the grid can store its tags in
                // any letter case.
                if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld1Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld1Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld1Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld1Amt);
                }
                else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld2Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld2Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld2Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld2Amt);
                }
                else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld3Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld3Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld3Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld3Amt);
                }
                else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld4Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld4Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld4Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld4Amt);
                }
                else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld5Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld5Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld5Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld5Amt);
                }
                else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld6Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld6Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld6Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld6Amt);
                }
                else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld7Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld7Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld7Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld7Amt);
                }
                else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld8Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld8Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld8Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld8Amt);
                }
                else if (Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    row.Cells["ColCaption"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld9Caption).Trim();
                    row.Cells["ColSign"].Value = Extension.Tostring(((SaleMst)bindingSource.Current).AdLsFld9Sign).Trim();
                    row.Cells["ColPerc"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld9Perc);
                    row.Cells["ColAmount"].Value = Extension.ToDouble(((SaleMst)bindingSource.Current).AdLsFld9Amt);
                }
            }
        }
        #region DataGrid
        #region grdPurc
        /// <summary>
        /// Opens the sub-detail grid when Space is pressed on the pieces cell of a line that
        /// already has an item chosen. Any other key, column or line passes through unhandled.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handler does nothing while either the Save or the Cancel toolbar button is in
            // its checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // In View mode the grid is read-only here, so the sub-detail grid is never opened.
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // All four checks must hold: a current row exists, the current cell is in ColPcs, the
            // key is a space, and ColItemId converts to a number above zero. An item id of 0 or an
            // empty cell fails the last check.
            if (grdPurc.CurrentRow != null &&
                grdPurc.CurrentCell.OwningColumn.Name == ColPcs.Name &&
                 e.KeyChar == ' ' && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value) > 0)
            {
                // On the grid's new-row placeholder, ResetBindings(false) makes bound controls
                // reread their values without a schema change. Focus then returns to grdPurc
                // before the sub-detail grid takes it.
                if (grdPurc.CurrentRow.IsNewRow)
                {
                    bindingSourceDet.ResetBindings(false);
                    grdPurc.Focus();
                }
                grdSubDet.Visible = true;
                // The sub-detail grid is only enabled and given a current cell when it has rows.
                // With no rows it is shown but its Enabled state is left as it was.
                if (grdSubDet.Rows.Count > 0)
                {
                    grdSubDet.Enabled = true;
                    grdSubDet.CurrentCell = grdSubDet["ProdNo", 0];
                }
                grdSubDet.Visible = true;
                // BringToFront puts the sub-detail grid above overlapping controls before it takes
                // focus. The return stops the method for this key.
                grdSubDet.BringToFront();
                grdSubDet.Focus();
                return;
            }
        }
        private void grdPurc_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        #endregion
        #endregion Grid.
        /// <summary>
        /// Fills in an invoice number when the invoice box is entered. The number is only supplied
        /// while the box converts to 0, so an existing number is never overwritten.
        /// </summary>
        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (Extension.ToInt32(txtInvNo.Text) == 0)
            {
                // The filter always limits the search to this form's Entry and Code values, each
                // passed through BaseClass.v2c.
                string condStr = " Where isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C");
                // A TaxWise_InvNo of "Y" or blank adds the chosen tax type to the filter, giving
                // each tax type its own number series. Any other value shares one series across
                // tax types.
                if (TaxWise_InvNo == "Y" || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                {
                    condStr += " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                // Only "Y" narrows the series to the selected book. A missing selection converts
                // through Extension.ToInt32 and matches rows whose BookId is null or 0.
                if (BookWise_InvNo == "Y")
                {
                    condStr += " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue);
                }
                // The returned number is written both to the text box and to the current record's
                // InvNo, so the display and the bound object agree.
                int invoiceNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", condStr);
                txtInvNo.Text = Extension.Tostring(invoiceNo);
                ((SaleMst)bindingSource.Current).InvNo = (int?)invoiceNo;
            }
        }
        /// <summary>
        /// Passes the clicked sender to CallPrint and leaves the CancelEventArgs untouched.
        /// </summary>
        private void frmSaleMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }
    }
}
