/*
 * Event handlers for a grey purchase return form. They warn when quantities exceed order balances,
 * recalculate totals after edits, reject duplicate serial numbers, lock fields before editing a
 * return that has linked records, and build and check a grid that adjusts the return amount
 * against open purchase bills. Handlers that begin by checking the navigator's Save or Cancel
 * button return at once when either is checked. btnAdjust_Click loads open bills into
 * bindingSourceSubDet. grdAdjBill_CellValidating then caps each row by that bill's balance, and
 * grdAdjBill_Validating caps the rows' total by the net return amount.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;
using System.Linq;

using Liabrary;
using static Liabrary.BaseClass;
using static Liabrary.Extension;

namespace Transaction
{
	public partial class frmGreyPurcRtnMst : Liabrary.frmNavigation
	{
		/// <summary>
		/// Runs only in order mode, where cboFromOrdChl reads "ORDER" in any letter case. If the
		/// meters entered are more than nBalMtr, the user is asked to confirm, and answering No
		/// cancels validation so focus stays in the box. With nBalMtr 100, an entry of 120 prompts,
		/// while exactly 100 passes because the test is strictly greater.
		/// </summary>
		private void txtTMtr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (txtTMtr.Text.ToDouble() > nBalMtr && cboFromOrdChl.Text.Trim().ToUpper()=="ORDER")
			{
				if (MessageBox.Show(this, "Only " + nBalMtr.Tostring() + " Meter in Balance \n  Still You Want to Proceed...? ", "Ledgerline : Warning", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// This is the same check as for meters, with weight measured against nBalWt. It only
		/// prompts in order mode and when the entry is strictly greater than the balance.
		/// </summary>
		private void txtTwt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (txtTwt.Text.ToDouble() > nBalWt && cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
			{
				if (MessageBox.Show(this, "Only " + nBalWt.Tostring() + " Weight in Balance \n  Still You Want to Proceed...? ", "Ledgerline : Warning", MessageBoxButtons.YesNo) == DialogResult.No)
				{
					e.Cancel = true;
				}
			}
		}
	
		/// <summary>
		/// The Validated handlers for the vatav, quantity, rate and rate-application boxes share
		/// one pattern. After the Save/Cancel guard, they call UpdateValues only while their own
		/// control still reports Focused, so the recalculation does not run when that test fails.
		/// </summary>
		private void txtVatavAmt_Validated(object sender, System.EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (txtVatavAmt.Focused)
			{
				UpdateValues();
			}
		}

		private void txtVatavPer_Validated(object sender, System.EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (txtVatavPer.Focused)
			{
				UpdateValues();
			}
		}
		private void cboStatus_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void cboItemId_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void cboAccId_Enter(object sender, EventArgs e)
		{

		}

		private void grdPurc_Enter(object sender, EventArgs e)
		{

		}

		private void txtRate_Enter(object sender, EventArgs e)
		{

		}

		private void grdPurc_Validated(object sender, EventArgs e)
		{

		}

		private void txtTPcs_Validated(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (txtTPcs.Focused)
			{
				UpdateValues();
			}
		}

		private void txtTMtr_Validated(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (txtTMtr.Focused)
			{
				UpdateValues();
			}
		}

		private void txtTwt_Validated(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (txtTwt.Focused)
			{
				UpdateValues();
			}
		}

		private void txtRate_Validated(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (txtRate.Focused)
			{
				UpdateValues();
			}
		}

		private void cboRateApp_Validated(object sender, EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (cboRateApp.Focused)
			{
				UpdateValues();
			}
		}

       /// <summary>
       /// Before an edit begins, FindRelatedData is asked whether this return's id has related
       /// records under "PURCRTNMST" with the form's Entry and Code. If it has, the user confirms,
       /// and answering No cancels the edit.
       /// </summary>
       private void frmGreyPurcMst_EditBefore_Click(object sender, CancelEventArgs e)
		{
			if (bindingSource.Current != null && FindRelatedData((((PurcRtnMst)bindingSource.Current).PurcRtnId).ToInt32(), "PURCRTNMST", Entry, Code) == true)
			{
				if (MessageBox.Show(this, "Entry Has Bank/Cash/Purchase Return Transction. \nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
				{
					e.Cancel = true;
				}
			}
			// If the edit goes ahead, any MillSentMst row whose PurcId equals this return's id
			// locks the header, quantity and grid controls and leaves only the rate editable. One
			// matching row is enough, whatever its SerialNo value, because only the row count is
			// tested.
			if (e.Cancel == false && bindingSource.Current != null)
			{
				using (DataTable dt = new DataTable())
				{
					string sqlexpr = "Select isnull(MillSentMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst Where isnull( MillSentMst.PurcId,0) = " + (((PurcRtnMst)bindingSource.Current).PurcRtnId).ToInt32().ToString();
					FillTable(dt, sqlexpr);
					if (dt.Rows.Count > 0)
					{
						cboBookId.Enabled = cboAgentId.Enabled = cboAccId.Enabled = txtSerialChr.Enabled = txtSerialDt.Enabled = txtSerialNo.Enabled = txtTPcs.Enabled = txtTMtr.Enabled = txtTwt.Enabled = grdPurc.Enabled = false;
						txtRate.Enabled = true;
					}
				}
			}
		}
	
		   private void frmGreyPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// Rejects a serial character and number pair already used by another PurcRtnMst row with
		/// the same Entry and Code. Excluding the current PurcRtnId keeps the record from matching
		/// itself when it is saved again. The check runs only while this box is focused and the
		/// serial number is above zero.
		/// </summary>
		private void txtSerialChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			string strInvNo = ((ZalverioTextBox)sender).Text.Tostring().Trim();
			if (txtSerialChr.Focused && txtSerialNo.Text.ToInt32() > 0)
			{
				string sAdCond = " And isnull(Entry,'') =   " + Entry.v2c("C") + " and isnull(code,'')  = " + Code.v2c("C") + " And isnull(SerialChr,'') = " + strInvNo.v2c("C") + " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() + " And isnull(PurcRtnId,0) <>  " + ((PurcRtnMst)bindingSource.Current).PurcRtnId.ToInt32().ToString();
				if ((object)FindByPrimKey("PurcRtnMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, sAdCond) != null)
				{
					MessageBox.Show("Same Serial No alreay exists...", "Ledgerline : Alert box");
					e.Cancel = true;
					return;
				}
			}
		}

		/// <summary>
		/// The sender's text is used as the serial number and compared as a string within the same
		/// Entry and Code, excluding the current record. It runs only while txtSerialNo has focus
		/// and an account with id above zero is selected.
		/// </summary>
		private void txtInvNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			string strInvNo = ((ZalverioTextBox)sender).Text.Tostring().Trim();
			if (txtSerialNo.Focused && cboAccId.SelectedValue.ToInt32() > 0)
			{
				string sAdCond = " And isnull(Entry,'') =   " + Entry.v2c("C") + " And isnull(Code,'') =   " + Code.v2c("C") + " And isnull(SerialNo,'') = " + strInvNo.v2c("C") + " And isnull(PurcRtnId,0) <>  " + ((PurcRtnMst)bindingSource.Current).PurcRtnId.ToInt32().ToString();
				if ((object)FindByPrimKey("PurcRtnMst", "SerialNo", strInvNo, GlobalVars.gCurDatabase, sAdCond) != null)
				{
					MessageBox.Show("Same Serial No alreay exists...", "Ledgerline : Alert box");
					e.Cancel = true;
					return;
				}
			}
		}

		/// <summary>
		/// Applies only to the adjust-amount column while a cell is being edited. Reference loads
		/// the current detail's related objects first, so AdjBill reflects the stored bill before
		/// the limit is computed.
		/// </summary>
		private void grdAdjBill_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (grdAdjBill.IsCurrentCellInEditMode)
			{

				if (grdAdjBill.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
				{
					if (bindingSourceSubDet.Current != null)
					{
						PurcRtnmstService.Reference((PurcRtnAdjDet)(bindingSourceSubDet.Current));
					}
					// EditedFormattedValue is the value being typed, not yet committed, so the
					// check sees the new amount. Zero or negative amounts skip the limit test.
					double nAdjAmt = grdAdjBill.CurrentCell.EditedFormattedValue.ToDouble();
					if (nAdjAmt > 0)
					{
						// The grid's balance cell is the fallback limit. When AdjBill is present,
						// the limit is recomputed as Amount minus prior and current receipts and
						// returns. For example, 10000 − (2000 + 0 + 500 + 1000) = 6500, so an
						// entry of 7000 is refused.
						double nBalLimit = grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value.ToDouble();
						if (bindingSourceSubDet.Current != null && ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
						{
							nBalLimit = Math.Round(((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble() - (((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble()), 2);
						}
						if (nAdjAmt > nBalLimit)
						{
							MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Ledgerline");
							e.Cancel = true;
							return;
						}
					}
					if (((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
					{
						// The balance shown after this row is the bill's open balance minus the
						// entered amount. Starting from 6500, an entry of 6500 leaves 0 and an
						// entry of 4000 leaves 2500.
						double dBalAmt = Math.Round(((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble() - (((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble()), 2);
						dBalAmt = dBalAmt - nAdjAmt;
						grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value = dBalAmt;
						// A zero or negative balance marks the row and its purchase as closed
						// ("C"). A closed bill no longer appears in the btnAdjust query. Above
						// zero, the bill's stored status is put back on the row and the purchase.
						if (dBalAmt <= 0)
						{
							grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = "C";
							if (((PurcRtnAdjDet)bindingSourceSubDet.Current).Purc != null)
							{
								((PurcRtnAdjDet)bindingSourceSubDet.Current).Purc.Status = "C";
							}
						}
						else
						{
							grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status.Tostring().Trim();
							if (((PurcRtnAdjDet)bindingSourceSubDet.Current).Purc != null && ((PurcRtnAdjDet)bindingSourceSubDet.Current).Purc.Status == "C")
							{
								((PurcRtnAdjDet)bindingSourceSubDet.Current).Purc.Status = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// For each new row, the detail binding source is moved to that row's index so that Current
		/// matches the row before its unbound cells are filled. The placeholder row for new input
		/// is skipped. The binding position is left at the last row added.
		/// </summary>
		private void grdAdjBill_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			for (int nRow = e.RowIndex; nRow <= e.RowIndex + e.RowCount - 1; nRow++)
			{
				bindingSourceSubDet.Position = nRow;
				if (bindingSourceSubDet.Position > -1)
				{
					if ((PurcRtnAdjDet)bindingSourceSubDet.Current != null)
					{
						if (grdAdjBill.Rows[nRow].IsNewRow == false)
						{
							DisplayUnBindFieldsAdj(nRow);
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Fills the unbound invoice, net, received, balance and status cells of row nIndex from
		/// bindingSourceSubDet.Current, so callers must position the binding source on that row
		/// first. References are reloaded only outside View mode.
		/// </summary>
		private void DisplayUnBindFieldsAdj(int nIndex)
		{
			if (nAddEditMode != (int)AddEditMode.View)
			{
				PurcRtnmstService.Reference((PurcRtnAdjDet)bindingSourceSubDet.Current);
			}
			if (((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
			{
				grdAdjBill[ColInvNo.Name, nIndex].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.VouNo.ToInt32();
				grdAdjBill[ColNetAmt.Name, nIndex].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble();
				// Received is the sum of previous and current receipts and returns, rounded to two
				// decimals. Balance, by contrast, is the stored BalAmt and is not recomputed here.
				double recAmt = Math.Round(((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble(), 2);
				grdAdjBill[ColRecAmt.Name, nIndex].Value = recAmt;
				grdAdjBill[ColBalAmt.Name, nIndex].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt.ToDouble();
				grdAdjBill[ColStatus.Name, nIndex].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status.Tostring().Trim();
			}
		}

		/// <summary>
		/// Sums the adjust amounts of all grid rows and refuses a total above the net return
		/// amount. With a net of 5000, rows of 3000 and 2500 make 5500, and leaving the grid is
		/// cancelled.
		/// </summary>
		private void grdAdjBill_Validating(object sender, CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (grdAdjBill.IsCurrentCellInEditMode )
			{
				double nAdjAmt = grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAdjAmt.Name].Value.ToDouble());

				if (nAdjAmt > 0)
				{
					if (nAdjAmt > txtNetAmt.Text.ToDouble())
					{
						MessageBox.Show("Adjust amount cannot be > Net Return Amount", "Ledgerline");
						e.Cancel = true;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Works only for invoice-based returns. It does nothing when the current grid row already
		/// holds an invoice number, so loaded adjustments are not reloaded over.
		/// </summary>
		private void btnAdjust_Click(object sender, EventArgs e)
		{
			if (cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
			{
				if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow != null && grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.ToInt32() > 0)
				{
					return;
				}
				grdAdjBill.Enabled = false;
				DataTable dt = new DataTable();
				int nCurPKID = ((PurcRtnMst)bindingSource.Current).PurcRtnId.ToInt32();
				// The query selects PURC bills of the chosen account that are not closed, not on a
				// cash account and dated on or before the return date, ordered by voucher number.
				// The left join to PurcRtnAdjDet for this return brings back any amount already
				// adjusted, and 0 otherwise.
				string sql = "Select  case when isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, isnull(AdjBillMst.VouNo,0) InvNo,convert(varchar(10),AdjBillMst.Date,3) InvDate,isnull(AccMst.AccName,'') AccName, isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt, isnull(AdjBillMst.RecordId,0) PurcId,isnull(AdjBillMst.AdjBillId,0) AdjBillId, isnull(AdjBillMst.ReturnAmt,0) RetAmt, isnull(AdjBillMst.Amount,0) NetAmt,isnull(AdjBillMst.BalAmt,0) BalAmt,isnull(AdjBillMst.Status,'') Status From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = AdjBillMst.RecordId                                                      And isnull(AdjBillMst.Entry,'') = 'PURC' left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet on PurcRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId                                                            And PurcRtnAdjDet.PurcRtnId = " + nCurPKID + " where isnull(PurcMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(AdjBillMst.Entry,'') = 'PURC' And isnull(AccMst.AccType,'') <> 'CASH' And isnull(AdjBillMst.Status,'') <> 'C'  And convert(date,AdjBillMst.Date,106) <= " + txtSerialDt.Text.Tostring().v2c("D") + " order by isnull(AdjBillMst.VouNo,0)";
				FillTable(dt, sql);
				grdAdjBill.AllowUserToAddRows = false;
				// Rows are walked from last to first so that removing one does not shift the rows
				// still to visit. Setting CurrentCell moves bindingSourceSubDet onto that row, so
				// the matching detail is the one deleted through the service and removed from the
				// list.
				for (int i = grdAdjBill.Rows.Count; i >= 1; i--)
				{
					if (grdAdjBill.Rows[i - 1].IsNewRow == false)
					{
						grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];                       
						PurcRtnmstService.DeletePurcRtnAdjDet((PurcRtnAdjDet)bindingSourceSubDet.Current);
                        bindingSourceSubDet.RemoveCurrent();
					}
				}
				bindingSourceSubDet.CurrencyManager.Refresh();
				// The grid was disabled above, so the value saved here is false. The grid is
				// turned back on only by the block after the loop.
				bool bGrdAdjBillEnable = grdAdjBill.Enabled;
				grdAdjBill.Enabled = false;
				// Each query row becomes a new detail with its purchase id, bill id and previously
				// adjusted amount. References are loaded only when the bill id is positive. After
				// loading, AdjBill's ReturnAmt and BalAmt are replaced with the query's values
				// before grid row j is filled, which relies on new rows appearing in the same
				// order as the query rows.
				for (int j = 0; j <= dt.Rows.Count - 1; j++)
				{
					bindingSourceSubDet.AddNew();
					((PurcRtnAdjDet)bindingSourceSubDet.Current).PurcId = dt.Rows[j]["PurcId"].ToInt32();
					((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBillId = dt.Rows[j]["AdjBillId"].ToInt32();
					((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjAmt = dt.Rows[j]["AdjAmt"].ToDouble();
					if (((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBillId.ToInt32() > 0)
					{
						PurcRtnmstService.Reference((PurcRtnAdjDet)bindingSourceSubDet.Current);
					}
					((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt = dt.Rows[j]["RetAmt"].ToDouble();
					((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt = dt.Rows[j]["BalAmt"].ToDouble();
					grdAdjBill[ColInvNo.Name, j].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.VouNo.ToInt32();
					grdAdjBill[ColNetAmt.Name, j].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble();
					double recAmt = Math.Round(((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble(), 2);
					grdAdjBill[ColRecAmt.Name, j].Value = recAmt;
					grdAdjBill[ColBalAmt.Name, j].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt.ToDouble();
					grdAdjBill[ColStatus.Name, j].Value = ((PurcRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status.Tostring().Trim();
				}
				grdAdjBill.Enabled = bGrdAdjBillEnable;
				// When bills were loaded and the current row has an invoice number, the grid
				// becomes editable and the cursor is placed in the first row's adjust-amount cell.
				if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.ToInt32() > 0)
				{
					grdAdjBill.Enabled = true;
					grdAdjBill.ReadOnly = false;
					btnAdjust.Focus();
					grdAdjBill.Focus();
					grdAdjBill.CurrentCell = grdAdjBill[ColAdjAmt.Name, 0];
				}
			}
		}
	
		/// <summary>
		/// Shows the net return amount minus the total adjusted across all rows, rounded to a whole
		/// number with midpoints away from zero and then formatted with two decimals. A net of
		/// 5000.60 with 3000 adjusted gives 2000.6, which is shown as "2001.00".
		/// </summary>
		private void UpdateDiffAmt()
		{
			double nAdjAmt = grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAdjAmt.Name].Value.ToDouble()).ToDouble();
			TextDiffAmt.Text = Math.Round((txtNetAmt.Text.ToDouble() - nAdjAmt), 0, MidpointRounding.AwayFromZero).ToString("0.00");
		}	
		
		/// <summary>
		/// After a grid cell in edit mode passes validation, the difference amount is refreshed so
		/// it tracks each committed adjustment.
		/// </summary>
		private void grdAdjBill_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
				return;
			if (grdAdjBill.IsCurrentCellInEditMode)
			{
				UpdateDiffAmt();
			}
		}
	
	}
}
