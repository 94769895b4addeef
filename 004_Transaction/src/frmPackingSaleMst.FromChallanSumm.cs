/*
 * Fills a packing sale from one or more sale challans the user picks. It lists challan totals for
 * the chosen book up to the invoice date, limited to challans on no sale line plus, when editing,
 * those already on the current sale. The chosen rows then flow into the current SaleMst: header
 * fields such as party, agent, transport, vehicle and station come from the first picked row.
 * Every existing detail line is deleted through SalemstService and one SaleDet is added per
 * grouped challan line. In Add mode the extra charge grid is also filled from the challan headers,
 * and finally UpdateValues and CallFooterTotal run over the new lines.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        /// <summary>
        /// ReturnValue is set to true once and never changed, so the method returns true both when
        /// the user cancels the dialog and when lines are loaded.
        /// </summary>
        private bool ListFromChallanSumm()
        {
            // Seeded with 0 so the IN list is never empty, and so challans with no sale line stay
            // selectable, because the listing query's left join turns their missing SaleDet id
            // into 0.
            string cSaleChallanId = "0,";
            bool ReturnValue;
            // Only when editing an existing sale are the challans already linked to it added, so
            // they can be picked again instead of being hidden as billed.
            if ((nAddEditMode == (int)AddEditMode.Edit) && (bindingSource.Current != null))
            {
                using (DataTable dt = new DataTable())
                {
                    string cSql;
                    // The group by makes each challan id appear once, and a null SaleChlnId
                    // becomes 0.
                    cSql = "Select isnull(SaleDet.SaleChlnId,0) SaleChlnId from " + GlobalVars.gCurDatabase +
                        ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " +
                        ((SaleMst)bindingSource.Current).SaleId.ToInt32() + " group by isnull(SaleDet.SaleChlnId,0)";
                    BaseClass.FillTable(dt, cSql);
                    foreach (DataRow Rw in dt.Rows)
                    {
                        // Each id is followed by a comma; ids 5 and 7 give "0,5,7,".
                        cSaleChallanId = cSaleChallanId + Rw["SaleChlnId"].ToInt32() + ",";
                    }
                }
            }
            // The string always ends with a comma here, so exactly one character comes off:
            // "0,5,7," becomes "0,5,7", and in Add mode "0," becomes "0".
            cSaleChallanId = cSaleChallanId.Substring(0, cSaleChallanId.Length - 1);
            ReturnValue = true;
            // One row per challan, lot and set of extra charge captions, with Pcs, Qty, Weight and
            // charge amounts summed and charge percentages averaged; a challan holding two lots
            // therefore shows as two rows. The derived table of distinct SaleDet challan ids is
            // left joined, so a challan on no sale gets 0, and the IN list keeps only those plus
            // the current sale's challans. Rows are also limited to challan dates on or before the
            // invoice date and to the book chosen in cboBookId.
            string cSql1 = " Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr," +
                "convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, " +
                "isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, " +
                "isnull(sum(SaleChlnDet.Weight),0) Weight,isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, " +
                "isnull(SaleChlnMst.TransportId,0) TransportId,isnull(SaleChlnMst.AgentId,0) AgentId, " +
                "isnull(SaleChlnMst.StationId,0) StationId,isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.BookId,0) BookId, " +
                "isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId,isnull(SaleChlnMst.HasteId,0) HasteId, " +
                "isnull(SaleChlnMst.OrdNo,'') OrdNo, isnull(SaleChlnMst.LrDt,'') LrDt,isnull(SaleChlnMst.LrNo,'') LrNo, " +
                "isnull(LotMst.LotNo,0) LotNo, " +
                " AdLsFld1Caption,isnull(sum(AdLsFld1Amt),0) AdLsFld1Amt,isnull(Avg(AdLsFld1Perc),0) AdLsFld1Perc, " +
                " AdLsFld2Caption,isnull(sum(AdLsFld2Amt),0) AdLsFld2Amt,isnull(Avg(AdLsFld2Perc),0) AdLsFld2Perc, " +
                " AdLsFld3Caption,isnull(sum(AdLsFld3Amt),0) AdLsFld3Amt,isnull(Avg(AdLsFld3Perc),0) AdLsFld3Perc, " +
                " AdLsFld4Caption,isnull(sum(AdLsFld4Amt),0) AdLsFld4Amt,isnull(Avg(AdLsFld4Perc),0) AdLsFld4Perc, " +
                " AdLsFld5Caption,isnull(sum(AdLsFld5Amt),0) AdLsFld5Amt,isnull(Avg(AdLsFld5Perc),0) AdLsFld5Perc" +
                " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " +
                GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId left join " +
                "(Select distinct SaleChlnId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet) SaleDet on SaleDet.SaleChlnId = SaleChlnMst.SaleChlnId left join " +
                GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " +
                GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleChlnDet.LotId where convert(date,SaleChlnMst.ChlDt,106) <= " +
                BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + " And isnull(SaleChlnMst.BookId,0) = " +
                cboBookId.SelectedValue.ToInt32() + " And isnull(SaleDet.SaleChlnId,0) In ( " + cSaleChallanId + ")" +
                " group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.ChlChr,'')," +
                "convert(varchar(10),SaleChlnMst.ChlDt,3), isnull(AccMst.AccName,'')," +
                "isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.TransportId,0), " +
                "isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0),isnull(SaleChlnMst.HasteId,0), " +
                "isnull(SaleChlnMst.AgentId,0), isnull(SaleChlnMst.StationId,0),isnull(SaleChlnMst.AccId,0), " +
                "isnull(SaleChlnMst.BookId,0), isnull(LotMst.LotNo,0), isnull(SaleChlnMst.LrDt,''),isnull(SaleChlnMst.LrNo,''), " +
                " AdLsFld1Caption,AdLsFld2Caption,AdLsFld3Caption,AdLsFld4Caption,AdLsFld5Caption";
            // The dialog is shown modally, so everything below runs after the user closes it and
            // reads its Result.
            frmSelectionList FrmListFromPackChallan = new frmSelectionList(cSql1, Name, Code, cboFromOrdChl.Name);
            FrmListFromPackChallan.ShowDialog();
            // A null or empty Result leaves the sale and its lines untouched; only the dialog is
            // disposed.
            if ((FrmListFromPackChallan.Result != null) && (FrmListFromPackChallan.Result.Count > 0))
            {
                // The challan number box is locked because ChallanNo is written from the picked
                // challans further down.
                txtChallanNo.Enabled = txtChallanNo.TabStop = false;
                // Header values come only from the first picked row, and zero ids are skipped so
                // they do not clear a value already on the sale.
                if (FrmListFromPackChallan.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AccId = FrmListFromPackChallan.Result[0]["AccId"].ToInt32();
                }
                if (FrmListFromPackChallan.Result[0]["AgentId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AgentId = FrmListFromPackChallan.Result[0]["AgentId"].ToInt32();
                }
                if (FrmListFromPackChallan.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).TransportId = FrmListFromPackChallan.Result[0]["TransportId"].ToInt32();
                }
                // The lorry receipt date is copied only when its year is after 1911; earlier dates
                // leave the sale's LrDt as it was.
                if (FrmListFromPackChallan.Result[0]["LrDt"].ToDateTime().Year > 1911)
                {
                    ((SaleMst)bindingSource.Current).LrDt = FrmListFromPackChallan.Result[0]["LrDt"].ToDateTime();
                }
                ((SaleMst)bindingSource.Current).LrNo = FrmListFromPackChallan.Result[0]["LrNo"].Tostring().Trim();
                ((SaleMst)bindingSource.Current).OrderNo = FrmListFromPackChallan.Result[0]["OrdNo"].Tostring().Trim();
                // Vehicle, driver and haste are written both to the bound SaleMst and to their
                // combo boxes' SelectedValue.
                if (FrmListFromPackChallan.Result[0]["VehicleId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).VehicleId = FrmListFromPackChallan.Result[0]["VehicleId"].ToInt32();
                    cboVehicleId.SelectedValue = FrmListFromPackChallan.Result[0]["VehicleId"].ToInt32();
                }
                if (FrmListFromPackChallan.Result[0]["DriverId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).DriverId = FrmListFromPackChallan.Result[0]["DriverId"].ToInt32();
                    cboDriverId.SelectedValue = FrmListFromPackChallan.Result[0]["DriverId"].ToInt32();
                }
                if (FrmListFromPackChallan.Result[0]["HasteId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).HasteId = FrmListFromPackChallan.Result[0]["HasteId"].ToInt32();
                    cboHasteId.SelectedValue = FrmListFromPackChallan.Result[0]["HasteId"].ToInt32();
                }
                using (DataTable dt = new DataTable())
                {
                    string cSaleChallanId1 = "";
                    string cChallanNo = "";
                    // Builds two comma lists from the picked rows: numeric challan ids for the
                    // detail query and a ChallanNo text.
                    foreach (DataRowView Rdr in FrmListFromPackChallan.Result)
                    {
                        if (cSaleChallanId1 != "")
                        {
                            cSaleChallanId1 += ",";
                        }
                        // Going through ToInt32 keeps the IN list to plain numbers.
                        cSaleChallanId1 += Rdr["SaleChlnId"].ToInt32().ToString();
                        if (cChallanNo != "")
                        {
                            cChallanNo += ",";
                        }
                        // Each entry is number slash suffix; rows (12, "A") and (15, "") give
                        // "12/A,15/".
                        cChallanNo += Rdr["ChlNo"].Tostring().Trim() + "/" + Rdr["ChlChr"].Tostring().Trim();
                    }
                    // One row per challan, item, screen, lot, grade, remarks, rate and RateApp,
                    // with quantities and amounts summed and percentages averaged; ordering by
                    // ItemId sets the order in which lines and their SrNo are created.
                    string cSql = " Select isnull(SaleChlnDet.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.ChlNo,0) ChlNo, " +
                        "isnull(SaleChlnMst.ChlChr,'') ChlChr,  isnull(SaleChlnDet.ItemId,0) ItemId," +
                        "isnull(SaleChlnDet.ScreenId,0) ScreenId,isnull(SaleChlnDet.LotId,0) LotId, " +
                        "isnull(SaleChlnDet.GradeId,0) GradeId,isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.RateApp,'') RateApp, " +
                        "isnull(SaleChlnDet.Remarks,'') Remarks, isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, " +
                        "isnull(sum(SaleChlnDet.Weight),0) Weight,isnull(Sum(SaleChlnDet.Amount),0) Amount, " +
                        "isnull(Avg(SaleChlnDet.DiscPer),0) DiscPer,isnull(sum(SaleChlnDet.DiscAmt),0) DiscAmt," +
                        "isnull(Avg(SaleChlnDet.Disc1Per),0) Disc1Per, isnull(sum(SaleChlnDet.Disc1Amt),0) Disc1Amt," +
                        "isnull(Avg(SaleChlnDet.Disc2Per),0) Disc2Per,isnull(sum(SaleChlnDet.Disc2Amt),0) Disc2Amt, " +
                        "isnull(avg(SaleChlnDet.VatPer),0) VatPer,isnull(sum(SaleChlnDet.VatAmt),0) VatAmt," +
                        "isnull(avg(SaleChlnDet.CessPer),0) CessPer, isnull(sum(SaleChlnDet.CessAmt),0) CessAmt, " +
                        "isnull(Avg(SaleChlnDet.SGstPer),0) SGstPer,isnull(Sum(SaleChlnDet.SGstAmt),0) SGstAmt, " +
                        "isnull(Avg(SaleChlnDet.CGstPer),0) CGstPer,isnull(Sum(SaleChlnDet.CGstAmt),0) CGstAmt, " +
                        "isnull(Avg(SaleChlnDet.IGstPer),0) IGstPer,isnull(Sum(SaleChlnDet.IGstAmt),0) IGstAmt, " +
                        "isnull(Sum(SaleChlnDet.GstGAmt),0) GstGAmt, " +
                        "isnull(sum(SaleChlnDet.GAmt),0) GAmt,isnull(sum(SaleChlnDet.VatGAmt),0) VatGAmt" +
                        " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet" +
                        " Left Join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
                        " where isnull(SaleChlnDet.SaleChlnId,0) in ( " + cSaleChallanId1 + " ) " +
                        " group by isnull(SaleChlnDet.SaleChlnId,0), isnull(SaleChlnMst.ChlNo,0), isnull(SaleChlnMst.ChlChr,'')," +
                        "  isnull(SaleChlnDet.ItemId,0),isnull(SaleChlnDet.ScreenId,0),isnull(SaleChlnDet.LotId,0),isnull(SaleChlnDet.GradeId,0), " +
                        "isnull(SaleChlnDet.Remarks,''),isnull(SaleChlnDet.Rate,0),isnull(SaleChlnDet.RateApp,'') order by isnull(SaleChlnDet.ItemId,0)";
                    BaseClass.FillTable(dt, cSql);
                    // Turning off the add row before counting keeps the empty new-row placeholder
                    // out of Rows.Count, so each row the loop visits has a bound SaleDet; ItemId
                    // is locked because items now come from the challans.
                    grdPurc.AllowUserToAddRows = false;
                    colItemId.ReadOnly = true;
                    // Walks from the last row to the first, making row i-1 current so
                    // bindingSourceDet.Current is that line, then deletes it through the service
                    // and removes it; going backwards leaves the remaining indexes valid, so 3
                    // rows are visited as 2, 1, 0.
                    for (int i = grdPurc.Rows.Count; i >= 1; i--)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i - 1];
                        SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                    // A second round of header copies runs after the old lines are gone; here
                    // AccId also fills DAccId, and BookId and StationId are taken from the
                    // challan.
                    if (FrmListFromPackChallan.Result[0]["StationId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).StationId = FrmListFromPackChallan.Result[0]["StationId"].ToInt32();
                    }
                    // Like the guarded copy above, this one copies LrDt with the year check
                    // whenever a transport is set. It runs later, so its value is the one that
                    // remains.
                    if (FrmListFromPackChallan.Result[0]["TransportId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).TransportId = FrmListFromPackChallan.Result[0]["TransportId"].ToInt32();
                        if (FrmListFromPackChallan.Result[0]["LrDt"].ToDateTime().Year > 1911)
                        {
                            ((SaleMst)bindingSource.Current).LrDt = FrmListFromPackChallan.Result[0]["LrDt"].ToDateTime();
                        }
                        ((SaleMst)bindingSource.Current).LrNo = FrmListFromPackChallan.Result[0]["LrNo"].Tostring().Trim();
                    }
                    if (FrmListFromPackChallan.Result[0]["AgentId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).AgentId = FrmListFromPackChallan.Result[0]["AgentId"].ToInt32();
                    }
                    if (FrmListFromPackChallan.Result[0]["AccId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).AccId = FrmListFromPackChallan.Result[0]["AccId"].ToInt32();
                        ((SaleMst)bindingSource.Current).DAccId = FrmListFromPackChallan.Result[0]["AccId"].ToInt32();
                    }
                    if (FrmListFromPackChallan.Result[0]["BookId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).BookId = FrmListFromPackChallan.Result[0]["BookId"].ToInt32();
                    }
                    // Refreshing makes bound controls redraw from the emptied list before new
                    // lines are added.
                    bindingSourceDet.CurrencyManager.Refresh();
                    // nRow counts added lines so SrNo runs 1, 2, 3 in query order; cList holds
                    // challan numbers already met.
                    int nRow = 0;
                    List<string> cList = new List<string>();
                    // The grid's enabled state is saved and the grid disabled while lines are
                    // added, then restored from LastEnabled.
                    bool LastEnabled = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    foreach (DataRow Rw in dt.Rows)
                    {
                        // AddNew makes the new SaleDet Current, so every assignment below goes to
                        // that line.
                        bindingSourceDet.AddNew();
                        ((SaleDet)bindingSourceDet.Current).SrNo = nRow + 1;
                        // Ids are set only when positive; a zero leaves the new line's default
                        // value.
                        if (Rw["ItemId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).ItemId = Rw["ItemId"].ToInt32();
                        }
                        if (Rw["ScreenId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).ScreenId = Rw["ScreenId"].ToInt32();
                        }
                        if (Rw["LotId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).LotId = Rw["LotId"].ToInt32();
                        }
                        if (Rw["GradeId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).GradeId = Rw["GradeId"].ToInt32();
                        }
                        ((SaleDet)bindingSourceDet.Current).Pcs = Rw["Pcs"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Qty = Rw["Qty"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Weight = Rw["Weight"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Rate = Rw["Rate"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).RateApp = Rw["RateApp"].Tostring().Trim();
                        ((SaleDet)bindingSourceDet.Current).Amt = Rw["Amount"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).DiscPer = Rw["DiscPer"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).DiscAmt = Rw["DiscAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Disc1Per = Rw["Disc1Per"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Disc1Amt = Rw["Disc1Amt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Disc2Per = Rw["Disc2Per"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Disc2Amt = Rw["Disc2Amt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).VatPer = Rw["VatPer"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).VatAmt = Rw["VatAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).CessPer = Rw["CessPer"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).CessAmt = Rw["CessAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).SGstPer = Rw["SGstPer"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).SGstAmt = Rw["SGstAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).CGstPer = Rw["CGstPer"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).CGstAmt = Rw["CGstAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).IGstPer = Rw["IGstPer"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).IGstAmt = Rw["IGstAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).GstGAmt = Rw["GstGAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).GAmt = Rw["GAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).VatGAmt = Rw["VatGAmt"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).ChlStr = Rw["ChlNo"].Tostring().Trim();
                        ((SaleDet)bindingSourceDet.Current).Remarks = Rw["Remarks"].Tostring().Trim();
                        // cList tracks challan numbers already seen. For each new one, the number
                        // is appended to cChallanNo only if cChallanNo is still empty.
                        if (!BaseClass.FindInList(cList, Rw["ChlNo"].Tostring()))
                        {
                            // A challan number is appended only while cChallanNo is still blank,
                            // so it is never added to text already built.
                            if (cChallanNo.Tostring().Trim() == "")
                            {
                                cChallanNo += Rw["ChlNo"].Tostring().Trim();
                            }
                            cList.Add(Rw["ChlNo"].Tostring());
                        }
                        // Keeping SaleChlnId on the line ties it to its source challan; these
                        // SaleDet.SaleChlnId values are what the listing query reads to decide
                        // which challans are billed.
                        if (Rw["SaleChlnId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).SaleChlnId = Rw["SaleChlnId"].ToInt32();
                        }
                        nRow += 1;
                    }
                    grdPurc.Enabled = LastEnabled;
                    // The length test uses the trimmed text but the cut is on the untrimmed
                    // string; a 55 character list keeps its first 48 characters, while one of
                    // exactly 50 is kept whole.
                    if (cChallanNo.Trim().Length > 50)
                    {
                        cChallanNo = cChallanNo.Substring(0, 48);
                    }
                    ((SaleMst)bindingSource.Current).ChallanNo = cChallanNo;
                    grdPurc.Enabled = LastEnabled;
                    // Move the cursor to the rate column of the first line when there is at least
                    // one grid row.
                    if (grdPurc.Rows.Count > 0)
                    {
                        // Rows.Count is checked first because indexing row 0 of an empty grid
                        // would throw.
                        grdPurc.CurrentCell = grdPurc[ColRate.Name, 0];
                    }
                    // Only new sales take extra charges from the challans; when editing, the
                    // grid's existing values are kept.
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        foreach (DataGridViewRow RwLs in grdAdLs.Rows)
                        {
                            // Rows with a blank caption are skipped, so their percentage and
                            // amount cells stay as they are.
                            string cCaption = RwLs.Cells["ColCaption"].Value.Tostring().Trim();
                            using (DataTable dt1 = new DataTable())
                            {
                                RwLs.Cells["ColCaption"].Value.Tostring().Trim();
                                if (cCaption != "")
                                {
                                    // The Tag holds the header column name; cut with Left(8) and
                                    // given Perc or Amt, a tag such as AdLsFld1Caption yields
                                    // AdLsFld1Perc and AdLsFld1Amt.
                                    string cColumnName = RwLs.Cells["ColCaption"].Tag.Tostring().Trim();
                                    string cFldPerc = cColumnName.Left(8) + "Perc";
                                    string cFldAmt = cColumnName.Left(8) + "Amt";
                                    // Averages the percentage and sums the amount over the picked
                                    // challans whose caption column equals this row's caption, so
                                    // challans that used another caption in that slot add nothing.
                                    // An aggregate with no group by returns one row, and isnull
                                    // turns no matches into 0.
                                    cSql = "Select isnull(avg(" + cFldPerc + "),0) Perc,isnull(sum(" + cFldAmt + "),0) Amt" +
                                        " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + cSaleChallanId1 + ")" +
                                        " And isnull(SaleChlnMst." + cColumnName + ",'') = " + BaseClass.v2c(cCaption, "C");
                                    BaseClass.FillTable(dt1, cSql);
                                    if (dt1.Rows.Count > 0)
                                    {
                                        // The averaged percentage and summed amount from the query
                                        // go into this charge row's ColPerc and ColAmount cells.
                                        RwLs.Cells["ColPerc"].Value = dt1.Rows[0]["Perc"].ToDouble();
                                        RwLs.Cells["ColAmount"].Value = dt1.Rows[0]["Amt"].ToDouble();
                                    }
                                }
                            }
                        }
                    }
                    // UpdateValues and CallFooterTotal run after both the lines and the extra
                    // charges are in place, so they see the loaded data.
                    UpdateValues();
                    CallFooterTotal();
                    dt.Dispose();
                }
            }
            // The dialog is disposed whether or not anything was picked.
            FrmListFromPackChallan.Dispose();
            return ReturnValue;
        }
    }
}
