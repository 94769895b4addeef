    /*
     * Recomputes the money and shrinkage columns of the current receipt-detail row after a grid
     * cell is validated, provided the form is in add or edit mode. First it fills a blank
     * rate-application cell, then it runs the configured formulas, which substitute cell and text
     * box values into text evaluated by BaseClass.Evaluate. Next it works out the amount and
     * applies additions, two discounts, optional tax-inclusive extraction and the three GST parts.
     * It writes results both to grid cells and to the MillRcvdDet object behind
     * bindingSourceDet.Current. The whole calculation runs twice before the form-level values and
     * footer totals are refreshed.
     */
    using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using MillRcvdMst = Transaction.Models.MillRcvdMst;

using Liabrary;
namespace Transaction
{
    public partial class frmMillRcvdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Leaves without change while Save or Cancel is checked, when there is no current detail
        /// object, in view mode, or when the grid has no current row. Every later step casts
        /// bindingSourceDet.Current to MillRcvdDet, so the null check must come first.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (grdPurc.CurrentRow == null)
                return;
            #region Update Masters
            // A read-only item id or item code cell calls cboGridItemUpdate with ShowOnly before
            // any recalculation.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate((int)EnumGrid.ShowOnly);
                }
            }
            #endregion Update Masters
            // && binds tighter than ||. Recalculation runs for any cell in edit mode, or for a
            // read-only cell of a ZalverioComboColumn.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || grdPurc.IsCurrentCellInEditMode)
            {
                // Once an item is chosen and the rate-application cell shows blank text, it gets
                // the header text of the column named by grdPurc.m_DefRateAppName, if that name is
                // set.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
                {
                    if (grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                        grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }

                // The do/while runs its body exactly twice: after the first pass ++nLoop gives 1,
                // which is below 2, and after the second it gives 2. On the second pass the
                // formulas and sums read cells written during the first pass, such as shrinkage,
                // cost per metre and gross amount.
                int nLoop = 0;
                // Becomes true once any formula targets the amount column and is never reset, so
                // it stays true on the second pass as well.
                bool lAmt = false;
                do
                {
                    // Item1 of each tuple names the target column and Item3 holds the formula
                    // text, whose operands are column or control names enclosed in # signs.
                    foreach (Tuple<string, string, string> vtrSale in aFormulas)
                    {
                        string sFormula = vtrSale.Item3.Trim();
                        if (vtrSale.Item1 == colAmt.Name)
                        {
                            lAmt = true;
                        }
                        while (true)
                        {
                            // Each pass of this inner loop replaces one #name# placeholder with a
                            // number. The loop stops when Between yields text that is empty after
                            // trimming.
                            string sFldName = sFormula.Between("#", "#").Trim();
                            if (sFldName == "") break;
                            string sValue = "";
                            // Names starting with "txt" are read from a form ZalverioTextBox with
                            // that name, and all other names from the current-row cell with that
                            // name. Both are formatted to four decimals, so the hypothetical
                            // formula "#Wt#*#Rate#" with 12.5 and 40 becomes "12.5000*40.0000".
                            if (sFldName.Left(3) == "txt")
                            {
                                sValue = ((ZalverioTextBox)Controls[sFldName]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                sValue = grdPurc.CurrentRow.Cells[sFldName].Value.ToDouble().ToString("0.0000");
                            }
                            // The untrimmed text between the # signs is used so that a placeholder
                            // with spaces still matches. string.Replace replaces every occurrence
                            // of that placeholder at once.
                            sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", sValue);
                        }
                        if (grdPurc.Columns[vtrSale.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            // The evaluated result is stored in the current-row cell named by
                            // Item1.
                            double nValue = (BaseClass.Evaluate(sFormula, false)).ToDouble();
                            grdPurc.CurrentRow.Cells[vtrSale.Item1].Value = nValue;
                        }
                        else
                        {
                            double nValue = BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[vtrSale.Item1].Value = nValue;
                        }

                    }

                    // When no formula sets the amount, or the amount is still zero, it is
                    // recalculated as rate times the quantity column that the chosen
                    // rate-application row names in FldName. For example, FWt 12.5 at rate 40
                    // gives 500.00.
                    if (lAmt == false || grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
                    {
                        string sRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                        // Matches the cell's combo items case-insensitively on RateApp.
                        // SingleOrDefault returns null when nothing matches, which leaves the
                        // amount untouched, and throws when more than one item matches.
                        DataRowView vrw = (from DataRowView p in ((DataGridViewComboBoxCell)grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name]).Items
                                           where p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper()
                                           select p).SingleOrDefault();
                        if (vrw != null)
                        {
                            string sFldName = vrw["FldName"].Tostring().Trim().ToUpper();
                            if (sFldName == ColFPcs.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            else if (sFldName == ColFWt.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            else if (sFldName == ColFMtr.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            else if (sFldName == colPcs.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            else if (sFldName == ColWt.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                            else if (sFldName == ColMtr.Name.ToUpper())
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                            }
                        }
                    }
                    // The amount read back from the grid is the base for the additions, discounts
                    // and GST below, and it is also pushed to the detail object.
                    double nNetAmount = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Amt = nNetAmount;
                    #region Add Amount
                    // Editing the amount cell derives the percentage from it, and any other edit
                    // derives the amount from the stored percentage. For example, an amount of
                    // 2000 with 5% gives an addition of 100.00, while entering 150 on 2000 gives
                    // 7.5%. A zero base or a non-positive input sets the derived field to 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double nAddAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (nAddAmt > 0 && nNetAmount != 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).AddPer = Math.Round((nAddAmt * 100) / nNetAmount, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).AddPer = 0;
                    }
                    else
                    {
                        double nAddper = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);
                        if (nNetAmount > 0 && nAddper > 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).AddAmt = Math.Round(nNetAmount * nAddper / 100, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).AddAmt = 0;
                    }
                    #endregion Add Amount

                    #region Disc  Amount
                    // Both discounts follow the same amount-or-percentage rule as the addition:
                    // 2000 at 2.5% gives a discount of 50.00.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nDiscAmt > 0 && nNetAmount != 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).DiscPer = Math.Round((nDiscAmt * 100) / nNetAmount, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                    else
                    {
                        double nDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (nNetAmount > 0 && nDiscPer > 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).DiscAmt = Math.Round(nNetAmount * nDiscPer / 100, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).DiscAmt = 0;
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (nDiscAmt > 0 && nNetAmount != 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Disc1Per = Math.Round((nDiscAmt * 100) / nNetAmount, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Disc1Per = 0;
                    }
                    else
                    {
                        double nDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 2);
                        if (nNetAmount > 0 && nDiscPer > 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Disc1Amt = Math.Round(nNetAmount * nDiscPer / 100, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }
                    #endregion Disc  Amount

                    // Net value after the addition and both discounts: 2000 + 100 - 50 - 0 =
                    // 2050.00. Tax-inclusive extraction and GST are based on this figure.
                    nNetAmount = Math.Round(nNetAmount + ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).AddAmt.ToDouble() - ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).DiscAmt.ToDouble() - ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Disc1Amt.ToDouble(), 2);

                    // With tax-inclusive pricing, the tax is taken out of the value. The divisor
                    // is not rounded. Example: 1180.00 at 9% SGST plus 9% CGST gives a
                    // divisor of 1.18 and a taxable value of 1000.00.
                    if (lInclusiveVat && nNetAmount > 0 &&
                    (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble()
                    + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble()
                    + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) > 0)
                    {
                        double nDP = (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                        nNetAmount = Math.Round(nNetAmount / nDP, 2);
                    }


                    #region ColfShPer

                    // Metre shrinkage is computed only when both the grey and finished metres are
                    // positive. For example, 100 metres finished to 92 gives 8.00% and 8.00
                    // metres, and any other case sets both cells to zero.
                    if (grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColfShPer.Name].Value = Math.Round((100 - (grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() * 100 / grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble())), 2);
                        grdPurc.CurrentRow.Cells[ColfShMtr.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble()), 2);
                    }
                    else
                    {
                        grdPurc.CurrentRow.Cells[ColfShPer.Name].Value = 0.00;
                        grdPurc.CurrentRow.Cells[ColfShMtr.Name].Value = 0.00;
                    }
                    #endregion ColfShPer

                    #region ColfShWtPer
                    // Weight shrinkage works the same way: a weight of 50 finished to 47.5 gives
                    // 5.00% and 2.50.
                    if (grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColfShWtPer.Name].Value = Math.Round((100 - (grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble() * 100 / grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble())), 2);
                        grdPurc.CurrentRow.Cells[ColfShWt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble()), 2);
                    }
                    else
                    {
                        grdPurc.CurrentRow.Cells[ColfShWtPer.Name].Value = 0.00;
                        grdPurc.CurrentRow.Cells[ColfShWt.Name].Value = 0.00;
                    }
                    #endregion

                    #region CostPerMtr Amount Calculation
                    // Cost per finished metre is the item rate scaled by grey over finished
                    // metres, plus the job rate. ReferenceMillRcvdDet is called first when the row
                    // has a MillSentID, and the rates come from MillSent.
                    if (grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() > 0)
                    {
                        if (((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSentID.ToInt32() > 0)
                        {
                            MillRcvdmstService.ReferenceMillRcvdDet((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current);
                        }
                        if (((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSent != null)
                        {
                            double nItemRate = ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSent.ItemRate.ToDouble();
                            double nJobRate = ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSent.JobRate.ToDouble();
                            // ItemRate 40, Mtr 100, FMtr 80 and JobRate 5 give 40 × 1.25 + 5 =
                            // 55.00. If either rate is not positive, the cell keeps its earlier
                            // value rather than being zeroed.
                            if (nItemRate > 0 && nJobRate > 0)
                            {
                                double CostPerMtr = Math.Round(nItemRate * grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() + nJobRate, 2);
                                grdPurc.CurrentRow.Cells[ColCostPerMtr.Name].Value = CostPerMtr;
                            }
                        }
                    }
                    else
                    {
                        grdPurc.CurrentRow.Cells[ColCostPerMtr.Name].Value = 0.00;
                    }
                    #endregion CostPerMtr Amount Calculation
                    #region GST Amount
                    // Each GST part follows the amount-or-percentage rule on the taxable value.
                    // Percentages are rounded to three decimals and amounts to two, so a value of
                    // 1000 at 9% gives 90.00.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double nGSTAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (nGSTAmt > 0 && nNetAmount != 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SGstPer = Math.Round((nGSTAmt * 100) / nNetAmount, 3);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SGstPer = 0;
                    }
                    else
                    {
                        double nGSTPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nNetAmount > 0 && nGSTPer > 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SGstAmt = Math.Round(nNetAmount * nGSTPer / 100, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SGstAmt = 0;
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double nGSTAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nGSTAmt > 0 && nNetAmount != 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).CGstPer = Math.Round((nGSTAmt * 100) / nNetAmount, 3);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).CGstPer = 0;
                    }
                    else
                    {
                        double nGSTPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nNetAmount > 0 && nGSTPer > 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).CGstAmt = Math.Round(nNetAmount * nGSTPer / 100, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).CGstAmt = 0;
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double nGSTAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nGSTAmt > 0 && nNetAmount != 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).IGstPer = Math.Round((nGSTAmt * 100) / nNetAmount, 3);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).IGstPer = 0;
                    }
                    else
                    {

                        double nGSTPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nNetAmount > 0 && nGSTPer > 0)
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).IGstAmt = Math.Round(nNetAmount * nGSTPer / 100, 2);
                        else
                            ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).IGstAmt = 0;
                    }


                    // The taxable value after additions, discounts and any inclusive-tax
                    // extraction is stored as GstGAmt in both the cell and the detail object.
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nNetAmount;
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).GstGAmt = nNetAmount;

                    #endregion GST Amount
                    double nGAmount = 0;
                    nNetAmount = Math.Round(nNetAmount + ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).AddAmt.ToDouble() -
                        (((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Disc1Amt.ToDouble()), 2);
                    // In tax-inclusive mode the gross amount adds no GST because the tax is
                    // already inside the amount. Otherwise SGST, CGST and IGST are added, so an
                    // amount of 1000 with 90.00 + 90.00 gives 1180.00.
                    if (lInclusiveVat)
                    {
                        nGAmount = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                            grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                            grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                            grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        nGAmount = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble()
                        + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble(), 2);
                    }
                    // The gross amount goes to both the grid cell and the detail object on each of
                    // the two passes.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nGAmount;
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).GAmt = nGAmount;
                } while (++nLoop < 2);
                // Runs once, after both passes, so the form-level values and footer totals see the
                // final row figures.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
