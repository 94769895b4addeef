/*
 * Recalculates one sale detail row of grdPurc after one of its cells is validated. The handler
 * first exits early while saving, cancelling or viewing. It then runs a barcode lookup against
 * PurcDet, the item checks and a duplicate-item check. Next, inside one guarded block, it looks up
 * ItemMst, SaleOrdDet, LotMst, ProdMst and PurcDet and may prompt the user. It then evaluates the
 * column formulas and runs a pass, twice, that derives the amount, addition, cascading discounts,
 * VAT, cess, GST and gross amount. Results are written both into the grid cells and into the
 * SaleDet held in bindingSourceDet.Current, and the block ends by calling UpdateValues and then
 * CallFooterTotal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Liabrary;
using MySql.Data.MySqlClient;
using Transaction.Models.SaleMst;
using Transaction.Models;
using Microsoft.EntityFrameworkCore;
using System.Security.Policy;

namespace Transaction
{
    public partial class frmSaleMst:Liabrary.frmNavigation
    {
        /// <summary>
        /// The body works from grdPurc.CurrentCell and CurrentRow rather than from the row and
        /// column in e. A null e is allowed and forces the main recalculation block below to run.
        /// Each MessageBox here waits for an answer before the code goes on, so an answer can
        /// change a cell before later steps read it.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // While the navigator's Save or Cancel button is in the checked state the handler does
            // nothing, so validation raised while saving or cancelling runs no lookups, prompts or
            // recalculation.
            if(((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Without a bound SaleDet there is nothing to write results into, and view mode allows
            // no edits, so either case exits before any cell is touched.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // A null CurrentRow would make every CurrentRow access below throw, so the handler
            // stops here.
            if (grdPurc.CurrentRow == null || nAddEditMode == (int)AddEditMode.View) return;
            
            // This is the column of the cell that has focus now, which the column-name checks
            // below compare against.
            int columnindex = grdPurc.CurrentCell.ColumnIndex;
            // Barcode entry runs only when the ColPurcDetId column is shown, is the current
            // column, and its cell is still in edit mode.
            if (ColPurcDetId.Visible && grdPurc.Columns[columnindex].Name == ColPurcDetId.Name && grdPurc.IsCurrentCellInEditMode)
            {
                int nPurcDetId = 0;
                // A cell value of zero or less skips the lookup and leaves nPurcDetId at 0, so
                // ListFromPurInvoice is not called either.
                if (grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.ToInt32() > 0)
                {
                    var strBarcodeNo = grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.Tostring().Trim();
                    // The id is the barcode text minus its last three characters, so "123045"
                    // gives "123" and then 123. A barcode of three characters or fewer leaves
                    // nPurcDetId at 0, and the query then asks for id 0.
                    if (strBarcodeNo.Length > 3)
                    {
                        nPurcDetId = (strBarcodeNo.Substring(0, strBarcodeNo.Length - 3)).ToInt32();
                    }
                    using (var PurcDetTable = new DataTable())
                    {
                        // Returns the purchase detail row together with its SaleDetId, which the
                        // check below treats as already sold when it is greater than 0.
                        var strQry = @" Select isnull(PurcDet.PurcDetId,0) PurcDetId, isnull(PurcDet.SaleDetId,0) SaleDetId " +
                            " from " + GlobalVars.gCurDatabase + ".dbo.PurcDet" +
                            " Where isnull(PurcDet.PurcDetId,0) = " + nPurcDetId + "";
                        BaseClass.FillTable(PurcDetTable, strQry);
                        if (PurcDetTable.Rows.Count > 0)
                        {
                            var nSaleDetId = PurcDetTable.Rows[0]["SaleDetId"].ToInt32();
                            var nPurcDetId2 = PurcDetTable.Rows[0]["PurcDetId"].ToInt32();

                            // The sold alert needs a positive SaleDetId and PurcDetId, and also
                            // needs the whole cell value, read as an integer, to equal the
                            // PurcDetId found. When it fires the handler returns, so nothing later
                            // runs for this validation, including the Tag reset at the end.
                            if (nSaleDetId > 0 && nPurcDetId2 > 0 &&
                                grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.ToInt32() == (PurcDetTable.Rows[0]["PurcDetId"]).ToDouble())
                            {
                                MessageBox.Show("The Barcode Number " + grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.ToInt32().ToString() + " is already Sold...", "Alert Message!");
                                return;
                            }
                        }
                        // When no purchase row matches, the handler also ends after the alert,
                        // skipping ListFromPurInvoice and every later step.
                        if (PurcDetTable.Rows.Count == 0)
                        {
                            MessageBox.Show("The Barcode Number " + grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.ToInt32().ToString() + " is Not Found...", "Alert Message!");
                            return;
                        }
                    }
                }
                if (grdPurc.Columns[columnindex].Name == ColPurcDetId.Name)
                {
                    // The value passed on is the derived purchase detail id, not a grid row index;
                    // with 0 nothing is listed.
                    int nRowIndex = nPurcDetId;
                    if (nRowIndex > 0)
                    {
                        ListFromPurInvoice(nRowIndex);
                    }
                }
            }

            // When ColItemCode is shown and either the cell is read-only or ColItemCode has
            // OpenList off, leaving the item id or item code column calls cboGridItemUpdate(true).
            if (ColItemCode.Visible
                && (grdPurc.CurrentCell.ReadOnly || !ColItemCode.OpenList)
                && (grdPurc.Columns[columnindex].Name == colItemId.Name
                || grdPurc.Columns[columnindex].Name == ColItemCode.Name))
            {
                cboGridItemUpdate(true);
            }

            // This check does not need ColItemCode to be visible, only a read-only current cell in
            // the item id or item code column. If ColItemCode is visible and the cell is
            // read-only, both blocks run and cboGridItemUpdate(true) is called twice.
            if (grdPurc.CurrentCell.ReadOnly
               && (grdPurc.Columns[columnindex].Name == colItemId.Name
               || grdPurc.Columns[columnindex].Name == ColItemCode.Name))
            {
                cboGridItemUpdate(true);
            }

            // With lSameItemAlert on, leaving the item id column makes the code scan every other
            // row for the same ItemId. A match only raises an alert: the item stays and the
            // handler goes on. With a single row the scan is skipped.
            if (lSameItemAlert && grdPurc.Columns[columnindex].Name == colItemId.Name)
            {
                if (grdPurc.Rows.Count > 1)
                {
                    int nCurRow = grdPurc.CurrentRow.Index;
                    int nItemId = grdPurc.CurrentCell.Value.ToInt32();
                    if (grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[colItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow).FirstOrDefault() != null)
                    {
                        MessageBox.Show("This Item already In current transaction", "Alert Message!");
                    }
                }
            }

            // The column index is read again after cboGridItemUpdate, so the checks below use
            // whatever cell is current at this point.
            columnindex = grdPurc.CurrentCell.ColumnIndex;
            // && binds tighter than ||, so this reads as (read-only cell of a ZalverioComboColumn)
            // or (cell in edit mode) or (null e). Everything from here through UpdateValues and
            // CallFooterTotal runs only in those cases.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)
                ||
                grdPurc.IsCurrentCellInEditMode
                || e == null)
            {
                // Once an item is chosen and RateApp is blank, RateApp gets the header text of the
                // column named by grdPurc.m_DefRateAppName; an empty name leaves it blank.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
                {
                    if (grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == "" && grdPurc.m_DefRateAppName != "")
                    {
                        grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                    }
                }
                // A zero serial number in a read-only ColSrNo is filled with the row's position
                // counting from 1, so the third row gets 3.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0 && ColSrNo.ReadOnly)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }
                // For a Pcs edit with lLastGridData set, the row turns light pink when Pcs is
                // above 0 and white otherwise. ColMarka holds a minimum, and a Pcs below it only
                // warns and is kept. Pcs is then copied into ColWeight, which the Weight-based
                // rate and the Fold check use.
                if (grdPurc.Columns[columnindex].Name == colPcs.Name && lLastGridData && grdPurc.IsCurrentCellInEditMode)
                {
                    if (grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
                    }
                    else
                    {
                        grdPurc.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    }

                    var dMinQty = grdPurc.CurrentRow.Cells[ColMarka.Name].Value.ToDouble();
                    if (dMinQty > grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble())
                    {
                        MessageBox.Show("Minimum ReqQty is " + dMinQty.ToString(), "Alert Message!");
                    }

                    grdPurc.CurrentRow.Cells[ColWeight.Name].Value = grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble();
                }

                // For a Fold edit with lLastGridData set, the item's MendRate from ItemMst sets
                // how much of Cut + Weight may be entered as Fold. If the item is missing from
                // ItemMst or its MendRate is 0, the check is skipped.
                if (grdPurc.Columns[columnindex].Name == ColFold.Name && lLastGridData && grdPurc.IsCurrentCellInEditMode)
                {
                    using (var dtItemMst = new DataTable())
                    {
                        var strQry = @" Select isnull(ItemMst.MendRate,0) as MendRate " +
                                    " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst" +
                                    " where isnull(ItemMst.ItemId,0) = " + grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() + "";
                        BaseClass.FillTable(dtItemMst, strQry);
                        if (dtItemMst.Rows.Count > 0 && dtItemMst.Rows[0]["MendRate"].ToDouble() > 0)
                        {
                            var dMendRate = dtItemMst.Rows[0]["MendRate"].ToDouble();
                            // dPcs is the suggested maximum return: MendRate percent of Cut +
                            // Weight, rounded to a whole number. For example (40 + 60) * 12.5 / 100
                            // = 12.5, which Math.Round with banker's rounding makes 12.
                            var dPcs = Math.Round((grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble()) * dtItemMst.Rows[0]["MendRate"].ToDouble() / 100, 0);
                            // dFold is Fold as a percentage of Cut + Weight. With Cut 40, Weight
                            // 60 and Fold 15 it is 15, which is above a MendRate of 12.5, so the
                            // prompt shows. With Cut + Weight at 0, a positive Fold gives
                            // infinity, which prompts, and a Fold of 0 gives NaN, which does not.
                            var dFold = grdPurc.CurrentRow.Cells[ColFold.Name].Value.ToDouble() * 100 / (grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble());
                            if (dFold > dMendRate)
                            {
                                // No is the default button here. Answering No replaces Fold with
                                // dPcs, the rounded maximum, and Yes keeps the entered Fold. Only
                                // the grid cell is set, not SaleDet.
                                if (MessageBox.Show(this, "Maximum Return Qty : " + dPcs.ToString() + "\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    grdPurc.CurrentRow.Cells[ColFold.Name].Value = dPcs;
                                }
                            }
                        }
                    }
                }

                // For a Qty edit on a row linked to an order line (ColSaleOrdDetId above 0), the
                // balance is the line's Qty minus the summed Qty of all SaleDet rows pointing at
                // that line. A missing sum counts as 0. A zero or negative Qty skips the check.
                if ((grdPurc.Columns[columnindex].Name == ColQty.Name) && grdPurc.IsCurrentCellInEditMode)
                {
                    if ((grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0) && (grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value.ToInt32() > 0))
                    {
                        using (var SumSaleRetDetTable = new DataTable())
                        {
                            var strQry = " Select isnull(SaleOrdDet.Qty,0) - isnull(SumSaleDet.Qty,0) Qty" +
                                " from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet" +
                                " left join (" +
                                " select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleDet.Qty),0) Qty" +
                                " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                                " group by isnull(SaleDet.SaleOrdDetId,0)" +

                                " ) as SumSaleDet on SumSaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                                " where isnull(SaleOrdDet.SaleOrdDetId,0) = " + grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value.ToInt32() + "";
                            BaseClass.FillTable(SumSaleRetDetTable, strQry);

                            // For example, an order of 100 with 70 already in SaleDet leaves 30,
                            // so entering 40 prompts. Yes is the default. No sets Qty to 0 both in
                            // the cell and on the bound SaleDet.
                            if (SumSaleRetDetTable.Rows.Count > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > SumSaleRetDetTable.Rows[0]["Qty"].ToDouble())
                            {
                                if (MessageBox.Show(this, "This Order has only " + SumSaleRetDetTable.Rows[0]["Qty"].ToDouble().ToString() + " Qty In Balance" + "\n Do You Want To Continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    grdPurc.CurrentRow.Cells[ColQty.Name].Value = 0d;
                                    ((SaleDet)bindingSourceDet.Current).Qty = 0;
                                }
                            }
                        }
                    }
                }

                // For a Rate edit on an order-linked row, any difference from the order line's
                // Rate, higher or lower, prompts. Yes is the default, and No sets Rate to 0 in the
                // cell and on SaleDet. Without a matching order line there is no prompt.
                if (grdPurc.Columns[columnindex].Name == ColRate.Name && grdPurc.IsCurrentCellInEditMode)
                {
                    if ((grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0) &&
                        (grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value.ToInt32() > 0))
                    {
                        using (var SumSaleRetDetTable = new DataTable())
                        {
                            var strQry = " Select isnull(SaleOrdDet.Rate,0) Rate" +
                                " from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet" +
                                " where isnull(SaleOrdDet.SaleOrdDetId,0) = " + grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value.ToInt32() + "";
                            BaseClass.FillTable(SumSaleRetDetTable, strQry);

                            if (SumSaleRetDetTable.Rows.Count > 0 && grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() != SumSaleRetDetTable.Rows[0]["Rate"].ToDouble())
                            {
                                if (MessageBox.Show("Rate in Sale Order is " + SumSaleRetDetTable.Rows[0]["Rate"].ToDouble().ToString() + "\n Do You Want To Continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = 0d;
                                    ((SaleDet)bindingSourceDet.Current).Rate = 0;
                                }
                            }
                        }
                    }
                }

                // This runs for any edited column whenever a lot is set and both PExpDt and PkgDt
                // are blank. Each LotMst date is copied only when it is not blank, into both
                // SaleDet and the cell. Once either date is filled, this lookup no longer runs.
                if (grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 &&
                    grdPurc.CurrentRow.Cells[ColPExpDt.Name].Value.Tostring().Trim() == "" &&
                    grdPurc.CurrentRow.Cells[ColPkgDt.Name].Value.Tostring().Trim() == ""
                    )
                {
                    using (var dtLot = new DataTable())
                    {
                        var strQry = @"Select isnull(ExpDt,'')  ExpDt,isnull(PkgDt,'') PkgDt
                                    from " + GlobalVars.gCurDatabase + ".dbo.LotMst" +
                                        " Where isnull(LotId,0) = " + grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() + "";
                        BaseClass.FillTable(dtLot, strQry);

                        if (dtLot.Rows.Count > 0)
                        {
                            if (dtLot.Rows[0]["ExpDt"].Tostring() != "")
                            {
                                ((SaleDet)bindingSourceDet.Current).PExpDt = dtLot.Rows[0]["ExpDt"].Tostring().Trim();
                                grdPurc.CurrentRow.Cells[ColPExpDt.Name].Value = dtLot.Rows[0]["ExpDt"].Tostring().Trim();
                            }

                            if (dtLot.Rows[0]["PkgDt"].Tostring() != "")
                            {
                                ((SaleDet)bindingSourceDet.Current).PkgDt = dtLot.Rows[0]["PkgDt"].Tostring().Trim();
                                grdPurc.CurrentRow.Cells[ColPkgDt.Name].Value = dtLot.Rows[0]["PkgDt"].Tostring().Trim();
                            }

                        }
                    }
                }

                // For a lot change with ColExpDt shown, the expiry date comes from ProdMst for
                // that lot, or from PurcDet when ProdMst has no row. If several rows match, the
                // first one is used.
                if (grdPurc.Columns[columnindex].Name == ColLotId.Name && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 && ColExpDt.Visible)
                {
                    var nLotId = grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32();
                    using (var prodTable = new DataTable())
                    {
                        var strQry = @" Select ProdMst.ExpDt from " + GlobalVars.gCurDatabase + ".dbo.ProdMst" +
                            " Where isnull(ProdMst.LotId,0) = " + nLotId + "";
                        BaseClass.FillTable(prodTable, strQry);

                        // prodTable is reused for the fallback, which runs only when ProdMst
                        // returned no rows; either query yields an ExpDt column, read the same way
                        // below.
                        if (prodTable.Rows.Count == 0)
                        {
                            strQry = @" Select PurcDet.ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet" +
                            " Where isnull(PurcDet.LotId,0) = " + nLotId + "";
                            BaseClass.FillTable(prodTable, strQry);
                        }
                        if (prodTable.Rows.Count > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = prodTable.Rows[0]["ExpDt"].ToDateTime();
                            ((SaleDet)bindingSourceDet.Current).ExpDt = prodTable.Rows[0]["ExpDt"].ToDateTime();

                            // An expiry on or before the invoice date in txtInvDt prompts, with No
                            // as the default. No sends Shift+Tab twice, moving focus back two
                            // cells, but the expiry already written stays. Yes just carries on.
                            if (prodTable.Rows[0]["ExpDt"].ToDateTime() <= txtInvDt.Text.ToDateTime())
                            {
                                if (MessageBox.Show(this, "Exp.Date cannot be less than Bill Date.\n Want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    SendKeys.Send("+{TAB}");
                                    SendKeys.Send("+{TAB}");
                                }
                            }
                        }
                    }
                }

                // cut is the item's Cut taken from the row behind the item combo cell's list, or 0
                // if the item is not in the list. It switches on the Pcs × Cut link below.
                int nItemId = grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32();
                var cut = 0.00;
                var boxComboBox = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;

                DataRowView drv = null;
                // SingleOrDefault throws when the list holds the same ItemId more than once, and
                // the catch then takes the first match instead.
                try
                {
                    drv = boxComboBox.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                }
                catch (Exception ex)
                {
                    drv = boxComboBox.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
                }
                if (drv != null)
                {
                    cut = drv["Cut"].ToDouble();
                }

                // Editing Cut or Pcs for an item that has a Cut sets Qty = Pcs × Cut to 4
                // decimals, for example 5 × 2.5 = 12.5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                {
                    if (cut > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                    }
                }

                // Editing Qty works the other way, setting Cut = Qty ÷ Pcs to 4 decimals, so 12.5
                // ÷ 5 gives 2.5. It needs both Qty and Pcs above 0, which also keeps the division
                // off zero.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name && cut > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                {
                    grdPurc.CurrentRow.Cells[ColCut.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble(), 4);
                }

                // The body runs exactly twice, as no goes 0 and then 1. Cells written in the first
                // pass, such as colAmt and ColGAmt, are read as inputs by the formulas and sums of
                // the second pass, so values that depend on each other settle. add is set once and
                // is not reset between passes.
                var no = 0;
                bool add = false;
                do
                {
                    // Each aFormulas entry gives a target column name in Item1 and formula text in
                    // Item3, with each input written between # marks. Entries are worked in list
                    // order, so a formula can read a column set by an earlier one.
                    foreach (var item in aFormulas)
                    {
                        var strFormula = item.Item3.Trim();
                        if (item.Item1 == colAmt.Name)
                        {
                            add = true;
                        }
                        // Each pass of this loop takes the first #name# token, reads its value and
                        // replaces every copy of that token with the value in 0.0000 form. For
                        // example, "#A#*#B#" with A = 5 and B = 10 becomes "5.0000*10.0000". The
                        // loop ends when Between returns an empty name.
                        while (true)
                        {
                            var strFormulaFld = Liabrary.Extension.Between(strFormula, "#", "#").Trim();
                            if (strFormulaFld == "")
                            {
                                break;
                            }
                            string str = "";
                            // Names starting with txt are read from the form's ZalverioTextBox of
                            // that name; all other names are read from the current row's cell of
                            // that name.
                            if (Liabrary.Extension.Left(strFormulaFld, 3) == "txt")
                            {
                                str = Liabrary.Extension.ToDouble(((ZalverioTextBox)Controls[strFormulaFld]).Text).ToString("0.0000");
                            }
                            else
                            {
                                str = Liabrary.Extension.ToDouble(grdPurc.CurrentRow.Cells[strFormulaFld].Value).ToString("0.0000");
                            }
                            strFormula = strFormula.Replace("#" + Liabrary.Extension.Between(strFormula, "#", "#") + "#", str);
                        }
                        // Both branches evaluate the substituted text with BaseClass.Evaluate and
                        // store the result in the target cell as a double.
                        if (grdPurc.Columns[item.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            var val = BaseClass.Evaluate(strFormula, false);
                            grdPurc.CurrentRow.Cells[item.Item1].Value = val.ToDouble();
                        }
                        else
                        {
                            var val = BaseClass.Evaluate(strFormula, false);
                            grdPurc.CurrentRow.Cells[item.Item1].Value = val.ToDouble();
                        }
                    }


                    // The amount is worked out from the rate when no formula targets colAmt, or
                    // when colAmt is still 0 after the formulas. RateApp picks, through the
                    // FldName of its combo row matched without regard to case, which quantity Rate
                    // multiplies: Pcs, Qty or Weight.
                    if (!add || grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
                    {
                        var RateApp = Liabrary.Extension.Tostring(grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value).Trim();

                        var cKey = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell;
                        var drvRateApp = cKey.Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                        // With no matching RateApp row, colAmt and ColRateDiffAmt are left as they
                        // are.
                        if (drvRateApp != null)
                        {
                            var strItem = Liabrary.Extension.Tostring(drvRateApp["FldName"]).Trim().ToUpper();
                            if (strItem == colPcs.Name.ToUpper())
                            {
                                // colAmt is overwritten only when Rate is above 0, so a zero Rate
                                // keeps the existing amount. ColRateDiffAmt is always recomputed
                                // as the same quantity × ColRateDiff. For example, Qty 12.5 at
                                // Rate 40 gives 500, and a RateDiff of 2 gives 25.
                                if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                                }
                                grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 4);
                            }
                            else if (strItem == ColQty.Name.ToUpper())
                            {
                                if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                                }
                                grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 4);
                            }
                            else if (strItem == ColWeight.Name.ToUpper())
                            {
                                if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                                }
                                grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 4);
                            }
                        }
                    }

                    // dAmt, the base for additions and discounts, is Amt less RateDiffAmt to 2
                    // decimals. It is stored as GAmt for now, and GAmt is overwritten with the
                    // gross at the end of the pass.
                    var dAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value.ToDouble(), 2);
                    ((SaleDet)bindingSourceDet.Current).GAmt = dAmt;

                    // Each charge below follows one rule: if the user just edited its amount
                    // column, the percentage is derived from that amount; otherwise the amount is
                    // derived from the percentage. The addition works on dAmt, so AddAmt 25 on 500
                    // gives 5%, and an AddPer of 5 gives 25.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        if (grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() != 0 && dAmt != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).AddPer = Math.Round(grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() * 100 / dAmt, 5);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).AddPer = 0;
                        }
                    }
                    else
                    {
                        var dPer1 = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 5);
                        if (dAmt != 0 && dPer1 != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).AddAmt = Math.Round((dAmt) * dPer1 / 100, 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).AddAmt = 0;
                        }
                    }

                    // The first discount also works on dAmt, so 10% on 500 gives 50. A zero
                    // amount, percentage or dAmt sets the derived value to 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        if (grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() != 0 && dAmt != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).DiscPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() * 100 / dAmt, 5);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {

                        var dPer2 = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 5);
                        if (dAmt != 0 && dPer2 != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round((dAmt) * dPer2 / 100, 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }

                    // Disc1 cascades: its base is dAmt less the DiscAmt already stored on SaleDet.
                    // With dAmt 500 and DiscAmt 50, a Disc1 of 5% is 22.5 on 450. Its percentage
                    // is kept to 2 decimals, and its amount is derived only while dAmt is above 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        if (grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() != 0 && dAmt - ((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).Disc1Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() * 100 / (dAmt - ((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {

                        var dPer3 = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        if (dAmt > 0 && dPer3 != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).Disc1Amt = Math.Round((dAmt - ((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * dPer3 / 100, 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }

                    // Disc2's base also takes off Disc1Amt, so 500 − 50 − 22.5 = 427.5, and 2% of
                    // that gives 8.55. As with Disc1, a zero or negative dAmt sets its amount to
                    // 0.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        if (grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble() != 0 && dAmt - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble()) != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).Disc2Per = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble() * 100 / (dAmt - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {

                        var dPer4 = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (dAmt > 0 && dPer4 != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).Disc2Amt = Math.Round((dAmt - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * dPer4 / 100, 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }

                    // The taxable net adds AddAmt and takes off all three discounts stored on
                    // SaleDet, to 2 decimals: 500 + 25 − 50 − 22.5 − 8.55 = 443.95.
                    dAmt = Math.Round(dAmt + ((SaleDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    // With tax-inclusive rates, the net is divided back down. First it is divided
                    // by 1 + (VAT + cess) / 100. Then, if any GST rate is set, it is divided again
                    // by 1 + GST total / 100, with neither divisor rounded. For example
                    // 118 / 1.18 = 100.
                    if (lInclusiveVat && dAmt > 0)
                    {
                        var dPer = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        dAmt = Math.Round(dAmt / dPer, 2);
                        if (grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble() > 0)
                        {
                            dPer = (100 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                            dAmt = Math.Round(dAmt / dPer, 2);
                        }
                    }
                    // VAT and cess are charged on the net left after any inclusive division, to 2
                    // decimals, using the same amount-or-percentage rule; 5% on 400 gives 20.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        if (grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() != 0 && dAmt != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).VatPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() * 100 / dAmt, 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {

                        var dPer5 = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (dAmt != 0 && dPer5 != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).VatAmt = Math.Round(dAmt * dPer5 / 100, 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).VatAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        if (grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() != 0 && dAmt != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).CessPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() * 100 / dAmt, 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {

                        var dPer5 = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (dAmt != 0 && dPer5 != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).CessAmt = Math.Round(dAmt * dPer5 / 100, 2);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).CessAmt = 0;
                        }
                    }

                    // GST amounts are kept to 3 decimals, and a negative percentage is treated as
                    // 0. Unlike VAT, working out an amount needs no check for dAmt being 0,
                    // because the product is then 0 anyway.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        // Unlike VAT, deriving a GST percentage needs an amount above 0, so a
                        // negative amount clears the percentage.
                        if (grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() > 0 && dAmt != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).SGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {

                        var dPer5 = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (dPer5 > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).SGstAmt = Math.Round(dAmt * dPer5 / 100, 3);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        if (grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() > 0 && dAmt != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).CGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {

                        var dPer5 = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (dPer5 > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).CGstAmt = Math.Round(dAmt * dPer5 / 100, 3);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        if (grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() > 0 && dAmt != 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).IGstPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() * 100 / dAmt, 3);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        var dPer5 = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (dPer5 > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).IGstAmt = Math.Round(dAmt * dPer5 / 100, 3);
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }

                    // Both tax bases get the same net, so VAT and GST work from one taxable value.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = dAmt;
                    ((SaleDet)bindingSourceDet.Current).VatGAmt = dAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = dAmt;
                    ((SaleDet)bindingSourceDet.Current).GstGAmt = dAmt;
                    double dGAmt = 0.00;
                    
                    // The gross is read from the grid cells. For inclusive rates the taxes are
                    // already inside Amt, so only additions and deductions apply. Otherwise the
                    // taxes are added: Amt 500 less a discount of 100, plus CGST 36 and SGST 36,
                    // gives 472. The result replaces the GAmt set from dAmt earlier.
                    if (lInclusiveVat)
                    {
                        dGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        dGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                                            + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble()
                                            + grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble()
                                            + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble()
                                            + grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble()
                                            + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble()
                                            + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble()
                                            - grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value.ToDouble()
                                            - grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                                            - grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                                            - grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = dGAmt;
                    ((SaleDet)bindingSourceDet.Current).GAmt = dGAmt;
                    no++;
                } while (no < 2);

                // These run once, after both passes, and only inside the recalculation block.
                UpdateValues();
                CallFooterTotal();
            }

            // A non-blank Tag on the item id column is cleared at the end of every call that gets
            // this far; the sold and not-found returns above leave it set.
            if (grdPurc.Columns[colItemId.Name].Tag.Tostring().Trim() != "")
            {
                grdPurc.Columns[colItemId.Name].Tag = "";
            }
        }
    }
}
