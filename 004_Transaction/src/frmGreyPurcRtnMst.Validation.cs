/*
 * Event handlers for the grey purchase return master form, which check the supplier, book and date
 * fields, work out the TCS amount and remove orphaned detail rows after a delete. Every handler
 * except the detail handler and Dispose returns at once while the navigator's Save or Cancel
 * button is checked. The TCS handlers write into the record that bindingSource currently points at
 * and then call UpdateValues to recompute dependent totals.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;
using static Liabrary.GlobalVars;

namespace Transaction
{
    public partial class frmGreyPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// Checks run only while the combo has focus. A black-listed party ("Y" in the BlackList
        /// column, trimmed and compared case-insensitively) asks for confirmation, and No cancels
        /// validation. An empty supplier text is checked after that and also cancels, so a
        /// confirmed black-listed party still needs non-blank text.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (((Control)this.cboAccId).Focused == true)
            {
                DataRowView oDataRowView = (DataRowView)this.cboAccId.SelectedItem;
                if (oDataRowView != null)
                {
                    if (Extension.Tostring(oDataRowView["BlackList"]).Trim().ToUpper() == "Y")
                    {
                        if (System.Windows.Forms.MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Alert Message!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                if (Extension.Tostring(this.cboAccId.Text) == "")
                {
                    System.Windows.Forms.MessageBox.Show(this, "Supplier should not be blank...", "Alert Message!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }

            }

        }
        /// <summary>
        /// The master row is deleted on a worker thread, and the view is refreshed only after that
        /// finishes. The delete must complete first so the query below sees the master as gone.
        /// </summary>
        private async void frmGreyPurcRtnMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
                               ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            await Task.Run(() =>
            {
                PurcRtnmstService.Delete(PurcRtnmst.PurcRtnId.ToInt32());
            });
            FillViewTable();
            using (DataTable dt = new DataTable())
            {
                // Selects detail ids whose PurcRtnId matches no master row. Null ids on either
                // side are read as 0, so a detail with no parent id counts as orphaned unless some
                // master also has a null or zero id.
                string SQL = "Select isnull(PurcRtnDet.PurcRtnDetId,0) PurcRtnDetId" +
                             " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet" +
                             " where isnull(PurcRtnDet.PurcRtnId,0) not in " +
                             "   (Select isnull(PurcRtnMst.PurcRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst)";
                BaseClass.FillTable(dt, SQL);

                // Each orphaned detail row is deleted with its own statement, one id at a time.
                foreach (DataRow dRow in dt.Rows)
                {
                    int PurcRtnDetId = Extension.ToInt32(dRow["PurcRtnDetId"]);
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet where isnull(PurcRtnDetId,0) = " + PurcRtnDetId);
                }
            }

        }
        private void ComboTakaDet_Validated(object sender, System.EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            // A "Y" answer, trimmed and case-insensitive, makes the grid editable and moves focus
            // there for piece-wise entry. Any other value, including blank, skips to the total
            // pieces box.
            if (Extension.Tostring(this.ComboTakaDet.Text).Trim().ToUpper() != "Y")
            {
                this.txtTPcs.Focus(); return;
            }
            this.grdPurc.ReadOnly = false; this.grdPurc.Focus(); return;
        }
        private void txtTCSPer_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (((System.Windows.Forms.Control)this.txtTCSPer).Focused)
            {
                // TCS is the percentage of the current record's NetAmt, rounded to a whole number
                // away from zero and shown with two decimals. For example, NetAmt 12345 at 0.1%
                // gives 12.345, which shows as "12.00"; 12.5 would become "13.00".
                double MainAmount = ((PurcRtnMst)bindingSource.Current).NetAmt.ToDouble();
                this.txtTCSAmt.Text = Math.Round(this.txtTCSPer.Text.ToDouble() * MainAmount / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");

                ((PurcRtnMst)bindingSource.Current).TCSAmt = this.txtTCSAmt.Text.ToDouble();

                UpdateValues();

            }
        }
        private void txtTCSAmt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            // Return or Escape takes a hand-typed TCS amount as it stands, replacing any value
            // computed from the percentage, and recomputes totals.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Escape)
            {

                ((PurcRtnMst)bindingSource.Current).TCSAmt = this.txtTCSAmt.Text.ToDouble();

                UpdateValues();
            }

        }

        private void cboBookId_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            // Validated cannot cancel, so a blank book is handled by a message and by moving focus
            // back to the combo.
            if (this.cboBookId.Focused == true)
            {
                if (this.cboBookId.Text.Tostring() == "")
                {
                    System.Windows.Forms.MessageBox.Show(this, "Purchase Return Book should not be blank...", "Alert Message!",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    this.cboBookId.Focus();
                    return;
                }
            }

        }
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((System.Windows.Forms.ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (this.txtSerialDt.Focused == true)
            {
                // The date must fall within the current financial year, boundaries included. The
                // warning cancels validation and moves focus back to the date.
                if ((Extension.ToDateTime(this.txtSerialDt.Text) < GlobalVars.FyStartDate || Extension.ToDateTime(this.txtSerialDt.Text) > GlobalVars.FyEndDate))
                {
                    // The date text is parsed twice, once for each bound check. The message shows
                    // both limits in the short date format.
                    System.Windows.Forms.MessageBox.Show("Date must be within financial year range" +
        "\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    this.txtSerialDt.Focus();
                }

            }
        }
        private void frmGreyPurcRtnMst_Detail_Click(object sender, CancelEventArgs e)
        {
            // The serial number text is converted to an integer before it is passed with the
            // form's Entry and Code values and the fixed "RCPT" argument.
            BaseClass.GetPayRecDet(this, Extension.ToInt32(this.txtSerialNo.Text), "", Entry, Code, "RCPT", 0);
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose rather
            // than a finalizer, then lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
