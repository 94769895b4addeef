/*
 * Recomputes one line of the barcode sale grid after a cell is validated. Configured formulas fill
 * cells first, then the amount comes from rate times a quantity basis, then add and discount
 * amounts are applied. The tax amounts and gross are written into the bound SaleDet, after which
 * UpdateValues and CallFooterTotal run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Recomputes the current line after a cell is left (the designer wires it; no piece held it). Written after
        /// frmSaleMst's: the grid formulas, amount = Pcs, Qty or Weight (as the rate-application says) * Rate, add/discounts,
        /// VAT/cess/GST from their rates, the line's gross, then the bill totals. The barcode pieces call it with
        /// (null, null), so sender and e are not read.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Leaves the line untouched while the navigator's Save or Cancel button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Needs a bound detail item, a current grid row and a mode other than View, since oDet
            // and oRow below are used without further checks.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View || grdPurc.CurrentRow == null)
            {
                return;
            }

            DataGridViewRow oRow = grdPurc.CurrentRow;
            SaleDet oDet = (SaleDet)bindingSourceDet.Current;

            // Configured formulas first; #Field# reads a form text box (txt...) or a cell of this row.
            bool lAmtFormula = false;
            // Each tuple's Item1 names the target column and Item3 holds the formula text;
            // formulas run in list order, so a later formula reads cells an earlier one wrote.
            foreach (var item in aFormulas)
            {
                string strFormula = item.Item3.Trim();
                if (item.Item1 == colAmt.Name)
                {
                    lAmtFormula = true;
                }
                // Each pass substitutes the first #Field# token (Replace also covers repeats of
                // that same token) until none is left; e.g. "#ColPcs#*#ColRate#" with 2 and 50
                // becomes "2.0000*50.0000", evaluating to 100.
                while (true)
                {
                    string strFld = Extension.Between(strFormula, "#", "#").Trim();
                    if (strFld == "")
                    {
                        break;
                    }
                    // Names starting with "txt" read a form text box by control name; any other
                    // name reads that cell of the current row.
                    string str = Extension.Left(strFld, 3) == "txt" ? ((ZalverioTextBox)Controls[strFld]).Text.ToDouble().ToString("0.0000") : oRow.Cells[strFld].Value.ToDouble().ToString("0.0000");
                    strFormula = strFormula.Replace("#" + Extension.Between(strFormula, "#", "#") + "#", str);
                }
                oRow.Cells[item.Item1].Value = BaseClass.Evaluate(strFormula, false).ToDouble();
            }

            // The rate-based amount is used when no formula targets the amount column or the
            // formula gave zero, and only for a positive rate.
            if ((!lAmtFormula || oRow.Cells[colAmt.Name].Value.ToDouble() == 0) && oRow.Cells[ColRate.Name].Value.ToDouble() > 0)
            {
                // Qty or Weight when the rate applies on them, otherwise Pcs (the barcode rows set RateApp to Pcs).
                string cBasis = ColPcs.Name;
                DataGridViewComboBoxCell oRateAppCell = oRow.Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                string cRateApp = oRow.Cells[ColRateApp.Name].Value.Tostring().Trim().ToUpper();
                // FldName comes from the combo item whose RateApp matches the cell's value; if the
                // cell is not a combo cell or nothing matches, the basis stays Pcs.
                DataRowView drvRateApp = oRateAppCell == null ? null : oRateAppCell.Items.OfType<DataRowView>().FirstOrDefault(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == cRateApp);
                string cFldName = drvRateApp == null ? "" : drvRateApp["FldName"].Tostring().Trim().ToUpper();
                if (cFldName == colQty.Name.ToUpper())
                {
                    cBasis = colQty.Name;
                }
                else if (cFldName == ColWeight.Name.ToUpper())
                {
                    cBasis = ColWeight.Name;
                }
                // E.g. Qty 2.5 at Rate 120 gives 300.
                oRow.Cells[colAmt.Name].Value = Math.Round(oRow.Cells[cBasis].Value.ToDouble() * oRow.Cells[ColRate.Name].Value.ToDouble(), 4);
            }

            // Percentages use the amount rounded to 2 places while oDet.Amt keeps the cell value;
            // discounts cascade, e.g. 1000 with Disc 10% = 100, Disc1 5% of 900 = 45, Disc2 2% of
            // 855 = 17.10, leaving 837.90.
            double dAmt = Math.Round(oRow.Cells[colAmt.Name].Value.ToDouble(), 2);
            oDet.Amt = oRow.Cells[colAmt.Name].Value.ToDouble();
            oDet.AddAmt = Math.Round(dAmt * oRow.Cells[ColAddPer.Name].Value.ToDouble() / 100, 2);
            oDet.DiscAmt = Math.Round(dAmt * oRow.Cells[ColDiscPer.Name].Value.ToDouble() / 100, 2);
            oDet.Disc1Amt = Math.Round((dAmt - oDet.DiscAmt.ToDouble()) * oRow.Cells[ColDisc1Per.Name].Value.ToDouble() / 100, 2);
            oDet.Disc2Amt = Math.Round((dAmt - (oDet.DiscAmt.ToDouble() + oDet.Disc1Amt.ToDouble())) * oRow.Cells[ColDisc2Per.Name].Value.ToDouble() / 100, 2);
            dAmt = Math.Round(dAmt + oDet.AddAmt.ToDouble() - (oDet.DiscAmt.ToDouble() + oDet.Disc1Amt.ToDouble() + oDet.Disc2Amt.ToDouble()), 2);

            // With inclusive rates the taxable amount is taken out of the amount.
            double dGst = oRow.Cells[ColSGstPer.Name].Value.ToDouble() + oRow.Cells[ColCGstPer.Name].Value.ToDouble() + oRow.Cells[ColIGstPer.Name].Value.ToDouble();
            if (lInclusiveVat && dAmt > 0)
            {
                // E.g. 1180 with VAT and cess at 0 and GST 18% stays 1180 after the first
                // division, then 1180 / 1.18 gives a taxable 1000.
                dAmt = Math.Round(dAmt / ((100 + oRow.Cells[ColVatPer.Name].Value.ToDouble() + oRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100), 2);
                if (dGst > 0)
                {
                    dAmt = Math.Round(dAmt / ((100 + dGst) / 100), 2);
                }
            }
            oDet.VatAmt = Math.Round(dAmt * oRow.Cells[ColVatPer.Name].Value.ToDouble() / 100, 2);
            oDet.CessAmt = Math.Round(dAmt * oRow.Cells[ColCessPer.Name].Value.ToDouble() / 100, 2);
            // GST parts are rounded to three places, VAT and cess to two.
            oDet.SGstAmt = Math.Round(dAmt * oRow.Cells[ColSGstPer.Name].Value.ToDouble() / 100, 3);
            oDet.CGstAmt = Math.Round(dAmt * oRow.Cells[ColCGstPer.Name].Value.ToDouble() / 100, 3);
            oDet.IGstAmt = Math.Round(dAmt * oRow.Cells[ColIGstPer.Name].Value.ToDouble() / 100, 3);
            oDet.VatGAmt = dAmt;
            oDet.GstGAmt = dAmt;
            // With inclusive rates the gross is the amount after add and discounts, since tax is
            // already inside; otherwise it is the taxable amount plus every tax.
            oDet.GAmt = lInclusiveVat
                ? Math.Round(oDet.Amt.ToDouble() + oDet.AddAmt.ToDouble() - oDet.DiscAmt.ToDouble() - oDet.Disc1Amt.ToDouble() - oDet.Disc2Amt.ToDouble(), 2)
                : Math.Round(dAmt + oDet.VatAmt.ToDouble() + oDet.CessAmt.ToDouble() + oDet.SGstAmt.ToDouble() + oDet.CGstAmt.ToDouble() + oDet.IGstAmt.ToDouble(), 2);
            // Repaints the row so its cells show the values just set on oDet.
            grdPurc.InvalidateRow(oRow.Index);

            UpdateValues();
            CallFooterTotal();
        }
    }
}
