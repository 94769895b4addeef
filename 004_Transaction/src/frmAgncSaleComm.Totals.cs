/*
 * Recomputes the totals of a sale whose lines sit in grdPurc, and writes them into the SaleMst
 * record that bindingSource currently points at. Each amount column is summed over all rows.
 * Taxable value and tax are then grouped into rate buckets: GST buckets 0, 5, 12, 18 and 28, and
 * VAT buckets 0, 4 and 12.5. GST-side buckets are rounded to two decimals and VAT-side buckets to
 * whole units, while the overall column totals are stored unrounded. Once the record holds these
 * values, UpdateAddLessGridValues runs, and FinalAmt is taken from txtNetAmt as it stands after
 * that call returns.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using DataTable = System.Data.DataTable;

namespace Transaction
{
    public partial class frmAgncSaleComm : frmNavigation
    {
        void UpdateValues()
        {
            // Column totals over every row with no rate filter; on an empty grid each Sum yields
            // 0, so the record's totals become 0 rather than keeping old values.
            double lTAmt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[colAmt.Name].Value.ToDouble()).Sum();
            double lTaddamt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColAddAmt.Name].Value.ToDouble()).Sum();
            double lTDiscAmt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColDiscAmt.Name].Value.ToDouble()).Sum();
            double lTDisc1Amt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColDisc1Amt.Name].Value.ToDouble()).Sum();
            double lTDisc2Amt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColDisc2Amt.Name].Value.ToDouble()).Sum();
            double lTSGstAmt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColSGstAmt.Name].Value.ToDouble()).Sum();
            double lTCGstAmt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColCGstAmt.Name].Value.ToDouble()).Sum();
            double lTIGstAmt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColIGstAmt.Name].Value.ToDouble()).Sum();
            double lTVatAmt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColVatAmt.Name].Value.ToDouble()).Sum();
            double lTCessAmt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColCessAmt.Name].Value.ToDouble()).Sum();
            // The ColGAmt total feeds both the TGAmt field and the txtTGAmt text box, which is
            // formatted separately below.
            double lTGAmt = (from DataGridViewRow p in grdPurc.Rows select p.Cells[ColGAmt.Name].Value.ToDouble()).Sum();
            // Taxable-value buckets keyed by rate; a bucket stays 0 when no row matches its rate
            // test.
            double lgAmt0 = 0.0, lgAmt4 = 0.0, lgAmt12 = 0.0;
            double lgAmt5 = 0.0, lgAmt18 = 0.0, lgAmt28 = 0.0;
            // lInclusiveVat picks where each row's taxable value comes from. In inclusive mode the
            // already computed ColVatGAmt or ColGstGAmt cell is summed; otherwise the value is
            // derived as Amt minus the three discounts, e.g. Amt 1000 with discounts 50, 20 and 10
            // adds 920 to its bucket.
            if (lInclusiveVat)
            {
                // Zero-rate bucket: VAT-zero rows are tried first, summing their VAT taxable
                // value.
                lgAmt0 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 0 select p.Cells[ColVatGAmt.Name].Value.ToDouble()).Sum();
                // Used only when the VAT-zero sum is exactly 0; it then sums the GST taxable value
                // of rows whose three GST rates are all 0.
                if (lgAmt0 == 0) { lgAmt0 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0 select p.Cells[ColGstGAmt.Name].Value.ToDouble()).Sum(); }
                lgAmt4 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 4 select p.Cells[ColVatGAmt.Name].Value.ToDouble()).Sum();
                // A row counts toward the 5% bucket if any of SGST 2.5, CGST 2.5 or IGST 5
                // matches; because the test is per row, a row with both SGST and CGST at 2.5 is
                // still added once.
                lgAmt5 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5 select p.Cells[ColGstGAmt.Name].Value.ToDouble()).Sum();
                // gAmt12 holds either VAT 12.5 value or GST 12% value, never both in one call: the
                // GST rows are summed only if the VAT 12.5 sum is 0.
                lgAmt12 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 12.50 select p.Cells[ColVatGAmt.Name].Value.ToDouble()).Sum();
                // GST 12% is matched as SGST 6, CGST 6 or IGST 12, again counting each row once.
                if (lgAmt12 == 0) { lgAmt12 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12 select p.Cells[ColGstGAmt.Name].Value.ToDouble()).Sum(); }
                // The 18% bucket matches SGST 9, CGST 9 or IGST 18, with no VAT alternative.
                lgAmt18 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18 select p.Cells[ColGstGAmt.Name].Value.ToDouble()).Sum();
                // The 28% bucket matches SGST 14, CGST 14 or IGST 28.
                lgAmt28 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28 select p.Cells[ColGstGAmt.Name].Value.ToDouble()).Sum();
            }
            else
            {
                // Exclusive-mode zero bucket first requires the VAT rate and all three GST rates
                // to be 0.
                lgAmt0 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0 select p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())).Sum();
                // Fallback when the stricter test sums to 0; it drops the VAT condition, so rows
                // with a nonzero VAT rate but zero GST rates are now included.
                if (lgAmt0 == 0) { lgAmt0 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0 select p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())).Sum(); }
                // VAT 4% rows, using Amt minus discounts as their value.
                lgAmt4 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 4 select p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())).Sum();
                // Same rate test as the inclusive 5% bucket, with the value derived from Amt and
                // discounts.
                lgAmt5 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5 select p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())).Sum();
                lgAmt12 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 12.50 select p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())).Sum();
                if (lgAmt12 == 0) { lgAmt12 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12 select p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())).Sum(); }
                // The 18% and 28% buckets mirror the inclusive tests but use the derived
                // Amt-minus-discount value.
                lgAmt18 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18 select p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())).Sum();
                lgAmt28 = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28 select p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())).Sum();
            }

            // VAT and cess amounts are grouped by the VAT rate column only; a row whose VAT rate
            // is not 0, 4 or 12.5 adds to none of these six sums, though it is still in lTVatAmt
            // and lTCessAmt.
            double lVat0Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 0 select p.Cells[ColVatAmt.Name].Value.ToDouble()).Sum();
            double lVat4Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 4 select p.Cells[ColVatAmt.Name].Value.ToDouble()).Sum();
            double lVat12Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5 select p.Cells[ColVatAmt.Name].Value.ToDouble()).Sum();
            // Cess is bucketed by VAT rate, not GST rate, so GST-only rows with VAT rate 0 put
            // their cess into lCess0Amt.
            double lCess0Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 0 select p.Cells[ColCessAmt.Name].Value.ToDouble()).Sum();
            double lCess4Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 4 select p.Cells[ColCessAmt.Name].Value.ToDouble()).Sum();
            double lCess12Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5 select p.Cells[ColCessAmt.Name].Value.ToDouble()).Sum();
            // Per-component GST sums: each component is keyed on its own rate column, unlike the
            // gAmt buckets, which accept a row if any component matches.
            double lSGst0Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 select p.Cells[ColSGstAmt.Name].Value.ToDouble()).Sum();
            double lCGst0Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 select p.Cells[ColCGstAmt.Name].Value.ToDouble()).Sum();
            double lIGst0Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColIGstPer.Name].Value.ToDouble() == 0 select p.Cells[ColIGstAmt.Name].Value.ToDouble()).Sum();
            // Rates are matched by exact double equality, so a rate cell must convert to exactly
            // 2.5 (or 5 for IGST) to be counted here.
            double lSGst5Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5d select p.Cells[ColSGstAmt.Name].Value.ToDouble()).Sum();
            double lCGst5Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5d select p.Cells[ColCGstAmt.Name].Value.ToDouble()).Sum();
            double lIGst5Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColIGstPer.Name].Value.ToDouble() == 5d select p.Cells[ColIGstAmt.Name].Value.ToDouble()).Sum();
            // The 12% split is SGST 6 plus CGST 6, or IGST 12 alone.
            double lSGst12Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 select p.Cells[ColSGstAmt.Name].Value.ToDouble()).Sum();
            double lCGst12Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 select p.Cells[ColCGstAmt.Name].Value.ToDouble()).Sum();
            double lIGst12Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColIGstPer.Name].Value.ToDouble() == 12 select p.Cells[ColIGstAmt.Name].Value.ToDouble()).Sum();
            // The 18% split is SGST 9 plus CGST 9, or IGST 18.
            double lSGst18Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 select p.Cells[ColSGstAmt.Name].Value.ToDouble()).Sum();
            double lCGst18Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 select p.Cells[ColCGstAmt.Name].Value.ToDouble()).Sum();
            double lIGst18Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColIGstPer.Name].Value.ToDouble() == 18 select p.Cells[ColIGstAmt.Name].Value.ToDouble()).Sum();
            // The 28% split is SGST 14 plus CGST 14, or IGST 28.
            double lSGst28Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 select p.Cells[ColSGstAmt.Name].Value.ToDouble()).Sum();
            double lCGst28Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 select p.Cells[ColCGstAmt.Name].Value.ToDouble()).Sum();
            double lIGst28Amt = (from DataGridViewRow p in grdPurc.Rows where p.Cells[ColIGstPer.Name].Value.ToDouble() == 28 select p.Cells[ColIGstAmt.Name].Value.ToDouble()).Sum();
            
            //SaleTerms
            ((SaleMst)bindingSource.Current).gAmt5 = Math.Round(lgAmt5, 2, MidpointRounding.AwayFromZero); ; ;
            ((SaleMst)bindingSource.Current).gAmt18 = Math.Round(lgAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt28 = Math.Round(lgAmt28, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst0Amt = Math.Round(lSGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst5Amt = Math.Round(lSGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst12Amt = Math.Round(lSGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst18Amt = Math.Round(lSGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst28Amt = Math.Round(lSGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst0Amt = Math.Round(lCGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst5Amt = Math.Round(lCGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst12Amt = Math.Round(lCGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst18Amt = Math.Round(lCGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst28Amt = Math.Round(lCGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst0Amt = Math.Round(lIGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst5Amt = Math.Round(lIGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst12Amt = Math.Round(lIGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst18Amt = Math.Round(lIGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst28Amt = Math.Round(lIGst28Amt, 2, MidpointRounding.AwayFromZero);

            //VatTerms
            ((SaleMst)bindingSource.Current).gAmt0 = Math.Round(lgAmt0, 0, MidpointRounding.AwayFromZero); ; ;
            ((SaleMst)bindingSource.Current).gAmt4 = Math.Round(lgAmt4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt12 = Math.Round(lgAmt12, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat0Amt = Math.Round(lVat0Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat4Amt = Math.Round(lVat4Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat12Amt = Math.Round(lVat12Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess0Amt = Math.Round(lCess0Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess4Amt = Math.Round(lCess4Amt, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess12Amt = Math.Round(lCess12Amt, 0, MidpointRounding.AwayFromZero);

            //Transection Terms            
            ((SaleMst)bindingSource.Current).TAmt = lTAmt;
            ((TextBox)txtTGAmt).Text = lTGAmt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TDiscAmt = lTDiscAmt;
            ((SaleMst)bindingSource.Current).TAddAmt = lTaddamt;
            ((SaleMst)bindingSource.Current).TDisc1Amt = lTDisc1Amt;
            ((SaleMst)bindingSource.Current).TDisc2Amt = lTDisc2Amt;

            //GST Terms
            ((SaleMst)bindingSource.Current).TVatAmt = lTVatAmt;
            ((SaleMst)bindingSource.Current).TCessAmt = lTCessAmt;
            ((SaleMst)bindingSource.Current).TGAmt = lTGAmt;
            ((SaleMst)bindingSource.Current).TSGstAmt = lTSGstAmt;
            ((SaleMst)bindingSource.Current).TCGstAmt = lTCGstAmt;
            ((SaleMst)bindingSource.Current).TIGstAmt = lTIGstAmt;

            // Runs only after every bucket and total has been written to the current SaleMst, so
            // it sees this call's figures; it is passed an empty string and 0.
            UpdateAddLessGridValues("", 0);

            //Final Amt 
            double lNetAmt = 0.0;
            lNetAmt = txtNetAmt.Text.ToDouble();
            double lFinalAmt = 0.0;
            // With rounding off, the net amount is kept to two decimals using Math.Round's default
            // midpoint rule (to even). With rounding on, it is rounded to whole units away from
            // zero, e.g. 1234.5 becomes 1235. Either way the result is stored in FinalAmt and
            // shown as 1235.00-style text.
            if (lNetAmtRndOff == false) { lFinalAmt = Math.Round(txtNetAmt.Text.ToDouble(), 2); ((SaleMst)bindingSource.Current).FinalAmt = lFinalAmt; }
            else { lFinalAmt = Math.Round(txtNetAmt.Text.ToDouble(), 0, MidpointRounding.AwayFromZero); ((SaleMst)bindingSource.Current).FinalAmt = lFinalAmt; }
            ((TextBox)txtFinalAmt).Text = lFinalAmt.ToString("0.00");

        }
    }
}
