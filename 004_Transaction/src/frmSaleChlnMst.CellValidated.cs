/*
 * Recalculates the current detail row of the grid after one of its cells is validated, while the
 * form is in an add or edit mode. It fills row defaults, keeps pieces, cut and quantity in step,
 * and evaluates the configured column formulas. It then works down a fixed chain: amount, three
 * stacked discounts, removal of inclusive tax, VAT, cess and GST, then the taxable and gross
 * amounts. For each discount or tax, editing the amount column derives the percent back, and
 * editing anything else derives the amount from the percent. Results go either to grid cells or to
 * the SaleChlnDet object behind bindingSourceDet, and the form totals are refreshed after the
 * chain has run twice.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using System.Diagnostics.Eventing;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs as the CellValidated handler of grdPurc and can also be called with e null. Passing
        /// null forces the recalculation branch even when no cell is in edit mode.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            int nItemId;
            int nCurRow;

            // A checked Save or Cancel button means the form is finishing or discarding the
            // record, so no row values are touched.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // View mode or no current row means nothing is recalculated, and the item-id column
            // Tag at the end is not cleared either.
            if (grdPurc.CurrentRow == null || nAddEditMode == (int)AddEditMode.View) { return; }
            if (bindingSourceDet.Current == null) { return; }
            var g = grdPurc.CurrentCell.OwningColumn.Index;

            // A read-only item id or item code cell calls cboGridItemUpdate before anything else,
            // so the later steps see whatever that call writes into the row.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[g].Name == colItemId.Name || grdPurc.Columns[g].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate();
                }
            }

            var i = grdPurc.CurrentCell.ColumnIndex;
            // The duplicate check needs lSameItemAlert on, the item id column to be the current
            // column, and at least two rows. It only warns, and the duplicated item id stays in
            // the cell.
            if (lSameItemAlert && grdPurc.Columns[i].Name == colItemId.Name && grdPurc.Rows.Count > 1)
            {
                nCurRow = grdPurc.CurrentRow.Index;
                nItemId = (grdPurc.CurrentCell.Value).ToInt32();
                // Compares the item id of every other row with the current one. The current row is
                // excluded by its index, so an item equal to itself never counts.
                var Itm = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[colItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow).FirstOrDefault();
                if (Itm != null)
                {
                    MessageBox.Show("This Item already In current transaction", "Alert Message!");
                }
            }

            // The recalculation runs for a read-only cell of a ZalverioComboColumn, for a cell
            // still in edit mode, or when the handler is called directly with e null.
            if ((grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || (grdPurc.IsCurrentCellInEditMode || e == null))
            {
                // When an item is chosen and the rate-application cell is blank, it takes the
                // header text of the column named by grdPurc.m_DefRateAppName. That text is what
                // the RateApp lookup further down matches against.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }

                // A zero serial number becomes the row position plus one, so the third row gets 3.
                // When lDuplicateCrtnNo is set, the cell is left for the user.
                if ((grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32()) == 0 && !lDuplicateCrtnNo)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                // Only when both pieces and cut are shown, and one of them was edited, is quantity
                // recomputed as pieces × cut, rounded to 4 places. For example, 12 × 2.5 gives 30.
                if (colPcs.Visible == true && ColCut.Visible == true)
                {
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                    {
                        grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                    }
                }

                // Editing quantity works the other way, cut = quantity ÷ pieces, so 30 ÷ 12 gives
                // 2.5. Both values must be above zero, which keeps the division away from zero and
                // leaves cut unchanged for blank rows.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name && ColCut.Visible == true)
                {
                    if (grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColCut.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble(), 4);
                    }
                }

                bool bAmt = false;
                // The whole chain runs twice. A formula that reads a cell written later in the
                // same pass, such as the amount or gross amount, sees the first pass's value on
                // the second pass.
                for (int j = 0; j < 2; j++)
                {
                    // Each tuple names a target column in Item1 and a formula in Item3, where
                    // field names sit between # marks.
                    foreach (Tuple<string, string, string> tp in aFormulas)
                    {
                        var oFormula = tp.Item3.Trim();
                        // bAmt is set once any formula targets the amount column and stays true
                        // for the rest of the call. That stops the rate-based amount fallback
                        // unless the amount comes out zero.
                        if (tp.Item1 == colAmt.Name)
                        {
                            bAmt = true;
                        }

                        // Substitutes one #name# token per pass. The loop ends only when the
                        // extracted name is empty, so each found token must be replaced, or the
                        // same token would be found again.
                        while (true)
                        {
                            var cFldToken = oFormula.Between("#", "#");
                            var cFldName = cFldToken.Trim();
                            if (cFldName == "")
                            {
                                break;
                            }
                            string nVal = "";
                            // Names starting with txt are read from a ZalverioTextBox on the form,
                            // and any other name from a cell of the current row. Both are
                            // formatted to four decimals, so #Pcs#*#Rate# with 12 and 5 becomes
                            // 12.0000*5.0000.
                            if (cFldName.Left(3) == "txt")
                            {
                                nVal = ((ZalverioTextBox)Controls[cFldName]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                nVal = grdPurc.CurrentRow.Cells[cFldName].Value.ToDouble().ToString("0.0000");
                            }
                            oFormula = oFormula.Replace("#" + cFldToken + "#", nVal);
                        }

                        // A target column formatted as N0 receives the evaluated result as an
                        // integer, and any other format receives a double.
                        if (grdPurc.Columns[tp.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            var vResult = BaseClass.Evaluate(oFormula, false).ToInt32();
                            grdPurc.CurrentRow.Cells[tp.Item1].Value = vResult;
                        }
                        else
                        {
                            var vResult = BaseClass.Evaluate(oFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[tp.Item1].Value = vResult;
                        }

                    }

                    // With no amount formula, or a zero amount, the amount becomes a quantity
                    // times the rate. The rate-application entry picked in the row's combo
                    // decides, through its FldName, whether pieces, quantity or weight is
                    // multiplied.
                    if (bAmt == false || grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
                    {
                        var RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                        // Matches the combo item by RateApp text, ignoring case and surrounding
                        // spaces. SingleOrDefault throws if two items share that text, so the list
                        // must keep them distinct.
                        var Item = ((DataGridViewComboBoxCell)grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name]).Items.Cast<System.Data.DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                        if (Item != null)
                        {
                            var cFldName = Item["FldName"].Tostring().Trim().ToUpper();
                            // A FldName matching none of the three columns leaves the amount as it
                            // was. For example, a quantity of 30 at rate 4.5 gives 135.
                            if (cFldName == colPcs.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                            else if (cFldName == ColQty.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                            else if (cFldName == ColWeight.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                        }
                    }

                    // Lot dates are fetched only for a row with a lot id whose expiry and packing
                    // dates are both blank. That way a date the user already entered is never
                    // overwritten.
                    if (grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColPExpDt.Name].Value.Tostring().Trim() == "" && grdPurc.CurrentRow.Cells[ColPkgDt.Name].Value.Tostring().Trim() == "")
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // isnull turns missing dates into empty strings. Only non-empty values
                            // are copied, into both the detail object and the grid cell.
                            var cSqlStr = "Select isnull(ExpDt,'') ExpDt,isnull(PkgDt,'') PkgDt from " + GlobalVars.gCurDatabase + ".dbo.LotMst Where isnull(LotId,0) = " + grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32();
                            BaseClass.FillTable(dt, cSqlStr);
                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["ExpDt"].Tostring() != "")
                                {
                                    ((SaleChlnDet)bindingSourceDet.Current).PExpDt = dt.Rows[0]["ExpDt"].Tostring().Trim();
                                    grdPurc.CurrentRow.Cells[ColPExpDt.Name].Value = dt.Rows[0]["ExpDt"].Tostring().Trim();
                                }

                                if (dt.Rows[0]["PkgDt"].Tostring() != "")
                                {
                                    ((SaleChlnDet)bindingSourceDet.Current).PkgDt = dt.Rows[0]["PkgDt"].Tostring().Trim();
                                    grdPurc.CurrentRow.Cells[ColPkgDt.Name].Value = dt.Rows[0]["PkgDt"].Tostring().Trim();
                                }
                            }
                        }
                    }

                    // nAmt starts as the gross amount and is reduced step by step below into the
                    // taxable base.
                    double nAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((SaleChlnDet)bindingSourceDet.Current).Amount = nAmt;

                    // Editing the first discount amount derives its percent as amount × 100 ÷
                    // gross, rounded to 2 places. A zero or negative discount amount resets the
                    // percent to 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        var oldValue = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (oldValue > 0 && nAmt != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).DiscPer = Math.Round((oldValue * 100) / nAmt, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        // Otherwise the first discount is gross × percent ÷ 100. For example, 1000
                        // at 10% gives 100.
                        var nPercent = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nPercent > 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).DiscAmt = Math.Round((nAmt * nPercent) / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }

                    // The second discount is based on the gross minus the first discount. Unlike
                    // the first discount, a negative value is allowed here, because the checks use
                    // != 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        var oldValue = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (oldValue != 0 && nAmt != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).Disc1Per = Math.Round((oldValue * 100) / (nAmt - ((SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        // Its percent keeps 5 decimals before use. Continuing the example, 5% of
                        // 900 gives 45.
                        var nPercent = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && nPercent != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((nAmt - ((SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * nPercent) / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }

                    // The third discount is based on the gross minus the first two discounts,
                    // using the same pattern as the second.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        var oldValue = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (oldValue != 0 && nAmt != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).Disc2Per = Math.Round((oldValue * 100) / (nAmt - (((SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        // Continuing the example, 2% of 855 gives 17.10.
                        var nPercent = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && nPercent != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((nAmt - (((SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * nPercent) / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }

                    // The net after all three discounts is rounded to 2 places. In the example,
                    // 1000 − (100 + 45 + 17.10) gives 837.90.
                    nAmt = Math.Round(nAmt - (((SaleChlnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleChlnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleChlnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    // With inclusive VAT the net amount already holds the tax, so it is divided
                    // back out. Example: 1000 at VAT 5% plus cess 1% → 1000 / 1.06 = 943.40. A
                    // second division follows if any GST rate is set. The factor is not rounded,
                    // so a rate like 2.5% + 2.5% gives 1.05 and 0.25% gives 1.0025.
                    if (lInclusiveVat && nAmt > 0)
                    {
                        var tmpPer = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        nAmt = Math.Round(nAmt / tmpPer, 2);

                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            tmpPer = (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                            nAmt = Math.Round(nAmt / tmpPer, 2);
                        }
                    }

                    // VAT, cess and the three GST parts are all computed on the same base nAmt and
                    // are not compounded on each other. Each one applies the amount-or-percent
                    // rule used for the discounts.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        var oldValue = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (oldValue > 0 && nAmt != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).VatPer = Math.Round((oldValue * 100) / nAmt, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        // VAT and cess percents are rounded to 2 places and their amounts to 2
                        // places. Only positive percents produce an amount.
                        var nPercent = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nPercent > 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).VatAmt = Math.Round((nAmt * nPercent) / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).VatAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        var oldValue = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (oldValue > 0 && nAmt != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).CessPer = Math.Round((oldValue * 100) / nAmt, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        var nPercent = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (nAmt > 0 && nPercent > 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).CessAmt = Math.Round((nAmt * nPercent) / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).CessAmt = 0;
                        }
                    }

                    // GST percents keep 3 decimals, so a rate such as 0.125% survives. The amounts
                    // are still rounded to 2 places.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        var oldValue = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (oldValue > 0 && nAmt != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).SGstPer = Math.Round((oldValue * 100) / nAmt, 3);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        // For example, SGST at 9% on 837.90 gives 75.411, which is stored as
                        // 75.41.
                        var nPercent = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && nPercent > 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).SGstAmt = Math.Round((nAmt * nPercent) / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        var oldValue = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (oldValue > 0 && nAmt != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).CGstPer = Math.Round((oldValue * 100) / nAmt, 3);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        var nPercent = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && nPercent > 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).CGstAmt = Math.Round((nAmt * nPercent) / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        var oldValue = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (oldValue > 0 && nAmt != 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).IGstPer = Math.Round((oldValue * 100) / nAmt, 3);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        var nPercent = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nAmt > 0 && nPercent > 0)
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).IGstAmt = Math.Round((nAmt * nPercent) / 100, 2);
                        }
                        else
                        {
                            ((SaleChlnDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }

                    // The same taxable base is stored as both the VAT and the GST taxable amount,
                    // in the grid and in the detail object.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = nAmt;
                    ((SaleChlnDet)bindingSourceDet.Current).VatGAmt = nAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nAmt;
                    ((SaleChlnDet)bindingSourceDet.Current).GstGAmt = nAmt;

                    // The gross amount is read from the row's cells rather than from the detail
                    // fields set above.
                    double tmpDiffAmt = 0;
                    if (lInclusiveVat)
                    {
                        // With inclusive tax, the amount already holds the tax, so only the
                        // discounts are taken off.
                        tmpDiffAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        // Without it, all five tax amounts are added and the discounts taken off.
                        // For example, 1000 + 75.41 + 75.41 − 162.10 gives 988.72.
                        tmpDiffAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = tmpDiffAmt;
                    ((SaleChlnDet)bindingSourceDet.Current).GAmt = tmpDiffAmt;
                }

                // The form-level refresh runs once, after both passes, and only when the
                // recalculation branch ran.
                UpdateValues();
                CallFooterTotal();
                CalcCurrAmt();
            }

            // The item id column Tag is cleared on every call that gets past the early returns,
            // whether or not any recalculation ran.
            if (grdPurc.Columns[colItemId.Name].Tag.Tostring().Trim() != "")
            {
                grdPurc.Columns[colItemId.Name].Tag = "";
            }
        }
    }
}
