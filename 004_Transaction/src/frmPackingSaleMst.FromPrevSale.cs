/*
 * Copies the detail lines of the selected account's latest sale into the sale entry grid.
 * ListFromPrevSale looks up the latest SaleId for the account, entry and code, then loads that
 * sale's detail rows joined to the item master. When rows come back, the grid's existing rows are
 * deleted through SalemstService and removed from bindingSourceDet. Each fetched row is then added
 * as a new SaleDet, with its rate chosen by the account's category and its discount taken from the
 * account when that is positive. The grid state is restored afterwards, and UpdateValues and
 * CallFooterTotal recompute totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;
using System.Data.SqlClient;
//using Liabrary.Sale; (no such namespace)
using System.Drawing.Imaging;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {

        #region Methods
        private void ListFromPrevSale()
        {
            // Returns without changing anything while the navigator's btnSave or btnCancel button
            // is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            Int32 SaleId = 0;
            // The lookup runs only when lLastGridData is true; otherwise SaleId stays 0 and the
            // method ends without touching the grid.
            if (lLastGridData)
            {
                using (DataTable dtCode = new DataTable())
                {
                    // Picks one SaleId for the selected account with matching entry and code;
                    // ordering by InvNo descending selects the highest invoice number, with a null
                    // InvNo counted as 0.
                    string str = "Select top 1 isnull(SaleId,0) SaleId" +
                                " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() +
                                " And entry = " + Entry.v2c("C") + " And code = " + Code.v2c("C") +
                                " order by isnull(SaleMst.InvNo,0) desc";
                    BaseClass.FillTable(dtCode, str);
                    // When no sale matches, SaleId stays 0 and nothing below runs.
                    if (dtCode.Rows.Count > 0)
                    {
                        SaleId = dtCode.Rows[0]["SaleId"].ToInt32();
                    }
                }
            }
            if (SaleId > 0)
            {
                using (DataTable dt = new DataTable())
                {
                    // Loads every detail column of that sale, with nulls turned into 0 or empty
                    // strings, plus WSaleRate and SaleRate from ItemMst; the left join keeps
                    // detail rows whose item is missing, and their rates come back as 0. Rows are
                    // sorted by item name.
                    string str = "Select" +
                " isnull(SaleDet.ItemId,0) ItemId,isnull(SaleDet.LotId,0) LotId,isnull(SaleDet.ScreenId,0) ScreenId, " +
                "isnull(SaleDet.Pcs,0) Pcs, isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty, " +
                " isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.Marka,'') Marka,isnull(SaleDet.Fold,0) Fold, " +
                " isnull(SaleDet.DiscPer,0) DiscPer,isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per, " +
                " isnull(SaleDet.Disc1Amt,0) Disc1Amt,isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt, " +
                " isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer, " +
                " isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, " +
                " isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, " +
                " isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, " +
                " isnull(SaleDet.GstGAmt,0) GstGAmt, " +
                " isnull(SaleDet.CessAmt,0) CessAmt, " +
                " isnull(SaleDet.Bale,0) Bale, " +
                " isnull(ItemMst.WSaleRate,0) WSaleRate,isnull(ItemMst.SaleRate,0) SaleRate,isnull(SaleDet.Remarks,'') Remarks, isnull(SaleDet.RateApp,'') RateApp, " +
                " isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.GAmt,0) GAmt " +
                " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ON ItemMst.ItemId = SaleDet.ItemId " +
                " where isnull(SaleDet.SaleId,0) in (" + SaleId.ToString() + ") order by isnull(ItemMst.ItemName,'')";
                    BaseClass.FillTable(dt, str);
                    // Existing rows are cleared only when the earlier sale has detail rows; with
                    // none, the current grid is kept and the loop adds nothing. AllowUserToAddRows
                    // is switched off first so the blank new row is not counted in Rows.Count.
                    if (dt.Rows.Count > 0)
                    {
                        grdPurc.AllowUserToAddRows = false;
                        colItemId.ReadOnly = ColMarka.ReadOnly = true;
                        // Walks from the last row to the first, making each one current so
                        // bindingSourceDet.Current points at it, then passes that SaleDet to
                        // DeleteSaleDet and removes it from the binding source. Example: with
                        // three rows, indexes 2, 1, 0 are visited.
                        for (int i = grdPurc.Rows.Count; i >= 1; i--)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            SalemstService.DeleteSaleDet((SaleDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    bindingSourceDet.CurrencyManager.Refresh();

                    int SrNo = 0;
                    Boolean lGridEnable = grdPurc.Enabled;
                    // The grid is disabled while rows are built, and its earlier Enabled value is
                    // restored at the end.
                    grdPurc.Enabled = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // AddNew makes the new SaleDet current; SrNo numbers the lines from 1.
                        bindingSourceDet.AddNew();
                        ((SaleDet)bindingSourceDet.Current).SrNo = SrNo + 1;

                        // Ids of 0 are not assigned, so the new object's defaults stay in place.
                        if (dr["ItemId"].ToInt32() > 0) { ((SaleDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32(); }
                        if (dr["ScreenId"].ToInt32() > 0) { ((SaleDet)bindingSourceDet.Current).ScreenId = dr["ScreenId"].ToInt32(); }
                        if (dr["LotId"].ToInt32() > 0) { ((SaleDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32(); }
                        ((SaleDet)bindingSourceDet.Current).Marka = dr["Marka"].Tostring().Trim();
                        ((SaleDet)bindingSourceDet.Current).Bale = dr["Bale"].ToInt32();
                        ((SaleDet)bindingSourceDet.Current).VatPer = dr["VatPer"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).CessPer = dr["CessPer"].ToDouble();
                        DataRowView drwAcc = (DataRowView)cboAccId.SelectedItem;
                        // A WHOLESALER category on the selected account takes the item's wholesale
                        // rate; any other category, or no selected item, takes the normal sale
                        // rate. The value goes to both the object and the grid cell.
                        if (drwAcc != null && drwAcc["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
                        {
                            ((SaleDet)bindingSourceDet.Current).Rate = dr["WSaleRate"].ToDouble();
                            grdPurc.CurrentRow.Cells[ColRate.Name].Value = dr["WSaleRate"].ToDouble();
                        }
                        else
                        {
                            ((SaleDet)bindingSourceDet.Current).Rate = dr["SaleRate"].ToDouble();
                            grdPurc.CurrentRow.Cells[ColRate.Name].Value = dr["SaleRate"].ToDouble();
                        }

                        ((SaleDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();

                        // A positive DiscPer on the account overrides the discount percentage
                        // saved on the earlier line.
                        if (drwAcc != null && drwAcc["DiscPer"].ToDouble() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).DiscPer = drwAcc["DiscPer"].ToDouble();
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

                        // Taxable amount is the row's Amt cell less the three discount amounts,
                        // rounded to 2 places.
                        Double lAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
                        lAmt = Math.Round(lAmt - (((SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                        // With inclusive VAT and a positive amount, the tax is backed out. For
                        // example, 1120 with VatPer 10 and CessPer 2 becomes 1120 / 1.12 = 1000.
                        if (lInclusiveVat && lAmt > 0)
                        {
                            Double lRatePer = (100 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                            lAmt = Math.Round(lAmt / lRatePer, 2);
                        }
                        ((SaleDet)bindingSourceDet.Current).VatGAmt = lAmt;
                        ((SaleDet)bindingSourceDet.Current).Remarks = dr["Remarks"].Tostring().Trim();

                        SrNo = SrNo + 1;
                    }
                    // The new-row line is turned back on. When there is at least one data row and
                    // the Pcs column is visible, focus moves to the first row's Pcs cell.
                    grdPurc.AllowUserToAddRows = true;
                    if (grdPurc.Rows.Count > 1)
                        if (colPcs.Visible)
                            grdPurc.CurrentCell = grdPurc[colPcs.Name, 0];
                    grdPurc.Enabled = lGridEnable;
                    // Row values and footer totals are recomputed only after all lines have been
                    // added.
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }
        #endregion
    }
}
