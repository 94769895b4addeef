/*
 * Recalculates one sale order line in grdPurc after a cell is validated, writing results both to
 * grid cells and to the SaleOrdDet that is the current detail item. The amount comes from
 * quantity, weight or pieces times rate, chosen by the row's rate basis, and the formulas in
 * aFormulas then fill further columns. After that, addition, three stacked discounts, SGST, CGST
 * and IGST are each derived in the percent or the amount direction, depending on which column
 * holds the current cell. The whole chain runs twice, and then UpdateValues and CallFooterTotal
 * are called. Nothing is recalculated while Save or Cancel is checked, when there is no current
 * detail item, or in view mode.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleOrdMst;
using System.Data;
using Transaction;
namespace Transaction
{
    partial class frmAgncSaleOrdMst
    {

        /// <summary>
        /// Passing a null e lets code run the recalculation directly, because a null e meets the
        /// entry test below even when no cell is in edit mode.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A checked Save or Cancel button means the navigator is in the middle of that action,
            // so the line is not recalculated.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return;
            }
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // Recalculation happens only for a read-only ZalverioComboColumn cell, a cell still in
            // edit mode, or a call with a null e; any other validated cell leaves the row
            // untouched.
            if ((this.grdPurc.CurrentCell.ReadOnly && this.grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) ||
                this.grdPurc.IsCurrentCellInEditMode ||
                e == null)
            {
                // A line that has an item but a blank rate basis gets the header text of the
                // grid's default rate column, so the lookup below has a name to match.
                if (this.grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && this.grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    this.grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = this.grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }
                string RateApp = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                // The basis is matched case-insensitively against the RateApp field of the combo
                // cell's own items. SingleOrDefault gives null when nothing matches.
                var vRow = (this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell)
                   .Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();

                if (vRow != null)
                {
                    // The matched item's FldName names the column the rate applies to; for Qty
                    // 12.5 and Rate 80 the amount is 12.5 * 80 = 1000.00. A FldName that matches
                    // none of the three columns leaves the amount as it was.
                    string FldName = vRow["FldName"].Tostring().Trim().ToUpper();
                    if (FldName == ColQty.Name.ToUpper())
                    {
                        this.grdPurc.CurrentRow.Cells[colAmount.Name].Value = (Math.Round(this.grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2));
                    }
                    else if (FldName == ColWeight.Name.ToUpper())
                    {
                        this.grdPurc.CurrentRow.Cells[colAmount.Name].Value = (Math.Round(this.grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2));
                    }
                    else if (FldName == colPcs.Name.ToUpper())
                    {
                        this.grdPurc.CurrentRow.Cells[colAmount.Name].Value = (Math.Round(this.grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2));
                    }
                }
                // The amount is pushed into the bound detail before the formulas run.
                double mAmt = this.grdPurc.CurrentRow.Cells[colAmount.Name].Value.ToDouble();
                ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Amount = mAmt;
                // The chain runs twice, so the formulas and derived values on the second pass read
                // what the first pass wrote, such as the gross amount.
                int n = 0;
                while (n < 2)
                {
                    // Each tuple names the target column in Item1 and holds the formula in Item3;
                    // Item2 is not read here.
                    foreach (Tuple<string, string, string> t in aFormulas)
                    {
                        string Formula = t.Item3.Trim();
                        while (true)
                        {
                            // Fields in a formula are written as #Name#; the loop ends when no
                            // #...# pair is left to substitute.
                            string Fld = Formula.Between("#", "#").Trim();
                            if (Fld == "")
                            {
                                break;
                            }
                            string fldVal = "";
                            // Names that begin with txt are read from a form text box and others
                            // from a cell of the current row. Both are formatted to four decimals,
                            // so a Rate of 80 becomes 80.0000.
                            if (Fld.Left(3) == "txt")
                            {
                                fldVal = ((ZalverioTextBox)this.Controls[Fld]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                fldVal = this.grdPurc.CurrentRow.Cells[Fld].Value.ToDouble().ToString("0.0000");
                            }
                            // Replace swaps every copy of the same token at once, so a field used
                            // twice in one formula is read only once.
                            Formula = Formula.Replace("#" + Formula.Between("#", "#") + "#", fldVal);
                        }
                        if (this.grdPurc.Columns[t.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            // The fully substituted text is passed to BaseClass.Evaluate, and the
                            // result, as a double, is written to the target column.
                            Double mBasic = BaseClass.Evaluate(Formula, false).ToDouble();
                            this.grdPurc.CurrentRow.Cells[t.Item1].Value = mBasic;
                        }
                        else
                        {
                            double mBasic = BaseClass.Evaluate(Formula, false).ToDouble();
                            this.grdPurc.CurrentRow.Cells[t.Item1].Value = mBasic;
                        }
                    }
                    // The amount is read again because a formula may have written to it. It is
                    // stored as GAmt until the real gross replaces it at the end of the pass.
                    mAmt = this.grdPurc.CurrentRow.Cells[colAmount.Name].Value.ToDouble();
                    ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).GAmt = mAmt;

                    // The current column decides which side is derived. On AddAmt the percent
                    // follows the amount; anywhere else the amount follows the percent. With an
                    // amount of 1000, AddAmt 50 gives AddPer 5.00 and AddPer 5 gives AddAmt 50.00;
                    // a zero on either side sets the result to 0.
                    if (((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double val1 = this.grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (val1 != 0 && mAmt != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).AddPer = (Math.Round((val1 * 100 / mAmt), 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).AddPer = (0);
                        }
                    }
                    else
                    {
                        double val1 = Math.Round(this.grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 2);
                        if (mAmt != 0 && val1 != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).AddAmt = (Math.Round((mAmt * val1) / 100, 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).AddAmt = (0);
                        }
                    }

                    // The discount follows the same two-way rule as the addition, on the same base
                    // amount.
                    if (((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double val1 = this.grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (val1 != 0 && mAmt != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscPer = (Math.Round((val1 * 100 / mAmt), 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscPer = (0);
                        }

                    }
                    else
                    {
                        double val1 = Math.Round(this.grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
                        if (mAmt != 0 && val1 != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt = (Math.Round((mAmt * val1) / 100, 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt = (0);
                        }
                    }
                    double val111 = this.grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble();
                    double val112 = this.grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                    // The second discount is taken on the amount left after the first: with amount
                    // 1000 and DiscAmt 100, Disc1Per 10 gives (1000 - 100) * 10 / 100 = 90.00.
                    // When both Disc1 values are zero and the user is not on Disc1Amt, neither
                    // field changes.
                    if ((val111 != 0 || val112 != 0) && ((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name != ColDisc1Amt.Name)
                    {
                        if (mAmt != 0 && val111 != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc1Amt = (Math.Round((mAmt - ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt.ToDouble()) * val111 / 100, 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc1Amt = (0);
                        }
                    }
                    else if (val112 != 0 && ((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        // Editing Disc1Amt derives the percent from the same reduced base, so 90
                        // on a base of 900 gives 10.00.
                        if (val112 != 0 && (mAmt - ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt.ToDouble()) != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc1Per = (Math.Round((val112 * 100 / (mAmt - ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt.ToDouble())), 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc1Per = (0);
                        }
                    }
                    double val121 = this.grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble();
                    double val122 = this.grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                    // The third discount uses the amount left after both earlier discounts.
                    // Continuing the example, a base of 1000 - (100 + 90) = 810 with Disc2Per 5
                    // gives 40.50.
                    if ((val121 != 0 || val122 != 0) && ((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name != ColDisc2Amt.Name)
                    {
                        if (mAmt != 0 && val121 != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc2Amt = (Math.Round((mAmt - (((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt.ToDouble() + ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc1Amt.ToDouble())) * val121 / 100, 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc2Amt = (0);
                        }
                    }
                    else if (val122 != 0 && ((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        if (val122 != 0 && (mAmt - (((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt.ToDouble() + ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc1Amt.ToDouble())) != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc2Per = (Math.Round((val122 * 100 / (mAmt - (((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt.ToDouble() + ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc1Amt.ToDouble()))), 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc2Per = (0);
                        }
                    }

                    // mAmt now becomes the taxable value, which is the amount plus the addition
                    // less all three discounts: here 1000 + 50 - (100 + 90 + 40.50) = 819.50.
                    mAmt = Math.Round(mAmt + ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).AddAmt.ToDouble() - (((SaleOrdDet)((BindingSource)bindingSourceDet).Current).DiscAmt.ToDouble() + ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc1Amt.ToDouble() + ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).Disc2Amt.ToDouble()), 2);

                    // GST percentages are derived to three decimals and GST amounts to two. A zero
                    // or negative entered value sets the derived field to 0, and in the
                    // percent-to-amount direction so does a taxable value of zero or less. At
                    // 819.50, SGstPer 2.5 gives 20.49.
                    if (((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double val1 = this.grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (val1 > 0 && mAmt != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).SGstPer = (Math.Round(val1 * 100 / mAmt, 3));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).SGstPer = (0);
                        }
                    }
                    else
                    {
                        double val1 = Math.Round(this.grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (mAmt > 0 && val1 > 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).SGstAmt = (Math.Round(mAmt * val1 / 100, 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).SGstAmt = (0);
                        }
                    }

                    // CGST follows the SGST rule on the same taxable value.
                    if (((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double val1 = this.grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (val1 > 0 && mAmt != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).CGstPer = (Math.Round(val1 * 100 / mAmt, 3));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).CGstPer = (0);
                        }
                    }
                    else
                    {
                        double val1 = Math.Round(this.grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (mAmt > 0 && val1 > 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).CGstAmt = (Math.Round(mAmt * val1 / 100, 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).CGstAmt = (0);
                        }
                    }

                    // IGST follows the same rule on the same taxable value.
                    if (((DataGridView)this.grdPurc).CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double val1 = this.grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (val1 > 0 && mAmt != 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).IGstPer = (Math.Round(val1 * 100 / mAmt, 3));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).IGstPer = (0);
                        }
                    }
                    else
                    {
                        double val1 = Math.Round(this.grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (mAmt > 0 && val1 > 0)
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).IGstAmt = (Math.Round(mAmt * val1 / 100, 2));
                        }
                        else
                        {
                            ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).IGstAmt = (0);
                        }
                    }


                    // The taxable value is stored as GstGAmt in both the grid cell and the detail.
                    this.grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = (mAmt);
                    ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).GstGAmt = mAmt;

                    double mGAmt = 0;
                    // With lInclusiveVat set, the gross leaves the GST amounts out; otherwise they
                    // are added, giving 819.50 + 20.49 + 20.49 = 860.48 when SGST and CGST are
                    // 2.5% each. Both sums read grid cells, not the detail object.
                    if (lInclusiveVat)
                    {
                        mGAmt = Math.Round(this.grdPurc.CurrentRow.Cells[colAmount.Name].Value.ToDouble() +
                                     this.grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                                     this.grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                     this.grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                     this.grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        mGAmt = Math.Round(this.grdPurc.CurrentRow.Cells[colAmount.Name].Value.ToDouble() +
                                    this.grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() +
                                     this.grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() +
                                     this.grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() +
                                     this.grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() -
                                     this.grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                     this.grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                     this.grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    this.grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = (mGAmt);
                    ((SaleOrdDet)((BindingSource)bindingSourceDet).Current).GAmt = mGAmt;
                    n++;
                }
                // Row values and footer totals are refreshed once, after both passes have
                // finished.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
