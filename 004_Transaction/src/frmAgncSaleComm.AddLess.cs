/*
 * Recomputes the add/less charge rows of the sale commission form and the net and currency amounts
 * that depend on them. UpdateAddLessGridValues runs each configured formula in list order, filling
 * each formula's '#'-delimited tokens with values from the grid, form text boxes or the purchase
 * grid's footer, then evaluates it and turns the result into a row amount through the row's
 * percentage. Each signed amount is added to or taken from the current SaleMst's TGAmt to give
 * NetAmt. AdLsGridToTable then copies the grid rows into the numbered AdLsFld fields of the
 * current SaleMst, and CalcCurrAmt converts the net amount by the currency rate.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmAgncSaleComm : frmNavigation
    {
        /// <summary>
        /// AdLsGrdColumn names the grid column the user just edited and nFocusOnRowIndex the edited
        /// row; together they decide whether a row's percentage is derived from its typed amount or
        /// its amount from its percentage.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The gross total of the current record is the base that every signed row amount is
            // added to or subtracted from.
            Double ActualNetAmt = ((SaleMst)bindingSource.Current).TGAmt.ToDouble();
            Double Addition = 0;
            // Formulas run in list order, and a token that reads another grid row sees that row's
            // value as updated so far in this pass, so moving an entry changes the results of rows
            // that refer to it.
            foreach (Tuple<string, string> aAdLsTuple in aAddLessFormulas)
            {
                string FldName = aAdLsTuple.Item1.Trim(); string Formula = aAdLsTuple.Item2.Trim();

                // The row is matched by the ColAmount cell's Tag, compared case-insensitively, not
                // by position; if no row matches, the formula is still evaluated but its result is
                // neither stored nor added.
                DataGridViewRow AdLsRow = ((DataGridView)grdAdLs).Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                
                // Each pass replaces the first '#name#' token with a value formatted to two
                // decimals, until no token is left.
                while (true)
                {
                    // An empty token name ends the loop, so a formula with no '#' pairs is passed
                    // to the evaluator unchanged.
                    string ctrlName = Formula.Between("#", "#").Trim();
                    if (ctrlName == "") { break; }
                    string sctrlVal = "";
                    if (ctrlName.ToUpper().Contains("ADLSFLD"))
                    {
                        // The single character at zero-based position 10 of the token is read as a
                        // one-based row number, so that row's current ColAmount is substituted.
                        int nRowIndex = ctrlName.Substring(10, 1).ToInt32() - 1;
                        sctrlVal = ((DataGridView)grdAdLs).Rows[nRowIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (base.Controls[ctrlName] != null)
                    {
                        // A token naming a control on the form takes that text box's numeric
                        // value.
                        sctrlVal = ((base.Controls[ctrlName]) as TextBox).Text.ToDouble().ToString("0.00");
                    }
                    else if (ctrlName.Trim().Contains("txtT"))
                    {
                        // Otherwise a token containing txtT is read as a column of the first row
                        // of the footer grid that belongs to grdPurc.
                        string sGrdFotCtrlName = "grdFooter_" + grdPurc.Name;
                        sctrlVal = ((base.Controls[sGrdFotCtrlName]) as DataGridView).Rows[0].Cells[ctrlName].Value.ToDouble().ToString("0.00");
                    }
                    // A token that matches none of the cases above is replaced with an empty
                    // string.
                    Formula = Formula.Replace("#" + Formula.Between("#", "#") + "#", sctrlVal);
                }


                // Amount is the raw formula result that the row's percentage is applied to below.
                Double Amount = BaseClass.Evaluate(Formula, false).ToDouble();

                if (AdLsRow != null)
                {


                    // Only rows with a positive percentage, or the row being edited, are
                    // recalculated; other rows fall to the else branch below.
                    if (AdLsRow.Cells["ColPerc"].Value.ToDouble() > 0 || AdLsRow.Index == nFocusOnRowIndex)
                    {
                        // When the user typed into ColAmount on this row, the typed amount is kept
                        // and the percentage is derived from it.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && AdLsRow.Index == nFocusOnRowIndex)
                        {
                            if (AdLsRow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // For example, a formula result of 1000 and a typed amount of 50
                                // give 50 * 100 / 1000 = 5 percent, kept to five decimals; a zero
                                // result leaves the old percentage.
                                if (Amount != 0) { AdLsRow.Cells["ColPerc"].Value = Math.Round((AdLsRow.Cells["ColAmount"].Value.ToDouble() * 100) / Amount, 5, MidpointRounding.AwayFromZero); }
                                // A percentage of exactly 100 means the typed amount equals the
                                // formula result, so it is cleared to 0.
                                if (AdLsRow.Cells["ColPerc"].Value.ToDouble() == 100) { AdLsRow.Cells["ColPerc"].Value = 0; }
                                Amount = AdLsRow.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (AdLsRow.Cells["ColAmount"].Value.ToDouble() == 0 && AdLsRow.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // A cleared amount with a positive percentage is rebuilt from the
                                // percentage, for example 5 percent of 1000 gives 50.
                                Amount = Math.Round((AdLsRow.Cells["ColPerc"].Value.ToDouble() * Amount) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (AdLsRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // In all other edits the amount follows the percentage, so a
                            // percentage of 0 on the focused row yields 0.
                            Amount = Math.Round((AdLsRow.Cells["ColPerc"].Value.ToDouble() * Amount) / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else 
                    {
                        // Rows tagged NOCHANGE keep the raw formula result; any other row that has
                        // no percentage and is not being edited gets 0.
                        if (AdLsRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            Amount = 0;
                        }
                    }
                    // ColRndOff gives the number of decimals for this row, and Math.Round with no
                    // mode rounds a midpoint to the even digit.
                    int RndOff = AdLsRow.Cells["ColRndOff"].Value.ToInt32();
                    Amount = Math.Round(Amount, RndOff);
                    AdLsRow.Cells["ColAmount"].Value = Amount;
                    string sign = AdLsRow.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    // Only "+" and "-" signs affect the net; a row with any other sign still shows
                    // its amount but adds nothing.
                    if (sign == "+")
                    {
                        Addition += Amount;
                    }
                    else if (sign == "-")
                    {
                        Addition -= Amount;
                    }

                }
            }
            // The grid is copied into the record before the net is set, so the stored row fields
            // match the amounts used in the total.
            AdLsGridToTable();
            Double dNetAmt = 0;
            // lNetAmtRndOff picks the midpoint rule: for a net of 100.125 the default gives
            // 100.12, while AwayFromZero gives 100.13.
            if (!lNetAmtRndOff)
            {
                dNetAmt = Math.Round(ActualNetAmt + Addition, 2);
            }
            else
            {
                dNetAmt = Math.Round(ActualNetAmt + Addition, 2, MidpointRounding.AwayFromZero);
            }

            ((SaleMst)bindingSource.Current).NetAmt = dNetAmt;
            txtNetAmt.Text = dNetAmt.ToString("0.00");
            // The currency amount is recomputed last because it reads the net amount just written
            // to txtNetAmt.
            CalcCurrAmt();
        }

        /// <summary>
        /// Divides the net amount by the currency rate, rounded to two decimals away from zero, for
        /// example 1000 / 80 = 12.50.
        /// </summary>
        private void CalcCurrAmt()
        {
            Double dCurrencyAmt = 0;
            // If either the net amount or the rate is zero or negative, the currency amount
            // becomes 0 rather than dividing.
            if (((Control)txtNetAmt).Text.ToDouble() > 0 && ((Control)txtCurrencyRate).Text.ToDouble() > 0)
            {
                dCurrencyAmt = Math.Round(((Control)txtNetAmt).Text.ToDouble() / ((Control)txtCurrencyRate).Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            // The record and text box are written only when the value differs from the stored one.
            if (((SaleMst)bindingSource.Current).CurrencyAmt.ToDouble() != dCurrencyAmt)
            {
                ((SaleMst)bindingSource.Current).CurrencyAmt = dCurrencyAmt;
                ((Control)txtCurrencyAmt).Text = dCurrencyAmt.ToDouble().ToString("0.00");
            }
        }




        /// <summary>
        /// Copies caption, sign, percentage, amount, formula and account id from each grid row into
        /// the matching numbered fields of the current SaleMst.
        /// </summary>
        private void AdLsGridToTable(bool fromAccValiated = false)
        {
            foreach (DataGridViewRow Row in ((DataGridView)grdAdLs).Rows)
            {
                Double Amount = Row.Cells["ColAmount"].Value.ToDouble();
                // Rows are matched through their ColAmount Tag against AdLsFld1Amt to AdLsFld9Amt,
                // compared case-insensitively; a row with any other tag is not copied, and record
                // fields with no matching row keep their old values.
                if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld1Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld1Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld1Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld1Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld1AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld2Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld2Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld2Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld2Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld2AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld3Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld3Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld3Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld3Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld3AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld4Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld4Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld4Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld4Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld4AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld5Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld5Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld5Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld5Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld5AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld6Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld6Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld6Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld6Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld6AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld7Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld7Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld7Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld7Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld7AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld8Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld8Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld8Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld8Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld8AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
                else if (Row.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "AdLsFld9Amt".ToUpper())
                {
                    ((SaleMst)bindingSource.Current).AdLsFld9Caption = Row.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9Sign = Row.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9Perc = Row.Cells["ColPerc"].Value.ToDouble();
                    ((SaleMst)bindingSource.Current).AdLsFld9Amt = Amount;
                    ((SaleMst)bindingSource.Current).AdLsFld9Formula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleMst)bindingSource.Current).AdLsFld9AcId = Row.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
    }
}
