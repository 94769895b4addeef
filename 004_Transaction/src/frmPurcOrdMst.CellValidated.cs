/*
 * Recalculates one purchase order detail row after a grid cell is validated, and writes the
 * results both to the grid cells and to the bound PurcOrdDet record. Once the early-exit checks
 * pass, it derives quantity or cut, evaluates the configured column formulas, and fills the amount
 * from the rate basis. It then chains three discounts, optionally strips inclusive VAT, and
 * derives VAT, cess and GST figures. The row total comes last, and the whole calculation runs
 * twice so values written late in the first pass feed the second. Footer and currency refreshes
 * follow only after both passes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Liabrary;
using Transaction.Models.PurcOrdMst;
namespace Transaction
{
    public partial class frmPurcOrdMst : frmNavigation
    {
        #region "Methods"
        #region "cDGVCalculation_CellValidated"
        /// <summary>
        /// Handles validation of any cell in the detail grid and assumes bindingSourceDet.Current
        /// is a PurcOrdDet, since every later write casts it to that type.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // This event is being called for two reasons
            // 1 Update the data table for SART data while doing any modification in the grid
            // 2 Process for the calculation

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Every calculation below casts the current detail item, so nothing runs without one.
            if (bindingSourceDet.Current == null)
                return;

            // In view mode the row must stay unchanged, so no defaults or derived figures are
            // written.
            if (nAddEditMode == (int)AddEditMode.View)
                return;

            if (grdPurcChln.CurrentRow == null)
                return;

            // A read-only item id or item code cell still refreshes the item combo, whether or not
            // the calculation block below runs.
            if (grdPurcChln.CurrentCell.ReadOnly)
            {
                if (grdPurcChln.Columns[e.ColumnIndex].Name == colItemId.Name ||
                    grdPurcChln.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate();
                }
            }

            // The calculation runs only for a cell that was being edited, or for a read-only cell
            // of a ZalverioComboColumn, whose value is picked rather than typed.
            if ((grdPurcChln.CurrentCell.ReadOnly &&
                grdPurcChln.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                || grdPurcChln.IsCurrentCellInEditMode)
            {
                // For a row with an item, an empty rate basis falls back to the header text of the
                // column named by m_DefRateAppName; that text must match a RateApp entry for the
                // amount step to find it.
                if (grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
                {
                    // EditedFormattedValue is checked so that text still pending in the editor
                    // counts as filled.
                    if (grdPurcChln.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurcChln.m_DefRateAppName != "")
                    {
                        grdPurcChln.CurrentRow.Cells[ColRateApp.Name].Value = grdPurcChln.Columns[grdPurcChln.m_DefRateAppName].HeaderText;
                    }
                }
                // A row without a serial number takes its one-based position, so the third row
                // gets 3.
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;
                }
                // Editing cut or pieces rebuilds quantity with pieces read as a whole number, for
                // example 3 pieces of cut 2.5 give 7.5.
                if (grdPurcChln.Columns[e.ColumnIndex].Name == ColCut.Name || grdPurcChln.Columns[e.ColumnIndex].Name == ColPcs.Name)
                {
                    grdPurcChln.CurrentRow.Cells[colQty.Name].Value =
                        Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToInt32() *
                                    grdPurcChln.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 2);
                }
                // Editing quantity works the other way: 7.5 over 3 pieces gives a cut of 2.5, and
                // a zero or negative quantity or piece count sets cut to 0 instead of dividing.
                if (grdPurcChln.Columns[e.ColumnIndex].Name == colQty.Name)
                {
                    if (grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble() > 0 &&
                        grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0)
                    {
                        grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = Math.Round
                                                                        (grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble()
                                                                        / grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble(), 2);

                    }
                    else
                    {
                        grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = 0.0;
                    }
                }
                // Pass counter for the two-pass loop; a figure read in the second pass sees what
                // the first pass wrote, such as a formula whose input is set by a later step.
                int i = 0;
                // Marks that some formula targets the amount column; it is not reset between
                // passes, so once set it stays set for the second pass.
                bool lFromAmt = false;
                while (i < 2)
                {
                    // Each entry names a target column in Item1 and an expression in Item3 with
                    // #name# placeholders; entries run in list order, so a formula can read a
                    // column filled by an earlier one.
                    foreach (var t in aFormulas)
                    {
                        string sFormula = t.Item3.Trim();
                        if (t.Item1 == colAmt.Name)
                        {
                            lFromAmt = true;
                        }
                        // Each round replaces the first remaining #…# pair, and the loop ends when
                        // none is left.
                        while (true)
                        {
                            string sVariable = sFormula.Between(@"#", @"#").Trim();
                            if (sVariable == "")
                                break;
                            string sValue = "";
                            // A name starting with "txt" is read from a text box in the form's own
                            // Controls collection, whose string lookup finds only direct children
                            // of the form.
                            if (sVariable.Left(3) == "txt")
                            {
                                sValue = ((ZalverioTextBox)Controls[sVariable]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                // Any other name is a column of the current row, and its value is
                                // inserted with four decimals.
                                sValue = (grdPurcChln.CurrentRow.Cells[sVariable].Value).ToDouble().ToString("0.0000");
                            }
                            // The replacement uses the untrimmed text between the markers, so a
                            // name written with spaces still matches; for example "#colQty# *
                            // #colRate#" with quantity 7.5 becomes "7.5000 * #colRate#".
                            sFormula = sFormula.Replace("#" + sFormula.Between(@"#", @"#") + "#", sValue);
                        }
                        if (grdPurcChln.Columns[t.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            // The evaluated result is written to the target column of the current
                            // row, where later formulas and the steps below read it.
                            Double dValue = Liabrary.BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurcChln.CurrentRow.Cells[t.Item1].Value = dValue;
                        }
                        else
                        {
                            Double dValue = Liabrary.BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurcChln.CurrentRow.Cells[t.Item1].Value = dValue;
                        }
                    }
                    // The amount is rebuilt from the rate basis only when no formula supplied it,
                    // or when the amount is still zero.
                    if (lFromAmt == false || grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
                    {
                        string sRateApp = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                        // The combo cell's items must be DataRowViews, and at most one may match
                        // the rate basis case-insensitively, because SingleOrDefault throws when
                        // several match; no match leaves the amount unchanged.
                        DataRowView row = (grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper()).SingleOrDefault();
                        if (row != null)
                        {
                            // FldName names the column the rate applies to, compared upper-case
                            // with the grid column names.
                            string sAmt = row["FldName"].Tostring().Trim().ToUpper();
                            // With pieces as the basis, amount is pieces times rate kept to four
                            // decimals; a rate that is not positive leaves the amount as it was.
                            if (sAmt == ColPcs.Name.ToUpper())
                            {
                                if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurcChln.CurrentRow.Cells[colAmt.Name].Value =
                                        Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() *
                                        grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(),4);
                                }
                            }
                            else if (sAmt == colQty.Name.ToUpper())
                            {
                                if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurcChln.CurrentRow.Cells[colAmt.Name].Value =
                                        Math.Round(grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble() *
                                        grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(),2);
                                }
                            }
                            else if (sAmt == ColWeight.Name.ToUpper())
                            {
                                if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurcChln.CurrentRow.Cells[colAmt.Name].Value =
                                        Math.Round(grdPurcChln.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() *
                                        grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(),2);
                                }
                            }
                        }
                    }
                    // The gross amount starts the discount and tax chain and is also stored on the
                    // detail record.
                    Double dGAmt = grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((PurcOrdDet)bindingSourceDet.Current).Amount = dGAmt;

                    // When the first discount's amount cell is being edited, its percent is
                    // derived from that amount; otherwise the amount is derived from the percent.
                    // For example, 100 off 1000 gives 10%, and 10% of 1000 gives 100.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double dDiscAmt = grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (dDiscAmt > 0 && dGAmt > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).DiscPer = Math.Round(((dDiscAmt * 100) / dGAmt), 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        // The percent is rounded to two places before use, and any non-positive
                        // percent or gross sets the discount to 0.
                        double dDiscPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (dGAmt > 0 && dDiscPer > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).DiscAmt = Math.Round(dGAmt * dDiscPer / 100, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }

                    // The second discount applies to what remains after the first, so 5% on 1000
                    // less 100 gives 45; it accepts negative values, since it checks only for
                    // non-zero.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double dDiscAmt = grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (dDiscAmt != 0 && dGAmt - ((PurcOrdDet)bindingSourceDet.Current).DiscAmt.ToDouble() != 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).Disc1Per = Math.Round((dDiscAmt * 100) / (dGAmt - ((PurcOrdDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        // This percent is rounded to five places, unlike the first discount's two.
                        double dDiscPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (dGAmt > 0 && dDiscPer != 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).Disc1Amt =
                            Math.Round(((dGAmt - ((PurcOrdDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * dDiscPer / 100), 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }

                    // The third discount applies after the first two: 2% of 1000 less 100 less 45
                    // gives 17.1.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double dDiscAmt = grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (dDiscAmt != 0 && dGAmt - (((PurcOrdDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcOrdDet)bindingSourceDet.Current).Disc1Amt.ToDouble()) != 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).Disc2Per = Math.Round((dDiscAmt * 100) / (dGAmt - (((PurcOrdDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcOrdDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        // The third discount's percent is likewise rounded to five places, and a
                        // zero percent or non-positive gross sets its amount to 0.
                        double dDiscPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (dGAmt > 0 && dDiscPer != 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).Disc2Amt =Math.Round(((dGAmt - (((PurcOrdDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcOrdDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * dDiscPer / 100), 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }
                    // The net after all three discounts is the taxable base; continuing the
                    // example, 1000 - 100 - 45 - 17.1 = 837.9.
                    dGAmt = Math.Round(dGAmt - (((PurcOrdDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcOrdDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((PurcOrdDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    if (lInclusiveVat)
                    {
                        if (dGAmt > 0)
                        {
                            // With inclusive VAT the discounted amount already contains VAT and
                            // cess, so it is divided back to its base. For example, 1120 at 10%
                            // VAT and 2% cess divides by 1.12 to give 1000.
                            var val = ((100 + grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100);
                            dGAmt = Math.Round(dGAmt / val, 2);
                        }
                    }
                    // VAT follows the same amount-or-percent rule as the discounts, always against
                    // the taxable base, so 5% of 837.9 gives 41.9.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double dVatAmt = grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (dVatAmt > 0 && dGAmt > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).VatPer = Math.Round((dVatAmt * 100) / dGAmt, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        // The VAT percent is rounded to two places, and a non-positive base or
                        // percent sets the VAT amount to 0.
                        double dVatPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (dGAmt > 0 && dVatPer > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).VatAmt = Math.Round(dGAmt * dVatPer / 100, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).VatAmt = 0;
                        }
                    }

                    // Cess uses the same taxable base as VAT rather than adding to it, so the two
                    // do not compound.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double dCessAmt = grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (dCessAmt > 0 && dGAmt > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).CessPer = Math.Round((dCessAmt * 100) / dGAmt, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        // The cess percent is rounded to two places before the amount is worked
                        // out.
                        double dCessPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (dGAmt > 0 && dCessPer > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).CessAmt = Math.Round(dGAmt * dCessPer / 100, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).CessAmt = 0;
                        }
                    }


                    // SGST, CGST and IGST each apply separately to the same base, so 9% SGST and
                    // 9% CGST on 1000 give 90 each.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double dSGstAmt = grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (dSGstAmt > 0 && dGAmt > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).SGstPer = Math.Round((dSGstAmt * 100) / dGAmt, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        double dSGstPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 2);
                        if (dGAmt > 0 && dSGstPer > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).SGstAmt = Math.Round(dGAmt * dSGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }

                    // CGST mirrors SGST: editing its amount derives the percent, and otherwise the
                    // amount comes from the percent.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double dCGstAmt = grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (dCGstAmt > 0 && dGAmt > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).CGstPer = Math.Round((dCGstAmt * 100) / dGAmt, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        double dCGstPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 2);
                        if (dGAmt > 0 && dCGstPer > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).CGstAmt = Math.Round(dGAmt * dCGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }

                    // IGST follows the same rule, and a zero or negative base zeroes whichever
                    // figure is derived.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double dIGstAmt = grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (dIGstAmt > 0 && dGAmt > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).IGstPer = Math.Round((dIGstAmt * 100) / dGAmt, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        double dIGstPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2);
                        if (dGAmt > 0 && dIGstPer > 0)
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).IGstAmt = Math.Round(dGAmt * dIGstPer / 100, 2);
                        }
                        else
                        {
                            ((PurcOrdDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }
                    // The taxable base is stored as both the GST and the VAT base amount, on the
                    // grid and on the record.
                    grdPurcChln.CurrentRow.Cells[ColGstGAmt.Name].Value = dGAmt;
                    ((PurcOrdDet)bindingSourceDet.Current).GstGAmt = dGAmt;
                    grdPurcChln.CurrentRow.Cells[ColVatGAmt.Name].Value = dGAmt;
                    ((PurcOrdDet)bindingSourceDet.Current).VatGAmt = dGAmt;
                    // The row total is built from the grid cells, so it uses whatever discount and
                    // tax amounts those cells show at this point.
                    double GAmt = 0;
                    if (lInclusiveVat)
                    {
                        // With inclusive VAT the amount already contains the taxes, so only the
                        // discounts are subtracted.
                        GAmt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() -
                                        grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                        grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                        grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        // Otherwise all taxes are added and all discounts subtracted; for example
                        // 1000 + 90 + 90 - 100 gives 1080.
                        GAmt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                                        grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() +
                                        grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() +
                                        grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                                        grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() +
                                        grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() -
                                        grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                        grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                        grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    // The total is written to both the grid cell and the bound record.
                    grdPurcChln.CurrentRow.Cells[ColGAmt.Name].Value = GAmt;
                    ((PurcOrdDet)bindingSourceDet.Current).GAmt = GAmt;
                    i++;
                }
                // These follow only after both passes, so they see the row's final figures.
                UpdateValues();
                CallFooterTotal();
                CalcCurrAmt();
            }
        }
        #endregion
        #endregion
    }
}
