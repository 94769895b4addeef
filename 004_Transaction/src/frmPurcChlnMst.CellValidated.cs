/*
 * Recalculates one purchase challan detail row after a grid cell is validated. The handler stops
 * early while Save or Cancel is checked, in view mode, or when there is no current detail item or
 * row. Otherwise it fills defaults, derives quantity or cut, evaluates the configured formulas,
 * and sets the amount from the rate-applicable column. It then applies three chained discounts and
 * the VAT, cess and GST taxes, writing results both into grid cells and into the PurcChlnDet
 * behind bindingSourceDet.Current. The calculation runs twice so the second pass reads the cells
 * the first pass wrote, and three follow-up calls run once at the end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Transaction.Models;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmPurcChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs after every cell validation in grdPurcChln. Only the current row is recalculated,
        /// and the other rows are not touched.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Validation that fires while Save or Cancel is in its checked state is ignored, so
            // the row is not recalculated in the middle of those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Every later step casts bindingSourceDet.Current to PurcChlnDet, so a null current
            // item must stop here. View mode has nothing to recalculate.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)Liabrary.AddEditMode.View)
                return;
            if (this.grdPurcChln.CurrentRow == null)
                return;

            // The column index is used below only to look up the column's name.
            int nCurrCol = this.grdPurcChln.CurrentCell.OwningColumn.Index;

            // A read-only item id or item code cell triggers cboGridItemUpdate before any
            // arithmetic. This happens even if the recalculation block below is skipped.
            if ((this.grdPurcChln.CurrentCell.ReadOnly))
            {
                if (this.grdPurcChln.Columns[nCurrCol].Name == colItemId.Name || this.grdPurcChln.Columns[nCurrCol].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate();
                }

            }

            // Recalculation runs only for a read-only cell in a ZalverioComboColumn or a cell
            // still in edit mode. Other read-only cells end the handler here.
            if ((this.grdPurcChln.CurrentCell.ReadOnly && this.grdPurcChln.CurrentCell.OwningColumn.GetType() == typeof(Liabrary.ZalverioComboColumn)) || this.grdPurcChln.IsCurrentCellInEditMode)
            {

                // Once an item is chosen and the rate-applicable cell is blank, it gets the header
                // text of the grid's default rate column. It is left blank when m_DefRateAppName
                // is empty.
                if (grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurcChln.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurcChln.m_DefRateAppName != "")
                    grdPurcChln.CurrentRow.Cells[ColRateApp.Name].Value = grdPurcChln.Columns[grdPurcChln.m_DefRateAppName].HeaderText;

                // A zero or empty serial number becomes the 1-based row position, so the third row
                // gets 3.
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;

                // Quantity is derived from pieces times cut only when both columns are shown and
                // one of them was the edited cell. With an N0 quantity format, 4 pieces of 2.3
                // give 9; otherwise the product is kept to 4 decimals.
                if (ColPcs.Visible && ColCut.Visible)
                {
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurcChln.CurrentCell.OwningColumn.Name == ColPcs.Name)
                    {
                        if (colQty.DefaultCellStyle.Format.Tostring().Trim().ToUpper() == "N0")
                            grdPurcChln.CurrentRow.Cells[colQty.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 0);
                        else
                            grdPurcChln.CurrentRow.Cells[colQty.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                    }
                }

                // Editing quantity works the other way and sets cut to quantity divided by pieces.
                // For example, 10 over 3 pieces gives 3.3333. Zero or negative quantity or pieces
                // leave cut as it is.
                if (grdPurcChln.CurrentCell.OwningColumn.Name == colQty.Name && ColCut.Visible)
                {
                    if (grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble() > 0 
                        && grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0)
                    {
                        grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble() / grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble(), 4);
                    }

                }


                // n counts passes and stops the loop after exactly two. fa records whether any
                // formula writes the amount column; it is never reset, so a formula seen in the
                // first pass still counts in the second.
                int n = 0;
                bool fa = false;
                do
                {
                    // Each tuple names a target column in Item1 and an expression in Item3. Tokens
                    // are read from text boxes when the name starts with txt and from the current
                    // row's cells otherwise.
                    foreach (Tuple<string, string, string> t in aFormulas)
                    {
                        // Each token becomes its value with four decimals. For example, "#colQty#
                        // * #ColRate#" with 5 and 12.5 becomes "5.0000 * 12.5000" before
                        // evaluation.
                        string f = t.Item3.Trim();

                        if (t.Item1 == colAmt.Name)
                            fa = true;


                        // The loop keeps going until no #...# token is left. Each pass replaces the
                        // token it found as written, spaces inside the markers included.
                        while (f.Between("#", "#").Trim() != "")
                        {
                            string sField = f.Between("#", "#").Trim();
                            string sRepl = "";
                            if (sField.Left(3) == "txt")
                                sRepl = ((ZalverioTextBox)Controls[sField]).Text.ToDouble().ToString("0.0000");
                            else
                                sRepl = grdPurcChln.CurrentRow.Cells[sField].Value.ToDouble().ToString("0.0000");
                            f = f.Replace("#" + f.Between("#", "#") + "#", sRepl);
                        }

                        // Both branches evaluate the expression and write the result to the target
                        // cell without rounding, whatever the column's format.
                        if (grdPurcChln.Columns[t.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double n1 = Liabrary.BaseClass.Evaluate(f).ToDouble();
                            grdPurcChln.CurrentRow.Cells[t.Item1].Value = n1;
                        }
                        else
                        {
                            double n1 = Liabrary.BaseClass.Evaluate(f).ToDouble();
                            grdPurcChln.CurrentRow.Cells[t.Item1].Value = n1;
                        }

                    }

                    // The amount comes from the rate-applicable setting only when no formula
                    // targets it or it is still zero, so a formula result that isn't zero takes
                    // precedence.
                    if (!fa || grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
                    {
                        string RateApp = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                        // The combo item whose RateApp matches the cell text, ignoring case,
                        // supplies FldName. SingleOrDefault throws if two items match and returns
                        // null when none do.
                        var v1 = ((DataGridViewComboBoxCell)(grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRateApp.Name])).Items.Cast<DataRowView>()
                            .Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                        // If nothing matches, or FldName names a column other than quantity,
                        // weight or pieces, the amount keeps its current value. For example,
                        // weight 12.5 at rate 40 gives 500.
                        if (v1 != null)
                        {
                            string Fld = v1["FldName"].Tostring().Trim().ToUpper();
                            if (Fld == colQty.Name.ToUpper())
                                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            else if (Fld == ColWeight.Name.ToUpper())
                                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            else if (Fld == ColPcs.Name.ToUpper())
                                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                        }
                    }


                    // This amount is the base for every discount and tax below. It is also copied
                    // to the bound detail object.
                    double nAmt = grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble();

                    ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Amt = nAmt;


                    // For each discount, the edited column decides the direction. Editing the
                    // amount derives the percent, and anything else derives the amount from the
                    // percent. A zero on either side sets the derived value to 0.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double n1 = grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (n1 > 0 && nAmt != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscPer = Math.Round(n1 * 100 / nAmt, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                    else
                    {
                        double n2 = Math.Round(grdPurcChln.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && n2 > 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt = Math.Round(nAmt * n2 / 100, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt = 0;
                    }

                    // The second discount applies to the amount after the first discount. For
                    // example, an amount of 1000 with 10% gives 100, and then 5% of 900 gives 45.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double n1 = grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (n1 != 0 && nAmt != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Per = Math.Round(n1 * 100 / (nAmt - ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Per = 0;
                    }
                    else
                    {
                        // This percent is rounded to five decimals, and unlike the first discount
                        // a negative percent is still applied.
                        double n2 = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && n2 != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt = Math.Round((nAmt - ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * n2 / 100, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }

                    // The third discount applies to what remains after the first two. Continuing
                    // the example, 2% of 855 gives 17.1.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double n1 = grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (n1 != 0 && nAmt != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Per = Math.Round(n1 * 100 / (nAmt - (((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Per = 0;
                    }
                    else
                    {
                        double n2 = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && n2 != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Amt = Math.Round((nAmt - (((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * n2 / 100, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Amt = 0;
                    }

                    // The net amount after all three discounts becomes the taxable base. In the
                    // example it is 1000 minus 162.1, which is 837.9.
                    nAmt = Math.Round(nAmt - (((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);


                    // With inclusive VAT, the net amount already contains tax, so it is divided by
                    // (100 + VAT% + cess%) / 100. If any GST rate is set, it is then divided again
                    // by (100 + SGST + CGST + IGST) / 100. For example, 1180 with 18% GST gives
                    // 1000. Neither divisor is rounded, so a rate like 12.5% gives 1.125.
                    if (lInclusiveVat && nAmt > 0)
                    {
                        double nIncPer = (100 + grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        nAmt = Math.Round(nAmt / nIncPer, 2);

                        if (grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() +
                        grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() +
                        grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            nIncPer = (100 + grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() +
                                grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() +
                                grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                            nAmt = Math.Round(nAmt / nIncPer, 2);
                        }
                    }

                    // Each tax is computed on the same taxable base and does not compound. Editing
                    // a tax amount derives its percent from that base. VAT and cess are kept to
                    // two decimals and GST percents to three.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double n1 = grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (n1 > 0 && nAmt != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatPer = Math.Round(n1 * 100 / nAmt, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatPer = 0;
                    }
                    else
                    {
                        double n2 = Math.Round(grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && n2 > 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatAmt = Math.Round(nAmt * n2 / 100, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatAmt = 0;
                    }

                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double n1 = grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (n1 > 0 && nAmt != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CessPer = Math.Round(n1 * 100 / nAmt, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CessPer = 0;
                    }
                    else
                    {
                        double n2 = Math.Round(grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && n2 > 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CessAmt = Math.Round(nAmt * n2 / 100, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CessAmt = 0;
                    }

                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double n1 = grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (n1 > 0 && nAmt != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SGstPer = Math.Round(n1 * 100 / nAmt, 3);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SGstPer = 0;
                    }
                    else
                    {
                        // Tax amounts are rounded to two decimals. For example, 9% SGST on 900
                        // gives 81.
                        double n2 = Math.Round(grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && n2 > 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SGstAmt = Math.Round(nAmt * n2 / 100, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SGstAmt = 0;
                    }

                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double n1 = grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (n1 > 0 && nAmt != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CGstPer = Math.Round(n1 * 100 / nAmt, 3);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CGstPer = 0;
                    }
                    else
                    {
                        double n2 = Math.Round(grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && n2 > 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CGstAmt = Math.Round(nAmt * n2 / 100, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CGstAmt = 0;
                    }

                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double n1 = grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (n1 > 0 && nAmt != 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).IGstPer = Math.Round(n1 * 100 / nAmt, 3);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).IGstPer = 0;
                    }
                    else
                    {
                        double n2 = Math.Round(grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && n2 > 0)
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).IGstAmt = Math.Round(nAmt * n2 / 100, 2);
                        else
                            ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).IGstAmt = 0;
                    }



                    // The taxable base is stored as both the VAT and the GST taxable value, in the
                    // grid and in the bound object.
                    grdPurcChln.CurrentRow.Cells[ColVatGAmt.Name].Value = nAmt;
                    ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).VatGAmt = nAmt;

                    grdPurcChln.CurrentRow.Cells[ColGstGAmt.Name].Value = nAmt;
                    ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).GstGAmt = nAmt;

                    double nGAmt = 0;

                    // With inclusive VAT the gross amount is the amount less discounts, because
                    // tax is already contained in it. Otherwise taxes are added. For example, 1000
                    // with a 100 discount and 81 each of SGST and CGST gives 1062.
                    if (lInclusiveVat)
                    {
                        // These sums read grid cells rather than the bound object, so values
                        // written only to the object above show up here only through the grid's
                        // binding.
                        nGAmt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() -
                            grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                            grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                            grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        nGAmt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                            grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() +
                            grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() +
                            grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                            grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() +
                            grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() -
                            grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                            grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                            grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    grdPurcChln.CurrentRow.Cells[ColGAmt.Name].Value = nGAmt;
                    ((Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).GAmt = nGAmt;

                    // The second pass repeats every step with the cells the first pass wrote,
                    // including formula inputs and the amount.
                    n++;

                } while (n < 2);


                // These three calls run once, after both passes, in this order.
                UpdateValues();
                CallFooterTotal();
                CalcCurrAmt();
            }



        }

    }
}
