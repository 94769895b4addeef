/*
 * Pulls outstanding sale-order lines into the sale invoice being edited. ListFromOrder opens a
 * selection list over a query that works out each order line's remaining balance for the chosen
 * book up to the invoice date. If the user picks rows, it may first clear the existing detail
 * lines, then copies header fields from the first picked row into the current master record. It
 * then adds one detail line per picked row, working out gross, discount, VAT, cess and net
 * amounts. Finally it stores the distinct order numbers on the master and refreshes the totals
 * through UpdateValues and CallFooterTotal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Transaction.Models.Services;
using Liabrary;
using Transaction.Models;
using SaleMst = Transaction.Models.SaleMst;
namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation
    {
        /// <summary>
        /// Returns false without doing anything while a save or cancel is in progress. Otherwise it
        /// returns true, whether or not any rows were picked.
        /// </summary>
        private bool ListFromOrder()
        {
            // The Checked state of the btnSave and btnCancel toolbar buttons is what marks a save
            // or cancel in progress.
            if ((bool)((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || (bool)((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return false;
            }
            bool lConfirmed;
            lConfirmed = false;
            // The keep-existing question is asked only in Edit mode. In Add mode lConfirmed stays
            // false, so any lines already in the grid are deleted once rows are picked.
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    // A first grid row with a positive SrNo means real lines exist. The default
                    // button is No, so pressing Enter discards the existing lines.
                    if (grdPurc.Rows.Count > 0 && Extension.ToInt32(grdPurc.Rows[0].Cells[ColSrNo.Name].Value) > 0)
                    {
                        if (MessageBox.Show(this, "Keep Existing Records ?", "Elralio Services", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            lConfirmed = true;
                        }
                    }
                }
            }
            bool result = true;
            // Each balance is the ordered figure minus the summed challan and sale figures for
            // that SaleOrdDetId. For example, Qty 100 ordered, 30 on challans and 20 already sold
            // gives BalQty 50. Rows are kept when the order date is on or before the invoice date,
            // the book matches cboBookId, the status is not 'C', and at least one of the piece,
            // qty or weight balances is positive. The filter rounds the piece balance to whole
            // numbers, while the BalPcs column keeps three decimals.
            frmSelectionList oSelectionList = new frmSelectionList("Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight, round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),3) BalPcs, round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale,  isnull(SaleOrdDet.Cut,0) Cut, isnull(SaleOrdDet.RateApp,'') RateApp,  isnull(SaleOrdDet.Amount,0) Amount, isnull(SaleOrdDet.GAmt,0) GAmt, isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.ScreenId,0) ScreenId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId, isnull(SaleOrdMst.BookId,0) BookId,  isnull(SaleOrdMst.TransportId,0) TransportId, isnull(SaleOrdMst.StationId,0) StationId, isnull(SaleOrdMst.AccId,0) AccId,  isnull(SaleOrdMst.LrNo,'') LrNo,SaleOrdMst.LrDt,isnull(SaleOrdMst.AgentId,0) AgentId,  isnull(SaleOrdDet.LotId,0) LotId,isnull(SaleOrdDet.GradeId,0) GradeId,isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.AddPer,0) AddPer,isnull(SaleOrdDet.AddAmt,0) AddAmt,isnull(SaleOrdDet.DiscPer,0) DiscPer,isnull(SaleOrdDet.DiscAmt,0) DiscAmt, isnull(SaleOrdDet.Disc1Per,0) Disc1Per,isnull(SaleOrdDet.Disc1Amt,0) Disc1Amt,isnull(SaleOrdDet.Disc2Per,0) Disc2Per, isnull(SaleOrdDet.Disc2Amt,0) Disc2Amt,isnull(SaleOrdDet.Remarks,'') GridRemarks, isnull(ItemMst.Disc,0) Disc,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer, isnull(SaleOrdMst.Remarks,'') Remarks From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs,             isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale              from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0))              SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs,              isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale              from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) )              SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId where  convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(Extension.Tostring(txtInvDt.Text), "D") + " And isnull(SaleOrdMst.BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue) + " And isnull(SaleOrdDet.Status,'') <> 'C'  And ( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0 Or  round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0  Or  round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0  ) Order By isnull(SaleOrdMst.OrdNo,0), isnull(SaleOrdDet.SrNo,0) ", this.Name, Code, cboFromOrdChl.Name);

            // The dialog is modal, and its Result holds the picked rows. If nothing is picked, the
            // form is left unchanged.
            oSelectionList.ShowDialog();

            // Result contains the list of DataRows which you selected, you can use that
            if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
            {
                // Existing lines are removed only when the user chose not to keep them.
                if (!lConfirmed)
                {
                    // Turning off the new-row placeholder keeps it out of Rows.Count and out of
                    // the delete loop.
                    grdPurc.AllowUserToAddRows = false;
                    // The loop runs from the last row to the first, so indexes stay valid while
                    // rows are removed.
                    for (int i = grdPurc.Rows.Count; i >= 1; i--)
                    {
                        // Setting CurrentCell moves bindingSourceDet.Current to this row, so the
                        // delete and the remove that follow act on it.
                        grdPurc.CurrentCell = grdPurc[0, (i - 1)];
                        SalemstService.DeleteSaleDet(bindingSourceDet.Current as SaleMst.SaleDet);
                        bindingSourceDet.RemoveCurrent();
                    }
                    // Refreshes the currency manager so the grid reflects the emptied detail list.
                    bindingSourceDet.CurrencyManager.Refresh();
                }
                // Header fields come from the first picked row only; header values on other picked
                // rows are ignored. A zero id leaves the master's existing value untouched.
                if (Extension.ToInt32(oSelectionList.Result[0]["StationId"]) > 0)
                {
                    (bindingSource.Current as SaleMst.SaleMst).StationId = Extension.ToInt32(oSelectionList.Result[0]["StationId"]);
                }
                if (Extension.ToInt32(oSelectionList.Result[0]["TransportId"]) > 0)
                {
                    (bindingSource.Current as SaleMst.SaleMst).TransportId = Extension.ToInt32(oSelectionList.Result[0]["TransportId"]);
                    // An LR date is copied only if its year is after 1911, so empty or very old
                    // values do not overwrite the master's date.
                    if (Extension.ToDateTime((oSelectionList.Result[0]["LrDt"])).Year > 1911)
                    {
                        (bindingSource.Current as SaleMst.SaleMst).LrDt = Extension.ToDateTime(oSelectionList.Result[0]["LrDt"]);
                    }
                    (bindingSource.Current as SaleMst.SaleMst).LrNo = Extension.Tostring(oSelectionList.Result[0]["LrNo"]).Trim();
                }
                (bindingSource.Current as SaleMst.SaleMst).Remarks = Extension.Tostring(oSelectionList.Result[0]["Remarks"]).Trim();
                if (Extension.ToInt32(oSelectionList.Result[0]["AgentId"]) > 0)
                {
                    (bindingSource.Current as SaleMst.SaleMst).AgentId = Extension.ToInt32(oSelectionList.Result[0]["AgentId"]);
                }
                // The party id is written to both AccId and DAccId.
                if (Extension.ToInt32(oSelectionList.Result[0]["AccId"]) > 0)
                {
                    (bindingSource.Current as SaleMst.SaleMst).AccId = Extension.ToInt32(oSelectionList.Result[0]["AccId"]);
                    (bindingSource.Current as SaleMst.SaleMst).DAccId = Extension.ToInt32(oSelectionList.Result[0]["AccId"]);
                }
                if (Extension.ToInt32(oSelectionList.Result[0]["BookId"]) > 0)
                {
                    (bindingSource.Current as SaleMst.SaleMst).BookId = Extension.ToInt32(oSelectionList.Result[0]["BookId"]);
                }
                // Refreshes the detail binding after the header changes and before new lines are
                // added.
                bindingSourceDet.CurrencyManager.Refresh();
                int j;
                j = 0;
                // j is the count of lines already present, and new serial numbers continue from
                // it.
                if (lConfirmed)
                {
                    // Subtracts one for the placeholder row when it is shown. For example, 3 kept
                    // lines plus the placeholder give a count of 4, so j is 3 and the first new
                    // line gets SrNo 4.
                    j = grdPurc.Rows.Count - (grdPurc.AllowUserToAddRows ? 1 : 0);
                }
                string JobOrdNo;
                JobOrdNo = "";
                // The grid is disabled while lines are added in bulk, and new-row entry is
                // switched back on.
                grdPurc.Enabled = false;
                grdPurc.AllowUserToAddRows = true;
                List<string> lst;
                lst = new List<string>();
                foreach (DataRowView item in oSelectionList.Result)
                {
                    // AddNew makes the new SaleDet Current, so every assignment that follows goes
                    // to that line.
                    bindingSourceDet.AddNew();
                    (bindingSourceDet.Current as SaleMst.SaleDet).SrNo = j + 1;
                    if (Extension.ToInt32(item["ItemId"]) > 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).ItemId = Extension.ToInt32(item["ItemId"]);
                        // cboGridItemUpdate runs before the quantities, rates and discounts are
                        // copied. Values from the order row written below therefore take the place
                        // of anything it sets for those fields.
                        cboGridItemUpdate(false);
                    }
                    (bindingSourceDet.Current as SaleMst.SaleDet).Bale = Extension.ToInt32(item["BalBale"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).Remarks = Extension.Tostring(item["GridRemarks"]).Trim();
                    (bindingSourceDet.Current as SaleMst.SaleDet).Pcs = Extension.ToDouble(item["BalPcs"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).Cut = Extension.ToDouble(item["Cut"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).Qty = Extension.ToDouble(item["BalQty"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).Weight = Extension.ToDouble(item["BalWeight"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).Rate = Extension.ToDouble(item["Rate"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).RateApp = Extension.Tostring(item["RateApp"]).Trim();
                    // Lot and grade ids are copied only when positive.
                    if (Extension.ToInt32(item["LotId"]) > 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).LotId = Extension.ToInt32(item["LotId"]);
                    }
                    // Grade id is copied only when positive.
                    if (Extension.ToInt32(item["GradeId"]) > 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).GradeId = Extension.ToInt32(item["GradeId"]);
                    }
                    (bindingSourceDet.Current as SaleMst.SaleDet).AddPer = Extension.ToDouble(item["AddPer"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).AddAmt = Extension.ToDouble(item["AddAmt"]);
                    // The order's discount is applied only when the line has no discount percent
                    // yet (null or 0).
                    if (((bindingSourceDet.Current as SaleMst.SaleDet).DiscPer ?? 0) == 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).DiscPer = Extension.ToDouble(item["DiscPer"]);
                        (bindingSourceDet.Current as SaleMst.SaleDet).DiscAmt = Extension.ToDouble(item["DiscAmt"]);
                    }
                    (bindingSourceDet.Current as SaleMst.SaleDet).Disc1Per = Extension.ToDouble(item["Disc1Per"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).Disc1Amt = Extension.ToDouble(item["Disc1Amt"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).Disc2Per = Extension.ToDouble(item["Disc2Per"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).Disc2Amt = Extension.ToDouble(item["Disc2Amt"]);
                    // lGAmt stays 0 when RateApp matches none of the three column headers.
                    double lGAmt = 0;
                    // RateApp is compared, trimmed and case-insensitively, with the grid's Pcs,
                    // Qty and Weight header texts. The match picks which balance the rate applies
                    // to.
                    if (Extension.Tostring(item["RateApp"]).Trim().ToUpper() == (colPcs.HeaderText.Trim().ToUpper()))
                    {
                        // Pieces balance times rate, rounded to 2 places away from zero.
                        lGAmt = Extension.ToDouble(item["BalPcs"]) * Extension.ToDouble(item["Rate"]);
                        lGAmt = Math.Round((Math.Round(lGAmt, 2, MidpointRounding.AwayFromZero)), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (Extension.Tostring(item["RateApp"]).Trim().ToUpper() == (ColQty.HeaderText.Trim().ToUpper()))
                    {
                        // For example, BalQty 50 at Rate 10 gives a gross of 500.
                        lGAmt = Extension.ToDouble(item["BalQty"]) * Extension.ToDouble(item["Rate"]);
                        lGAmt = Math.Round((Math.Round(lGAmt, 2, MidpointRounding.AwayFromZero)), 2, MidpointRounding.AwayFromZero);
                    }
                    else if (Extension.Tostring(item["RateApp"]).Trim().ToUpper() == (ColWeight.HeaderText.Trim().ToUpper()))
                    {
                        // Weight balance times rate, rounded to 2 places away from zero.
                        lGAmt = Extension.ToDouble(item["BalWeight"]) * Extension.ToDouble(item["Rate"]);
                        lGAmt = Math.Round((Math.Round(lGAmt, 2, MidpointRounding.AwayFromZero)), 2, MidpointRounding.AwayFromZero);
                    }

                    (bindingSourceDet.Current as SaleMst.SaleDet).Amt = lGAmt;
                    (bindingSourceDet.Current as SaleMst.SaleDet).VatPer = Extension.ToDouble(item["VatPer"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).CessPer = Extension.ToDouble(item["CessPer"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).SGstPer = Extension.ToDouble(item["SGstPer"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).CGstPer = Extension.ToDouble(item["CGstPer"]);
                    (bindingSourceDet.Current as SaleMst.SaleDet).IGstPer = Extension.ToDouble(item["IGstPer"]);

                    // If there is still no discount percent, it falls back to the item master's
                    // Disc.
                    if (Extension.ToDouble((bindingSourceDet.Current as SaleMst.SaleDet).DiscPer) == 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).DiscPer = Extension.ToDouble(item["Disc"]);
                    }
                    // The discount amount is recomputed from gross and percent, replacing any
                    // DiscAmt copied from the order. These roundings use Math.Round's default
                    // mode, not away-from-zero. For example, a gross of 500 at 3% gives a DiscAmt
                    // of 15.
                    double lDiscPer = Math.Round(Extension.ToDouble((bindingSourceDet.Current as SaleMst.SaleDet).DiscPer), 2);
                    if (lGAmt > 0 && lDiscPer > 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).DiscAmt = Math.Round((lGAmt * lDiscPer / 100), 2);
                    }
                    else
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).DiscAmt = 0;
                    }
                    // lDiscAmt is not read again in this loop.
                    double lDiscAmt = Extension.ToDouble((bindingSourceDet.Current as SaleMst.SaleDet).DiscAmt);

                    (bindingSourceDet.Current as SaleMst.SaleDet).GAmt = lGAmt;

                    // VAT percent comes from the item's VatMst row, which the query joins through
                    // ItemMst.
                    double lVatPer = Math.Round(Extension.ToDouble(item["VatPer"]), 2);
                    // Taxable value is gross minus the Disc, Disc1 and Disc2 amounts. For example,
                    // 500 - 15 - 0 - 0 = 485.
                    lGAmt = Math.Round((lGAmt - (Extension.ToDouble((bindingSourceDet.Current as SaleMst.SaleDet).DiscAmt) + Extension.ToDouble((bindingSourceDet.Current as SaleMst.SaleDet).Disc1Amt) + Extension.ToDouble((bindingSourceDet.Current as SaleMst.SaleDet).Disc2Amt))), 2);
                    // VAT is charged only on a positive taxable value with a positive rate. For
                    // example, 5% of 485 gives 24.25.
                    if (lGAmt > 0 && lVatPer > 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).VatAmt = Math.Round((lGAmt * lVatPer / 100), 2);
                    }
                    else
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).VatAmt = 0;
                    }
                    // lVatAmt is only added to the net amount in the exclusive branch.
                    double lVatAmt = Extension.ToDouble((bindingSourceDet.Current as SaleMst.SaleDet).VatAmt);

                    // Cess uses the same taxable base as VAT. For example, 1% of 485 gives 4.85.
                    double lCessPer = Math.Round(Extension.ToDouble(item["CessPer"]), 2);
                    if (lGAmt > 0 && lCessPer > 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).CessAmt = Math.Round((lGAmt * lCessPer / 100), 2);
                    }
                    else
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).CessAmt = 0;
                    }
                    // lCessAmt is only added to the net amount in the exclusive branch.
                    double lCessAmt = Extension.ToDouble((bindingSourceDet.Current as SaleMst.SaleDet).CessAmt);

                    (bindingSourceDet.Current as SaleMst.SaleDet).VatGAmt = lGAmt;

                    // Net amount for the line. With inclusive VAT the tax is not added on top.
                    // Both branches start from a value that has already had the discounts taken
                    // off. Example, exclusive, with 5% VAT and 1% cess on 485: 485 + 24.25 + 4.85
                    // = 514.10.
                    double lGrAmt;
                    lGrAmt = 0;
                    // lInclusiveVat is form state, not a column of the picked row, so every added
                    // line takes the same branch.
                    if (lInclusiveVat)
                    {
                        // Inclusive: the discounted value is used as it is.
                        lGrAmt = Math.Round(lGAmt, 2);
                    }
                    else
                    {
                        // Exclusive: VAT and cess are added to the discounted value.
                        lGrAmt = Math.Round((lGAmt + lVatAmt + lCessAmt), 2);
                    }
                    (bindingSourceDet.Current as Transaction.Models.SaleMst.SaleDet).GAmt = lGrAmt;
                    // Collects distinct order numbers in the order first seen. For example, rows
                    // from orders 12, 12 and 15 give "12,15".
                    if (!BaseClass.FindInList(lst, Extension.Tostring(item["OrdNo"])))
                    {
                        // A comma is added before every number except the first.
                        if (Extension.Tostring(JobOrdNo).Trim() != string.Empty)
                        {
                            JobOrdNo += ",";
                        }
                        lst.Add(Extension.Tostring(item["OrdNo"]));
                        JobOrdNo += Extension.Tostring(item["OrdNo"]);
                    }
                    // Linking the line to its SaleOrdDetId lets the query's SaleDet subquery count
                    // this sale against the order once it is saved.
                    if (Extension.ToInt32(item["SaleOrdDetId"]) > 0)
                    {
                        (bindingSourceDet.Current as SaleMst.SaleDet).SaleOrdDetId = Extension.ToInt32(item["SaleOrdDetId"]);
                    }

                    // The grid's cell-validated handler is called with null sender and arguments
                    // after each line is filled.
                    grdPurc_CellValidated(null, null);
                    // j increases per added line, so serial numbers stay consecutive.
                    j = j + 1;
                }

                // Re-enables the grid once all picked rows are added.
                grdPurc.Enabled = true;

                (bindingSource.Current as SaleMst.SaleMst).OrderNo = JobOrdNo;
                // UpdateValues and CallFooterTotal run once, after every line is in place.
                UpdateValues();
                CallFooterTotal();
            }

            // The dialog is disposed whether or not any rows were picked.
            oSelectionList.Dispose();
            return result;
        }
    }
}
