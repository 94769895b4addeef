/*
 * Validates and prepares a sale return before it is saved, and fills unbound grid columns as rows
 * are loaded. The save-before handler rejects the save if an e-invoice already exists, if the GST
 * split is invalid, if an invoice-based return has a nonzero difference, or if the serial number
 * is already in the e-invoice deletion table. It then settles the serial number and stamps fields
 * on the current SaleRtnMst. It also rebuilds the adjusted-bills text and renumbers the detail
 * rows. The RowsAdded handlers and the leave handler do nothing while the navigator's Save button,
 * or for most of them the Cancel button, is checked.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using System.Data.SqlClient;

using Transaction.Models;
using Liabrary;


namespace Transaction
{
	public partial class frmSaleRtnMst : frmNavigation
	{	
		/// <summary>
		/// Each failed check shows a message, sets e.Cancel and returns, so later checks and all
		/// field updates are skipped. Checks that pass write straight into the SaleRtnMst behind
		/// bindingSource.Current.
		/// </summary>
		private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
		{
			// Blocks any save in Edit mode once IsEInvGenrated is true.
			if (IsEInvGenrated == true & nAddEditMode == (int) AddEditMode.Edit)
			{
				_ = MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Alert Message!");
				e.Cancel = true;
				return;
			}
			if (bindingSource.Current != null)
			{
				// SGST or CGST together with IGST is rejected; for example TSGstAmt 9 with
				// TIGstAmt 18 cancels. SGST and CGST together are allowed.
				if ((((Models.SaleRtnMst.SaleRtnMst) bindingSource.Current).TSGstAmt) > 0 | ((((Models.SaleRtnMst.SaleRtnMst) bindingSource.Current).TCGstAmt) > 0))
				{
					if ((((Models.SaleRtnMst.SaleRtnMst) bindingSource.Current).TIGstAmt) > 0)
					{
						_ = MessageBox.Show("Invalid Gst Details" + "\n" + "SGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
						e.Cancel = true;
						return;
					}
				}
			}
			// The source text is compared trimmed and upper-cased, so "invoice " also matches. A
			// difference of 0.01 still blocks the save.
			if ((cboFromOrdChl.Text).Trim().ToUpper() == "INVOICE" & TextDiffAmt.Text.ToDouble() != 0d)
			{
				MessageBox.Show("Difference amount must be zero " + "\n" + "Saving not possible", "Example Soft");
				e.Cancel = true;
				return;
			}
			// Any row in SaleRtnMst_EInvDel with the same SerialNo, and the same SerialChr when
			// that is non-blank, cancels the save.
			if (txtSerialNo.Text.ToInt32() > 0)
			{
				using (var dt = new DataTable())
				{
					var sSql = "";
					if (txtSerialNo.Text.ToInt32() > 0)
					{
						sSql = sSql + " And isnull(SaleRtnMst_EInvDel.SerialNo, 0) = " + txtSerialNo.Text.ToInt32().ToString();
					}
					if ((txtSerialChr.Text.Tostring() ?? "") != "")
					{
						sSql = sSql + " And isnull(SaleRtnMst_EInvDel.SerialChr, 0) = " + BaseClass.v2c(txtSerialChr.Text.Tostring(), "C");
					}
					var sSqlCmd = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst_EInvDel where 1 = 1 " + sSql;
					BaseClass.FillTable(dt, sSqlCmd);
					if (dt.Rows.Count > 0)
					{
						MessageBox.Show("EInvoice No " + txtSerialNo.Text.Tostring() + txtSerialChr.Text.Tostring() + " is already generated." + "\n" + "Saving Not possible", "Alert Message!");
						e.Cancel = true;
						return;
					}
				}
			}
			if (txtSerialNo.Text.ToInt32() > 0)
			{
				// Excludes the record's own SaleRtnId, so an edited record does not clash with
				// itself. The scope is Entry, Code and SerialChr, plus BookId when BookWise_InvNo
				// is "Y".
				var id = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) =   " + txtSerialNo.Text.ToInt32() + " And isnull(SerialChr,'') =   " + BaseClass.v2c(txtSerialChr.Text.Tostring(), "C") + " And isnull(SaleRtnId,0) <> " + ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32();
				if ((BookWise_InvNo ?? "") == "Y")
				{
					id = id + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
				}
				if (BaseClass.FindByPrimKey("SaleRtnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, id) != null)
				{
					MessageBox.Show("Serial No alreay exists..." + "\n" + "New number will be generated", "Example Soft : Alert box");
					// Clearing the text makes the next block see a serial of 0 and assign a fresh
					// number.
					txtSerialNo.Text = "";
				}
			}
			if (txtSerialNo.Text.ToInt32() == 0)
			{
				var id = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
				if ((BookWise_InvNo ?? "") == "Y")
				{
					id = id + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
				}
				// GetMaxNumber uses the same Entry, Code and optional BookId scope as the
				// duplicate check.
				var nMNo = BaseClass.GetMaxNumber("SaleRtnMst", "SerialNo", id);
				((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SerialNo = nMNo;
			}
			((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Entry = Entry;
			((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).Code = Code;
			string oAdjBills = "";
			// Moving CurrentCell to each row moves bindingSourceSubDet.Current to that row's item,
			// which is where Sale is read from. Only rows with an adjusted amount above 0 and a
			// linked Sale are listed. For example, InvNo 101 with no InvChr and InvNo 102 with
			// InvChr "A" give "101,102/A".
			foreach (DataGridViewRow dr in grdAdjBill.Rows)
			{
				grdAdjBill.CurrentCell = grdAdjBill[ColAdjAmt.Name, dr.Index];
				if (dr.Cells[ColAdjAmt.Name].Value.ToDouble() > 0d & ((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null)
				{
					if ((oAdjBills ?? "") != "")
					{
						oAdjBills = oAdjBills + ",";
					}
					oAdjBills = oAdjBills + (((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.InvNo.Tostring() ?? "").Trim();
					if ((((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.InvChr.Tostring() ?? "").Trim() != "")
					{
						oAdjBills = oAdjBills + "/" + (((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.InvChr.Tostring() ?? "").Trim();
					}
				}
			}
			// In Edit mode an empty list keeps the stored AdjBills instead of blanking it.
			if ((oAdjBills ?? "") == "" & nAddEditMode == (int) AddEditMode.Edit)
			{
				oAdjBills = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdjBills;
			}
			foreach (DataGridViewRow dr in grdPurc.Rows)
			{
				if (! dr.IsNewRow)
				{
					if (dr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
					{
						// Sets SrNo to the grid position plus one, so row 0 gets 1. Only rows that
						// already have a SrNo above 0 are changed.
						grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr.Index];
						((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
					}
				}
			}
			// Truncates the text to its first 199 characters.
			if ((oAdjBills ?? "").Length > 199)
			{
				oAdjBills = (oAdjBills ?? "").Left((199));
			}
			((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AdjBills = oAdjBills;
			// Keeps the book and account ids of the record being saved in LastBookId and
			// LastAccId.
			LastBookId = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).BookId.ToInt32();
			LastAccId = ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).AccId.ToInt32();
			if (GlobalVars.gnBranchId.ToInt32() > 0)
			{
				((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
			}
			// A zero payable amount defaults to NetAmt.
			if (((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).PaybleAmt.ToDouble() == 0d)
			{
				((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).PaybleAmt = (((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).NetAmt.ToDouble());
			}
			var drv = (cboAccId.SelectedItem as DataRowView);
			if (drv != null)
			{
				// TdsName stays unchanged when the account combo's selected item is not a
				// DataRowView.
				TdsName = drv["TdsTypeName"].Tostring()?.Trim();
			}
			// Renumbers rows 1, 2, 3… only while ColSrNo is read-only. When lLastGridData is true,
			// rows with zero quantity are skipped. For example, quantities 5, 0, 3 then get SrNo 1
			// and 2 on the first and third rows.
			var nSrNo = 0;
			foreach (DataGridViewRow dr in grdPurc.Rows)
			{
				if (! dr.IsNewRow)
				{
					if (dr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
					{
						if (lLastGridData == false | dr.Cells[ColQty.Name].Value.ToDouble() > 0d)
						{
							if (ColSrNo.ReadOnly == true)
							{
								grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr.Index];
								((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SrNo = nSrNo += 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Moves bindingSourceDet to each added index so DisplayUnBindFields works on that row's
		/// item. New-row placeholders are skipped.
		/// </summary>
		private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
				return;
			if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			for (var i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
			{
				bindingSourceDet.Position = i;
				if (bindingSourceDet.Position > -1 && (Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current != null && ! grdPurc.Rows[i].IsNewRow)
					DisplayUnBindFields(i);
			}
		}

		/// <summary>
		/// Only a checked Save button stops this handler. Outside Add mode,
		/// SaleRtnmstService.Reference is called on the current item before its columns are shown.
		/// </summary>
		private void grdAdjBill_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
				return;
			for (var i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
			{
				bindingSourceSubDet.Position = i;
				if (bindingSourceSubDet.Position > -1 && (Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current != null && ! grdAdjBill.Rows[i].IsNewRow)
				{
					if (nAddEditMode != (int) AddEditMode.Add)
					{
						SaleRtnmstService.Reference((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current);
					}
					DisplayUnBindFieldsAdj(i);
				}
			}
		}

		private void CallFooterTotal()
		{
			// Sends these column names of grdPurc to UpdateFooterTotalNew.
			string[] fldNames = new string[] {colPcs.Name, ColQty.Name, ColWeight.Name, colAmt.Name, ColGAmt.Name, ColGstGAmt.Name, ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name, ColDiscAmt.Name, ColDisc1Amt.Name, ColDisc2Amt.Name};
			BaseClass.UpdateFooterTotalNew(grdPurc, fldNames);
		}

		private void DisplayUnBindFields(int nIndex)
		{
		}

		/// <summary>
		/// Leaves the row unchanged when the current item has no AdjBill.
		/// </summary>
		private void DisplayUnBindFieldsAdj(int nIndex)
		{
			if (((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
			{
				grdAdjBill[ColInvNo.Name, nIndex].Value = (((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.VouNo.ToInt32());
				grdAdjBill[ColNetAmt.Name, nIndex].Value = (((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble());
				// The received column adds the previous and current received and returned amounts,
				// then rounds to 2 places. For example, 100 + 50.5 + 20 + 4.25 gives 174.75.
				double nRecAmt = Math.Round(((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble(), 2);
				grdAdjBill[ColRecAmt.Name, nIndex].Value = nRecAmt;
				grdAdjBill[ColBalAmt.Name, nIndex].Value = (((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt.ToDouble());
				grdAdjBill[ColStatus.Name, nIndex].Value = ((((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status.Tostring() ?? "").Trim());
			}
		}

		private void cboFromOrdChl_Leave(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked)
				return;
			if (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (!cboFromOrdChl.Focused)
				return;
			// Leaving this combo while it has focus and no account is chosen sends focus to
			// cboAccId.
			if (cboAccId.SelectedValue.ToInt32() == 0)
			{
				cboAccId.Focus();
				return;
			}
		}
	}
}
