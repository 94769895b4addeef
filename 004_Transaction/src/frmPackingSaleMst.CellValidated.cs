/*
 * Reacts to the end of a cell edit in the sale detail grid, but only while the form is in an edit
 * mode and not in the middle of a save or cancel. A barcode typed into the purchase-detail column
 * is looked up in PurcDet and rejected if already sold or missing; otherwise it is passed to
 * ListFromPurInvoice. Other columns trigger item-list refreshes, a duplicate-item warning, checks
 * against the sale order balance and rate, and lot date lookups. The row is then recomputed twice
 * in a loop, covering quantity and cut, configured formulas, amount, additions, stacked discounts,
 * VAT, cess and GST, before UpdateValues and CallFooterTotal run. Results go both to the grid
 * cells and to the SaleDet object behind bindingSourceDet.Current.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Transaction.Models;
using Liabrary;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// Runs after the grid has validated a cell. The column is taken from the grid's current
        /// cell (g and s), not from e, except in the item-code refresh check, which uses
        /// e.ColumnIndex.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
			// The Checked state of the Save and Cancel buttons is treated as a flag. While either
			// is set, the handler exits at once, so no alerts, lookups or recalculation run while
			// the record is being committed or discarded.
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
			{
				return;
			}

            // Every later write to the detail record casts bindingSourceDet.Current to SaleDet, so
            // a null current item must stop the handler here. View mode also exits because nothing
            // may be changed.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // Nearly every step below reads or writes cells of CurrentRow, so the handler also
            // needs a current row.
            if (grdPurc.CurrentRow == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }

            // g and s both end up holding the current column index, read at two different points.
            // b holds the purchase detail id worked out from the barcode and stays 0 when none can
            // be worked out.
            int g, b, s;

            g = grdPurc.CurrentCell.ColumnIndex;
            b = 0;
            // The barcode branch runs only when the purchase-detail column is visible, is the
            // current column and is still in edit mode. After the cell has left edit mode, this
            // branch is skipped.
            if (ColPurcDetId.Visible && ((DataGridView)grdPurc).Columns[g].Name == ColPurcDetId.Name && grdPurc.IsCurrentCellInEditMode)
            {
                if (Extension.ToInt32(grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value) > 0)
                {
                    if (Extension.ToInt32(grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value) > 0)
                    {
                        // The id is the barcode with its last three characters dropped, so
                        // "1234005" gives b = 1234. A barcode of three characters or fewer leaves
                        // b at 0, and the query then looks for PurcDetId 0.
                        var id = Extension.Tostring(grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value).Trim();
                        if (id.Length > 3)
                        {
                            b = Extension.ToInt32(id.Substring(0, id.Length - 3));
                        }
                        using (DataTable tbl = new DataTable())
                        {
                            // isnull makes a missing PurcDetId or SaleDetId read as 0. The table
                            // lives in the database named by GlobalVars.gCurDatabase, and the id
                            // is concatenated straight into the SQL text.
                            string sSql = " Select isnull(PurcDet.PurcDetId,0) PurcDetId, isnull(PurcDet.SaleDetId,0) SaleDetId  from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDet.PurcDetId,0) = " + b.ToString();
                            BaseClass.FillTable(tbl, sSql);
                            if (tbl.Rows.Count > 0)
                            {
                                // A SaleDetId above 0 means the purchase line is already tied to a
                                // sale line. Both ids are read through ToInt32 and then held as
                                // doubles.
                                double nSaleDetId = Extension.ToInt32(tbl.Rows[0]["SaleDetId"]);
                                double nPurcDetId = Extension.ToInt32(tbl.Rows[0]["PurcDetId"]);
                                // The sold alert needs all three conditions: a linked sale line, a
                                // real purchase line, and the cell value equal to the fetched
                                // PurcDetId.
                                if (nSaleDetId > 0 && nPurcDetId > 0 && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value) == Extension.ToDouble(tbl.Rows[0]["PurcDetId"]))
                                {
                                    MessageBox.Show("The Barcode Number " + Extension.ToInt32(grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value).ToString() + " is already Sold...", "Alert Message!");
                                    // Returning here stops the whole handler. No recalculation and
                                    // no Tag reset at the end take place, and the cell keeps the
                                    // value that was typed.
                                    return;
                                }
                            }
                            // No matching purchase row means the barcode is unknown. The handler
                            // again returns before anything else runs.
                            if (tbl.Rows.Count == 0)
                            {
                                MessageBox.Show("The Barcode Number " + Extension.ToInt32(grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value).ToString() + " is Not Found...", "Alert Message!");
                                return ;
                            }
                        }
                    }
                }

                // This point is reached only when the lookup passed or the barcode was not above
                // 0. The trimmed id b is loaded through ListFromPurInvoice, and a b of 0 skips the
                // load.
                if (((DataGridView)grdPurc).Columns[g].Name == ColPurcDetId.Name)
                {
                    var PurcDetId = b;
                    if (PurcDetId > 0)
                    {
                        ListFromPurInvoice(PurcDetId);
                    }
                }
            }

            //To Update Item List

            if (ColItemCode.Visible)
            {
                // This applies only when the item code column is shown. The item list is refreshed
                // when the item id or item code column is validated and either the cell is
                // read-only or the code column does not open its list.
                if (grdPurc.CurrentCell.ReadOnly || ColItemCode.OpenList == false)
                {
                    if (grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                    {
                        cboGridItemUpdate(true);
                    }
                }
            }
            // A read-only item id or item code cell triggers the refresh whether or not
            // ColItemCode is visible. When both conditions hold, cboGridItemUpdate(true) is called
            // twice for the same edit.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[g].Name == colItemId.Name || grdPurc.Columns[g].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate(true);
                }
            }

            // The duplicate-item check runs only when lSameItemAlert is on and the item id column
            // was validated. It needs more than one grid row so there is another row to compare
            // with.
            if (lSameItemAlert && grdPurc.Columns[g].Name == colItemId.Name && grdPurc.Rows.Count > 1)
            {
                int nCurRow = grdPurc.CurrentRow.Index;
                // The current cell is the item id cell here, so its value is the item that was
                // just chosen.
                var nItemId = Extension.ToInt32(grdPurc.CurrentCell.Value);
                // Every row except the current one is compared by ItemId. The message is a warning
                // only, and the duplicate item stays in the row.
                if (grdPurc.Rows.Cast<DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[colItemId.Name].Value) == nItemId && p.Index != nCurRow).FirstOrDefault() != null)
                {
                    MessageBox.Show("This Item already In current transaction", "Alert Message!");
                }
            }

            // The column index is read again here for the recalculation block, which uses s.
            s = grdPurc.CurrentCell.ColumnIndex;
            // Recalculation runs when the current cell is a read-only ZalverioComboColumn cell,
            // the cell is still in edit mode, or e is null. Otherwise only the Tag reset at the
            // end happens.
            if ((grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || grdPurc.IsCurrentCellInEditMode || e == null)
            {
                // A row that has an item but no rate application gets a default one. It is the
                // header text of the column named by grdPurc.m_DefRateAppName, and the amount step
                // below matches RateApp entries against this text.
                if (Extension.ToInt32(grdPurc.CurrentRow.Cells[colItemId.Name].Value) > 0 && Extension.Tostring(grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue).Trim() == "" && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }

                // When the serial number column is read-only, a serial of 0 is filled with the
                // 1-based row position, so the fourth row gets 4. A serial that is already set is
                // left as it is.
                if (Extension.ToInt32(grdPurc.CurrentRow.Cells[ColSrNo.Name].Value) == 0 && ColSrNo.ReadOnly)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }
                
                // This applies when pieces are edited and lLastGridData is set. The row turns
                // light pink when pieces are above 0 and white otherwise.
                if (grdPurc.Columns[s].Name == colPcs.Name && lLastGridData && grdPurc.IsCurrentCellInEditMode)
                {
                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value) > 0)
                    {
                        grdPurc.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                    }
                    else
                    {
                        grdPurc.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }

                    double nMaxRetQty;
                    // ColMarka is used as the minimum allowed pieces. Falling below it only shows
                    // a message; the entered pieces are kept.
                    nMaxRetQty = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColMarka.Name].Value);
                    if (nMaxRetQty > Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value))
                    { 
                        MessageBox.Show("Minimum ReqQty is " + nMaxRetQty.ToString(), "Alert Message!");
                    }

                    // Weight is overwritten with the pieces value every time pieces is validated
                    // on this path, so a weight typed earlier is lost.
                    grdPurc.CurrentRow.Cells[ColWeight.Name].Value = Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value);
                }

                // The fold check needs the item's MendRate from ItemMst. When MendRate is 0 or the
                // item is not found, no check is made.
                if (grdPurc.Columns[s].Name == ColFold.Name && lLastGridData && grdPurc.IsCurrentCellInEditMode)
                {
                    using (DataTable tbl = new DataTable())
                    {
                        string sSql = " Select isnull(ItemMst.MendRate,0) as MendRate  from " + GlobalVars.gCurDatabase + ".dbo.ItemMst where isnull(ItemMst.ItemId,0) = " + Extension.ToInt32(grdPurc.CurrentRow.Cells[colItemId.Name].Value).ToString();
                        BaseClass.FillTable(tbl, sSql);
                        if (tbl.Rows.Count > 0 && Extension.ToDouble(tbl.Rows[0]["MendRate"]) > 0)
                        {
                            double nMendRate;
                            nMendRate = Extension.ToDouble(tbl.Rows[0]["MendRate"]);
                            // Suggested maximum = MendRate percent of cut + weight, rounded to a
                            // whole number. For example, cut 10, weight 90 and MendRate 5 give 5.
                            var MaxRetQty = Math.Round((Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCut.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColWeight.Name].Value)) * Extension.ToDouble(tbl.Rows[0]["MendRate"]) / 100, 0);
                            // Fold is taken as a percentage of cut plus weight and compared with
                            // MendRate. Cut 10, weight 90 and fold 8 give 8 percent, which is
                            // above a MendRate of 5, so the prompt is shown. If cut plus weight is
                            // 0, a fold above 0 gives infinity and prompts, while a fold of 0
                            // gives NaN and does not.
                            if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColFold.Name].Value) * 100 / (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCut.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColWeight.Name].Value)) > nMendRate)
                            {
                                // The default button is No. Answering No replaces the fold with
                                // the rounded maximum, and answering Yes keeps the typed value.
                                if (MessageBox.Show(this, "Maximum Return Qty : " + MaxRetQty.ToString() + "\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    grdPurc.CurrentRow.Cells[ColFold.Name].Value = MaxRetQty;
                                }
                            }
                        }
                    }
                }

                // The order balance check applies only to a row linked to a sale order line
                // (ColSaleOrdDetId above 0) when a quantity above 0 has just been typed.
                if (grdPurc.Columns[s].Name == ColQty.Name && grdPurc.IsCurrentCellInEditMode && Extension.ToDouble(grdPurc.CurrentRow.Cells[ColQty.Name].Value) > 0 && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value) > 0)
                {
                    using (DataTable tbl = new DataTable())
                    {
                        // The balance is the ordered quantity minus the sum of every saved SaleDet
                        // quantity for that order line. When a saved bill is edited, this row's
                        // own earlier quantity is part of that sum. For example, ordered 100 and
                        // saved sales of 60 give a balance of 40, so typing 50 prompts.
                        string sSql = "Select isnull(SaleOrdDet.Qty,0) - isnull(SumSaleDet.Qty,0) Qty from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleDet.Qty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                        "             group by isnull(SaleDet.SaleOrdDetId,0) ) as SumSaleDet on SumSaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId where isnull(SaleOrdDet.SaleOrdDetId,0) = " + Extension.ToInt32(grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value).ToString();
                        BaseClass.FillTable(tbl, sSql);
                        if (tbl.Rows.Count > 0)
                        {
                            if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColQty.Name].Value) > Extension.ToDouble(tbl.Rows[0]["Qty"]))
                            {
                                // The default button is Yes. Answering No sets the quantity to 0
                                // in both the cell and the bound SaleDet.
                                if (MessageBox.Show(this, "This Order has only " + Extension.ToDouble(tbl.Rows[0]["Qty"]).ToString() + " Qty In Balance\n Do You Want To Continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    // The grid cell and the bound entity are both reset.
                                    grdPurc.CurrentRow.Cells[ColQty.Name].Value = 0;
                                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Qty = 0;
                                }
                            }
                        }
                    }
                }

                // The rate must equal the sale order rate exactly, so any difference prompts.
                // Answering No sets the rate to 0 in the cell and in SaleDet.
                if (grdPurc.Columns[s].Name == ColRate.Name && grdPurc.IsCurrentCellInEditMode && Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) > 0 && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value) > 0)
                {
                    using (DataTable tbl = new DataTable())
                    {
                        string sSql = "Select isnull(SaleOrdDet.Rate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet where isnull(SaleOrdDet.SaleOrdDetId,0) = " + Extension.ToInt32(grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value).ToString();
                        BaseClass.FillTable(tbl, sSql);
                        if (tbl.Rows.Count > 0)
                        {
                            if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) != Extension.ToDouble(tbl.Rows[0]["Rate"]))
                            {
                                if (MessageBox.Show("Rate in Sale Order is " + Extension.ToDouble(tbl.Rows[0]["Rate"]).ToString() + "\n Do You Want To Continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                {
                                    grdPurc.CurrentRow.Cells[ColRate.Name].Value = 0;
                                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = 0;
                                }
                            }
                        }
                    }
                }


                // This runs on any validated cell in this block, not only the lot column. It fills
                // the lot's expiry and packing dates only when the row has a lot and both date
                // cells are empty. isnull turns missing dates into empty strings, and each date is
                // copied only if it is not empty.
                if (Extension.ToInt32(grdPurc.CurrentRow.Cells[ColLotId.Name].Value) > 0 && Extension.Tostring(grdPurc.CurrentRow.Cells[ColPExpDt.Name].Value).Trim() == "" && Extension.Tostring(grdPurc.CurrentRow.Cells[ColPkgDt.Name].Value).Trim() == "")
                {
                    using (DataTable tbl = new DataTable())
                    {
                        string sSql = "Select isnull(ExpDt,'')  ExpDt,isnull(PkgDt,'') PkgDt from " + GlobalVars.gCurDatabase + ".dbo.LotMst Where isnull(LotId,0) = " + Extension.ToInt32(grdPurc.CurrentRow.Cells[ColLotId.Name].Value).ToString();
                        BaseClass.FillTable(tbl, sSql);
                        if (tbl.Rows.Count > 0)
                        {
                            if (Extension.Tostring(tbl.Rows[0]["ExpDt"]) != "")
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PExpDt = Extension.Tostring(tbl.Rows[0]["ExpDt"]).Trim();
                                grdPurc.CurrentRow.Cells[ColPExpDt.Name].Value = Extension.Tostring(tbl.Rows[0]["ExpDt"]).Trim();
                            }
                            if (Extension.Tostring(tbl.Rows[0]["PkgDt"]) != "")
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).PkgDt =Extension.Tostring(tbl.Rows[0]["PkgDt"]).Trim();
                                grdPurc.CurrentRow.Cells[ColPkgDt.Name].Value = Extension.Tostring(tbl.Rows[0]["PkgDt"]).Trim();
                            }
                        }
                    }
                }

                // This fills the date-typed expiry only when the lot column itself was validated
                // and the expiry column is visible. ProdMst is searched first, and PurcDet is
                // searched only if ProdMst has no row for the lot.
                if (grdPurc.Columns[s].Name == ColLotId.Name && Extension.ToInt32(grdPurc.CurrentRow.Cells[ColLotId.Name].Value) > 0 && ColExpDt.Visible)
                {
                    var nLotId = Extension.ToInt32(grdPurc.CurrentRow.Cells[ColLotId.Name].Value);
                    using (DataTable tbl = new DataTable())
                    {
                        string sSql = " Select ProdMst.ExpDt from " + GlobalVars.gCurDatabase + ".dbo.ProdMst Where isnull(ProdMst.LotId,0) = " + nLotId.ToString();
                        BaseClass.FillTable(tbl, sSql);
                        if (tbl.Rows.Count == 0)
                        {
                            sSql = " Select PurcDet.ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDet.LotId,0) = " + nLotId.ToString();
                            // The second query reuses the table, which is still empty because the
                            // first query returned no rows. In either case only the first row's
                            // ExpDt is used.
                            BaseClass.FillTable(tbl, sSql);
                        }
                        if (tbl.Rows.Count > 0)
                        {
                            grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = Extension.ToDateTime(tbl.Rows[0]["ExpDt"]);
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ExpDt = Extension.ToDateTime(tbl.Rows[0]["ExpDt"]);
                            // An expiry on or before the bill date in txtInvDt prompts, with No as
                            // the default. The expiry has already been written by then, and
                            // answering No only sends Shift+Tab twice so focus moves backward.
                            if (Extension.ToDateTime(tbl.Rows[0]["ExpDt"]) <= Extension.ToDateTime(txtInvDt.Text))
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
                
                // nCut comes from the "Cut" field of the item's entry in the item combo list. It
                // stays 0 when the item is not in the list, and then the quantity and cut
                // conversions below are skipped.
                int nItemId = Extension.ToInt32(grdPurc.CurrentRow.Cells[colItemId.Name].Value);
                double nCut = 0;

                DataGridViewComboBoxCell Cbo = (DataGridViewComboBoxCell)grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name];
                DataRowView cboitem = null;
                // SingleOrDefault throws when more than one list entry has this ItemId. The catch
                // repeats the search with FirstOrDefault and takes the first match.
                try
                {
                    cboitem = (from p in Cbo.Items.Cast<DataRowView>()
                               where Extension.ToInt32(p.Row["ItemId"]) == nItemId
                               select p).SingleOrDefault();
                }
                catch (Exception)
                {
                    cboitem = (from p in Cbo.Items.Cast<DataRowView>()
                               where Extension.ToInt32(p.Row["ItemId"]) == nItemId
                               select p).FirstOrDefault();
                }

                if (cboitem != null)
                {
                    nCut = Extension.ToDouble(cboitem["Cut"]);
                }



                // When cut or pieces was validated and the item has a cut, quantity becomes pieces
                // times cut, rounded to 4 decimals. For example, 3 pieces times 2.5 gives 7.5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                {
                    if (nCut > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCut.Name].Value), 4);
                    }
                }

                // This is the reverse conversion: typing a quantity recomputes cut as quantity
                // divided by pieces, so 7.5 over 3 gives 2.5. Pieces must be above 0, which rules
                // out division by zero.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name && nCut > 0 && Extension.ToDouble(grdPurc.CurrentRow.Cells[ColQty.Name].Value) > 0 && Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value) > 0)
                {
                    grdPurc.CurrentRow.Cells[ColCut.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColQty.Name].Value) / Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value), 4);
                }

                // The block below runs exactly twice, with wt going 0, 1, 2. The second pass reads
                // the cells and SaleDet values written by the first, so results that feed formulas
                // or earlier steps are used at their new values.
                int wt = 0;
                bool add = false;
                do
                {
                    // Item1 of each aFormulas entry names the target column, and Item3 is an
                    // expression with #name# placeholders. A formula that targets colAmt sets add,
                    // which stops the rate-based amount step from running unless the resulting
                    // amount is 0.
                    for (int i0 = 0; i0 <= aFormulas.Count - 1; i0++)
                    {
                        string Formula = aFormulas[i0].Item3.Trim();
                        if (aFormulas[i0].Item1 == colAmt.Name)
                        {
                            add = true;
                        }
                        // Each pass replaces one #name# token with its value, formatted to 4
                        // decimals, until Extension.Between finds no more text between # marks.
                        // For example, "#colPcs#*#ColRate#" with 3 and 12.5 becomes
                        // "3.0000*12.5000" before it is evaluated.
                        for (;;)
                        {
                            string s0 = Extension.Between(Formula, "#", "#").Trim();
                            if (s0 == "")
                            {
                                break;
                            }
                            string FVal = "";
                            // A name starting with "txt" is read from the Text of the form control
                            // with that name. Any other name is read from the current row's cell.
                            if (Extension.Left(s0, 3) == "txt")
                            {
                                FVal = Extension.ToDouble(Controls[s0].Text).ToString("0.0000");
                            }
                            else
                            {
                                FVal = Extension.ToDouble(grdPurc.CurrentRow.Cells[s0].Value).ToString("0.0000");
                            }
                            Formula = Formula.Replace("#" + Extension.Between(Formula, "#", "#") + "#", FVal);
                        }
                        // Both branches store the unrounded result of BaseClass.Evaluate. The N0
                        // format of the column only affects how the value is shown.
                        if (Extension.Tostring(grdPurc.Columns[aFormulas[i0].Item1].DefaultCellStyle.Format).Trim() == "N0")
                        {
                            double ResValue = Extension.ToDouble(BaseClass.Evaluate(Formula, false));
                            grdPurc.CurrentRow.Cells[aFormulas[i0].Item1].Value = ResValue;
                        }
                        else
                        {
                            double ResValue = Extension.ToDouble(BaseClass.Evaluate(Formula, false));
                            grdPurc.CurrentRow.Cells[aFormulas[i0].Item1].Value = ResValue;
                        }

                    }
                    
                        // The amount is derived from the rate application only when no formula
                        // wrote colAmt, or when the amount is still 0. The RateApp text is matched
                        // without regard to case against the combo list, and that entry's FldName
                        // picks pieces, quantity or weight as the multiplier.
                        if (add == false || Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value) == 0)
                        {
                           var RateApp = Extension.Tostring(((DataGridView)grdPurc).Rows[((DataGridView)grdPurc).CurrentRow.Index].Cells[ColRateApp.Name].Value).Trim();
                            var Item = ((DataGridViewComboBoxCell)((DataGridView)grdPurc).Rows[((DataGridView)grdPurc).CurrentRow.Index].Cells[ColRateApp.Name]).Items.Cast<DataRowView>()
                            .Where(p => Extension.Tostring(p.Row["RateApp"]).Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                           
                            if (Item != null)
                            {
                                var FldName = Extension.Tostring(Item["FldName"]).Trim().ToUpper();

                                // For the chosen field, the amount is field times rate, rounded to
                                // 4 decimals, and is written only when the rate is above 0;
                                // otherwise the old amount stays. The rate difference amount is
                                // always recomputed. For example, weight 12.5 and rate 40 give an
                                // amount of 500.
                                if (FldName == colPcs.Name.ToUpper())
                                {
                                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) > 0)
                                    {
                                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 4);
                                    }
                                    grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value), 4);


                                }
                                else if (FldName == ColQty.Name.ToUpper())
                                {
                                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) > 0)
                                    {
                                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColQty.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 4);
                                    }
                                    grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColQty.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value), 4);
                                }
                                else if (FldName == ColWeight.Name.ToUpper())
                                {
                                    if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value) > 0)
                                    {
                                        grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColWeight.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 4);
                                    }
                                    grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColWeight.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value), 4);
                                }

                                

                            }
                        }

                        // The gross value is the amount less the rate difference amount, rounded
                        // to 2 decimals. It is the base for additions and discounts, and its value
                        // stored in SaleDet here is replaced by the row total further down.
                        double GAmt = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value), 2);
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = GAmt;

                        // When the user types an amount, the percentage is worked out from it. In
                        // every other case the amount is worked out from the percentage. The same
                        // rule is used for the discount and tax fields below. A percentage is
                        // worked out only from a base other than 0; otherwise it is 0.
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                        {
                            var addAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value);
                            if (addAmt != 0 && GAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = Math.Round(addAmt * 100 / GAmt, 5);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = 0;
                            }
                        }
                        else
                        {
                            // The addition percentage is rounded to 5 decimals before use. For
                            // example, GAmt 1000 and 2.5 percent give an addition of 25.
                            var addper = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value), 5);
                            if (GAmt != 0 && addper != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = Math.Round((GAmt * addper) / 100, 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = 0;
                            }
                        }

                        if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                        {
                            // The first discount works on the full GAmt. For example, 100 off 1000
                            // stores a DiscPer of 10.
                            var DiscAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value);
                            if (DiscAmt != 0 && GAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = Math.Round(DiscAmt * 100 / GAmt, 5);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = 0;
                            }
                        }
                        else
                        {
                            var DiscPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value), 5);
                            if (GAmt != 0 && DiscPer != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round((GAmt * DiscPer) / 100, 2);
                                
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = 0;
                            }
                        }

                        // Discounts cascade. Disc1 is taken on GAmt less the DiscAmt just stored
                        // in SaleDet. For example, 10 percent of 1000 is 100, and then 5 percent
                        // of 900 is 45. Unlike the first discount, a percentage worked back from a
                        // typed Disc1 amount is rounded to 2 decimals, and the Disc1 amount is
                        // worked out only when GAmt is above 0.
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                        {
                            var DiscAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value);
                            if (DiscAmt != 0 && (GAmt - Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt)) != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = Math.Round(DiscAmt * 100 / (GAmt - Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt)), 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = 0;
                            }
                        }
                        else
                        {
                            var DiscPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value), 5);
                            if (GAmt > 0 && DiscPer != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((GAmt - Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt))) * DiscPer / 100, 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = 0;
                            }

                        }

                        // Disc2 uses GAmt less both earlier discounts. Continuing the example, 2
                        // percent of 855 gives 17.1.
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                        {
                            var DiscAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value);
                            if (DiscAmt != 0 && (GAmt - (Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt))) != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = Math.Round(DiscAmt * 100 / (GAmt - (Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt))), 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = 0;
                            }
                        }
                        else
                        {
                            var DiscPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value), 5);
                            if (GAmt > 0 && DiscPer != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((GAmt - (Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt))) * DiscPer) / 100, 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = 0;
                            }
                        }

                        // The net value is GAmt plus the addition minus all three discounts, all
                        // read from SaleDet. Continuing the example, 1000 minus 100, 45 and 17.1
                        // gives 837.9.
                        GAmt = Math.Round(GAmt + Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt) - (Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt) + Extension.ToDouble(((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt)), 2);

                        if (lInclusiveVat && GAmt > 0)
                        {
                            // For inclusive prices, VAT and cess are removed first, then GST. The
                            // VAT and cess divisor and the GST divisor are used unrounded. For
                            // example, 1180 with 18% GST gives 1180 / 1.18 = 1000.
                            double SplitPer = (100 + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value)) / 100;
                            // The first division strips VAT and cess together. With 5 percent VAT
                            // and no cess, 1050 becomes 1000.
                            GAmt = Math.Round(GAmt / SplitPer, 2);
                            // GST is stripped only when the three GST rates add up to more than 0.
                            // A second division is then made on the value left after the first.
                            if (Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value) > 0)
                            {
                                SplitPer = (100 + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value)) / 100;
                                GAmt = Math.Round(GAmt / SplitPer, 2);
                            }
                        }

                        // VAT and cess are worked on the taxable GAmt, which is the tax-stripped
                        // value in inclusive mode. Their percentages are kept to 2 decimals; for
                        // example, GAmt 1000 and 5 percent VAT give a VAT amount of 50.
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                        {
                            var VatAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value);
                            if (VatAmt != 0 && GAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = Math.Round(VatAmt * 100 / GAmt, 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0;
                            }
                        }
                        else
                        {
                            var VatPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value), 2);
                            if (GAmt != 0 && VatPer != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = Math.Round((GAmt * VatPer) / 100, 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = 0;
                            }
                        }

                        if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                        {
                            var CessAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value);
                            if (CessAmt != 0 && GAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = Math.Round(CessAmt * 100 / GAmt, 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0;
                            }
                        }
                        else
                        {
                            var CessPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value), 2);
                            if (GAmt != 0 && CessPer != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round((GAmt * CessPer) / 100, 2);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = 0;
                            }
                        }

                        // GST parts keep 3 decimals, while VAT and cess keep 2. Unlike VAT, a GST
                        // amount is worked out even when GAmt is 0, and a GST amount of 0 or less,
                        // or a GAmt of 0, clears the percentage.
                        if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                        {
                            var SGstAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value);
                            if (SGstAmt > 0 && GAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Math.Round(SGstAmt * 100 / GAmt, 3);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                            }
                        }
                        else
                        {
                            // The GST amount is computed even when GAmt is 0, and a percentage of
                            // 0 or less clears it. For example, GAmt 1000 and 9 percent SGST give
                            // 90.000.
                            var SGstPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value), 3);
                            if (SGstPer > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = Math.Round((GAmt * SGstPer) / 100, 3);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = 0;
                            }
                        }

                        if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                        {
                            var CGstAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value);
                            if (CGstAmt > 0 && GAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Math.Round(CGstAmt * 100 / GAmt, 3);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                            }
                        }
                        else
                        {
                            var CGstPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value), 3);
                            if (CGstPer > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = Math.Round((GAmt * CGstPer) / 100, 3);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = 0;
                            }
                        }

                        if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                        {
                            var IGstAmt = Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value);
                            if (IGstAmt > 0 && GAmt != 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Math.Round(IGstAmt * 100 / GAmt, 3);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;
                            }
                        }
                        else
                        {
                            var IGstPer = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value), 3);
                            if (IGstPer > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = Math.Round((GAmt * IGstPer) / 100, 3);
                            }
                            else
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = 0;
                            }
                        }

                        // The final taxable value is stored as both VatGAmt and GstGAmt, in the
                        // grid cells and in SaleDet.
                        grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = GAmt;
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = GAmt;
                        grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = GAmt;
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = GAmt;

                        // GAmt1 is the row total, read from the grid cells rather than from
                        // SaleDet. In inclusive mode the taxes are already inside the amount, so
                        // they are not added again.
                        double GAmt1 = 0;
                        if (lInclusiveVat)
                        {
                            GAmt1 = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value), 2);
                        }
                        else
                        {
                            // In exclusive mode every tax amount is added. For example, an amount
                            // of 1000, a discount of 100 and SGST and CGST of 40.5 each give 981.
                            GAmt1 = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value) - Extension.ToDouble(grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value), 2);
                        }
                        // The row total replaces the GAmt stored in SaleDet earlier. The first
                        // step of the second pass then overwrites it again before writing it back
                        // here.
                        grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = GAmt1;
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = GAmt1;

                        wt += 1;
                    
                } while (wt != 2);

                // Both the grid row and SaleDet hold their final values only after the two passes.
                // UpdateValues and CallFooterTotal are called only after that.
                UpdateValues();
                CallFooterTotal();
            }
            // The item id column's Tag is cleared at the end of every call that gets this far,
            // whether or not recalculation ran. The early returns in the barcode check skip this
            // reset.
            if (Extension.Tostring(grdPurc.Columns[colItemId.Name].Tag).Trim() != "")
            {
                grdPurc.Columns[colItemId.Name].Tag = "";
            }
        }
    }
}
