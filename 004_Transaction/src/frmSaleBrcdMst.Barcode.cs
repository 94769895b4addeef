/*
 * A barcode-driven sale entry form, with handlers that keep the sale master and its detail grid in
 * step. When a scan is validated, the code resolves the text to an unsold purchase piece, or else
 * to an item code. It fills the current detail in both the bound SaleDet object (bindingSourceDet)
 * and the grdPurc cells, reruns the grid's validation, and saves the master through
 * SalemstService. It then writes the new SaleDetId back onto the purchase piece. Most handlers
 * first return when the navigator's Save or Cancel button is checked. Deleting a sale also removes
 * detail rows whose SaleMst is gone and clears purchase links that no longer match any detail.
 */
using Liabrary;
using static Liabrary.GlobalVars;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;
using System.Threading.Tasks;

namespace Transaction
{
    public partial class frmSaleBrcdMst : frmNavigation
    {
        /// <summary>
        /// Validating handler for the scan box, run for each entered code. It only does work in an
        /// edit mode with a current master. A successful scan leaves one more or one refreshed
        /// detail line, a saved master and focus on the pieces box; a failed lookup shows an alert
        /// and cancels validation.
        /// </summary>
        private void TextPurcSubDetId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int nId;
            // While Save or Cancel is checked, the lookups and the master save below are skipped
            // entirely.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if ((nAddEditMode == (int)AddEditMode.View || bindingSource.Current == null))
            {
                return;
            }
            // Optional Mrp, Rate and PRate chosen from past sales; 0 means no choice was made.
            // They are applied only when the item-code path finds no unsold purchase piece.
            double nMrp = 0d;
            double nRate = 0d;
            double nPRate = 0d;
            // Blank text and a literal "0" are not looked up; the empty case is handled at the
            // end.
            if ((TextPurcSubDetId.Focused && (TextPurcSubDetId.Text.Tostring().Trim() != "") && (TextPurcSubDetId.Text.Tostring().Trim() != "0")))
            {

                string Tag = this.grdPurc.Name;
                using (System.Data.DataTable rs = (new System.Data.DataTable()))
                {
                    // Lists each distinct Mrp/Rate/PRate combination from earlier sale lines of
                    // the item whose ItemCode equals the typed text, cheapest Mrp first. Single
                    // quotes in the text are doubled so the string literal stays intact.
                    string sSql = " Select isnull(SaleDet.Mrp,0) Mrp,isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.PRate,0) PRate,SaleDet.ItemId " +
                        " from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
                         " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                        " Where isnull(ItemMst.ItemCode,0) = '" + Extension.Tostring(TextPurcSubDetId.Text).Replace("'", "''") + "' " +
                        " group by isnull(SaleDet.Mrp,0),isnull(SaleDet.Rate,0),isnull(SaleDet.PRate,0),SaleDet.ItemId " +
                        " order by isnull(SaleDet.Mrp,0)";

                    Liabrary.BaseClass.FillTable(rs, sSql);
                    // The picker opens only when there are at least two combinations. For example,
                    // earlier sales at Mrp 100 and 120 give two rows, and picking the 120 row sets
                    // nMrp to 120. With zero or one row, the three values stay 0 and the item
                    // master's own rates are used later.
                    if ((rs.Rows.Count > 1))
                    {
                        Liabrary.frmSelectionList oSelectionList = new Liabrary.frmSelectionList(sSql, this.Name, "Mrp", Tag, null, '\0', default(Point), null, null, null, "", null, true);
                        oSelectionList.ShowDialog();
                        // The chosen values are kept only when the user picked a row and the grid
                        // has a current row.
                        if ((oSelectionList.Result.Count > 0 && grdPurc.CurrentRow != null))
                        {
                            nMrp = Extension.ToDouble(oSelectionList.Result[0]["Mrp"]);
                            nRate = Extension.ToDouble(oSelectionList.Result[0]["Rate"]);
                            nPRate = Extension.ToDouble(oSelectionList.Result[0]["PRate"]);
                        }
                        rs.Dispose();
                    }
                }
                // Every scan starts the pieces box at 1, matching the Pcs of 1 written into the
                // detail below.
                TextPcs.Text = "1";
                string strBarcode = ((ZalverioTextBox)sender).Text.Tostring().Trim();
                int nPurcSubDetId = 0;
                using (DataTable rs = new DataTable())
                {
                    nId = 0;
                    // Text of fewer than 10 characters that is numeric is read as a PurcSubDetId.
                    // Nine digits at most (999,999,999) always fits in an int. Longer or
                    // non-numeric text leaves nId at 0.
                    if ((Extension.IsNumeric(strBarcode) && strBarcode.Length < 10))
                    {
                        nId = Extension.ToInt32(strBarcode);
                    }
                    // Finds the purchase piece with id nId only if no SaleDet row refers to it
                    // yet. The left join plus the isnull(...)=0 test keeps only unsold pieces.
                    // SaleRate is returned as the constant 0.
                    string sSql = " Select isnull(PurcDet.ItemId,0) ItemId,isnull(ItemMst.ItemCode,'') ItemCode, 0 SaleRate,isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.PurchRate,0) PRate, isnull(PurcSubDet.ProdNo,'') ProdNo, isnull(PurcSubDet.PurcSubDetId,0) PurcSubDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcSubDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.PurcSubDetId = PurcSubDet.PurcSubDetId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PUrcDet.ItemId Where isnull(PurcSubDet.PurcSubDetId,0) = " + nId.ToString() + " And isnull(SaleDet.PurcSubDetId,0) = 0";
                    Liabrary.BaseClass.FillTable(rs, sSql);
                    // The blank flag is set only by the branches that fill a detail line. If it
                    // stays false, the alert below is shown.
                    bool blank = false;
                    if (rs.Rows.Count > 0)
                    {

                        // A piece found with ItemId 0 fills nothing. Since the item-code search is
                        // in the else branch, it is not tried in this case, and the scan ends in
                        // the alert.
                        if ((Extension.ToInt32(rs.Rows[0]["ItemId"]) > 0))
                        {
                            // Looks for a grid line that already holds this PurcSubDetId so the
                            // same piece is not added twice. If none matches, a new detail is
                            // appended and made current.
                            DataGridViewRow rowsView = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => (Extension.ToInt32(p.Cells[ColPurcSubDetId.Name].Value) == nId)).FirstOrDefault() as DataGridViewRow;
                            
                            if ((rowsView == null))
                            {
                                bindingSourceDet.AddNew();
                                grdPurc.CurrentCell = grdPurc[ColSrNo.Name, (bindingSourceDet.Count - 1)];
                            }
                            else if ((rowsView != null))
                            {
                                grdPurc.CurrentCell = this.grdPurc[this.ColSrNo.Name, rowsView.Index];
                            }
                            // Each field is written to the bound SaleDet and to the matching grid
                            // cell so both show the same values before recalculation. Amt and GAmt
                            // take SaleRate, which this query always returns as 0.
                            ComboItemId.SelectedValue = Extension.ToInt32(rs.Rows[0]["ItemId"]);
                            ((SaleDet)bindingSourceDet.Current).PurcSubDetId = new int?(Extension.ToInt32(rs.Rows[0]["PurcSubDetId"]));
                            nPurcSubDetId = Extension.ToInt32(rs.Rows[0]["PurcSubDetId"]);
                            ((SaleDet)bindingSourceDet.Current).ItemId = new int?(Extension.ToInt32(rs.Rows[0]["ItemId"]));
                            grdPurc.CurrentRow.Cells[ColItemId.Name].Value = Extension.ToInt32(rs.Rows[0]["ItemId"]);
                            grdPurc.CurrentRow.Cells[ColItemCode.Name].Value = Extension.ToInt32(rs.Rows[0]["ItemId"]);
                            ((SaleDet)bindingSourceDet.Current).Rate = new double?(Extension.ToDouble(rs.Rows[0]["SaleRate"]));
                            grdPurc.CurrentRow.Cells[ColRate.Name].Value = Extension.ToDouble(rs.Rows[0]["SaleRate"]);
                            ((SaleDet)bindingSourceDet.Current).Cut = new double?(Extension.ToDouble(rs.Rows[0]["Cut"]));
                            grdPurc.CurrentRow.Cells[ColCut.Name].Value = Extension.ToDouble(rs.Rows[0]["Cut"]);
                            ((SaleDet)bindingSourceDet.Current).PRate = new double?(Extension.ToDouble(rs.Rows[0]["PRate"]));
                            grdPurc.CurrentRow.Cells[ColPRate.Name].Value = Extension.ToDouble(rs.Rows[0]["PRate"]);
                            ((SaleDet)bindingSourceDet.Current).Pcs = new double?(1d);
                            grdPurc.CurrentRow.Cells[ColPcs.Name].Value = 1d;
                            ((SaleDet)bindingSourceDet.Current).RateApp = ColPcs.HeaderText;
                            grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = ColPcs.HeaderText;
                            ((SaleDet)bindingSourceDet.Current).Amt = new double?(Extension.ToDouble(rs.Rows[0]["SaleRate"]));
                            this.grdPurc[this.colAmt.Name, this.grdPurc.CurrentRow.Index].Value = Extension.ToDouble(rs.Rows[0]["SaleRate"]);
                            ((SaleDet)bindingSourceDet.Current).GAmt = new double?(Extension.ToDouble(rs.Rows[0]["SaleRate"]));
                            grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = Extension.ToDouble(rs.Rows[0]["SaleRate"]);
                            ((SaleDet)bindingSourceDet.Current).Remarks = Extension.Tostring((rs.Rows[0]["ProdNo"])).Trim();
                            grdPurc.CurrentRow.Cells[ColRemarks.Name].Value = Extension.Tostring((rs.Rows[0]["ProdNo"])).Trim();
                            grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                            


                            blank = true;
                        }
                    }
                    else
                    {
                        // No unsold piece has this id, so the text is treated as an item code
                        // instead.
                        string sitemcode = TextPurcSubDetId.Text.Tostring().Trim();
                        using (DataTable getItems = new DataTable())
                        {
                            string getitem;
                            sSql = string.Concat(new string[]
                            {
                            " Select isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.Cut,0) Cut, isnull(ItemMst.PurchRate,0) PRate,isnull(ItemMst.Mrp,0) Mrp,isnull(ItemMst.SaleRate,0) SaleRate from ",
                            Liabrary.GlobalVars.gCurDatabase,
                            ".dbo.ItemMst Where isnull(ItemCode,'') = ",
                            Liabrary.BaseClass.v2c(sitemcode, "C")
                            });

                            // When no item has this code, getItems is empty and blank stays false,
                            // which leads to the alert.
                            Liabrary.BaseClass.FillTable(getItems, sSql);
                            if (getItems.Rows.Count > 0)
                            {
                                int ittemid = Extension.ToInt32(getItems.Rows[0]["ItemId"]);
                                using (DataTable getPurcItems = new DataTable())
                                {
                                    // Picks the unsold purchase piece of this item with the lowest
                                    // PurcDetId, so pieces are used up in purchase-line order.
                                    getitem = string.Concat(new string[]
                                    {
                                    "Select top 1 isnull(PurcDet.ItemId,0) ItemId,0 SaleRate,isnull(ItemMst.Cut,0) Cut, isnull(PurcSubDet.PurcSubDetId,0) PurcSubDetId from ",
                                    Liabrary.GlobalVars.gCurDatabase,
                                    ".dbo.PurcSubDet left join ",
                                    Liabrary.GlobalVars.gCurDatabase,
                                    ".dbo.SaleDet on SaleDet.PurcSubDetId = PurcSubDet.PurcSubDetId left join ",
                                    Liabrary.GlobalVars.gCurDatabase,
                                    ".dbo.PurcDet on PurcDet.PurcDetId = PurcSubDet.PurcDetId left join ",
                                    Liabrary.GlobalVars.gCurDatabase,
                                    ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId Where isnull(PurcDet.ItemId,0) = ",
                                    ittemid.ToString(),
                                    " And isnull(SaleDet.PurcSubDetId,0) = 0 order by isnull(PurcDet.PurcDetId,0)"
                                    });

                                    Liabrary.BaseClass.FillTable(getPurcItems, getitem);
                                    if (getPurcItems.Rows.Count > 0)
                                    {
                                        // Reuses a grid line whose PurcSubDetId equals nId, the
                                        // number parsed from the typed text, and otherwise appends
                                        // a new detail.
                                        DataGridViewRow rowsView = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => (Extension.ToInt32(p.Cells[ColPurcSubDetId.Name].Value) == nId)).FirstOrDefault() as DataGridViewRow;
                                        if ((rowsView == null))
                                        {
                                            bindingSourceDet.AddNew();
                                            grdPurc.CurrentCell = this.grdPurc[this.ColSrNo.Name, bindingSourceDet.Count - 1];
                                        }
                                        else if ((rowsView != null))
                                        {
                                            grdPurc.CurrentCell = this.grdPurc[this.ColSrNo.Name, rowsView.Index];
                                        }
                                        // This path records the piece's PurcSubDetId in
                                        // nPurcSubDetId, so the link update after saving runs.
                                        ComboItemId.SelectedValue = Extension.ToInt32(getPurcItems.Rows[0]["ItemId"]);
                                        ((SaleDet)bindingSourceDet.Current).PurcSubDetId = new int?(Extension.ToInt32(getPurcItems.Rows[0]["PurcSubDetId"]));
                                        nPurcSubDetId = Extension.ToInt32(getPurcItems.Rows[0]["PurcSubDetId"]);
                                        ((SaleDet)bindingSourceDet.Current).ItemId = new int?(Extension.ToInt32(getPurcItems.Rows[0]["ItemId"]));
                                        grdPurc.CurrentRow.Cells[ColItemId.Name].Value = Extension.ToInt32(getPurcItems.Rows[0]["ItemId"]);
                                        ((SaleDet)bindingSourceDet.Current).Rate = new double?(Extension.ToDouble(getPurcItems.Rows[0]["SaleRate"]));
                                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = Extension.ToDouble(getPurcItems.Rows[0]["SaleRate"]);
                                        ((SaleDet)bindingSourceDet.Current).Cut = new double?(Extension.ToDouble(getPurcItems.Rows[0]["Cut"]));
                                        grdPurc.CurrentRow.Cells[ColCut.Name].Value = Extension.ToDouble(getPurcItems.Rows[0]["Cut"]);
                                        ((SaleDet)bindingSourceDet.Current).PRate = new double?(Extension.ToDouble(getPurcItems.Rows[0]["PRate"]));
                                        grdPurc.CurrentRow.Cells[ColPRate.Name].Value = Extension.ToDouble(getPurcItems.Rows[0]["PRate"]);
                                        ((SaleDet)bindingSourceDet.Current).Pcs = new double?(1d);
                                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = 1d;
                                        ((SaleDet)bindingSourceDet.Current).RateApp = ColPcs.HeaderText;
                                        grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = ColPcs.HeaderText;
                                        ((SaleDet)bindingSourceDet.Current).Amt = new double?(Extension.ToDouble(getPurcItems.Rows[0]["SaleRate"]));
                                        grdPurc[this.colAmt.Name, this.grdPurc.CurrentRow.Index].Value = Extension.ToDouble(getPurcItems.Rows[0]["SaleRate"]);
                                        ((SaleDet)bindingSourceDet.Current).GAmt = new double?(Extension.ToDouble(getPurcItems.Rows[0]["SaleRate"]));
                                        grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = Extension.ToDouble(getPurcItems.Rows[0]["SaleRate"]);
                                        grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                                        

                                        blank = true;
                                    }
                                    else
                                    {
                                        // The item exists but has no unsold purchase piece: the
                                        // line is built from the item master and the picker
                                        // overrides, with no PurcSubDetId.
                                        DataGridViewRow rowsView2 = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => (Extension.ToInt32(p.Cells[ColPurcSubDetId.Name].Value) == nId)).FirstOrDefault() as DataGridViewRow;
                                        // With exactly two grid rows and no matching line, a new
                                        // detail is added only when the current line already
                                        // carries an item. Otherwise the last existing detail is
                                        // reused instead of adding another.
                                        if ((rowsView2 == null && grdPurc.Rows.Count != 2))
                                        {
                                            bindingSourceDet.AddNew();
                                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, (bindingSourceDet.Count - 1)];
                                        }
                                        else if ((rowsView2 == null && grdPurc.Rows.Count == 2))
                                        {
                                            if (Extension.ToInt32(grdPurc.CurrentRow.Cells[ColItemId.Name].Value) > 0)
                                            {
                                                bindingSourceDet.AddNew();
                                            }
                                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, bindingSourceDet.Count - 1];
                                        }
                                        else if (rowsView2 != null)
                                        {
                                            grdPurc.CurrentCell = this.grdPurc[this.ColSrNo.Name, rowsView2.Index];
                                        }
                                        ComboItemId.SelectedValue = ittemid;
                                        ((SaleDet)bindingSourceDet.Current).ItemId = new int?(Extension.ToInt32(getItems.Rows[0]["ItemId"]));
                                        grdPurc.CurrentRow.Cells[ColItemId.Name].Value = Extension.ToInt32(getItems.Rows[0]["ItemId"]);
                                        // Item master rates are the defaults, and a positive
                                        // picker value replaces each one. For example, a master
                                        // SaleRate of 80 with a picked Rate of 95 gives 95. If the
                                        // picker was never shown, nRate is 0 and the rate stays
                                        // 80.
                                        double nSaleRate = Extension.ToDouble(getItems.Rows[0]["SaleRate"]);
                                        double PRate = Extension.ToDouble(getItems.Rows[0]["PRate"]);
                                        double Mrp = Extension.ToDouble(getItems.Rows[0]["Mrp"]);
                                        if ((nRate > 0d)) { nSaleRate = nRate; }
                                        if ((nMrp > 0d)) { Mrp = nMrp; }
                                        if ((nPRate > 0d)) { PRate = nPRate; }


                                        ((SaleDet)bindingSourceDet.Current).Rate = new double?(nSaleRate);
                                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = nSaleRate;
                                        ((SaleDet)bindingSourceDet.Current).Cut = new double?(Extension.ToDouble(getItems.Rows[0]["Cut"]));
                                        grdPurc.CurrentRow.Cells[ColCut.Name].Value = Extension.ToDouble(getItems.Rows[0]["Cut"]);
                                        ((SaleDet)bindingSourceDet.Current).PRate = new double?(PRate);
                                        grdPurc.CurrentRow.Cells[ColPRate.Name].Value = PRate;
                                        ((SaleDet)bindingSourceDet.Current).Mrp = new double?(Mrp);
                                        grdPurc.CurrentRow.Cells[ColMrp.Name].Value = Mrp;
                                        ((SaleDet)bindingSourceDet.Current).Pcs = new double?(1d);
                                        grdPurc.CurrentRow.Cells[ColPcs.Name].Value = 1d;
                                        ((SaleDet)bindingSourceDet.Current).RateApp = ColPcs.HeaderText;
                                        grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = ColPcs.HeaderText;
                                        ((SaleDet)bindingSourceDet.Current).Amt = new double?(nSaleRate);
                                        this.grdPurc[this.colAmt.Name, this.grdPurc.CurrentRow.Index].Value = nSaleRate;
                                        ((SaleDet)bindingSourceDet.Current).GAmt = new double?(nSaleRate);
                                        grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nSaleRate;
                                        grdPurc.InvalidateRow(grdPurc.CurrentRow.Index);
                                        

                                        // nPurcSubDetId stays 0 on this path, so no purchase piece
                                        // is linked after the save.
                                        blank = true; 
                                    }
                                }
                            }
                        }
                    }

                    {                       
                        if (blank)
                        {
                            // The row index is captured before the validation handler runs and is
                            // passed to cboGridItemUpdate. The handler runs both before and after
                            // that update.
                            int nRowIndex = grdPurc.CurrentRow.Index;
                            grdPurc_CellValidated(null, null);
                            cboGridItemUpdate(nRowIndex, blank);
                            grdPurc_CellValidated(null, null);


                            // The master is saved on every successful scan: it is created when
                            // SaleId is still 0 and edited otherwise.
                            if (Extension.ToInt32(Salemst.SaleId) == 0)
                            {
                                SalemstService.Create(Salemst);
                            }
                            else
                            {
                                SalemstService.Edit(Salemst);
                            }
                            // Both conditions of the & are always evaluated; neither has side
                            // effects.
                            if ((nPurcSubDetId > 0 & bindingSourceDet.Current != null))
                            {
                                // Despite its name, PurcSubDetId here holds the current detail's
                                // SaleDetId. If it is still 0, no link is written.
                                int PurcSubDetId = Extension.ToInt32((((SaleDet)bindingSourceDet.Current).SaleDetId));
                                if ((PurcSubDetId > 0))
                                {
                                    // Stores the sale detail's id on the purchase piece it came
                                    // from.
                                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcSubDet Set SaleDetId = " + PurcSubDetId.ToString() + " Where isnull(PurcSubDetId,0) = " + nPurcSubDetId.ToString());
                                }
                            }
                            TextPcs.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Record Not found", "Alert Message!");
                            // Cancelling keeps focus in the scan box after the alert.
                            e.Cancel = true;
                        }
                    }

                }
                // The box is cleared after every looked-up entry, found or not, so it is empty for
                // the next scan.
                TextPurcSubDetId.Text = "";
            }
            // An empty box with focus moves on to cboStatus. Because the text was just cleared
            // above, this test also applies to looked-up scans whenever the box still reports
            // focus.
            if ((TextPurcSubDetId.Focused && TextPurcSubDetId.Text.Tostring().Trim() == ""))
            {
                cboStatus.Focus();
            }

        }
   
        /// <summary>
        /// Runs DelUnUsedRecs once the form has closed.
        /// </summary>
        private void frmSaleBrcdMst_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            DelUnUsedRecs();
        }

        /// <summary>
        /// On entering cboMode, a tax type other than exactly "Tax" or "Retail" (trimmed,
        /// case-sensitive) is set to "TAX INVOICE". For example, "Retail" is kept, while "retail"
        /// or an empty box becomes "TAX INVOICE".
        /// </summary>
        private void cboMode_Enter(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if ((this.cboMode.Focused && cboTaxType.Text.Tostring().Trim() != "Tax" && cboTaxType.Text.Tostring().Trim() != "Retail"))
            {
                this.cboTaxType.Text = "TAX INVOICE";
            }
        }
        /// <summary>
        /// Entering the time box fills it with the current time in 12-hour form, such as 14:05
        /// becoming "02:05 PM". It does so only when the date box holds a valid date, and it
        /// overwrites any time typed earlier.
        /// </summary>
        private void txtInvTime_Enter(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (Extension.IsDate(this.txtInvDt.Text))
            {
                this.txtInvTime.Text = System.DateTime.Now.ToString("hh:mm tt");
            }
        }
        /// <summary>
        /// Runs after a delete. The master delete runs on a worker thread and is awaited, and the
        /// remaining steps continue on the form's thread. After the view table is refilled, detail
        /// rows without a master are removed, and then links to missing details are cleared.
        /// </summary>
        private async void frmSaleMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() => SalemstService.Delete(Extension.ToInt32(Salemst.SaleId)));
            FillViewTable();
            using (DataTable Table = new DataTable()) {
                // Finds SaleDet rows whose SaleId no longer matches any SaleMst, such as the lines
                // of the sale just deleted. Each one is then deleted by its own statement.
                string sSql= "Select isnull(SaleDet.SaleDetId,0) SaleDetId From "+gCurDatabase+ ".dbo.SaleDet where isnull(SaleDet.SaleId,0) not in "+
                   "   (Select isnull(SaleMst.SaleId,0) from " +gCurDatabase + ".dbo.SaleMst)" ;
                Liabrary.BaseClass.FillTable(Table, sSql);
                foreach (DataRow dr in Table.Rows)
                {
                    int SaleDetId = Extension.ToInt32(dr["SaleDetId"]);
                    Liabrary.BaseClass.ExecuteSQL("Delete from " + gCurDatabase + ".dbo.SaleDet where isnull(SaleDetId,0) = " + SaleDetId.ToString());
                }
            }
            // Runs after the orphan details are gone, so the purchase pieces they used lose their
            // SaleDetId. The isnull in the subquery keeps NULL ids out of the NOT IN list; a NULL
            // there would make NOT IN match no rows at all.
            Liabrary.BaseClass.ExecuteSQL("Update " + gCurDatabase + ".dbo.PurcSubDet Set SaleDetId = null where "+
                " isnull(SaleDetId,0) not in ( select isnull(SaleDetId,0) From "+gCurDatabase + ".dbo.SaleDet )");
        }

        /// <summary>
        /// When the scan box holds focus as the form closes, focus is moved to the remarks box
        /// first.
        /// </summary>
        private void frmSaleBrcdMst_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TextPurcSubDetId.Focused)
            {
                txtRemarks.Focus();
            }
        }

        /// <summary>
        /// Looks up the entered reference name in HasteMst and copies its MobNo into the bound
        /// master and the mobile box. When several rows share the name, the first row returned is
        /// used. When there is no match, the current mobile number is left as it is. The variable
        /// Barcode holds the reference name text.
        /// </summary>
        private void txtRefName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.nAddEditMode == (int)AddEditMode.View || bindingSource.Current == null)
            {
                return;
            }
            string Barcode = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            if (this.txtRefName.Focused && Barcode != "")
            {
                using (DataTable rsQry = new DataTable())
                {
                   string sSql = "Select isnull(MobNo,'') MobNo from " + gCurDatabase + ".dbo.HasteMst where isnull(HasteName,'') = " + Liabrary.BaseClass.v2c(Extension.Tostring(Barcode), "C");
                    Liabrary.BaseClass.FillTable(rsQry, sSql);
                    if (rsQry.Rows.Count > 0)
                    {
                        ((SaleMst)bindingSource.Current).MobNo = Extension.Tostring(rsQry.Rows[0]["MobNo"]).Trim();
                        txtMobNo.Text = Extension.Tostring(rsQry.Rows[0]["MobNo"]).Trim();
                    }
                }
            }
        }

        private void TextPcs_Leave(object sender, EventArgs e)
        {
           
        }
    }
}
