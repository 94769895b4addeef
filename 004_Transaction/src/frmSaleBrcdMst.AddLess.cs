/*
 * Recalculates the add/less charge rows of a sale invoice and fills item details into a sale line.
 * UpdateAddLessGridValues substitutes numbers into each formula in aAddLessFormulas, taking them
 * from grid amounts, form controls and footer totals. It turns each result into a row amount by
 * percent or typed amount and adds or subtracts it by sign. It then calls AdLsGridToTable to copy
 * the rows into the numbered AdLs fields of the current SaleMst, sets NetAmt and calls
 * CalcCurrAmt. cboGridItemUpdate reads the chosen item's data row from the item combo cell and
 * copies rates, MRP, cut and date-bounded VAT, cess and GST percents into the current SaleDet and
 * the grid row. Both methods write to bindingSource.Current or bindingSourceDet.Current, so the
 * intended record must be current before they run.
 */
namespace Transaction
{
    using Liabrary;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmSaleBrcdMst : frmNavigation
    {
        /// <summary>
        /// Recomputes every add/less row and the invoice net amount. AdLsGrdColumn names the grid
        /// column just edited and nFocusOnRowIndex the row being edited. With "ColAmount", the
        /// typed amount on that row wins and its percent is derived from it; otherwise the percent
        /// drives the amount. The defaults mean no column was edited and row 0 counts as the
        /// focused row.
        /// </summary>
        private void UpdateAddLessGridValues(string AdLsGrdColumn = "", int nFocusOnRowIndex = 0)
        {
            var lblnTGAmtt = Extension.ToDouble(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TGAmt); // get total invoice amount

            // Running signed total of the add/less rows, added to the goods amount at the end.
            var ldbTotAddLs = 0d;
            // Item1 of each tuple is the field name matched against the amount cell Tag. Item2 is
            // the formula whose #token# parts are replaced by numbers before evaluation.
            foreach (Tuple<string, string> t in aAddLessFormulas) // loop for each addl deduct field, total tax, shipping charges etc.
            {
                var lcADLSFldName = t.Item1.Trim(); // get the field name of the add/less entry
                // Tags are compared trimmed and case-insensitively. When no row carries this tag,
                // the formula is still evaluated but nothing is stored or added to the total.
                var liADLsRow = grdAdLs.Rows.Cast<DataGridViewRow>().Where(p => Extension.Tostring(p.Cells["ColAmount"].Tag).Trim().ToUpper() == Extension.Tostring(lcADLSFldName).Trim().ToUpper()).FirstOrDefault(); // get the grid row of this field, columns are fld name,caption,sign,perc, amount, fomula
                var lcADLsFormula = t.Item2.Trim(); // got the formula
                double ldbADLs;
                // Each pass substitutes one #token#, and an empty token ends the loop.
                while (true)
                {
                    string cToken = Extension.Between(lcADLsFormula, "#", "#");
                    string val = cToken.Trim();
                    if (val == "")
                        break;
                    string txt = "";
                    // A token containing ADLSFLD refers to another add/less row. The character at
                    // zero-based position 10 of the token is read as a one-based row number, so a
                    // 3 there reads the amount of grid row index 2, formatted with two decimals.
                    if (val.ToUpper().Contains("ADLSFLD"))
                    {
                        int nCurRowIndex = Extension.ToInt32(val.Substring(10, 1)) - 1;
                        txt = Extension.ToDouble(grdAdLs.Rows[nCurRowIndex].Cells["ColAmount"].Value).ToString("0.00");
                    }
                    else if (Controls[val] != null)
                    {
                        // A token naming a control directly on the form uses that control's text
                        // as a number, formatted to two decimals.
                        txt = Extension.ToDouble(Controls[val].Text).ToString("0.00");
                    }
                    else if (val.Trim().Contains("txtT"))
                    {
                        // Tokens containing txtT read the cell of the same name from the first row
                        // of the footer grid named after grdPurc. A token matching none of the
                        // three cases is replaced with an empty string.
                        var cGridName = "grdFooter_" + grdPurc.Name;
                        txt = Extension.ToDouble(((DataGridView)Controls[cGridName]).Rows[0].Cells[val].Value).ToString("0.00");
                    }
                    // Replace swaps every occurrence of this token, so a token used twice in a
                    // formula is resolved in one pass.
                    lcADLsFormula = lcADLsFormula.Replace("#" + cToken + "#", txt);
                }
                // The substituted text goes to BaseClass.Evaluate and the result is converted to a
                // number. This is the base amount that the row's percent applies to.
                ldbADLs = Extension.ToDouble(BaseClass.Evaluate(lcADLsFormula, false));
                if (liADLsRow != null)
                {
                    // A row is recalculated when it has a positive percent or is the row being
                    // edited. Outside the amount-edit case, the percent of the base becomes the
                    // amount unless the percent cell Tag is NOCHANGE.
                    if (Extension.ToDouble(liADLsRow.Cells["ColPerc"].Value) > 0 || liADLsRow.Index == nFocusOnRowIndex)
                    {
                        if (AdLsGrdColumn.ToUpper() == "COLAMOUNT" && liADLsRow.Index == nFocusOnRowIndex)
                        {
                            if (Extension.ToDouble(liADLsRow.Cells["ColAmount"].Value) > 0)
                            {
                                // Back-calculates the percent from the typed amount, to five
                                // decimals. Example: a formula base of 1000 and a typed amount of
                                // 50 give 50 * 100 / 1000 = 5; a zero base gives 0 instead of
                                // dividing.
                                liADLsRow.Cells["ColPerc"].Value = ldbADLs != 0 ? Math.Round(Extension.ToDouble(liADLsRow.Cells["ColAmount"].Value) * 100 / ldbADLs, 5, MidpointRounding.AwayFromZero) : 0;
                                if (Extension.ToDouble(liADLsRow.Cells["ColPerc"].Value) == 100)
                                {
                                    liADLsRow.Cells["ColPerc"].Value = 0; // to avoid eqalence of earlier ldbADLs value with new ldbADLs value. if not 100% will remain means no changes to ldbADLs value.
                                }
                                // The typed amount itself becomes the row value, so editing the
                                // amount changes it only through the rounding below.
                                ldbADLs = Extension.ToDouble(liADLsRow.Cells["ColAmount"].Value);
                            }
                            else if (Extension.ToDouble(liADLsRow.Cells["ColAmount"].Value) == 0 && Extension.ToDouble(liADLsRow.Cells["ColPerc"].Value) > 0 && AdLsGrdColumn.ToUpper() == "COLAMOUNT")
                            {
                                // When the edited amount was cleared to zero but a percent
                                // remains, the amount is rebuilt from the percent: 5 percent of a
                                // base of 1000 gives 50.
                                ldbADLs = Math.Round(Extension.ToDouble(liADLsRow.Cells["ColPerc"].Value) * ldbADLs / 100, 4, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (Extension.Tostring(liADLsRow.Cells["ColPerc"].Tag).Trim() != "NOCHANGE")
                            ldbADLs = Math.Round(Extension.ToDouble(liADLsRow.Cells["ColPerc"].Value) * ldbADLs / 100, 4, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // A row with no percent that is not being edited drops to zero, except
                        // that rows tagged NOCHANGE keep the evaluated formula value as their
                        // amount.
                        if (Extension.Tostring(liADLsRow.Cells["ColPerc"].Tag).Trim() != "NOCHANGE")
                            ldbADLs = 0;
                    }
                    // ColRndOff holds the number of decimals for this row. Math.Round with only a
                    // digit count rounds a midpoint to the even neighbour, and a count outside 0
                    // to 15 throws.
                    int nRndOff = Extension.ToInt32(liADLsRow.Cells["ColRndOff"].Value);
                    ldbADLs = Math.Round(ldbADLs, nRndOff);
                    // Writing the rounded value back keeps the grid matching the total, and
                    // formulas that reference this row through an ADLSFLD token read the new
                    // amount.
                    liADLsRow.Cells["ColAmount"].Value = ldbADLs;
                    // Only + and - count toward the total. A row with any other sign still gets
                    // its amount but leaves the net amount unchanged.
                    var strSign = Extension.Tostring(liADLsRow.Cells["ColSign"].Value).Trim().ToUpper();
                    if (strSign == "+")
                        ldbTotAddLs += ldbADLs;
                    else if (strSign == "-")
                        ldbTotAddLs -= ldbADLs;
                }
            }

            // Runs after all rows are recalculated, so the record's add/less fields hold the final
            // amounts.
            AdLsGridToTable(); // adls grid to table

            var NetAmt = 0d;
            // When lNetAmtRndOff is set, the net is kept to two decimals with default
            // midpoint-to-even rounding. Otherwise it is rounded to a whole number with midpoints
            // away from zero, so 1234.50 becomes 1235.
            if (lNetAmtRndOff)
                NetAmt = Math.Round(lblnTGAmtt + ldbTotAddLs, 2);
            else
                NetAmt = Math.Round(lblnTGAmtt + ldbTotAddLs, 0, MidpointRounding.AwayFromZero);
            ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).NetAmt = NetAmt;
            // The text box and the record's NetAmt come from the same rounded value before
            // CalcCurrAmt runs.
            txtNetAmt.Text = NetAmt.ToString("0.00");
            CalcCurrAmt();
        }

        /// <summary>
        /// Copies each add/less grid row into the numbered AdLsFld1 to AdLsFld9 properties of the
        /// current SaleMst. The slot is chosen from the amount cell Tag, ADLSFLD1AMT to
        /// ADLSFLD9AMT, compared trimmed and upper-cased. Rows with any other tag are skipped, and
        /// a slot with no matching row keeps its previous values.
        /// </summary>
        private void AdLsGridToTable()
        {
            foreach (DataGridViewRow r in grdAdLs.Rows)
            {
                // The amount is read once per row and reused for whichever slot matches.
                var ldbAdLs = Extension.ToDouble(r.Cells["ColAmount"].Value);
                if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD1AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD2AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld2AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD3AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD4AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD5AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD6AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD7AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD8AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
                else if (Extension.Tostring(r.Cells["ColAmount"].Tag).Trim().ToUpper() == "ADLSFLD9AMT")
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Caption = Extension.Tostring(r.Cells["ColCaption"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Sign = Extension.Tostring(r.Cells["ColSign"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Perc = Extension.ToDouble(r.Cells["ColPerc"].Value);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt = ldbAdLs;
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Formula = Extension.Tostring(r.Cells["ColFormula"].Value).Trim();
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9AcId = Extension.ToInt32(r.Cells["ColAccId"].Value);
                }
            }
        }

        /// <summary>
        /// Fills a sale line from the item selected in the item combo cell of grdPurc. An nRow of
        /// -1 means the current row. lFromPurcSubDet true keeps the line's existing Rate and MRP
        /// and refreshes only the other item values.
        /// </summary>
        private void cboGridItemUpdate(int nRow = -1, bool lFromPurcSubDet = false)
        {
            // Nothing is changed while the Save or Cancel button on the navigator is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (grdPurc.CurrentCell == null)
                return;
            // When a row is given, the grid's current cell moves to that row's Pcs cell before any
            // values are written.
            if (nRow == -1)
                nRow = grdPurc.CurrentRow.Index;
            else
                grdPurc.CurrentCell = grdPurc[ColPcs.Name, nRow];
            var liItemId = Extension.ToInt32(grdPurc.Rows[nRow].Cells[ColItemId.Name].Value);
            // The item's data row is found among the combo cell's items by ItemId. If no item
            // matches, or there is no current detail record, the method changes nothing.
            var llstdrCurr = (grdPurc.Rows[nRow].Cells[ColItemId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => Extension.ToInt32(p.Row["ItemId"]) == liItemId).FirstOrDefault();
            if (llstdrCurr != null && bindingSourceDet.Current != null)
            {
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(llstdrCurr["ItemId"]);
                if (lFromPurcSubDet == false)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = Extension.ToDouble(llstdrCurr["SaleRate"]);
                // Grid cells are written only when the numeric value differs, so an unchanged cell
                // is left untouched.
                if (Extension.ToDouble(grdPurc.Rows[nRow].Cells[ColRatePerUnit.Name].Value) != Extension.ToDouble(llstdrCurr["RatePerUnit"]))
                {
                    grdPurc.Rows[nRow].Cells[ColRatePerUnit.Name].Value = Extension.ToDouble(llstdrCurr["RatePerUnit"]);
                }
                if (lFromPurcSubDet == false)
                {
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Mrp = Extension.ToDouble(llstdrCurr["Mrp"]);
                    // The record's Mrp is always set on this path, but the grid cell is updated
                    // only when it holds a different number.
                    if (Extension.ToDouble(grdPurc.Rows[nRow].Cells[ColMrp.Name].Value) != Extension.ToDouble(llstdrCurr["Mrp"]))
                        grdPurc.Rows[nRow].Cells[ColMrp.Name].Value = Extension.ToDouble(llstdrCurr["Mrp"]);
                }
                // MstRate is filled from the item's SaleRate only while the MstRate column is
                // visible.
                if (ColMstRate.Visible)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).MstRate = Extension.ToDouble(llstdrCurr["SaleRate"]);
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = Extension.ToDouble(llstdrCurr["Cut"]);
                if (Extension.ToDouble(grdPurc.Rows[nRow].Cells[ColCut.Name].Value) != Extension.ToDouble(llstdrCurr["Cut"]))
                {
                    grdPurc.Rows[nRow].Cells[ColCut.Name].Value = Extension.ToDouble(llstdrCurr["Cut"]);
                }
                // With lPcsDefault1 set, each item choice resets the line's pieces to 1.
                if (lPcsDefault1)
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs = 1;
                var ldtVatFDate = Extension.ToDateTime(llstdrCurr["VatFDate"]); // from date for vat
                var ldtVatTDate = Extension.ToDateTime(llstdrCurr["VatTDate"]); // to date for vat
                var ldtGstFDate = Extension.ToDateTime(llstdrCurr["GstFDate"]); // from date for gst
                var ldtGstTDate = Extension.ToDateTime(llstdrCurr["GstTDate"]); // to date for gst
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0;
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0;
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;
                // All five tax percents were zeroed first, so an invoice date outside a window
                // leaves those taxes at 0. The VAT window is inclusive at both ends: an invoice
                // date equal to VatTDate still applies the item's VAT and cess percents.
                if (Extension.ToDateTime(txtInvDt.Text) >= ldtVatFDate && Extension.ToDateTime(txtInvDt.Text) <= ldtVatTDate)
                {
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = Extension.ToDouble(llstdrCurr["VatPer"]);
                    if (Extension.ToDouble(grdPurc.Rows[nRow].Cells[ColVatPer.Name].Value) != Extension.ToDouble(llstdrCurr["VatPer"]))
                    {
                        grdPurc.Rows[nRow].Cells[ColVatPer.Name].Value = Extension.ToDouble(llstdrCurr["VatPer"]);
                    }
                    ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = Extension.ToDouble(llstdrCurr["CessPer"]);
                    if (Extension.ToDouble(grdPurc.Rows[nRow].Cells[ColCessPer.Name].Value) != Extension.ToDouble(llstdrCurr["CessPer"]))
                    {
                        grdPurc.Rows[nRow].Cells[ColCessPer.Name].Value = Extension.ToDouble(llstdrCurr["CessPer"]);
                    }
                }
                // GST applies when the invoice date falls inside the item's inclusive GST window.
                // In that case either IGST or the SGST and CGST pair is set, never both.
                if (Extension.ToDateTime(txtInvDt.Text) >= ldtGstFDate && Extension.ToDateTime(txtInvDt.Text) <= ldtGstTDate)
                {
                    // Starts as the company's own state, so unless a different state is found
                    // below, the line gets SGST and CGST.
                    var strCompState = Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper();
                    var strRefState = "";
                    // Only in Credit mode is the party looked up: the state of the account whose
                    // name equals txtRefName replaces strCompState.
                    if (Extension.Tostring(cboMode.Text).Trim() == "Credit")
                    {
                        using (var dt = new DataTable())
                        {
                            // isnull turns a missing state into an empty name while a row is still
                            // returned. The state then compares unequal to a non-empty company
                            // state.
                            var strSql = "Select isnull(StateMst.StateName,'') StateName From " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId Where isnull(AccMst.AccName,'') = " + BaseClass.v2c(Extension.Tostring(this.txtRefName.Text), "C");
                            BaseClass.FillTable(dt, strSql);
                            // When no account has that name, the company state is kept.
                            if (dt.Rows.Count > 0)
                                strCompState = Extension.Tostring(dt.Rows[0]["StateName"]).Trim().ToUpper();
                        }
                    }
                    // Example: company state A and a credit party in state B give IGST only. The
                    // same state, or any non-credit mode, gives SGST and CGST. strRefState is left
                    // empty above, so the state comparison decides here.
                    if (strRefState == "SEZ" || (strCompState != Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper()))
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(llstdrCurr["IGstPer"]);
                        if (Extension.ToDouble(grdPurc.Rows[nRow].Cells[ColIGstPer.Name].Value) != Extension.ToDouble(llstdrCurr["IGstPer"]))
                        {
                            grdPurc.Rows[nRow].Cells[ColIGstPer.Name].Value = Extension.ToDouble(llstdrCurr["IGstPer"]);
                        }
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(llstdrCurr["SGstPer"]);
                        // SGST and CGST are both taken from the item row, and IGST stays at the
                        // zero set earlier.
                        if (Extension.ToDouble(grdPurc.Rows[nRow].Cells[ColSGstPer.Name].Value) != Extension.ToDouble(llstdrCurr["SGstPer"]))
                        {
                            grdPurc.Rows[nRow].Cells[ColSGstPer.Name].Value = Extension.ToDouble(llstdrCurr["SGstPer"]);
                        }
                        ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(llstdrCurr["CGstPer"]);
                        if (Extension.ToDouble(grdPurc.Rows[nRow].Cells[ColCGstPer.Name].Value) != Extension.ToDouble(llstdrCurr["CGstPer"]))
                        {
                            grdPurc.Rows[nRow].Cells[ColCGstPer.Name].Value = Extension.ToDouble(llstdrCurr["CGstPer"]);
                        }
                    }
                }
            }
        }
    }
}
