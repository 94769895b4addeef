/*
 * Fills the sale invoice form from outstanding sale order lines that the user picks in a selection
 * list. A query works out each order line's remaining pieces, quantity, weight and bales by
 * subtracting what challans and sale details already used, and lists only lines with some balance
 * left. When the user picks rows, the grid is either cleared or kept, depending on a prompt shown
 * in edit mode. Header fields are then copied from the first picked row, and one detail line is
 * added for each row. Each line gets its own amount, discount, VAT, cess and total, and the
 * distinct order numbers are joined into the header's OrderNo.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using System.Runtime.CompilerServices;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using System.Dynamic;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Returns false only when the Save or Cancel navigator button is checked. In every other
        /// case it returns true, even if the user picks nothing. The grid, both binding sources and
        /// the current master record are changed in place, and nothing is saved here.
        /// </summary>
        private bool ListFromOrderApproval()
        {
            // A checked Save or Cancel button means a save or cancel is in progress, so the method
            // exits before touching the grid.
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return false;
            }

            // When flag is true, existing detail rows are kept and new rows are appended after
            // them. In add mode it stays false, so the grid is always cleared once the user picks
            // rows.
            bool flag = false;
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    // The question is asked only when the first grid row has a positive SrNo. Its
                    // default button is No, so pressing Enter clears the existing lines.
                    if (grdPurc.Rows.Count > 0 && Liabrary.Extension.ToInt32(grdPurc.Rows[0].Cells[ColSrNo.Name].Value) > 0 && System.Windows.Forms.MessageBox.Show(this, "Keep Existing Records ?", "Elralio Services", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        flag = true;
                    }
                }
            }

            bool retValue = true;
            string centreCondition_ = "";
            // When IsApprove is Y or N, orders are filtered by approval date. Any other value
            // filters by order date instead. Either way the date must be on or before the invoice
            // date in txtInvDt.
            if (Liabrary.GlobalVars.IsApprove == "Y" || Liabrary.GlobalVars.IsApprove == "N")
            {
                centreCondition_ = centreCondition_ + " And convert(date,SaleOrdMst.ApprovalDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring((object)txtInvDt.Text), "D");
            }
            else
            {
                centreCondition_ = centreCondition_ + " And convert(date,SaleOrdMst.OrdDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring((object)txtInvDt.Text), "D");
            }

            // Balances are the ordered amount minus the summed challan and sale quantities for the
            // same SaleOrdDetId. For example, Qty 100 ordered, 30 on challans and 20 already
            // invoiced gives BalQty 50. A line is listed if its pieces (rounded to 0 places),
            // quantity or weight (rounded to 2 places) balance is still positive. Only orders of
            // the book chosen in cboBookId are shown, sorted by order number and line SrNo.
            Liabrary.frmSelectionList frmSelectionList = new Liabrary.frmSelectionList("Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight, round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),3) BalPcs, round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale,  isnull(SaleOrdDet.Cut,0) Cut, isnull(SaleOrdDet.RateApp,'') RateApp,  isnull(SaleOrdDet.Amount,0) Amount, isnull(SaleOrdDet.GAmt,0) GAmt, isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.ScreenId,0) ScreenId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId, isnull(SaleOrdMst.BookId,0) BookId,  isnull(SaleOrdMst.TransportId,0) TransportId, isnull(SaleOrdMst.StationId,0) StationId, isnull(SaleOrdMst.AccId,0) AccId,  isnull(SaleOrdMst.LrNo,'') LrNo,SaleOrdMst.LrDt,isnull(SaleOrdMst.AgentId,0) AgentId,  isnull(SaleOrdDet.LotId,0) LotId,isnull(SaleOrdDet.GradeId,0) GradeId,isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.AddPer,0) AddPer,isnull(SaleOrdDet.AddAmt,0) AddAmt,isnull(SaleOrdDet.DiscPer,0) DiscPer,isnull(SaleOrdDet.DiscAmt,0) DiscAmt, isnull(SaleOrdDet.Disc1Per,0) Disc1Per,isnull(SaleOrdDet.Disc1Amt,0) Disc1Amt,isnull(SaleOrdDet.Disc2Per,0) Disc2Per, isnull(SaleOrdDet.Disc2Amt,0) Disc2Amt,isnull(SaleOrdDet.Remarks,'') GridRemarks, isnull(ItemMst.Disc,0) Disc,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer, isnull(SaleOrdMst.Remarks,'') Remarks From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs,             isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale              from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0))              SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs,              isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale              from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) )              SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId where 1 = 1 " + centreCondition_ + " And convert(date,SaleOrdMst.OrdDt,106) <= " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring((object)txtInvDt.Text), "D") + " And isnull(SaleOrdMst.BookId,0) = " + Liabrary.Extension.ToInt32(cboBookId.SelectedValue).ToString() + " And ( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0 Or  round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0  Or  round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0  ) Order By isnull(SaleOrdMst.OrdNo,0), isnull(SaleOrdDet.SrNo,0) ", Name, Code, cboFromOrdChl.Name);
            frmSelectionList.ShowDialog();
            // If the dialog returns null or no rows, the grid and header stay as they were and the
            // method still returns true.
            if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
            {
                if (!flag)
                {
                    // New-row placeholders are switched off first so that Rows.Count counts only
                    // real rows. The loop walks from the last row to the first, so removing a row
                    // never shifts an index still to be visited.
                    grdPurc.AllowUserToAddRows = false;
                    for (int num2 = grdPurc.Rows.Count; num2 >= 1; num2--)
                    {
                        // Setting CurrentCell moves bindingSourceDet.Current to this row, so the
                        // delete call and RemoveCurrent act on the same record.
                        grdPurc.CurrentCell = grdPurc[0, num2 - 1];
                        SalemstService.DeleteSaleDet((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }

                    bindingSourceDet.CurrencyManager.Refresh();
                }

                // Header values come only from the first selected row, even when several orders
                // are picked. IDs are copied only when positive, so a zero leaves the form's
                // current value in place.
                if (Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["StationId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).StationId = Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["StationId"]);
                }

                if (Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["TransportId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TransportId = Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["TransportId"]);
                    // A date whose year is 1911 or earlier is not copied, so the form keeps its
                    // existing LrDt. LrNo is still taken whenever TransportId is positive.
                    if (Liabrary.Extension.ToDateTime(frmSelectionList.Result[0]["LrDt"]).Year > 1911)
                    {
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).LrDt = Liabrary.Extension.ToDateTime(frmSelectionList.Result[0]["LrDt"]);
                    }

                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).LrNo = Liabrary.Extension.Tostring(frmSelectionList.Result[0]["LrNo"]).Trim();
                }

                ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Remarks = Liabrary.Extension.Tostring(frmSelectionList.Result[0]["Remarks"]).Trim();
                // Remarks, set just above, is always overwritten, even with empty text.
                if (Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["AgentId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AgentId = Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["AgentId"]);
                }

                // The party ID is written to both AccId and DAccId.
                if (Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["AccId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AccId = Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["AccId"]);
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).DAccId = Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["AccId"]);
                }

                if (Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["BookId"]) > 0)
                {
                    ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId = Liabrary.Extension.ToInt32(frmSelectionList.Result[0]["BookId"]);
                }

                bindingSourceDet.CurrencyManager.Refresh();
                int num3 = 0;
                if (flag)
                {
                    // Numbering continues after the kept rows. The placeholder row is left out of
                    // the count when it is shown. For example, 3 kept rows plus the placeholder
                    // gives Rows.Count 4, so num3 is 3 and the first new SrNo is 4.
                    num3 = grdPurc.AllowUserToAddRows ? grdPurc.Rows.Count - 1 : grdPurc.Rows.Count;
                }

                string text = "";
                // The grid is disabled while rows are added in bulk and enabled again once the
                // loop ends. AllowUserToAddRows is turned back on because AddNew runs below.
                grdPurc.Enabled = false;
                grdPurc.AllowUserToAddRows = true;
                List<string> list = new List<string>();
                // Each picked row becomes a new detail line. num3 goes up by one each time, so
                // SrNo runs on without gaps.
                foreach (DataRowView result in frmSelectionList.Result)
                {
                    bindingSourceDet.AddNew();
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).SrNo = num3 + 1;
                    if (Liabrary.Extension.ToInt32(result["ItemId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).ItemId = Liabrary.Extension.ToInt32(result["ItemId"]);
                        // Called right after ItemId is set, so it works with the new item before
                        // the rest of the line's fields are filled.
                        cboGridItemUpdate(false);
                    }

                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Bale = Liabrary.Extension.ToInt32(result["BalBale"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Remarks = Liabrary.Extension.Tostring(result["GridRemarks"]).Trim();

                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Pcs = Liabrary.Extension.ToDouble(result["BalPcs"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Cut = Liabrary.Extension.ToDouble(result["Cut"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Qty = Liabrary.Extension.ToDouble(result["BalQty"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Weight = Liabrary.Extension.ToDouble(result["BalWeight"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Rate = Liabrary.Extension.ToDouble(result["Rate"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).RateApp = Liabrary.Extension.Tostring(result["RateApp"]).Trim();
                    // Lot and grade are set only when positive; otherwise the new line keeps its
                    // default.
                    if (Liabrary.Extension.ToInt32(result["LotId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).LotId = Liabrary.Extension.ToInt32(result["LotId"]);
                    }

                    if (Liabrary.Extension.ToInt32(result["GradeId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).GradeId = Liabrary.Extension.ToInt32(result["GradeId"]);
                    }


                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).AddPer = Liabrary.Extension.ToDouble(result["AddPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).AddAmt = Liabrary.Extension.ToDouble(result["AddAmt"]);
                    // The order's discount is taken only when the new line's DiscPer is still zero
                    // at this point. DiscAmt copied here is worked out again further down.
                    if (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscPer) == 0.0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(result["DiscPer"]);
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscAmt = Liabrary.Extension.ToDouble(result["DiscAmt"]);
                    }

                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Disc1Per = Liabrary.Extension.ToDouble(result["Disc1Per"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Disc1Amt = Liabrary.Extension.ToDouble(result["Disc1Amt"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Disc2Per = Liabrary.Extension.ToDouble(result["Disc2Per"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Disc2Amt = Liabrary.Extension.ToDouble(result["Disc2Amt"]);
                    double num4 = 0.0;
                    // RateApp is compared, trimmed and without regard to case, with the header
                    // text of the pieces, quantity and weight columns to choose which balance the
                    // rate applies to. For example, BalQty 10 at Rate 100 gives 1000.00. If none
                    // match, the amount stays 0, and so do the discount, VAT and cess.
                    if (Liabrary.Extension.Tostring(result["RateApp"]).Trim().ToUpper() == colPcs.HeaderText.Trim().ToUpper())
                    {
                        num4 = Math.Round(Liabrary.Extension.ToDouble(result["BalPcs"]) * Liabrary.Extension.ToDouble(result["Rate"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (Liabrary.Extension.Tostring(result["RateApp"]).Trim().ToUpper() == ColQty.HeaderText.Trim().ToUpper())
                    {
                        num4 = Math.Round(Liabrary.Extension.ToDouble(result["BalQty"]) * Liabrary.Extension.ToDouble(result["Rate"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (Liabrary.Extension.Tostring(result["RateApp"]).Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                    {
                        num4 = Math.Round(Liabrary.Extension.ToDouble(result["BalWeight"]) * Liabrary.Extension.ToDouble(result["Rate"]), 2, MidpointRounding.AwayFromZero);
                    }

                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Amt = num4;
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).VatPer = Liabrary.Extension.ToDouble(result["VatPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).CessPer = Liabrary.Extension.ToDouble(result["CessPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).SGstPer = Liabrary.Extension.ToDouble(result["SGstPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).CGstPer = Liabrary.Extension.ToDouble(result["CGstPer"]);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).IGstPer = Liabrary.Extension.ToDouble(result["IGstPer"]);
                    // If neither the line nor the order gave a discount percent, the item's own
                    // Disc from ItemMst is used. For example, order DiscPer 0 and item Disc 5
                    // gives 5.
                    if (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscPer) == 0.0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscPer = Liabrary.Extension.ToDouble(result["Disc"]);
                    }

                    // The discount amount is worked out again from the rounded percent, replacing
                    // any DiscAmt copied from the order. For example, 1000 at 5 percent gives
                    // 50.00. A zero amount or zero percent gives 0.
                    double num5 = Math.Round(Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscPer), 2);
                    if (num4 > 0.0 && num5 > 0.0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscAmt = Math.Round(num4 * num5 / 100.0, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscAmt = 0.0;
                    }

                    // GAmt briefly holds the gross amount, before discounts. It is replaced with
                    // the final total below.
                    double num6 = Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscAmt);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).GAmt = num4;
                    double num7 = Math.Round(Liabrary.Extension.ToDouble(result["VatPer"]), 2);
                    // The net is the gross minus all three discount amounts. For example, 1000 -
                    // (50 + 20 + 0) = 930.
                    num4 = Math.Round(num4 - (Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).DiscAmt) + Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Disc1Amt) + Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).Disc2Amt)), 2);
                    // VAT is charged on the net, not the gross. For example, 930 at 5 percent
                    // gives 46.50. It is zero if the net or the rate is not positive.
                    if (num4 > 0.0 && num7 > 0.0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).VatAmt = Math.Round(num4 * num7 / 100.0, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).VatAmt = 0.0;
                    }

                    double num8 = Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).VatAmt);
                    double num9 = Math.Round(Liabrary.Extension.ToDouble(result["CessPer"]), 2);
                    // Cess uses the same net base and the same zero rule as VAT.
                    if (num4 > 0.0 && num9 > 0.0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).CessAmt = Math.Round(num4 * num9 / 100.0, 2);
                    }
                    else
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).CessAmt = 0.0;
                    }

                    // VatGAmt stores the net that VAT and cess were worked out on.
                    double num10 = Liabrary.Extension.ToDouble(((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).CessAmt);
                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).VatGAmt = num4;
                    // lInclusiveVat decides whether VAT and cess are added on top of the net when
                    // the line total is built.
                    double num11 = 0.0;
                    if (lInclusiveVat)
                    {
                        // With inclusive VAT the total is the net amount, and VAT and cess are not
                        // added. For example, a net of 930 gives 930.
                        num11 = Math.Round(num4, 2);
                    }
                    else
                    {
                        // With exclusive VAT, VAT and cess are added on top. For example, 930 +
                        // 46.50 + 0 = 976.50. DiscAmt (num6) was already removed from num4.
                        num11 = Math.Round(num4 + num8 + num10, 2);
                    }

                    ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).GAmt = num11;
                    // Order numbers are collected without repeats, in the order they first appear.
                    // For example, picked lines from orders 12, 12 and 15 give "12,15".
                    if (!Liabrary.BaseClass.FindInList(list, Liabrary.Extension.Tostring(result["OrdNo"])))
                    {
                        // A comma goes in only once the text already holds a number, so the list
                        // never starts with a comma.
                        if (Liabrary.Extension.Tostring(text).Trim() != "")
                        {
                            text += ",";
                        }

                        list.Add(Liabrary.Extension.Tostring(result["OrdNo"]));
                        text += Liabrary.Extension.Tostring(result["OrdNo"]);
                    }

                    // Linking the line to its SaleOrdDetId ties it to the order line. Once saved,
                    // the query's SaleDet totals include it, so the order's remaining balance goes
                    // down the next time the list is opened.
                    if (Liabrary.Extension.ToInt32(result["SaleOrdDetId"]) > 0)
                    {
                        ((Transaction.Models.SaleMst.SaleDet)(object)bindingSourceDet.Current).SaleOrdDetId = Liabrary.Extension.ToInt32(result["SaleOrdDetId"]);
                    }

                    // Called with null arguments once each line's fields are all set, before the
                    // next row is added.
                    grdPurc_CellValidated(null, null);
                    num3++;
                }

                // The grid is enabled again only after every picked row has been added, and
                // OrderNo is then set on the current master record.
                grdPurc.Enabled = true;
                ((Transaction.Models.SaleMst.SaleMst)(object)bindingSource.Current).OrderNo = text;
                // Run once after all lines and the header OrderNo are in place, not once per row.
                UpdateValues();
                CallFooterTotal();
            }

            return retValue;
        }
    }
}
