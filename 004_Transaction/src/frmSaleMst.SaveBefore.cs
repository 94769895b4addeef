/*
 * Checks a sale invoice before it is saved, fills the fields the save derives, and also handles
 * added grid rows, footer totals and the choice of source document. The save handler works on the
 * bound SaleMst from bindingSource and on the detail rows through bindingSourceDet. At the first
 * rule that fails, it sets e.Cancel and returns. The checks run in a fixed order: e-invoice lock,
 * GST mix, account and book, e-invoice number reuse, cash limit, party debit limit, and invoice
 * number uniqueness. Numbering, the Last* fields and the cleanup of detail rows follow. The leave
 * handler of cboFromOrdChl decides which ListFrom method fills grdPurc.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Transaction
{
	public partial class frmSaleMst : frmNavigation
	{
		private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
		{
			// Once an e-invoice exists, only Edit mode is refused here. Add and View modes pass
			// this check.
			if (IsEInvGenrated && nAddEditMode == (int)AddEditMode.Edit)
			{
				MessageBox.Show("After EInvoice generated edit not possible. If you want to edit, please Close this module and Reopen it.", "Alert Message!");
				e.Cancel = true;
				return;
			}
			if (bindingSource.Current != null)
			{
				// SGST or CGST on the same invoice as IGST is rejected. The check reads the totals
				// that UpdateValues stored on the current record, and it runs only when there is a
				// current record.
				if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0.0 || ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0.0)
				{
					if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0.0)
					{
						MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
						e.Cancel = true;
						return;
					}
				}
			}
			// A zero account or book id cancels the save silently, with no message shown.
			if (cboAccId.SelectedValue.ToInt32() == 0 || this.cboBookId.SelectedValue.ToInt32() == 0)
			{
				e.Cancel = true;
				return;
			}
			// An entered invoice number that already appears in SaleMst_EInvDel blocks the save.
			// InvChr joins the filter only when it is not blank, so with no prefix any row with
			// that number matches.
			if (this.txtInvNo.Text.ToInt32() > 0)
			{
				using (DataTable dataTable = new DataTable())
				{
					string sWhr = "";
					if (this.txtInvNo.Text.ToInt32() > 0)
					{
						sWhr += " And isnull(SaleMst_EInvDel.InvNo, 0) = " + this.txtInvNo.Text.ToInt32().ToString();
					}
					if (this.txtInvChr.Text.Tostring() != "")
					{
						sWhr = sWhr + " And isnull(SaleMst_EInvDel.InvChr, 0) = " + BaseClass.v2c(this.txtInvChr.Text.Tostring(), "C");
					}
					// The leading 'where 1 = 1' lets each optional condition begin with And.
					string sSql = "Select * From " + GlobalVars.gCurDatabase + ".dbo.SaleMst_EInvDel where 1 = 1 " + sWhr;
					BaseClass.FillTable(dataTable, sSql);
					if (dataTable.Rows.Count > 0)
					{
						MessageBox.Show("EInvoice No " + this.txtInvNo.Text.Tostring() + this.txtInvChr.Text.Tostring() + " is already generated.\nSaving Not possible", "Alert Message!");
						e.Cancel = true;
						return;
					}
				}
			}
			// FinalAmt is net plus TCS. It is rounded to two decimals, or to whole units when
			// round-off is on, using Math.Round's default banker's rounding. For example, 1234.50
			// becomes 1234 here, while UpdateValues, which rounds away from zero, gives 1235.
			if (!this.lNetAmtRndOff)
			{
				this.txtFinalAmt.Text = Math.Round(Extension.ToDouble(this.txtNetAmt.Text) + Extension.ToDouble(this.txtTCSAmt.Text), 2).ToString("0.00");
				((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt = new double?(Math.Round(Extension.ToDouble(this.txtNetAmt.Text) + Extension.ToDouble(this.txtTCSAmt.Text), 2));
			}
			else
			{
				this.txtFinalAmt.Text = Math.Round(Extension.ToDouble(this.txtNetAmt.Text) + Extension.ToDouble(this.txtTCSAmt.Text), 0).ToString("0.00");
				((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt = new double?(Math.Round(Extension.ToDouble(this.txtNetAmt.Text) + Extension.ToDouble(this.txtTCSAmt.Text), 0));
			}
			string text = "";
			// ApplyGrSrNo comes from the selected book's row. If the book item is not a
			// DataRowView, text stays empty, which the code below treats like N.
			DataRowView dataRowView = this.cboBookId.SelectedItem as DataRowView;
			if (dataRowView != null)
			{
				text = dataRowView["ApplyGrSrNo"].Tostring();
			}
			string str = "";
			string str2 = "";
			if (this.txtInvChr.Text.Tostring().Trim() != "")
			{
				str = this.txtInvChr.Text.Tostring().Trim() + "/";
			}
			if (this.txtInvNo.Text.Tostring().Trim() != "")
			{
				str2 = this.txtInvNo.Text.Tostring().Trim() + "/";
			}
			// The generated GrSrNo joins the prefix, the number and the last two digits of each
			// year. For example, prefix A and number 15 give A/15/ followed by those four digits.
			string sYear = GlobalVars.sYear.Tostring().Right(2) + GlobalVars.eYear.Tostring().Right(2);
			string text2 = str + str2 + sYear;
			// GrSrNo changes only while txtGrSrNo is visible. It becomes blank when the book does
			// not apply it, the generated value when the box is empty, and the typed value
			// otherwise. Any other ApplyGrSrNo value leaves it as it is.
			if ((text == "N" || text == "") && this.txtGrSrNo.Visible)
			{
				((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).GrSrNo = "";
			}
			else if (text == "Y" && this.txtGrSrNo.Visible && this.txtGrSrNo.Text == "")
			{
				((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).GrSrNo = text2;
			}
			else if (text == "Y" && this.txtGrSrNo.Visible && this.txtGrSrNo.Text != "")
			{
				((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).GrSrNo = this.txtGrSrNo.Text;
			}
			// num gathers add/less amounts that count as cash. These are rows with an account, a
			// positive amount and no sign, whose caption is CASH or whose account has a non-blank
			// RangeAdd.
			double num = 0.0;
			foreach (DataGridViewRow dataGridViewRow in this.grdAdLs.Rows)
			{
				double num2 = Extension.ToDouble(dataGridViewRow.Cells["ColAmount"].Value);
				int num3 = Extension.ToInt32(dataGridViewRow.Cells["ColAccId"].Value);
				string text3 = Extension.Tostring(dataGridViewRow.Cells["ColSign"].Value).Trim();
				string text4 = Extension.Tostring(dataGridViewRow.Cells["ColCaption"].Value).Trim().ToUpper();
				if (num3 > 0 && num2 > 0.0 && text3 == "")
				{
					if (text4 == "CASH")
					{
						num += num2;
					}
					else if (text3 == "")
					{
						using (DataTable dataTable2 = new DataTable())
						{
							string sSql2 = "Select isnull(RangeAdd,'') RangeAdd From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccMst.AccId,0) = " + num3.ToString();
							BaseClass.FillTable(dataTable2, sSql2);
							if (dataTable2.Rows.Count > 0 && dataTable2.Rows[0]["RangeAdd"].Tostring().Trim() != "")
							{
								num += num2;
							}
						}
					}
				}
			}
			// The first cash-type account with a positive DrLimit supplies the cash limit. If
			// there is none, num4 stays 0 and the limit check is skipped.
			if (num > 0.0)
			{
				double num4 = 0.0;
				using (DataTable dataTable3 = new DataTable())
				{
					string sSql3 = "Select isnull(DrLimit,0) DrLimit From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') ='cash' And isnull(DrLimit,0) > 0";
					BaseClass.FillTable(dataTable3, sSql3);
					if (dataTable3.Rows.Count > 0)
					{
						num4 = Extension.ToDouble(dataTable3.Rows[0]["DrLimit"]);
					}
				}
				if (num4 > 0.0 && num4 > 0.0 && num > 0.0 && nAddEditMode != (int)AddEditMode.View)
				{
					using (DataTable dataTable4 = new DataTable())
					{
						// DrAmount sums the CVR journal rows on the invoice date between this
						// party and any CASH account, on either side. Only DrAmount is used. For
						// example, a limit of 200000 with 150000 recorded and 60000 on this
						// invoice gives 210000, and the save is cancelled.
						string sSql4 = "Select isnull(sum(case when JournalMst.Code = 'CVR' THEN Amount else 0 end),0)  DrAmount, isnull(sum(case when JournalMst.Code = 'CVP' THEN Amount else 0 end),0) CrAmount from " + GlobalVars.gCurDatabase + ".dbo.JournalMst left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DrAcMst on DrAcMst.AccId = JournalMst.DrAcId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CrAcMst on CrAcMst.AccId = JournalMst.CrAcId where ( ( isnull(JournalMst.DrAcId,0) = " + this.cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(CrAcMst.AccType,'') = 'CASH' )         or (isnull(JournalMst.CrAcId,0) = " + this.cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(DrAcMst.AccType,'') = 'CASH' )        ) And convert(date,JournalMst.Date,106) = " + BaseClass.v2c(this.txtInvDt.Text.Tostring(), "D");
						BaseClass.FillTable(dataTable4, sSql4);
						double num5 = 0.0;
						if (dataTable4.Rows.Count > 0)
						{
							num5 = Extension.ToDouble(dataTable4.Rows[0]["DrAmount"]);
						}
						num5 += num;
						if (num4 < num5)
						{
							MessageBox.Show("Cash Limit Is : " + num4.ToString() + "\nSaving Not possible", "Alert Message!");
							e.Cancel = true;
							return;
						}
					}
				}
			}
			// The party limit applies only when DrLimit is positive. In Add mode the net amount is
			// added to CurBal, while in Edit mode CurBal is compared as it stands. Non-admins are
			// stopped, and admins are asked whether to continue.
			DataRowView dataRowView2 = this.cboAccId.SelectedItem as DataRowView;
			if (dataRowView2 != null && Extension.ToDouble(dataRowView2["DrLimit"]) > 0.0)
			{
				double num6 = Extension.ToDouble(dataRowView2["CurBal"]);
				if (this.nAddEditMode == (int)AddEditMode.Add)
				{
					num6 += Extension.ToDouble(this.txtNetAmt.Text);
				}
				if (Extension.ToDouble(dataRowView2["DrLimit"]) < num6)
				{
					if (!GlobalVars.IsAdminUser)
					{
						MessageBox.Show(string.Concat(new object[]
						{
							"Transaction Limit for ",
							Extension.Tostring(dataRowView2["AccName"]).Trim(),
							" is ",
							Extension.ToDouble(dataRowView2["DrLimit"]).ToString("0.00"),
							"\nPlease Contact your Administrator."
						}), "Alert Message!");
						e.Cancel = true;
						return;
					}
					if (MessageBox.Show(this, string.Concat(new object[]
					{
						"Transaction Limit for ",
						Extension.Tostring(dataRowView2["AccName"]).Trim(),
						" is ",
						Extension.ToDouble(dataRowView2["DrLimit"]).ToString("0.00"),
						"\nDo you want to continue ?"
					}), "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
					{
						e.Cancel = true;
						return;
					}
				}
			}
			if (this.txtInvNo.Text.ToInt32() > 0)
			{
				// If another SaleMst row has the same Entry, Code, number and prefix, this number
				// is cleared so that one is generated below. That row's SaleId must differ from
				// this record's. A blank TaxWise_InvNo counts like Y, so the number is then also
				// scoped by tax type.
				string text5 = " And isnull(Entry,'') =  " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(this.Code, "C") + " And isnull(InvNo,0) =   " + this.txtInvNo.Text.ToInt32().ToString() + " And isnull(InvChr,'') = " + BaseClass.v2c(this.txtInvChr.Text.Tostring(), "C") + " And isnull(SaleId,0) <> " + ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId.ToInt32().ToString();
				if (this.TaxWise_InvNo == "Y" || this.TaxWise_InvNo.Tostring().Trim() == "")
				{
					text5 = text5 + " And isnull(TaxType,'') = " + BaseClass.v2c(this.cboTaxType.Text.Trim(), "C");
				}
				if (this.BookWise_InvNo == "Y")
				{
					text5 = text5 + " And isnull(BookId,0) = " + this.cboBookId.SelectedValue.ToInt32().ToString();
				}
				if (BaseClass.FindByPrimKey("SaleMst", "InvNo", (object)this.txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, text5) != null)
				{
					MessageBox.Show("Invoice No alreay exists...\nNew number will be generated", "Northwind Tools : Alert box");
					this.txtInvNo.Text = "";
				}
			}
			// A zero or cleared number takes the value that GetMaxNumber returns, under the same
			// Entry, Code, prefix, tax type and book scoping as the duplicate check.
			if (this.txtInvNo.Text.ToInt32() == 0)
			{
				string filter = " Where isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C") + " And isnull(InvChr,'') = " + BaseClass.v2c(this.txtInvChr.Text.Tostring(), "C");
				if (this.TaxWise_InvNo == "Y" || this.TaxWise_InvNo.Tostring().Trim() == "")
				{
					filter = filter + " And isnull(TaxType,'') = " + BaseClass.v2c(this.cboTaxType.Text.Trim(), "C");
				}
				if (this.BookWise_InvNo == "Y")
				{
					filter = filter + " And isnull(BookId,0) = " + this.cboBookId.SelectedValue.ToInt32().ToString();
				}
				int maxNumber = BaseClass.GetMaxNumber("SaleMst", "InvNo", filter);
				((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo = new int?(maxNumber);
			}
			((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Entry = this.Entry;
			((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Code = this.Code;
			// LastDate is updated only for new records, while the Last* ids are set on every save.
			if (this.nAddEditMode == (int)AddEditMode.Add)
			{
				this.LastDate = this.txtInvDt.Text.ToDateTime();
			}
			this.LastBookId = this.cboBookId.SelectedValue.ToInt32();
			this.LastAccId = this.cboAccId.SelectedValue.ToInt32();
			this.LastAgentId = this.cboAgentId.SelectedValue.ToInt32();
			this.LastTransportId = this.cboTransportId.SelectedValue.ToInt32();
			this.LastDriverId = this.cboDriverId.SelectedValue.ToInt32();
			// Each pass sets CurrentCell before it casts bindingSourceDet.Current, so the edits
			// below go to the detail object of the row just selected.
			int num7 = 0;
			foreach (DataGridViewRow dataGridViewRow2 in grdPurc.Rows)
			{
				// Rows are renumbered 1, 2, 3 in grid order only when ColSrNo is read-only and the
				// row already has a positive SrNo. With lLastGridData set, rows without a positive
				// quantity are skipped and keep their old number.
				if (!dataGridViewRow2.IsNewRow && dataGridViewRow2.Cells[this.ColSrNo.Name].Value.ToInt32() > 0 && (!this.lLastGridData || dataGridViewRow2.Cells[this.ColQty.Name].Value.ToDouble() > 0.0) && this.ColSrNo.ReadOnly)
				{
					this.grdPurc.CurrentCell = this.grdPurc[this.ColSrNo.Name, dataGridViewRow2.Index];
					((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SrNo = new int?(++num7);
				}
				if (!dataGridViewRow2.IsNewRow)
				{
					this.grdPurc.CurrentCell = this.grdPurc[this.ColSrNo.Name, dataGridViewRow2.Index];
					int? num8 = ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).LotId;
					// A LotId or ScreenId of 0 is turned into null, so that zero is not stored as
					// an id.
					if (num8.HasValue && ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).LotId.ToInt32() == 0)
					{
						((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).LotId = null;
					}
					num8 = ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ScreenId;
					if (num8.HasValue && ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ScreenId.ToInt32() == 0)
					{
						((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ScreenId = null;
					}
				}
			}
			// A positive global branch id overwrites BranchId. Otherwise BranchId is left
			// unchanged.
			if (GlobalVars.gnBranchId.ToInt32() > 0)
			{
				((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BranchId = new int?(GlobalVars.gnBranchId);
			}
		}

		private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// Rows added while Save or Cancel is checked on the navigator are ignored.
			if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			// Walks the added rows and moves bindingSourceDet to each one. In Edit mode, a row
			// without an SrNo gets its 1-based grid position, so index 4 gets 5.
			for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
			{
				this.bindingSourceDet.Position = i;
				if (this.bindingSourceDet.Position > -1 && (Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current != null && !this.grdPurc.Rows[i].IsNewRow)
				{
					if (this.nAddEditMode == (int)AddEditMode.Edit && ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SrNo.ToInt32() == 0)
					{
						((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SrNo = new int?(i + 1);
					}
					this.DisplayUnBindFields(i);
				}
			}
		}

		private void CallFooterTotal()
		{
			// These are the columns whose sums UpdateFooterTotalNew shows in the grid footer.
			string[] colNames = new string[]
			{
				this.colPcs.Name,
				this.ColQty.Name,
				this.ColWeight.Name,
				this.colAmt.Name,
				this.ColGAmt.Name,
				this.ColAddAmt.Name,
				this.ColDiscAmt.Name,
				this.ColDisc1Amt.Name,
				this.ColDisc2Amt.Name,
				this.ColRateDiffAmt.Name,
				this.ColGstGAmt.Name,
				this.ColSGstAmt.Name,
				this.ColCGstAmt.Name,
				this.ColIGstAmt.Name,
				this.ColCut.Name,
				this.ColFold.Name
			};
			BaseClass.UpdateFooterTotalNew(this.grdPurc, colNames);
		}

		private void DisplayUnBindFields(int nIndex)
		{
		}

		private void cboFromOrdChl_Leave(object sender, EventArgs e)
		{
			// As with RowsAdded, nothing happens during Save or Cancel, or when the combo is
			// disabled.
			if (((ToolStripButton)base.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)base.bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}
			if (!this.cboFromOrdChl.Enabled)
			{
				return;
			}
			// Any non-blank source makes the grid editable, and DIRECT also lets the user add
			// rows.
			if (this.cboFromOrdChl.Text.Trim() != "")
			{
				this.grdPurc.Enabled = true;
				this.grdPurc.ReadOnly = false;
			}
			if (this.cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT")
			{
				this.grdPurc.AllowUserToAddRows = true;
				return;
			}
			if (this.cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
			{
				// An IsApprove of Y or N picks the approval list, and any other value picks the
				// plain one. For challans, lSummarised is checked before approval.
				if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
				{
					this.ListFromOrderApproval();
				}
				else
				{
					this.ListFromOrder();
				}
				this.grdPurc.Focus();
				return;
			}
			if (this.cboFromOrdChl.Enabled && this.cboFromOrdChl.Text.Trim().ToUpper() == "CHALLAN")
			{
				if (this.lSummarised)
				{
					this.ListFromChallanSumm();
					return;
				}
				if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
				{
					this.ListFromChallanApproval();
					return;
				}
				this.ListFromChallan();
				return;
			}
			else if (this.cboFromOrdChl.Enabled && this.cboFromOrdChl.Text.Trim().ToUpper() == "ESTIMATE")
			{
				((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).FromOrdChl = "ESTIMATE";
				// FromOrdChl has just been set to ESTIMATE on the record, before this list fills
				// the grid.
				this.ListFromEstimate();
			}
		}
	}
}
