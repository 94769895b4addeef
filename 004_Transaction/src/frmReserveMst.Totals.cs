/*
 * Rebuilds the money totals of the reservation bound at bindingSource.Current from the rows of the
 * grdPurcChln grid, and shows the derived amounts in the form's text boxes. It first sums the row
 * columns. It then splits the taxable base and the SGST, CGST and IGST amounts into rate slabs,
 * with lInclusiveVat choosing what counts as a slab's base. Percentage charges are taken on the
 * grid's gross total, written to their text boxes and read back, so the entity and the screen hold
 * the same two-decimal figures. The gross total adds tax and charges, and the net amount subtracts
 * the advance typed on the form.
 */
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Transaction.Models;
using System.IO.Compression;
using Transaction.Models.ReserveMst;
using Microsoft.Data.SqlClient;

namespace Transaction
{
    public partial class frmReserveMst : frmNavigation
    {

        private void UpdateValues()
        {
            // Plain sums over every grid row. These five totals are stored on the entity
            // unrounded, unlike the slab figures below, which are rounded to two decimals.
            double TotAmt = ((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble((object)p.Cells[this.colAmt.Name].Value));
            double TotExtraAmt = ((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble((object)p.Cells[this.ColExtraAmt.Name].Value));
            double TotDiscAmt = ((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble((object)p.Cells[this.ColDiscAmt.Name].Value));
            double TotOtherCharge = ((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble((object)p.Cells[this.ColOtherCharge.Name].Value));
            // TotGAmt is the base for every percentage charge further down and the starting point
            // of the gross total.
            double TotGAmt = ((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble((object)p.Cells[this.ColGAmt.Name].Value));
            // Tax amounts summed over all rows regardless of rate. These three totals go straight
            // into the gross total, whatever the slab split turns out to be.
            double TSGstAmt = ((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble((object)p.Cells[this.ColSGstAmt.Name].Value));
            double TCGstAmt = ((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble((object)p.Cells[this.ColCGstAmt.Name].Value));
            double TIGstAmt = ((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble((object)p.Cells[this.ColIGstAmt.Name].Value));
            // Both branches below reassign these, so the zero start only matters for definite
            // assignment.
            double GstAmt5 = 0.0;
            double GstAmt18 = 0.0;
            double GstAmt28 = 0.0;
            // lInclusiveVat only chooses what is summed into each slab. When it is set, the base
            // is the row's ColGstGAmt value; otherwise it is the row amount minus the row
            // discount. The rate tests are identical in both branches.
            if (this.lInclusiveVat)
            {
                Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 0.0 && Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 0.0 && Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColGstGAmt.Name].Value))));
                // A row joins the 5 slab when any one of its three rates matches (SGST 2.5, CGST
                // 2.5 or IGST 5), so a row with only IGST filled in is still caught. The
                // comparison is exact equality on doubles, so a rate such as 2.49 lands in no slab
                // at all.
                GstAmt5 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColGstGAmt.Name].Value))));
                Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 6.0 || Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 6.0 || Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColGstGAmt.Name].Value))));
                // The 18 slab uses the same either-rate test with SGST or CGST of 9, or IGST of
                // 18. A row is counted in every slab whose test it passes.
                GstAmt18 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 9.0 || Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 9.0 || Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColGstGAmt.Name].Value))));
                // The 28 slab pairs SGST or CGST of 14 with IGST of 28.
                GstAmt28 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 14.0 || Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 14.0 || Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColGstGAmt.Name].Value))));
            }
            else
            {
                Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 0.0 && Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 0.0 && Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.colAmt.Name].Value) - Extension.ToDouble((object)p.Cells[this.ColDiscAmt.Name].Value))));
                // For example, a row with amount 1000, discount 50 and IGST 5 adds 950 to GstAmt5.
                // The row's own GST amounts are not part of this base.
                GstAmt5 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 2.5 || Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 2.5 || Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.colAmt.Name].Value) - Extension.ToDouble((object)p.Cells[this.ColDiscAmt.Name].Value))));
                Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 6.0 || Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 6.0 || Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.colAmt.Name].Value) - Extension.ToDouble((object)p.Cells[this.ColDiscAmt.Name].Value))));
                // The 18 slab sums amount less discount for rows at 9/9/18.
                GstAmt18 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 9.0 || Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 9.0 || Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.colAmt.Name].Value) - Extension.ToDouble((object)p.Cells[this.ColDiscAmt.Name].Value))));
                // The 28 slab sums amount less discount for rows at 14/14/28.
                GstAmt28 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 14.0 || Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 14.0 || Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.colAmt.Name].Value) - Extension.ToDouble((object)p.Cells[this.ColDiscAmt.Name].Value))));
            }
            // From here each variable sums one tax amount column over the rows whose matching rate
            // column equals one slab rate. The zero-rate sums pick up any amount stored on a row
            // whose rate reads 0.
            double Sgst0 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstAmt.Name].Value))));
            double Cgst0 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstAmt.Name].Value))));
            double Igst0 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstAmt.Name].Value))));
            // SGST and CGST are keyed on the half rate 2.5, IGST on the full rate 5. The 12, 18
            // and 28 groups below follow the same pattern with 6/12, 9/18 and 14/28.
            double SGSTS = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstAmt.Name].Value))));
            double CGSTS = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstAmt.Name].Value))));
            double IGSTS = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstAmt.Name].Value))));
            // Unlike the slab bases above, each test here looks at a single rate column. SGST,
            // CGST and IGST of a row are therefore bucketed independently of one another.
            double Sgst12 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstAmt.Name].Value))));
            double Cgst12 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstAmt.Name].Value))));
            double Igst12 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstAmt.Name].Value))));
            // SGST and CGST at 9 and IGST at 18 make up the 18 group.
            double Sgst18 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstAmt.Name].Value))));
            double Cgst18 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstAmt.Name].Value))));
            double Igst18 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstAmt.Name].Value))));
            // These component sums and the three slab bases are written to the entity rounded to
            // two decimals with midpoints away from zero. The TotAmt to TotGAmt sums are stored
            // without rounding.
            double Sgst28 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstPer.Name].Value) == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColSGstAmt.Name].Value))));
            double Cgst28 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstPer.Name].Value) == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColCGstAmt.Name].Value))));
            double Igst28 = Extension.ToDouble((object)((DataGridView)this.grdPurcChln).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstPer.Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[this.ColIGstAmt.Name].Value))));
            ((ReserveMst)this.bindingSource.Current).gAmt5 = new double?(Math.Round(GstAmt5, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).gAmt18 = new double?(Math.Round(GstAmt18, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).gAmt28 = new double?(Math.Round(GstAmt28, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).SGst0Amt = new double?(Math.Round(Sgst0, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).SGst5Amt = new double?(Math.Round(SGSTS, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).SGst12Amt = new double?(Math.Round(Sgst12, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).SGst18Amt = new double?(Math.Round(Sgst18, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).SGst28Amt = new double?(Math.Round(Sgst28, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).CGst0Amt = new double?(Math.Round(Cgst0, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).CGst5Amt = new double?(Math.Round(CGSTS, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).CGst12Amt = new double?(Math.Round(Cgst12, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).CGst18Amt = new double?(Math.Round(Cgst18, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).CGst28Amt = new double?(Math.Round(Cgst28, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).IGst0Amt = new double?(Math.Round(Igst0, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).IGst5Amt = new double?(Math.Round(IGSTS, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).IGst12Amt = new double?(Math.Round(Igst12, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).IGst18Amt = new double?(Math.Round(Igst18, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).IGst28Amt = new double?(Math.Round(Igst28, 2, MidpointRounding.AwayFromZero));
            ((ReserveMst)this.bindingSource.Current).TotAmt = new double?(TotAmt);
            ((ReserveMst)this.bindingSource.Current).TotExtraAmt = new double?(TotExtraAmt);
            ((ReserveMst)this.bindingSource.Current).TotDiscAmt = new double?(TotDiscAmt);
            ((ReserveMst)this.bindingSource.Current).TotOtherCharge = new double?(TotOtherCharge);
            ((ReserveMst)this.bindingSource.Current).TotGAmt = new double?(TotGAmt);
            // The amount is SChargePerc percent of TotGAmt, rounded to four places and formatted
            // to two. The entity amount is then parsed back from the text box, so the stored and
            // shown amounts agree. Example: 10 percent of 1234.567 gives 123.4567, shown as
            // "123.46" and stored as 123.46.
            this.txtSChargeAmt.Text = Math.Round(((ReserveMst)this.bindingSource.Current).SChargePerc.ToDouble() * TotGAmt / 100.0, 4).ToString("0.00");
            ((ReserveMst)this.bindingSource.Current).SChargeAmt = new double?(this.txtSChargeAmt.Text.ToDouble());
            // LuxAmt follows the same route. Every percentage charge here uses TotGAmt as its base
            // rather than a running total, so the charges do not compound on each other.
            this.txtLuxAmt.Text = Math.Round(((ReserveMst)this.bindingSource.Current).LuxPerc.ToDouble() * TotGAmt / 100.0, 4).ToString("0.00");
            ((ReserveMst)this.bindingSource.Current).LuxAmt = new double?(this.txtLuxAmt.Text.ToDouble());
            // STaxAmt is STaxPerc percent of TotGAmt, kept at the two decimals shown in
            // txtSTaxAmt.
            this.txtSTaxAmt.Text = Math.Round(((ReserveMst)this.bindingSource.Current).STaxPerc.ToDouble() * TotGAmt / 100.0, 4).ToString("0.00");
            ((ReserveMst)this.bindingSource.Current).STaxAmt = new double?(this.txtSTaxAmt.Text.ToDouble());
            // VatAmt is VatPerc percent of TotGAmt, computed the same way as the charges above.
            this.txtVatAmt.Text = Math.Round(((ReserveMst)this.bindingSource.Current).VatPerc.ToDouble() * TotGAmt / 100.0, 4).ToString("0.00");
            ((ReserveMst)this.bindingSource.Current).VatAmt = new double?(this.txtVatAmt.Text.ToDouble());
            // AVatAmt is AVatPerc percent of TotGAmt, also on the ungrown base.
            this.txtAVatAmt.Text = Math.Round(((ReserveMst)this.bindingSource.Current).AVatPerc.ToDouble() * TotGAmt / 100.0, 4).ToString("0.00");
            ((ReserveMst)this.bindingSource.Current).AVatAmt = new double?(this.txtAVatAmt.Text.ToDouble());
            // AddAmt is added into the gross total below, like the other charges.
            this.txtAddAmt.Text = Math.Round(((ReserveMst)this.bindingSource.Current).AddPerc.ToDouble() * TotGAmt / 100.0, 4).ToString("0.00");
            ((ReserveMst)this.bindingSource.Current).AddAmt = new double?(this.txtAddAmt.Text.ToDouble());
            // LessAmt is the only percentage amount that the gross total subtracts rather than
            // adds.
            this.txtLessAmt.Text = Math.Round(((ReserveMst)this.bindingSource.Current).LessPerc.ToDouble() * TotGAmt / 100.0, 4).ToString("0.00");
            ((ReserveMst)this.bindingSource.Current).LessAmt = new double?(this.txtLessAmt.Text.ToDouble());
            // The gross total adds TotGAmt, the three GST totals and the charges, then subtracts
            // the txtLessAmt amount. The charges are read from the text boxes, so the text
            // assignments above must run before this line. TotExtraAmt, TotDiscAmt and
            // TotOtherCharge are not added here separately. Math.Round without a mode sends
            // midpoints to the even digit, unlike the away-from-zero rounding used for the slabs
            // and the net amount. Example: TotGAmt 1000, SGST 25, CGST 25, SChargeAmt 100 and
            // LessAmt 20 give 1130.
            double dRoundOff = Math.Round(TotGAmt + TSGstAmt + TCGstAmt + TIGstAmt + this.txtSChargeAmt.Text.ToDouble() + this.txtLuxAmt.Text.ToDouble() + this.txtSTaxAmt.Text.ToDouble() + this.txtVatAmt.Text.ToDouble() + this.txtAVatAmt.Text.ToDouble() + this.txtAddAmt.Text.ToDouble() - this.txtLessAmt.Text.ToDouble(), 2);
            ((ReserveMst)this.bindingSource.Current).TotGrossAmt = new double?(dRoundOff);
            ((ReserveMst)this.bindingSource.Current).TSGstAmt = new double?(TSGstAmt);
            ((ReserveMst)this.bindingSource.Current).TCGstAmt = new double?(TCGstAmt);
            ((ReserveMst)this.bindingSource.Current).TIGstAmt = new double?(TIGstAmt);
            // The shown gross is formatted from the already-rounded value, so it matches
            // TotGrossAmt on the entity.
            this.txtTotGrossAmt.Text = dRoundOff.ToString("0.00");
            ((ReserveMst)this.bindingSource.Current).NetAmt = new double?(Math.Round(dRoundOff - this.txtAdvance.Text.ToDouble(), 0, MidpointRounding.AwayFromZero));
            // NetAmt is the gross total less the value in txtAdvance, rounded to whole units with
            // midpoints away from zero. For example, 1180.50 minus 500 gives 680.50, which becomes
            // 681 and is displayed as "681.00". The text is taken from the entity value, so the
            // screen shows exactly what was stored.
            this.txtNetAmt.Text = ((ReserveMst)this.bindingSource.Current).NetAmt.ToDouble().ToString("0.00");
        }
    }
}
