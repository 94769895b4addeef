using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcMst;

namespace Transaction
{
public partial class frmPurcMst : Liabrary.frmNavigation
    {
        #region Update Values
        /// <summary>
        /// Rebuilds every invoice total from the grid rows and writes it into the current PurcMst
        /// record and the total text boxes. The steps run in order: slab totals, then the add/less
        /// grid, then TCS and rounding, then TDS and the payable amount. Later steps read text boxes
        /// that earlier steps fill.
        /// </summary>
        private void UpdateValues()
        {
            // Whole-invoice column totals. Each Sum makes its own pass over all grid rows, so a
            // grid of n rows is walked once per total. These totals are stored on the record
            // unrounded, unlike the slab figures further down, which are rounded to two places.
            var TotAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble());
            var TotAddAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble());
            var TotDiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            var TotDisc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            var TotDisc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            var TotVatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var TotCessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var TotSGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var TotCGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var TotIGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var TotGstGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            // TotGAmt and TotGstGAmt are both kept because the RCM flag chooses between them for
            // TGAmt. TotGstGAmt is also the default TDS base.
            var TotGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());
            // Taxable value per rate slab. The digits in each name line up with the rates tested
            // below: 5 with SGST or CGST 2.5 or IGST 5, and 12 with VAT 12.5 or a 12 percent GST
            // split. All slabs start at zero, so a slab with no matching rows is stored as 0.
            double TotAmt0 = 0, TotAmt4 = 0, TotAmt12 = 0, TotAmt5 = 0, TotAmt18 = 0, TotAmt28 = 0;


            #region "Condition For InClusive Inclusive"
            // With inclusive VAT the slab bases are the gross cells (ColVatGAmt, ColGstGAmt).
            // Otherwise they are rebuilt per row as amount minus the three discounts.
            if (lInclusiveVat)
            {
                // Zero-rated rows must have all four percentages at 0. The percentages are matched
                // by exact double equality, so a rate such as 2.49 falls into no slab.
                TotAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());

                // A zero sum here, whether from no matching rows or from rows netting to 0, falls
                // back to a GST-only test that ignores VatPer and sums ColGstGAmt instead.
                if (TotAmt0 == 0)
                {
                    TotAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }

                // The 4 percent slab is keyed only on VAT and has no GST fallback.
                TotAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // A row counts toward the 5 percent slab if any one of its three GST percentages
                // matches. SGST or CGST 2.5 is half of the IGST rate of 5.
                TotAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                // The 12 slab is first taken from rows with VAT at 12.5. It falls back to GST
                // 6/6/12 rows only when that sum is zero, so rows of both kinds are never added
                // together.
                TotAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());

                if (TotAmt12 == 0)
                {
                    TotAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }
                // The 18 and 28 slabs test GST rates alone: SGST or CGST 9 or 14, or IGST 18 or
                // 28.
                TotAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                TotAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            }
            #endregion
            else
            {
                // Exclusive branch, zero slab. Each row adds colAmt minus (ColDiscAmt +
                // ColDisc1Amt + ColDisc2Amt). For example, amount 1000 with discounts 50, 20 and 0
                // adds 930.
                TotAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));

                // The same fallback as the inclusive branch: a zero VAT-and-GST total retries with
                // the GST percentages only.
                if (TotAmt0 == 0)
                {
                    TotAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }

                // Same filters as the inclusive branch. Only the summed value changes, to the
                // discounted amount.
                TotAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                TotAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                TotAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));

                // As above, the GST 12 rows are used only when the VAT 12.5 sum is zero.
                if (TotAmt12 == 0)
                {
                    TotAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }
                TotAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                // The exclusive branch has no fallback for the 5, 18 and 28 slabs, just as the
                // inclusive branch has none.
                TotAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            }
            // VAT tax amounts per VAT rate (0, 4 and 12.5), taken from ColVatAmt. The 0 bucket
            // takes every row whose VatPer is 0, GST rows included.
            var TotVat0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var TotVat4Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var TotVat12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());

            // Cess is grouped by the row's VAT rate, not by a cess rate, so cess on a row lands in
            // the bucket of that row's VatPer.
            var TotCess0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var TotCess4Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var TotCess12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());

            // SGST amount per SGST percentage. The name gives the combined rate and the test uses
            // half of it: 1_5 matches 0.75, 3 matches 1.5, 5 matches 2.5, and so on up to 28
            // matching 14.
            var TotSGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            // 0.75 is exactly representable as a double, so a cell holding exactly 0.75 matches.
            // Any other stored value, such as 0.7500001, does not.
            var TotSGst1_5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0.75).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var TotSGst3Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var TotSGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var TotSGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var TotSGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var TotSGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());

            // CGST uses the same half-rate mapping as SGST.
            var TotCGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var TotCGst1_5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0.75).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var TotCGst3Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var TotCGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var TotCGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var TotCGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var TotCGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());

            // IGST carries the full rate, so each name matches its own percentage: 1_5 matches
            // 1.5, 3 matches 3, up to 28.
            var TotIGst0Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var TotIGst1_5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var TotIGst3Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 3).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var TotIGst5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var TotIGst12Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            var TotIGst18Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            // Every slab figure below is rounded to two places with MidpointRounding.AwayFromZero,
            // so 10.125 is stored as 10.13 and never as 10.12.
            var TotIGst28Amt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            ((PurcMst)bindingSource.Current).gAmt5 = Math.Round(TotAmt5, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt18 = Math.Round(TotAmt18, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt28 = Math.Round(TotAmt28, 2, MidpointRounding.AwayFromZero);

            ((PurcMst)bindingSource.Current).SGst0Amt = Math.Round(TotSGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst1_5Amt = Math.Round(TotSGst1_5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst3Amt = Math.Round(TotSGst3Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst5Amt = Math.Round(TotSGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst12Amt = Math.Round(TotSGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst18Amt = Math.Round(TotSGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).SGst28Amt = Math.Round(TotSGst28Amt, 2, MidpointRounding.AwayFromZero);

            ((PurcMst)bindingSource.Current).CGst0Amt = Math.Round(TotCGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst1_5Amt = Math.Round(TotCGst1_5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst3Amt = Math.Round(TotCGst3Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst5Amt = Math.Round(TotCGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst12Amt = Math.Round(TotCGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst18Amt = Math.Round(TotCGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).CGst28Amt = Math.Round(TotCGst28Amt, 2, MidpointRounding.AwayFromZero);

            ((PurcMst)bindingSource.Current).IGst0Amt = Math.Round(TotIGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst1_5Amt = Math.Round(TotIGst1_5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst3Amt = Math.Round(TotIGst3Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst5Amt = Math.Round(TotIGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst12Amt = Math.Round(TotIGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst18Amt = Math.Round(TotIGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).IGst28Amt = Math.Round(TotIGst28Amt, 2, MidpointRounding.AwayFromZero);
            
            ((PurcMst)bindingSource.Current).gAmt0 = Math.Round(TotAmt0, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt4 = Math.Round(TotAmt4, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).gAmt12 = Math.Round(TotAmt12, 2, MidpointRounding.AwayFromZero);

            ((PurcMst)bindingSource.Current).Vat0Amt = Math.Round(TotVat0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Vat4Amt = Math.Round(TotVat4Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Vat12Amt = Math.Round(TotVat12Amt, 2, MidpointRounding.AwayFromZero);

            ((PurcMst)bindingSource.Current).Cess0Amt = Math.Round(TotCess0Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Cess4Amt = Math.Round(TotCess4Amt, 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).Cess12Amt = Math.Round(TotCess12Amt, 2, MidpointRounding.AwayFromZero);

            ((PurcMst)bindingSource.Current).TAmt = TotAmt;
            ((PurcMst)bindingSource.Current).TAddAmt = TotAddAmt;
            ((PurcMst)bindingSource.Current).TDiscAmt = TotDiscAmt;
            ((PurcMst)bindingSource.Current).TDisc1Amt = TotDisc1Amt;
            ((PurcMst)bindingSource.Current).TDisc2Amt = TotDisc2Amt;
            ((PurcMst)bindingSource.Current).TVatAmt = TotVatAmt;
            ((PurcMst)bindingSource.Current).TCessAmt = TotCessAmt;
            // The RCM test is trimmed and upper-cased, so " y " also counts as yes. Any other
            // text, empty included, uses TotGAmt.
            if (txtIsRcm.Text.Tostring().Trim().ToUpper() == "Y")
            {
                ((PurcMst)bindingSource.Current).TGAmt = TotGstGAmt;
                // The text box shows the same value that is stored in TGAmt, with two decimals.
                txtTGAmt.Text = TotGstGAmt.ToString("0.00");
            }
            else
            {
                ((PurcMst)bindingSource.Current).TGAmt = TotGAmt;
                // For a non-RCM invoice the total is TotGAmt, from ColGAmt, rather than the GST
                // gross.
                txtTGAmt.Text = TotGAmt.ToString("0.00");
            }
            ((PurcMst)bindingSource.Current).TSGstAmt = TotSGstAmt;
            ((PurcMst)bindingSource.Current).TCGstAmt = TotCGstAmt;
            ((PurcMst)bindingSource.Current).TIGstAmt = TotIGstAmt;

            // lTotAmt1 carries the final amount through the TCS and round-off steps. Each step
            // also writes it to FinalAmt, so the value set last is what the record keeps.
            double lTotAmt1 = 0;
            // lApplyTcs stays empty unless a book row supplies it, which leaves TCS off.
            string lApplyTcs = "";
            // This runs before txtNetAmt is read below. The net amount used for TCS and rounding
            // is the one present after this call.
            UpdateAddLessGridValues("", 0);

            // The book combo's selected item is read as a DataRowView. If nothing is selected, or
            // the item is another type, drv is null and TCS is skipped.
            DataRowView drv = cboBookId.SelectedItem as DataRowView;
            if (drv != null)
            {
                // ApplyTcs is compared below to "Y" exactly, without the trimming and upper-casing
                // used on the text-box flags.
                lApplyTcs = drv["ApplyTcs"].Tostring();
            }

            // With TCS on, txtTCSAmt is added to the net amount without rounding first. Rounding
            // happens only in the round-off step below.
            if (lApplyTcs == "Y")
            {
                // For example, net 10000.00 plus TCS 10.00 gives 10010.00 before round-off.
                lTotAmt1 = txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble();
                ((PurcMst)bindingSource.Current).FinalAmt = lTotAmt1;
            }
            else
            {
                // Math.Round with no mode uses banker's rounding (to even), so 10.125 becomes
                // 10.12 here. The two-decimal step below then leaves it unchanged.
                lTotAmt1 = Math.Round(txtNetAmt.Text.ToDouble(), 2);
                ((PurcMst)bindingSource.Current).FinalAmt = lTotAmt1;
            }
            // lNetAmtRndOff picks between two decimals and a whole number. For example, 10010.50
            // stays 10010.50 when off and becomes 10011 when on, since the midpoint rounds away
            // from zero.
            if (!lNetAmtRndOff)
            {
                // For the TCS path this is the first rounding of the sum, using the default
                // to-even mode.
                lTotAmt1 = Math.Round(lTotAmt1, 2);
                ((PurcMst)bindingSource.Current).FinalAmt = lTotAmt1;
            }
            else
            {
                // Whole-number round-off is applied after TCS, so the TCS amount is included in
                // the rounded figure.
                lTotAmt1 = Math.Round(lTotAmt1, 0, MidpointRounding.AwayFromZero);
                ((PurcMst)bindingSource.Current).FinalAmt = lTotAmt1;
            }
            // The rounded final amount is shown here. It is read back below as the TDS base when
            // TDS is on the net amount.
            txtFinalAmt.Text = lTotAmt1.ToString("0.00");

            // By default TDS is based on the grid's GST gross total, whatever the RCM flag says.
            var lTotAmt = TotGstGAmt;
            // When TDS is on the net amount, the base is the final amount this run has just
            // written to txtFinalAmt.
            if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y") { lTotAmt = txtFinalAmt.Text.ToDouble(); }
            // TDS is worked out only when the amount box is zero and a percentage is present. A
            // TDS amount that is already set, typed or computed earlier, is kept when totals
            // change, and TDSAmt on the record is then left as it was.
            if (txtTDSAmt.Text.ToDouble() == 0 && txtTDSPer.Text.ToDouble() != 0)
            {
                // TDS is rounded to a whole number away from zero. For example, 1 percent of
                // 10250.40 is 102.504, which becomes 103 and is shown as "103.00".
                txtTDSAmt.Text = Math.Round(txtTDSPer.Text.ToDouble() * lTotAmt / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                ((PurcMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
            }

            // The deduction is read back from the text box, so a hand-entered TDS amount is used
            // as it stands.
            double lNetAmtAdLess = txtTDSAmt.Text.ToDouble();

            // Payable is the final amount less TDS, rounded to two places away from zero. For
            // example, 10250.00 − 103.00 gives 10147.00.
            double lFinalAmt = Math.Round((txtFinalAmt.Text.ToDouble() - lNetAmtAdLess), 2, MidpointRounding.AwayFromZero);
            ((PurcMst)bindingSource.Current).PaybleAmt = lFinalAmt;
            // The payable text box and PaybleAmt on the record always hold the same rounded value.
            txtPaybleAmt.Text = lFinalAmt.ToString("0.00");
        }
        #endregion
    }
}
