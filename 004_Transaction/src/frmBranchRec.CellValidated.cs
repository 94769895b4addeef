/*
 * Recalculates the current row of grdPurc each time one of its cells passes validation, then calls
 * UpdateValues and CallFooterTotal. Guard checks and an optional duplicate-item warning come
 * first. For combo-column or edited cells, the handler then runs the configured formulas and
 * derives the line amount from rate times the quantity field chosen by the row's rate basis.
 * Discounts, inclusive-tax stripping and the VAT, cess and GST splits follow in a fixed order,
 * each step reading the figures the previous one produced. Results go both to grid cells and to
 * the RcvdDet object current in bindingSourceDet, so both must point at the same row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.RcvdMst;
using Liabrary;
using MySql.Data.MySqlClient;


namespace Transaction
{
    public partial class frmBranchRec : frmNavigation
    {
        /// <summary>
        /// Works only on the current row and cell of grdPurc. The column index in e is used only
        /// for the item-column check on read-only cells; every other step uses CurrentCell.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Returning while the Save or Cancel navigator button is checked keeps recalculation
            // from writing into the row during those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Without a current detail object there is nothing to cast to RcvdDet below, and in
            // View mode the row must not change.
            if (bindingSourceDet.Current == null || this.nAddEditMode == (int)AddEditMode.View)
                return;
            if (grdPurc.CurrentRow == null)
                return;
            int nColumnNo = this.grdPurc.CurrentCell.ColumnIndex;
            int nItemId;
            int nCurRow;
            // A read-only item id or item code cell triggers cboGridItemUpdate(0) before the other
            // checks run.
            if ((this.grdPurc.CurrentCell.ReadOnly))
            {
                if (this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemId.Name || this.grdPurc.Columns[e.ColumnIndex].Name == this.ColItemCode.Name)
                {
                    this.cboGridItemUpdate(0);
                }
            }
            // The duplicate check needs lSameItemAlert on and more than one row. It only warns:
            // the value stays and the recalculation below still runs.
            if (this.lSameItemAlert && this.grdPurc.Columns[nColumnNo].Name == this.ColItemId.Name && grdPurc.Rows.Count > 1)
            {
                nCurRow = this.grdPurc.CurrentRow.Index;
                nItemId = grdPurc.CurrentCell.Value.ToInt32();
                // Matches any other row whose item id converts to the same integer. The current
                // row is excluded by index, so a row never matches itself.
                if ((from p in this.grdPurc.Rows.Cast<DataGridViewRow>()
                     where (p.Cells[this.ColItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow)
                     select p).FirstOrDefault() != null)
                {
                    MessageBox.Show("This Item already In current transaction", "Alert Message!");
                }
            }
            // Because && binds tighter than ||, this reads as (read-only cell in a
            // ZalverioComboColumn) or (cell in edit mode). Any other validated cell skips all
            // recalculation and the calls to UpdateValues and CallFooterTotal.
            if (this.grdPurc.CurrentCell.ReadOnly && this.grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || grdPurc.IsCurrentCellInEditMode)
            {
                // When an item is set but the rate-basis cell is blank, it is filled with the
                // header text of the grid column named by m_DefRateAppName. This gives the
                // rate-basis lookup below a value to match.
                if (this.grdPurc.CurrentRow.Cells[this.ColItemId.Name].Value.ToInt32() > 0 && this.grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && this.grdPurc.m_DefRateAppName != "")
                {
                    this.grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = this.grdPurc.Columns[this.grdPurc.m_DefRateAppName].HeaderText;
                }
                // A zero serial number is replaced by the one-based row position, so the third row
                // gets 3.
                if (this.grdPurc.CurrentRow.Cells[this.ColSrNo.Name].Value.ToInt32() == 0)
                {
                    this.grdPurc.CurrentRow.Cells[this.ColSrNo.Name].Value = this.grdPurc.CurrentRow.Index + 1;
                }
                int nDone = 0;
                Double nAmt, nVatPer, nCessPer, nAffectVatPer, nFAmt;
                // The calculation body runs exactly twice. Formulas at the top of the second pass
                // read the amount and other cells written during the first pass, so formulas that
                // depend on later steps see those results.
                do
                {
                    // Item1 names the target column and Item3 holds the expression; Item2 is not
                    // read here. Formulas run in list order, so one may use a column filled by an
                    // earlier one in the same pass.
                    foreach (Tuple<string, string, string> dFormula in aFormulas)
                    {
                        var sFormula = dFormula.Item3.Trim();
                        // Substitutes one #name# token per iteration until none remains. For
                        // example, "#A#*2" with cell A holding 3 becomes "3.000000*2" before
                        // evaluation.
                        while (true)
                        {
                            // An empty name ends substitution, whether no markers remain or the
                            // token itself is blank.
                            string culName = sFormula.Between("#", "#").Trim();
                            if (culName == "")
                                break;
                            string sVal;
                            // Names starting with "txt" are read from a ZalverioTextBox in
                            // this.Controls rather than from the row, so a formula can mix form
                            // controls with row cells.
                            if (culName.Left(3) == "txt")
                            {
                                // Six fixed decimals give the evaluator a plain numeric literal.
                                sVal = ((ZalverioTextBox)this.Controls[culName]).Text.ToDouble().ToString("0.000000");
                            }
                            else
                            {
                                sVal = grdPurc.CurrentRow.Cells[culName].Value.ToDouble().ToString("0.000000");
                            }
                            // The exact untrimmed "#...#" text is replaced, which removes the
                            // token just found and keeps the loop finite. String.Replace also
                            // replaces every other copy of the same token at once.
                            sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", sVal);
                        }
                        // Target columns formatted as N0 get the evaluated result rounded to a
                        // whole number; all others keep the full double.
                        if (this.grdPurc.Columns[dFormula.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double val2 = Math.Round(Liabrary.BaseClass.Evaluate(sFormula, false).ToDouble(), 0);
                            this.grdPurc.CurrentRow.Cells[dFormula.Item1].Value = val2;
                        }
                        else
                        {
                            double val23 = Liabrary.BaseClass.Evaluate(sFormula, false).ToDouble();
                            this.grdPurc.CurrentRow.Cells[dFormula.Item1].Value = val23;
                        }
                    }
                    // The row's rate basis is matched case-insensitively against the RateApp field
                    // of the combo cell's item rows. SingleOrDefault returns null when nothing
                    // matches and throws when two items match.
                    string RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    DataRowView dCalType = (DataRowView)(((DataGridViewComboBoxCell)this.grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name]).Items)
                               .Cast<DataRowView>()
                               .Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                    nAffectVatPer = 0;
                    // With no matching basis, the amount cell is left as it is, so any formula
                    // result written to it stands.
                    if (dCalType != null)
                    {
                        string sCalType = dCalType["FldName"].Tostring().Trim().ToUpper();
                        // dConvFactor stays 1, so each branch below reduces to quantity field
                        // times rate, rounded to two places. For example, 2.5 at a rate of 40
                        // gives 100.
                        double dConvFactor = 1;
                        double dRate = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                        // FldName from the chosen basis is compared with the upper-cased names of
                        // ColPcs, colQty and ColWeight. A FldName matching none of them leaves the
                        // amount unchanged.
                        if (sCalType == ColPcs.Name.ToUpper())
                        {
                            this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / dConvFactor) * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (sCalType == colQty.Name.ToUpper())
                        {
                            this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() / dConvFactor) * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (sCalType == ColWeight.Name.ToUpper())
                        {
                            this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / dConvFactor) * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                    }
                    // nAmt is the gross line amount on which every discount and tax below is
                    // based, and it is copied into the bound RcvdDet.
                    nAmt = this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble();
                    ((RcvdDet)this.bindingSourceDet.Current).Amt = nAmt;
                    // Whichever half of a discount pair the user just edited is kept and the other
                    // half is derived. An edited amount gives the percent (50 off 400 gives 12.5);
                    // otherwise the percent gives the amount.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColDiscAmt.Name)
                    {
                        double dAmtDisc = grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble();
                        if (dAmtDisc > 0 && nAmt > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).DiscPer = Math.Round((dAmtDisc * 100 / nAmt), 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        // A zero or negative amount or percent sets the discount amount to 0.
                        var nDPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nDPer > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).DiscAmt = Math.Round(nAmt * nDPer / 100, 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }
                    // Disc1 applies to the amount left after the first discount. With amount 1000
                    // and DiscAmt 100, 5 percent gives (1000 − 100) × 5 / 100 = 45. Both cells are
                    // read before either is updated.
                    double nDisc1Per = grdPurc.CurrentRow.Cells[this.ColDisc1Per.Name].Value.ToDouble();
                    double nDisc1Amt = grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble();
                    // The percent drives only when it is positive and the user did not just edit
                    // Disc1Amt. When neither branch applies, both Disc1 fields keep their values.
                    if (nDisc1Per > 0 && this.grdPurc.CurrentCell.OwningColumn.Name != this.ColDisc1Amt.Name)
                    {
                        if (nAmt > 0 && nDisc1Per > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).Disc1Amt = Math.Round(((nAmt - ((RcvdDet)this.bindingSourceDet.Current).DiscAmt.ToDouble()) * nDisc1Per) / 100, 2); ;
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }
                    else if (nDisc1Amt > 0 && this.grdPurc.CurrentCell.OwningColumn.Name == this.ColDisc1Amt.Name)
                    {
                        // The reverse branch divides by the amount left after the first discount.
                        // A non-positive remainder sets the percent to 0 instead of dividing by
                        // it.
                        if (nDisc1Amt > 0 && nAmt - ((RcvdDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).Disc1Per = Math.Round(nDisc1Amt * 100 / (nAmt - ((RcvdDet)this.bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    // Disc2 stacks on both earlier discounts: continuing with 1000, 100 and 45, 2
                    // percent gives (1000 − 145) × 2 / 100 = 17.1.
                    double nDisc2Per = grdPurc.CurrentRow.Cells[this.ColDisc2Per.Name].Value.ToDouble();
                    double nDisc2Amt = grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble();
                    // Follows the same edit-wins rule as Disc1. The base subtracts DiscAmt and
                    // Disc1Amt read back from RcvdDet, so those must already be updated above.
                    if (nDisc2Per > 0 && this.grdPurc.CurrentCell.OwningColumn.Name != this.ColDisc2Amt.Name)
                    {
                        if (nAmt > 0 && nDisc2Per > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).Disc2Amt = Math.Round(((nAmt - (((RcvdDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((RcvdDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble())) * nDisc2Per) / 100, 2); ;
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }
                    else if (nDisc2Amt > 0 && this.grdPurc.CurrentCell.OwningColumn.Name == this.ColDisc2Amt.Name)
                    {
                        if (nDisc2Amt > 0 && nAmt - (((RcvdDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((RcvdDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble()) > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).Disc2Per = Math.Round(nDisc2Amt * 100 / (nAmt - (((RcvdDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((RcvdDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    // Net amount after all three discounts, e.g. 1000 − 100 − 45 − 17.1 = 837.9.
                    // It becomes the taxable base for VAT, cess and GST.
                    nAmt = Math.Round(nAmt - (((RcvdDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((RcvdDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble() + ((RcvdDet)this.bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    if (lInclusiveVat && nAmt > 0)
                    {
                        // With inclusive pricing, VAT and cess are divided out of the net amount.
                        // For example, 1120 at 12% VAT uses a factor of 1.12, which gives 1000.
                        // The factor is not rounded, so a 12.5% rate keeps its fraction and uses
                        // 1.125.
                        var nInclPer = (100 + this.grdPurc.CurrentRow.Cells[this.ColVatPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCessPer.Name].Value.ToDouble()) / 100;
                        nAmt = Math.Round(nAmt / nInclPer, 2);
                        // GST is stripped in a second division, after VAT and cess. For example,
                        // 1180 with no VAT or cess and SGST 9 plus CGST 9 is divided by 1.00 and
                        // then by 1.18, leaving 1000.
                        if (this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            nInclPer = (100 + this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble()) / 100;
                            nAmt = Math.Round(nAmt / nInclPer, 2);
                            nAffectVatPer = Math.Round(nAffectVatPer / nInclPer, 2);
                        }
                    }
                    // Tax pairs follow the discount rule. An edited VAT amount gives the percent
                    // against the net base; otherwise the VAT percent, rounded to two places,
                    // gives the amount.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColVatAmt.Name)
                    {
                        double dAmtVat = grdPurc.CurrentRow.Cells[this.ColVatAmt.Name].Value.ToDouble();
                        if (dAmtVat > 0 && nAmt > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).VatPer = Math.Round(dAmtVat * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        nVatPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColVatPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nVatPer > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).VatAmt = Math.Round(nAmt * nVatPer / 100, 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).VatAmt = 0;
                        }
                    }
                    // Cess is worked out the same way on the same net base, so it is not
                    // compounded on VAT.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColCessAmt.Name)
                    {
                        double dAmtCess = grdPurc.CurrentRow.Cells[this.ColCessAmt.Name].Value.ToDouble();
                        if (dAmtCess > 0 && nAmt > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).CessPer = Math.Round(dAmtCess * 100 / nAmt, 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        nCessPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColCessPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nCessPer > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).CessAmt = Math.Round(nAmt * nCessPer / 100, 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).CessAmt = 0;
                        }
                    }
                    // GST percents are derived and rounded to three decimals, unlike VAT and cess,
                    // while GST amounts are rounded to two. For example, 90 SGST on a base of 1000
                    // gives 9.000.
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColSGstAmt.Name)
                    {
                        double dAmt = grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble();
                        if (dAmt > 0 && nAmt > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).SGstPer = Math.Round(dAmt * 100 / nAmt, 3);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        double dSGstPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && dSGstPer > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).SGstAmt = Math.Round(nAmt * dSGstPer / 100, 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColCGstAmt.Name)
                    {
                        double dAmt = grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble();
                        if (dAmt > 0 && nAmt > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).CGstPer = Math.Round(dAmt * 100 / nAmt, 3);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        double dCGstPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && dCGstPer > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).CGstAmt = Math.Round(nAmt * dCGstPer / 100, 2); ;
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }
                    if (this.grdPurc.CurrentCell.OwningColumn.Name == this.ColIGstAmt.Name)
                    {
                        double dAmt = grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble();
                        if (dAmt > 0 && nAmt > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).IGstPer = Math.Round(dAmt * 100 / nAmt, 3);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        double dIGstPer = Math.Round(this.grdPurc.CurrentRow.Cells[this.ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && dIGstPer > 0)
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).IGstAmt = Math.Round(nAmt * dIGstPer / 100, 2);
                        }
                        else
                        {
                            ((RcvdDet)this.bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }
                    // The same net taxable amount is stored as both the VAT base and the GST base,
                    // in the grid and in RcvdDet.
                    this.grdPurc.CurrentRow.Cells[this.ColVatGAmt.Name].Value = nAmt;
                    ((RcvdDet)this.bindingSourceDet.Current).VatGAmt = nAmt;
                    this.grdPurc.CurrentRow.Cells[this.ColGstGAmt.Name].Value = nAmt;
                    ((RcvdDet)this.bindingSourceDet.Current).GstGAmt = nAmt;
                    nFAmt = 0;
                    // With inclusive pricing, the gross total is the entered amount less
                    // discounts, since taxes are already inside it. Otherwise taxes are added on
                    // top.
                    if (lInclusiveVat)
                    {
                        nFAmt = Math.Round(this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        // Every figure here is read from grid cells, not from RcvdDet, so the
                        // total uses whatever the cells hold at this point. For example, 1000 + 90
                        // SGST + 90 CGST with no discounts gives 1180.
                        nFAmt = Math.Round(this.grdPurc.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColVatAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCessAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColSGstAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColCGstAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[this.ColIGstAmt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDiscAmt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDisc1Amt.Name].Value.ToDouble() - this.grdPurc.CurrentRow.Cells[this.ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    this.grdPurc.CurrentRow.Cells[this.ColGAmt.Name].Value = nFAmt;
                    ((RcvdDet)this.bindingSourceDet.Current).GAmt = nFAmt;
                    // Counts the passes; changing the limit changes how many times formulas and
                    // tax figures are recomputed.
                    nDone = nDone + 1;
                } while (nDone < 2);
                // Called once after both passes, and only when the recalculation branch ran.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
