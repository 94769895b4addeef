/*
 * Handles field validation, key presses, form display and the navigation base form's edit, delete
 * and cancel hooks for a reservation record held in bindingSource.Current as a ReserveMst. Many
 * handlers first return when the navigator's Save or Cancel button is in its checked state, and
 * the validation handlers also act only when their own control reports focus. Lookups and changes
 * go straight to tables in Liabrary.GlobalVars.gCurDatabase through BaseClass.FillTable and
 * ExecuteSQL. The sale linked to a reservation is found in SaleMst by ReserveId, and the edit and
 * delete hooks both check it with FindRelatedData before they allow changes. Tax and charge
 * percentages are written to the current record and then recalculated through UpdateValues.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.ReserveMst;
using Transaction.Models.Services;
using Transaction.Models.RoomMst; 

namespace Transaction
{
    public partial class frmReserveMst: Liabrary.frmNavigation
    {
        /// <summary>
        /// Turns the tax, discount and charge inputs on or off from the billing flag. "N" zeroes
        /// seven percentages on the record and disables their fields. Any other value re-enables
        /// the fields and restores five percentages from the nLast* fields, while AddPerc and
        /// LessPerc keep their current values.
        /// </summary>
        private void cboIsBilled_Validated(object sender, EventArgs e)
        {
            // Skips the handler while the Save or Cancel button is checked, so the record is not
            // changed during that step.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Ignores validation when the combo does not report focus.
            if (!cboIsBilled.Focused)
                return;

            // The text is trimmed before the comparison, so "N " also counts as not billed; empty
            // text and every other value take the else branch.
            if (Liabrary.Extension.Tostring(cboIsBilled.Text).Trim() == "N")
            {
                // Only the displayed amount and percent text is cleared here; the record's
                // percentages are set to zero just below.
                txtLessAmt.Text = txtLessPerc.Text = "";
                txtAddAmt.Text = txtAddPerc.Text = txtAVatAmt.Text = txtAVatPerc.Text = txtVatAmt.Text = txtVatPerc.Text = txtSTaxAmt.Text = txtSTaxPerc.Text = txtLuxAmt.Text = txtLuxPerc.Text = txtSChargeAmt.Text = txtSChargePerc.Text = "";

                txtLessAmt.Enabled = txtLessPerc.Enabled= txtAddAmt.Enabled= txtAddPerc.Enabled= txtAVatAmt.Enabled= txtAVatPerc.Enabled= txtVatAmt.Enabled= txtVatPerc.Enabled= txtSTaxAmt.Enabled= txtSTaxPerc.Enabled= txtLuxAmt.Enabled= txtLuxPerc.Enabled= txtSChargeAmt.Enabled= txtSChargePerc.Enabled= false;

                ((ReserveMst)bindingSource.Current).SChargePerc = 0;
                ((ReserveMst)bindingSource.Current).LuxPerc = 0;
                ((ReserveMst)bindingSource.Current).STaxPerc = 0;
                ((ReserveMst)bindingSource.Current).VatPerc = 0;
                ((ReserveMst)bindingSource.Current).AVatPerc = 0;
                ((ReserveMst)bindingSource.Current).AddPerc = 0;
                ((ReserveMst)bindingSource.Current).LessPerc = 0;
                // Recalculates after zeroing so the totals drop every charge, then moves the user
                // on to the advance field.
                UpdateValues();
                txtAdvance.Focus();
            }
            else
            {
                // Re-enables the same fourteen fields that the "N" branch disables.
                txtLessAmt.Enabled = txtLessPerc.Enabled = txtAddAmt.Enabled = txtAddPerc.Enabled = txtAVatAmt.Enabled = txtAVatPerc.Enabled = txtVatAmt.Enabled = txtVatPerc.Enabled = txtSTaxAmt.Enabled = txtSTaxPerc.Enabled = txtLuxAmt.Enabled = txtLuxPerc.Enabled = txtSChargeAmt.Enabled = txtSChargePerc.Enabled = true;

                ((ReserveMst)bindingSource.Current).SChargePerc = nLastSChargePerc;
                // The record and the textbox are set together so that they agree; the format gives
                // two decimals, for example 12.5 shows as "12.50".
                txtSChargePerc.Text = ((double)nLastSChargePerc).ToString("0.00");
                ((ReserveMst)bindingSource.Current).LuxPerc = nLastLuxPerc;
                txtLuxPerc.Text = ((double)nLastLuxPerc).ToString("0.00");
                ((ReserveMst)bindingSource.Current).STaxPerc = nLastSTaxPerc;
                txtSTaxPerc.Text = ((double)nLastSTaxPerc).ToString("0.00");
                ((ReserveMst)bindingSource.Current).VatPerc =nLastVatPerc;
                txtVatPerc.Text = ((double)nLastVatPerc).ToString("0.00");
                ((ReserveMst)bindingSource.Current).AVatPerc = nLastAVatPerc;
                txtAVatPerc.Text = ((double)nLastAVatPerc).ToString("0.00");
                // Recalculates only after all five restored percentages are in place, then starts
                // entry at the service charge percent.
                UpdateValues();
                txtSChargePerc.Focus();
            }
        }

        /// <summary>
        /// After a cancel, the room name field is enabled exactly when the Print button is visible.
        /// </summary>
        private void frmReserveMst_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
        }
  
        /// <summary>
        /// A space typed in the other-charge column opens the grdSubDet popup for that row's room,
        /// unless the form is in view mode or a save or cancel is in progress.
        /// </summary>
        private void grdPurcChln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == (int)AddEditMode.View)
                return;

            if (grdPurcChln.CurrentRow != null && e.KeyChar == ' ' && grdPurcChln.CurrentCell.OwningColumn.Name == ColOtherCharge.Name)
            {
                // Converts the current cell's display rectangle to screen coordinates so the popup
                // can be placed beside the cell.
                Point _Point = grdPurcChln.PointToScreen(grdPurcChln.GetCellDisplayRectangle(grdPurcChln.CurrentCell.ColumnIndex, grdPurcChln.CurrentRow.Index, true).Location);
                // Moves the popup 450 pixels left of the cell; for example, a cell at X = 900 puts
                // the popup's Left at 450.
                grdSubDet.Left = _Point.X - 450;
                // Rows whose room id converts to zero or less do not open the popup; otherwise the
                // detail record takes that RoomId before the popup is shown.
                if (grdPurcChln.CurrentRow.Cells[this.ColRoomId.Name].Value.ToInt32() > 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).RoomId = grdPurcChln.CurrentRow.Cells[this.ColRoomId.Name].Value.ToInt32();
                    this.grdSubDet.Visible = true;
                    this.grdSubDet.BringToFront();
                    // Selects the first row in the first displayed column only when the popup has
                    // rows, because an empty grid has no cell to select.
                    if (grdSubDet.Rows.Count > 0)
                        grdSubDet.CurrentCell = grdSubDet[grdSubDet.FirstDisplayedCell.ColumnIndex, 0];

                    grdSubDet.Focus();
                }
            }
        }

        /// <summary>
        /// When the form is first shown, selects the sales book account whose type is 'SALES BOOK'
        /// and BookChr is 'A'. If no such account exists, it warns the user and closes the form.
        /// </summary>
        private void frmReserveMst_Shown(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            using (DataTable dt = new DataTable())
            {
                
                // isnull turns a null AccId into 0. If several accounts match, only the first row
                // returned is used.
                string sSQL = "Select isnull(AccMst.AccId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccType,'') = 'SALES BOOK' And isnull(BookChr,'') = 'A'";
                Liabrary.BaseClass.FillTable(dt, sSQL);
                if (dt.Rows.Count > 0)
                {
                    this.cboBookId.SelectedValue = (object)dt.Rows[0]["BookId"].ToInt32();
                }
                else
                {
                    MessageBox.Show("Please Open New Sale Book with BookChr 'A'", "Alert Message!");
                    this.Close();
                }
            }
        }

        private void TextRoomName_Validated(object sender, EventArgs e)
        {

        }

        private void txtPickUpDt_Enter(object sender, EventArgs e)
        {
        }

        private void txtPickUpTime_Enter(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// When the check-out text converts to a date earlier than year 1911, check-out starts as a
        /// copy of the check-in date.
        /// </summary>
        private void txtCheckOutDt_Enter(object sender, EventArgs e)
        {
            if (txtCheckOutDt.Text.ToDateTime().Year < 1911)
            {
                txtCheckOutDt.Text = txtCheckInDt.Text;
            }
        }

        /// <summary>
        /// Enter stores the typed advance on the record, moves focus to the Save button, and then
        /// recalculates the totals.
        /// </summary>
        private void txtAdvance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((ReserveMst)this.bindingSource.Current).Advance = new double?(this.txtAdvance.Text.ToDouble());
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
                UpdateValues();
            }
        }

        private void txtNoOfPersons_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Space opens the grdMstDet grid in front of the form, but only when a record is current.
        /// </summary>
        private void txtAdult_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.bindingSource.Current != null && e.KeyCode == Keys.Space)
            {
                this.grdMstDet.Visible = true;
                this.grdMstDet.BringToFront();
                this.grdMstDet.Focus();
            }
        }

        /// <summary>
        /// Before an edit, reads IsBilled again from the database, so a change saved elsewhere is
        /// seen. Billed records ("Y") need the global password, and are refused when no password is
        /// set. Unbilled records ("N") are allowed. Any other value, including an empty IsBilled
        /// column, cancels the edit.
        /// </summary>
        private void frmReserveMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                int nReserveId = ((ReserveMst)bindingSource.Current).ReserveId.ToInt32();
                // Stays "N" when no ReserveMst row matches. The value read is trimmed and
                // upper-cased, so "y " becomes "Y".
                string sIsBilled = "N";
                using (DataTable dt = new DataTable())
                {
                    string sSQL = "Select isnull(IsPrint,'') IsPrint,isnull(IsBilled,'') IsBilled from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ReserveMst Where isnull(ReserveId,0) = " + nReserveId.ToString();
                    Liabrary.BaseClass.FillTable(dt, sSQL);
                    if (dt.Rows.Count > 0)
                    {
                        sIsBilled = dt.Rows[0]["IsBilled"].Tostring().Trim().ToUpper();
                    }
                }

                bool sTransactionPermitted = false;
                // When a global password is set and the record is billed, the typed password must
                // match it exactly after trimming, or the edit is cancelled.
                if (Liabrary.GlobalVars.gPassword != "" && sIsBilled == "Y")
                {
                    Liabrary.frmInputBox _frm = new Liabrary.frmInputBox(false) { TextInput = { PasswordChar = '*', Charactercasing = CharacterCasing.Normal }, StartPosition = FormStartPosition.CenterParent, Text = "Enter Password to Edit Transaction" };
                    _frm.ShowDialog();
                    if (_frm.TextInput.Text.Tostring().Trim() != Liabrary.GlobalVars.gPassword)
                    {
                        MessageBox.Show("Invalid Password", "Can not view or Modify Transaction");
                        e.Cancel = true;
                        return;
                    }
                    else
                        sTransactionPermitted = true;
                }
                else if (sIsBilled == "Y")
                {
                    MessageBox.Show("Set password to see again", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
                else if (sIsBilled == "N")
                    sTransactionPermitted = true;

                if (sTransactionPermitted)
                {
                    int nSaleId = 0;
                    using (DataTable dt1 = new DataTable())
                    {
                        // Finds the sale linked to this reservation. When several rows match, the
                        // first one's SaleId is used; with none, nSaleId stays 0 and the
                        // related-data check is skipped.
                        string sSQL = "Select isnull(SaleId,0) SaleId,isnull(InvNo,0) InvNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(ReserveId,0) = " + (((ReserveMst)bindingSource.Current).ReserveId).ToInt32().ToString();
                        Liabrary.BaseClass.FillTable(dt1, sSQL);
                        if (dt1.Rows.Count > 0)
                        {
                            nSaleId = dt1.Rows[0]["SaleId"].ToInt32();
                        }
                    }
                    // If the linked sale already has bank, cash or sales-return entries, the user
                    // must confirm. Continuing locks the billing flag so it cannot be changed
                    // during this edit.
                    if (nSaleId > 0 && Liabrary.BaseClass.FindRelatedData(nSaleId, "SALEMST", "SALE", Code))
                    {
                        if (MessageBox.Show(this, "Entry Has Bank/Cash/Sales Return Transction. \nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                        this.cboIsBilled.Enabled = false;
                    }
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Before a delete, refuses when the linked sale has related transactions. Otherwise it
        /// removes the linked SaleMst row, its AdjBillMst rows with the SALE entry, and its journal
        /// entries. This happens before the reservation itself is deleted.
        /// </summary>
        private void frmReserveMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {  
                int nSaleId = 0;
                using (DataTable dt1 = new DataTable())
                {
                    string sSQL = "Select isnull(SaleId,0) SaleId,isnull(InvNo,0) InvNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(ReserveId,0) = " + (((ReserveMst)bindingSource.Current).ReserveId).ToInt32().ToString();
                    Liabrary.BaseClass.FillTable(dt1, sSQL);
                    if (dt1.Rows.Count > 0)
                    {
                        nSaleId = dt1.Rows[0]["SaleId"].ToInt32();
                    }
                }
                if (nSaleId > 0 && Liabrary.BaseClass.FindRelatedData(nSaleId, "SALEMST", "SALE", Code))
                {
                    MessageBox.Show(this, "Entry Has Bank/Cash/Sales Return Transction. \nDeletion Not Possible", "Alert Message!");
                    e.Cancel = true;
                    return;
                }

                // With no linked sale (nSaleId 0), nothing is deleted here and the delete goes
                // ahead.
                if (nSaleId > 0)
                {
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + nSaleId.ToString());
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AdjBillMst Where isnull(RecordId,0) = " + nSaleId.ToString() + " And isnull(Entry,'') = " + Liabrary.BaseClass.v2c("SALE", "C"));
                    Liabrary.BaseClass.DeleFromJournal(nSaleId, "SALE");

                }
            }
        }


        /// <summary>
        /// After a delete, removes the reservation through the service on a worker thread,
        /// refreshes the view, and then deletes every ReserveDet row whose ReserveId no longer
        /// matches any ReserveMst row.
        /// </summary>
        private async void frmReserveMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            await Task.Run(() =>
            {
                // Deletes by the ReserveId of this.Reservemst, not by bindingSource.Current.
                this.ReservemstService.Delete(this.Reservemst.ReserveId.ToInt32());
                return;
            });
            // Runs only after the awaited delete finishes, so the refreshed view and the orphan
            // query both see the reservation gone.
            FillViewTable();


            using (DataTable dt = new DataTable())
            {

                // Checking after the master delete makes that reservation's details orphans;
                // details of any other missing master are also found. isnull maps null ids to 0 on
                // both sides.
                string sSQL1 ="Select isnull(ReserveDet.ReserveDetId,0) ReserveDetId "+
                    "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ReserveDet where isnull(ReserveDet.ReserveId,0) "+
                    "not in    (Select isnull(ReserveMst.ReserveId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ReserveMst)";
                Liabrary.BaseClass.FillTable(dt, sSQL1);
                foreach (DataRow dtrow in dt.Rows)
                {
                    int nReserveDetId = dtrow["ReserveDetId"].ToInt32();
                    // Each orphan detail is deleted by its own statement, one id at a time.
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ReserveDet where isnull(ReserveDetId,0) = " + nReserveDetId.ToString());
                   
                }
            }
        }

        /// <summary>
        /// Rejects a check-out date earlier than check-in while the field has focus; the same date
        /// is accepted.
        /// </summary>
        private void txtCheckOutDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            DateTime _Date;
            _Date = ((Liabrary.ZalverioMaskTextBox)sender).Text.ToDateTime();
            if (txtCheckOutDt.Focused && _Date < txtCheckInDt.Text.ToDateTime())
            {
                MessageBox.Show("Check Out Date cannot be < Check In Date", "Alert Message!");
                e.Cancel = true;
            }
        }


  
        /// <summary>
        /// After a city is chosen, reloads the full state list and restores the earlier state
        /// selection. It then switches the state to the city's StateId when that id is positive and
        /// different; for example, a city with StateId 7 while state 3 is shown selects 7.
        /// </summary>
        private void ComboCityId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (!ComboCityId.Focused)
                return;

            int nStateId = ComboStateId.SelectedValue.ToInt32();
            DataTable dtsource = new DataTable();
            string sSQL = "select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId,isnull(StateMst.CountryId,0) CountryId from "+ Liabrary.GlobalVars.gCurDatabase +".dbo.StateMst order by isnull(StateMst.StateName,'')";
            Liabrary.BaseClass.FillTable(dtsource, sSQL);
            ComboStateId.DataSource = dtsource;
            ComboStateId.DisplayMember = "StateName";
            ComboStateId.ValueMember = "StateId";
            // Clears any selection made by binding, so a previous StateId of 0 leaves the state
            // combo empty.
            ComboStateId.SelectedIndex = -1;
            if (nStateId > 0)
                ComboStateId.SelectedValue = nStateId;

            System.Data.DataRowView _DataRowView = (System.Data.DataRowView)ComboCityId.SelectedItem;
            if (_DataRowView != null)
            {
                if (ComboStateId.SelectedValue.ToInt32() != _DataRowView["StateId"].ToInt32() && _DataRowView["StateId"].ToInt32() > 0)
                    ComboStateId.SelectedValue = _DataRowView["StateId"].ToInt32();
            }
        }

        /// <summary>
        /// Does the same for state and country: reloads countries, restores the earlier pick, then
        /// follows the selected state's positive CountryId.
        /// </summary>
        private void ComboStateId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (!ComboStateId.Focused)
                return;

            int nCountryId = ComboCountryId.SelectedValue.ToInt32();
            DataTable dtsource = new DataTable();
            string sSQL = "select  isnull(CountryMst.CountryName,'') CountryName,isnull(CountryMst.CountryId,0) CountryId,isnull(CountryMst.CountryId,0) CountryId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CountryMst order by isnull(CountryMst.CountryName,'')";
            Liabrary.BaseClass.FillTable(dtsource, sSQL);
            ComboCountryId.DataSource = dtsource;
            ComboCountryId.DisplayMember = "CountryName";
            ComboCountryId.ValueMember = "CountryId";
            ComboCountryId.SelectedIndex = -1;
            if (nCountryId > 0)
                ComboCountryId.SelectedValue = nCountryId;

            DataRowView _DataRowView = (System.Data.DataRowView)ComboStateId.SelectedItem;
            if (_DataRowView != null)
            {
                if(ComboCountryId.SelectedValue.ToInt32() != _DataRowView["CountryId"].ToInt32() && _DataRowView["CountryId"].ToInt32() > 0)
                    ComboCountryId.SelectedValue = _DataRowView["CountryId"].ToInt32();
            }
        }

        /// <summary>
        /// In view mode, F10 opens the attached-documents dialog for the current reservation's
        /// ReserveId, with this form's Entry and Code.
        /// </summary>
        private void frmReserveMst_KeyDown(object sender, KeyEventArgs e)
        { 
            if (nAddEditMode == (int)AddEditMode.View)
            {
                if (e.KeyCode == Keys.F10 && bindingSource.Current != null)
                {
                    int nReserveId = ((ReserveMst)bindingSource.Current).ReserveId.ToInt32();
                    Liabrary.frmAttachDocs frm = new Liabrary.frmAttachDocs(Entry, this.Code, nReserveId, 0);
                    frm.ShowDialog();
                }
            }
        }

        private void TextRoomName_Validating(object sender, CancelEventArgs e)
        {
             
        }

        private void grdPurcChln_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurcChln.Columns[grdPurcChln.CurrentCell.ColumnIndex].GetType().Equals(typeof(Liabrary.ZalverioComboColumn)))
            {
            }
        }

        /// <summary>
        /// Acts only on the room column. When the cell's room id is among the combo's items, it
        /// runs the cell-validated handler with null arguments. More than one item with the same
        /// RoomId makes SingleOrDefault throw.
        /// </summary>
        private void CboGridItemUpdate()
        {
            if (grdPurcChln.CurrentCell.OwningColumn.Name != ColRoomId.Name)
                return;
            int nRoomId = grdPurcChln.CurrentCell.Value.ToInt32();
            if ((((DataGridViewComboBoxCell)grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRoomId.Name]).Items).Cast<DataRowView>().Where(p => p.Row["RoomId"].ToInt32() == nRoomId).SingleOrDefault() != null)
            {
                    this.grdPurcChln_CellValidated(null, null);
            }
        }
        private void frmReserveMst_CancelBefore_Click(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Changing who pays recalculates the grid through CalcGridData(0, -1), but only when the
        /// combo reports focus.
        /// </summary>
        private void cboPaidBy_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if(cboPaidBy.Focused)
            {
                CalcGridData(0, -1);
            }
        }

        /// <summary>
        /// Asks for a new bill number. After a non-blank, numeric entry and a Yes confirmation, it
        /// writes that number to InvNo of every SaleMst row linked to the current reservation.
        /// </summary>
        private void btnChangeBillNumber_Click(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
            {
                Liabrary.frmInputBox _frm = new Liabrary.frmInputBox(false);
                _frm.ShowDialog();
                if (_frm.TextInput.Text.Tostring().Trim() != "" && _frm.TextInput.Text.Tostring().IsNumeric() && MessageBox.Show(this, "Sure To Change Bill Number?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int nReserveId = ((ReserveMst)bindingSource.Current).ReserveId.ToInt32();
                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Set InvNo = " + _frm.TextInput.Text.ToInt32().ToString() + " Where isnull(ReserveId,0) = " + nReserveId.ToString());
                    MessageBox.Show("Bill number changed successfully", "Alert Message!");
                }
            }
        }
    }
}
