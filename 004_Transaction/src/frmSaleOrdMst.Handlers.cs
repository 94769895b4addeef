/*
 * Handles events for the sale order form and its grid grdPurcChln. When the expiry-date column is
 * edited, its TextBox gets a key filter that inserts "/" after two digits and a validator that
 * checks the MM/YY month and year range. Ctrl+R on a grid row offers past rates or an MRP/rate
 * pick from SaleDet, and leaving cboFromOrder enables the grid by order source. Validating the
 * customer fills agent and transport from AccMst and reloads those combos. Most handlers return
 * early while the navigator's Save or Cancel button is checked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;

using Liabrary;
using Transaction.Models.SaleOrdMst;


namespace Transaction
{
   public partial class frmSaleOrdMst : Liabrary.frmNavigation
   {
      #region "Form Events and Methods"

      /// <summary>
      /// Only expiry-date cells of a ZalverioTextBoxColumn get these handlers. Other columns keep
      /// their editor unchanged.
      /// </summary>
      private void grdPurcChln_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
      {

         if (grdPurcChln.Columns[grdPurcChln.CurrentCell.ColumnIndex].GetType().Equals(typeof(Liabrary.ZalverioTextBoxColumn)) == true)
         {
            if (grdPurcChln.Columns[grdPurcChln.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
               TextBox txt_MonthYear = e.Control as TextBox;
               txt_MonthYear.Name = "txt" + grdPurcChln.CurrentCell.OwningColumn.Name;
               // The handler is removed before it is added, so a TextBox reached again here keeps
               // a single subscription. Without this, the key filter and the messages could
               // repeat.
               txt_MonthYear.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
               txt_MonthYear.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
               txt_MonthYear.Validating -= new CancelEventHandler(TxtGridExpDt_Validating);
               txt_MonthYear.Validating += new CancelEventHandler(TxtGridExpDt_Validating);


            }
         }
      }

      /// <summary>
      /// Accepts a blank entry or exactly five characters, read as month = characters 0-1 and year
      /// = characters 3-4. Any failure cancels validation and clears both the editor and the cell,
      /// so a bad date is never kept.
      /// </summary>
      private void TxtGridExpDt_Validating(object sender, CancelEventArgs e)
      {
         // While Save or Cancel is checked, the check is skipped, so those actions are not blocked
         // by an unfinished cell.
         if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            return;

         if (grdPurcChln.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            return;

         System.Windows.Forms.TextBox txtchkDate = (System.Windows.Forms.TextBox)sender;

         bool valid = true;
         if (Extension.Tostring(txtchkDate.Text).Trim().Length == 5)
         {
            // The year window runs from one year before the financial-year start to twenty years
            // after that. For a start in 2024, startYear = 2024 - 2000 - 1 = 23 and year2 = 43, so
            // "05/30" passes and "05/50" is rejected.
            int startYear = GlobalVars.FyStartDate.Year - 2000 - 1;
            int year2 = startYear + 20;
            // The month must be 01 to 12, so "00" is rejected. Non-numeric digits
            // come back from Extension.ToInt32, and the third character is never examined.
            if ((Extension.ToInt32(Extension.Tostring(txtchkDate.Text).Trim().Substring(0, 2)) > 12) || (Extension.ToInt32(Extension.Tostring(txtchkDate.Text).Trim().Substring(0, 2)) < 1))
            {
               MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
               e.Cancel = true;
               valid = false;
            }
            else if ((Extension.ToInt32(Extension.Tostring(txtchkDate.Text).Trim().Substring(3, 2)) < startYear) || (Extension.ToInt32(Extension.Tostring(txtchkDate.Text).Trim().Substring(3, 2)) > year2))
            {
               MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
               e.Cancel = true;
               valid = false;
            }
         }
         else if (Extension.Tostring(txtchkDate.Text).Trim() != "")
         {
            MessageBox.Show("Invalid Expiry Date", "Alert Message!");
            e.Cancel = true;
            valid = false;
         }

         if (valid == false)
         {
            // The cell is cleared only if it is still the expiry-date cell, since focus may have
            // moved.
            if ((grdPurcChln.CurrentCell != null) && (grdPurcChln.CurrentCell.OwningColumn.Name == ColExpDt.Name))
               grdPurcChln.CurrentCell.Value = "";
            txtchkDate.Text = "";
         }
      }

      /// <summary>
      /// Allows only digits and backspace (8); every other key is swallowed. The length test uses
      /// the trimmed text before the new key is added.
      /// </summary>
      private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (grdPurcChln.CurrentCell.OwningColumn.Name != ColExpDt.Name)
            return;
         System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
         string inputText = Extension.Tostring(txt.Text).Trim();
         if (!(Extension.IsNumeric(e.KeyChar) || e.KeyChar == 8))
         {
            e.Handled = true;

            return;
         }
         // The slash goes in before the third digit. Typing 0, 5, 2, 5 gives "0", "05", then "05/"
         // plus "2", then "05/25". e.Handled stays false, so the digit that triggered the slash is
         // still inserted.
         if (inputText.Length == 2 && e.KeyChar != 8)
         {
            inputText += "/";
            txt.Text = inputText;
            txt.SelectionStart = 4;
         }
      }

      /// <summary>
      /// Ctrl+R works only on a row whose item id is above zero. The frmMsgBox Tag holds the
      /// caption the user chose, and that picks the branch.
      /// </summary>
      private void grdPurcChln_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
            return;
         if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            return;
         if (grdPurcChln.CurrentRow != null
            && e.Control == true && e.KeyCode == Keys.R)
         {
            if (Extension.ToInt32(grdPurcChln.CurrentRow.Cells[colItemId.Name].Value) > 0)
            {
               frmMsgBox msg = new frmMsgBox("RateList", "MRP", "Cancel", "");
               msg.ShowDialog();
               if (Extension.Tostring(msg.Tag).Trim() == "RateList")
               {
                  // GetLastRateList gets the selected customer id, the item id, the grid and
                  // "SaleMst".
                  BaseClass.GetLastRateList(Extension.ToInt32(cboAccId.SelectedValue), Extension.ToInt32(grdPurcChln.CurrentRow.Cells[colItemId.Name].Value), grdPurcChln, "SaleMst", Code);
               }
               else if (Extension.Tostring(msg.Tag).Trim() == "MRP")
               {
                  // Lists every Mrp/Rate pair recorded for this item in SaleDet, ordered by Mrp.
                  // The item id goes through ToInt32, so only an integer enters the query text.
                  frmSelectionList selectionform = new frmSelectionList("Select isnull(Mrp,0) Mrp,isnull(Rate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(ItemId,0) = " + Extension.ToInt32(grdPurcChln.CurrentRow.Cells[colItemId.Name].Value).ToString() + " order by isnull(Mrp,0)", Name, "Mrp", grdPurcChln.Name, null, '\0', new Point(), null, null, null, "", null, true);
                  selectionform.ShowDialog();
                  if (selectionform.Result.Count > 0)
                  {
                     // CurrentRow is checked again after the modal list closes, before both cells
                     // are written from the first result row.
                     if (grdPurcChln.CurrentRow != null)
                     {
                        grdPurcChln.CurrentRow.Cells[ColMrp.Name].Value = Extension.ToDouble(selectionform.Result[0]["Mrp"]);
                        grdPurcChln.CurrentRow.Cells[ColRate.Name].Value = Extension.ToDouble(selectionform.Result[0]["Rate"]);
                     }
                  }
                  // Forms shown with ShowDialog are not disposed on close, so both dialogs are
                  // disposed here.
                  selectionform.Dispose();
               }
               msg.Dispose();
            }
         }
         if (grdPurcChln.ReadOnly == true && e.KeyCode == Keys.Escape)
            this.SelectNextControl(grdPurcChln, true, true, true, true);
      }

      /// <summary>
      /// Any non-blank source enables the grid. For DIRECT, rows can also be added by hand. INQUIRY
      /// loads rows through ListFromInquiryApproval only when IsApprove is "Y" or "N". Any other
      /// value only enables the grid.
      /// </summary>
      private void cboFromOrder_Leave(object sender, EventArgs e)
      {
         if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            return;
         // Enabled is checked so the logic runs only when the user leaves the enabled combo,
         // not when it is disabled in code.
         if (cboFromOrder.Enabled == true)
         {
            if (cboFromOrder.Text.Trim() != "")
            {
               grdPurcChln.Enabled = true;
            }

            if (cboFromOrder.Text.Trim().ToUpper() == "DIRECT")
            {
               grdPurcChln.AllowUserToAddRows = true;
               return;
            }
            else if (cboFromOrder.Text.Trim().ToUpper() == "INQUIRY")
            {
               if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
               {
                  ListFromInquiryApproval();
                  return;
               }
            }
         }
      }

      /// <summary>
      /// F10 opens the attachments form only in view mode, when lAttachDocAlert is set and a record
      /// is current. The form gets the record's id, order number, order character and the table
      /// name "SaleOrdMst".
      /// </summary>
      private void frmSaleOrdMst_KeyDown(object sender, KeyEventArgs e)
      {
         if (lAttachDocAlert == true && nAddEditMode == (int)AddEditMode.View && e.KeyCode == Keys.F10 && bindingSource.Current != null)
         {
            dynamic Model = (bindingSource.Current) as SaleOrdMst;

            int ID = Extension.ToInt32(Model.SaleOrdId);
            int Ordno = Extension.ToInt32(Model.OrdNo);
            string Ordchr = Extension.Tostring(Model.OrdChr);
            frmAttachDocs msg = new frmAttachDocs(this.Entry, this.Code, ID, Ordno, Ordchr,"SaleOrdMst");
            msg.ShowDialog();
            msg.Dispose();
         }

      }

      /// <summary>
      /// Runs before a delete and cancels it when FindRelatedData reports data linked to the
      /// current order. The null test comes first, so SaleOrdId is read only when a record exists.
      /// </summary>
      private void frmSaleOrdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
      {
         dynamic Model = (bindingSource.Current) as SaleOrdMst;
         if (bindingSource.Current != null && BaseClass.FindRelatedData(Extension.ToInt32(Model.SaleOrdId), "SaleOrdMst", this.Entry, this.Code))
         {
            e.Cancel = true;
         }
      }

      private void cboBookId_Validated(object sender, EventArgs e)
      {
         if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            return;
         // The blank-book message appears only if the combo still has focus when Validated fires;
         // focus is then returned to it.
         if (cboBookId.Focused == true)
         {
            if (Extension.Tostring(cboBookId.Text) == "")
            {
               MessageBox.Show(this, "Sales book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               cboBookId.Focus();
            }
         }
      }

      /// <summary>
      /// First takes the customer's upline agent from AccMst. Next it warns if the customer is
      /// blank. Then it applies the agent and transport stored on the selected customer row, and
      /// finally it reloads the agent and transport lists while keeping the chosen values.
      /// </summary>
      private void cboAccId_Validated(object sender, EventArgs e)
      {
         if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            return;
         if (cboAccId.Focused == true)
         {
            using (System.Data.DataTable dtbl = new System.Data.DataTable())
            {
               string str = " Select top 1 isnull(AccMst.UplnAgentId,'') UplnAgentId  From " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue);
               BaseClass.FillTable(dtbl, str);
               if (dtbl.Rows.Count > 0)
               {
                  // An upline agent of zero or less leaves the agent untouched. Otherwise both the
                  // combo and the current SaleOrdMst record get it.
                  if (Extension.ToInt32(dtbl.Rows[0]["UplnAgentId"]) > 0)
                  {
                     if (Extension.ToInt32(dtbl.Rows[0]["UplnAgentId"]) > 0)
                     {
                        cboAgentId.SelectedValue = Extension.ToInt32(dtbl.Rows[0]["UplnAgentId"]);
                        dynamic Model = (bindingSource.Current) as SaleOrdMst;
                        Model.AgentId = Extension.ToInt32(dtbl.Rows[0]["UplnAgentId"]);
                     }
                  }
               }
            }
            if (Extension.Tostring(cboAccId.Text) == "")
            {
               MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
               cboAccId.Focus();
            }
            System.Data.DataRowView dr = (System.Data.DataRowView)cboAccId.SelectedItem;
            if (dr != null)
            {
               // The customer row's own agent replaces the upline agent whenever it is above zero
               // and differs. For example, upline 4 with row agent 9 ends as 9.
               if ((Extension.ToInt32(cboAgentId.SelectedValue) != Extension.ToInt32(dr["AgentId"])) && Extension.ToInt32(dr["AgentId"]) > 0)
               {
                  cboAgentId.SelectedValue = Extension.ToInt32(dr["AgentId"]);
                  dynamic model = (bindingSource.Current) as SaleOrdMst;
                  model.AgentId = Extension.ToInt32(dr["AgentId"]);
               }
               if ((Extension.ToInt32(cboTransportId.SelectedValue) != Extension.ToInt32(dr["TransportId"])) && Extension.ToInt32(dr["TransportId"]) > 0)
               {
                  cboTransportId.SelectedValue = Extension.ToInt32(dr["TransportId"]);
                  dynamic model = (bindingSource.Current) as SaleOrdMst;
                  model.TransportId = Extension.ToInt32(dr["TransportId"]);
               }

               if (cboAccId.Focused == true)
               {
                  // The current agent id is saved before rebinding, because setting DataSource can
                  // change SelectedValue.
                  int cboagentid = Extension.ToInt32(cboAgentId.SelectedValue);
                  System.Data.DataTable dbagent = new System.Data.DataTable();
                  string agent = " select  AccName as AgentName,  AccId AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.AccType,'') = 'AGENT' order by AccName";
                  BaseClass.FillTable(dbagent, agent);
                  cboAgentId.DataSource = dbagent;
                  cboAgentId.DisplayMember = "AgentName";
                  cboAgentId.ValueMember = "AgentId";
                  // If no agent was chosen (0) but the rebinding selected one, that value is kept.
                  // Otherwise the saved id is restored.
                  if ((cboagentid == 0) && Extension.ToInt32(cboAgentId.SelectedValue) > 0)
                     cboagentid = Extension.ToInt32(cboAgentId.SelectedValue);
                  cboAgentId.SelectedValue = cboagentid;
               }

               if (cboAccId.Focused == true)
               {
                  // Transport follows the same save, rebind and restore steps as the agent list
                  // above.
                  int cboTransport = Extension.ToInt32(cboTransportId.SelectedValue);
                  System.Data.DataTable dbtransort = new System.Data.DataTable();
                  string transport = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                  BaseClass.FillTable(dbtransort, transport);
                  cboTransportId.DataSource = dbtransort;
                  cboTransportId.DisplayMember = "TransportName";
                  cboTransportId.ValueMember = "TransportId";
                  if ((cboTransport == 0) && Extension.ToInt32(cboTransportId.SelectedValue) > 0)
                     cboTransport = Extension.ToInt32(cboTransportId.SelectedValue);
                  cboTransportId.SelectedValue = cboTransport;
               }


            }
         }
      }

      private void cboAccId_KeyUp(object sender, KeyEventArgs e)
      {
         if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
            return;
         // Pressing Up or Down shows the address of the customer whose display text matches
         // exactly. When no item matches, the address box keeps its old text.
         if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
         {
            int Index = cboAccId.FindStringExact(cboAccId.Text);
            if (Index > -1)
            {
               TextAddress.Text = "";
               System.Data.DataRowView dr = (System.Data.DataRowView)cboAccId.Items[Index];
               if (dr != null)
               {
                  // City, block number, street and landmark are joined with no separators between
                  // them.
                  TextAddress.Text = Extension.Tostring(dr["CityName"]) + Extension.Tostring(dr["BlockNo"]) + Extension.Tostring(dr["Street"]) + Extension.Tostring(dr["LandMark"]);
               }
            }
         }
      }

      #endregion

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // Disposes the designer components container only during an explicit dispose, then lets
         // the base form release its own resources.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
