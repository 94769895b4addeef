/*
 * Recomputes the sale invoice's totals from the item grid (grdPurc) and writes them into the
 * SaleMst bound as bindingSource.Current and into a few text boxes. UpdateValues first sums each
 * amount column over all rows. It then buckets taxable values and SGST, CGST, IGST, VAT and cess
 * amounts by the rate stored in each row. Next it derives a TCS rate and amount from the account
 * and book combo rows, the invoice date and a database total of the account's earlier sales.
 * Finally it sets the final amount from txtNetAmt plus txtTCSAmt, rounded to cents or whole units
 * depending on lNetAmtRndOff.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LiabraryExtension = Liabrary.Extension;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {
        private void UpdateValues()
        {
            #region "GET MASTE GRID TOTAL"

            // Column grand totals over every grid row. They are stored unrounded further down,
            // unlike the per-rate buckets.
            double lTAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value)));
            double lTAddAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColAddAmt.Name].Value)));
            double lTDiscAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColDiscAmt.Name].Value)));
            double lTDisc1Amt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColDisc1Amt.Name].Value)));
            double lTDisc2Amt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColDisc2Amt.Name].Value)));
            double lTSGstAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColSGstAmt.Name].Value)));
            double lTCGstAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColCGstAmt.Name].Value)));
            double lTIGstAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColIGstAmt.Name].Value)));
            double lTVatAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColVatAmt.Name].Value)));
            double lTCessAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColCessAmt.Name].Value)));
            // lTGAmt is the total of the gross amount column. It feeds both the model's TGAmt and
            // txtTGAmt.
            double lTGAmt = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => LiabraryExtension.ToDouble(p.Cells[this.ColGAmt.Name].Value)));

            // Taxable value per rate bucket. The figures stay at zero unless one of the two
            // branches below fills them.
            double lTVatGAmt0 = 0;
            double lTVatGAmt4 = 0;
            double lTVatGAmt12 = 0;
            double lTGAmt5 = 0;
            double lTGAmt18 = 0;
            double lTGAmt28 = 0;

            // With inclusive VAT, the taxable value is read from the rows' own VAT or GST
            // gross-amount cells. Otherwise it is rebuilt as Amt minus the three discounts.
            if (lInclusiveVat)
            {
                // Zero bucket: only rows whose VAT, SGST, CGST and IGST rates are all 0, summing
                // the VAT gross amount.
                lTVatGAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                // If the VAT-based zero sum comes out 0, the bucket is recomputed from the GST
                // gross-amount cell. The VAT-rate condition is dropped, so rows with no VAT gross
                // amount can still fill the bucket.
                if (lTVatGAmt0 == 0)
                {
                    //IGst Taxable 0 calc for New invoice
                    lTVatGAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                lTVatGAmt4 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));

                // The filter uses OR on the rates, but Where keeps each row at most once. A row
                // with SGST 2.5 and CGST 2.5 therefore adds its GST gross amount a single time.
                lTGAmt5 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                // The 12 bucket starts from VAT 12.5 rows. It falls back to GST rows (SGST/CGST 6
                // or IGST 12) only when that sum is exactly 0.
                lTVatGAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColVatGAmt.Name].Value)));
                if (lTVatGAmt12 == 0)
                {
                    //IGst Taxable 12 calc for New invoice
                    lTVatGAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                // Matching is exact double equality on the converted rate. A row at 9.0 matches,
                // but a row whose rate is stored as something like 9.01 falls into no bucket.
                lTGAmt18 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                lTGAmt28 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
            }
            else
            {
                // Taxable value is rebuilt per row as Amt − (Disc + Disc1 + Disc2). For example,
                // Amt 1000 with discounts 50, 20 and 10 contributes 920. AddAmt is not part of
                // this figure.
                lTVatGAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value) - (LiabraryExtension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                // Same fallback as the inclusive branch, but both sums use the rebuilt
                // amount-less-discounts value.
                if (lTVatGAmt0 == 0)
                {
                    //IGst Taxable 0 calc for New invoice
                    lTVatGAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value) - (LiabraryExtension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                }
                // VAT 4 rows contribute their amount less discounts. There is no GST fallback for
                // this bucket.
                lTVatGAmt4 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value) - (LiabraryExtension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));

                // Same OR row filter as the inclusive 5 bucket, with the rebuilt taxable value in
                // place of the GST gross amount.
                lTGAmt5 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value) - (LiabraryExtension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                // VAT 12.5 bucket. The GST-rate fallback below runs only when this sum is exactly
                // 0.
                lTVatGAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value) - (LiabraryExtension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                if (lTVatGAmt12 == 0)
                {
                    //IGst Taxable 12 calc for New invoice
                    lTVatGAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value) - (LiabraryExtension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                }
                // 18 and 28 buckets use OR filters on SGST, CGST and IGST, with no VAT
                // alternative.
                lTGAmt18 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value) - (LiabraryExtension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
                lTGAmt28 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => LiabraryExtension.ToDouble(p.Cells[colAmt.Name].Value) - (LiabraryExtension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + LiabraryExtension.ToDouble(p.Cells[ColDisc2Amt.Name].Value))));
            }

            // VAT amounts are bucketed by VAT rate 0, 4 and 12.5 in both modes. They are later
            // rounded to whole units away from zero, so 1234.5 is stored as 1235.
            double lTVatAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double lTVatAmt4 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
            double lTVatAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColVatAmt.Name].Value)));

            // Cess amounts are bucketed by the row's VAT rate, not by any cess rate.
            double lTCessAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double lTCessAmt4 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 4).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
            double lTCessAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColVatPer.Name].Value) == 12.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCessAmt.Name].Value)));

            // Each tax's zero bucket sums that tax's amount over rows where only that tax's own
            // rate is 0. The other two GST rates are not checked.
            double lTSGstAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lTCGstAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lTIGstAmt0 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // The 1_5 bucket matches SGST and CGST at 0.75 and IGST at 1.5: half the combined rate
            // on each of the split taxes.
            double lTSGstAmt1_5 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0.75).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lTCGstAmt1_5 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0.75).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lTIGstAmt1_5 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 1.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // The 3 bucket matches SGST/CGST at 1.5 and IGST at 3. So 1.5 means the 3 bucket for
            // SGST/CGST but the 1_5 bucket for IGST.
            double lTSGstAmt3 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 1.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lTCGstAmt3 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 1.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lTIGstAmt3 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 3).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // The same half-rate pairing continues for the 5, 12, 18 and 28 buckets: 2.5/5, 6/12,
            // 9/18 and 14/28. These are later stored rounded to 2 decimals away from zero.
            double lTSGstAmt5 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lTCGstAmt5 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lTIGstAmt5 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // SGST 6 / CGST 6 / IGST 12 bucket. The IGST filter here is independent of the SGST
            // and CGST rows.
            double lTSGstAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lTCGstAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lTIGstAmt12 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // The 18 bucket pairs SGST/CGST at 9 with IGST at 18.
            double lTSGstAmt18 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lTCGstAmt18 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lTIGstAmt18 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            // The 28 bucket pairs SGST/CGST at 14 with IGST at 28. After this, the GST buckets and
            // gAmt5/18/28 are rounded to 2 decimals, while gAmt0/4/12, VAT and cess are rounded to
            // whole units.
            double lTSGstAmt28 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double lTCGstAmt28 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double lTIGstAmt28 = LiabraryExtension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => LiabraryExtension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => LiabraryExtension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));


            //TaxAmt
            ((SaleMst)bindingSource.Current).gAmt5 = Math.Round(lTGAmt5, 2, MidpointRounding.AwayFromZero); ;
            ((SaleMst)bindingSource.Current).gAmt18 = Math.Round(lTGAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt28 = Math.Round(lTGAmt28, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).SGst0Amt = Math.Round(lTSGstAmt0, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst1_5Amt = Math.Round(lTSGstAmt1_5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst3Amt = Math.Round(lTSGstAmt3, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst5Amt = Math.Round(lTSGstAmt5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst12Amt = Math.Round(lTSGstAmt12, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst18Amt = Math.Round(lTSGstAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).SGst28Amt = Math.Round(lTSGstAmt28, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).CGst0Amt = Math.Round(lTCGstAmt0, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst1_5Amt = Math.Round(lTCGstAmt1_5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst3Amt = Math.Round(lTCGstAmt3, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst5Amt = Math.Round(lTCGstAmt5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst12Amt = Math.Round(lTCGstAmt12, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst18Amt = Math.Round(lTCGstAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).CGst28Amt = Math.Round(lTCGstAmt28, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).IGst0Amt = Math.Round(lTIGstAmt0, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst1_5Amt = Math.Round(lTIGstAmt1_5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst3Amt = Math.Round(lTIGstAmt3, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst5Amt = Math.Round(lTIGstAmt5, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst12Amt = Math.Round(lTIGstAmt12, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst18Amt = Math.Round(lTIGstAmt18, 2, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).IGst28Amt = Math.Round(lTIGstAmt28, 2, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).gAmt0 = Math.Round(lTVatGAmt0, 0, MidpointRounding.AwayFromZero); ;
            ((SaleMst)bindingSource.Current).gAmt4 = Math.Round(lTVatGAmt4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).gAmt12 = Math.Round(lTVatGAmt12, 0, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).Vat0Amt = Math.Round(lTVatAmt0, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat4Amt = Math.Round(lTVatAmt4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Vat12Amt = Math.Round(lTVatAmt12, 0, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).Cess0Amt = Math.Round(lTCessAmt0, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess4Amt = Math.Round(lTCessAmt4, 0, MidpointRounding.AwayFromZero);
            ((SaleMst)bindingSource.Current).Cess12Amt = Math.Round(lTCessAmt12, 0, MidpointRounding.AwayFromZero);

            ((SaleMst)bindingSource.Current).TAmt = lTAmt;
            // The gross total is pushed to txtTGAmt directly as well as to the model, formatted to
            // two decimals. The column totals that follow are stored without rounding.
            txtTGAmt.Text = lTGAmt.ToString("0.00");
            ((SaleMst)bindingSource.Current).TDiscAmt = lTDiscAmt;
            ((SaleMst)bindingSource.Current).TAddAmt = lTAddAmt;
            ((SaleMst)bindingSource.Current).TDisc1Amt = lTDisc1Amt;
            ((SaleMst)bindingSource.Current).TDisc2Amt = lTDisc2Amt;
            ((SaleMst)bindingSource.Current).TVatAmt = lTVatAmt;
            ((SaleMst)bindingSource.Current).TCessAmt = lTCessAmt;
            ((SaleMst)bindingSource.Current).TGAmt = lTGAmt;
            ((SaleMst)bindingSource.Current).TSGstAmt = lTSGstAmt;
            ((SaleMst)bindingSource.Current).TCGstAmt = lTCGstAmt;
            ((SaleMst)bindingSource.Current).TIGstAmt = lTIGstAmt;
            #endregion

            // The two TCS flags stay empty when no combo row is selected. An empty book flag keeps
            // the TCS block from running.
            string lTCSApply = "";
            string lAccTcsApply = "";
            string lPanNo = "";
            string lAadharNo = "";

            // Called after the grid totals are written and before the TCS and final-amount steps,
            // which read txtNetAmt.Text.
            UpdateAddLessGridValues("", 0);

            #region "TCS Calculation"
            // The account combo is bound to DataRowView items, so its ApplyTcs column is read from
            // the selected row. Only an explicit "N" in it blocks TCS below.
            if (cboAccId.SelectedItem is DataRowView mAccRow)
            {
                lAccTcsApply = LiabraryExtension.Tostring(mAccRow["ApplyTcs"]);
            }

            // The book's ApplyTcs flag must be exactly "Y" for TCS to apply.
            if (cboBookId.SelectedItem is DataRowView mBookRow)
            {
                lTCSApply = LiabraryExtension.Tostring(mBookRow["ApplyTcs"]);
            }

            //to inilize tcs posper and to amt 0.00
            if (txtTCSPer.Text == "0.000")
            {
                // When the rate text already shows zero, the model's TCSPer is set to 0 to match
                // the box.
                txtTCSPer.Text = "0.000";
                ((SaleMst)bindingSource.Current).TCSPer = 0;
            }
            // Likewise, a "0.00" TCS amount box forces the model's TCSAmt to 0.
            if (txtTCSAmt.Text == "0.00")
            {
                // TCSAmt left over from an earlier calculation stays in the model unless the box
                // reads "0.00", or the rate is recomputed below.
                txtTCSAmt.Text = "0.00";
                ((SaleMst)bindingSource.Current).TCSAmt = 0;
            }
            // Cutoff date: TCS is considered only for invoices dated strictly after it.
            System.DateTime dtTcsFinapply = LiabraryExtension.ToDateTime("2020-09-30");
            // lAccType stays empty without a selected account, and an empty type never equals
            // "SALES".
            var lAccType = "";
            if (cboAccId.SelectedItem is DataRowView mAccRow1)
            {
                lAccType = mAccRow1["AccType"].ToString().Trim();
            }

            //if condition apply tcs Y and invoice date is cros with tcs finacial date 01th october 2020
            if (lTCSApply == "Y" && LiabraryExtension.ToDateTime(txtInvDt.Text) > dtTcsFinapply && lAccType != "CASH" && lAccType == "SALES" && lAccTcsApply != "N")

            {
                // PAN and Aadhaar numbers come from the same selected account row. Either one
                // being non-blank counts as having an identity number.
                if (cboAccId.SelectedItem is DataRowView mAccRow3)
                {
                    lPanNo = LiabraryExtension.Tostring(mAccRow3["PAN"]);
                }
                if (cboAccId.SelectedItem is DataRowView mAccRow4)
                {
                    lAadharNo = LiabraryExtension.Tostring(mAccRow4["AdharNo"]);
                }
                // lBothNo is "Y" if either number is present, not only when both are. It chooses
                // between the flat 1% rate and the lower dated rates.
                string lBothNo = "";
                if (lPanNo.Trim() != "" || lAadharNo.Trim() != "")
                {
                    lBothNo = "Y";
                }

                // Sums NetAmt of this account's other saved sales. It excludes the current SaleId
                // and rows coded 'OPEN', and keeps only sales whose BookId is an AccMst entry with
                // ApplyTcs 'Y'. Salemst is qualified with gCurDatabase, while AccMst is resolved
                // in the connection's current database.
                string lSql1 = " Select isnull(sum(NetAmt), 0) NetAmt from " + Liabrary.GlobalVars.gCurDatabase +
                                ".dbo.Salemst where isnull(AccId, 0) = " + (LiabraryExtension.ToInt32(cboAccId.SelectedValue)).ToString() +
                                " And isnull(SaleId,0) <> " + (LiabraryExtension.ToInt32(((SaleMst)bindingSource.Current).SaleId)).ToString() +
                                " And isnull(Code,'') <> 'OPEN' And isnull(BookId,0) in  (select isnull(AccId, 0) from AccMst where isnull(ApplyTcs, '') = 'Y')";
                System.Data.DataTable dtSaleMst1 = new System.Data.DataTable();
                // An aggregate without GROUP BY returns one row, with isnull turning an empty set
                // into 0.
                Liabrary.BaseClass.FillTable(dtSaleMst1, lSql1);

                // lPerAmt stays 0 if no row comes back. The rate is then not applied, because the
                // final check needs lPerAmt > 0.
                double lTCSPer = 0;
                double lPerAmt = 0;
                // The threshold is tested on the running total, saved sales plus this invoice's
                // txtNetAmt.
                if (dtSaleMst1.Rows.Count > 0)
                {
                    //Sum of net amt both save and current invoice net amt
                    lPerAmt = LiabraryExtension.ToDouble(dtSaleMst1.Rows[0]["NetAmt"]) + LiabraryExtension.ToDouble(txtNetAmt.Text);
                }
                //for TCS % applying
                System.DateTime upDtTcsFinapply = LiabraryExtension.ToDateTime("2021-03-31");
                // Above 5000000 the rate is chosen by rule. At or below it, whatever rate is
                // already in txtTCSPer is reapplied, so a manually typed rate is kept.
                if (lPerAmt > 5000000)
                {
                    if (lBothNo != "Y")
                    {
                        // No PAN and no Aadhaar gives a flat 1.
                        lTCSPer = 1;
                    }
                    else
                    {
                        // With an identity number, invoices on or before the second cutoff get
                        // 0.075 and later ones get 0.1.
                        if (LiabraryExtension.ToDateTime(txtInvDt.Text) <= upDtTcsFinapply)
                        {
                            lTCSPer = 0.075;
                        }
                        else if (LiabraryExtension.ToDateTime(txtInvDt.Text) > upDtTcsFinapply)
                        {
                            lTCSPer = 0.1;
                        }
                    }
                }
                else
                {
                    // Below the threshold, a "0.000" box yields 0, and nothing further is changed.
                    lTCSPer = LiabraryExtension.ToDouble(txtTCSPer.Text);
                }
                // The rate and amount are written only when both are positive. Otherwise the
                // earlier TCS values stay as they were.
                if (lTCSPer > 0 && lPerAmt > 0)
                {
                    // The rate is a percentage, so the amount is net × rate / 100, rounded to 2
                    // decimals with default rounding. For example, net 200000 at 0.1 gives 200.00.
                    txtTCSPer.Text = lTCSPer.ToString("0.000");
                    ((SaleMst)bindingSource.Current).TCSPer = lTCSPer;

                    //txtNetAmt.Text : current invoice net amt
                    //find a aplly TCS Amt
                    txtTCSAmt.Text = Math.Round((LiabraryExtension.ToDouble(txtNetAmt.Text) * lTCSPer / 100), 2).ToString("0.00");
                    ((SaleMst)bindingSource.Current).TCSAmt = Math.Round((LiabraryExtension.ToDouble(txtNetAmt.Text) * lTCSPer / 100), 2);
                }
            }
            #endregion

            // The final amount is net plus TCS, both re-read from their text boxes, so it reflects
            // any TCS written just above.
            double lFinalAmt = 0;
            double lNetAmt = LiabraryExtension.ToDouble(txtNetAmt.Text);

            // Without net round-off, the sum is kept to 2 decimals using Math.Round's default
            // midpoint rule (to even).
            if (!lNetAmtRndOff)
            {
                lFinalAmt = Math.Round(LiabraryExtension.ToDouble(txtNetAmt.Text) + LiabraryExtension.ToDouble(txtTCSAmt.Text), 2);
                ((SaleMst)bindingSource.Current).FinalAmt = lFinalAmt;
            }
            else
            {
                // With round-off it is rounded to a whole unit away from zero. For example,
                // 10499.50 + 0.00 becomes 10500.
                lFinalAmt = Math.Round(LiabraryExtension.ToDouble(txtNetAmt.Text) + LiabraryExtension.ToDouble(txtTCSAmt.Text), 0, MidpointRounding.AwayFromZero);
                ((SaleMst)bindingSource.Current).FinalAmt = lFinalAmt;
            }
            // The box always shows two decimals, so the round-off result appears as, for example,
            // 10500.00.
            txtFinalAmt.Text = lFinalAmt.ToString("0.00");
        }
    }
}
