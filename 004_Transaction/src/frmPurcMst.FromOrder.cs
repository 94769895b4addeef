/*
 * Fills the purchase invoice's lines from the selected supplier's purchase-order lines that still
 * have a balance left to invoice. In edit mode it may first ask whether to keep the existing
 * lines. It then shows a selection dialog, clears or keeps the grid's lines, and copies transport
 * and currency details from the first chosen row into the header held by bindingSource. Each
 * chosen row becomes a new PurcDet in bindingSourceDet, with its amount, discount and taxes
 * recalculated from the balance. It ends with UpdateValues and then CallFooterTotal so the form's
 * totals match the new lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using System.Data;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;
using System.Drawing;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Returns true in every path, whether or not any order line was chosen.
        /// </summary>
        bool ListFromOrder()
        
        {
            bool lresult = true;
            // When true, the new lines are added after the existing ones instead of replacing
            // them. It can only become true in edit mode, so in add mode the grid's lines are
            // always cleared once something is chosen.
            bool lCont = false;

            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    // The question is asked only when the first grid row has a serial number above
                    // 0, so an empty grid is replaced without asking. The default button is No, so
                    // pressing Enter discards the existing lines.
                    if (grdPurc.Rows.Count > 0 && Extension.ToInt32(grdPurc.Rows[0].Cells[ColSrNo.Name].Value) > 0)
                    {
                        if (MessageBox.Show(this, "Keep Existing Records ?", "Elralio Services", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            lCont = true;
                        }
                    }
                }
            }

            // Lists order lines for the selected supplier dated on or before the invoice date.
            // Lines referenced by any challan line are left out, since the where clause keeps only
            // rows whose joined PurcChlnDet id is 0. Each balance is the ordered amount minus the
            // sum already on invoice lines linked by PurcOrdDetId, rounded to 3 decimals. For
            // example, 100 ordered with 40 and 35 invoiced gives BalQty 25. The having clause
            // keeps a line when any one of its Pcs, Qty or Weight balances is above 0. VatPer
            // falls back to the item's VatMst rate when the order line has none. ColChk is 0, so
            // no row starts ticked.
            string lostr = "Select 0 ColChk, isnull(PurcOrdMst.OrdNo,0) OrdNo,isnull(PurcOrdMst.OrdChr,'') OrdChr,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDate,isnull(ItemMst.ItemName,'') ItemName, isnull(PurcOrdMst.CurrencyRate, 0) CurrencyRate,  isnull(PurcOrdMst.CurrencyId, 0) CurrencyId,  isnull(AccMst.AccName,'') AccName, round(isnull(PurcOrdDet.Pcs,0) - isnull(Sum(PurcDet.Pcs),0),3) BalPcs, round( isnull(PurcOrdDet.Qty,0) - isnull(Sum(PurcDet.Qty),0),3) BalQty, round( isnull(PurcOrdDet.Weight,0) - isnull(sum(PurcDet.Weight),0),3) BalWeight, isnull(PurcOrdDet.Cut,0) Cut,isnull(PurcOrdDet.Rate,0) Rate,isnull(PurcOrdDet.RateApp,'') RateApp, isnull(PurcOrdDet.Amount,0) Amount, isnull(PurcOrdDet.GAmt,0) GAmt, isnull(PurcOrdDet.ItemId,0) ItemId, isnull(PurcOrdDet.PurcOrdDetId,0) PurcOrdDetId,isnull(PurcOrdDet.Remarks,'') Remarks, isnull(PurcOrdMst.AccId,0) AccId, isnull(PurcOrdMst.AgentId,0) AgentId,  isnull(PurcOrdMst.TransportId,0) TransportId, PurcOrdMst.LrDt,isnull(PurcOrdMst.LrNo,'') LrNo, isnull(PurcOrdMst.StationId,0) StationId, isnull(PurcOrdMst.BookId,0) BookId,  isnull(PurcOrdDet.LotId,0) LotId,isnull(PurcOrdDet.GradeId,0) GradeId,isnull(PurcOrdDet.Rate,0) Rate, isnull(PurcOrdDet.AddPer,0) AddPer,isnull(PurcOrdDet.AddAmt,0) AddAmt, isnull(PurcOrdDet.DiscPer,0) DiscPer,isnull(PurcOrdDet.DiscAmt,0) DiscAmt, isnull(PurcOrdDet.Disc1Per,0) Disc1Per,isnull(PurcOrdDet.Disc1Amt,0) Disc1Amt,isnull(PurcOrdDet.Disc2Per,0) Disc2Per, isnull(PurcOrdDet.Disc2Amt,0) Disc2Amt, isnull(PurcOrdDet.SGstPer,0) SGstPer,isnull(PurcOrdDet.SGstAmt,0) SGstAmt, isnull(PurcOrdDet.CGstPer,0) CGstPer,isnull(PurcOrdDet.CGstAmt,0) CGstAmt, isnull(PurcOrdDet.IGstPer,0) IGstPer,isnull(PurcOrdDet.IGstAmt,0) IGstAmt, isnull(PurcOrdDet.GstGAmt, 0) GstGAmt, case when isnull(PurcOrdDet.VatPer,0) > 0 then isnull(PurcOrdDet.VatPer,0) else isnull(VatMst.VatPer,0) end VatPer, isnull(PurcOrdDet.VatAmt,0) VatAmt, isnull(PurcOrdDet.CessPer,0) CessPer,isnull(PurcOrdDet.CessAmt,0) CessAmt, isnull(ItemMst.Disc,0) Disc From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId Where isnull(PurcChlnDet.PurcOrdDetId,0) = 0 And isnull(PurcOrdMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue) + " And convert(date,PurcOrdMst.OrdDt,106) <= " + BaseClass.v2c(Extension.Tostring(txtInvDt.Text), "D") + " group by isnull(PurcOrdMst.OrdNo,0),isnull(PurcOrdMst.OrdChr,''),convert(varchar(10),PurcOrdMst.OrdDt,3),isnull(ItemMst.ItemName,''), isnull(PurcOrdMst.CurrencyRate, 0),  isnull(PurcOrdMst.CurrencyId, 0),  isnull(AccMst.AccName,''),isnull(PurcOrdDet.Rate,0),isnull(PurcOrdDet.RateApp,''),isnull(PurcOrdDet.ItemId,0), isnull(PurcOrdDet.Amount, 0), isnull(PurcOrdDet.GAmt, 0),  isnull(PurcOrdDet.Pcs,0),isnull(PurcOrdDet.Qty,0),isnull(PurcOrdDet.Weight,0), isnull(PurcOrdDet.Cut,0),isnull(PurcOrdDet.PurcOrdDetId,0), isnull(PurcOrdDet.Remarks,''), isnull(PurcOrdMst.AccId,0), isnull(PurcOrdMst.AgentId,0), isnull(PurcOrdMst.TransportId,0), PurcOrdMst.LrDt,isnull(PurcOrdMst.LrNo,''), isnull(PurcOrdMst.StationId,0), isnull(PurcOrdMst.BookId,0),isnull(ItemMst.Disc,0), isnull(PurcOrdDet.LotId,0),isnull(PurcOrdDet.GradeId,0),isnull(PurcOrdDet.Rate,0), isnull(PurcOrdDet.AddPer,0),isnull(PurcOrdDet.AddAmt,0),isnull(PurcOrdDet.DiscPer,0),isnull(PurcOrdDet.DiscAmt,0), isnull(PurcOrdDet.Disc1Per,0),isnull(PurcOrdDet.Disc1Amt,0),isnull(PurcOrdDet.Disc2Per,0), isnull(PurcOrdDet.Disc2Amt,0),  isnull(PurcOrdDet.SGstPer, 0), isnull(PurcOrdDet.SGstAmt, 0),  isnull(PurcOrdDet.CGstPer, 0), isnull(PurcOrdDet.CGstAmt, 0),  isnull(PurcOrdDet.IGstPer, 0), isnull(PurcOrdDet.IGstAmt, 0),  isnull(PurcOrdDet.GstGAmt, 0), isnull(PurcOrdDet.VatPer,0),isnull(PurcOrdDet.VatAmt,0),  isnull(PurcOrdDet.CessPer,0),isnull(PurcOrdDet.CessAmt,0), isnull(VatMst.VatPer,0),isnull(VatMst.CessPer,0) having ( round( isnull(PurcOrdDet.Pcs,0) - isnull(sum(PurcDet.Pcs),0),3) > 0  or round( isnull(PurcOrdDet.Qty,0) - isnull(sum(PurcDet.Qty),0),3) > 0  or round( isnull(PurcOrdDet.Weight,0) - isnull(sum(PurcDet.Weight),0),3) > 0 ) ";

            frmSelectionList lofrmSelLst = new frmSelectionList(lostr, Name, Code, cboFromOrdChl.Name, null, '\0', new System.Drawing.Point(), null, null, null, "", null, true);

            lofrmSelLst.ShowDialog();

            // A closed dialog with no selection, or an empty one, changes nothing on the form.
            if (lofrmSelLst.Result != null)
            {
                if (lofrmSelLst.Result.Count > 0)
                {
                    int lnSrNo = 0;
                    if (lCont)
                    {
                        // Numbering continues after the existing lines. The grid's new row is not
                        // counted. For example, 3 lines plus the new row give Rows.Count 4, so
                        // lnSrNo is 3 and the first added line gets SrNo 4.
                        lnSrNo = grdPurc.AllowUserToAddRows ? grdPurc.Rows.Count - 1 : grdPurc.Rows.Count;
                    }
                    else
                    {
                        // Turning off the new row keeps it out of the deletion loop below.
                        grdPurc.AllowUserToAddRows = false;
                        // Rows are deleted from the last one upward, because removing a row moves
                        // the rows after it. Moving CurrentCell onto a row is what makes
                        // bindingSourceDet.Current that row's PurcDet, which DeletePurcDet
                        // receives before the row is removed from the list.
                        for (int I = grdPurc.Rows.Count; I >= 1; I--)
                        {
                            if (!grdPurc.Rows[I - 1].IsNewRow)
                            {
                                grdPurc.CurrentCell = grdPurc[0, I - 1];
                                PurcmstService.DeletePurcDet((PurcDet)bindingSourceDet.Current);
                                bindingSourceDet.RemoveCurrent();
                            }
                        }
                        bindingSourceDet.CurrencyManager.Refresh();
                    }

                    // Header details come only from the first chosen row. A transport id of 0
                    // leaves the invoice's transport, LR date and LR number as they are.
                    if (Extension.ToInt32(lofrmSelLst.Result[0]["TransportId"]) > 0)
                    {
                        ((PurcMst)bindingSource.Current).TransportId = Extension.ToInt32(lofrmSelLst.Result[0]["TransportId"]);
                        // An LR date that converts to year 2000 or earlier is treated as absent
                        // and does not overwrite the invoice's date. LrNo is still copied, even
                        // when blank.
                        if (Extension.ToDateTime(lofrmSelLst.Result[0]["LrDt"]).Year > 2000)
                        {
                            ((PurcMst)bindingSource.Current).LrDt = Extension.ToDateTime(lofrmSelLst.Result[0]["LrDt"]);

                        }
                        ((PurcMst)(bindingSource.Current)).LrNo = Extension.Tostring(lofrmSelLst.Result[0]["LrNo"]).Trim();
                        bindingSourceDet.CurrencyManager.Refresh();
                    }

                    // A currency id of 0 keeps the invoice's current currency.
                    if (Extension.ToInt32(lofrmSelLst.Result[0]["CurrencyId"]) > 0)
                    {
                        ((PurcMst)bindingSource.Current).CurrencyId = Extension.ToInt32(lofrmSelLst.Result[0]["CurrencyId"]);
                    }

                    // The currency rate is copied only when its box is visible. Otherwise the
                    // invoice keeps its rate.
                    if (txtCurrencyRate.Visible)
                    {
                        ((PurcMst)bindingSource.Current).CurrencyRate = Extension.ToDouble(lofrmSelLst.Result[0]["CurrencyRate"]);
                    }

                    // Collects the distinct order numbers of the chosen rows, separated by commas,
                    // for the header's OrderNo.
                    string SelecedOrderNo = "";
                    grdPurc.Enabled = false;
                    // The grid's new row is turned back on before lines are added, so later manual
                    // entry is possible.
                    grdPurc.AllowUserToAddRows = true;
                    // Holds the order numbers already written into SelecedOrderNo, so each order
                    // appears there once.
                    List<string> lstSGst = new List<string>();

                    foreach (DataRowView ldr in lofrmSelLst.Result)
                    {
                        // AddNew makes the new PurcDet the current item, so every assignment below
                        // goes to that line.
                        bindingSourceDet.AddNew();
                        ((PurcDet)(bindingSourceDet.Current)).SrNo = lnSrNo + 1;
                        if (Extension.ToInt32(ldr["ItemId"]) > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).ItemId = Extension.ToInt32(ldr["ItemId"]);
                        }
                        ((PurcDet)(bindingSourceDet.Current)).Remarks = Extension.Tostring(ldr["Remarks"]).Trim();
                        ((PurcDet)(bindingSourceDet.Current)).Pcs = Extension.ToDouble(ldr["BalPcs"]);
                        ((PurcDet)(bindingSourceDet.Current)).Cut = Extension.ToDouble(ldr["Cut"]);
                        ((PurcDet)(bindingSourceDet.Current)).Qty = Extension.ToDouble(ldr["BalQty"]);
                        ((PurcDet)(bindingSourceDet.Current)).Weight = Extension.ToDouble(ldr["BalWeight"]);
                        ((PurcDet)(bindingSourceDet.Current)).Rate = Extension.ToDouble(ldr["Rate"]);
                        ((PurcDet)(bindingSourceDet.Current)).RateApp = Extension.Tostring(ldr["RateApp"]).Trim();
                        if (Extension.ToInt32(ldr["LotId"]) > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).LotId = Extension.ToInt32(ldr["LotId"]);
                        }
                        if (Extension.ToInt32(ldr["GradeId"]) > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).GradeId = Extension.ToInt32(ldr["GradeId"]);
                        }
                        ((PurcDet)(bindingSourceDet.Current)).AddPer = Extension.ToDouble(ldr["AddPer"]);
                        ((PurcDet)(bindingSourceDet.Current)).AddAmt = Extension.ToDouble(ldr["AddAmt"]);
                        ((PurcDet)(bindingSourceDet.Current)).DiscPer = Extension.ToDouble(ldr["DiscPer"]);
                        ((PurcDet)(bindingSourceDet.Current)).DiscAmt = Extension.ToDouble(ldr["DiscAmt"]);
                        ((PurcDet)(bindingSourceDet.Current)).Disc1Per = Extension.ToDouble(ldr["Disc1Per"]);
                        ((PurcDet)(bindingSourceDet.Current)).Disc1Amt = Extension.ToDouble(ldr["Disc1Amt"]);
                        ((PurcDet)(bindingSourceDet.Current)).Disc2Per = Extension.ToDouble(ldr["Disc2Per"]);
                        ((PurcDet)(bindingSourceDet.Current)).Disc2Amt = Extension.ToDouble(ldr["Disc2Amt"]);
                        ((PurcDet)(bindingSourceDet.Current)).SGstPer = Extension.ToDouble(ldr["SGstPer"]);
                        ((PurcDet)(bindingSourceDet.Current)).SGstAmt = Extension.ToDouble(ldr["SGstAmt"]);
                        ((PurcDet)(bindingSourceDet.Current)).CGstPer = Extension.ToDouble(ldr["CGstPer"]);
                        ((PurcDet)(bindingSourceDet.Current)).CGstAmt = Extension.ToDouble(ldr["CGstAmt"]);
                        ((PurcDet)(bindingSourceDet.Current)).IGstPer = Extension.ToDouble(ldr["IGstPer"]);
                        ((PurcDet)(bindingSourceDet.Current)).IGstAmt = Extension.ToDouble(ldr["IGstAmt"]);
                        ((PurcDet)(bindingSourceDet.Current)).GstGAmt = Extension.ToDouble(ldr["GstGAmt"]);
                        double ldbAmt = 0;
                        // The amount is rebuilt from the balance, not taken from the order's
                        // Amount. RateApp is matched case-insensitively against the Pcs, Qty and
                        // Weight column headers to choose which balance is multiplied by the rate.
                        // The result is rounded to whole units, with halves going away from zero.
                        // For example, BalQty 12.5 at rate 40 gives 500. If RateApp matches no
                        // header, the amount stays 0, and so every tax below becomes 0.
                        if (Extension.Tostring(ldr["RateApp"]).Trim().ToUpper() == colPcs.HeaderText.Trim().ToUpper())
                        {
                            // BalPcs passes through ToInt32 here, while the other two balances
                            // keep their decimals.
                            ldbAmt = System.Math.Round(Extension.ToInt32(ldr["BalPcs"]) * Extension.ToDouble(ldr["Rate"]), 0, MidpointRounding.AwayFromZero);
                        }
                        else if (Extension.Tostring(ldr["RateApp"]).Trim().ToUpper() == ColQty.HeaderText.Trim().ToUpper())
                        {
                            ldbAmt = System.Math.Round(Extension.ToDouble(ldr["BalQty"]) * Extension.ToDouble(ldr["Rate"]), 0, MidpointRounding.AwayFromZero);
                        }
                        else if (Extension.Tostring(ldr["RateApp"]).Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                        {
                            ldbAmt = System.Math.Round(Extension.ToDouble(ldr["BalWeight"]) * Extension.ToDouble(ldr["Rate"]), 0, MidpointRounding.AwayFromZero);
                        }
                        ((PurcDet)(bindingSourceDet.Current)).Amt = ldbAmt;

                        ((PurcDet)(bindingSourceDet.Current)).VatPer = Extension.ToDouble(ldr["VatPer"]);
                        ((PurcDet)(bindingSourceDet.Current)).CessPer = Extension.ToDouble(ldr["CessPer"]);
                        
                        // When the order line has no discount percentage, the item's own discount
                        // percentage is used instead.
                        if (Extension.ToDouble(ldr["DiscPer"]) == 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).DiscPer = Extension.ToDouble(ldr["Disc"]);
                        }
                        ((PurcDet)(bindingSourceDet.Current)).SGstPer = Extension.ToDouble(ldr["SGstPer"]);
                        ((PurcDet)(bindingSourceDet.Current)).CGstPer = Extension.ToDouble(ldr["CGstPer"]);
                        ((PurcDet)(bindingSourceDet.Current)).IGstPer = Extension.ToDouble(ldr["IGstPer"]);
                        // The item discount amount is worked out only when the order line had no
                        // discount of its own. Otherwise the order's DiscAmt, set above, is kept.
                        // For example, 500 at an item discount of 2.5 gives 12.5.
                        if (Extension.ToDouble(ldr["DiscPer"]) == 0)
                        {
                            var vDisc = System.Math.Round(Extension.ToDouble(ldr["Disc"]), 2);
                            if (ldbAmt > 0 && vDisc > 0)
                            {
                                ((PurcDet)(bindingSourceDet.Current)).DiscAmt = System.Math.Round((ldbAmt * vDisc / 100), 2);
                            }
                        }

                        var DiscAmt = Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).DiscAmt);
                        ((PurcDet)(bindingSourceDet.Current)).GAmt = ldbAmt;
                        // All tax rates are rounded to 2 decimals before use.
                        var SGstPer = System.Math.Round(Extension.ToDouble(ldr["SGstPer"]), 2);
                        var CGstPer = System.Math.Round(Extension.ToDouble(ldr["CGstPer"]), 2);
                        var IGstPer = System.Math.Round(Extension.ToDouble(ldr["IGstPer"]), 2);
                        var VatPer = System.Math.Round(Extension.ToDouble(ldr["VatPer"]), 2);
                        // ldbAmt becomes the taxable base, which is the amount minus all three
                        // discount amounts. For example, 500 - 12.5 - 0 - 0 = 487.5. Every tax
                        // below is computed on this base.
                        ldbAmt = System.Math.Round(ldbAmt - (Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).DiscAmt) + Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).Disc1Amt) + Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).Disc2Amt)), 2);
                        // Each tax amount is the base times its rate divided by 100, rounded to 2
                        // decimals. It is set to 0 when either the base or the rate is not
                        // positive. This overwrites the amounts copied from the order line.
                        if (ldbAmt > 0 && VatPer > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).VatAmt = System.Math.Round((ldbAmt * VatPer / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)(bindingSourceDet.Current)).VatAmt = 0;
                        }

                        var VatAmt = Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).VatAmt);
                        var CessPer = System.Math.Round(Extension.ToDouble(ldr["CessPer"]), 2);
                        if (ldbAmt > 0 && CessPer > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).CessAmt = System.Math.Round((ldbAmt * CessPer / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)(bindingSourceDet.Current)).CessAmt = 0;
                        }
                        var CessAmt = Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).CessAmt);

                        // For example, a base of 487.5 with SGST 6 gives 29.25, and CGST 6 gives
                        // another 29.25.
                        if (ldbAmt > 0 && SGstPer > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).SGstAmt = System.Math.Round((ldbAmt * SGstPer / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)(bindingSourceDet.Current)).SGstAmt = 0;
                        }
                        var SGstAmt = Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).SGstAmt);

                        if (ldbAmt > 0 && CGstPer > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).CGstAmt = System.Math.Round((ldbAmt * CGstPer / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)(bindingSourceDet.Current)).CGstAmt = 0;
                        }
                        var CGstAmt = Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).CGstAmt);

                        if (ldbAmt > 0 && IGstPer > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).IGstAmt = System.Math.Round((ldbAmt * IGstPer / 100), 2);
                        }
                        else
                        {
                            ((PurcDet)(bindingSourceDet.Current)).IGstAmt = 0;
                        }
                        var IGstAmt = Extension.ToDouble(((PurcDet)(bindingSourceDet.Current)).IGstAmt);

                        ((PurcDet)(bindingSourceDet.Current)).VatGAmt = ldbAmt;

                        // VatGAmt holds the taxable base. GAmt is the line's gross amount.
                        double lnGAmt = 0;
                        // With inclusive VAT the gross amount equals the base and no tax is added.
                        // Otherwise every tax is added on top. For example, 487.5 + 29.25 + 29.25
                        // = 546.
                        if (lInclusiveVat)
                        {
                            lnGAmt = System.Math.Round(ldbAmt, 2);
                        }
                        else
                        {
                            lnGAmt = System.Math.Round(ldbAmt + VatAmt + CessAmt + SGstAmt + CGstAmt + IGstAmt, 2);
                        }

                        ((PurcDet)(bindingSourceDet.Current)).GAmt = lnGAmt;

                        // FindInList checks the trimmed order number. For example, lines from
                        // orders 12, 12 and 15 produce "12,15".
                        if (!BaseClass.FindInList(lstSGst, Extension.Tostring(ldr["OrdNo"]).Trim()))
                        {
                            if (Extension.Tostring(SelecedOrderNo).Trim() != "")
                            {
                                SelecedOrderNo += ",";
                            }
                            lstSGst.Add(Extension.Tostring(ldr["OrdNo"]).Trim());
                            SelecedOrderNo += Extension.Tostring(ldr["OrdNo"]);

                        }

                        // Keeping PurcOrdDetId on the line is what the balance query joins on, so
                        // quantities invoiced here reduce that order line's balance the next time
                        // the list is opened.
                        if (Extension.ToInt32(ldr["PurcOrdDetId"]) > 0)
                        {
                            ((PurcDet)(bindingSourceDet.Current)).PurcOrdDetId = Extension.ToInt32(ldr["PurcOrdDetId"]);
                        }

                        lnSrNo = lnSrNo + 1;
                    }
                    // Line values are recalculated before the footer, so the footer totals use the
                    // new line amounts.
                    grdPurc.Enabled = true;
                    ((PurcMst)bindingSource.Current).OrderNo = SelecedOrderNo;
                    UpdateValues();
                    CallFooterTotal();
                }
            }
            return lresult;
        }
    }
}
