/*
 * Recalculates the add/less rows of the grdAdLs grid for the current SaleMst record, then derives
 * its net and currency amounts. UpdateAddLessGridValues walks aAddLessFormulas in list order. For
 * each formula it fills the #token# placeholders from grid rows, form text boxes or the grdPurc
 * footer grid, evaluates the result and scales it by the row's percentage. It then adds or
 * subtracts the rounded amount according to the row's sign. AdLsGridToTable copies the tagged grid
 * rows into the numbered AdLsFld slots of the bound SaleMst, after which the net amount is stored
 * and CalcCurrAmt converts it at the currency rate. GrdPurc_CellValidating holds early-exit checks
 * for cell validation on grdPurc.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel.Design.Serialization;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn names the column just edited and nFocusOnRowIndex the row being edited. A
        /// typed amount is kept, and its percentage derived from it, only when both point at
        /// ColAmount on that row; otherwise each amount is computed from its percentage.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The gross amount is the base to which the signed add/less total is added to give the
            // net amount.
            double nAmount = ((SaleMst)bindingSource.Current).TGAmt.ToDouble();
            double nAdLsAmount = 0;
            // Order matters: each pass writes its ColAmount back to the grid before later formulas
            // read ADLSFLD tokens, so later rows see the updated amounts of earlier ones.
            foreach (Tuple<string, string> Item in aAddLessFormulas)
            {
                string FldName = Item.Item1.Trim();
                // The row is matched on the ColAmount tag, ignoring case and padding. If no row
                // matches, the formula is still evaluated but its result is discarded.
                var rw = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName
                          .Tostring()
                          .Trim()
                          .ToUpper()).FirstOrDefault();

                string Formula = Item.Item2.Trim();
                // Each pass substitutes the first #...# token, and the loop ends when none is
                // left. A token that matches none of the three sources below is replaced with an
                // empty string.
                while (true)
                {
                    string sField = Formula.Between("#", "#").Trim();
                    if (sField == "") { break; }
                    string sValue = "";
                    if (sField.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character at zero-based position 10 of the token is read as a
                        // 1-based row number, so '3' reads grdAdLs row index 2. Rows are addressed
                        // by position, not by tag.
                        int nRowIndex = sField.Substring(10, 1).ToInt32() - 1;
                        sValue = grdAdLs.Rows[nRowIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (this.Controls[sField] != null)
                    {
                        // Only the form's direct Controls collection is searched, and the control
                        // is assumed to be a TextBox; its text is normalised to two decimals.
                        sValue = ((TextBox)this.Controls[sField]).Text.ToDouble().ToString("0.00");
                    }
                    else if (sField.Trim().Contains("txtT"))
                    {
                        // Totals come from row 0 of the footer grid named after grdPurc, from the
                        // cell whose column name equals the token.
                        string FooterGrd = "grdFooter_" + grdPurc.Name;
                        DataGridView grdDet = (DataGridView)this.Controls[FooterGrd];
                        sValue = grdDet.Rows[0].Cells[sField].Value.ToDouble().ToString("0.00");
                    }
                    // The untrimmed token text is used so that padding inside the hashes still
                    // matches. Every occurrence of that token is replaced at once.
                    Formula = Formula.Replace("#" + Formula.Between("#", "#") + "#", sValue);
                }
                // At this point the formula is plain arithmetic text.
                double nFldAmount = BaseClass.Evaluate(Formula).ToDouble();
                if (rw != null)
                {
                    // Rows with a positive percentage, or the row being edited, are scaled. All
                    // others are set to zero unless their ColPerc tag is NOCHANGE, in which case
                    // the raw formula value is kept.
                    if (rw.Cells["ColPerc"].Value.ToDouble() > 0 || rw.Index == (nFocusOnRowIndex))
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && rw.Index == (nFocusOnRowIndex))
                        {
                            if (rw.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // The percentage is back-calculated from the typed amount against
                                // the formula base, to 5 decimals; e.g. base 2000 and amount 50
                                // give 2.5. A zero base gives 0.
                                rw.Cells["ColPerc"].Value = nFldAmount != 0 ? ((rw.Cells["ColAmount"].Value.ToDouble() * 100) / nFldAmount).Round(5) : 0;
                                // An amount equal to the base yields 100, which is stored as 0. On
                                // a later pass where this row is not being edited, its amount is
                                // therefore zeroed unless its tag is NOCHANGE.
                                if (rw.Cells["ColPerc"].Value.ToDouble() == 100)
                                { rw.Cells["ColPerc"].Value = 0; }
                                // The user's typed amount is kept as the row amount.
                                nFldAmount = rw.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (rw.Cells["ColAmount"].Value.ToDouble() == 0 && rw.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // The amount was cleared but a percentage remains, so the amount
                                // is rebuilt from it; e.g. 5% of 1000 gives 50.
                                nFldAmount = ((rw.Cells["ColPerc"].Value.ToDouble() * nFldAmount) / 100).Round(4);
                            }
                        }
                        else if (rw.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // A NOCHANGE tag skips the scaling and keeps the raw formula result.
                            nFldAmount = ((rw.Cells["ColPerc"].Value.ToDouble() * nFldAmount) / 100).Round(4);
                        }
                    }
                    else
                    {
                        if (rw.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        { nFldAmount = 0; }
                    }
                    // ColRndOff gives the decimal places for each row; with 0, an amount of 49.6
                    // becomes 50. Math.Round here uses its default to-even midpoint rule.
                    int nRound = Extension.ToInt32(rw.Cells["ColRndOff"].Value);
                    nFldAmount = Math.Round(nFldAmount, nRound);
                    rw.Cells["ColAmount"].Value = nFldAmount;

                    // Signs other than + or - still write the amount to the grid but leave it out
                    // of the net total.
                    string _Sign = rw.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (_Sign == "+")
                    { nAdLsAmount += nFldAmount; }
                    else if (_Sign == "-")
                    { nAdLsAmount -= nFldAmount; }
                }
            }
            // The copy runs only after every row has its final amount.
            AdLsGridToTable();
            double nNetAmt = 0;
            // lNetAmtRndOff switches midpoint rounding of the net amount from the default to-even
            // rule to away-from-zero.
            if (!lNetAmtRndOff)
            { nNetAmt = Math.Round(nAmount + nAdLsAmount, 2); }
            else
            { nNetAmt = Math.Round(nAmount + nAdLsAmount, 2, MidpointRounding.AwayFromZero); }

            ((SaleMst)bindingSource.Current).NetAmt = nNetAmt;
            // The text box is set explicitly in addition to the bound property.
            txtNetAmt.Text = nNetAmt.ToString("0.00");
            // This must follow the txtNetAmt update, because CalcCurrAmt reads the net amount from
            // that text box.
            CalcCurrAmt();
        }
        /// <summary>
        /// Converts the net amount to the currency amount by dividing it by the currency rate, and
        /// updates SaleMst and the text box only when the value changes.
        /// </summary>
        private void CalcCurrAmt()

        {
            double nCurrAmt = 0;
            // The result is 0 unless both values are positive, which avoids dividing by zero; e.g.
            // 1000 at rate 80 gives 12.5.
            if (txtNetAmt.Text.ToDouble() > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            { nCurrAmt = Math.Round(txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero); }

            // The write is skipped when the value is unchanged, so the bound property and text box
            // are not reassigned needlessly.
            if (((SaleMst)bindingSource.Current).CurrencyAmt.ToDouble() != nCurrAmt)
            {
                ((SaleMst)bindingSource.Current).CurrencyAmt = nCurrAmt;
                txtCurrencyAmt.Text = nCurrAmt.ToDouble().ToString("0.00");
            }
        }

        /// <summary>
        /// Each row tagged ADLSFLDnAMT, for n from 1 to 9, is copied into the matching SaleMst slot
        /// n: caption, sign, percentage, amount, formula and account id. Rows with other tags are
        /// skipped, and if two rows share a tag, the later row overwrites the earlier.
        /// </summary>
        private void AdLsGridToTable(bool fromAccValiated=false)
        {
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                // The amount is read once and reused in whichever slot the tag selects.
                double nAmount = Row.Cells["ColAmount"].Value.ToDouble();

                if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld1Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld1Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld1Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld2Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld2Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld2Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2AcId = Row.Cells["ColAccId"].Value.ToInt32();
                                  }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld3Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld3Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld3Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld4Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld4Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld4Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld5Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld5Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld5Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld6Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld6Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld6Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld7Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld7Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld7Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld8Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld8Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld8Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((SaleMst)bindingSource.Current).AdLsFld9Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld9Amt = nAmount;
                    ((SaleMst)bindingSource.Current).AdLsFld9Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }

     
      
        /// <summary>
        /// Validation exits early in these states; the lot column is additionally checked for edit
        /// mode.
        /// </summary>
        private void GrdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Nothing is validated while the btnSave or btnCancel toolbar button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            { return; }
            // Validation also stops when there is no current detail record or the form is in view
            // mode.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) { return; }
            if (((DataGridView)grdPurc).CurrentRow == null) { return; }

            // For the lot column, a cell that is not being edited returns immediately.
            if (((DataGridView)grdPurc).Columns[e.ColumnIndex].Name == ColLotId.Name)
            { if (!grdPurc.IsCurrentCellInEditMode) { return; } }
        }
    }
}
