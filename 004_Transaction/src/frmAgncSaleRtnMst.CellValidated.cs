/*
 * Recalculates the money fields of the current sale-return detail line whenever a grid cell or a
 * header amount box is validated. cboGridItemUpdate loads the line's VAT, cess and GST rates from
 * the chosen item's combo row, using the voucher date and the selected account and book.
 * grdPurc_CellValidated fills in configured formula columns and derives the line amount from the
 * rate-application field. It then works down additional charges, three chained discounts, GST and
 * the gross total, writing to grid cells and to bindingSourceDet.Current. The handlers return
 * early while the Save or Cancel navigator button is checked, and the last step hands over to
 * UpdateValues and CallFooterTotal.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using SaleRtnMst = Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmAgncSaleRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Loads the tax rates for the current row's item into the bound detail object. With
        /// nItemId of zero, the item id is read from the current cell, and the method does nothing
        /// unless that cell is in the item column. Callers can pass an id to bypass that column
        /// check.
        /// </summary>
        private void cboGridItemUpdate(int nItemId = 0)
        {
            if (nItemId == 0 && grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name)
            {
                return;
            }

            if (nItemId == 0)
            {
                nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
            }

            // The item column's combo cell in the current row; its Items are DataRowViews that
            // carry each item's rate fields and date windows.
            var currentRow = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;

            // Only the entry whose ItemId matches is taken. SingleOrDefault yields null when
            // nothing matches, which skips all rate updates, and it throws when two entries share
            // the id.
            var cellValue = currentRow.Items
                .Cast<DataRowView>()
                .Where(p => Extension.ToInt32(p.Row["ItemId"]) == nItemId)
                .SingleOrDefault();
            if (cellValue != null)
            {
                // The selected account and book rows supply the state names and the Range value
                // used below to choose between split GST and IGST.
                var drAcc = (DataRowView)cboAccId.SelectedItem;
                var drBook = (DataRowView)cboBookId.SelectedItem;
                DateTime VatFromDate = Extension.ToDateTime(cellValue["VatFDate"]);
                DateTime VatToDate = Extension.ToDateTime(cellValue["VatTDate"]);
                DateTime GstFromDate = Extension.ToDateTime(cellValue["GstFDate"]);
                DateTime GstToDate = Extension.ToDateTime(cellValue["GstTDate"]);
                ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatPer = 0;
                ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = 0;
                ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = 0;
                ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = 0;
                ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = 0;

                // Both ends of the VAT window are inclusive. For example, a voucher dated on
                // VatTDate still gets the item's VatPer and CessPer.
                if (Extension.ToDateTime(txtSerialDt.Text) >= VatFromDate && Extension.ToDateTime(txtSerialDt.Text) <= VatToDate)
                {
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatPer =
                        Extension.ToDouble(cellValue["VatPer"]);
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer =
                        Extension.ToDouble(cellValue["CessPer"]);
                }
                if (Extension.ToDateTime(txtSerialDt.Text) >= GstFromDate && Extension.ToDateTime(txtSerialDt.Text) <= GstToDate)
                {
                    // With no account selected the method stops here, leaving the GST rates at
                    // zero while any VAT and cess set above remain.
                    if (drAcc == null) { return; }
                    // Without a selected book the book state stays empty, so the same-state test
                    // can only pass for an account whose trimmed state is also empty.
                    string strStateName = "";
                    if (drBook != null)
                    {
                        strStateName = Extension.Tostring(drBook["StateName"]).Trim().ToUpper();
                    }
                    // The comparison ignores case and surrounding spaces. An account in "Gujarat "
                    // with book state "GUJARAT" and a Range other than SEZ gets SGST plus CGST. A
                    // SEZ account or a different state gets IGST only.
                    if (Extension.Tostring(drAcc["Range"]).Trim().ToUpper() != "SEZ" &&
                        Extension.Tostring(drAcc["StateName"]).Trim().ToUpper() == strStateName)
                    {
                        ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer =
                            Extension.ToDouble(cellValue["SGstPer"]);
                        ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer =
                            Extension.ToDouble(cellValue["CGstPer"]);
                    }
                    else
                    {
                        ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer =
                            Extension.ToDouble(cellValue["IGstPer"]);
                    }
                    
                }
            }
        }
        /// <summary>
        /// Runs each time a detail grid cell passes validation. It recomputes the whole current
        /// line and then the form totals, and the bound detail object receives every derived amount
        /// and percentage.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Validation raised while Save or Cancel is in progress must not rewrite the line, so
            // the handler leaves at once.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // Nothing is recalculated without a current detail row or while the form is only
            // viewing a record.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) { return; }

            // A read-only item cell in the validated column refreshes the tax rates before the
            // amounts below are computed from them.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name)
            {
                cboGridItemUpdate();
            }

            // The calculation runs only for a cell that was being edited, or for a read-only cell
            // in a ZalverioComboColumn. Plain navigation across other cells falls through without
            // recalculating.
            if ((grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) ||
                (grdPurc.IsCurrentCellInEditMode))
            {
                // Once an item is chosen and the rate-application cell is blank, it is filled with
                // the header text of the grid's default rate column, so the amount lookup below
                // can find a match.
                if (Extension.ToInt32(grdPurc.CurrentRow.Cells[colItemId.Name].Value) > 0 &&
                    Extension.Tostring(grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue).Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }

                // The whole sequence runs twice. Formulas and amounts read at the start of the
                // first pass can depend on cells written later in it, and the second pass
                // recomputes them from those written values.
                for (int nn = 0; nn < 2; nn++)
                {
                    // Each formula holds a target column name in Item1 and an expression in Item3
                    // that names its inputs between # signs.
                    foreach (var t2 in aFormulas)
                    {
                        string strExpression = t2.Item3.Trim();
                        // The loop replaces placeholders until none yields a name. For example,
                        // "#ColQty#*#ColRate#" with quantity 5 and rate 12.5 becomes
                        // "5.0000*12.5000" before evaluation.
                        while (true)
                        {
                            string value = Extension.Between(strExpression, "#", "#").Trim();
                            if (value == "") { break; }
                            string strValue = "";
                            // Names beginning with txt are read from a text box on the form, and
                            // any other name is read from a cell of the current row. Every value
                            // is written with four decimals.
                            if (Extension.Left(value, 3) == "txt")
                            {
                                strValue = Extension.ToDouble(((ZalverioTextBox)Controls[value]).Text).ToString("0.0000");
                            }
                            else
                            {
                                strValue = Extension.ToDouble(grdPurc.CurrentRow.Cells[value].Value).ToString("0.0000");
                            }
                            // String.Replace swaps every occurrence of the same placeholder, so a
                            // name used twice in one expression is looked up only once.
                            strExpression = strExpression.Replace("#" + Extension.Between(strExpression, "#", "#") + "#", strValue);
                        }
                        // A target column formatted N0 receives the evaluated result as an
                        // integer, and any other column receives it as a double.
                        if (Extension.Tostring(grdPurc.Columns[t2.Item1].DefaultCellStyle.Format).Trim() == "N0")
                        {
                            Int32 nValue = Extension.ToInt32(BaseClass.Evaluate(strExpression, false));
                            grdPurc.CurrentRow.Cells[t2.Item1].Value = nValue;
                        }
                        else
                        {
                            double nValue = Extension.ToDouble(BaseClass.Evaluate(strExpression, false));
                            grdPurc.CurrentRow.Cells[t2.Item1].Value = nValue;
                        }
                    }

                    // The rate-application text selects which quantity field is multiplied by the
                    // rate to give the line amount.
                    string strFldName = Extension.Tostring(grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value).Trim();

                    // The match against RateApp ignores case and spaces. If nothing matches, the
                    // amount cell keeps its current value.
                    var oItem = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as
                                    DataGridViewComboBoxCell).Items.Cast<DataRowView>().
                                    Where(p => Extension.Tostring(p.Row["RateApp"]).Trim().ToUpper() == strFldName.ToUpper()).SingleOrDefault();
                    if (oItem != null)
                    {
                        string strFldName2 = Extension.Tostring(oItem["FldName"]).Trim().ToUpper();
                        // FldName is compared, ignoring case, with the quantity, weight and pieces
                        // column names. For example, quantity 4 at rate 12.345 gives an amount of
                        // 49.38.
                        if (strFldName2 == ColQty.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value =
                                Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColQty.Name].Value) *
                                    Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);
                        }
                        else if (strFldName2 == ColWeight.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value =
                                Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColWeight.Name].Value) *
                                    Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);

                        }
                        else if (strFldName2 == colPcs.Name.ToUpper())
                        {
                            grdPurc.CurrentRow.Cells[colAmt.Name].Value =
                                Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value) *
                                    Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);
                        }
                    }

                    // GAmt starts as the line amount and serves as the base for the additional
                    // charge and the first discount.
                    double GAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value);

                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GAmt = GAmt;

                    // Editing the additional amount derives its percentage, while editing any
                    // other cell derives the amount from the percentage. At 1000 with 5 percent,
                    // AddAmt becomes 50.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double nAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value);
                        // Unlike the discounts, a negative additional amount still produces a
                        // percentage here, because the test is only for non-zero.
                        if (nAmt != 0 && GAmt != 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddPer = Math.Round(nAmt * 100 / GAmt, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value), 2);
                        if (GAmt != 0 && nPer != 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt = Math.Round(GAmt * nPer / 100, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt = 0;
                        }
                    }

                    // The first discount follows the same rule: an edited amount yields a
                    // percentage, and otherwise the percentage yields the amount. A zero or
                    // negative input, or a non-positive base on the percentage side, clears the
                    // derived field.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDiscAmt.Name)
                    {
                        double nAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value);
                        if (nAmt > 0 && GAmt != 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = Math.Round(nAmt * 100 / GAmt, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value), 2);
                        if (GAmt > 0 && nPer > 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt = Math.Round(GAmt * nPer / 100, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }

                    // The second discount is based on the line after the first discount. With a
                    // base of 1000 and 10 percent off, then 5 percent, Disc1Amt is (1000 − 100) ×
                    // 5% = 45.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDisc1Amt.Name)
                    {
                        double nAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value);
                        if (nAmt > 0 && GAmt != 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Per = Math.Round(nAmt * 100 / (GAmt - Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt)), 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value), 2);
                        if (GAmt > 0 && nPer > 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt = Math.Round((GAmt - Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt)) * nPer / 100, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }

                    // The third discount uses the base minus both earlier discounts. Continuing
                    // the example, 2 percent of (1000 − 145) gives Disc2Amt 17.10.
                    if (grdPurc.Columns[grdPurc.CurrentCell.OwningColumn.Name].Name == ColDisc2Amt.Name)
                    {
                        double nAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value);
                        if (nAmt > 0 && GAmt != 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Per =
                                    Math.Round(nAmt * 100 / (GAmt - (Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt))), 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value), 2);
                        if (GAmt > 0 && nPer > 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt = Math.Round((GAmt - (Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt))) * nPer / 100, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }
                    // GAmt becomes the taxable value after all three discounts, 837.90 in the
                    // running example.
                    GAmt = Math.Round(GAmt - (Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt) + Extension.ToDouble(((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt)), 2);
                    // Each GST part either derives a percentage from an edited amount or an amount
                    // from its percentage. Percentages are rounded to three decimals and amounts
                    // to two, so 9 percent of 837.90 gives 75.41.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double nAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value);
                        if (nAmt > 0 && GAmt != 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = Math.Round(nAmt * 100 / GAmt, 3);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value), 3);
                        if (GAmt > 0 && nPer > 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstAmt = Math.Round(GAmt * nPer / 100, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double nAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value);
                        if (nAmt > 0 && GAmt != 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = Math.Round(nAmt * 100 / GAmt, 3);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value), 3);
                        if (GAmt > 0 && nPer > 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstAmt = Math.Round(GAmt * nPer / 100, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double nAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value);
                        if (nAmt > 0 && GAmt != 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = Math.Round(nAmt * 100 / GAmt, 3);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value), 3);
                        if (GAmt > 0 && nPer > 0)
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstAmt = Math.Round(GAmt * nPer / 100, 2);
                        }
                        else
                        {
                            ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }
                    // The taxable value is kept both in the grid and on the detail object as
                    // GstGAmt.
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = GAmt;
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GstGAmt = GAmt;

                    GAmt = 0;

                    // For tax-inclusive rates the gross is the amount minus the three discounts,
                    // since the tax is taken to be inside the amount. Otherwise the three GST
                    // amounts are added as well.
                    if (lInclusiveVat)
                    {
                        // These figures come from the grid cells, not from the bound detail object
                        // the earlier steps wrote to.
                        GAmt = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value) -
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value) -
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value) -
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value), 2);
                    }
                    else
                    {
                        // With the running figures held in the cells, the exclusive gross is 1000
                        // + 75.41 + 75.41 − 162.10 = 988.72.
                        GAmt = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value) +
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value) +
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value) +
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value) -
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value) -
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value) -
                                Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value), 2);
                    }
                    // This overwrites the GAmt stored on the detail object at the start of the
                    // pass, so after the loop it holds the gross line total.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = GAmt;
                    ((SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GAmt = GAmt;

                }
                // The form-level recalculation and footer totals run once, after both passes over
                // the line are complete.
                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// Recalculates the form values when the less-amount box is validated, with the same Save
        /// and Cancel guard as the grid.
        /// </summary>
        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Only validation raised while this box reports focus triggers the recalculation, so
            // the handler does nothing while the box is unfocused.
            if (txtLessAmt.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Handles the add-amount box the same way: it is skipped during Save or Cancel and
        /// recalculates only while focused.
        /// </summary>
        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtAddAmt.Focused)
            {
                UpdateValues();
            }
        }
    }
}
