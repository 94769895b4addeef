/*
 * Handles the sale return form's bill adjustment grid and field checks. The adjust button reloads
 * customer sale bills from the current database into the adjustment detail binding source and
 * fills display-only grid columns. Validating and Validated handlers check serial number, date,
 * customer and book, and fill agent, transport and serial prefix from the chosen rows. The item
 * grid opens a sub-grid on a space key and checks the expiry date typed in its cells. Most
 * handlers first read the Checked state of the navigator's btnSave and btnCancel buttons and do
 * nothing when either is checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.Services;



namespace Transaction
{
	public partial class frmSaleRtnMst : Liabrary.frmNavigation
	{
		#region EVENTS

		/// <summary>
		/// Rebuilds the adjustment list only when the order channel text is INVOICE. It deletes the
		/// return's existing adjustment rows, queries the customer's open sale bills, and adds one
		/// adjustment detail per bill. Amounts already adjusted by this return come back through
		/// the SaleRtnAdjDet join.
		/// </summary>
		private void btnAdust_Click(object sender, System.EventArgs e)
		{
			string ItemIds = "";

			if (cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
			{
				// The list is not rebuilt when the grid's current row already shows an invoice
				// number. It runs only when the grid is empty or that row is blank.
				if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow != null && grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.Tostring().Trim() != "")
				{
					return;
				}


				// ItemIds collects item ids from the entry grid as a comma list. With none
				// selected or the prompt declined it stays empty and no item filter is applied.
				if (MessageBox.Show(this, "Only Selected Items Bill ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{

					foreach (DataGridViewRow dr in grdPurc.Rows)
					{
						if (dr.IsNewRow == false)
						{
							var itemId = dr.Cells[colItemId.Name].Value.ToInt32();
							if (itemId > 0)
							{
								if (ItemIds != "")
								{
									ItemIds += ",";
								}
								ItemIds += itemId.Tostring();
							}

						}
					}
				}

				string filter2 = "";

				if (ItemIds != "")
				{
					// Bill id 0 is kept in the list, so bills with no item id pass alongside the
					// chosen items. For example, items 5 and 9 give "In ( 0,5,9)".
					filter2 = " And isnull(AdjBillMst.ItemId,0) In ( 0," + ItemIds + ")";
				}


				grdAdjBill.Enabled = false;
				DataTable LocalTable1 = new DataTable();
				// The id of the return being edited limits the SaleRtnAdjDet join below to this
				// return's own adjustments.
				int nIdval = ((SaleRtnMst)(bindingSource.Current)).SaleRtnId.ToInt32();

				string sqlStr = "Select "; 



				// ColChk is 1 only when this return already has an adjustment row for the bill.
				sqlStr = sqlStr + " case when isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, ";

				sqlStr = sqlStr + " isnull(AdjBillMst.VouNo,0) InvNo,";
				sqlStr = sqlStr + " convert(varchar(10),AdjBillMst.Date,3) InvDate,";
				sqlStr = sqlStr + " isnull(AccMst.AccName,'') AccName, ";
				sqlStr = sqlStr + " isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt,";

				sqlStr = sqlStr + " isnull(AdjBillMst.RecordId,0) SaleId,";
				sqlStr = sqlStr + " isnull(AdjBillMst.AdjBillId,0) AdjBillId,";
				sqlStr = sqlStr + " isnull(AdjBillMst.ReturnAmt,0) RetAmt,";

				sqlStr = sqlStr + " isnull(AdjBillMst.Amount,0) NetAmt,";
				sqlStr = sqlStr + " isnull(AdjBillMst.BalAmt,0) BalAmt,";

				sqlStr = sqlStr + " isnull(AdjBillMst.PrevRecAmt,0) PrevRecAmt,";
				sqlStr = sqlStr + " isnull(AdjBillMst.RecAmt,0) RecAmt,";

				sqlStr = sqlStr + " isnull(AdjBillMst.PrevReturnAmt,0) PrevReturnAmt,";
				sqlStr = sqlStr + " isnull(AdjBillMst.ReturnAmt,0) ReturnAmt,";

				sqlStr = sqlStr + " isnull(AdjBillMst.Status,'') Status,";
				sqlStr = sqlStr + " isnull(AdjBillMst.VouChr,'') InvChr";
				

				sqlStr = sqlStr + " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst";
				sqlStr = sqlStr + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst";
				// The SaleMst join matches only bills whose Entry is SALE. The where clause later
				// keeps only those bills, so the customer filter acts on SaleMst.AccId.
				sqlStr = sqlStr + " on SaleMst.SaleId = AdjBillMst.RecordId";
				sqlStr = sqlStr + "  And isnull(AdjBillMst.Entry,'') = 'SALE'";


				sqlStr = sqlStr + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst";
				sqlStr = sqlStr + " on AccMst.AccId = SaleMst.AccId";


				sqlStr = sqlStr + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DrAcMst";
				sqlStr = sqlStr + " on DrAcMst.AccId = AdjBillMst.DrAcId";


				sqlStr = sqlStr + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet";
				sqlStr = sqlStr + " on SaleRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId";
				sqlStr = sqlStr + "  And SaleRtnAdjDet.SaleRtnId = " + nIdval + "";


				sqlStr = sqlStr + " where  isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + "";

				sqlStr = sqlStr + "  And isnull(AdjBillMst.Entry,'') In('SALE')";
				// Bills are dropped when their debit account type is CASH or their status is C.
				// They are sorted by voucher number, and that order fixes the grid row order
				// filled below.
				sqlStr = sqlStr + "  And isnull(DrAcMst.AccType,'') <> 'CASH' And isnull(AdjBillMst.Status,'') <> 'C' " + filter2 + " order by isnull(AdjBillMst.VouNo,0)";
				

				BaseClass.FillTable(LocalTable1, sqlStr);
				grdAdjBill.AllowUserToAddRows = false;

				// Rows are removed from last to first, so removing one does not shift the indexes
				// still to be visited. Each row becomes current first, because both the service
				// delete and RemoveCurrent act on bindingSourceSubDet.Current.
				for (int i = grdAdjBill.Rows.Count; i >= 1; i += -1)
				{
					if (grdAdjBill.Rows[i - 1].IsNewRow == false)
					{
						grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
						SaleRtnmstService.DeleteSaleRtnAdjDet((SaleRtnAdjDet)bindingSourceSubDet.Current);
						bindingSourceSubDet.RemoveCurrent();
						
					}
				}

				bindingSourceSubDet.CurrencyManager.Refresh();


				// Enabled was cleared above, so ReadOnly holds false here. The grid is enabled
				// again only by the check after the loop.
				var ReadOnly = grdAdjBill.Enabled;
				grdAdjBill.Enabled = false;

				// Grid cells at row i are written right after AddNew for table row i. This relies
				// on grdAdjBill listing bindingSourceSubDet items in the same order.
				for (int i = 0; i < LocalTable1.Rows.Count; i++)
				{
					bindingSourceSubDet.AddNew();

					((SaleRtnAdjDet)(bindingSourceSubDet.Current)).SaleId = LocalTable1.Rows[i]["SaleId"].ToInt32();
					((SaleRtnAdjDet)(bindingSourceSubDet.Current)).AdjBillId = LocalTable1.Rows[i]["AdjBillId"].ToInt32();
					((SaleRtnAdjDet)(bindingSourceSubDet.Current)).AdjAmt = LocalTable1.Rows[i]["AdjAmt"].ToDouble();

					// The shown invoice number is the prefix followed by the number. For example,
					// InvChr "S" and InvNo 42 give "S42".
					string cInvNo = LocalTable1.Rows[i]["InvChr"].Tostring().Trim() + LocalTable1.Rows[i]["InvNo"].Tostring().Trim();

					grdAdjBill[ColInvNo.Name, i].Value = cInvNo;
					grdAdjBill[ColNetAmt.Name, i].Value = LocalTable1.Rows[i]["NetAmt"].ToDouble();
					// The received column adds earlier and current receipts and earlier and
					// current returns, rounded to 2 places. For example, 100 + 50 + 20 + 30 shows
					// 200.
					double nRecAmt = Math.Round(LocalTable1.Rows[i]["PrevRecAmt"].ToDouble() + LocalTable1.Rows[i]["RecAmt"].ToDouble() + LocalTable1.Rows[i]["PrevReturnAmt"].ToDouble() + LocalTable1.Rows[i]["ReturnAmt"].ToDouble(), 2);
					grdAdjBill[ColRecAmt.Name, i].Value = nRecAmt;
					grdAdjBill[ColBalAmt.Name, i].Value = LocalTable1.Rows[i]["BalAmt"].ToDouble();
					grdAdjBill[ColStatus.Name, i].Value = LocalTable1.Rows[i]["Status"].Tostring().Trim();
				}

				grdAdjBill.Enabled = ReadOnly;

				// Focus moves to the adjust amount of the first row only when the current row has
				// an invoice number.
				if (grdAdjBill.Rows.Count > 0 && grdAdjBill.CurrentRow.Cells[ColInvNo.Name].Value.Tostring().Trim() != "")
				{
					grdAdjBill.Enabled = true;
					grdAdjBill.Focus();
					grdAdjBill.CurrentCell = grdAdjBill[ColAdjAmt.Name, 0];
				}
			}
		}


		private void txtSerialNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			// The duplicate check runs only while the box has focus and the number is positive.
			// Zero or non-numeric text skips it.
			int nSerialNo = ((ZalverioTextBox)sender).Text.ToInt32();
			if (txtSerialNo.Focused == true && nSerialNo > 0)
			{


				// A clash needs the same Entry, Code, serial number and serial prefix on another
				// return. Excluding this SaleRtnId keeps a saved record from matching itself.
				string Filter2 = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + "" + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") + "" + " And isnull(SerialNo,0) =   " + nSerialNo + "" + " And isnull(SerialChr,'') =   " + BaseClass.v2c(txtSerialChr.Text.Tostring(), "C") + "" + " And isnull(SaleRtnId,0) <> " + ((SaleRtnMst)(bindingSource.Current)).SaleRtnId.ToInt32() + "";

				// With book-wise numbering, the same serial number may repeat across books, so the
				// book must also match.
				if (BookWise_InvNo == "Y")
				{
					Filter2 = Filter2 + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
				}


				// A found record cancels validation, so focus stays on the serial box until the
				// number changes.
				if (BaseClass.FindByPrimKey("SaleRtnMst", "SerialNo", nSerialNo, GlobalVars.gCurDatabase, Filter2) != null)
				{
					MessageBox.Show("Serial No alreay exists...", "Contoso : Alert box");
					e.Cancel = true;
					return;
				}
			}

		}





		private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			// On Enter, the trimmed remarks go straight into the bound record and focus goes
			// through the navigator to the TCS percent box.
			if (e.KeyCode == Keys.Return)
			{
				((SaleRtnMst)(bindingSource.Current)).Remarks =  txtRemarks.Text.Tostring().Trim();
				bindingNavigator.Focus();
				txtTCSPer.Focus();
			}
		}
		private void txtCurrencyRate_Validated(object sender, System.EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			CalcCurrAmt();
		}
		//grdAdjBill Events
		private void grdAdjBill_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}
		private void btnAdjust_Enter(object sender, System.EventArgs e)
		{
          
		}
		/// <summary>
		/// The difference is the final amount minus the sum of every row's adjust amount, rounded
		/// to a whole number away from zero. For example, 1000 - 749.50 = 250.5, shown as "251.00".
		/// </summary>
		private void UpdateDiffAmt()
		{
			var GetTotalAdjAmt = grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAdjAmt.Name].Value.ToDouble());
			this.TextDiffAmt.Text = (Math.Round(txtFinalAmt.Text.ToDouble() - GetTotalAdjAmt, 0, MidpointRounding.AwayFromZero)).ToString("0.00");
		}


		private void grdAdjBill_CellValidated(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}

			// The difference is recalculated only for a cell that was being edited. Moving through
			// cells without editing leaves it as it is.
			if (grdAdjBill.IsCurrentCellInEditMode == true)
			{
				UpdateDiffAmt();
			}

		}

		private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			if (cboAccId.Focused == true)
			{
				DataRowView drv = (DataRowView)cboAccId.SelectedItem;

				if (drv != null)
				{
					// For a blacklisted party, answering No cancels validation and keeps focus on
					// the customer box. Yes lets the choice stand.
					if (drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
					{
						if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
						{
							e.Cancel = true;
							return;
						}
					}
				}

				// A blank customer only shows a message and refocuses. Validation is not
				// cancelled.
				if (cboAccId.Text.Tostring() == "")
				{
					MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					cboAccId.Focus();
				}
			}
		}


		private void txtSerialDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			if (txtSerialDt.Focused == true)
			{
				DateTime txtDate = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
				// Both bounds are inclusive. A date equal to the financial year's start or end
				// passes.
				if (txtDate < GlobalVars.FyStartDate | txtDate > GlobalVars.FyEndDate)
				{
					MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString() + "", "Date Alert");
					e.Cancel = true;
					return;
				}
			}
		}

		private void cboBookId_Validated(object sender, System.EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			if (cboBookId.Focused == true)
			{
				if (cboBookId.Text.Tostring() == "")
				{
					MessageBox.Show(this, "Sales book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					cboBookId.Focus();
				}

				// The serial prefix comes from the book's BookChr only when the prefix is empty.
				// Text typed earlier is kept. The value is written to both the box and the bound
				// record.
				if (txtSerialChr.Text.Tostring().Trim() == "")
				{
					DataRowView drv = (DataRowView)cboBookId.SelectedItem;

					if (drv != null)
					{
						txtSerialChr.Text = drv["BookChr"].Tostring().Trim().ToUpper();
						((SaleRtnMst)(bindingSource.Current)).SerialChr = drv["BookChr"].Tostring().Trim().ToUpper();
					}
				}
			}
		}

		private void cboAccId_Validated(object sender, System.EventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			if (cboAccId.Focused == true)
			{
				if (cboAccId.Text.Tostring() == "")
				{
					MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					cboAccId.Focus();
				}
				DataRowView drv = (DataRowView)cboAccId.SelectedItem;

				if (drv != null)
				{
					// The customer's default agent is applied only when it is positive and differs
					// from the current one. An AgentId of 0 leaves the chosen agent unchanged. The
					// transport check below works the same way.
					if (cboAgentId.SelectedValue.ToInt32() != drv["AgentId"].ToInt32() & drv["AgentId"].ToInt32() > 0)
					{
						cboAgentId.SelectedValue = drv["AgentId"].ToInt32();
						((SaleRtnMst)(bindingSource.Current)).AgentId = drv["AgentId"].ToInt32();
					}

					if (cboTransportId.SelectedValue.ToInt32() != drv["TransportId"].ToInt32() & drv["TransportId"].ToInt32() > 0)
					{
						cboTransportId.SelectedValue = drv["TransportId"].ToInt32();
						((SaleRtnMst)(bindingSource.Current)).TransportId = drv["TransportId"].ToInt32();
					}

					if (cboAccId.Focused == true)
					{
						// The agent list is reloaded from all AGENT accounts, and the earlier
						// selection is put back. If none was selected and binding selected a
						// positive value, that value is kept.
						var nId = cboAgentId.SelectedValue.ToInt32();

						DataTable LocalTable1 = new DataTable();

						string sqlStr = null;
						sqlStr = " select ";
						sqlStr += " AccName as AgentName,";
						sqlStr += " AccId AgentId";
						sqlStr += " from " + GlobalVars.gCurDatabase + ".dbo.AccMst";
						sqlStr += " where isnull(AccMst.AccType,'') = 'AGENT'";
						sqlStr += " order by AccName";

						BaseClass.FillTable(LocalTable1, sqlStr);

						cboAgentId.DataSource = LocalTable1;
						cboAgentId.DisplayMember = "AgentName";
						cboAgentId.ValueMember = "AgentId";

						if (nId == 0 & cboAgentId.SelectedValue.ToInt32() > 0)
						{
							nId = cboAgentId.SelectedValue.ToInt32();
						}

						cboAgentId.SelectedValue = nId;
					}

					if (cboAccId.Focused == true)
					{
						// The transport list is reloaded the same way, keeping the earlier
						// transport or the value selected by binding.
						var nId = cboTransportId.SelectedValue.ToInt32();

						DataTable LocalTable1 = new DataTable();

						string sqlStr = null;
						sqlStr = " select ";
						sqlStr += " TransportName,";
						sqlStr += " TransportId";
						sqlStr += " from " + GlobalVars.gCurDatabase + ".dbo.TransportMst";
						sqlStr += " order by TransportName";

						BaseClass.FillTable(LocalTable1, sqlStr);

						cboTransportId.DataSource = LocalTable1;
						cboTransportId.DisplayMember = "TransportName";
						cboTransportId.ValueMember = "TransportId";

						if (nId == 0 & cboTransportId.SelectedValue.ToInt32() > 0)
						{
							nId = cboTransportId.SelectedValue.ToInt32();
						}

						cboTransportId.SelectedValue = nId;
					}


				}
				// A customer without a state name gets a GST warning only. Validation is not
				// cancelled.
				if (drv != null && drv["StateName"].Tostring() == "")
				{
					MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
			}
		}


		private void cboAccId_KeyUp(object sender, KeyEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}

			// Arrow keys change the customer text, so the matching row is found by exact text. The
			// address box is cleared and refilled from its city, block, street and landmark,
			// joined with no separators.
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				int nIndex = cboAccId.FindStringExact(cboAccId.Text);
				if (nIndex > -1)
				{
					TextAddress.Text = "";
					DataRowView drv = (DataRowView)cboAccId.Items[nIndex];
					if (drv != null)
					{
						TextAddress.Text = drv["CityName"].Tostring() + drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring();
					}
				}
			}
		}

		private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			// While lItemList is set, exactly one key press is swallowed and the flag is cleared.
			if (this.lItemList)
			{
				this.lItemList = false;
				e.Handled = true;
				return;
			}
			if ((this.nAddEditMode == (int)AddEditMode.View))
			{
				return;
			}
			if (this.grdPurc.CurrentRow != null)
			{
				// A space in the pieces, quantity or weight column opens the sub-grid. Only the
				// matching column is shown, and the grid is placed 100 pixels left of the cell's
				// screen X.
				if (e.KeyChar == Convert.ToChar(" "))
				{
					if ((this.grdPurc.CurrentCell.OwningColumn.Name == this.colPcs.Name | this.grdPurc.CurrentCell.OwningColumn.Name == this.ColQty.Name | this.grdPurc.CurrentCell.OwningColumn.Name == this.ColWeight.Name))
					{
						((DataGridViewColumn)this.grdSubDet.Columns["Pcs"]).Visible = (((DataGridViewColumn)this.grdSubDet.Columns["Qty"]).Visible = (((DataGridViewColumn)this.grdSubDet.Columns["Wt"]).Visible = false));
						System.Drawing.Point gp = this.grdPurc.PointToScreen(this.grdPurc.GetCellDisplayRectangle(this.grdPurc.CurrentCell.ColumnIndex, this.grdPurc.CurrentRow.Index, true).Location);
						this.grdSubDet.Left = gp.X - 100;
						if ((this.grdPurc.CurrentCell.OwningColumn.Name == this.colPcs.Name))
						{
							this.grdSubDet.Columns["Pcs"].Visible = true;
						}
						else if ((this.grdPurc.CurrentCell.OwningColumn.Name == this.ColQty.Name))
						{
							this.grdSubDet.Columns["Qty"].Visible = true;
						}
						else if ((this.grdPurc.CurrentCell.OwningColumn.Name == this.ColWeight.Name))
						{
							this.grdSubDet.Columns["Wt"].Visible = true;
						}

						var LocItemId = this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32();
						// The sub-grid opens only for a row with an item. The detail's ItemId is
						// set before SetSubGrid and the saved XML layout are applied.
						if ((LocItemId > 0))
						{
							((SaleRtnDet)bindingSourceDet.Current).ItemId =
							this.grdPurc.CurrentRow.Cells[this.colItemId.Name].Value.ToInt32();



							this.grdSubDet.Visible = true;
							SetSubGrid();
							BaseClass.SetGridFromXML(this.Name, this.grdSubDet.Name, this.grdSubDet);
							this.grdSubDet.Visible = true;
							this.grdSubDet.BringToFront();


							// The first row's first displayed cell becomes current so typing
							// starts in the sub-grid.
							if (this.grdSubDet.Rows.Count > 0)
							{
								this.grdSubDet.CurrentCell = this.grdSubDet[this.grdSubDet.FirstDisplayedCell.ColumnIndex, 0];
							}
							this.grdSubDet.Focus();

						}
					}
				}
			}
		}

		private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The handlers are attached only for the expiry date column. Each is removed before it
			// is added, so a reused editing control never runs them twice.
			if (this.grdPurc.Columns[this.grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)))
			{
				if (((DataGridView)this.grdPurc).Columns[this.grdPurc.CurrentCell.ColumnIndex].Name == this.ColExpDt.Name)
				{
					TextBox add_txtGrd = (e.Control as TextBox);
					add_txtGrd.Name = "txt" + this.grdPurc.CurrentCell.OwningColumn.Name;
					add_txtGrd.KeyPress -= TxtGridExpDt_KeyPress;
					add_txtGrd.KeyPress += TxtGridExpDt_KeyPress;
					add_txtGrd.Validating -= TxtGridExpDt_Validating;
					add_txtGrd.Validating += TxtGridExpDt_Validating;
				}
			}
		}
		private void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
			{
				return;
			}
			if (this.grdPurc.CurrentCell.OwningColumn.Name != this.ColExpDt.Name)
			{
				return;
			}
			TextBox TxtBox = (TextBox)sender;
			Boolean bResult = true;
			// Five characters are read as month at positions 0–1 and two-digit year at 3–4. Any
			// other non-empty text is rejected.
			if (TxtBox.Text.Tostring().Trim().Length == 5)
			{
				// The year window runs from one year before the financial year's start, as two
				// digits, to 20 years after that. For a start year ending in 24, years 23 to 43
				// pass.
				int nExpMonth = GlobalVars.FyStartDate.Year - 2000 - 1;
				int nEcpYear = nExpMonth + 20;
				// A month outside 01 to 12 fails this check. The
				// separator at index 2 is never examined; only characters 0-1 and 3-4 are parsed.
				if (TxtBox.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12 | TxtBox.Text.Tostring().Trim().Substring(0, 2).ToInt32() < 1)
				{
					MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
					e.Cancel = true;
					bResult = false;
				}
				else if (TxtBox.Text.Tostring().Trim().Substring(3, 2).ToInt32() < nExpMonth | TxtBox.Text.Tostring().Trim().Substring(3, 2).ToInt32() > nEcpYear)
				{
					MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
					e.Cancel = true;
					bResult = false;
				}

			}
			else if (TxtBox.Text.Tostring().Trim() != "")
			{
				MessageBox.Show("Invalid Expiry Date", "Alert Message!");
				e.Cancel = true;
				bResult = false;
			}

			// On any failure, both the cell value and the editing text are cleared, so the
			// rejected date is not kept.
			if (!bResult)
			{
				if (this.grdPurc.CurrentCell != null && this.grdPurc.CurrentCell.OwningColumn.Name == this.ColExpDt.Name)
				{
					this.grdPurc.CurrentCell.Value = "";
				}
				TxtBox.Text = "";
			}
		}
		#endregion
	}
}
