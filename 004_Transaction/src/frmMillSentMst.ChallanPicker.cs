/*
 * Fills a mill dispatch record from a source document the user picks, then replaces its roll lines
 * with the rolls the user ticks. The reference type in cboRefFrom chooses one of three SQL
 * queries, over grey purchases, finished purchase and challan lines, or mill and job receipts, and
 * each query returns outstanding pieces, metres and weight per source row. The first row picked in
 * a frmSelectionList copies rate, transport, LR, item, reference, party, balances and exactly one
 * source link into the current MillSentMst in bindingSource. A second selection list then offers
 * the rolls of that source; the ticked rolls become new MillSentDet rows in bindingSourceDet, and
 * the header totals are recomputed from the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using form = System.Windows.Forms;
using Transaction.Models.MillSentMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmMillSentMst : frmNavigation
    {
        #region Private Methods

        /// <summary>
        /// Returns false for DIRECT and when the picked source has no selectable rolls; in every
        /// other path, including a cancelled first list, it returns bRet, which stays true.
        /// </summary>
        private bool ListFromChallan()
        {
            // Extra WHERE fragment appended to the chosen query, filtering source documents by
            // their Code and, for REPROCESS, by party.
            string str1 = "";
            // Never reassigned below, so the final return is always true.
            bool bRet = true;
            string str = "";
            // A direct dispatch has no source document, so the item is left for the user to choose
            // and no list is shown.
            if (this.cboRefFrom.Text.Trim() == "DIRECT")
            {
                this.cboItemId.Enabled = true;
                return false;
            }

            if (this.cboRefFrom.Text.Trim() == "GREY" || this.cboRefFrom.Text.Trim() == "FINISH")
            {
                if (this.cboRefFrom.Text.Trim() == "GREY")
                {
                    // Grey stock comes only from purchase headers whose Code is GPUR or GOPN.
                    str1 = str1 + " And isnull(PurcMst.Code,'') In ('GPUR','GOPN')";
                    // Balances are header totals minus all dispatches linked by PurcId; for
                    // example TPcs 10 with dispatches of 4 and 3 pieces gives BalPcs 3. A purchase
                    // stays listed while any one of the piece, metre or weight balances is above
                    // zero. Only PurcId is non-zero among the four link columns, and LotNo is
                    // blank.
                    str = " Select  isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt,  isnull(PurcMst.InvNo,'') InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcMst.TPcs,0) Pcs,  isnull(PurcMst.TMtr,0) Mtr, isnull(PurcMst.Twt,0) Wt, ( isnull(PurcMst.TPcs,0) - isnull(Sum(MillSentMst.SPcs),0)) BalPcs,  ( isnull(PurcMst.TMtr,0) - isnull(Sum(MillSentMst.SMtr),0)) BalMtr, ( isnull(PurcMst.Twt,0) - isnull(Sum(MillSentMst.SWt),0)) BalWt,  isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo,convert(varchar(10),PurcMst.LrDt,3) LrDt,'' LotNo, isnull(PurcMst.Rate,0) Rate , isnull(PurcMst.PurcId,0) PurcId, 0 as PurcChlnDetId, 0 as PurcDetID, 0 as MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst  on AccMst.AccId   = PurcMst.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.PurcId = PurcMst.PurcId "
                        + " where convert(date,PurcMst.SerialDt,106) <= " + BaseClass.v2c(this.txtSerialDt.Text.Tostring(), "D") + str1
                        + " group by isnull(PurcMst.Entry,''), isnull(PurcMst.SerialNo,0), isnull(PurcMst.SerialChr,''), convert(varchar(10),PurcMSt.SerialDt,3), "
                        + " isnull(PurcMst.InvNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcMst.TPcs,0) , "
                        + " isnull(PurcMst.TMtr,0) , isnull(PurcMst.Twt,0),  isnull(PurcMst.Rate,0), isnull(PurcMst.TransportId,0),isnull(PurcMst.LrNo,''),PurcMst.LrDt, isnull(PurcMst.PurcId,0), isnull(ItemMst.ItemId,0) "
                        + " Having ( isnull(PurcMst.TPcs, 0 ) - isnull(Sum(MillSentMst.SPcs),0) > 0 "
                        + "       or isnull(PurcMst.TMtr, 0 ) - isnull(Sum(MillSentMst.SMtr),0) > 0 "
                        + "       or isnull(PurcMst.TWt, 0 ) - isnull(Sum(MillSentMst.Swt),0) > 0)  ";
                }
                else
                {
                    // Finished purchase lines must come from headers coded FPRC or FOPN; challan
                    // lines are filtered separately inside the union.
                    str1 = str1 + " And isnull(PurcMst.Code,'') In ('FPRC','FOPN')";
                    // Returns, dispatches and sales are each pre-summed per PurcDetId in derived
                    // tables, so joining all three gives at most one row of each per purchase line
                    // and no sum is multiplied by the others. The weight balance subtracts
                    // dispatches and sales only, because the returns subquery carries no weight.
                    // Lines tied to a challan (non-zero PurcChlnDetId) are left out here; the
                    // second half of the union lists PCHL challan lines, whose balance counts only
                    // dispatches linked by PurcChlnDetId and whose HAVING tests pieces alone.
                    str = " Select isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt,  isnull(PurcMst.InvNo,'') InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcDet.Pcs,0) Pcs,  isnull(PurcDet.Qty,0) Mtr, isnull(PurcDet.Weight,0) Wt, ( isnull(PurcDet.Pcs,0) - ( isnull(Sum(PurcRtndet.Pcs),0) + isnull(Sum(MillSentMst.SPcs),0)  + isnull(Sum(SaleDet.Pcs),0) )) BalPcs,  "
                        + " ( isnull(PurcDet.Qty,0) - ( isnull(Sum(PurcRtndet.Qty),0) + isnull(Sum(MillSentMst.SMtr),0) + isnull(Sum(SaleDet.Qty),0) )) BalMtr,  "
                        + " ( isnull(PurcDet.Weight,0) - ( isnull(Sum(MillSentMst.SWt),0) + isnull(Sum(SaleDet.Weight),0) )) BalWt,  0 TransportId,'' LrNo,'' LrDt,'' LotNo, isnull(PurcDet.Rate,0) Rate , 0 as PurcId, 0 as PurcChlnDetId, isnull(PurcDet.PurcDetId,0) PurcDetId, 0 as MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst "
                        + " on PurcMst.PurcId = PurcDet.PurcId "
                        + " left join (Select PurcDetId, Sum(Pcs) Pcs, Sum(Qty) Qty From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet Group By PurcDetId) PurcRtnDet "
                        + " on PurcRtnDet.PurcDetId = PurcDet.PurcDetId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                        + " on AccMst.AccId   = PurcMst.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                        + " on ItemMst.ItemId = PurcDet.ItemId "
                        + " left join (Select PurcDetId, Sum(SPcs) SPcs, Sum(SMtr) SMtr, Sum(SWt) SWt From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst Group By PurcDetId) MillSentMst "
                        + " on MillSentMst.PurcDetId = PurcDet.PurcDetId "
                        + " left join (Select PurcDetId, Sum(Pcs) Pcs, Sum(Qty) Qty, Sum(Weight) Weight From " + GlobalVars.gCurDatabase + ".dbo.SaleDet Group By PurcDetId) SaleDet "
                        + " on SaleDet.PurcDetId = PurcDet.PurcDetId "
                        + " where convert(date,PurcMst.SerialDt,106) <= " + BaseClass.v2c(this.txtSerialDt.Text.Tostring(), "D")
                        + " and isnull(PurcDet.PurcChlnDetId,0) = 0 " + str1
                        + " group by isnull(PurcMst.Entry,''), isnull(PurcMst.SerialNo,0), isnull(PurcMst.SerialChr,''), convert(varchar(10),PurcMSt.SerialDt,3), "
                        + " isnull(PurcMst.InvNo, ''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcDet.Pcs,0) , "
                        + " isnull(PurcDet.Qty,0) , isnull(PurcDet.Weight,0),  isnull(PurcDet.Rate,0), isnull(PurcDet.PurcDetId,0), isnull(ItemMst.ItemId,0) "
                        + " Having( isnull(PurcDet.Pcs, 0 ) - ( isnull(Sum(MillSentMst.sPcs),0)"
                        + "   + isnull(Sum(Saledet.Pcs),0) + isnull(Sum(PurcRtndet.Pcs),0))"
                        + "     )  > 0 "
                        + "    or ( isnull(PurcDet.Qty, 0 ) - ( isnull(Sum(MillSentMst.sMtr),0)"
                        + "   + isnull(Sum(Saledet.Qty),0) + isnull(Sum(PurcRtndet.Qty),0))"
                        + "     )  > 0 "
                        + "    or  ( isnull(PurcDet.Weight, 0 ) - ( isnull(Sum(MillSentMst.sWt),0)"
                        + " + isnull(Sum(Saledet.Weight),0))"
                        + "  )  > 0 "
                        + " union all "
                        + " Select isnull(PurcChlnMst.Entry,'') Entry, isnull(PurcChlnMst.SerialNo,0) SerialNo, isnull(PurcChlnMst.SerialChr,'') SerialChr, convert(varchar(10),PurcChlnMst.SerialDt,3) SerialDt,  "
                        + " '' InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcChlnDet.Pcs,0) Pcs,  isnull(PurcChlnDet.Qty,0) Mtr, "
                        + " isnull(PurcChlnDet.Weight,0) Wt, ( isnull(PurcChlnDet.Pcs,0) - isnull(Sum(MillSentMst.SPcs),0)) BalPcs,  ( isnull(PurcChlnDet.Qty,0) - isnull(Sum(MillSentMst.SMtr),0)) BalMtr, "
                        + " ( isnull(PurcChlnDet.Weight,0) - isnull(Sum(MillSentMst.SWt),0)) BalWt,  "
                        + " 0 TransportId,'' LrNo,'' LrDt,'' LotNo, isnull(PurcChlnDet.Rate,0) Rate , 0 as PurcId, isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, 0 as PurcDetId, 0 as MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst "
                        + " on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                        + " on AccMst.AccId   = PurcChlnMst.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                        + " on ItemMst.ItemId = PurcChlnDet.ItemId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
                        + " on MillSentMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId "
                        + " where convert(date,PurcChlnMst.SerialDt,106) <= " + BaseClass.v2c(this.txtSerialDt.Text.Tostring(), "D")
                        + " And isnull(PurcChlnMst.Entry,'') In ('PCHL') "
                        + " group by isnull(PurcChlnMst.Entry,''), isnull(PurcChlnMst.SerialNo,0), isnull(PurcChlnMst.SerialChr,''), convert(varchar(10),PurcChlnMSt.SerialDt,3),  "
                        + " isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcChlnDet.Pcs,0) , "
                        + " isnull(PurcChlnDet.Qty,0) , isnull(PurcChlnDet.Weight,0),  isnull(PurcChlnDet.Rate,0), isnull(PurcChlnDet.PurcChlnDetId,0), isnull(ItemMst.ItemId,0)"
                        + " Having ( isnull(PurcChlnDet.Pcs, 0 ) - isnull(Sum(MillSentMst.SPcs),0))  > 0 ";
                }
            }
            else
            {
                // Mill, job and reprocess share one receipt query and differ only in the Code
                // filter; any other reference text adds no Code filter at all.
                if (this.cboRefFrom.Text.Trim() == "MILL")
                {
                    str1 = str1 + " And isnull(MillRcvdMst.Code,'') In ('MRCV','MROP')";
                }
                else if (this.cboRefFrom.Text.Trim() == "JOB")
                {
                    str1 = str1 + " And isnull(MillRcvdMst.Code,'') In ('JRCV','JROP')";
                }
                else if (this.cboRefFrom.Text.Trim() == "REPROCESS")
                {
                    // Reprocessing draws only on mill receipts from the party currently selected
                    // in cboAccId.
                    str1 = str1 + " And isnull(MillRcvdMst.Code,'') In ('MRCV','MROP') And isnull(MillRcvdMst.AccId,0) = " + Extension.ToInt32(this.cboAccId.SelectedValue).ToString();
                }

                // The item shown is the finished item FItemId when it is positive, otherwise the
                // received ItemId. GpNo fills the InvNo column, and rows are listed only while the
                // finished-piece balance FPcs minus dispatched SPcs stays above zero, whatever the
                // metre or weight balance.
                str = " Select isnull(MillRcvdMst.Entry,'') Entry, isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr,'') SerialChr, convert(varchar(10),MillRcvdMst.SerialDt,3) SerialDt,  "
                    + " isnull(MillRcvdMst.GpNo,'') InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(MillRcvdDet.FPcs,0) Pcs,  isnull(MillRcvdDet.FMtr,0) Mtr, "
                    + " isnull(MillRcvdDet.FWt,0) Wt, ( isnull(MillRcvdDet.FPcs,0) - isnull(Sum(MillSentMst.SPcs),0)) BalPcs,  ( isnull(MillRcvdDet.FMtr,0) - isnull(Sum(MillSentMst.SMtr),0)) BalMtr, "
                    + " ( isnull(MillRcvdDet.Fwt,0) - isnull(Sum(MillSentMst.SWt),0)) BalWt,  0 TransportId,'' LrNo,'' LrDt,isnull(LotMst.LotNo,'') LotNo, isnull(MillRcvdDet.Rate,0) Rate , 0 as PurcId, 0 as PurcChlnDetId, 0 as PurcDetId, isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId "
                    + " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst "
                    + " on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                    + " on AccMst.AccId   = MillRcvdMst.AccId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst "
                    + " on LotMst.LotId   = MillRcvdDet.LotId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                    + " on ItemMst.ItemId = case when isnull(MillRcvdDet.FItemId,0) > 0 then MillRcvdDet.FitemId else MillRcvdDet.ItemId end "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
                    + " on MillSentMst.MillRcvdDetId = MillRcvdDet.MillRcvdDetId "
                    + " where convert(date,MillRcvdMst.SerialDt,106) <= " + BaseClass.v2c(this.txtSerialDt.Text.Tostring(), "D")
                    + str1
                    + " group by isnull(MillRcvdMst.Entry,''), isnull(MillRcvdMst.SerialNo,0), isnull(MillRcvdMst.SerialChr,''), convert(varchar(10),MillRcvdMSt.SerialDt,3), "
                    + " isnull(MillRcvdMst.GpNo,''),isnull(LotMst.LotNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(MillRcvdDet.FPcs,0) , "
                    + " isnull(MillRcvdDet.FMtr,0) , isnull(MillRcvdDet.FWt,0),  isnull(MillRcvdDet.Rate,0), isnull(MillRcvdDet.MillRcvdDetId,0), isnull(ItemMst.ItemId,0) "
                    + " Having ( isnull(MillRcvdDet.FPcs, 0 ) - isnull(Sum(MillSentMst.SPcs),0))  > 0 ";
            }

            // Every query yields the same column names, so the code after the dialog reads any
            // branch's row the same way; only the first selected row is used.
            frmSelectionList F = new frmSelectionList(str, this.Name, Code, this.cboRefFrom.Name, null, '\0', new Point(), null, null, null, "", null, true);
            F.ShowDialog();
            if (F.Result != null && F.Result.Count > 0)
            {
                this.txtPRate.Text = Extension.ToDouble(F.Result[0]["Rate"]).ToString("0.00");
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).PRate = Extension.ToDouble(F.Result[0]["Rate"]);
                // Transport is copied only when the source carries one; both finished and receipt
                // queries return 0, so the current choice is kept for them.
                if (F.Result[0]["TransportId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).TransportId = F.Result[0]["TransportId"].ToInt32();
                    this.cboTransportId.SelectedValue = Extension.ToInt32(F.Result[0]["TransportId"]);
                }

                ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).LrNo = F.Result[0]["LrNo"].Tostring().Trim();
                // The LR date is copied only when its year is later than 1911; otherwise the
                // record keeps its existing LrDt.
                if (F.Result[0]["LrDt"].ToDateTime().Year > 1911)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).LrDt = F.Result[0]["LrDt"].ToDateTime();
                }

                // This text is replaced just below by either InvNo or SerialNo.
                this.txtRefNo.Text = F.Result[0]["SerialNo"].ToInt32().ToString();
                if (F.Result[0]["ItemId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).ItemId = F.Result[0]["ItemId"].ToInt32();
                    this.cboItemId.SelectedValue = F.Result[0]["ItemId"].ToInt32();
                }

                // The invoice or gate pass number is preferred as the reference; with none, the
                // source serial number is used, so a purchase with InvNo "A12" shows A12 and one
                // without shows its SerialNo.
                if (Extension.Tostring(F.Result[0]["InvNo"]).Trim() != "")
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).RefNo = F.Result[0]["InvNo"].Tostring().Trim();
                    this.txtRefNo.Text = F.Result[0]["InvNo"].Tostring().Trim();
                }
                else
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).RefNo = F.Result[0]["SerialNo"].Tostring().Trim();
                    this.txtRefNo.Text = F.Result[0]["SerialNo"].Tostring().Trim();
                }

                ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).RefAccName = F.Result[0]["AccName"].Tostring().Trim();
                this.txtRefAccName.Text = F.Result[0]["AccName"].Tostring().Trim();

                ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).SPcs = Extension.ToDouble(F.Result[0]["BalPcs"]);
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).SMtr = Extension.ToDouble(F.Result[0]["BalMtr"]);
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).Swt = Extension.ToDouble(F.Result[0]["BalWt"]);
                // Each query fills at most one of PurcId, PurcChlnDetId, PurcDetId and
                // MillRcvdDetId, so at most one link is written; zero values leave the record's
                // current link untouched.
                if (F.Result[0]["PurcId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).PurcID = F.Result[0]["PurcId"].ToInt32();
                }

                if (F.Result[0]["PurcChlnDetId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).PurcChlnDetId = F.Result[0]["PurcChlnDetId"].ToInt32();
                }

                if (F.Result[0]["PurcDetId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).PurcDetId = F.Result[0]["PurcDetId"].ToInt32();
                }

                if (F.Result[0]["MillRcvdDetId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).MillRcvdDetID = F.Result[0]["MillRcvdDetId"].ToInt32();
                }

                if (F.Result[0]["ItemId"].ToInt32() > 0) ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).ItemId = F.Result[0]["ItemId"].ToInt32();
                // These two ids decide which roll query runs below.
                int nPurcId = F.Result[0]["PurcId"].ToInt32();
                int nMillRcvdDetId = F.Result[0]["MillRcvdDetId"].ToInt32();
                // Balances are kept in form fields as well as on the record, so other form code
                // can refer to the picked balance.
                nBalPcs = Extension.ToDouble(F.Result[0]["BalPcs"]);
                nBalMtr = Extension.ToDouble(F.Result[0]["BalMtr"]);
                nBalWt = Extension.ToDouble(F.Result[0]["BalWt"]);

                // Without roll detail the balances go straight into the quantity boxes. With
                // detail set to Y they are left for the roll totals computed after the second
                // list; if rolls are ticked here too, those totals overwrite these values.
                if (this.cboTakaDet.Text.ToString().Trim().ToUpper() != "Y")
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).SPcs = Extension.ToDouble(nBalPcs);
                    this.txtSPcs.Text = Extension.ToDouble(nBalPcs).ToString("0.00");
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).SMtr = Extension.ToDouble(nBalMtr);
                    this.txtSMtr.Text = Extension.ToDouble(nBalMtr).ToString("0.00");
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).Swt = Extension.ToDouble(nBalWt);
                    this.txtSWt.Text = Extension.ToDouble(nBalWt).ToString("0.00");
                }

                // An unsaved record has MillSentId 0; -1 stops the second half of the roll filter
                // from matching, through isnull, rows whose MillSentID is null or zero. Rolls
                // already on this saved record stay visible so they can be ticked again.
                int nMillSentId = Extension.ToInt32(((Transaction.Models.MillSentMst.MillSentMst)this.bindingSource.Current).MillSentId);
                if (nMillSentId == 0)
                {
                    nMillSentId = -1;
                }

                string strTaka = "";
                // Receipt-based sources find their rolls through receipt sub-details;
                // purchase-based sources find them by the PurcId stored on TakaDet.
                if (nMillRcvdDetId > 0)
                {
                    // Rolls for a mill or job receipt row are found through MillRcvdSubDet, which
                    // links each received roll back to the dispatch row it came in on. ColChk is 1
                    // when the roll already sits on a dispatch row raised from this receipt, so those rows open pre-ticked.
                    strTaka = " Select " +
                           " case when isnull(MillSentDet.TakaDetId,0) > 0 then 1 else 0 end  ColChk, " +
                           " isnull(TakaDet.TakaNo,0) TakaNo, isnull(TakaDet.TakaChr,'') TakaChr, " +
                           " isnull(TakaDet.Mtr,0) Mtr, isnull(TakaDet.Wt,0) Wt,  " +
                           " isnull(TakaDet.TakaDetId,0) TakaDetId " +
                           " From " + GlobalVars.gCurDatabase + ".dbo.TakaDet " +
                           " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillSentDet on MillSentDet.TakaDetID = TakaDet.TakaDetID and MillSentDet.MillSentID In (Select MillSentMst.MillSentId From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst Where isnull(MillSentMst.MillRcvdDetId,0) = " + nMillRcvdDetId.ToString() + ") " +
                           " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillSentDet PrevSentDet on PrevSentDet.TakaDetID = TakaDet.TakaDetID " +
                           " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdSubDet on MillRcvdSubDet.MillSentDetId = PrevSentDet.MillSentDetId " +
                           " where isNull(MillRcvdSubDet.MillRcvdDetId,0) = " + nMillRcvdDetId.ToString() +
                           " and (isnull(MillSentDet.TakaDetID, 0) = 0 " +
                           " or isnull(MillSentDet.MillSentID,0 ) = " + nMillSentId.ToString() + " ) " +
                           " order by isnull(TakaDet.srno,0)";
                }
                else
                {
                    // Lists rolls of the picked purchase that sit on no dispatch row, or only on
                    // this record's own rows, which come back with ColChk 1.
                    strTaka = " Select " +
                           " case when isnull(MillSentDet.TakaDetId,0) > 0 then 1 else 0 end  ColChk, " +
                           " isnull(TakaDet.TakaNo,0) TakaNo, isnull(TakaDet.TakaChr,'') TakaChr, " +
                           " isnull(TakaDet.Mtr,0) Mtr, isnull(TakaDet.Wt,0) Wt,  " +
                           " isnull(TakaDet.TakaDetId,0) TakaDetId " +
                           " From " + GlobalVars.gCurDatabase + ".dbo.TakaDet " +
                           " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillSentDet on MillSentDet.TakaDetID = TakaDet.TakaDetID " +
                           " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdTpDet on MillRcvdTpDet.TakaDetID = TakaDet.TakaDetID " +
                           " where isNull(TakaDet.PurcId,0) = " + nPurcId.ToString() +
                           " and (isnull(MillSentDet.TakaDetID, 0) = 0 " +
                           " or isnull(MillSentDet.MillSentID,0 ) = " + nMillSentId.ToString() + " ) " +
                           " order by isnull(TakaDet.SrNo,0)";
                }

                // The roll query is run once just to count rows; the table is discarded and the
                // same query text is passed to the second list.
                using (DataTable data = new DataTable())
                {
                    BaseClass.FillTable(data, strTaka);
                    // With no rolls, the header values already copied stay in place, but the roll
                    // lines are not touched and UpdateValues is not called.
                    if (data.Rows.Count == 0)
                    {
                        F.Dispose();
                        return false;
                    }
                }

                // The roll list reuses the first dialog's arguments except the query and the "Det"
                // suffix on the combo name, which keeps the two lists apart.
                frmSelectionList F1 = new frmSelectionList(strTaka, this.Name, Code, this.cboRefFrom.Name + "Det", null, '\0', new Point(), null, null, null, "", null, true);
                F1.ShowDialog();
                if (F1.Result != null && F1.Result.Count > 0)
                {
                    // Turning off the blank entry row first means the delete loop below meets only
                    // data rows.
                    this.grdPurc.AllowUserToAddRows = false;

                    // Walks from the last row up so that removing a row never shifts the index of
                    // a row still to be visited; each row is made current because both the service
                    // delete and RemoveCurrent act on bindingSourceDet.Current.
                    for (int nRow = grdPurc.Rows.Count; nRow >= 1; nRow--)
                    {
                        if (!grdPurc.Rows[nRow - 1].IsNewRow)
                        {
                            this.grdPurc.CurrentCell = this.grdPurc[0, nRow - 1];
                            MillSentmstService.DeleteMillSentDet((Transaction.Models.MillSentMst.MillSentDet)bindingSourceDet.Current);
                            this.bindingSourceDet.RemoveCurrent();
                        }
                    }

                    // Roll lines are renumbered from 1 in the order the rolls come back from the
                    // list, which the query sorts by TakaDet SrNo.
                    int nSrNo = 1;
                    this.bindingSourceDet.CurrencyManager.Refresh();
                    // The grid's previous Enabled state is saved, the grid is disabled while
                    // AddNew creates each line, and the saved state is restored afterwards.
                    bool bAdd = this.grdPurc.Enabled;
                    this.grdPurc.Enabled = false;
                    // Each ticked roll becomes one detail line holding its metres, weight and
                    // TakaDetId; piece counts are not stored per line.
                    foreach (System.Data.DataRowView dr in F1.Result)
                    {
                        this.bindingSourceDet.AddNew();
                        ((Transaction.Models.MillSentMst.MillSentDet)this.bindingSourceDet.Current).SrNo = nSrNo++;
                        ((Transaction.Models.MillSentMst.MillSentDet)this.bindingSourceDet.Current).SMtr = Extension.ToDouble(dr["Mtr"]);
                        ((Transaction.Models.MillSentMst.MillSentDet)this.bindingSourceDet.Current).SWt = Extension.ToDouble(dr["Wt"]);
                        ((Transaction.Models.MillSentMst.MillSentDet)this.bindingSourceDet.Current).TakaDetId = Extension.ToInt32(dr["TakaDetId"]);
                    }

                    this.grdPurc.Enabled = bAdd;

                    // Pieces are the number of grid rows with metres above zero, while metres and
                    // weight are plain sums; rolls of 50, 0 and 48.5 metres give 2 pieces and 98.5
                    // metres.
                    int nSPcs = this.grdPurc.Rows.Cast<DataGridViewRow>().Where(p => { return Extension.ToDouble(p.Cells[ColSMtr.Name].Value) > 0; }).Count();
                    double nSMtr = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => { return Extension.ToDouble(p.Cells[ColSMtr.Name].Value); });
                    double nSWt = this.grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => { return Extension.ToDouble(p.Cells[ColSWt.Name].Value); });

                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).SPcs = nSPcs;
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).SMtr = Extension.ToDouble(nSMtr);
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSource.Current).Swt = Extension.ToDouble(nSWt);
                    this.txtSPcs.Text = Extension.Tostring(nSPcs);
                    this.txtSMtr.Text = Extension.ToDouble(nSMtr).ToString("0.00");
                    this.txtSWt.Text = Extension.ToDouble(nSWt).ToString("0.00");

                    // Once totals come from the rolls, the three quantity boxes are locked and
                    // left out of tab order, and focus moves to transport.
                    this.txtSPcs.Enabled = this.txtSMtr.Enabled = this.txtSWt.Enabled = false;
                    this.txtSPcs.TabStop = this.txtSMtr.TabStop = this.txtSWt.TabStop = false;
                    this.cboTransportId.Focus();
                }
                else
                {
                    // Cancelling the roll list keeps the old roll lines and moves focus to the
                    // next control.
                    SendKeys.Send("{TAB}");
                }

                UpdateValues();
                F1.Dispose();
            }
            // Reached in every path except DIRECT and the no-rolls return, whether or not a source
            // row was chosen.
            F.Dispose();
            return bRet;
        }

        #endregion Private Methods
    }
}
