/*
 * Fills the order detail grid with a copy of the lines from the latest sale to the account
 * selected in cboAccId, for the current Entry and Code. ListFromPrevSale first finds that sale's
 * SaleId, then reads its SaleDet rows joined to ItemMst. If any lines come back, it deletes every
 * existing grid line through SalemstService and bindingSourceDet. It then adds one SaleDet per
 * row, with the rate and discount chosen from the account's data. Last, it calls UpdateValues and
 * CallFooterTotal to refresh the derived amounts and the footer totals.
 */
using Liabrary;
using System;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation
    {
        private void ListFromPrevSale()
        {
            // Nothing is copied while either the Save or the Cancel button is in its checked
            // state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // lSaleId stays 0 when no earlier sale is found, and that skips all the remaining
            // work.
            int lSaleId = 0;


            // The copy runs only when lLastGridData is set.
            if (lLastGridData)
            {
                using (DataTable dt = new DataTable())
                {
                    // Picks the sale with the highest InvNo for this account, Entry and Code. A
                    // null InvNo sorts as 0.
                    string Qry = "Select top 1 isnull(SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                            "Where isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " And entry = " + BaseClass.v2c(Entry, "C") + " And code = " + BaseClass.v2c(Code, "C") + " " +
                            "order by isnull(SaleMst.InvNo,0) desc";

                    BaseClass.FillTable(dt, Qry);
                    if (dt.Rows.Count > 0)
                    {
                        lSaleId = dt.Rows[0]["SaleId"].ToInt32();
                    }
                }
                if (lSaleId > 0)
                {

                    using (DataTable dtDet = new DataTable())
                    {
                        // Rates come from ItemMst's current WSaleRate and SaleRate, not from the
                        // old sale. Because of the left join, a missing item yields 0 rates. Rows
                        // come back in item-name order, so SrNo follows that order.
                        string strQry1 = @"Select  isnull(SaleDet.ItemId,0) ItemId,isnull(SaleDet.LotId,0) LotId,isnull(SaleDet.ScreenId,0) ScreenId, 
                                isnull(SaleDet.Pcs,0) Pcs, isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty,  
                                isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.Marka,'') Marka,isnull(SaleDet.Fold,0) Fold, 
                                isnull(SaleDet.DiscPer,0) DiscPer,isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per, 
                                isnull(SaleDet.Disc1Amt,0) Disc1Amt,isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt, 
                                isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer, 
                                isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, 
                                isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, 
                                isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, 
                                isnull(SaleDet.GstGAmt,0) GstGAmt, isnull(SaleDet.CessAmt,0) CessAmt, 
                                isnull(SaleDet.Bale,0) Bale, 
                                isnull(ItemMst.WSaleRate,0) WSaleRate,isnull(ItemMst.SaleRate,0) SaleRate,isnull(SaleDet.Remarks,'') Remarks, isnull(SaleDet.RateApp,'') RateApp,
                                isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.GAmt,0) GAmt 
                                From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ON ItemMst.ItemId = SaleDet.ItemId " +
                                " where isnull(SaleDet.SaleId,0) in (" + lSaleId.ToString() + ") " +
                                "order by isnull(ItemMst.ItemName,'')";

                        BaseClass.FillTable(dtDet, strQry1);


                        if (dtDet.Rows.Count > 0)
                        {
                            // Turning off the new-row placeholder first keeps it out of
                            // Rows.Count, so only bound SaleDet rows are deleted below.
                            grdPurc.AllowUserToAddRows = false;
                            colItemId.ReadOnly = ColMarka.ReadOnly = true;
                            // Rows are walked from last to first so that each removal leaves the
                            // remaining indices valid. Setting CurrentCell makes
                            // bindingSourceDet.Current point at that row before it is deleted and
                            // removed.
                            for (int i = grdPurc.Rows.Count; i >= 1; i--)
                            {
                                grdPurc.CurrentCell = grdPurc[0, i - 1];
                                SalemstService.DeleteSaleDet(((SaleDet)bindingSourceDet.Current));
                                bindingSourceDet.RemoveCurrent();
                            }
                        }
                        // Refreshes the bound grid after the removals and before the new rows are
                        // added.
                        bindingSourceDet.CurrencyManager.Refresh();

                        int lGridRow = 0; ;

                        // The grid is disabled while rows are added, and its earlier Enabled state
                        // is restored afterwards.
                        bool lv = grdPurc.Enabled;
                        grdPurc.Enabled = false;

                        foreach (DataRow dr in dtDet.Rows)
                        {
                            // AddNew makes the new SaleDet Current, so each assignment below goes
                            // to that row. SrNo runs 1, 2, 3 and so on.
                            bindingSourceDet.AddNew();
                            ((SaleDet)bindingSourceDet.Current).SrNo = lGridRow + 1;
                            // Zero ids are skipped, so the new SaleDet keeps its own default for
                            // ItemId, ScreenId and LotId.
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

                            ((SaleDet)bindingSourceDet.Current).Marka = dr["Marka"].Tostring().Trim();
                            ((SaleDet)bindingSourceDet.Current).Bale = (double)dr["Bale"].ToInt32();
                            ((SaleDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();

                            // drv is null when no account is selected. In that case the retail
                            // SaleRate and the previous sale's DiscPer are used.
                            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                            if (drv != null && drv["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                            {
                                ((SaleDet)bindingSourceDet.Current).Rate = dr["WSaleRate"].ToDouble();
                                // The rate is written both to the SaleDet and directly to the grid
                                // cell.
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value = dr["WSaleRate"].ToDouble();
                            }
                            else
                            {
                                ((SaleDet)bindingSourceDet.Current).Rate = dr["SaleRate"].ToDouble();
                                grdPurc.CurrentRow.Cells[ColRate.Name].Value = dr["SaleRate"].ToDouble();
                            }

                            ((SaleDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();

                            // A positive account-level DiscPer overrides the discount from the
                            // copied line. For example, an account value of 3 with an old line
                            // value of 5 gives 3, and an account value of 0 gives 5.
                            if ((drv != null) && (drv["DiscPer"]).ToDouble() > 0)
                            {
                                ((SaleDet)bindingSourceDet.Current).DiscPer = drv["DiscPer"].ToDouble();
                            }
                            else
                            {
                                ((SaleDet)bindingSourceDet.Current).DiscPer = dr["DiscPer"].ToDouble();
                            }
                            ((SaleDet)bindingSourceDet.Current).Disc1Per = dr["Disc1Per"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).Disc2Per = dr["Disc2Per"].ToDouble();

                            ((SaleDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                            ((SaleDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();

                            //Grid Amt
                            double lAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                            // Takes the grid amount less the three discount amounts now on the
                            // row, rounded to 2 places. For example, 500 less 25, 10 and 0 gives
                            // 465.
                            lAmt = Math.Round(lAmt - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                            // The tax is backed out only for a positive amount when lInclusiveVat
                            // is set. The percentages are read from the grid cells, not from the
                            // SaleDet.
                            if (lInclusiveVat && lAmt > 0)
                            {
                                // Back the tax out of a tax-inclusive amount. Divide by (100 +
                                // VatPer + CessPer) / 100. With VatPer 5
                                // and CessPer 1 the divider is 1.06, so 106.00 becomes 100.00.
                                double TaxDivider = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                                lAmt = Math.Round(lAmt / TaxDivider, 2);
                            }

                            ((SaleDet)bindingSourceDet.Current).VatGAmt = lAmt;
                            ((SaleDet)bindingSourceDet.Current).Remarks = dr["Remarks"].Tostring().Trim();
                            // lGridRow counts the rows added and is used for the next row's SrNo.
                            lGridRow++;
                        }

                        // The placeholder row is switched back on whether or not any lines were
                        // copied.
                        grdPurc.AllowUserToAddRows = true;
                        // Rows.Count now includes the placeholder, so a count above 1 means at
                        // least one real line. Focus then moves to the Pcs cell of the first line
                        // when that column is visible.
                        if (grdPurc.Rows.Count > 1 && colPcs.Visible == true)
                        {
                            grdPurc.CurrentCell = grdPurc[colPcs.Name, 0];
                        }
                        grdPurc.Enabled = lv;
                        // These run once after all lines are in, so the computed values and the
                        // footer totals cover the whole copied set.
                        UpdateValues();
                        CallFooterTotal();

                    }
                }
            }
        }
    }
}
