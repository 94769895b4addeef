/*
 * Recomputes a mill receipt's totals from its item grid and writes them both to the current bound
 * MillRcvdMst record and to the form's text boxes. Grid column sums feed the gross amount, and
 * percentage text boxes fill in empty adjustment amounts. Net amount, TDS and payable amount are
 * then derived in sequence, each depending on the one before.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.MillRcvdMst;

namespace Transaction
{
    public partial class frmMillRcvdMst : Liabrary.frmNavigation
    {
        private void UpdateValues()
        {
            double tamt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[colAmt.Name].Value)));
            double tgamt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));
            double tadd = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)));
            double tdisc = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
            double tdisc1 = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
            double tsgstamt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
            double tcgstamt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
            double tigstamt = Extension.ToDouble(grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));

            ((MillRcvdMst)bindingSource.Current).TAmt = tamt;
            ((MillRcvdMst)bindingSource.Current).TGAmt = tgamt;
            ((MillRcvdMst)bindingSource.Current).TSGstAmt = tsgstamt;
            ((MillRcvdMst)bindingSource.Current).TCGstAmt = tcgstamt;
            ((MillRcvdMst)bindingSource.Current).TIGstAmt = tigstamt;

            txtTGAmt.Text = tgamt.ToString("0.00");

            // A percentage only fills its amount when the amount is zero, so a typed amount takes
            // precedence over the percentage; e.g. gross 1000 at 2% gives "20.00".
            if (Extension.ToDouble(txtVatavAmt.Text) == 0 && Extension.ToDouble(txtVatavPer.Text) != 0)
            {
                txtVatavAmt.Text = Math.Round(Extension.ToDouble(txtVatavPer.Text) * tgamt / 100, 2).ToString("0.00");
            }

            if (Extension.ToDouble(txtLessAmt.Text) == 0 && Extension.ToDouble(txtLessPer.Text) != 0)
            {
                txtLessAmt.Text = Math.Round(Extension.ToDouble(txtLessPer.Text) * tgamt / 100, 2).ToString("0.00");
            }

            if (Extension.ToDouble(txtAddAmt.Text) == 0 && Extension.ToDouble(txtAddPer.Text) != 0)
            {
                txtAddAmt.Text = Math.Round(Extension.ToDouble(txtAddPer.Text) * tgamt / 100, 2).ToString("0.00");
            }

            // These are re-read after the fill-ins above, so the values used below include any
            // amounts just computed.
            double vatavamt = Extension.ToDouble(txtVatavAmt.Text);
            double lessamt = Extension.ToDouble(txtLessAmt.Text);

            // When no row carries either discount and the text box holds a positive total, the
            // record's TDiscAmt keeps its current value; otherwise it is overwritten with the
            // rounded sum of both row discounts.
            if (tdisc == 0 && tdisc1 == 0 && Extension.ToDouble(txtTDiscAmt.Text) > 0)
            {
                tdisc = Extension.ToDouble(txtTDiscAmt.Text);
            }
            else
            {
                ((MillRcvdMst)bindingSource.Current).TDiscAmt = Math.Round(tdisc + tdisc1, 2);
            }

            // Net is gross plus row additions plus the header add amount, minus vatav and less,
            // rounded to a whole number; e.g. 1000 + 0 + 10 − (20 + 5) = 985.
            double netamt = Math.Round(tgamt + tadd + Extension.ToDouble(txtAddAmt.Text) - (vatavamt + lessamt), 0, MidpointRounding.AwayFromZero);

            ((MillRcvdMst)bindingSource.Current).VatavAmt = Extension.ToDouble(txtVatavAmt.Text);
            ((MillRcvdMst)bindingSource.Current).VatavPer = Extension.ToDouble(txtVatavPer.Text);
            ((MillRcvdMst)bindingSource.Current).LessPer = Extension.ToDouble(txtLessPer.Text);
            ((MillRcvdMst)bindingSource.Current).LessAmt = lessamt;
            ((MillRcvdMst)bindingSource.Current).AddPer = Extension.ToDouble(txtAddPer.Text);
            ((MillRcvdMst)bindingSource.Current).AddAmt = Extension.ToDouble(txtAddAmt.Text);

            ((MillRcvdMst)bindingSource.Current).NetAmt = netamt;
            txtNetAmt.Text = netamt.ToString("0.00");

            // TDS is cleared first so that a zero TDS percentage leaves no stale amount from an
            // earlier calculation.
            txtTDSAmt.Text = "0.00";
            ((MillRcvdMst)bindingSource.Current).TDSAmt = 0;
            double tdsper = Extension.ToDouble(((MillRcvdMst)bindingSource.Current).TDSPer);
            if (tdsper != 0)
            {
                double tdsamt = netamt;
                // Only a trimmed, case-insensitive "Y" taxes the full net; any other value removes
                // the three GST totals first. For example, net 985 minus 50 GST gives a base of
                // 935, and 1% of that, 9.35, rounds to "9.00".
                if (Extension.Tostring(txtTdsOnNetAmt.Text).Trim().ToUpper() != "Y")
                {
                    tdsamt = Math.Round(netamt - (tsgstamt + tcgstamt + tigstamt), 0, MidpointRounding.AwayFromZero);
                }
                txtTDSAmt.Text = Math.Round(tdsper * tdsamt / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                ((MillRcvdMst)bindingSource.Current).TDSAmt = Extension.ToDouble(txtTDSAmt.Text);
            }
            double tdsamtFinal = Extension.ToDouble(txtTDSAmt.Text);
            // Payable is net less the TDS read back from the text box, so it uses the same rounded
            // figure that is displayed; 985 − 9 = 976.
            double paybleamt = Math.Round(netamt - tdsamtFinal, 0, MidpointRounding.AwayFromZero);
            ((MillRcvdMst)bindingSource.Current).PaybleAmt = paybleamt;
            txtPaybleAmt.Text = paybleamt.ToString("0.00");
        }
    }
}
