/*
 * Links a production estimate to its sources. Sale order lines and purchase challan lines are
 * picked through a frmSelectionList dialog, and the picked values are copied into the current
 * ProdMst header (bindingSource) or ProdDet detail (bindingSourceDet). Other handlers turn recipe
 * fields on or off, fill the packing rate from the chosen item or packing, work out the expiry
 * date, and remove orphaned detail rows after a delete. Most handlers first do nothing while the
 * navigator's Save or Cancel button is checked, or while nAddEditMode is View. Leaving the order
 * combo calls one of the two order listers, depending on GlobalVars.IsApprove.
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
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmEstimateProdMst:frmNavigation
    {
        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

            
        }

        /// <summary>
        /// Pressing space in the serial-number column of the detail grid opens a list of purchase
        /// challan lines that still have stock left, and links the picked line to the current
        /// detail row.
        /// </summary>
        private void grdPurcChln_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Events raised while Save or Cancel is checked are ignored, so these handlers cannot
            // change the record during those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }

            // Only a space typed in ColSrNo on an existing current row opens the list. Other keys
            // and columns fall through untouched.
            if(grdPurcChln.CurrentRow!=null && grdPurcChln.CurrentCell.OwningColumn.Name == ColSrNo.Name && e.KeyChar == ' ')
            {
                // When the row already has an item, the list is narrowed to challan lines of that
                // item. With no item (0), every item is listed.
                string AdditionFilter = "";
                if (grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
                {
                    AdditionFilter = " And isnull(PurcChlnDet.ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32().ToString();
                }
                // The dialog opens at the screen position of the current cell, so it appears over
                // the row being edited.
                Point FormLocation = grdPurcChln.PointToScreen(grdPurcChln.GetCellDisplayRectangle(grdPurcChln.CurrentCell.ColumnIndex, grdPurcChln.CurrentRow.Index, false).Location);
                // BalQty is inward quantity minus the ProdDet quantity summed per challan line.
                // For example, inward 100 with 60 already used shows 40, and a fully used line
                // (100 used) is left out. Only challan headers with Code 'FCHL' are listed.
                frmSelectionList vform = new frmSelectionList(" Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(LotMst.LotNo,'') LotNo, " +
                    " isnull(PurcChlnDet.Qty,0) InwQty,isnull(ProdDet.Qty,0) OutQty, isnull(PurcChlnDet.Qty,0) - isnull(ProdDet.Qty,0) as BalQty, " +
                    " isnull(PurcChlnDet.Rate,0) Rate,PurcChlnMst.SerialDt, isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, " +
                    " isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.LotId,0) LotId From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId  " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcChlnDet.LotId " +
                    " left join (" +
                    " select isnull(PurcChlnDetId,0) PurcChlnDetId, " +
                    " isnull(sum(Qty),0) Qty" +
                    "             From " + GlobalVars.gCurDatabase + ".dbo.ProdDet " +
                    " group by isnull(PurcChlnDetId,0))" +
                    "             ProdDet on ProdDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                    " where (isnull(PurcChlnDet.Qty,0) - isnull(ProdDet.Qty,0)) > 0" + AdditionFilter + " And isnull(PurcChlnMst.Code,'') = 'FCHL' order by isnull(ItemMst.ItemName,''),PurcChlnMst.SerialDt", this.Name, Code,
                    grdPurcChln.CurrentCell.OwningColumn.Name, null, (char)0, FormLocation, null, null, null, "", null, true);
                vform.ShowDialog();
                // Only the first picked row is used. A cancelled or empty pick leaves the detail
                // row unchanged.
                if (vform.Result != null && vform.Result.Count > 0)
                {
                    int PurcChlnDetId = vform.Result[0]["PurcChlnDetId"].ToInt32();
                    if (PurcChlnDetId > 0)
                    {

                        ((ProdDet)bindingSourceDet.Current).PurcChlnDetId = PurcChlnDetId;
                        // ItemId and LotId are copied only when positive, so a 0 from isnull does
                        // not overwrite values already on the row. The inward date is always taken
                        // from the challan SerialDt.
                        if (vform.Result[0]["ItemId"].ToInt32() > 0)
                        {
                            ((ProdDet)bindingSourceDet.Current).ItemId = vform.Result[0]["ItemId"].ToInt32();
                        }
                        if (vform.Result[0]["LotId"].ToInt32() > 0)
                        {
                            ((ProdDet)bindingSourceDet.Current).LotId = vform.Result[0]["LotId"].ToInt32();
                        }
                        ((ProdDet)bindingSourceDet.Current).InwDt = vform.Result[0]["SerialDt"].ToDateTime();
                        // UpdateValues runs after the detail has changed so dependent values are
                        // recalculated. The Tab moves input to the next cell.
                        UpdateValues();
                        SendKeys.Send("{Tab}");
                    }
                }
                
            }
            
        }

        /// <summary>
        /// Answering "Y" in the from-recipe combo allows a recipe and its quantity to be entered.
        /// Any other text turns those fields off and lets the user add and delete detail rows.
        /// </summary>
        private void cboFromRecipe_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            
           
            // Validated is raised before LostFocus, so Focused is true when the user leaves the
            // combo. A validation run without focus skips this block.
            if (cboFromRecipe.Focused)
            {
                // The comparison ignores case and surrounding spaces, so " y " also counts as "Y".
                if (cboFromRecipe.Text.Tostring().Trim().ToUpper() == "Y")
                {
                    cboRecipeId.Enabled = cboRecipeId.TabStop=true;
                    txtRecQty.Enabled = txtRecQty.TabStop=true;
                   
                }
                else
                {
                    cboRecipeId.Enabled = cboRecipeId.TabStop=false;
                    txtRecQty.Enabled = txtRecQty.TabStop=false;
                    grdPurcChln.AllowUserToAddRows = grdPurcChln.AllowUserToDeleteRows = true;
                }
            }
        }



        /// <summary>
        /// Copies the recipe quantity from the selected recipe's data row into the header.
        /// </summary>
        private void cboRecipeId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            
            
            if (cboRecipeId.Focused)
            {

                // SelectedItem is cast to DataRowView, so the combo must be bound to a DataTable
                // or DataView that has a RecQty column.
                DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
                if (drv != null && bindingSource.Current!=null)
                {
                    ((ProdMst)bindingSource.Current).RecQty = drv["RecQty"].ToDouble();
                }

            }
            
        }

       
        /// <summary>
        /// Choosing an item fills in its default packing and packing rate. This applies only when
        /// the item row carries a positive PackingId.
        /// </summary>
        private void cboItemId_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }            
            if (cboItemId.Focused)
            {
                DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
                // An item without a packing (PackingId 0) leaves the current packing and rate as
                // they are.
                if (drv != null && bindingSource.Current != null && drv["PackingId"].ToInt32() > 0)
                {
                    cboPackingId.SelectedValue = drv["PackingId"].ToInt32();
                    ((ProdMst)bindingSource.Current).PackingId = drv["PackingId"].ToInt32();
                    ((ProdMst)bindingSource.Current).PackRate = drv["PackRate"].ToDouble();
                    // The text box shows the rate with two decimals. For example, 12.5 is shown as
                    // 12.50, while the header keeps the full double.
                    txtPackRate.Text = drv["PackRate"].ToDouble().ToString("0.00");
                }
                
            }

        }



        /// <summary>
        /// Choosing a packing refreshes only the packing rate. The packing id itself reaches the
        /// header through the combo's own binding, not here.
        /// </summary>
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
            if (cboPackingId.Focused)
            {
                DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
                // Uses the same PackingId and PackRate columns as the item combo's data rows.
                if (drv != null && bindingSource.Current != null && drv["PackingId"].ToInt32() > 0)
                {
                    ((ProdMst)bindingSource.Current).PackRate = drv["PackRate"].ToDouble();
                    txtPackRate.Text = drv["PackRate"].ToDouble().ToString("0.00");
                }

            }
            
        }



        /// <summary>
        /// Leaving the order combo decides where detail rows come from.
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSource.Current == null)
            {
                return;
            }
            // This reacts only while the order combo is enabled, so a combo disabled in code does
            // not open a listing.
            if (!cboFromOrder.Enabled)
            {
                return;
            }
            // Any non-blank choice enables the detail grid, including text other than Direct or
            // Order.
            if(cboFromOrder.Text.Trim()!="")
            {
                grdPurcChln.Enabled = true;
            }
            // Direct lets the user type detail rows by hand, and no list is opened.
            if (cboFromOrder.Text.Trim().ToUpper()=="DIRECT")
            {
                grdPurcChln.AllowUserToAddRows = true;
                return;
            }
            // Order is saved on the header as "Order" before the list opens. The list then chosen
            // depends on IsApprove: Y or N uses the approval-date list, and any other value uses
            // the plain order list.
            if (cboFromOrder.Text.Trim().ToUpper() == "ORDER")
            {
                ((ProdMst)bindingSource.Current).FromOrder = "Order";
                if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                {
                    ListFromOrderApproval();
                }
                else
                {
                    ListFromOrder();
                }
                return;
            }
        }
        /// <summary>
        /// Lists sale order lines with a remaining balance, dated on or before the estimate's
        /// serial date, and copies the first pick into the header. It returns true.
        /// </summary>
        private bool ListFromOrder()
        {

            string AdditionFilter = "";
            // With lProdOrdStatus set, the filter tests the joined estimate totals, so only order
            // lines with no estimate at all are listed.
            if (lProdOrdStatus)
            {
                AdditionFilter = " And isnull(ProdMst.SaleOrdDetId,0) = 0 ";
            }
            bool functionReturnValue = true;
            // The balance is order qty minus summed ProdQty over all estimates for that line. It
            // is shown and filtered rounded to 2 places.
            frmSelectionList vform = new frmSelectionList("Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(ItemMst.ItemName,'') ItemName, " +
                    " isnull(SaleOrdDet.Qty,0) OrdQty,round(isnull(SaleOrdDet.Qty,0) - (isnull(ProdMst.ProdQty,0) ),2) BalQty, " +
                    " isnull(SaleOrdDet.ItemId,0) ItemId,isnull(ItemMst.ItemGrpId,0) ItemGrpId, " +
                    " isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                    " left join ( select isnull(ProdMst.SaleOrdDetId,0) SaleOrdDetId, " +
                    "            isnull(sum(ProdMst.ProdQty),0) ProdQty " +
                    "            from " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                    "             Group by isnull(ProdMst.SaleOrdDetId,0)) " +
                    "             ProdMst on ProdMst.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                    " where  convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") + AdditionFilter + " And ( round(isnull(SaleOrdDet.Qty,0) - ( isnull(ProdMst.ProdQty,0)),2) > 0 )", this.Name, Code, cboFromOrder.Name, null, (char)0, new Point(), null, null, null, "", null, true);
            vform.ShowDialog();
            if (vform.Result != null && vform.Result.Count > 0)
            {
                double OrdQty = 0;
                // Several lines may be picked. Their balances are added and rounded to 3 places,
                // so picks of 12.5 and 7.25 give ProdQty 19.75. Item, group and order number come
                // from the first pick only.
                foreach (DataRowView dr in vform.Result)
                {
                    OrdQty = Math.Round(OrdQty.ToDouble() + dr["BalQty"].ToDouble(), 3, MidpointRounding.AwayFromZero);
                }
                if (vform.Result.Count > 0)
                {
                    if (vform.Result[0]["ItemId"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).ItemId = vform.Result[0]["ItemId"].ToInt32();
                    }
                    if (vform.Result[0]["ItemGrpId"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).ItemGrpId = vform.Result[0]["ItemGrpId"].ToInt32();
                    }
                    // The first pick's balance is used as a fallback when the summed quantity is
                    // not positive.
                    if (OrdQty.ToDouble() > 0)
                    {
                        ((ProdMst)bindingSource.Current).ProdQty = OrdQty.ToDouble();
                    }
                    else
                    {
                        ((ProdMst)bindingSource.Current).ProdQty = vform.Result[0]["BalQty"].ToDouble();
                    }
                    if (vform.Result[0]["SaleOrdDetId"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).SaleOrdDetId = vform.Result[0]["SaleOrdDetId"].ToInt32();
                    }
                    // OrdNo is stored on the header and also written to the order number text box.
                    if (vform.Result[0]["OrdNo"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).OrdNo = vform.Result[0]["OrdNo"].ToInt32();
                        TextOrderNo.Text = vform.Result[0]["OrdNo"].ToString();
                    }
                    if (vform.Result[0]["SaleOrdDetId"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).SaleOrdDetId = vform.Result[0]["SaleOrdDetId"].ToInt32();
                    }
                    // The values were set directly on the bound object, so ResetBindings(false)
                    // makes the bound controls show them. The false means the list structure did
                    // not change.
                    bindingSource.ResetBindings(false);

                }
                UpdateValues();
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Same order listing as ListFromOrder, plus Rate. It also rebuilds the detail grid with
        /// one ProdDet per picked order line. It returns false only when Save or Cancel is checked,
        /// and true otherwise.
        /// </summary>
        private bool ListFromOrderApproval()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return false;
            }
            bool KeepExistingRecord = false;
            // The keep prompt appears only when editing and only when the first grid row has a
            // positive SrNo. Otherwise the existing detail rows are always replaced.
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    // The default button is No, so pressing Enter discards the existing rows.
                    if ((grdPurcChln.Rows.Count > 0 && grdPurcChln.Rows[0].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                        && MessageBox.Show(this, "Keep Existing Records ?", "Elralio Services", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        KeepExistingRecord = true;
                    }
                }
            }
            string AdditionFilter = "";
            if (lProdOrdStatus)
            {
                AdditionFilter = " And isnull(ProdMst.SaleOrdDetId,0) = 0 ";
            }
            bool functionReturnValue = true;
            string AdditionFilter1 = "";
            // IsApprove Y or N limits the list to orders whose production approval date is on or
            // before the serial date. Any other value compares the order date instead.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                AdditionFilter1 = AdditionFilter1 + " And convert(date,SaleOrdMst.ProdApprovalDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");
            }
            else
            {
                AdditionFilter1 = AdditionFilter1 + " And convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");
            }
            frmSelectionList vform = new frmSelectionList("Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(ItemMst.ItemName,'') ItemName, " +
                    " isnull(SaleOrdDet.Qty,0) OrdQty,round(isnull(SaleOrdDet.Qty,0) - (isnull(ProdMst.ProdQty,0) ),2) BalQty, isnull(SaleOrdDet.Rate,0) Rate, " +
                    " isnull(SaleOrdDet.ItemId,0) ItemId,isnull(ItemMst.ItemGrpId,0) ItemGrpId, " +
                    " isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                    " left join ( select isnull(ProdMst.SaleOrdDetId,0) SaleOrdDetId, " +
                    "             isnull(sum(ProdMst.ProdQty),0) ProdQty " +
                    "             from " + GlobalVars.gCurDatabase + ".dbo.ProdMst Group by isnull(ProdMst.SaleOrdDetId,0)) " +
                    "             ProdMst on ProdMst.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                    " where 1 = 1 " + AdditionFilter1 + AdditionFilter + " And ( round(isnull(SaleOrdDet.Qty,0) - ( isnull(ProdMst.ProdQty,0)),2) > 0 )", this.Name, Code, cboFromOrder.Name, null, (char)0, new Point(), null, null, null, "", null, true);
            vform.ShowDialog();
            if (vform.Result != null && vform.Result.Count > 0)
            {
                // Existing rows are cleared only after something is picked, so cancelling the
                // dialog keeps them.
                if (!KeepExistingRecord)
                {
                    grdPurcChln.AllowUserToAddRows = false;
                    // Adding new rows is turned off first so the blank new row is not counted. The
                    // loop runs from the last row down, so each removal does not shift the rows
                    // still to be visited.
                    for (int i = grdPurcChln.Rows.Count; i >= 1; i--)
                    {
                        grdPurcChln.CurrentCell = grdPurcChln[0, i - 1];
                        // Moving the current cell makes that row bindingSourceDet.Current. It is
                        // deleted through the service and then dropped from the binding source.
                        ProdmstService.DeleteProdDet((ProdDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                }
                // Header quantity is the rounded sum of the picked balances, as in ListFromOrder.
                double OrdQty = 0;
                foreach (DataRowView dr in vform.Result)
                {
                    OrdQty = Math.Round(OrdQty.ToDouble() + dr["BalQty"].ToDouble(), 3, MidpointRounding.AwayFromZero);
                }
                if (vform.Result.Count > 0)
                {
                    if (vform.Result[0]["ItemId"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).ItemId = vform.Result[0]["ItemId"].ToInt32();
                        
                    }
                    if (vform.Result[0]["ItemGrpId"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).ItemGrpId = vform.Result[0]["ItemGrpId"].ToInt32();
                    }
                    if (OrdQty.ToDouble() > 0)
                    {
                        ((ProdMst)bindingSource.Current).ProdQty = OrdQty.ToDouble();
                    }
                    else
                    {
                        ((ProdMst)bindingSource.Current).ProdQty = vform.Result[0]["BalQty"].ToDouble();
                    }
                    if (vform.Result[0]["SaleOrdDetId"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).SaleOrdDetId = vform.Result[0]["SaleOrdDetId"].ToInt32();
                    }
                    if (vform.Result[0]["OrdNo"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).OrdNo = vform.Result[0]["OrdNo"].ToInt32();
                        TextOrderNo.Text = vform.Result[0]["OrdNo"].ToString();
                    }
                    if (vform.Result[0]["SaleOrdDetId"].ToInt32() > 0)
                    {
                        ((ProdMst)bindingSource.Current).SaleOrdDetId = vform.Result[0]["SaleOrdDetId"].ToInt32();
                        // The order number is looked up again in two steps, detail line to
                        // SaleOrdId to SaleOrdMst.OrdNo. When found, it replaces the OrdNo copied
                        // from the list.
                        using (DataTable dt1 = new DataTable())
                        {
                            string qry = " Select isnull(SaleOrdDet.SaleOrdId,0) SaleOrdId from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet Where isnull(SaleOrdDet.SaleOrdDetId,0) = " + vform.Result[0]["SaleOrdDetId"].ToInt32().ToString();
                            BaseClass.FillTable(dt1, qry);
                            if (dt1.Rows.Count > 0)
                            {
                                int SaleOrdId = dt1.Rows[0]["SaleOrdId"].ToInt32();
                                using (DataTable dt2 = new DataTable())
                                {
                                    string qry1 = " Select isnull(SaleOrdMst.OrdNo,0) OrdNo from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst Where isnull(SaleOrdMst.SaleOrdId,0) = " + SaleOrdId.ToInt32().ToString();
                                    BaseClass.FillTable(dt2, qry1);
                                    if (dt2.Rows.Count > 0)
                                    {
                                        ((ProdMst)bindingSource.Current).OrdNo = dt2.Rows[0]["OrdNo"].ToInt32();
                                    }
                                }
                            }
                        }
                    }
                }

                bindingSourceDet.CurrencyManager.Refresh();
                int SrNo = 0;
                if (KeepExistingRecord)
                {
                    // When keeping rows, numbering continues after them. With 3 existing rows and
                    // 2 picks, the new rows get SrNo 4 and 5. Otherwise numbering starts at 1.
                    SrNo = grdPurcChln.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                }
                grdPurcChln.Enabled = false;
                grdPurcChln.AllowUserToAddRows = true;
                // Each picked line becomes a detail row with the full order quantity as Qty, plus
                // the order rate and the remaining balance as BalQty.
                foreach (DataRowView Res in vform.Result)
                {
                    bindingSourceDet.AddNew();
                    ((ProdDet)bindingSourceDet.Current).SrNo = SrNo + 1;
                    if (Res["ItemId"].ToInt32() > 0)
                    {
                        ((ProdDet)bindingSourceDet.Current).ItemId = Res["ItemId"].ToInt32();
                    }
                    ((ProdDet)bindingSourceDet.Current).Qty = Res["OrdQty"].ToDouble();
                    ((ProdDet)bindingSourceDet.Current).Rate = Res["Rate"].ToDouble();
                    ((ProdDet)bindingSourceDet.Current).BalQty = Res["BalQty"].ToDouble();
                    SrNo = SrNo + 1;
                }
                grdPurcChln.Enabled = true;
                UpdateValues();
            }
            
            return functionReturnValue;
        }

        /// <summary>
        /// After the header is deleted, the view table is refreshed and any ProdDet rows whose
        /// ProdId no longer matches a ProdMst are removed one by one.
        /// </summary>
        private async void frmEstimateProdMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // The service delete runs on a thread-pool thread. Awaiting it means the refresh and
            // cleanup start only after it finishes.
            await Task.Run(() =>
            {
                ProdmstService.Delete(Convert.ToInt32(Prodmst.ProdId));
            });
            // Orphaned details are found by comparing them with the headers left after the delete.
            // This also catches leftovers from earlier deletes.
            FillViewTable();
            using (DataTable dt2 = new DataTable())
            {
                string qry2 = "Select isnull(ProdDet.ProdDetId,0) ProdDetId From " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ProdDet.ProdId,0) not in    (Select isnull(ProdMst.ProdId,0) from " + GlobalVars.gCurDatabase + ".dbo.ProdMst)";
                BaseClass.FillTable(dt2, qry2);
                foreach (DataRow dr in dt2.Rows)
                {
                    int ProdDetId = dr["ProdDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ProdDetId,0) = " + ProdDetId);
                }
            }
        }

        /// <summary>
        /// Works out the expiry date from the serial date plus the number of days typed. This
        /// happens only while adding or editing and only when the days box is not blank.
        /// </summary>
        private void TxtExpDays_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSource.Current == null)
            {
                return;
            }
            
            if (txtExpDays.Text != "")
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {

                    // For example, 30 days gives the date 30 days after the serial date, and 0
                    // gives the serial date itself. The date is written to the text box in
                    // short-date form and to the header ExpDt as a DateTime.
                    txtExpDt.Text = txtSerialDt.Text.ToDateTime().AddDays(txtExpDays.Text.ToInt32()).ToShortDateString();
                    ((ProdMst)bindingSource.Current).ExpDt = txtSerialDt.Text.ToDateTime().AddDays(txtExpDays.Text.ToInt32());
                }
            }
        }
    }
}
