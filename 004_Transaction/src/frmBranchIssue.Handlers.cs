/*
 * Event handlers for a branch issue entry form built on a navigation base form. They run around
 * save, insert, view, grid-row delete and print actions, and react to the party combo, grid keys
 * and the remarks box. They share state through fields such as Issuemst, nAddEditMode, nSearchId
 * and the bindingSource/bindingSourceDet pair, so each handler depends on what the base form set
 * before it. Saving stores the header through IssuemstService, purges blank IssueDet rows, may
 * print and send an SMS, then refreshes the view table. Viewing first resolves an IssueId into
 * nSearchId and then awaits FilterIssueMst to load that record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.IssueMst;
using Transaction.Models.Services;
namespace Transaction
{
    public partial class frmBranchIssue : frmNavigation
    {
        /// <summary>
        /// Stamps creator fields in Add mode and modifier fields in Edit mode. It then calls Edit
        /// when IssueId is already nonzero and Create otherwise, so a header that already has an ID
        /// is updated rather than inserted again.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Issuemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Issuemst.CrtBy = GlobalVars.gnUserID;
                Issuemst.CrtDate = DateTime.Now;
            }
            else if (Issuemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Issuemst.MdfBy = GlobalVars.gnUserID;
                Issuemst.MdfDate = DateTime.Now;
            }

            // A zero IssueId means the header is not stored yet. After Create, the new ID is
            // copied into nSearchId so FillViewTable and later navigation can locate the new
            // record.
            if (Issuemst.IssueId != 0)
            {
                IssuemstService.Edit(Issuemst);
            }
            else
            {
                IssuemstService.Create(Issuemst);
                nSearchId = Issuemst.IssueId.ToInt32();
            }
            
            // Deletes IssueDet rows whose item, serial number, quantity, weight, pieces and rate
            // are all null or zero, which are empty grid lines that got saved. Because isnull maps
            // null to 0, a row with all nulls matches the same as a row with all zeros. The
            // condition has no IssueId filter, so it applies to every issue.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.IssueDet where isnull(ItemId,0) = 0 " +
                                 "And isnull(SrNo,0) = 0 "
                                 + " And isnull(Qty,0) = 0 "
                                 + " And isnull(Weight,0) = 0 and isnull(pcs,0) = 0 "
                                 + " And isnull(Rate,0) = 0");

            // The print prompt appears only when lPrintAlert is set, and Yes is the default
            // button.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, @"Print this transaction ?", @"Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            // An SMS is offered only when the message text is non-blank, a party row is selected
            // and its IsDnd column is not "Y". lSMSAlert then decides whether the user is asked at
            // all.
            string Messages = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            var rowView = (DataRowView)((ComboBox)cboAccId).SelectedItem;
            if (rowView != null && (Messages.Trim() != "" && rowView["IsDnd"].Tostring().Trim() != "Y"))
            {
                var mobile =  rowView["MobNo"].Tostring().Trim();
                if (lSMSAlert)
                {
                    if(MessageBox.Show(this, @"Send SMS ?", @"Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Passes the party ID, Entry, Code and the current IssueId, along with an
                        // "Add" or "Edit" label and the matching template. Both the label and the
                        // template are chosen from nAddEditMode as it stands at save time.
                        OnlineFunc.SendSMS(Messages, mobile, "", ((ComboBox)cboAccId).SelectedValue.ToInt32(), Entry, Code, ((IssueMst)bindingSource.Current).IssueId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify, "");
                    }
                }
            }
            FillViewTable();
        }

        /// <summary>
        /// Asks for confirmation before a grid row is deleted, with No as the default. For a row
        /// bound to IssueDet, the grid's own removal is cancelled. The item is instead deleted
        /// through the service and removed from bindingSourceDet, which keeps the database and the
        /// binding list in step.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, @"Are you sure to delete this record ?", @"Alert Box", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem is IssueDet)
                {
                    e.Cancel = true;
                    IssuemstService.DeleteIssueDet((IssueDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                }
                else
                {
                    // A row not bound to IssueDet leaves e.Cancel false, so the grid removes it
                    // itself, and the totals are not recalculated.
                    return;
                }

                // Totals are recalculated only while rows remain in the grid.
                if (this.grdPurc.Rows.Count > 0)
                {
                    UpdateValues();
                    CallFooterTotal();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Does nothing while the Save or Cancel button is checked or while the combo lacks focus.
        /// This stops selection changes made by binding or code from overwriting the address and
        /// transport.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            
            if (!((ComboBox)cboAccId).Focused) { return; }

            ((ZalverioTextBox)TextAddress).Text = "";
            // The address is four columns of the selected party row joined with no separator:
            // city, block number, street and landmark.
            var rowView = (DataRowView)((ComboBox)cboAccId).SelectedItem;

            if (rowView == null) return;

            ((ZalverioTextBox)TextAddress).Text = rowView["CityName"].Tostring() +
                ((DataRowView)((ComboBox)cboAccId).SelectedItem)["BlockNo"].Tostring() +
                ((DataRowView)((ComboBox)cboAccId).SelectedItem)["Street"].Tostring() +
                ((DataRowView)((ComboBox)cboAccId).SelectedItem)["LandMark"].Tostring();

            // Copies the party's TransportId into both the combo and the bound IssueMst only when
            // it is positive and differs from the current one. For example, a party TransportId of
            // 0 leaves the existing transport untouched.
            if (((IssueMst)bindingSource.Current).TransportId.ToInt32() != rowView["TransportId"].ToInt32() && rowView["TransportId"].ToInt32() > 0)
            {
                ((ComboBox)cboTransportId).SelectedValue = rowView["TransportId"].ToInt32();
                ((IssueMst)bindingSource.Current).TransportId = rowView["TransportId"].ToInt32();
            }
        }

        /// <summary>
        /// Before a new entry, and only when lRefreshAllList is set, reloads the item lists of the
        /// grid combo columns through a new UnitOfWork. ColItemCode is filled only when it is
        /// visible.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (!lRefreshAllList) return;

            UnitOfWork UW = new UnitOfWork();
            if (ColItemCode.Visible)
            {
                UW.FillCombo(null, ColItemCode);
            }
            UW.FillCombo(null, ColItemId);
        }

        /// <summary>
        /// Decides which IssueId to show. If sender is null or btnView carries a Tag, the ID comes
        /// from ParamCombo when present, otherwise from a query. A plain click with an empty Tag
        /// opens frmSelectionList over TblIssueMst instead.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            var Tag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || Tag != "")
            {
                if (ParamCombo != null)
                {
                    // Reads the third item of ParamCombo, so the combo must hold at least three
                    // items.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    // When the Tag ends in ")", that character is dropped, a Code condition is
                    // appended, and the parenthesis is put back. For example, " And (x = 1)"
                    // becomes " And (x = 1 And isnull(IssueMst.Code,'') = <code>)", which keeps
                    // the extra filter inside the Tag's group.
                    if ((Tag != "" && Tag.Substring(Tag.Trim().Length - 1) == ")"))
                    {
                        Tag = Tag.Remove(Tag.Trim().Length - 1);
                        Tag = Tag + " And isnull(IssueMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable Tbl = new DataTable())
                    {
                        string strFilterBranch = "";
                        // Restricts the search to the logged-in branch only when a positive branch
                        // ID is set.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            strFilterBranch = strFilterBranch + " And isnull(IssueMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32();
                        }
                        string SqlQry1;
                        // Ordering by SerialNo means the lowest serial number wins when several
                        // issues match.
                        SqlQry1 = "Select isnull(IssueMst.IssueId,0) IssueId From " + GlobalVars.gCurDatabase + ".dbo.IssueMst " + "Where 1 = 1 "
                            + " And isnull(IssueMst.Code,'') = " + BaseClass.v2c(Code, "C")
                            + strFilterBranch
                            + Tag + " Order By isnull(IssueMst.SerialNo,0)";

                        BaseClass.FillTable(Tbl, SqlQry1);
                        // When no row matches, nSearchId keeps whatever value it held before.
                        if (Tbl.Rows.Count > 0)
                        {
                            nSearchId = Tbl.Rows[0]["IssueId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                using (var frm = new frmSelectionList(string.Empty, Name, "", ((ToolStripButton)sender).Name, null, (char)0, new Point(), null, TblIssueMst, null, "", null, true))
                {
                    frm.ShowDialog();
                    // Only the first selected row is used. Closing the list without a selection
                    // leaves nSearchId unchanged.
                    if (frm.Result != null && frm.Result.Count > 0)
                    {
                        nSearchId = frm.Result[0]["IssueId"].ToInt32();
                    }
                }
            }
            
            // After loading, focus moves to the navigator with Edit selected. The grid is left
            // enabled but read-only.
            await FilterIssueMst();

            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = true;
        }

        private void txtLessAmt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (nAddEditMode == (int)AddEditMode.View) return;

            if (((ZalverioDataGridView)grdPurc).CurrentRow != null && ((ZalverioDataGridView)grdPurc).CurrentCell.OwningColumn.Name == colAmt.Name && e.KeyChar == ' ')
            {
                var Sizing = ((ZalverioDataGridView)grdPurc).CurrentRow.Cells[ColRateApp.Name].Value.Tostring().Trim();
                var Qty = ((ZalverioDataGridView)grdPurc).CurrentRow.Cells[colQty.Name].Value.ToDouble();
                var Pcs = ((ZalverioDataGridView)grdPurc).CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                var Weight = ((ZalverioDataGridView)grdPurc).CurrentRow.Cells[ColWeight.Name].Value.ToDouble();
                var Rate = ((ZalverioDataGridView)grdPurc).CurrentRow.Cells[ColRate.Name].Value.ToDouble();
            }
        }

        /// <summary>
        /// Runs when the party combo is validated, outside View mode and outside the save or cancel
        /// state. While the combo still has focus, it applies the party's default transport just as
        /// the selection handler does.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            if (nAddEditMode == (int)AddEditMode.View) return;

            var rowView = (DataRowView)((ComboBox)cboAccId).SelectedItem;
            if (rowView != null)
            {
                if (((ComboBox)cboAccId).Focused)
                {
                    var Book = ((ComboBox)cboBookId).SelectedItem as DataRowView;
                    if (Book == null || Book["TaxType"].Tostring().Trim() == "")
                    {
                        var TaxNo = "";
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                        {
                            TaxNo = rowView["GstNo"].Tostring().Trim();
                        }
                        else if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                        {
                            TaxNo = rowView["NewGstNo"].Tostring().Trim();
                        }
                    }
                    if (((ListControl)cboTransportId).SelectedValue.ToInt32() != rowView["TransportId"].ToInt32() && rowView["TransportId"].ToInt32() > 0)
                    {
                        ((ListControl)cboTransportId).SelectedValue = rowView["TransportId"].ToInt32();
                        ((IssueMst)bindingSource.Current).TransportId = rowView["TransportId"].ToInt32();
                    }
                }

                // TID captures the current transport before the list is reloaded from
                // TransportMst, because assigning a new DataSource resets the combo's selection.
                if (((ComboBox)cboAccId).Focused)
                {
                    var TID = ((ListControl)cboTransportId).SelectedValue.ToInt32();
                    DataTable Tbl = new DataTable();
                    var SqlQry1 = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(Tbl, SqlQry1);

                    ((ComboBox)cboTransportId).DataSource = Tbl;
                    ((ListControl)cboTransportId).DisplayMember = "TransportName";
                    ((ListControl)cboTransportId).ValueMember = "TransportId";
                    
                    // If no transport was chosen beforehand, the value the combo picks up after
                    // rebinding is kept instead. Any positive TID is then reapplied.
                    if (TID == 0 && ((ListControl)cboTransportId).SelectedValue.ToInt32() > 0)
                    {
                        TID = ((ListControl)cboTransportId).SelectedValue.ToInt32();
                    }
                    if (TID > 0)
                    {
                        ((ListControl)cboTransportId).SelectedValue = TID;
                    }
                }
            }

            // Warns, but does not block, when the party has a blank StateName and the company has
            // a GST number set.
            if (rowView != null && rowView["StateName"].Tostring() == "" && GlobalVars.gcCompNewGstNo.Tostring() != "")
            {
                MessageBox.Show(this, "State can not be blank...\nMendatory for GST", @"Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Ctrl+R on a row with a positive ItemId shows previous rates for this party and item
        /// through GetLastRateList, scoped to IssueMst and the form's Code.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (((ZalverioDataGridView)grdPurc).CurrentRow != null && e.Control && e.KeyCode == Keys.R && ((ZalverioDataGridView)grdPurc).CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
            {
                BaseClass.GetLastRateList(((ListControl)cboAccId).SelectedValue.ToInt32(), ((ZalverioDataGridView)grdPurc).CurrentRow.Cells[ColItemId.Name].Value.ToInt32(), grdPurc, "IssueMst", Code);
            }
        }

        /// <summary>
        /// Pressing Enter writes the trimmed remarks straight into the current IssueMst, then moves
        /// focus to the Save button so saving is the next step.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            
            if (e.KeyCode == Keys.Return)
            {
                ((IssueMst)bindingSource.Current).Remarks = ((TextBox)txtRemarks).Text.Tostring().Trim();
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// The print button uses the same CallPrint path as the prompt shown after saving.
        /// </summary>
        private void frmSaleChlnMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
    }
}
