/*
 * Fills in and checks a purchase return as it is edited. Choosing the account copies that
 * account's agent and transport into the current PurcRtnMst, then reloads the agent, transport and
 * delivery-account lists. The expiry-date cell editors in the grid get a key filter and a
 * validator. Picking an item sets the rate, discount and tax percentages on the current PurcRtnDet
 * row. Deleting a return recomputes the return amounts on the linked purchases and removes
 * orphaned detail rows. The TDS and TCS inputs recompute their amounts and then call UpdateValues.
 * Most handlers do nothing while the navigator's Save or Cancel button is checked.
 */
namespace Transaction {
    using Liabrary;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Transaction.Models;
    using Transaction.Models.PurcRtnMst;
    using Transaction.Models.Services;

    public partial class frmPurcRtnMst : Liabrary.frmNavigation {

        /// <summary>
        /// Runs after the account combo validates and copies that account's defaults into the form
        /// and into bindingSource.Current.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e) {
            // This guard, repeated across the handlers, skips all work while Save or Cancel is in
            // its checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }

            // In View mode the record and the combos are left as they are.
            if (nAddEditMode == (int)AddEditMode.View) {
                return;
            }

            // SelectedItem is a row of the account list, and it is null when nothing is selected,
            // which skips the whole block.
            var Acc = ((DataRowView)cboAccId.SelectedItem);

            if (Acc != null) {
                // The account's agent replaces the current one only when it differs and is
                // positive. An account with AgentId 0 keeps the agent already chosen. Both the
                // combo and the bound record receive the value.
                if (cboAgentId.SelectedValue.ToInt32() != Acc["AgentId"].ToInt32() && Acc["AgentId"].ToInt32() > 0) {
                    cboAgentId.SelectedValue = Acc["AgentId"].ToInt32();
                    ((PurcRtnMst)bindingSource.Current).AgentId = Acc["AgentId"].ToInt32();
                }

                // Uses the same rule as the agent: only a differing, positive TransportId from the
                // account overrides the current transport.
                if (cboTransportId.SelectedValue.ToInt32() != Acc["TransportId"].ToInt32() && Acc["TransportId"].ToInt32() > 0) {
                    cboTransportId.SelectedValue = Acc["TransportId"].ToInt32();
                    ((PurcRtnMst)bindingSource.Current).TransportId = Acc["TransportId"].ToInt32();
                }

                // The three list reloads below run only while cboAccId reports focus.
                if (cboAccId.Focused) {
                    // The current agent id is saved first, because assigning a new DataSource
                    // changes the combo's selection.
                    int nId = cboAgentId.SelectedValue.ToInt32();
                    var tbl = new DataTable();
                    // The agent list holds the accounts whose AccType is AGENT, ordered by name,
                    // taken from the database named in GlobalVars.gCurDatabase.
                    string stblName = " select  AccName as AgentName,  AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(tbl, stblName);
                    cboAgentId.DataSource = tbl;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";
                    // If no agent was chosen (id 0), the selection the rebound combo settles on is
                    // kept instead of 0, when it is positive.
                    if (nId == 0) {
                        if (cboAgentId.SelectedValue.ToInt32() > 0) {
                            nId = cboAgentId.SelectedValue.ToInt32();
                        }
                    }
                    cboAgentId.SelectedValue = nId;

                }

                if (cboAccId.Focused) {
                    // Uses the same save, rebind and restore steps for the transport list.
                    int nTransportId = cboTransportId.SelectedValue.ToInt32();
                    var tbl = new DataTable();
                    string stblName = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(tbl, stblName);
                    cboTransportId.DataSource = tbl;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    if (nTransportId == 0) {
                        if (cboTransportId.SelectedValue.ToInt32() > 0) {
                            nTransportId = cboTransportId.SelectedValue.ToInt32();
                        }
                    }
                    cboTransportId.SelectedValue = nTransportId;
                }

                if (cboAccId.Focused) {
                    // Holds the delivery account chosen before the list is rebuilt.
                    int DAccId = cboDAccId.SelectedValue.ToInt32();
                    var tblPurc = new DataTable();
                    // The delivery list holds accounts of type COMMON, SALES, PURCHASE or CASH,
                    // with address, agent, category, transport, station, state and area names. The
                    // left joins with isnull keep accounts that lack any of these links.
                    string sSql = " select  AM.AccName DelName,  AM.BlockNo,AM.Street,AM.LandMark,isnull(AreaMst.AreaName,'') AreaName,CM.CityName, isnull(AgentMst.AccName, '') AgentName,isnull(CategoryMst.CategoryName, '') Category, isnull(TransportMst.TransportName, '') TransportName,isnull(StationMst.CityName, '') Station, isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range, AM.AccId as DAccId, isnull(AM.TransportId,0) TransportId,isnull(AM.StationId,0) StationId from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CM on CM.CityId = AM.CityId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AM.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AM.CategoryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = AM.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = AM.StationId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AM.StateId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AM.AreaId where isnull(AM.AccType,'') In ('COMMON','SALES','PURCHASE','CASH') order by AM.AccName";
                    BaseClass.FillTable(tblPurc, sSql);
                    cboDAccId.DataSource = tblPurc;
                    cboDAccId.DisplayMember = "DelName";
                    cboDAccId.ValueMember = "DAccId";
                    // With no delivery account chosen, the billing account becomes the delivery
                    // account. For example, DAccId 0 with cboAccId value 57 gives 57. Only a
                    // positive id is then written to the combo and the record.
                    if (DAccId == 0) {
                        if (cboAccId.SelectedValue.ToInt32() > 0) {
                            DAccId = cboAccId.SelectedValue.ToInt32();
                        }
                    }
                    if (DAccId > 0) {
                        cboDAccId.SelectedValue = DAccId;
                        ((PurcRtnMst)bindingSource.Current).DAccId = DAccId;
                    }
                }

                // A blank state only raises a notice and does not cancel anything. StateName
                // decides whether cboGridItemUpdate applies SGST and CGST or IGST.
                if (Acc != null && Acc["StateName"].Tostring() == "") {
                    MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// While the user arrows through the account combo, shows the address of the item whose
        /// text matches exactly.
        /// </summary>
        private void cboAccId_KeyUp(object sender, KeyEventArgs e) {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }

            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) {

                // FindStringExact returns -1 when no item has this exact text, and in that case
                // the address is left unchanged.
                int nIndex = cboAccId.FindStringExact(cboAccId.Text);
                if (nIndex > -1) {
                    TextAddress.Text = "";
                    var Acc = (DataRowView)cboAccId.Items[nIndex];
                    if (Acc != null) {
                        // The parts are joined with no separators, in the order city, block,
                        // street, landmark.
                        TextAddress.Text = Acc["CityName"].Tostring() + Acc["BlockNo"].Tostring() + Acc["Street"].Tostring() + Acc["LandMark"].Tostring();
                    }
                }
            }
        }

        /// <summary>
        /// Hooks the expiry-date handlers onto the grid's TextBox editor, only for the ColExpDt
        /// column of the ZalverioTextBoxColumn type.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn))
                && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name) {

                var txt_num = e.Control as TextBox;
                txt_num.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                // The grid reuses its editing control, so each handler is removed before it is
                // added. This keeps exactly one subscription. Without it, every edit would add
                // another handler and repeat the messages.
                txt_num.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                txt_num.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                txt_num.Validating -= new CancelEventHandler(TxtGridExpDt_Validating);
                txt_num.Validating += new CancelEventHandler(TxtGridExpDt_Validating);
            }
        }

        /// <summary>
        /// Accepts an empty value or a five-character MM/YY value. The month must be 1 to 12 and
        /// the year must lie in a twenty-year window.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, CancelEventArgs e) {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }

            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) {
                return;
            }
            var txtExpDt = (TextBox)sender;
            bool lValid = true;
            if (txtExpDt.Text.Tostring().Trim().Length == 5) {
                // The window starts one year before the financial year's two-digit year. For
                // example, FyStartDate in 2024 gives 23 to 43, so 06/25 passes and 06/50 fails.
                int nMinYear = GlobalVars.FyStartDate.Year - 2000 - 1;
                int nMaxYear = nMinYear + 20;
                // A month outside 01 to 12 fails this test.
                if (txtExpDt.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12 || txtExpDt.Text.Tostring().Trim().Substring(0, 2).ToInt32() < 1) {
                    MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    lValid = false;
                } else if (txtExpDt.Text.Tostring().Trim().Substring(3, 2).ToInt32() < nMinYear ||
                txtExpDt.Text.Tostring().Trim().Substring(3, 2).ToInt32() > nMaxYear) {
                    MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    
                    e.Cancel = true;
                    lValid = false;
                }
            } else if (txtExpDt.Text.Tostring().Trim() != "") {
                MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                e.Cancel = true;
                lValid = false;
            }

            // On failure, e.Cancel keeps focus in the editor, and both the cell value and the
            // editor text are cleared.
            if (!lValid) {
                if (grdPurc.CurrentCell != null) {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name) {

                        grdPurc.CurrentCell.Value = "";
                    }
                }
                txtExpDt.Text = "";               
            }
        }

        /// <summary>
        /// Lets only characters accepted by IsNumeric, plus Backspace, reach the editor, and
        /// inserts the slash after the month.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e) {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name) {
                return;
            }
            var txtExpDt = (TextBox)sender;
            var sTxt = txtExpDt.Text.Tostring().Trim();
            // Setting Handled swallows the key, so it never reaches the text.
            if (!((e.KeyChar).IsNumeric()) && (e.KeyChar != (char)Keys.Back)) {
                e.Handled = true;
                
                return;
            }
            // Example: with 06 already typed, pressing 2 turns the text into 06/. SelectionStart 4
            // is past the end, so the caret sits at the end, and the unhandled 2 is then appended,
            // giving 06/2.
            if (sTxt.Length == 2 && e.KeyChar != (char)Keys.Back) {
                sTxt = sTxt + "/";
                txtExpDt.Text = sTxt;
                txtExpDt.SelectionStart = 4;
            }
        }

        /// <summary>
        /// Fills Rate, Mrp, DiscPer and the tax percentages of bindingSourceDet.Current from the
        /// item row matching the current cell. It acts only in the item id or item code column.
        /// </summary>
        private void cboGridItemUpdate() {
            if (!(grdPurc.CurrentCell.OwningColumn.Name == colItemId.Name || grdPurc.CurrentCell.OwningColumn.Name == ColItemCode.Name)) {
                return;
            }

            // In both columns the current cell's value is read as an ItemId and looked up in the
            // colItemId combo cell's items.
            int nItemId = grdPurc.CurrentCell.Value.ToInt32();

            var cboGrdField = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as System.Windows.Forms.DataGridViewComboBoxCell;

            DataRowView drvVal_Val = null;
            // SingleOrDefault throws when more than one row has this ItemId, and the catch then
            // takes the first match. No match leaves drvVal_Val null and the row unchanged.
            try {
                drvVal_Val = (from DataRowView p in cboGrdField.Items
                              where p.Row["ItemId"].ToInt32() == nItemId
                              select p).SingleOrDefault();
            } catch (Exception) {
                drvVal_Val = (from DataRowView p in cboGrdField.Items
                              where p.Row["ItemId"].ToInt32() == nItemId
                              select p).FirstOrDefault();
            }

            if (drvVal_Val != null) {
                ((PurcRtnDet)bindingSourceDet.Current).Rate = drvVal_Val["PurcRate"].ToDouble();
                var aLastRate = BaseClass.GetLastRate("PurcRtnMst", drvVal_Val["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32());
                // Element 0 of the last-rate result is taken as the rate and element 1 as the MRP.
                if (aLastRate.Count > 0 && aLastRate[0].ToDouble() > 0 && lLastRate) {
                    ((PurcRtnDet)bindingSourceDet.Current).Rate = aLastRate[0].ToDouble();
                    ((PurcRtnDet)bindingSourceDet.Current).Mrp = aLastRate[1].ToDouble();
                }
                var dRate = BaseClass.GetPartyItemRate(drvVal_Val["ItemId"].ToInt32(), cboAccId.SelectedValue.ToInt32(), txtSerialDt.Text.ToDateTime());
                if (dRate > 0) {
                    ((PurcRtnDet)bindingSourceDet.Current).Rate = dRate;
                }

                var Acc = (DataRowView)cboAccId.SelectedItem;

                // The discount is filled only while the row's DiscPer is zero, so a discount
                // already entered stays. CASH accounts get CashDisc and all others get CreditDisc.
                if (Acc != null && ((PurcRtnDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0) {
                    if (Acc["AccType"].Tostring().Trim().ToUpper() == "CASH") {
                        ((PurcRtnDet)bindingSourceDet.Current).DiscPer = drvVal_Val["CashDisc"].ToDouble();
                    } else {
                        ((PurcRtnDet)bindingSourceDet.Current).DiscPer = (drvVal_Val["CreditDisc"].ToDouble());
                    }
                }

                var dVatFDt = drvVal_Val["VatFDate"].ToDateTime();
                var dVatTDt = drvVal_Val["VatTDate"].ToDateTime();
                var dGstFDt = drvVal_Val["GstFDate"].ToDateTime();
                var dGstTDt = drvVal_Val["GstTDate"].ToDateTime();

                ((PurcRtnDet)bindingSourceDet.Current).VatPer = 0;
                ((PurcRtnDet)bindingSourceDet.Current).CessPer = 0;
                ((PurcRtnDet)bindingSourceDet.Current).SGstPer = 0;
                ((PurcRtnDet)bindingSourceDet.Current).CGstPer = 0;
                ((PurcRtnDet)bindingSourceDet.Current).IGstPer = 0;

                // VAT and cess apply only when the serial date lies within the item's VAT dates,
                // bounds included.
                if (txtSerialDt.Text.ToDateTime() >= dVatFDt && txtSerialDt.Text.ToDateTime() <= dVatTDt) {
                    ((PurcRtnDet)bindingSourceDet.Current).VatPer = drvVal_Val["VatPer"].ToDouble();
                    ((PurcRtnDet)bindingSourceDet.Current).CessPer = drvVal_Val["CessPer"].ToDouble();
                }

                // GST applies only inside the item's GST dates, with lLumSum false and an account
                // selected.
                if (txtSerialDt.Text.ToDateTime() >= dGstFDt && txtSerialDt.Text.ToDateTime() <= dGstTDt && lLumSum == false && Acc != null) {
                    // An account in the company's state that is not SEZ gets SGST and CGST; any
                    // other gets IGST. Example: same state with Range SEZ gives IGST only.
                    if (Acc["Range"].Tostring().Trim().ToUpper() != "SEZ" && Acc["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper()) {
                        ((PurcRtnDet)bindingSourceDet.Current).SGstPer = drvVal_Val["SGstPer"].ToDouble();
                        ((PurcRtnDet)bindingSourceDet.Current).CGstPer = drvVal_Val["CGstPer"].ToDouble();
                    } else {
                        ((PurcRtnDet)bindingSourceDet.Current).IGstPer = drvVal_Val["IGstPer"].ToDouble();
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a delete. It removes the return through the service, recomputes ReturnAmt on
        /// each purchase it was adjusted against, refreshes the view, and then deletes detail and
        /// adjustment rows whose PurcRtnId has no master.
        /// </summary>
        private async void frmPurcRtnMst_DeleteAfter_Click(object sender, CancelEventArgs e) {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }
            // The delete runs on a worker thread. It is awaited, so the updates below see the
            // return already removed.
            await Task.Run(() => PurcRtnmstService.Delete(PurcRtnmst.PurcRtnId.ToInt32()));

            // Iterates the adjustment rows still held in memory on PurcRtnmst. Each linked
            // purchase's ReturnAmt becomes the sum of the AdjAmt left in the table for that
            // PurcId, or 0 when none remain.
            foreach (PurcRtnAdjDet p in PurcRtnmst.PurcRtnAdjDet) {
                int nId = p.Purc.PurcId.ToInt32();

                BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet where isnull(PurcRtnAdjDet.PurcId,0) = " + nId + " )  where isnull(PurcMst.PurcId,0) = " + nId + "");
            }

            FillViewTable();
           
            using (var tbl = new DataTable()) {
                // Finds detail rows whose return id, with null read as 0, matches no existing
                // PurcRtnMst. Each one is deleted by its own statement.
                string stblName = "Select isnull(PurcRtnDet.PurcRtnDetId,0) PurcRtnDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet where isnull(PurcRtnDet.PurcRtnId,0) not in    (Select isnull(PurcRtnMst.PurcRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst)";
                BaseClass.FillTable(tbl, stblName);
                foreach (DataRow row in tbl.Rows) {
                    int nId = row["PurcRtnDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet where isnull(PurcRtnDetId,0) = " + nId);
                }
            }
            using (var tbl = new DataTable()) {
                // Applies the same orphan cleanup to the adjustment rows.
                string stblName = "Select isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) PurcRtnAdjDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet where isnull(PurcRtnAdjDet.PurcRtnId,0) not in    (Select isnull(PurcRtnMst.PurcRtnId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst)";
                BaseClass.FillTable(tbl, stblName);
                foreach (DataRow row in tbl.Rows) {
                    int nId = row["PurcRtnAdjDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet where isnull(PurcRtnAdjDetId,0) = " + nId);
                }
            }
        }

        /// <summary>
        /// Enter or Escape stores the typed TDS amount, recalculates the totals, and moves focus to
        /// the Save button.
        /// </summary>
        private void txtTDSAmt_KeyDown(object sender, KeyEventArgs e) {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) {
                ((PurcRtnMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
                UpdateValues();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Enter or Escape stores the typed TCS amount and recalculates, but leaves focus where it
        /// is.
        /// </summary>
        private void txtTCSAmt_KeyDown(object sender, KeyEventArgs e) {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) {
                ((PurcRtnMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtTCSPer_Validated(object sender, EventArgs e) {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }
            if (txtTCSPer.Focused) {
                var dValue = ((PurcRtnMst)bindingSource.Current).NetAmt.ToDouble();
                // TCS is a percentage of the record's NetAmt, rounded to whole units away from
                // zero and shown with two decimals. Example: 1 percent of 12345 is 123.45, which
                // shows as 123.00.
                txtTCSAmt.Text = Math.Round(txtTCSPer.Text.ToDouble() * dValue / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                ((PurcRtnMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtTDSPer_Validated(object sender, EventArgs e) {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) {
                return;
            }
            if (txtTDSPer.Focused) {

                var dTSgstamt = ((PurcRtnMst)bindingSource.Current).TSGstAmt.ToDouble();
                var dTCGstamt = ((PurcRtnMst)bindingSource.Current).TCGstAmt.ToDouble();
                var dTIGstamt = ((PurcRtnMst)bindingSource.Current).TIGstAmt.ToDouble();

                // The TDS base is the net amount from txtNetAmt less the SGST, CGST and IGST
                // totals. When txtTdsOnNetAmt holds Y, in any case, the base is the full net
                // amount. Example: net 11800, taxes 1800 and 2 percent give 200.00.
                var dValue = Math.Round(txtNetAmt.Text.ToDouble() - (dTSgstamt + dTCGstamt + dTIGstamt), 2);

                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y") {
                    dValue = txtNetAmt.Text.ToDouble();
                }

                txtTDSAmt.Text = Math.Round(txtTDSPer.Text.ToDouble() * dValue / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");

                ((PurcRtnMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();

                UpdateValues();
            }
        }

        private void frmPurcRtnMst_Detail_Click(object sender, CancelEventArgs e) {
            // Passes the serial number, Entry twice and "RCPT" to BaseClass.GetPayRecDet.
            BaseClass.GetPayRecDet(this, txtSerialNo.Text.ToInt32(), "", Entry, Entry, "RCPT", 0);
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e) {
        }
    }
}
