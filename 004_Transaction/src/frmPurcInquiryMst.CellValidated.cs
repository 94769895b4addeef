/*
 * Recalculates one purchase-inquiry detail line each time a cell in the grdPurcChln grid is
 * validated. It keeps pieces, cut and quantity consistent, fills a default rate basis and serial
 * number, runs the configured column formulas and derives the amount from the rate basis. It then
 * cascades three discounts and five tax amounts into a taxable value and a gross amount. Results
 * go both into grid cells and into the PurcInqDet object that bindingSourceDet holds as current,
 * and later steps read back cells that earlier steps wrote. The whole calculation runs twice per
 * event, then hands off to UpdateValues, CallFooterTotal and CalcCurrAmt.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcInqMst;
using System.Dynamic;

namespace Transaction
{
    public partial class frmPurcInquiryMst : frmNavigation
    {
        /// <summary>
        /// Handles the grid's CellValidated event for the current row only; e.ColumnIndex
        /// identifies the column the user just left, while CurrentCell decides which side of each
        /// amount/percent pair is treated as the user's input.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender,DataGridViewCellEventArgs e)
        {
            // No recalculation happens while the navigator's Save or Cancel button is in the
            // checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // A missing current detail object or View mode also ends the handler, because every
            // later step writes to bindingSourceDet.Current.
            if (bindingSourceDet.Current==null||nAddEditMode==(int)AddEditMode.View)
                return;
            if (grdPurcChln.CurrentRow==null)
                return;
            // Item id and item code cells are handled separately from the recalculation below:
            // cboGridItemUpdate runs whenever either one is read-only and validated, whether or
            // not the next block runs.
            if(grdPurcChln.CurrentCell.ReadOnly)
            {
                if(grdPurcChln.Columns[e.ColumnIndex].Name == colItemId.Name || grdPurcChln.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate();
                    
                }

            }
            // Because && binds tighter than ||, this reads as (read-only cell in a
            // ZalverioComboColumn) or (any cell still in edit mode).
            if (grdPurcChln.CurrentCell.ReadOnly && grdPurcChln.CurrentCell.OwningColumn.GetType()==typeof(ZalverioComboColumn) || grdPurcChln.IsCurrentCellInEditMode)
            {
                
                // Once an item is chosen and the rate-basis cell is blank, the header text of the
                // column named by m_DefRateAppName becomes the rate basis, so the lookup further
                // down has something to match.
                if (grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32()>0 && grdPurcChln.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurcChln.m_DefRateAppName!= "")
                {
                    grdPurcChln.CurrentRow.Cells[ColRateApp.Name].Value = grdPurcChln.Columns[grdPurcChln.m_DefRateAppName].HeaderText;
                }
                // A zero serial number is replaced by the row's position counted from one, so the
                // fifth row (index 4) gets 5.
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32()==0)
                {
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index+1;
                }


                // Editing cut or pieces recomputes quantity as pieces times cut, to two decimals:
                // 3 pieces of cut 2.5 give 7.5.
                if (grdPurcChln.Columns[e.ColumnIndex].Name == ColCut.Name || grdPurcChln.Columns[e.ColumnIndex].Name == ColPcs.Name)
                {
                    grdPurcChln.CurrentRow.Cells[colQty.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToInt32()* grdPurcChln.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 2);
                }
                // Editing quantity works the other way and recomputes cut from quantity and
                // pieces.
                if(grdPurcChln.Columns[e.ColumnIndex].Name == colQty.Name)
                {
                    // Both values must be positive, so division by zero never occurs: quantity 10
                    // over 4 pieces gives cut 2.5, and 0 pieces sets cut to 0.
                    if(grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble()>0 && grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble()>0)
                    {
                        grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble()/ grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = 0d;
                    }
                }

                // The body runs twice, so that formulas and derived fields in the second pass read
                // the cell values written during the first pass.
                int nLoop = 0;
                 
                // Declared outside the loop, so once any formula targets the amount column the
                // flag stays true for both passes.
                bool pAmtChanged = false;

                

                do
                {

                    // Each entry of aFormulas names a target column in Item1 and an expression in
                    // Item3; entries are applied in list order, so a later formula can use a cell
                    // that an earlier one has just filled.
                    foreach (var cFormula in aFormulas)
                    {
                        String cEvaluate = cFormula.Item3.Trim();
                        var cFlds = cEvaluate.Between("#", "#").Trim();
                        if (cFormula.Item1 == colAmt.Name)
                            pAmtChanged = true;
                        // Substitutes field tokens until Between finds none: with cells A = 3 and
                        // B = 12.5, "#A#*#B#" becomes "3.0000*12.5000".
                        while (true)
                        {
                            cFlds = cEvaluate.Between("#", "#").Trim();
                            if (cFlds == "")
                                break;
                            String pTxt = "";
                            // A token that starts with "txt" is read from a ZalverioTextBox of the
                            // same name on the form; any other token is read as a cell of the
                            // current row.
                            if (cFlds.Left(3) == "txt")
                            {
                                pTxt = ((ZalverioTextBox)Controls[cFlds]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                pTxt = grdPurcChln.CurrentRow.Cells[cFlds].Value.ToDouble().ToString("0.0000");
                            }
                            // The replacement uses the untrimmed text from Between, so the exact
                            // "#token#" found is removed even when the token had surrounding
                            // spaces that were trimmed for the lookup.
                            cEvaluate = cEvaluate.Replace("#" + cEvaluate.Between("#", "#") + "#", pTxt);

                        }
                        // The text produced by BaseClass.Evaluate is converted to double and
                        // written into the formula's target column.
                        if (grdPurcChln.Columns[cFormula.Item1].DefaultCellStyle.Format.Tostring().Trim()=="N0")
                        {
                            double cFldValue = BaseClass.Evaluate(cEvaluate,false).ToDouble();
                            grdPurcChln.CurrentRow.Cells[cFormula.Item1].Value = cFldValue;
                        }
                        else
                        {
                            double cFldValue = BaseClass.Evaluate(cEvaluate,false).ToDouble();
                            grdPurcChln.CurrentRow.Cells[cFormula.Item1].Value = cFldValue;
                        }
                        
                    }

                    // The amount is derived from the rate basis only when no formula targets the
                    // amount column, or when the amount is still zero.
                    if (!pAmtChanged || grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble()==0)
                    {
                        var pRateApp =grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                        // The basis text shown in the cell is matched case-insensitively against
                        // the RateApp field of the combo's items; no match gives null and leaves
                        // the amount untouched, and more than one match makes SingleOrDefault
                        // throw.
                        var cDataItem = (from DataRowView j in (grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items
                                         where j.Row["RateApp"].Tostring().Trim().ToUpper() == pRateApp.ToUpper()
                                         select j).SingleOrDefault();
                        if (cDataItem != null)
                        {
                            // FldName names the column whose value multiplies the rate; it is
                            // compared in upper case with the pieces, quantity and weight column
                            // names.
                            var cRateApp =cDataItem["FldName"].Tostring().Trim().ToUpper();
                            if (cRateApp ==ColPcs.Name.ToUpper())
                            {
                                // A rate of zero or less leaves the amount as it was. Pieces times
                                // rate is rounded to four decimals, while the quantity and weight
                                // bases round to two: 7.5 times 12 gives 90.
                                if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble()>0)
                                {
                                    grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                                }
                                
                            }
                            else if (cRateApp == colQty.Name.ToUpper())
                            {
                                if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                                }
                            }
                            else if (cRateApp == ColWeight.Name.ToUpper())
                            {
                                if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                                }
                            }
                        }
                    }

                    // aAmt is the gross line amount before discounts, and the model's Amount
                    // follows the cell.
                    var aAmt = grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((PurcInqDet)bindingSourceDet.Current).Amount = aAmt;


                    // Each amount/percent pair is derived in one direction: if the user is on the
                    // amount column, the percent is worked out from it, otherwise the amount is
                    // worked out from the percent.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name== ColDiscAmt.Name)
                    {
                        var aDiscAmt = grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        // With amount 1000, a discount amount of 50 gives 5 percent; a percent of
                        // 10 gives a discount amount of 100.
                        if (aDiscAmt > 0 && aAmt > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).DiscPer = Math.Round(aDiscAmt * 100 / aAmt, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        var aDiscPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);

                        if (aAmt > 0 && aDiscPer > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).DiscAmt = Math.Round(aAmt * aDiscPer / 100, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).DiscAmt = 0;
                        }

                    }

                    // The second discount applies to the amount left after the first: amount 1000,
                    // first discount 100 and Disc1Per 5 give 45. Unlike the first discount, any
                    // non-zero value, including a negative one, is accepted.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        var aDiscAmt = grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (aDiscAmt != 0 && aAmt > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).Disc1Per = Math.Round(aDiscAmt * 100 / (aAmt- ((PurcInqDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        // This percent is rounded to five decimals, where the first discount uses
                        // two.
                        var aDiscPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);

                        if (aAmt > 0 && aDiscPer != 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).Disc1Amt = Math.Round((aAmt- ((PurcInqDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * aDiscPer / 100, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }

                    }

                    // The third discount applies after the first two: continuing the example, 2
                    // percent of 1000 − 145 = 855 is 17.1.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        var aDiscAmt = grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (aDiscAmt != 0 && aAmt > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).Disc2Per = Math.Round(aDiscAmt * 100 / (aAmt- (((PurcInqDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcInqDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        var aDiscPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);

                        if (aAmt > 0 && aDiscPer != 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).Disc2Amt = Math.Round((aAmt- (((PurcInqDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcInqDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * aDiscPer / 100, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }

                    }

                    // aAmt becomes the net after all three discounts, read from the model: 1000 −
                    // 100 − 45 − 17.1 = 837.9.
                    aAmt = Math.Round(aAmt- (((PurcInqDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcInqDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((PurcInqDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    // With inclusive pricing, VAT and cess are stripped out of the net amount. For
                    // 5% and 1% the divisor is 1.06, so 1060 becomes 1000. The divisor itself is
                    // not rounded.
                    if(lInclusiveVat && aAmt>0)
                    {
                        // VAT and cess percentages are read from the grid cells, not from the
                        // model.
                        var aInclAmt = (100+ grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble()+ grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        aAmt = Math.Round(aAmt/ aInclAmt, 2);
                    }

                    // VAT, cess, SGST, CGST and IGST follow the same pattern on the net (and, for
                    // inclusive pricing, tax-stripped) aAmt: net 1000 at 9 percent gives 90, and a
                    // typed amount of 90 on a net of 1000 gives 9 percent. Amounts must be
                    // positive, otherwise the result is zero.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        var aEplainAmt = grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (aEplainAmt > 0 && aAmt > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).VatPer = Math.Round(aEplainAmt * 100 / aAmt, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        var aEplainPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);

                        if (aAmt > 0 && aEplainPer > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).VatAmt = Math.Round(aAmt * aEplainPer / 100, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).VatAmt = 0;
                        }

                    }

                    // Cess uses the same net base as VAT, not the VAT-inclusive value.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        var aEplainAmt = grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (aEplainAmt > 0 && aAmt > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).CessPer = Math.Round(aEplainAmt * 100 / aAmt, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        var aEplainPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);

                        if (aAmt > 0 && aEplainPer > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).CessAmt = Math.Round(aAmt * aEplainPer / 100, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).CessAmt = 0;
                        }

                    }

                    // SGST is calculated independently on the same net base.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        var aEplainAmt = grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (aEplainAmt > 0 && aAmt > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).SGstPer = Math.Round(aEplainAmt * 100 / aAmt, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        var aEplainPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 2);

                        if (aAmt > 0 && aEplainPer > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).SGstAmt = Math.Round(aAmt * aEplainPer / 100, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).SGstAmt = 0;
                        }

                    }

                    // CGST uses the same base, so SGST and CGST at 9 percent each on 1000 give 90
                    // each.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        var aEplainAmt = grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (aEplainAmt > 0 && aAmt > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).CGstPer = Math.Round(aEplainAmt * 100 / aAmt, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        var aEplainPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 2);

                        if (aAmt > 0 && aEplainPer > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).CGstAmt = Math.Round(aAmt * aEplainPer / 100, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).CGstAmt = 0;
                        }

                    }

                    // IGST uses the same base as the other taxes.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        var aEplainAmt = grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (aEplainAmt > 0 && aAmt > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).IGstPer = Math.Round(aEplainAmt * 100 / aAmt, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        var aEplainPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2);

                        if (aAmt > 0 && aEplainPer > 0)
                        {
                            ((PurcInqDet)bindingSourceDet.Current).IGstAmt = Math.Round(aAmt * aEplainPer / 100, 2);
                        }
                        else
                        {
                            ((PurcInqDet)bindingSourceDet.Current).IGstAmt = 0;
                        }

                    }

                    // The taxable value after discounts and inclusive stripping is stored as both
                    // the GST and the VAT base.
                    grdPurcChln.CurrentRow.Cells[ColGstGAmt.Name].Value = aAmt;
                    ((PurcInqDet)bindingSourceDet.Current).GstGAmt = aAmt;

                    grdPurcChln.CurrentRow.Cells[ColVatGAmt.Name].Value = aAmt;
                    ((PurcInqDet)bindingSourceDet.Current).VatGAmt = aAmt;

                    double cAmt = 0;
                    // With inclusive pricing the taxes are already inside the amount, so the gross
                    // is just amount minus the three discounts.
                    if (lInclusiveVat)
                    {
                        cAmt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                            - grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                            - grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                            - grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        // Otherwise the five tax amounts are added, and the discounts are
                        // subtracted: amount 1000, discount 100, SGST 40.5 and CGST 40.5 give 981.
                        // All values are read from the grid cells.
                        cAmt=Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                        + grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble()
                        + grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble()
                        + grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble()
                        + grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble()
                        + grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble()
                        - grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                        - grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                        - grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    
                    grdPurcChln.CurrentRow.Cells[ColGAmt.Name].Value = cAmt;
                    ((PurcInqDet)bindingSourceDet.Current).GAmt = cAmt;
                    // The counter limits the calculation to exactly two passes.
                    nLoop +=1;
                } while (nLoop < 2);
                // These follow-up calls run once per validated cell, after both passes have
                // finished.
                UpdateValues();
                CallFooterTotal();
                CalcCurrAmt();
            }
        }
    }
}
