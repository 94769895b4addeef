/*
 * Prepares a sale record for saving and manages the detail grid that the record's lines are
 * entered in. Before a save, the handler checks that an account and a book are chosen, assigns a
 * serial number if none exists, numbers the detail lines and copies the net amount, Entry and Code
 * onto the current record. Leaving the source combo enables the grid for direct entry or lists
 * order lines once an account is chosen.
 */
namespace Transaction
{
	using Liabrary;
	using Microsoft.EntityFrameworkCore;
	using System;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using Transaction.Models.SaleMst;

	public partial class frmAgncSaleMst : frmNavigation
	{
		private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
		{
			// A value of zero means nothing is selected, and setting Cancel stops the save.
			if (cboAccId.SelectedValue.ToInt32() == 0 || cboBookId.SelectedValue.ToInt32() == 0)
			{
				e.Cancel = true;
				return;
			}
			// to Generate Sr No
			if (txtSerialNo.Text.ToInt32() == 0)
			{
				string whereCond;
				// The next number is counted only among rows with the same Entry and Code, with
				// nulls read as empty text.
				whereCond = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + "";
				int saleno = BaseClass.GetMaxNumber("SaleMst", "SerialNo", whereCond);
				((SaleMst)bindingSource.Current).SerialNo = saleno;
			}
			foreach (DataGridViewRow dr in grdPurc.Rows)
			{
				if (! dr.IsNewRow)
				{
					// Moving the current cell moves the detail binding to this row, so the third
					// row gets SrNo 3.
					grdPurc.CurrentCell = grdPurc[colItemId.Name, dr.Index];
					((SaleDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
				}
			}
			((SaleMst)bindingSource.Current).BalAmt = txtNetAmt.Text.ToDouble();
			((SaleMst)bindingSource.Current).Entry = Entry;
			((SaleMst)bindingSource.Current).Code = Code;
			nLastAccId = ((SaleMst)bindingSource.Current).AccId.ToInt32();
			nLastBookId = ((SaleMst)bindingSource.Current).BookId.ToInt32();
		}

		private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// With RowIndex 2 and RowCount 3, rows 2, 3 and 4 are visited.
			for (int Index = e.RowIndex; Index <= e.RowIndex + e.RowCount - 1; Index++)
			{
				bindingSourceDet.Position = Index;
				if (bindingSourceDet.Position > - 1 && (SaleDet)bindingSourceDet.Current != null && !grdPurc.Rows[Index].IsNewRow == true)
				{
					this.DisplayUnBindFields(Index);
				}
			}
		}

		private void CallFooterTotal()
		{
			string[] colName = {this.colPcs.Name, this.ColQty.Name, this.ColWeight.Name, this.colAmt.Name};
			BaseClass.UpdateFooterTotalNew(grdPurc, colName);
			return;
		}


		private void DisplayUnBindFields(int nIndex)
		{
			if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
			{
				Models.SaleOrdMst.SaleOrdDet ordDet;
				ordDet = ((SaleDet)bindingSourceDet.Current).SaleOrdDet;

			}
		}
		private void cboFromOrdChl_Leave(object sender, EventArgs e)
		{
			// Nothing happens while Save or Cancel is checked.
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
				return;
			if (cboFromOrdChl.Text.Trim() != "")
				grdPurc.Enabled = true;
			if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
			{
				grdPurc.AllowUserToAddRows = true;
				grdPurc.Focus();
				return;
			}
			else if (cboAccId.SelectedValue.ToInt32() == 0)
			{
				this.cboAccId.Focus();
				return;
			}
			else if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
			{
				ListFromOrder();
				return;
			}
		}
	}
}
