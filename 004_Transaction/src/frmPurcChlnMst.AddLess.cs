/*
 * Keeps the add/less charges grid (grdAdLs) in step with the current PurcChlnMst record on
 * bindingSource and handles three more form events. UpdateAddLessGridValues fills each formula's
 * placeholders, evaluates it, turns the result into a row amount through the row's percentage,
 * rounding and sign, and then sets the record's net amount. It calls AdLsGridToTable, which copies
 * each grid row into the record's numbered AdLsFld1 to AdLsFld9 properties. Choosing an account
 * fills the address box and may default the agent. Before an insert, the item combos can be
 * refilled. The view handler finds a record id, reloads through FilterPurcChlnMst and leaves the
 * form in read-only browsing.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.PurcChlnMst;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn names the grid column the user just edited, and nFocusOnRowIndex is that
        /// row's index. Both only matter when deciding whether a typed amount should set the
        /// percentage. The method writes row amounts, the record's add/less fields, NetAmt and
        /// txtNetAmt.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The gross total of the current record is the base to which the signed add/less
            // amounts are added at the end.
            double dTotalGAmt = ((PurcChlnMst)bindingSource.Current).TGAmt.ToDouble();
            double dTotalAddLess = 0;
            double dblAmt;
            // Formulas run in list order, so a formula that reads another add/less row sees that
            // row's amount as already recalculated earlier in this loop.
            foreach (Tuple<string, string> item in aAddLessFormulas)
            {
                var FldName = item.Item1.Trim();
                // Matches the grid row whose ColAmount Tag equals the formula's field name,
                // ignoring case and spaces. With no match, row stays null and the formula is
                // evaluated but nothing is written for it.
                DataGridViewRow row = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                var aFormula = item.Item2.Trim();
                // Each pass swaps one #name# placeholder for a number. The loop ends when Between
                // finds no further pair of # marks.
                while (true)
                {
                    var aField = aFormula.Between("#", "#").Trim();
                    if (aField == "")
                        break;
                    var aValue = "";
                    if (aField.ToUpper().Contains("ADLSFLD"))
                    {
                        // Takes the character at position 10 as a one-digit, 1-based row number,
                        // so "ColADLSFLD3AMT" reads row index 2. Only rows 1 to 9 can be referenced
                        // this way.
                        int nRowIndex = aField.Substring(10, 1).ToInt32() - 1;
                        aValue = grdAdLs.Rows[nRowIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else
                    {
                        // Any other placeholder must be the exact Name of a TextBox directly in
                        // this form's Controls collection. Its text is read as a number.
                        TextBox txt = (TextBox)Controls[aField];
                        aValue = txt.Text.ToDouble().ToString("0.00");
                    }
                    // Replace swaps every copy of the same placeholder at once. "#txtGAmt#*1" with
                    // 1000 in that box becomes "1000.00*1".
                    aFormula = aFormula.Replace("#" + aFormula.Between("#", "#") + "#", aValue);
                }
                // The placeholder-free expression is evaluated, giving the base that the row's
                // percentage applies to.
                dblAmt = BaseClass.Evaluate(aFormula, false).ToDouble();
                if (row != null)
                {
                    // A row with no percentage keeps an amount only when it is the row being
                    // edited. Every other such row is reset to 0.
                    if (row.Cells["ColPerc"].Value.ToDouble() > 0 || row.Index == nFocusOnRowIndex)
                    {
                        // Typing into the amount cell of the edited row keeps that amount and
                        // recalculates the percentage, instead of the other way round.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && row.Index == nFocusOnRowIndex)
                        {
                            if (row.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // When the user typed an amount on the focused row, the percentage
                                // is derived back from the formula base. A base of 1000 and an
                                // amount of 50 stores 5. A zero base stores 0.
                                row.Cells["ColPerc"].Value = dblAmt == 0 ? 0 : Math.Round(row.Cells["ColAmount"].Value.ToDouble() * 100 / dblAmt, 2);
                                dblAmt = row.Cells["ColAmount"].Value.ToDouble();
                            }
                        }
                        else
                        {
                            // Percentage applied to the formula base, to two decimals. 5 percent
                            // of a 1000 base gives 50.
                            dblAmt = Math.Round(row.Cells["ColPerc"].Value.ToDouble() * dblAmt / 100, 2);
                        }
                    }
                    else
                    {
                        dblAmt = 0;
                    }
                    // ColRndOff sets the decimal places for this row. 12.345 with 0 places becomes
                    // 12, and 12.5 becomes 13 because midpoints round away from zero.
                    int nRndOff = row.Cells["ColRndOff"].Value.ToInt32();
                    dblAmt = Math.Round(dblAmt, nRndOff, MidpointRounding.AwayFromZero);
                    row.Cells["ColAmount"].Value = dblAmt;
                    // "+" adds the amount to the running total and "-" subtracts it. Any other
                    // sign leaves the row out of the net amount.
                    var aSign = row.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (aSign == "+")
                        dTotalAddLess += dblAmt;
                    else if (aSign == "-")
                        dTotalAddLess = dTotalAddLess - dblAmt;
                }
            }
            // Copies the recalculated grid into the record before the net amount is set.
            AdLsGridToTable();
            // Gross plus signed add/less, rounded to a whole number. 1000 + 50 - 20.5 gives
            // 1029.5, which becomes 1030.
            var nNetAmt = Math.Round(dTotalGAmt + dTotalAddLess, 0, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).NetAmt = nNetAmt;
            txtNetAmt.Text = nNetAmt.ToString("0.00");
        }

        /// <summary>
        /// Each row is matched to one of nine fixed slots by its ColAmount Tag. Caption, sign,
        /// percentage, amount, formula and account id are copied into that slot's properties on the
        /// current record. Rows whose Tag names no slot are skipped.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                double dblAmount = row.Cells["ColAmount"].Value.ToDouble();
                if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld1Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld1Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld1Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld1Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld1Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld1AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld2Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld2Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld2Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld2Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld2Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld2AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld3Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld3Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld3Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld3Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld3Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld3AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld4Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld4Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld4Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld4Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld4Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld4AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld5Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld5Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld5Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld5Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld5Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld5AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld6Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld6Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld6Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld6Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld6Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld6AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld7Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld7Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld7Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld7Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld7Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld7AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld8Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld8Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld8Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld8Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld8Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld8AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((PurcChlnMst)bindingSource.Current).AdLsFld9Caption = row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld9Sign = row.Cells["ColSign"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld9Perc = row.Cells["ColPerc"].Value.ToDouble();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld9Amt = dblAmount;
                    ((PurcChlnMst)bindingSource.Current).AdLsFld9Formula = row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((PurcChlnMst)bindingSource.Current).AdLsFld9AcId = row.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }

        /// <summary>
        /// Refreshes the address text and possibly the agent when the account choice changes.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            var btnSave = ((ToolStripButton)bindingNavigator.Items["btnSave"]);
            var btnCancel = ((ToolStripButton)bindingNavigator.Items["btnCancel"]);
            var btnView = ((ToolStripButton)bindingNavigator.Items["btnView"]);

            // Returns at once while the Save, Cancel or View button is checked, so changing the
            // selection then does not alter the record. It also returns when no record is current.
            if (btnSave.Checked || btnCancel.Checked || btnView.Checked)
                return;
            if (bindingSource.Current == null)
                return;
            // Cleared first, so an empty selection leaves the address blank.
            TextAddress.Text = "";
            DataRowView o = (DataRowView)cboAccId.SelectedItem;
            if (o != null)
            {
                // The four address parts are joined as they are, with no separators added.
                TextAddress.Text = o["CityName"].Tostring() + o["BlockNo"].Tostring() + o["Street"].Tostring() + o["LandMark"].Tostring();
                // Takes the account's agent only when the record has none yet and the account has
                // one, so an agent already chosen is not overwritten.
                if (((PurcChlnMst)bindingSource.Current).AgentId.ToInt32() == 0 && o["AgentId"].ToInt32() > 0)
                    ((PurcChlnMst)bindingSource.Current).AgentId = o["AgentId"].ToInt32();
            }
        }

        /// <summary>
        /// Runs before a new record is added.
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Item lists are refilled only when lRefreshAllList is set. The item code column is
            // refilled only while it is visible.
            if (lRefreshAllList)
            {
                UnitOfWork rs = new UnitOfWork();
                if (ColItemCode.Visible)
                    rs.FillCombo(null, ColItemCode);
                rs.FillCombo(null, colItemId);
            }
        }

        /// <summary>
        /// Async event handler that sets nSearchId and then reloads the form around that record.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            var PrevCriteria = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // A null sender, or criteria saved in the View button's Tag, finds the record without
            // showing a dialog. Otherwise sender is the clicked ToolStripButton and a selection
            // list opens.
            if (sender == null || PrevCriteria != "")
            {
                if (ParamCombo != null)
                {
                    // With ParamCombo present, its third item supplies the id directly.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // Saved criteria ending in ")" lose that bracket, gain a Code condition and
                    // are closed again. This keeps the Code filter inside the bracketed clause.
                    if (PrevCriteria != "" && PrevCriteria.Substring(PrevCriteria.Trim().Length - 1) == ")")
                    {
                        PrevCriteria = PrevCriteria.Remove(PrevCriteria.Trim().Length - 1);
                        PrevCriteria = PrevCriteria + " And isnull(PurcChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dt = new DataTable())
                    {
                        string cFilter = "";
                        // The branch filter is added only when a branch is set. A gnBranchId of 0
                        // searches every branch.
                        if (GlobalVars.gnBranchId > 0)
                            cFilter = cFilter + " And isnull(PurcChlnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        // Selects ids in SerialNo order. With no saved criteria, the first record
                        // for this Code, and branch if set, is chosen.
                        string aSql = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                                "Where 1 = 1 " +
                                " And isnull(PurcChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                                cFilter +
                                PrevCriteria + " Order By isnull(PurcChlnMst.SerialNo,0)";
                        BaseClass.FillTable(dt, aSql);
                        // If nothing matches, nSearchId keeps its previous value.
                        if (dt.Rows.Count > 0)
                            nSearchId = dt.Rows[0]["PurcChlnId"].ToInt32();
                    }
                }
            }
            else
            {
                string f = "";
                string Caption = this.Name;
                string KeyFieldsAndValues = "";
                string cCriteria = ((ToolStripButton)sender).Name;
                // The selection list is shown over TblPurcChlnMst, with the button's Name passed
                // as the criteria argument.
                using (frmSelectionList objProd = new frmSelectionList(f, Caption, KeyFieldsAndValues, cCriteria, null, '\0', default(System.Drawing.Point), null, TblPurcChlnMst, null, "", null, true))
                {
                    objProd.ShowDialog();
                    // Only the first selected row is used. Closing without a selection leaves
                    // nSearchId unchanged.
                    if (objProd.Result != null && objProd.Result.Count > 0)
                    {
                        nSearchId = objProd.Result[0]["PurcChlnId"].ToInt32();
                    }
                }
            }
            // Reload runs after nSearchId is set and finishes before the focus and grid state
            // below are applied.
            await FilterPurcChlnMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            // The detail grid stays enabled so it can scroll, but read-only prevents edits while
            // browsing.
            grdPurcChln.Enabled = true;
            grdPurcChln.ReadOnly = true;
            TextAddress.Enabled = false;
            CallFooterTotal();
        }
    }
}
