/*
 * Finds which MillRcvdMst record to show and numbers new entries. The View handler sets nSearchId
 * in one of three ways: from the parameter combo, from a query built from the View button's Tag
 * filter, or from a pick list over TblMillRcvdMst. Every path then reloads through
 * FilterMillRcvdMst and refreshes the footer totals. Entering the serial box fills in a serial
 * number, scoped by entry, code and, if enabled, book.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmJobRcvdMst : Liabrary.frmNavigation
    {
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string txt = Liabrary.Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            // A null sender or a filter in the Tag runs a silent lookup. A real button click with
            // no filter opens the pick list instead.
            if (sender == null || txt != "")
            {
                if (ParamCombo != null)
                {
                    // The third item of the parameter combo holds the record id.
                    this.nSearchId = Liabrary.Extension.ToInt32(((ComboBox)ParamCombo).Items[2]);
                }
                else
                {
                    // When the Tag filter ends in a closing parenthesis, the Code condition is
                    // placed just before it, so it sits inside the caller's group.
                    if (txt != "" && txt.Substring(txt.Trim().Length - 1) == ")")
                    {
                        txt = txt.Remove(txt.Trim().Length - 1);
                        txt = txt + " And isnull(MillRcvdMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable tbl = new DataTable())
                    {
                        string cWhere = "";
                        // The branch filter is added only when a branch is set, that is, above 0.
                        if (Liabrary.GlobalVars.gnBranchId > 0)
                        {
                            cWhere = cWhere + " And isnull(MillRcvdMst.BranchId,0) = " + Liabrary.Extension.ToInt32(Liabrary.GlobalVars.gnBranchId) + "";
                        }
                        // Rows are ordered by SerialNo, so the first row is the lowest serial that
                        // matches.
                        string cSql = "Select isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst Where 1 = 1 " + " And isnull(MillRcvdMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + "" + cWhere + "" + txt.ToString() + " Order By isnull(MillRcvdMst.SerialNo,0)";
                        Liabrary.BaseClass.FillTable(tbl, cSql);
                        // If no row matches, nSearchId keeps its earlier value.
                        if (tbl.Rows.Count > 0)
                        {
                            this.nSearchId = Liabrary.Extension.ToInt32(tbl.Rows[0]["MillRcvdId"]);
                        }
                    }
                }
            }
            else
            {
                string cTitle = "";
                string cFormName = this.Name;
                string cFilter = "";
                string cButtonName = ((ToolStripButton)sender).Name;
                int nKey = 0;
                frmSelectionList showForm;
                DataTable tbl = this.TblMillRcvdMst;
                showForm = new frmSelectionList(cTitle, cFormName, cFilter, cButtonName, (ZalverioMultiCombo)null, (char)nKey, new Point(), (ComboBox)null, tbl, (BindingSource)null, "", (DataGridViewComboBoxCell)null, true);
                showForm.ShowDialog();
                if (showForm.Result != null)
                {
                    // Only the first selected row is used. If the dialog returns nothing,
                    // nSearchId is left as it was.
                    if (showForm.Result.Count > 0)
                    {
                        this.nSearchId = Liabrary.Extension.ToInt32(showForm.Result[0]["MillRcvdId"]);
                    }
                }
                showForm.Dispose();
            }
            // The reload runs on every path, after nSearchId has been decided.
            await FilterMillRcvdMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            CallFooterTotal();
        }
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // Skipped when focus reaches the box while Save or Cancel is in progress.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // In edit mode an existing serial is kept. Only a zero serial is replaced.
            if (Liabrary.Extension.ToInt32(txtSerialNo.Text) == 0 || nAddEditMode == (int)AddEditMode.Add)
            {
                string Where = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + "";
                if (BookWise_InvNo == "Y")
                {
                    Where = Where + " And isnull(BookId,0) = " + Liabrary.Extension.ToInt32(cboBookID.SelectedValue) + "";
                }
                // The number from GetMaxNumber is written to both the text box and the bound
                // record, so the two stay the same.
                int nInvNo = Liabrary.BaseClass.GetMaxNumber("MillRcvdMst", "SerialNo", Where);
                txtSerialNo.Text = Liabrary.Extension.Tostring(nInvNo);
                ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).SerialNo = Liabrary.Extension.ToInt32(txtSerialNo.Text);
            }
        }
        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
