/*
 * Recalculates the current job-bill detail row each time a grid cell is validated. It evaluates
 * the configured column formulas and derives the base amount from the row's rate basis. It then
 * cascades an addition, three stacked discounts, optional removal of tax from tax-inclusive prices
 * and SGST/CGST/IGST into the bound detail object and the grid cells. Editing an amount column
 * back-solves its percentage, while in every other case the percentage drives the amount. All
 * handlers do nothing while the Save or Cancel navigator button is checked, and they end by
 * handing off to UpdateValues, with the grid handler also calling CallFooterTotal.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Transaction.Models;
using PurcMst = Transaction.Models.PurcMst;
using System.Data.SqlClient;
using Liabrary;
using System.Data;

namespace Transaction
{
    public partial class frmJobBillMst : frmNavigation
    {
        #region setting events

        /// <summary>
        /// Runs the whole row calculation twice, then refreshes form-level values and footer
        /// totals; every early return leaves the row untouched.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The checked Save or Cancel buttons act as flags, so cells validated while a save or
            // cancel is in progress are not rewritten.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // With no current detail record, or with the form in View mode, there is nothing to
            // recalculate or store.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) { return; }
            if (grdPurc.CurrentRow == null) { return; }
            // Leaving a read-only item id or item code cell still refreshes the item combo through
            // cboGridItemUpdate, whether or not the recalculation below runs.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate();
                }
            }
            // The recalculation runs only for a read-only cell in a ZalverioComboColumn, for a
            // null event argument, or while the current cell is still in edit mode.
            if ((grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || e == null || grdPurc.IsCurrentCellInEditMode)
            {
                // Once an item is chosen and the rate basis is blank, the basis defaults to the
                // header text of the grid's m_DefRateAppName column, provided that name is set.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                // A missing serial number becomes the 1-based row position, so row index 4 gets 5.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }
                // The second pass evaluates the formulas again against the cells the first pass
                // wrote, so a formula that reads an amount or tax column sees current values
                // rather than the ones from before this edit.
                for (int x = 0; x < 2; x++)
                {
                    // Each formula tuple names its target column in Item1 and holds in Item3 an
                    // expression with #name# placeholders.
                    foreach (var form in aFormulas)
                    {
                        string sFormula = form.Item3.Trim();
                        while (true)
                        {
                            // Placeholders are replaced one at a time until none are left. For
                            // example "#ColFMtr#*#ColRate#" with 12.5 and 40 becomes
                            // "12.5000*40.0000" before it is evaluated.
                            string sDependant = sFormula.Between("#", "#").Trim();
                            if (sDependant == "")
                            {
                                break;
                            }
                            string value = "";
                            // A name starting with "txt" is read from a text box on the form, and
                            // any other name from the current row's cell of that name; both are
                            // formatted with four decimals.
                            if (sDependant.Left(3) == "txt")
                            {
                                value = ((ZalverioTextBox)Controls[sDependant]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                value = grdPurc.CurrentRow.Cells[sDependant].Value.ToDouble().ToString("0.0000");
                            }
                            // The token is taken again without Trim so that the exact placeholder
                            // text, including any spaces inside the # marks, is the text replaced.
                            sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", value);
                        }
                        // A column formatted as N0 receives an integer result, and every other
                        // column receives the double result.
                        if (grdPurc.Columns[form.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            int onum = BaseClass.Evaluate(sFormula, false).ToInt32();
                            grdPurc.CurrentRow.Cells[form.Item1].Value = onum;
                        }
                        else
                        {
                            double onum = BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[form.Item1].Value = onum;
                        }
                    }

                    string sRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();

                    // Looks up the combo item whose RateApp matches the row's basis, ignoring
                    // case; SingleOrDefault throws when more than one item matches.
                    var items = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as
                                DataGridViewComboBoxCell).Items.Cast<DataRowView>().
                                Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper()).SingleOrDefault();

                    // When no item matches, the amount cell keeps whatever value it already had.
                    if (items != null)
                    {
                        // FldName picks the quantity that is multiplied by the rate: pieces (read
                        // with ToInt32), meters or weight. For example 12.5 × 40.00 gives 500.00,
                        // rounded to 2 places.
                        string sField = items["FldName"].Tostring().Trim().ToUpper();

                        if (sField == ColFPcs.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                        }
                        else if (sField == ColFMtr.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                        }
                        else if (sField == ColFWt.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round((grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble()), 2);
                        }
                    }
                    // GAmt starts as the base amount and is pushed to the detail object and to
                    // ColGAmt; both are overwritten with the gross total at the end of the pass.
                    double GAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((PurcMst.PurcDet)bindingSourceDet.Current).GAmt = GAmt;
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = GAmt;

                    // When the user edited the amount, the percentage is derived from it: with
                    // GAmt 1000, AddAmt 50 gives AddPer 5.00. In every other case AddPer 5 gives
                    // AddAmt 50.00.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double nAddAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        // A zero or negative value on either side resets the result to 0, which
                        // also means the code never divides by a zero GAmt.
                        if (nAddAmt > 0 && GAmt > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).AddPer = Math.Round((nAddAmt * 100) / GAmt, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).AddPer = 0;
                        }
                    }
                    else
                    {
                        double nAddPer = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);
                        if (GAmt > 0 && nAddPer > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).AddAmt = Math.Round((GAmt * nAddPer) / 100, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).AddAmt = 0;
                        }
                    }
                    // The first discount is taken on the full base amount: 10% of 1000 gives
                    // DiscAmt 100.00.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nDiscAmt > 0 && GAmt > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = Math.Round((nDiscAmt * 100) / GAmt, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        double nDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (GAmt > 0 && nDiscPer > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt = Math.Round((GAmt * nDiscPer) / 100, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }
                    // Disc1 applies to what remains after DiscAmt, so 5% on 1000 − 100 gives
                    // 45.00, and the back-calculation divides by that same remainder.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double nDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (nDisc1Amt > 0 && GAmt > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Per = Math.Round((nDisc1Amt * 100) / (GAmt - ((PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        double nDisc1Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 2);
                        if (GAmt > 0 && nDisc1Per > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((GAmt - ((PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * nDisc1Per) / 100, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }
                    // Disc2 applies to what remains after both earlier discounts, so 2% on 1000 −
                    // 100 − 45 = 855 gives 17.10. It must therefore run after DiscAmt and Disc1Amt
                    // are settled.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double nDisc2Amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (nDisc2Amt > 0 && GAmt > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).Disc2Per = Math.Round((nDisc2Amt * 100) / (GAmt - (((PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        double nDisc2Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 2);
                        if (GAmt > 0 && nDisc2Per > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((GAmt - (((PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * nDisc2Per) / 100, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }
                    // The net amount is the base plus the addition minus all three discounts: 1000
                    // + 50 − 100 − 45 − 17.10 = 887.90.
                    GAmt = Math.Round(GAmt + ((PurcMst.PurcDet)bindingSourceDet.Current).AddAmt.ToDouble() -
                        (((PurcMst.PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble() +
                        ((PurcMst.PurcDet)bindingSourceDet.Current).Disc1Amt.ToDouble() +
                        ((PurcMst.PurcDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // For tax-inclusive prices the tax is taken back out of the net amount. The
                    // factor is not rounded: 18% gives 1.18, so 887.90 / 1.18 = 752.46, and
                    // 12.5% gives 1.125.
                    if (lInclusiveVat && GAmt > 0 && (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) > 0)
                    {

                        double tax = (100 + (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() +
                            grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() +
                            grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble())) / 100;

                        GAmt = Math.Round((GAmt / tax), 2);
                    }
                    // Each GST part is computed on the taxable GAmt from above. Percentages keep 3
                    // decimals and amounts 2, so 9% of 752.46 gives 67.72.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double nSGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        // Editing a GST amount back-solves its percentage against the taxable
                        // amount; with a zero amount or a zero taxable value the percentage is set
                        // to 0.
                        if (nSGstAmt > 0 && GAmt > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = Math.Round((nSGstAmt * 100) / GAmt, 3);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        double nSGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (GAmt > 0 && nSGstPer > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).SGstAmt = Math.Round((GAmt * nSGstPer) / 100, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }
                    // CGST follows the same amount-or-percentage rule as SGST, using the same
                    // taxable base.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double nCGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nCGstAmt > 0 && GAmt > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = Math.Round((nCGstAmt * 100) / GAmt, 3);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        double nCGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (GAmt > 0 && nCGstPer > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).CGstAmt = Math.Round((GAmt * nCGstPer) / 100, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }
                    // IGST uses the same rule again, so all three GST parts share one taxable
                    // value within a pass.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double nIGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nIGstAmt > 0 && GAmt > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = Math.Round((nIGstAmt * 100) / GAmt, 3);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        double nIGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (GAmt > 0 && nIGstPer > 0)
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).IGstAmt = Math.Round((GAmt * nIGstPer) / 100, 2);
                        }
                        else
                        {
                            ((PurcMst.PurcDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }
                    // The taxable value is kept in both the grid cell and the detail's GstGAmt,
                    // separately from the gross total.
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = GAmt;
                    ((PurcMst.PurcDet)bindingSourceDet.Current).GstGAmt = GAmt;
                    double GGAmt = 0;
                    // With tax-inclusive prices the tax is already inside the amount, so the gross
                    // only adds the addition and subtracts the discounts, giving 887.90 in the
                    // running example. Otherwise the three GST amounts are added as well.
                    if (lInclusiveVat)
                    {
                        // These sums read the row's cells rather than the local variables computed
                        // above.
                        GGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        GGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() +
                        grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    // Replaces the base amount stored at the start of the pass, so after the loop
                    // ColGAmt and the detail's GAmt hold the gross row total.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = GGAmt;
                    ((PurcMst.PurcDet)bindingSourceDet.Current).GAmt = GGAmt;
                }
                // Form-level values are refreshed first, then the footer totals, once both passes
                // have settled the row.
                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// Recomputes form values after the less amount is validated, but only while that text box
        /// still reports having focus.
        /// </summary>
        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtLessAmt.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Applies the same guard and focus rule to the add amount box before handing off to
        /// UpdateValues.
        /// </summary>
        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtAddAmt.Focused)
            {
                UpdateValues();
            }
        }
        #endregion
    }
}
