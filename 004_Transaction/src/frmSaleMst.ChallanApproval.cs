/*
 * Lets the user pull delivery challans into the sale invoice on screen: a selection dialog lists
 * challans for the chosen book up to the invoice date, and the picked challans' lines replace the
 * invoice's detail rows. It first gathers the challan line ids this invoice already holds, so the
 * list can show those challans next to ones whose lines no invoice references yet. After a pick it
 * deletes every current detail row and copies header values from the first picked challan. It then
 * adds one SaleDet per challan line and, in add mode, fills the additional charges grid from
 * figures summed over the challans. It works on the form's shared binding sources, grids and mode
 * flag, and ends by recomputing values and footer totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using Reports;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Returns false without doing anything while the Save or Cancel button is in its checked
        /// state. Otherwise it returns true, whether or not the user picks a challan, since result
        /// is never changed.
        /// </summary>
        private bool ListFromChallanApproval()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return false;

            // The list starts with 0 so the IN filter below is never empty. The 0 also matches
            // challan lines that no SaleDet row references, because the left join leaves their
            // SaleChlnDetId null, which isnull turns into 0.
            string strSaleChlnIds = "0,";
            // Only an existing invoice in edit mode has lines of its own. In add mode the list
            // stays just "0", so only challans with unreferenced lines are offered.
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null)
            {
                using (var dtb = new DataTable())
                {
                    // Grouping yields each linked challan line once. Invoice lines not taken from
                    // a challan contribute 0, which only repeats the seed and is harmless in an IN
                    // list.
                    string strSql = "Select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId from " + GlobalVars.gCurDatabase +
                        ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32() +
                        " group by isnull(SaleDet.SaleChlnDetId,0)";

                    BaseClass.FillTable(dtb, strSql);
                    foreach (DataRow dr in dtb.Rows)
                    {
                        // Each id is appended with a trailing comma, e.g. ids 15 and 22 give
                        // "0,15,22,".
                        strSaleChlnIds = strSaleChlnIds + dr["SaleChlnDetId"].ToInt32() + ",";

                    }
                }
            }
            // Drops the trailing comma, so "0,15,22," becomes "0,15,22".
            strSaleChlnIds = strSaleChlnIds.Substring(0, strSaleChlnIds.Length - 1);

            bool result = true;

            string strAddSql = "";
            // An IsApprove value of Y or N filters by the challan's approval date, and any other
            // value filters by the challan date. Either way, only challans dated on or before the
            // invoice date text are listed.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N") strAddSql = strAddSql + " And convert(date,SaleChlnMst.ApprovalDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D");
            else strAddSql = strAddSql + " And convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D");

            // Gives one row per challan, limited to the book chosen on the form. ColChk is 1 when
            // any of the challan's lines matched a SaleDet row whose id is in the list, meaning a
            // line already on this invoice, and 0 otherwise. The header ids, dates and numbers in
            // each row are what gets copied onto the invoice after the pick.
            frmSelectionList f = new frmSelectionList("Select case when  sum( case when isnull(SaleDet.SaleChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk," +
               " isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName," +
               " isnull(SaleChlnMst.eBillNo,'') eBillNo, convert(varchar(10),SaleChlnMst.eBillDt,3) eBillDt," +
               "  isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight," +
               " isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.AccId,0) AccId," +
               "isnull(SaleChlnMst.DAccId,0) DAccId," +
               " isnull(SaleChlnMst.AgentId,0) AgentId," +
               "  isnull(SaleChlnMst.TransportId,0) TransportId, isnull(SaleChlnMst.StationId,0) StationId, isnull(SaleChlnMst.BookId,0) BookId," +
               "  isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId, isnull(SalechlnMst.HasteId,0) HasteId," +
               "isnull(SaleChlnMst.OrdNo,'') OrdNo, isnull(SaleChlnMst.LrNo,'') LrNo,SaleChlnMst.LrDt" +
               " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId" +
               " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
               " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId where 1 = 1" + strAddSql + " And isnull(SaleDet.SaleChlnDetId,0) In ( " + strSaleChlnIds + ")" +
               " And isnull(SaleChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() +
               " group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(AccMst.AccName,''),  isnull(SaleChlnMst.eBillNo,''), convert(varchar(10),SaleChlnMst.eBillDt,3) " +
               ", isnull(SaleChlnMst.AccId,0),isnull(SaleChlnMst.DAccId,0)" +
               ", isnull(SaleChlnMst.AgentId,0), isnull(SaleChlnMst.TransportId,0) " +
               ", isnull(SaleChlnMst.StationId,0), isnull(SaleChlnMst.BookId,0), isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0), isnull(SalechlnMst.HasteId,0)"+
               ",isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.LrNo,''),SaleChlnMst.LrDt ", Name, Code, cboFromOrdChl.Name+"Chl",
               null, '\0', default(Point), null, null, null, "", null, true);
            // Modal. Once the dialog closes, f.Result holds the chosen rows. A null or empty
            // result leaves the invoice untouched.
            f.ShowDialog();

            if (f.Result != null && f.Result.Count > 0)
            {
                string strChalSaleIds = "";
                string strChlTag = "";
                // Collects the chosen challan ids as a comma list, e.g. "7,9", for the detail
                // query and the charge queries below.
                foreach (DataRowView dr in f.Result)
                {
                    strChalSaleIds = strChalSaleIds + dr["SaleChlnId"].ToInt32() + ",";
                }
                if (strChalSaleIds.Trim() != "")
                    strChalSaleIds = strChalSaleIds.Substring(0, strChalSaleIds.Length - 1);

                DataTable dtb = new DataTable();
                // Every line of every picked challan not already on another invoice, ordered by
                // challan number and then line number, so the invoice lines keep that order.
                string strSql = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName"+
                    ", isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Mrp,0) Mrp,isnull(SaleChlnDet.Pcs,0) Pcs, isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.Qty,0) Qty, " +
                    " isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.Marka,'') Marka,isnull(SaleChlnDet.Fold,0) Fold, isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per," +
                    "isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt,isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt, isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt," +
                    " isnull(SaleChlnDet.CessPer,0) CessPer, isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt, isnull(SaleChlnDet.GstGAmt,0) GstGAmt,isnull(SaleChlnDet.CessAmt,0) CessAmt," +
                    "isnull(SaleChlnDet.ScreenId,0) ScreenId, isnull(SaleChlnDet.Bale,0) Bale, isnull(SaleChlnDet.Rate,0) Rate, isnull(SaleChlnMst.Remark,'') Remarks, isnull(SaleChlnDet.Remarks,'') GridRemarks,"+
                    " isnull(SaleChlnDet.RateApp,'') RateApp," +
                    "isnull(SaleChlnDet.Amount,0) Amount,isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.ItemId,0) ItemId, isnull(SaleChlnDet.LotId,0) LotId,isnull(SaleChlnDet.GradeId,0) GradeId, isnull(SalechlnMst.HasteId,0) HasteId" +
                    ",isnull(SaleChlnMst.LrNo,'') LrNo, SaleChlnMst.LrDt, isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId" +
                    ",isnull(SaleChlnMst.DAccId,0) DAccId" +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" +
                    " where isnull(SaleChlnMst.SaleChlnId,0) in (" + strChalSaleIds + ")" +
                    " And not exists (Select 1 from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId And isnull(SaleDet.SaleId,0) <> @p0)" +
                    " order by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnDet.SrNo,0)";
                // The current invoice's SaleId fills @p0, so lines already on this same invoice
                // still qualify.
                BaseClass.FillTableParam(dtb, strSql, ((SaleMst)bindingSource.Current).SaleId.ToInt32());

                // Turning off the new-row placeholder keeps it out of Rows.Count, so the loop
                // below visits only real detail rows. Item cells are also made read-only.
                grdPurc.AllowUserToAddRows = false;
                colItemId.ReadOnly = true;
                // Walks from the last row back to the first. Each row is made the current cell so
                // bindingSourceDet.Current points at it, then its SaleDet is deleted through the
                // service and removed from the binding source. Going backwards keeps the remaining
                // indexes valid as rows disappear.
                for (int i = grdPurc.Rows.Count; i >= 1; i--)
                {
                    grdPurc.CurrentCell = grdPurc[0, i - 1];
                    SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                    bindingSourceDet.RemoveCurrent();
                }
                // Header values come only from the first chosen row. Each is copied just when
                // positive or non-blank, so a zero or empty challan field leaves the invoice's
                // value as it was. The order and e-bill numbers are the exception: they are always
                // overwritten, even with blanks.
                if (f.Result[0]["StationId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).StationId = f.Result[0]["StationId"].ToInt32();
                }
                if (f.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).TransportId = f.Result[0]["TransportId"].ToInt32();
                }
                // A date in year 2000 or earlier is treated as absent and not copied.
                if (f.Result[0]["LrDt"].ToDateTime().Year > 2000)
                {
                    ((SaleMst)bindingSource.Current).LrDt = f.Result[0]["LrDt"].ToDateTime();
                }
                if (f.Result[0]["LrNo"].Tostring().Trim() != "")
                {
                    ((SaleMst)bindingSource.Current).LrNo = f.Result[0]["LrNo"].Tostring().Trim();
                }
                if (f.Result[0]["AgentId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AgentId = f.Result[0]["AgentId"].ToInt32();
                }
                if (f.Result[0]["HasteId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).HasteId = f.Result[0]["HasteId"].ToInt32();
                }
                ((SaleMst)bindingSource.Current).OrderNo = f.Result[0]["OrdNo"].Tostring().Trim();
                ((SaleMst)bindingSource.Current).eBillNo = f.Result[0]["eBillNo"].Tostring().Trim();
                if (f.Result[0]["eBillDt"].ToDateTime().Year > 2000)
                {
                    ((SaleMst)bindingSource.Current).eBillDt = f.Result[0]["eBillDt"].ToDateTime();
                }
                if (f.Result[0]["VehicleId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).VehicleId = f.Result[0]["VehicleId"].ToInt32();
                    // The combo is set as well, so the shown vehicle matches the record.
                    cboVehicleId.SelectedValue = f.Result[0]["VehicleId"].ToInt32();
                }
                if (f.Result[0]["DriverId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).DriverId = f.Result[0]["DriverId"].ToInt32();
                    cboDriverId.SelectedValue = f.Result[0]["DriverId"].ToInt32();
                }
                // A positive AccId sets both the account and DAccId, and a positive challan DAccId
                // then overrides the latter. For example, AccId 12 with DAccId 0 leaves both at
                // 12, while DAccId 30 gives 12 and 30.
                if (f.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AccId = f.Result[0]["AccId"].ToInt32();
                    ((SaleMst)bindingSource.Current).DAccId = f.Result[0]["AccId"].ToInt32();
                }
                if (f.Result[0]["DAccId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).DAccId = f.Result[0]["DAccId"].ToInt32();
                }
                if (f.Result[0]["BookId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).BookId = f.Result[0]["BookId"].ToInt32();
                }
                // Makes controls bound through bindingSourceDet re-read the now emptied list
                // before new lines are added.
                bindingSourceDet.CurrencyManager.Refresh();
                // i1 counts the added lines. It drives SrNo numbering from 1 and picks out the
                // first line.
                int i1 = 0;
                // Holds the challan numbers already put into the tag, so each appears once.
                List<string> lstSaleStr = new List<string>();
                var oldEnabled = grdPurc.Enabled;
                // The grid is disabled while lines are added and restored to its earlier state
                // afterwards.
                grdPurc.Enabled = false;
                foreach (DataRow dr in dtb.Rows)
                {
                    bindingSourceDet.AddNew();
                    // Only the first line, from the lowest challan number under the query's order,
                    // supplies the invoice remark.
                    if (i1 == 0)
                    {
                        ((SaleMst)bindingSource.Current).Remarks = dr["Remarks"].Tostring().Trim();
                    }
                    ((SaleDet)bindingSourceDet.Current).SrNo = i1 + 1;
                    // Lookup ids are set only when positive, so a zero leaves the new SaleDet's
                    // own value.
                    if (dr["ItemId"].ToInt32() > 0)
                        ((SaleDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                    if (dr["ScreenId"].ToInt32() > 0)
                        ((SaleDet)bindingSourceDet.Current).ScreenId = dr["ScreenId"].ToInt32();
                    if (dr["LotId"].ToInt32() > 0)
                        ((SaleDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32();
                    if (dr["GradeId"].ToInt32() > 0)
                        ((SaleDet)bindingSourceDet.Current).GradeId = dr["GradeId"].ToInt32();
                    ((SaleDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Cut = dr["Cut"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Bale = dr["Bale"].ToInt32();
                    ((SaleDet)bindingSourceDet.Current).Marka = dr["Marka"].Tostring().Trim();
                    ((SaleDet)bindingSourceDet.Current).Fold = dr["Fold"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Qty = dr["Qty"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Weight = dr["Weight"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                    ((SaleDet)bindingSourceDet.Current).Amt = dr["Amount"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Mrp = dr["Mrp"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).DiscAmt = dr["DiscAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc1Per = dr["Disc1Per"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc1Amt = dr["Disc1Amt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc2Per = dr["Disc2Per"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc2Amt = dr["Disc2Amt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).VatAmt = dr["VatAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CessAmt = dr["CessAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).SGstAmt = dr["SGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CGstAmt = dr["CGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).IGstAmt = dr["IGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).GstGAmt = dr["GstGAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).ChlStr = dr["ChlNo"].Tostring().Trim();
                    // The amount is read back from the grid's current row, which after AddNew is
                    // the new line. The three discount amounts are taken off and the result is
                    // rounded to two places, e.g. 1180 less 0, 0 and 0 is 1180.00.
                    double d1 = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                    d1 = System.Math.Round(d1 - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() +
                         ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // With tax-inclusive pricing, a positive net has VAT and cess divided back
                    // out: VatPer 18 and CessPer 0 give dTax 1.18, so 1180.00 becomes 1000.00. A
                    // net of zero or less is stored unchanged.
                    if (this.lInclusiveVat && d1 > 0)
                    {
                        // The divisor is not rounded, so the VAT and cess rates are applied in
                        // full, fractions included.
                        double dTax = (100 +
                            grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        d1 = System.Math.Round(d1 / dTax, 2);
                    }
                    ((SaleDet)bindingSourceDet.Current).VatGAmt = d1;
                    ((SaleDet)bindingSourceDet.Current).GAmt = dr["GAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Remarks = dr["GridRemarks"].Tostring().Trim();
                    // Builds the invoice's challan tag from the distinct challan numbers in the
                    // order first seen. For example, lines from challans 101, 101 and 102 give
                    // "101,102", with a comma put before every number but the first.
                    if (!BaseClass.FindInList(lstSaleStr, dr["ChlNo"].Tostring()))
                    {
                        if (strChlTag.Trim() != "") strChlTag = strChlTag + ",";
                        lstSaleStr.Add(dr["ChlNo"].Tostring());
                        strChlTag = strChlTag + dr["ChlNo"].Tostring();
                    }
                    // Links the new line to its challan line. Once stored, this is the
                    // SaleDet.SaleChlnDetId the queries above use to tell which challan lines an
                    // invoice holds.
                    if (dr["SaleChlnDetId"].ToInt32() > 0)
                        ((SaleDet)bindingSourceDet.Current).SaleChlnDetId = dr["SaleChlnDetId"].ToInt32();
                    i1 = i1 + 1;
                }
                grdPurc.Enabled = oldEnabled;
                // A tag longer than 50 characters is cut to its first 48.
                if (strChlTag.Trim().Length > 50) strChlTag = strChlTag.Substring(0, 48);
                ((SaleMst)bindingSource.Current).ChallanNo = strChlTag;
                // Additional charges are taken from the challans only while a new invoice is being
                // added, never in edit mode.
                if (nAddEditMode == (int)AddEditMode.Add)
                {
                    // Each charge row's Tag names a SaleChlnMst column, and Left(8) of that name
                    // plus Perc and Amt names its rate and amount columns. Over the chosen
                    // challans whose named column equals the row's caption, the rate is averaged
                    // and the amount summed, both 0 when none match. Rows with a blank caption are
                    // skipped.
                    foreach (DataGridViewRow iRow in grdAdLs.Rows)
                    {
                        string strCaption = iRow.Cells["ColCaption"].Value.Tostring().Trim();
                        using (var dtb2 = new DataTable())
                        {
                            if (strCaption != "")
                            {
                                string strName = iRow.Cells["ColCaption"].Tag.Tostring().Trim();
                                string strNPerc = strName.Left(8) + "Perc";
                                string strNAmt = strName.Left(8) + "Amt";
                                strSql = "Select isnull(avg(" + strNPerc + "),0) Perc,isnull(sum(" + strNAmt + "),0) Amt From " + GlobalVars.gCurDatabase +
                                    ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + strChalSaleIds + ") And isnull(SaleChlnMst." + strName + ",'') = " + BaseClass.v2c(strCaption, "C");
                                BaseClass.FillTable(dtb2, strSql);
                                if (dtb2.Rows.Count > 0)
                                {
                                    iRow.Cells["ColPerc"].Value = dtb2.Rows[0]["Perc"].ToDouble();
                                    iRow.Cells["ColAmount"].Value = dtb2.Rows[0]["Amt"].ToDouble();
                                }
                            }
                        }
                    }
                }
                // These run only after every line and charge has been placed.
                UpdateValues();
                CallFooterTotal();

                dtb.Dispose();
            }
            f.Dispose();
            // Focus moves to the HasteId combo whether or not anything was picked.
            this.cboHasteId.Focus();

            return result;
        }
    }
}
