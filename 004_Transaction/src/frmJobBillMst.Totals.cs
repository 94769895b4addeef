/*
 * Recomputes the bill totals of the current PurcMst record from the rows of grdPurc and the form's
 * amount and percentage boxes, writing each result both to the record behind bindingSource and
 * back into the boxes. Data flows in one pass: column totals, then amounts filled in from
 * percentages, then taxable and tax totals split by GST slab, then the net amount, TDS, final
 * amount and payable amount. The form fields lInclusiveVat and lNetAmtRndOff steer how taxable
 * values are taken and how amounts are rounded. Several boxes are both read and rewritten, so the
 * order of steps matters.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmJobBillMst : frmNavigation
    {
/// <summary>
/// Needs bindingSource.Current to be a PurcMst record, because every cast and property write below
/// assumes it. Returns nothing; all results land in the record and in the text boxes.
/// </summary>
private void UpdateValues()
        {
            var lAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()));
            var lTAddAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAddAmt.Name].Value.ToDouble()));
            var lTDiscAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDiscAmt.Name].Value.ToDouble()));
            var lTDisc1Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc1Amt.Name].Value.ToDouble()));
            var lTDisc2Amt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColDisc2Amt.Name].Value.ToDouble()));
            // The GAmt total is stored as TGAmt, shown in txtTGAmt, and is the starting figure of
            // the net amount.
            var lTGAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()));
            // The three GST totals are stored on the record and, unless TDS is on the net amount,
            // are taken out of the TDS base.
            var lTSGSTAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            var lTCGSTAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            var lTIGSTAmt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TAmt = new double?(lAmt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TGAmt = new double?(lTGAmt);
            // The box and the record's TGAmt both hold the GAmt column
            // total.
            txtTGAmt.Text = lTGAmt.ToDouble().ToString("0.00");
            // A percentage fills its amount box only while that box reads zero, so an amount
            // already entered is kept even if the percentage later changes. Example: Amt total
            // 1500 and LessPer 2 give 1500 * 2 / 100 = 30.00. The base is the Amt total, before
            // discounts.
            if (Extension.ToDouble(txtLessAmt.Text) == 0.0 && Extension.ToDouble(txtLessPer.Text) != 0.0)
            {
                txtLessAmt.Text = Math.Round(Extension.ToDouble(txtLessPer.Text) * lAmt / 100.0, 2).ToString("0.00");
            }
            // Same fill rule for the add amount; the filled box is saved as AddAmt, but the net
            // amount below adds the grid's AddAmt column total instead.
            if (Extension.ToDouble(txtAddAmt.Text) == 0.0 && Extension.ToDouble(txtAddPer.Text) != 0.0)
            {
                txtAddAmt.Text = Math.Round(Extension.ToDouble(txtAddPer.Text) * lAmt / 100.0, 2).ToString("0.00");
            }
            // Same fill rule for the vatav amount, which the net amount subtracts.
            if (Extension.ToDouble(txtVatavAmt.Text) == 0.0 && Extension.ToDouble(txtVatavPer.Text) != 0.0)
            {
                txtVatavAmt.Text = Math.Round(Extension.ToDouble(txtVatavPer.Text) * lAmt / 100.0, 2).ToString("0.00");
            }
            // These reads come after the fill steps, so they pick up any amount just derived from
            // a percentage.
            double lLessAmt = Extension.ToDouble(txtLessAmt.Text);
            double lVatavAmt = Extension.ToDouble(txtVatavAmt.Text);
            double lClaimAmt = Extension.ToDouble(txtClaimAmt.Text);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).LessPer = new double?(Extension.ToDouble(txtLessPer.Text));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).LessAmt = new double?(lLessAmt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).AddPer = new double?(Extension.ToDouble(txtAddPer.Text));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).AddAmt = new double?(Extension.ToDouble(txtAddAmt.Text));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TAddAmt = new double?(lTAddAmt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).VatavPer = new double?(Extension.ToDouble(txtVatavPer.Text));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).VatavAmt = new double?(lVatavAmt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TDiscAmt = new double?(lTDiscAmt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TDisc1Amt = new double?(lTDisc1Amt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TDisc2Amt = new double?(lTDisc2Amt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).ClaimAmt = new double?(lClaimAmt);
            // Taxable value per GST slab. lnGAmt4 is never assigned after this, so gAmt4 is always
            // saved as 0.
            double lnGAmt0 = 0.0;
            double lnGAmt4 = 0.0;
            double lnGAmt12 = 0.0;
            double lnGAmt18 = 0.0;
            double lnGAmt28 = 0.0;
            double lnGAmt5 = 0.0;
            // With inclusive VAT the taxable value of a row is taken from its GstGAmt cell;
            // otherwise it is worked out from the amount and discounts.
            if (lInclusiveVat)
            {
                // A row lands in the zero slab only when all three percentages are 0, while the
                // other slabs match if any one of SGST, CGST or IGST has the slab rate. The
                // percentages are compared exactly, so a row at a rate not listed joins no slab,
                // and a row whose percentages match more than one slab is counted in each.
                lnGAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0.0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0.0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                lnGAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                lnGAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6.0 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                lnGAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9.0 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
                lnGAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14.0 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28.0).Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()));
            }
            else
            {
                // The exclusive taxable value is Amt less the three discount cells. Example: Amt
                // 1000 with discounts 50, 20 and 10 gives 920. Slab matching works as in the
                // inclusive branch.
                lnGAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0.0 && p.Cells[ColCGstPer.Name].Value.ToDouble() == 0.0 && p.Cells[ColIGstPer.Name].Value.ToDouble() == 0.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                lnGAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                lnGAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 6.0 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 12.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                lnGAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 9.0 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 18.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
                lnGAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14.0 || p.Cells[ColCGstPer.Name].Value.ToDouble() == 14.0 || p.Cells[ColIGstPer.Name].Value.ToDouble() == 28.0).Sum(p => p.Cells[colAmt.Name].Value.ToDouble() - (p.Cells[ColDiscAmt.Name].Value.ToDouble() + p.Cells[ColDisc1Amt.Name].Value.ToDouble() + p.Cells[ColDisc2Amt.Name].Value.ToDouble())));
            }
            // Each tax component is split by its own percentage only: the SGST amounts of rows at
            // SGST 2.5 form SGst5Amt whatever their CGST or IGST. Example: two rows at SGST 9 with
            // SGST amounts 45 and 18 give SGst18Amt 63. These sums, and gAmt5, gAmt18 and gAmt28,
            // are saved rounded to 2 places with midpoints away from zero, while gAmt0, gAmt4 and
            // gAmt12 are rounded to whole units and the three GST totals are saved unrounded.
            double lnGSTAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 0.0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double lnCGSTAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 0.0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double lnIGSTAmt0 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 0.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            double lnSGSTAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double lnCGSTAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 2.5).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double lnIGSTAmt5 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 5.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            double lnSGSTAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 6.0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double lnCGSTAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 6.0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double lnIGSTAmt12 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 12.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            double lnSGSTAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 9.0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double lnCGSTAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 9.0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double lnIGSTAmt18 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 18.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            double lnSGSTAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColSGstPer.Name].Value.ToDouble() == 14.0).Sum(p => p.Cells[ColSGstAmt.Name].Value.ToDouble()));
            double lnCGSTAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColCGstPer.Name].Value.ToDouble() == 14.0).Sum(p => p.Cells[ColCGstAmt.Name].Value.ToDouble()));
            double lnIGSTAmt28 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColIGstPer.Name].Value.ToDouble() == 28.0).Sum(p => p.Cells[ColIGstAmt.Name].Value.ToDouble()));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).gAmt5 = new double?(Math.Round(lnGAmt5, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).gAmt18 = new double?(Math.Round(lnGAmt18, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).gAmt28 = new double?(Math.Round(lnGAmt28, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).SGst0Amt = new double?(Math.Round(lnGSTAmt0, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).SGst5Amt = new double?(Math.Round(lnSGSTAmt5, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).SGst12Amt = new double?(Math.Round(lnSGSTAmt12, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).SGst18Amt = new double?(Math.Round(lnSGSTAmt18, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).SGst28Amt = new double?(Math.Round(lnSGSTAmt28, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).CGst0Amt = new double?(Math.Round(lnCGSTAmt0, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).CGst5Amt = new double?(Math.Round(lnCGSTAmt5, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).CGst12Amt = new double?(Math.Round(lnCGSTAmt12, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).CGst18Amt = new double?(Math.Round(lnCGSTAmt18, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).CGst28Amt = new double?(Math.Round(lnCGSTAmt28, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).IGst0Amt = new double?(Math.Round(lnIGSTAmt0, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).IGst5Amt = new double?(Math.Round(lnIGSTAmt5, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).IGst12Amt = new double?(Math.Round(lnIGSTAmt12, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).IGst18Amt = new double?(Math.Round(lnIGSTAmt18, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).IGst28Amt = new double?(Math.Round(lnIGSTAmt28, 2, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).gAmt0 = new double?(Math.Round(lnGAmt0, 0, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).gAmt4 = new double?(Math.Round(lnGAmt4, 0, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).gAmt12 = new double?(Math.Round(lnGAmt12, 0, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).gAmt0 = new double?(Math.Round(lnGAmt0, 0, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).gAmt12 = new double?(Math.Round(lnGAmt12, 0, MidpointRounding.AwayFromZero));
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TSGstAmt = new double?(lTSGSTAmt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TCGstAmt = new double?(lTCGSTAmt);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TIGstAmt = new double?(lTIGSTAmt);
            // Net is GAmt total plus the grid's AddAmt total, less the less, vatav and claim
            // amounts. Example: 1000 + 50 - (30 + 10 + 5) = 1005.00.
            double lnNetAmt = 0.0;
            double lnTDSAmt = 0.0;
            // Both branches round to 2 places; they differ only on midpoints. Math.Round without a
            // mode rounds to even, so 10.125 becomes 10.12, whereas AwayFromZero gives 10.13.
            if (!lNetAmtRndOff)
            {
                lnNetAmt = Math.Round((lTGAmt + lTAddAmt - (lLessAmt + lVatavAmt + lClaimAmt)), 2);
            }
            else
            {
                lnNetAmt = Math.Round((lTGAmt + lTAddAmt - (lLessAmt + lVatavAmt + lClaimAmt)), 2, MidpointRounding.AwayFromZero);
            }
            double lnFinalAmt = 0.0;
            double lnPayAmt = 0.0;
            // This value from the box is replaced on both paths below, so a TDS amount typed by
            // hand does not survive a recalculation.
            lnTDSAmt = Extension.ToDouble(txtTDSAmt.Text);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).NetAmt = new double?(lnNetAmt);
            txtNetAmt.Text = lnNetAmt.ToString("0.00");
            // The box's percentage decides whether TDS applies, but the rate used is TDSPer on the
            // record.
            if (Extension.ToDouble(txtTDSPer.Text) != 0.0)
            {
                double dbnetamt = lnNetAmt;
                // Unless txtTdsOnNetAmt holds Y, in any case and with spaces trimmed, the base is
                // the net less all GST, rounded to a whole number with the default to-even mode.
                if ((Extension.Tostring(txtTdsOnNetAmt.Text).Trim().ToUpper() != "Y"))
                {
                    dbnetamt = Math.Round(lnNetAmt - (lTSGSTAmt + lTCGSTAmt + lTIGSTAmt));
                }
                // Example: TDSPer 1, net 1180 and GST 180 give a base of 1000 and TDS 1000 * 1 /
                // 100 = 10, rounded to 4 places and then to whole units away from zero.
                lnTDSAmt = Math.Round((((Models.PurcMst.PurcMst)this.bindingSource.Current).TDSPer).ToDouble() * dbnetamt / 100.0, 4);
                lnTDSAmt = Math.Round(lnTDSAmt, 0, MidpointRounding.AwayFromZero);
                txtTDSAmt.Text = lnTDSAmt.ToString("0.00");
                ((Models.PurcMst.PurcMst)this.bindingSource.Current).TDSAmt = new double?(((txtTDSAmt.Text).ToDouble()));
            }
            else
            {
                // A zero or blank TDS percentage clears TDS regardless of the amount box.
                lnTDSAmt = 0.0;
            }
            // Written after both branches, so box and record hold the same whole-unit TDS.
            txtTDSAmt.Text = lnTDSAmt.ToString("0.00");
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).TDSAmt = new double?(lnTDSAmt);
            txtFinalAmt.Text = lnPayAmt.ToString("0.00");
            // Without net round-off the final amount keeps the 2-place net; with it the net is
            // rounded to whole units, midpoints away from zero, so 1005.50 becomes 1006.
            if (!lNetAmtRndOff)
            {
                lnFinalAmt = Math.Round(lnNetAmt, 2);
                ((Models.PurcMst.PurcMst)this.bindingSource.Current).FinalAmt = new double?(lnFinalAmt);
            }
            else
            {
                lnFinalAmt = Math.Round(lnNetAmt, 0, MidpointRounding.AwayFromZero);
                ((Models.PurcMst.PurcMst)this.bindingSource.Current).FinalAmt = new double?(lnFinalAmt);
            }
            txtFinalAmt.Text = lnFinalAmt.ToString("0.00");
            // The payable amount is read back from the formatted final box less TDS, rounded to
            // whole units away from zero. Example: final 1006.00 and TDS 10 give 996.
            lnPayAmt = Math.Round(txtFinalAmt.Text.ToDouble() - lnTDSAmt, 0, MidpointRounding.AwayFromZero);
            ((Models.PurcMst.PurcMst)this.bindingSource.Current).PaybleAmt = new double?(lnPayAmt);
            txtPaybleAmt.Text = lnPayAmt.ToString("0.00");
        }
    }
}
