/*
 * Handles events for the purchase order form. The detail button loads each order line for the
 * chosen account, with ordered and received amounts and the balance, and shows them in a selection
 * list. The challan grid's expiry-date cell accepts only an empty value or an MM/YY value. The
 * approval date fields open or close depending on global approval flags and on earlier approval
 * dates. Other handlers copy the account's default agent and transport and keep the order date
 * inside the financial year. Most handlers do nothing while the navigator's Save or Cancel button
 * is checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Transaction.Models.PurcOrdMst;
using System.ComponentModel;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using System.Data.SqlClient;

namespace Transaction
{
    public partial class frmPurcOrdMst : Liabrary.frmNavigation
    {
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // A SelectedValue of zero means no account is chosen, and the query below needs an
            // account id for its filter.
            if (((ListControl)cboAccId).SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Account name is mendatory", "Strong Details");
                return;
            }
            // Limits the result to orders of the selected account. Entry and Code below limit it
            // further to the current voucher type.
            string sAccFilter = " And isnull(PurcOrdMst.AccId,0) = " + ((ListControl)this.cboAccId).SelectedValue.ToInt32().ToString();
            // Returns one row per order line. Received amounts are summed separately from challan
            // lines and purchase lines through grouped subqueries keyed by PurcOrdDetId. Each
            // balance is the ordered amount minus the challan and purchase totals combined. Rows
            // are sorted by PurcOrdDetId, and the loop below relies on that order.
            string sSql =
                        " Select  isnull(PurcOrdMst.OrdNo,'') OrdNo, convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDt, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, " +
                        " isnull(PurcOrdDet.Pcs,0) Pcs, isnull(PurcOrdDet.Qty,0) Qty, isnull(PurcOrdDet.Weight,0) Weight, " +
                        " (isnull(PurcChlnDet.Pcs,0) + isnull(PurcDet.Pcs,0) ) as PurcPcs, (isnull(PurcChlnDet.Qty,0) + isnull(PurcDet.Qty,0) ) as PurcQty, (isnull(PurcChlnDet.Weight,0) + isnull(PurcDet.Weight,0) ) as PurcWeight, " +
                        " round(isnull(PurcOrdDet.Pcs,0) - (isnull(PurcChlnDet.Pcs,0) + isnull(PurcDet.Pcs,0) ),0) BalPcs, round(isnull(PurcOrdDet.Qty,0) - (isnull(PurcChlnDet.Qty,0)+ isnull(PurcDet.Qty,0) ),2) BalQty, round(isnull(PurcOrdDet.Weight,0) - (isnull(PurcChlnDet.Weight,0)+ isnull(PurcDet.Weight,0) ),2) BalWeight, " +
                        " isnull(PurcOrdDet.Rate,0) Rate, isnull(PurcOrdDet.PurcOrdDetId,0) PurcOrdDetId " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet  " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst  on PurcOrdMst.PurcOrdId   = PurcOrdDet.PurcOrdId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst  on AccMst.AccId   = PurcOrdMst.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcOrdDet.LotId " +

                        " left join ( select isnull(PurcChlnDet.PurcOrdDetId,0) PurcOrdDetId, isnull(sum(PurcChlnDet.Pcs),0) Pcs, " +
                        "             isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight " +
                        "             from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Group by isnull(PurcChlnDet.PurcOrdDetId,0))" +
                        "             PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " +

                        " left join ( select isnull(PurcDet.PurcOrdDetId,0) PurcOrdDetId," +
                        "              isnull(Sum(PurcDet.Pcs),0) Pcs, " +
                        "              isnull(Sum(PurcDet.Qty),0) Qty, isnull(Sum(PurcDet.Weight),0) Weight " +
                        "              from " + GlobalVars.gCurDatabase + ".dbo.PurcDet group by isnull(PurcDet.PurcOrdDetId,0) )" +
                        "              PurcDet on PurcDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " +

                        " where isnull(PurcOrdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                        " And isnull(PurcOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") + sAccFilter +
                        " order by isnull(PurcOrdDet.PurcOrdDetId,0)";

            DataTable sdt = new DataTable();
            BaseClass.FillTable(sdt, sSql);

            // Moves through runs of consecutive rows that share one PurcOrdDetId. The loop leaves
            // the ordered amounts on the first row of each run and keeps one running balance for
            // the whole run.
            int i = sdt.Rows.Count;
            int j = 0;
            while (j < i)
            {
                int lPurcOrdDetId = sdt.Rows[j]["PurcOrdDetId"].ToInt32();
                bool lIsFirst = true;
                // The starting balances are the ordered amounts of the run's first row. The SQL
                // balance columns are overwritten, so the rounding done in the query no longer
                // applies to what is shown.
                int lBalPcs = sdt.Rows[j]["Pcs"].ToInt32();
                double lBalQty = sdt.Rows[j]["Qty"].ToDouble();
                double lBalWeight = sdt.Rows[j]["Weight"].ToDouble();
                int lFirstRow = j;
                while ((j < i) && (lPurcOrdDetId == sdt.Rows[j]["PurcOrdDetId"].ToInt32()))
                {
                    // Zeroes the ordered amounts on the repeated rows so the ordered quantity is
                    // counted only once for the line.
                    if (!lIsFirst)
                    {
                        sdt.Rows[j]["Pcs"] = sdt.Rows[j]["Qty"] = sdt.Rows[j]["Weight"] = 0;
                    }
                    sdt.Rows[j]["BalPcs"] = sdt.Rows[j]["BalQty"] = sdt.Rows[j]["BalWeight"] = 0;
                    // Subtracts this row's received amounts from the running balance. For example,
                    // an order of 100 pieces on two rows with PurcPcs 30 and 20 gives BalPcs 50 on
                    // the first row and 0 on the second.
                    lBalPcs -= sdt.Rows[j]["PurcPcs"].ToInt32();
                    lBalQty -= sdt.Rows[j]["PurcQty"].ToDouble();
                    lBalWeight -= sdt.Rows[j]["PurcWeight"].ToDouble();
                    lIsFirst = false;
                    j++;
                }
                // The net balance is written to the first row only. The other rows of the run keep
                // the zeroes set above.
                sdt.Rows[lFirstRow]["BalPcs"] = lBalPcs;
                sdt.Rows[lFirstRow]["BalQty"] = lBalQty;
                sdt.Rows[lFirstRow]["BalWeight"] = lBalWeight;
            }
            // Opens the selection list with both the SQL text and the adjusted table. Its key is
            // the clicked button's name plus "OrdDet", so sender must be a ZalverioButton.
            new frmSelectionList(sSql, base.Name, Code, ((ZalverioButton)sender).Name + "OrdDet", null, '\0', new Point(), null, sdt, null, "", null, true).ShowDialog();

        }


        #region Grid Expiry Date Logic
        private void grdPurcChln_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Attaches the expiry-date handlers only when the current cell is in the expiry column
            // and that column is a ZalverioTextBoxColumn.
            if (grdPurcChln.Columns[(grdPurcChln.CurrentCell.ColumnIndex)].GetType().Equals(typeof(ZalverioTextBoxColumn))
                &&
                grdPurcChln.Columns[(grdPurcChln.CurrentCell.ColumnIndex)].Name == ColExpDt.Name)
            {
                TextBox ed = e.Control as TextBox;

                // Renames the editing control after its column. This gives the shared editor a
                // name that matches the column being edited.
                ed.Name = "txt" + grdPurcChln.CurrentCell.OwningColumn.Name;


                // Unsubscribes before subscribing. The grid can hand back the same editing control
                // many times, so this keeps a single copy of each handler attached.
                ed.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                ed.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);

                ed.Validating -= new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                ed.Validating += new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);



            }

        }

        void TxtGridExpDt_Validating(object sender, CancelEventArgs e)
        {
            // Skips checks while the form is saving or cancelling, so a bad cell does not block
            // those actions.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // The editor is shared by all columns, so this handler returns unless the current cell
            // is in the expiry column.
            if (grdPurcChln.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;


            TextBox t = (TextBox)sender;

            // Set to false on any rejection so the cell and the editor are cleared at the end.
            bool isInt = true;
            // Only the five-character form MM/YY is parsed. Index 2 is the separator that the
            // KeyPress handler inserts, and the year digits are read from index 3.
            if (t.Text.Tostring().Trim().Length == 5)
            {

                // Two-digit year window starting one year before the financial year start. For
                // example, a start in 2024 gives a minimum of 23 and a maximum of 43.
                int lMinYear = ((GlobalVars.FyStartDate.Year - 2000) - 1);
                int lMaxYear = lMinYear + 20;

                // A month outside 01 to 12 is rejected here.
                if (t.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12 || t.Text.Tostring().Trim().Substring(0, 2).ToInt32() < 1)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    isInt = false;
                }
                else if (t.Text.Tostring().Trim().Substring(3, 2).ToInt32() < lMinYear ||
                t.Text.Tostring().Trim().Substring(3, 2).ToInt32() > lMaxYear)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    e.Cancel = true;
                    isInt = false;
                }

            }
            else if (t.Text.Tostring().Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                e.Cancel = true;
                isInt = false;
            }

            // Clears the rejected value in both the grid cell and the editor. Setting e.Cancel
            // above keeps focus in the cell.
            if (isInt == false)
            {
                if ((grdPurcChln.CurrentCell != null) && (grdPurcChln.CurrentCell.OwningColumn.Name == ColExpDt.Name))
                    grdPurcChln.CurrentCell.Value = "";
                t.Text = "";
            }
        }

        void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurcChln.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            TextBox t = (TextBox)sender;

            string lText = t.Text.Tostring().Trim();

            // Only digits and backspace (char 8) reach the text box. Every other key is swallowed.
            if (e.KeyChar.IsNumeric() == false && e.KeyChar != (char)8)
            {
                e.Handled = true; return;
            }

            // When the third key is pressed the slash is added first, and the key is inserted
            // after it. For example, typing 1, 2, 3 gives "12/3".
            if (lText.Length == 2 && e.KeyChar != (char)8)
            {
                lText = lText + "/";
                t.Text = lText;
                // Places the caret after the slash so the digit being typed is inserted behind it.
                t.SelectionStart = 4;
            }

        }
        #endregion

        private void txtPrintApprovalDt_Validating(object sender, CancelEventArgs e)
        {
        }

        private void txtMatInApprovalDt_Validating(object sender, CancelEventArgs e)
        {
            // Acts only while the user is actually in this field, which avoids reacting to
            // programmatic focus changes or hidden controls.
            if (txtMatInApprovalDt.Focused && txtMatInApprovalDt.Visible)
            {
                if (GlobalVars.IsMatInApprove == "Y")
                {
                    // A year before 1991 is treated as no print approval date. The material-in
                    // date is then cleared and focus returns here, without cancelling validation.
                    if (txtPrintApprovalDt.Text.ToDateTime().Year < 1991)
                    {
                        txtMatInApprovalDt.Text = "";
                        MessageBox.Show("You are not allow before Print Approval.");
                        txtMatInApprovalDt.Focus();
                    }
                    else
                    {
                        txtMatInApprovalDt.ReadOnly = false;
                    }
                }
                else if (GlobalVars.IsMatInApprove == "N")
                {
                    // With the flag "N" the material-in date cannot be edited at all.
                    txtMatInApprovalDt.ReadOnly = true;
                }
            }

        }

        private void txtApprovalDt_Validating(object sender, CancelEventArgs e)
        {
            // Acts only while this field is focused and visible, as in the material-in handler.
            if (txtApprovalDt.Focused && txtApprovalDt.Visible)
            {
                if (GlobalVars.IsApprove == "Y")
                {

                    // Print And Material In Should be Allow. 
                    // Check for if before materialIn Print allow

                    var MatInApprDate = txtMatInApprovalDt.Text.ToDateTime();
                    var PrintApprDate = txtPrintApprovalDt.Text.ToDateTime();
                    // Blocks the final approval when there is no material-in date, or when a
                    // material-in date exists but the print approval date is unset. Years before
                    // 1991 count as unset.
                    if (MatInApprDate.Year < 1991 || (MatInApprDate.Year > 1991 && PrintApprDate.Year < 1991))
                    {
                        txtApprovalDt.Text = "";
                        MessageBox.Show("You are not allow before Print & Material In Approval.");
                        txtApprovalDt.Focus();
                    }
                    else
                    {
                        txtApprovalDt.ReadOnly = false;
                    }
                }
                else if (GlobalVars.IsApprove == "N")
                {
                    // With the flag "N" the approval date cannot be edited.
                    txtApprovalDt.ReadOnly = true;
                }
            }
        }

        private void cboFromOrder_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (cboFromOrder.Enabled)
            {
                // Any chosen source unlocks the challan grid for entry.
                if (cboFromOrder.Text.Trim() != "")
                {
                    grdPurcChln.Enabled = true;
                }

                // The comparison ignores case. "DIRECT" lets lines be typed in by hand, while
                // "INQUIRY" loads lines through ListFromInquiryApproval when the approve flag is
                // "Y" or "N".
                if (cboFromOrder.Text.Trim().ToUpper() == "DIRECT")
                {
                    grdPurcChln.AllowUserToAddRows = true;
                }
                else if (cboFromOrder.Text.Trim().ToUpper() == "INQUIRY")
                {
                    if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                    {
                        ListFromInquiryApproval();
                    }
                }
            }
        }

        private void frmPurcOrdMst_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 opens the attachment dialog only in View mode, only when attachment alerts are
            // on, and only when an order is current.
            if (lAttachDocAlert == true && nAddEditMode == (int)AddEditMode.View && e.KeyCode == Keys.F10 && bindingSource.Current != null)
            {
                Int32 lPurcOrdId = ((PurcOrdMst)bindingSource.Current).PurcOrdId.ToInt32();
                Int32 lOrdNo = ((PurcOrdMst)bindingSource.Current).OrdNo.ToInt32();
                string lOrdChr = ((PurcOrdMst)bindingSource.Current).OrdChr.Tostring();
                // Passes the voucher Entry and Code, the order id, its number and suffix, and the
                // table name so the attachments are tied to this order.
                frmAttachDocs ofrmAttachDocs = new frmAttachDocs(Entry, Code, lPurcOrdId, lOrdNo, lOrdChr, "PurcOrdMst");
                ofrmAttachDocs.ShowDialog();
            }
        }

        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Defaults from the account are not pushed into a record that is only being viewed.
            if (nAddEditMode == (int)AddEditMode.View) return;

            DataRowView dr = (DataRowView)cboAccId.SelectedItem;
            if (dr != null)
            {
                // Copies the account's default agent into both the combo and the bound record, but
                // only when the account has one (id above zero) and it differs from the current
                // choice.
                if (cboAgentId.SelectedValue.ToInt32() != dr["AgentId"].ToInt32()
                    && dr["AgentId"].ToInt32() > 0)
                {
                    cboAgentId.SelectedValue = dr["AgentId"].ToInt32();
                    ((PurcOrdMst)bindingSource.Current).AgentId = dr["AgentId"].ToInt32();
                }
                if (cboTransportId.SelectedValue.ToInt32() != dr["TransportId"].ToInt32()
                    && dr["TransportId"].ToInt32() > 0)
                {
                    cboTransportId.SelectedValue = dr["TransportId"].ToInt32();
                    ((PurcOrdMst)bindingSource.Current).TransportId = dr["TransportId"].ToInt32();
                }
               // Reloads the agent list from accounts of type AGENT, but only while the account
               // combo still reports focus. The earlier agent is kept, and when none was chosen
               // the value the rebinding left selected is used.
               if (cboAccId.Focused)
                {
                    int lAgentId = cboAgentId.SelectedValue.ToInt32();
                    DataTable mDT = new DataTable();
                    string sAgentSql = " select  AccName as AgentName,  AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName ";
                    BaseClass.FillTable(mDT, sAgentSql);
                    cboAgentId.DataSource = mDT;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";


                    if (lAgentId == 0 && cboAgentId.SelectedValue.ToInt32() > 0)
                    {
                        lAgentId = cboAgentId.SelectedValue.ToInt32();
                    }

                    // Restores the remembered agent after rebinding, because changing DataSource
                    // resets the selection.
                    cboAgentId.SelectedValue = lAgentId;
                }
                // Reloads the transport list in the same way, keeping the previous transport or
                // the value chosen on rebinding.
                if (cboAccId.Focused)
                {
                    int lTransportId = cboTransportId.SelectedValue.ToInt32();
                    DataTable mDT = new DataTable();
                    string sTransportSql = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName ";
                    BaseClass.FillTable(mDT, sTransportSql);
                    cboTransportId.DataSource = mDT;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";

                    if (lTransportId == 0 && cboTransportId.SelectedValue.ToInt32() > 0)
                    {
                        lTransportId = cboTransportId.SelectedValue.ToInt32();
                    }

                    cboTransportId.SelectedValue = lTransportId;
                }

            }
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Only Up and Down arrow keys refresh the address, which follows the item the arrow
            // moved to.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // Looks up the item whose text matches exactly. A value of -1 means no match, and
                // then the address is left unchanged.
                int lInd = this.cboAccId.FindStringExact(this.cboAccId.Text);
                if (lInd > -1)
                {
                    TextAddress.Text = "";
                    DataRowView dr = (DataRowView)this.cboAccId.Items[lInd];
                    if (dr != null)
                        TextAddress.Text = dr["CityName"].Tostring() + dr["BlockNo"].Tostring() + dr["Street"].Tostring() + dr["LandMark"].Tostring();
                }
            }
        }

        private void txtOrdDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (txtOrdDt.Focused)
            {
                // sender must be a ZalverioMaskTextBox. Setting e.Cancel below keeps focus in the
                // date box until a valid date is entered.
                DateTime ldate = ((ZalverioMaskTextBox)sender).Text.ToDateTime();

                // Opening entries (Code GOPN) must be dated on or before the financial year start.
                // All other entries must fall inside the financial year.
                if (ldate > GlobalVars.FyStartDate && this.Code == "GOPN")
                {
                    // For example, a GOPN entry dated one day after the financial year start is
                    // rejected here.
                    MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }

                // GOPN entries are left out of the range check because the check above already
                // limited their dates.
                if (ldate < GlobalVars.FyStartDate || ldate > GlobalVars.FyEndDate)
                {
                    if (this.Code != "GOPN")
                    {
                        // Any other entry dated one day before the start, or one day after the
                        // end, of the financial year is rejected here.
                        MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
