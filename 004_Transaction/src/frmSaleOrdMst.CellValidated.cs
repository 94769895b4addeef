/*
 * Recalculates one sale order detail line after a grid cell passes validation, keeping the grid
 * row and the bound SaleOrdDet object in step. It stops early while the save or cancel toolbar
 * button is checked, when there is no current detail or row, or in view mode. Otherwise it
 * refreshes the item lookup, warns about a repeated item and fills blank lot dates from LotMst. It
 * then derives quantity, cut, amount, discounts, taxes and gross amount, writing some results to
 * grid cells and some to properties of bindingSourceDet.Current. Later steps read earlier results
 * back, so the order of the steps matters, and the calculation block runs twice before totals are
 * refreshed.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using Transaction;

namespace Transaction
{
    public partial class frmSaleOrdMst : frmNavigation
    {
        /// <summary>
        /// e.ColumnIndex is the column that was just validated, while nCol and the later
        /// OwningColumn checks use grdPurcChln.CurrentCell, so the two can name different columns.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // if we are in save or cancel mode just return 
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Every later step casts bindingSourceDet.Current to SaleOrdDet and writes to it, so a
            // null current item ends the handler here; view mode only displays the line, so
            // nothing is recalculated.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) return;
            // CurrentRow is read on almost every later line, so the handler cannot go on without
            // one.
            if (grdPurcChln.CurrentRow == null) return;
            // Taken from the current cell rather than e.ColumnIndex; only the same-item check
            // below uses it.
            int nCol = grdPurcChln.CurrentCell.ColumnIndex;


            // The item refresh runs only when the current cell is read-only and the validated
            // column is the item id or item code column; the status cell is set to "P" only when
            // that column is visible.
            if (grdPurcChln.CurrentCell.ReadOnly)
            {
                if (grdPurcChln.Columns[e.ColumnIndex].Name == colItemId.Name || grdPurcChln.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate();
                    // update status column to P
                    if (ColStatus.Visible)
                        grdPurcChln.CurrentRow.Cells[ColStatus.Name].Value = "P";

                }
            }


            // check setting lSameItemAlert
            if (lSameItemAlert && grdPurcChln.Columns[nCol].Name == this.colItemId.Name && grdPurcChln.Rows.Count > 1)
            {
                // The edited row's index is kept so that the row is not counted as a duplicate of
                // itself.
                int nCurRow = grdPurcChln.CurrentRow.Index;
                int nItemId = grdPurcChln.CurrentCell.Value.ToInt32();
                // Scans every grid row for the same item id on another row; for example, with item
                // 15 already on row 0 and the user entering 15 on row 2, row 0 matches and the
                // alert is shown. This check runs only when lSameItemAlert is set, the current
                // cell is the item id column and the grid has more than one row.
                if (grdPurcChln.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[colItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow).FirstOrDefault() != null)
                {
                    // The alert only warns: the item stays on the row and the handler carries on
                    // with the rest of the recalculation.
                    MessageBox.Show("This Item already In current transaction", "Alert Message!");
                }
            }

            // lot has been selected , get expiry and package date 
            if (grdPurcChln.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 && grdPurcChln.CurrentRow.Cells[ColPExpDt.Name].Value.Tostring().Trim() == "" && grdPurcChln.CurrentRow.Cells[ColPkgDt.Name].Value.Tostring().Trim() == "")
            {

                // The lot lookup runs only when a positive lot id is set and both the expiry and
                // package date cells are blank, so dates that are already filled are never
                // overwritten.
                using (DataTable table = new DataTable())
                {
                    // Reads from the database named by GlobalVars.gCurDatabase; isnull turns a
                    // missing date into empty text, which the checks below treat as no date.
                    string strsql = "Select isnull(ExpDt,'') ExpDt,isnull(PkgDt,'') PkgDt from " + GlobalVars.gCurDatabase + ".dbo.LotMst Where isnull(LotId,0) = " + grdPurcChln.CurrentRow.Cells[ColLotId.Name].Value.ToInt32().ToString();
                    BaseClass.FillTable(table, strsql);
                    // With no matching lot the date cells stay blank; with matches only the first
                    // row is used.
                    if (table.Rows.Count > 0)
                    {
                        // Each date is set independently on both the bound object and the grid
                        // cell, and only when the lot holds a non-blank value for it.
                        if (table.Rows[0]["ExpDt"].Tostring() != "")
                        {
                            ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).PExpDt = table.Rows[0]["ExpDt"].Tostring().Trim();
                            grdPurcChln.CurrentRow.Cells[ColPExpDt.Name].Value = table.Rows[0]["ExpDt"].Tostring().Trim();
                        }
                        if (table.Rows[0]["PkgDt"].Tostring() != "")
                        {
                            ((Models.SaleOrdMst.SaleOrdDet)bindingSourceDet.Current).PkgDt = table.Rows[0]["PkgDt"].Tostring().Trim();
                            grdPurcChln.CurrentRow.Cells[ColPkgDt.Name].Value = table.Rows[0]["PkgDt"].Tostring().Trim();
                        }
                    }
                }
            }

            // The main calculation runs only when the current cell is a read-only
            // ZalverioComboColumn cell or the grid is still in edit mode; in every other case the
            // handler ends after the lot lookup.
            if ((grdPurcChln.CurrentCell.ReadOnly == true && grdPurcChln.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || grdPurcChln.IsCurrentCellInEditMode)
            {
                // When an item is chosen but the rate basis cell shows nothing, it is filled with
                // the header text of the column named by m_DefRateAppName. That text is matched
                // later against the RateApp values in the combo items to choose the amount
                // formula.
                if (grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurcChln.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "")
                {
                    if (grdPurcChln.m_DefRateAppName != "")
                    {
                        grdPurcChln.CurrentRow.Cells[ColRateApp.Name].Value = grdPurcChln.Columns[this.grdPurcChln.m_DefRateAppName].HeaderText;
                    }
                }

                // A missing serial number becomes the row position plus one, so the fourth row
                // gets 4; a non-zero number already present is kept.
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;
                // Editing pieces or cut sets quantity to pieces times cut, rounded to 2 places;
                // for example, 3 pieces of cut 2.5 give a quantity of 7.5.
                if (grdPurcChln.Columns[e.ColumnIndex].Name == ColCut.Name || grdPurcChln.Columns[e.ColumnIndex].Name == ColPcs.Name)
                {
                    grdPurcChln.CurrentRow.Cells[colQty.Name].Value = (Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToInt32() * grdPurcChln.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 2));
                }
                // Editing quantity works the other way: cut becomes quantity divided by pieces, so
                // 10 over 3 pieces gives 3.33. When either value is zero or negative, cut is set
                // to 0, which also avoids a division by zero.
                if (grdPurcChln.Columns[e.ColumnIndex].Name == colQty.Name)
                {
                    if ((this.grdPurcChln.CurrentRow.Cells[this.colQty.Name].Value.ToDouble() > 0) && (this.grdPurcChln.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() > 0))
                    {
                        grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = (Math.Round(grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble() / grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble(), 2));
                    }
                    else
                    {
                        grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = 0d;
                    }
                }

                // gi counts the passes; the do-while loop below runs exactly twice, and the second
                // pass recomputes every figure from the values the first pass left in the row and
                // the bound object.
                int gi = 0;
                // Declared outside the loop, so once any formula targets the amount column it
                // stays true for the second pass as well and decides whether the rate-based amount
                // below is used.
                bool lIslcal = false;
                do
                {
                    // evaluate all column which need to be calculate 
                    foreach (Tuple<string, string, string> tt in this.aFormulas)
                    {
                        string strformula = tt.Item3.Trim();
                        if (tt.Item1 == colAmt.Name)
                        {
                            lIslcal = true;
                        }
                        // Replaces placeholders one at a time until Between finds no more text
                        // between # marks. For example, "#colQty#*#ColRate#" with quantity 2 and
                        // rate 5 becomes "2.0000*5.0000" after two passes of this loop.
                        while (true)
                        {
                            string strCol = strformula.Between("#", "#").Trim();
                            if (strCol == "")
                            {
                                break;
                            }
                            string strReplace = "";
                            // Names starting with "txt" are read from a form control's text; every
                            // other name is read from the same-named cell in the current row.
                            if (strCol.Left(3) == "txt")
                            {
                                strReplace = this.Controls[strCol].Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                strReplace = grdPurcChln.CurrentRow.Cells[strCol].Value.ToDouble().ToString("0.0000");
                            }
                            // string.Replace swaps every occurrence of the exact #name# token at
                            // once, so a column used twice in one formula is filled in by a single
                            // pass.
                            strformula = strformula.Replace("#" + strformula.Between("#", "#") + "#", strReplace);
                        }

                        if (this.grdPurcChln.Columns[tt.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            // BaseClass.Evaluate turns the substituted expression text into a
                            // number, which is then stored in the formula's target cell on the
                            // current row.
                            double dd = BaseClass.Evaluate(strformula, false).ToDouble();
                            grdPurcChln.CurrentRow.Cells[tt.Item1].Value = dd;
                        }
                        else
                        {
                            double dd = BaseClass.Evaluate(strformula, false).ToDouble();
                            grdPurcChln.CurrentRow.Cells[tt.Item1].Value = dd;
                        }
                    }
                    // end of formula 


                    
                    // Calculate GAmt Vatgamt
                    if (lIslcal == false || grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
                    {
                        // The rate-based amount applies only when no formula targeted the amount
                        // column or the amount is still zero.
                        string RateApp = this.grdPurcChln.Rows[this.grdPurcChln.CurrentRow.Index].Cells[this.ColRateApp.Name].Value.Tostring().Trim();
                        // Finds the combo item whose RateApp text matches the cell, ignoring case;
                        // its FldName says which column the rate is multiplied by.
                        DataRowView dr = (this.grdPurcChln.Rows[this.grdPurcChln.CurrentRow.Index].Cells[this.ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).FirstOrDefault();
                        if (dr != null)
                        {
                            // For example, a FldName equal to the quantity column name with
                            // quantity 12 and rate 7.5 gives an amount of 90, rounded to 4 places.
                            // A FldName that matches none of quantity, weight or pieces leaves the
                            // amount as it was.
                            string strfldname = dr["FldName"].Tostring().Trim().ToUpper();
                            if (strfldname == this.colQty.Name.ToUpper())
                            {
                                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(this.grdPurcChln.CurrentRow.Cells[this.colQty.Name].Value.ToDouble() * this.grdPurcChln.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 4);
                            }
                            else if (strfldname == this.ColWeight.Name.ToUpper())
                            {
                                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(this.grdPurcChln.CurrentRow.Cells[this.ColWeight.Name].Value.ToDouble() * this.grdPurcChln.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 4);
                            }
                            else if (strfldname == this.ColPcs.Name.ToUpper())
                            {
                                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(this.grdPurcChln.CurrentRow.Cells[this.ColPcs.Name].Value.ToDouble() * this.grdPurcChln.CurrentRow.Cells[this.ColRate.Name].Value.ToDouble(), 4);
                            }
                        }
                    }

                    // bamt starts as the line amount and is copied onto the bound object; it later
                    // becomes the discounted, taxable base.
                    double bamt = grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Amount = bamt;

                    // Each discount and tax follows one rule: on its amount column the percentage
                    // is derived from the typed amount, and anywhere else the amount is derived
                    // from the percentage. For example, a discount amount of 50 on 1000 gives 5%,
                    // and 5% on 1000 gives 50.
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double tDiscAmt = grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (bamt != 0 && tDiscAmt > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscPer = Math.Round(tDiscAmt * 100 / bamt, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscPer = 0;
                        }

                    }
                    else
                    {
                        double tDisc = Math.Round(grdPurcChln.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (bamt > 0 && tDisc > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt = Math.Round(bamt * tDisc / 100, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt = 0;
                        }
                    }
                    // disc 1 calc
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        // The second discount applies to the amount left after the first; for
                        // example, an amount of 1000 with a first discount of 50 and a percentage
                        // of 10 gives 95. The divisor is checked for zero before the percentage is
                        // derived.
                        double tDiscAmt = grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (tDiscAmt != 0 && bamt - (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt.ToDouble() != 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc1Per = Math.Round(tDiscAmt * 100 / (bamt - (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc1Per = 0;
                        }

                    }
                    else
                    {
                        // The percentage is read to 5 places here, while the derived amount is
                        // stored to 2 places.
                        double tDisc = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (bamt > 0 && tDisc != 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc1Amt = Math.Round((bamt - (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt.ToDouble()) * tDisc / 100, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc1Amt = 0;
                        }
                    }
                    // disc 2 calc
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        // The third discount applies to the amount left after both earlier
                        // discounts; continuing the example, 1000 − 50 − 95 = 855, and 2% of that
                        // is 17.10.
                        double tDiscAmt = grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (tDiscAmt != 0 && bamt - ((bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt.ToDouble() + (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc1Amt.ToDouble()) != 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc2Per = Math.Round(tDiscAmt * 100 / (bamt - ((bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt.ToDouble() + (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc2Per = 0;
                        }

                    }
                    else
                    {
                        double tDisc = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (bamt > 0 && tDisc != 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc2Amt = Math.Round((bamt - ((bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt.ToDouble() + ((bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc1Amt.ToDouble()))) * tDisc / 100, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc2Amt = 0;
                        }
                    }

                    // Calc Vatg Amt 
                    bamt = Math.Round(bamt - ((bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).DiscAmt.ToDouble() + (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc1Amt.ToDouble() + (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).Disc2Amt.ToDouble()), 2);

                    // bamt now holds the amount less all three discounts taken from the bound
                    // object; continuing the example, 1000 − 50 − 95 − 17.10 = 837.90.
                    if (lInclusiveVat)
                    {
                        // With VAT-inclusive prices, the tax is taken out of the base. The divisor
                        // is not rounded. For example, 1120 with 12% VAT and 0% cess
                        // gives a divisor of 1.12 and a base of 1000.00.
                        if (bamt > 0)
                        {
                            double d = (100 + this.grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                            bamt = Math.Round(bamt / d, 2);
                        }
                    }
                    // calc vat 
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        // VAT uses the same amount-or-percentage rule on the discounted base, with
                        // percentages kept to 2 places; for example, 12% of 837.90 is 100.548,
                        // stored as 100.55.
                        double tVatAmt = grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (bamt != 0 && tVatAmt > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).VatPer = Math.Round(tVatAmt * 100 / bamt, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).VatPer = 0;
                        }

                    }
                    else
                    {
                        double tVat = Math.Round(grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (bamt > 0 && tVat > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).VatAmt = Math.Round(bamt * tVat / 100, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).VatAmt = 0;
                        }
                    }
                    // calc Cess 
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        // Cess works the same way as VAT and uses the same base, not the base plus
                        // VAT.
                        double tCessAmt = grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (bamt != 0 && tCessAmt > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).CessPer = Math.Round(tCessAmt * 100 / bamt, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).CessPer = 0;
                        }

                    }
                    else
                    {
                        double tCess = Math.Round(grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (bamt > 0 && tCess > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).CessAmt = Math.Round(bamt * tCess / 100, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).CessAmt = 0;
                        }
                    }

                    // calc SGst 
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        // SGST, CGST and IGST each work on the same base independently, with
                        // percentages kept to 3 places and amounts rounded to 2; nothing here
                        // stops more than one of them from being non-zero.
                        double tSGstAmt = grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (bamt != 0 && tSGstAmt > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).SGstPer = Math.Round(tSGstAmt * 100 / bamt, 3);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).SGstPer = 0;
                        }

                    }
                    else
                    {
                        double tSGst = Math.Round(grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (bamt > 0 && tSGst > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).SGstAmt = Math.Round(bamt * tSGst / 100, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).SGstAmt = 0;
                        }
                    }
                    // calc CGst
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double tCGstAmt = grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (bamt != 0 && tCGstAmt > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).CGstPer = Math.Round(tCGstAmt * 100 / bamt, 3);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).CGstPer = 0;
                        }

                    }
                    else
                    {
                        double tCGst = Math.Round(grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (bamt > 0 && tCGst > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).CGstAmt = Math.Round(bamt * tCGst / 100, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).CGstAmt = 0;
                        }
                    }
                    // calc IGst
                    if (grdPurcChln.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double tIGstAmt = grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (bamt != 0 && tIGstAmt > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).IGstPer = Math.Round(tIGstAmt * 100 / bamt, 3);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).IGstPer = 0;
                        }

                    }
                    else
                    {
                        double tIGst = Math.Round(grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (bamt > 0 && tIGst > 0)
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).IGstAmt = Math.Round(bamt * tIGst / 100, 2);
                        }
                        else
                        {
                            (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).IGstAmt = 0;
                        }
                    }

                    // VatGAmt receives the taxable base, which is the amount after discounts and,
                    // when lInclusiveVat is set, after the VAT and cess divisor.
                    grdPurcChln.CurrentRow.Cells[ColVatGAmt.Name].Value = bamt;
                    (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).VatGAmt = bamt;

                    // The gross amount is read from the grid cells rather than from the bound
                    // object.
                    double aamt = 0;
                    // With inclusive VAT the tax is already inside the amount, so only the
                    // discounts are subtracted. Otherwise the additional amount and every tax are
                    // added and the discounts subtracted; for example, 1000 + 100.55 VAT − 50 − 95
                    // − 17.10 = 938.45.
                    if (lInclusiveVat)
                    {
                        aamt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        aamt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() - grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    grdPurcChln.CurrentRow.Cells[ColGAmt.Name].Value = aamt;
                    (bindingSourceDet.Current as Models.SaleOrdMst.SaleOrdDet).GAmt = aamt;

                    // Counts the passes so that the block runs once more and then stops.
                    gi = gi + 1;
                } while (gi < 2);

                // These three calls run once, after both passes, so they see the line's final
                // figures.
                UpdateValues();
                CallFooterTotal();
                CalcCurrAmt();
            }
        }
    }
}
