/*
 * Pulls the still-open lines of sale orders into the sale entry screen's detail grid.
 * ListFromOrderApproval builds a SQL query that finds order detail lines for the selected book
 * whose pieces, quantity or weight are not yet covered by challans and sales. It shows them in
 * frmSelectionList and copies each picked row into bindingSourceDet as a new SaleDet. The header
 * SaleMst at bindingSource.Current takes party, transport, agent, book and remarks from the first
 * picked row, plus a comma list of order numbers. Existing detail rows are deleted first unless,
 * in edit mode, the user chose to keep them, and discount, VAT and cess are recomputed for each
 * line from its balances.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Returns false without doing anything when the navigator's Save or Cancel button is in
        /// the checked state; otherwise it returns true, whether or not the user picked anything.
        /// </summary>
        private bool ListFromOrderApproval()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return false;

            // flag decides whether existing grid rows are kept (true) or deleted before the import
            // (false). It can only become true in edit mode, when the first grid row has a serial
            // number above zero and the user answers Yes; No is the default button.
            bool flag = false;

            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColSrNo.Name].Value.ToInt32() > 0 && MessageBox.Show(this, "Keep Existing Records ?", "Contoso Office", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        flag = true;
                }
            }

            bool flag1 = true;
            string str = "";

            // When GlobalVars.IsApprove is "Y" or "N", orders are also limited to an approval date
            // not after the invoice date; any other value filters by order date instead. The main
            // WHERE clause adds the order-date limit in both cases.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                str += " And convert(date,SaleOrdMst.ApprovalDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D");
            }
            else
            {
                str += " And convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D");
            }

            // Each balance is the ordered amount minus the summed challan and sale amounts for the
            // same SaleOrdDetId; for example ordered Qty 100 with 30 on challans and 20 on sales
            // gives BalQty 50. A line is listed only if its pieces balance rounded to whole
            // pieces, or its quantity or weight balance rounded to 2 places, is above zero; the
            // bale balance alone does not qualify a line. Only orders of the book chosen in
            // cboBookId are included, sorted by order number then serial number.
            string SqlWhere = @"Select isnull(SaleOrdMst.OrdNo,0) OrdNo,
convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, 
isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight, 
round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),3) BalPcs,
round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty,
round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight,
isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale, 
isnull(SaleOrdDet.Cut,0) Cut, isnull(SaleOrdDet.RateApp,'') RateApp, 
isnull(SaleOrdDet.Amount,0) Amount, isnull(SaleOrdDet.GAmt,0) GAmt, 
isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.ScreenId,0) ScreenId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId, 
isnull(SaleOrdMst.BookId,0) BookId, 
isnull(SaleOrdMst.TransportId,0) TransportId, isnull(SaleOrdMst.StationId,0) StationId, isnull(SaleOrdMst.AccId,0) AccId, 
isnull(SaleOrdMst.LrNo,'') LrNo,SaleOrdMst.LrDt,isnull(SaleOrdMst.AgentId,0) AgentId, 
isnull(SaleOrdDet.LotId,0) LotId,isnull(SaleOrdDet.GradeId,0) GradeId,isnull(SaleOrdDet.Rate,0) Rate,
isnull(SaleOrdDet.AddPer,0) AddPer,isnull(SaleOrdDet.AddAmt,0) AddAmt,isnull(SaleOrdDet.DiscPer,0) DiscPer,isnull(SaleOrdDet.DiscAmt,0) DiscAmt,
isnull(SaleOrdDet.Disc1Per,0) Disc1Per,isnull(SaleOrdDet.Disc1Amt,0) Disc1Amt,isnull(SaleOrdDet.Disc2Per,0) Disc2Per,
isnull(SaleOrdDet.Disc2Amt,0) Disc2Amt,isnull(SaleOrdDet.Remarks,'') GridRemarks,
isnull(ItemMst.Disc,0) Disc,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer,
isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer,
isnull(SaleOrdMst.Remarks,'') Remarks
From " + GlobalVars.gCurDatabase + @".dbo.SaleOrdDet
left join " + GlobalVars.gCurDatabase + @".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId
left join " + GlobalVars.gCurDatabase + @".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId
left join " + GlobalVars.gCurDatabase + @".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId
left join " + GlobalVars.gCurDatabase + @".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId
left join " + GlobalVars.gCurDatabase + @".dbo.VatMst on VatMst.VatId = ItemMst.VatId
left join (
select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs,
			 isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale 
			 from " + GlobalVars.gCurDatabase + @".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0))
			 SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId
left join (
select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs,
			 isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale
			 from " + GlobalVars.gCurDatabase + @".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0)
			 )
			 SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId
where 1 = 1 " + str + @"
And convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + @" And isnull(SaleOrdMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() + @" And 
( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0 Or 
 round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0  Or 
 round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0 
 ) Order By isnull(SaleOrdMst.OrdNo,0), isnull(SaleOrdDet.SrNo,0) ";

            // The dialog is modal; Result holds the chosen rows afterwards, and when it is null or
            // empty the grid and header are left unchanged.
            frmSelectionList selectionList = new frmSelectionList(SqlWhere, this.Name, this.Code, this.cboFromOrdChl.Name, null, '\0', default(Point), null, null, null, "", null, true);
            selectionList.ShowDialog();

            if (selectionList.Result != null && selectionList.Result.Count > 0)
            {
                if (!flag)
                {
                    // Turning off the placeholder row first means Rows.Count counts only data
                    // rows, so the loop removes exactly those.
                    grdPurc.AllowUserToAddRows = false;
                    // Rows are removed from last to first; making each one the current cell moves
                    // bindingSourceDet.Current onto it, so DeleteSaleDet and RemoveCurrent act on
                    // that row.
                    for (int index = grdPurc.Rows.Count; index >= 1; index += -1)
                    {
                        grdPurc.CurrentCell = grdPurc[0, index - 1];
                        SalemstService.DeleteSaleDet((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }

                    bindingSourceDet.CurrencyManager.Refresh();
                }

                // Header values come from the first selected row only, even when several orders
                // were picked; an id of zero leaves the existing header value in place.
                if (selectionList.Result[0]["StationId"].ToInt32() > 0)
                    ((Models.SaleMst.SaleMst)bindingSource.Current).StationId = new int?(selectionList.Result[0]["StationId"].ToInt32());
                if (selectionList.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).TransportId = new int?(selectionList.Result[0]["TransportId"].ToInt32());
                    // LrDt is copied only when its year is after 1911, and LrNo is copied only
                    // together with a transport id.
                    if (selectionList.Result[0]["LrDt"].ToDateTime().Year > 1911)
                        ((Models.SaleMst.SaleMst)bindingSource.Current).LrDt = new DateTime?(selectionList.Result[0]["LrDt"].ToDateTime());
                    ((Models.SaleMst.SaleMst)bindingSource.Current).LrNo = selectionList.Result[0]["LrNo"].Tostring().Trim();
                }

                ((Models.SaleMst.SaleMst)bindingSource.Current).Remarks = selectionList.Result[0]["Remarks"].Tostring().Trim();
                if (selectionList.Result[0]["AgentId"].ToInt32() > 0)
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AgentId = new int?(selectionList.Result[0]["AgentId"].ToInt32());
                // The party id fills both AccId and DAccId.
                if (selectionList.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((Models.SaleMst.SaleMst)bindingSource.Current).AccId = new int?(selectionList.Result[0]["AccId"].ToInt32());
                    ((Models.SaleMst.SaleMst)bindingSource.Current).DAccId = new int?(selectionList.Result[0]["AccId"].ToInt32());
                }

                if (selectionList.Result[0]["BookId"].ToInt32() > 0)
                    ((Models.SaleMst.SaleMst)bindingSource.Current).BookId = new int?(selectionList.Result[0]["BookId"].ToInt32());
                bindingSourceDet.CurrencyManager.Refresh();
                // New serial numbers continue after kept rows: with three data rows plus the
                // placeholder row shown, Count is 4 and the first imported line gets SrNo 4. After
                // deletion counting starts at 0, so the first line gets SrNo 1.
                int rowIndex = 0;
                if (flag)
                    rowIndex = grdPurc.AllowUserToAddRows ? grdPurc.Rows.Count - 1 : grdPurc.Rows.Count;
                string oCurData = "";
                // The grid stays disabled while lines are added and is enabled again after the
                // loop.
                grdPurc.Enabled = false;
                grdPurc.AllowUserToAddRows = true;
                List<string> stringList = new List<string>();

                foreach (DataRowView result in selectionList.Result)
                {
                    bindingSourceDet.AddNew();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SrNo = new int?(rowIndex + 1);
                    // Pieces, quantity, weight and bale are taken from the balance columns, not
                    // the ordered amounts, so only what is still open is carried over; the bale
                    // balance passes through an integer conversion before being stored as a
                    // double.
                    if (result["ItemId"].ToInt32() > 0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId = new int?(result["ItemId"].ToInt32());
                        // cboGridItemUpdate runs right after the item id is set, before the other
                        // fields of the line are filled.
                        cboGridItemUpdate(false);
                    }

                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Bale = new double?((double)result["BalBale"].ToInt32());

                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Remarks = result["GridRemarks"].Tostring().Trim();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs = new double?(result["BalPcs"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut = new double?(result["Cut"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Qty = new double?(result["BalQty"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Weight = new double?(result["BalWeight"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = new double?(result["Rate"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).RateApp = result["RateApp"].Tostring().Trim();
                    if (result["LotId"].ToInt32() > 0)
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId = new int?(result["LotId"].ToInt32());
                    if (result["GradeId"].ToInt32() > 0)
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GradeId = new int?(result["GradeId"].ToInt32());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = new double?(result["AddPer"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = new double?(result["AddAmt"].ToDouble());
                    // The order's discount percent and amount are copied only when the new line's
                    // DiscPer is still zero at this point.
                    if (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0.0)
                    {
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = new double?(result["DiscPer"].ToDouble());
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = new double?(result["DiscAmt"].ToDouble());
                    }

                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = new double?(result["Disc1Per"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = new double?(result["Disc1Amt"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = new double?(result["Disc2Per"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = new double?(result["Disc2Amt"].ToDouble());
                    // num1 is the line amount. It is the balance of whichever measure RateApp
                    // names, matched ignoring case and surrounding spaces against the Pcs, Qty or
                    // Weight column header text, times Rate, rounded to 2 places away from zero.
                    // For example RateApp Qty, BalQty 50 and Rate 20 give 1000; a RateApp matching
                    // no header leaves 0.
                    double num1 = 0.0;

                    if (result["RateApp"].Tostring().Trim().ToUpper() == colPcs.HeaderText.Trim().ToUpper())
                        num1 = Math.Round(result["BalPcs"].ToDouble() * result["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
                    else if (result["RateApp"].Tostring().Trim().ToUpper() == ColQty.HeaderText.Trim().ToUpper())
                        num1 = Math.Round(result["BalQty"].ToDouble() * result["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
                    else if (result["RateApp"].Tostring().Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                        num1 = Math.Round(result["BalWeight"].ToDouble() * result["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);

                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt = new double?(num1);
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = new double?(result["VatPer"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = new double?(result["CessPer"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = new double?(result["SGstPer"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = new double?(result["CGstPer"].ToDouble());
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = new double?(result["IGstPer"].ToDouble());

                    // A line still without a discount percent falls back to the item master's
                    // Disc.
                    if (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0.0)
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = new double?(result["Disc"].ToDouble());

                    // DiscAmt is recomputed from the percent rather than kept from the order: 1000
                    // at 5 percent gives 50, and it is 0 when either the amount or the percent is
                    // not positive.
                    double num2 = Math.Round(((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer.ToDouble(), 2);
                    if (num1 > 0.0 && num2 > 0.0)
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = new double?(Math.Round(num1 * num2 / 100.0, 2));
                    else
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = new double?(0.0);
                    // num3 is the discount amount, already taken out of the taxable value below.
                    double num3 = ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = new double?(num1);
                    // num4 is the VAT percent from the item's VatMst row. The SGST, CGST and IGST
                    // percentages above are only copied; no GST amount is computed in this method.
                    double num4 = Math.Round(result["VatPer"].ToDouble(), 2);
                    // num5 is the taxable value: the amount less the main, Disc1 and Disc2
                    // discounts, where Disc1Amt and Disc2Amt are the order's stored amounts, not
                    // recomputed. 1000 less 50 gives 950.
                    double num5 = Math.Round(num1 - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                    // At 5 percent VAT, 950 gives VatAmt 47.50; a taxable value or rate that is
                    // not positive stores 0.
                    if (num5 > 0.0 && num4 > 0.0)
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = new double?(Math.Round(num5 * num4 / 100.0, 2));
                    else
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = new double?(0.0);
                    // num6 is the stored VatAmt, used in the exclusive total below.
                    double num6 = ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt.ToDouble();
                    double num7 = Math.Round(result["CessPer"].ToDouble(), 2);
                    // Cess uses the same taxable base and the same zero rule as VAT.
                    if (num5 > 0.0 && num7 > 0.0)
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = new double?(Math.Round(num5 * num7 / 100.0, 2));
                    else
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = new double?(0.0);
                    // num8 is the stored CessAmt, used in the exclusive total below.
                    double num8 = ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt.ToDouble();
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = new double?(num5);
                    // This overwrites the GAmt set earlier. Inclusive: 950. Exclusive:
                    // 950 + 47.50 + 0 = 997.50.
                    double num9 = 0.0;
                    if (lInclusiveVat)
                        num9 = Math.Round(num5, 2);
                    else
                        num9 = Math.Round(num5 + num6 + num8, 2);
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = new double?(num9);

                    // Each distinct order number is added once to oCurData, in the order first
                    // seen. Lines from orders 12, 12 and 15 give "12,15", which is stored on the
                    // header's OrderNo after the loop.
                    if (!BaseClass.FindInList(stringList, result["OrdNo"].Tostring()))
                    {
                        if (oCurData.Tostring().Trim() != "")
                            oCurData += ",";
                        stringList.Add(result["OrdNo"].Tostring());
                        oCurData += result["OrdNo"].Tostring();
                    }

                    // SaleOrdDetId ties the new line to the order detail row whose balance the
                    // query computed.
                    if (result["SaleOrdDetId"].ToInt32() > 0)
                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SaleOrdDetId = new int?(result["SaleOrdDetId"].ToInt32());
                    // The cell-validated handler is called directly with a null sender and null
                    // event args for every new line, so it has to cope with both being null.
                    grdPurc_CellValidated((object)null, (DataGridViewCellEventArgs)null);
                    // rowIndex advances so the next line gets the following serial number.
                    ++rowIndex;
                }

                grdPurc.Enabled = true;
                ((Models.SaleMst.SaleMst)bindingSource.Current).OrderNo = oCurData;
                // UpdateValues and CallFooterTotal run once, after all lines are added, so they
                // see the complete detail list.
                UpdateValues();
                CallFooterTotal();
            }

            // flag1 is never changed after being set, so any call that passes the Save/Cancel
            // check returns true.
            return flag1;
        }
    }
}
