/*
 * Recomputes the header totals of the SaleChlnMst record that bindingSource currently points at,
 * from the rows of the grdPurc grid. UpdateValues reads every grid row and sums its amount,
 * discount, tax and cess columns. It also sorts the rows into groups by their VAT or
 * SGST/CGST/IGST percentage and totals each group's gross value and tax. The lInclusiveVat flag
 * decides whether a group's gross comes from the stored gross cells or is rebuilt as amount less
 * the three discounts. The rounded results are written onto the bound record, the grand gross is
 * also pushed into txtTGAmt, and UpdateAddLessGridValues is called as the final step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
    public partial class frmSaleChlnMst : frmNavigation
    {
        /// <summary>
        /// Every figure here is re-derived from the grid on each call and nothing is accumulated
        /// between calls, so calling it twice gives the same result. Bucket values are matched to
        /// rates with exact ==. A row whose percentage is anything other than the listed values,
        /// for example 3, lands in none of the per-rate groups, but it is still counted in the
        /// overall totals.
        /// </summary>
        private void UpdateValues()
        {
            // Every later assignment casts Current to SaleChlnMst and sets a property on it. With
            // no current record that cast yields null and the first property set would throw
            // NullReferenceException, so the method does nothing instead.
            if (bindingSource.Current == null)
                return;

            double lTAmt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble())).ToDouble();

            // The additional amount is only totalled into TAddAmt. It takes no part in the
            // per-rate gross figures computed further down.
            double lTAddAmt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColAddAmt.Name].Value.ToDouble())).ToDouble();

            // The three discount totals feed TDiscAmt, TDisc1Amt and TDisc2Amt. Per row, the same
            // three cells are subtracted from the amount when lInclusiveVat is false.
            double lTDiscAmt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColDiscAmt.Name].Value.ToDouble())).ToDouble();

            double lTDisc1Amt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColDisc1Amt.Name].Value.ToDouble())).ToDouble();

            double lTDisc2Amt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColDisc2Amt.Name].Value.ToDouble())).ToDouble();

            // The SGST, CGST and IGST totals cover all rates together. The per-rate splits of the
            // same columns are num13 to num27 below.
            double lTSGstAmt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColSGstAmt.Name].Value.ToDouble())).ToDouble();

            double lTCGstAmt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCGstAmt.Name].Value.ToDouble())).ToDouble();

            double lTIGstAmt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColIGstAmt.Name].Value.ToDouble())).ToDouble();

            // The VAT and cess totals span every row, whatever the VAT percentage. The per-rate
            // VAT and cess figures are num7 to num12.
            double lTVatAmt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColVatAmt.Name].Value.ToDouble())).ToDouble();

            double lTCessAmt = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCessAmt.Name].Value.ToDouble())).ToDouble();

            // Sum of the ColGAmt cells. It is stored in TGAmt and also written directly into
            // txtTGAmt near the end.
            double lTAmts = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColGAmt.Name].Value.ToDouble())).ToDouble();

            // num1 to num6 hold the gross value per rate group and are filled by one of the two
            // branches below. num1 is the zero-rate group, num2 is VAT 4, num3 is VAT 12.5 falling
            // back to GST 12, num4 is GST 18, num5 is GST 5 and num6 is GST 28. Starting at 0.0
            // keeps them defined whichever branch runs.
            double num1 = 0.0;

            double num2 = 0.0;

            double num3 = 0.0;

            double num4 = 0.0;

            double num5 = 0.0;

            double num6 = 0.0;

            // Both branches pick the same rows for each group and differ only in what a row
            // contributes. When lInclusiveVat is true, a row adds its stored gross cell:
            // ColVatGAmt for VAT-rate groups and ColGstGAmt for GST-rate groups. Otherwise a row
            // adds its amount minus Disc, Disc1 and Disc2.
            if (this.lInclusiveVat)
            {
                // Zero-rate group, first taken from rows whose VAT percentage is 0, using their
                // VAT gross cell.
                num1 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColVatGAmt.Name].Value.ToDouble())).ToDouble();

                // The fallback runs only when the VAT-based sum is exactly 0.0. Example: a single
                // row with VAT percentage 0, VAT gross 0, all three GST percentages 0 and GST
                // gross 500 makes the first sum 0. num1 is then recomputed as 500 from the GST
                // gross cell.
                if (num1 == 0.0)
                    num1 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                    {
                        // A row qualifies for the zero GST group only if SGST, CGST and IGST
                        // percentages are all 0. Any one non-zero rate excludes it.
                        if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() == 0.0 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() == 0.0)
                            return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 0.0;
                        else
                            return false;
                    })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColGstGAmt.Name].Value.ToDouble())).ToDouble();

                // The VAT 4 group has no GST fallback and no GST counterpart. If no row has VAT
                // percentage 4, gAmt4 ends up 0.
                num2 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 4.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColVatGAmt.Name].Value.ToDouble())).ToDouble();

                // GST 5 group from the GST gross cell. There is no VAT alternative for this rate.
                num5 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                {
                    // This predicate, read with its else branch, accepts a row when SGST is 2.5,
                    // or CGST is 2.5, or IGST is 5. A row with SGST 2.5 and CGST 0 is still
                    // included. Because Where tests each row once, a row matching several
                    // conditions is summed only once.
                    if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() != 2.5 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() != 2.5)
                        return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 5.0;
                    else
                        return true;
                })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColGstGAmt.Name].Value.ToDouble())).ToDouble();

                // VAT 12.5 group from the VAT gross cell. 12.5 is exactly representable as a
                // double, so == matches a cell holding 12.5.
                num3 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 12.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColVatGAmt.Name].Value.ToDouble())).ToDouble();

                // As with num1, the GST alternative is used only when no VAT 12.5 gross was found
                // (sum exactly 0.0). Rows with SGST 6, CGST 6 or IGST 12 then supply num3.
                if (num3 == 0.0)
                    num3 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                    {
                        if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() != 6.0 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() != 6.0)
                            return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 12.0;
                        else
                            return true;
                    })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColGstGAmt.Name].Value.ToDouble())).ToDouble();

                // GST 18 group: a row with SGST 9, CGST 9 or IGST 18 adds its GST gross cell.
                num4 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                {
                    if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() != 9.0 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() != 9.0)
                        return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 18.0;
                    else
                        return true;
                })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColGstGAmt.Name].Value.ToDouble())).ToDouble();

                // GST 28 group: a row with SGST 14, CGST 14 or IGST 28 adds its GST gross cell.
                num6 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                {
                    if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() != 14.0 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() != 14.0)
                        return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 28.0;
                    else
                        return true;
                })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColGstGAmt.Name].Value.ToDouble())).ToDouble();
            }
            else
            {
                // The exclusive path rebuilds each row's gross as amount less the three discounts.
                // Example: amount 1000 with Disc 50, Disc1 20 and Disc2 0 contributes 1000 − 70 =
                // 930 to whichever group its rates select.
                num1 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble() - (p.Cells[this.ColDiscAmt.Name].Value.ToDouble() + p.Cells[this.ColDisc1Amt.Name].Value.ToDouble() + p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()))).ToDouble();

                // Same exactly-zero fallback as the inclusive branch. Here the rows with all GST
                // percentages 0 are summed by net amount rather than by the GST gross cell.
                if (num1 == 0.0)
                    num1 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                    {
                        if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() == 0.0 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() == 0.0)
                            return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 0.0;
                        else
                            return false;
                    })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble() - (p.Cells[this.ColDiscAmt.Name].Value.ToDouble() + p.Cells[this.ColDisc1Amt.Name].Value.ToDouble() + p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()))).ToDouble();
                // VAT 4 group by net amount. As in the inclusive branch, it has no GST fallback.
                num2 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 4.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble() - (p.Cells[this.ColDiscAmt.Name].Value.ToDouble() + p.Cells[this.ColDisc1Amt.Name].Value.ToDouble() + p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()))).ToDouble();

                // GST 5 group by net amount. The predicate is identical to the inclusive one: SGST
                // 2.5, CGST 2.5 or IGST 5.
                num5 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                {
                    if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() != 2.5 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() != 2.5)
                        return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 5.0;
                    else
                        return true;
                })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble() - (p.Cells[this.ColDiscAmt.Name].Value.ToDouble() + p.Cells[this.ColDisc1Amt.Name].Value.ToDouble() + p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()))).ToDouble();

                // VAT 12.5 group by net amount, which is replaced below only if it sums to exactly
                // 0.0.
                num3 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 12.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble() - (p.Cells[this.ColDiscAmt.Name].Value.ToDouble() + p.Cells[this.ColDisc1Amt.Name].Value.ToDouble() + p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()))).ToDouble();

                // The GST 12 alternative uses rows with SGST 6, CGST 6 or IGST 12, summed by net
                // amount.
                if (num3 == 0.0)
                    num3 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                    {
                        if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() != 6.0 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() != 6.0)
                            return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 12.0;
                        else
                            return true;
                    })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble() - (p.Cells[this.ColDiscAmt.Name].Value.ToDouble() + p.Cells[this.ColDisc1Amt.Name].Value.ToDouble() + p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()))).ToDouble();

                // GST 18 group by net amount, selected by SGST 9, CGST 9 or IGST 18.
                num4 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                {
                    if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() != 9.0 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() != 9.0)
                        return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 18.0;
                    else
                        return true;
                })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble() - (p.Cells[this.ColDiscAmt.Name].Value.ToDouble() + p.Cells[this.ColDisc1Amt.Name].Value.ToDouble() + p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()))).ToDouble();

                // GST 28 group by net amount, selected by SGST 14, CGST 14 or IGST 28.
                num6 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p =>
                {
                    if (p.Cells[this.ColSGstPer.Name].Value.ToDouble() != 14.0 && p.Cells[this.ColCGstPer.Name].Value.ToDouble() != 14.0)
                        return p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 28.0;
                    else
                        return true;
                })).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.colAmt.Name].Value.ToDouble() - (p.Cells[this.ColDiscAmt.Name].Value.ToDouble() + p.Cells[this.ColDisc1Amt.Name].Value.ToDouble() + p.Cells[this.ColDisc2Amt.Name].Value.ToDouble()))).ToDouble();
            }

            // num7 to num9 are VAT amounts split by VAT percentage 0, 4 and 12.5. They do not
            // depend on lInclusiveVat and have no GST fallback.
            double num7 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColVatAmt.Name].Value.ToDouble())).ToDouble();

            double num8 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 4.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColVatAmt.Name].Value.ToDouble())).ToDouble();

            double num9 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 12.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColVatAmt.Name].Value.ToDouble())).ToDouble();

            // num10 to num12 are cess amounts split by VAT percentage, not by GST percentage. A
            // GST-only row whose VAT percentage is 0 therefore counts toward num10.
            double num10 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCessAmt.Name].Value.ToDouble())).ToDouble();

            double num11 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 4.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCessAmt.Name].Value.ToDouble())).ToDouble();

            double num12 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColVatPer.Name].Value.ToDouble() == 12.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCessAmt.Name].Value.ToDouble())).ToDouble();

            // num13 to num27 split each GST component by its own percentage column. Example: a row
            // with SGST 9 and CGST 9 carrying 45 in each amount adds 45 to num22 and 45 to num23.
            // A row with IGST 18 adds only to num24.
            double num13 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColSGstPer.Name].Value.ToDouble() == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColSGstAmt.Name].Value.ToDouble())).ToDouble();

            double num14 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColCGstPer.Name].Value.ToDouble() == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCGstAmt.Name].Value.ToDouble())).ToDouble();

            // Rows with an IGST percentage of 0 are summed as well, so num15 holds whatever IGST
            // amount such rows carry.
            double num15 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColIGstAmt.Name].Value.ToDouble())).ToDouble();

            double num16 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColSGstPer.Name].Value.ToDouble() == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColSGstAmt.Name].Value.ToDouble())).ToDouble();

            // Each component is filtered independently. A row with CGST 2.5 but some other SGST
            // value still contributes its CGST amount here and is left out of num16.
            double num17 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColCGstPer.Name].Value.ToDouble() == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCGstAmt.Name].Value.ToDouble())).ToDouble();

            double num18 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColIGstAmt.Name].Value.ToDouble())).ToDouble();

            double num19 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColSGstPer.Name].Value.ToDouble() == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColSGstAmt.Name].Value.ToDouble())).ToDouble();

            double num20 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColCGstPer.Name].Value.ToDouble() == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCGstAmt.Name].Value.ToDouble())).ToDouble();

            // IGST is bucketed at twice the SGST and CGST rates: 5, 12, 18 and 28 against 2.5, 6,
            // 9 and 14.
            double num21 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColIGstAmt.Name].Value.ToDouble())).ToDouble();

            double num22 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColSGstPer.Name].Value.ToDouble() == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColSGstAmt.Name].Value.ToDouble())).ToDouble();

            double num23 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColCGstPer.Name].Value.ToDouble() == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCGstAmt.Name].Value.ToDouble())).ToDouble();

            // num22 to num24 are the SGST, CGST and IGST amounts at the 9/9/18 rates.
            double num24 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColIGstAmt.Name].Value.ToDouble())).ToDouble();

            double num25 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColSGstPer.Name].Value.ToDouble() == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColSGstAmt.Name].Value.ToDouble())).ToDouble();

            double num26 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColCGstPer.Name].Value.ToDouble() == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColCGstAmt.Name].Value.ToDouble())).ToDouble();

            // num25 to num27 cover 14/14/28. After this point no further grid reads happen.
            // Everything below only rounds the computed values and stores them on the current
            // record.
            double num27 = ((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => p.Cells[this.ColIGstPer.Name].Value.ToDouble() == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => p.Cells[this.ColIGstAmt.Name].Value.ToDouble())).ToDouble();

            ((SaleChlnMst)this.bindingSource.Current).gAmt5 = new double?(Math.Round(num5, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).gAmt18 = new double?(Math.Round(num4, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).gAmt28 = new double?(Math.Round(num6, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).SGst0Amt = new double?(Math.Round(num13, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).SGst5Amt = new double?(Math.Round(num16, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).SGst12Amt = new double?(Math.Round(num19, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).SGst18Amt = new double?(Math.Round(num22, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).SGst28Amt = new double?(Math.Round(num25, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).CGst0Amt = new double?(Math.Round(num14, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).CGst5Amt = new double?(Math.Round(num17, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).CGst12Amt = new double?(Math.Round(num20, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).CGst18Amt = new double?(Math.Round(num23, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).CGst28Amt = new double?(Math.Round(num26, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).IGst0Amt = new double?(Math.Round(num15, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).IGst5Amt = new double?(Math.Round(num18, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).IGst12Amt = new double?(Math.Round(num21, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).IGst18Amt = new double?(Math.Round(num24, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).IGst28Amt = new double?(Math.Round(num27, 2, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).gAmt0 = new double?(Math.Round(num1, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).gAmt4 = new double?(Math.Round(num2, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).gAmt12 = new double?(Math.Round(num3, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).Vat0Amt = new double?(Math.Round(num7, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).Vat4Amt = new double?(Math.Round(num8, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).Vat12Amt = new double?(Math.Round(num9, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).Cess0Amt = new double?(Math.Round(num10, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).Cess4Amt = new double?(Math.Round(num11, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).Cess12Amt = new double?(Math.Round(num12, 0, MidpointRounding.AwayFromZero));

            ((SaleChlnMst)this.bindingSource.Current).TAmt = new double?(lTAmt);

            ((SaleChlnMst)this.bindingSource.Current).TAddAmt = new double?(lTAddAmt);

            ((SaleChlnMst)this.bindingSource.Current).TDiscAmt = new double?(lTDiscAmt);

            ((SaleChlnMst)this.bindingSource.Current).TDisc1Amt = new double?(lTDisc1Amt);

            ((SaleChlnMst)this.bindingSource.Current).TDisc2Amt = new double?(lTDisc2Amt);

            ((SaleChlnMst)this.bindingSource.Current).TVatAmt = new double?(lTVatAmt);

            ((SaleChlnMst)this.bindingSource.Current).TCessAmt = new double?(lTCessAmt);

            ((SaleChlnMst)this.bindingSource.Current).TGAmt = new double?(lTAmts);

            ((Control)this.txtTGAmt).Text = lTAmts.ToString("0.00");

            ((SaleChlnMst)this.bindingSource.Current).TSGstAmt = new double?(lTSGstAmt);

            ((SaleChlnMst)this.bindingSource.Current).TCGstAmt = new double?(lTCGstAmt);

            ((SaleChlnMst)this.bindingSource.Current).TIGstAmt = new double?(lTIGstAmt);

            // Called only after every total above has been stored on the current record and
            // txtTGAmt has been set, so it is the last step of the recalculation. The GST buckets,
            // GST-gross buckets and per-rate GST amounts were stored rounded to 2 decimals. For
            // example, 0.125 becomes 0.13 with MidpointRounding.AwayFromZero. The VAT-group gross,
            // VAT and cess buckets were rounded to whole units, so 2.5 becomes 3. The grand totals
            // T* were stored unrounded.
            this.UpdateAddLessGridValues("", 0);
        }
    }
}
