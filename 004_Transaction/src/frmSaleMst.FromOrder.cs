/*
 * Fills the sale invoice being edited from sale order lines that still have an open balance. It
 * lists the open order lines in a modal selection list, optionally clears the current detail rows,
 * and copies header fields from the first chosen line onto the current SaleMst. It then adds one
 * SaleDet per chosen line and prices it: amount, discount, VAT, cess and gross. Each new line is
 * linked back to its order line, and the distinct order numbers are joined into the header's
 * OrderNo. Grid validation and the footer totals run last.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Drawing;
using Microsoft.Win32;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;

using Transaction.Models;
using Transaction.Models.SaleMst;

using Liabrary;
using static System.Windows.Forms.DataGridView;

namespace Transaction
{
    public partial class frmSaleMst : frmNavigation
    {
        #region ListFromOrder

        /// <summary>
        /// Returns false without doing anything while a save or cancel is in progress. Otherwise it
        /// returns true, even when the user picks nothing.
        /// </summary>
        private bool ListFromOrder()
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return false;
            }

            // lAppend decides whether the existing detail rows survive. The question is only asked
            // in Edit mode. It also needs a first row whose SrNo is above zero, and the answer
            // defaults to No, which replaces the rows.
            bool lAppend = false;
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        if (MessageBox.Show(this, "Keep Existing Records ?", "Elralio Services", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            lAppend = true;
                        }
                    }
                }
            }
            bool lChange = true;

			// Each order detail's balance is its ordered Pcs, Qty, Weight and Bale minus the
			// totals already on challan lines and sale lines that point to the same SaleOrdDetId.
			// Lines are offered only if the order is dated on or before the invoice date, belongs
			// to the selected book, is not status 'C', and has a positive balance in pcs, qty or
			// weight. Because the SaleDet totals are summed by SaleOrdDetId, lines saved from this
			// invoice reduce what later calls can offer.
			var frm = new frmSelectionList(
				"Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,"
				+ "isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, "
				+ "isnull(ItemMst.ItemName,'') ItemName, "
                + "isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight, "
                + "round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),3) BalPcs, "
                + "round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, "
				+ "round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, "
				+ "isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, "
				+ "round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale, "
				+ " isnull(SaleOrdDet.Cut,0) Cut, isnull(SaleOrdDet.RateApp,'') RateApp, "
				+ " isnull(SaleOrdDet.Amount,0) Amount, isnull(SaleOrdDet.GAmt,0) GAmt, "
				+ "isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.ScreenId,0) ScreenId,"
				+ " isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId, "
				+ "isnull(SaleOrdMst.BookId,0) BookId, "
				+ " isnull(SaleOrdMst.TransportId,0) TransportId, isnull(SaleOrdMst.StationId,0) StationId, "
				+ "isnull(SaleOrdMst.AccId,0) AccId, "
				+ " isnull(SaleOrdMst.LrNo,'') LrNo,SaleOrdMst.LrDt,isnull(SaleOrdMst.AgentId,0) AgentId, "
				+ " isnull(SaleOrdDet.LotId,0) LotId,isnull(SaleOrdDet.GradeId,0) GradeId,"
				+ "isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.AddPer,0) AddPer,"
				+ "isnull(SaleOrdDet.AddAmt,0) AddAmt,isnull(SaleOrdDet.DiscPer,0) DiscPer,"
				+ "isnull(SaleOrdDet.DiscAmt,0) DiscAmt, "
				+ "isnull(SaleOrdDet.Disc1Per,0) Disc1Per,isnull(SaleOrdDet.Disc1Amt,0) Disc1Amt,"
                + "isnull(SaleOrdDet.Disc2Per,0) Disc2Per, "
                + "isnull(SaleOrdDet.Disc2Amt,0) Disc2Amt,isnull(SaleOrdDet.Remarks,'') GridRemarks, "
                + "isnull(ItemMst.Disc,0) Disc,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, "
                + "isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.CGstPer,0) CGstPer,"
                + "isnull(SaleOrdDet.IGstPer,0) IGstPer, "
				+ " isnull(SaleOrdMst.Remarks,'') Remarks From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet "
				+ "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = "
				+ "SaleOrdDet.SaleOrdId "
				+ "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId "
				+ "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = "
				+ "SaleOrdMst.BookId "
				+ "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId "
				+ "left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId "
				+ "left join "
				+ "( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs, "
				+ "            isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale "
				+ "             from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0)) "
				+ "             SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId "
				+ "left join "
				+ "( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs, "
				+ "             isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,"
				+ "isnull(Sum(SaleDet.Bale),0) Bale "
				+ "             from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) )"
				+ "             SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId "
				+ "where  convert(date,SaleOrdMst.OrdDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + " "
				+ "And isnull(SaleOrdMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() + " "
                + "And isnull(SaleOrdDet.Status,'') <> 'C' "
                + " And ( round(isnull(SaleOrdDet.Pcs,0) - ( isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) > 0 Or "
				+ " round(isnull(SaleOrdDet.Qty,0) - ( isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0)) ,2) > 0 "
				+ " Or "
				+ " round(isnull(SaleOrdDet.Weight,0) - ( isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ),2) > 0 "
				+ " ) "
				+ "Order By isnull(SaleOrdMst.OrdNo,0), isnull(SaleOrdDet.SrNo,0) ",
			this.Name,
			Code,
			cboFromOrdChl.Name,
			null, '\0', new Point(), null, null, null, "", null, true);
			// ShowDialog blocks until the list closes. frm.Result then holds the chosen rows, or
			// nothing if the user cancelled.
			frm.ShowDialog();

            if (frm.Result != null && frm.Result.Count > 0)
            {
                // In replace mode, each existing detail is deleted through SalemstService and then
                // removed from the binding source.
                if (!lAppend)
                {
                    // Turning off the new-row placeholder first means every row the loop visits is
                    // a real bound SaleDet.
                    grdPurc.AllowUserToAddRows = false;

                    // The loop walks from the last row to the first. Setting CurrentCell makes
                    // bindingSourceDet.Current that row, so the delete and RemoveCurrent both act
                    // on it. Going backwards keeps the remaining indexes valid.
                    for (int i = grdPurc.Rows.Count; i >= 1; i--)
                    {
                        grdPurc.CurrentCell = grdPurc[0, i - 1];
                        SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                }

                // Header values come only from the first chosen row, even when lines from several
                // orders are chosen. Ids are copied only when above zero, so an order without them
                // keeps the invoice's current values.
                if (frm.Result[0]["StationId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).StationId = frm.Result[0]["StationId"].ToInt32();
                }
                if (frm.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).TransportId = frm.Result[0]["TransportId"].ToInt32();
                    // Dates with year 1911 or earlier leave LrDt unchanged. LrNo is still
                    // overwritten whenever a transport is set.
                    if (frm.Result[0]["LrDt"].ToDateTime().Year > 1911)
                    {
                        ((SaleMst)bindingSource.Current).LrDt = frm.Result[0]["LrDt"].ToDateTime();
                    }
                    ((SaleMst)bindingSource.Current).LrNo = frm.Result[0]["LrNo"].Tostring().Trim();
                }

                ((SaleMst)bindingSource.Current).Remarks = frm.Result[0]["Remarks"].Tostring().Trim();
                if (frm.Result[0]["AgentId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AgentId = frm.Result[0]["AgentId"].ToInt32();
                }
                // The order's account fills both AccId and DAccId.
                if (frm.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).AccId = frm.Result[0]["AccId"].ToInt32();
                    ((SaleMst)bindingSource.Current).DAccId = frm.Result[0]["AccId"].ToInt32();
                }
                if (frm.Result[0]["BookId"].ToInt32() > 0)
                {
                    ((SaleMst)bindingSource.Current).BookId = frm.Result[0]["BookId"].ToInt32();
                }
                bindingSourceDet.CurrencyManager.Refresh();
                // i1 is the SrNo offset for new lines. In append mode with the placeholder row on,
                // Rows.Count counts it, so 3 saved rows plus the placeholder give 4 - 1 = 3, and
                // the first added line gets SrNo 4. In replace mode numbering starts at 1.
                int i1 = 0;
				if (lAppend)
				{
					i1 = grdPurc.AllowUserToAddRows ? grdPurc.Rows.Count - 1 : grdPurc.Rows.Count;
				}


				string OrdNo = "";
				// The grid is disabled while rows are added and restored to its earlier state at
				// the end. Add-rows is switched on so AddNew can append new bound rows.
				bool OldFlag = grdPurc.Enabled;
				grdPurc.Enabled = false;
				grdPurc.AllowUserToAddRows = true;

				List<string> OrderCol = new List<string>();
				foreach (DataRowView Row in frm.Result)
				{
					bindingSourceDet.AddNew();
					((SaleDet)bindingSourceDet.Current).SrNo = i1 + 1;
					if (Row["ItemId"].ToInt32() > 0)
					{
						((SaleDet)bindingSourceDet.Current).ItemId = Row["ItemId"].ToInt32();
						// cboGridItemUpdate(false) runs right after ItemId is set, before
						// quantities and rates are copied.
						cboGridItemUpdate(false);
					}
					((SaleDet)bindingSourceDet.Current).Bale = (double)Row["BalBale"].ToInt32();
					((SaleDet)bindingSourceDet.Current).Remarks = Row["GridRemarks"].Tostring().Trim();

                    ((SaleDet)bindingSourceDet.Current).Pcs = Row["BalPcs"].ToDouble();
					((SaleDet)bindingSourceDet.Current).Cut = Row["Cut"].ToDouble();
					((SaleDet)bindingSourceDet.Current).Qty = Row["BalQty"].ToDouble();
					((SaleDet)bindingSourceDet.Current).Weight = Row["BalWeight"].ToDouble();
					((SaleDet)bindingSourceDet.Current).Rate = Row["Rate"].ToDouble();
					((SaleDet)bindingSourceDet.Current).RateApp = Row["RateApp"].Tostring().Trim();

					if (Row["LotId"].ToInt32() > 0)
					{
						((SaleDet)bindingSourceDet.Current).LotId = Row["LotId"].ToInt32();
					}
					if (Row["GradeId"].ToInt32() > 0)
					{
						((SaleDet)bindingSourceDet.Current).GradeId = Row["GradeId"].ToInt32();
					}
					((SaleDet)bindingSourceDet.Current).AddPer = Row["AddPer"].ToDouble();
					((SaleDet)bindingSourceDet.Current).AddAmt = Row["AddAmt"].ToDouble();
					// The order's discount is taken only if the new line does not already have a
					// DiscPer. The order's DiscAmt is later replaced by a recomputed value.
					if (((SaleDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
					{
						((SaleDet)bindingSourceDet.Current).DiscPer = Row["DiscPer"].ToDouble();
						((SaleDet)bindingSourceDet.Current).DiscAmt = Row["DiscAmt"].ToDouble();
					}
					((SaleDet)bindingSourceDet.Current).Disc1Per = Row["Disc1Per"].ToDouble();
					((SaleDet)bindingSourceDet.Current).Disc1Amt = Row["Disc1Amt"].ToDouble();
					((SaleDet)bindingSourceDet.Current).Disc2Per = Row["Disc2Per"].ToDouble();
					((SaleDet)bindingSourceDet.Current).Disc2Amt = Row["Disc2Amt"].ToDouble();
					double nAmt = 0;
					// RateApp picks the quantity the rate applies to. It is compared without
					// regard to case against the header text of the Pcs, Qty and Weight columns.
					// For example, RateApp equal to the Qty header, BalQty 12.5 and Rate 40 give
					// 500.00. If nothing matches, the amount is 0.
					if (Row["RateApp"].Tostring().Trim().ToUpper() == colPcs.HeaderText.Trim().ToUpper())
					{
						nAmt = Math.Round(Row["BalPcs"].ToDouble() * Row["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
					}
					else if (Row["RateApp"].Tostring().Trim().ToUpper() == ColQty.HeaderText.Trim().ToUpper())
					{
						nAmt = Math.Round(Row["BalQty"].ToDouble() * Row["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
					}
					else if (Row["RateApp"].Tostring().Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
					{
						nAmt = Math.Round(Row["BalWeight"].ToDouble() * Row["Rate"].ToDouble(), 2, MidpointRounding.AwayFromZero);
					}
					((SaleDet)bindingSourceDet.Current).Amt = nAmt;
					((SaleDet)bindingSourceDet.Current).VatPer = Row["VatPer"].ToDouble();
					((SaleDet)bindingSourceDet.Current).CessPer = Row["CessPer"].ToDouble();
					((SaleDet)bindingSourceDet.Current).SGstPer = Row["SGstPer"].ToDouble();
					((SaleDet)bindingSourceDet.Current).CGstPer = Row["CGstPer"].ToDouble();
					((SaleDet)bindingSourceDet.Current).IGstPer = Row["IGstPer"].ToDouble();

					// If neither the line nor the order gave a discount percent, the item master's
					// Disc is used.
					if (((SaleDet)bindingSourceDet.Current).DiscPer.ToDouble() == 0)
					{
						((SaleDet)bindingSourceDet.Current).DiscPer = Row["Disc"].ToDouble();
					}

					// DiscAmt is rounded percent times amount, or 0 if either is not positive.
					// With amount 500 and 10%, DiscAmt is 50.
					double ndPer = Math.Round(((SaleDet)bindingSourceDet.Current).DiscPer.ToDouble(), 2);
					if (nAmt > 0 && ndPer > 0)
					{
						((SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round(nAmt * ndPer / 100, 2);
					}
					else
					{
						((SaleDet)bindingSourceDet.Current).DiscAmt = 0;
					}
					double nDAmt = ((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble();

					((SaleDet)bindingSourceDet.Current).GAmt = nAmt;

					double Vatper = Math.Round(Row["VatPer"].ToDouble(), 2);
					// The net amount takes all three discounts off the amount: 500 - (50 + 0 + 0)
					// = 450. VAT and cess are both worked on this net value.
					nAmt = Math.Round(nAmt - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()
						+ ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

					// At VatPer 5 the net 450 gives VatAmt 22.5. At CessPer 1, CessAmt is 4.5.
					if (nAmt > 0 && Vatper > 0)
					{
						((SaleDet)bindingSourceDet.Current).VatAmt = Math.Round(nAmt * Vatper / 100, 2);
					}
					else
					{
						((SaleDet)bindingSourceDet.Current).VatAmt = 0;
					}

					double nVAmt = ((SaleDet)bindingSourceDet.Current).VatAmt.ToDouble();

					double nCessper = Math.Round(Row["CessPer"].ToDouble(), 2);
					if (nAmt > 0 && nCessper > 0)
					{
						((SaleDet)bindingSourceDet.Current).CessAmt = Math.Round(nAmt * nCessper / 100, 2);
					}
					else
					{
						((SaleDet)bindingSourceDet.Current).CessAmt = 0;
					}
					double nCssAmt = ((SaleDet)bindingSourceDet.Current).CessAmt.ToDouble();

					((SaleDet)bindingSourceDet.Current).VatGAmt = nAmt;
					double nGAmt = 0;
					// With inclusive VAT the gross equals the net (450). Otherwise VAT and cess
					// are added on top (450 + 22.5 + 4.5 = 477). The earlier GAmt assignment is
					// overwritten here.
					if (lInclusiveVat == true)
					{
						nGAmt = Math.Round(nAmt, 2);
					}
					else
					{
						nGAmt = Math.Round(nAmt + nVAmt + nCssAmt, 2);
					}

					((SaleDet)bindingSourceDet.Current).GAmt = nGAmt;
					// OrderCol keeps order numbers unique, so several lines from one order add its
					// number once. Orders 12, 12, 15 give "12,15".
					if (BaseClass.FindInList(OrderCol, Row["OrdNo"].Tostring()) == false)
					{
						if (OrdNo.Trim() != "")
						{
							OrdNo += ",";
						}
						OrderCol.Add(Row["OrdNo"].Tostring());
						OrdNo += Row["OrdNo"].Tostring();
					}
					// SaleOrdDetId links the line to its order line, which is what the balance
					// query subtracts.
					if (Row["SaleOrdDetId"].ToInt32() > 0)
					{
						((SaleDet)bindingSourceDet.Current).SaleOrdDetId = Row["SaleOrdDetId"].ToInt32();
					}
					// Cell validation is run by hand for each added row, with null sender and
					// args.
					grdPurc_CellValidated(null, null);
					i1++;
				}
				grdPurc.Enabled = OldFlag;
				((SaleMst)bindingSource.Current).OrderNo = OrdNo;
                // Header totals and the footer are recalculated only after all lines are added.
                UpdateValues();
                CallFooterTotal();
			}
            // lChange is never set to false, so this returns true whenever the opening guard
            // passed.
            return lChange;
        }
        #endregion
    }
}
