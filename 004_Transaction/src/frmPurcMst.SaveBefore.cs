/*
 * Validates and prepares a purchase invoice before it is saved, and fills the grid's unbound
 * columns and footer totals. The pre-save handler runs its checks in a fixed order: GST mix, party
 * credit limit, duplicate invoice number, then serial number. Any failing check shows a message,
 * sets e.Cancel and returns, so no later step runs. Once all checks pass, the handler writes
 * defaults onto the current PurcMst and its PurcDet rows and stores the header selections in form
 * fields. Moving the grid's CurrentCell is how it makes bindingSourceDet.Current point at the
 * detail it edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcMst;
using Transaction.Models;
using Transaction.Models.Services;
using MySql.Data.MySqlClient;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
	{
        /// <summary>
        /// Setting e.Cancel to true stops the save. Record fields are only changed after every
        /// check has passed.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
		{
			if(bindingSource.Current != null)
			{
				// An invoice may carry SGST/CGST or IGST but not both, e.g. SGst 9 with IGst 18 is
				// rejected. Either kind alone passes.
				if(((PurcMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 || ((PurcMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
				{
					if(((PurcMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
					{
						MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
						e.Cancel = true;
						return;
					}
				}
			}

			DataRowView drv = cboAccId.SelectedItem as DataRowView;
			if(drv != null)
			{
				// The limit applies only when CrLimit is above zero; zero or negative means the
				// party has no limit.
				if(Extension.ToDouble(drv["CrLimit"]) > 0)
				{
					double transLimAmt = Extension.ToDouble(drv["CurBal"]);
					// In Add mode the new invoice's net amount is added to the balance. Example:
					// CrLimit 10000, CurBal 8000, NetAmt 3000 gives 11000, which exceeds the
					// limit.
					if(nAddEditMode == (int)AddEditMode.Add)
					{
						transLimAmt = transLimAmt + Extension.ToDouble(txtNetAmt.Text);
					}

					if(Extension.ToDouble(drv["CrLimit"]) < transLimAmt)
					{
						// Non-admin users are blocked outright, while admins may continue by
						// answering Yes.
						if (!GlobalVars.IsAdminUser)
						{
							MessageBox.Show("Transaction Limit for " + Extension.Tostring(drv["AccName"]).Trim() + " is " + Extension.ToDouble(drv["CrLimit"]).ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
							e.Cancel = true;
							return;
						}
						if (MessageBox.Show(this, "Transaction Limit for " + Extension.Tostring(drv["AccName"]).Trim() + " is " + Extension.ToDouble(drv["CrLimit"]).ToString("0.00") + "\nDo you want to continue ?", "Contoso Apps", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
						{
							e.Cancel = true;
							return;
						}
					}
				}
			}

			using (DataTable dt = new DataTable())
			{
				// The match uses InvNo, Entry, Code and party, and excludes the record's own
				// PurcId so an edited invoice does not match itself.
				string sqlText = "Select isnull(InvNo,'') InvNo from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(InvNo,'') = " + BaseClass.v2c(Extension.Tostring(txtInvNo.Text).Trim(), "C") + " And isnull(Entry,'') = " + BaseClass.v2c(Entry,"C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue) + " And isnull(PurcId,0) <> " + Extension.ToInt32(((PurcMst)bindingSource.Current).PurcId);
				BaseClass.FillTable(dt, sqlText);
				if (dt.Rows.Count > 0)
				{
					MessageBox.Show("This invoice number already exists", "Alert Message!");
					e.Cancel = true;
					return;
				}
			}
			if(Extension.ToInt32(txtSerialNo.Text) > 0)
			{
				// The conflict filter is scoped like numbering is: Entry, Code and serial
				// character, plus the book when numbering is book-wise.
				string id = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialNo,0) =   " + Extension.ToInt32(((ZalverioTextBox)txtSerialNo).Text) + " And isnull(SerialChr,'') =   " + BaseClass.v2c(((ZalverioTextBox)txtSerialChr).Text.Tostring(), "C") + " And isnull(PurcId,0) <> " + Extension.ToInt32(((PurcMst)bindingSource.Current).PurcId);
				if (BookWise_InvNo == "Y")
                    id = id + " And isnull(BookId,0) = " + Extension.ToInt32(((ComboBox)cboBookId).SelectedValue);
				// A taken serial is cleared, so the next block assigns a fresh number.
				if (BaseClass.FindByPrimKey("PurcMst", "SerialNo", ((ZalverioTextBox)txtSerialNo).Text.ToInt32(), GlobalVars.gCurDatabase, id) != null)
				{
					MessageBox.Show("Serial No alreay exists...\nNew number will be generated", "Contoso Apps : Alert box");
					((ZalverioTextBox)txtSerialNo).Text = "";
				}
			}

			// A zero or blank serial, whether typed or cleared above, gets the next number from
			// GetMaxNumber in the same Entry/Code (and book) scope.
			if(Extension.ToInt32(((TextBox)txtSerialNo).Text) == 0)
			{
				string sqlText = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
				if(BookWise_InvNo == "Y")
                    sqlText = sqlText + " And isnull(BookId,0) = " + Extension.ToInt32(((ComboBox)cboBookId).SelectedValue);
				int nSerialNo = BaseClass.GetMaxNumber("PurcMst", "SerialNo", sqlText);
                ((PurcMst)bindingSource.Current).SerialNo = nSerialNo;
			}

            // Setting CurrentCell to each row moves bindingSourceDet.Current to that row's
            // PurcDet, so the edits below hit the right detail.
            foreach (DataGridViewRow dr in grdPurc.Rows)
            {
                // SrNo becomes the grid position plus one, so the third row gets 3.
                if (!dr.IsNewRow && Extension.ToInt32(dr.Cells[ColSrNo.Name].Value) > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr.Index];
                    ((PurcDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                }

                if (!dr.IsNewRow)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr.Index];
                    // A LotId or ScreenId of zero is turned into null, so the detail stores no
                    // reference rather than id 0.
                    if (((PurcDet)bindingSourceDet.Current).LotId != null && Extension.ToInt32(((PurcDet)bindingSourceDet.Current).LotId) == 0)
                       ((PurcDet)bindingSourceDet.Current).LotId = null;

                    if (((PurcDet)bindingSourceDet.Current).ScreenId != null && Extension.ToInt32(((PurcDet)bindingSourceDet.Current).ScreenId) == 0)
                        ((PurcDet)bindingSourceDet.Current).ScreenId = null;
                }
            }

            ((PurcMst)bindingSource.Current).Entry = Entry;
            ((PurcMst)bindingSource.Current).Code = Code;
			// When no payable amount was entered, it defaults to the net amount.
			if(Extension.ToDouble(((PurcMst)bindingSource.Current).PaybleAmt) == 0)
			{
				((PurcMst)bindingSource.Current).PaybleAmt = Extension.ToDouble(((PurcMst)bindingSource.Current).NetAmt);
			}
			DataRowView drvSel = cboAccId.SelectedItem as DataRowView;
			// BranchId is only overwritten when a global branch is set.
			if (GlobalVars.gnBranchId.ToInt32() > 0)
                ((PurcMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;

            // For RCM invoices the GSTR-3B date is taken from the serial date.
            if (txtIsRcm.Text.Tostring().Trim().ToUpper() == "Y")
                ((PurcMst)bindingSource.Current).Gst3BDt = ((TextBoxBase)txtSerialDt).Text.ToDateTime();
            if (drvSel != null)
            {
                TdsName = Extension.Tostring(drvSel["TdsTypeName"]).Trim();
            }
			// These header values are saved into form fields only after all checks have passed.
			LastDate = Extension.ToDateTime(txtSerialDt.Text);
			LastBookId = Extension.ToInt32(cboBookId.SelectedValue);
			LastAccId = Extension.ToInt32(cboAccId.SelectedValue);
			LastCurrencyId = Extension.ToInt32(cboCurrencyId.SelectedValue);
			LastAgentId = Extension.ToInt32(cboAgentId.SelectedValue);
			LastTransportId = Extension.ToInt32(cboTransportId.SelectedValue);

            // With ColSrNo read-only, numbered rows are renumbered consecutively. With
            // lLastGridData set, zero-quantity rows are skipped and keep their number, so
            // quantities 5, 0, 2 give 1, unchanged, 2.
            int nSrNo = 0;
            foreach (DataGridViewRow row in grdPurc.Rows)
            {
                if (!row.IsNewRow && Extension.ToInt32(row.Cells[ColSrNo.Name].Value) > 0)
                {
                    if(!lLastGridData || Extension.ToDouble(row.Cells[ColQty.Name].Value) > 0)
					{
						if (ColSrNo.ReadOnly)
						{
							grdPurc.CurrentCell = grdPurc[ColSrNo.Name, row.Index];
							((PurcDet)bindingSourceDet.Current).SrNo = ++nSrNo;
						}
					}
                   
                }
            }
        }

        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Does nothing while Save or Cancel is checked in the navigator.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Covers RowCount rows from RowIndex, e.g. RowIndex 4 and RowCount 3 gives rows 4, 5
            // and 6. Setting Position makes Current that row's detail, and the grid's new-row
            // placeholder is skipped.
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;
                if (bindingSourceDet.Position > -1 && ((PurcDet)bindingSourceDet.Current) != null && !((DataGridView)grdPurc).Rows[i].IsNewRow)
                {
                    DisplayUnBindFields(i);
                }
            }
        }

        private void CallFooterTotal()
        {
            // These are the columns summed into the grid footer.
            string[] sSumColName = { colPcs.Name, ColQty.Name, ColWeight.Name, colAmt.Name, ColGAmt.Name, ColDisc1Amt.Name, ColDiscAmt.Name, ColDisc2Amt.Name, ColSGstAmt.Name, ColCGstAmt.Name, ColIGstAmt.Name, ColAddAmt.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, sSumColName);
        }

        private void DisplayUnBindFields(int nIndex)
        {
            // The related challan detail is loaded only for rows linked to a challan and only
            // outside View mode. The next check shows the challan number whenever that reference
            // is present.
            if (Extension.ToInt32(((PurcDet)bindingSourceDet.Current).PurcChlnDetId) > 0 && nAddEditMode != (int)AddEditMode.View)
            {
                PurcmstService.Reference(((PurcDet)bindingSourceDet.Current));
            }
            if (((PurcDet)bindingSourceDet.Current).PurcChlnDet != null)
            {
                ((DataGridView)grdPurc)[ColChl.Name, nIndex].Value = ((PurcDet)bindingSourceDet.Current).PurcChlnDet.PurcChln.ChlNo;

            }
            if (Extension.ToInt32(((PurcDet)bindingSourceDet.Current).SaleDetId) > 0)
            {
                using (DataTable dt = new DataTable())
                {
                    // Fetches the sale invoice number for a row linked to a sale detail. If the
                    // query returns no row, the column is left unchanged.
                    string sqlText = "Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId Where isnull(SaleDet.SaleDetId,0) = " + Extension.ToInt32(((PurcDet)bindingSourceDet.Current).SaleDetId).ToString();
                    BaseClass.FillTable(dt, sqlText);
                    if (dt.Rows.Count > 0)
                    {
                        ((DataGridView)grdPurc)[ColSaleInvNo.Name, nIndex].Value = Extension.Tostring(dt.Rows[0]["InvNo"]).Trim();
                    }
                }
            }
        }
	}
}
