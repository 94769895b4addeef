/*
 * Fills the packing sale's detail grid from open sale-order lines that the user picks.
 * ListFromOrder queries order lines that still have a balance for the chosen book up to the
 * invoice date. It may first clear the current detail rows, then copies header fields from the
 * first picked row onto the current SaleMst. It then adds one SaleDet per picked row, carrying
 * balance quantities, a computed amount, discount, VAT and cess. Header and detail objects are
 * reached through bindingSource and bindingSourceDet, and each AddNew makes the new detail row
 * Current for the assignments that follow. The distinct order numbers end up in OrderNo, and
 * totals are recalculated once at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using static Liabrary.BaseClass;
using static Liabrary.Extension;
using static Liabrary.GlobalVars;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        /// <summary>
        /// Returns false only when the Save or Cancel button is checked, so no import happens
        /// mid-save or mid-cancel; in every other case, including a closed or empty selection, it
        /// returns true.
        /// </summary>
        private bool ListFromOrder()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return false;
            // Stays false in Add mode, so new documents always have their grid rows replaced by
            // the picked order lines.
            bool getKeepExisting = false;
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    // The keep-or-replace question is asked only when the first grid row already
                    // has a serial number above zero, meaning real lines exist; otherwise the grid
                    // is cleared without asking.
                    if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        // The default button is No, so pressing Enter replaces the existing rows.
                        if (MessageBox.Show(this, "Keep Existing Records ?", "Sample Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            getKeepExisting = true;
                        }
                    }
                }
            }
            // Collects the distinct order numbers of the picked rows as a comma-separated string,
            // later stored in OrderNo.
            string InvoiceNoList = "";
            bool IsValid = true;
            // Balances subtract challan and sale quantities already booked against each order
            // line. Lines are listed only when they are not closed ('C'), are dated on or before
            // the invoice date, belong to the selected book, and have some pcs left after rounding
            // to whole units, or some qty or weight left after rounding to 2 decimals. Example: 10
            // pcs ordered with 4 challaned and 6 invoiced gives 0 pcs left. The line is then
            // listed only if its qty or weight still has a balance.
            var FormSelectionList = new frmSelectionList("Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate," +
                                                         "isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName," +
                                                         " isnull(ItemMst.ItemName,'') ItemName, isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight, " +
                                                         " round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),3) BalPcs, round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, " +
                                                         "isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale," +
                                                         "  isnull(SaleOrdDet.Cut,0) Cut, isnull(SaleOrdDet.RateApp,'') RateApp, " +
                                                         " isnull(SaleOrdDet.Amount,0) Amount, isnull(SaleOrdDet.GAmt,0) GAmt, isnull(SaleOrdDet.ItemId,0) ItemId, " +
                                                         "isnull(SaleOrdDet.ScreenId,0) ScreenId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId, " +
                                                         "isnull(SaleOrdMst.BookId,0) BookId,  isnull(SaleOrdMst.TransportId,0) TransportId, isnull(SaleOrdMst.StationId,0) StationId, " +
                                                         "isnull(SaleOrdMst.AccId,0) AccId,  isnull(SaleOrdMst.LrNo,'') LrNo,SaleOrdMst.LrDt,isnull(SaleOrdMst.AgentId,0) AgentId,  " +
                                                         "isnull(SaleOrdDet.LotId,0) LotId,isnull(SaleOrdDet.GradeId,0) GradeId,isnull(SaleOrdDet.Rate,0) Rate, " +
                                                         "isnull(SaleOrdDet.AddPer,0) AddPer,isnull(SaleOrdDet.AddAmt,0) AddAmt,isnull(SaleOrdDet.DiscPer,0) DiscPer,isnull(SaleOrdDet.DiscAmt,0) DiscAmt, " +
                                                         "isnull(SaleOrdDet.Disc1Per,0) Disc1Per,isnull(SaleOrdDet.Disc1Amt,0) Disc1Amt,isnull(SaleOrdDet.Disc2Per,0) Disc2Per, " +
                                                         "isnull(SaleOrdDet.Disc2Amt,0) Disc2Amt,isnull(SaleOrdDet.Remarks,'') GridRemarks, isnull(ItemMst.Disc,0) Disc,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, " +
                                                         "isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.IGstPer,0) IGstPer, isnull(SaleOrdMst.Remarks,'') Remarks " +
                                                         "From " + gCurDatabase + ".dbo.SaleOrdDet left join " + gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                                                         "left join " + gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId " +
                                                         "left join " + gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +
                                                         "left join " + gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                                                         "left join " + gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs, " +
                                                         "            isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale " +
                                                         "             from " + gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0)) " +
                                                         "             SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId," +
                                                         "isnull(Sum(SaleDet.Pcs),0) Pcs, " +
                                                         "             isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale " +
                                                         "             from " + gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) " +
                                                         "             SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +
                                                         "where " +
                                                         " convert(date,SaleOrdMst.OrdDt,106) <= " + v2c(txtInvDt.Text.Tostring(), "D") +
                                                         " And isnull(SaleOrdMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() +
                                                         " And isnull(SaleOrdDet.Status,'') <> 'C' " +
                                                         " And ( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0" +
                                                         " Or  round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0 " +
                                                         " Or  round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0 " +
                                                         " ) Order By isnull(SaleOrdMst.OrdNo,0), isnull(SaleOrdDet.SrNo,0) ", this.Name, Code, this.cboFromOrdChl.Name);
            // Modal; execution waits here until the user closes the selection list.
            FormSelectionList.ShowDialog();
            // A null or empty Result leaves the header and grid untouched.
            if (FormSelectionList.Result != null)
            {
                if (FormSelectionList.Result.Count > 0)
                {
                    if (getKeepExisting == false)
                    {
                        ((ZalverioDataGridView)this.grdPurc).AllowUserToAddRows = false;
                        // Turning off the new-row placeholder first keeps it out of Rows.Count.
                        // Walking from the last row to the first keeps the remaining indexes valid
                        // as rows are removed. Setting CurrentCell moves bindingSourceDet.Current
                        // onto the row being deleted.
                        for (int iCntr = this.grdPurc.Rows.Count; iCntr >= 1; iCntr--)
                        {
                            ((ZalverioDataGridView)this.grdPurc).CurrentCell = ((ZalverioDataGridView)this.grdPurc)[0, iCntr - 1];
                            // Must run before RemoveCurrent, because after removal Current would
                            // point at a different row.
                            SalemstService.DeleteSaleDet((SaleDet)this.bindingSourceDet.Current);
                            this.bindingSourceDet.RemoveCurrent();
                        }
                        this.bindingSourceDet.CurrencyManager.Refresh();
                    }
                    // Header values come only from the first picked row, even when rows from
                    // several orders are picked. Ids of zero or less leave the existing header
                    // value in place.
                    if (FormSelectionList.Result[0]["StationId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).StationId = FormSelectionList.Result[0]["StationId"].ToInt32();
                    }
                    if (FormSelectionList.Result[0]["TransportId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).TransportId = FormSelectionList.Result[0]["TransportId"].ToInt32();
                        // LrDt is copied only when its year passes this check, so an earlier
                        // stored date leaves the current LrDt unchanged. LrNo is copied whenever a
                        // transport is present, even if empty.
                        if (FormSelectionList.Result[0]["LrDt"].ToDateTime().Year > 1911)
                        {
                            ((SaleMst)bindingSource.Current).LrDt = FormSelectionList.Result[0]["LrDt"].ToDateTime();
                        }
                        ((SaleMst)this.bindingSource.Current).LrNo = FormSelectionList.Result[0]["LrNo"].Tostring().Trim();
                    }
                    ((SaleMst)bindingSource.Current).Remarks = FormSelectionList.Result[0]["Remarks"].Tostring().Trim();
                    // Remarks above is copied unconditionally, so an order with no remarks blanks
                    // the header remarks.
                    if (FormSelectionList.Result[0]["AgentId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).AgentId = FormSelectionList.Result[0]["AgentId"].ToInt32();
                    }
                    // The same account is written to both AccId and DAccId.
                    if (FormSelectionList.Result[0]["AccId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).AccId = FormSelectionList.Result[0]["AccId"].ToInt32();
                        ((SaleMst)bindingSource.Current).DAccId = FormSelectionList.Result[0]["AccId"].ToInt32();
                    }
                    if (FormSelectionList.Result[0]["BookId"].ToInt32() > 0)
                    {
                        ((SaleMst)bindingSource.Current).BookId = FormSelectionList.Result[0]["BookId"].ToInt32();
                    }
                    this.bindingSourceDet.CurrencyManager.Refresh();
                    Int32 SrNo = 0;
                    if (getKeepExisting == true)
                    {
                        // When existing rows are kept, numbering continues after the current row
                        // count instead of restarting at 1.
                        SrNo = ((ZalverioDataGridView)this.grdPurc).Rows.Count;
                    }

                    // The grid is disabled while rows are added and re-enabled after the loop. The
                    // placeholder row is allowed again so that AddNew can append.
                    InvoiceNoList = "";
                    ((Control)this.grdPurc).Enabled = false;
                    ((ZalverioDataGridView)this.grdPurc).AllowUserToAddRows = true;
                    List<String> OrdNoList = new List<string>();
                    // Rows are processed in the dialog's result order, which follows the query's
                    // order number then serial number sort unless the dialog changes it.
                    foreach (System.Data.DataRowView r in FormSelectionList.Result)
                    {
                        // AddNew makes the new SaleDet Current; every assignment below targets
                        // that row until the next iteration.
                        this.bindingSourceDet.AddNew();
                        ((SaleDet)this.bindingSourceDet.Current).SrNo = SrNo + 1;
                        if (r["ItemId"].ToInt32() > 0)
                        {
                            ((SaleDet)this.bindingSourceDet.Current).ItemId = r["ItemId"].ToInt32();
                            // Called right after ItemId is set, and only when the order line has a
                            // positive item id.
                            this.cboGridItemUpdate();
                        }
                        ((SaleDet)this.bindingSourceDet.Current).Bale = r["BalBale"].ToInt32();

                        ((SaleDet)this.bindingSourceDet.Current).Remarks = r["GridRemarks"].Tostring().Trim();

                        ((SaleDet)this.bindingSourceDet.Current).Pcs = r["BalPcs"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).Cut = r["Cut"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).Qty = r["BalQty"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).Weight = r["BalWeight"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).Rate = r["Rate"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).RateApp = r["RateApp"].Tostring().Trim();
                        // Lot and grade are set only for positive ids, leaving the new row's
                        // defaults otherwise.
                        if (r["LotId"].ToInt32() > 0)
                        {
                            ((SaleDet)this.bindingSourceDet.Current).LotId = r["LotId"].ToInt32();
                        }
                        if (r["GradeId"].ToInt32() > 0)
                        {
                            ((SaleDet)this.bindingSourceDet.Current).GradeId = r["GradeId"].ToInt32();
                        }

                        ((SaleDet)this.bindingSourceDet.Current).AddPer = r["AddPer"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).AddAmt = r["AddAmt"].ToDouble();
                        // The order's discount percent and amount are taken only if the new row
                        // starts with a zero DiscPer.
                        if (((SaleDet)this.bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                        {
                            ((SaleDet)this.bindingSourceDet.Current).DiscPer = r["DiscPer"].ToDouble();
                            ((SaleDet)this.bindingSourceDet.Current).DiscAmt = r["DiscAmt"].ToDouble();
                        }
                        ((SaleDet)this.bindingSourceDet.Current).Disc1Per = r["Disc1Per"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).Disc1Amt = r["Disc1Amt"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).Disc2Per = r["Disc2Per"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).Disc2Amt = r["Disc2Amt"].ToDouble();
                        double lAmt = 0;

                        // The rate basis is chosen by matching RateApp, trimmed and
                        // case-insensitive, against the header text of the Pcs, Qty or Weight
                        // column. If none match, lAmt stays 0, and then the discount, VAT and cess
                        // amounts below are all 0. Example: RateApp matching the Qty header,
                        // BalQty 50 and Rate 10 give 500.
                        if (r["RateApp"].Tostring().Trim().ToUpper() == this.colPcs.HeaderText.Trim().ToUpper())
                        {
                            // Uses away-from-zero midpoint rounding, whereas the later Math.Round
                            // calls use the default to-even rounding.
                            lAmt = Math.Round(r["BalPcs"].ToDouble() * r["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (r["RateApp"].Tostring().Trim().ToUpper() == this.ColQty.HeaderText.Trim().ToUpper())
                        {
                            lAmt = Math.Round(r["BalQty"].ToDouble() * r["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
                        }
                        else if (r["RateApp"].Tostring().Trim().ToUpper() == this.ColWeight.HeaderText.Trim().ToUpper())
                        {
                            lAmt = Math.Round(r["BalWeight"].ToDouble() * r["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
                        }
                        ((SaleDet)this.bindingSourceDet.Current).Amt = lAmt;
                        ((SaleDet)this.bindingSourceDet.Current).VatPer = r["VatPer"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).CessPer = r["CessPer"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).SGstPer = r["SGstPer"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).CGstPer = r["CGstPer"].ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).IGstPer = r["IGstPer"].ToDouble();

                        // If DiscPer is still zero after the order's value, the item master's Disc
                        // percent is used instead.
                        if (((SaleDet)this.bindingSourceDet.Current).DiscPer.ToDouble() == 0)
                        {
                            ((SaleDet)this.bindingSourceDet.Current).DiscPer = r["Disc"].ToDouble();
                        }
                        // DiscAmt is recomputed from the percent here, replacing any amount copied
                        // from the order. Example: lAmt 500 with 3 percent gives DiscAmt 15.
                        double Dper = Math.Round(((SaleDet)this.bindingSourceDet.Current).DiscPer.ToDouble(), 2);
                        if (lAmt > 0 & Dper > 0)
                        { ((SaleDet)this.bindingSourceDet.Current).DiscAmt = Math.Round(lAmt * Dper / 100, 2); }
                        else
                        { ((SaleDet)this.bindingSourceDet.Current).DiscAmt = 0; }
                        double DAmt = ((SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble();

                        ((SaleDet)this.bindingSourceDet.Current).GAmt = lAmt;
                        double VPer = Math.Round(r["VatPer"].ToDouble(), 2);
                        // The net amount subtracts all three discount amounts. Example: 500 - (15
                        // + 0 + 0) = 485, which is the base for VAT, cess and VatGAmt.
                        lAmt = Math.Round(lAmt - ((((SaleDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)this.bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)this.bindingSourceDet.Current).Disc2Amt.ToDouble())), 2);
                        // VAT is charged only on a positive net amount with a positive rate.
                        // Example: 485 at 5 percent gives 24.25.
                        if (lAmt > 0 & VPer > 0)
                        { ((SaleDet)this.bindingSourceDet.Current).VatAmt = Math.Round(lAmt * VPer / 100, 2); }
                        else
                        { ((SaleDet)this.bindingSourceDet.Current).VatAmt = 0; }
                        double VAmt = ((SaleDet)this.bindingSourceDet.Current).VatAmt.ToDouble();
                        double CPer = Math.Round(r["CessPer"].ToDouble(), 2);
                        // Cess follows the same rule on the same net base as VAT, not on net plus
                        // VAT.
                        if (lAmt > 0 & CPer > 0)
                        { ((SaleDet)this.bindingSourceDet.Current).CessAmt = Math.Round(lAmt * CPer / 100, 2); }
                        else
                        { ((SaleDet)this.bindingSourceDet.Current).CessAmt = 0; }
                        double CAmt = ((SaleDet)this.bindingSourceDet.Current).CessAmt.ToDouble();
                        ((SaleDet)this.bindingSourceDet.Current).VatGAmt = lAmt;

                        double ln1 = 0;
                        // With inclusive VAT, the final amount is the net amount alone, and VAT
                        // and cess are not added on top.
                        if (lInclusiveVat)
                        {
                            ln1 = Math.Round(lAmt, 2);
                        }
                        else
                        {
                            // Example: 485 + 24.25 VAT + 0 cess gives 509.25.
                            ln1 = Math.Round(lAmt + VAmt + CAmt, 2);
                        }

                        ((SaleDet)this.bindingSourceDet.Current).GAmt = ln1;

                        // FindInList checks OrdNoList so each order number is appended once, in
                        // the order first seen. Example: rows from orders 12, 12, 15 give "12,15".
                        if (!FindInList(OrdNoList, r["OrdNo"].Tostring()))
                        {
                            // The comma is added only between entries, so there is no leading
                            // separator.
                            if (InvoiceNoList.Tostring().Trim() != "")
                            {
                                InvoiceNoList = InvoiceNoList + ",";
                            }
                            OrdNoList.Add(r["OrdNo"].Tostring());
                            InvoiceNoList = InvoiceNoList + r["OrdNo"].Tostring();
                        }

                        // The link back to the order line is set only for a positive id, so later
                        // balance queries can subtract this sale's quantities from that line.
                        if (r["SaleOrdDetId"].ToInt32() > 0)
                        {
                            ((SaleDet)this.bindingSourceDet.Current).SaleOrdDetId = r["SaleOrdDetId"].ToInt32();
                        }
                        // The handler is invoked directly with null sender and arguments, so it
                        // must not dereference them on this path.
                        this.grdPurc_CellValidated(null, null);
                        // SrNo advances with each added row, matching the SrNo + 1 assigned at the
                        // top of the loop.
                        SrNo = SrNo + 1;
                    }
                    ((Control)this.grdPurc).Enabled = true;
                    ((SaleMst)bindingSource.Current).OrderNo = InvoiceNoList;
                    // Header-level recalculation and the footer totals run once after all rows are
                    // added, not per row.
                    this.UpdateValues();
                    this.CallFooterTotal();
                }
            }
            return IsValid;
        }
    }
}
