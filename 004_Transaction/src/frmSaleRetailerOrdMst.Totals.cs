/*
 * Recomputes the invoice totals from the item grid and writes them onto the current SaleMst
 * record. Each figure comes from its own pass over grdPurc's rows, so every call reflects the grid
 * exactly as it stands. Overall sums come first, then taxable and tax amounts grouped by rate,
 * then TCS and the final amount. The TCS step also reads the selected book and party rows, and
 * sums the party's other invoices in the database. The final amount is built from the net and TCS
 * text boxes, so it depends on those boxes being up to date when this runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    partial class frmSaleRetailerOrdMst
    {
        /// <summary>
        /// Takes no arguments and returns nothing. All results go to bindingSource.Current as
        /// SaleMst, and to the TG, TCS and final amount text boxes.
        /// </summary>
        private void UpdateValues()
        {
            // Each total adds one column across every grid row. TAmt and the other T fields below
            // are stored without rounding.
            Double lGross = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble());
            Double lTDiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            Double lTAddAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble());
            Double lTDisc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            Double lTDisc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            Double lTVatAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            Double lTCessAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            Double lTGAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());
            Double lTSGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            Double lTCGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            Double lTIGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            // These six values are taxable amounts grouped by rate. How a row's taxable amount is
            // measured depends on lInclusiveVat.
            Double lgAmt0 = 0, lgAmt4 = 0, lgAmt5 = 0, lgAmt12 = 0, lgAmt18 = 0, lgAmt28 = 0;
            if (lInclusiveVat == true)
            {
                // In inclusive mode the taxable value is read from the gross-amount columns. It
                // comes from VatGAmt for VAT rows and from GstGAmt for GST rows.
                lgAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // The zero-rate group first looks for rows with a VAT percent of 0. Only if that
                // total is exactly 0 does it use rows whose SGST, CGST and IGST percents are all
                // 0.
                if (lgAmt0 == 0)
                {
                    lgAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }

                lgAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                // A row joins this group if its SGST or CGST percent is 2.5 or its IGST percent is
                // 5. A row carrying both 2.5 SGST and 2.5 CGST is still counted once, because the
                // tests are joined with "or" inside one Where.
                lgAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5|| p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());

                // The 12 group first takes VAT rows at 12.5 percent. If those total exactly 0, it
                // falls back to GST rows at 6, 6 or 12 percent.
                lgAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatGAmt.Name].Value.ToDouble());
                if (lgAmt12 == 0)
                {
                    lgAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }

                lgAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                lgAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());

            }
            else
            {
                // In exclusive mode a row's taxable value is its amount less all three discounts.
                // For example, amount 1000 with discounts 50, 20 and 0 gives 930. Here the first
                // try needs all four percents at 0; the fallback drops the VAT test.
                lgAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0 && p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble() ));
                if (lgAmt0 == 0)
                {
                    lgAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() -(p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }

                // The 4 group only checks the VAT percent, so GST-only rows never reach it.
                lgAmt4 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                lgAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));

                lgAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                if (lgAmt12 == 0)
                {
                    lgAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }

                lgAmt18 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                lgAmt28 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            }

            // VAT and cess amounts are grouped by VAT percent 0, 4 and 12.5. The variables named 5
            // hold the 4 percent group, and they are stored in the Vat4Amt and Cess4Amt fields.
            var lVatAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var lVatAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());
            var lVatAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColVatAmt.Name].Value.ToDouble());

            var lCessAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var lCessAmt5 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 4).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());
            var lCessAmt12 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColVatPer.Name].Value.ToDouble() == 12.5).Sum(p => p.Cells[ColCessAmt.Name].Value.ToDouble());

            // Tax amounts are grouped by the percent of their own column. SGST and CGST are
            // matched at half the IGST rate, so 0.75 SGST and 1.5 IGST both fill the 1_5 fields,
            // and 9 SGST and 18 IGST both fill the 18 fields.
            var lSGstAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var lCGstAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var lIGstAmt0 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var lSGstAmt01 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0.75).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var lCGstAmt01 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0.75).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var lIGstAmt01 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var lSGstAmt02 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var lCGstAmt02 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 1.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var lIGstAmt02 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 3).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var lSGstAmt03 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var lCGstAmt03 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var lIGstAmt03 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var lSGstAmt04 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var lCGstAmt04 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var lIGstAmt04 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var lSGstAmt05 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var lCGstAmt05 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var lIGstAmt05 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var lSGstAmt06 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var lCGstAmt06 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var lIGstAmt06 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).gAmt5 = Math.Round(lgAmt5.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).gAmt18 = Math.Round(lgAmt18.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).gAmt28 = Math.Round(lgAmt28.ToDouble(), 2, MidpointRounding.AwayFromZero);

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SGst0Amt = Math.Round(lSGstAmt0.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SGst1_5Amt = Math.Round(lSGstAmt01.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SGst3Amt = Math.Round(lSGstAmt02.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SGst5Amt = Math.Round(lSGstAmt03.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SGst12Amt = Math.Round(lSGstAmt04.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SGst18Amt = Math.Round(lSGstAmt05.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SGst28Amt = Math.Round(lSGstAmt06.ToDouble(), 2, MidpointRounding.AwayFromZero);

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CGst0Amt = Math.Round(lCGstAmt0.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CGst1_5Amt = Math.Round(lCGstAmt01.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CGst3Amt = Math.Round(lCGstAmt02.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CGst5Amt = Math.Round(lCGstAmt03.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CGst12Amt = Math.Round(lCGstAmt04.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CGst18Amt = Math.Round(lCGstAmt05.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CGst28Amt = Math.Round(lCGstAmt06.ToDouble(), 2, MidpointRounding.AwayFromZero);

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).IGst0Amt = Math.Round(lIGstAmt0.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).IGst1_5Amt = Math.Round(lIGstAmt01.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).IGst3Amt = Math.Round(lIGstAmt02.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).IGst5Amt = Math.Round(lIGstAmt03.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).IGst12Amt = Math.Round(lIGstAmt04.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).IGst18Amt = Math.Round(lIGstAmt05.ToDouble(), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).IGst28Amt = Math.Round(lIGstAmt06.ToDouble(), 2, MidpointRounding.AwayFromZero);

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).gAmt0 = Math.Round(lgAmt0.ToDouble(), 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).gAmt4 = Math.Round(lgAmt4.ToDouble(), 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).gAmt12 = Math.Round(lgAmt12.ToDouble(), 0, MidpointRounding.AwayFromZero);

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Vat0Amt = Math.Round(lVatAmt0.ToDouble(), 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Vat4Amt = Math.Round(lVatAmt5.ToDouble(), 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Vat12Amt = Math.Round(lVatAmt12.ToDouble(), 0, MidpointRounding.AwayFromZero);

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Cess0Amt = Math.Round(lCessAmt0.ToDouble(), 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Cess4Amt = Math.Round(lCessAmt5.ToDouble(), 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Cess12Amt = Math.Round(lCessAmt12.ToDouble(), 0, MidpointRounding.AwayFromZero);

            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TAmt = lGross;
            // The text box is set directly here. The other totals only reach the form through the
            // bound record.
            txtTGAmt.Text = lTGAmt.ToString("0.00");
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TDiscAmt = lTDiscAmt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TAddAmt = lTAddAmt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TDisc1Amt = lTDisc1Amt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TDisc2Amt = lTDisc2Amt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TVatAmt = lTVatAmt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCessAmt = lTCessAmt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TGAmt = lTGAmt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt = lTSGstAmt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt = lTCGstAmt;
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt = lTIGstAmt;

            string lApplyTcs = "", lTaxApplyTcs = "", lPanCard = "", lAadharCard = "";
            // This call runs after the item totals have been written and before TCS is worked out.
            // That order means the TCS step sees the amounts it leaves on the form.
            UpdateAddLessGridValues("", 0);

            // The book's ApplyTcs is read from the selected combo row. With no book row it stays
            // empty, and TCS is not calculated.
            var drvBook = cboBookId.SelectedItem as DataRowView;
            if (drvBook != null)
                lApplyTcs = drvBook["ApplyTcs"].Tostring();

            var drvAcc = cboAccId.SelectedItem as DataRowView;
            if (drvAcc != null)
                lTaxApplyTcs = drvAcc["ApplyTcs"].Tostring();

            // These checks match the exact text "0.000" and "0.00". When the box shows that text,
            // the stored TCS value is forced to 0. Text such as "0" does not match and leaves the
            // record as it is.
            if (txtTCSPer.Text == "0.000")
            {
                txtTCSPer.Text= "0.000";
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCSPer = 0;
            }
            if(txtTCSAmt.Text == "0.00")
            {
                txtTCSAmt.Text = "0.00";
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt = 0 ;
            }

            // This is a fixed cut-off date. TCS is only calculated for invoice dates after it.
            DateTime ldt = Extension.ToDateTime("2020-09-30");
            
            // The account type is taken from the selected party row. The test below needs it to be
            // exactly "SALES", which also rules out "CASH".
            string lAccType = "";
            var drvSAcc = cboAccId.SelectedItem as DataRowView;
            if (drvSAcc != null)
                lAccType = drvSAcc["AccType"].ToString().Trim();

            // All four conditions must hold: the book has ApplyTcs "Y", the invoice date is past
            // the cut-off, the party type is SALES, and the party's ApplyTcs is not "N". A blank
            // party setting passes.
            if (lApplyTcs == "Y" &&
                Extension.ToDateTime(txtInvDt.Text) > ldt
                && lAccType != "CASH" && lAccType == "SALES" && lTaxApplyTcs != "N")
            {
                var drv = cboAccId.SelectedItem as DataRowView;
                if (drv != null)
                    lPanCard = drv["PAN"].Tostring();

                var drv1 = cboAccId.SelectedItem as DataRowView;
                if (drv1 != null)
                    lAadharCard = drv1["AdharNo"].Tostring();

                string ltaxTcs = "";
                // A non-blank PAN or Aadhaar number marks the party as identified, and this lowers
                // the rate chosen below.
                if (lPanCard.Trim() != "" || lAadharCard.Trim() != "")
                {
                    ltaxTcs = "Y";
                }

                // Sums NetAmt of the party's other invoices. The current SaleId is left out so
                // this invoice is not counted twice, and OPEN entries are skipped. Only invoices
                // whose BookId matches an AccMst row with ApplyTcs "Y" are counted.
                string lSql = " Select isnull(sum(NetAmt), 0) NetAmt from " + GlobalVars.gCurDatabase + ".dbo.Salemst where isnull(AccId, 0) = " +
                              cboAccId.SelectedValue.ToInt32().ToString() 
                    + " And isnull(SaleId,0) <> " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString()
                    + " And isnull(Code,'') <> 'OPEN' And isnull(BookId,0) in  (select isnull(AccId, 0) from " +
                              "AccMst where isnull(ApplyTcs, '') = 'Y')";

                DataTable dtTcs = new DataTable();
                BaseClass. FillTable(dtTcs, lSql);

                Double lTcsPer = 0, lNetAmt = 0;

                if (dtTcs.Rows.Count > 0)
                {
                    // The running total is the other invoices plus this invoice's net from the
                    // text box. For example, 4900000 before and 150000 now gives 5050000.
                    lNetAmt = dtTcs.Rows[0]["NetAmt"].ToDouble() + txtNetAmt.Text.ToDouble();
                }

                // A second fixed cut-off date picks between the two rates used for identified
                // parties.
                DateTime ldt1 = Extension.ToDateTime("2021-03-31");
                // Above 5000000 the rate is set here. It is 1 for a party with no PAN or Aadhaar.
                // For an identified party it is 0.075 on or before the second cut-off and 0.1
                // after it.
                if (lNetAmt > 5000000)
                {
                    if (ltaxTcs != "Y")
                    {
                        lTcsPer = 1;
                    }
                    else if (Extension.ToDateTime(txtInvDt.Text) <= ldt1)
                    {
                        lTcsPer = (double)(0.075);
                    }
                    else if (Extension.ToDateTime(txtInvDt.Text) > ldt1)
                    {
                        lTcsPer = (double)(0.1);
                    }
                }
                else
                {
                    // At or below 5000000, whatever rate is already in the TCS percent box is
                    // kept.
                    lTcsPer = txtTCSPer.Text.ToDouble();
                }

                // TCS is applied only when the rate and the running total are both positive.
                // Otherwise the TCS boxes and fields keep their current values.
                if (lTcsPer > 0 && lNetAmt > 0)
                {
                    txtTCSPer.Text = lTcsPer.ToString("0.000");
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCSPer = lTcsPer.ToDouble();
                    // The TCS amount uses only this invoice's net, not the running total, rounded
                    // to 2 decimals. For example, a net of 200000 at 0.1 percent gives 200.00.
                    txtTCSAmt.Text = (Math.Round(txtNetAmt.Text.ToDouble() * lTcsPer / 100, 2)).ToString("0.00");
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt = Math.Round(txtNetAmt.Text.ToDouble() * lTcsPer / 100, 2).ToDouble();
                }

            }
            // The final amount is net plus TCS, both read from the text boxes. This runs whether
            // or not the TCS step ran.
            Double lFinalAmt = 0;

            if (lNetAmtRndOff == false)
            {
                // Without round-off the sum keeps 2 decimals, using Math.Round's default rounding.
                // For example, 1000.456 plus 10 gives 1010.46.
                lFinalAmt = Math.Round(txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble(), 2);
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt = lFinalAmt;
            }
            else
            {
                // With round-off the sum becomes a whole number, and halves go away from zero. For
                // example, 1010.5 gives 1011.
                lFinalAmt = Math.Round(txtNetAmt.Text.ToDouble() + txtTCSAmt.Text.ToDouble(), 0, MidpointRounding.AwayFromZero);
                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt = lFinalAmt;
            }
            // The box always shows two decimals, even when the amount was rounded to a whole
            // number, so 1011 appears as 1011.00.
            txtFinalAmt.Text= lFinalAmt.ToString("0.00");
        }
    }
}
