/*
 * Recomputes a sale invoice's totals from the item rows in grdPurc and writes them to the SaleMst
 * record that bindingSource currently points at. It then sets the TCS rate and amount and the
 * final amount. UpdateValues first sums each money column over all rows, then buckets taxable
 * value and tax by rate slab, rounding each bucket before storing it. Next it calls
 * UpdateAddLessGridValues, reads TCS flags from the selected account and book, and may query the
 * account's other sales to decide whether the threshold rate applies. The two fields carry an
 * automatically set rate from one call to the next so that a later call can remove it.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction

{
    public partial class frmSaleMst : frmNavigation
    {
        // The record and the TCS rate that the threshold rule in UpdateValues last set.
        private object oTCSAutoRec;
        /// <summary>
        /// oTCSAutoRec is compared by reference with bindingSource.Current, so moving to another
        /// record stops the clearing. nTCSAutoPer is compared with the number parsed from
        /// txtTCSPer, so a rate the user has since edited is not cleared.
        /// </summary>
        private double nTCSAutoPer;

        /// <summary>
        /// Steps run in a fixed order: grid grand totals, taxable-value and tax buckets by slab,
        /// record fields, add/less grid, TCS, then final amount. The TCS and final-amount steps
        /// read txtNetAmt, txtTCSPer and txtTCSAmt, so they use whatever those boxes hold after the
        /// earlier steps and UpdateAddLessGridValues have run.
        /// </summary>
        private void UpdateValues()
        {
            // Grand totals over every row of grdPurc. They go unrounded into the T* fields further
            // down, unlike the slab buckets, which are rounded.
            var amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble());
            var gAddAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble());
            var gDiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            var gDisc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            var gDisc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            var SgstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var CGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var IGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var VatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var CessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            // gFinalAmt feeds both txtTGAmt, formatted to two decimals, and the unrounded TGAmt
            // field.
            var gFinalAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());

            // Taxable value per slab. The number in each name is the combined rate. gWAmt5 is
            // stored in the record's gAmt5 field.
            var gAmt0 = 0.0;
            var gAmt4 = 0.0;
            var gAmt12 = 0.0;

            var gWAmt5 = 0.0;
            var gAmt18 = 0.0;
            var gAmt28 = 0.0;

            // lInclusiveVat only chooses the base that each bucket sums. When it is set, the base
            // is the ColVatGAmt or ColGstGAmt cell. Otherwise the base is Amt minus the three
            // discounts, e.g. Amt 1000, Disc 50, Disc1 20, Disc2 10 gives 920. ColAddAmt is not
            // part of either base.
            if (lInclusiveVat)
            {
                gAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble())
                        ;
                // This runs only when the first sum is exactly 0. The retry ignores the VAT rate
                // and sums the GST base of rows whose three GST rates are zero, whatever their VAT
                // rate.
                if (gAmt0 == 0)
                {
                    gAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());

                }

                // The 4 bucket is keyed on the VAT rate alone and has no GST fallback.
                gAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4.0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());



                // Where filters whole rows, so a row with SGST 2.5 and CGST 2.5 is summed once,
                // not twice. A row matches if any one of the three rate cells fits.
                gWAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5
                    || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());


                // The 12 bucket prefers VAT 12.5 rows.
                gAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // GST rows with 6/6/12 are added only when the VAT 12.5 sum is exactly zero. If
                // any VAT 12.5 base is non-zero, GST 12 rows are left out of gAmt12.
                if (gAmt12 == 0)
                {
                    gAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6.0
                    || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }

                // The 18 and 28 buckets have GST rates only: 9/9/18 and 14/14/28. The split taxes
                // use half the combined rate.
                gAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9.0
                    || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());

                gAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14.0
                    || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            }
            else
            {
                // This branch matches rows in the same way as the inclusive branch, including both
                // fallbacks, but each row contributes Amt minus Disc, Disc1 and Disc2 instead of a
                // stored base column.
                gAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                if (gAmt0 == 0)
                {
                    gAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }
                gAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));


                gWAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5
                    || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));


                gAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                if (gAmt12 == 0)
                {
                    gAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6.0
                         || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }

                gAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9.0
                    || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));

                gAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14.0
                    || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            }

            // VAT amounts are grouped by the VAT rate column only.
            var gVat0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var gVat4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var gVat12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());

            // Cess is grouped by VAT rate as well, not by GST rate, so cess on a GST-only row with
            // VAT 0 lands in gCess0.
            var gCess0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var gCess4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var gCess12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());


            // Per-component tax buckets. Each tax is matched on its own rate column, so a row with
            // only SGST 2.5 set adds to gSGst5Amt and to none of the CGST or IGST buckets.
            var gSGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var gCGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var gIGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            // The 16-named buckets (SGST/CGST 0.75, IGST 1.5) are stored in the record's *1_5Amt
            // fields.
            var gSGst16Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0.75).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var gCGst16Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0.75).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var gIGst16Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var gSGst3Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var gCGst3Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var gIGst3Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 3.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var gSGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var gCGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var gIGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var gSGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6.0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var gCGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6.0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var gIGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var gSGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9.0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var gCGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9.0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var gIGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var gSGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var gCGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var gIGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            ((SaleMst)bindingSource.Current).gAmt5 = Math.Round(gWAmt5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt18 = Math.Round(gAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt28 = Math.Round(gAmt28, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).SGst0Amt = Math.Round(gSGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst1_5Amt = Math.Round(gSGst16Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst3Amt = Math.Round(gSGst3Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst5Amt = Math.Round(gSGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst12Amt = Math.Round(gSGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst18Amt = Math.Round(gSGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst28Amt = Math.Round(gSGst28Amt, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).CGst0Amt = Math.Round(gCGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst1_5Amt = Math.Round(gCGst16Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst3Amt = Math.Round(gCGst3Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst5Amt = Math.Round(gCGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst12Amt = Math.Round(gCGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst18Amt = Math.Round(gCGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst28Amt = Math.Round(gCGst28Amt, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).IGst0Amt = Math.Round(gIGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst1_5Amt = Math.Round(gIGst16Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst3Amt = Math.Round(gIGst3Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst5Amt = Math.Round(gIGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst12Amt = Math.Round(gIGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst18Amt = Math.Round(gIGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst28Amt = Math.Round(gIGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt0 = Math.Round(gAmt0, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt4 = Math.Round(gAmt4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt12 = Math.Round(gAmt12, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat0Amt = Math.Round(gVat0, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat4Amt = Math.Round(gVat4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat12Amt = Math.Round(gVat12, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess0Amt = Math.Round(gCess0, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess4Amt = Math.Round(gCess4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess12Amt = Math.Round(gCess12, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).TAmt = (amt);
            // The slab fields set just above were rounded before storing. The GST-side buckets go
            // to 2 decimals. gAmt0/4/12 and the VAT and cess buckets go to whole units, midpoint
            // away from zero, e.g. 12.5 becomes 13 and -12.5 becomes -13. TAmt and the other T*
            // totals stay unrounded.
            txtTGAmt.Text = gFinalAmt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TDiscAmt = (gDiscAmt);
            ((SaleMst)bindingSource.Current).TAddAmt = (gAddAmt);
            ((SaleMst)bindingSource.Current).TDisc1Amt = (gDisc1Amt);
            ((SaleMst)bindingSource.Current).TDisc2Amt = (gDisc2Amt);
            ((SaleMst)bindingSource.Current).TVatAmt = (VatAmt);
            ((SaleMst)bindingSource.Current).TCessAmt = (CessAmt);
            ((SaleMst)bindingSource.Current).TGAmt = (gFinalAmt);
            ((SaleMst)bindingSource.Current).TSGstAmt = (SgstAmt);
            ((SaleMst)bindingSource.Current).TCGstAmt = (CGstAmt);
            ((SaleMst)bindingSource.Current).TIGstAmt = (IGstAmt);

            // These start empty. With no book selected, ApplyTcs is not "Y" and the TCS branch is
            // skipped. With no account selected, AccApplyTcs stays empty, which does not block it,
            // since only "N" does.
            string ApplyTcs = "";
            string AccApplyTcs = "";
            string strAccPan = "";
            string strAccAdharNo = "";


            // This is called before any TCS value is read, so the TCS steps see the text boxes as
            // this call leaves them.
            UpdateAddLessGridValues("", 0);

            if (cboAccId.SelectedItem is DataRowView drAcc)
            {
                AccApplyTcs = drAcc["ApplyTcs"].Tostring();
            }

            if (cboBookId.SelectedItem is DataRowView drBook)
            {
                ApplyTcs = drBook["ApplyTcs"].Tostring();
            }


            // A rate that the threshold rule below set on this record is cleared with its amount
            // and worked out again, so it goes when the account or book no longer calls for it. A
            // rate typed in txtTCSPer is kept.
            if (oTCSAutoRec == bindingSource.Current && nTCSAutoPer > 0 && txtTCSPer.Text.ToDouble() == nTCSAutoPer)
            {
                txtTCSPer.Text = "0.000";
                ((SaleMst)bindingSource.Current).TCSPer = 0d;
                txtTCSAmt.Text = "0.00";
                ((SaleMst)bindingSource.Current).TCSAmt = 0d;
            }
            // The mark is dropped on every call and set again only if the threshold branch below
            // picks a rate this time. nTCSAutoPer keeps its old value but has no effect until
            // oTCSAutoRec matches the current record again.
            oTCSAutoRec = null;
            // These branches only rebind zero values to the record when the text already shows
            // zero.
            if (txtTCSPer.Text == "0.000")
            {
                txtTCSPer.Text = "0.000";
                ((SaleMst)bindingSource.Current).TCSPer = 0d;
            }
            if (txtTCSAmt.Text == "0.00")
            {
                txtTCSAmt.Text = "0.00";
                ((SaleMst)bindingSource.Current).TCSAmt = 0d;
            }

            // dt is a cutoff date. TCS is considered only for invoice dates strictly after it,
            // using the ToDateTime parse of txtInvDt.
            var dt = "2020-09-30";

            var strAccType = "";
            // AccType is trimmed, so padded values from the data row still compare equal to
            // "SALES".
            if (this.cboAccId.SelectedItem is DataRowView drAccId)
            {
                strAccType = drAccId["AccType"].ToString().Trim();
            }

            // All of these must hold: the book flag is exactly "Y", the invoice date is after dt,
            // AccType is "SALES", and the account flag is anything but "N". When any fails, the
            // TCS values keep what the reset above left, and FinalAmt still adds txtTCSAmt.
            if (ApplyTcs == "Y" && txtInvDt.Text.ToDateTime() > dt.ToString().ToDateTime() && strAccType != "CASH" && strAccType == "SALES" && AccApplyTcs != "N")
            {

                if (cboAccId.SelectedItem is DataRowView dr)
                {
                    strAccPan = dr["PAN"].Tostring();
                }
                if (cboAccId.SelectedItem is DataRowView dr1)
                {
                    strAccAdharNo = dr1["AdharNo"].Tostring();
                }

                // isona becomes "Y" when either PAN or AdharNo is non-blank after trimming.
                // Whitespace-only values count as missing.
                string isona = "";
                if (strAccPan.Trim() != "" || strAccAdharNo.Trim() != "")
                {
                    isona = "Y";
                }
                // total of a/c msg abobe 50lakhs
                var sql = " Select isnull(sum(NetAmt), 0) NetAmt from " + GlobalVars.gCurDatabase +
                          ".dbo.Salemst where isnull(AccId, 0) = " + this.cboAccId.SelectedValue.ToInt32() +
                          " And isnull(SaleId,0) <> " + ((SaleMst)bindingSource.Current).SaleId.ToInt32() + " And isnull(Code,'') <> 'OPEN' And isnull(BookId,0) in  (select isnull(AccId, 0) from AccMst where isnull(ApplyTcs, '') = 'Y')";

                // The query sums NetAmt of this account's other sales in the current database. It
                // leaves out this SaleId and rows with Code OPEN, and keeps only books whose
                // ApplyTcs is "Y". isnull(sum, 0) makes it return one row even when there are no
                // matches. gTotAmt then adds this invoice's net amount, e.g. earlier 4,900,000
                // plus this 200,000 gives 5,100,000.
                DataTable dt1 = new DataTable();
                BaseClass.FillTable(dt1, sql);
                double Amt = 0;
                double gTotAmt = 0;
                // If no row came back, gTotAmt stays 0. The write below is then skipped even when
                // a rate was chosen.
                if (dt1.Rows.Count > 0)
                {
                    gTotAmt = dt1.Rows[0]["NetAmt"].ToDouble() + txtNetAmt.Text.ToDouble();
                }


                var dt2 = "2021-03-31";
                // Above the threshold, the rate depends only on the party and the invoice date. An
                // account without PAN or Aadhaar gets 1, and one with either gets 0.075 up to the
                // dt2 cutoff and 0.1 after it. At or below the threshold, a rate typed in
                // txtTCSPer is kept.
                if (gTotAmt > 5000000)

                {
                    // Trace for the threshold case: no PAN and no AdharNo gives 1, whatever the
                    // date. With either one, an invoice dated on or before dt2 gets 0.075, and a
                    // later one gets 0.1.
                    if (isona != "Y")
                    {
                        Amt = 1;
                    }
                    else if (txtInvDt.Text.ToDateTime() <= dt2.ToString().ToDateTime())
                    {
                        Amt = 0.075;
                    }
                    else if (txtInvDt.Text.ToDateTime() > dt2.ToString().ToDateTime())
                    {
                        Amt = 0.1;
                    }
                    // This marks the record and rate so that the next call clears them if the
                    // account or book no longer qualifies. That holds only while txtTCSPer still
                    // shows this exact rate.
                    oTCSAutoRec = bindingSource.Current;
                    nTCSAutoPer = Amt;
                }
                else
                {
                    // On this path oTCSAutoRec stays null. A typed rate is therefore never treated
                    // as automatic and survives later calls.
                    Amt = txtTCSPer.Text.ToDouble();
                }


                // The rate and amount are written only when both the rate and the running total
                // are positive. Otherwise the TCS values stay as the reset above left them.
                if (Amt > 0 && gTotAmt > 0)
                {

                    // The TCS amount is txtNetAmt times the rate over 100, rounded to 2 decimals
                    // with Math.Round's default banker's rounding (midpoint to even). E.g. net
                    // 100,000 at 0.1 gives 100.00, and at 0.075 gives 75.00. The box and the
                    // record get the same figure.
                    txtTCSPer.Text = Amt.ToString("0.000");
                    ((SaleMst)bindingSource.Current).TCSPer = (Amt);
                    txtTCSAmt.Text = Math.Round(txtNetAmt.Text.ToDouble() * Amt / 100, 2).ToString("0.00");
                    ((SaleMst)bindingSource.Current).TCSAmt = Math.Round(txtNetAmt.Text.ToDouble() * Amt / 100, 2);
                }
            }

            // The final amount is the net amount plus whatever txtTCSAmt now holds, including
            // zero. lNetAmtRndOff picks between 2 decimals with default rounding and whole units
            // with midpoint away from zero. E.g. net 100,000.00 plus TCS 75.50 gives 100,075.50,
            // or 100,076 when rounding off.
            double gFinalNetAmt = 0;
            var NAmt = txtNetAmt.Text.ToDouble();

            if (!lNetAmtRndOff)
            {
                gFinalNetAmt = Math.Round(txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble(), 2);
                ((SaleMst)bindingSource.Current).FinalAmt = gFinalNetAmt;
            }
            else
            {
                gFinalNetAmt = Math.Round(txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble(), 0, MidpointRounding.AwayFromZero);
                ((SaleMst)bindingSource.Current).FinalAmt = (gFinalNetAmt);
            }

            // The box always shows two decimals, so a rounded-off total appears as e.g. 100076.00.
            txtFinalAmt.Text = gFinalNetAmt.ToString("0.00");

        }
    }
}
