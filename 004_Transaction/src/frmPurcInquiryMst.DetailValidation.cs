/*
 * Event handlers for a purchase inquiry form. They list the selected account's inquiry lines with
 * their pending balances, mask and check an MM/YY expiry date typed into the challan grid, and
 * check the order date against the financial year. They also fill the agent and transport combos
 * from the chosen account row, gate the material-in approval date, and open attachments on F10.
 * Several handlers return at once while the navigator's Save or Cancel button is Checked. They
 * share state through bindingSource.Current cast to PurcInqMst, nAddEditMode, Entry, Code and
 * GlobalVars.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.PurcInqMst;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcInquiryMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Needs an account; builds one query over inquiry detail rows, fills a table, recomputes
        /// the balance columns in memory, then shows the rows in a modal selection list.
        /// </summary>
        void btnDetail_Click(object sender, EventArgs e)
        {
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                System.Windows.Forms.MessageBox.Show("Account name is mendatory", "Strong Details");
                return;
            }

            // The account id is converted to an int before concatenation, so only digits enter the
            // SQL text.
            string mfilter = " And isnull(PurcInqMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32();

            // Each detail row carries its ordered Pcs/Qty/Weight and a purchased total, which is
            // the challan sum plus the purchase sum. The subqueries group by PurcInqDetId, so each
            // joins at most one row per detail. Balance is ordered minus purchased, rounded to 0
            // decimals for Pcs and 2 for Qty and Weight. Missing challan or purchase rows count as
            // 0 through isnull. Ordering by PurcInqDetId keeps rows with the same id adjacent,
            // which the loop below depends on.
            string str = @" Select  isnull(PurcInqMst.OrdNo,'') OrdNo, convert(varchar(10),PurcInqMst.OrdDt,3) OrdDt, 
                            isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,  
                            isnull(PurcInqDet.Pcs,0) Pcs, isnull(PurcInqDet.Qty,0) Qty, isnull(PurcInqDet.Weight,0) Weight,
                            (isnull(PurcChlnDet.Pcs,0) + isnull(PurcDet.Pcs,0) ) as PurcPcs,
                            (isnull(PurcChlnDet.Qty,0) + isnull(PurcDet.Qty,0) ) as PurcQty,
                            (isnull(PurcChlnDet.Weight,0) + isnull(PurcDet.Weight,0) ) as PurcWeight,
                            round(isnull(PurcInqDet.Pcs,0) - (isnull(PurcChlnDet.Pcs,0) + isnull(PurcDet.Pcs,0) ),0) BalPcs, 
                            round(isnull(PurcInqDet.Qty,0) - (isnull(PurcChlnDet.Qty,0)+ isnull(PurcDet.Qty,0) ),2) BalQty,   
                            round(isnull(PurcInqDet.Weight,0) - (isnull(PurcChlnDet.Weight,0)+ isnull(PurcDet.Weight,0) ),2) BalWeight,
                            isnull(PurcInqDet.Rate,0) Rate, isnull(PurcInqDet.PurcInqDetId,0) PurcInqDetId
                            From " + GlobalVars.gCurDatabase + @".dbo.PurcInqDet " +
                            @" left join " + GlobalVars.gCurDatabase + @".dbo.PurcInqMst " +
                            @" on PurcInqMst.PurcInqId = PurcInqDet.PurcInqId " +
                            @" left join " + GlobalVars.gCurDatabase + @".dbo.AccMst " +
                            @" on AccMst.AccId = PurcInqMst.AccId " +
                            @" left join " + GlobalVars.gCurDatabase + @".dbo.ItemMst on ItemMst.ItemId = PurcInqDet.ItemId " +
                            @" left join " + GlobalVars.gCurDatabase + @".dbo.LotMst on LotMst.LotId = PurcInqDet.LotId " +
                            @" left join ( select isnull(PurcChlnDet.PurcInqDetId,0) PurcInqDetId, isnull(sum(PurcChlnDet.Pcs),0) Pcs, 
                            isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight 
                            from " + GlobalVars.gCurDatabase + @".dbo.PurcChlnDet Group by isnull(PurcChlnDet.PurcInqDetId,0)) 
                            PurcChlnDet on PurcChlnDet.PurcInqDetId = PurcInqDet.PurcInqDetId 
                            left join ( select isnull(PurcDet.PurcInqDetId,0) PurcInqDetId,isnull(Sum(PurcDet.Pcs),0) Pcs, 
                            isnull(Sum(PurcDet.Qty),0) Qty, isnull(Sum(PurcDet.Weight),0) Weight 
                            from " + GlobalVars.gCurDatabase + @".dbo.PurcDet group by isnull(PurcDet.PurcInqDetId,0) ) 
                            PurcDet on PurcDet.PurcInqDetId = PurcInqDet.PurcInqDetId
                            where isnull(PurcInqMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcInqMst.Code,'') = " + BaseClass.v2c(Code, "C")
                           + mfilter + " order by isnull(PurcInqDet.PurcInqDetId,0)";

            System.Data.DataTable dt = new System.Data.DataTable();

            BaseClass.FillTable(dt, str);

            //modify rows against purchase challan

            int nCnt = dt.Rows.Count;

            int n = 0;
            int nPurcInqDetId;

            bool bPurcChlnNotFound;
            int vPcs; double vQty, vWeight;

            int nIndex;

            // Walks the rows in runs of equal PurcInqDetId. Only the first row of a run keeps its
            // ordered amounts and gets the balance, computed as ordered minus the
            // PurcPcs/PurcQty/PurcWeight of every row in the run. Example: a run of two rows with
            // Qty 100 and PurcQty 30 and 20 leaves the first row at BalQty 50, and the second at
            // Qty 0 and BalQty 0. These in-memory balances are not rounded, unlike the SQL ones.
            while (n < nCnt)
            {
                nPurcInqDetId = dt.Rows[n]["PurcInqDetId"].ToInt32();
                bPurcChlnNotFound = true;
                vPcs = dt.Rows[n]["Pcs"].ToInt32();
                vQty = dt.Rows[n]["Qty"].ToDouble();
                vWeight = dt.Rows[n]["Weight"].ToDouble();
                nIndex = n;
                // The for loop advances n itself, so when it ends n points at the first row of the
                // next run and the while loop continues from there.
                for (; n < nCnt && nPurcInqDetId == dt.Rows[n]["PurcInqDetId"].ToInt32(); n++)
                {
                    // The flag is false from the second row on, so the ordered amounts are zeroed
                    // there and counted once per run.
                    if (!bPurcChlnNotFound)
                    {
                        dt.Rows[n]["Pcs"] = dt.Rows[n]["Qty"] = dt.Rows[n]["Weight"] = 0;
                    }
                    // Every row's balance is cleared here; the first row's is written after the
                    // run ends.
                    dt.Rows[n]["BalPcs"] = dt.Rows[n]["BalQty"] = dt.Rows[n]["BalWeight"] = 0;
                    vPcs -= dt.Rows[n]["PurcPcs"].ToInt32();
                    vQty -= dt.Rows[n]["PurcQty"].ToDouble();
                    vWeight -= dt.Rows[n]["PurcWeight"].ToDouble();
                    bPurcChlnNotFound = false;
                }
                // nIndex still holds the run's first row, which receives the accumulated balance.
                dt.Rows[nIndex]["BalPcs"] = vPcs;
                dt.Rows[nIndex]["BalQty"] = vQty;
                dt.Rows[nIndex]["BalWeight"] = vWeight;
            }

            // Hands over both the query text and the already-recomputed table, together with a key
            // made of the clicked control's name plus "OrdDet".
            frmSelectionList f = new frmSelectionList(str, this.Name, Code, ((Control)sender).Name + "OrdDet", (ZalverioMultiCombo)null, '\0', new System.Drawing.Point(0, 0), (ComboBox)null, dt, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
            f.ShowDialog();
        }

        /// <summary>
        /// Attaches the key and validation handlers only when the edited cell is in the expiry date
        /// text column. The grid can hand back the same editing control for later edits, so each
        /// handler is removed before it is added to keep it attached once.
        /// </summary>
        void grdPurcChln_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurcChln.Columns[grdPurcChln.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)))
            {
                if (grdPurcChln.Columns[grdPurcChln.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
                {
                    TextBox txt = e.Control as TextBox;
                    txt.Name = "txt" + grdPurcChln.CurrentCell.OwningColumn.Name;
                    txt.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                    txt.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                    txt.Validating -= new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                    txt.Validating += new System.ComponentModel.CancelEventHandler(TxtGridExpDt_Validating);
                }
            }
        }

        /// <summary>
        /// Accepts an empty entry or exactly five characters read as MM/YY. The character at
        /// position 2 is not checked here; the KeyPress handler inserts a slash there.
        /// </summary>
        void TxtGridExpDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (grdPurcChln.CurrentCell.OwningColumn.Name != ColExpDt.Name) return;

            TextBox txt = (TextBox)sender;

            bool falg = true;

            // The year window starts one below the financial year's start year minus 2000 and
            // spans 20 more. For example, if the start year minus 2000 is 25, then nFrom is 24 and
            // nTo is 44, so "05/23" is rejected and "05/30" passes.
            if (txt.Text.Tostring().Trim().Length == 5)
            {
                int nFrom = GlobalVars.FyStartDate.Year - 2000 - 1;
                int nTo = nFrom + 20;

                // A month outside 01 to 12 is rejected at this point.
                if (txt.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12 || txt.Text.Tostring().Trim().Substring(0, 2).ToInt32() < 1)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    falg = false;
                }
                else if (txt.Text.Tostring().Trim().Substring(3, 2).ToInt32() < nFrom
                    || txt.Text.Tostring().Trim().Substring(3, 2).ToInt32() > nTo)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    e.Cancel = true;
                    falg = false;
                }
            }
            else if (txt.Text.Tostring().Trim() != "")
            {
                System.Windows.Forms.MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                e.Cancel = true;
                falg = false;
            }
            // On any rejection, e.Cancel keeps focus in the cell, and both the cell value and the
            // editor text are cleared, so the bad entry is never stored.
            if (!falg)
            {
                if (grdPurcChln.CurrentCell != null && grdPurcChln.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                {
                    grdPurcChln.CurrentCell.Value = "";
                }
                txt.Text = "";
            }
        }

        /// <summary>
        /// Lets only digits and backspace (char 8) through. Once two characters are present, a
        /// non-backspace key first appends "/". Because e.Handled stays false, the typed digit is
        /// then inserted by the TextBox, so typing 0, 5, 2 gives "05/2".
        /// </summary>
        void TxtGridExpDt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (grdPurcChln.CurrentCell.OwningColumn.Name != ColExpDt.Name) return;

            TextBox txt = (TextBox)sender;

            string Val = txt.Text.Tostring().Trim();

            if (!(Extension.IsNumeric(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
                return;
            }

            if (Val.Length == 2 && e.KeyChar != 8)
            {
                Val += "/";
                txt.Text = Val;
                txt.SelectionStart = 4;
            }
        }

        void txtPrintApprovalDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Acts only while the box is focused and visible. With the approval setting "Y", a print
        /// approval date whose year is below 1991 counts as not approved: the entry is cleared and
        /// focus returns to the box. "N" makes the box read-only, and any other setting changes
        /// nothing.
        /// </summary>
        private void txtMatInApprovalDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtMatInApprovalDt.Focused && txtMatInApprovalDt.Visible == true)
            {
                if (GlobalVars.IsMatInApprove == "Y")
                {
                    if (txtPrintApprovalDt.Text.ToDateTime().Year < 1991)
                    {
                        txtMatInApprovalDt.Text = "";
                        MessageBox.Show("You are not allow before Print Approval.");
                        this.txtMatInApprovalDt.Focus();
                        return;
                    }
                    this.txtMatInApprovalDt.ReadOnly = false;
                }
                else if (GlobalVars.IsMatInApprove == "N")
                {
                    this.txtMatInApprovalDt.ReadOnly = true;
                }
            }
        }

        private void txtApprovalDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// F10 opens the attachments dialog only in View mode, with the attachment flag set and a
        /// current record. The dialog is keyed by the record's id, order number and order
        /// character, plus the table name "PurcInqMst".
        /// </summary>
        void frmPurcInquiryMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (lAttachDocAlert == true && nAddEditMode == (int)AddEditMode.View && e.KeyCode == System.Windows.Forms.Keys.F10 && bindingSource.Current != null)
            {
                int nId = ((PurcInqMst)bindingSource.Current).PurcInqId.ToInt32();
                int nOrdNo = ((PurcInqMst)bindingSource.Current).OrdNo.ToInt32();
                string pOrdChr = ((PurcInqMst)bindingSource.Current).OrdChr.Tostring();
                frmAttachDocs f = new frmAttachDocs(this.Entry, this.Code, nId, nOrdNo, pOrdChr, "PurcInqMst");
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Skipped while Save or Cancel is Checked and in View mode. The account row's AgentId and
        /// TransportId overwrite the combos and the current record only when they are positive and
        /// differ, so an account without defaults leaves the existing choices alone.
        /// </summary>
        void cboAccId_Validated(object sender, System.EventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
                return;

            if (nAddEditMode == (int)AddEditMode.View) return;

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                if (cboAgentId.SelectedValue.ToInt32() != drv["AgentId"].ToInt32() && drv["AgentId"].ToInt32() > 0)
                {
                    cboAgentId.SelectedValue = drv["AgentId"].ToInt32();
                    ((PurcInqMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32();
                }
                if (cboTransportId.SelectedValue.ToInt32() != drv["TransportId"].ToInt32() && drv["TransportId"].ToInt32() > 0)
                {
                    cboTransportId.SelectedValue = drv["TransportId"].ToInt32();
                    ((PurcInqMst)bindingSource.Current).TransportId = drv["TransportId"].ToInt32();
                }
                // While the account combo still has focus, the agent list is reloaded from
                // accounts typed AGENT and the previous agent is reselected.
                if (cboAccId.Focused)
                {
                    int nSelectedValue = cboAgentId.SelectedValue.ToInt32();
                    System.Data.DataTable dt = new System.Data.DataTable();

                    string str = @" select  AccName as AgentName,  AccId AgentId from " + GlobalVars.gCurDatabase + @".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                    BaseClass.FillTable(dt, str);
                    cboAgentId.DataSource = dt;
                    cboAgentId.DisplayMember = "AgentName";
                    cboAgentId.ValueMember = "AgentId";
                    // Binding a new DataSource selects its first row. When no agent was chosen
                    // before, that first agent by name is kept instead of resetting to 0.
                    if (nSelectedValue == 0 && cboAgentId.SelectedValue.ToInt32() > 0)
                    {
                        nSelectedValue = cboAgentId.SelectedValue.ToInt32();
                    }
                    cboAgentId.SelectedValue = nSelectedValue;
                }

                // The same reload-and-reselect runs for transports, again adopting the first
                // transport by name when none was chosen.
                if (cboAccId.Focused)
                {
                    int nSelectedValue = cboTransportId.SelectedValue.ToInt32();
                    System.Data.DataTable dt = new System.Data.DataTable();

                    string str = @" select  TransportName, TransportId from " + GlobalVars.gCurDatabase
                                        + @".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(dt, str);
                    cboTransportId.DataSource = dt;
                    cboTransportId.DisplayMember = "TransportName";
                    cboTransportId.ValueMember = "TransportId";
                    if (nSelectedValue == 0 && cboTransportId.SelectedValue.ToInt32() > 0)
                    {
                        nSelectedValue = cboTransportId.SelectedValue.ToInt32();
                    }
                    cboTransportId.SelectedValue = nSelectedValue;
                }

            }
        }

        /// <summary>
        /// Up or Down arrow keys show the exactly matched account's address. It is built by joining
        /// CityName, BlockNo, Street and LandMark with no separators, and stays blank when the text
        /// matches no item.
        /// </summary>
        void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
                return;

            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))
            {
                int nSelectedIndex = cboAccId.FindStringExact(cboAccId.Text);
                if (nSelectedIndex > -1)
                {
                    TextAddress.Text = "";
                    System.Data.DataRowView drv = (DataRowView)cboAccId.Items[nSelectedIndex];
                    if (drv != null)
                    {
                        TextAddress.Text = drv["CityName"].Tostring() + drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring();
                    }
                }
            }
        }

        /// <summary>
        /// Runs only while the date box is focused. For Code "FOPN", the date may not be later than
        /// the financial year start, and the range check below is skipped, so earlier dates pass.
        /// For any other Code, the date must lie within the start and end dates inclusive. e.Cancel
        /// keeps the user in the box.
        /// </summary>
        void txtOrdDt_Validating(object sender, CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked))
                return;

            if (txtOrdDt.Focused == true)
            {
                DateTime txtValue = ((ZalverioMaskTextBox)sender).Text.ToDateTime();

                if (txtValue > GlobalVars.FyStartDate && Code == "FOPN")
                {
                    MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }

                if (txtValue < GlobalVars.FyStartDate || txtValue > GlobalVars.FyEndDate)
                {
                    if (Code != "FOPN")
                    {
                        MessageBox.Show("Date must be within financial year range" + "\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }

            }

        }

        /// <summary>
        /// Releases the designer's components container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
