/*
 * Fills a sale invoice from open sale order lines picked in a selection dialog.
 * ListFromOrderApproval works out each order line's remaining pieces, quantity, weight and bales
 * after challan and sale deliveries, and shows these lines in frmSelectionList. The picked rows go
 * into the detail binding source, which is first cleared unless the user chose to keep existing
 * rows in edit mode. Header fields come from the first picked row only. Each detail row gets its
 * amount, discount, VAT, cess and gross amount computed in the loop, and afterwards the joined
 * order numbers go into the header and the totals are refreshed.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Liabrary;
using Transaction.Models.Services;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using SaleMst = Transaction.Models.SaleMst;

namespace Transaction
{
	public partial class frmSaleMst : frmNavigation
	{        
        #region Methods

        /// <summary>
        /// Returns false and does nothing while the Save or Cancel navigator button is checked.
        /// Every other path returns true, whether or not the user picks rows.
        /// </summary>
        private bool ListFromOrderApproval()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
              ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return false;
            }
            bool IsKeep = false;
            // The keep prompt appears only in edit mode, and only when the grid's first row has a
            // serial number above zero. In add mode IsKeep stays false, so existing rows are
            // deleted once the user picks anything.
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    // The default button is No, so pressing Enter discards the existing rows.
                    if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColSrNo.Name].Value.ToInt32() > 0 &&
                        MessageBox.Show(this, "Keep Existing Records ?", "Elralio Services", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        IsKeep = true;
                    }
                }
            }
            bool Result = true;
            string qry = "";
            // When IsApprove is "Y" or "N", lines are also limited by approval date. The query
            // always adds its own order-date condition, so in that case both the approval date and
            // the order date must be on or before the invoice date.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                qry += " And convert(date,SaleOrdMst.ApprovalDt,106) <= " + (txtInvDt.Text.Tostring().v2c("D"));
            }
            else
            {
                qry += " And convert(date,SaleOrdMst.OrdDt,106) <= " + (txtInvDt.Text.Tostring().v2c("D"));
            }
            // Each line's balance is the ordered amount minus the summed challan and sale
            // deliveries linked by SaleOrdDetId, with missing deliveries counted as zero. For
            // example, 100 ordered, 30 on challans and 20 sold gives BalQty 50. A line is listed
            // only for the selected book, and only when its pieces, quantity or weight balance is
            // positive. The pieces test rounds to whole numbers, so a pieces-only balance of 0.4
            // is not listed. The bale balance is returned but not tested. Rows are ordered by
            // order number, then line serial number.
            var frm = new frmSelectionList("Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,"
                + "isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight,"
                + "round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),3) BalPcs, "
                + "round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, "
                + "round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, "
                + "isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale, "
                + " isnull(SaleOrdDet.Cut,0) Cut, isnull(SaleOrdDet.RateApp,'') RateApp, "
                + " isnull(SaleOrdDet.Amount,0) Amount, isnull(SaleOrdDet.GAmt,0) GAmt, isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.ScreenId,0) ScreenId, "
                + " isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId, isnull(SaleOrdMst.BookId,0) BookId, "
                + " isnull(SaleOrdMst.TransportId,0) TransportId, isnull(SaleOrdMst.StationId,0) StationId, isnull(SaleOrdMst.AccId,0) AccId, "
                + " isnull(SaleOrdMst.LrNo,'') LrNo,SaleOrdMst.LrDt,isnull(SaleOrdMst.AgentId,0) AgentId, "
                + " isnull(SaleOrdDet.LotId,0) LotId,isnull(SaleOrdDet.GradeId,0) GradeId,isnull(SaleOrdDet.Rate,0) Rate,"
                + " isnull(SaleOrdDet.AddPer,0) AddPer,isnull(SaleOrdDet.AddAmt,0) AddAmt,"
                + " isnull(SaleOrdDet.DiscPer,0) DiscPer,isnull(SaleOrdDet.DiscAmt,0) DiscAmt, "
                + " isnull(SaleOrdDet.Disc1Per,0) Disc1Per,isnull(SaleOrdDet.Disc1Amt,0) Disc1Amt,"
                + " isnull(SaleOrdDet.Disc2Per,0) Disc2Per, isnull(SaleOrdDet.Disc2Amt,0) Disc2Amt,isnull(SaleOrdDet.Remarks,'') GridRemarks,"
                + " isnull(ItemMst.Disc,0) Disc,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, "
                + " isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer,"
                + " isnull(SaleOrdMst.Remarks,'') Remarks"
                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId  "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId "
                + " left join ("
                + " select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs, "
                + "            isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale "
                + "             from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0)) "
                + "             SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId "
                + " left join ("
                + " select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs, "
                + "             isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale "
                + "             from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) "
                + "             SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId where 1 = 1 " + qry + " And convert(date,SaleOrdMst.OrdDt,106) <= " + (txtInvDt.Text.Tostring().v2c("D"))
                + " And isnull(SaleOrdMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() + " And ( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0 " +
                        " Or  round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0 " +
                        " Or  round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0 " +
                        " ) Order By isnull(SaleOrdMst.OrdNo,0), isnull(SaleOrdDet.SrNo,0) ", this.Name, Code, cboFromOrdChl.Name);
            frm.ShowDialog();
            // When the dialog returns nothing, the invoice is left unchanged and the method still
            // returns true.
            if (frm.Result != null && frm.Result.Count > 0)
            {
                if (!IsKeep)
                {
                    // Turning off the new-row placeholder keeps it out of Rows.Count, so every
                    // counted row is a real detail.
                    grdPurc.AllowUserToAddRows = false;
                    // Deleting from the last row upward keeps the indexes of rows not yet visited
                    // valid. Each row is made current through the grid, then passed to
                    // DeleteSaleDet and removed from the binding source, in that order.
                    for (int intI = grdPurc.Rows.Count; intI >= 1; intI += -1)
                    {
                        grdPurc.CurrentCell = grdPurc[0, intI - 1];
                        SalemstService.DeleteSaleDet((SaleMst.SaleDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                }

                // Header values come from the first picked row only. Each id is copied only when
                // it is above zero, so a zero leaves the current value in place. Remarks is the
                // exception and is always overwritten.
                if (frm.Result[0]["StationId"].ToInt32() > 0)
                {
                    ((SaleMst.SaleMst)bindingSource.Current).StationId = (Convert.ToInt32(frm.Result[0]["StationId"]));
                }

                if (frm.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((SaleMst.SaleMst)bindingSource.Current).TransportId = (Convert.ToInt32(frm.Result[0]["TransportId"]));
                    // LrDt is copied only when its year is after 1911, and only when a transport
                    // id is present. LrNo is copied along with the transport.
                    if (frm.Result[0]["LrDt"].ToDateTime().Year > 1911)
                    {
                        ((SaleMst.SaleMst)bindingSource.Current).LrDt = (frm.Result[0]["LrDt"].ToDateTime());
                    }
                    ((SaleMst.SaleMst)bindingSource.Current).LrNo = (frm.Result[0]["LrNo"].Tostring().Trim());
                }
                ((SaleMst.SaleMst)bindingSource.Current).Remarks = (frm.Result[0]["Remarks"].Tostring().Trim());
                if (frm.Result[0]["AgentId"].ToInt32() > 0)
                {
                    ((SaleMst.SaleMst)bindingSource.Current).AgentId = (Convert.ToInt32(frm.Result[0]["AgentId"]));
                }
                // The party id fills both AccId and DAccId.
                if (frm.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleMst.SaleMst)bindingSource.Current).AccId = (Convert.ToInt32(frm.Result[0]["AccId"]));
                    ((SaleMst.SaleMst)bindingSource.Current).DAccId = (Convert.ToInt32(frm.Result[0]["AccId"]));
                }
                if (frm.Result[0]["BookId"].ToInt32() > 0)
                {
                    ((SaleMst.SaleMst)bindingSource.Current).BookId = (Convert.ToInt32(frm.Result[0]["BookId"]));
                }
                bindingSourceDet.CurrencyManager.Refresh();
                int intRcds = 0;
                // When rows are kept, numbering continues after them. With three kept rows, the
                // first added line gets SrNo 4.
                if (IsKeep)
                {
                    intRcds = grdPurc.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                }
                string strOrdNos = "";
                // The grid is disabled while rows are added and re-enabled after the loop.
                // AllowUserToAddRows is switched back on before AddNew is called.
                grdPurc.Enabled = false;
                grdPurc.AllowUserToAddRows = true;
                // lstOrd records the order numbers already appended to strOrdNos, so an order
                // spanning several picked lines is listed once.
                List<string> lstOrd = new List<string>();
                foreach (DataRowView myDR in frm.Result)
                {
                    // Quantities come from the balance columns, not the ordered ones, so each new
                    // line carries only what is still undelivered.
                    bindingSourceDet.AddNew();
                    ((SaleMst.SaleDet)bindingSourceDet.Current).SrNo = intRcds + 1;
                    if (myDR["ItemId"].ToInt32() > 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).ItemId = (Convert.ToInt32(myDR["ItemId"]));
                        cboGridItemUpdate(false);
                    }
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Bale = myDR["BalBale"].ToInt32();
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Remarks = (myDR["GridRemarks"].Tostring().Trim());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Pcs = (myDR["BalPcs"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Cut = (myDR["Cut"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Qty = (myDR["BalQty"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Weight = (myDR["BalWeight"].ToDouble());

                    ((SaleMst.SaleDet)bindingSourceDet.Current).Rate = (myDR["Rate"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).RateApp = (myDR["RateApp"].Tostring().Trim());
                    if (myDR["LotId"].ToInt32() > 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).LotId = (Convert.ToInt32(myDR["LotId"]));
                    }
                    if (myDR["GradeId"].ToInt32() > 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).GradeId = (Convert.ToInt32(myDR["GradeId"]));
                    }
                    ((SaleMst.SaleDet)bindingSourceDet.Current).AddPer = (myDR["AddPer"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = (myDR["AddAmt"].ToDouble());
                    // A non-zero DiscPer already present on the new row is kept. Only a zero one
                    // takes the order's discount percentage and amount.
                    if (((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = (myDR["DiscPer"].ToDouble());
                        ((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = (myDR["DiscAmt"].ToDouble());
                    }
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = (myDR["Disc1Per"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = (myDR["Disc1Amt"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = (myDR["Disc2Per"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = (myDR["Disc2Amt"].ToDouble());

                    double dAmt = 0;
                    // RateApp names which balance the rate applies to. It is compared, trimmed and
                    // case-insensitively, with the header text of the pieces, quantity and weight
                    // columns. For example, a match with the quantity header, BalQty 25 and Rate
                    // 10 gives 250.00. A value matching none of the headers leaves the amount at
                    // 0, which also zeroes the discount, VAT and cess below.
                    if (myDR["RateApp"].Tostring().Trim().ToUpper() == colPcs.HeaderText.Trim().ToUpper())
                    {
                        dAmt = Math.Round(myDR["BalPcs"].ToDouble() * myDR["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (myDR["RateApp"].Tostring().Trim().ToUpper() == ColQty.HeaderText.Trim().ToUpper())
                    {
                        dAmt = Math.Round(myDR["BalQty"].ToDouble() * myDR["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (myDR["RateApp"].Tostring().Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                    {
                        dAmt = Math.Round(myDR["BalWeight"].ToDouble() * myDR["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
                    }
                    ((SaleMst.SaleDet)bindingSourceDet.Current).Amt = (dAmt);
                    ((SaleMst.SaleDet)bindingSourceDet.Current).VatPer = (myDR["VatPer"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).CessPer = (myDR["CessPer"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = (myDR["SGstPer"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = (myDR["CGstPer"].ToDouble());
                    ((SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = (myDR["IGstPer"].ToDouble());
                    // If both the row and the order have no discount percentage, the item master's
                    // discount is used instead.
                    if (((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = (myDR["Disc"].ToDouble());
                    }
                    double dDiscPer = Math.Round(((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer.ToDouble(), 2);
                    // The discount amount is always recomputed from the amount and the rounded
                    // percentage, replacing any DiscAmt copied from the order. With 250 and 2
                    // percent it is 5.00.
                    if (dAmt > 0 && dDiscPer > 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = (Math.Round((dAmt * dDiscPer) / 100, 2));
                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = (0);
                    }

                    double dDiscAmt = ((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble();

                    ((SaleMst.SaleDet)bindingSourceDet.Current).GAmt = dAmt;
                    double dVatPer = Math.Round(Convert.ToDouble(myDR["VatPer"]), 2);
                    // The net taxable amount subtracts the main discount plus the two extra
                    // discounts. Those two amounts are copied from the order unchanged, not
                    // recomputed. Example: 250 - (5 + 0 + 0) = 245.
                    dAmt = Math.Round(dAmt - (((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // In the running example VAT is 245 * 5 / 100 = 12.25. A net amount or rate
                    // that is not positive gives 0, and cess follows the same rule with its own
                    // rate.
                    if (dAmt > 0 && dVatPer > 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = (Math.Round((dAmt * dVatPer) / 100, 2));
                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = (0);
                    }
                    double lngVatAmt = ((SaleMst.SaleDet)bindingSourceDet.Current).VatAmt.ToDouble();

                    double dCessPer = Math.Round(Convert.ToDouble(myDR["CessPer"]), 2);
                    if (dAmt > 0 && dCessPer > 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = (Math.Round((dAmt * dCessPer) / 100, 2));
                    }
                    else
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = (0);
                    }
                    // VatGAmt stores the net amount after all three discounts, which is the base
                    // both taxes were computed on.
                    double lngCessAmt = ((SaleMst.SaleDet)bindingSourceDet.Current).CessAmt.ToDouble();

                    ((SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = (dAmt);
                    // The amount already has the main discount taken off. With inclusive VAT the
                    // tax is not added, because it is taken to be part of the rate. For example
                    // exclusive gives 245 + 12.25 + 0 = 257.25.
                    double lngGAmt = 0;
                    // This replaces the value GAmt was given before the discount step, so the row
                    // ends with a total based on the net amount.
                    if (lInclusiveVat)
                    {
                        lngGAmt = Math.Round(dAmt, 2);
                    }
                    else
                    {
                        lngGAmt = Math.Round(dAmt + lngVatAmt + lngCessAmt, 2);
                    }
                    ((SaleMst.SaleDet)bindingSourceDet.Current).GAmt = (lngGAmt);


                    // Picked lines from orders 12, 12 and 15 give "12,15".
                    if (!BaseClass.FindInList(lstOrd, myDR["OrdNo"].Tostring()))
                    {
                        if (strOrdNos.Tostring().Trim() != "")
                        {
                            strOrdNos += ",";
                        }
                        lstOrd.Add(myDR["OrdNo"].Tostring());
                        strOrdNos += myDR["OrdNo"].Tostring();
                    }
                    // SaleOrdDetId links the new sale line to its order line. The balance query's
                    // sale-detail sum uses this link to lower that line's remaining balance the
                    // next time the list is shown.
                    if (myDR["SaleOrdDetId"].ToInt32() > 0)
                    {
                        ((SaleMst.SaleDet)bindingSourceDet.Current).SaleOrdDetId = (Convert.ToInt32(myDR["SaleOrdDetId"]));
                    }
                    // The cell-validated handler is run directly, with null arguments, after each
                    // row is filled.
                    grdPurc_CellValidated(null,null);
                    // intRcds advances once per added row, so serial numbers stay consecutive.
                    intRcds += 1;
                }
                grdPurc.Enabled = true;
                ((SaleMst.SaleMst)bindingSource.Current).OrderNo = (strOrdNos);
                // Totals are recalculated once, after all rows are added and OrderNo is set.
                UpdateValues();
                CallFooterTotal();
            }
            // The dialog is disposed on both the empty and the filled paths.
            frm.Dispose();
            return Result;
        }

        #endregion
    }
}
