/*
 * Works out a purchase return's amounts and saves it with its ledger postings. UpdateValues builds
 * the gross from the rate basis and the header totals, fills each vatav, less and add pair from
 * whichever side is set, then computes net and final amounts, writing each value to its text box
 * and to the current PurcRtnMst. The grid, percent and amount handlers feed changes into
 * UpdateValues, and they act only when the field has focus and neither Save nor Cancel is pressed.
 * Save stamps the user and time, creates or edits the record through the service, rebuilds the
 * journal rows and refills the view. View finds the record to show, through a parameter combo, a
 * filter in the button's Tag or a selection list, and then filters to it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcRtnMst;

namespace Transaction
{
    // UpdateValues and the handlers the designer wires that no other piece holds;
    // written after frmGreyPurcMst, whose return this screen is.
    public partial class frmGreyPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// Gross from rate and quantity (M metres, W weight, P pieces), then the vatav, less and
        /// add pairs, then net and final amount with TCS, as frmGreyPurcMst does.
        /// </summary>
        private void UpdateValues()
        {
            // With no current record there is nothing to write to, so it returns before any text
            // box is changed.
            if (bindingSource.Current == null)
            {
                return;
            }
            // A rate basis other than M, W or P leaves the gross at 0. Then every amount taken
            // from a percent is 0, and no percent is taken from an amount. For example, basis M
            // with 120.50 metres at rate 40 gives 4820.00.
            double TAmt = 0;
            if (cboRateApp.Text.Trim().ToUpper() == "M")
            {
                TAmt = txtTMtr.Text.ToDouble() * txtRate.Text.ToDouble();
            }
            else if (cboRateApp.Text.Trim().ToUpper() == "W")
            {
                TAmt = txtTwt.Text.ToDouble() * txtRate.Text.ToDouble();
            }
            else if (cboRateApp.Text.Trim().ToUpper() == "P")
            {
                TAmt = txtTPcs.Text.ToDouble() * txtRate.Text.ToDouble();
            }
            // The gross is rounded to 2 places first, so the displayed gross and the derived
            // percents use the same figure.
            TAmt = Math.Round(TAmt, 2);
            txtTGAmt.Text = TAmt.ToString("0.00");
            ((PurcRtnMst)bindingSource.Current).TAmt = TAmt;
            ((PurcRtnMst)bindingSource.Current).TGAmt = TAmt;

            // A zero amount with a percent set takes the amount from the percent; otherwise the
            // amount gives the percent.
            if (txtVatavAmt.Text.ToDouble() == 0 && txtVatavPer.Text.ToDouble() != 0)
            {
                // For example, a vatav of 2 percent on 4820.00 gives 96.40.
                txtVatavAmt.Text = Math.Round(txtVatavPer.Text.ToDouble() * TAmt / 100, 2).ToString("0.00");
            }
            else if (txtVatavAmt.Text.ToDouble() > 0 && TAmt != 0)
            {
                // For example, an amount of 96.40 on 4820.00 gives 2.00 percent. The TAmt check
                // avoids dividing by zero, and a negative amount leaves the percent as it is.
                txtVatavPer.Text = Math.Round(txtVatavAmt.Text.ToDouble() * 100 / TAmt, 2).ToString("0.00");
            }
            if (txtLessAmt.Text.ToDouble() == 0 && txtLessPer.Text.ToDouble() != 0)
            {
                txtLessAmt.Text = Math.Round(txtLessPer.Text.ToDouble() * TAmt / 100, 2).ToString("0.00");
            }
            else if (txtLessAmt.Text.ToDouble() > 0 && TAmt != 0)
            {
                txtLessPer.Text = Math.Round(txtLessAmt.Text.ToDouble() * 100 / TAmt, 2).ToString("0.00");
            }
            if (txtAddAmt.Text.ToDouble() == 0 && txtAddPer.Text.ToDouble() != 0)
            {
                txtAddAmt.Text = Math.Round(txtAddPer.Text.ToDouble() * TAmt / 100, 2).ToString("0.00");
            }
            else if (txtAddAmt.Text.ToDouble() > 0 && TAmt != 0)
            {
                txtAddPer.Text = Math.Round(txtAddAmt.Text.ToDouble() * 100 / TAmt, 2).ToString("0.00");
            }
            // The amounts are read back after the derivation above, so they include any values
            // just written from a percent.
            double nVatavAmt = txtVatavAmt.Text.ToDouble();
            double nLessAmt = txtLessAmt.Text.ToDouble();
            double nAddAmt = txtAddAmt.Text.ToDouble();
            ((PurcRtnMst)bindingSource.Current).VatavPer = txtVatavPer.Text.ToDouble();
            ((PurcRtnMst)bindingSource.Current).VatavAmt = nVatavAmt;
            ((PurcRtnMst)bindingSource.Current).LessPer = txtLessPer.Text.ToDouble();
            ((PurcRtnMst)bindingSource.Current).LessAmt = nLessAmt;
            ((PurcRtnMst)bindingSource.Current).AddPer = txtAddPer.Text.ToDouble();
            ((PurcRtnMst)bindingSource.Current).AddAmt = nAddAmt;

            // Net is gross plus add, less the less and vatav amounts, with halves rounded away
            // from zero. For example, 4820.00 + 50.00 - (0 + 96.40) gives 4773.60.
            double nNetAmt = Math.Round(TAmt + nAddAmt - (nLessAmt + nVatavAmt), 2, MidpointRounding.AwayFromZero);
            ((PurcRtnMst)bindingSource.Current).NetAmt = nNetAmt;
            txtNetAmt.Text = nNetAmt.ToString("0.00");

            // The final amount is net + TCS, to whole units when net-amount round-off is on.
            double nFinalAmt = lNetAmtRndOff
                ? Math.Round(nNetAmt + txtTCSAmt.Text.ToDouble(), 0, MidpointRounding.AwayFromZero)
                : Math.Round(nNetAmt + txtTCSAmt.Text.ToDouble(), 2);
            ((PurcRtnMst)bindingSource.Current).FinalAmt = nFinalAmt;
            txtFinalAmt.Text = nFinalAmt.ToString("0.00");
            // This is called last, so it runs after NetAmt and FinalAmt are stored on the record.
            UpdateDiffAmt();
        }

        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Add mode stamps the creator and View mode stamps nothing; the modifier branch below
            // covers Edit.
            if (PurcRtnmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                PurcRtnmst.CrtBy = GlobalVars.gnUserID;
                PurcRtnmst.CrtDate = DateTime.Now;
            }
            else if (PurcRtnmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                PurcRtnmst.MdfBy = GlobalVars.gnUserID;
                PurcRtnmst.MdfDate = DateTime.Now;
            }
            // A PurcRtnId of 0 is a new return; after Create its id becomes the search id.
            if (PurcRtnmst.PurcRtnId != 0)
            {
                PurcRtnmstService.Edit(PurcRtnmst);
            }
            else
            {
                PurcRtnmstService.Create(PurcRtnmst);
                nSearchId = PurcRtnmst.PurcRtnId;
            }
            // Posted as the purchase-return import posts a return: the weaver debited and the book
            // credited; a return not spread over bills ("INVOICE") stands as a bill of its own.
            BaseClass.DeleFromJournal(PurcRtnmst.PurcRtnId, Entry);
            // The journal delete above always runs, so a return whose final amount is zero or less
            // is left with no new posting.
            if (PurcRtnmst.FinalAmt.ToDouble() > 0)
            {
                // The reference text is "S.No:" followed by the trimmed serial, for example
                // "S.No:15".
                string cRefDesc = "S.No:" + PurcRtnmst.SerialNo.Tostring().Trim();
                BaseClass.AddToJournal(PurcRtnmst.PurcRtnId, 0, Entry, Code, PurcRtnmst.SerialNo.ToInt32(), PurcRtnmst.SerialChr.Tostring().Trim(), PurcRtnmst.SerialDt.ToDateTime(),
                    PurcRtnmst.AccId.ToInt32(), PurcRtnmst.BookId.ToInt32(), PurcRtnmst.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmGreyPurcRtnMst", cRefDesc);
                if (PurcRtnmst.FromOrdChl.Tostring().Trim().ToUpper() != "INVOICE")
                {
                    // The bill is typed "RCPT" and carries the header's item, pieces, metres and
                    // weight along with the final amount.
                    BaseClass.AddToAdjBillMst(PurcRtnmst.PurcRtnId, Entry, Code, "RCPT", PurcRtnmst.SerialNo.ToInt32(), PurcRtnmst.SerialChr.Tostring().Trim(), PurcRtnmst.SerialDt.ToDateTime(),
                        PurcRtnmst.BookId.ToInt32(), PurcRtnmst.AccId.ToInt32(), PurcRtnmst.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "P", "", PurcRtnmst.SerialNo.Tostring(), "Transaction.frmGreyPurcRtnMst",
                        "", PurcRtnmst.ItemId.ToInt32(), PurcRtnmst.TPcs.ToDouble(), 0, PurcRtnmst.TMtr.ToDouble(), PurcRtnmst.Twt.ToDouble());
                }
            }
            FillViewTable();
        }

        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            // The Tag holds an SQL condition fragment that is appended to the where clause of the
            // id query below.
            string sWhere = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            // A null sender or a filter in the View button's Tag is a search from code; otherwise
            // the browse list is shown.
            if (sender == null || sWhere != "")
            {
                // A parameter combo supplies the id directly from its third item, so no query
                // runs.
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A filter ending in ")" gets the Code condition put inside its closing
                    // parenthesis. For example, " And (SerialNo = 5)" becomes " And (SerialNo = 5
                    // And isnull(PurcRtnMst.Code,'') = ...)".
                    if (sWhere != "" && sWhere.Substring(sWhere.Trim().Length - 1) == ")")
                    {
                        sWhere = sWhere.Remove(sWhere.Trim().Length - 1);
                        sWhere = sWhere + " And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dt = new DataTable())
                    {
                        string sBranch = "";
                        // The branch condition is added only for a positive branch id; otherwise
                        // returns from all branches match.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            sBranch = " And isnull(PurcRtnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToString();
                        }
                        string sSql = "Select isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst Where 1 = 1 " +
                            " And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranch + sWhere + " Order By isnull(PurcRtnMst.SerialNo,0)";
                        BaseClass.FillTable(dt, sSql);
                        // Rows come in serial order, so the lowest matching serial wins. If
                        // nothing matches, nSearchId keeps its previous value.
                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["PurcRtnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                frmSelectionList frm = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', new Point(), null, TblPurcRtnMst, null, "", null, true);
                frm.ShowDialog();
                // If the list is closed with no pick, nSearchId keeps its previous value.
                if (frm.Result != null && frm.Result.Count > 0)
                {
                    nSearchId = frm.Result[0]["PurcRtnId"].ToInt32();
                }
                frm.Dispose();
            }
            // This is awaited so that the focus change and UpdateDiffAmt act on the filtered
            // record.
            await FilterPurcRtnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            if (bindingSource.Current != null)
            {
                UpdateDiffAmt();
            }
        }

        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While Save or Cancel is pressed, field events fired by the save or cancel itself are
            // ignored; the other handlers below use the same guard.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            TextAddress.Text = "";
            // The party's address shows beside the combo; its agent fills the header only when none is set.
            if (cboAccId.SelectedItem is DataRowView drv && bindingSource.Current != null)
            {
                // The address parts are joined with no separator between them.
                TextAddress.Text = drv["BlockNo"].Tostring().Trim() + drv["Street"].Tostring().Trim() + drv["LandMark"].Tostring().Trim() + drv["CityName"].Tostring().Trim();
                // The agent is copied only if the header has none, the list has an AgentId column
                // and the party's agent is positive.
                if (((PurcRtnMst)bindingSource.Current).AgentId.ToInt32() == 0 && drv.Row.Table.Columns.Contains("AgentId") && drv["AgentId"].ToInt32() > 0)
                {
                    ((PurcRtnMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32();
                }
            }
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // A blank serial on a new return gets the next number of this Entry and Code.
            if (txtSerialNo.Text.ToInt32() == 0 && nAddEditMode == (int)AddEditMode.Add)
            {
                // Serials are numbered separately for each Entry and Code pair.
                string sWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                // The number is written to both the box and the current record, so the binding
                // need not carry it.
                txtSerialNo.Text = BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", sWhere).ToString();
                ((PurcRtnMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter stores the remarks and moves to Save.
            if (e.KeyCode == Keys.Return)
            {
                // The remarks are stored here because focus jumps to the toolbar, not to another
                // field.
                if (bindingSource.Current != null)
                {
                    ((PurcRtnMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                }
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Only a cell that is in edit mode, outside View mode, updates the totals.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View || !grdPurc.IsCurrentCellInEditMode)
            {
                return;
            }
            // A taka counts when its metres are above 0; the header totals follow the grid.
            int nTakaCnt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColMtr.Name].Value.ToDouble() > 0.0).Count();
            // The sums run over every row, including rows with no metres. For example, rows of 50,
            // 0 and 48.5 metres give 2 takas and 98.50 metres.
            double nTotMtr = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColMtr.Name].Value.ToDouble());
            double nTotWt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColWt.Name].Value.ToDouble());
            ((PurcRtnMst)bindingSource.Current).TPcs = nTakaCnt;
            ((PurcRtnMst)bindingSource.Current).TMtr = nTotMtr;
            ((PurcRtnMst)bindingSource.Current).Twt = nTotWt;
            txtTPcs.Text = nTakaCnt.Tostring();
            txtTMtr.Text = nTotMtr.ToString("0.00");
            txtTwt.Text = nTotWt.ToString("0.00");
            // The totals boxes are filled first because UpdateValues takes the gross from them.
            UpdateValues();
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.Row.DataBoundItem == null)
            {
                return;
            }
            // The grid's own delete is cancelled; the row goes through the service and the binding source.
            e.Cancel = true;
            PurcRtnmstService.DeletePurcRtnDet((PurcRtnDet)e.Row.DataBoundItem);
            // The row is removed from the binding source after the service call, and the refresh
            // updates the grid to match.
            bindingSourceDet.Remove(e.Row.DataBoundItem);
            bindingSourceDet.CurrencyManager.Refresh();
            // Recalculation runs only while rows remain, so deleting the last row leaves the
            // amounts as they were.
            if (grdPurc.Rows.Count > 0)
            {
                UpdateValues();
            }
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            // A disabled combo can still raise Leave in code paths, so it is ignored.
            if (!cboFromOrdChl.Enabled)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // "INVOICE" lists the party's purchase bills and their takas to return.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
            {
                ListFromChallan();
            }
        }

        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // A typed percent clears the amount so UpdateValues takes it from the percent.
            if (txtLessPer.Focused)
            {
                txtLessAmt.Text = "0.00";
                UpdateValues();
            }
        }

        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // A typed amount is kept, and UpdateValues takes the percent from it.
            if (txtLessAmt.Focused)
            {
                UpdateValues();
            }
        }

        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtAddAmt.Focused)
            {
                UpdateValues();
            }
        }

        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtAddPer.Focused)
            {
                // Clearing the amount makes UpdateValues work it out from the percent. For
                // example, 1.5 percent of 4820.00 gives 72.30.
                txtAddAmt.Text = "0.00";
                UpdateValues();
            }
        }

        private void txtNetAmt_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtTPcs_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Same balance warning as metres and weight.
            if (txtTPcs.Text.ToDouble() > nBalPcs && cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                // The check applies only to "ORDER" returns whose pieces exceed nBalPcs. Answering
                // No cancels validation so focus stays, and Yes accepts the count.
                if (MessageBox.Show(this, "Only " + nBalPcs.Tostring() + " Taka / Pcs in Balance \n  Still You Want to Proceed...? ", "Ledgerline : Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
