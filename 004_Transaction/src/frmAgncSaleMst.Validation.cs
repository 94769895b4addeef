/*
 * Field-level checks for a sale entry form bound through bindingSource to a SaleMst record. Most
 * handlers return at once while the navigator's Save or Cancel button is checked, and most act
 * only when their own control has focus. Each check builds a SQL filter from other controls and
 * the current SaleId, queries the current database through BaseClass, and on a bad value shows a
 * message and sets e.Cancel, which keeps focus on the control. The edit hook refuses changes once
 * receipts exist, and the delete hook removes the sale and then clears detail rows left without a
 * master.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Liabrary;
using System.Linq;
using System.Threading.Tasks;


using System.Data.SqlClient;
using MySql.Data.MySqlClient;

using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;



namespace Transaction
{
	public partial class frmAgncSaleMst : Liabrary.frmNavigation
	{
		private void txtInvChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// While Save or Cancel is checked the check is skipped, so a value rejected here does
			// not hold focus during those actions.
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
				return;
			}
			string Val = Convert.ToString((sender as ZalverioTextBox).Text).Trim();
			// The check runs only when invoice number, account and book are all positive; a zero
			// or missing value in any of them skips it.
			if (txtInvChr.Focused && Extension.ToInt32(txtInvNo.Text) > 0 && Extension.ToInt32(cboAccId.SelectedValue) > 0 && Extension.ToInt32(cboBookId.SelectedValue) > 0) {
				// The filter matches another sale with the same account, book, invoice number and
				// suffix; isnull maps null columns to 0 or '', and SaleId <> current keeps the
				// record being edited from matching itself. Example: invoice 12, account 5, book
				// 3, suffix "A" is rejected if any other sale has those four values.
				string Qry = " And isnull(AccId,0) =   " + Extension.ToInt32(cboAccId.SelectedValue) + " And isnull(BookId,0) =  " + Extension.ToInt32(cboBookId.SelectedValue) + " And isnull(InvNo,0) =   " + Extension.ToInt32(txtInvNo.Text) + " And isnull(InvChr,'') = " + BaseClass.v2c(Val, "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId);
				// A non-null result from FindByPrimKey is treated as a duplicate.
				if (BaseClass.FindByPrimKey("SaleMst", "InvNo", (Extension.ToInt32(txtInvNo.Text)), GlobalVars.gCurDatabase, Qry) != null) {
					MessageBox.Show("Invoice No alreay exists...", "Maple Ledger : Alert box");
					e.Cancel = true;
					return;
				}
			}
		}
		private void txtSerialNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
				return;
			}
			Int32 Val = Extension.ToInt32((sender as ZalverioTextBox).Text);
			// A serial number of zero or less is not checked.
			if (txtSerialNo.Focused && Val > 0) {
				// Uniqueness is scoped by the form's Entry and Code values, so the same serial
				// number may appear under a different Entry or Code.
				string Qry = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =  " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) =   " + Val + " And isnull(SaleId,0) <> " + Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId);
				if (BaseClass.FindByPrimKey("SaleMst", "SerialNo", Extension.ToInt32((sender as ZalverioTextBox).Text), GlobalVars.gCurDatabase, Qry) != null) {
					MessageBox.Show("Same Serial No alreay exists...", "Maple Ledger : Alert box");
					e.Cancel = true;
					return;
				}
			}
		}
		private void frmAgncSaleMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
			using (DataTable PrvTable = new DataTable()) {
				// AdjAmt is read as RecAmt, and a null amount becomes 0, which does not block
				// editing.
				string sSQL = "Select isnull(AgPayRecDet.SaleId,0) SaleId,isnull(AgPayRecDet.AdjAmt,0) RecAmt from " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet where AgPayRecDet.SaleId = " + Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId);
				BaseClass.FillTable(PrvTable, sSQL);
				// Every receipt row is examined; editing is refused once any shows an
				// adjusted amount above zero.
				if (PrvTable.Rows.Cast<DataRow>().Any(r => Extension.ToDouble(r["RecAmt"]) > 0)) {
					//Payment Receipt
					MessageBox.Show("Amount Received against this bill\n Modification not possible", "Alert window");
					// Setting Cancel stops the edit and leaves the record unchanged.
					e.Cancel = true;
				}
			}
		}
		
		private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
				return;
			}
			if (cboAccId.Focused == true) {
				DataRowView drv = (cboAccId.SelectedItem as DataRowView);
				if ((drv != null)) {
					// The flag is trimmed and upper-cased, so " y " also counts as blacklisted.
					if (drv["BlackList"].ToString().Trim().ToUpper() == "Y") {
						if ((MessageBox.Show(this as IWin32Window, "This party is Black listed" + "\n" + "Do you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)) {
							// Answering No keeps focus on the combo; answering Yes goes on to the
							// blank check below.
							e.Cancel = true;
							return;
						}
					}
				}
				// The blank check runs even when no item is selected, which is when drv is null.
				if ((this.cboAccId.Text == "")) {
					MessageBox.Show(this as IWin32Window, "Buyer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}
		
		private void cboBookId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
				return;
			}
			if (cboBookId.Focused == true) {
				DataRowView drv = (cboBookId.SelectedItem as DataRowView);
				if ((drv != null)) {
					// Same blacklist confirmation as the buyer combo, applied to the seller chosen
					// in the book combo.
					if (drv["BlackList"].ToString().Trim().ToUpper() == "Y") {
						if ((MessageBox.Show(this as IWin32Window, "This party is Black listed" + "\n" + "Do you want to continue ?", "Maple Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)) {
							e.Cancel = true;
							return;
						}
					}
				}
				if ((this.cboBookId.Text == "")) {
					MessageBox.Show(this as IWin32Window, "Saller should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}
		private void txtSerialDt_Validated(object sender, System.EventArgs e)
		{
		}
		private void txtLrNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
				return;
			}
			string Val = Convert.ToString((sender as ZalverioTextBox).Text).Trim();
			// An empty LR number is never looked up.
			if (txtLrNo.Focused && !string.IsNullOrEmpty(Val)) {
				using (DataTable Tap_Table = new DataTable()) {
					// The lookup is limited to the selected transport and excludes the current
					// sale; only the first match's invoice number is shown.
					string sSQL = "Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(TransportId,0) =  " + Extension.ToInt32(cboTransportId.SelectedValue) + " And isnull(LrNo,'') =   " + BaseClass.v2c(Val, "C") + " And isnull(SaleId,0) <> " + Extension.ToInt32(((Models.SaleMst.SaleMst)bindingSource.Current).SaleId);
					BaseClass.FillTable(Tap_Table, sSQL);
					if ((Tap_Table.Rows.Count > 0)) {
						// Yes accepts the repeated LR number; only No cancels.
						if ((MessageBox.Show(this as IWin32Window, "This LrNo found In Bill No: " + Convert.ToString(Tap_Table.Rows[0]["InvNo"]) + "\n" + "\n" + "WANT TO PROCEED ?", "\nWant to proceed ?", MessageBoxButtons.YesNo) == DialogResult.No)) {
							e.Cancel = true;
						}
					}
				}
			}
		}
		
		
		
		
		private void txtInvDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		private void cboCashCredit_Validated(object sender, System.EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
				return;
			}
			// CASH maps to status C and CREDIT to P, compared without regard to case; any other
			// text leaves the status as it was.
			if (Convert.ToString(this.cboCashCredit.Text).Trim().ToUpper() == "CASH") {
				// The status is written both to the combo and straight onto the bound record, so
				// the record holds it even if the combo binding has not pushed the value yet.
				this.cboStatus.Text = "C";
				((Models.SaleMst.SaleMst)this.bindingSource.Current).Status = Convert.ToString(this.cboStatus.Text).Trim();
			} else if (Convert.ToString(this.cboCashCredit.Text).Trim().ToUpper() == "CREDIT") {
				cboStatus.Text = "P";
				((Models.SaleMst.SaleMst)this.bindingSource.Current).Status = Convert.ToString(this.cboStatus.Text).Trim();
			}
		}
		private async void frmAgncSaleMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
				return;
			}
			// The delete runs on a worker thread; FillViewTable runs only after it finishes, back
			// on the calling context. The key comes from Salemst rather than from
			// bindingSource.Current.
			await Task.Run(() => { SalemstService.Delete(Extension.ToInt32(Salemst.SaleId)); });
			FillViewTable();
			using (DataTable DelTable = new DataTable()) {
				// The query picks every SaleDet row whose SaleId has no SaleMst row, so details
				// left behind by any earlier deleted sale are removed too, not only this one's.
				string sSQL = "Select isnull(SaleDet.SaleDetId,0) SaleDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) not in    (Select isnull(SaleMst.SaleId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleMst)";
				BaseClass.FillTable(DelTable, sSQL);
				foreach (DataRow dr in DelTable.Rows) {
					Int32 SaleDetId = Extension.ToInt32(dr["SaleDetId"]);
					// Rows are deleted one statement at a time by SaleDetId.
					BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDetId,0) = " + SaleDetId);
				}
			}
		}
		private void txtSerialDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
				return;
			}
			if (txtSerialDt.Focused) {
				DateTime dt = Extension.ToDateTime((sender as ZalverioMaskTextBox).Text);
				// For code OPAS the date must fall before the financial year start; a date on or
				// after it is rejected.
				if (dt >= GlobalVars.FyStartDate && Code == "OPAS") {
					MessageBox.Show(this as IWin32Window, "Date must be less then financial starting year ...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
				// For every other code the date must lie from FyStartDate to FyEndDate inclusive.
				// An OPAS date before the start passes both checks, so at most one message shows
				// for OPAS.
				if (dt < GlobalVars.FyStartDate || dt > GlobalVars.FyEndDate) {
					if (Code != "OPAS") {
						MessageBox.Show(this as IWin32Window, "Date must be within financial year range \n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}

		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit dispose, not during finalization.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
