/*
 * Recomputes the values of one detail row of a mill receipt while the user edits the grid, keeps
 * the bound MillRcvdDet object in step, and handles row deletion and the refresh of item lists
 * before an insert. grdPurc_CellValidated does most of the work: it checks guards, fills defaults,
 * evaluates the configured formulas in aFormulas, derives the amount from the rate field, then
 * works out the add, discount and GST figures and the gross amount, and finally calls UpdateValues
 * and CallFooterTotal. The handlers share state: bindingSourceDet.Current, nAddEditMode,
 * lInclusiveVat, aFormulas and the checked state of the navigator's Save and Cancel buttons, which
 * marks a commit or rollback in progress. grdPurc_UserDeletingRow deletes through
 * MillRcvdmstService and removes the row through the binding source instead of letting the grid
 * remove it.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using MillRcvdMst = Transaction.Models.MillRcvdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmJobRcvdMst : Liabrary.frmNavigation {
        #region Grid Event
        /// <summary>
        /// Runs after every cell validation. The guards must come first because the steps below
        /// cast bindingSourceDet.Current and read grdPurc.CurrentRow without further null checks.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // While Save or Cancel is checked, a commit or rollback is running, so the cell
            // changes it causes are not recalculated.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked
               || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            // With no current detail object, or in view mode, there is nothing to recompute, and
            // the casts of Current below would fail on null.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            // Leaving a read-only item id or item code cell calls cboGridItemUpdate(false) before
            // any recalculation takes place.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == colItemId.Name || grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate(false);
                }
            }
            // Because && binds tighter than ||, the block runs when the cell is a read-only
            // ZalverioComboColumn cell, or when e is null, or when the cell is still in edit mode,
            // so a direct call with a null e also enters it.
            if (grdPurc.CurrentCell.ReadOnly && (grdPurc.CurrentCell.OwningColumn.GetType() == typeof(Liabrary.ZalverioComboColumn)) || (e == null || grdPurc.IsCurrentCellInEditMode))
            {
                // Once an item is chosen and the rate-application cell is blank, the cell takes
                // the header text of the grid's default rate column, provided m_DefRateAppName
                // names one.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                // For the status column, a row linked to a sent record (MillSentID above zero) is
                // first passed to ReferenceMillRcvdDet; then, if MillSent is set, its Status takes
                // the trimmed text shown in the cell.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColStatus.Name)
                {
                    if (((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).MillSentID.ToInt32()>0)
                    {
                        MillRcvdmstService.ReferenceMillRcvdDet((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current));
                    }
                    if(((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).MillSent != null)
                    {
                        ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).MillSent.Status = grdPurc.CurrentCell.EditedFormattedValue.Tostring().Trim();
                    }
                    
                }
                // A row without a serial number gets its position plus one, so the third row of
                // the grid gets 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }
                // Editing the design column leaves the method here, which skips the formulas, the
                // amounts, the footer totals and the time difference.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColDesignId.Name)
                {
                    return;
                }
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                // Two passes are made: the second pass reads the cells written by the first, such
                // as formula targets and Amt, so any formula that depends on those cells sees
                // current values.
                for (int i = 0; i < 2; i++)
                {
                    // In each tuple, Item1 names the target column and Item3 holds the formula
                    // text, with field names between # signs; Item2 is not read here.
                    foreach (Tuple<string, string, string> oItem in aFormulas)
                    {
                        string aFormula = (oItem.Item3).Trim();
                        // Placeholders are replaced one at a time until Between finds no #...#
                        // pair. For example, "#colPcs# * #txtRate#" with Pcs 5 and a text box
                        // showing 2.5 becomes "5.0000 * 2.5000".
                        for (; ; )
                        {
                            string sFldName = aFormula.Between("#", "#").Trim();
                            if (sFldName == "")
                            {
                                break;
                            }
                            string stemp = "";
                            // A name that starts with "txt" is read from a text box on the form,
                            // and any other name is read from a cell of the current row. Either
                            // value is formatted to four decimals before it goes into the
                            // expression.
                            if (sFldName.Left(3) == "txt")
                            {
                                stemp = ((ZalverioTextBox)(this.Controls[sFldName])).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                stemp = ((grdPurc.CurrentRow.Cells[sFldName].Value).ToDouble()).ToString("0.0000");
                            }
                            // The placeholder is rebuilt from the untrimmed text between the #
                            // signs, so spaces inside it still match, and string.Replace replaces
                            // every occurrence at once.
                            aFormula = aFormula.Replace("#" + aFormula.Between("#", "#") + "#", stemp);
                        }
                        if ((grdPurc.Columns[oItem.Item1].DefaultCellStyle.Format).Tostring().Trim() == "N0")
                        {
                            // BaseClass.Evaluate computes the substituted expression, and the
                            // result, converted to double, is written into the target column of
                            // the current row.
                            double i1 = ((BaseClass.Evaluate(aFormula, false)).ToDouble());
                            grdPurc.CurrentRow.Cells[oItem.Item1].Value = i1;
                        }
                        else
                        {
                            double i1 = ((BaseClass.Evaluate(aFormula, false)).ToDouble());
                            grdPurc.CurrentRow.Cells[oItem.Item1].Value = i1;
                        }
                    }
                    string sRateApp = "";
                    // When both the Days and Month columns are visible, the rate-application cell
                    // is cleared and sRateApp stays empty; otherwise sRateApp is read from that
                    // cell.
                    if ((ColDays).Visible && (ColMonth).Visible)
                    {
                        grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = "";
                    }
                    else
                    {
                        sRateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    }
                    // The rate combo's items are DataRowViews; the one whose RateApp matches
                    // sRateApp, ignoring case, supplies FldName, the column the rate applies to.
                    // SingleOrDefault returns null when nothing matches and throws when more than
                    // one item matches.
                    var columncolItemCode = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[this.ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper()).SingleOrDefault();
                    if (columncolItemCode != null)
                    {
                        string sRateFldName = columncolItemCode["FldName"].Tostring().Trim().ToUpper();
                        // Amt is the chosen quantity times Rate, rounded to two places: FWt 12.5
                        // at rate 40 gives 500.00. If FldName matches none of the six columns, Amt
                        // is left unchanged.
                        if (sRateFldName == ColFPcs.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = (double)Math.Round(grdPurc.CurrentRow.Cells[ColFPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), (int)2);
                        }
                        else if (sRateFldName == ColFWt.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = (double)Math.Round(grdPurc.CurrentRow.Cells[ColFWt.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), (int)2);
                        }
                        else if (sRateFldName == ColFMtr.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = (double)Math.Round(grdPurc.CurrentRow.Cells[ColFMtr.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), (int)2);
                        }
                        else if (sRateFldName == colPcs.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = (double)Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToInt32() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), (int)2);
                        }
                        else if (sRateFldName == ColWt.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = (double)Math.Round(grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), (int)2);
                        }
                        else if (sRateFldName == ColMtr.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value = (double)Math.Round(grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), (int)2);
                        }
                    }
                    // The amount is read back from the cell, so the later steps use the value just
                    // computed or the one already in the cell, and it is copied to the bound
                    // object.
                    double fAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).Amt = fAmt;
                    // Whichever of a pair was edited decides the direction: an edited amount gives
                    // the percent, and otherwise the percent gives the amount. With Amt 500 and
                    // AddPer 4, AddAmt is 20; editing AddAmt to 25 gives AddPer 5. Zero or
                    // negative inputs set the derived value to 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double fAddAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (fAddAmt > 0 && fAmt != 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).AddPer = ((double)Math.Round(fAddAmt * 100 / fAmt, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).AddPer = 0;
                        }
                    }
                    else
                    {
                        double fAddPer = (Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2));
                        if (fAmt > 0 && fAddPer > 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).AddAmt = ((double)Math.Round(fAmt * fAddPer / 100, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).AddAmt = 0;
                        }
                    }
                    // Discount follows the same rule: with Amt 500 and DiscPer 5, DiscAmt is 25.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double fDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (fDiscAmt > 0 && fAmt != 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).DiscPer = ((double)Math.Round(fDiscAmt * 100 / fAmt, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).DiscPer = 0;
                        }
                    }
                    else
                    {
                        double fDiscPer = (Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2));
                        if (fAmt > 0 && fDiscPer > 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).DiscAmt = ((double)Math.Round(fAmt * fDiscPer / 100, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).DiscAmt = 0;
                        }
                    }
                    // The second discount follows the same rule on Disc1Amt and Disc1Per, also
                    // computed from the undiscounted Amt.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double fDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (fDisc1Amt > 0 && fAmt != 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).Disc1Per = ((double)Math.Round(fDisc1Amt * 100 / fAmt, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        double fDisc1Per = (Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 2));
                        if (fAmt > 0 && fDisc1Per > 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).Disc1Amt = ((double)Math.Round(fAmt * fDisc1Per / 100, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).Disc1Amt = 0;
                        }
                    }
                    // The taxable base is Amt plus AddAmt minus both discounts, all taken from the
                    // bound object: 500 + 20 − 25 − 0 = 495.
                    fAmt = (double)Math.Round(fAmt + ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).AddAmt.ToDouble() - ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).DiscAmt.ToDouble() - ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).Disc1Amt.ToDouble(), 2);
                    // With tax-inclusive pricing, the tax is taken out of the base by dividing by
                    // (100 + SGst + CGst + IGst percent) / 100: 495 at 9% + 9% becomes 495 / 1.18
                    // = 419.49. This is skipped when the base or the total rate is not positive.
                    if (lInclusiveVat == true)
                    {
                        if (fAmt > 0 && (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) > 0)
                        {
                            double fGst = (double)((100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100);
                            fAmt = (double)Math.Round(fAmt / fGst, 2);
                        }
                    }
                    // The GST amounts and percents follow the amount-or-percent rule against the
                    // taxable base: 9% of 419.49 is 37.75.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double fSGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (fSGstAmt > 0 && fAmt != 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).SGstPer = ((double)Math.Round(fSGstAmt * 100 / fAmt, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).SGstPer = 0;
                        }
                    }
                    else
                    {
                        double fSGstPer = (Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 2));
                        if (fAmt > 0 && fSGstPer > 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).SGstAmt = ((double)Math.Round(fAmt * fSGstPer / 100, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).SGstAmt = 0;
                        }
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double fCGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (fCGstAmt > 0 && fAmt != 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).CGstPer = ((double)Math.Round(fCGstAmt * 100 / fAmt, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).CGstPer = 0;
                        }
                    }
                    else
                    {
                        double fCGstPer = (Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 2));
                        if (fAmt > 0 && fCGstPer > 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).CGstAmt = ((double)Math.Round(fAmt * fCGstPer / 100, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).CGstAmt = 0;
                        }
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double fIGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (fIGstAmt > 0 && fAmt != 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).IGstPer = ((double)Math.Round(fIGstAmt * 100 / fAmt, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).IGstPer = 0;
                        }
                    }
                    else
                    {
                        double fIGstPer = (Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2));
                        if (fAmt > 0 && fIGstPer > 0)
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).IGstAmt = ((double)Math.Round(fAmt * fIGstPer / 100, 2));
                        }
                        else
                        {
                            ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).IGstAmt = 0;
                        }
                    }
                    // The taxable base is stored as GstGAmt in both the cell and the bound object.
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = fAmt;
                    ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).GstGAmt = fAmt;

                    double fGAmt = 0;
                    fAmt = (double)Math.Round(fAmt + ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).AddAmt.ToDouble() - (((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).DiscAmt.ToDouble() + ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).Disc1Amt.ToDouble()), 2);
                    // The gross amount is read from the row's cells. In inclusive mode it is Amt +
                    // AddAmt − DiscAmt − Disc1Amt, because the tax is already inside Amt.
                    // Otherwise the three GST amounts are added too: 500 + 44.55 + 44.55 + 20 − 25
                    // = 584.10.
                    if (lInclusiveVat == true)
                    {
                        fGAmt = (double)Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        fGAmt = (double)Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble(), 2);
                    }
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = fGAmt;
                    ((MillRcvdMst.MillRcvdDet)(bindingSourceDet.Current)).GAmt = fGAmt;
                }
                // UpdateValues and CallFooterTotal run once, after both passes have settled the
                // row.
                UpdateValues();
                CallFooterTotal();
            }
            // The time difference is set only while an in or out time cell is being edited.
            if (grdPurc.IsCurrentCellInEditMode)
            {
                if (grdPurc.CurrentCell.OwningColumn.Name == ColInTime.Name || grdPurc.CurrentCell.OwningColumn.Name == ColOutTime.Name)
                {
                    // A year of 2000 or earlier counts as an unset time, so no difference is
                    // computed until both in and out times are later than that.
                    if (grdPurc.CurrentRow.Cells[ColInTime.Name].Value.ToDateTime().Year > 2000)
                    {
                        if (grdPurc.CurrentRow.Cells[ColOutTime.Name].Value.ToDateTime().Year > 2000)
                        {
                            // Only the Hours and Minutes of out − in are added to the serial date:
                            // 09:15 to 17:45 gives the serial date at 08:30. Whole days of a
                            // longer span are dropped, and a negative span adds negative parts.
                            TimeSpan ts = grdPurc.CurrentRow.Cells[ColOutTime.Name].Value.ToDateTime() - grdPurc.CurrentRow.Cells[ColInTime.Name].Value.ToDateTime();
                            DateTime dt = ((this.txtSerialDt).Text.ToDateTime());
                            dt = dt.AddHours(ts.Hours);
                            dt = dt.AddMinutes(ts.Minutes);
                            grdPurc.CurrentRow.Cells[ColDiffTime.Name].Value = dt;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the detail through the service and removes it from the binding source, then
        /// cancels the grid's own removal, because the binding source has already removed the row.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // During Save or Cancel the handler returns without deleting anything or cancelling
            // the event.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked
               || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            // The service is called before the item leaves the binding source, while
            // e.Row.DataBoundItem still refers to it.
            MillRcvdmstService.DeleteMillRcvdDet(((MillRcvdMst.MillRcvdDet)(e.Row.DataBoundItem)));
            bindingSourceDet.Remove(e.Row.DataBoundItem); bindingSourceDet.CurrencyManager.Refresh();
            e.Cancel = true;
            // Totals are recalculated only while at least one row remains.
            if (grdPurc.Rows.Count > 0)
            {
                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// Before a new record is inserted and when lRefreshAllList is set, a new UnitOfWork
        /// refills the item id combo, and also the item code combo when that column is visible.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork oUnitOfWork = new UnitOfWork();
                if (ColItemCode.Visible) oUnitOfWork.FillCombo(null, ColItemCode);
                oUnitOfWork.FillCombo(null, colItemId);
            }
        }
        #endregion
    }
}
