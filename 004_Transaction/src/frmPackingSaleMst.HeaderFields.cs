/*
 * Event handlers for the packing-sale header fields. They check dates, invoice and LR numbers and
 * book credit limits, and they fill dependent fields from the row picked in a combo. They also
 * recompute the TCS amount and clear linked detail rows when a sale is deleted. Most handlers
 * first return when the navigator's Save or Cancel button is checked, so leaving a field during
 * save or cancel skips these checks. Values are written both to the controls and to the SaleMst
 * that is bindingSource.Current. SQL is built as strings against the database named by
 * GlobalVars.gCurDatabase, with text values passed through BaseClass.v2c.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        private void txtInvDt_Validating(object sender, CancelEventArgs e)
        {
            // Skips the check while Save or Cancel is checked, so focus leaving the field during a
            // save or cancel does not show a date alert.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            // Runs only when the invoice date box itself has focus, so validation triggered from
            // elsewhere does not fill the LR date or block the user.
            if (((ZalverioMaskTextBox)txtInvDt).Focused)
            {
                DateTime xDt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();

                // While the LR date is still blank, it is filled from the invoice date, and a
                // valid date is also written to the record.
                if (txtLrDt.Text.ToDateTime().Year < 1911)
                {
                    txtLrDt.Text = xDt.ToShortDateString();
                    if (xDt.ToDateTime().Year > 1911)
                    {
                        ((Models.SaleMst.SaleMst)this.bindingSource.Current).LrDt = xDt.ToDateTime();
                    }
                }

                // A date outside the financial year shows a message and cancels validation, so
                // the user stays in the field.
                if (xDt < GlobalVars.FyStartDate || xDt > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    txtInvDt.Focus();
                }
            }
        }

        /// <summary>
        /// When a vehicle is picked, its default driver is copied to the driver combo and to the
        /// current record.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }
            // In View mode nothing is changed, because the record is only being browsed.
            if (nAddEditMode == (int)AddEditMode.View) { return; }

            DataRowView Rows;
            Rows = (DataRowView)cboVehicleId.SelectedItem; if (Rows != null)
            {
                // The driver is copied only when the vehicle row has a positive DriverId, so a
                // vehicle with no driver leaves the current driver as it is.
                if (Rows["DriverId"].ToInt32() > 0)
                {
                    this.cboDriverId.SelectedValue = Rows["DriverId"].ToInt32();
                    ((Models.SaleMst.SaleMst)this.bindingSource.Current).DriverId = Rows["DriverId"].ToInt32();
                }
            }
        }

        /// <summary>
        /// Runs in this order: remove orphan detail rows, unlink purchase details from this sale,
        /// delete the sale through SalemstService, then refresh the view table. Because the method
        /// is async void, the caller does not wait for the service delete.
        /// </summary>
        private async void frmPackingSaleMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            using (DataTable dt = new DataTable())
            {
                // Selects SaleDet rows whose SaleId matches no SaleMst. A null SaleId is read as
                // 0, so such rows are included unless some SaleMst has SaleId 0.
                string cmdText = "Select isnull(SaleDet.SaleDetId,0) SaleDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) not in " +
                                 "   (Select isnull(SaleMst.SaleId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleMst)";

                BaseClass.FillTable(dt, cmdText);
                foreach (DataRow dr in dt.Rows)
                {
                    int RetId = dr["SaleDetId"].ToInt32();
                    // Each orphan detail row is deleted with its own statement, one per row
                    // returned.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDetId,0) = " + RetId.ToString());
                }
            }

            // Purchase links are cleared only when the PurcDetId column is visible on the grid.
            // Otherwise the PurcDet table is left untouched.
            if (ColPurcDetId.Visible)
            {
                using (DataTable dt = new DataTable())
                {

                    string cmdText = " Select isnull(SaleDetId,0) SaleDetId,isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                                     "Where isnull(SaleId,0) = " + Salemst.SaleId.ToInt32().ToString();
                    BaseClass.FillTable(dt, cmdText);

                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            int SaleDetId = dr["SaleDetId"].ToInt32();
                            int PurcDetId = dr["PurcDetId"].ToInt32();

                            // Only detail rows with a positive PurcDetId have a purchase row to
                            // update. Rows with 0 are skipped.
                            if (PurcDetId > 0)
                            {
                                // Sets PurcDet.SaleDetId back to 0, so the purchase detail no
                                // longer points to a sale detail that is about to be deleted.
                                BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcDet set PurcDet.SaleDetId = 0 " +
                                                     " where isnull(PurcDet.PurcDetId,0) = " + PurcDetId.ToString());
                            }
                        }
                    }
                }
            }
            // The service delete runs on a thread-pool thread. After the await, FillViewTable
            // resumes on the form's UI context, so the view reloads only after the delete has
            // finished.
            await Task.Run(() =>
            {
                SalemstService.Delete(Salemst.SaleId.ToInt32());
            });
            FillViewTable();
        }

        private void cboBookId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            if (((ZalverioMultiCombo)cboBookId).Focused)
            {
                DataRowView CurRow = (DataRowView)cboBookId.SelectedItem;
                if (CurRow != null)
                {
                    // The check applies only when the book has a positive CrLimit and its CurBal
                    // is above it. For example, CrLimit 50000 with CurBal 62000 triggers it, while
                    // CrLimit 0 never does.
                    if (CurRow["CrLimit"].ToDouble() > 0 && CurRow["CrLimit"].ToDouble() < CurRow["CurBal"].ToDouble())
                    {
                        // A user who is not an admin is blocked outright and stays in the combo.
                        // An admin is asked instead.
                        if (!GlobalVars.IsAdminUser)
                        {
                            MessageBox.Show("Transaction Limit for " + CurRow["BookName"].Tostring().Trim() + " is " + CurRow["CrLimit"].ToDouble().ToString("0.00") +
                                            "\nPlease Contact your Administrator.", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                        // When the admin answers No, validation is cancelled. Yes lets the
                        // over-limit book through.
                        if (MessageBox.Show(this, "Transaction Limit for " + CurRow["BookName"].Tostring().Trim() + " is " + CurRow["CrLimit"].ToDouble().ToString("0.00") +
                                            "\nDo you want to continue ?", "Brightline Solution", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        private void txtTCSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            // The TCS amount is always recomputed from the percentage here, so a value typed into
            // this box is replaced on leaving it.
            if (((ZalverioTextBox)txtTCSAmt).Focused)
            {
                double NetAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble();

                // TCS equals TCSPer × NetAmt / 100, rounded to a whole number with midpoints away
                // from zero and shown with two decimals. For example, 0.1% of 12500 is 12.5, which
                // becomes "13.00".
                txtTCSAmt.Text = Math.Round((double)txtTCSPer.Text.ToDouble() * NetAmt / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");

                ((Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();

                // Called after TCSAmt is stored on the record, so it sees the new amount.
                UpdateValues();
            }
        }

        private void txtTCSAmt_Enter(object sender, EventArgs e)
        {

        }

        private void txtTCSAmt_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            // Focus moves to Remarks only if the TCS box still has focus when Leave fires.
            if (((ZalverioTextBox)txtTCSAmt).Focused)
            {
                this.txtRemarks.Focus();
            }
        }

        private void txtTCSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            if (((ZalverioTextBox)txtTCSPer).Focused)
            {
                double NetAmt = ((Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble();

                // Uses the same formula as txtTCSAmt_Validated, so changing the percentage
                // immediately updates the amount and the record.
                txtTCSAmt.Text = Math.Round((double)txtTCSPer.Text.ToDouble() * NetAmt / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");

                ((Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();

                UpdateValues();
            }
        }

        private void txtCurrencyAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLrDt_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void txtTCSPer_TextChanged(object sender, EventArgs e)
        {

        }

        private void zalverioLabel27_Click(object sender, EventArgs e)
        {

        }

        private void zalverioLabel47_Click(object sender, EventArgs e)
        {

        }

        private void txtInvChr_TextChanged(object sender, EventArgs e)
        {

        }

        private void cboAgentId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            if (((ZalverioMultiCombo)cboAgentId).Focused)
            {
                // A blank agent text clears the selection and sets AgentId to null, so an erased
                // agent is not saved with its old id.
                if (cboAgentId.Text.Tostring().Trim() == "")
                {
                    cboAgentId.SelectedIndex = -1;
                    if (this.bindingSource.Current != null)
                    {
                        ((Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = null;
                    }
                }
            }
        }

        private void cboDAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            // Nothing is filled when there is no current record or when the delivery-account combo
            // is hidden.
            if (this.bindingSource.Current == null || !cboDAccId.Visible) { return; }

            var CurRow = (DataRowView)cboDAccId.SelectedItem;
            if (cboDAccId.Visible && CurRow != null && cboDAccId.Focused)
            {
                // A space separates each part, including city and state. Because of the
                // separating spaces, the address is never an empty string, so the check below
                // always passes.
                string xAdd = (CurRow["BlockNo"].Tostring().Trim() + " " + CurRow["Street"].Tostring().Trim() + " " + CurRow["LandMark"].Tostring().Trim() + " " +
                               CurRow["AreaName"].Tostring().Trim() + " " + CurRow["CityName"].Tostring().Trim() + " " + CurRow["StateName"].Tostring().Trim());

                if (xAdd != "")
                    TextAddress.Text = xAdd;

                // The account's transport is copied only in Add mode, when the row's TransportId
                // is positive and differs from the record's. Editing an existing sale never
                // overwrites its transport here.
                if (((Models.SaleMst.SaleMst)bindingSource.Current).TransportId.ToInt32() != CurRow["TransportId"].ToInt32() && CurRow["TransportId"].ToInt32() > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    this.cboTransportId.SelectedValue = CurRow["TransportId"].ToInt32();
                    ((Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = CurRow["TransportId"].ToInt32();
                }

                // Applies the same rule to the station: Add mode only, with a positive StationId
                // that differs from the record's.
                if (((Models.SaleMst.SaleMst)bindingSource.Current).StationId.ToInt32() != CurRow["StationId"].ToInt32() && CurRow["StationId"].ToInt32() > 0 && nAddEditMode == (int)AddEditMode.Add)
                {
                    this.cboStationId.SelectedValue = CurRow["StationId"].ToInt32();
                    ((Models.SaleMst.SaleMst)this.bindingSource.Current).StationId = CurRow["StationId"].ToInt32();
                }

                if (CurRow != null)
                {
                    // A blank state only shows a warning. Validated cannot cancel, so the
                    // selection stays.
                    if (CurRow["StateName"].Tostring() == "")
                    {
                        MessageBox.Show(this, "State can not be blank...\n" + "Mendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }

                // In Add mode, with lLastGridData set and grid rows present, the cursor jumps to
                // the Pcs cell of the first purchase row.
                if (grdPurc.Rows.Count > 0 && nAddEditMode == (int)AddEditMode.Add && lLastGridData)
                {
                    grdPurc.CurrentCell = grdPurc[colPcs.Name, 0];
                }
            }
        }

        private void txtInvNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            string xChr = (txtInvChr.Text.Tostring()).Trim();

            // The duplicate check runs only for a positive invoice number. Blank or 0 is not
            // checked.
            if (((ZalverioTextBox)txtInvNo).Focused && txtInvNo.Text.ToInt32() > 0)
            {
                // An invoice counts as a duplicate when another sale has the same Entry, Code,
                // InvNo and InvChr. Excluding the current SaleId keeps an edited record from
                // matching itself.
                var CurCol = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") +
                    " And isnull(InvNo,0) =   " + (txtInvNo.Text.ToInt32()).ToString() + " And isnull(InvChr,'') = " + BaseClass.v2c(xChr, "C") +
                    " And isnull(SaleId,0) <> " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();

                // A blank TaxWise_InvNo is treated like "Y", so numbering is then also kept
                // separate per tax type.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    CurCol = CurCol + " And isnull(TaxType,'') = " + BaseClass.v2c(cboTaxType.Text.Trim(), "C");
                }
                if (BookWise_InvNo == "Y")
                {
                    // If no book is selected, the filter compares against 0.
                    CurCol = CurCol + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }

                // A non-null result from FindByPrimKey means a matching invoice exists, and the
                // user is kept in the field.
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, CurCol) != null)
                {
                    MessageBox.Show("Invoice No alreay exists...", "Brightline Services : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtLrNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked) { return; }

            var xVal = (((ZalverioTextBox)sender).Text.Tostring()).Trim();
            // The LR check runs only when the LR box has focus and the trimmed text is not empty.
            if (((ZalverioTextBox)txtLrNo).Focused && xVal != "")
            {
                using (DataTable dt = new DataTable())
                {
                    // LR numbers are compared only within the selected transport, again excluding
                    // the current sale.
                    string cmdText = "Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(TransportId,0) =  " + this.cboTransportId.SelectedValue.ToInt32().ToString() +
                                     " And isnull(LrNo,'') =   " + BaseClass.v2c(xVal, "C") +
                                     " And isnull(SaleId,0) <> " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();
                    BaseClass.FillTable(dt, cmdText);
                    // The prompt appears only when a match exists and names the first match's
                    // invoice number. Answering No cancels validation, and Yes accepts the
                    // repeated LR number.
                    if (dt.Rows.Count > 0 && MessageBox.Show(this, "This LrNo found In Bill No: " + dt.Rows[0]["InvNo"].Tostring() + "\n\nWANT TO PROCEED ?", "\nWant to proceed ?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void cboTransportId_Validated(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one has no Save/Cancel guard. It clears TransportId
            // only when the text was erased while the record still held a positive id.
            if (((ZalverioMultiCombo)cboTransportId).Focused && this.bindingSource.Current != null && cboTransportId.Text.Tostring().Trim() == "" && ((Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId.ToInt32() > 0)
            {
                ((Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = null;
                cboTransportId.SelectedIndex = -1;
            }
        }

        private void frmPackingSaleMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Passes the invoice number, trimmed InvChr, Entry, Code, the "RCPT" type and the
            // selected account id to BaseClass.GetPayRecDet.
            BaseClass.GetPayRecDet(this, txtInvNo.Text.ToInt32(), (txtInvChr.Text.Tostring()).Trim(), Entry, Code, "RCPT", cboAccId.SelectedValue.ToInt32());
        }

    }
}
