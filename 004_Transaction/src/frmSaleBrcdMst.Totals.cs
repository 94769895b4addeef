/*
 * Recomputes the totals of the current sale record from the rows of grdPurc. UpdateValues sums
 * each amount column across the grid, then splits the taxable amount and the VAT, cess and GST
 * amounts into buckets by rate. The taxable base for each bucket depends on lInclusiveVat. The
 * results are rounded and written onto the SaleMst that bindingSource.Current holds, and TGAmt is
 * also shown in txtTGAmt. After the totals are written, the method calls
 * UpdateAddLessGridValues("", 0), so that step works from the fresh values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Every figure is its own LINQ pass over grdPurc.Rows, so the cost grows with rows times
        /// buckets. Rates are matched by exact double equality (0, 2.5, 4, 5, 6, 9, 12, 12.5, 14,
        /// 18, 28). A row whose rate is anything else adds to the column totals but to no rate
        /// bucket, and its tax goes unassigned. The casts of bindingSource.Current to SaleMst below
        /// throw if the current item is of another type.
        /// </summary>
        private void UpdateValues()
        {
            // With no current record there is nothing to write the totals to, so the method leaves
            // every field and txtTGAmt unchanged and skips UpdateAddLessGridValues.
            if (bindingSource.Current == null)
                return;
            // Each T* total sums one column over every grid row, whatever its rate. These totals
            // are stored unrounded at the end, unlike the bucket values.
            double TAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()));
            double TDiscAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble()));
            double TDisc1Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble()));
            double TDisc2Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            double TVatAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()));
            double TCessAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()));
            double TSGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double TCGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double TIGstAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            // TGAmt is the only total that also goes straight to a text box, as well as onto the
            // record.
            double TGAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()));

            // The bucket suffix is the combined rate. gAmt4 and gAmt12 are VAT buckets, and gAmt12
            // also takes GST 12 rows as a fallback. gAmt5, gAmt18 and gAmt28 and the SGst, CGst
            // and IGst splits are later rounded to 2 decimals. gAmt0, gAmt4, gAmt12, VAT and cess
            // are rounded to whole units, both away from zero: 123.455 gives 123.46 in the first
            // group, and 123.5 gives 124 in the second.
            double gAmt0 = 0; double gAmt4 = 0; double gAmt12 = 0; double gAmt5 = 0; double gAmt18 = 0; double gAmt28 = 0;
            double Vat0Amt = 0;double Vat4Amt = 0;double Vat12Amt = 0;double Cess0Amt = 0;double Cess4Amt = 0;double Cess12Amt = 0;
            double SGst0Amt = 0; double SGst2_5Amt = 0;double SGst6Amt = 0; double SGst9Amt = 0;double SGst14Amt = 0;
            double CGst0Amt = 0; double CGst2_5Amt = 0; double CGst6Amt = 0; double CGst9Amt = 0; double CGst14Amt = 0;
            double IGst0Amt = 0; double IGst5Amt = 0; double IGst12Amt = 0; double IGst18Amt = 0; double IGst28Amt = 0;

            // With inclusive VAT, the taxable base is read from precomputed columns: ColVatGAmt
            // for VAT buckets and ColGstGAmt for GST buckets. Otherwise the base is derived per
            // row as amount minus the three discounts.
            if (lInclusiveVat)
            {
                // A row counts here only when its VAT rate and all three GST rates are zero.
                gAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // The fallback runs whenever this sum is zero, not only when no row has all rates
                // at zero. So zero-rated GST rows are counted only when the fully zero-rated rows
                // add up to nothing, and the two groups are never added together.
                if (gAmt0 == 0)
                {
                    // This ignores the VAT rate and reads the GST base column, so a row with VAT 4
                    // but all GST rates zero can land here as well as in gAmt4.
                    gAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                // Only the VAT rate is tested here, so a GST-rated row with VAT 4 would also be
                // counted in its GST bucket.
                gAmt4 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble()));
                // A row joins the 5 bucket when any one of the three tests holds. The conditions
                // are OR-ed, so a row with SGst 2.5 and CGst 2.5 is counted once, not twice. A row
                // that meets the tests of two buckets is counted in both.
                gAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                // VAT 12.5 rows fill the 12 bucket first.
                gAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble()));
                // The GST 12 rows are used only when the VAT 12.5 rows sum to zero. If VAT rows
                // give 500, any GST 12 rows are left out of gAmt12, and the two groups are never
                // added.
                if (gAmt12 == 0)
                {
                    // The test is SGst 6, CGst 6 or IGst 12, which are the half and full forms of
                    // the 12 rate, read from the GST base column.
                    gAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                }
                // The 18 bucket is GST only: SGst 9, CGst 9 or IGst 18, with no VAT alternative
                // and no fallback.
                gAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                // The 28 bucket is GST only: SGst 14, CGst 14 or IGst 28, from the GST base
                // column.
                gAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
            }
            else
            {
                // The exclusive base is computed per row as amount minus discount, discount 1 and
                // discount 2. A row with amount 1000 and discounts 50, 20 and 30 adds 900. The row
                // filter is the same as in the inclusive branch.
                gAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                // This is the same zero-sum fallback as the inclusive branch: rows with all rates
                // zero win, and GST zero rows count only when that sum is zero.
                if (gAmt0 == 0)
                {
                    // The VAT rate is ignored here, and the derived amount-minus-discounts base is
                    // used instead of ColGstGAmt.
                    gAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                }
                // The 4 bucket is VAT only, with the derived base.
                gAmt4 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                // The rate tests match the inclusive 5 bucket, but the base is the discounted
                // amount.
                gAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                // VAT 12.5 rows are taken first. GST 12 rows below count only if this sum is zero.
                gAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                // The fallback is chosen by a zero sum, not by the absence of rows, so VAT rows
                // that net to zero after discounts also let GST 12 rows in.
                if (gAmt12 == 0)
                {
                    // This is the GST 12 fallback with the derived base.
                    gAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                }
                // The 18 bucket uses the same test as in the inclusive branch, with the derived
                // base.
                gAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                // The 28 bucket uses the same test as in the inclusive branch, with the derived
                // base.
                gAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
            }
            // VAT amounts are grouped only by the VAT rate column. GST-only rows usually carry VAT
            // rate 0, so their VAT amount, if any, lands in Vat0Amt.
            Vat0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()));
            Vat4Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()));
            Vat12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble()));
            // Cess is grouped by the VAT rate, not by any GST rate. With no 4 or 12.5 VAT rate, a
            // row's cess adds to Cess0Amt.
            Cess0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()));
            Cess4Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()));
            Cess12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble()));

            // SGST, CGST and IGST amounts are each grouped by their own rate column, independently
            // of the other two and of lInclusiveVat. A row with SGst 9 and CGst 9 adds to SGst9Amt
            // and CGst9Amt separately.
            SGst0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            CGst0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            // IGst0Amt sums the IGST amount of rows whose IGST rate is 0, so it is non-zero only
            // if such rows carry an IGST amount.
            IGst0Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            // The half rates are stored under the full rate names: SGst2_5Amt goes to SGst5Amt,
            // SGst6Amt to SGst12Amt, SGst9Amt to SGst18Amt and SGst14Amt to SGst28Amt. The same
            // mapping applies to CGST.
            SGst2_5Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            CGst2_5Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            IGst5Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            SGst6Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            CGst6Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            // The IGST rates are already full rates, so IGst12Amt maps straight to the IGst12Amt
            // field.
            IGst12Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            SGst9Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            CGst9Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            IGst18Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            SGst14Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            CGst14Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            // After this, every bucket is rounded as it is written onto the current SaleMst. The
            // T* totals that follow are stored without rounding, so the sum of the rounded buckets
            // need not match them.
            IGst28Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));

            ((SaleMst)bindingSource.Current).gAmt5 = Math.Round(gAmt5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt18 = Math.Round(gAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt28 = Math.Round(gAmt28, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst0Amt = Math.Round(SGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst5Amt = Math.Round(SGst2_5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst12Amt = Math.Round(SGst6Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst18Amt = Math.Round(SGst9Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst28Amt = Math.Round(SGst14Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst0Amt = Math.Round(CGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst5Amt = Math.Round(CGst2_5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst12Amt = Math.Round(CGst6Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst18Amt = Math.Round(CGst9Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst28Amt = Math.Round(CGst14Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst0Amt = Math.Round(IGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst5Amt = Math.Round(IGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst12Amt = Math.Round(IGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst18Amt = Math.Round(IGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst28Amt = Math.Round(IGst28Amt, 2, MidpointRounding.AwayFromZero);


            ((SaleMst)bindingSource.Current).gAmt0 = Math.Round(gAmt0, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt4 = Math.Round(gAmt4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt12 = Math.Round(gAmt12, 0, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).Vat0Amt = Math.Round(Vat0Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat4Amt = Math.Round(Vat4Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat12Amt = Math.Round(Vat12Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess0Amt = Math.Round(Cess0Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess4Amt = Math.Round(Cess4Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess12Amt = Math.Round(Cess12Amt, 0, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).TAmt = TAmt;
            // The two-decimal format shows 1234.5 as "1234.50". The same unrounded TGAmt is also
            // assigned to the record a few lines below.
            txtTGAmt.Text = TGAmt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TDiscAmt = TDiscAmt;
            ((SaleMst)bindingSource.Current).TDisc1Amt = TDisc1Amt;
            ((SaleMst)bindingSource.Current).TDisc2Amt = TDisc2Amt;
            ((SaleMst)bindingSource.Current).TVatAmt = TVatAmt;
            ((SaleMst)bindingSource.Current).TCessAmt = TCessAmt;
            ((SaleMst)bindingSource.Current).TSGstAmt = TSGstAmt;
            ((SaleMst)bindingSource.Current).TCGstAmt = TCGstAmt;
            ((SaleMst)bindingSource.Current).TIGstAmt = TIGstAmt;
            ((SaleMst)bindingSource.Current).TGAmt = TGAmt;

            // This runs last, after every total is on the record, so the add/less grid
            // recalculates from the values just written. Moving it earlier would feed it the
            // previous totals.
            UpdateAddLessGridValues("", 0);
        }
    }
}
