/*
 * Lets the user pick a source row for the current line of grdPurc from a pop-up list of stock that
 * still has a positive balance, then copies the chosen row into the bound detail item.
 * ListFromChallan builds one SQL query that joins four sources with UNION ALL: purchase headers,
 * purchase challan lines, purchase lines with no challan, and mill-received lines. Each source
 * reports the pieces, meters and weight left after earlier mill sends, and the three line-level
 * sources also deduct sales. The selection dialog opens at the current grid cell, and only the
 * first returned row is used. The copied pieces and meters are reduced by what other grid rows
 * already take from the same source, and then the grid's validation handler and UpdateValues run
 * on the filled item.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmJobIssMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Reads grdPurc.CurrentCell and CurrentRow before the dialog opens, so a current cell must
        /// exist. The form's txtSerialDt, cboAccId, cboTransportId, txtLrNo and txtRemarks also
        /// feed the item that bindingSourceDet.Current points to.
        /// </summary>
        private Boolean ListFromChallan()
        {

            // This date filter is used only by the mill-received branch. When GlobalVars.IsApprove
            // is "Y" or "N" it compares the approval date; any other value, empty included, falls
            // back to the serial date. Both compare against the form's date as converted by
            // v2c("D").
            String sTempInv = "";
            if (Liabrary.GlobalVars.IsApprove == "Y" || Liabrary.GlobalVars.IsApprove == "N")
            {
                sTempInv = sTempInv + " And convert(date,MillRcvdMst.ApprovalDt,106) <= " + txtSerialDt.Text.Tostring().v2c("D");
            }
            else
            {
                sTempInv = sTempInv + " And convert(date,MillRcvdMst.SerialDt,106) <= " + txtSerialDt.Text.Tostring().v2c("D");
            }

            String sTempGreigeChallan = "";
            String sTempGreigeInv = "";
            String sTempInward = "";
            String sTempPurc = "";

            // Purchase headers in the first branch are limited to codes GPUR and GOPN. A null code
            // becomes '' and so never matches.
            sTempGreigeChallan = " And isnull(PurcMst.Code,'') in( 'GPUR', 'GOPN') ";
            // Purchase lines without a challan, in the third branch, use a different code set,
            // FPRC and FOPN, with the same null handling.
            sTempGreigeInv = " And isnull(PurcMst.Code,'') in( 'FPRC', 'FOPN') ";
            // A single space, so the challan-line branch filters only on date and balance.
            sTempInward = " ";
            // Mill-received lines are listed only when their Type is 'F', and a null Type is
            // treated as 'F' too.
            sTempPurc = " And isnull(MillRcvdDet.Type, 'F') = 'F' ";

            // bResult is never reassigned below.
            bool bResult = true;

            // Screen coordinates of the current cell's top-left corner, passed to the dialog so it
            // opens at the cell being edited.
            Point loc = grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex, grdPurc.CurrentRow.Index, false).Location);

            // Every branch returns the same columns in the same order. Each branch puts its own
            // key into one of PurcId, PurcChlnDetId, PurcDetId or MillRcvdDetId and 0 into the
            // other three, and the code after the dialog relies on this. A row is listed when any
            // of pieces, meters or weight is still positive: a challan line with all 10 pieces
            // sent but 5 meters left still appears. Mill-received rows take their item from
            // FItemId when above zero, else from ItemId.
            Liabrary.frmSelectionList dlg = new Liabrary.frmSelectionList("" +
" Select isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.SerialChr,'') SerialChr,isnull(PurcMst.InvNo,'') InvNo,"
+ "  isnull(PurcMst.Entry,'') Entry, convert(varchar(10),PurcMst.SerialDt,3) SerialDt,'' GpNo, "
+ " isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, '' LotNo,'' GradeName,'' ScreenName,"
+ "isnull(PurcMst.TPcs,0) Pcs, 0 as Cut, isnull(PurcMst.TMtr,0) Mtr, isnull(PurcMst.Twt,0) Wt,"
+ " ( isnull(PurcMst.TPcs,0) - isnull(MillSentMst.sPcs,0)) BalPcs, "
+ " ( isnull(PurcMst.TMtr,0) - isnull(MillSentMst.SMtr,0)) BalMtr,"
+ "  ( isnull(PurcMst.Twt,0) - isnull(MillSentMst.SWt,0)) BalWt, "
+ " isnull(PurcMst.Rate,0) Rate , isnull(PurcMst.PurcId,0) PurcId, 0 as PurcChlnDetId, 0 as PurcDetId, 0 as MillRcvdDetId, isnull(PurcMst.ItemId,0) ItemId,0 LotId, 0 GradeId,0 DesignId,0 ScreenId "
+ "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst "
+ " on AccMst.AccId   = PurcMst.AccId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst "
+ " on ItemMst.ItemId   = PurcMst.ItemId "
+ "left join ( select isnull(MillSentMst.PurcId,0) PurcId,isnull(sum(MillSentMst.sPcs),0) sPcs, "
+ "            isnull(sum(MillSentMst.sMtr),0) sMtr,isnull(sum(MillSentMst.sWt),0) sWt "
+ "            from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst "
+ "            group by isnull(MillSentMst.PurcId,0) "
+ "          ) MillSentMst on MillSentMst.PurcId = PurcMst.PurcId "
+ " where convert(date,PurcMst.SerialDt,106) <= " + txtSerialDt.Text.Tostring().v2c("D") + sTempGreigeChallan
+ " And ( (isnull(PurcMst.TPcs, 0 ) - isnull(MillSentMst.sPcs,0))  > 0 or " +
" ( isnull(PurcMst.TMtr, 0 ) - isnull(MillSentMst.sMtr,0))  > 0 or " +
"  ( isnull(PurcMst.TWt, 0 ) - isnull(MillSentMst.sWt,0)) > 0)  " +

" Union All " +

" Select isnull(PurcChlnMst.SerialNo,0) SerialNo, isnull(PurcChlnMst.SerialChr,'') SerialChr, convert(nVarchar,PurcChlnMst.ChlNo) InvNo,"
+ "  isnull(PurcChlnMst.Entry,'') Entry, convert(varchar(10),PurcChlnMst.SerialDt,3) SerialDt,'' GpNo, "
+ " isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(LotMst.LotNo,'') LotNo, "
+ " isnull(GradeMst.GradeName,'') GradeName, isnull(ScreenMst.ScreenName,'') ScreenName, "
+ "isnull(PurcChlnDet.Pcs,0) Pcs, isnull(PurcChlnDet.Cut,0) Cut, "
+ " isnull(PurcChlnDet.Qty,0) Mtr, isnull(PurcChlnDet.Weight,0) Wt,"
+ " ( isnull(PurcChlnDet.Pcs,0) - "
+ "    (isnull(MillSentMst.sPcs,0) + isnull(SaleChlnDet.Pcs,0)  "
+ " ) ) BalPcs, "
+ " ( isnull(PurcChlnDet.Qty,0) - "
+ "    (isnull(MillSentMst.SMtr,0) + isnull(SaleChlnDet.Qty,0)  "
+ " ) ) BalMtr,"
+ "  ( isnull(PurcChlnDet.Weight,0) - (isnull(MillSentMst.SWt,0) "
+ " + isnull(SaleChlnDet.Weight,0)) ) BalWt, "
+ " isnull(PurcChlnDet.Rate,0) Rate, 0 as PurcId, "
+ " isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, 0 as PurcDetId, 0 as MillRcvdDetId, "
+ " isnull(ItemMst.ItemId,0) ItemId,isnull(PurcChlnDet.LotId,0) LotId,0 GradeId,0 DesignId,isnull(PurcChlnDet.ScreenId,0) ScreenId "
+ "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnMst "
+ " on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst       "
+ " on AccMst.AccId   = PurcChlnMst.AccId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst      "
+ " on ItemMst.ItemId = PurcChlnDet.ItemId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.GradeMst "
+ "on GradeMst.GradeId = PurcChlnDet.GradeId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst "
+ "on LotMst.LotId = PurcChlnDet.LotId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst "
+ "on ScreenMst.ScreenId = PurcChlnDet.ScreenId "
+ "left join ( select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId, "
+ "            isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Weight),0) Weight, "
+ "            isnull(sum(SaleChlnDet.Qty),0) Qty from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet "
+ "            group by isnull(SaleChlnDet.PurcChlnDetId,0) "
+ "          ) as SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId "
+ "left join ( select isnull(MillSentMst.PurcChlnDetId,0) PurcChlnDetId, "
+ "            isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, "
+ "            isnull(sum(MillSentMst.sMtr),0) sMtr from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst "
+ "            group by isnull(MillSentMst.PurcChlnDetId,0) "
+ "          ) as MillSentMst on MillSentMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId "
+ " where convert(date,PurcChlnMst.SerialDt,106) <= " + txtSerialDt.Text.Tostring().v2c("D")
+ sTempInward
+ " And ( ( isnull(PurcChlnDet.Pcs, 0 ) - " +
"    (isnull(MillSentMst.sPcs,0) +isnull(SaleChlnDet.Pcs,0) )) "
+ " > 0 or ( isnull(PurcChlnDet.Qty, 0 ) - " +
"    (isnull(MillSentMst.sMtr,0) +isnull(SaleChlnDet.Qty,0) )) "
+ " > 0 or " +
"  ( isnull(PurcChlnDet.Weight, 0 ) - (isnull(MillSentMst.sWt,0) " +
" +isnull(SaleChlnDet.Weight,0) ))  > 0 ) " +

" Union All " +

" Select isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.SerialChr,'') SerialChr, isnull(PurcMst.InvNo,'') InvNo, "
+ " isnull(PurcMst.Entry,'') Entry, convert(varchar(10),PurcMst.SerialDt,3) SerialDt, "
+ "'' GpNo, "
+ " isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(LotMst.LotNo,'') LotNo,"
+ "isnull(GradeMst.GradeName,'') GradeName,isnull(ScreenMst.ScreenName,'') ScreenName, "
+ "isnull(PurcDet.Pcs,0) Pcs, 0 as Cut, "
+ " isnull(PurcDet.Qty,0) Mtr, isnull(PurcDet.Weight,0) Wt,"
+ " ( isnull(PurcDet.Pcs,0) - (isnull(Sum(MillSentMst.sPcs),0) "
+ " + isnull(Sum(SaleDet.Pcs),0))) BalPcs, "
+ " ( isnull(PurcDet.Qty,0) - (isnull(Sum(MillSentMst.SMtr),0)+ isnull(Sum(SaleDet.Qty),0))) BalMtr,"
+ "  ( isnull(PurcDet.Weight,0) - (isnull(Sum(MillSentMst.SWt),0) "
+ " + isnull(Sum(SaleDet.Weight),0))) BalWt, "
+ " isnull(PurcDet.Rate,0) Rate , 0 as PurcId, "
+ " 0 as PurcChlnDetID, isnull(PurcDet.PurcDetId,0) PurcDetId, 0 as MillRcvdDetId, "
+ "isnull(ItemMst.ItemId,0) ItemId,  isnull(PurcDet.LotId,0) LotId,isnull(PurcDet.GradeId,0) GradeId,isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.ScreenId,0) ScreenId "
+ "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst "
+ " on PurcMst.PurcId = PurcDet.PurcId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst "
+ " on AccMst.AccId   = PurcMst.AccId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst "
+ "on ItemMst.ItemId = PurcDet.ItemId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.GradeMst "
+ "on GradeMst.GradeId = PurcDet.GradeId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst "
+ "on LotMst.LotId = PurcDet.LotId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst "
+ "on ScreenMst.ScreenId = PurcDet.ScreenId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst "
+ "on MillSentMst.PurcDetId = PurcDet.PurcDetId "
+ " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet "
+ "on SaleDet.PurcDetId = PurcDet.PurcDetId "
+ " where convert(date,PurcMst.SerialDt,106) <= " + txtSerialDt.Text.Tostring().v2c("D")
+ "  and isnull(PurcDet.PurcChlnDetId,0) = 0  "
+ sTempGreigeInv
+ " group by isnull(PurcMst.Entry,''), isnull(PurcMst.SerialNo,0), isnull(PurcMst.SerialChr,''), convert(varchar(10),PurcMSt.SerialDt,3), " +
" isnull(PurcMst.InvNo,''),isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''),"
+ "isnull(LotMst.LotNo,''),isnull(GradeMst.GradeName,''),isnull(ScreenMst.ScreenName,''), isnull(PurcDet.Pcs,0) , "
+ " isnull(PurcDet.Qty,0) , isnull(PurcDet.Weight,0), "
+ " isnull(PurcDet.Rate,0), isnull(PurcDet.PurcDetId,0), "
+ "isnull(ItemMst.ItemId,0), "
+ " isnull(PurcDet.LotId,0),isnull(PurcDet.GradeId,0),isnull(PurcDet.DesignId,0),isnull(PurcDet.ScreenId,0) "
+ " Having( " +
" isnull(PurcDet.Pcs, 0 ) - ( isnull(Sum(MillSentMst.sPcs),0) "
+ "  + isnull(Sum(Saledet.Pcs),0))    ) " +
" > 0 or ( isnull(PurcDet.Qty, 0 ) - ( isnull(Sum(MillSentMst.sMtr),0) "
+ "  + isnull(Sum(Saledet.Qty),0))    ) " +
" > 0 or " +
"  ( isnull(PurcDet.Weight, 0 ) - ( isnull(Sum(MillSentMst.sWt),0) +"
+ "isnull(Sum(Saledet.Weight),0)) "
+ " ) > 0 " +

" Union All " +

" Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr,'') SerialChr, '' InvNo, "
+ " isnull(MillRcvdMst.Entry,'') Entry, convert(varchar(10),MillRcvdMst.SerialDt,3) SerialDt, "
+ "isnull(MillRcvdMst.GpNo,'') GpNo, "
+ " isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,"
+ "isnull(LotMst.LotNo,'') LotNo,"
+ "isnull(GradeMst.GradeName,'') GradeName,"
+ "isnull(ScreenMst.ScreenName,'') ScreenName, "
+ "isnull(MillRcvdDet.FPcs,0) Pcs, isnull(MillRcvdDet.FCut,0) Cut, "
+ " isnull(MillRcvdDet.FMtr,0) Mtr, isnull(MillRcvdDet.FWt,0) Wt,"
+ " ( isnull(MillRcvdDet.FPcs,0) - "
+ "   (isnull(MillSentMst.sPcs,0) + isnull(SaleChlnDet.Pcs,0)  " +
")) BalPcs, "
+ " ( isnull(MillRcvdDet.FMtr,0) - "
+ "   (isnull(MillSentMst.SMtr,0) + isnull(SaleChlnDet.Qty,0)  " +
")) BalMtr,"
+ "  ( isnull(MillRcvdDet.Fwt,0)  - (isnull(MillSentMst.SWt,0)  "
+ "+ isnull(SaleChlnDet.Weight,0 ))) BalWt, "
+ " isnull(MillRcvdDet.Rate,0) Rate , 0 as PurcId, 0 as PurcChlnDetId, 0 as PurcDetId, "
+ " isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId, "
+ "isnull(ItemMst.ItemId,0) ItemId,isnull(MillRcvdDet.LotId,0),isnull(MillRcvdDet.GradeId,0) GradeId, isnull(MillRcvdDet.DesignId,0) DesignId,isnull(MillRcvdDet.ScreenId,0) ScreenId "
+ "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdMst "
+ " on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst "
+ " on AccMst.AccId   = MillRcvdMst.AccId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst "
+ "on ItemMst.ItemId = case when isnull(MillRcvdDet.FItemId,0) > 0 then MillRcvdDet.FItemId else MillRcvdDet.ItemId end "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.GradeMst "
+ "on GradeMst.GradeId = MillRcvdDet.GradeId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst "
+ "on LotMst.LotId = MillRcvdDet.LotId "
+ "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst "
+ "on ScreenMst.ScreenId = MillRcvdDet.ScreenId "
+ "left join ( select isnull(SaleChlnDet.MillRcvdDetId,0) MillRcvdDetId, "
+ "            isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Weight),0) Weight, "
+ "            isnull(sum(SaleChlnDet.Qty),0) Qty from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleChlnDet "
+ "            group by isnull(SaleChlnDet.MillRcvdDetId,0) "
+ "          ) as SaleChlnDet on SaleChlnDet.MillRcvdDetId = MillRcvdDet.MillRcvdDetId "
+ "left join ( select isnull(MillSentMst.MillRcvdDetId,0) MillRcvdDetId, "
+ "            isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, "
+ "            isnull(sum(MillSentMst.sMtr),0) sMtr from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst "
+ "            group by isnull(MillSentMst.MillRcvdDetId,0) "
+ "          ) as MillSentMst on MillSentMst.MillRcvdDetId = MillRcvdDet.MillRcvdDetId "
+ " where 1 = 1 " + sTempInv + sTempPurc
+ " And ( " +
" ( isnull(MillRcvdDet.FPcs, 0 ) - " +
"   (isnull(MillSentMst.sPcs,0) + isnull(SaleChlnDet.Pcs,0)   "
+ ")) "
+ " > 0 or " +
"  ( isnull(MillRcvdDet.FMtr, 0 ) - " +
"   (isnull(MillSentMst.sMtr,0) + isnull(SaleChlnDet.Qty,0)   "
+ ")) "
+ " > 0 or " +
"  ( isnull(MillRcvdDet.FWt, 0 ) - (isnull(MillSentMst.sWt,0)  "
+ " + isnull(SaleChlnDet.Weight,0)))  > 0 " +
" )", this.Name, Code, grdPurc.CurrentCell.OwningColumn.Name, null, '\0', loc, null, null, null, "", null, true);
            // Modal, so the copying below runs only after the list is closed.
            dlg.ShowDialog();
            // A null or empty Result goes to the "Records not found" message. Otherwise only
            // Result[0] is read, so any further returned rows are ignored.
            if (dlg.Result != null && dlg.Result.Count > 0)
            {
                // These hold the pieces and meters already allotted on other grid rows, one pair
                // per kind of source id. They are subtracted from the picked balance further down.
                int sumPcs = 0,
                sumPcsa = 0,
                sumPcsb = 0,
                sumPcsc = 0;
                double sumMtr = 0,
                sumWt = 0,
                sumMtra = 0,
                sumMtrab = 0;

                // Each id is copied only when above zero, so a zero in the picked row leaves
                // whatever value the current detail item already holds for that field.
                if (dlg.Result[0]["PurcId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).PurcID = dlg.Result[0]["PurcId"].ToInt32();
                }
                if (dlg.Result[0]["PurcChlnDetId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).PurcChlnDetId = dlg.Result[0]["PurcChlnDetId"].ToInt32();
                }
                if (dlg.Result[0]["PurcDetId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).PurcDetId = dlg.Result[0]["PurcDetId"].ToInt32();
                }
                if (dlg.Result[0]["MillRcvdDetId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).MillRcvdDetID = dlg.Result[0]["MillRcvdDetId"].ToInt32();
                }
                // Lot, grade, design and screen follow the same rule. The purchase-header branch
                // sends 0 for all four, so picking a header row changes none of them.
                if (dlg.Result[0]["LotId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).LotId = dlg.Result[0]["LotId"].ToInt32();
                }
                if (dlg.Result[0]["GradeId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).GradeId = dlg.Result[0]["GradeId"].ToInt32();
                }
                if (dlg.Result[0]["DesignId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).DesignId = dlg.Result[0]["DesignId"].ToInt32();
                }
                if (dlg.Result[0]["ScreenId"].ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).ScreenId = dlg.Result[0]["ScreenId"].ToInt32();
                }
                // The current row is left out of every sum below, so its own earlier values are
                // not counted against the new pick. Example: the picked challan line has BalPcs 50
                // and BalMtr 120, and two other rows with the same PurcChlnDetId hold 15 and 10
                // pieces and 30 and 25 meters. Then sumPcsa is 25 and sumMtra is 55, so the item
                // gets SPcs 25 and SMtr 65.
                int nCurIndex = grdPurc.CurrentRow.Index;
                int nCurPurcChlnDetId = dlg.Result[0]["PurcChlnDetId"].ToInt32();
                int nCurPurcDetId = dlg.Result[0]["PurcDetId"].ToInt32();
                int nCurPurcId = dlg.Result[0]["PurcId"].ToInt32();
                int nCurMillRcvdDetId = dlg.Result[0]["MillRcvdDetId"].ToInt32();
                // Only rows whose PurcChlnDetId cell equals the picked id count. Their pieces go
                // to sumPcsa and their meters to sumMtra.
                if (nCurPurcChlnDetId > 0)
                {
                    sumPcsa = (from DataGridViewRow p in grdPurc.Rows
                               where (p.Cells[ColPurcChlnDetId.Name].Value.ToInt32() == nCurPurcChlnDetId)
                 && (p.Index != nCurIndex)
                               select p.Cells[colsPcs.Name].Value.ToInt32()).Sum();
                    sumMtra = (from DataGridViewRow p in grdPurc.Rows
                               where (p.Cells[ColPurcChlnDetId.Name].Value.ToInt32() == nCurPurcChlnDetId)
                     && (p.Index != nCurIndex)
                               select p.Cells[ColsMtr.Name].Value.ToDouble()).Sum();
                }
                // Here sumWt totals the meters column of rows with the same PurcDetId. It is later
                // subtracted from BalMtr together with the other meter sums, not from the weight.
                if (nCurPurcDetId > 0)
                {
                    sumPcsb = (from DataGridViewRow p in grdPurc.Rows
                               where (p.Cells[ColPurcDetId.Name].Value.ToInt32() == nCurPurcDetId)
                     && (p.Index != nCurIndex)
                               select p.Cells[colsPcs.Name].Value.ToInt32()).Sum();
                    sumWt = (from DataGridViewRow p in grdPurc.Rows
                             where (p.Cells[ColPurcDetId.Name].Value.ToInt32() == nCurPurcDetId)
                     && (p.Index != nCurIndex)
                             select p.Cells[ColsMtr.Name].Value.ToDouble()).Sum();
                }
                // Purchase-header picks are matched on the PurcId column, with the totals kept in
                // sumPcs and sumMtr.
                if (nCurPurcId > 0)
                {
                    sumPcs = (from DataGridViewRow p in grdPurc.Rows
                              where (p.Cells[ColPurcId.Name].Value.ToInt32() == nCurPurcId)
                     && (p.Index != nCurIndex)
                              select p.Cells[colsPcs.Name].Value.ToInt32()).Sum();
                    sumMtr = (from DataGridViewRow p in grdPurc.Rows
                              where (p.Cells[ColPurcId.Name].Value.ToInt32() == nCurPurcId)
                     && (p.Index != nCurIndex)
                              select p.Cells[ColsMtr.Name].Value.ToDouble()).Sum();
                }
                // Mill-received picks are matched on the MillRcvdDetId column. Because each branch
                // fills only one id, at most one of these four blocks runs for a given pick.
                if (nCurMillRcvdDetId > 0)
                {
                    sumPcsc = (from DataGridViewRow p in grdPurc.Rows
                               where (p.Cells[ColMillRcvdDetId.Name].Value.ToInt32() == nCurMillRcvdDetId)
                     && (p.Index != nCurIndex)
                               select p.Cells[colsPcs.Name].Value.ToInt32()).Sum();
                    sumMtrab = (from DataGridViewRow p in grdPurc.Rows
                                where (p.Cells[ColMillRcvdDetId.Name].Value.ToInt32() == nCurMillRcvdDetId)
                     && (p.Index != nCurIndex)
                                select p.Cells[ColsMtr.Name].Value.ToDouble()).Sum();
                }

                // The party's document number becomes PChlNo when it is non-blank. Mill-received
                // rows always send '' for InvNo, so they fall back to "SerialNo SerialChr", for
                // example "12 A", which is also what RefNo always gets. SPcs and SMtr below are
                // the picked balance minus the sums above, while Swt takes BalWt unreduced. AccId
                // comes from the form's party combo, not from the picked row.
                if ((dlg.Result[0]["InvNo"].Tostring()).Trim() != "")
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).PChlNo = dlg.Result[0]["InvNo"].Tostring();
                }
                else
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).PChlNo = dlg.Result[0]["SerialNo"].Tostring()
                   + " " + dlg.Result[0]["SerialChr"].Tostring();
                }
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).RefNo = dlg.Result[0]["SerialNo"].Tostring()
                + " " + dlg.Result[0]["SerialChr"].Tostring();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).RefAccName = dlg.Result[0]["AccName"].Tostring().Trim();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).ItemId = dlg.Result[0]["ItemId"].ToInt32();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).AccId = cboAccId.SelectedValue.ToInt32();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SPcs = dlg.Result[0]["BalPcs"].ToDouble()
                - (sumPcsc + sumPcs + sumPcsb + sumPcsa);
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Cut = dlg.Result[0]["Cut"].ToDouble();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SMtr = dlg.Result[0]["BalMtr"].ToDouble()
                - (sumMtrab + sumMtr + sumWt + sumMtra);
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Swt = dlg.Result[0]["BalWt"].ToDouble();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SerialNo = dlg.Result[0]["SerialNo"].ToInt32();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SerialDt = dlg.Result[0]["SerialDt"].ToDateTime();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).ItemRate = dlg.Result[0]["Rate"].ToDouble();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Entry = Entry;
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Code = Code;

                // A transport is written only when the combo holds an id above zero, so an unset
                // combo keeps the item's existing TransportId. Lorry number and remarks are copied
                // as trimmed text every time.
                if (cboTransportId.SelectedValue.ToInt32() > 0)
                {
                    ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).TransportId = cboTransportId.SelectedValue.ToInt32();
                }
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).LrNo = txtLrNo.Text.Tostring().Trim();
                ((Transaction.Models.MillSentMst.MillSentMst)bindingSourceDet.Current).Remarks = txtRemarks.Text.Tostring().Trim();

                // Called with a null sender and null event args once every field of the item is
                // set, so that handler has to cope with both being null.
                grdPurc_CellValidated(null, null);
                // Runs last, after the validation handler, on the item as just filled.
                UpdateValues();
            }
            else
            {
                // Shown whenever Result is null or empty; nothing on the current item is changed
                // in that case.
                MessageBox.Show("Records not found", "Alert Message!");
            }
            // Returns true in both branches, so callers cannot use the return value to tell a pick
            // from no pick.
            return bResult;
        }
    }
}
