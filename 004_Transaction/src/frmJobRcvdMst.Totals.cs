/*
 * Recomputes the totals of the record behind bindingSource.Current from the rows of grdPurc and
 * the header text boxes, and writes each result both onto that record and back into the form's
 * boxes. Row columns are summed with LINQ. Percentage boxes become amounts on the rounded row
 * total. Those amounts then produce a net figure, a TDS deduction and a payable figure, each step
 * using the one before it. Rows are also grouped by GST rate slab, so the taxable value and each
 * tax type are stored per slab. Every write goes through a cast of bindingSource.Current, so the
 * current item must be a MillRcvdMst.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Liabrary;
using static Liabrary.Extension;
using Microsoft.EntityFrameworkCore;
using Transaction.Models;


namespace Transaction
{
    public partial class frmJobRcvdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Has no parameters and no return value and works only through the grid, the text boxes
        /// and the current record. It overwrites the percentage-driven amount boxes and the TDS
        /// box. If the user edits one of those amounts and this method runs again, the typed amount
        /// is replaced whenever the matching percentage (or TDSPer) is non-zero.
        /// </summary>
        private void UpdateValues()
        {
            double amt = Math.Round(((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[colAmt.Name].Value))), 0, MidpointRounding.AwayFromZero);
            // Gross total kept to two decimals. This, not amt, is where the net amount starts, so
            // the percentage amounts are taken on one total and applied to another.
            double gAmt = Math.Round(((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColGAmt.Name].Value))), 2, MidpointRounding.AwayFromZero);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TAmt = new double?(amt);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TGAmt = new double?(gAmt);
            Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColAddAmt.Name].Value))));
            // Row-level discount totals from the two discount columns. Whether either is non-zero
            // decides below if the header discount box is used at all.
            double num1 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value))));
            double num2 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value))));
            // A non-zero percentage overwrites the amount box with percent × amt / 100, rounded to
            // two places. For example, 2 on an amt of 10000 gives 200.00. A zero percentage leaves
            // whatever the user typed, so the amount box can also be filled in directly.
            if (Extension.ToDouble((object)((Control)this.txtLessPer).Text) != 0.0)
                ((Control)this.txtLessAmt).Text = (Math.Round(Extension.ToDouble((object)((Control)this.txtLessPer).Text) * amt / 100.0, 2)).ToString("0.00");
            // Same rule as the less percentage, on the same amt base. This amount is later added
            // to the net rather than subtracted.
            if (Extension.ToDouble((object)((Control)this.txtAddPer).Text) != 0.0)
                ((Control)this.txtAddAmt).Text = (Math.Round(Extension.ToDouble((object)((Control)this.txtAddPer).Text) * amt / 100.0, 2)).ToString("0.00");
            // Same rule again for vatav, which is later subtracted from the net together with the
            // less and claim amounts.
            if (Extension.ToDouble((object)((Control)this.txtVatavPer).Text) != 0.0)
                ((Control)this.txtVatavAmt).Text = (Math.Round(Extension.ToDouble((object)((Control)this.txtVatavPer).Text) * amt / 100.0, 2)).ToString("0.00");
            // Read back after the percentage step, so each value is either the computed figure or
            // the typed one. These, not the percentages, are what the net uses.
            double num3 = Extension.ToDouble((object)((Control)this.txtLessAmt).Text);
            double num4 = Extension.ToDouble((object)((Control)this.txtAddAmt).Text);
            double num5 = Extension.ToDouble((object)((Control)this.txtVatavAmt).Text);
            // The typed header discount is kept only when both row discount columns sum to zero;
            // otherwise the record gets the row sum. Either value is held in num1 and stored in
            // TDiscAmt a few lines below.
            if (num2 == 0.0 && num1 == 0.0 && Extension.ToDouble((object)((Control)this.txtTDiscAmt).Text) > 0.0)
                num1 = Extension.ToDouble((object)((Control)this.txtTDiscAmt).Text);
            else
                num1 = Math.Round(num1 + num2, 2);
            // The claim amount has no percentage box and is taken as typed. All header figures and
            // the chosen discount are copied onto the record before the net is worked out, so the
            // record holds them even if a later step changes the boxes.
            double num6 = Extension.ToDouble((object)((Control)this.txtClaimAmt).Text);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).LessPer = new double?(Extension.ToDouble((object)((Control)this.txtLessPer).Text));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).LessAmt = new double?(num3);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).AddPer = new double?(Extension.ToDouble((object)((Control)this.txtAddPer).Text));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).AddAmt = new double?(num4);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).VatavPer = new double?(Extension.ToDouble((object)((Control)this.txtVatavPer).Text));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).VatavAmt = new double?(num5);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TDiscAmt = new double?(num1);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).ClaimAmt = new double?(num6);
            // Net = gross + add − (less + vatav + claim), rounded with Math.Round's default
            // round-half-to-even rule, not away from zero. For example, 11800.40 + 0 − (100 + 0 +
            // 0) = 11700.40 gives 11700, and 11700.50 would also give 11700. The discount total
            // stored above does not enter this figure.
            double num7 = Math.Round(gAmt + num4 - (num3 + num5 + num6), 0);
            double num8 = Extension.ToDouble((object)((Control)this.txtTDSAmt).Text);
            // Totals of each tax type over all rows, whatever the rate. They are written to the
            // record at the end, and when TDS is not on the net they are subtracted to find the
            // TDS base.
            double num9 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
            double num10 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
            double num11 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));
            // Taxable value per rate slab. Each stays zero when no row matches its slab.
            double num12 = 0.0;
            double num13 = 0.0;
            double num14 = 0.0;
            double num15 = 0.0;
            double num16 = 0.0;
            double num17 = 0.0;
            // With inclusive pricing the slab totals add ColGstGAmt, otherwise colAmt. The rate
            // tests are the same in both branches, so only the summed column changes.
            if (this.lInclusiveVat)
            {
                // The zero slab needs all three rates to be zero. The other slabs match when the
                // SGST or CGST rate is half the slab or the IGST rate equals it: SGST 9 with CGST
                // 9, or IGST 18 alone, both land in the 18 slab. Rates are compared for exact
                // equality, so a row at an unlisted rate such as 3 falls in no slab, and a row
                // whose columns match two slabs is counted in both.
                num12 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0.0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0.0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));
                // Variable order differs from the stored field names: num14 goes to gAmt12, num15
                // to gAmt5, num16 to gAmt18, num17 to gAmt28 and num12 to gAmt0.
                num15 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));
                num14 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6.0 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6.0 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));
                num16 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9.0 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9.0 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));
                num17 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14.0 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14.0 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));
            }
            else
            {
                // Exclusive pricing uses the row amount column as the taxable value, the same
                // column that forms amt, but unrounded per slab.
                num12 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0.0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0.0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[colAmt.Name].Value))));
                num15 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[colAmt.Name].Value))));
                num14 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6.0 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6.0 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[colAmt.Name].Value))));
                num16 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9.0 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9.0 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[colAmt.Name].Value))));
                num17 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14.0 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14.0 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[colAmt.Name].Value))));
            }
            // Per-slab tax amounts: each of these fifteen sums tests only its own tax type's rate
            // column, unlike the slab values above. A row with SGST 9 and IGST 0 therefore adds
            // its SGST amount to the 18 slab and its IGST amount to the zero slab. Every stored
            // slab figure is rounded to two places, away from zero.
            double num18 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
            double num19 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
            double num20 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));
            // The 5 slab takes SGST and CGST rows at 2.5 and IGST rows at 5. The 12, 18 and 28
            // slabs follow the same half-and-full pattern with 6/12, 9/18 and 14/28.
            double num21 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
            double num22 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
            double num23 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));
            double num24 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
            double num25 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
            double num26 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));
            double num27 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
            double num28 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
            double num29 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));
            double num30 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColSGstPer.Name].Value) == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
            double num31 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColCGstPer.Name].Value) == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
            double num32 = Extension.ToDouble((object)((System.Windows.Forms.DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[ColIGstPer.Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).gAmt5 = new double?(Math.Round(num15, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).gAmt18 = new double?(Math.Round(num16, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).gAmt28 = new double?(Math.Round(num17, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).SGst0Amt = new double?(Math.Round(num18, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).SGst5Amt = new double?(Math.Round(num21, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).SGst12Amt = new double?(Math.Round(num24, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).SGst18Amt = new double?(Math.Round(num27, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).SGst28Amt = new double?(Math.Round(num30, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).CGst0Amt = new double?(Math.Round(num19, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).CGst5Amt = new double?(Math.Round(num22, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).CGst12Amt = new double?(Math.Round(num25, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).CGst18Amt = new double?(Math.Round(num28, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).CGst28Amt = new double?(Math.Round(num31, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).IGst0Amt = new double?(Math.Round(num20, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).IGst5Amt = new double?(Math.Round(num23, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).IGst12Amt = new double?(Math.Round(num26, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).IGst18Amt = new double?(Math.Round(num29, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).IGst28Amt = new double?(Math.Round(num32, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).gAmt0 = new double?(Math.Round(num12, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).gAmt4 = new double?(Math.Round(num13, 2, MidpointRounding.AwayFromZero));
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).gAmt12 = new double?(Math.Round(num14, 2, MidpointRounding.AwayFromZero));
            num8 = Extension.ToDouble((object)((Control)this.txtTDSAmt).Text);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).NetAmt = new double?(num7);
            ((Control)this.txtNetAmt).Text = num7.ToString("0.00");
            // TDS is recalculated only when the record's TDSPer is non-zero. Otherwise the TDS
            // amount is forced to 0 and any typed value is discarded. After the branch the box and
            // TDSAmt are set again from num8, so the two always agree.
            if (Extension.ToDouble((object)((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TDSPer) != 0.0)
            {
                // The base starts as the full net and stays there only when txtTdsOnNetAmt holds
                // Y.
                double num34 = num7;
                // Any value other than Y takes TDS on net less the total of all three tax types,
                // with case and surrounding spaces ignored. This is rounded half to even, so a net
                // of 11800 with 1800 of tax gives a base of 10000.
                if (Extension.Tostring((object)((Control)this.txtTdsOnNetAmt).Text).Trim().ToUpper() != "Y")
                    num34 = Math.Round(num7 - (num9 + num10 + num11));
                // First rounded to four places with the default to-even rule. At a TDSPer of 1,
                // the 10000 base gives 100, while with Y on a net of 11800 it gives 118.
                num8 = Math.Round(Extension.ToDouble((object)((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TDSPer) * num34 / 100.0, 4);
                // Then rounded to a whole number with halves away from zero, so a computed 100.5
                // is deducted as 101.
                num8 = Math.Round(num8, 0, MidpointRounding.AwayFromZero);
                ((Control)this.txtTDSAmt).Text = num8.ToString("0.00");
                ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TDSAmt = new double?(Extension.ToDouble((object)((Control)this.txtTDSAmt).Text));
            }
            else
                num8 = 0.0;
            ((Control)this.txtTDSAmt).Text = num8.ToString("0.00");
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TDSAmt = new double?(num8);
            ((Control)this.txtNetAmt).Text = num7.ToString("0.00");
            // Payable = net − TDS, rounded to a whole number away from zero. With the figures
            // above, 11800 − 100 = 11700. Both operands are already whole numbers, so the rounding
            // only guards against floating-point residue. The gross box and the per-type tax
            // totals are written last.
            double num35 = Math.Round(num7 - num8, 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).PaybleAmt = new double?(num35);
            ((Control)this.txtPaybleAmt).Text = num35.ToString("0.00");
            ((Control)this.txtTGAmt).Text = gAmt.ToString("0.00");
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TSGstAmt = new double?(num9);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TCGstAmt = new double?(num10);
            ((Transaction.Models.MillRcvdMst.MillRcvdMst)this.bindingSource.Current).TIGstAmt = new double?(num11);
        }
    }
}
