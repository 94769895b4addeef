/*
 * Recomputes the sale order's footer totals from the item grid and writes them both to the current
 * bound record and to the footer text boxes. UpdateValues builds each figure with its own LINQ sum
 * over every grdPurc row. It derives the less and add amounts from their percentages and splits
 * the taxable value into GST slabs and per-tax amounts. It finishes with the net amount. The text
 * boxes are read as well as written, so percentages and amounts the user typed feed straight into
 * the result.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Liabrary;
using Models = Transaction.Models.SaleOrdMst;

namespace Transaction
{
    public partial class frmAgncSaleOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all input comes from the grid and footer text
        /// boxes, and all output goes to the current record and those boxes. It is safe to call
        /// repeatedly, since every total is summed again from scratch.
        /// </summary>
        private void UpdateValues()
        {
            // The cast requires the binding source's current item to be a SaleOrdMst, so a record
            // must be current before this runs.
            var data = (Models.SaleOrdMst.SaleOrdMst)bindingSource.Current;
            // Each of these sums walks every row and adds one column, giving whole-order totals of
            // amount, add amount, the three discounts and the three tax amounts.
            var msRowsAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmount.Name].Value.ToDouble());
            var msrAddAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble());
            var msrDiscAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble());
            var msrDisc1Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble());
            var msrDisc2Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble());
            var msSGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var msCGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var msIGstAmt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());
            // These first writes use the plain row-amount total. Later in the method, TGAmt and
            // the txtTGAmt box are overwritten with the ColGAmt total, so they end up holding that
            // instead.
            data.TAmt = msRowsAmt;
            data.TGAmt = msRowsAmt;
            txtTGAmt.Text = msRowsAmt.ToString("0.00");

            // A non-zero less percentage always sets the amount from the current row total. For
            // example, 10% of a 2500.00 row total fills in 250.00. With a zero percentage, a typed
            // less amount is kept.
            if (txtLessPer.Text.ToDouble() != 0)
            {
                txtLessAmt.Text = Math.Round((txtLessPer.Text.ToDouble() * msRowsAmt) / 100, 2).ToString("0.00");
            }
            // Same rule as the less amount. A non-zero add percentage sets the amount from the
            // current row total, and with a zero percentage a typed add amount is kept.
            if (txtAddPer.Text.ToDouble() != 0)
            {
                txtAddAmt.Text = Math.Round((txtAddPer.Text.ToDouble() * msRowsAmt) / 100, 2).ToString("0.00");
            }

            // The less amount is read back from the box only after the percentage step, so it is
            // either the computed value or, with a zero percentage, whatever the user typed.
            var mlsLess = txtLessAmt.Text.ToDouble();
            double mlNetAmt = Math.Round(msRowsAmt + msrAddAmt - mlsLess, 0, MidpointRounding.AwayFromZero);
            // The percentages are stored as typed, alongside the amounts that were derived from
            // them or kept.
            data.LessPer = txtLessPer.Text.ToDouble();
            data.LessAmt = mlsLess;
            data.AddPer = txtAddPer.Text.ToDouble();
            data.AddAmt = txtAddAmt.Text.ToDouble();

            // Total of the ColGAmt column. This total, not the plain row amount, is the base for
            // the final net amount.
            var msg5Amt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble());
            double mlg0Amt = 0, mlg4Amt = 0, mlg12Amt = 0;

            // Per-slab taxable bases, filled by one of the two branches below depending on
            // lInclusiveVat.
            var zmsrG5Amt = 0.0;
            var zmsrG18Amt = 0.0;
            var zmsrG28Amt = 0.0;
            // In inclusive mode, every slab base is taken directly from each row's ColGstGAmt
            // cell.
            if (lInclusiveVat)
            {
                if (mlg0Amt == 0)
                {
                    // A row counts as zero-rated only when all three rates are zero. A row with
                    // any non-zero rate is left out of this slab.
                    mlg0Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                        .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 &&
                                    p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 &&
                                    p.Cells[ColIGstPer.Name].Value.ToDouble() == 0)
                        .Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }

                // A row joins a slab when any one of its rates matches: SGST 2.5, CGST 2.5 or IGST
                // 5 for this slab. Because Where tests each row once, a row with both SGST and
                // CGST at 2.5 is counted once, not twice.
                zmsrG5Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                    .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 ||
                                p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 ||
                                p.Cells[ColIGstPer.Name].Value.ToDouble() == 5)
                    .Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());

                if (mlg12Amt == 0)
                {
                    mlg12Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                        .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 ||
                                    p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 ||
                                    p.Cells[ColIGstPer.Name].Value.ToDouble() == 12)
                        .Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
                }

                // Same matching rule as the other slabs, here for SGST or CGST at 9 or IGST at 18.
                // A row whose rates match no listed slab falls outside every slab base.
                zmsrG18Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                    .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 ||
                                p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 ||
                                p.Cells[ColIGstPer.Name].Value.ToDouble() == 18)
                    .Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());

                zmsrG28Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                    .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 ||
                                p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 ||
                                p.Cells[ColIGstPer.Name].Value.ToDouble() == 28)
                    .Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble());
            }
            else
            {
                // In exclusive mode, the base is computed from the row itself: the amount minus
                // the three discount amounts.
                if (mlg0Amt == 0)
                {
                    mlg0Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                        .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0 &&
                                    p.Cells[ColCGstPer.Name].Value.ToDouble() == 0 &&
                                    p.Cells[ColIGstPer.Name].Value.ToDouble() == 0)
                        .Sum(p => p.Cells[colAmount.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }

                // The 5, 18 and 28 slabs also add the row's add amount, while the 0 and 12 slabs
                // do not. For example, amount 1000, add 50 and discounts 100, 20 and 10 give 920
                // here, but the same row would give 870 in the 12 slab.
                zmsrG5Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                    .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 ||
                                p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 ||
                                p.Cells[ColIGstPer.Name].Value.ToDouble() == 5)
                    .Sum(p => (p.Cells[colAmount.Name].Value.ToDouble() + p.Cells[ColAddAmt.Name].Value.ToDouble()) - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));

                if (mlg12Amt == 0)
                {
                    mlg12Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                        .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6 ||
                                    p.Cells[ColCGstPer.Name].Value.ToDouble() == 6 ||
                                    p.Cells[ColIGstPer.Name].Value.ToDouble() == 12)
                        .Sum(p => p.Cells[colAmount.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                }

                zmsrG18Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                    .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9 ||
                                p.Cells[ColCGstPer.Name].Value.ToDouble() == 9 ||
                                p.Cells[ColIGstPer.Name].Value.ToDouble() == 18)
                    .Sum(p => (p.Cells[colAmount.Name].Value.ToDouble() + p.Cells[ColAddAmt.Name].Value.ToDouble()) - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
                // The 28 slab uses the same formula as the 5 and 18 slabs, add amount included.
                zmsrG28Amt = grdPurc.Rows.Cast<DataGridViewRow>()
                    .Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14 ||
                                p.Cells[ColCGstPer.Name].Value.ToDouble() == 14 ||
                                p.Cells[ColIGstPer.Name].Value.ToDouble() == 28)
                    .Sum(p => (p.Cells[colAmount.Name].Value.ToDouble() + p.Cells[ColAddAmt.Name].Value.ToDouble()) - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            }

            // Per-tax totals group rows by that tax's own rate only. So a row's SGST amount lands
            // in the bucket for its SGST rate, whatever its other rates are.
            var zmsr_SG0A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var zmsr_CG0A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var zmsr_IG0A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            // A half-rate of 2.5 for SGST and CGST pairs with a full IGST rate of 5. The 12, 18
            // and 28 groups below follow the same half-and-full pattern.
            var zmsr_SG5A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var zmsr_CG5A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var zmsr_IG5A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var zmsr_SG12A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var zmsr_CG12A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var zmsr_IG12A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var zmsr_SG18A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var zmsr_CG18A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var zmsr_IG18A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            var zmsr_SG28A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble());
            var zmsr_CG28A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble());
            var zmsr_IG28A = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble());

            // Slab bases 5, 18 and 28 and all per-tax amounts are rounded to two decimals with
            // halves going away from zero. For example, 0.125 becomes 0.13 rather than 0.12.
            data.gAmt5 = Math.Round(zmsrG5Amt, 2, MidpointRounding.AwayFromZero);
            data.gAmt18 = Math.Round(zmsrG18Amt, 2, MidpointRounding.AwayFromZero);
            data.gAmt28 = Math.Round(zmsrG28Amt, 2, MidpointRounding.AwayFromZero);
            data.SGst0Amt = Math.Round(zmsr_SG0A, 2, MidpointRounding.AwayFromZero);
            data.SGst5Amt = Math.Round(zmsr_SG5A, 2, MidpointRounding.AwayFromZero);
            data.SGst12Amt = Math.Round(zmsr_SG12A, 2, MidpointRounding.AwayFromZero);
            data.SGst18Amt = Math.Round(zmsr_SG18A, 2, MidpointRounding.AwayFromZero);
            data.SGst28Amt = Math.Round(zmsr_SG28A, 2, MidpointRounding.AwayFromZero);
            data.CGst0Amt = Math.Round(zmsr_CG0A, 2, MidpointRounding.AwayFromZero);
            data.CGst5Amt = Math.Round(zmsr_CG5A, 2, MidpointRounding.AwayFromZero);
            data.CGst12Amt = Math.Round(zmsr_CG12A, 2, MidpointRounding.AwayFromZero);
            data.CGst18Amt = Math.Round(zmsr_CG18A, 2, MidpointRounding.AwayFromZero);
            data.CGst28Amt = Math.Round(zmsr_CG28A, 2, MidpointRounding.AwayFromZero);
            data.IGst0Amt = Math.Round(zmsr_IG0A, 2, MidpointRounding.AwayFromZero);
            data.IGst5Amt = Math.Round(zmsr_IG5A, 2, MidpointRounding.AwayFromZero);
            data.IGst12Amt = Math.Round(zmsr_IG12A, 2, MidpointRounding.AwayFromZero);
            data.IGst18Amt = Math.Round(zmsr_IG18A, 2, MidpointRounding.AwayFromZero);
            data.IGst28Amt = Math.Round(zmsr_IG28A, 2, MidpointRounding.AwayFromZero);
            // These three slab bases are rounded to whole units instead, again with halves away
            // from zero. For example, 1249.5 becomes 1250.
            data.gAmt0 = Math.Round(mlg0Amt, 0, MidpointRounding.AwayFromZero);
            data.gAmt4 = Math.Round(mlg4Amt, 0, MidpointRounding.AwayFromZero);
            data.gAmt12 = Math.Round(mlg12Amt, 0, MidpointRounding.AwayFromZero);
            data.TAmt = msRowsAmt;
            // This replaces the row-amount total shown earlier, so the box now displays the
            // ColGAmt total.
            txtTGAmt.Text = msg5Amt.ToString("0.00");
            data.TDiscAmt = msrDiscAmt;
            data.TAddAmt = msrAddAmt;
            data.TDisc1Amt = msrDisc1Amt;
            data.TDisc2Amt = msrDisc2Amt;
            data.TGAmt = msg5Amt;
            data.TSGstAmt = msSGstAmt;
            data.TCGstAmt = msCGstAmt;
            data.TIGstAmt = msIGstAmt;
            // The net is the ColGAmt total plus the add amount minus the less amount, both read
            // from the boxes. Math.Round without a mode rounds halves to even. For example, 2500 +
            // 100 − 250 gives 2350.00.
            mlNetAmt = Math.Round(msg5Amt + txtAddAmt.Text.ToDouble() - txtLessAmt.Text.ToDouble(), 2);
            data.NetAmt = mlNetAmt;
            // The net amount is written to the record and to the box, so the screen and the saved
            // value agree.
            txtNetAmt.Text = mlNetAmt.ToString("0.00");
        }
    }
}
