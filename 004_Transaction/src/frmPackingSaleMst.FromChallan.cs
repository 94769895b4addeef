/*
 * Loads sale-challan lines into the sale record open on this form. ListFromChallan lists challans
 * from the chosen book dated on or before the invoice date whose lines are unbilled or already
 * billed on this sale, then shows them for picking in frmSelectionList. For the picked challans it
 * deletes every existing detail line and rebuilds the lines from the challan lines. Header fields
 * come from the first picked challan, and in Add mode the adjustment grid is filled from challan
 * header totals. It expects bindingSource.Current to be a SaleMst and bindingSourceDet to hold
 * SaleDet rows, and it runs UpdateValues and CallFooterTotal last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        #region "Controls"



        #endregion




        /// <summary>
        /// Returns false only when the Save or Cancel toolbar button is in its checked state.
        /// Otherwise it returns true, whether or not the user picked any challans.
        /// </summary>
        private bool ListFromChallan()
        {
            // A checked Save or Cancel button makes the method return at once, before any query
            // runs or any grid row is touched.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
            {
                return false;
            }
            // The list starts with 0 so the IN clause below is never empty. The 0 also matches
            // challan lines with no sale line, because isnull turns their missing SaleChlnDetId
            // into 0.
            string lChlnIds = "0,";
            // Only in Edit mode with a current record are the challan lines already billed on this
            // sale added. That lets those challans appear again in the list.
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null)
            {
                using (DataTable dtChalns = new DataTable())
                {
                    // Collects each distinct challan-line id referenced by this sale's detail
                    // rows. Rows with no challan link show up as 0, which is already in the list.
                    string strSql = "Select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId from " + GlobalVars.gCurDatabase 
                        + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString() 
                        + " group by isnull(SaleDet.SaleChlnDetId,0)";
                    // With linked ids 12 and 15, the loop below turns "0," into "0,12,15,".
                    BaseClass.FillTable(dtChalns, strSql);
                    foreach (DataRow drChln in dtChalns.Rows)
                    {
                        lChlnIds = lChlnIds + drChln["SaleChlnDetId"].ToInt32().ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma. The string always ends with one because it starts as "0,",
            // so "0,12,15," becomes "0,12,15" and an Add-mode list becomes "0".
            lChlnIds = lChlnIds.Substring(0, lChlnIds.Length - 1);
            bool lRetVal = true;

            // One row per challan, with Pcs, Qty and Weight summed over its lines. ColChk is 1
            // when any of its lines is already linked to a sale line, which in practice means this
            // sale. Lines linked to other sales drop out, because their non-zero id is not in
            // lChlnIds.
            string strChlnQuery = "Select case when  sum( case when isnull(SaleDet.SaleChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, "
                + "isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, "
                + "isnull(SaleChlnMst.eBillNo,'') eBillNo, convert(varchar(10),SaleChlnMst.eBillDt,3) eBillDt, "
                + "isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight, "
                + "isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.DAccId,0) DAccId, "
                + "isnull(SaleChlnMst.AgentId,0) AgentId, "
                + "isnull(SaleChlnMst.TransportId,0) TransportId, isnull(SaleChlnMst.StationId,0) StationId, isnull(SaleChlnMst.BookId,0) BookId, "
                + "isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId, "
                + "isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.OrdNo,'') OrdNo, isnull(SaleChlnMst.LrNo,'') LrNo,SaleChlnMst.LrDt " 
                + "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId "
                + "where convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + " And isnull(SaleDet.SaleChlnDetId,0) In ( " + lChlnIds + ") "
                + "And isnull(SaleChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString()
                + " group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(AccMst.AccName,''), "
                + " isnull(SaleChlnMst.eBillNo,''), convert(varchar(10),SaleChlnMst.eBillDt,3), "
                + " isnull(SaleChlnMst.AccId,0),isnull(SaleChlnMst.DAccId,0), "
                + "isnull(SaleChlnMst.AgentId,0), isnull(SaleChlnMst.TransportId,0), "
                + "isnull(SaleChlnMst.StationId,0), isnull(SaleChlnMst.BookId,0), isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0), "
                + "isnull(SalechlnMst.HasteId,0),isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.LrNo,''),SaleChlnMst.LrDt ";
            // Shown modally. Result holds the chosen rows as DataRowView items, or is null or
            // empty when nothing was chosen, in which case no grid row or header field is changed.
            using (frmSelectionList frmOrderList = new frmSelectionList(strChlnQuery, this.Name, Code, cboFromOrdChl.Name + "Chl"))
            {
                frmOrderList.ShowDialog();
                if (frmOrderList.Result != null)
                {
                    if (frmOrderList.Result.Count > 0)
                    {
                        // lPassString becomes the comma list of picked SaleChlnIds, for example
                        // "4,9". It feeds the detail query and the adjustment queries.
                        string lPassString = "";
                        // lChlnNos collects the distinct challan numbers of the loaded lines in
                        // first-seen order. It is later stored as the sale's ChallanNo.
                        string lChlnNos = "";
                        foreach (DataRowView drview in frmOrderList.Result)
                        {
                            lPassString = lPassString + drview["SaleChlnId"].ToInt32().ToString() + ",";
                        }
                        // Result.Count is above 0 here, so the string is not empty and the
                        // trailing comma can be cut.
                        if (lPassString.Trim() != "")
                        {
                            lPassString = lPassString.Substring(0, lPassString.Length - 1);
                        }
                        DataTable dtTemp = new DataTable();
                        // Line-level data for the picked challans, ordered by challan number and
                        // then SrNo so the new lines keep challan order. The not-exists clause
                        // drops lines already billed on a sale other than the one whose id is
                        // passed as @p0.
                        strChlnQuery = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, "
                            + "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Mrp,0) Mrp,isnull(SaleChlnDet.Pcs,0) Pcs, isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.Qty,0) Qty, "
                            + " isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.Marka,'') Marka,isnull(SaleChlnDet.Fold,0) Fold, "
                            + "isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per, "
                            + "isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt,isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt, "
                            + "isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.CessPer,0) CessPer, "
                            + "isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, "
                            + "isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt, isnull(SaleChlnDet.GstGAmt,0) GstGAmt, "
                            + "isnull(SaleChlnDet.CessAmt,0) CessAmt,isnull(SaleChlnDet.ScreenId,0) ScreenId, isnull(SaleChlnDet.Bale,0) Bale, isnull(SaleChlnDet.Rate,0) Rate, "
                            + "isnull(SaleChlnMst.Remark,'') Remarks, isnull(SaleChlnDet.Remarks,'') GridRemarks, isnull(SaleChlnDet.RateApp,'') RateApp,"
                            + "isnull(SaleChlnDet.Amount,0) Amount,isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.ItemId,0) ItemId, isnull(SaleChlnDet.LotId,0) LotId,isnull(SaleChlnDet.GradeId,0) GradeId, "
                            + "isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.LrNo,'') LrNo, SaleChlnMst.LrDt, "
                            + "isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnMst.DAccId,0) DAccId "
                            + "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId "
                            + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId "
                            + "where isnull(SaleChlnMst.SaleChlnId,0) in (" + lPassString + ") "
                            + "And not exists (Select 1 from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId And isnull(SaleDet.SaleId,0) <> @p0) "
                            + "order by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnDet.SrNo,0)";
                        // @p0 is the current sale's SaleId, so lines already linked to this same
                        // sale are kept.
                        BaseClass.FillTableParam(dtTemp, strChlnQuery, ((Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32());
                        // Turning off the new-row placeholder first means Rows.Count below counts
                        // only real lines, so the delete loop never lands on the empty new row.
                        grdPurc.AllowUserToAddRows = false;
                        colItemId.ReadOnly = true;
                        // Runs from the last row to the first, so each removal leaves the indexes
                        // of the rows still to be removed unchanged. Each line is deleted through
                        // SalemstService and also taken out of bindingSourceDet.
                        for (int i = grdPurc.Rows.Count; i >= 1; i--)
                        {
                            // Moving the current cell makes the row being removed
                            // bindingSourceDet.Current, which is what DeleteSaleDet and
                            // RemoveCurrent act on.
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            SalemstService.DeleteSaleDet((Models.SaleMst.SaleDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                        // Header fields come only from the first picked challan, and most are
                        // copied only when that challan has a real value. A zero id or a blank
                        // string leaves the sale's own value in place.
                        if (frmOrderList.Result[0]["StationId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).StationId = frmOrderList.Result[0]["StationId"].ToInt32();
                        }
                        if (frmOrderList.Result[0]["TransportId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).TransportId = frmOrderList.Result[0]["TransportId"].ToInt32();
                        }
                        // A year of 2000 or earlier is treated as no date, so an empty or minimum
                        // LrDt does not overwrite the sale's date.
                        if (frmOrderList.Result[0]["LrDt"].ToDateTime().Year > 2000)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).LrDt = frmOrderList.Result[0]["LrDt"].ToDateTime();
                        }
                        if (frmOrderList.Result[0]["LrNo"].Tostring().Trim() != "")
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).LrNo = frmOrderList.Result[0]["LrNo"].Tostring().Trim();
                        }
                        if (frmOrderList.Result[0]["AgentId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).AgentId = frmOrderList.Result[0]["AgentId"].ToInt32();
                        }
                        if (frmOrderList.Result[0]["HasteId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).HasteId = frmOrderList.Result[0]["HasteId"].ToInt32();
                        }
                        ((Models.SaleMst.SaleMst)bindingSource.Current).OrderNo = frmOrderList.Result[0]["OrdNo"].Tostring().Trim();

                        ((Models.SaleMst.SaleMst)bindingSource.Current).eBillNo = frmOrderList.Result[0]["eBillNo"].Tostring().Trim();
                        if (frmOrderList.Result[0]["eBillDt"].ToDateTime().Year > 2000)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).eBillDt = frmOrderList.Result[0]["eBillDt"].ToDateTime();
                        }

                        // Vehicle and driver also set the combo boxes' SelectedValue directly,
                        // alongside the model property.
                        if (frmOrderList.Result[0]["VehicleId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).VehicleId = frmOrderList.Result[0]["VehicleId"].ToInt32();
                            cboVehicleId.SelectedValue = frmOrderList.Result[0]["VehicleId"].ToInt32();
                        }
                        if (frmOrderList.Result[0]["DriverId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).DriverId = frmOrderList.Result[0]["DriverId"].ToInt32();
                            cboDriverId.SelectedValue = frmOrderList.Result[0]["DriverId"].ToInt32();
                        }
                        // AccId is copied into both AccId and DAccId. The next check then replaces
                        // DAccId when the challan has its own.
                        if (frmOrderList.Result[0]["AccId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).AccId = frmOrderList.Result[0]["AccId"].ToInt32();
                            ((Models.SaleMst.SaleMst)bindingSource.Current).DAccId = frmOrderList.Result[0]["AccId"].ToInt32();
                        }
                        if (frmOrderList.Result[0]["DAccId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).DAccId = frmOrderList.Result[0]["DAccId"].ToInt32();
                        }
                        if (frmOrderList.Result[0]["BookId"].ToInt32() > 0)
                        {
                            ((Models.SaleMst.SaleMst)bindingSource.Current).BookId = frmOrderList.Result[0]["BookId"].ToInt32();
                        }
                        // Refreshes the detail currency manager after the header changes, before
                        // new lines are added.
                        bindingSourceDet.CurrencyManager.Refresh();
                        int lIndex = 0;
                        List<string> lChkChln = new List<string>();
                        // The grid is disabled while lines are added and restored to its earlier
                        // Enabled state after the loop.
                        var Isenabled = grdPurc.Enabled;
                        grdPurc.Enabled = false;
                        foreach (DataRow dr in dtTemp.Rows)
                        {
                            // AddNew makes the new SaleDet the Current item, so every assignment
                            // below fills that new line.
                            bindingSourceDet.AddNew();
                            // Only the first loaded line supplies the header Remarks. These are
                            // the header remarks of the first challan in number order.
                            if (lIndex == 0)
                            {
                                ((Models.SaleMst.SaleMst)bindingSource.Current).Remarks = dr["Remarks"].Tostring().Trim();
                            }
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = lIndex + 1;
                            // Ids are set only when positive, so a missing id leaves the new
                            // line's default in place.
                            if (dr["ItemId"].ToInt32() > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                            }
                            if (dr["ScreenId"].ToInt32() > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ScreenId = dr["ScreenId"].ToInt32();
                            }
                            if (dr["LotId"].ToInt32() > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32();
                            }
                            if (dr["GradeId"].ToInt32() > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GradeId = dr["GradeId"].ToInt32();
                            }
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = dr["Cut"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Bale = dr["Bale"].ToInt32();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Marka = dr["Marka"].Tostring().Trim();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Fold = dr["Fold"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Qty = dr["Qty"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Weight = dr["Weight"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = dr["Amount"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Mrp = dr["Mrp"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = dr["DiscAmt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = dr["Disc1Per"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = dr["Disc1Amt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = dr["Disc2Per"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = dr["Disc2Amt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = dr["VatAmt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = dr["CessAmt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = dr["SGstAmt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = dr["CGstAmt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = dr["IGstAmt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = dr["GstGAmt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ChlStr = dr["ChlNo"].Tostring().Trim();
                            // The base for the grid VAT amount starts from the amount in the
                            // current grid row's amount column.
                            double lVatAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                            // The three discount amounts are subtracted and the result rounded to
                            // 2 places. Example: an amount of 1000 with discounts of 50, 20 and 0
                            // gives 930.
                            lVatAmt = Math.Round(lVatAmt - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()
                                                            + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble()
                                                            + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                            // For inclusive-VAT prices the tax is taken out. Example: VAT 5 and
                            // cess 1 give a divisor of 1.06, so 930 / 1.06 = 877.36. The divisor
                            // is used unrounded.
                            if (lInclusiveVat && lVatAmt > 0)
                            {
                                // The VAT and cess percentages are read from the current grid
                                // row's cells, not from the model.
                                double lVatPer = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                                lVatAmt = Math.Round(lVatAmt / lVatPer, 2);
                            }
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = lVatAmt;
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = dr["GAmt"].ToDouble();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Remarks = dr["GridRemarks"].Tostring().Trim();
                            // Each challan number is appended only once. Lines from challans 7, 7
                            // and 9 give "7,9".
                            if (!BaseClass.FindInList(lChkChln, dr["ChlNo"].Tostring()))
                            {
                                if (lChlnNos.Tostring().Trim() != "")
                                {
                                    lChlnNos = lChlnNos + ",";
                                }
                                lChkChln.Add(dr["ChlNo"].Tostring());
                                lChlnNos = lChlnNos + dr["ChlNo"].Tostring();
                            }
                            // Storing SaleChlnDetId links the new sale line back to its challan
                            // line. That link is what the first query in this method reads in Edit
                            // mode and what hides the line from other sales.
                            if (dr["SaleChlnDetId"].ToInt32() > 0)
                            {
                                ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SaleChlnDetId = dr["SaleChlnDetId"].ToInt32();
                            }
                            lIndex = lIndex + 1;
                        }
                        grdPurc.Enabled = Isenabled;
                        // When the joined numbers are longer than 50 characters, only the first 48
                        // are kept. A 60-character list therefore becomes 48 characters.
                        if (lChlnNos.Trim().Length > 50)
                        {
                            lChlnNos = lChlnNos.Substring(0, 48);
                        }
                        ((Models.SaleMst.SaleMst)bindingSource.Current).ChallanNo = lChlnNos;
                        // The adjustment grid is refilled from the challans only for a new sale.
                        // In Edit mode its existing values stay.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            foreach (DataGridViewRow dr in grdAdLs.Rows)
                            {
                                string lCaption = dr.Cells["ColCaption"].Value.Tostring().Trim();
                                using (DataTable dtTemp1 = new DataTable())
                                {
                                    if (lCaption != "")
                                    {
                                        // The caption cell's Tag holds the SaleChlnMst column
                                        // name. Its Left(8) plus "Perc" and "Amt" give the column
                                        // names for the percentage and amount.
                                        string lColName = dr.Cells["ColCaption"].Tag.Tostring().Trim();
                                        string lPercCol = lColName.Left(8) + "Perc";
                                        string lAmtCol = lColName.Left(8) + "Amt";
                                        // Averages the percentage and sums the amount over the
                                        // picked challans whose column matches this row's caption.
                                        // isnull turns no matching challans into 0 and 0.
                                        strChlnQuery = "Select isnull(avg(" + lPercCol + "),0) Perc,isnull(sum(" + lAmtCol + "),0) Amt From " + GlobalVars.gCurDatabase
                                            + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + lPassString + ") And isnull(SaleChlnMst." + lColName + ",'') = " + BaseClass.v2c(lCaption, "C");
                                        BaseClass.FillTable(dtTemp1, strChlnQuery);
                                        // An aggregate query without GROUP BY returns one row, so
                                        // this normally holds and both cells are overwritten, with
                                        // 0 when nothing matched.
                                        if (dtTemp1.Rows.Count > 0)
                                        {
                                            dr.Cells["ColPerc"].Value = dtTemp1.Rows[0]["Perc"].ToDouble();
                                            dr.Cells["ColAmount"].Value = dtTemp1.Rows[0]["Amt"].ToDouble();
                                        }
                                    }
                                }
                            }
                        }
                        // Called only after every line and adjustment row is in place, so they
                        // work on the full rebuilt record.
                        UpdateValues();
                        CallFooterTotal();

                        // dtTemp is not in a using block. It is disposed here, on the path where
                        // challans were picked.
                        dtTemp.Dispose();
                    }
                }
                // Focus moves to the Haste combo whether or not any challan was picked.
                cboHasteId.Focus();
            }
            // lRetVal is set to true above and not changed afterwards.
            return lRetVal;
        }

    }
}
