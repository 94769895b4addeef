/*
 * Recomputes a sale return's add/less charges and the net and currency amounts that follow from
 * them, and moves those charges between the add/less grid and the current SaleRtnMst record.
 * UpdateAddLessGridValues walks the configured formulas in order. For each one it fills the
 * #token# placeholders from grid rows, form text boxes or a footer grid, evaluates the formula,
 * and applies the row's percentage or typed amount. Each result is then added to or subtracted
 * from TGAmt. It then calls AdLsGridToTable to copy the rows into the record's nine AdLsFld
 * groups, and CalcCurrAmt to derive the currency amount from the new net amount. AdLsTableToGrid
 * goes the other way, loading stored values back into the rows; all three work on
 * bindingSource.Current and match rows to fields by the tag on the ColAmount cell.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Derives the foreign-currency amount as net amount divided by currency rate, rounded to
        /// two places. Both inputs come from the text boxes, not the record, so txtNetAmt must
        /// already hold the new net value. Example: net 1000.00 at rate 82.5 gives 12.12.
        /// </summary>
        private void CalcCurrAmt()
        {
            double CurrAmt = 0;
            // A zero or negative net amount or rate leaves the result at 0, which also keeps the
            // division from running with a zero divisor.
            if (txtNetAmt.Text.ToDouble() > 0 && txtCurrencyRate.Text.ToDouble() > 0)
            {
                CurrAmt = Math.Round(txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            }
            // The record and text box are written only when the value differs, so a repeat call
            // with the same inputs leaves both untouched.
            if (((SaleRtnMst)bindingSource.Current).CurrencyAmt.ToDouble() != CurrAmt)
            {
                ((SaleRtnMst)bindingSource.Current).CurrencyAmt = CurrAmt;
                txtCurrencyAmt.Text = CurrAmt.ToString("0.00");
            }
        }

        /// <summary>
        /// AdLsGrdColumn names the grid column just edited and nFocusOnRowIndex its row; together
        /// they decide whether a typed amount drives the percentage or the percentage drives the
        /// amount. With the defaults no row counts as amount-edited, so each row's amount is
        /// derived from its percentage unless its tag says NOCHANGE.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The base is read once from the record's TGAmt; the signed add/less total is added to
            // it only after every formula has run.
            double nNetAmt = ((SaleRtnMst)bindingSource.Current).TGAmt.ToDouble();
            double TnCalcAmt = 0;
            // Formulas run in list order. Each row's amount is written back before the next
            // formula is read, so a formula that refers to an earlier row sees its new amount,
            // while one referring to a later row sees its old amount.
            foreach (Tuple<string, string> eachAddLessFormula in aAddLessFormulas)
            {
                string sFldName = eachAddLessFormula.Item1.Trim();
                // Rows are matched case-insensitively on the ColAmount tag. When none matches,
                // CurrRow is null: the formula is still evaluated, but its result is discarded and
                // adds nothing to the total.
                DataGridViewRow CurrRow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == sFldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                string sGrdFormula = eachAddLessFormula.Item2.Trim();
                // Each pass swaps the first #name# token for a two-decimal value, so "#X# * 2"
                // with X at 12.5 becomes "12.50 * 2", and the loop repeats until no token remains.
                while (true)
                {
                    string sCurrColName = sGrdFormula.Between("#", "#").Trim();
                    // The loop ends once the text between the first two # marks is empty after
                    // trimming.
                    if (sCurrColName == "") break;
                    // A token found in none of the three sources below is replaced by this empty
                    // string, so it simply vanishes from the formula.
                    string sColVal = "";
                    if (sCurrColName.ToUpper().Contains("ADLSFLD"))
                    {
                        // The character at position 10 of the token is read as a one-based row
                        // number, so only a single digit is taken and the grid is indexed by
                        // position, not by tag. A token whose eleventh character is 3 reads
                        // grdAdLs.Rows[2].
                        int nColIndex = sCurrColName.Substring(10, 1).ToInt32() - 1;
                        sColVal = grdAdLs.Rows[nColIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[sCurrColName] != null)
                    {
                        // The form's Controls indexer searches only direct child controls by name,
                        // and the match must be a TextBox for this cast to succeed.
                        sColVal = ((TextBox)Controls[sCurrColName]).Text.ToDouble().ToString("0.00");
                    }
                    else if (sCurrColName.Trim().Contains("txtT"))
                    {
                        // Tokens containing txtT that are not direct controls are read as columns
                        // of the first row of the footer grid named grdFooter_ followed by
                        // grdPurc's name.
                        string sObjName = "grdFooter_" + grdPurc.Name;
                        sColVal = ((DataGridView)Controls[sObjName]).Rows[0].Cells[sCurrColName].Value.ToDouble().ToString("0.00");
                    }
                    // The untrimmed token text is used here, so the whole #name# is removed even
                    // with inner spaces. Replace also substitutes every other occurrence of the
                    // same token in one go.
                    sGrdFormula = sGrdFormula.Replace("#" + sGrdFormula.Between("#", "#") + "#", sColVal);
                }
                // The fully substituted text is evaluated as an expression; its value becomes the
                // base for any percentage applied below.
                double TnAmount = BaseClass.Evaluate(sGrdFormula, false).ToDouble();
                if (CurrRow != null)
                {
                    // Only rows with a positive percentage, or the row being edited, get a
                    // computed amount; the rest fall to the else branch.
                    if (CurrRow.Cells["ColPerc"].Value.ToDouble() > 0 || CurrRow.Index == nFocusOnRowIndex)
                    {
                        // The user typed into the amount cell of this very row, so the typed
                        // amount is kept and the percentage follows from it.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && CurrRow.Index == nFocusOnRowIndex)
                        {
                            if (CurrRow.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // Back-calculates the percentage to five places from the typed
                                // amount: 50 typed against a base of 1000 gives 5. A zero base
                                // gives 0 instead of dividing.
                                CurrRow.Cells["ColPerc"].Value = TnAmount != 0 ? Math.Round((CurrRow.Cells["ColAmount"].Value.ToDouble() * 100) / TnAmount, 5, MidpointRounding.AwayFromZero) : 0;
                                // A result of exactly 100 is stored as 0; the typed amount is
                                // still used just below.
                                if (CurrRow.Cells["ColPerc"].Value.ToDouble() == 100) CurrRow.Cells["ColPerc"].Value = 0;
                                // The typed amount, not the formula value, becomes this row's
                                // result.
                                TnAmount = CurrRow.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (CurrRow.Cells["ColAmount"].Value.ToDouble() == 0 && CurrRow.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // Clearing the amount to zero while a percentage is set recomputes
                                // it from the percentage: 5 percent of 1000 gives 50.00. If both
                                // are zero, the evaluated formula value is kept unchanged.
                                TnAmount = Math.Round((CurrRow.Cells["ColPerc"].Value.ToDouble() * TnAmount) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (CurrRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            // The usual case: amount is percentage times base over 100. Rows whose
                            // ColPerc tag is NOCHANGE skip this and keep the evaluated formula
                            // value as their amount.
                            TnAmount = Math.Round((CurrRow.Cells["ColPerc"].Value.ToDouble() * TnAmount) / 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (CurrRow.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        // Rows with no percentage that are not being edited are zeroed, unless
                        // tagged NOCHANGE, in which case the formula value stands.
                        TnAmount = 0;
                    }
                    // ColRndOff gives the decimal places for this row. Math.Round accepts only 0
                    // to 15 digits and throws outside that range.
                    int RndOffby = CurrRow.Cells["ColRndOff"].Value.ToInt32();
                    TnAmount = Math.Round(TnAmount, RndOffby, MidpointRounding.AwayFromZero);
                    // Written into the grid before the next formula runs, so later ADLSFLD tokens
                    // read this updated amount.
                    CurrRow.Cells["ColAmount"].Value = TnAmount;
                    // Only "+" and "-" change the running total; a row with any other sign still
                    // shows its amount but contributes nothing.
                    string strAction = CurrRow.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (strAction == "+")
                    {
                        TnCalcAmt += TnAmount;
                    }
                    else if (strAction == "-")
                    {
                        TnCalcAmt -= TnAmount;
                    }
                }
            }
            // Grid rows are copied into the record before the net amount is set, so the stored
            // charges match the total computed from them.
            AdLsGridToTable();
            double nAmount = 0;
            // lNetAmtRndOff picks the midpoint rule. A sum of 100.125 becomes 100.12 under the
            // default to-even rounding, and 100.13 when rounding away from zero.
            if (!lNetAmtRndOff)
            {
                nAmount = Math.Round(nNetAmt + TnCalcAmt, 2);
            }
            else
            {
                nAmount = Math.Round(nNetAmt + TnCalcAmt, 2, MidpointRounding.AwayFromZero);
            }
            ((SaleRtnMst)bindingSource.Current).NetAmt = nAmount;
            txtNetAmt.Text = nAmount.ToString("0.00");
            // Must follow the text box update, because CalcCurrAmt divides the value now shown in
            // txtNetAmt.
            CalcCurrAmt();
        }

        /// <summary>
        /// Copies every tagged grid row into the record's matching AdLsFld1 to AdLsFld9 properties:
        /// caption, sign, percentage, amount, formula and account id. Rows whose tag is none of the
        /// nine are skipped, and if two rows share a tag the later one wins. bindingSource.Current
        /// is cast without a null check, so a current record must exist.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow CurrRow in grdAdLs.Rows)
            {
                // The amount is read once per row and stored unchanged; no rounding happens here.
                double rowValue = CurrRow.Cells["ColAmount"].Value.ToDouble();
                // Tags are compared trimmed and upper-cased, so a tag of "AdLsFld1Amt" with
                // trailing spaces still matches.
                if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld1AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld2AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld3AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld4AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld5AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld6AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld7AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld8AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Caption = CurrRow.Cells["ColCaption"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Sign = CurrRow.Cells["ColSign"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Perc = CurrRow.Cells["ColPerc"].Value.ToDouble();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Amt = rowValue;
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9Formula = CurrRow.Cells["ColFormula"].Value.Tostring().Trim();
                    ((SaleRtnMst)bindingSource.Current).AdLsFld9AcId = CurrRow.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }

        /// <summary>
        /// Reverse of AdLsGridToTable. It fills caption, sign, percentage, amount and account id of
        /// each tagged row from the record. ColFormula and the cell tags are not touched, so the
        /// grid keeps its formulas and row-to-field mapping. Values are loaded as stored, with no
        /// recalculation.
        /// </summary>
        private void AdLsTableToGrid()
        {
            // With no current record nothing is loaded, and the rows keep whatever values they
            // already showed.
            if (bindingSource.Current == null) return;
            foreach (DataGridViewRow CurrRow in grdAdLs.Rows)
            {
                // Same trimmed, upper-case tag match as AdLsGridToTable, so a row saved under one
                // tag is reloaded from the same field group.
                if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    // The percentage is restored as saved, so a later UpdateAddLessGridValues call
                    // derives amounts from it again.
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1Amt.ToDouble();
                    // The account id is converted to an integer before being put back in the cell.
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld1AcId.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2Amt.ToDouble();
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld2AcId.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3Amt.ToDouble();
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld3AcId.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4Amt.ToDouble();
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld4AcId.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5Amt.ToDouble();
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld5AcId.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6Amt.ToDouble();
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld6AcId.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7Amt.ToDouble();
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld7AcId.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8Amt.ToDouble();
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld8AcId.ToInt32();
                }
                else if (CurrRow.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    // The ninth and last field group; rows tagged beyond it have no record fields
                    // and are left unchanged.
                    CurrRow.Cells["ColCaption"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    CurrRow.Cells["ColSign"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    CurrRow.Cells["ColPerc"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
                    CurrRow.Cells["ColAmount"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                    CurrRow.Cells["ColAccId"].Value = ((SaleRtnMst)bindingSource.Current).AdLsFld9AcId.ToInt32();
                }
            }
        }
    }
}
