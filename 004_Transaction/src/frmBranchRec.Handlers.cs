/*
 * Event handlers for the branch receipt form, which works on a RcvdMst header and its RcvdDet rows
 * through bindingSource and bindingSourceDet. After a save, the handlers stamp audit fields, store
 * the header and offer print and SMS prompts. Other handlers delete detail rows from the grid,
 * copy a party's address and transport into the form, and choose which record to show before
 * loading it with FilterRcvdMst. They share nAddEditMode, nSearchId and Code. Most input handlers
 * do nothing while the navigator's Save or Cancel button is checked.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Transaction.Models.Services;
using Transaction.Models.RcvdMst;

namespace Transaction
{
    public partial class frmBranchRec : Liabrary.frmNavigation
    {
        /// <summary>
        /// Stamps the audit fields, stores the header, purges blank detail rows, offers print and
        /// SMS, and finally rebuilds the view table.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mode 1 is add and mode 2 is edit. In edit mode the modifier and the time of this save
            // are recorded.
            if (Rcvdmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Rcvdmst.CrtBy = GlobalVars.gnUserID;
                Rcvdmst.CrtDate = DateTime.Now;
            }
            else if (Rcvdmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Rcvdmst.MdfBy = GlobalVars.gnUserID;
                Rcvdmst.MdfDate = DateTime.Now;
            }
            // A zero RcvdId marks a header that has not been stored yet, so it goes to Create.
            // After Create, RcvdId is read back into nSearchId so later navigation targets the new
            // record.
            if (Rcvdmst.RcvdId != 0)
            {
                RcvdmstService.Edit(Rcvdmst);
            }
            else
            {
                RcvdmstService.Create(Rcvdmst);
                nSearchId = Rcvdmst.RcvdId.ToInt32();
            }

            // Deletes every RcvdDet row in the current database whose ItemId, SrNo, Pcs, Qty,
            // Weight and Rate are all null or zero. The condition has no RcvdId filter, so
            // matching rows of any header are removed.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.RcvdDet where isnull(ItemId,0) = 0 And isnull(SrNo,0) = 0  And isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 and isnull(Weight,0) = 0 And isnull(Rate,0) = 0");
            // The print question appears only when lPrintAlert is set, and Yes is the default
            // button.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            // The message text depends on add or edit mode and the two configured templates. An
            // empty or blank result skips the whole SMS step.
            string smsMsg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            DataRowView dr = (DataRowView)cboAccId.SelectedItem;
            if (dr != null)
            {
                // A party flagged IsDnd "Y" never gets an SMS, even when a message exists.
                if (smsMsg.Trim() != "" && dr["IsDnd"].Tostring().Trim() != "Y")
                {
                    var CellNumber = dr["MobNo"].Tostring().Trim();
                    if (lSMSAlert)
                    {
                        if (MessageBox.Show(this, "Send SMS ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Passes the party id, Entry, Code, the current record's RcvdId, "Add"
                            // or "Edit", and the matching template, so the message can be tied
                            // back to this transaction.
                            OnlineFunc.SendSMS(smsMsg, CellNumber, "", cboAccId.SelectedValue.ToInt32(), Entry, Code, ((RcvdMst)bindingSource.Current).RcvdId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify, "");
                        }
                    }
                }
            }
            // Runs on every path, whether or not printing or SMS happened.
            FillViewTable();
        }

        /// <summary>
        /// Deletion is done by hand rather than by the grid. e.Cancel is set in both branches, so
        /// the grid itself never removes the row, and the confirmation defaults to No.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                e.Cancel = true;
                // Only rows bound to a RcvdDet are deleted through the service and then removed
                // from bindingSourceDet. Other rows, such as an unbound new row, are left alone.
                if (e.Row.DataBoundItem is RcvdDet)
                {
                    RcvdmstService.DeleteRcvdDet((RcvdDet)e.Row.DataBoundItem);
                    bindingSourceDet.Remove(e.Row.DataBoundItem);
                    // Values and footer totals are recomputed only while rows remain. Deleting the
                    // last row leaves the previous totals showing.
                    if (grdPurc.Rows.Count > 0)
                    {
                        UpdateValues();
                        CallFooterTotal();
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Copies the chosen party's address and transport into the form. Changes made while the
        /// combo is not focused, such as binding or navigation, are ignored so the stored values
        /// are not overwritten.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (!cboAccId.Focused)
            {
                return;
            }

            TextAddress.Text = "";
            DataRowView dataRowView = (DataRowView)cboAccId.SelectedItem;
            if (dataRowView != null)
            {
                // The four address parts are joined with no separator.
                TextAddress.Text = dataRowView["CityName"].Tostring() + dataRowView["BlockNo"].Tostring() + dataRowView["Street"].Tostring() + dataRowView["LandMark"].Tostring();
                // The transport is replaced only when the party has a positive TransportId that
                // differs from the record's. A party with TransportId 0 keeps the current
                // transport.
                if (((RcvdMst)bindingSource.Current).TransportId.ToInt32() != dataRowView["TransportId"].ToInt32() && dataRowView["TransportId"].ToInt32() > 0)
                {
                    cboTransportId.SelectedValue = dataRowView["TransportId"].ToInt32();
                    ((RcvdMst)bindingSource.Current).TransportId = dataRowView["TransportId"].ToInt32();
                }
            }
        }



        /// <summary>
        /// Before a new record is inserted, and only when lRefreshAllList is set, the item columns
        /// are refilled. The item-code column is filled only if it is visible.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork nUnitOfWork = new UnitOfWork();
                if (ColItemCode.Visible)
                    nUnitOfWork.FillCombo(null, ColItemCode, null, null, null);
                nUnitOfWork.FillCombo(null, ColItemId, null, null, null);
            }
        }

        /// <summary>
        /// Decides nSearchId, then loads the record. With no sender or a non-empty btnView tag, the
        /// id comes from ParamCombo or from a query; otherwise a selection list is shown.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var ViewTag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || ViewTag != "")
            {
                if (ParamCombo != null)
                {
                    // The third item of ParamCombo holds the record id to show.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A tag that ends in ")" has its closing parenthesis removed and the Code
                    // condition appended before it is closed again. For example, " And (X = 1)"
                    // becomes " And (X = 1 And isnull(RcvdMst.Code,'') = …)".
                    if (ViewTag != "" && ViewTag.Substring(ViewTag.Trim().Length - 1) == ")")
                    {
                        ViewTag = ViewTag.Remove(ViewTag.Trim().Length - 1);
                        ViewTag = ViewTag + " And isnull(RcvdMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable ProGds = new DataTable())
                    {
                        string mBranchConStr = "";
                        // The branch filter is added only when a branch is set. A gnBranchId of 0
                        // searches all branches.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            mBranchConStr = " And isnull(RcvdMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32();
                        }
                        // Ordered by SerialNo, so the first row is the lowest serial that matches
                        // Code, the branch and the tag filter.
                        string Sql = "Select isnull(RcvdMst.RcvdId,0) RcvdId From " + GlobalVars.gCurDatabase + ".dbo.RcvdMst Where 1 = 1 " +
                                " And isnull(RcvdMst.Code,'') = " + BaseClass.v2c(Code, "C") + mBranchConStr + ViewTag +
                                " Order By isnull(RcvdMst.SerialNo,0)";
                        BaseClass.FillTable(ProGds, Sql);
                        // When no row matches, nSearchId keeps its previous value.
                        if (ProGds.Rows.Count > 0)
                        {
                            nSearchId = ProGds.Rows[0]["RcvdId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                ToolStripButton nTool;
                nTool = (ToolStripButton)sender;

                string FromDate = "";
                string CurWindowName = this.Name;
                string WinTitle = "";
                // The clicked tool button's name is passed as the query identifier for the
                // selection list.
                string ViewQuerySQL = nTool.Name;
                char PagingType = '\0';
                frmSelectionList SelectionList = new frmSelectionList(FromDate, CurWindowName, WinTitle, ViewQuerySQL
                        , null, PagingType, new Point(), null, TblRcvdMst, null, "", null, true);
                SelectionList.ShowDialog();
                // Only the first returned row is used. A cancelled or empty selection leaves
                // nSearchId unchanged.
                if (SelectionList.Result != null)
                {
                    if (SelectionList.Result.Count > 0)
                    {
                        nSearchId = SelectionList.Result[0]["RcvdId"].ToInt32();
                    }
                }
                SelectionList.Dispose();
            }

            // Awaited so that focus moves to Edit and the grid becomes read-only only after the
            // load completes.
            await FilterRcvdMst();

            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true; grdPurc.ReadOnly = true;
        }

        private new void txtLessAmt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
        }

        /// <summary>
        /// In view mode and during Save or Cancel nothing happens; otherwise the party's transport
        /// and state are checked when leaving the party combo.
        /// </summary>
        private void cboAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }

            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            {
                if (cboAccId.Focused)
                {
                    if (cboBookId.SelectedItem is DataRowView drvCombo && drvCombo["TaxType"].Tostring().Trim() != "")
                    {

                    }
                    else
                    {
                        string GstNo = "";
                        if (TaxWise_InvNo.ToString().Trim() == "Y" && PartyTaxType == "Y")
                        {
                            GstNo = drv["GstNo"].Tostring().Trim();
                        }
                        else
                        if (TaxWise_InvNo.ToString().Trim() == "N" && PartyTaxType == "Y")
                        {
                            GstNo = drv["NewGstNo"].Tostring().Trim();
                        }
                    }
                    // Same transport rule as in SelectedIndexChanged, but compared against the
                    // combo's value rather than the record's.
                    if (cboTransportId.SelectedValue.ToInt32() != drv["TransportId"].ToInt32() && drv["TransportId"].ToInt32() > 0)
                    {
                        cboTransportId.SelectedValue = drv["TransportId"].ToInt32();
                        ((RcvdMst)bindingSource.Current).TransportId = drv["TransportId"].ToInt32();
                    }
                }
                if (cboAccId.Focused)
                {
                    // The current transport is remembered before the list is rebound, because
                    // assigning a new DataSource changes the selection.
                    var nTransportId = cboTransportId.SelectedValue.ToInt32();
                    DataTable Tbl_Transport = new DataTable();
                    string Sql_Transport = " select  TransportName, TransportId from " + GlobalVars.gCurDatabase + ".dbo.TransportMst order by TransportName";
                    BaseClass.FillTable(Tbl_Transport, Sql_Transport);
                    cboTransportId.DataSource = Tbl_Transport; cboTransportId.DisplayMember = "TransportName"; cboTransportId.ValueMember = "TransportId";
                    // If no transport was chosen before, the item that the rebinding selected is
                    // kept, provided its id is positive.
                    if (nTransportId == 0 && cboTransportId.SelectedValue.ToInt32() > 0)
                        nTransportId = cboTransportId.SelectedValue.ToInt32();
                    if (nTransportId > 0)
                        cboTransportId.SelectedValue = nTransportId;
                }
            }
            // Runs even when the combo is not focused. The blank-state warning appears only when
            // the company has a new GST number.
            if (drv != null && drv["StateName"].Tostring() == "")
            {
                if (GlobalVars.gcCompNewGstNo.Tostring() != "")
                {
                    MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdPurc.CurrentRow != null)
            {
                // Ctrl+R shows the last rates for this party and the current row's item, but only
                // when the row has an item id above 0.
                if (e.Control && e.KeyCode == Keys.R)
                {
                    if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0)
                    {
                        BaseClass.GetLastRateList(cboAccId.SelectedValue.ToInt32(), grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32(), grdPurc, "RcvdMst", Code);
                    }
                }
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Enter writes the trimmed remarks straight into the current record and moves focus to
            // the Save button.
            if (e.KeyCode == Keys.Return)
            {
                ((RcvdMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();

            }
        }

        /// <summary>
        /// Printing is handled by CallPrint, the same routine used after saving.
        /// </summary>
        private void frmSaleChlnMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

    }
}
