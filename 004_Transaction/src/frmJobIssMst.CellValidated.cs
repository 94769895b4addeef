/*
 * Event handlers for a job-issue entry form whose detail grid rows are MillSentMst records held in
 * bindingSourceDet. When a cell is validated, the row's pieces, base amount, configured formula
 * columns, additions, three discounts and three GST components are recomputed and written to both
 * the grid cells and the current record, after which UpdateValues and CallFooterTotal refresh the
 * totals. Saving stamps audit fields according to nAddEditMode and then creates or edits the
 * header through JobIssmstService. Row deletion goes through the same service, the account combo
 * fills an address box, and inserting can refill the item combos first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.JobIssMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmJobIssMst : frmNavigation
    {
        #region Control Event
        /// <summary>
        /// Recalculates the current detail row; other code can also call it with a null e to force
        /// the recalculation outside a real grid event.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Does nothing while the navigator's Save or Cancel button is in the checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Also skips when there is no current detail record or the form is in View mode.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) return;
            if (grdPurc.CurrentRow == null) return;
            int nCol = grdPurc.CurrentCell.ColumnIndex;
            // Refreshes the grid's item combo when called with a null e, or when the current cell
            // is a read-only item-id or item-code cell.
            if (e == null || grdPurc.CurrentCell.ReadOnly && (grdPurc.Columns[nCol].Name == colItemId.Name || grdPurc.Columns[nCol].Name == ColItemCode.Name))
                cboGridItemUpdate(false);
            // The recalculation runs only for a read-only combo-column cell, a null e, or a cell
            // still in edit mode.
            if (((grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || e == null || grdPurc.IsCurrentCellInEditMode))
            {
                // Once an item is chosen and the rate-basis cell is blank, it is filled with the
                // header text of the grid's default rate-basis column, if one is set.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                // Editing the cut column, with both cut and sMtr positive, derives pieces as sMtr
                // / cut; otherwise a zero piece count is copied from sPcs.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name && grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColsMtr.Name].Value.ToDouble() > 0)
                {
                    // Pieces keep 4 decimals unless the pieces column is formatted N0; e.g. sMtr
                    // 120 and cut 5.5 give 21.8182, or 22 under N0.
                    var nDec = 4; if (ColPcs.DefaultCellStyle.Format.Tostring().Trim() == "N0") { nDec = 0; }
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColsMtr.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), nDec);
                }
                else if (grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() == 0)
                    grdPurc.CurrentRow.Cells[ColPcs.Name].Value = grdPurc.CurrentRow.Cells[colsPcs.Name].Value.ToDouble();
                ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Pcs = grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble();
                // The whole calculation runs twice, so the second pass reads cells and record
                // fields as the first pass left them.
                for (int i = 0; i < 2; i++)
                {
                    // Reads the current rate-basis text, which is matched case-insensitively after
                    // trimming.
                    string RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    // Finds the rate-basis combo entry whose RateApp equals that text;
                    // SingleOrDefault yields null when none matches and throws when more than one
                    // does.
                    DataRowView oItem = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                    if (oItem != null)
                    {
                        // FldName of the matched entry chooses which quantity column (pieces,
                        // sPcs, sMtr or sWt) is multiplied by the item rate, rounded to 2 places;
                        // e.g. sMtr 100 at rate 12.5 gives 1250. With no match, or another
                        // FldName, the amount cell keeps its value.
                        string sFldName = oItem["FldName"].Tostring().Trim().ToUpper();
                        if (sFldName == ColPcs.Name.ToUpper())
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColItemRate.Name].Value.ToDouble(), 2);
                        else if (sFldName == colsPcs.Name.ToUpper())
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colsPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColItemRate.Name].Value.ToDouble(), 2);
                        else if (sFldName == ColsMtr.Name.ToUpper())
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColsMtr.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColItemRate.Name].Value.ToDouble(), 2);
                        else if (sFldName == ColsWt.Name.ToUpper())
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColsWt.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColItemRate.Name].Value.ToDouble(), 2);
                    }
                    // This base amount is the figure every addition, discount and tax below works
                    // from.
                    Double nAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Amt = nAmt;
                    // Each formula tuple names its target column in Item1 and holds an expression
                    // in Item3 with field names wrapped in # markers.
                    foreach (Tuple<string, string, string> t in aFormulas)
                    {
                        string sFormula = t.Item3.Trim();
                        // Replaces one #name# placeholder per pass until none remain.
                        while (true)
                        {
                            // An empty name between markers ends the substitution.
                            string sFieldName = sFormula.Between("#", "#").Trim();
                            if (sFieldName == "") break;
                            string sValue = "";
                            // Names starting with "txt" read a text box on the form; any other
                            // name reads the current row's cell of that name. Both are formatted
                            // to 4 decimals.
                            if ((sFieldName.Left(3)) == "txt")
                                sValue = ((ZalverioTextBox)Controls[sFieldName]).Text.ToDouble().ToString("0.0000");
                            else
                                sValue = grdPurc.CurrentRow.Cells[sFieldName].Value.ToDouble().ToString("0.0000");
                            // Swaps the placeholder for its value; e.g. "#X#*2" with X at 10
                            // becomes "10.0000*2".
                            sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", sValue);
                        }
                        // The substituted string is evaluated and the numeric result is stored in
                        // the column named by Item1.
                        var Cl = BaseClass.Evaluate(sFormula, false);
                        double num = Cl.ToDouble();
                        grdPurc.CurrentRow.Cells[t.Item1].Value = num;
                    }
                    // Each amount/percent pair works the same way: if the user is in the amount
                    // column, the percent is derived from the amount; otherwise the amount is
                    // recomputed from the percent. Here 50 added on a base of 1000 gives 5%.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double nAddAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        // A zero or negative amount or base resets the percent to 0.
                        if (nAddAmt > 0 && nAmt > 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).AddPer = Math.Round(nAddAmt * 100 / nAmt, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).AddPer = 0;
                    }
                    else
                    {
                        Double nAddPer = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nAddPer > 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).AddAmt = Math.Round(nAmt * nAddPer / 100, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).AddAmt = 0;
                    }
                    // The first discount is taken on the base amount.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nDiscAmt > 0 && nAmt != 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscPer = Math.Round(nDiscAmt * 100 / nAmt, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscPer = 0;
                    }
                    else
                    {
                        Double nDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nDiscPer > 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscAmt = Math.Round(nAmt * nDiscPer / 100, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscAmt = 0;
                    }
                    // The second discount works on the base less the first discount; e.g. base
                    // 1000, discount 100, 5% gives 45.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double nDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (nDisc1Amt > 0 && nAmt != 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc1Per = Math.Round(nDisc1Amt * 100 / ((nAmt - ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscAmt.ToDouble())), 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc1Per = 0;
                    }
                    else
                    {
                        Double nDisc1Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nDisc1Per > 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc1Amt = Math.Round((nAmt - ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscAmt.ToDouble()) * nDisc1Per / 100, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc1Amt = 0;
                    }
                    // The third discount works on the base less both earlier discounts; e.g. 1000
                    // − 100 − 45 = 855, so 2% gives 17.1.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double nDisc2Amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (nDisc2Amt > 0 && nAmt != 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc2Per = Math.Round(nDisc2Amt * 100 / ((nAmt - (((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc1Amt.ToDouble()))), 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc2Per = 0;
                    }
                    else
                    {
                        Double nDisc2Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nDisc2Per > 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc2Amt = Math.Round((nAmt - (((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc1Amt.ToDouble())) * nDisc2Per / 100, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc2Amt = 0;
                    }
                    // nAmt becomes the taxable value: base plus addition minus all three
                    // discounts; e.g. 1000 + 50 − 100 − 45 − 17.1 = 887.9.
                    nAmt = Math.Round(nAmt + ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // The three GST pairs all use the taxable value computed just above; e.g. 9%
                    // of 887.9 gives 79.91.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double nSGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (nSGstAmt > 0 && nAmt != 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SGstPer = Math.Round(nSGstAmt * 100 / nAmt, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SGstPer = 0;
                    }
                    else
                    {
                        Double nSGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nSGstPer > 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SGstAmt = Math.Round(nAmt * nSGstPer / 100, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SGstAmt = 0;
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double nCGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nCGstAmt > 0 && nAmt != 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).CGstPer = Math.Round(nCGstAmt * 100 / nAmt, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).CGstPer = 0;
                    }
                    else
                    {
                        Double nCGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nCGstPer > 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).CGstAmt = Math.Round(nAmt * nCGstPer / 100, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).CGstAmt = 0;
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double nIGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nIGstAmt > 0 && nAmt != 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).IGstPer = Math.Round(nIGstAmt * 100 / nAmt, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).IGstPer = 0;
                    }
                    else
                    {
                        Double nIGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nIGstPer > 0)
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).IGstAmt = Math.Round(nAmt * nIGstPer / 100, 2);
                        else
                            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).IGstAmt = 0;
                    }
                    // The taxable value is shown in the grid and kept on the record as GstGAmt.
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nAmt;
                    ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).GstGAmt = nAmt;
                    var dGAmt = 0.0d;
                    // The gross amount reads its components from the grid cells. With inclusive
                    // tax, the GST amounts are left out of the sum; otherwise they are added to
                    // it.
                    if (lInclusiveVat)
                        dGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    else
                        dGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = dGAmt;
                    ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).GAmt = dGAmt;
                }
                // Totals are refreshed once, after both passes have finished.
                UpdateValues();
                CallFooterTotal();
            }
        }
        /// <summary>
        /// Runs after a save, stamping the user and the time as creator in Add mode or as modifier
        /// in Edit mode.
        /// </summary>
        private void frmMillSentMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (JobIssmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                JobIssmst.CrtBy = GlobalVars.gnUserID;
                JobIssmst.CrtDate = DateTime.Now;
            }
            else if (JobIssmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                JobIssmst.MdfBy = GlobalVars.gnUserID;
                JobIssmst.MdfDate = DateTime.Now;
            }
            // A non-zero JobIssId marks a stored record, which is edited; otherwise the record is
            // created and its JobIssId is read back into nSearchId.
            if (JobIssmst.JobIssId != 0)
                JobIssmstService.Edit(JobIssmst);
            else
            {
                JobIssmstService.Create(JobIssmst);
                nSearchId = JobIssmst.JobIssId.ToInt32();
            }
            // When print alerts are on, asks with Yes as the default button and prints only on
            // Yes.
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Kestrel Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                CallPrint(sender);
        }
        /// <summary>
        /// Bound rows are deleted through the service and removed from the binding source; unbound
        /// rows fall through to the grid's own deletion.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // Cancelling stops the grid from removing the row itself, because the removal
                // happens through bindingSourceDet below.
                e.Cancel = true;
                JobIssmstService.DeleteMillSentMst((Models.MillSentMst.MillSentMst)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                // Refreshing the currency manager keeps the grid in step with the shortened list
                // before totals are recomputed.
                bindingSourceDet.CurrencyManager.Refresh();
                // Totals are recalculated only while rows remain.
                if (grdPurc.Rows.Count > 0)
                {
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }
        /// <summary>
        /// Shows the selected account's address.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that no address is left behind when nothing is selected.
            TextAddress.Text = "";
            DataRowView oItem = (DataRowView)cboAccId.SelectedItem;
            // City, block number, street and landmark are joined with no separators between them.
            if (oItem != null)
                TextAddress.Text = oItem["CityName"].Tostring() + oItem["BlockNo"].Tostring() + oItem["Street"].Tostring() + oItem["LandMark"].Tostring();
        }

        /// <summary>
        /// Before a new record is inserted, and only when lRefreshAllList is set, refills the item
        /// combo columns through a fresh UnitOfWork.
        /// </summary>
        private void frmMillSentMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                // The item-code combo is refilled only while its column is visible; the item-id
                // combo is always refilled.
                if (ColItemCode.Visible == true)
                    unitOfWork.FillCombo(null, ColItemCode, null, null, null);
                unitOfWork.FillCombo(null, colItemId, null, null, null);
            }
        }
        #endregion
    }
}
