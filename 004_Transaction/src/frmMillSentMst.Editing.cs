/*
 * Handles the editing events of the mill-sent entry form. The master record is shared as
 * bindingSource.Current and the detail row as bindingSourceDet.Current. Before a save, the serial
 * number is checked or assigned, and Entry, Code and branch are stamped on the master. Grid edits
 * recount the pieces, metres and weight of the detail rows into the master, then UpdateValues
 * derives the amount, GST and gross amount. Deleting a detail row goes through the service and is
 * refused once a receipt points at this master. The view handler finds a record id and then awaits
 * FilterMillSentMst; F8 writes an Excel sheet header.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.Services;

namespace Transaction
{
	public partial class frmMillSentMst : frmNavigation
	{
		/// <summary>
		/// Runs before a save. A typed serial above zero is checked against other records (a
		/// different MillSentId) with the same Entry, Code and SerialChr, and the same BookId when
		/// BookWise_InvNo is "Y". For example, if the user types 15 and record 7 already holds 15,
		/// the box is cleared, so the next block falls into the zero case and takes a number from
		/// GetMaxNumber within the same scope.
		/// </summary>
		private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
		{
			if (txtSerialNo.Text.ToInt32() > 0)
			{
				string cStr1 = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C")
					 + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C")
					 + " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring(), "C")
					 + " And isnull(MillSentId,0) <> " + ((Models.MillSentMst.MillSentMst)bindingSource.Current).MillSentId.ToInt32().ToString();

				if (BookWise_InvNo == "Y" && cboBookId.SelectedValue.ToInt32() > 0)
				{
					cStr1 = cStr1 + " And isnull(BookId,0) = " + cboBookId.SelectedValue;
				}
				var result = BaseClass.FindByPrimKey("MillSentMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, cStr1);
				if (result != null)
				{
					MessageBox.Show("Serial No alreay exists...\nNew number will be generated", "Contoso Systems : Alert box");
					txtSerialNo.Text = "";
				}
			}
			if (txtSerialNo.Text.ToInt32() == 0)
			{
				// This filter starts with Where because it is passed to GetMaxNumber whole,
				// whereas the one above is appended with And to the FindByPrimKey lookup.
				string cStr1 = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C")
				+ " And isnull(Code,'') = " + BaseClass.v2c(Code, "C")
				+ " And isnull(SerialChr,'') = " + BaseClass.v2c(txtSerialChr.Text.Tostring(), "C");
				if (BookWise_InvNo == "Y" && cboBookId.SelectedValue.ToInt32() > 0)
				{
					cStr1 = cStr1 + " And isnull(BookId,0) = " + cboBookId.SelectedValue;
				}

				var nNewMillSentId = BaseClass.GetMaxNumber("MillSentMst", "SerialNo", cStr1);
				((Models.MillSentMst.MillSentMst)bindingSource.Current).SerialNo = nNewMillSentId;
			}
			// Keeps the assort, assort type, combine and book of the record being saved in form
			// fields before Entry and Code are overwritten.
			LastAssort = ((Models.MillSentMst.MillSentMst)bindingSource.Current).Assort.ToInt32();
			LastAssortType = ((Models.MillSentMst.MillSentMst)bindingSource.Current).AssortType.Tostring().Trim();
			LastAssortCombine = ((Models.MillSentMst.MillSentMst)bindingSource.Current).AssortCombine.Tostring().Trim();
			nLastBookId = ((Models.MillSentMst.MillSentMst)bindingSource.Current).BookId.ToInt32();
			((Models.MillSentMst.MillSentMst)bindingSource.Current).Entry = Entry;
			((Models.MillSentMst.MillSentMst)bindingSource.Current).Code = Code;

			// With no global branch (zero), the record keeps whatever BranchId it already had.
			if (GlobalVars.gnBranchId.ToInt32() > 0)
			{
				((Models.MillSentMst.MillSentMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
			}
		}

		/// <summary>
		/// Each added row is made current in turn because DisplayUnBindFields reads
		/// bindingSourceDet.Current rather than row nIndex; the position is left on the last added
		/// row, and the grid's new-row placeholder is skipped.
		/// </summary>
		private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			for (int i = e.RowIndex; i <= ((e.RowIndex + e.RowCount) - 1); i += 1)
			{
				this.bindingSourceDet.Position = i;
				if ((bindingSourceDet.Position > -1) && (((Models.MillSentMst.MillSentDet)bindingSourceDet.Current != null)) && (!((DataGridView)grdPurc).Rows[i].IsNewRow))
				{
					DisplayUnBindFields(i);
				}
			}
		}

		private void CallFooterTotal()
		{


		}

		/// <summary>
		/// Looks up TakaNo for the current detail's TakaDetId and writes it into the unbound
		/// ColTakaNo cell of row nIndex. The caller must first point bindingSourceDet at that same
		/// row. If no TakaDet row is found, the cell is left unchanged.
		/// </summary>
		private void DisplayUnBindFields(int nIndex)
		{
			if (((Models.MillSentMst.MillSentDet)bindingSourceDet.Current).TakaDetId != null)
			{
				using (DataTable dt = new DataTable())
				{
					string cStr1 = " Select isnull(TakaDet.TakaNo,0) TakaNo " +
					" From " + GlobalVars.gCurDatabase + ".dbo.TakaDet " +
					" Where isnull(TakaDet.TakaDetId,0) = " + ((Models.MillSentMst.MillSentDet)bindingSourceDet.Current).TakaDetId?.ToString();

					BaseClass.FillTable(dt, cStr1);

					if (dt.Rows.Count > 0)
					{
						((DataGridView)grdPurc)[ColTakaNo.Name, nIndex].Value = dt.Rows[0]["Takano"].ToInt32();
					}
				}
			}

		}

		private void cboFromOrdChl_Leave(object sender, EventArgs e)
		{
			// A Checked Save or Cancel button means focus is leaving because of that click, so no
			// listing is attempted.
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
				((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}

			if (!cboRefFrom.Enabled)
			{
				return;
			}

			// With no party chosen, focus goes back to the party combo instead of listing.
			if (cboAccId.SelectedValue.ToInt32() == 0)
			{
				cboAccId.Focus();
				return;
			}

			// The MSOP code never lists from a challan, even when a reference is entered; for
			// DIRECT the routine only unlocks the item, which the opening takes by hand.
			if (cboRefFrom.Text.Trim().ToUpper() != "" && (Code != "MSOP" || cboRefFrom.Text.Trim() == "DIRECT"))
			{
				ListFromChallan();
				return;
			}
		}

		/// <summary>
		/// Derives tax rates and amounts for the master. When the selected item row's ItemId is 0,
		/// the method returns before computing anything. For example, M with SMtr 100 and PRate
		/// 12.5 gives Amt 1250. SGST and CGST of 2.5 each give 31.25 apiece, and GAmt is 1312.50,
		/// or 1250 when lInclusiveVat is set.
		/// </summary>
		private void UpdateValues()
		{
			// If the item combo holds no DataRowView, the rates are not reset and the ones already
			// on the record feed the amount step below.
			if (cboItemId.SelectedItem is DataRowView rowView)
			{
				if (rowView["ItemId"].ToInt32() == 0)
				{
					return;
				}
				DateTime dtVatFDate = rowView["VatFDate"].ToDateTime();
				DateTime dtVatTDate = rowView["VatTDate"].ToDateTime();
				DateTime dtGstFDate = rowView["GstFDate"].ToDateTime();
				DateTime dtGstTDate = rowView["GstTDate"].ToDateTime();

				((Models.MillSentMst.MillSentMst)bindingSource.Current).SGstPer = 0;
				((Models.MillSentMst.MillSentMst)bindingSource.Current).CGstPer = 0;
				((Models.MillSentMst.MillSentMst)bindingSource.Current).IGstPer = 0;

				

				// Rates are set only when the serial date lies within the item's GST date range;
				// outside it, or with no party row, they stay 0 and every tax amount below is 0.
				if (txtSerialDt.Text.ToDateTime() >= dtGstFDate && txtSerialDt.Text.ToDateTime() <= dtGstTDate)
				{
					if (cboAccId.SelectedItem is DataRowView rowViewAcc)
					{
						// A non-SEZ party in the company's own state gets SGST plus CGST; an SEZ
						// party or one from another state gets IGST alone.
						if (rowViewAcc["Range"].Tostring().Trim().ToUpper() != "SEZ" && rowViewAcc["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
						{
							((Models.MillSentMst.MillSentMst)bindingSource.Current).SGstPer = rowView["SGstPer"].ToDouble();
							((Models.MillSentMst.MillSentMst)bindingSource.Current).CGstPer = rowView["CGstPer"].ToDouble();
						}
						else
						{
							((Models.MillSentMst.MillSentMst)bindingSource.Current).IGstPer = rowView["IGstPer"].ToDouble();
						}
					}
				}
			}

			double nAmt = 0,
			nVatAmt = 0,
			nSGstAmt = 0,
			nCGstAmt = 0,
			nIGstAmt = 0;

			double nSGstPer = ((Models.MillSentMst.MillSentMst)bindingSource.Current).SGstPer.ToDouble();
			double nCGstPer = ((Models.MillSentMst.MillSentMst)bindingSource.Current).CGstPer.ToDouble();
			double nIGstPer = ((Models.MillSentMst.MillSentMst)bindingSource.Current).IGstPer.ToDouble();

			// The rate applies per metre (M), weight (W) or piece (P); any other value leaves the
			// amount at 0.
			if (cboRateApp.Text.Trim().ToUpper() == "M")
			{
				nAmt = txtSMtr.Text.ToDouble() * txtPRate.Text.ToDouble();
				((Models.MillSentMst.MillSentMst)bindingSource.Current).RateAppOnField = "SMtr";
			}
			else if (cboRateApp.Text.Trim().ToUpper() == "W")
			{
				nAmt = txtSWt.Text.ToDouble() * txtPRate.Text.ToDouble();
				((Models.MillSentMst.MillSentMst)bindingSource.Current).RateAppOnField = "SWt";
			}
			else if (cboRateApp.Text.Trim().ToUpper() == "P")
			{
				nAmt = txtSPcs.Text.ToDouble() * txtPRate.Text.ToDouble();
				((Models.MillSentMst.MillSentMst)bindingSource.Current).RateAppOnField = "SPcs";
			}
			// Only the text box is shown to two decimals; Amt itself is stored unrounded.
			txtAmt.Text = nAmt.ToDouble().ToString("0.00");

			((Models.MillSentMst.MillSentMst)bindingSource.Current).Amt = nAmt;
			// Each tax is rounded to two decimals and is zero unless both the amount and its rate
			// are positive.
			if (nAmt > 0 && nSGstPer > 0)
			{
				((Models.MillSentMst.MillSentMst)bindingSource.Current).SGstAmt = Math.Round((nAmt * nSGstPer) / 100, 2);
			}
			else
			{
				((Models.MillSentMst.MillSentMst)bindingSource.Current).SGstAmt = 0;
			}

			if (nAmt > 0 && nCGstPer > 0)
			{
				((Models.MillSentMst.MillSentMst)bindingSource.Current).CGstAmt = Math.Round((nAmt * nCGstPer) / 100, 2);
			}
			else
			{
				((Models.MillSentMst.MillSentMst)bindingSource.Current).CGstAmt = 0;
			}

			if (nAmt > 0 && nIGstPer > 0)
			{
				((Models.MillSentMst.MillSentMst)bindingSource.Current).IGstAmt = Math.Round((nAmt * nIGstPer) / 100, 2);
			}
			else
			{
				((Models.MillSentMst.MillSentMst)bindingSource.Current).IGstAmt = 0;
			}

			((Models.MillSentMst.MillSentMst)bindingSource.Current).GstGAmt = nAmt;


			double nGAmt = 0;
			// From here on, nCGstPer and nIGstPer are reused to hold the CGST and IGST amounts
			// rather than rates.
			nVatAmt = ((Models.MillSentMst.MillSentMst)bindingSource.Current).SGstAmt.ToDouble();
			nCGstPer = ((Models.MillSentMst.MillSentMst)bindingSource.Current).CGstAmt.ToDouble();
			nIGstPer = ((Models.MillSentMst.MillSentMst)bindingSource.Current).IGstAmt.ToDouble();
			// When the rate is tax-inclusive, the gross equals the amount and no tax is added on
			// top.
			if (lInclusiveVat)
			{
				nGAmt = nAmt;
			}
			else
			{
				nGAmt = Math.Round(nAmt + nVatAmt + nCGstPer + nIGstPer, 2);
			}
			((Models.MillSentMst.MillSentMst)bindingSource.Current).GAmt = nGAmt;
		}

		/// <summary>
		/// Skipped during save or cancel clicks, with no detail row, and in view mode. Only a cell
		/// that was being edited triggers a recount over every grid row.
		/// </summary>
		private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
				((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}

			if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
			{
				return;
			}

			if (grdPurc.IsCurrentCellInEditMode)
			{
				// Pieces count the rows with metres above zero, while metres and weight are summed
				// over all rows.
				int nTakaCnt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSMtr.Name].Value.ToDouble() > 0.0).Count();
				double nTotMtr = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSMtr.Name].Value.ToDouble());
				double nTotWt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSWt.Name].Value.ToDouble());

				// When the current row carries metres or weight, it gets its serial number and the
				// header quantity boxes are locked, since the totals now come from the grid;
				// otherwise the boxes are unlocked for hand entry.
				if (grdPurc.CurrentRow.Cells[ColSMtr.Name].Value.ToDouble() > 0 || grdPurc.CurrentRow.Cells[ColSWt.Name].Value.ToDouble() > 0)
				{
					grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
					txtSMtr.Enabled = txtSWt.Enabled = txtSPcs.Enabled = false;
					txtSMtr.TabStop = txtSWt.TabStop = txtSPcs.TabStop = false;
				}
				else
				{
					txtSMtr.Enabled = txtSWt.Enabled = txtSPcs.Enabled = true;
					txtSMtr.TabStop = txtSWt.TabStop = txtSPcs.TabStop = true;
				}

				// For example, with nBalPcs 10, an eleventh row with metres asks first. Answering
				// No zeroes the edited cell and returns, leaving the master totals as they were.
				if (nTakaCnt > nBalPcs)
				{
					if (MessageBox.Show(this, "Only " + nBalPcs.Tostring() + " in Balance \n  Still You Want to Proceed...? ",
							"Contoso Systems : Warning", MessageBoxButtons.YesNo) == DialogResult.No)
					{
						grdPurc.CurrentRow.Cells[e.ColumnIndex].Value = 0;
						return;
					}
				}

				((Models.MillSentMst.MillSentMst)bindingSource.Current).SPcs = nTakaCnt;
				((Models.MillSentMst.MillSentMst)bindingSource.Current).SMtr = nTotMtr;
				((Models.MillSentMst.MillSentMst)bindingSource.Current).Swt = nTotWt;

				// The boxes are filled before UpdateValues because it reads the quantities from
				// txtSMtr, txtSWt and txtSPcs.
				txtSPcs.Text = nTakaCnt.Tostring();
				txtSMtr.Text = nTotMtr.ToString("0.00");
				txtSWt.Text = nTotWt.ToString("0.00");
				UpdateValues();
			}
		}

		/// <summary>
		/// Cancelling first means the grid never removes a bound row by itself; the row is removed
		/// here only after the checks. Rows with no bound item are not handled.
		/// </summary>
		private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
		{
			if (e.Row.DataBoundItem != null)
			{
				e.Cancel = true;

				int nMillSentDetId = ((Models.MillSentMst.MillSentDet)e.Row.DataBoundItem).MillSentDetId.ToInt32();
				int nMillSentId = ((Models.MillSentMst.MillSentMst)bindingSource.Current).MillSentId.ToInt32();
				using (DataTable dt = new DataTable())
				{
					// Checks for any received detail that references this master's MillSentId, not
					// the specific row. If one exists, the first receipt's serial is shown and the
					// row stays.
					string cStr1 = " Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr, '') SerialChr " +
					" From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
					" Left Join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId" +
					" Where isnull(MillRcvdDet.MillSentId,0) = " + nMillSentId;

					BaseClass.FillTable(dt, cStr1);
					if (dt.Rows.Count > 0)
					{
						MessageBox.Show("This Taka already Received via Serial No : " + dt.Rows[0]["SerialNo"].ToInt32());
						e.Cancel = true;
						return;
					}
				}

				// The row is deleted through the service and removed from the binding source, then
				// the grid is refreshed. If rows remain, the amounts are recomputed from the
				// quantity boxes as they stand.
				this.MillSentmstService.DeleteMillSentDet((Models.MillSentMst.MillSentDet)e.Row.DataBoundItem);
				this.bindingSourceDet.Remove(e.Row.DataBoundItem);
				this.bindingSourceDet.CurrencyManager.Refresh();
				if (grdPurc.Rows.Count > 0)
				{
					this.UpdateValues();
					this.CallFooterTotal();
				}
			}
		}

		private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
		{
			TextAddress.Text = "";
			if (cboAccId.SelectedItem is DataRowView rowView)
			{
				if (bindingSource.Current != null)
				{
					// The city, block, street and landmark are joined with no separator.
					TextAddress.Text = rowView["CityName"].Tostring() + rowView["BlockNo"].Tostring() + rowView["Street"].Tostring() + rowView["LandMark"].Tostring();

					// The party's agent is copied only when the record has no agent yet.
					if (((Models.MillSentMst.MillSentMst)bindingSource.Current).AgentId.ToInt32() == 0 && rowView["AgentId"].ToInt32() > 0)
					{
						((Models.MillSentMst.MillSentMst)bindingSource.Current).AgentId = rowView["AgentId"].ToInt32();
					}
				}
			}
		}

		private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// A null sender or a tag filter on the View button finds the id without a dialog.
		/// Otherwise a selection list is shown. Whenever no row is found or nothing is chosen,
		/// nSearchId keeps its previous value.
		/// </summary>
		private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
		{
			string cWhere1 = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
			if ((sender == null) || (cWhere1 != ""))
			{
				if (ParamCombo != null)
				{
					// With a parameter combo, the id is taken from its third item.
					nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
				}

				else
				{
					// A filter ending in ")" gets the Code condition inserted before that bracket.
					// For example, " And (SerialNo = 5)" becomes " And (SerialNo = 5", then the
					// Code condition, then ")".
					if (cWhere1 != "" && cWhere1.Substring(cWhere1.Trim().Length - 1) == ")")
					{
						cWhere1 = cWhere1.Remove(cWhere1.Trim().Length - 1);
						cWhere1 = cWhere1 + " And isnull(MillSentMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
					}

					using (DataTable dt = new DataTable())
					{
						string bStr1 = "";
						if (GlobalVars.gnBranchId > 0)
						{
							bStr1 = bStr1 + " And isnull(MillSentMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
						}

						// The lowest SerialNo match for this Code, branch and filter supplies the
						// id.
						string cStr2 = "Select isnull(MillSentMst.MillSentId,0) MillSentId " +
						"From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
						" Where 1 = 1 " +
						" And isnull(MillSentMst.Code,'') = " + BaseClass.v2c(Code, "C") +
						bStr1 + cWhere1 +
						" Order By isnull(MillSentMst.SerialNo,0)";

						BaseClass.FillTable(dt, cStr2);
						if (dt.Rows.Count > 0)
						{
							nSearchId = dt.Rows[0]["MillSentId"].ToInt32();
						}
					}
				}
			}
			else
			{
				string cDefaultFilter = "";
				string cName = this.Name.ToString();
				string bstrtag1 = "";
				string cSelBtnName = ((ToolStripButton)sender).Name;

				var frm1 = new frmSelectionList(cDefaultFilter, cName, bstrtag1, cSelBtnName, null, Convert.ToChar(0), new Point(), null, TblMillSentMst, null, "", null, true);
				frm1.ShowDialog();

				if ((frm1.Result != null) && (frm1.Result.Count > 0))
				{
					nSearchId = frm1.Result[0]["MillSentId"].ToInt32();
				}
			}
			// Loads the record for nSearchId, then moves focus to the Edit button.
			await FilterMillSentMst();
						
			bindingNavigator.Focus();
			bindingNavigator.Items["btnEdit"].Select();
		}

		private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
		{
			// F8 asks, with No as the default; only a header row is written, with one
			// "#ColumnName#" marker per print-table column starting at column 1.
			if (e.KeyCode == Keys.F8)
			{
				if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Systems : Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					var dtPrint = GetPrintTable(0, 0, "", "", "");
					ExcelReport excelReport = new ExcelReport(false, "", 1);
					var nRowCnt = dtPrint.Rows.Count;
					var nColIndex = 1;
					foreach (DataColumn dtcol in dtPrint.Columns)
					{
						var cStr1 = "#" + dtcol.ColumnName + "#";
						excelReport.addData(nColIndex, 1, cStr1, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
						nColIndex = nColIndex + 1;
					}
					excelReport.Open();
				}
				return;
			}
		}

	}
}
