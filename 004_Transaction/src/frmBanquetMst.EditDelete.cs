/*
 * Handles the edit, delete and field-validation events of the banquet reservation form. Before an
 * edit or a delete, it looks up the sale linked to the current reservation and checks whether
 * bank, cash or sales-return entries depend on that sale. If they do, an edit needs confirmation
 * and a delete is refused. A permitted delete first removes the linked sale, its adjustment rows
 * and its journal entries, then deletes the reservation through the service and sweeps orphaned
 * detail rows. Field handlers do nothing while Save or Cancel is checked; otherwise they recompute
 * amounts or line up the city, state and country selections.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models.ReserveMst;
using Transaction.Models;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmBanquetMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs before an edit starts; setting e.Cancel to true stops the edit.
        /// </summary>
        private void frmReserveMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (base.bindingSource.Current != null)
            {
                int gTranID = 0;
                using (DataTable ldtbl = new DataTable())
                {
                    // A reservation with no linked sale returns no rows, so gTranID stays 0 and
                    // the dependency check is skipped.
                    string lstrSQL = "Select isnull(SaleId,0) SaleId,isnull(InvNo,0) InvNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(ReserveId,0) = " + ((ReserveMst)base.bindingSource.Current).ReserveId.ToInt32().ToString();
                    Liabrary.BaseClass.FillTable(ldtbl, lstrSQL);

                    if (ldtbl.Rows.Count > 0)
                    {
                        // If several sales carry the same ReserveId, only the first returned row
                        // is checked.
                        gTranID = ldtbl.Rows[0]["SaleId"].ToInt32();
                    }
                }
                // The short-circuit means FindRelatedData is only called when a linked sale
                // exists.
                if (gTranID > 0 && Liabrary.BaseClass.FindRelatedData(gTranID, "SALEMST", "SALE", this.Code))
                {
                    if (MessageBox.Show(this, "Entry Has Bank/Cash/Sales Return Transction. \nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // On Yes the edit continues, but the billed flag is locked so billing
                        // can't be changed while dependent entries exist.
                        this.cboIsBilled.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the reservation is deleted; cancelling here prevents the delete-after
        /// handler from removing the reservation.
        /// </summary>
        private void frmReserveMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                int gTranID = 0;

                using (DataTable ldtbl = new DataTable())
                {
                    string lstrSQL = "Select isnull(SaleId,0) SaleId,isnull(InvNo,0) InvNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(ReserveId,0) = " + ((ReserveMst)bindingSource.Current).ReserveId.ToInt32().ToString();
                    Liabrary.BaseClass.FillTable(ldtbl, lstrSQL);

                    if (ldtbl.Rows.Count > 0)
                    {
                        gTranID = ldtbl.Rows[0]["SaleId"].ToInt32();
                    }
                }
                if (gTranID > 0 && Liabrary.BaseClass.FindRelatedData(gTranID, "SALEMST", "SALE", this.Code))
                {
                    // Unlike the edit path, the user gets no choice here: dependent entries always
                    // block the delete.
                    MessageBox.Show(this, "Entry Has Bank/Cash/Sales Return Transction. \nDeletion Not Possible", "Alert Message!");
                    e.Cancel = true; return;
                }
                // The linked sale, its adjustment rows and its journal entries are removed here,
                // before the reservation itself is deleted in the after handler.
                if (gTranID > 0)
                {
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + gTranID.ToString());
                    // Only adjustment rows with this sale id as RecordId and an Entry equal to the
                    // value v2c builds from "SALE" are removed.
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AdjBillMst Where isnull(RecordId,0) = " + gTranID.ToString() + " And isnull(Entry,'') = " + Liabrary.BaseClass.v2c("SALE", "C"));
                    Liabrary.BaseClass.DeleFromJournal(gTranID, "SALE");
                }
            }
        }

        /// <summary>
        /// The handler exits early while Save or Cancel is checked, so the delete only runs from a
        /// plain delete action.
        /// </summary>
        private async void frmReserveMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;


            // The service call runs on the thread pool. The await resumes on the form's UI
            // context, so FillViewTable can update controls afterwards.
            await Task.Run(() =>
            {
                // The id comes from this.Reservemst, not from bindingSource.Current, so that field
                // must hold the record being deleted.
                this.ReservemstService.Delete(this.Reservemst.ReserveId.ToInt32());
            });





            // The view is refreshed before the orphan sweep, so it is not refreshed again after
            // the detail rows are deleted.
            FillViewTable();




            using (DataTable ldtbl = new DataTable())
            {
                // Selects every ReserveDet whose ReserveId has no matching ReserveMst. This
                // includes orphans left by any earlier deletion, not only the one just made.
                string lstrSQL = "Select isnull(ReserveDet.ReserveDetId,0) ReserveDetId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ReserveDet where isnull(ReserveDet.ReserveId,0) not in " +
                   "   (Select isnull(ReserveMst.ReserveId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ReserveMst)";
                Liabrary.BaseClass.FillTable(ldtbl, lstrSQL);
                foreach (DataRow dr in ldtbl.Rows)
                {
                    int lDetId = dr["ReserveDetId"].ToInt32();
                    // Orphans are deleted one row at a time by detail id.
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ReserveDet where isnull(ReserveDetId,0) = " + lDetId.ToString());
                }
            }


        }

        /// <summary>
        /// Checks the check-out date only while that box has focus, so loading or moving between
        /// records raises no error.
        /// </summary>
        private void txtCheckOutDt_Validating(Object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;

            DateTime ldt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();

            // For example, a check-out date one day before the check-in date shows the message,
            // and e.Cancel keeps focus in the box.
            if (txtCheckOutDt.Focused && ldt < txtCheckInDt.Text.ToDateTime())
            {
                MessageBox.Show("Check Out Date cannot be < Check In Date", "Alert Message!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Totals are recomputed only when the user leaves this field, not when validation fires
        /// without focus.
        /// </summary>
        private void txtAmtPerPerson_Validated(Object sender, EventArgs e)
        {
            if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked != true && ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked != true)
            {
                if (txtAmtPerPerson.Focused)
                    UpdateValues();
            }
        }
        private void txtNoOfPersons_Validated(Object sender, EventArgs e)
        {
            if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked != true && ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked != true)
            {
                if (txtNoOfPersons.Focused)
                    UpdateValues();
            }
        }
        /// <summary>
        /// When the user leaves the city box, it rebinds the state list and moves the state to
        /// match the chosen city.
        /// </summary>
        private void ComboCityId_Validated(Object sender, EventArgs e)
        {
            if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            if (ComboCityId.Focused == false) return;
            // The state is captured before rebinding because setting DataSource and SelectedIndex
            // = -1 clears the selection.
            int iVal = ComboStateId.SelectedValue.ToInt32();
            DataTable ldtbl = new DataTable();
            String stSQL = "select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId,isnull(StateMst.CountryId,0) CountryId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.StateMst order by isnull(StateMst.StateName,'')";
            BaseClass.FillTable(ldtbl, stSQL);
            this.ComboStateId.DataSource = ldtbl;
            ComboStateId.DisplayMember = "StateName";
            ComboStateId.ValueMember = "StateId";
            ComboStateId.SelectedIndex = -1;
            if (iVal > 0)
            {
                // Restores the previous state only if one was chosen; 0 leaves the list blank.
                this.ComboStateId.SelectedValue = iVal;
            }
            DataRowView drv = ((DataRowView)ComboCityId.SelectedItem);
            // For example, if state 3 is restored but the city row has StateId 5, the state
            // switches to 5. A city without a state leaves the selection unchanged.
            if (drv != null && this.ComboStateId.SelectedValue.ToInt32() != drv["StateId"].ToInt32())
            {
                if (drv["StateId"].ToInt32() > 0)
                    this.ComboStateId.SelectedValue = drv["StateId"].ToInt32();
            }
        }
        /// <summary>
        /// Same pattern one level up: leaving the state box rebinds the countries and aligns the
        /// country with the chosen state's CountryId.
        /// </summary>
        private void ComboStateId_Validated(Object sender, EventArgs e)
        {
            if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            if (ComboStateId.Focused == false) return;
            int iVal = this.ComboCountryId.SelectedValue.ToInt32();
            DataTable ldtbl = new DataTable();
            String stSQL = "select  isnull(CountryMst.CountryName,'') CountryName,isnull(CountryMst.CountryId,0) CountryId,isnull(CountryMst.CountryId,0) CountryId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.CountryMst order by isnull(CountryMst.CountryName,'')";
            BaseClass.FillTable(ldtbl, stSQL);
            this.ComboCountryId.DataSource = ldtbl;
            ComboCountryId.DisplayMember = "CountryName";
            ComboCountryId.ValueMember = "CountryId";
            ComboCountryId.SelectedIndex = -1;
            if (iVal > 0)
            {
                this.ComboCountryId.SelectedValue = iVal;
            }
            DataRowView drv = ((DataRowView)ComboStateId.SelectedItem);
            // A state row with CountryId 0 never overrides the restored country.
            if (drv != null && this.ComboCountryId.SelectedValue.ToInt32() != drv["CountryId"].ToInt32())
            {
                if (drv["CountryId"].ToInt32() > 0)
                    this.ComboCountryId.SelectedValue = drv["CountryId"].ToInt32();
            }
        }

        /// <summary>
        /// In view mode, F10 opens the attachments dialog for the current reservation's id. The
        /// form's Entry and Code scope the documents.
        /// </summary>
        private void frmBanquetMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.View && e.KeyCode == Keys.F10 && bindingSource.Current != null)
            {
                int iPrimary = ((ReserveMst)bindingSource.Current).ReserveId.ToInt32();
                Liabrary.frmAttachDocs f = new Liabrary.frmAttachDocs(this.Entry, this.Code, iPrimary, 0, "", "");
                // The dialog is modal, so the form waits until it closes.
                f.ShowDialog();
            }
        }

        private void txtMenuAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void aarkLabel19_Click(object sender, EventArgs e)
        {

        }

        private void txtAmtPerPerson_TextChanged(object sender, EventArgs e)
        {

        }

        private void aarkLabel11_Click(object sender, EventArgs e)
        {

        }

        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void aarkLabel40_Click(object sender, EventArgs e)
        {

        }

        private void txtNoOfPersons_TextChanged(object sender, EventArgs e)
        {

        }

        private void aarkLabel21_Click(object sender, EventArgs e)
        {

        }

        private void aarkLabel6_Click(object sender, EventArgs e)
        {

        }

        private void txtBookingDt_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void txtSerialNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void aarkLabel5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
