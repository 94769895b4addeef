/*
 * Recalculates one sale-return detail row in grdPurc after a cell is validated. It skips the work
 * while a save or cancel is in progress, when there is no current detail object, or in view mode.
 * Otherwise it fills lot dates from LotMst, links Qty with Pcs and Cut, evaluates the formulas in
 * aFormulas, and prices the amount from the rate-apply choice. It then derives add, discount, VAT,
 * cess and GST values, writing each result both to the grid cell and to the bound SaleRtnDet. That
 * pass runs twice, and after both passes UpdateValues and CallFooterTotal refresh the row values
 * and the footer totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Liabrary.Models;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {

        #region "Grid Events"
        /// <summary>
        /// CellValidated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The Checked state of the Save and Cancel buttons serves as a flag here, so leaving
            // edit mode through either button does not trigger a recalculation that would rewrite
            // the row.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Most results are written through a cast of bindingSourceDet.Current to SaleRtnDet,
            // so the method needs a current detail object, and in view mode nothing may change.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // On a read-only item id or item code cell, cboGridItemUpdate(0) runs before the lot
            // and amount steps below.
            if (grdPurc.CurrentCell.ReadOnly) {
                if (grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate(0);
                }
            }
            // Lot dates are fetched only when a lot is set and both date cells are still blank, so
            // dates already present are never replaced. The lot id goes through ToInt32 before it
            // is placed in the query text.
            if (grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColPExpDt.Name].Value.Tostring().Trim() == "" && grdPurc.CurrentRow.Cells[ColPkgDt.Name].Value.Tostring().Trim() == "")
            {
                using (DataTable dt = new DataTable())
                {
                    string sql = "Select isnull(ExpDt,'') ExpDt,isnull(PkgDt,'') PkgDt from " + GlobalVars.gCurDatabase + ".dbo.LotMst Where isnull(LotId,0) = " + grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32().ToString();
                    BaseClass.FillTable(dt, sql);
                    // Only the first returned row is used, and each date is copied only if it is
                    // non-empty. It is written to the model and to the cell so that both hold the
                    // same text.
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["ExpDt"].Tostring() != "")
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PExpDt = dt.Rows[0]["ExpDt"].Tostring().Trim();
                            grdPurc.CurrentRow.Cells[ColPExpDt.Name].Value = dt.Rows[0]["ExpDt"].Tostring().Trim();
                        }
                        if (dt.Rows[0]["PkgDt"].Tostring() != "")
                        {
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).PkgDt = dt.Rows[0]["PkgDt"].Tostring().Trim();
                            grdPurc.CurrentRow.Cells[ColPkgDt.Name].Value = dt.Rows[0]["PkgDt"].Tostring().Trim();
                        }
                    }
                }
            }
            // The calculation block runs only for a read-only cell in a ZalverioComboColumn or for
            // a cell in edit mode. Any other validated cell reaches only the tag reset at the end.
            if (((grdPurc.CurrentCell.ReadOnly == true && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || grdPurc.IsCurrentCellInEditMode))
            {
                // When an item is chosen, the rate-apply cell is blank and a default is
                // configured, the cell gets the header text of the column named by
                // m_DefRateAppName. EditedFormattedValue is read so that text still being edited
                // counts as not blank.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                // A serial number of zero is replaced by the row position plus one, so the third
                // row gets 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }
                int nItemId = grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32();
                double nCut = 0;
                // The Cut factor comes from the item combo's own list: the DataRowView whose
                // ItemId matches the row. If no entry matches, nCut stays 0 and the Qty/Cut
                // linking below is skipped.
                DataRowView row = ((DataGridViewComboBoxCell)grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name]).Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                if (row != null)
                {
                    nCut = row["Cut"].ToDouble();
                }
                // Editing Cut or Pcs for an item with a cut factor sets Qty to Pcs × Cut, rounded
                // to 4 decimals. For example, 3 pieces with a cut of 2.5 give a Qty of 7.5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                {
                    if (nCut > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                    }
                }
                // This is the reverse link: editing Qty sets Cut to Qty / Pcs. Pcs must be above
                // zero, so there is no division by zero; 10 / 4 gives a Cut of 2.5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name)
                {
                    if (nCut > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColCut.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble(), 4);
                    }
                }
                // The body runs exactly twice. The second pass recomputes formulas and amounts
                // using the cell and model values written during the first pass.
                var nLoopCount = 0;
                bool UpdatedAmt = false;
                do
                {
                    double nAmt;
                    // For each tuple, Item1 is the target column and Item3 is the expression;
                    // Item2 is not read here. UpdatedAmt turns true if any formula targets the Amt
                    // column and is not reset between passes.
                    foreach (Tuple<string, string, string> aFormula in aFormulas)
                    {
                        var sFormula = aFormula.Item3.Trim();
                        if (aFormula.Item1 == colAmt.Name)
                        {
                            UpdatedAmt = true;
                        }
                        // Placeholders are replaced one at a time. Between("#","#") yields the
                        // next name, and an empty name ends the loop. A name is looked up as a
                        // form textbox when it starts with "txt" and as a cell of the current row
                        // otherwise. For example, "#A# * #B#" with values 3 and 2.5 becomes
                        // "3.0000 * 2.5000".
                        while (true)
                        {
                            var sRawName = sFormula.Between("#", "#");
                            var sColName = sRawName.Trim();
                            if (sColName == "")
                            {
                                break;
                            }
                            string sValue = "";
                            if (sColName.Left(3) == "txt")
                            {
                                sValue = ((ZalverioTextBox)Controls[sColName]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                sValue = grdPurc.CurrentRow.Cells[sColName].Value.ToDouble().ToString("0.0000");
                            }
                            // The raw name, spaces included, is replaced, so a placeholder such as
                            // "# Qty #" is removed even though the lookup used the trimmed name.
                            sFormula = sFormula.Replace("#" + sRawName + "#", sValue);
                        }
                        // A target column formatted as N0 receives an integer from the evaluated
                        // expression; any other column receives a double.
                        if (grdPurc.Columns[aFormula.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            int nVal = BaseClass.Evaluate(sFormula, false).ToInt32();
                            grdPurc.CurrentRow.Cells[aFormula.Item1].Value = nVal;
                        }
                        else
                        {
                            double nVal = BaseClass.Evaluate(sFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[aFormula.Item1].Value = nVal;
                        }
                    }
                    // The rate-based amount applies only when no formula set Amt or the formula
                    // left it at zero. The rate-apply entry is matched case-insensitively, and
                    // SingleOrDefault throws if two list entries share the same name.
                    if (!(UpdatedAmt && grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() != 0))
                    {
                        string RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                        DataRowView rateapplyitem = ((DataGridViewComboBoxCell)grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name]).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                        if (rateapplyitem != null)
                        {
                            // FldName picks which quantity multiplies Rate: Qty, Weight or Pcs,
                            // and Rate must be above zero. For example, with Weight chosen, 12.5 ×
                            // 40 gives an Amt of 500.
                            string colNameKey = rateapplyitem["FldName"].Tostring().Trim().ToUpper();
                            if (colNameKey == ColQty.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                            else if (colNameKey == ColWeight.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                            else if (colNameKey == colPcs.Name.ToUpper() && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                            }
                        }
                    }
                    // nAmt holds the gross amount. GAmt briefly stores it and is overwritten with
                    // the grand total at the end of the pass.
                    nAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GAmt = nAmt;
                     
                    // Each add, discount and tax pair follows one rule: if the user edited the
                    // amount column, the percentage is derived from it; otherwise the amount is
                    // derived from the percentage. For example, an AddAmt of 25 on 500 gives an
                    // AddPer of 5, and an AddPer of 5 on 500 gives an AddAmt of 25.00.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double nAddAmt =grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (nAddAmt != 0 && nAmt != 0)
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddPer = Math.Round((nAddAmt * 100) / nAmt,5);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddPer = 0;
                    }
                    else
                    {
                        double nAddPer =Math.Round( grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(),5);
                        if (nAmt != 0 && nAddPer != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt =Math.Round( (nAmt * nAddPer) / 100,2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt = 0;
                    }
                    // The first discount is taken on the gross amount: a DiscPer of 10 on 500
                    // gives a DiscAmt of 50.00, and a DiscAmt of 50 gives a DiscPer of 10.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double nDiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nDiscAmt != 0 && nAmt != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = Math.Round((nDiscAmt * 100) / nAmt,5);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscPer = 0;
                    }
                    else
                    {
                        double nDiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 5);
                        if (nAmt != 0 && nDiscPer != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt = Math.Round((nAmt * nDiscPer) / 100, 2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt = 0;
                    }
                    // The second discount applies to the amount left after the first: (500 − 50) ×
                    // 10% gives 45.00. DiscAmt is read from the model, so it must already be set
                    // by the step above.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double nDisc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (nDisc1Amt != 0 && nAmt != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Per = Math.Round((nDisc1Amt * 100) / (nAmt - ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble()),2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Per = 0;
                    }
                    else
                    {
                        // In this branch nAmt must be above zero, not merely non-zero, before
                        // Disc1Amt is computed.
                        double nDisc1Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (nAmt > 0 && nDisc1Per != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((nAmt - ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * nDisc1Per) / 100, 2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt = 0;
                    }
                    // The third discount applies to the amount left after both earlier discounts:
                    // (500 − 50 − 45) × 10% gives 40.50. It therefore depends on DiscAmt and
                    // Disc1Amt being computed first.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double nDisc2Amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (nDisc2Amt != 0 && nAmt != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Per = Math.Round((nDisc2Amt * 100) / (nAmt - (((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())),2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Per = 0;
                    }
                    else
                    {
                        double nDisc2Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(),5);
                        if (nAmt > 0 && nDisc2Per != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((nAmt - (((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * nDisc2Per) / 100,2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt = 0;
                    }
                    // The net amount is gross plus AddAmt minus the three discounts, rounded to 2
                    // decimals: 500 + 25 − 50 − 45 − 40.5 gives 389.50.
                    nAmt =Math.Round(nAmt + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Disc2Amt.ToDouble()),2);
                    //for Excusive amount calulate 
                    if (lInclusiveVat && nAmt > 0)
                    {
                        // With tax-inclusive pricing the net amount is reduced to its pre-tax base
                        // in two stages: first VAT plus cess are removed, then the GST rates are
                        // removed. Each divisor is used as it is, not rounded. For
                        // example, 118.00 with VAT 5 and cess 1 gives a divisor of 1.06 and a
                        // result of 111.32. Then SGST 9 plus CGST 9 gives a divisor of 1.18 and a
                        // final result of 94.34.
                        double divisionBy = ((100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100);
                        nAmt = Math.Round(nAmt / divisionBy, 2);
                        if ((grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) > 0)
                        {
                            divisionBy = ((100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100);
                            nAmt = Math.Round(nAmt / divisionBy, 2);
                        }
                    }
                    // VAT is computed on the net amount, which for tax-inclusive pricing is
                    // already the pre-tax base. Percent and amount are both kept to 2 decimals.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double nVatAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (nVatAmt != 0 && nAmt != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatPer = Math.Round((nVatAmt * 100) / nAmt, 2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatPer = 0;
                    }
                    else
                    {
                        double nVatPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (nAmt != 0 && nVatPer != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatAmt = Math.Round((nAmt * nVatPer) / 100, 2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatAmt = 0;
                    }
                    // Cess uses the same edited-column rule and the same 2-decimal rounding as
                    // VAT, on the same base.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double nCessAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (nCessAmt != 0 && nAmt != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = Math.Round((nCessAmt * 100) / nAmt, 2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessPer = 0;
                    }
                    else
                    {
                        double nCessPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (nAmt != 0 && nCessPer != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessAmt = Math.Round((nAmt * nCessPer) / 100, 2);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CessAmt = 0;
                    }
                    //GST Calculation 
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        // SGST is kept to 3 decimals. Deriving the percentage needs an amount
                        // above zero, while deriving the amount needs only a percentage above
                        // zero; a zero base then yields 0.
                        double nGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (nGstAmt > 0 && nAmt != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = Math.Round((nGstAmt * 100) / nAmt, 3);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = 0;
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nPer > 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstAmt = Math.Round((nAmt * nPer) / 100, 3);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstAmt = 0;
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        // CGST uses the same rule and 3-decimal rounding as SGST, on the same
                        // base.
                        double nGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nGstAmt > 0 && nAmt != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = Math.Round((nGstAmt * 100) / nAmt, 3);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = 0;
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nPer > 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstAmt = Math.Round((nAmt * nPer) / 100, 3);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstAmt = 0;
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        // IGST uses the same rule and 3-decimal rounding as SGST, on the same
                        // base.
                        double nGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nGstAmt > 0 && nAmt != 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = Math.Round((nGstAmt * 100) / nAmt, 3);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = 0;
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nPer > 0)
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstAmt = Math.Round((nAmt * nPer) / 100, 3);
                        else
                            ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstAmt = 0;
                    }
                    // The VAT base and the GST base both receive the same net taxable amount, in
                    // the grid and in the model.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = nAmt; ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).VatGAmt = nAmt;
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nAmt; ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GstGAmt = nAmt;
                    double nGGAmt = 0;
                    // With inclusive pricing the grand total leaves the tax cells out, because Amt
                    // already contains tax. Otherwise VAT, cess, SGST, CGST and IGST are added.
                    // Both totals read the grid cells, not the model.
                    if (lInclusiveVat)
                    {
                        nGGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        nGGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    // This replaces the gross amount stored in GAmt earlier, so after each pass
                    // GAmt holds the grand total.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nGGAmt;
                    ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).GAmt = nGGAmt;
                    nLoopCount = nLoopCount + 1;
                } while (nLoopCount < 2);
                // After both passes, the row and footer refresh run once.
                UpdateValues(); CallFooterTotal();
            }
            // The item column's Tag is cleared after every validation in which it was non-empty,
            // whether or not the calculation block ran.
            if (grdPurc.Columns[colItemId.Name].Tag.Tostring().Trim() != "")
            {
                grdPurc.Columns[colItemId.Name].Tag = "";
            }
        }
        #endregion
    }
}
