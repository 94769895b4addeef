/*
 * Recalculates the add/less charges of the sale being edited and the net and currency amounts that
 * follow from them. UpdateAddLessGridValues evaluates each formula in aAddLessFormulas by
 * substituting values from the add/less grid, from text boxes or from the purchase grid's footer.
 * It then applies each row's percentage, rounding and sign, and totals the signed amounts. The
 * grid rows are copied into the numbered AdLsFld properties of the current SaleMst through
 * AdLsGridToTable. The net amount is then set, and CalcCurrAmt derives the currency amount from
 * it. All of these methods read and write the record at bindingSource.Current, so one record must
 * be current while they run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System.Drawing.Printing;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        #region User Defined Functions.
        /// <summary>
        /// AdLsGrdColumn names the column the user edited and nFocusOnRowIndex the grid row being
        /// edited. Together they decide whether a typed amount is kept or a percentage is applied.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The sale total TGAmt is the base that the signed add/less amounts are added to.
            var dSaleAmt = Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TGAmt);
            double dAddLessAmt = 0; double dNetAmt;

            // Formulas are evaluated in list order. A #ColAdLsFldnAmt# token reads row n's ColAmount
            // as it stands at that moment. A row that references a later row sees that row's old
            // value, not the value worked out in this pass.
            foreach (Tuple<string, string> aAdLsRow in aAddLessFormulas)
            {
                string sFldName = aAdLsRow.Item1.Trim();

                // Matches the formula's field name against each row's ColAmount tag, ignoring
                // case. When no row matches, the formula is still evaluated but its result is
                // neither stored nor added to the total.
                var dgvAdLsRow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == sFldName.Tostring().Trim().ToUpper()).FirstOrDefault();

                string sFormula = aAdLsRow.Item2.Trim();
                double dAmount = 0;

                while (true)
                {
                    // Each pass takes the next #-delimited token. The loop stops once no token is
                    // left.
                    string sFrmFld = sFormula.Between("#", "#").Trim();
                    if (sFrmFld == "") break;
                    string sFldValue = "";
                    if (sFrmFld.ToUpper().Contains("ADLSFLD"))
                    {
                        // Takes the single character at index 10 as the 1-based row number, so
                        // "ColAdLsFld3Amt", the name the formula picker inserts, reads row 3. Only
                        // rows 1 to 9 can be referenced this way. A name shorter than eleven
                        // characters makes Substring throw.
                        int nGetRowIndex = Extension.ToInt32(sFrmFld.Substring(10, 1)) - 1;
                        // The row is read by its position in the grid, not by its ColAmount tag.
                        sFldValue = Extension.ToDouble(grdAdLs.Rows[nGetRowIndex].Cells["ColAmount"].Value).ToString("0.00");
                    }
                    else if (Controls[sFrmFld] != null)
                    {
                        // A name that matches a direct child control of the form is read as a
                        // TextBox. Any other control type under that name makes the cast throw.
                        sFldValue = Extension.ToDouble(((TextBox)Controls[sFrmFld]).Text).ToString("0.00");
                    }
                    else if (sFrmFld.Trim().Contains("txtT"))
                    {
                        // Tokens containing "txtT" that are not controls on the form are read from
                        // the first row of the purchase grid's footer grid, in the cell named by
                        // the token.
                        string sFooterControl = "grdFooter_" + grdPurc.Name;
                        sFldValue = Extension.ToDouble(((DataGridView)Controls[sFooterControl]).Rows[0].Cells[sFrmFld].Value).ToString("0.00");
                    }
                    // Every occurrence of the token is replaced. A token matched by none of the
                    // branches above is replaced by an empty string.
                    sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", sFldValue);
                }
                // The formula now holds only numbers and operators, and it is evaluated to a
                // double.
                dAmount = Liabrary.BaseClass.Evaluate(sFormula, false).ToDouble();
                //until here just computed the formula & now it has to be assigned to the ColAmount cell of the relevant row.

                if (dgvAdLsRow != null)
                {
                    // A row takes part in percentage work only when its ColPerc is positive or it
                    // is the row being edited. Other rows fall to the branch below.
                    if (dgvAdLsRow.Cells["ColPerc"].Value.ToDouble() > 0 || dgvAdLsRow.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && dgvAdLsRow.Index == nFocusOnRowIndex)
                        {
                            // The typed amount is kept only when it is positive.
                            if (Extension.ToDouble(dgvAdLsRow.Cells["ColAmount"].Value) > 0)
                            {
                                // The amount was typed on the focused row, so the percentage is
                                // worked back from the formula result. For example, typed 50
                                // against a formula result of 200 gives 25. A zero formula result
                                // gives a percentage of 0.
                                dgvAdLsRow.Cells["ColPerc"].Value = dAmount != 0 ? Math.Round((dgvAdLsRow.Cells["ColAmount"].Value.ToDouble() * 100) / dAmount, 5, MidpointRounding.AwayFromZero) : 0;
                                // A back-computed 100 percent, meaning the typed amount equals the
                                // full formula result, is stored as 0.
                                if (dgvAdLsRow.Cells["ColPerc"].Value.ToDouble() == 100)
                                    dgvAdLsRow.Cells["ColPerc"].Value = 0;
                                // The typed amount, not the formula result, becomes the row's
                                // amount.
                                dAmount = Extension.ToDouble(dgvAdLsRow.Cells["ColAmount"].Value);
                            }
                            else if (Extension.ToDouble(dgvAdLsRow.Cells["ColAmount"].Value) == 0 &&
                                    Extension.ToDouble(dgvAdLsRow.Cells["ColPerc"].Value) > 0 &&
                                    AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // A typed zero on a row that still has a percentage rebuilds the
                                // amount from that percentage. For example, 5 percent of a formula
                                // result of 2000 gives 100.
                                dAmount = Math.Round(dgvAdLsRow.Cells["ColPerc"].Value.ToDouble() * dAmount / 100, 4, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (dgvAdLsRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // Percentage rows not being typed into take that share of the formula
                            // result. For example, 18 percent of 250 gives 45. A NOCHANGE tag
                            // skips this step and keeps the raw formula result.
                            dAmount = Math.Round(dgvAdLsRow.Cells["ColPerc"].Value.ToDouble() * dAmount / 100, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (dgvAdLsRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        // Rows with no positive percentage that are not being edited are cleared
                        // to 0, unless tagged NOCHANGE. Tagged rows keep the formula result.
                        dAmount = 0;
                    }
                    // ColRndOff gives the number of decimals. Math.Round rejects a value outside 0
                    // to 15 with an exception.
                    int nRndOff = Extension.ToInt32(dgvAdLsRow.Cells["ColRndOff"].Value);
                    // This overload rounds halves to even, so with 0 decimals 2.5 becomes 2 and
                    // 3.5 becomes 4.
                    dAmount = Math.Round(dAmount, nRndOff);
                    // The rounded value is written back, so later formulas that reference this row
                    // read it.
                    dgvAdLsRow.Cells["ColAmount"].Value = dAmount;
                    // Only "+" and "-" change the total. A row with any other sign is stored but
                    // not counted.
                    string sSign = dgvAdLsRow.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (sSign == "+")
                        dAddLessAmt += dAmount;
                    else if (sSign == "-")
                        dAddLessAmt -= dAmount;
                }
            }
            // The grid is copied to the record before the net amount is set, so the record's
            // add/less fields match the amounts summed here.
            AdLsGridToTable();
            dNetAmt = 0;
            // lNetAmtRndOff selects how an exact half is rounded. Without it 2.125 rounds to 2.12;
            // with it, 2.125 rounds to 2.13.
            if (lNetAmtRndOff == false)
            {
                dNetAmt = Math.Round(dSaleAmt + dAddLessAmt, 2);
            }
            else
            {
                dNetAmt = Math.Round(dSaleAmt + dAddLessAmt, 2, MidpointRounding.AwayFromZero);
            }

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).NetAmt = dNetAmt;
            // CalcCurrAmt reads this text box, so it has to be filled before the call below.
            txtNetAmt.Text = dNetAmt.ToString("0.00");
            CalcCurrAmt();
        }
        /// <summary>
        /// Converts the net amount into the sale currency, using the currency rate as units of net
        /// amount per unit of currency. For example, a net of 1000 at a rate of 80 gives 12.50.
        /// </summary>
        private void CalcCurrAmt()
        {
            double dCurrAmt = 0;
            // If either value is zero or negative, the currency amount is 0.
            if (Extension.ToDouble(txtNetAmt.Text) > 0 && Extension.ToDouble(txtCurrencyRate.Text) > 0)
            {
                dCurrAmt = Math.Round(Extension.ToDouble(txtNetAmt.Text) / Extension.ToDouble(txtCurrencyRate.Text), 2, MidpointRounding.AwayFromZero);
            }
            // The record and the text box are written only when the value changes. An unchanged
            // amount leaves both untouched.
            if ((Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CurrencyAmt)) != dCurrAmt)
            {
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CurrencyAmt = dCurrAmt;
                txtCurrencyAmt.Text = Extension.ToDouble(dCurrAmt).ToString("0.00");
            }
        }
        /// <summary>
        /// Copies each add/less grid row into the matching numbered caption, sign, percentage,
        /// amount, formula and account fields of the current SaleMst. A row's ColAmount tag, from
        /// ADLSFLD1AMT to ADLSFLD9AMT, picks the field set.
        /// </summary>
        private void AdLsGridToTable(bool fromAccValiated = false)
        {
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                // The amount is read as it stands in the grid, already rounded by
                // UpdateAddLessGridValues when that method ran first.
                double dAmount = Extension.ToDouble(dr.Cells["ColAmount"].Value);

                // Tags are compared trimmed and upper-cased. Rows with any other tag are skipped.
                // If two rows carry the same tag, the later row's values overwrite the earlier
                // ones.
                if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption = Extension.Tostring(dr.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign = Extension.Tostring(dr.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc = (Extension.ToDouble(dr.Cells["ColPerc"].Value));
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt = (dAmount);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Formula = Extension.Tostring(dr.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9AcId = (Extension.ToInt32(dr.Cells["ColAccId"].Value));
                }
            }
        }
        #endregion
        /// <summary>
        /// Validation of purchase grid cells is skipped in each of the cases checked below.
        /// </summary>
        private void GrdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // While the Save or Cancel button on the navigator is checked, cell validation returns
            // at once.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Returns when no detail row is current or when the form is in view mode.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) return;
            // Returns when the purchase grid has no current row.
            if (grdPurc.CurrentRow == null) return;
        }
    }
}
