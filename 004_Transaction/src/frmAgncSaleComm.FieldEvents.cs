/*
 * Runs the field-level events of a sales invoice entry form: it checks the sales book, invoice
 * date, invoice number and LR number; it fills in related values from the selected book, vehicle,
 * delivery account, agent and transport; and it prices and taxes the current detail line. Almost
 * every handler first returns when the navigator's Save or Cancel button is checked, so these
 * checks and fills stay out of the way while a record is committed or abandoned. Values taken from
 * combo rows are written both to the control and to the current SaleMst or SaleDet in
 * bindingSource or bindingSourceDet. After a delete, the form refreshes and then removes detail
 * rows left without a master.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Microsoft.Win32;



using Liabrary;


using System.Drawing.Drawing2D;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmAgncSaleComm : Liabrary.frmNavigation
    {
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base navigation form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            // A checked Save or Cancel button means the record is being committed or abandoned, so
            // the sales book is neither checked nor used to fill the prefix.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The Focused test limits the work to validation raised while this combo still holds
            // focus.
            if (cboBookId.Focused)
            {
                // A Validated event cannot cancel the focus change, so a blank book instead shows
                // the alert and pulls focus back into the combo.
                if (Extension.Tostring(cboBookId.Text) == "")
                {
                    MessageBox.Show(this, "Sales book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBookId.Focus();
                }
                else
                {
                    // The invoice prefix is filled only while it is blank, so a prefix the user
                    // typed is kept; for example, a BookChr of " ab " becomes "AB" in both the
                    // text box and InvChr.
                    if (Extension.Tostring(txtInvChr.Text).Trim() == "")
                    {
                        DataRowView dataRowView = (DataRowView)cboBookId.SelectedItem;
                        if (dataRowView != null)
                        {
                            txtInvChr.Text = Extension.Tostring(dataRowView["BookChr"]).Trim().ToUpper();
                            ((Models.SaleMst.SaleMst)bindingSource.Current).InvChr = Extension.Tostring(dataRowView["BookChr"]).Trim().ToUpper();
                        }
                    }
                }
            }
        }
        private void txtChallanNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtChallanNo.Focused)
            {
            }
        }
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in an editable grid returns at once and leaves the key to the grid's own edit
            // handling.
            if (e.KeyCode == Keys.Escape && !grdPurc.ReadOnly)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Ctrl+R on a row whose item id is above 0 hands the selected party, that item, the
            // grid and Code to BaseClass.GetLastRateList.
            if (grdPurc.CurrentRow != null && e.Control && e.KeyCode == Keys.R && Extension.ToInt32(grdPurc.CurrentRow.Cells[((DataGridViewColumn)colItemId).Name].Value) > 0)
            {
                BaseClass.GetLastRateList(Extension.ToInt32(cboAccId.SelectedValue), Extension.ToInt32(grdPurc.CurrentRow.Cells[((DataGridViewColumn)colItemId).Name].Value), grdPurc, "SaleMst", Code, null);
            }
            // In a read-only grid, Escape moves focus forward to the next tab stop, searching
            // nested controls and wrapping around.
            if (grdPurc.ReadOnly && e.KeyCode == Keys.Escape)
            {
                SelectNextControl(grdPurc, true, true, true, true);
            }
        }
        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked || nAddEditMode == (int)AddEditMode.View)
            {
            }
        }
        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked || nAddEditMode == (int)AddEditMode.View)
            {
            }
        }
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked || nAddEditMode == (int)AddEditMode.View)
            {
            }
        }
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked || nAddEditMode == (int)AddEditMode.View)
            {
            }
        }
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            _ = grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType() == typeof(ZalverioComboColumn);
        }
        /// <summary>
        /// Finds the current row's item in that cell's combo item list and sets the detail line's
        /// rate and tax percentages from it; with FromGrid false, it acts only when the current
        /// cell is in the item column.
        /// </summary>
        private void cboGridItemUpdate(bool FromGrid = true)
        {
            if (!FromGrid && grdPurc.CurrentCell.OwningColumn.Name != ((DataGridViewColumn)colItemId).Name)
            {
                return;
            }
            int nItemId = Extension.ToInt32(grdPurc.CurrentRow.Cells[((DataGridViewColumn)colItemId).Name].Value);
            // SingleOrDefault gives null when no list row has this ItemId, and it throws if more
            // than one row has it.
            DataRowView dataRowView = Enumerable.Cast<DataRowView>(((grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[((DataGridViewColumn)colItemId).Name] as DataGridViewComboBoxCell).Items)).Where((DataRowView p) => Extension.ToInt32(p.Row["ItemId"]) == nItemId).SingleOrDefault();
            if (dataRowView != null)
            {
                DataRowView dataRowView2 = (DataRowView)cboAccId.SelectedItem;
                // Only a party whose CategoryType is WHOLESALER replaces the rate with WSaleRate;
                // for any other party, or with no party, the rate stays as it was.
                if (dataRowView2 != null && dataRowView2["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = Extension.ToDouble(dataRowView["WSaleRate"]);
                    grdPurc.CurrentRow.Cells[((DataGridViewColumn)ColRate).Name].Value = Extension.ToDouble(dataRowView["WSaleRate"]);
                }
                // Each tax applies only inside its own from/to dates on the item row, compared
                // with the invoice date; the five percentages are zeroed first so that none from
                // an earlier item remains when the date falls outside.
                DateTime dateTime = Extension.ToDateTime(dataRowView["VatFDate"]);
                DateTime dateTime2 = Extension.ToDateTime(dataRowView["VatTDate"]);
                DateTime dateTime3 = Extension.ToDateTime(dataRowView["GstFDate"]);
                DateTime dateTime4 = Extension.ToDateTime(dataRowView["GstTDate"]);
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0.0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0.0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0.0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0.0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0.0;
                // Both ends are inclusive: with VatFDate 1 April, VatTDate 30 June and an invoice
                // dated 30 June, VatPer and CessPer are taken from the item.
                if (Extension.ToDateTime(txtInvDt.Text) >= dateTime && Extension.ToDateTime(txtInvDt.Text) <= dateTime2)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = Extension.ToDouble(dataRowView["VatPer"]);
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = Extension.ToDouble(dataRowView["CessPer"]);
                }
                // Outside the GST dates, or with no party selected, the method stops with all GST
                // percentages at zero, but any VAT and cess set above stay.
                if (Extension.ToDateTime(txtInvDt.Text) < dateTime3 || Extension.ToDateTime(txtInvDt.Text) > dateTime4 || dataRowView2 == null)
                {
                    return;
                }
                // The party's state and Range decide the GST split, unless the delivery account
                // combo is visible and has a selection, in which case that account's values are
                // used instead.
                string text = Extension.Tostring(dataRowView2["StateName"]).Trim().ToUpper();
                string text2 = Extension.Tostring(dataRowView2["Range"]).Trim().ToUpper();
                if (cboDAccId.Visible)
                {
                    DataRowView dataRowView3 = cboDAccId.SelectedItem as DataRowView;
                    if (dataRowView3 != null)
                    {
                        text = Extension.Tostring(dataRowView3["StateName"]).Trim().ToUpper();
                        text2 = Extension.Tostring(dataRowView3["Range"]).Trim().ToUpper();
                    }
                }
                // A buyer in the company's own state and not in SEZ gets SGST plus CGST; an SEZ
                // buyer, or one in any other state, gets IGST only.
                if (!(text2 == "SEZ") && text == Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper())
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(dataRowView["SGstPer"]);
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(dataRowView["CGstPer"]);
                }
                else
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(dataRowView["IGstPer"]);
                }
            }
        }
        private void txtInvDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtInvDt.Focused)
            {
                // Only a parsed date with a year of 1911 or later is copied into the LR date, on
                // both the text box and the model.
                DateTime dateTime = Extension.ToDateTime((object)((ZalverioMaskTextBox)sender).Text);
                if (dateTime.Year >= 1911)
                {
                    txtLrDt.Text = dateTime.ToShortDateString();
                    ((Models.SaleMst.SaleMst)bindingSource.Current).LrDt = Extension.ToDateTime((object)dateTime);
                }
                // Both financial year limits are inclusive. After the message, focus returns to
                // the date box and leaving it is cancelled.
                if (dateTime < GlobalVars.FyStartDate || dateTime > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    txtInvDt.Focus();
                    e.Cancel = true;
                }
            }
        }
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // The vehicle's DriverId is copied only when it is above 0, so a vehicle with no
            // driver leaves the current driver selected.
            DataRowView dataRowView = (DataRowView)cboVehicleId.SelectedItem;
            if (dataRowView != null && Extension.ToInt32(dataRowView["DriverId"]) > 0)
            {
                cboDriverId.SelectedValue = Extension.ToInt32(dataRowView["DriverId"]);
                ((Models.SaleMst.SaleMst)bindingSource.Current).DriverId = Extension.ToInt32(dataRowView["DriverId"]);
            }
        }
        /// <summary>
        /// The delete runs on a worker thread, and awaiting it brings control back to the form's
        /// thread before FillViewTable touches the UI.
        /// </summary>
        private async void frmSaleMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
           await Task.Run(() =>
           SalemstService.Delete(Extension.ToInt32(Salemst.SaleId)
                ));
           
            FillViewTable();
            using (DataTable _dt1 = new DataTable())
            {
                // Finds SaleDet rows whose SaleId matches no SaleMst row; isnull maps a null
                // SaleId to 0 on both sides of the NOT IN.
                string cQry1 = "Select isnull(SaleDet.SaleDetId,0) SaleDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) not in    (Select isnull(SaleMst.SaleId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleMst)";
                BaseClass.FillTable(_dt1, cQry1);
                foreach (DataRow firstRow in _dt1.Rows)
                {
                    int SaleDetId = Extension.ToInt32(firstRow["SaleDetId"]);
                    // Each leftover detail row is deleted by its own SaleDetId, so one statement
                    // is sent for each orphan.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDetId,0) = " + SaleDetId.ToString());
                }
            }
        }
        private void cboAgentId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // A cleared agent combo has its selection reset and the record's AgentId set to null,
            // so no stale agent id is kept.
            if (cboAgentId.Focused && Extension.Tostring(cboAgentId.Text).Trim() == "")
            {
                cboAgentId.SelectedIndex= -1;
                if (bindingSource.Current != null)
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AgentId = null;
                }
            }
        }
        private void cboDAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Delivery account values are used only when there is a current record and the combo
            // is visible on this form.
            if (bindingSource.Current == null || !cboDAccId.Visible)
            {
                return;
            }
            DataRowView dataRowView = (DataRowView)cboDAccId.SelectedItem;
            if (dataRowView != null && cboDAccId.Focused)
            {
                // The six address parts are trimmed and joined in this order; if all of them are
                // blank, the address already in the box is kept.
                string text = Extension.Tostring(dataRowView["BlockNo"]).Trim() + Extension.Tostring(dataRowView["Street"]).Trim() + Extension.Tostring(dataRowView["LandMark"]).Trim() + Extension.Tostring(dataRowView["AreaName"]).Trim() + Extension.Tostring(dataRowView["CityName"]).Trim() + Extension.Tostring(dataRowView["StateName"]).Trim();
                if (text != "")
                {
                    TextAddress.Text = text;
                }
                // Transport, and then station, are copied only in Add mode, and only when the
                // account's id is above 0 and differs from the record's, so edits to an existing
                // record keep their values.
                if (Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).TransportId) != Extension.ToInt32(dataRowView["TransportId"]) && Extension.ToInt32(dataRowView["TransportId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    cboTransportId.SelectedValue = Extension.ToInt32(dataRowView["TransportId"]);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).TransportId = Extension.ToInt32(dataRowView["TransportId"]);
                }
                if (Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).StationId) != Extension.ToInt32(dataRowView["StationId"]) && Extension.ToInt32(dataRowView["StationId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    cboStationId.SelectedValue = Extension.ToInt32(dataRowView["StationId"]);
                    ((Models.SaleMst.SaleMst)bindingSource.Current).StationId = Extension.ToInt32(dataRowView["StationId"]);
                }
            }
        }
        private void txtInvNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string text = Extension.Tostring(txtInvChr.Text).Trim();
            // The duplicate check runs only for an invoice number above 0 while this box has
            // focus.
            if (txtInvNo.Focused && Extension.ToInt32(txtInvNo.Text) > 0)
            {
                // The filter matches the same Entry, Code, number and prefix, and excludes the
                // record being edited, so saving it again does not find itself.
                string cFilter = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,0) =   " + Extension.ToInt32(txtInvNo.Text) + " And isnull(InvChr,'') = " + BaseClass.v2c(text, "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId);
                // A blank TaxWise_InvNo is treated like "Y", so numbers are unique per tax type
                // unless the setting holds some other non-blank value.
                if (TaxWise_InvNo == "Y" || Extension.Tostring(TaxWise_InvNo).Trim() == "")
                {
                    cFilter = cFilter + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                // With book-wise numbering, the same invoice number may appear once in each sales
                // book.
                if (BookWise_InvNo == "Y")
                {
                    cFilter = cFilter + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue);
                }
                // Any matching row counts as a duplicate; cancelling keeps focus in the box until
                // the number changes.
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", Extension.ToInt32(txtInvNo.Text), GlobalVars.gCurDatabase, cFilter) != null)
                {
                    MessageBox.Show("Invoice No alreay exists...", "Sample Soft : Alert box");
                    e.Cancel = true;
                }
            }
        }
        private void txtLrNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string text = Extension.Tostring(((ZalverioTextBox)sender).Text).Trim();
            // An empty LR number, or validation raised without focus, skips the lookup.
            if (!(txtLrNo.Focused && (text != "")))
            {
                return;
            }
            using (DataTable _dt1 = new DataTable())
            {
                // Looks for other sale records with the same transport and LR number, excluding
                // the current record.
                string cQry1 = "Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(TransportId,0) =  " + Extension.ToInt32(cboTransportId.SelectedValue) + " And isnull(LrNo,'') =   " + BaseClass.v2c(text, "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId);
                BaseClass.FillTable(_dt1, cQry1);
                // Only the first match's invoice number is shown; answering Yes accepts the
                // repeated LR number, and No keeps focus in the box.
                if (_dt1.Rows.Count > 0 && MessageBox.Show((IWin32Window)this, "This LrNo found In Bill No: " + Extension.Tostring(_dt1.Rows[0]["InvNo"]) + "\n\nWANT TO PROCEED ?", "\nWant to proceed ?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        private void cboTransportId_Validated(object sender, EventArgs e)
        {
            // Clearing the transport text resets a positive TransportId to null and deselects the
            // combo; unlike most handlers here, this one does not check the Save and Cancel
            // buttons.
            if (cboTransportId.Focused && bindingSource.Current != null && Extension.Tostring(cboTransportId.Text).Trim() == "" && Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).TransportId) > 0)
            {
               ((Models.SaleMst.SaleMst)bindingSource.Current).TransportId = default(int?);
                cboTransportId.SelectedIndex = -1;
            }
        }
        private void frmSaleMst_Detail_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passes the invoice number, the trimmed prefix, Entry, Code, "RCPT" and the selected
            // party to BaseClass.GetPayRecDet, together with this form.
            BaseClass.GetPayRecDet(this, Extension.ToInt32(txtInvNo.Text), Extension.Tostring(txtInvChr.Text).Trim(), Entry, Code, "RCPT", Extension.ToInt32(cboAccId.SelectedValue));
        }
    }
}
