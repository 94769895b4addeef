/*
 * Handles the sale challan detail grid (grdPurc). It can copy a pending sale-order line into the
 * current detail row, look up rates or MRP on Ctrl+R, and mask and check an MM/YY expiry text
 * while it is edited. It also deletes a challan and then removes detail rows whose master is gone,
 * and carries values forward from the previous row into a fresh one. Most writes go to
 * bindingSourceDet.Current, cast to SaleChlnDet, rather than to grid cells. Several handlers do
 * nothing while the navigator's Save or Cancel button is checked, so they stay quiet during those
 * operations.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using System.Threading.Tasks;
using System.Linq;

using System.ComponentModel;
using Transaction.Models.SaleChlnMst;
using Transaction.Models.Services;
namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// Lists sale-order lines that still have a balance, lets the user pick one, and copies its
        /// order link, lot, rate, rate basis, percentages and remarks into the current challan
        /// detail row.
        /// </summary>
        private void ListFromOrderFromGrid()
        {
            // Each balance is the ordered amount minus the per-line sums from SaleChlnDet and
            // SaleDet, which are grouped by SaleOrdDetId in the two subqueries. For example,
            // ordered Qty 100 with 30 already challaned and 20 already billed gives BalQty 50. A
            // line appears only if its order date is on or before the challan date in txtChlDt and
            // at least one of the Pcs, Qty or Weight balances is above zero.
            frmSelectionList oframmst = new frmSelectionList("Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(LotMst.LotNo,'') LotNo,isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight, round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) BalPcs, round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, isnull(SaleOrdDet.Remarks, 0) Remarks,  round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale,  isnull(SaleOrdDet.Cut,0) Cut, isnull(SaleOrdDet.RateApp,'') RateApp, isnull(SaleOrdDet.Amount,0) Amount,isnull(SaleOrdDet.AddPer,0) AddPer,isnull(SaleOrdDet.DiscPer,0) DiscPer, isnull(SaleOrdDet.Disc1Per,0) Disc1Per,isnull(SaleOrdDet.Disc2Per,0) Disc2Per, isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer, isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.ScreenId,0) ScreenId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId, isnull(SaleOrdMst.BookId,0) BookId,  isnull(SaleOrdMst.TransportId,0) TransportId, isnull(SaleOrdMst.StationId,0) StationId, isnull(SaleOrdMst.AccId,0) AccId,  isnull(SaleOrdMst.AgentId,0) AgentId,isnull(SaleOrdDet.LotId,0) LotId  " +
            "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleOrdDet.LotId left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs,             isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale              from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0))              SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs,              isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale              from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) )              SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId where  convert(date,SaleOrdMst.OrdDt,106) <= " + Liabrary.BaseClass.v2c(txtChlDt.Text.Tostring(), "D") + " And ( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0 Or  round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0  Or  round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0  )", Name, Code, this.ColSrNo.Name + "Grd");
            // The dialog is modal, so Result is read only after the user closes it.
            oframmst.ShowDialog();

            // Only the first returned row is used, even if the result holds more.
            if (oframmst.Result != null && oframmst.Result.Count > 0)
            {

                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SaleOrdDetId = oframmst.Result[0]["SaleOrdDetId"].ToInt32();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ChlNo = oframmst.Result[0]["OrdNo"].Tostring().Trim();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;

                // The lot is copied only when the order line has one. If the detail row already
                // has a different lot, the user is warned but the lot is still replaced by the
                // order's lot.
                if (oframmst.Result[0]["LotId"].ToInt32() > 0)
                {
                    if (((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).LotId.ToInt32() > 0 && ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).LotId.ToInt32() != oframmst.Result[0]["LotId"].ToInt32())
                    {
                        MessageBox.Show("Lot Mismatch in Sale Order", "Alert Message!");
                    }

                    ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).LotId = oframmst.Result[0]["LotId"].ToInt32();
                }

                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Rate = oframmst.Result[0]["Rate"].ToDouble();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).RateApp = oframmst.Result[0]["RateApp"].Tostring().Trim();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).AddPer = oframmst.Result[0]["AddPer"].ToDouble();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = oframmst.Result[0]["DiscPer"].ToDouble();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per = oframmst.Result[0]["Disc1Per"].ToDouble();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc2Per = oframmst.Result[0]["Disc2Per"].ToDouble();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).SGstPer = oframmst.Result[0]["SGstPer"].ToDouble();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).CGstPer = oframmst.Result[0]["CGstPer"].ToDouble();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).IGstPer = oframmst.Result[0]["IGstPer"].ToDouble();
                ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Remarks = oframmst.Result[0]["Remarks"].Tostring().Trim();

                // The cell-validated handler is called directly with null sender and args, so that
                // handler has to work without them. It runs after all the copied values are in
                // place.
                grdPurc_CellValidated(null, null);
            }
            else
            {
                // Shown both when the user picks nothing and when Result is null.
                MessageBox.Show("There is no pending Challan...", "Northwind Trading : Alert... ");
            }
            // Footer totals are recomputed on both paths, whether or not a line was copied.
            CallFooterTotal();
        }

        /// <summary>
        /// Ctrl+R on a row whose item id is above zero offers a rate list, an MRP pick or Cancel.
        /// The choice is read back from the message box's Tag.
        /// </summary>
        private void grdPurc_KeyDown(object sender, KeyEventArgs e)
        {
            if (grdPurc.CurrentRow != null && e.Control && e.KeyCode == Keys.R && grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
            {
                frmMsgBox frm = new frmMsgBox("RateList", "MRP", "Cancel", "");
                frm.ShowDialog();
                if (frm.Tag.Tostring().Trim() == "RateList")
                {
                    // Fetches the last rates for the selected party and the row's item in the
                    // context of "SaleMst".
                    Liabrary.BaseClass.GetLastRateList(cboAccId.SelectedValue.ToInt32(), grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32(), grdPurc, "SaleMst", Code);
                }
                else if (frm.Tag.Tostring().Trim() == "MRP")
                {
                    // Lists every MRP/Rate pair recorded in SaleDet for this item, ordered by MRP.
                    // The picked pair is written straight into the grid cells.
                    frmSelectionList ofrm = new frmSelectionList("Select isnull(Mrp,0) Mrp,isnull(Rate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.SaleDet Where isnull(ItemId,0) = " + grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() + " order by isnull(Mrp,0)", Name, "Mrp", grdPurc.Name);
                    ofrm.ShowDialog();
                    if (ofrm.Result.Count > 0 && grdPurc.CurrentRow != null)
                    {
                        grdPurc.CurrentRow.Cells[ColMrp.Name].Value = ofrm.Result[0]["Mrp"].ToDouble();
                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = ofrm.Result[0]["Rate"].ToDouble();
                    }
                }
                // This second rate-list call, in the "SaleChlnMst" context, runs after every
                // choice, Cancel included.
                Liabrary.BaseClass.GetLastRateList(cboAccId.SelectedValue.ToInt32(), grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32(), grdPurc, "SaleChlnMst", Code);
            }
        }

        /// <summary>
        /// Attaches the expiry-date key and validation handlers to the editing TextBox only for the
        /// ExpDt column, and only when it is a ZalverioTextBoxColumn.
        /// </summary>
        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
                // The editing control can be reused across cells, so both handlers check the
                // current column themselves before doing anything.
                TextBox autoText = e.Control as TextBox;
                autoText.Name = "txt" + grdPurc.CurrentCell.OwningColumn.Name;
                // Removing each handler before adding it keeps one subscription per event when the
                // same control is shown again.
                autoText.KeyPress -= new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                autoText.KeyPress += new KeyPressEventHandler(TxtGridExpDt_KeyPress);
                autoText.Validating -= new CancelEventHandler(TxtGridExpDt_Validating);
                autoText.Validating += new CancelEventHandler(TxtGridExpDt_Validating);
            }
        }

        /// <summary>
        /// Accepts an empty value or a five-character MM/YY value. On a bad value it cancels the
        /// edit and clears both the text and the cell.
        /// </summary>
        private void TxtGridExpDt_Validating(object sender, CancelEventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked)
                return;

            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            TextBox autoText = (TextBox)sender;
            bool lValue = true;
            // Position 2 is taken to be the separator that the KeyPress handler inserts. Month is
            // read from the first two characters and year from the last two.
            if (autoText.Text.Tostring().Trim().Length == 5)
            {
                // Two-digit year window, starting one year before the financial-year start. For
                // example, an FY starting in 2024 gives 23 to 43, so "07/22" is rejected and
                // "07/23" is accepted.
                int nFromYear = GlobalVars.FyStartDate.Year - 2000 - 1;
                int nToYear = nFromYear + 20;
                // A month outside 01 to 12 is rejected, so "00" fails.
                if (autoText.Text.Tostring().Trim().Substring(0, 2).ToInt32() > 12 || autoText.Text.Tostring().Trim().Substring(0, 2).ToInt32() < 1)
                {
                    MessageBox.Show("Invalid Month of expiry date", "Alert Message!");
                    e.Cancel = true;
                    lValue = false;
                }
                else if (autoText.Text.Tostring().Trim().Substring(3, 2).ToInt32() < nFromYear || autoText.Text.Tostring().Trim().Substring(3, 2).ToInt32() > nToYear)
                {
                    MessageBox.Show("Invalid Year Of Expiry date", "Alert Message!");
                    e.Cancel = true;
                    lValue = false;
                }
            }
            else if (autoText.Text.Tostring().Trim() != "")
            {
                MessageBox.Show("Invalid Expiry Date", "Alert Message!");
                e.Cancel = true;
                lValue = false;
            }
            // e.Cancel keeps focus in the editor, and clearing the text and the cell discards the
            // bad entry instead of leaving it bound.
            if (!lValue)
            {
                if (grdPurc.CurrentCell != null && grdPurc.CurrentCell.OwningColumn.Name == ColExpDt.Name)
                    grdPurc.CurrentCell.Value = "";
                autoText.Text = "";
            }
        }

        /// <summary>
        /// Masks expiry input as MM/YY. Non-digits are blocked, except Backspace.
        /// </summary>
        private void TxtGridExpDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdPurc.CurrentCell.OwningColumn.Name != ColExpDt.Name)
                return;

            TextBox autoText = (TextBox)sender;
            string sText = autoText.Text.Tostring().Trim();
            if (!e.KeyChar.IsNumeric() && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
            else if (sText.Length == 2 && e.KeyChar != (char)Keys.Back)
            {
                sText += "/";
                autoText.Text = sText;
                autoText.SelectionStart = 4;
            }
        }

        #region Crude

        /// <summary>
        /// Runs after a delete has been confirmed. The service delete runs on a worker thread, then
        /// the view table is refilled on the UI thread.
        /// </summary>
        private async void frmSaleChlnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {

            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true)
                return;

            await Task.Run(() =>
            {
                SaleChlnmstService.Delete(SaleChlnmst.SaleChlnId.ToInt32());
            });
            FillViewTable();

            using (DataTable oDataTable = new DataTable())
            {

                // Selects every SaleChlnDet row whose SaleChlnId has no matching SaleChlnMst row.
                // This covers all challans, not only the one just deleted.
                string sDetsql1 = "Select isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnDet.SaleChlnId,0) not in " +
                    "   (Select isnull(SaleChlnMst.SaleChlnId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst)";
                Liabrary.BaseClass.FillTable(oDataTable, sDetsql1);
                foreach (DataRow row in oDataTable.Rows)
                {
                    var nSaleChlnDetId = row["SaleChlnDetId"].ToInt32();
                    // Each orphan detail row is deleted by its own statement, one per row found.
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet where isnull(SaleChlnDetId,0) = " + nSaleChlnDetId + "");
                }
            }
        }

        #endregion

        private void frmSaleChlnMst_CancelAfter_Click(object sender, CancelEventArgs e)
        {

        }

        private void frmSaleChlnMst_CancelBefore_Click(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// When entering a fresh row in Add or Edit mode, copies percentages, fold, rate and rate
        /// basis from the row above into the bound current item.
        /// </summary>
        private void grdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked)
                return;

            if (grdPurc.CurrentRow != null)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    // Copying happens only when all of these hold: the row is not the first, its
                    // SrNo is 0, the row above has a SrNo above zero, and lRepeatGridRowValue is
                    // set. For example, entering row 3 after filling row 2 copies row 2's values.
                    if (e.RowIndex > 0 && grdPurc.Rows[e.RowIndex].Cells[ColSrNo.Name].Value.ToInt32() == 0 && grdPurc.Rows[e.RowIndex - 1].Cells[ColSrNo.Name].Value.ToInt32() > 0 && lRepeatGridRowValue)
                    {
                        ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).AddPer = grdPurc.Rows[e.RowIndex - 1].Cells[ColAddPer.Name].Value.ToDouble();
                        ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).DiscPer = grdPurc.Rows[e.RowIndex - 1].Cells[ColDiscPer.Name].Value.ToDouble();
                        ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc1Per = grdPurc.Rows[e.RowIndex - 1].Cells[ColDisc1Per.Name].Value.ToDouble();
                        ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Disc2Per = grdPurc.Rows[e.RowIndex - 1].Cells[ColDisc2Per.Name].Value.ToDouble();
                        ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Fold = grdPurc.Rows[e.RowIndex - 1].Cells[ColFold.Name].Value.ToDouble();

                        // The item is carried forward only when the row above has one, so an empty
                        // item there never overwrites the current row's item.
                        if (this.grdPurc.Rows[e.RowIndex - 1].Cells[this.colItemId.Name].Value.ToInt32() > 0)
                        {
                            ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).ItemId = grdPurc.Rows[e.RowIndex - 1].Cells[colItemId.Name].Value.ToInt32();
                        }

                        ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).Rate = grdPurc.Rows[e.RowIndex - 1].Cells[ColRate.Name].Value.ToDouble();
                        ((Transaction.Models.SaleChlnMst.SaleChlnDet)bindingSourceDet.Current).RateApp = grdPurc.Rows[e.RowIndex - 1].Cells[ColRateApp.Name].Value.Tostring().Trim();
                    }
                }
            }
        }

        private void CboAgentId_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// In Add or Edit mode, focus that lands on the read-only, non-tab-stop SrNo cell of the
        /// first row is pushed on with a simulated Tab.
        /// </summary>
        private void GrdPurc_Enter(object sender, EventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked)
                return;

            if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
            {
                if (grdPurc.CurrentRow != null && ColSrNo.ReadOnly && !ColSrNo.TabStop && grdPurc.CurrentCell.OwningColumn.Name == ColSrNo.Name && grdPurc.CurrentRow.Index == 0)
                {
                    // SendKeys.Send posts the Tab to the active window. Returning right after
                    // stops any further handling of this entry.
                    SendKeys.Send("{Tab}");
                    return;
                }
            }
        }



    }

}
