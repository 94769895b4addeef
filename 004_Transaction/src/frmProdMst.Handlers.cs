/*
 * Handles user input on a production entry screen whose header is a ProdMst object in
 * bindingSource and whose lines are ProdDet objects in bindingSourceDet. Most handlers do nothing
 * while the navigator's Save or Cancel button is checked, and the editing ones also do nothing in
 * View mode, so values are not rewritten during a save, a cancel or plain browsing. Field handlers
 * write to both the control and the bound object and then call UpdateValues. Selection lists
 * (frmSelectionList) fill the header or the current line from sale orders, estimates or purchase
 * challan lines. Delete removes the header on a background task, refreshes the view, then deletes
 * detail rows that no longer have a header.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.ProdMst;

namespace Transaction
{
    // Handlers the designer wires and no other piece holds; written after
    // frmEstimateProdMst, which works on the same ProdMst tables.
    public partial class frmProdMst : frmNavigation
    {
        /// <summary>
        /// The designer's Dispose, which frmProdMst.Designer.cs (its InitializeComponent) lacks: the
        /// screen's own components go first, as in the sibling screens.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, and components stays null when
            // the designer added no components, so both tests are needed before releasing them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case, including a finalizer call, so the frmNavigation
            // part is always released.
            base.Dispose(disposing);
        }

        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cboFromRecipe_Validated(object sender, EventArgs e)
        {
            // Validated can fire while the user is pressing Save or Cancel; returning here keeps
            // this handler from changing the record in the middle of that action.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Recipe fields are open only for "Y"; otherwise the grid takes lines by hand.
            if (cboFromRecipe.Focused)
            {
                // Trim and ToUpper make " y" and "Y" count the same; any other value, including
                // blank, goes to the else branch.
                if (cboFromRecipe.Text.Tostring().Trim().ToUpper() == "Y")
                {
                    cboRecipeId.Enabled = cboRecipeId.TabStop = true;
                }
                else
                {
                    // The Y branch does not touch the grid's add and delete flags, so they keep
                    // whatever state they had before.
                    cboRecipeId.Enabled = cboRecipeId.TabStop = false;
                    grdPurcChln.AllowUserToAddRows = grdPurcChln.AllowUserToDeleteRows = true;
                }
            }
        }

        private void cboRecipeId_Validated(object sender, EventArgs e)
        {
        }

        private void cboItemId_Leave(object sender, EventArgs e)
        {
        }

        private void cboItemId_Validated(object sender, EventArgs e)
        {
            // A record opened in View mode cannot be changed, so packing and rate are not copied.
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The item's packing and its rate are copied when the item has one.
            if (cboItemId.Focused && cboItemId.SelectedItem is DataRowView drv && bindingSource.Current != null && drv["PackingId"].ToInt32() > 0)
            {
                // The combo's selection and the bound object are both set so they agree before
                // UpdateValues runs. An item with PackingId 0 or empty fails the test above and
                // leaves the packing and rate as they were.
                cboPackingId.SelectedValue = drv["PackingId"].ToInt32();
                ((ProdMst)bindingSource.Current).PackingId = drv["PackingId"].ToInt32();
                ((ProdMst)bindingSource.Current).PackRate = drv["PackRate"].ToDouble();
                // The text box shows two decimals, e.g. a rate of 12.5 appears as "12.50", while
                // the object keeps the full double.
                txtPackRate.Text = drv["PackRate"].ToDouble().ToString("0.00");
                UpdateValues();
            }
        }

        private void cboPackingId_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The rate is copied only when the packing list's rows carry a PackRate column;
            // without it the rate is left unchanged.
            if (cboPackingId.Focused && cboPackingId.SelectedItem is DataRowView drv && bindingSource.Current != null && drv.Row.Table.Columns.Contains("PackRate"))
            {
                ((ProdMst)bindingSource.Current).PackRate = drv["PackRate"].ToDouble();
                txtPackRate.Text = drv["PackRate"].ToDouble().ToString("0.00");
                UpdateValues();
            }
        }

        private void cboItemGrpId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtProdQty_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Waste and net quantity are worked out against the produced quantity.
            if (txtProdQty.Focused)
            {
                // UpdateValues runs only when the quantity box still holds focus, so a quantity
                // set from code does not trigger it here.
                UpdateValues();
            }
        }

        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
        }

        private void TxtExpDays_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Without a current record there is no ProdMst to hold the expiry date.
            if (bindingSource.Current == null)
            {
                return;
            }
            // The expiry date is the serial date plus the days entered, in add or edit mode.
            if (txtExpDays.Text != "" && (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit))
            {
                // For example, 30 days moves the date 30 days past the serial date. The text box
                // gets the short date string for the current culture, and the object gets the full
                // DateTime.
                txtExpDt.Text = txtSerialDt.Text.ToDateTime().AddDays(txtExpDays.Text.ToInt32()).ToShortDateString();
                ((ProdMst)bindingSource.Current).ExpDt = txtSerialDt.Text.ToDateTime().AddDays(txtExpDays.Text.ToInt32());
            }
        }

        private void txtExpDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // An expiry date without expiry days is cleared.
            if (bindingSource.Current != null && txtExpDays.Text == "")
            {
                // Only the text box is cleared; ExpDt on the bound object is not changed here.
                txtExpDt.Text = "";
            }
        }

        private async void frmProdMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The delete runs on a thread-pool task so the UI thread stays free. The await resumes
            // on the UI thread, which lets FillViewTable update the form's controls.
            await Task.Run(() =>
            {
                ProdmstService.Delete(Prodmst.ProdId);
            });
            // The view is refreshed after the delete so the deleted entry no longer shows.
            FillViewTable();
            // Detail lines whose ProdMst row is gone are swept one by one.
            using (DataTable dt = new DataTable())
            {
                // isnull makes a null ProdId count as 0, so a detail row with no ProdId is also
                // picked unless some header has ProdId 0. The query checks the whole table, not
                // only the deleted entry's lines.
                string sSql = "Select isnull(ProdDet.ProdDetId,0) ProdDetId From " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ProdDet.ProdId,0) not in (Select isnull(ProdMst.ProdId,0) from " + GlobalVars.gCurDatabase + ".dbo.ProdMst)";
                BaseClass.FillTable(dt, sSql);
                foreach (DataRow dr in dt.Rows)
                {
                    // Each orphan is deleted with its own statement, keyed by its ProdDetId.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ProdDetId,0) = " + dr["ProdDetId"].ToInt32());
                }
            }
        }

        private void grdPurcChln_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grdPurcChln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // Space on the serial cell lists challan lines of code FCHL that still have a balance.
            if (grdPurcChln.CurrentRow != null && grdPurcChln.CurrentCell.OwningColumn.Name == ColSrNo.Name && e.KeyChar == ' ')
            {
                string AdditionFilter = "";
                // When the line already has an item, the list is narrowed to challan lines for
                // that item.
                if (grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
                {
                    AdditionFilter = " And isnull(PurcChlnDet.ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32().ToString();
                }
                // The cell's top-left corner is converted to screen coordinates so the list opens
                // over the cell.
                Point FormLocation = grdPurcChln.PointToScreen(grdPurcChln.GetCellDisplayRectangle(grdPurcChln.CurrentCell.ColumnIndex, grdPurcChln.CurrentRow.Index, false).Location);
                // The balance is the challan line's quantity minus the summed ProdDet quantity
                // drawn against it. For example, 100 received and 60 used shows BalQty 40; a line
                // with 100 used has no balance and is not listed.
                frmSelectionList vform = new frmSelectionList(" Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(LotMst.LotNo,'') LotNo, " +
                    " isnull(PurcChlnDet.Qty,0) InwQty,isnull(ProdDet.Qty,0) OutQty, isnull(PurcChlnDet.Qty,0) - isnull(ProdDet.Qty,0) as BalQty, " +
                    " isnull(PurcChlnDet.Rate,0) Rate,PurcChlnMst.SerialDt, isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, " +
                    " isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.LotId,0) LotId From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcChlnDet.LotId " +
                    " left join ( select isnull(PurcChlnDetId,0) PurcChlnDetId, isnull(sum(Qty),0) Qty From " + GlobalVars.gCurDatabase + ".dbo.ProdDet group by isnull(PurcChlnDetId,0)) ProdDet on ProdDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                    " where (isnull(PurcChlnDet.Qty,0) - isnull(ProdDet.Qty,0)) > 0" + AdditionFilter + " And isnull(PurcChlnMst.Code,'') = 'FCHL' order by isnull(ItemMst.ItemName,''),PurcChlnMst.SerialDt", Name, Code,
                    grdPurcChln.CurrentCell.OwningColumn.Name, null, (char)0, FormLocation, null, null, null, "", null, true);
                // ShowDialog blocks until the list closes, so Result is ready on the next line.
                vform.ShowDialog();
                // Only the first chosen row is used, and only when it carries a real challan line
                // id.
                if (vform.Result != null && vform.Result.Count > 0 && vform.Result[0]["PurcChlnDetId"].ToInt32() > 0)
                {
                    ((ProdDet)bindingSourceDet.Current).PurcChlnDetId = vform.Result[0]["PurcChlnDetId"].ToInt32();
                    // Item and lot are set only when positive, so a zero in the list keeps the
                    // line's current value.
                    if (vform.Result[0]["ItemId"].ToInt32() > 0)
                    {
                        ((ProdDet)bindingSourceDet.Current).ItemId = vform.Result[0]["ItemId"].ToInt32();
                    }
                    if (vform.Result[0]["LotId"].ToInt32() > 0)
                    {
                        ((ProdDet)bindingSourceDet.Current).LotId = vform.Result[0]["LotId"].ToInt32();
                    }
                    ((ProdDet)bindingSourceDet.Current).InwDt = vform.Result[0]["SerialDt"].ToDateTime();
                    UpdateValues();
                    // Tab moves focus to the next cell once the line has been filled.
                    SendKeys.Send("{Tab}");
                }
            }
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // A disabled source combo means the source is fixed for this record, so nothing is
            // re-selected.
            if (bindingSource.Current == null || !cboFromOrder.Enabled)
            {
                return;
            }
            string cFrom = cboFromOrder.Text.Trim().ToUpper();
            // "Direct" takes lines by hand; "Order" takes a sale order line; "EstProd" an estimate.
            if (cFrom == "DIRECT")
            {
                // Direct only opens the grid for new rows; the header is left as it is.
                grdPurcChln.AllowUserToAddRows = true;
                return;
            }
            if (cFrom == "ORDER")
            {
                // When lProdOrdStatus is set, only order lines with no production entry against
                // them are offered.
                string AdditionFilter = lProdOrdStatus ? " And isnull(ProdMst.SaleOrdDetId,0) = 0 " : "";
                // The balance is the ordered quantity minus the summed ProdQty of entries already
                // made against that line, rounded to 2 decimals. A row is listed only if that
                // balance rounded to 0 decimals is above zero, so 10 ordered and 9.6 produced
                // gives 0.4 and is not listed. Only orders dated on or before the entry's serial
                // date appear.
                frmSelectionList vform = new frmSelectionList("Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(ItemMst.ItemName,'') ItemName, " +
                    " isnull(SaleOrdDet.Qty,0) OrdQty,round(isnull(SaleOrdDet.Qty,0) - isnull(ProdMst.ProdQty,0),2) BalQty, " +
                    " isnull(SaleOrdDet.ItemId,0) ItemId,isnull(ItemMst.ItemGrpId,0) ItemGrpId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                    " left join ( select isnull(ProdMst.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(ProdMst.ProdQty),0) ProdQty from " + GlobalVars.gCurDatabase + ".dbo.ProdMst Group by isnull(ProdMst.SaleOrdDetId,0)) ProdMst on ProdMst.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                    " where convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") + AdditionFilter + " And ( round(isnull(SaleOrdDet.Qty,0) - isnull(ProdMst.ProdQty,0),0) > 0 )", Name, Code, cboFromOrder.Name, null, (char)0, new Point(), null, null, null, "", null, true);
                vform.ShowDialog();
                if (vform.Result != null && vform.Result.Count > 0)
                {
                    DataRowView dr = vform.Result[0];
                    ProdMst oProd = (ProdMst)bindingSource.Current;
                    oProd.FromOrder = "Order";
                    // A zero item or group in the chosen row keeps the record's existing value.
                    oProd.ItemId = dr["ItemId"].ToInt32() > 0 ? dr["ItemId"].ToInt32() : oProd.ItemId;
                    oProd.ItemGrpId = dr["ItemGrpId"].ToInt32() > 0 ? dr["ItemGrpId"].ToInt32() : oProd.ItemGrpId;
                    // The quantity adds BalQty over every chosen row, while the other fields come
                    // from the first row. For example, rows of 5 and 3 give 8.
                    oProd.ProdQty = vform.Result.Cast<DataRowView>().Sum(p => p["BalQty"].ToDouble());
                    oProd.SaleOrdDetId = dr["SaleOrdDetId"].ToInt32();
                    oProd.OrdNo = dr["OrdNo"].ToInt32();
                    TextOrderNo.Text = dr["OrdNo"].Tostring();
                    // The properties were set on the object directly, so ResetBindings(false)
                    // pushes the new values to the bound controls without rebuilding the bindings.
                    bindingSource.ResetBindings(false);
                    UpdateValues();
                }
                return;
            }
            if (cFrom == "ESTPROD")
            {
                // Estimates (Entry EROD) give the item, quantity, recipe and their lines.
                frmSelectionList vform = new frmSelectionList("Select isnull(ProdMst.SerialNo,0) SerialNo,convert(varchar(10),ProdMst.SerialDt,3) SerialDt,isnull(ItemMst.ItemName,'') ItemName, " +
                    " isnull(ProdMst.ProdQty,0) ProdQty, isnull(ProdMst.ItemId,0) ItemId, isnull(ProdMst.ItemGrpId,0) ItemGrpId, isnull(ProdMst.RecipeId,0) RecipeId, " +
                    " isnull(ProdMst.PackingId,0) PackingId, isnull(ProdMst.ProdId,0) ProdId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
                    " where isnull(ProdMst.Entry,'') = 'EROD' And convert(date,ProdMst.SerialDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") +
                    " And isnull(ProdMst.ProdId,0) not in (Select isnull(EProdId,0) From " + GlobalVars.gCurDatabase + ".dbo.ProdMst where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + ")" +
                    " order by ProdMst.SerialDt, isnull(ProdMst.SerialNo,0)", Name, Code, cboFromOrder.Name + "Est", null, (char)0, new Point(), null, null, null, "", null, true);
                // The list excludes estimates already taken by an entry with this screen's Entry
                // value, so the same estimate is not used twice.
                vform.ShowDialog();
                if (vform.Result != null && vform.Result.Count > 0)
                {
                    DataRowView dr = vform.Result[0];
                    ProdMst oProd = (ProdMst)bindingSource.Current;
                    // The estimate id is kept both in nEProdId and on the record.
                    nEProdId = dr["ProdId"].ToInt32();
                    oProd.EProdId = nEProdId;
                    oProd.ItemId = dr["ItemId"].ToInt32();
                    oProd.ItemGrpId = dr["ItemGrpId"].ToInt32();
                    oProd.ProdQty = dr["ProdQty"].ToDouble();
                    oProd.RecipeId = dr["RecipeId"].ToInt32();
                    oProd.PackingId = dr["PackingId"].ToInt32();
                    using (DataTable dt = new DataTable())
                    {
                        BaseClass.FillTable(dt, "Select isnull(ItemId,0) ItemId, isnull(Qty,0) Qty, isnull(WQty,0) WQty, isnull(LotId,0) LotId, isnull(Rate,0) Rate, isnull(Amount,0) Amount, isnull(Kgs,0) Kgs " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ProdId,0) = " + nEProdId + " order by isnull(SrNo,0)");
                        // An estimate with no lines leaves the grid as it is.
                        if (dt.Rows.Count > 0)
                        {
                            // The estimate's lines replace the blank line of the new entry.
                            foreach (ProdDet oDet in oProd.ProdDet.Where(p => p.ItemId.ToInt32() == 0).ToList())
                            {
                                // ToList copies the blank lines first, so removing them does not
                                // change the collection being looped over.
                                bindingSourceDet.Remove(oDet);
                            }
                            foreach (DataRow dRow in dt.Rows)
                            {
                                ProdDet oDet = (ProdDet)bindingSourceDet.AddNew();
                                // AddNew has already appended the line, so SrNo continues after
                                // the remaining lines; with two kept lines, the first copied line
                                // gets 3.
                                oDet.SrNo = bindingSourceDet.Count;
                                oDet.ItemId = dRow["ItemId"].ToInt32();
                                oDet.Qty = dRow["Qty"].ToDouble();
                                oDet.WQty = dRow["WQty"].ToDouble();
                                oDet.LotId = dRow["LotId"].ToInt32();
                                oDet.Rate = dRow["Rate"].ToDouble();
                                oDet.Amount = dRow["Amount"].ToDouble();
                                oDet.Kgs = dRow["Kgs"].ToDouble();
                            }
                            // EndEdit commits the last added line so it is not left pending.
                            bindingSourceDet.EndEdit();
                        }
                    }
                    bindingSource.ResetBindings(false);
                    UpdateValues();
                    // CallFooterTotal runs after UpdateValues so the footer reflects the copied
                    // lines.
                    CallFooterTotal();
                }
            }
        }
    }
}
