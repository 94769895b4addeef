/*
 * Lets the user pick delivery challans of the current book and turns them into the sale invoice's
 * detail lines. ListFromChallanSumm first collects the challan ids already billed on the invoice
 * being edited. It then shows a selection dialog of challan summaries that are either unbilled or
 * already on this invoice. For the chosen challans it copies header fields from the first selected
 * row into the current SaleMst, deletes every existing SaleDet through SalemstService and adds one
 * new SaleDet per grouped challan detail row. For a new invoice it also fills the add/less grid
 * from the challan headers, then recalculates values and footer totals.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// All work happens only when the dialog returns at least one row. The current book
        /// (cboBookId) and the invoice date (txtInvDt) both feed the challan filter, and
        /// bindingSource.Current is cast to a SaleMst.
        /// </summary>
        private bool ListFromChallanSumm()
        {
            // Seeded with 0 so the IN list is never empty. An unbilled challan has no SaleDet row,
            // so its left-joined SaleChlnId becomes 0 through isnull and matches this seed.
            string mChlList = "0,";
            // Only an edited invoice has saved SaleDet rows to read. In add mode the list stays
            // "0," and only unbilled challans are offered.
            if ((this.nAddEditMode == (int)AddEditMode.Edit && this.bindingSource.Current != null))
            {
                using (System.Data.DataTable dtChln = new DataTable())
                {
                    // Grouping gives one row per distinct challan id on this invoice. Lines with
                    // no challan come back as 0, which only repeats the seed in the IN list.
                    string mQry = "Select isnull(SaleDet.SaleChlnId,0) SaleChlnId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + Liabrary.Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).SaleId).ToString() + " group by isnull(SaleDet.SaleChlnId,0)";
                    Liabrary.BaseClass.FillTable(dtChln, mQry);
                    foreach (DataRow rw in dtChln.Rows)
                    {
                        // E.g. ids 12 and 15 give "0,12,15,".
                        mChlList = mChlList + Liabrary.Extension.ToInt32(rw["SaleChlnId"]).ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma: "0,12,15," becomes "0,12,15", and in add mode "0," becomes
            // "0".
            mChlList = mChlList.Substring(0, (mChlList.Length - 1));
            // Never set to false below, so the method always returns true.
            bool mResult = true;
            // Shows only challans of the chosen book dated on or before the invoice date. Lot
            // number is part of the grouping, so a challan holding several lots is listed once per
            // lot. Add/less amounts, held on the challan header, are taken once (max) and
            // percentages averaged within each group.
            string mSql = " Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, "
     + " isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight,isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, "
     + " isnull(SaleChlnMst.TransportId,0) TransportId,isnull(SaleChlnMst.AgentId,0) AgentId, isnull(SaleChlnMst.StationId,0) StationId,isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.BookId,0) BookId, "
     + " isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId,isnull(SaleChlnMst.HasteId,0) HasteId, isnull(SaleChlnMst.OrdNo,'') OrdNo, isnull(SaleChlnMst.LrDt,'') LrDt,isnull(SaleChlnMst.LrNo,'') LrNo, "
     + " isnull(LotMst.LotNo,0) LotNo, "
     + " AdLsFld1Caption,isnull(max(AdLsFld1Amt),0) AdLsFld1Amt,isnull(Avg(AdLsFld1Perc),0) AdLsFld1Perc, "
     + " AdLsFld2Caption,isnull(max(AdLsFld2Amt),0) AdLsFld2Amt,isnull(Avg(AdLsFld2Perc),0) AdLsFld2Perc, "
     + " AdLsFld3Caption,isnull(max(AdLsFld3Amt),0) AdLsFld3Amt,isnull(Avg(AdLsFld3Perc),0) AdLsFld3Perc, "
     + " AdLsFld4Caption,isnull(max(AdLsFld4Amt),0) AdLsFld4Amt,isnull(Avg(AdLsFld4Perc),0) AdLsFld4Perc, "
     + " AdLsFld5Caption,isnull(max(AdLsFld5Amt),0) AdLsFld5Amt,isnull(Avg(AdLsFld5Perc),0) AdLsFld5Perc "
     + " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
     + " left join (Select distinct SaleChlnId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet) SaleDet on SaleDet.SaleChlnId = SaleChlnMst.SaleChlnId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join "
     + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleChlnDet.LotId "
     + " where convert(date,SaleChlnMst.ChlDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(this.txtInvDt.Text), "D") + " "
     + " And isnull(SaleChlnMst.BookId,0) = " + Liabrary.Extension.ToInt32(this.cboBookId.SelectedValue).ToString() + " "
     + " And isnull(SaleDet.SaleChlnId,0) In ( " + mChlList + " ) "
     + " group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.ChlChr,''),convert(varchar(10),SaleChlnMst.ChlDt,3), "
     + " isnull(AccMst.AccName,''),isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.TransportId,0), "
     + " isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0),isnull(SaleChlnMst.HasteId,0), "
     + " isnull(SaleChlnMst.AgentId,0), isnull(SaleChlnMst.StationId,0),isnull(SaleChlnMst.AccId,0), "
     + " isnull(SaleChlnMst.BookId,0), isnull(LotMst.LotNo,0), isnull(SaleChlnMst.LrDt,''),isnull(SaleChlnMst.LrNo,''),  AdLsFld1Caption,AdLsFld2Caption,AdLsFld3Caption,AdLsFld4Caption,AdLsFld5Caption";
            // The dialog runs mSql and hands back the rows the user ticks in Result. ShowDialog
            // blocks until the dialog closes.
            Liabrary.frmSelectionList mList = new Liabrary.frmSelectionList(mSql, this.Name, this.Code, this.cboFromOrdChl.Name, null);
            mList.ShowDialog();
            // If nothing is chosen or the dialog is cancelled, the invoice and its grid are left
            // untouched.
            if (mList.Result != null && mList.Result.Count > 0)
            {
                // Once lines come from challans, ChallanNo is filled further down by code, so the
                // text box is locked and skipped by Tab.
                this.txtChallanNo.Enabled = this.txtChallanNo.TabStop = false;
                // Header values come only from the first selected row. Ids of zero are skipped, so
                // an empty challan field does not overwrite a value already on the invoice.
                if (Liabrary.Extension.ToInt32(mList.Result[0]["AccId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AccId = Liabrary.Extension.ToInt32(mList.Result[0]["AccId"]);
                }

                if (Liabrary.Extension.ToInt32(mList.Result[0]["AgentId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = Liabrary.Extension.ToInt32(mList.Result[0]["AgentId"]);
                }

                if (Liabrary.Extension.ToInt32(mList.Result[0]["TransportId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = Liabrary.Extension.ToInt32(mList.Result[0]["TransportId"]);
                }

                // LrDt is copied only when its year is after 1911. Any earlier date leaves the
                // invoice's current LrDt as it is.
                if (Liabrary.Extension.ToDateTime(mList.Result[0]["LrDt"]).Year > 1911)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).LrDt = Liabrary.Extension.ToDateTime(mList.Result[0]["LrDt"]);
                }

                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).LrNo = Liabrary.Extension.Tostring(mList.Result[0]["LrNo"]).Trim();
                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).OrderNo = Liabrary.Extension.Tostring(mList.Result[0]["OrdNo"]).Trim();
                // Vehicle, driver and haste are set on both the model and the matching combo box.
                // The other header ids in this block are set on the model alone.
                if (Liabrary.Extension.ToInt32(mList.Result[0]["VehicleId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).VehicleId = Liabrary.Extension.ToInt32(mList.Result[0]["VehicleId"]);
                    this.cboVehicleId.SelectedValue = Liabrary.Extension.ToInt32(mList.Result[0]["VehicleId"]);
                }

                if (Liabrary.Extension.ToInt32(mList.Result[0]["DriverId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).DriverId = Liabrary.Extension.ToInt32(mList.Result[0]["DriverId"]);
                    this.cboDriverId.SelectedValue = Liabrary.Extension.ToInt32(mList.Result[0]["DriverId"]);
                }

                if (Liabrary.Extension.ToInt32(mList.Result[0]["HasteId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).HasteId = Liabrary.Extension.ToInt32(mList.Result[0]["HasteId"]);
                    this.cboHasteId.SelectedValue = Liabrary.Extension.ToInt32(mList.Result[0]["HasteId"]);
                }

                // Receives the detail query below and is disposed at the end of this branch.
                System.Data.DataTable mTable = new DataTable();
                string chlId = "";
                string chln = "";
                // Builds two comma lists from the chosen rows: chlId holds challan ids for the SQL
                // IN filters, and chln holds "ChlNo/ChlChr" labels for the invoice's ChallanNo. A
                // challan listed on several lot rows appears in both lists once per selected row.
                foreach (System.Data.DataRowView mRow in mList.Result)
                {
                    if (chlId != "")
                    {
                        chlId = chlId + ",";
                    }

                    // Rows with ids 12 and 15 give chlId "12,15". The separator is added only
                    // before the second and later items.
                    chlId = chlId + Liabrary.Extension.Tostring(Liabrary.Extension.ToInt32(mRow["SaleChlnId"]));
                    if (chln != "")
                    {
                        chln = chln + ",";
                    }

                    // E.g. challan 34 with ChlChr "A" gives "34/A", and an empty ChlChr gives
                    // "34/".
                    chln = chln + Liabrary.Extension.Tostring(mRow["ChlNo"]).Trim() + "/" + Liabrary.Extension.Tostring(mRow["ChlChr"]).Trim();
                }

                // Returns one row per challan, item, screen, lot, grade, remarks, rate and rate
                // type, ordered by item. Quantities and amounts are summed and percentages
                // averaged, so two challan lines matching on all these keys merge into one invoice
                // line. Repeated ids in chlId do not double anything, because IN only tests
                // membership.
                string mQry = " Select isnull(SaleChlnDet.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.ChlNo,0) ChlNo, isnull(SaleChlnMst.ChlChr,'') ChlChr,  "
         + " isnull(SaleChlnDet.ItemId,0) ItemId,isnull(SaleChlnDet.ScreenId,0) ScreenId,isnull(SaleChlnDet.LotId,0) LotId, isnull(SaleChlnDet.GradeId,0) GradeId,"
         + "isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.RateApp,'') RateApp, "
         + " isnull(SaleChlnDet.Remarks,'') Remarks, "
         + " isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight,isnull(Sum(SaleChlnDet.Amount),0) Amount, "
                        + " isnull(Avg(SaleChlnDet.DiscPer),0) DiscPer,isnull(sum(SaleChlnDet.DiscAmt),0) DiscAmt,isnull(Avg(SaleChlnDet.Disc1Per),0) Disc1Per, "
                        + " isnull(sum(SaleChlnDet.Disc1Amt),0) Disc1Amt,isnull(Avg(SaleChlnDet.Disc2Per),0) Disc2Per,isnull(sum(SaleChlnDet.Disc2Amt),0) Disc2Amt, "
                        + " isnull(avg(SaleChlnDet.VatPer),0) VatPer,isnull(sum(SaleChlnDet.VatAmt),0) VatAmt,isnull(avg(SaleChlnDet.CessPer),0) CessPer, "
                        + " isnull(sum(SaleChlnDet.CessAmt),0) CessAmt, isnull(Avg(SaleChlnDet.SGstPer),0) SGstPer,isnull(Sum(SaleChlnDet.SGstAmt),0) SGstAmt, "
                        + " isnull(Avg(SaleChlnDet.CGstPer),0) CGstPer,isnull(Sum(SaleChlnDet.CGstAmt),0) CGstAmt, isnull(Avg(SaleChlnDet.IGstPer),0) IGstPer,isnull(Sum(SaleChlnDet.IGstAmt),0) IGstAmt, "
                        + " isnull(Sum(SaleChlnDet.GstGAmt),0) GstGAmt, isnull(sum(SaleChlnDet.GAmt),0) GAmt,isnull(sum(SaleChlnDet.VatGAmt),0) VatGAmt "
                        + " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
                        + " where isnull(SaleChlnDet.SaleChlnId,0) in ( " + chlId + " ) "
                        + " group by isnull(SaleChlnDet.SaleChlnId,0), isnull(SaleChlnMst.ChlNo,0), isnull(SaleChlnMst.ChlChr,''), "
                        + " isnull(SaleChlnDet.ItemId,0),isnull(SaleChlnDet.ScreenId,0),isnull(SaleChlnDet.LotId,0),isnull(SaleChlnDet.GradeId,0), isnull(SaleChlnDet.Remarks,''),isnull(SaleChlnDet.Rate,0),isnull(SaleChlnDet.RateApp,'') order by isnull(SaleChlnDet.ItemId,0)";
                Liabrary.BaseClass.FillTable(mTable, mQry);
                // With the new-row placeholder turned off, Rows.Count counts only the bound detail
                // rows, so the loop below visits exactly those.
                this.grdPurc.AllowUserToAddRows = false;
                this.colItemId.ReadOnly = true;
                // Walks from the last row upward so that removing the current row never shifts the
                // index of a row still to be visited. With 3 rows it selects index 2, then 1, then
                // 0.
                for (int i = this.grdPurc.Rows.Count; i >= 1; i += -1)
                {
                    // Making this row current moves bindingSourceDet.Current to its SaleDet. The
                    // next two lines delete that SaleDet from the store and then remove it from
                    // the list.
                    this.grdPurc.CurrentCell = this.grdPurc[0, (i - 1)];
                    this.SalemstService.DeleteSaleDet((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current);
                    this.bindingSourceDet.RemoveCurrent();
                }

                // A second pass over the first selected row, made after the old lines are cleared.
                // StationId and BookId are set only here, and AccId also fills DAccId.
                if (Liabrary.Extension.ToInt32(mList.Result[0]["StationId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).StationId = Liabrary.Extension.ToInt32(mList.Result[0]["StationId"]);
                }

                // Here LrDt and LrNo follow TransportId without the year check. Whenever the
                // challan has a transport, the challan's LrDt replaces whatever the earlier check
                // kept.
                if (Liabrary.Extension.ToInt32(mList.Result[0]["TransportId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).TransportId = Liabrary.Extension.ToInt32(mList.Result[0]["TransportId"]);
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).LrDt = Liabrary.Extension.ToDateTime(mList.Result[0]["LrDt"]);
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).LrNo = Liabrary.Extension.Tostring(mList.Result[0]["LrNo"]).Trim();
                }

                if (Liabrary.Extension.ToInt32(mList.Result[0]["AgentId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AgentId = Liabrary.Extension.ToInt32(mList.Result[0]["AgentId"]);
                }

                if (Liabrary.Extension.ToInt32(mList.Result[0]["AccId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).AccId = Liabrary.Extension.ToInt32(mList.Result[0]["AccId"]);
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).DAccId = Liabrary.Extension.ToInt32(mList.Result[0]["AccId"]);
                }

                if (Liabrary.Extension.ToInt32(mList.Result[0]["BookId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).BookId = Liabrary.Extension.ToInt32(mList.Result[0]["BookId"]);
                }

                // Refreshes the bound grid after the deletions and header changes, before new
                // lines are added.
                this.bindingSourceDet.CurrencyManager.Refresh();
                // SrNo runs 1, 2, 3 and so on in query order, that is, by ItemId.
                int mLastSrNo = 0;
                List<string> mListChln = new List<string>();
                // Remembers whether the grid was enabled so that state can be restored once
                // filling is done. The grid stays disabled while rows are added.
                bool zEditable = this.grdPurc.Enabled;
                this.grdPurc.Enabled = false;
                foreach (System.Data.DataRow mDataRow in mTable.Rows)
                {
                    // AddNew makes the new SaleDet the Current item, which every assignment below
                    // writes to.
                    this.bindingSourceDet.AddNew();
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SrNo = (mLastSrNo + 1);
                    // An id of zero is not assigned and leaves the new line's default value in
                    // place.
                    if (Liabrary.Extension.ToInt32(mDataRow["ItemId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ItemId = Liabrary.Extension.ToInt32(mDataRow["ItemId"]);
                    }

                    if (Liabrary.Extension.ToInt32(mDataRow["ScreenId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ScreenId = Liabrary.Extension.ToInt32(mDataRow["ScreenId"]);
                    }

                    if (Liabrary.Extension.ToInt32(mDataRow["LotId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).LotId = Liabrary.Extension.ToInt32(mDataRow["LotId"]);
                    }

                    if (Liabrary.Extension.ToInt32(mDataRow["GradeId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).GradeId = Liabrary.Extension.ToInt32(mDataRow["GradeId"]);
                    }

                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Pcs = Liabrary.Extension.ToDouble(mDataRow["Pcs"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Qty = Liabrary.Extension.ToDouble(mDataRow["Qty"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Weight = Liabrary.Extension.ToDouble(mDataRow["Weight"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(mDataRow["Rate"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).RateApp = Liabrary.Extension.Tostring(mDataRow["RateApp"]).Trim();
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Amt = Liabrary.Extension.ToDouble(mDataRow["Amount"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(mDataRow["DiscPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).DiscAmt = Liabrary.Extension.ToDouble(mDataRow["DiscAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Per = Liabrary.Extension.ToDouble(mDataRow["Disc1Per"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc1Amt = Liabrary.Extension.ToDouble(mDataRow["Disc1Amt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc2Per = Liabrary.Extension.ToDouble(mDataRow["Disc2Per"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Disc2Amt = Liabrary.Extension.ToDouble(mDataRow["Disc2Amt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatPer = Liabrary.Extension.ToDouble(mDataRow["VatPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatAmt = Liabrary.Extension.ToDouble(mDataRow["VatAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessPer = Liabrary.Extension.ToDouble(mDataRow["CessPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CessAmt = Liabrary.Extension.ToDouble(mDataRow["CessAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SGstPer = Liabrary.Extension.ToDouble(mDataRow["SGstPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SGstAmt = Liabrary.Extension.ToDouble(mDataRow["SGstAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CGstPer = Liabrary.Extension.ToDouble(mDataRow["CGstPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).CGstAmt = Liabrary.Extension.ToDouble(mDataRow["CGstAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).IGstPer = Liabrary.Extension.ToDouble(mDataRow["IGstPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).IGstAmt = Liabrary.Extension.ToDouble(mDataRow["IGstAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).GstGAmt = Liabrary.Extension.ToDouble(mDataRow["GstGAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).GAmt = Liabrary.Extension.ToDouble(mDataRow["GAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).VatGAmt = Liabrary.Extension.ToDouble(mDataRow["VatGAmt"]);
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).ChlStr = Liabrary.Extension.Tostring(mDataRow["ChlNo"]).Trim();
                    ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).Remarks = Liabrary.Extension.Tostring(mDataRow["Remarks"]).Trim();
                    // mListChln records each distinct ChlNo seen. A comma is appended to chln only
                    // the first time a given ChlNo appears.
                    if (!Liabrary.BaseClass.FindInList(mListChln, Liabrary.Extension.Tostring(mDataRow["ChlNo"])))
                    {
                        if (Liabrary.Extension.Tostring(chln).Trim() != "")
                        {
                            chln = chln + ",";
                        }

                        mListChln.Add(Liabrary.Extension.Tostring(mDataRow["ChlNo"]));
                    }

                    // SaleChlnId links the line back to its challan. The first query of this
                    // method reads it to offer the challan again when the invoice is edited.
                    if (Liabrary.Extension.ToInt32(mDataRow["SaleChlnId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)this.bindingSourceDet.Current).SaleChlnId = Liabrary.Extension.ToInt32(mDataRow["SaleChlnId"]);
                    }

                    mLastSrNo = mLastSrNo + 1;
                }

                this.grdPurc.Enabled = zEditable;
                // Strips any trailing commas left by the loop above.
                chln = chln.TrimEnd(',');
                // ChallanNo is capped: a string longer than 50 characters is cut to its first 48,
                // so 60 characters become 48.
                if (chln.Trim().Length > 50)
                {
                    chln = chln.Substring(0, 48);
                }

                ((Transaction.Models.SaleMst.SaleMst)this.bindingSource.Current).ChallanNo = chln;
                this.grdPurc.Enabled = zEditable;
                // Rate in row 0 is focused only when there are at least two lines; with a single
                // line the current cell stays where it is.
                if (this.grdPurc.Rows.Count > 1)
                {
                    this.grdPurc.CurrentCell = this.grdPurc[this.ColRate.Name, 0];
                }

                // Add/less values are pulled from the challans only for a new invoice. An edited
                // invoice keeps the add/less values already in its grid.
                if (this.nAddEditMode == (int)AddEditMode.Add)
                {
                    foreach (DataGridViewRow rw in this.grdAdLs.Rows)
                    {
                        string zCaption = Liabrary.Extension.Tostring(rw.Cells["ColCaption"].Value).Trim();
                        using (System.Data.DataTable dtAdlsFld = new DataTable())
                        {
                            // Rows with a blank caption are skipped entirely.
                            if ((zCaption != ""))
                            {
                                // The caption cell's Tag holds a SaleChlnMst column name, which is
                                // placed directly into the query.
                                string zAdLsFld = Liabrary.Extension.Tostring(rw.Cells["ColCaption"].Tag).Trim();
                                // The first 8 characters name the field group. A Tag of
                                // "AdLsFld1Caption" gives "AdLsFld1Perc" and "AdLsFld1Amt", the
                                // same columns read in the summary query.
                                string zAdLsFldPerc = Liabrary.Extension.Left(zAdLsFld, 8) + "Perc";
                                string zAdLsFldAmt = Liabrary.Extension.Left(zAdLsFld, 8) + "Amt";
                                // Averages the percentage and sums the amount over the chosen
                                // challans whose matching caption column equals this grid row's
                                // caption. Challans with another caption in that slot add nothing.
                                // An aggregate without GROUP BY always returns one row, so Perc
                                // and Amt come back as 0 when no challan matches.
                                mQry = "Select isnull(avg(" + zAdLsFldPerc + "),0) Perc,isnull(sum(" + zAdLsFldAmt + "),0) Amt From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + chlId + ") And isnull(SaleChlnMst." + zAdLsFld + ",'') = " + Liabrary.BaseClass.v2c(zCaption, "C");
                                Liabrary.BaseClass.FillTable(dtAdlsFld, mQry);
                                if (dtAdlsFld.Rows.Count > 0)
                                {
                                    rw.Cells["ColPerc"].Value = Liabrary.Extension.ToDouble(dtAdlsFld.Rows[0]["Perc"]);
                                    rw.Cells["ColAmount"].Value = Liabrary.Extension.ToDouble(dtAdlsFld.Rows[0]["Amt"]);
                                }
                            }
                        }
                    }
                }

                // Called only after all lines and add/less values are in place, values first and
                // footer totals second.
                this.UpdateValues();
                this.CallFooterTotal();
                // mTable is not in a using block, so it is disposed here once its rows have been
                // copied into the grid.
                mTable.Dispose();
            }

            return mResult;
        }
    }
}
