/*
 * Validation and event handlers for a mill-received entry form that has a master record and a
 * detail grid. Most handlers first check whether the navigator's Save or Cancel button is checked
 * and return at once, so field checks do not run while either of those is active. In add mode,
 * choosing a mill copies its agent and TDS rate into the current master object. Typing a TDS
 * amount works the TDS percentage back out from the net amount and then calls UpdateValues.
 * Choosing an item in the grid sets either SGST and CGST or IGST rates on the current detail row,
 * based on the mill's state and range. Deleting a master record is followed by removing any detail
 * rows left without a master.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.MillRcvdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmMillRcvdMst : frmNavigation
    {
        #region private void TextBoxAndComboValidatingEvents
        /// <summary>
        /// cboBookID_Validated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboBookID_Validated(object sender, EventArgs e)
        {
            // While Save or Cancel is checked, the blank-book check is skipped.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                 ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // This is a Validated handler, so it cannot cancel the move; it shows the warning and
            // pulls focus back instead.
            if (cboBookID.Focused && Extension.Tostring(cboBookID.Text) == "")
            {
                MessageBox.Show(this, "Process Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                cboBookID.Focus();
            }
        }
        /// <summary>
        /// cboAccID_Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboAccID_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                   ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboAccID.Focused && Extension.Tostring(cboAccID.Text) == "")
            {
                MessageBox.Show(this, "Mill should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Cancelling keeps focus in the mill combo until a mill is chosen.
                e.Cancel = true;
                return;
            }
            // Mill defaults are copied only when adding, so editing an existing record keeps its
            // saved agent and TDS rate.
            if (cboAccID.Focused && nAddEditMode == (int)AddEditMode.Add)
            {
                var row = cboAccID.SelectedItem as DataRowView;
                if (row != null)
                {
                    // An AgentId of 0 or less leaves the current agent unchanged, but the TDS rate
                    // below is copied either way.
                    if (row["AgentId"].ToInt32() > 0)
                    {
                        ((Transaction.Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).AgentId = ((Extension.ToInt32(row["AgentId"])));
                        cboAgentId.SelectedValue = (Extension.ToInt32(row["AgentId"]));
                    }
                    ((Transaction.Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).TDSPer = (Extension.ToDouble(row["TdsRate"]));
                    txtTDSPer.Text = Extension.ToDouble(row["TdsRate"]).ToString("0.00");
                }
                // A mill with no state name only gets a warning; validation is not cancelled.
                if (row != null && Extension.Tostring(row["StateName"]) == "")
                {
                    MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }
        private void cboBookID_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                   ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Text is read from the sender and trimmed, so a value of only spaces counts as blank
            // here.
            var strVar = Extension.Tostring(((ZalverioMultiCombo)sender).Text).Trim();
            if (cboBookID.Focused && strVar == "")
            {
                MessageBox.Show(this, "Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
            }
        }
        #endregion
        #region Private Events
        /// <summary>
        /// frmMillRcvdMst_DeleteAfter_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmMillRcvdMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                  ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The delete runs on a worker thread, and FillViewTable only runs after it has
            // finished.
            await Task.Run(() =>
            {
                MillRcvdmstService.Delete(MillRcvdmst.MillRcvdId.ToInt32());
            });
            FillViewTable();
            using (DataTable dt = new DataTable())
            {
                // Selects detail ids whose master id does not appear among the master rows; isnull
                // makes null ids compare as 0.
                string strSql = "Select isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet where isnull(MillRcvdDet.MillRcvdId,0) not in " +
                   "   (Select isnull(MillRcvdMst.MillRcvdId,0) from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst)";
                BaseClass.FillTable(dt, strSql);
                foreach (DataRow dr in dt.Rows)
                {
                    int FabrdId = Extension.ToInt32(dr["MillRcvdDetId"]);
                    // Each orphaned detail row is removed with its own delete statement.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet where isnull(MillRcvdDetId,0) = " + FabrdId);
                }
            }
        }
        /// <summary>
        /// grdPurc_EditingControlShowing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioComboColumn)))
            {
            }
        }

        /// <summary>
        /// txtTDSAmt_Validated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTDSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                 ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
                return;
            if (bindingSource.Current == null)
                return;
            // Recalculation only happens when the TDS field itself has focus and holds a positive
            // amount.
            if (txtTDSAmt.Focused && Extension.ToDouble(txtTDSAmt.Text) > 0)
            {
                var BillAmount = Extension.ToDouble(txtNetAmt.Text);
                var TotSGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
                var TotCGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
                var TotIGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
                // Unless TdsOnNetAmt is "Y" (trimmed, any case), the base is the net amount minus
                // the SGST, CGST and IGST summed over every grid row, rounded to a whole number.
                // For example, net 11800 with GST totals of 1800 gives a base of 10000.
                if (Extension.Tostring(txtTdsOnNetAmt.Text).Trim().ToUpper() != "Y")
                {
                    BillAmount = Math.Round((Extension.ToDouble(txtNetAmt.Text) - (TotSGstAmt + TotCGstAmt + TotIGstAmt)), 0, MidpointRounding.AwayFromZero);
                }
                // Continuing the example, a TDS amount of 100 on a base of 10000 gives 1.0000. The
                // value is stored to four places and shown as "1.00".
                var d1 = Math.Round((Extension.ToDouble(txtTDSAmt.Text)) * 100 / BillAmount, 4);
                txtTDSPer.Text = Extension.ToDouble(d1).ToString("0.00");
                ((Transaction.Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).TDSPer = ((d1));
                // UpdateValues is called only after the new percentage is already on the bound
                // object.
                UpdateValues();
            }
        }
        /// <summary>
        /// Sets GST rates on the current detail row for an item. Passing 0 means the id is taken
        /// from the current cell, but only when that cell is in the item id or item code column.
        /// </summary>
        private void cboGridItemUpdate(int nItemId)
        {
            if (nItemId == 0)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name &&
                    grdPurc.CurrentCell.OwningColumn.Name != ColItemCode.Name)
                {
                    return;
                }
                nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
            }
            var selectcol = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            // SingleOrDefault throws if two combo items share the same ItemId; if none match, no
            // rates change.
            var row = (from p in selectcol.Items.Cast<DataRowView>()
                       where p.Row["ItemId"].ToInt32() == nItemId
                       select p).SingleOrDefault();
            if (row != null)
            {
                var VatFdt = row["VatFDate"].ToDateTime();
                var VatTdt = row["VatTDate"].ToDateTime();

                var GstFdt = row["GstFDate"].ToDateTime();
                var GstTdt = row["GstTDate"].ToDateTime();

                ((MillRcvdDet)bindingSourceDet.Current).SGstPer = 0;
                ((MillRcvdDet)bindingSourceDet.Current).CGstPer = 0;
                ((MillRcvdDet)bindingSourceDet.Current).IGstPer = 0;

                // GST applies only when the serial date falls inside the item's GST from and to
                // dates, both ends included. Otherwise all three percentages stay at the 0 set
                // just above.
                if (txtSerialDt.Text.ToDateTime() >= GstFdt && txtSerialDt.Text.ToDateTime() <= GstTdt)

                {
                    var rowM = (DataRowView)cboAccID.SelectedItem;
                    if (rowM != null)
                    {
                        // The SGST and CGST pair is used when the mill's range is not SEZ and its
                        // state matches the company state. A mill in the same state but with range
                        // SEZ gets IGST instead, as does any mill in another state.
                        if (Extension.Tostring(rowM["Range"]).Trim().ToUpper() != "SEZ" && Extension.Tostring(rowM["StateName"]).Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                        {
                            ((MillRcvdDet)bindingSourceDet.Current).SGstPer = row["SGstPer"].ToDouble();
                            ((MillRcvdDet)bindingSourceDet.Current).CGstPer = row["CGstPer"].ToDouble();
                        }
                        else
                        {
                            ((MillRcvdDet)bindingSourceDet.Current).IGstPer = row["IGstPer"].ToDouble();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// frmMillRcvdMst_Detail_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMillRcvdMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // Opens payment or receipt details for this entry, using its serial number, the
            // trimmed serial character, Entry, Code, "PMNT" and 0.
            BaseClass.GetPayRecDet(this, ((ZalverioTextBox)txtSerialNo).Text.ToInt32(), ((ZalverioTextBox)txtSerialChr).Text.Tostring().Trim(), Entry, Code, "PMNT", 0);
        }
        #endregion

        /// <summary>
        /// Disposes the form's component container only on an explicit dispose, then always passes
        /// the call to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
