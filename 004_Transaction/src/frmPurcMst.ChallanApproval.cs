/*
 * Fills the purchase entry grid from purchase challans of the chosen account.
 * ListFromChallanApproval first collects the challan detail ids already tied to the purchase being
 * edited. It then lists the account's challans that are free or tied only to this purchase, and
 * lets the user pick some in a selection dialog. For the picked challans it deletes the existing
 * detail rows, adds one PurcDet per challan line with its quantities, rates, discounts and taxes,
 * copies transport and e-bill data from the first line onto the PurcMst header, and in Add mode
 * fills the add/less grid from the challans. The header goes through bindingSource and the lines
 * through bindingSourceDet, which the code keeps in step with grdPurc.
 */
using System.Windows.Forms;
using System.Data;
using System;


using Transaction.Models.PurcMst;
using Transaction.Models.Services;
using Liabrary;
using System.ComponentModel;
using System.Drawing;
using Transaction.Models.PurcChlnMst;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    #region Class frmPurcMst
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Lets the user pick challans and rebuilds the purchase lines from them. It returns true
        /// on every path, whether or not anything was picked, so the caller cannot use the result
        /// to tell if the grid changed.
        /// </summary>
        private bool ListFromChallanApproval()
        {
            // The list starts with 0 so that challan lines not linked to any purchase detail,
            // whose id becomes 0 through isnull, always pass the IN filter, and the list is never
            // empty in SQL.
            string sPurcChlnDetIds = "0,";
            // Only when editing can the purchase already own challan lines; in Add mode the list
            // stays "0".
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (bindingSource.Current != null)
                {
                    using (DataTable Dt1 = new DataTable())
                    {
                        // Collects the distinct challan detail ids used by the current purchase's
                        // detail rows.
                        string sSQL = "Select isnull(PurcDet.PurcChlnDetId,0) PurcChlnDetId from " + GlobalVars.gCurDatabase +
                            ".dbo.PurcDet where isnull(PurcDet.PurcId,0) = " + ((PurcMst)bindingSource.Current).PurcId.ToInt32() +
                            " group by isnull(PurcDet.PurcChlnDetId,0)";

                        BaseClass.FillTable(Dt1, sSQL);
                        foreach (DataRow GRw in Dt1.Rows)
                        {
                            // For example, detail rows linked to 5 and 7 turn "0," into "0,5,7,"
                            // here.
                            sPurcChlnDetIds = sPurcChlnDetIds + GRw["PurcChlnDetId"].ToInt32() + ",";
                        }
                    }
                }
            }
            // Drops the trailing comma, so "0,5,7," becomes "0,5,7" and a bare "0," becomes "0".
            sPurcChlnDetIds = sPurcChlnDetIds.Substring(0, sPurcChlnDetIds.Length - 1);

            bool bRemoveTag = true;

            string SrcFilter = "";

            // When IsApprove is "Y" or "N", challans are cut off by ApprovalDt on or before the
            // serial date; for any other value, OrdDt is used.
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                SrcFilter = SrcFilter + " And convert(date,PurcChlnMst.ApprovalDt,106) <= " + BaseClass.v2c(((Control)txtSerialDt).Text.Tostring(), "D");
            }
            else
            {
                SrcFilter = SrcFilter + " And convert(date,PurcChlnMst.OrdDt,106) <= " + BaseClass.v2c(((Control)txtSerialDt).Text.Tostring(), "D");
            }
            // Lists one row per challan, with total Pcs, Qty and Weight. ColChk is 1 when any of
            // its lines is already linked to a purchase detail, so lines already in this purchase
            // show as checked. Because PurcDet is left joined, a line linked to another purchase
            // has a non-zero id that is not in sPurcChlnDetIds, so it drops out. Challans must
            // also belong to the selected account and be dated on or before the invoice date.
            string SrcSql = "Select " +
                "case when  sum( " +
                "case when isnull(PurcDet.PurcChlnDetId,0) > 0 then 1 else 0 end " +
                ") > 0 " +
                 "then 1 else 0 end " +
                "ColChk, isnull(PurcChlnMst.ChlNo,0) ChlNo,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(sum(PurcChlnDet.Pcs),0) Pcs," +
                "isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight, " +
                "isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId where 1 = 1 " + SrcFilter +
                " And isnull(PurcChlnMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() +
                " And convert(date,PurcChlnMst.ChlDt,106) <= " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") +
                " And isnull(PurcDet.PurcChlnDetId,0) In ( " + sPurcChlnDetIds + ") " +
                "group by isnull(PurcChlnMst.PurcChlnId,0),isnull(PurcChlnMst.ChlNo,0),convert(varchar(10),PurcChlnMst.ChlDt,3),isnull(AccMst.AccName,'') ";

            // The dialog gets the query and is keyed by the form name, Code and the cboFromOrdChl
            // name with "Chl" added. It is shown modally, so Result is read only after it closes.
            frmSelectionList FrmSelectionList = new frmSelectionList(SrcSql, base.Name, Code,
                cboFromOrdChl.Name + "Chl", null, '\0', default(Point), null, null, null, "", null, true);
            FrmSelectionList.ShowDialog();

            // A null or empty Result leaves the grid and header untouched.
            if (FrmSelectionList.Result != null)
            {
                if (FrmSelectionList.Result.Count > 0)
                {
                    string sChlnIds = "";
                    foreach (DataRowView dr in FrmSelectionList.Result)
                    {
                        sChlnIds = sChlnIds + dr["PurcChlnId"].ToInt32() + ",";
                    }
                    // Result has at least one row here, so the trailing comma is always removed,
                    // giving ids such as "12,15".
                    if (sChlnIds.Trim() != "")
                    {
                        sChlnIds = sChlnIds.Substring(0, sChlnIds.Length - 1);
                    }

                    DataTable Dt1 = new DataTable();
                    // Takes every line of the picked challans, except lines already linked to a
                    // purchase detail of another purchase. The current purchase's own lines still
                    // come back, so reloading a purchase keeps them.
                    string SelectSql = "Select isnull(PurcChlnMst.ChlNo,0) ChlNo,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName," +
                    "isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Cut,0) Cut, isnull(PurcChlnDet.Qty,0) Qty, isnull(PurcChlnDet.Weight,0) Weight,isnull(PurcChlnDet.Rate,0) Rate, " +
                    "isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.Amt,0) Amt,isnull(PurcChlnDet.ItemId,0) ItemId, isnull(PurcChlnDet.Remarks,'') Remarks, " +
                    "isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, isnull(PurcChlnDet.DiscPer,0) DiscPer,isnull(PurcChlnDet.DiscAmt,0) DiscAmt,isnull(PurcChlnDet.Disc1Per,0) Disc1Per, " +
                    "isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt,isnull(PurcChlnDet.Disc2Per,0) Disc2Per,isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt, " +
                    "isnull(PurcChlnDet.VatPer,0) VatPer,isnull(PurcChlnDet.VatAmt,0) VatAmt,isnull(PurcChlnDet.CessPer,0) CessPer, " +
                    "isnull(PurcChlnDet.SGstPer,0) SGstPer,isnull(PurcChlnDet.SGstAmt,0) SGstAmt, " +
                    "isnull(PurcChlnDet.CGstPer,0) CGstPer,isnull(PurcChlnDet.CGstAmt,0) CGstAmt, " +
                    "isnull(PurcChlnDet.IGstPer,0) IGstPer,isnull(PurcChlnDet.IGstAmt,0) IGstAmt, " +
                    "isnull(PurcChlnDet.CessAmt,0) CessAmt,isnull(PurcChlnDet.GAmt,0) GAmt, isnull(PurcChlnDet.GstGAmt, 0) GstGAmt, isnull(PurcChlnMst.TransportId,0) TransportId, PurcChlnMst.LrDt," +
                    "isnull(PurcChlnMst.LrNo,'') LrNo, isnull(PurcChlnMst.LrNo,'') LrNo,  isnull(PurcChlnMst.eBillNo,'') eBillNo,convert(varchar(10),PurcChlnMst.eBillDt,3) eBillDt, " +
                    "isnull(PurcChlnMst.VehicleId,0) VehicleId,isnull(PurcChlnMst.DriverId,0) DriverId,isnull(PurcChlnDet.LotId,0) LotId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                    "where isnull(PurcChlnMst.PurcChlnId,0) in (" + sChlnIds + ") " +
                    "And not exists (Select 1 from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId And isnull(PurcDet.PurcId,0) <> @p0)";
                    // The current purchase's PurcId fills @p0.
                    BaseClass.FillTableParam(Dt1, SelectSql, ((PurcMst)bindingSource.Current).PurcId.ToInt32());
                    // New-row entry and the item column are locked while the grid is rebuilt from
                    // challan data.
                    grdPurc.AllowUserToAddRows = false;
                    colItemId.ReadOnly = true;

                    // Runs from the last row back to the first so that removing a row does not
                    // shift the rows still to be visited. Setting CurrentCell is what moves
                    // bindingSourceDet.Current to that row before it is deleted and removed.
                    for (int J = grdPurc.Rows.Count; J >= 1; J--)
                    {
                        if (!grdPurc.Rows[J - 1].IsNewRow)
                        {
                            grdPurc.CurrentCell = grdPurc[0, J - 1];

                            PurcmstService.DeletePurcDet((PurcDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    bindingSourceDet.CurrencyManager.Refresh();

                    int I = 0;
                    if (Dt1.Rows.Count > 0)
                    {
                        // Transport, LR date and LR number are copied together, and only when the
                        // first line has a transport. A date is copied only when its year is above
                        // 200, so an empty value does not overwrite the header date.
                        if (Dt1.Rows[0]["TransportId"].ToInt32() > 0)
                        {
                            ((PurcMst)bindingSource.Current).TransportId = Dt1.Rows[0]["TransportId"].ToInt32();
                            if (Dt1.Rows[0]["LrDt"].ToDateTime().Year > 200)
                            {
                                ((PurcMst)bindingSource.Current).LrDt = Dt1.Rows[0]["LrDt"].ToDateTime();
                            }
                            ((PurcMst)bindingSource.Current).LrNo = Dt1.Rows[0]["LrNo"].Tostring().Trim();
                        }
                        // Vehicle and driver are copied only when positive, so a challan without
                        // them keeps what the header had.
                        if (Dt1.Rows[0]["VehicleId"].ToInt32() > 0)
                        {
                            ((PurcMst)bindingSource.Current).VehicleId = Dt1.Rows[0]["VehicleId"].ToInt32();
                        }
                        if (Dt1.Rows[0]["DriverId"].ToInt32() > 0)
                        {
                            ((PurcMst)bindingSource.Current).DriverId = Dt1.Rows[0]["DriverId"].ToInt32();
                        }
                        ((PurcMst)bindingSource.Current).eBillNo = Dt1.Rows[0]["eBillNo"].Tostring().Trim();
                        // eBillNo is always copied, even when it is empty, but eBillDt is copied
                        // only when its year is above 200.
                        if (Dt1.Rows[0]["eBillDt"].ToDateTime().Year > 200)
                        {
                            ((PurcMst)bindingSource.Current).eBillDt = Dt1.Rows[0]["eBillDt"].ToDateTime();
                        }
                        bindingSourceDet.CurrencyManager.Refresh();
                    }

                    ((Control)grdPurc).Enabled = false;
                    ((Control)cboFromOrdChl).Enabled = false;
                    // Only the first row feeds the header; every row adds one line, numbered from
                    // 1 through I.
                    foreach (DataRow DRw in Dt1.Rows)
                    {
                        bindingSourceDet.AddNew();

                        ((PurcDet)bindingSourceDet.Current).SrNo = I + 1;

                        // The item is set and cboGridItemUpdate is run only for a positive ItemId;
                        // LotId likewise only when positive.
                        if (DRw["ItemId"].ToInt32() > 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).ItemId = DRw["ItemId"].ToInt32();
                            cboGridItemUpdate(true);
                        }
                        if (DRw["LotId"].ToInt32() > 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).LotId = DRw["LotId"].ToInt32();
                        }

                        ((PurcDet)bindingSourceDet.Current).Cut = DRw["Cut"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Pcs = DRw["Pcs"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Qty = DRw["Qty"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Weight = DRw["Weight"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Rate = DRw["Rate"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).RateApp = DRw["RateApp"].Tostring().Trim();
                        ((PurcDet)bindingSourceDet.Current).Amt = DRw["Amt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).DiscPer = DRw["DiscPer"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).DiscAmt = DRw["DiscAmt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Disc1Per = DRw["Disc1Per"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Disc1Amt = DRw["Disc1Amt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Disc2Per = DRw["Disc2Per"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Disc2Amt = DRw["Disc2Amt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).VatPer = DRw["VatPer"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).VatAmt = DRw["VatAmt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).CessPer = DRw["CessPer"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).CessAmt = DRw["CessAmt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).SGstPer = DRw["SGstPer"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).SGstAmt = DRw["SGstAmt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).CGstPer = DRw["CGstPer"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).CGstAmt = DRw["CGstAmt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).IGstPer = DRw["IGstPer"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).IGstAmt = DRw["IGstAmt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).GstGAmt = DRw["GstGAmt"].ToDouble();
                        // The amount is read back through the grid's current row, so it depends on
                        // the new line already showing the Amt just set.
                        double dGAmt = grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();

                        // All three discounts are subtracted and the result is rounded to 2
                        // places; for example, Amt 1000 with discounts 50, 20 and 0 gives 930.
                        dGAmt = Math.Round(dGAmt - (((PurcDet)bindingSourceDet.Current).DiscAmt.ToDouble() + 
                            ((PurcDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((PurcDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);
                        if (lInclusiveVat && dGAmt > 0)
                        {
                            // With inclusive VAT, tax and cess are taken out of the amount. For
                            // example, VAT 18 and cess 0 give a factor of 1.18, and 118 becomes
                            // 100. The factor is not rounded. A zero or negative amount is left
                            // as it is.
                            double Percentage = (100 +
                                grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                            dGAmt = Math.Round(dGAmt / Percentage, 2);
                        }
                        ((PurcDet)bindingSourceDet.Current).VatGAmt = dGAmt;
                        ((PurcDet)bindingSourceDet.Current).GAmt = DRw["GAmt"].ToDouble();
                        ((PurcDet)bindingSourceDet.Current).Remarks = DRw["Remarks"].Tostring().Trim();
                        // Storing PurcChlnDetId links the new line to its challan line; the first
                        // query reads this link on a later edit to keep the challan selectable.
                        if (DRw["PurcChlnDetId"].ToInt32() > 0)
                        {
                            ((PurcDet)bindingSourceDet.Current).PurcChlnDetId = DRw["PurcChlnDetId"].ToInt32();
                        }
                        I += 1;
                    }
                    // Add/less charges are filled from the challans only for a new purchase; in
                    // Edit mode the add/less grid is left as it is.
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        foreach (DataGridViewRow GRw in grdAdLs.Rows)
                        {
                            string sExpnsName = ((GRw.Cells["ColCaption"]).Value.Tostring().Trim());
                            using (DataTable Dt = new DataTable())
                            {
                                string sValue = (GRw.Cells["ColCaption"]).Value.Tostring().Trim();
                                if (sExpnsName != "")
                                {
                                    // The caption cell's Tag holds a PurcChlnMst column name. Its
                                    // first eight characters, taken by Left(8), name the matching
                                    // Perc and Amt columns.
                                    string sAddLsFN_Nm = GRw.Cells["ColCaption"].Tag.Tostring().Trim();
                                    string sPerc = sAddLsFN_Nm.Left(8) + "Perc";
                                    string sAmt = sAddLsFN_Nm.Left(8) + "Amt";
                                    // Over the picked challans whose add/less column matches this
                                    // caption, the percentage is averaged and the amount summed;
                                    // for example, 2% and 4% with amounts 20 and 30 give 3% and
                                    // 50.
                                    string Sql = "Select isnull(avg(" + sPerc + "),0) Perc,isnull(sum(" + sAmt + "),0) Amt From " + GlobalVars.gCurDatabase +
                                        ".dbo.PurcChlnMst where isnull(PurcChlnMst.PurcChlnId,0) In (" + sChlnIds + ") And isnull(PurcChlnMst." + sAddLsFN_Nm + ",'') = " + BaseClass.v2c(sExpnsName, "C");
                                    BaseClass.FillTable(Dt, Sql);
                                    if (Dt.Rows.Count > 0)
                                    {
                                        (GRw.Cells["ColPerc"]).Value = Dt.Rows[0]["Perc"].ToDouble();
                                        (GRw.Cells["ColAmount"]).Value = Dt.Rows[0]["Amt"].ToDouble();
                                    }
                                }
                            }
                        }
                    }
                    // UpdateValues and then CallFooterTotal run once, after all lines and add/less
                    // values are set.
                    UpdateValues();
                    CallFooterTotal();
                    Dt1.Dispose();
                    ((Control)grdPurc).Enabled = true;
                    // When the serial-number column is shown, the cursor goes back to the first
                    // line; cboFromOrdChl stays disabled.
                    if (grdPurc.Rows.Count > 0 && ((DataGridViewBand)ColSrNo).Visible)
                    {
                        grdPurc.CurrentCell = grdPurc[((DataGridViewColumn)ColSrNo).Name, 0];
                    }
                }
            }
            return bRemoveTag;
        }
    }
    #endregion
}
