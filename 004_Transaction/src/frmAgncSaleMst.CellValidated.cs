/*
 * Recalculates a sale detail row whenever a grid cell is validated, and refreshes the form's
 * values when the header add and less amount boxes are validated. When an item is picked,
 * cboGridItemUpdate puts the item's VAT, cess and GST percentages on the current SaleDet record.
 * grdPurc_CellValidated then builds the row's amount from the chosen rate basis and runs the
 * configured column formulas. It works out add, discount and GST amounts or percentages from
 * whichever one was edited, and writes the taxable and gross values back to both the grid and the
 * bound record. Every handler returns early while the Save or Cancel navigator button is checked,
 * and the grid handler ends by calling UpdateValues and CallFooterTotal.
 */
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Liabrary;

namespace Transaction
{
    public partial class frmAgncSaleMst : frmNavigation
    {
        /// <summary>
        /// Sets the tax percentages of the current detail record from the item chosen in the item
        /// column. It returns at once when the current cell is in any other column.
        /// </summary>
        private void cboGridItemUpdate()
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != colItemId.Name)
            {
                return;
            }
            // The item cell holds the item id, and that id is matched against the rows offered by
            // the row's item combo cell.
            int nItemId = grdPurc.CurrentCell.Value.ToInt32();
            // SingleOrDefault gives null when no combo row has this id, and then nothing is
            // changed. It throws if two combo rows share the id.
            DataRowView drSel = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
            if (drSel != null)
            {
                //Range Gst
                DataRowView drBrokerslt = (DataRowView)cboAccId.SelectedItem;
                // The book may be unselected, which is handled when the states are compared below.
                DataRowView drBookslt = (DataRowView)cboBookId.SelectedItem;
                // Each tax applies only inside its own date window, and both ends count. An
                // invoice dated exactly on VatTDate still gets VAT.
                DateTime vatFDt = drSel["VatFDate"].ToDateTime(), vatTDt = drSel["VatTDate"].ToDateTime();
                DateTime gstFDt = drSel["GstFDate"].ToDateTime(), gstTDt = drSel["GstTDate"].ToDateTime();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;

                // All five percentages were zeroed just above, so an invoice date outside the VAT
                // window leaves VAT and cess at zero instead of keeping the previous item's rates.
                if (txtInvDt.Text.ToDateTime() >= vatFDt && txtInvDt.Text.ToDateTime() <= vatTDt)
                {
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = drSel["VatPer"].ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = drSel["CessPer"].ToDouble();
                }

                // GST is set only when the form is not in lump-sum mode, the invoice date falls in
                // the GST window, and a party is selected in cboAccId.
                if (txtInvDt.Text.ToDateTime() >= gstFDt && !lLumSum && txtInvDt.Text.ToDateTime() <= gstTDt && drBrokerslt != null)
                {
                    // With no book selected the book state stays empty, so the states can match
                    // only if the party's state is also blank.
                    string sBookStateNm = "";
                    if (drBookslt != null)
                    {
                        sBookStateNm = drBookslt["StateName"].Tostring().Trim().ToUpper();
                    }
                    string sBrokerStateNm = drBrokerslt["StateName"].Tostring().Trim().ToUpper();
                    // States are compared after trimming and upper-casing, so "Gujarat " matches
                    // "GUJARAT" and the item's SGST and CGST rates apply. A party whose range is
                    // SEZ in any letter case, or a differing state, gets IGST instead.
                    if (drBrokerslt["Range"].Tostring().Trim().ToUpper() != "SEZ" && sBrokerStateNm == sBookStateNm)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = drSel["SGstPer"].ToDouble();
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = drSel["CGstPer"].ToDouble();
                    }
                    else
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = drSel["IGstPer"].ToDouble();
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the whole current row after a cell is validated. A null e skips the item
        /// lookup but still forces the recalculation block to run.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // While saving or cancelling, no cell changes are recalculated.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // View mode, or no detail record under the binding source, leaves the row untouched.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (grdPurc.CurrentRow == null)
            {
                return;
            }
            // Item percentages are refreshed only when the validated column is the item column and
            // the current cell is read-only.
            if (e != null && grdPurc.CurrentCell.ReadOnly == true && grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name)
            {
                cboGridItemUpdate();
            }
            // The row is recalculated when the current cell is a read-only cell of a
            // ZalverioComboColumn, when the grid is still in edit mode, or when e is null.
            if ((grdPurc.CurrentCell.ReadOnly == true && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || (grdPurc.IsCurrentCellInEditMode == true || e == null))
            {
                // When an item is chosen but no rate basis has been entered, the basis defaults to
                // the header text of the grid's default rate-basis column, if one is named.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                string RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                // The typed basis is matched to a combo row by name, ignoring case and surrounding
                // spaces. SingleOrDefault returns null when there is no match and throws when a
                // name appears twice.
                DataRowView drRateApp = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                if (drRateApp != null)
                {
                    // FldName names the column that is multiplied by the rate. For example, weight
                    // 12.5 at rate 40 gives an amount of 500. An unmatched or unknown basis leaves
                    // the amount as it was.
                    string sFldName = drRateApp["FldName"].Tostring().Trim().ToUpper();
                    if (sFldName == ColQty.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                    }
                    else if (sFldName == ColWeight.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                    }
                    else if (sFldName == colPcs.Name.ToUpper())
                    {
                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
                    }
                }
                // The record's GAmt first receives the plain amount, before any formulas or
                // adjustments.
                double dAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = dAmt;
                // The formula, adjustment and tax sequence runs twice, and the second run starts
                // from the cell values the first run left behind.
                for (int ix = 0; ix <= 1; ix++)
                {
                    // Item1 of each formula names the target column and Item3 holds the
                    // expression. Item2 is not read here.
                    foreach (Tuple<string, string, string> rr in aFormulas)
                    {

                        string NewformulaString = rr.Item3.Trim();
                        while (true)
                        {
                            // Each #name# token is replaced by a number with four decimals, and
                            // the loop stops when no token remains. For example, "#Qty#*#Rate#"
                            // with 3 and 12.5 becomes "3.0000*12.5000".
                            string sFldName = NewformulaString.Between("#", "#").Trim();
                            if (sFldName == "")
                            {
                                break;
                            }
                            string sValue = "";
                            if (sFldName.Left(3) == "txt")
                            {
                                // A name starting with "txt" is read from the form text box of
                                // that name in the form's Controls collection.
                                sValue = ((ZalverioTextBox)Controls[sFldName]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                // Any other name is read from the current row's cell in the column
                                // of that name.
                                sValue = grdPurc.CurrentRow.Cells[sFldName].Value.ToDouble().ToString("0.0000");
                            }
                            // Replace substitutes every occurrence of the same token at once, so a
                            // field used twice is read only once.
                            NewformulaString = NewformulaString.Replace("#" + NewformulaString.Between("#", "#") + "#", sValue);
                        }
                        // The substituted expression is evaluated by BaseClass.Evaluate, and the
                        // result, as a double, is written to the target column named by Item1.
                        if (grdPurc.Columns[rr.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            double dCalAmt = BaseClass.Evaluate(NewformulaString, false).ToDouble();
                            grdPurc.CurrentRow.Cells[rr.Item1].Value = dCalAmt;

                        }
                        else
                        {
                            double dCalAmt = BaseClass.Evaluate(NewformulaString, false).ToDouble();
                            grdPurc.CurrentRow.Cells[rr.Item1].Value = dCalAmt;
                        }
                    }
                    // The amount is read again because a formula may have written to the amount
                    // column.
                    dAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = dAmt; ;

                    // Whichever add field was edited drives the other one. Editing AddAmt to 25 on
                    // an amount of 500 gives AddPer 5. Otherwise AddPer 2 on 500 gives AddAmt 10,
                    // and a zero amount gives zero.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)  //Add Amt
                    {
                        double AddAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (AddAmt != 0 && dAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = Math.Round(AddAmt * 100 / dAmt, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = 0;
                        }

                    }
                    else
                    {
                        double AddPer = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);

                        if (dAmt != 0 && AddPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = Math.Round(dAmt * AddPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = 0;
                        }
                    }
                    // The first discount works the same way: an edited DiscAmt sets DiscPer,
                    // otherwise DiscPer sets DiscAmt on the full amount.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)  // Discount Amt
                    {
                        double DiscAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (DiscAmt != 0 && dAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = Math.Round(DiscAmt * 100 / dAmt, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        double DiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (dAmt != 0 && DiscPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round(dAmt * DiscPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }

                    // The second discount is taken on the amount left after the first one. With an
                    // amount of 1000, DiscAmt 100 and Disc1Per 5, Disc1Amt becomes 45.
                    double Disc1Per = grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble();
                    double Disc1Amt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                    if ((Disc1Per != 0 || Disc1Amt != 0) && grdPurc.CurrentCell.OwningColumn.Name != ColDisc1Amt.Name)   //Discount %
                    {
                        if (dAmt != 0 && Disc1Per != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = Math.Round((dAmt - ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * Disc1Per / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }
                    else
                    {
                        // When both Disc1 values are zero and the Disc1 amount was not the cell
                        // edited, the stored Disc1 values are left as they are.
                        if (Disc1Amt != 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                        {
                            // When Disc1Amt itself was edited, the percentage is worked back
                            // against the same reduced base: 45 on 900 gives 5.
                            if (Disc1Amt != 0 && dAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = Math.Round(Disc1Amt * 100 / (dAmt - ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = 0;
                            }
                        }
                    }

                    double Disc2Per = grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble();
                    double Disc2Amt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                    // The third discount is taken after both earlier discounts. Continuing the
                    // example, 1000 − (100 + 45) = 855, and Disc2Per 2 gives Disc2Amt 17.10.
                    if ((Disc2Per != 0 || Disc2Amt != 0) && grdPurc.CurrentCell.OwningColumn.Name != ColDisc2Amt.Name)
                    {
                        if (dAmt != 0 && Disc2Per != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = Math.Round((dAmt - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * Disc2Per / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }
                    else
                    {
                        // An edited Disc2Amt sets Disc2Per against that same base, while both
                        // Disc2 values at zero leave the record unchanged.
                        if (Disc2Amt != 0 && grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                        {
                            if (Disc2Amt != 0 && dAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = Math.Round(Disc2Amt * 100 / (dAmt - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = 0;
                            }
                        }
                    }

                    // dAmt becomes the taxable value: amount plus add amount, minus all three
                    // discounts. In the example this is 1000 + 0 − 162.10 = 837.90.
                    dAmt = Math.Round(dAmt + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    // For each GST part, an edited amount sets the percentage, rounded to 3
                    // places. Otherwise the percentage sets the amount, rounded to 2 places. For
                    // example, 9 percent of 837.90 gives 75.41. A zero or negative taxable value
                    // gives a tax amount of zero.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)  //SGst Amt
                    {
                        double SGstAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (SGstAmt > 0 && dAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Math.Round(SGstAmt * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        double SGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (dAmt > 0 && SGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = Math.Round(dAmt * SGstPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }
                    // CGST follows the same rule, using the same taxable value.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)  //CGst Amt
                    {
                        double CGstAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (CGstAmt > 0 && dAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Math.Round(CGstAmt * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        double CGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (dAmt > 0 && CGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = Math.Round(dAmt * CGstPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }
                    // IGST follows the same rule, using the same taxable value.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)  //IGst Amt
                    {
                        double IGstAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (IGstAmt > 0 && dAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Math.Round(IGstAmt * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        double IGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (dAmt > 0 && IGstPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = Math.Round(dAmt * IGstPer / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }

                    // The taxable value is kept in GstGAmt on both the grid cell and the record.
                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = dAmt;
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = dAmt;

                    double nGAmt = 0;
                    // With inclusive VAT the gross amount leaves the GST amounts out. Otherwise it
                    // adds SGST, CGST and IGST. Both forms read the row's cells, so 837.90 plus
                    // two lots of 75.41 gives 988.72 when the tax is exclusive.
                    if (lInclusiveVat)
                    {
                        nGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        nGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    // The gross amount replaces the GAmt that was set from the plain amount
                    // earlier, on both the grid and the record.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nGAmt;
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = nGAmt;
                }
                // UpdateValues and CallFooterTotal run only after both passes, so they see the
                // row's final values.
                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// Recomputes after the less amount box is validated, skipping the work while saving or
        /// cancelling.
        /// </summary>
        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // UpdateValues runs only when the box still has focus at validation time.
            if (txtLessAmt.Focused == true)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Does the same for the add amount box: it returns during save or cancel and refreshes
        /// only while the box has focus.
        /// </summary>
        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (txtAddAmt.Focused == true)
            {
                UpdateValues();
            }
        }
    }
}
