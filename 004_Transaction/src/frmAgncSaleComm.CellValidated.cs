/*
 * Recalculates the current detail line of the purchase grid after a cell is validated and writes
 * the results both to the grid cells and to the bound SaleDet object behind bindingSourceDet.
 * Guard checks skip the work while saving or cancelling, in view mode, or when no row is current.
 * When the order channel is DIRECT, the line is first set to a commission item, and its amount is
 * derived from a rate and a percentage. The addition, three chained discounts, an optional
 * tax-inclusive back-calculation, and the VAT, cess and GST values then lead to the taxable and
 * gross amounts before UpdateValues and CallFooterTotal run.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
namespace Transaction
{
    public partial class frmAgncSaleComm : frmNavigation
    { 
        /// <summary>
        /// Handles both real grid events and direct calls with e set to null. A null argument
        /// forces recalculation even when the current cell is not in edit mode, and it also makes
        /// cboGridItemUpdate run without a refresh.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The Checked state of the navigator's Save and Cancel buttons acts as a flag, so no
            // line is recalculated while either one is set.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (bindingSourceDet.Current == null) { return; }
            if (nAddEditMode == (int)AddEditMode.View) { return; }
            if (grdPurc.CurrentRow == null) { return; }
            // This branch runs on a direct call, or when the event comes from the read-only item
            // column. Grid events pass true to cboGridItemUpdate and direct calls pass false.
            if (e == null || (grdPurc.CurrentCell.ReadOnly && grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name))
            {
                var lRefresh = true;
                if (e == null)
                    lRefresh = false;

                cboGridItemUpdate(lRefresh);
            }
            // Because && binds tighter than ||, this reads as (read-only cell in a
            // ZalverioComboColumn) or (cell in edit mode) or (direct call). Validation of any
            // other read-only cell skips the whole calculation.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || grdPurc.IsCurrentCellInEditMode || e == null)
            {
                // A line with no serial number gets its one-based position, so the third row
                // receives 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0) { grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1; }

                // The base amount. Every later step changes or reads this value, so its order of
                // use matters.
                double vAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value);
                // The channel text is compared after trimming and upper-casing, so "direct " also
                // matches.
                if (cboFromOrdChl.Text.ToString().Trim().ToUpper() == "DIRECT")
                {
                    var vItemId = 0;
                    using (DataTable dt = new DataTable())
                    {
                        // The query is a LIKE match on the item name, and only the first row
                        // returned is used. The query has no ORDER BY, so when several items
                        // match, the choice depends on the row order the server returns.
                        var sqlText = $"Select isnull(ItemId,0) ItemId from {GlobalVars.gCurDatabase}.dbo.ItemMst Where isnull(ItemName,'') like '%COMMISSION%'";
                        BaseClass.FillTable(dt, sqlText);
                        if (dt.Rows.Count > 0)
                        {
                            vItemId = Extension.ToInt32(dt.Rows[0]["ItemId"]);
                            // A zero id, which is also what a NULL ItemId becomes through isnull,
                            // leaves the line's item unchanged.
                            if (vItemId > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = vItemId;
                                cboGridItemUpdate(true);
                            }
                        }
                    }
                    // The value read from the ColMstAmt column is used here as the percentage.
                    var vRate = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value);
                    var lPer = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColMstAmt.Name].Value);
                    // The amount is only recomputed when both values are positive; otherwise vAmt
                    // keeps the grid's Amt. For example, a rate of 2500 at 4 gives 2500 × 4 / 100
                    // = 100.00.
                    if (vRate > 0 && lPer > 0)
                    {
                        vAmt = Math.Round(vRate * lPer / 100, 2, MidpointRounding.AwayFromZero);
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = vAmt;
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = vAmt;
                        // The Amt cell was written directly, so the row is repainted to show the
                        // new value.
                        grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                    }
                }

                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = vAmt;
                // The same pattern repeats for each charge, discount and tax below. If the user
                // edited the amount column, the percentage is derived from it; otherwise the
                // amount is derived from the percentage. For example, on vAmt 1000, an AddAmt of
                // 50 gives AddPer 5, and an AddPer of 5 gives AddAmt 50.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                {
                    double vAddAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value);
                    if (vAddAmt != 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = Math.Round(vAddAmt * 100 / vAmt, 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = 0;
                    }
                }
                else
                {
                    // The percentage is rounded to two places before use, so the amount follows
                    // the rate that is shown.
                    double vAddPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value), 2);
                    if (vAmt != 0 && vAddPer != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = Math.Round((vAmt * vAddPer / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = 0;
                    }
                }

                // The first discount works on the full base amount, the same way as the addition.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                {
                    double vDiscAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value);
                    if (vDiscAmt != 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = Math.Round(vDiscAmt * 100 / vAmt, 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                }
                else
                {
                    double vDiscPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value), 2);
                    if (vAmt != 0 && vDiscPer != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round((vAmt * vDiscPer / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = 0;
                    }
                }

                // Disc1 is applied to the base amount less DiscAmt. For example, with vAmt 1000,
                // DiscAmt 100 and Disc1Per 10, Disc1Amt becomes 90. When both Disc1 values are
                // zero, neither branch runs and nothing is written.
                double vDisc1Per = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value);
                double vDisc1Amt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value);
                // The amount is recomputed from the percentage unless the user is editing Disc1Amt
                // itself. If Disc1Amt is edited to zero, neither branch applies, and Disc1Per
                // keeps its previous value.
                if ((vDisc1Per != 0 || vDisc1Amt != 0) && grdPurc.CurrentCell.OwningColumn.Name != ColDisc1Amt.Name)
                {
                    if (vAmt != 0 && vDisc1Per != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((vAmt - ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * vDisc1Per / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }
                }
                else if (vDisc1Amt != 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                {

                    // The reverse direction divides by the same reduced base. Continuing the
                    // example, 90 × 100 / (1000 − 100) gives Disc1Per 10.
                    if (vDisc1Amt != 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = Math.Round(vDisc1Amt * 100 / (vAmt - ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = 0;
                    }
                }

                // Disc2 is applied after both earlier discounts. Continuing the example, (1000 −
                // 100 − 90) × 5 / 100 gives a Disc2Amt of 40.5.
                double vDisc2Per = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value);
                double vDisc2Amt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value);
                // The guard logic matches Disc1, including the case where an edited zero amount
                // leaves the percentage untouched.
                if ((vDisc2Per != 0 || vDisc2Amt != 0) && grdPurc.CurrentCell.OwningColumn.Name != ColDisc2Amt.Name)
                {
                    if (vAmt != 0 && vDisc2Per != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((vAmt - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * vDisc2Per / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = 0;
                    }
                }
                else if (vDisc2Amt != 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                {

                    // The percentage is derived against the base less DiscAmt and Disc1Amt, which
                    // are read back from the bound object just updated above.
                    if (vDisc2Amt != 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = Math.Round(vDisc2Amt * 100 / (vAmt - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = 0;
                    }
                }

                // The net amount reads the freshly set values on the bound object, not the grid
                // cells. With the numbers above plus an AddAmt of 50, the result is 1000 + 50 −
                // 100 − 90 − 40.5 = 819.5.
                vAmt = Math.Round(vAmt + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()
                    + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                // For tax-inclusive pricing, VAT and cess are divided out first. GST is then
                // divided out separately, and only when some GST rate is set. For example, 1180
                // with SGST 9 and CGST 9 and no VAT becomes 1180 / 1.18 = 1000. A net amount of
                // zero or less skips this step.
                if (lInclusiveVat && vAmt > 0)
                {
                    // The factors are not rounded, so rates with finer fractions such as 2.5% keep
                    // their precision in the divisor.
                    double vTaxPer = (100 + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value)) / 100;
                    // With no VAT or cess the divisor is 1, so only the rounding applies.
                    vAmt = Math.Round(vAmt / vTaxPer, 2);
                    if ((Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value)) > 0)
                    {
                        vTaxPer = (100 + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value)) / 100;
                        vAmt = Math.Round(vAmt / vTaxPer, 2);
                    }
                }
                // Every tax from here on is computed on vAmt, which by this point is the net
                // amount and, under inclusive pricing, the amount with tax removed.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                {
                    double vVatAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value);
                    if (vVatAmt != 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = Math.Round(vVatAmt * 100 / vAmt, 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0;
                    }
                }
                else
                {
                    double vVatPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value), 2);
                    if (vAmt != 0 && vVatPer != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = Math.Round((vAmt * vVatPer / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = 0;
                    }
                }

                // Cess follows the same amount-or-percentage rule as VAT, on the same taxable
                // base.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                {
                    double vCessAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value);
                    if (vCessAmt != 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = Math.Round(vCessAmt * 100 / vAmt, 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0;
                    }
                }
                else
                {
                    double vCessPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value), 2);
                    if (vAmt != 0 && vCessPer != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round((vAmt * vCessPer / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = 0;
                    }
                }

                // Unlike VAT and cess, the GST branches test for strictly positive values, so
                // negative inputs give zero. GST percentages keep three decimals while amounts
                // keep two; for example, 9% on 1000 gives 90.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                {
                    double vSGstAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value);
                    if (vSGstAmt > 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Math.Round(vSGstAmt * 100 / vAmt, 3);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                    }
                }
                else
                {
                    // Rounding the rate to three places keeps fractional rates intact before the
                    // amount is computed.
                    double vSGstPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value), 3);
                    if (vAmt > 0 && vSGstPer > 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = Math.Round((vAmt * vSGstPer / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = 0;
                    }
                }

                // CGST mirrors the SGST handling, including the positive-only checks.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                {
                    double vCGstAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value);
                    if (vCGstAmt > 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Math.Round((vCGstAmt * 100 / vAmt), 3);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                    }
                }
                else
                {
                    double vCGstPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value), 3);
                    if (vAmt > 0 && vCGstPer > 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = Math.Round((vAmt * vCGstPer / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = 0;
                    }
                }

                // IGST mirrors the SGST handling, including the positive-only checks.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                {
                    double vIGstAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value);
                    if (vIGstAmt > 0 && vAmt != 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Math.Round(vIGstAmt * 100 / vAmt, 3);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;
                    }
                }
                else
                {
                    double vIGstPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value), 3);
                    if (vAmt > 0 && vIGstPer > 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = Math.Round((vAmt * vIGstPer / 100), 2);
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = 0;
                    }
                }

                // The same taxable value is stored as both the VAT base and the GST base, in the
                // grid and on the object.
                grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = vAmt;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = vAmt;
                grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = vAmt;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = vAmt;

                // The gross amount is built from the grid cells rather than from the object fields
                // set above.
                double vGAmt = 0;

                // Under inclusive pricing, taxes are already inside Amt, so only the addition and
                // the discounts are applied.
                if (lInclusiveVat)
                {
                    vGAmt = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value)
                        - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value), 2);
                }
                else
                {
                    // Under exclusive pricing, every tax amount is added on top of the amount plus
                    // the addition, less the three discounts.
                    vGAmt = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value)
                        + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value)
                        + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value)
                        + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value)
                        - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value), 2);
                }
                // This replaces the provisional GAmt that was set from vAmt before the charges and
                // taxes were worked out.
                grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = vGAmt;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = vGAmt;

                // These run only after every field of the line has been settled, so they see its
                // final values.
                UpdateValues();
                CallFooterTotal();
            }

            // This runs whether or not a recalculation took place, and it clears any non-empty Tag
            // on the item column.
            if (Extension.Tostring(grdPurc.Columns[colItemId.Name].Tag).Trim() != "") { grdPurc.Columns[colItemId.Name].Tag = ""; }
        }
    }
}
