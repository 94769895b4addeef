/*
 * Fills the current sale bill from delivery challans the user picks. ListFromChallanApproval first
 * builds a list of challans for the selected book, dated on or before the invoice date, and shows
 * it in a selection dialog. It then clears every detail line on the bill and copies header fields
 * from the first selected challan. Next it adds one detail line for each challan line that no
 * other sale has claimed, and fills add/less amounts when the bill is new. The method reads and
 * writes the shared bindingSource and bindingSourceDet, the grids and nAddEditMode, so they must
 * be bound to the current bill before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Liabrary;
// using Liabrary.MasterForms; no such namespace in Liabrary
using Transaction.Models.SaleMst;
// using Liabrary.Transaction; no such namespace in Liabrary
using Transaction.Models.Services;
using MySql.Data.MySqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Net.Mail;
using System.Reflection.Emit;
using System.ComponentModel;
using MySql.Data.MySqlClient.Authentication;
// using Liabrary.HelpClass; no such namespace in Liabrary
using Microsoft.Win32;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Returns false without doing anything when the navigator's Save or Cancel button is in
        /// the checked state. Past that guard it always returns true, whether or not the user picks
        /// anything.
        /// </summary>
        private bool ListFromChallanApproval()
        {
            // The buttons are looked up by their item names in bindingNavigator, so renaming
            // either item would break this cast.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return false;
            }

            // The list is seeded with 0 because challan lines that no sale uses come out of the
            // isnull(SaleDet.SaleChlnDetId,0) expression as 0. A new bill therefore lists only
            // unused challan lines. In edit mode the lines this bill already holds are appended,
            // for example ids 7 and 9 give "0,7,9".
            string ListChallanId = "0,";
            bool Result = true;
            string SelectQry;
            // Only an existing bill in edit mode adds its own challan lines, so a bill being
            // re-edited still sees the challans it was built from.
            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    // Grouping by the detail id returns each linked challan line once, even when
                    // several sale lines point to it.
                    SelectQry = "Select isnull(SaleDet.SaleChlnDetId,0) SaleChlnDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32().ToString() + " group by isnull(SaleDet.SaleChlnDetId,0)";
                    BaseClass.FillTable(dt, SelectQry);
                    foreach (DataRow dr in dt.Rows)
                    {
                        ListChallanId += dr["SaleChlnDetId"].ToInt32().ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma left by the loop. The seed "0," guarantees there is always
            // at least one value to keep.
            ListChallanId = ListChallanId.Substring(0, ListChallanId.Length - 1);

            string FilterQry = "";
            // When GlobalVars.IsApprove is exactly "Y" or "N", challans are compared on their
            // approval date. Any other value compares on the challan date. In both cases the
            // cut-off is the invoice date typed on this form.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                FilterQry += " And convert(date,SaleChlnMst.ApprovalDt,106) <= " + BaseClass.v2c(txtInvDt.Text.ToString(), "D");
            }
            else
            {
                FilterQry += " And convert(date,SaleChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtInvDt.Text.ToString(), "D");
            }

            // Builds one row per challan, grouped on the challan id and its header columns, with
            // Pcs, Qty and Weight summed over its lines. ColChk is 1 when at least one line of
            // that challan is already linked to a sale row in the IN list, and 0 otherwise. Only
            // challans of the book chosen in cboBookId are listed.
            SelectQry = "Select " +
                        " case when  sum( case when isnull(SaleDet.SaleChlnDetId,0) > 0 then 1 else 0 end ) > 0 then 1 else 0 end ColChk, " +
                        " isnull(SaleChlnMst.ChlNo,0) ChlNo," +
                        " convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate," +
                        " isnull(AccMst.AccName,'') AccName, " +
                        " isnull(SaleChlnMst.eBillNo,'') eBillNo, " +
                        " convert(varchar(10),SaleChlnMst.eBillDt,3) eBillDt, " +
                        " isnull(sum(SaleChlnDet.Pcs),0) Pcs," +
                        " isnull(sum(SaleChlnDet.Qty),0) Qty, " +
                        " isnull(sum(SaleChlnDet.Weight),0) Weight, " +
                        " isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, " +
                        " isnull(SaleChlnMst.AccId,0) AccId,isnull(SaleChlnMst.DAccId,0) DAccId, " +
                        " isnull(SaleChlnMst.AgentId,0) AgentId, " +
                        " isnull(SaleChlnMst.TransportId,0) TransportId, " +
                        " isnull(SaleChlnMst.StationId,0) StationId, " +
                        " isnull(SaleChlnMst.BookId,0) BookId, " +
                        " isnull(SaleChlnMst.VehicleId,0) VehicleId,isnull(SaleChlnMst.DriverId,0) DriverId, " +
                        " isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.OrdNo,'') OrdNo, " +
                        " isnull(SaleChlnMst.LrNo,'') LrNo,SaleChlnMst.LrDt" +
                        " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" +
                        " where 1 = 1" + FilterQry + " And isnull(SaleDet.SaleChlnDetId,0) In ( " + ListChallanId + ") And isnull(SaleChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() +
                        " group by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,3),isnull(AccMst.AccName,''), " +
                        " isnull(SaleChlnMst.eBillNo,''), convert(varchar(10),SaleChlnMst.eBillDt,3), " +
                        " isnull(SaleChlnMst.AccId,0),isnull(SaleChlnMst.DAccId,0), isnull(SaleChlnMst.AgentId,0), isnull(SaleChlnMst.TransportId,0), " +
                        " isnull(SaleChlnMst.StationId,0), isnull(SaleChlnMst.BookId,0), isnull(SaleChlnMst.VehicleId,0),isnull(SaleChlnMst.DriverId,0), " +
                        " isnull(SalechlnMst.HasteId,0),isnull(SaleChlnMst.OrdNo,''),isnull(SaleChlnMst.LrNo,''),SaleChlnMst.LrDt ";

            // Passes the query, this form's name and code, and a key built from cboFromOrdChl's
            // name plus "Chl" to the selection dialog. The dialog's Result holds the chosen rows
            // as DataRowView items, or null.
            frmSelectionList ofrm = new frmSelectionList(SelectQry, Name, this.Code, cboFromOrdChl.Name + "Chl");
            ofrm.ShowDialog();
            if (ofrm.Result != null)
            {
                if (ofrm.Result.Count > 0)
                {
                    // ChallanId collects the chosen challan ids into a comma list, for example
                    // challans 4 and 11 give "4,11". The list feeds the detail query and the
                    // add/less query below.
                    string ChallanId = "";
                    string ChallanStr = "";
                    foreach (DataRowView dr in ofrm.Result)
                    {
                        ChallanId += dr["SaleChlnId"].ToInt32().ToString() + ",";
                    }
                    // The Count check above ensures at least one id, so this guard only strips the
                    // trailing comma.
                    if (ChallanId.Trim() != "")
                    {
                        ChallanId = ChallanId.Substring(0, ChallanId.Length - 1);
                    }
                    DataTable DtChallanDet = new DataTable();

                    // Loads every line of the chosen challans. The not exists clause skips lines
                    // already used by a different sale, while lines used by this bill (@p0) stay.
                    // Rows are ordered by challan number and then by their serial, and that order
                    // becomes the new line numbering.
                    SelectQry = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Mrp,0) Mrp,isnull(SaleChlnDet.Pcs,0) Pcs, isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.Qty,0) Qty,  isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.Marka,'') Marka,isnull(SaleChlnDet.Fold,0) Fold, isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.DiscAmt,0) DiscAmt,isnull(SaleChlnDet.Disc1Per,0) Disc1Per, isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt,isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt, isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.CessPer,0) CessPer, isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt, isnull(SaleChlnDet.GstGAmt,0) GstGAmt, isnull(SaleChlnDet.CessAmt,0) CessAmt,isnull(SaleChlnDet.ScreenId,0) ScreenId, isnull(SaleChlnDet.Bale,0) Bale, isnull(SaleChlnDet.Rate,0) Rate, isnull(SaleChlnMst.Remark,'') Remarks, isnull(SaleChlnDet.Remarks,'') GridRemarks, isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Amount,0) Amount,isnull(SaleChlnDet.GAmt,0) GAmt,isnull(SaleChlnDet.ItemId,0) ItemId, isnull(SaleChlnDet.LotId,0) LotId,isnull(SaleChlnDet.GradeId,0) GradeId, isnull(SalechlnMst.HasteId,0) HasteId,isnull(SaleChlnMst.LrNo,'') LrNo, SaleChlnMst.LrDt, isnull(SaleChlnDet.SaleChlnDetId,0) SaleChlnDetId,isnull(SaleChlnMst.DAccId,0) DAccId From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId" +
                                " where isnull(SaleChlnMst.SaleChlnId,0) in (" + ChallanId + ")" +
                                " And not exists (Select 1 from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId And isnull(SaleDet.SaleId,0) <> @p0) order by isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnDet.SrNo,0)";

                    // The current bill's SaleId is bound to @p0 here, so lines that belong to this
                    // bill are not filtered out.
                    BaseClass.FillTableParam(DtChallanDet, SelectQry, ((SaleMst)bindingSource.Current).SaleId.ToInt32());
                    // Turning off the grid's new-row placeholder keeps the delete loop below from
                    // meeting an empty row. Making the item column read-only keeps the copied
                    // items as they came from the challan.
                    grdPurc.AllowUserToAddRows = false;
                    colItemId.ReadOnly = true;

                    // Walks from the last row to the first and makes each row current in turn.
                    // Each line goes to SalemstService.DeleteSaleDet and is then removed from the
                    // detail binding source. Going backwards keeps the remaining indexes valid as
                    // rows disappear.
                    for (int i = grdPurc.Rows.Count; i >= 1; i--)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i - 1];
                        SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);

                        bindingSourceDet.RemoveCurrent();

                    }

                    // Header values come only from the first selected row. Most of them are copied
                    // only when positive or non-blank, so the bill keeps its own value when that
                    // challan has none.
                    if (ofrm.Result[0]["StationId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).StationId = ofrm.Result[0]["StationId"].ToInt32();
                    }
                    if (ofrm.Result[0]["TransportId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).TransportId = ofrm.Result[0]["TransportId"].ToInt32();
                    }
                    // A date is copied only when its year is after 2000, so empty or default
                    // challan dates do not replace the bill's date.
                    if (ofrm.Result[0]["LrDt"].ToDateTime().Year > 2000)
                    {
                        ((SaleMst)bindingSource.Current).LrDt = ofrm.Result[0]["LrDt"].ToDateTime();
                    }
                    if (ofrm.Result[0]["LrNo"].Tostring().Trim() != "")
                    {
                        ((SaleMst)bindingSource.Current).LrNo = ofrm.Result[0]["LrNo"].Tostring().Trim();
                    }
                    if (ofrm.Result[0]["AgentId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).AgentId = ofrm.Result[0]["AgentId"].ToInt32();
                    }
                    if (ofrm.Result[0]["HasteId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).HasteId = ofrm.Result[0]["HasteId"].ToInt32();
                    }
                    ((SaleMst)bindingSource.Current).OrderNo = ofrm.Result[0]["OrdNo"].Tostring().Trim();

                    ((SaleMst)bindingSource.Current).eBillNo = ofrm.Result[0]["eBillNo"].Tostring().Trim();
                    if (ofrm.Result[0]["eBillDt"].ToDateTime().Year > 2000)
                    {
                        ((SaleMst)bindingSource.Current).eBillDt = ofrm.Result[0]["eBillDt"].ToDateTime();
                    }

                    if (ofrm.Result[0]["VehicleId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).VehicleId = ofrm.Result[0]["VehicleId"].ToInt32();
                        // The vehicle and driver combos are also set directly, as well as the
                        // bound object.
                        cboVehicleId.SelectedValue = ofrm.Result[0]["VehicleId"].ToInt32();
                    }
                    if (ofrm.Result[0]["DriverId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).DriverId = ofrm.Result[0]["DriverId"].ToInt32();
                        cboDriverId.SelectedValue = ofrm.Result[0]["DriverId"].ToInt32();
                    }

                    // A positive challan party sets both AccId and DAccId. A positive DAccId on
                    // the challan then overrides the second one, so a separate delivery party wins
                    // over the billing party.
                    if (ofrm.Result[0]["AccId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).AccId = ofrm.Result[0]["AccId"].ToInt32();
                        ((SaleMst)bindingSource.Current).DAccId = ofrm.Result[0]["AccId"].ToInt32();
                    }
                    if (ofrm.Result[0]["DAccId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).DAccId = ofrm.Result[0]["DAccId"].ToInt32();
                    }
                    if (ofrm.Result[0]["BookId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).BookId = ofrm.Result[0]["BookId"].ToInt32();
                    }


                    // Refreshes the controls bound to the detail currency manager after the header
                    // object was changed directly.
                    bindingSourceDet.CurrencyManager.Refresh();


                    // n counts the lines added. It drives the 1-based SrNo and marks the first
                    // row, whose challan remark becomes the bill remark.
                    int n = 0;

                    List<string> ListChl = new List<string>();

                    // The grid is disabled while lines are added in bulk and then restored to its
                    // previous state rather than forced on.
                    bool lPrevState = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    foreach (DataRow dr in DtChallanDet.Rows)
                    {
                        // AddNew makes the new SaleDet current, so every assignment below goes to
                        // that line.
                        bindingSourceDet.AddNew();
                        if (n == 0)
                        {
                            ((SaleMst)bindingSource.Current).Remarks = dr["Remarks"].Tostring().Trim();
                        }
                        ((SaleDet)bindingSourceDet.Current).SrNo = n + 1;
                        // Item, screen, lot and grade are set only when positive, so a missing id
                        // leaves the new line's default in place.
                        if (dr["ItemId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                        }
                        if (dr["ScreenId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).ScreenId = dr["ScreenId"].ToInt32();
                        }

                        if (dr["LotId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32();
                        }
                        if (dr["GradeId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).GradeId = dr["GradeId"].ToInt32();
                        }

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


                        // The amount is read back from the grid's current row, which is bound to
                        // the line just added. All three discount amounts are then taken off and
                        // the result is rounded to 2 places. For example, 1000 with a discount of
                        // 50 gives 950.
                        double dVatGAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                        dVatGAmt = Math.Round(dVatGAmt - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                        // When prices include tax, the taxable amount is found by dividing out the
                        // tax and cess percentages. For example, 950 at 5% tax and 0% cess gives
                        // 950 / 1.05 = 904.76. A zero or negative amount is left as it is.
                        if (lInclusiveVat && dVatGAmt > 0)
                        {
                            // The divisor itself is not rounded, so fractional rates keep their
                            // precision. For example, 2.5% tax and 0.25% cess gives 1.0275, which
                            // is used as is.
                            double dVatPercent = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                            dVatGAmt = Math.Round(dVatGAmt / dVatPercent, 2);
                        }

                        ((SaleDet)bindingSourceDet.Current).VatGAmt = dVatGAmt;

                        ((SaleDet)bindingSourceDet.Current).GAmt = dr["GAmt"].ToDouble();

                        ((SaleDet)bindingSourceDet.Current).Remarks = dr["GridRemarks"].Tostring().Trim();

                        // Each challan number is added only once, so lines from challans 12, 12
                        // and 15 give "12,15".
                        if (!BaseClass.FindInList(ListChl, dr["ChlNo"].Tostring()))
                        {
                            if (ChallanStr.Trim() != "")
                            {
                                ChallanStr += ",";
                            }
                            ListChl.Add(dr["ChlNo"].Tostring());
                            ChallanStr += dr["ChlNo"].Tostring();
                        }

                        // A line keeps its challan-line link only when the id is positive. That
                        // link lets later queries tell which challan lines this bill has used.
                        if (dr["SaleChlnDetId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).SaleChlnDetId = dr["SaleChlnDetId"].ToInt32();
                        }
                        n++;
                    }
                    grdPurc.Enabled = lPrevState;

                    // A list longer than 50 characters is cut to its first 48 characters before it
                    // is stored as the bill's challan number.
                    if (ChallanStr.Trim().Length > 50)
                    {
                        ChallanStr = ChallanStr.Substring(0, 48);
                    }
                    ((SaleMst)bindingSource.Current).ChallanNo = ChallanStr;

                    // Add/less values are pulled from the challans only while adding a new bill.
                    // In edit mode the grid keeps its current add/less values.
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        foreach (DataGridViewRow dgr in grdAdLs.Rows)
                        {
                            // Rows whose caption is blank are skipped.
                            string AddLessCode = dgr.Cells["ColCaption"].Value.Tostring().Trim();

                            using (DataTable dt = new DataTable())
                            {
                                string ColName = dgr.Cells["ColCaption"].Value.Tostring().Trim();
                                if (AddLessCode != "")
                                {
                                    // The caption cell's Tag holds the header column that stores
                                    // the add/less code. Its first 8 characters plus "Perc" or
                                    // "Amt" give the matching percent and amount columns.
                                    string AddField = dgr.Cells["ColCaption"].Tag.Tostring().Trim();
                                    string PercField = AddField.Left(8) + "Perc";
                                    string AmtField = AddField.Left(8) + "Amt";
                                    // Over the chosen challans whose column matches this caption,
                                    // the query averages the percentage and sums the amount. For
                                    // example, two challans at 2% and 4% with amounts 100 and 150
                                    // give 3 and 250. When none match, isnull makes both values 0.
                                    SelectQry = "Select isnull(avg(" + PercField + "),0) Perc,isnull(sum(" + AmtField + "),0) Amt From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst where isnull(SaleChlnMst.SaleChlnId,0) In (" + ChallanId + ") And isnull(SaleChlnMst." + AddField + ",'') = " + BaseClass.v2c(AddLessCode, "C");

                                    BaseClass.FillTable(dt, SelectQry);
                                    if (dt.Rows.Count > 0)
                                    {
                                        dgr.Cells["ColPerc"].Value = dt.Rows[0]["Perc"].ToDouble();
                                        dgr.Cells["ColAmount"].Value = dt.Rows[0]["Amt"].ToDouble();
                                    }
                                }
                            }
                        }
                    }

                    // These two calls come only after all lines and add/less cells are filled, so
                    // they run against the complete set.
                    UpdateValues();
                    CallFooterTotal();
                    DtChallanDet.Dispose();
                }
            }
            // Focus moves to cboHasteId whether or not anything was selected.
            cboHasteId.Focus();
            return Result;
        }
    }
}
