/*
 * Recalculates the add/less rows of grdAdLs for the purchase record at bindingSource.Current and
 * derives that record's net amount. UpdateAddLessGridValues walks aAddLessFormulas in order. For
 * each formula it fills the #token# placeholders from grid rows, form text boxes or the purchase
 * footer grid, evaluates it, applies the row's percentage, rounding and sign, and keeps a signed
 * running total. It then calls AdLsGridToTable, which copies each grid row into the numbered
 * AdLsFld1 to AdLsFld9 properties of the same bound record. Finally it adds the total to TGAmt to
 * set NetAmt and txtNetAmt.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction;
using System.Data.SqlClient;


namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {

        /// <summary>
        /// AdLsGrdColumn names the column just edited and nFocusOnRowIndex its row; a typed amount
        /// is honoured only when AdLsGrdColumn equals ColAmount in any case and the row index
        /// matches nFocusOnRowIndex, otherwise amounts come from formulas and percentages.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // The taxable base is read once before the loop; the net amount is this value plus the
            // signed total of all matched rows.
            double nAmt = ((Models.PurcMst.PurcMst)bindingSource.Current).TGAmt.ToDouble();
            double nAdLsFldTotal = 0;
            // Formulas run in list order and each row's new ColAmount is written before the next
            // formula is read, so a formula referring to an earlier row sees its fresh amount,
            // while one referring to a later row sees the value from before this pass.
            foreach (Tuple<string, string> t in aAddLessFormulas)
            {
                //Formulaflds
                string FldName = t.Item1.Trim();
                // The target row is the one whose ColAmount cell Tag equals the formula's field
                // name, ignoring case and surrounding spaces; if no row matches, the formula is
                // still evaluated but nothing is stored or added to the total.
                DataGridViewRow drEdit = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();

                string lc_Formulaa = t.Item2.Trim();
                // Each pass replaces one placeholder, including every repeat of it; the loop ends
                // when Between yields a blank token, so a formula with no # markers reaches
                // Evaluate unchanged.
                while (true)
                {
                    string lc_Txtbox = lc_Formulaa.Between("#", "#").Trim();
                    if (lc_Txtbox == "")
                    {
                        break;
                    }
                    String lc_txtValue = "";
                    if (lc_Txtbox.ToUpper().Contains("ADLSFLD"))
                    {
                        // The character at index 10 of the token is read as a one-based row
                        // number, so only rows 1 to 9 can be referenced: a token whose eleventh
                        // character is 3 reads grdAdLs row index 2.
                        int nRowIndex = lc_Txtbox.Substring(10, 1).ToInt32() - 1;
                        lc_txtValue = grdAdLs.Rows[nRowIndex].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[lc_Txtbox] != null)
                    {
                        // A token that names a form-level control is read as that TextBox's text
                        // converted to a number.
                        lc_txtValue = ((TextBox)Controls[lc_Txtbox]).Text.ToDouble().ToString("0.00");
                    }
                    else if (lc_Txtbox.Trim().Contains("txtT"))
                    {
                        // Tokens containing "txtT" that are not form controls are read from the
                        // first row of the purchase grid's footer grid, found by the name
                        // "grdFooter_" plus grdPurc.Name, using the token as the column name.
                        string ln_ctrl = "grdFooter_" + grdPurc.Name;
                        lc_txtValue = ((DataGridView)Controls[ln_ctrl]).Rows[0].Cells[lc_Txtbox].Value.ToDouble().ToString("0.00");
                    }
                    // Every value is inserted with two decimals, and a token matching none of the
                    // three cases is replaced by an empty string; the untrimmed token is used here
                    // so the search text matches the formula exactly.
                    lc_Formulaa = lc_Formulaa.Replace("#" + lc_Formulaa.Between("#", "#") + "#", lc_txtValue);
                }
                // nEvalAmount starts as the formula result, which then serves as the base for the
                // percentage rules below.
                double nEvalAmount = BaseClass.Evaluate(lc_Formulaa, false).ToDouble();
                if (drEdit != null)
                {
                    // Rows with a positive percentage and the row being edited are recalculated
                    // from the formula result; every other row is cleared unless its ColPerc Tag
                    // is NOCHANGE.
                    if (drEdit.Cells["ColPerc"].Value.ToDouble() > 0 || drEdit.Index == nFocusOnRowIndex)
                    {
                        // When the amount was typed on the focused row, the percentage is derived
                        // from the amount instead of the other way round.
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && drEdit.Index == nFocusOnRowIndex)
                        {
                            if (drEdit.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // Percentage is amount × 100 / base to five decimals, so an amount
                                // of 50 on a base of 2000 gives 2.5; a zero base gives 0 and
                                // avoids division by zero.
                                drEdit.Cells["ColPerc"].Value = nEvalAmount != 0 ? Math.Round((drEdit.Cells["ColAmount"].Value.ToDouble() * 100 / nEvalAmount), 5, MidpointRounding.AwayFromZero) : 0;
                                // An amount equal to the whole base gives exactly 100, which is
                                // stored as a percentage of 0; the typed amount itself is still
                                // used below.
                                if (drEdit.Cells["ColPerc"].Value.ToDouble() == 100)
                                {
                                    drEdit.Cells["ColPerc"].Value = 0;
                                }
                                // The typed amount, not the formula result, is what gets rounded,
                                // stored and totalled.
                                nEvalAmount = drEdit.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (drEdit.Cells["ColAmount"].Value.ToDouble() == 0 && drEdit.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // If the amount was cleared to zero while a percentage remains,
                                // the amount is rebuilt from it, so 2.5 on a base of 2000 gives
                                // 50.
                                nEvalAmount = Math.Round(drEdit.Cells["ColPerc"].Value.ToDouble() * nEvalAmount / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // Any other change recomputes the amount as percentage of the base
                            // rounded to two decimals; a NOCHANGE Tag keeps the raw formula result
                            // as the amount instead.
                            if (drEdit.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                            {
                                nEvalAmount = Math.Round(drEdit.Cells["ColPerc"].Value.ToDouble() * nEvalAmount / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        // Zero-percentage rows not being edited are cleared, except NOCHANGE rows,
                        // which take the formula result directly.
                        if (drEdit.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                        {
                            nEvalAmount = 0;
                        }
                    }
                    // The last rounding uses the row's own ColRndOff digit count, so 0 turns 12.5
                    // into 13 with AwayFromZero.
                    int nRndOff = drEdit.Cells["ColRndOff"].Value.ToInt32();
                    nEvalAmount = Math.Round(nEvalAmount, nRndOff, MidpointRounding.AwayFromZero);
                    drEdit.Cells["ColAmount"].Value = nEvalAmount;
                    // Only "+" adds and "-" subtracts; any other sign leaves the amount stored in
                    // the row but out of the net total.
                    string lcAddLess = drEdit.Cells["ColSign"].Value.Tostring().Trim().ToUpper();
                    if (lcAddLess == "+")
                    {
                        nAdLsFldTotal = nAdLsFldTotal + nEvalAmount;
                    }
                    else if (lcAddLess == "-")
                    {
                        nAdLsFldTotal = nAdLsFldTotal - nEvalAmount;
                    }
                }
            }
            // Runs only after every row holds its final amount, so the bound record receives the
            // recalculated values.
            AdLsGridToTable();
            double nNetAmt = 0;
          
            // With lNetAmtRndOff false, Math.Round uses its default to-even rounding, so a sum of
            // 10.125 becomes 10.12; with it true the same sum becomes 10.13.
            if (!lNetAmtRndOff)
            {
                nNetAmt = Math.Round((nAmt + nAdLsFldTotal), 2);
            }
            else
            {
                nNetAmt = Math.Round((nAmt + nAdLsFldTotal), 2, MidpointRounding.AwayFromZero);
            }
         
            ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).NetAmt = nNetAmt;
            txtNetAmt.Text =  nNetAmt.ToString("0.00");
            // CalcCurrAmt runs last, after NetAmt and txtNetAmt already hold the new net amount.
            CalcCurrAmt();
        }

        /// <summary>
        /// Copies each grid row into the add/less slot named by its ColAmount Tag, ADLSFLD1AMT
        /// through ADLSFLD9AMT, filling that slot's caption, sign, percentage, amount, formula and
        /// account id on the bound record.
        /// </summary>
        private void AdLsGridToTable()
        {
            // Rows with any other Tag are skipped, slots with no matching row keep their previous
            // values, and if two rows share a Tag the later row overwrites the earlier one.
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                double nAmount = dr.Cells["ColAmount"].Value.ToDouble();
                if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld1AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld2AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld3AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld4AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld5AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld6AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld7AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld8AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
                else if (dr.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Caption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Sign = dr.Cells["ColSign"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Perc = dr.Cells["ColPerc"].Value.ToDouble();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Amt = nAmount;
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9Formula = dr.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AdLsFld9AcId = dr.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
    }
}
