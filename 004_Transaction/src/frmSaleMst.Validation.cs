/*
 * Validates and fills fields of a sale-invoice form bound to the SaleMst object at
 * bindingSource.Current. Almost every handler first returns when the navigator's btnSave or
 * btnCancel button is checked, then acts only while its own control has focus. Validating handlers
 * (invoice date, book, invoice number, LR number) set e.Cancel to hold focus when a check fails or
 * the user answers No. Validated handlers copy linked values, such as driver, transport, station,
 * agent and TCS amount, into both the combo or text box and the bound record. The delete handler
 * clears detail rows and purchase links before deleting the master on a worker thread and
 * reloading the view.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// The checks run only while txtInvDt reports Focused, so validation that reaches this
        /// handler when the date box is not focused changes nothing and never cancels.
        /// </summary>
        private void txtInvDt_Validating(object sender, CancelEventArgs e)
        {
            // Guard repeated in most handlers below: while btnSave or btnCancel is checked, the
            // handler returns before any check, message box or field update.
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }

            if (((Control)this.txtInvDt).Focused)
            {
                // The date is read from the sender cast to the mask text box, not from txtInvDt,
                // so the handler must be attached to a control of that type.
                DateTime lastDate = Extension.ToDateTime((object)((Control)(ZalverioMaskTextBox)sender).Text);
                // A year before 1911 is treated as not yet entered; otherwise the LR date text
                // box, when it can be edited, is given this same value.
                if (lastDate.Year > 1911 && this.txtLrDt.Visible && this.txtLrDt.Enabled)
                {
                    ((Control)this.txtLrDt).Text = lastDate.ToShortDateString();
                    // Re-reads the same lastDate that already passed the test above, so the LrDt
                    // assignment inside this block runs as well.
                    if (Extension.ToDateTime((object) lastDate).Year > 1911)
                    {
                        (( SaleMst) bindingSource.Current).LrDt = Extension.ToDateTime((object) lastDate);
                    }
                }
                // The range is inclusive at both ends: FyStartDate and FyEndDate themselves are
                // accepted. The message is followed by e.Cancel, so focus stays in the box after
                // the alert.
                if (lastDate < GlobalVars.FyStartDate || lastDate > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range\n Between " + ((DateTime)GlobalVars.FyStartDate).ToShortDateString() + " and " + ((DateTime)GlobalVars.FyEndDate).ToShortDateString(), "Date Alert");
                    ((Control)this.txtInvDt).Focus();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Copies the selected vehicle's DriverId into the driver combo and the bound record. A row
        /// whose DriverId is 0 or less leaves the current driver as it was, and View mode changes
        /// nothing.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // SelectedItem is null when no vehicle is selected, and then nothing changes.
            // Otherwise it must be a DataRowView, which supplies the DriverId column read below.
            DataRowView oDataRow = (DataRowView)((ComboBox)this.cboVehicleId).SelectedItem;
            if (oDataRow != null)
            {
                if (Extension.ToInt32(oDataRow["DriverId"]) > 0)
                {
                    ((ListControl)this.cboDriverId).SelectedValue = (object)Extension.ToInt32(oDataRow["DriverId"]);
                    (( SaleMst) bindingSource.Current).DriverId = Extension.ToInt32(oDataRow["DriverId"]);
                }
            }
        }

        /// <summary>
        /// Runs three steps in order: delete SaleDet rows with no matching SaleMst, clear PurcDet
        /// links from this sale's detail rows, then delete the sale through SalemstService and
        /// refill the view table. The CancelEventArgs is received but Cancel is never set.
        /// </summary>
        private async void frmSaleMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }
            using (DataTable oDataTable0 = new DataTable())
            {
                // Selects detail rows whose SaleId matches no master SaleId. Nulls on both sides
                // count as 0, so a detail with SaleId 57 and no master 57 is selected.
                string sqls = "Select isnull(SaleDet.SaleDetId,0) SaleDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) not in    (Select isnull(SaleMst.SaleId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleMst)";
                BaseClass.FillTable(oDataTable0, sqls);
                foreach (DataRow oDataRow in (InternalDataCollectionBase)oDataTable0.Rows)
                {
                    int val = Extension.ToInt32(oDataRow["SaleDetId"]);
                    // Each orphan row is deleted by its own statement keyed on SaleDetId.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDetId,0) = " + val.ToString());
                }
            }
            // The visibility of the ColPurcDetId grid column decides whether purchase links are
            // cleared at all.
            if (((DataGridViewBand)this.ColPurcDetId).Visible)
            {
                using (DataTable oDataTable1 = new DataTable())
                {
                    // The sale id comes from Salemst.SaleId, not from bindingSource.Current.
                    string sqlString1 = " Select isnull(SaleDetId,0) SaleDetId,isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(SaleId,0) = " + Extension.ToInt32((object)Salemst.SaleId).ToString();
                    BaseClass.FillTable(oDataTable1, sqlString1);
                    if (((DataTable)oDataTable1).Rows.Count > 0)
                    {
                        foreach (DataRow oDataRow in (InternalDataCollectionBase)oDataTable1.Rows)
                        {
                            int val1 = Extension.ToInt32(oDataRow["SaleDetId"]);
                            int val2 = Extension.ToInt32(oDataRow["PurcDetId"]);
                            // Detail rows with PurcDetId 0 or null have no purchase row to reset
                            // and are skipped.
                            if (val2 > 0)
                            {
                                BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcDet set PurcDet.SaleDetId = 0  where isnull(PurcDet.PurcDetId,0) = " + val2.ToString());
                            }
                        }
                    }
                }
            }
            // The service delete runs on a thread-pool thread. The await resumes on the form's
            // thread only after it finishes, so FillViewTable reloads after the delete has
            // completed.
            await Task.Run((Action)(() =>
            {
                SalemstService.Delete(Extension.ToInt32((object)Salemst.SaleId));
            }));
            FillViewTable();
        }

        /// <summary>
        /// Compares the selected book's CrLimit with its CurBal. The alert fires only when a
        /// positive limit is below the balance: CrLimit 50000 with CurBal 62000 alerts, and CrLimit
        /// 0 never alerts.
        /// </summary>
        private void cboBookId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }
            if (((Control)this.cboBookId).Focused)
            {
                DataRowView oDataRow = (DataRowView)((ComboBox)this.cboBookId).SelectedItem;
                if (oDataRow != null && Extension.ToDouble(oDataRow["CrLimit"]) > 0.0 && Extension.ToDouble(oDataRow["CrLimit"]) < Extension.ToDouble(oDataRow["CurBal"]))
                {
                    if (!GlobalVars.IsAdminUser)
                    {
                        // Non-admin users only get a notice, and the book selection is always
                        // cancelled, leaving focus on cboBookId.
                        int num1 = (int)MessageBox.Show("Transaction Limit for " + Extension.Tostring(oDataRow["BookName"]).Trim() + " is " + Extension.ToDouble(oDataRow["CrLimit"]).ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                    // Admin users choose instead. Yes (the default button) accepts the book, and
                    // No cancels as for other users.
                    if (MessageBox.Show((IWin32Window)this, "Transaction Limit for " + Extension.Tostring(oDataRow["BookName"]).Trim() + " is " + Extension.ToDouble(oDataRow["CrLimit"]).ToString("0.00") + "\nDo you want to continue ?", "Bluefield Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the TCS amount from txtTCSPer and the record's NetAmt, overwriting anything
        /// typed in the amount box. For example, 0.1 percent of 125450 gives 125.45, which rounds
        /// to 125 and shows as "125.00". A midpoint such as 62.5 rounds away from zero to 63.
        /// </summary>
        private void txtTCSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }

            if (((Control)this.txtTCSAmt).Focused)
            {
                double decNetAmt = Extension.ToDouble((object)(( SaleMst) bindingSource.Current).NetAmt);
                ((Control)this.txtTCSAmt).Text = Math.Round(Extension.ToDouble((object)((Control)this.txtTCSPer).Text) * decNetAmt / 100.0, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                (( SaleMst) bindingSource.Current).TCSAmt = Extension.ToDouble((object)((Control)this.txtTCSAmt).Text);
                // UpdateValues runs after TCSAmt is stored, so it works from the new amount.
                UpdateValues();
            }
        }

        private void txtTCSAmt_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// If the TCS amount box still reports focus while leaving, focus is pushed on to
        /// txtRemarks.
        /// </summary>
        private void txtTCSAmt_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }
            if (((Control)this.txtTCSAmt).Focused)
            {
                ((Control)this.txtRemarks).Focus();
            }
        }

        /// <summary>
        /// Same calculation as txtTCSAmt_Validated, started from the percent box. A new percent
        /// therefore replaces the amount at once.
        /// </summary>
        private void txtTCSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }
            if (((Control)this.txtTCSPer).Focused)
            {
                double decNetAmt = Extension.ToDouble((object)(( SaleMst) bindingSource.Current).NetAmt);
                ((Control)this.txtTCSAmt).Text = Math.Round(Extension.ToDouble((object)((Control)this.txtTCSPer).Text) * decNetAmt / 100.0, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                (( SaleMst) bindingSource.Current).TCSAmt = Extension.ToDouble((object)((Control)this.txtTCSAmt).Text);
                UpdateValues();
            }
        }

        private void txtCurrencyAmt_TextChanged(object sender, EventArgs e) { }

        private void txtLrDt_MaskInputRejected(object sender, MaskInputRejectedEventArgs e) { }

        private void txtTCSPer_TextChanged(object sender, EventArgs e) { }
        private void zalverioLabel27_Click(object sender, EventArgs e) { }

        private void zalverioLabel47_Click(object sender, EventArgs e) { }

        private void txtInvChr_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the agent text is blanked, both the combo selection and the record's AgentId are
        /// cleared, so the record does not keep the previous agent.
        /// </summary>
        private void cboAgentId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }

            if (((Control)this.cboAgentId).Focused && Extension.Tostring((object)((Control)this.cboAgentId).Text).Trim() == "")
            {
                ((ListControl)this.cboAgentId).SelectedIndex = -1;

                if (bindingSource.Current != null)
                {
                    (( SaleMst) bindingSource.Current).AgentId = null;
                }
            }
        }

        /// <summary>
        /// On leaving cboDAccId with a row selected, this handler fills the address box from that
        /// row. In Add mode it also defaults transport and station, warns on a blank state, and can
        /// move the purchase grid to its first row.
        /// </summary>
        private void cboDAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }

            if (bindingSource.Current == null)
            {
                return;
            }
            if (!((Control)this.cboDAccId).Visible)
            {
                return;
            }

            DataRowView bottomAccount = (DataRowView)((ComboBox)this.cboDAccId).SelectedItem;

            if (((Control)this.cboDAccId).Visible)
            {
                if (bottomAccount != null && ((Control)this.cboDAccId).Focused)
                {
                    string r0;
                    // A space separates CityName and StateName, as it does the other parts.
                    // The address box is overwritten only when the joined text is not empty.
                    r0 = Extension.Tostring((object)bottomAccount["BlockNo"]).Trim() + " " + Extension.Tostring(bottomAccount["Street"]).Trim() + " " + Extension.Tostring(bottomAccount["LandMark"]).Trim() + " " + Extension.Tostring(bottomAccount["AreaName"]).Trim() + " " + Extension.Tostring(bottomAccount["CityName"]).Trim() + " " + Extension.Tostring(bottomAccount["StateName"]).Trim();
                    if (r0 != "")
                    {
                        ((Control)this.TextAddress).Text = r0;
                    }

                    // The account's TransportId replaces the record's only when the two differ,
                    // the account's value is positive and the form is in Add mode. In Edit mode
                    // the stored transport is kept.
                    if (Extension.ToInt32((object)(( SaleMst) bindingSource.Current).TransportId) != Extension.ToInt32(bottomAccount["TransportId"]))
                    {
                        if (Extension.ToInt32(bottomAccount["TransportId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                        {
                            ((ListControl)this.cboTransportId).SelectedValue = (object)Extension.ToInt32(bottomAccount["TransportId"]);
                            (( SaleMst) bindingSource.Current).TransportId = Extension.ToInt32(bottomAccount["TransportId"]);
                        }
                    }

                    // Station follows the same rule as transport above.
                    if (Extension.ToInt32((object)(( SaleMst) bindingSource.Current).StationId) != Extension.ToInt32(bottomAccount["StationId"]))
                    {
                        if (Extension.ToInt32(bottomAccount["StationId"]) > 0 && nAddEditMode == (int)AddEditMode.Add)
                        {
                            ((ListControl)this.cboStationId).SelectedValue = (object)Extension.ToInt32(bottomAccount["StationId"]);
                            (( SaleMst) bindingSource.Current).StationId = Extension.ToInt32(bottomAccount["StationId"]);
                        }
                    }

                    // This is only a warning. Validated has no Cancel, so the blank-state account
                    // is still kept.
                    if (bottomAccount != null && Extension.Tostring(bottomAccount["StateName"]) == "")
                    {
                        int num1 = (int)MessageBox.Show((IWin32Window)this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }

                    // When lLastGridData is set, the purchase grid has rows and the form is
                    // adding, the current cell moves to the colPcs column of row 0.
                    if (((DataGridView)this.grdPurc).Rows.Count > 0 && nAddEditMode == (int)AddEditMode.Add && lLastGridData)
                    {
                        ((DataGridView)this.grdPurc).CurrentCell = ((DataGridView)this.grdPurc)[((DataGridViewColumn)this.colPcs).Name, 0];
                    }
                }
            }
        }

        /// <summary>
        /// Rejects an invoice number already used by another sale with the same Entry, Code, InvNo
        /// and InvChr. For example, 105 with "A" clashes only with another 105 with "A". A number
        /// that converts to 0 or less skips the check.
        /// </summary>
        private void txtInvNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }

            string pInvChr = Extension.Tostring((object)((Control)this.txtInvChr).Text).Trim();
            if (((Control)this.txtInvNo).Focused && Extension.ToInt32((object)((Control)this.txtInvNo).Text) > 0)
            {
                // The condition on SaleId excludes the record being edited, so saving an existing
                // invoice does not match itself.
                string sqlString = " And isnull(Entry,'') =  " + BaseClass.v2c((object)this.Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c((object)this.Code, "C") + " And isnull(InvNo,0) =   " + Extension.ToInt32((object)((Control)this.txtInvNo).Text).ToString() + " And isnull(InvChr,'') = " + BaseClass.v2c((object)pInvChr, "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32((object)(bindingSource.Current as SaleMst).SaleId).ToString();
                // TaxType joins the key when TaxWise_InvNo is "Y" or blank. BookId joins it only
                // when BookWise_InvNo is "Y", so numbering can restart per tax type or per book.
                if (this.TaxWise_InvNo == "Y" || Extension.Tostring((object)this.TaxWise_InvNo).Trim() == "")
                {
                    sqlString = sqlString + " And isnull(TaxType,'') = " + BaseClass.v2c((object)((Control)this.cboTaxType).Text.Trim(), "C");
                }
                if (this.BookWise_InvNo == "Y")
                {
                    sqlString = sqlString + " And isnull(BookId,0) = " + Extension.ToInt32((object)((ListControl)this.cboBookId).SelectedValue).ToString();
                }
                // A non-null result means a matching row was found, and focus stays in txtInvNo.
                if (BaseClass.FindByPrimKey("SaleMst", "InvNo", (object)Extension.ToInt32((object)((Control)this.txtInvNo).Text), GlobalVars.gCurDatabase, sqlString) != null)
                {
                    int num = (int)MessageBox.Show("Invoice No alreay exists...", "Bluefield Systems : Alert box");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Looks for the same trimmed LR number under the selected transport on another sale. It
        /// shows the first match's invoice number, and the user can still proceed.
        /// </summary>
        private void txtLrNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnSave"]).Checked || ((ToolStripButton)((ToolStrip)this.bindingNavigator).Items["btnCancel"]).Checked)
            {
                return;
            }

            string r10 = Extension.Tostring((object)((Control)(ZalverioTextBox)sender).Text).Trim();
            if (((Control)this.txtLrNo).Focused && r10 != "")
            {
                DataTable oDataTable = new DataTable();

                string sqlString = "Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(TransportId,0) =  " + Extension.ToInt32(((ListControl)this.cboTransportId).SelectedValue).ToString() + " And isnull(LrNo,'') =   " + BaseClass.v2c((object)r10, "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32((object)(bindingSource.Current as SaleMst).SaleId).ToString();

                BaseClass.FillTable(oDataTable, sqlString);

                // Only the No answer cancels. With no match, no question is asked.
                if (((InternalDataCollectionBase)oDataTable.Rows).Count > 0 && MessageBox.Show((IWin32Window)this, "This LrNo found In Bill No: " + Extension.Tostring(((DataRow)oDataTable.Rows[0])["InvNo"]) + "\n\nWANT TO PROCEED ?", "\nWant to proceed ?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }

                // The table is created and disposed only inside this branch, so a blank LR number
                // allocates nothing.
                oDataTable.Dispose();
            }
        }

        /// <summary>
        /// Has no Save/Cancel guard. When the transport text is blanked and a positive TransportId
        /// is stored, it clears the record first and then the combo selection.
        /// </summary>
        private void cboTransportId_Validated(object sender, EventArgs e)
        {
            if (((Control)this.cboTransportId).Focused && bindingSource.Current != null && Extension.Tostring((object)((Control)this.cboTransportId).Text).Trim() == "" && Extension.ToInt32((object)(( SaleMst) bindingSource.Current).TransportId) > 0)
            {
                (( SaleMst) bindingSource.Current).TransportId = new int?();
                ((ListControl)this.cboTransportId).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose (disposing true). The base
        /// form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);

        }

        /// <summary>
        /// Passes this invoice's number, character, Entry, Code, the fixed text "RCPT" and the
        /// selected account id to BaseClass.GetPayRecDet with the form as owner.
        /// </summary>
        private void frmSaleMst_Detail_Click(object sender, CancelEventArgs e)
        {
            BaseClass.GetPayRecDet((Form)this, Extension.ToInt32((object)((Control)this.txtInvNo).Text), Extension.Tostring((object)((Control)this.txtInvChr).Text).Trim(), this.Entry, this.Code, "RCPT", Extension.ToInt32((object)((ListControl)this.cboAccId).SelectedValue));
        }
    }
}
