/*
 * Lets the user pick one or more sale challans and copies them into the current sale document,
 * replacing its detail lines. A challan list is built from the book and invoice date on the form.
 * In edit mode it also includes challans already linked to this sale. Header fields are copied
 * from the first selected challan, and the existing details are deleted. Aggregated challan lines
 * are then added as new SaleDet rows. In add mode the adjustment grid is filled from the challans,
 * and UpdateValues and CallFooterTotal run last.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Liabrary;
using System.Data.SqlClient;
using System.Linq;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;

#endregion

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        #region Property Methods

        #region "Methods"

        /// <summary>
        /// Returns true on every path that does not throw, because result is set to true before the
        /// dialog opens and nothing sets it back. Whether challans were picked can't be told from
        /// the return value.
        /// </summary>
        private bool ListFromChallanSumm()
        {
            // The list starts with "0," so the IN clause below is never empty. In add mode it ends
            // up as just "0", which matches challans with no SaleDet pointing at them. In edit
            // mode, challans 5 and 7 on this sale give "0,5,7,", trimmed to "0,5,7" further down.
            string saleChlnIds = "0,";
            bool result = default(bool);
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null)
            {
                using (DataTable dataTable = new DataTable())
                {
                    // Grouping on SaleChlnId gives one row per distinct challan already used by
                    // this sale, so each id is appended once.
                    string commandText = "Select isnull(SaleDet.SaleChlnId,0) SaleChlnId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32() + " group by isnull(SaleDet.SaleChlnId,0)";
                    BaseClass.FillTable(dataTable, commandText);
                    foreach (DataRow row in dataTable.Rows)
                    {
                        saleChlnIds = saleChlnIds + row["SaleChlnId"].ToInt32() + ",";
                    }
                }
            }
            // Drops the trailing comma left by the seed or by the loop, so "0," becomes "0" and
            // "0,5," becomes "0,5".
            saleChlnIds = saleChlnIds.Substring(0, saleChlnIds.Length - 1);
            result = true;
            string query;
            // Lists one aggregated row per challan, with summed pieces, quantity, weight and
            // adjustment amounts and averaged adjustment percentages. Only challans dated on or
            // before the invoice date in the selected book are shown. The SaleDet left join plus
            // the IN filter keeps challans not yet billed, or billed on this sale.
            frmSelectionList frmSelectionList = new frmSelectionList(query = " Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight,isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.TransportId,0) TransportId,isnull(SaleChlnMst.AgentId,0) AgentId, isnull(SaleChlnMst.StationId,0) StationId,isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.BookId,0) BookId, isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId,isnull(SaleChlnMst.HasteId,0) HasteId, isnull(SaleChlnMst.OrdNo,'') OrdNo, isnull(SaleChlnMst.LrDt,'') LrDt,isnull(SaleChlnMst.LrNo,'') LrNo, isnull(LotMst.LotNo,0) LotNo,  AdLsFld1Caption,isnull(sum(AdLsFld1Amt),0) AdLsFld1Amt,isnull(Avg(AdLsFld1Perc),0) AdLsFld1Perc, AdLsFld2Caption,isnull(sum(AdLsFld2Amt),0) AdLsFld2Amt,isnull(Avg(AdLsFld2Perc),0) AdLsFld2Perc, AdLsFld3Caption,isnull(sum(AdLsFld3Amt),0) AdLsFld3Amt,isnull(Avg(AdLsFld3Perc),0) AdLsFld3Perc, AdLsFld4Caption,isnull(sum(AdLsFld4Amt),0) AdLsFld4Amt,isnull(Avg(AdLsFld4Perc),0) AdLsFld4Perc, AdLsFld5Caption,isnull(sum(AdLsFld5Amt),0) AdLsFld5Amt,isnull(Avg(AdLsFld5Perc),0) AdLsFld5Perc From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnId = SaleChlnMst.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleChlnDet.LotId where convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(((Control)txtInvDt).Text.Tostring(), "D") + " And isnull(SaleChlnMst.BookId,0) = " + ((ListControl)cboBookId).SelectedValue.ToInt32() + " And isnull(SaleDet.SaleChlnId,0) In ( " + saleChlnIds + ") group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.ChlChr,''),convert(varchar(10),SaleChlnMst.ChlDt,3), isnull(AccMst.AccName,''),isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.TransportId,0), isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0),isnull(SaleChlnMst.HasteId,0), isnull(SaleChlnMst.AgentId,0), isnull(SaleChlnMst.StationId,0),isnull(SaleChlnMst.AccId,0), isnull(SaleChlnMst.BookId,0), isnull(LotMst.LotNo,0), isnull(SaleChlnMst.LrDt,''),isnull(SaleChlnMst.LrNo,''),  AdLsFld1Caption,AdLsFld2Caption,AdLsFld3Caption,AdLsFld4Caption,AdLsFld5Caption", base.Name, Code, ((Control)cboFromOrdChl).Name, null, '\0', default(Point), null, null, null, "", null); // frmSelectionList has no displayCompare option (frmSaleMst makes the same list without it)
            ((Form)frmSelectionList).ShowDialog();
            // If the dialog returns nothing, every later step is skipped, the current details stay
            // as they were, and only the dialog is disposed.
            if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
            {
                // Header ids come from the first selected row only, and each is copied only when
                // positive, so a zero in the challan leaves the sale's value unchanged.
                if (frmSelectionList.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AccId = frmSelectionList.Result[0]["AccId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["AgentId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AgentId = frmSelectionList.Result[0]["AgentId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).TransportId = frmSelectionList.Result[0]["TransportId"].ToInt32();
                }
                // A date is copied only when its year is above 1911, so an empty LR date converts
                // to a value that fails this test and leaves LrDt as it was. LrNo and OrderNo
                // below are overwritten even when empty.
                if (frmSelectionList.Result[0]["LrDt"].ToDateTime().Year > 1911)
                {
                    ((SaleMst)bindingSource.Current).LrDt = frmSelectionList.Result[0]["LrDt"].ToDateTime();
                }
                ((SaleMst)bindingSource.Current).LrNo = frmSelectionList.Result[0]["LrNo"].Tostring().Trim();
                ((SaleMst)bindingSource.Current).OrderNo = frmSelectionList.Result[0]["OrdNo"].Tostring().Trim();
                // Vehicle, driver and haste also set the combo's SelectedValue, so the combos show
                // the copied ids right away.
                if (frmSelectionList.Result[0]["VehicleId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).VehicleId = frmSelectionList.Result[0]["VehicleId"].ToInt32();
                    ((ListControl)cboVehicleId).SelectedValue = frmSelectionList.Result[0]["VehicleId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["DriverId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).DriverId = frmSelectionList.Result[0]["DriverId"].ToInt32();
                    ((ListControl)cboDriverId).SelectedValue = frmSelectionList.Result[0]["DriverId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["HasteId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).HasteId = frmSelectionList.Result[0]["HasteId"].ToInt32();
                    ((ListControl)cboHasteId).SelectedValue = frmSelectionList.Result[0]["HasteId"].ToInt32();
                }
                // Holds the challan detail rows that become the new sale lines. It is disposed
                // near the end of this branch.
                DataTable detTable = new DataTable();
                string chlnIds = "";
                string challanNos = "";
                // The check at the top of this block means at least one row is here, so chlnIds is
                // never empty. Picking challans 12 (101/A) and 15 (102/B) gives "12,15" and
                // "101/A,102/B".
                foreach (DataRowView selRow in frmSelectionList.Result)
                {
                    if (chlnIds != "")
                    {
                        chlnIds += ",";
                    }
                    chlnIds += selRow["SaleChlnId"].ToInt32().ToString();
                    if (challanNos != "")
                    {
                        challanNos += ",";
                    }
                    challanNos = challanNos + selRow["ChlNo"].Tostring().Trim() + "/" + selRow["ChlChr"].Tostring().Trim();
                }
                // Rows are grouped per challan, item, screen, lot, grade, remarks, rate and
                // RateApp. Quantities and amounts are summed and percentages averaged, so
                // identical lines within a challan merge into one. The result is ordered by
                // ItemId.
                BaseClass.FillTable(detTable, query = " Select isnull(SaleChlnDet.SaleChlnId,0) SaleChlnId, isnull(SaleChlnMst.ChlNo,0) ChlNo, isnull(SaleChlnMst.ChlChr,'') ChlChr,  isnull(SaleChlnDet.ItemId,0) ItemId,isnull(SaleChlnDet.ScreenId,0) ScreenId,isnull(SaleChlnDet.LotId,0) LotId, isnull(SaleChlnDet.GradeId,0) GradeId,isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.RateApp,'') RateApp, isnull(SaleChlnDet.Remarks,'') Remarks, isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight,isnull(Sum(SaleChlnDet.Amount),0) Amount, isnull(Avg(SaleChlnDet.DiscPer),0) DiscPer,isnull(sum(SaleChlnDet.DiscAmt),0) DiscAmt,isnull(Avg(SaleChlnDet.Disc1Per),0) Disc1Per, isnull(sum(SaleChlnDet.Disc1Amt),0) Disc1Amt,isnull(Avg(SaleChlnDet.Disc2Per),0) Disc2Per,isnull(sum(SaleChlnDet.Disc2Amt),0) Disc2Amt, isnull(avg(SaleChlnDet.VatPer),0) VatPer,isnull(sum(SaleChlnDet.VatAmt),0) VatAmt,isnull(avg(SaleChlnDet.CessPer),0) CessPer, isnull(sum(SaleChlnDet.CessAmt),0) CessAmt, isnull(Avg(SaleChlnDet.SGstPer),0) SGstPer,isnull(Sum(SaleChlnDet.SGstAmt),0) SGstAmt, isnull(Avg(SaleChlnDet.CGstPer),0) CGstPer,isnull(Sum(SaleChlnDet.CGstAmt),0) CGstAmt, isnull(Avg(SaleChlnDet.IGstPer),0) IGstPer,isnull(Sum(SaleChlnDet.IGstAmt),0) IGstAmt, isnull(Sum(SaleChlnDet.GstGAmt),0) GstGAmt, isnull(sum(SaleChlnDet.GAmt),0) GAmt,isnull(sum(SaleChlnDet.VatGAmt),0) VatGAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Left Join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId  where isnull(SaleChlnDet.SaleChlnId,0) in ( " + chlnIds + " )  group by isnull(SaleChlnDet.SaleChlnId,0), isnull(SaleChlnMst.ChlNo,0), isnull(SaleChlnMst.ChlChr,''),  isnull(SaleChlnDet.ItemId,0),isnull(SaleChlnDet.ScreenId,0),isnull(SaleChlnDet.LotId,0),isnull(SaleChlnDet.GradeId,0), isnull(SaleChlnDet.Remarks,''),isnull(SaleChlnDet.Rate,0),isnull(SaleChlnDet.RateApp,'') order by isnull(SaleChlnDet.ItemId,0)");
                ((DataGridView)grdPurc).AllowUserToAddRows = false;
                ((DataGridViewBand)colItemId).ReadOnly = true;
                // With AllowUserToAddRows off, Rows.Count holds only real rows. Counting down
                // keeps rowIndex - 1 valid as rows disappear. Each pass makes the last remaining
                // row current before its SaleDet is deleted and removed.
                for (int rowIndex = ((DataGridView)grdPurc).Rows.Count; rowIndex >= 1; rowIndex--)
                {
                    ((DataGridView)grdPurc).CurrentCell = ((DataGridView)grdPurc)[0, rowIndex - 1];
                    // Every existing detail goes through DeleteSaleDet before it leaves the
                    // binding source, so the sale ends up holding only the challan lines added
                    // below.
                    SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                    bindingSourceDet.RemoveCurrent();
                }
                // A second header pass copies station and book as well. Here AccId also fills
                // DAccId, which the first pass did not set.
                if (frmSelectionList.Result[0]["StationId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).StationId = frmSelectionList.Result[0]["StationId"].ToInt32();
                }
                // Like the copy above, this one sets LrDt only when it passes the year check.
                // Whenever a transport is present, the LR number is overwritten.
                if (frmSelectionList.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).TransportId = frmSelectionList.Result[0]["TransportId"].ToInt32();
                    if (frmSelectionList.Result[0]["LrDt"].ToDateTime().Year > 1911)
                    {
                        ((SaleMst)bindingSource.Current).LrDt = frmSelectionList.Result[0]["LrDt"].ToDateTime();
                    }
                    ((SaleMst)bindingSource.Current).LrNo = frmSelectionList.Result[0]["LrNo"].Tostring().Trim();
                }
                if (frmSelectionList.Result[0]["AgentId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AgentId = frmSelectionList.Result[0]["AgentId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AccId = frmSelectionList.Result[0]["AccId"].ToInt32();
                    ((SaleMst)bindingSource.Current).DAccId = frmSelectionList.Result[0]["AccId"].ToInt32();
                }
                if (frmSelectionList.Result[0]["BookId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).BookId = frmSelectionList.Result[0]["BookId"].ToInt32();
                }
                // Refreshes the bound grid after the removals and header changes, before new rows
                // are added.
                bindingSourceDet.CurrencyManager.Refresh();
                int srNo = 0;
                List<string> chlNoList = new List<string>();
                // The grid is disabled while rows are added and restored to its earlier state
                // afterwards.
                bool gridEnabled = ((Control)grdPurc).Enabled;
                ((Control)grdPurc).Enabled = false;
                foreach (DataRow row in detTable.Rows)
                {
                    // AddNew makes the new SaleDet current, so the assignments below fill that
                    // row. SrNo is one-based: the first detail row gets 1, the second 2.
                    bindingSourceDet.AddNew();
                    ((SaleDet)bindingSourceDet.Current).SrNo = srNo + 1;
                    // Ids are set only when positive, so a zero from the query leaves the value
                    // the new SaleDet was created with.
                    if (row["ItemId"].ToInt32() > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).ItemId = row["ItemId"].ToInt32();
                    }
                    if (row["ScreenId"].ToInt32() > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).ScreenId = row["ScreenId"].ToInt32();
                    }
                    if (row["LotId"].ToInt32() > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).LotId = row["LotId"].ToInt32();
                    }
                    if (row["GradeId"].ToInt32() > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).GradeId = row["GradeId"].ToInt32();
                    }
                    ((SaleDet)bindingSourceDet.Current).Pcs = row["Pcs"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Qty = row["Qty"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Weight = row["Weight"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Rate = row["Rate"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).RateApp = row["RateApp"].Tostring().Trim();
                    ((SaleDet)bindingSourceDet.Current).Amt = row["Amount"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).DiscPer = row["DiscPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).DiscAmt = row["DiscAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc1Per = row["Disc1Per"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc1Amt = row["Disc1Amt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc2Per = row["Disc2Per"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).Disc2Amt = row["Disc2Amt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).VatPer = row["VatPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).VatAmt = row["VatAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CessPer = row["CessPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CessAmt = row["CessAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).SGstPer = row["SGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).SGstAmt = row["SGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CGstPer = row["CGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).CGstAmt = row["CGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).IGstPer = row["IGstPer"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).IGstAmt = row["IGstAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).GstGAmt = row["GstGAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).GAmt = row["GAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).VatGAmt = row["VatGAmt"].ToDouble();
                    ((SaleDet)bindingSourceDet.Current).ChlStr = row["ChlNo"].Tostring().Trim();
                    ((SaleDet)bindingSourceDet.Current).Remarks = row["Remarks"].Tostring().Trim();
                    // The first time a challan number appears, a comma is appended to a non-empty
                    // challanNos. The number is added to chlNoList so later lines from the same
                    // challan skip this step.
                    if (!BaseClass.FindInList(chlNoList, row["ChlNo"].Tostring()))
                    {
                        if (challanNos.Tostring().Trim() != "")
                        {
                            challanNos += ",";
                        }
                        chlNoList.Add(row["ChlNo"].Tostring());
                    }
                    // SaleChlnId links each new line back to its challan. That link is what the
                    // edit-mode lookup at the top reads on a later run.
                    if (row["SaleChlnId"].ToInt32() > 0)
                    {
                        ((SaleDet)bindingSourceDet.Current).SaleChlnId = row["SaleChlnId"].ToInt32();
                    }
                    srNo++;
                }
                ((Control)grdPurc).Enabled = gridEnabled;
                // TrimEnd removes every trailing comma, including any appended in the loop above.
                // So "101/A,102/B,," becomes "101/A,102/B".
                challanNos = challanNos.TrimEnd(',');
                // A string longer than 50 characters is cut to its first 48. For example, a
                // 60-character list keeps characters 0 to 47.
                if (challanNos.Trim().Length > 50)
                {
                    challanNos = challanNos.Substring(0, 48);
                }
                ((SaleMst)bindingSource.Current).ChallanNo = challanNos;
                ((Control)grdPurc).Enabled = gridEnabled;
                // The rate column of the first row becomes current only when the grid holds more
                // than one row. A single-row result keeps whatever cell is current.
                if (((DataGridView)grdPurc).Rows.Count > 1)
                {
                    ((DataGridView)grdPurc).CurrentCell = ((DataGridView)grdPurc)[ColRate.Name, 0];
                }
                // Adjustment values are pulled from the challans only in add mode. In edit mode
                // the grdAdLs values stay as they were.
                if (nAddEditMode == (int)AddEditMode.Add)
                {
                    foreach (DataGridViewRow row2 in ((DataGridView)grdAdLs).Rows)
                    {
                        // Rows with an empty caption hit continue inside the using block, so the
                        // table is still disposed.
                        string caption = row2.Cells["ColCaption"].Value.Tostring().Trim();
                        using (DataTable dataTable = new DataTable())
                        {
                            if (!(caption != ""))
                            {
                                continue;
                            }
                            string fieldName = row2.Cells["ColCaption"].Tag.Tostring().Trim();
                            // The Tag names the caption column on SaleChlnMst. For Tag
                            // AdLsFld1Caption, the first eight characters give AdLsFld1Perc and
                            // AdLsFld1Amt.
                            string percField = fieldName.Left(8) + "Perc";
                            string amtField = fieldName.Left(8) + "Amt";
                            // Averages the percentage and sums the amount over the selected
                            // challans whose caption column equals this row's caption. Challans
                            // with a different caption in that slot are left out.
                            BaseClass.FillTable(dataTable, query = "Select isnull(avg(" + percField + "),0) Perc,isnull(sum(" + amtField + "),0) Amt From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + chlnIds + ") And isnull(SaleChlnMst." + fieldName + ",'') = " + BaseClass.v2c(caption, "C"));
                            // Because of isnull, no match still gives one row of zeros, so the
                            // percentage and amount become 0.
                            if (dataTable.Rows.Count > 0)
                            {
                                row2.Cells["ColPerc"].Value = dataTable.Rows[0]["Perc"].ToDouble();
                                row2.Cells["ColAmount"].Value = dataTable.Rows[0]["Amt"].ToDouble();
                            }
                        }
                    }
                }
                // These run only after the details and adjustment rows are filled, so they work on
                // the new challan lines.
                UpdateValues();
                CallFooterTotal();
                detTable.Dispose();
            }
            // The dialog is disposed whether or not challans were picked.
            frmSelectionList.Dispose();
            return result;
        }

        #endregion

        #endregion
    }
}
