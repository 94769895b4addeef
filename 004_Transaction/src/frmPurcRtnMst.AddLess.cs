/*
 * Works out the add/less charges of a purchase return and keeps them in step between the grdAdLs
 * grid and the record currently bound to bindingSource. UpdateAddLessGridValues goes through
 * aAddLessFormulas in order, fills each formula's #ID# tokens with values from grid rows, form
 * text boxes or the purchase grid footer, and evaluates the formula. It then applies the row's
 * percentage and amount rules, writes the amount back to the row and adds or subtracts it into the
 * net amount. It ends by calling AdLsGridToTable and CalcCurrAmt. AdLsTableToGrid does the
 * reverse, filling the grid rows from the record. Rows are matched to record fields through the
 * ColAmount cell Tag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    partial class frmPurcRtnMst
    {
        #region"AddLessFormulas"
        /// <summary>
        /// The currency amount is the net amount divided by the currency rate, rounded to 2 places
        /// with halves away from zero; for example 1000 / 82.5 = 12.1212 gives 12.12.
        /// </summary>
        private void CalcCurrAmt()
        {
            double nCurrAmt = 0.0d;
            // Both values must be above zero, which also keeps a zero rate out of the division; in
            // any other case the amount is 0.
            if (txtNetAmt.Text.ToDouble() > 0 && txtCurrencyRate.Text.ToDouble() > 0)
                nCurrAmt = Math.Round(txtNetAmt.Text.ToDouble() / txtCurrencyRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero);
            // The record and the text box are written only when the new amount differs from the
            // stored one.
            if (((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).CurrencyAmt.ToDouble() != nCurrAmt)
            {
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).CurrencyAmt = nCurrAmt;
                // Formatting with two decimals shows, for example, 12.1 as "12.10".
                txtCurrencyAmt.Text = nCurrAmt.ToDouble().ToString("0.00");
            }
        }
        /// <summary>
        /// AdLsGrdColumn names the grid column just edited and nFocusOnRowIndex the row being
        /// edited. With the defaults, row 0 is treated as the focused row. The result is the net
        /// amount, which is stored on the record and in txtNetAmt.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            // 0. Initializations
            double nAmt = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).TGAmt.ToDouble();                      //Initialize Amt form TGAmt
            double nAdLsAmt = 0.0d;                                                             //Initialize AdLsAmt
            // 1. Loop To Calcalate AdLs Amounts from Formula
            foreach (var pair in aAddLessFormulas)
            {
                // Item1 names the field and is compared with each row's ColAmount Tag, trimmed and
                // ignoring case. When no row carries that tag, r is null: the formula is still
                // evaluated, but nothing is written or summed.
                string FldName = pair.Item1.Trim();
                System.Windows.Forms.DataGridViewRow r = grdAdLs.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(p => p.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == FldName.Tostring().Trim().ToUpper()).FirstOrDefault();
                string sFormula = pair.Item2.Trim();                                            //Formula
                double x = 0.0d;
                // Each pass replaces one #ID# token with its value, and the loop stops when no
                // token is left.
                while (true)
                {
                    // The text between the first pair of # marks is the token ID.
                    string ID = sFormula.Between("#", "#").Trim();                              //No#
                    if (ID == "") break;
                    string sValue = "";
                    // Three sources are tried in order: an add/less grid row, a control placed
                    // directly on the form under that name, then a cell of the purchase grid
                    // footer. An ID that matches none leaves sValue empty, and the token is then
                    // replaced by nothing.
                    if (ID.ToUpper().Contains("ADLSFLD"))
                    {
                        // The 11th character of the ID is read as a one-based row number; for
                        // example 3 reads row index 2. The row is picked by its position, not its
                        // tag, so the grid row order matters.
                        int nRow = ID.Substring(10, 1).ToInt32() - 1;
                        // Values are put into the formula as text with two decimals; for example
                        // 12.3456 goes in as 12.35.
                        sValue = grdAdLs.Rows[nRow].Cells["ColAmount"].Value.ToDouble().ToString("0.00");
                    }
                    else if (Controls[ID] != null)
                    {
                        // Controls[ID] searches only the form's own child controls, and the cast
                        // requires that control to be a TextBox.
                        sValue = ((TextBox)Controls[ID]).Text.ToDouble().ToString("0.00");

                    }
                    else if (ID.Trim().Contains("txtT"))
                    {
                        // The footer grid is found by a name built from grdPurc.Name, and its
                        // first row holds a cell named after the token.
                        string AdLsFld = "grdFooter_" + grdPurc.Name;
                        sValue = ((DataGridView)Controls[AdLsFld]).Rows[0].Cells[ID].Value.ToDouble().ToString("0.00");
                    }
                    // Replace changes every copy of the same token at once, so a token used twice
                    // in a formula is filled in a single pass.
                    sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", sValue);
                }

                // Evaluate Formulas
                x = BaseClass.Evaluate(sFormula, false).ToDouble();                       //Formula to Value
                if (r != null)
                {
                    // A row is worked out only when its percentage is above zero or it is the row
                    // being edited. Any other row gets 0, unless its ColPerc Tag is NOCHANGE, in
                    // which case it keeps the formula value.
                    if (r.Cells["ColPerc"].Value.ToDouble() > 0 || r.Index == nFocusOnRowIndex)
                    {
                        // When the amount itself was typed on the focused row, the percentage is
                        // worked back from that amount instead of the other way round.
                        if(AdLsGrdColumn.ToUpper()=="COLAMOUNT" && r.Index == nFocusOnRowIndex)
                        {
                            if (r.Cells["ColAmount"].Value.ToDouble() > 0)
                            {
                                // The percentage is the amount over the base, to 5 places; for
                                // example 50 on a base of 1000 gives 5. A base of 0 gives 0.
                                r.Cells["ColPerc"].Value = x != 0 ? Math.Round(r.Cells["ColAmount"].Value.ToDouble() * 100 / x, 5, MidpointRounding.AwayFromZero) : 0; //Calculate %AGE
                                // An amount equal to the base comes out as 100 and is stored as 0.
                                if (r.Cells["ColPerc"].Value.ToDouble() == 100)
                                {
                                    r.Cells["ColPerc"].Value = 0;
                                }
                                // The typed amount stays as the row's result.
                                x = r.Cells["ColAmount"].Value.ToDouble();
                            }
                            else if (r.Cells["ColAmount"].Value.ToDouble() == 0 && r.Cells["ColPerc"].Value.ToDouble() > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // When the amount was cleared but a percentage is left, the amount
                                // is rebuilt from it; for example 5% of 1000 gives 50.
                                x = Math.Round(r.Cells["ColPerc"].Value.ToDouble() * x / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (r.Cells["ColPerc"].Tag.Tostring().Trim()!=  "NOCHANGE")
                        {
                            // For any other edit the amount is the percentage of the base, rounded
                            // to 2 places; for example 18% of 250.55 = 45.099 gives 45.10. A
                            // focused row whose percentage is 0 gets 0 here.
                            x = Math.Round(r.Cells["ColPerc"].Value.ToDouble() * x / 100, 2, MidpointRounding.AwayFromZero); //Calculate AdLsAmt
                        }
                    }
                    else if (r.Cells["ColPerc"].Tag.Tostring().Trim() != "NOCHANGE")
                    {
                        // A row with a NOCHANGE tag skips this branch and keeps its formula value.
                        x = 0.0d;
                    }
                    // ColRndOff sets the decimals of the final rounding; for example 0 turns 45.10
                    // into 45. Math.Round accepts only 0 to 15 digits here.
                    int nRndOff = r.Cells["ColRndOff"].Value.ToInt32();
                    x = Math.Round(x, nRndOff, MidpointRounding.AwayFromZero);
                    // The amount is written before the next formulas run, so a later ADLSFLD token
                    // reads this new value. A token that points to a row not yet reached still
                    // reads that row's old amount.
                    r.Cells["ColAmount"].Value = x;
                    // A + sign adds the amount to the total and a - sign subtracts it. Any other
                    // sign leaves the amount in the grid but out of the total.
                    string sSign = r.Cells["ColSign"].Value.Tostring().Trim().ToUpper();                    //Sign
                    if (sSign == "+")
                        nAdLsAmt = nAdLsAmt + x;
                    else if (sSign == "-")
                        nAdLsAmt = nAdLsAmt - x;
                }
            }
            // The grid is copied into the record before the net amount is set, so the record holds
            // the rounded row amounts.
            AdLsGridToTable();
            double nNetAmt=0;
            // When lNetAmtRndOff is false, Math.Round uses its default to-even rounding. When it
            // is true, a value exactly halfway rounds away from zero.
            if (!this.lNetAmtRndOff)
            {
                nNetAmt = Math.Round(nAmt + nAdLsAmt,2);
            }
            else
            {
                nNetAmt = Math.Round(nAmt + nAdLsAmt,2,MidpointRounding.AwayFromZero);
            }
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).NetAmt = nNetAmt;
            // txtNetAmt is set before CalcCurrAmt runs, because CalcCurrAmt reads the net amount
            // from this box.
            txtNetAmt.Text = nNetAmt.ToString("0.00");
            CalcCurrAmt();
        }
        /// <summary>
        /// Copies each grid row into the AdLsFld1 to AdLsFld9 properties of the current record,
        /// picked by the row's ColAmount Tag. Rows with any other tag are skipped, and when two
        /// rows share a tag the later row wins. Current is cast with no null check, so a current
        /// record is needed.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow r in grdAdLs.Rows)
            {
                // The amount is read once and used for whichever field the tag selects.
                double x = r.Cells["ColAmount"].Value.ToDouble();
                if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1AcId = r.Cells["ColAccId"].Value.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2AcId = r.Cells["ColAccId"].Value.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3AcId = r.Cells["ColAccId"].Value.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4AcId = r.Cells["ColAccId"].Value.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5AcId = r.Cells["ColAccId"].Value.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6AcId = r.Cells["ColAccId"].Value.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7AcId = r.Cells["ColAccId"].Value.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8AcId = r.Cells["ColAccId"].Value.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Caption = r.Cells["ColCaption"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Sign = r.Cells["ColSign"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Perc = r.Cells["ColPerc"].Value.ToDouble();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Amt = x;
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Formula = r.Cells["ColFormula"].Value.Tostring().Trim();
                    ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9AcId = r.Cells["ColAccId"].Value.ToInt32();
                }
            }
        }
        /// <summary>
        /// Fills the grid rows from the current record's add/less fields by matching tags: caption,
        /// sign, percentage, amount and account. ColFormula is not filled here and keeps what it
        /// already holds.
        /// </summary>
        private void AdLsTableToGrid()
        {
            // With no current record there is nothing to copy, and the grid is left as it is.
            if (bindingSource.Current == null) return;
            foreach (DataGridViewRow r in grdAdLs.Rows)
            {
                if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    // Caption and sign pass through Tostring and Trim, so a value with spaces
                    // around it reaches the grid without them.
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Perc.ToDouble();
                    // The stored amount goes in as it is, without the ColRndOff rounding, which
                    // UpdateAddLessGridValues applies only when it runs.
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld1AcId.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Perc.ToDouble();
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld2AcId.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Perc.ToDouble();
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld3AcId.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Perc.ToDouble();
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld4AcId.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Perc.ToDouble();
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld5AcId.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Perc.ToDouble();
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld6AcId.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Perc.ToDouble();
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld7AcId.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Perc.ToDouble();
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld8AcId.ToInt32();

                }
                else if (r.Cells["ColAmount"].Tag.Tostring().Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    r.Cells["ColCaption"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Caption.Tostring().Trim();
                    r.Cells["ColSign"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Sign.Tostring().Trim();
                    r.Cells["ColPerc"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Perc.ToDouble();
                    r.Cells["ColAmount"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                    r.Cells["ColAccId"].Value = ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).AdLsFld9AcId.ToInt32();
                }
            }
        }
        #endregion
    }
}
