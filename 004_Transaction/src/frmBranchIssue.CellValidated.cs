/*
 * Recomputes the current detail row of the grdPurc grid after one of its cells is validated,
 * keeping the grid cells and the IssueDet object behind bindingSourceDet.Current in step. It first
 * may call cboGridItemUpdate, warns about a repeated item and fills a default rate-applicability
 * text and serial number. Then it runs two passes. Each pass evaluates the #name# formulas in
 * aFormulas, derives the amount from the quantity column the rate applies to, and works out three
 * chained discounts. It also strips tax from the base when lInclusiveVat is set, computes VAT,
 * cess and GST amounts or percentages, and sets taxable and gross amounts. Some values are written
 * straight into cells and others onto IssueDet properties, and UpdateValues and CallFooterTotal
 * run after both passes.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.IssueMst;

namespace Transaction
{
    public partial class frmBranchIssue : Liabrary.frmNavigation
    {
        /// <summary>
        /// Handler for the grid's CellValidated event. e names the validated cell, but most tests
        /// below look at grdPurc.CurrentCell instead, so the column checks depend on where the
        /// focus is when the event fires.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Returns at once while the Save or Cancel toolbar button is in its checked state. It
            // also returns when there is no current detail object, when the form is in View mode
            // or when no grid row is current.
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) return;
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) return;
            if (grdPurc.CurrentRow == null) return;

            int nItemId = 0;
            // g is the column of the current cell and is used by the duplicate-item check;
            // e.ColumnIndex is used only by the read-only item test just below.
            int g = grdPurc.CurrentCell.ColumnIndex;
            if (grdPurc.CurrentCell.ReadOnly)
            {
                // When the current cell is read-only and the validated column is item id or item
                // code, cboGridItemUpdate(0) is called before anything is recalculated.
                if(grdPurc.Columns[e.ColumnIndex].Name == ColItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate(0);
                }
            }

            // Warns without blocking when the item id in the current cell already appears on
            // another row. The check needs lSameItemAlert on, the current cell in the item id
            // column and more than one grid row.
            if (lSameItemAlert && grdPurc.Columns[g].Name == ColItemId.Name && grdPurc.Rows.Count>1)
            {
                int nCurRow = grdPurc.CurrentRow.Index;
                nItemId = grdPurc.CurrentCell.Value.ToInt32();
                // Compares every other row's item id cell with the current one, skipping the
                // current row by index; one match is enough to show the alert once.
                if (grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>p.Cells[ColItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow).FirstOrDefault() !=null)
                {
                    MessageBox.Show("This Item already In current transaction", "Alert Message!");
                }
            }

            // The recalculation below runs only when the current cell is a read-only cell of a
            // ZalverioComboColumn or the grid is still in edit mode; otherwise the handler ends
            // here.
            if ((grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) ) || grdPurc.IsCurrentCellInEditMode)
            {
                // An item row with a blank rate-applicability cell gets the header text of the
                // column named by m_DefRateAppName. EditedFormattedValue is tested, so text still
                // being typed counts as filled.
                if (grdPurc.CurrentRow.Cells[ColItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim()=="" && grdPurc.m_DefRateAppName!="")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value=grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText ;
                }

                // A zero serial number is replaced by the row's position counted from 1, so row
                // index 4 gets 5.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                int n = 0;
                // The whole calculation runs exactly twice (n = 0 and 1). Values written directly
                // into cells on the first pass, such as formula results, the amount and the gross
                // amount, are what the formulas read on the second pass.
                do
                {
                    // Item1 is the target column name and Item3 the expression; Item2 is not read
                    // here. Formulas run in list order, so a later one can read a cell an earlier
                    // one has just set.
                    foreach (Tuple<string, string, string> str in aFormulas)
                    {
                        string v1 = str.Item3.Trim();
                        while (true)
                        {
                            // Takes the text between the first pair of # marks as a field name; an
                            // empty name ends substitution for this formula.
                            string sTxt = v1.Between("#", "#").Trim();
                            if (sTxt == "") break;
                            string v2 = "";
                            // A name starting with txt is read from the form's text box control of
                            // that name, and any other name from the current row's cell. The value
                            // is written with six decimals, so 2 becomes 2.000000.
                            if (sTxt.Left(3) == "txt")
                            {
                                v2 = ((ZalverioTextBox)this.Controls[sTxt]).Text.ToDouble().ToString("0.000000");
                            }
                            else
                            {
                                v2 = grdPurc.CurrentRow.Cells[sTxt].Value.ToDouble().ToString("0.000000");
                            }
                            // Replaces every occurrence of the marked name, untrimmed, with the
                            // value. "#Qty# * #Rate#" with Qty 2 and Rate 50 becomes "2.000000 *
                            // 50.000000", which BaseClass.Evaluate turns into 100.
                            v1 = v1.Replace("#" + v1.Between("#", "#") + "#", v2);
                        }

                        // Both branches store the evaluated result in the target column's cell,
                        // whatever that column's format.
                        if (grdPurc.Columns[str.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double dTotal = BaseClass.Evaluate(v1, false).ToDouble();
                            grdPurc.CurrentRow.Cells[str.Item1].Value = dTotal;
                        }
                        else
                        {
                            double dTotal = BaseClass.Evaluate(v1, false).ToDouble();
                            grdPurc.CurrentRow.Cells[str.Item1].Value = dTotal;
                        }
                    }
                    // Finds the combo item whose RateApp field matches the cell's text, ignoring
                    // case and outer spaces. SingleOrDefault throws if two items match and gives
                    // null if none does.
                    string RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    DataRowView dr = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                    double aTmp = 0;
                    if (dr != null)
                    {
                        string sKey = dr["FldName"].Tostring().Trim().ToUpper();
                        double dCF = 1;
                        double dQty = grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                        // The matched item's FldName picks the quantity the rate multiplies:
                        // pieces, quantity or weight. Amount = quantity / dCF * rate, rounded to 2
                        // places, and dCF is fixed at 1, so weight 2.5 at rate 40 gives 100. With
                        // no match or another FldName, the amount cell keeps what it held.
                        if (sKey == ColPcs.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() / dCF * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (sKey == colQty.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colQty.Name].Value.ToDouble() / dCF * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                        else if (sKey == ColWeight.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() / dCF * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                        }
                    }

                    // The amount now in the amount cell becomes the base for the discounts and is
                    // copied to IssueDet.
                    double aTotAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    (bindingSourceDet.Current as IssueDet).Amt=aTotAmt;


                    // The side of the first discount being edited drives the other. Editing the
                    // amount sets the percent (50 on 1000 gives 5), otherwise the percent sets the
                    // amount (5% of 1000 gives 50). An input not above zero, or a zero base, makes
                    // the derived value 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double dVal = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (dVal > 0 && aTotAmt != 0)
                            (bindingSourceDet.Current as IssueDet).DiscPer = Math.Round((dVal * 100 / aTotAmt), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).DiscPer = 0;
                    }
                    else
                    {
                        double dVal = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (aTotAmt > 0 && dVal > 0)
                            (bindingSourceDet.Current as IssueDet).DiscAmt = Math.Round((aTotAmt * dVal / 100), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).DiscAmt = 0;
                    }

                    // The second discount applies to the amount after the first, read back from
                    // IssueDet: 1000 less 50 at 10% gives 95. When the percent is zero off its
                    // amount column, or the amount is zero on it, neither value is touched.
                    double dTmp1 = grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble();
                    double dTmp2 = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                    if (dTmp1 > 0 && grdPurc.CurrentCell.OwningColumn.Name != ColDisc1Amt.Name)
                    {
                        if (aTotAmt > 0 && dTmp1 > 0)
                            (bindingSourceDet.Current as IssueDet).Disc1Amt = Math.Round(((aTotAmt - (bindingSourceDet.Current as IssueDet).DiscAmt.ToDouble()) * dTmp1 / 100), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).Disc1Amt = 0;
                    }
                    else if (dTmp2 > 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        if (dTmp2 > 0 && (aTotAmt - (bindingSourceDet.Current as IssueDet).DiscAmt.ToDouble()) != 0)
                            (bindingSourceDet.Current as IssueDet).Disc1Per = Math.Round((dTmp2 * 100 / (aTotAmt - (bindingSourceDet.Current as IssueDet).DiscAmt.ToDouble())), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).Disc1Per = 0;
                    }

                    // The third discount works the same way on what is left after both earlier
                    // discounts: 1000 - 50 - 95 = 855 at 2% gives 17.10.
                    dTmp1 = grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble();
                    dTmp2 = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                    if (dTmp1 > 0 && grdPurc.CurrentCell.OwningColumn.Name != ColDisc2Amt.Name)
                    {
                        if (aTotAmt > 0 && dTmp1 > 0)
                            (bindingSourceDet.Current as IssueDet).Disc2Amt = Math.Round(((aTotAmt - ((bindingSourceDet.Current as IssueDet).DiscAmt.ToDouble() + (bindingSourceDet.Current as IssueDet).Disc1Amt.ToDouble())) * dTmp1 / 100), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).Disc2Amt = 0;
                    }
                    else if (dTmp2 > 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        if (dTmp2 > 0 && (aTotAmt - ((bindingSourceDet.Current as IssueDet).DiscAmt.ToDouble() + (bindingSourceDet.Current as IssueDet).Disc1Amt.ToDouble())) != 0)
                            (bindingSourceDet.Current as IssueDet).Disc2Per = Math.Round((dTmp2 * 100 / (aTotAmt - ((bindingSourceDet.Current as IssueDet).DiscAmt.ToDouble() + (bindingSourceDet.Current as IssueDet).Disc1Amt.ToDouble()))), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).Disc2Per = 0;
                    }


                    // The taxable base is the amount less all three discounts as held on IssueDet;
                    // with the figures above, 1000 - 50 - 95 - 17.10 = 837.90.
                    aTotAmt = Math.Round((aTotAmt - ((bindingSourceDet.Current as IssueDet).DiscAmt.ToDouble() + (bindingSourceDet.Current as IssueDet).Disc1Amt.ToDouble() + (bindingSourceDet.Current as IssueDet).Disc2Amt.ToDouble())), 2);


                    // With inclusive pricing, tax is stripped out of the base: first VAT plus
                    // cess, then GST if any GST rate is set. For example, 1120 at 12% VAT gives a
                    // divisor of 1.12 and a base of 1000. The VAT and cess divisor keeps its
                    // fraction (12.5% gives 1.125), and so does the GST divisor.
                    if (lInclusiveVat && aTotAmt > 0)
                    {
                        double aVal1 = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        aTotAmt = Math.Round(aTotAmt / aVal1, 2);
                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            aVal1 = (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                            aTotAmt = Math.Round(aTotAmt / aVal1, 2);
                            aTmp = Math.Round(aTmp / aVal1, 2);
                        }
                    }

                    // The edited side of each tax drives the other. An edited VAT amount sets the
                    // percent against the taxable base, otherwise the VAT percent, rounded to 2
                    // places, sets the amount: a base of 1000 at 12% gives 120.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double dTmp = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (dTmp > 0 && aTotAmt != 0)
                            (bindingSourceDet.Current as IssueDet).VatPer = Math.Round((dTmp * 100 / aTotAmt), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).VatPer = 0;
                    }
                    else
                    {
                        double dTmp = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (aTotAmt > 0 && dTmp > 0)
                            (bindingSourceDet.Current as IssueDet).VatAmt = Math.Round((aTotAmt * dTmp / 100), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).VatAmt = 0;
                    }

                    // Cess follows the VAT rule. Its derived percent is set by looking up the
                    // property named CessPer on the current object's runtime type, while zeroing
                    // goes through the IssueDet cast.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double dTmp = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if(dTmp>0 && aTotAmt != 0)
                            ((dynamic)bindingSourceDet.Current).GetType().GetProperty("CessPer").SetValue(bindingSourceDet.Current, Math.Round((dTmp * 100 / aTotAmt), 2));
                        else
                            (bindingSourceDet.Current as IssueDet).CessPer = 0;
                    }
                    else
                    {
                        double dTmp = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (aTotAmt > 0 && dTmp > 0)
                            (bindingSourceDet.Current as IssueDet).CessAmt = Math.Round((aTotAmt * dTmp / 100), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).CessAmt = 0;
                    }

                    // The three GST parts keep percentages to 3 decimals and amounts to 2, so
                    // 837.90 at 9% gives 75.41. CGST and IGST below follow the same pattern and
                    // also set their derived percent by property name.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double dTmp = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (dTmp > 0 && aTotAmt != 0)
                            (bindingSourceDet.Current as IssueDet).SGstPer = Math.Round((dTmp * 100 / aTotAmt), 3);
                        else
                            (bindingSourceDet.Current as IssueDet).SGstPer = 0;
                    }
                    else
                    {
                        double dTmp = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (aTotAmt > 0 && dTmp > 0)
                            (bindingSourceDet.Current as IssueDet).SGstAmt = Math.Round((aTotAmt * dTmp / 100), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).SGstAmt = 0;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double dTmp = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (dTmp > 0 && aTotAmt != 0)
                            ((dynamic)bindingSourceDet.Current).GetType().GetProperty("CGstPer").SetValue(bindingSourceDet.Current, Math.Round((dTmp * 100 / aTotAmt), 3));
                        else
                            (bindingSourceDet.Current as IssueDet).CGstPer = 0;
                    }
                    else
                    {
                        double dTmp = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (aTotAmt > 0 && dTmp > 0)
                            (bindingSourceDet.Current as IssueDet).CGstAmt = Math.Round((aTotAmt * dTmp / 100), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).CGstAmt = 0;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double dTmp = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (dTmp > 0 && aTotAmt != 0)
                            ((dynamic)bindingSourceDet.Current).GetType().GetProperty("IGstPer").SetValue(bindingSourceDet.Current, Math.Round((dTmp * 100 / aTotAmt), 3));
                        else
                            (bindingSourceDet.Current as IssueDet).IGstPer = 0;
                    }
                    else
                    {
                        double dTmp = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (aTotAmt > 0 && dTmp > 0)
                            (bindingSourceDet.Current as IssueDet).IGstAmt = Math.Round((aTotAmt * dTmp / 100), 2);
                        else
                            (bindingSourceDet.Current as IssueDet).IGstAmt = 0;
                    }


                    // The base after discounts, and after stripping tax when inclusive, is stored
                    // as both the VAT and the GST taxable amount, in the cell and on IssueDet.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = aTotAmt;
                    (bindingSourceDet.Current as IssueDet).VatGAmt = aTotAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = aTotAmt;
                    (bindingSourceDet.Current as IssueDet).GstGAmt = aTotAmt;

                    double dNetTotAmt = 0;
                    // With inclusive pricing the tax is already inside the amount, so gross is
                    // amount less the three discounts. Otherwise the tax amounts are added: 1000
                    // less a 50 discount plus 114 VAT gives 1064. Both formulas read the row's
                    // cells, not IssueDet.
                    if (lInclusiveVat)
                    {
                        dNetTotAmt = Math.Round((grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble()), 2);
                    }
                    else
                    {
                        dNetTotAmt = Math.Round((grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() +
                                      grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble()
                                       - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble()), 2);
                    }
                    
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = dNetTotAmt;
                    (bindingSourceDet.Current as IssueDet).GAmt = dNetTotAmt;
                    // Counts the pass; the loop stops after the second.
                    n++;
                } while (n<2);
                // These two calls run once, after both passes, and only when the recalculation
                // branch was entered.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
