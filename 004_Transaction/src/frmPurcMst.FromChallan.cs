/*
 * Fills the purchase grid from one or more purchase challans of the chosen account. It first lists
 * the challans that are free to use, shows them in a selection dialog, and then loads the detail
 * lines of the chosen challans. It deletes the grid's current lines, copies some header fields
 * from the first loaded line, and adds one purchase line per challan line, linked back through
 * PurcChlnDetId. In Add mode it also fills the additional-charge grid from the chosen challans. At
 * the end it recomputes values and footer totals.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Returns true on every path, including when the dialog closes with nothing chosen. Reads
        /// the current purchase through bindingSource and its lines through bindingSourceDet and
        /// grdPurc.
        /// </summary>
        private bool ListFromChallan()
        {
            // The list starts with 0 so the IN clause below is never empty. Challan lines with no
            // linked purchase line come out of isnull as 0, so they always match it.
            string nChallanList = "0,";
            // Only an edited purchase has saved lines whose challan links must still count as
            // free. In Add mode the list stays as just 0.
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                if (bindingSource.Current != null)
                {
                    using (DataTable ds = new DataTable())
                    {
                        // Collects the distinct challan line ids already used by this purchase's
                        // saved lines. Lines not taken from a challan add 0, which is already in
                        // the list.
                        string sQry = " Select isnull(PurcDet.PurcChlnDetId,0) PurcChlnDetId " +
                                      " from " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                                      " where isnull(PurcDet.PurcId,0) = " + Extension.ToInt32(((dynamic)bindingSource.Current).PurcId) +
                                      " group by isnull(PurcDet.PurcChlnDetId,0)";
                        BaseClass.FillTable(ds, sQry);
                        foreach (DataRow row in ds.Rows)
                        {
                            // Each id is followed by a comma, for example "0,12,15,", so the last
                            // character is always a comma.
                            nChallanList = nChallanList + Extension.ToInt32(row["PurcChlnDetId"]).ToString() + ",";
                        }
                    }
                }
            }
            // Drops that trailing comma: "0,12,15," becomes "0,12,15".
            nChallanList = nChallanList.Substring(0, nChallanList.Length - 1);
            bool result = true;
            // Lists one row per challan of the selected account dated on or before the invoice
            // date. A challan qualifies only through lines that are unlinked, or linked to a line
            // of this purchase. ColChk is 1 when any of those lines already has a purchase link,
            // which, given the filter, means a link to this purchase. Pcs, Qty and Weight are
            // summed over the qualifying lines.
            string sqlQry = " Select " +
                                " case when  sum( " +
                                " case when isnull(PurcDet.PurcChlnDetId,0) > 0 then 1 else 0 end	" +
                                " ) > 0 then 1 else 0 end ColChk, " +
                                " isnull(PurcChlnMst.ChlNo,0) ChlNo" +
                                ",convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate," +
                                " isnull(AccMst.AccName,'') AccName, " +
                                " isnull(sum(PurcChlnDet.Pcs),0) Pcs,isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight, " +
                                " isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId" +
                                " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId" +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                                " where isnull(PurcChlnMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue) +
                                " And convert(date,PurcChlnMst.ChlDt,106) <= " + BaseClass.v2c(Extension.Tostring(txtInvDt.Text), "D") +
                                " And isnull(PurcDet.PurcChlnDetId,0) In ( " + nChallanList + ") " +
                                " group by isnull(PurcChlnMst.PurcChlnId,0)" +
                                " ,isnull(PurcChlnMst.ChlNo,0),convert(varchar(10),PurcChlnMst.ChlDt,3),isnull(AccMst.AccName,'') ";


            // The dialog is modal, so the code below runs only after the user closes it. Result
            // holds the chosen rows as DataRowView items.
            frmSelectionList _frmSelectionList = new frmSelectionList(sqlQry, this.Name, Code, cboFromOrdChl.Name + "Chl");
            _frmSelectionList.ShowDialog();
            if (_frmSelectionList.Result != null && _frmSelectionList.Result.Count > 0)
            {

                // Builds a comma-separated list of the chosen challan ids for the IN clauses
                // below.
                string nId = "";
                foreach (DataRowView row in _frmSelectionList.Result)
                {
                    nId = nId + Extension.ToInt32(row["PurcChlnId"]).ToString() + ",";
                }
                // Count is above zero here, so the list is never empty once the trailing comma is
                // removed.
                if (nId.Trim() != "")
                {
                    nId = nId.Substring(0, nId.Length - 1);
                }

                DataTable dt_SelList = new DataTable();
                // Loads every line of the chosen challans with its header, account and item data.
                // Lines already linked to a purchase other than the current one (@p0) are skipped,
                // so a line cannot be billed twice. In Add mode, a PurcId that converts to 0
                // excludes lines linked to any saved purchase.
                string sQry = " Select " +
                              " isnull(PurcChlnMst.ChlNo,0) ChlNo" +
                              " ,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDate" +
                              " ,isnull(AccMst.AccName,'') AccName" +
                              " , isnull(PurcChlnMst.CurrencyRate, 0) CurrencyRate " +
                              " , isnull(PurcChlnMst.CurrencyId, 0) CurrencyId " +
                              " , isnull(ItemMst.ItemName,'') ItemName" +
                              " ,isnull(PurcChlnDet.Pcs,0) Pcs" +
                              " ,isnull(PurcChlnDet.Cut,0) Cut" +
                              "                         ,isnull(PurcChlnDet.Qty,0) Qty" +
                              " ,isnull(PurcChlnDet.Weight,0) Weight" +
                              " ,isnull(PurcChlnDet.Rate,0) Rate" +
                              "                         ,isnull(PurcChlnDet.RateApp,'') RateApp" +
                              " ,isnull(PurcChlnDet.Amt,0) Amt" +
                              " ,isnull(PurcChlnDet.ItemId,0) ItemId" +
                              " , isnull(PurcChlnDet.Remarks,'') Remarks" +
                              " , isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId" +
                              " , isnull(PurcChlnDet.DiscPer,0) DiscPer" +
                              " ,isnull(PurcChlnDet.DiscAmt,0) DiscAmt" +
                              " ,isnull(PurcChlnDet.Disc1Per,0) Disc1Per" +
                              " , isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt" +
                              " ,isnull(PurcChlnDet.Disc2Per,0) Disc2Per" +
                              " ,isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt" +
                              " , isnull(PurcChlnDet.VatPer,0) VatPer" +
                              " ,isnull(PurcChlnDet.VatAmt,0) VatAmt" +
                              " ,isnull(PurcChlnDet.CessPer,0) CessPer" +
                              " , isnull(PurcChlnDet.SGstPer,0) SGstPer" +
                              " ,isnull(PurcChlnDet.SGstAmt,0) SGstAmt" +
                              " , isnull(PurcChlnDet.CGstPer,0) CGstPer" +
                              " ,isnull(PurcChlnDet.CGstAmt,0) CGstAmt" +
                              " , isnull(PurcChlnDet.IGstPer,0) IGstPer" +
                              " ,isnull(PurcChlnDet.IGstAmt,0) IGstAmt" +
                              " , isnull(PurcChlnDet.CessAmt,0) CessAmt" +
                              " ,isnull(PurcChlnDet.GAmt,0) GAmt" +
                              " , isnull(PurcChlnMst.TransportId,0) TransportId" +
                              " , PurcChlnMst.LrDt" +
                              " ,isnull(PurcChlnMst.LrNo,'') LrNo" +
                              " , isnull(PurcChlnMst.LrNo,'') LrNo" +
                              "                 , isnull(PurcChlnMst.eBillNo,'') eBillNo" +
                              " ,convert(varchar(10),PurcChlnMst.eBillDt,3) eBillDt" +
                              " , isnull(PurcChlnMst.VehicleId,0) VehicleId, isnull(PurcChlnMst.DriverId,0) DriverId,isnull(PurcChlnDet.LotId,0) LotId From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId" +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                              " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId" +
                              " where isnull(PurcChlnMst.PurcChlnId,0) in (" + nId + ")" +
                              " And not exists (Select 1 from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId And isnull(PurcDet.PurcId,0) <> @p0)";
                // The current purchase's PurcId is passed as the @p0 parameter.
                BaseClass.FillTableParam(dt_SelList, sQry, Extension.ToInt32(((dynamic)bindingSource.Current).PurcId));

                // Turning off user-added rows removes the grid's new-row placeholder before the
                // rows are cleared.
                grdPurc.AllowUserToAddRows = false;
                colItemId.ReadOnly = true;
                // Walks the rows from last to first, so removing a row does not shift the index of
                // rows still to visit.
                for (int j = grdPurc.Rows.Count; j >= 1; j--)
                {
                    if (grdPurc.Rows[j - 1].IsNewRow == false)
                    {
                        // Setting the current cell makes that row bindingSourceDet.Current, which
                        // both the delete call and RemoveCurrent act on.
                        grdPurc.CurrentCell = grdPurc[0, j - 1];
                        PurcmstService.DeletePurcDet((Transaction.Models.PurcMst.PurcDet)this.bindingSourceDet.Current);
                        this.bindingSourceDet.RemoveCurrent();    
                    }
                }
               
                bindingSourceDet.CurrencyManager.Refresh();
                int i = 0;
                // Header fields are taken from the first loaded line only. When several challans
                // are chosen, the other challans' header values are ignored.
                if (dt_SelList.Rows.Count > 0)
                {
                    // An id is copied only when it is positive, so a zero on the challan keeps the
                    // value already on the purchase.
                    if (Extension.ToInt32(dt_SelList.Rows[0]["CurrencyId"]) > 0)
                    {
                        ((dynamic)bindingSource.Current).CurrencyId = Extension.ToInt32(dt_SelList.Rows[0]["CurrencyId"]);
                    }
                    // LR date and number are copied only when the challan has a transport.
                    if (Extension.ToInt32(dt_SelList.Rows[0]["TransportId"]) > 0)
                    {
                        ((dynamic)bindingSource.Current).TransportId = Extension.ToInt32(dt_SelList.Rows[0]["TransportId"]);
                        // A year of 200 or less is treated as no date, and the field is left as it
                        // was.
                        if (Extension.ToDateTime(dt_SelList.Rows[0]["LrDt"]).Year > 200)
                        {
                            ((dynamic)bindingSource.Current).LrDt = Extension.ToDateTime(dt_SelList.Rows[0]["LrDt"]);
                        }
                        ((dynamic)bindingSource.Current).LrNo = Extension.Tostring(dt_SelList.Rows[0]["LrNo"]).Trim();
                    }
                    if (Extension.ToInt32(dt_SelList.Rows[0]["VehicleId"]) > 0)
                    {
                        ((dynamic)bindingSource.Current).VehicleId = Extension.ToInt32(dt_SelList.Rows[0]["VehicleId"]);
                    }
                    if (Extension.ToInt32(dt_SelList.Rows[0]["DriverId"]) > 0)
                    {
                        ((dynamic)bindingSource.Current).DriverId = Extension.ToInt32(dt_SelList.Rows[0]["DriverId"]);
                    }
                    ((dynamic)bindingSource.Current).eBillNo = Extension.Tostring(dt_SelList.Rows[0]["eBillNo"]).Trim();
                    // The currency rate is copied only when its text box is visible on this form.
                    if (txtCurrencyRate.Visible == true)
                    {
                        ((dynamic)bindingSource.Current).CurrencyRate = Extension.ToDouble(dt_SelList.Rows[0]["CurrencyRate"]);
                    }
                    // The e-bill number above is copied even when blank, but the e-bill date
                    // follows the same year check as the LR date.
                    if (Extension.ToDateTime(dt_SelList.Rows[0]["eBillDt"]).Year > 200)
                    {
                        ((dynamic)bindingSource.Current).eBillDt = Extension.ToDateTime(dt_SelList.Rows[0]["eBillDt"]);
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                }

                // The grid stays disabled while lines are added and is enabled again after the
                // totals are done. The source selector stays disabled.
                grdPurc.Enabled = false;
                cboFromOrdChl.Enabled = false;

                // Each challan line becomes one new purchase line. SrNo runs 1, 2, 3 in load order
                // through the counter i.
                foreach (DataRow dr in dt_SelList.Rows)
                {
                    bindingSourceDet.AddNew();
                    ((dynamic)bindingSourceDet.Current).SrNo = i + 1;
                    if (Extension.ToInt32(dr["ItemId"]) > 0)
                    {
                        ((dynamic)bindingSourceDet.Current).ItemId = Extension.ToInt32(dr["ItemId"]);
                        // Called only when the line has an item.
                        cboGridItemUpdate(true);
                    }
                    if (Extension.ToInt32(dr["LotId"]) > 0)
                    {
                        ((dynamic)bindingSourceDet.Current).LotId = Extension.ToInt32(dr["LotId"]);
                    }
                    ((dynamic)bindingSourceDet.Current).Cut = Extension.ToDouble(dr["Cut"]);
                    ((dynamic)bindingSourceDet.Current).Pcs = Extension.ToDouble(dr["Pcs"]);
                    ((dynamic)bindingSourceDet.Current).Qty = Extension.ToDouble(dr["Qty"]);
                    ((dynamic)bindingSourceDet.Current).Weight = Extension.ToDouble(dr["Weight"]);
                    ((dynamic)bindingSourceDet.Current).Rate = Extension.ToDouble(dr["Rate"]);
                    ((dynamic)bindingSourceDet.Current).RateApp = Extension.Tostring(dr["RateApp"]).Trim();
                    ((dynamic)bindingSourceDet.Current).Amt = Extension.ToDouble(dr["Amt"]);
                    ((dynamic)bindingSourceDet.Current).DiscPer = Extension.ToDouble(dr["DiscPer"]);
                    ((dynamic)bindingSourceDet.Current).DiscAmt = Extension.ToDouble(dr["DiscAmt"]);
                    ((dynamic)bindingSourceDet.Current).Disc1Per = Extension.ToDouble(dr["Disc1Per"]);
                    ((dynamic)bindingSourceDet.Current).Disc1Amt = Extension.ToDouble(dr["Disc1Amt"]);
                    ((dynamic)bindingSourceDet.Current).Disc2Per = Extension.ToDouble(dr["Disc2Per"]);
                    ((dynamic)bindingSourceDet.Current).Disc2Amt = Extension.ToDouble(dr["Disc2Amt"]);
                    ((dynamic)bindingSourceDet.Current).VatPer = Extension.ToDouble(dr["VatPer"]);
                    ((dynamic)bindingSourceDet.Current).VatAmt = Extension.ToDouble(dr["VatAmt"]);
                    ((dynamic)bindingSourceDet.Current).CessPer = Extension.ToDouble(dr["CessPer"]);
                    ((dynamic)bindingSourceDet.Current).CessAmt = Extension.ToDouble(dr["CessAmt"]);
                    ((dynamic)bindingSourceDet.Current).SGstPer = Extension.ToDouble(dr["SGstPer"]);
                    ((dynamic)bindingSourceDet.Current).SGstAmt = Extension.ToDouble(dr["SGstAmt"]);
                    ((dynamic)bindingSourceDet.Current).CGstPer = Extension.ToDouble(dr["CGstPer"]);
                    ((dynamic)bindingSourceDet.Current).CGstAmt = Extension.ToDouble(dr["CGstAmt"]);
                    ((dynamic)bindingSourceDet.Current).IGstPer = Extension.ToDouble(dr["IGstPer"]);
                    ((dynamic)bindingSourceDet.Current).IGstAmt = Extension.ToDouble(dr["IGstAmt"]);

                    // The net value is read from the grid's amount cell of the current row, minus
                    // the three discount amounts, rounded to 2 places. For example, 1000 minus
                    // discounts of 50, 20 and 0 gives 930.
                    double nValue = Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value);
                    nValue = Math.Round((nValue - (Extension.ToDouble(((dynamic)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((dynamic)bindingSourceDet.Current).Disc1Amt) + Extension.ToDouble(((dynamic)bindingSourceDet.Current).Disc2Amt))), 2);
                 


                    // With inclusive VAT the net value is brought back to the taxable base. For
                    // example, VAT 5 and cess 1 give a divisor of 1.06, and 930 / 1.06 = 877.36.
                    // The divisor itself is not rounded.
                    if (lInclusiveVat && nValue > 0)
                    {
                        // The VAT and cess percentages come from the current grid row's cells, not
                        // from the challan row.
                        double nTaxPer = ((100 + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value) + Extension.ToDouble(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value)) / 100);
                        nValue = Math.Round((nValue / nTaxPer), 2);
                    }
                    ((dynamic)bindingSourceDet.Current).VatGAmt = nValue;

                    ((dynamic)bindingSourceDet.Current).GAmt = Extension.ToDouble(dr["GAmt"]);
                    ((dynamic)bindingSourceDet.Current).Remarks = Extension.Tostring(dr["Remarks"]).Trim();
                    // Stores the link to the source challan line. The queries above use this link
                    // to tell which challan lines are taken.
                    if (Extension.ToInt32(dr["PurcChlnDetId"]) > 0)
                    {
                        ((dynamic)bindingSourceDet.Current).PurcChlnDetId = Extension.ToInt32(dr["PurcChlnDetId"]);
                    }
                    i = i + 1;
                }



                // Additional charges are filled only for a new purchase, so an edited purchase
                // keeps its saved charges.
                if (nAddEditMode == (int)AddEditMode.Add)
                {
                    foreach (DataGridViewRow row in grdAdLs.Rows)
                    {
                        // Rows with a blank caption are skipped.
                        string sCaption = Extension.Tostring(row.Cells["ColCaption"].Value).Trim();
                        using (DataTable dt = new DataTable())
                        {
                            if (sCaption != "")
                            {
                                // The row's tag is the name of a challan header column holding the
                                // charge caption.
                                string sTag = Extension.Tostring(row.Cells["ColCaption"].Tag).Trim();
                                // The percent and amount column names reuse the first 8 characters
                                // of that tag. For example, a tag "Charge01Name" gives
                                // "Charge01Perc" and "Charge01Amt".
                                string sPerField = Extension.Left(sTag, 8) + "Perc";
                                string sAmtField = Extension.Left(sTag, 8) + "Amt";

                                // Averages the percent and sums the amount over the chosen
                                // challans whose column matches this caption. With no match, the
                                // aggregates are null and become 0.
                                sqlQry = "Select isnull(avg(" + sPerField + "),0) Perc,isnull(sum(" + sAmtField + "),0) Amt " +
                                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                                    " where isnull(PurcChlnMst.PurcChlnId,0) In (" + nId + ")" +
                                    " And isnull(PurcChlnMst." + sTag + ",'') = " + BaseClass.v2c(sCaption, "C");
                                // An aggregate query without GROUP BY returns one row, so the
                                // cells below are always overwritten, with 0 when nothing matches.
                                BaseClass.FillTable(dt, sqlQry);
                                if (dt.Rows.Count > 0)
                                {
                                    row.Cells["ColPerc"].Value = Extension.ToDouble(dt.Rows[0]["Perc"]);
                                    row.Cells["ColAmount"].Value = Extension.ToDouble(dt.Rows[0]["Amt"]);
                                }
                            }
                        }
                    }
                }

                // Values and footer totals are recomputed only after all lines and charges are in
                // place.
                UpdateValues();
                CallFooterTotal();
                // The loaded table is no longer needed once its values are copied into the bound
                // objects.
                dt_SelList.Dispose();
                grdPurc.Enabled = true;
                // Moves the cursor to the first line's serial number cell, but only when that
                // column is shown.
                if (grdPurc.Rows.Count > 0 && ColSrNo.Visible)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, 0];
                }
            }
            // Reached whether or not challans were chosen.
            return result;
        }
    }
}
