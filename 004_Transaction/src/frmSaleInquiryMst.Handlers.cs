/*
 * Handles a sale-inquiry form's events: expiry-date entry in the grid, grid shortcuts for earlier
 * rates or MRP, attachments, delete checks, and the book and customer combos. Most handlers return
 * at once while the navigator's Save or Cancel button is checked, so their prompts stay quiet
 * during those actions. The expiry-date editor is a grid TextBox whose KeyPress inserts the slash
 * that Validating expects in MM/YY form. Record-level handlers read the current SaleInqMst from
 * bindingSource, and the customer handler writes agent and transport back to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleInqMst;

namespace Transaction
{
    public partial class frmSaleInquiryMst : frmNavigation
    {
        /// <summary>
        /// Validating event for Expiry Date column
        /// Validates date format MM/YY and year range
        /// </summary>
        private void TxtGridExpDt_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While Save or Cancel is checked, leaving the cell must not raise validation prompts,
            // so the check is skipped.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // The editing TextBox can raise this event for any column, so only the expiry-date
            // column is checked.
            if (grdPurcChln.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }
            TextBox mtxtBox = (TextBox)sender;
            bool BlnRating = true;
            // Length 5 is taken as MM/YY: the month is read from index 0 and the year from index
            // 3. The character at index 2 is not checked.
            if (mtxtBox.Text.Trim().Tostring().Trim().Length == 5)
            {
                // The year window is two-digit and relative to the financial-year start. For
                // example, a start in 2024 gives 24, so years 23 through 43 are accepted and
                // "05/22" is refused.
                int iMinYear = GlobalVars.FyStartDate.Year - 2000 - 1;
                int iMaxYear = GlobalVars.FyStartDate.Year - 2000 + 19;
                // The month must be 01 to 12, so "00" is refused as a month. Both fields go
                // through ToInt32, so non-numeric parts are converted rather than rejected here.
                if (mtxtBox.Text.Trim().Tostring().Trim().Substring(0, 2).ToInt32() > 12 || mtxtBox.Text.Trim().Tostring().Trim().Substring(0, 2).ToInt32() < 1)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    BlnRating = false;
                }
                else if (mtxtBox.Text.Trim().Tostring().Trim().Substring(3, 2).ToInt32() < iMinYear ||
                            mtxtBox.Text.Trim().Tostring().Trim().Substring(3, 2).ToInt32() > iMaxYear)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    e.Cancel = true;
                    BlnRating = false;
                }
            }
            else
            {
                // Any length other than 5 is refused unless the text is empty, so a blank expiry
                // passes. For example, "1/25" (length 4) is refused.
                if (mtxtBox.Text.Trim().Tostring().Trim() != "")
                {
                    MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                    e.Cancel = true;
                    BlnRating = false;
                }
            }
            // On failure both the cell value and the editor text are cleared while e.Cancel keeps
            // focus in the cell, so the user re-enters from empty.
            if (BlnRating == false)
            {
                if (grdPurcChln.CurrentCell != null)
                {
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                    {
                        grdPurcChln.CurrentCell.Value = "";
                    }
                }
                mtxtBox.Text = "";
            }
        }

        private void TxtGridExpDt_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (grdPurcChln.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            {
                return;
            }

            TextBox TxtGridByMaskTxt = (TextBox)sender;
            string Body = TxtGridByMaskTxt.Text.Trim().Tostring();

            // Only digits and backspace (char 8) reach the box; any other key is swallowed.
            if (!e.KeyChar.IsNumeric() && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            // After two characters a slash is appended and the pressed digit, not handled here,
            // lands after it. For example, "12" plus '5' becomes "12/5". Length is measured on
            // trimmed text, whatever the caret position.
            if (Body.Length == 2 && e.KeyChar != 8)
            {
                Body = Body + "/";
                TxtGridByMaskTxt.Text = Body;
                TxtGridByMaskTxt.SelectionStart = 4;
            }
        }

        private void grdPurcChln_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (grdPurcChln.CurrentRow != null)
            {
                // Ctrl+R works only on a row whose item id is positive. The choice dialog returns
                // the pressed option through its Tag.
                if (e.Control == true && e.KeyCode == Keys.R && grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
                {
                    frmMsgBox pfrmMsgBox = new frmMsgBox("RateList", "MRP", "Cancel", "");
                    pfrmMsgBox.ShowDialog();
                    if (pfrmMsgBox.Tag.Tostring().Trim() == "RateList")
                    {
                        // Passes the selected customer id, the row's item id, the grid, "SaleMst"
                        // and this form's Code to the shared rate-list routine.
                        BaseClass.GetLastRateList(cboAccId.SelectedValue.ToInt32(),
                                                           grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32(), grdPurcChln, "SaleMst", Code);
                    }
                    else if (pfrmMsgBox.Tag.Tostring().Trim() == "MRP")
                    {
                        // Lists every Mrp/Rate pair recorded in SaleDet for this item, ordered by
                        // Mrp. Nulls are read as 0 and the query is built by concatenating the
                        // database name and the integer item id.
                        frmSelectionList frmSelItem = new frmSelectionList("Select isnull(Mrp,0) Mrp,isnull(Rate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32().ToString() + " order by isnull(Mrp,0)", this.Name, "Mrp", grdPurcChln.Name);
                        frmSelItem.ShowDialog();
                        // Only the first selected row is used. CurrentRow is checked again because
                        // the grid may have changed while the dialog was open.
                        if (frmSelItem.Result.Count > 0 && grdPurcChln.CurrentRow != null)
                        {
                            grdPurcChln.CurrentRow.Cells[ColMrp.Name].Value = frmSelItem.Result[0]["Mrp"].ToDouble();
                            grdPurcChln.CurrentRow.Cells[ColRate.Name].Value = frmSelItem.Result[0]["Rate"].ToDouble();
                        }
                        frmSelItem.Dispose();
                    }
                    pfrmMsgBox.Dispose();
                }
            }
            if (grdPurcChln.ReadOnly == true && e.KeyCode == Keys.Escape)//If Data grid is readonly
            {
                SelectNextControl(grdPurcChln, true, true, true, true);
            }
        }

        /// <summary>
        /// F10 opens attachments only in view mode and only when a record is current. It passes the
        /// record's id, order number and order character with the "SaleInqMst" key.
        /// </summary>
        private void frmSaleInquiryMst_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.View)
            {
                if (e.KeyCode == Keys.F10)
                {
                    if (bindingSource.Current != null)
                    {
                        int pnPara = ((SaleInqMst)bindingSource.Current).SaleInqId.ToInt32();
                        int pnOrdNoPara = ((SaleInqMst)bindingSource.Current).OrdNo.ToInt32();
                        string pstrOrdChr = ((SaleInqMst)bindingSource.Current).OrdChr.Tostring();
                        frmAttachDocs pfrmAttachDocs = new frmAttachDocs(Entry, Code, pnPara, pnOrdNoPara, pstrOrdChr, "SaleInqMst");
                        pfrmAttachDocs.ShowDialog();
                        pfrmAttachDocs.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Delete is cancelled when FindRelatedData reports related data for the current inquiry
        /// id. With no current record, nothing is cancelled.
        /// </summary>
        private void frmSaleInquiryMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (Liabrary.BaseClass.FindRelatedData(((SaleInqMst)bindingSource.Current).SaleInqId.ToInt32(), "SaleInqMst", Entry, Code) == true)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validated event for Sales Book combo box
        /// Ensures sales book is not blank
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // The blank check applies only while the combo still has focus. Focus is then returned
            // to it.
            if (cboBookId.Focused == true && cboBookId.Text.Tostring() == "")
            {
                MessageBox.Show(this, "Sales book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                cboBookId.Focus();
            }
        }

        /// <summary>
        /// Validated event for Customer combo box
        /// Validates customer, updates agent and transport, populates dropdowns
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // All customer-driven syncing runs only while the customer combo has focus. The blank
            // message does not stop the code, which goes on to read the selected item.
            if (cboAccId.Focused == true)
            {
                if (cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
                DataRowView oDataRowView = (DataRowView)cboAccId.SelectedItem;//Object selected item from data row view
                if (oDataRowView != null)
                {
                    // The customer's agent replaces the current one only when it is positive and
                    // different, so a customer without an agent keeps the existing choice. The
                    // value is set on both the combo and the bound record.
                    if (cboAgentId.SelectedValue.ToInt32() != oDataRowView["AgentId"].ToInt32() && oDataRowView["AgentId"].ToInt32() > 0)
                    {
                        cboAgentId.SelectedValue = oDataRowView["AgentId"].ToInt32();
                        ((SaleInqMst)bindingSource.Current).AgentId = oDataRowView["AgentId"].ToInt32();
                    }

                    // The transport follows the same rule as the agent: it is copied only when
                    // positive and different, to both the combo and the record.
                    if (cboTransportId.SelectedValue.ToInt32() != oDataRowView["TransportId"].ToInt32() && oDataRowView["TransportId"].ToInt32() > 0)
                    {
                        cboTransportId.SelectedValue = oDataRowView["TransportId"].ToInt32();
                        ((SaleInqMst)bindingSource.Current).TransportId = oDataRowView["TransportId"].ToInt32();
                    }

                    if (cboAccId.Focused)
                    {
                        // The agent list is rebound from AccMst rows of type AGENT. The selection
                        // is saved before the rebinding and restored after it. If the saved value
                        // was 0, whatever positive value the combo shows after rebinding is kept;
                        // for example, 0 before and 7 after gives 7.
                        int Id1 = cboAgentId.SelectedValue.ToInt32();
                        DataTable dt1 = new DataTable();
                        string strSqlCommand = " select  AccName as AgentName,  AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                        Liabrary.BaseClass.FillTable(dt1, strSqlCommand);
                        cboAgentId.DataSource = dt1;
                        cboAgentId.DisplayMember = "AgentName";
                        cboAgentId.ValueMember = "AgentId";

                        if (Id1 == 0)
                        {
                            if (cboAgentId.SelectedValue.ToInt32() > 0)
                            {
                                Id1 = cboAgentId.SelectedValue.ToInt32();
                            }
                        }
                        cboAgentId.SelectedValue = Id1;
                    }

                    if (cboAccId.Focused)
                    {
                        // The transport list is rebound from TransportMst with the same
                        // save-and-restore rule for the current selection as the agent list.
                        int Id1 = cboTransportId.SelectedValue.ToInt32();
                        DataTable dt1 = new DataTable();
                        string strSqlCommand = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                        Liabrary.BaseClass.FillTable(dt1, strSqlCommand);
                        cboTransportId.DataSource = dt1;
                        cboTransportId.DisplayMember = "TransportName";
                        cboTransportId.ValueMember = "TransportId";

                        if (Id1 == 0)
                        {
                            if (cboTransportId.SelectedValue.ToInt32() > 0)
                            {
                                Id1 = cboTransportId.SelectedValue.ToInt32();
                            }
                        }
                        cboTransportId.SelectedValue = Id1;
                    }

                }
            }
        }

        /// <summary>
        /// KeyUp event for Customer combo box
        /// Updates customer address display when arrow keys are pressed
        /// </summary>
        private void cboAccId_KeyUp(Object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                int iRow;
                // Up/Down moves the combo text, so the matching item is found by exact text. An
                // index of -1 leaves the address unchanged.
                iRow = cboAccId.FindStringExact(cboAccId.Text);
                if (iRow > -1)
                {
                    TextAddress.Text = "";
                    DataRowView oDataRowView = (DataRowView)cboAccId.Items[iRow];
                    if (oDataRowView != null)
                    {
                        // The address parts are joined without separators, for example "CityA" +
                        // "12" gives "CityA12".
                        TextAddress.Text = oDataRowView["CityName"].Tostring() + oDataRowView["BlockNo"].Tostring() + oDataRowView["Street"].Tostring() + oDataRowView["LandMark"].Tostring();
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose, before
            // the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
