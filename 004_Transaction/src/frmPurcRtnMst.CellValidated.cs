/*
 * Recalculates one purchase-return detail row in grdPurc after a cell there is validated. It fills
 * a default rate-applied text and a serial number, derives quantity or cut from pieces, and
 * evaluates the column formulas in aFormulas. It then works out the amount from the rate, the
 * addition, three stacked discounts, the taxable value, the VAT, cess and GST, and the gross
 * amount. Some results go into grid cells and some into the bound PurcRtnDet object. The whole
 * calculation runs twice, so values written in the first pass feed the second, and UpdateValues
 * and CallFooterTotal follow once the row is final.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using PurcRtnMst = Transaction.Models.PurcRtnMst;
using static Liabrary.frmNavigation;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {
        /// <summary>
        /// Handles the CellValidated event of grdPurc and does the row calculation described above.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Stops while the Save or Cancel button is checked, so validation during those actions
            // leaves the row as it is.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Nothing is recalculated when there is no current detail object or the form is in
            // View mode.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) return;

            if (grdPurc.CurrentRow == null) return;

            // A read-only cell in the item id or item code column triggers cboGridItemUpdate,
            // whether or not the calculation below runs.
            if (grdPurc.CurrentCell.ReadOnly == true)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate();
                }
            }
            // The calculation runs only for a cell that was being edited, or for a read-only cell
            // in a ZalverioComboColumn.
            if ((grdPurc.CurrentCell.ReadOnly == true && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || grdPurc.IsCurrentCellInEditMode)
            {
                // Once an item is chosen and the rate-applied cell is still blank, it takes the
                // header text of the column named by m_DefRateAppName.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }


                // Rows without a serial number are numbered by position from 1, so the row at
                // index 2 gets 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                int nItemId = grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32();

                double dDefPcsCut = 0;
                DataGridViewComboBoxCell cell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
                DataRowView dr = null;

                // SingleOrDefault throws when more than one combo entry has this ItemId, and the
                // catch then takes the first match instead.
                try
                {
                    dr = cell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                }
                catch (Exception)
                {
                    dr = cell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                }
                // If no entry matches, dDefPcsCut stays 0, and both pieces/cut calculations below
                // are skipped.
                if (dr != null)
                {
                    dDefPcsCut = dr["Cut"].ToDouble();
                }

                // When pieces or cut is edited and the item has a default cut, Qty is Pcs × Cut
                // rounded to 4 places, e.g. 12 × 2.5 = 30.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                {
                    if (dDefPcsCut > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                    }
                }

                // The reverse case: editing Qty with positive quantity and pieces gives Cut = Qty
                // / Pcs, e.g. 30 / 12 = 2.5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name && dDefPcsCut > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                {
                    grdPurc.CurrentRow.Cells[ColCut.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble(), 4);
                }

                int ncnt = 0;
                bool lTotalCol = false;

                // ncnt counts the passes; the body runs for 0 and 1, so exactly twice.
                do
                {
                    // Each tuple gives the target column name in Item1 and a formula in Item3 with
                    // field names between # signs; Item2 is not read here.
                    foreach (Tuple<string, string, string> t in aFormulas)
                    {
                        string sBuildFormula = t.Item3.Trim();
                        // If any formula targets colAmt, the rate-based amount below is used only
                        // when that formula leaves the amount at zero.
                        if (t.Item1 == colAmt.Name) lTotalCol = true;
                        while (true)
                        {
                            // Placeholders are replaced one at a time until Between finds no more.
                            // A name starting with "txt" is read from a form textbox and any other
                            // name from a cell of the current row. Each value is formatted to four
                            // decimals, so "#ColQty#*#ColRate#" with 3 and 10 becomes
                            // "3.0000*10.0000".
                            string sField = sBuildFormula.Between("#", "#").Trim();
                            if (sField == "") break;

                            string sValue = "";
                            if (sField.Left(3) == "txt")
                            {
                                sValue = ((ZalverioTextBox)Controls[sField]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                sValue = grdPurc.CurrentRow.Cells[sField].Value.ToDouble().ToString("0.0000");
                            }

                            // Replace swaps every occurrence of the same placeholder at once, so a
                            // field used twice is substituted in one step.
                            sBuildFormula = sBuildFormula.Replace("#" + sBuildFormula.Between("#", "#") + "#", sValue);
                        }

                        // Columns formatted as N0 receive the result as an integer; all others
                        // receive a double.
                        if (grdPurc.Columns[t.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            int n = BaseClass.Evaluate(sBuildFormula, false).ToInt32();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = n;
                        }
                        else
                        {
                            double d = BaseClass.Evaluate(sBuildFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[t.Item1].Value = d;
                        }

                    }

                    // The rate-applied text picks a combo entry, matched without regard to case,
                    // and its FldName says which quantity the rate multiplies. For a weight of 2.5
                    // at a rate of 40, the amount is 100. Nothing is written when the rate is not
                    // positive or FldName matches none of Qty, Weight or Pcs.
                    if (lTotalCol == false || grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
                    {
                        string sRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                        var sCol = ((grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper())).SingleOrDefault();
                        if (sCol != null)
                        {
                            string sFldName = sCol["FldName"].Tostring().Trim().ToUpper();
                            if (sFldName == ColQty.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                            else if (sFldName == ColWeight.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                            else if (sFldName == colPcs.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                        }
                    }

                    // dTOT starts as the row amount and is the base for the addition and all
                    // discounts.
                    double dTOT = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    // Percentages and amounts below are written to the bound detail object rather
                    // than to the cells.
                    PurcRtnMst.PurcRtnDet det = (PurcRtnMst.PurcRtnDet)bindingSourceDet.Current;

                    // The edited column decides the direction: typing the amount derives the
                    // percent, otherwise the percent derives the amount. On a total of 1000, an
                    // AddAmt of 50 gives AddPer 5, and AddPer 5 gives AddAmt 50.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColAddAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (dTOT != 0 && d1 > 0)
                        {
                            det.AddPer = Math.Round(d1 * 100 / dTOT, 2);
                        }
                        else
                        {
                            det.AddPer = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);
                        if (dTOT > 0 && d1 > 0)
                        {
                            det.AddAmt = Math.Round(dTOT * d1 / 100, 2);
                        }
                        else
                        {
                            det.AddAmt = 0;
                        }
                    }

                    // The first discount follows the same two-way rule on the full amount, e.g.
                    // 10% of 1000 gives DiscAmt 100.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDiscAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (dTOT != 0 && d1 > 0)
                        {
                            det.DiscPer = Math.Round(d1 * 100 / dTOT, 2);
                        }
                        else
                        {
                            det.DiscPer = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (dTOT > 0 && d1 > 0)
                        {
                            det.DiscAmt = Math.Round(dTOT * d1 / 100, 2);
                        }
                        else
                        {
                            det.DiscAmt = 0;
                        }
                    }

                    // The second discount applies to the amount left after the first. With 1000
                    // and DiscAmt 100, a Disc1Per of 10 gives 90, and the percent is read to 5
                    // decimals.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (d1 != 0 && dTOT - det.DiscAmt.ToDouble() != 0)
                        {
                            det.Disc1Per = Math.Round(d1 * 100 / (dTOT - det.DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            det.Disc1Per = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (dTOT > 0 && d1 != 0)
                        {
                            det.Disc1Amt = Math.Round((dTOT - det.DiscAmt.ToDouble()) * d1 / 100, 2);
                        }
                        else
                        {
                            det.Disc1Amt = 0;
                        }
                    }

                    // The third discount's base is what remains after both earlier discounts.
                    // Continuing the example, 5% of 1000 − 100 − 90 = 810 gives 40.5.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (d1 != 0 && dTOT - (det.DiscAmt.ToDouble() + det.Disc1Amt.ToDouble()) != 0)
                        {
                            det.Disc2Per = Math.Round((d1 * 100) / (dTOT - (det.DiscAmt.ToDouble() + det.Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            det.Disc2Per = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (dTOT > 0 && d1 != 0)
                        {
                            det.Disc2Amt = Math.Round((dTOT - (det.DiscAmt.ToDouble() + det.Disc1Amt.ToDouble())) * d1 / 100, 2);
                        }
                        else
                        {
                            det.Disc2Amt = 0;
                        }
                    }

                    // The taxable value is amount plus addition minus the three discounts, to 2
                    // places: 1000 + 50 − 230.5 = 819.5.
                    dTOT = Math.Round(dTOT + det.AddAmt.ToDouble() - (det.DiscAmt.ToDouble() + det.Disc1Amt.ToDouble() + det.Disc2Amt.ToDouble()), 2);
                    // In inclusive mode the tax is taken out of the total. VAT and cess come out
                    // first, e.g. 819.5 / 1.05 = 780.48 at 5% VAT. Then any GST is removed with a
                    // second division.
                    if (lInclusiveVat && dTOT > 0)
                    {
                        // The divisor is used without rounding.
                        double dTemp = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        dTOT = Math.Round(dTOT / dTemp, 2);
                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            dTemp = (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                            dTOT = Math.Round(dTOT / dTemp, 2);
                        }
                    }

                    // VAT uses the same two-way rule as the discounts, on the taxable value rather
                    // than the raw amount.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColVatAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (dTOT != 0 && d1 > 0)
                        {
                            det.VatPer = Math.Round(d1 * 100 / dTOT, 2);
                        }
                        else
                        {
                            det.VatPer = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (dTOT > 0 && d1 > 0)
                        {
                            det.VatAmt = Math.Round(dTOT * d1 / 100, 2);
                        }
                        else
                        {
                            det.VatAmt = 0;
                        }
                    }

                    // Cess follows the same rule on the same taxable base as VAT.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColCessAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (dTOT != 0 && d1 > 0)
                        {
                            det.CessPer = Math.Round(d1 * 100 / dTOT, 2);
                        }
                        else
                        {
                            det.CessPer = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (dTOT > 0 && d1 > 0)
                        {
                            det.CessAmt = Math.Round(dTOT * d1 / 100, 2);
                        }
                        else
                        {
                            det.CessAmt = 0;
                        }
                    }

                    // GST percentages are rounded to 3 places, while every amount stays at 2.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColSGstAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (dTOT != 0 && d1 > 0)
                        {
                            det.SGstPer = Math.Round(d1 * 100 / dTOT, 3);
                        }
                        else
                        {
                            det.SGstPer = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (dTOT > 0 && d1 > 0)
                        {
                            det.SGstAmt = Math.Round(dTOT * d1 / 100, 2);
                        }
                        else
                        {
                            det.SGstAmt = 0;
                        }
                    }

                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColCGstAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (dTOT != 0 && d1 > 0)
                        {
                            det.CGstPer = Math.Round(d1 * 100 / dTOT, 3);
                        }
                        else
                        {
                            det.CGstPer = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (dTOT > 0 && d1 > 0)
                        {
                            det.CGstAmt = Math.Round(dTOT * d1 / 100, 2);
                        }
                        else
                        {
                            det.CGstAmt = 0;
                        }
                    }

                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColIGstAmt.Name)
                    {
                        double d1 = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (dTOT != 0 && d1 > 0)
                        {
                            det.IGstPer = Math.Round(d1 * 100 / dTOT, 3);
                        }
                        else
                        {
                            det.IGstPer = 0;
                        }
                    }
                    else
                    {
                        double d1 = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (dTOT > 0 && d1 > 0)
                        {
                            det.IGstAmt = Math.Round(dTOT * d1 / 100, 2);
                        }
                        else
                        {
                            det.IGstAmt = 0;
                        }
                    }

                    // The one taxable value is kept as both the VAT base and the GST base, in the
                    // grid and in the detail object.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = dTOT;
                    det.VatGAmt = dTOT;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = dTOT;
                    det.GstGAmt = dTOT;

                    double dGTOT = 0;

                    // The inclusive gross leaves out tax amounts, since the amount already holds
                    // them; the exclusive gross adds every tax amount. Both read the cells rather
                    // than the detail object.
                    if (lInclusiveVat)
                    {
                        dGTOT = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        dGTOT = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = dGTOT;
                    det.GAmt = dGTOT;

                    // The second pass lets formulas and amounts use values written during the
                    // first, such as a formula that depends on a discount or tax cell.
                    ncnt = ncnt + 1;
                } while (ncnt < 2);

                // These two calls run once, after both passes, so they see the row's final
                // figures.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
