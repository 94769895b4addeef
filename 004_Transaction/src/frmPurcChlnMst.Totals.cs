/*
 * Recomputes the purchase challan's footer totals from the line-item grid and writes them onto the
 * record currently selected in the binding source. Column totals are plain sums over every grid
 * row. Slab totals group rows by their VAT, SGST, CGST or IGST percentage. The inclusive-VAT flag
 * decides which per-row amount feeds the taxable slab figures. Slab figures are rounded to two
 * decimals before they are stored, but the column totals are stored unrounded. After everything is
 * written, the grand total is shown in its text box and the add/less grid update runs.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.PurcChlnMst;
using static Liabrary.BaseClass;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        private void UpdateValues()
        {
            // With no current record there is nothing to write to. The method leaves before any
            // grid query runs, so no field or text box changes.
            if (bindingSource.Current == null)
            {
                return;
            }

            // The sum of the amount column becomes TAmt below. This and the other column totals
            // are stored exactly as summed, without the two-decimal rounding that the slab figures
            // get.
            double gNetAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p =>  Extension.ToDouble(p.Cells[colAmt.Name].Value)));
            // This total is stored as TAddAmt. ColAddAmt is not used in any slab figure below: the
            // non-inclusive slabs subtract the three discounts but never add this column.
            double TotAddAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)));
            double TotDiscAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
            // The three discount totals are kept apart (TDiscAmt, TDisc1Amt, TDisc2Amt). In the
            // non-inclusive branch each row's three discounts are added together and taken off its
            // amount.
            double TotDisc1Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
            double TotDisc2Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)));
            double TotVatAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double TotCessAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            // SGST, CGST and IGST amount totals are summed here whatever the rate. They are only
            // assigned to the record near the end, after TGAmt.
            double TotSAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double TotCAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double TotIAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            // The sum of ColGAmt is stored as TGAmt and also shown as text in txtTGAmt.
            double TotGAmt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));

            // The six slab totals start at zero, but both branches of the inclusive-VAT test
            // assign each of them again. The starting value only matters if those assignments
            // change.
            double gAmt0 = 0.0;
            double gAmt4 = 0.0;
            double gAmt12 = 0.0;
            double gAmt5 = 0.0;
            double gAmt18 = 0.0;
            double gAmt28 = 0.0;

            // Inclusive mode takes the slab amount from ColVatGAmt for VAT-rated slabs and from
            // ColGstGAmt for GST-rated slabs. Otherwise each row contributes Amt minus (DiscAmt +
            // Disc1Amt + Disc2Amt). Rates are matched by exact double equality, so a rate such as
            // 2.49 falls into no slab.
            if (lInclusiveVat)
            {
                 // The zero slab takes rows with no VAT and no GST rate first. GST-zero rows are
                 // used only when that sum is exactly 0.
                 gAmt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).
                                                                                                                     Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // The fallback runs only on an exact zero. Example: a single row with VAT 4 and no
                // GST rates fails the first filter, which requires VAT 0, so the sum is 0. The
                // fallback drops the VAT condition, matches that row, and uses its ColGstGAmt.
                if(gAmt0 == 0)
                {
                    // This filter ignores ColVatPer and sums ColGstGAmt rather than ColVatGAmt.
                    gAmt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).
                                                                                                                        Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                 // The 4 slab is matched on the VAT rate only and has no GST fallback.
                 gAmt4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).
                                                                                                                     Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                 // gAmt12 holds either the VAT 12.5 total or the GST 12 total, never both. If any
                 // VAT 12.5 row gives a nonzero sum, GST-12 rows are left out.
                 gAmt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).
                                                                                                                     Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // The fallback runs only when the VAT 12.5 sum is exactly 0. That can also happen
                // when such rows exist but their amounts cancel out or are zero.
                if(gAmt12 == 0)
                {
                    // The three rate tests are joined with OR, so a row with SGST 6, CGST 6 and
                    // IGST 12 is still counted once. SGST and CGST rates are half the slab rate,
                    // while IGST carries the full rate.
                    gAmt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).
                                                                                                                        Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                 // Example: a row with SGST 2.5 and CGST 2.5 and ColGstGAmt 1050 adds 1050 to
                 // gAmt5. A row whose rates match two different slabs, such as SGST 2.5 and CGST
                 // 9, is counted in both.
                 gAmt5 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).
                                                                                                                        Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));

                // The 18 slab is matched on SGST 9, CGST 9 or IGST 18 and summed from ColGstGAmt.
                gAmt18 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).
                                                                                                                    Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));

                // The 28 slab is matched on SGST 14, CGST 14 or IGST 28 in the same way.
                gAmt28 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).
                                                                                                                Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
            }
            else
            {
                 // Example: a row with Amt 1000, DiscAmt 50, Disc1Amt 20 and Disc2Amt 0, and all
                 // four rates 0, adds 1000 - (50 + 20 + 0) = 930 to gAmt0.
                 gAmt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).
                                                                                                                    Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                // This is the same exact-zero fallback as in the inclusive branch. It widens the
                // filter to any row with all GST rates 0, whatever its VAT rate.
                if (gAmt0 == 0)
                {
                    // The net amount formula stays the same in the fallback; only the row filter
                    // changes.
                    gAmt0 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).
                                                                                                                       Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                }
                 // Rows with VAT 4 contribute their net amount after the three discounts.
                 gAmt4 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).
                                                                                                                    Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                 // This branch computes gAmt5 before gAmt12, while the inclusive branch does the
                 // reverse. The two are independent, so the order does not change either result.
                 gAmt5 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).
                                                                                                                       Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                 // Here too gAmt12 is the VAT 12.5 total when that is nonzero.
                 gAmt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).
                                                                                                                     Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                // An exact zero switches to the GST 6/6/12 rows, as in the inclusive branch.
                if (gAmt12 == 0)
                {
                    // Example: a row with IGST 12, Amt 500 and a single discount of 25 adds 475.
                    // It is used only when no VAT 12.5 row gave a nonzero sum.
                    gAmt12 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).
                                                                                                                       Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                }

                 // SGST 9, CGST 9 or IGST 18 rows add their net amount to the 18 slab.
                 gAmt18 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).
                                                                                                                    Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));

                 // SGST 14, CGST 14 or IGST 28 rows add their net amount to the 28 slab.
                 gAmt28 = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).
                                                                                                            Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
            }

            // VAT amounts are bucketed by ColVatPer alone, with no look at the GST columns. Only
            // the rates 0, 4 and 12.5 have buckets, so VAT at any other rate appears only in
            // TVatAmt.
            double Vat0Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0).
                                                                                                                Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double Vat4Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).
                                                                                                                Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double Vat12Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).
                                                                                                               Sum(p => Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));

            // Cess is bucketed by the row's VAT rate, not by a cess rate. A row with VAT 4 puts
            // its whole ColCessAmt into Cess4Amt.
            double Cess0Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0).
                                                                                                                Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double Cess4Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).
                                                                                                                Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double Cess12Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).
                                                                                                               Sum(p => Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));

            // Each GST component is bucketed by its own percentage column, independently of the
            // others. A row with SGST 9, CGST 9 and IGST 0 adds its SGST amount to SGst18Amt, its
            // CGST amount to CGst18Amt, and its IGST amount to IGst0Amt.
            double SGst0Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));

            double CGst0Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0).
                                                                                                                Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));

            double IGst0Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).
                                                                                                               Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // SGST and CGST buckets use half the slab rate, so 2.5 feeds the 5 bucket, 6 the 12
            // bucket, 9 the 18 bucket and 14 the 28 bucket.
            double SGst5Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));

            double CGst5Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5).
                                                                                                               Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));

            // IGST buckets use the full slab rate, so IGST 5 feeds IGst5Amt.
            double IGst5Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // The 12 buckets are matched on 6 for SGST and CGST and on 12 for IGST.
            double SGst12Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));

            double CGst12Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));

            double IGst12Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // The 18 buckets are matched on 9 for SGST and CGST and on 18 for IGST.
            double SGst18Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));

            double CGst18Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9).
                                                                                                               Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));

            double IGst18Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // The 28 buckets are matched on 14 for SGST and CGST and on 28 for IGST. GST at any
            // other rate shows up only in the overall component totals.
            double SGst28Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));

            double CGst28Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14).
                                                                                                               Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));

            // In the assignments below, every slab and bucket figure is rounded to two places with
            // midpoint-away-from-zero. For example, 0.125 becomes 0.13, where banker's rounding
            // would give 0.12. The column totals that follow are assigned unrounded.
            double IGst28Amt = Extension.ToDouble(grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).
                                                                                                              Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            ((PurcChlnMst)bindingSource.Current).gAmt5 = Math.Round(gAmt5, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).gAmt18 = Math.Round(gAmt18, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).gAmt28 = Math.Round(gAmt28, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).SGst0Amt = Math.Round(SGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).SGst5Amt = Math.Round(SGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).SGst12Amt = Math.Round(SGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).SGst18Amt = Math.Round(SGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).SGst28Amt = Math.Round(SGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).CGst0Amt = Math.Round(CGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).CGst5Amt = Math.Round(CGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).CGst12Amt = Math.Round(CGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).CGst18Amt = Math.Round(CGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).CGst28Amt = Math.Round(CGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).IGst0Amt = Math.Round(IGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).IGst5Amt = Math.Round(IGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).IGst12Amt = Math.Round(IGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).IGst18Amt = Math.Round(IGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).IGst28Amt = Math.Round(IGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).gAmt0 = Math.Round(gAmt0, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).gAmt4 = Math.Round(gAmt4, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).gAmt12 = Math.Round(gAmt12, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).Vat0Amt = Math.Round(Vat0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).Vat4Amt = Math.Round(Vat4Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).Vat12Amt = Math.Round(Vat12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).Cess0Amt = Math.Round(Cess0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).Cess4Amt = Math.Round(Cess4Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcChlnMst)bindingSource.Current).Cess12Amt = Math.Round(Cess12Amt, 2, MidpointRounding.AwayFromZero);

            ((PurcChlnMst)bindingSource.Current).TAmt = gNetAmt;
            ((PurcChlnMst)bindingSource.Current).TAddAmt = TotAddAmt;
            ((PurcChlnMst)bindingSource.Current).TDiscAmt = TotDiscAmt;
            ((PurcChlnMst)bindingSource.Current).TDisc1Amt = TotDisc1Amt;
            ((PurcChlnMst)bindingSource.Current).TDisc2Amt = TotDisc2Amt;
            ((PurcChlnMst)bindingSource.Current).TVatAmt = TotVatAmt;
            ((PurcChlnMst)bindingSource.Current).TCessAmt = TotCessAmt;
            ((PurcChlnMst)bindingSource.Current).TGAmt = TotGAmt;
            // The text box is set directly from the unrounded total, formatted with two decimals
            // using the current culture's number format.
            txtTGAmt.Text = TotGAmt.ToString("0.00");
            ((PurcChlnMst)bindingSource.Current).TSGstAmt = TotSAmt;
            ((PurcChlnMst)bindingSource.Current).TCGstAmt = TotCAmt;
            ((PurcChlnMst)bindingSource.Current).TIGstAmt = TotIAmt;
            // This runs last, after every total is on the current record, so any of those values
            // it reads are already the new ones.
            UpdateAddLessGridValues(string.Empty, 0);
        }
    }
}
