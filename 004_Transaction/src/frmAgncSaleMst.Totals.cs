/*
 * Rebuilds the sale header totals from the item grid grdPurc. These are the column totals, the
 * less and add adjustments, the taxable amount per tax slab, the tax amount per rate and the net
 * amount. UpdateValues reads every grid row and the less and add text boxes. It writes the results
 * onto the SaleMst held by bindingSource.Current and refreshes txtTGAmt and txtNetAmt. The
 * lInclusiveVat field decides how each slab's taxable amount is found. The grid rows and the text
 * boxes are the only inputs, so the method must run again after any of them changes for the header
 * to match them.
 */
using MySql.Data.MySqlClient;
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Transaction
{
    public partial class frmAgncSaleMst : frmNavigation
    {
        /// <summary>
        /// Every figure is a fresh sum over all grid rows, and nothing carries over from an earlier
        /// call, so the same grid and text boxes always give the same header. Every write casts
        /// bindingSource.Current to Models.SaleMst.SaleMst. Current must therefore hold that type:
        /// another type fails the cast, and a null fails on the first property set.
        /// </summary>
        private void UpdateValues()
        {
            // TAmt is the plain sum of the row amounts in colAmt, taken before any add, discount
            // or tax. The less and add percentages below are applied to it.
            double TAmt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[colAmt.Name].Value)));
            double TQty = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)));
            //total
            double TDiscAmt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
            // Each discount column gets its own grand total here. These totals are stored on the
            // header only near the end, after the slab figures.
            double TDisc1Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
            double TDisc2Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)));
            // The GST totals add up every row whatever its rate, so they also include rows that
            // fall into none of the slabs below.
            double TSGstAmt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double TCGstAmt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double TIGstAmt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TAmt = TAmt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TGAmt = TAmt;
            // This value is shown only until the box is set again from the ColGAmt total further
            // down, so the later value is the one the user sees.
            txtTGAmt.Text = TAmt.ToString("0.00");
            // A non-zero percentage always sets the amount from the current TAmt; with a zero
            // percentage a typed amount is kept. For example, LessPer 5 on TAmt 2000 gives 100.00.
            if (Liabrary.Extension.ToDouble(txtLessPer.Text) != 0)
            {
                // Math.Round with no mode rounds a midpoint to the even digit, unlike the
                // AwayFromZero used for the other figures here. For example, 2.125 gives 2.12.
                txtLessAmt.Text = Math.Round((Liabrary.Extension.ToDouble(txtLessPer.Text) * TAmt) / 100, 2).ToString("0.00");
            }
            // The same rule applies to the addition. AddPer 1.5 on TAmt 2000 gives 30.00.
            if (Liabrary.Extension.ToDouble(txtAddPer.Text) != 0)
            {
                txtAddAmt.Text = Math.Round((Liabrary.Extension.ToDouble(txtAddPer.Text) * TAmt) / 100, 2).ToString("0.00");
            }
            // The amounts are read back from the text boxes, so from here on a computed value and
            // a typed value are treated the same way.
            double TLAmt = Liabrary.Extension.ToDouble(txtLessAmt.Text);
            double TFAmt = Liabrary.Extension.ToDouble(txtAddAmt.Text);
            // This net figure is built on TAmt. Before anything stores or shows it, it is replaced
            // further down by one built on the ColGAmt total.
            double TNetAmt = Math.Round(TAmt + TFAmt - TLAmt, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).LessPer = Liabrary.Extension.ToDouble(txtLessPer.Text);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).LessAmt = TLAmt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).AddPer = Liabrary.Extension.ToDouble(txtAddPer.Text);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).AddAmt = TFAmt;
            // TGAmt, the ColGAmt sum, is the gross total that finally goes onto the header and
            // into txtTGAmt, replacing the TAmt written to both earlier.
            double TGAmt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));
            // The slab accumulators start at zero on each call. TGGst4Amt is given no other value,
            // so gAmt4 is always stored as 0.
            double TGGst0Amt = 0;
            double TGGst4Amt = 0;
            double TGGst12Amt = 0;
            double gAmt5 = 0;
            double gAmt18 = 0;
            double gAmt28 = 0;
            // With inclusive pricing, each slab's taxable amount is the sum of its rows'
            // ColGstGAmt. Otherwise it is worked out from each row's amount less its three
            // discounts.
            if (this.lInclusiveVat)
            {
                // The accumulator was set to 0 just above, so this test always holds and the sum
                // always runs.
                if (TGGst0Amt == 0)
                {
                    // A row counts as zero-rated only when all three percentages are 0. A row with
                    // a percentage that matches no slab, such as 3, is left out of every slab
                    // total.
                    TGGst0Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                // A row joins the 5 slab if SGst or CGst is 2.5 or IGst is 5. Where picks each row
                // at most once, so a row with SGst 2.5 and CGst 2.5 is counted once, not twice.
                // The tests use exact double equality, so 2.5 matches but 2.49 does not.
                gAmt5 = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                if (TGGst12Amt == 0)
                {
                    // The 12 slab follows the same pattern with SGst or CGst at 6 or IGst at 12,
                    // and again takes the row's ColGstGAmt.
                    TGGst12Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                }
                // The 18 slab matches SGst or CGst at 9 or IGst at 18.
                gAmt18 = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
                // The 28 slab matches SGst or CGst at 14 or IGst at 28.
                gAmt28 = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value)));
            }
            else
            {
                // As in the inclusive branch, the accumulator is still 0 here, so this sum always
                // runs.
                if (TGGst0Amt == 0)
                {
                    // A zero-rated row with amount 500 and discounts 20, 10 and 5 adds 500 - 35 =
                    // 465 to this total.
                    TGGst0Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0 && Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0 && Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => (Liabrary.Extension.ToDouble(p.Cells[colAmt.Name].Value) - (Liabrary.Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
                }
                // For the 5, 12, 18 and 28 slabs, the row's ColAddAmt is added before the discounts
                // are taken off. The zero slab leaves ColAddAmt out.
                gAmt5 = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => ((Liabrary.Extension.ToDouble(p.Cells[colAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)) - (Liabrary.Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
                // The same always-true test guards the exclusive 12 slab sum.
                if (TGGst12Amt == 0)
                {
                    // A row at SGst 6 with amount 1000, ColAddAmt 50 and discounts 40, 0 and 10
                    // adds 1050 - 50 = 1000 to the 12 slab.
                    TGGst12Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6 || Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6 || Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => ((Liabrary.Extension.ToDouble(p.Cells[colAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)) - (Liabrary.Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
                }
                // The 18 slab takes the same amount plus add less discounts for rows at SGst or
                // CGst 9 or IGst 18.
                gAmt18 = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9 || Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9 || Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => ((Liabrary.Extension.ToDouble(p.Cells[colAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)) - (Liabrary.Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
                // The 28 slab does the same for rows at SGst or CGst 14 or IGst 28.
                gAmt28 = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14 || Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14 || Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => ((Liabrary.Extension.ToDouble(p.Cells[colAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)) - (Liabrary.Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value) + Liabrary.Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
            }
            // Tax amounts are grouped by each component's own percentage, not by the slab tests
            // above. SGst0Amt adds ColSGstAmt for every row whose SGst percentage is 0, and that
            // includes rows taxed only through IGst.
            double SGst0Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double CGst0Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double IGst0Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            // The half rates 2.5, 6, 9 and 14 are the SGst and CGst shares of the 5, 12, 18 and 28
            // slabs. In the stores below, SGst2_5Amt is saved as SGst5Amt, SGst6Amt as SGst12Amt,
            // and the CGst sums are renamed the same way.
            double SGst2_5Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double CGst2_5Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            // IGst is matched on the full slab rate, so its sums keep the slab number in their
            // names.
            double IGst5Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double SGst6Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double CGst6Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double IGst12Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double SGst9Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double CGst9Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double IGst18Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            double SGst14Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double CGst14Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            // In the store that follows, gAmt5, gAmt18, gAmt28 and all the tax amounts are rounded
            // to 2 places, but gAmt0, gAmt4 and gAmt12 are rounded to whole units. With
            // AwayFromZero, a slab total of 1234.5 is stored as 1235.
            double IGst28Amt = Liabrary.Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28).Sum(p => Liabrary.Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).gAmt5 = Math.Round(gAmt5, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).gAmt18 = Math.Round(gAmt18, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).gAmt28 = Math.Round(gAmt28, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).SGst0Amt = Math.Round(SGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).SGst5Amt = Math.Round(SGst2_5Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).SGst12Amt = Math.Round(SGst6Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).SGst18Amt = Math.Round(SGst9Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).SGst28Amt = Math.Round(SGst14Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).CGst0Amt = Math.Round(CGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).CGst5Amt = Math.Round(CGst2_5Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).CGst12Amt = Math.Round(CGst6Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).CGst18Amt = Math.Round(CGst9Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).CGst28Amt = Math.Round(CGst14Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).IGst0Amt = Math.Round(IGst0Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).IGst5Amt = Math.Round(IGst5Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).IGst12Amt = Math.Round(IGst12Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).IGst18Amt = Math.Round(IGst18Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).IGst28Amt = Math.Round(IGst28Amt, 2, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).gAmt0 = Math.Round(TGGst0Amt, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).gAmt4 = Math.Round(TGGst4Amt, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).gAmt12 = Math.Round(TGGst12Amt, 0, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TAmt = TAmt;
            // This replaces the TAmt shown earlier. The TGAmt header property set just after
            // replaces the earlier TAmt copy as well.
            txtTGAmt.Text = TGAmt.ToString("0.00");
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TDiscAmt = TDiscAmt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TAddAmt = TFAmt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TDisc1Amt = TDisc1Amt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TDisc2Amt = TDisc2Amt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TGAmt = TGAmt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TSGstAmt = TSGstAmt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TCGstAmt = TCGstAmt;
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).TIGstAmt = TIGstAmt;
            // The final net amount is built on the ColGAmt total, and the less amount is read
            // again from its text box. With TGAmt 2000.40, add 30 and less 100 the sum is 1930.40,
            // which rounds to 1930. A sum of 1930.50 would round away from zero to 1931.
            TNetAmt = Math.Round(TGAmt + Liabrary.Extension.ToDouble(TFAmt) - Liabrary.Extension.ToDouble(txtLessAmt.Text), 0, MidpointRounding.AwayFromZero);
            ((Models.SaleMst.SaleMst)this.bindingSource.Current).NetAmt = TNetAmt;
            // The net amount is already a whole number, so the box always shows .00 after it, such
            // as 1931.00.
            txtNetAmt.Text = TNetAmt.ToString("0.00");
        }
    }
}
