/*
 * Builds the SQL text for three views and sends each statement to BaseClass.ExecuteSQL in a fixed
 * order: drop View_ItemStock, create it, drop View_ItemStockSumm, create it, drop
 * View_JrnlChqSumm, create it. GlobalVars.gCurDatabase is joined into the USE line and into every
 * table reference. Both stock views read from a derived table A made of UNION ALL branches, one
 * per voucher kind, each starting from ItemMst; an outer grouped query then sums A again and adds
 * item and group names. Two string locals carry each view's name and body between those calls.
 */
using System;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    /// <summary>
    /// Implements IProject, through which the host calls CreateViews to rebuild the reporting views
    /// for the currently selected database.
    /// </summary>
    public partial class ProjectClass : IProject
    {
        #region -- Create Views --
        /// <summary>
        /// Drops and re-creates three reporting views in the current company database:
        /// View_ItemStock, View_ItemStockSumm and View_JrnlChqSumm. Order matters for each view:
        /// the DROP runs first, then the CREATE. Nothing here runs in a transaction, so a failure
        /// part way through can leave some views rebuilt and others dropped. The views hold no data
        /// of their own; they are queried afresh each time, so rerunning this method loses nothing
        /// beyond the view definitions.
        /// </summary>
        public void CreateViews()
        {
            // MainQry holds the SELECT body of whichever view is being built, and is replaced once
            // View_ItemStock is created. vStr holds the view name that both the DROP and the
            // CREATE use, so the two always refer to the same object.
            String MainQry, vStr;
            // The name must match the string used in the CREATE at line 430, because the existence
            // check and the CREATE both read vStr.
            vStr = "View_ItemStock";
            // Drops View_ItemStock before it is created again, so the method can be run any number
            // of times. The existence test looks the name up in sys.sysobjects and checks IsView,
            // so a table or procedure of the same name is left alone, and the CREATE below would
            // then fail. USE switches the connection to the current company database. The DROP
            // runs as its own call because SQL Server requires CREATE VIEW to be the first
            // statement in its batch. The SET options are fixed when a view is created, so they
            // are set here before the CREATE runs.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                "SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + vStr + "]') AND OBJECTPROPERTY(id, N'IsView') = 1) " +
                "BEGIN        DROP View [" + vStr + "] END ");

            // SQL Server pairs UNION ALL branches by position and takes the column names from the
            // first branch, so every branch below must list the same columns in the same order. A
            // new column therefore needs a value, usually 0, in every branch and a sum in this
            // outer list. The amount-by-unit columns take the summed Amt only when that unit's
            // summed count is above zero: a line with Pcs 0, Qty 50 and Amt 1000 gives PPcsAmt 0
            // and PQtyAmt 1000. Inv_Chln appends any nonblank suffix after a dash, so serial 15
            // with 'A' becomes '15-A'.
            MainQry =
            " select ItemMst.ItemName,ItemGrpMst.ItemGrpName,A.ItemId,ItemMst.ItemGrpId,A.sDate, A.Inv_Chln,A.OrdBy,A.Code,A.Entry,A.BookName,A.AccName,A.AccId, "
            + " A.ExpDt,A.ScreenId,A.DesignId,A.LotId,A.BranchId,sum(PPcs) PPcs,sum(PQty) PMtr,sum(PWeight) PWt, sum(PPcsAmt) PPcsAmt,sum(PQtyAmt) PMtrAmt,sum(PWeightAmt) PWeightAmt, "
            + " sum(PChlDetAmt) PChlDetAmt,sum(PDetAmt) PDetAmt,sum(PRtDetAmt) PRtDetAmt, "
            + " sum(MRcvDetAmt) MRcvDetAmt,sum(ProdDetAmt) ProdDetAmt,sum(SChlDetAmt) SChlDetAmt, "
            + " sum(SDetAmt) SDetAmt,sum(IssDetAmt) IssDetAmt,sum(RcvDetAmt) RcvDetAmt, "
            + " sum(PrtnPcs) PrtnPcs,sum(PrtnQty) prtnMtr,sum(PrtnWeight) PrtnWt, "
            + " sum(MSentPcs) MSentPcs,sum(MSentMtr) MSentMtr,sum(MSentWt) MSentWt, "
            + " sum(MRcvPcs) MRcvPcs,sum(MRcvMtr) MRcvMtr,sum(MRcvWt) MRcvWt, "
            + " sum(JIssPcs) JIssPcs,sum(JIssMtr) JIssMtr,sum(JIssWt) JIssWt, "
            + " sum(JRcvPcs) JRcvPcs,sum(JRcvMtr) JRcvMtr,sum(JRcvWt) JRcvWt, "
            + " sum(ProdPcs) ProdPcs,sum(ProdMtr) ProdMtr,sum(ConsPcs) ConsPcs,sum(ConsMtr) ConsMtr,sum(ConsWt) ConsWt,sum(WQty) WQty, "
            + " sum(SPcs) SPcs,sum(SQty) SMtr,sum(SWeight) SWt, "
            + " sum(SrtnPcs) SrtnPcs,sum(SrtnQty) SrtnMtr,sum(SrtnWeight) SrtnWt, "
            + " sum(IssQty) IssQty,sum(IssWeight)  IssWeight,sum( IssPcs)  IssPcs, sum(RecQty) RecQty,sum(RecWeight)  RecWeight,sum( RecPcs)  RecPcs, "
            + " sum(SAmt) SAmt "
            + " from "

            // Purchase Challan
            + " ( select isnull(ItemMst.ItemId,0) ItemId,PurcChlnMst.ChlDt sDate, ltrim(convert(nvarChar(20), PurcChlnMst.SerialNo)) + case when ltrim(isnull(PurcChlnMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(PurcChlnMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 1 as OrdBy,isnull(PurcChlnMst.Code,'') Code,isnull(PurcChlnMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " PurcChlnDet.ExpDt,isnull(PurcChlnDet.ScreenId,0) ScreenId, isnull(PurcChlnDet.DesignId,0) DesignId,isnull(PurcChlnDet.LotId,0) LotId,isnull(PurcChlnMst.BranchId,0) BranchId, " +
            " isnull(sum(PurcChlnDet.Pcs),0) PPcs,isnull(sum(PurcChlnDet.Qty),0) PQty,isnull(sum(PurcChlnDet.Weight),0) PWeight, " +
            " case when isnull(sum(PurcChlnDet.Pcs), 0) > 0 then isnull(sum(PurcChlnDet.Amt),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(PurcChlnDet.Qty), 0) > 0 then isnull(sum(PurcChlnDet.Amt),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(PurcChlnDet.Weight), 0) > 0 then isnull(sum(PurcChlnDet.Amt),0) else 0 end PWeightAmt, " +
            " isnull(sum(PurcChlnDet.Amt), 0) PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt, 0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt, " +
            " 0 as IssDetAmt, 0 as RcvDetAmt, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, " +
            " 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcChlnMst.AccId " +
            " group by isnull(ItemMst.ItemId,0),purcChlnMst.ChlDt,PurcChlnDet.ExpDt,isnull(PurcChlnDet.ScreenId,0), " +
            " ltrim(convert(nvarChar(20), PurcChlnMst.SerialNo)), isnull(PurcChlnMst.SerialChr, ''), " +
            " isnull(PurcChlnMst.Code, ''), isnull(PurcChlnMst.Entry, ''), " +
            " isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(PurcChlnDet.DesignId,0),isnull(PurcChlnDet.LotId,0),isnull(PurcChlnMst.BranchId,0) " +

            // Purchase
            " union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,PurcMst.InvDt sDate, ltrim(convert(nvarChar(20), PurcMst.InvNo)) Inv_Chln, " +
            " 1 as OrdBy,isnull(PurcMst.Code,'') Code,isnull(PurcMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " PurcDet.ExpDt,isnull(PurcDet.ScreenId,0) ScreenId,isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.LotId,0) LotId,isnull(PurcMst.BranchId,0) BranchId, " +
            " isnull(sum(PurcDet.Pcs),0) PPcs,isnull(sum(PurcDet.Qty),0) PQty,isnull(sum(PurcDet.Weight),0) PWeight, " +
            " case when isnull(sum(PurcDet.Pcs), 0) > 0 then isnull(sum(PurcDet.Amt),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(PurcDet.Qty), 0) > 0 then isnull(sum(PurcDet.Amt),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(PurcDet.Weight), 0) > 0 then isnull(sum(PurcDet.Amt),0) else 0 end PWeightAmt, " +
            " 0 as PChlDetAmt,isnull(sum(PurcDet.Amt),0) PDetAmt,0 as PRtDetAmt, 0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcMst.AccId " +
            " where isnull(PurcDet.PurcChlnDetId,0) = 0 And isnull(PurcMst.Code,'') not in ('GPUR','GOPN') " +
            " group by isnull(ItemMst.ItemId,0),purcMst.InvDt,PurcDet.ExpDt,isnull(PurcDet.ScreenId,0), " +
            " ltrim(convert(nvarChar(20), PurcMst.InvNo)), " +
            " isnull(PurcMst.Code,''),isnull(PurcMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(PurcDet.DesignId,0),isnull(PurcDet.LotId,0),isnull(PurcMst.BranchId,0) " +

            // Purchase Genfab
            " union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,PurcMst.InvDt sDate, ltrim(convert(nvarChar(20), PurcMst.InvNo)) Inv_Chln, " +
            " 1 as OrdBy,isnull(PurcMst.Code,'') Code,isnull(PurcMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " null ExpDt,0 ScreenId,0 DesignId,0 LotId,isnull(PurcMst.BranchId,0) BranchId, " +
            " isnull(sum(PurcMst.TPcs),0) PPcs,isnull(sum(PurcMst.TMtr),0) PQty,isnull(sum(PurcMst.TWt),0) PWeight, " +
            " 0 as PPcsAmt,0 as PQtyAmt,0 as PWeightAmt, 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt, 0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcMst.AccId " +
            " where 1 = 1 And isnull(PurcMst.Code,'')  in ('GPUR','GOPN')" +
            " group by isnull(ItemMst.ItemId,0),purcMst.InvDt, " +
            " ltrim(convert(nvarChar(20), PurcMst.InvNo)), " +
            " isnull(PurcMst.Code, ''),isnull(PurcMst.Entry, ''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(PurcMst.BranchId,0) " +

            // Purchase Return
            " union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,PurcRtnMst.SerialDt sDate, ltrim(convert(nvarChar(20), PurcRtnMst.SerialNo)) + case when ltrim(isnull(PurcRtnMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(PurcRtnMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 2 as OrdBy,isnull(PurcRtnMst.Code,'') Code,isnull(PurcRtnMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " PurcRtnDet.ExpDt,isnull(PurcRtnDet.ScreenId,0) ScreenId,isnull(PurcRtnDet.DesignId,0) DesignId,isnull(PurcRtnDet.LotId,0) LotId,isnull(PurcRtnMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " case when isnull(sum(PurcRtnDet.Pcs), 0) > 0 then isnull(sum(PurcRtnDet.Amt),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(PurcRtnDet.Qty), 0) > 0 then isnull(sum(PurcRtnDet.Amt),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(PurcRtnDet.Weight), 0) > 0 then isnull(sum(PurcRtnDet.Amt),0) else 0 end PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,isnull(sum(PurcRtnDet.Amt),0) PRtDetAmt, 0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " isnull(sum(PurcRtnDet.Pcs),0) PrtnPcs,isnull(sum(PurcRtnDet.Qty),0) PrtnQty,isnull(sum(PurcRtnDet.Weight),0) PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = PurcRtnMst.AccId " +
            " group by isnull(ItemMst.ItemId,0),purcRtnMst.SerialDt,PurcRtnDet.ExpDt, " +
            " ltrim(convert(nvarChar(20), PurcRtnMst.SerialNo)), isnull(PurcRtnMst.SerialChr, ''), " +
            " isnull(PurcRtnMst.Code, ''),isnull(PurcRtnMst.Entry, ''), " +
            " isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(PurcRtnDet.ScreenId,0),isnull(PurcRtnDet.DesignId,0),isnull(PurcRtnDet.LotId,0),isnull(PurcRtnMst.BranchId,0) " +

            // Mill Sent
            " Union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,MillSentMst.SerialDt sDate, ltrim(convert(nvarChar(20), MillSentMst.SerialNo)) + case when ltrim(isnull(MillSentMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(MillSentMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 2 as OrdBy,isnull(MillSentMst.Code,'') Code,isnull(MillSentMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " null ExpDt,0 ScreenId,0 DesignId,0 LotId,isnull(MillSentMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " 0 as PPcsAmt,0 as PQtyAmt,0 as PWeightAmt, 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt, " +
            " 0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, isnull(sum(MillSentMst.SPcs),0) MSentPcs,isnull(sum(MillSentMst.SMtr),0) MSentMtr,isnull(sum(MillSentMst.SWt),0) MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, " +
            " 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = MillSentMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = MillSentMst.AccId " +
            " Where isnull(MillSentMst.Code,'') = 'MSNT'" +
            " group by isnull(ItemMst.ItemId,0),MillSentMst.SerialDt, " +
            " ltrim(convert(nvarChar(20), MillSentMst.SerialNo)), isnull(MillSentMst.SerialChr, ''), " +
            " isnull(MillSentMst.Code,''),isnull(MillSentMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(MillSentMst.BranchId,0) " +

            // Mill Receive
            " Union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,MillRcvdMst.SerialDt sDate, ltrim(convert(nvarChar(20), MillRcvdMst.SerialNo)) + case when ltrim(isnull(MillRcvdMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(MillRcvdMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 1 as OrdBy,isnull(MillRcvdMst.Code,'') Code,isnull(MillRcvdMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " null ExpDt,0 ScreenId,0 DesignId,isnull(MillRcvdDet.LotId,0) LotId,isnull(MillRcvdMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " case when isnull(sum(MillRcvdDet.FPcs), 0) > 0 then isnull(sum(MillRcvdDet.Amt),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(MillRcvdDet.Fmtr), 0) > 0 then isnull(sum(MillRcvdDet.Amt),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(MillRcvdDet.FWt), 0) > 0 then isnull(sum(MillRcvdDet.Amt),0) else 0 end PWeight, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,isnull(sum(MillRcvdDet.Amt), 0) MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, isnull(sum(MillRcvdDet.FPcs),0) MRcvPcs,isnull(sum(MillRcvdDet.FMtr),0) MRcvMtr,isnull(sum(MillRcvdDet.FWt),0) MRcvWt, " +
            " 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.FItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = MillRcvdMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = MillRcvdMst.AccId " +
            " Where isnull(MillRcvdMst.Entry,'') = 'MRCV'" +
            " group by isnull(ItemMst.ItemId,0),MillRcvdMst.SerialDt, " +
            " ltrim(convert(nvarChar(20), MillRcvdMst.SerialNo)), isnull(MillRcvdMst.SerialChr, ''), " +
            " isnull(MillRcvdMst.Code,''),isnull(MillRcvdMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(MillRcvdMst.BranchId,0),isnull(MillRcvdDet.LotId,0) " +

            // Job Issue
            " Union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,JobIssMst.SerialDt sDate, ltrim(convert(nvarChar(20), JobIssMst.SerialNo)) + case when ltrim(isnull(JobIssMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(JobIssMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 2 as OrdBy,isnull(MillSentMst.Code,'') Code,isnull(MillSentMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " null ExpDt,0 ScreenId,0 DesignId,isnull(MillSentMst.LotId,0) LotId,isnull(MillSentMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " 0 as PPcsAmt,0 as PQtyAmt,0 as PWeightAmt, 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt, " +
            " 0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, " +
            " isnull(sum(MillSentMst.sPcs),0) JIssPcs,isnull(sum(MillSentMst.sMtr),0) JIssMtr,isnull(sum(MillSentMst.sWt),0) JIssWt, " +
            " 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = JobIssMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = JobIssMst.AccId " +
            " Where isnull(JobIssMst.Entry,'') = 'JBIS'" +
            " group by isnull(ItemMst.ItemId,0),JobIssMst.SerialDt, " +
            " ltrim(convert(nvarChar(20), JobIssMst.SerialNo)), isnull(JobIssMst.SerialChr, ''), " +
            " isnull(MillSentMst.Code,''),isnull(MillSentMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(MillSentMst.BranchId,0),isnull(MillSentMst.LotId,0) " +

            // Job Received
            " Union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,MillRcvdMst.SerialDt sDate, ltrim(convert(nvarChar(20), MillRcvdMst.SerialNo)) + case when ltrim(isnull(MillRcvdMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(MillRcvdMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 1 as OrdBy,isnull(MillRcvdMst.Code,'') Code,isnull(MillRcvdMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " null ExpDt,0 ScreenId,0 DesignId,isnull(MillRcvdDet.LotId,0) LotId,isnull(MillRcvdMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " case when isnull(sum(MillRcvdDet.FPcs), 0) > 0 then isnull(sum(MillRcvdDet.Amt),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(MillRcvdDet.Fmtr), 0) > 0 then isnull(sum(MillRcvdDet.Amt),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(MillRcvdDet.FWt), 0) > 0 then isnull(sum(MillRcvdDet.Amt),0) else 0 end PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, " +
            " isnull(sum(case when isnull( MillRcvdDet.Type,'') <> 'C' then  MillRcvdDet.FPcs else 0 end),0) JRcvPcs, " +
            " isnull(sum(case when isnull( MillRcvdDet.Type,'') <> 'C' then  MillRcvdDet.FMtr else 0 end),0) JRcvMtr, " +
            " isnull(sum(case when isnull( MillRcvdDet.Type,'') <> 'C' then  MillRcvdDet.FWt else 0 end),0) JRcvWt, " +
            " 0 ProdPcs,0 ProdMtr, " +
            " isnull(sum(case when isnull( MillRcvdDet.Type,'') = 'C' then  MillRcvdDet.FPcs else 0 end),0) ConsPcs, " +
            " isnull(sum(case when isnull( MillRcvdDet.Type,'') = 'C' then  MillRcvdDet.FMtr else 0 end),0) ConsMtr, " +
            " isnull(sum(case when isnull( MillRcvdDet.Type,'') = 'C' then  MillRcvdDet.FWt else 0 end),0) ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.FItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = MillRcvdMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = MillRcvdMst.AccId " +
            " Where isnull(MillRcvdMst.Entry,'') = 'JRCV'" +
            " group by isnull(ItemMst.ItemId,0),MillRcvdMst.SerialDt, " +
            " ltrim(convert(nvarChar(20), MillRcvdMst.SerialNo)), isnull(MillRcvdMst.SerialChr, ''), " +
            " isnull(MillRcvdMst.Code, ''),isnull(MillRcvdMst.Entry, ''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(MillRcvdMst.BranchId,0),isnull(MillRcvdDet.LotId,0) " +

            // Production
            " Union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,ProdMst.SerialDt sDate, ltrim(convert(nvarChar(20), ProdMst.SerialNo)) Inv_Chln, " +
            " 1 as OrdBy,isnull(ProdMst.Code,'') Code,isnull(ProdMst.Entry,'') Entry, 'Production' as BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " ProdMst.ExpDt,0 ScreenId,0 DesignId,isnull(ProdMst.LotId,0) LotId,isnull(ProdMst.BranchId,0) BranchId, " +
            " isnull(sum(ProdDet.Qty), 0) PPcs,0 as PQty,0 as PWeight, " +
            " case when isnull(sum(ProdDet.Qty),0) > 0 then isnull(sum(ProdDet.Amount),0) else 0 end PPcsAmt,0 as PQtyAmt,0 as PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,isnull(sum(ProdDet.Amount),0) ProdDetAmt, " +
            " 0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs, " +
            " 0 ProdMtr, " +
            " 0 ConsPcs, " +
            " case when isnull(ProdMst.Status,'') = 'P' then 0 else isnull(sum(ProdDet.Qty),0) end ConsMtr, " +
            " 0 ConsWt, " +
            " case when isnull(ProdMst.Status,'') = 'P' then 0 else isnull(sum(ProdDet.WQty),0) end WQty, " +
            " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ProdId = ProdDet.ProdId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = ProdMst.AccId " +
            " Where isnull(ProdMst.Entry,'') = 'PROD'" +
            " group by isnull(ItemMst.ItemId,0),ProdMst.SerialDt,ProdMst.ExpDt, " +
            " ltrim(convert(nvarChar(20), ProdMst.SerialNo)), " +
            " isnull(ProdMst.Code,''),isnull(ProdMst.Entry,''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0),isnull(ProdMst.Status,''), " +
            " isnull(ProdMst.LotId,0),isnull(ProdMst.BranchId,0) " +

            // Production Waste
            " Union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,ProdMst.SerialDt sDate, ltrim(convert(nvarChar(20), ProdMst.SerialNo)) Inv_Chln, " +
            " 2 as OrdBy,isnull(ProdMst.Code,'') Code,isnull(ProdMst.Entry,'') Entry, 'Production' as BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " ProdMst.ExpDt,0 ScreenId,0 DesignId,isnull(ProdMst.LotId,0) LotId,isnull(ProdMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " 0 as PPcsAmt,0 as PQtyAmt,0 as PWeightAmt, 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt, " +
            " 0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs, " +
            " case when isnull(ProdMst.Status,'') = 'P' then 0 else isnull(sum(ProdMst.NetQty),0) end ProdMtr, " +
            " 0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = ProdMst.AccId " +
            " Where isnull(ProdMst.Entry,'') = 'PROD'" +
            " group by isnull(ItemMst.ItemId,0),ProdMst.SerialDt, " +
            " ltrim(convert(nvarChar(20), ProdMst.SerialNo)), " +
            " isnull(ProdMst.Code,''),isnull(ProdMst.Entry,''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(ProdMst.Status,''), ProdMst.ExpDt,isnull(ProdMst.LotId,0),isnull(ProdMst.BranchId,0) " +

            // Cutting Production
            " Union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,ProdMst.SerialDt sDate, ltrim(convert(nvarChar(20), ProdMst.SerialNo)) Inv_Chln, " +
            " 2 as OrdBy,isnull(ProdMst.Code,'') Code,isnull(ProdMst.Entry,'') Entry, 'Production' as BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " ProdMst.ExpDt,0 ScreenId,0 DesignId,isnull(ProdMst.LotId,0) LotId,isnull(ProdMst.BranchId,0) BranchId, " +
            " isnull(sum(ProdDet.Qty),0) PPcs,0 as PQty,0 as PWeight, " +
            " case when isnull(sum(ProdDet.Qty), 0) > 0 then isnull(sum(ProdDet.Amount),0) else 0 end PPcsAmt,0 as PQtyAmt,0 as PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt, " +
            " 0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " isnull(sum(ProdDet.FPcs),0) ProdPcs,isnull(sum(ProdDet.Qty),0) ProdMtr,0 ConsPcs,0.00 ConsMtr,0 ConsWt,isnull(sum(ProdDet.WQty),0) WQty, " +
            " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ProdId = ProdDet.ProdId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = ProdMst.AccId " +
            " Where isnull(ProdMst.Entry,'') = 'CUTT' " +
            " group by isnull(ItemMst.ItemId,0),ProdMst.SerialDt,ProdMst.ExpDt, " +
            " ltrim(convert(nvarChar(20), ProdMst.SerialNo)), " +
            " isnull(ProdMst.Code,''),isnull(ProdMst.Entry,''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(ProdMst.LotId,0),isnull(ProdMst.BranchId,0) " +

            // Production Consumption
            " Union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,ProdMst.SerialDt sDate, ltrim(convert(nvarChar(20), ProdMst.SerialNo)) Inv_Chln, " +
            " 2 as OrdBy,isnull(ProdMst.Code,'') Code,isnull(ProdMst.Entry,'') Entry, 'Production' as BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " ProdMst.ExpDt,0 ScreenId,0 DesignId,isnull(ProdMst.LotId,0) LotId,isnull(ProdMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " 0 as PPcsAmt,0 as PQtyAmt,0 as PWeightAmt, 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt, " +
            " 0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs,0.00 ProdMtr, " +
            " isnull(sum(ProdMst.Pcs),0) ConsPcs,isnull(sum(ProdMst.ProdQty),0) ConsMtr,0 ConsWt,0 WQty, " +
            " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = ProdMst.AccId " +
            " Where isnull(ProdMst.Entry,'') = 'CUTT' " +
            " group by isnull(ItemMst.ItemId,0),ProdMst.SerialDt, " +
            " ltrim(convert(nvarChar(20), ProdMst.SerialNo)), " +
            " isnull(ProdMst.Code,''),isnull(ProdMst.Entry,''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " ProdMst.ExpDt,isnull(ProdMst.LotId,0),isnull(ProdMst.BranchId,0) " +

            // Sales Challan
            " Union All" +
            " select isnull(ItemMst.ItemId,0) ItemId,SaleChlnMst.ChlDt sDate, ltrim(convert(nvarChar(20), SaleChlnMst.ChlNo)) + case when ltrim(isnull(SaleChlnMst.ChlChr,'')) <> '' then '-' + ltrim(isnull(SaleChlnMst.ChlChr, '')) else '' end Inv_Chln, " +
            " 2 as OrdBy,isnull(SaleChlnMst.Code,'') Code,isnull(SaleChlnMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " SaleChlnDet.ExpDt,isnull(SaleChlnDet.ScreenId,0) ScreenId,isnull(SaleChlnDet.DesignId,0) DesignId,isnull(SaleChlnDet.LotId,0) LotId,isnull(SaleChlnMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " case when isnull(sum(SaleChlnDet.Pcs), 0) > 0 then isnull(sum(SaleChlnDet.Amount),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(SaleChlnDet.Qty), 0) > 0 then isnull(sum(SaleChlnDet.Amount),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(SaleChlnDet.Weight), 0) > 0 then isnull(sum(SaleChlnDet.Amount),0) else 0 end PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt,isnull(sum(SaleChlnDet.Amount), 0) SChlDetAmt,0 as SDetAmt, " +
            " 0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, isnull(sum(SaleChlnDet.Pcs),0) SPcs,isnull(sum(SaleChlnDet.Qty),0) SQty,isnull(sum(SaleChlnDet.Weight),0) SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,isnull(Sum(SaleChlnDet.Amount),0) SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleChlnMst.AccId " +
            " group by isnull(ItemMst.ItemId,0),SaleChlnMst.ChlDt,SaleChlnDet.ExpDt,isnull(SaleChlnDet.ScreenId,0), " +
            " ltrim(convert(nvarChar(20), SaleChlnMst.ChlNo)), isnull(SaleChlnMst.ChlChr, ''), " +
            " isnull(SaleChlnMst.Code,''),isnull(SaleChlnMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(SaleChlnDet.DesignId,0),isnull(SaleChlnDet.LotId,0),isnull(SaleChlnMst.BranchId,0) " +

            // Sale
            " Union All  " +
            " select isnull(ItemMst.ItemId,0) ItemId,SaleMst.InvDt sDate, ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, '')) else '' end Inv_Chln, " +
            " 2 as OrdBy,isnull(SaleMst.Code,'') Code,isnull(SaleMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " SaleDet.ExpDt,isnull(SaleDet.ScreenId,0) ScreenId,isnull(SaleDet.DesignId,0) DesignId,isnull(SaleDet.LotId,0) LotId,isnull(SaleMst.BranchId,0) BranchId, " +
            " 0 as PPcs,0 as PQty,0 as PWeight, " +
            " 0 as PPcsAmt, " +
            " 0 as PQtyAmt, " +
            " 0 as PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,isnull(sum(SaleDet.Amt), 0) SDetAmt, " +
            " 0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, isnull(sum(SaleDet.Pcs),0) SPcs,isnull(sum(SaleDet.Qty),0) SQty,isnull(sum(SaleDet.Weight),0) SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,isnull(Sum(SaleDet.Amt),0) SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleMst.AccId " +
            " where isnull(SaleDet.SaleChlnDetId,0) = 0 And isnull(SaleDet.SaleChlnId,0) = 0 And isnull(SaleMst.Code,'') Not In ('DRCT', 'DRSL') " +
            " group by isnull(ItemMst.ItemId,0),SaleMst.InvDt,SaleDet.ExpDt, " +
            " ltrim(convert(nvarChar(20), SaleMst.InvNo)), isnull(SaleMst.InvChr, ''), " +
            " isnull(SaleMst.Code,''),isnull(SaleMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(SaleDet.ScreenId,0),isnull(SaleDet.DesignId,0),isnull(SaleDet.LotId,0),isnull(SaleMst.BranchId,0) " +

            // Sales Return
            " union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,SaleRtnMst.SerialDt sDate, ltrim(convert(nvarChar(20), SaleRtnMst.SerialNo)) + case when ltrim(isnull(SaleRtnMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(SaleRtnMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 1 as OrdBy,isnull(SaleRtnMst.Code,'') Code,isnull(SaleRtnMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " SaleRtnDet.ExpDt,isnull(SaleRtnDet.ScreenId,0) ScreenId,isnull(SaleRtnDet.DesignId,0) DesignId,isnull(SaleRtnDet.LotId,0) LotId,isnull(SaleRtnMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " case when isnull(sum(SaleRtnDet.Pcs), 0) > 0 then isnull(sum(SaleRtnDet.Amt),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(SaleRtnDet.Qty), 0) > 0 then isnull(sum(SaleRtnDet.Amt),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(SaleRtnDet.Weight), 0) > 0 then isnull(sum(SaleRtnDet.Amt),0) else 0 end PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs, 0 PrtnQty, 0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, " +
            " 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, isnull(sum(SaleRtnDet.Pcs),0) SrtnPcs,isnull(sum(SaleRtnDet.Qty),0) SrtnQty,isnull(sum(SaleRtnDet.Weight),0) SrtnWeight, 0 as SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = SaleRtnMst.AccId " +
            " group by isnull(ItemMst.ItemId,0),SaleRtnMst.SerialDt,SaleRtnDet.ExpDt, " +
            " ltrim(convert(nvarChar(20), SaleRtnMst.SerialNo)), isnull(SaleRtnMst.SerialChr, ''), " +
            " isnull(SaleRtnMst.Code,''),isnull(SaleRtnMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(SaleRtnDet.ScreenId,0),isnull(SaleRtnDet.DesignId,0),isnull(SaleRtnDet.LotId,0),isnull(SaleRtnMst.BranchId,0) " +

            // Issue
            " union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,IssueMst.SerialDt sDate, ltrim(convert(nvarChar(20), IssueMst.SerialNo)) + case when ltrim(isnull(IssueMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(IssueMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 2 as OrdBy,isnull(IssueMst.Code,'') Code,isnull(IssueMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " null ExpDt,isnull(IssueDet.ScreenId,0) ScreenId,0 DesignId,isnull(IssueDet.LotId,0) LotId,isnull(IssueMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " case when isnull(sum(IssueDet.Pcs), 0) > 0 then isnull(sum(IssueDet.Amt),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(IssueDet.Qty), 0) > 0 then isnull(sum(IssueDet.Amt),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(IssueDet.Weight), 0) > 0 then isnull(sum(IssueDet.Amt),0) else 0 end PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt,isnull(sum(IssueDet.Amt),0) IssDetAmt,0 as RcvDetAmt, " +
            " 0 PrtnPcs, 0 PrtnQty, 0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight, 0 as SAmt,  isnull(sum(IssueDet.Qty),0) IssQty,isnull(sum(IssueDet.Weight),0) IssWeight,isnull(sum(IssueDet.Pcs),0) IssPcs, 0.00 RecQty,0.00 RecWeight,0.00 RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.IssueDet on IssueDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.IssueMst on IssueMst.IssueId = IssueDet.IssueId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = IssueMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = IssueMst.AccId " +
            " group by isnull(ItemMst.ItemId,0),IssueMst.SerialDt,isnull(IssueDet.ScreenId,0), " +
            " ltrim(convert(nvarChar(20), IssueMst.SerialNo)), isnull(IssueMst.SerialChr, ''), " +
            " isnull(IssueMst.Code,''),isnull(IssueMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(IssueDet.LotId,0),isnull(IssueMst.BranchId,0) " +

            // Receive
            " union All " +
            " select isnull(ItemMst.ItemId,0) ItemId,RcvdMst.SerialDt sDate, ltrim(convert(nvarChar(20), RcvdMst.SerialNo)) + case when ltrim(isnull(RcvdMst.SerialChr,'')) <> '' then '-' + ltrim(isnull(RcvdMst.SerialChr, '')) else '' end Inv_Chln, " +
            " 1 as OrdBy,isnull(RcvdMst.Code,'') Code,isnull(RcvdMst.Entry,'') Entry, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId, " +
            " null ExpDt,isnull(RcvdDet.ScreenId,0) ScreenId,0 DesignId,isnull(RcvdDet.LotId,0) LotId,isnull(RcvdMst.BranchId,0) BranchId, " +
            " 0 PPcs,0 PQty,0 PWeight, " +
            " case when isnull(sum(RcvdDet.Pcs), 0) > 0 then isnull(sum(RcvdDet.Amt),0) else 0 end PPcsAmt, " +
            " case when isnull(sum(RcvdDet.Qty), 0) > 0 then isnull(sum(RcvdDet.Amt),0) else 0 end PQtyAmt, " +
            " case when isnull(sum(RcvdDet.Weight), 0) > 0 then isnull(sum(RcvdDet.Amt),0) else 0 end PWeightAmt, " +
            " 0 as PChlDetAmt,0 as PDetAmt,0 as PRtDetAmt,0 as MRcvDetAmt,0 as ProdDetAmt,0 as SChlDetAmt,0 as SDetAmt,0 as IssDetAmt,isnull(sum(RcvdDet.Amt),0) RcvDetAmt, " +
            " 0 PrtnPcs, 0 PrtnQty, 0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, " +
            " 0 ProdPcs,0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt,0 WQty, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight, 0 as SAmt, 0.00 IssQty,0.00 IssWeight,0.00 IssPcs, isnull(sum(RcvdDet.Qty),0) RecQty,isnull(sum(RcvdDet.Weight),0) RecWeight,isnull(sum(RcvdDet.Pcs),0) RecPcs " +
            " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.RcvdDet on RcvdDet.ItemId = ItemMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.RcvdMst on RcvdMst.RcvdId = RcvdDet.RcvdId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = RcvdMst.BookId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = RcvdMst.AccId " +
            " group by isnull(ItemMst.ItemId,0),RcvdMst.SerialDt,isnull(RcvdDet.ScreenId,0), " +
            " ltrim(convert(nvarChar(20), RcvdMst.SerialNo)), isnull(RcvdMst.SerialChr, ''), " +
            " isnull(RcvdMst.Code,''),isnull(RcvdMst.Entry,''), isnull(BookMst.AccName, ''), isnull(AccMst.AccName, ''),isnull(AccMst.AccId,0), " +
            " isnull(RcvdDet.LotId,0),isnull(RcvdMst.BranchId,0) )" +

            " as A " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = A.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
            " group by A.ItemId,A.sDate,A.Inv_Chln,A.OrdBy,A.Code,A.Entry,A.BookName,A.AccName,A.AccId,A.ExpDt,A.ScreenId,A.DesignId,A.LotId, A.BranchId,ItemMst.ItemName,ItemMst.ItemGrpId,ItemGrpMst.ItemGrpName";

            // CREATE VIEW must be the only statement in its batch, so it runs in a separate call
            // after the DROP. It is not schema-qualified by USE, so it relies on the earlier USE
            // still being in effect on the same session. The body names every table as
            // <database>.dbo.<table>, so the view reads from the database held in
            // GlobalVars.gCurDatabase at creation time. If that value changes later, these views
            // are not rebuilt until this method runs again. Any syntax or column error in MainQry
            // surfaces here, after the old view has already been dropped, so the view is missing
            // until a successful run.
            BaseClass.ExecuteSQL("CREATE View [dbo].[" + vStr + "] As " + MainQry);

            // Builds View_ItemStockSumm, one row per item with no voucher, date, lot or branch
            // split. Each branch groups by item alone, and the outer query sums the branches per
            // item. Its column list is shorter than View_ItemStock's. It has no amount columns
            // except SAmt, no Issue or Receive branches and no cutting branches, so the same rules
            // of position and column count apply only within this query. Its Production
            // Consumption branch reads ProdDet.Qty for 'PROD' entries without the Status 'P' check
            // used in the voucher view. Its Production Waste branch sums ProdMst.NetQty without
            // that check as well. Totals here therefore need not equal a sum of View_ItemStock
            // rows. As in the voucher view, branches without a WHERE add a zero row for every
            // item, so every item in ItemMst appears at least once. Branches with a WHERE do not
            // add such rows.
            MainQry =
            " select ItemMst.ItemName,ItemGrpMst.ItemGrpName,A.ItemId,ItemMst.ItemGrpId,sum(PPcs) PPcs,sum(PQty) PMtr,sum(PWeight) PWt, sum(PrtnPcs) PrtnPcs,sum(PrtnQty) prtnMtr,sum(PrtnWeight) PrtnWt, sum(MSentPcs) MSentPcs,sum(MSentMtr) MSentMtr,sum(MSentWt) MSentWt, sum(MRcvPcs) MRcvPcs,sum(MRcvMtr) MRcvMtr,sum(MRcvWt) MRcvWt, sum(JIssPcs) JIssPcs,sum(JIssMtr) JIssMtr,sum(JIssWt) JIssWt, sum(JRcvPcs) JRcvPcs,sum(JRcvMtr) JRcvMtr,sum(JRcvWt) JRcvWt, sum(ProdMtr) ProdMtr,sum(ConsPcs) ConsPcs,sum(ConsMtr) ConsMtr,sum(ConsWt) ConsWt, sum(SPcs) SPcs,sum(SQty) SMtr,sum(SWeight) SWt, sum(SrtnPcs) SrtnPcs,sum(SrtnQty) SrtnMtr,sum(SrtnWeight) SrtnWt, sum(SAmt) SAmt from  ( "
            + " select isnull(ItemMst.ItemId,0) ItemId,  "
            + " isnull(sum(PurcChlnDet.Pcs),0) PPcs,isnull(sum(PurcChlnDet.Qty),0) PQty,isnull(sum(PurcChlnDet.Weight),0) PWeight, "
            + " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.ItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId "
            + " group by isnull(ItemMst.ItemId,0) "

            + " union All "
            + " select isnull(ItemMst.ItemId,0) ItemId, isnull(sum(PurcDet.Pcs),0) PPcs,isnull(sum(PurcDet.Qty),0) PQty,isnull(sum(PurcDet.Weight),0) PWeight, "
            + " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.ItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId "
            + " where isnull(PurcDet.PurcChlnDetId,0) = 0 And isnull(PurcMst.Code,'') not in ('GPUR','GOPN') "
            + " group by isnull(ItemMst.ItemId,0) "

            + " union All "
            + " select isnull(ItemMst.ItemId,0) ItemId, isnull(sum(PurcMst.TPcs),0) PPcs,isnull(sum(PurcMst.TMtr),0) PQty,isnull(sum(PurcMst.TWt),0) PWeight, "
            + " 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.ItemId = ItemMst.ItemId where 1 = 1 And isnull(PurcMst.Code,'')  in ('GPUR','GOPN')"
            + " group by isnull(ItemMst.ItemId,0) "

            // Purchase Return
            + " union All "
            + " select isnull(ItemMst.ItemId,0) ItemId, "
            + " 0 PPcs,0 PQty,0 PWeight,isnull(sum(PurcRtnDet.Pcs),0) PrtnPcs,isnull(sum(PurcRtnDet.Qty),0) PrtnQty,isnull(sum(PurcRtnDet.Weight),0) PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.ItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = PurcRtnDet.PurcRtnId "
            + " group by isnull(ItemMst.ItemId,0) "

            // Mill Sent
            + " Union All "
            + " select isnull(ItemMst.ItemId,0) ItemId,"
            + " 0 PPcs,0 PQty,0 PWeight,0 PrtnPcs,0 PrtnQty,0 PrtnWeight,isnull(sum(MillSentMst.SPcs),0) MSentPcs,isnull(sum(MillSentMst.SMtr),0) MSentMtr,isnull(sum(MillSentMst.SWt),0) MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.ItemId = ItemMst.ItemId"
            + " Where isnull(MillSentMst.Code,'') = 'MSNT'"
            + " group by isnull(ItemMst.ItemId,0) "

            // Mill Receive
            + " Union All "
            + " select isnull(ItemMst.ItemId,0) ItemId,"
            + " 0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, isnull(sum(MillRcvdDet.FPcs),0) MRcvPcs,isnull(sum(MillRcvdDet.FMtr),0) MRcvMtr,isnull(sum(MillRcvdDet.FWt),0) MRcvWt, "
            + " 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.FItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId "
            + " Where isnull(MillRcvdMst.Entry,'') = 'MRCV'"
            + " group by isnull(ItemMst.ItemId,0) "

            // Job Issue
            + " Union All "
            + " select isnull(ItemMst.ItemId,0) ItemId,"
            + " 0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, "
            + " isnull(sum(MillSentMst.sPcs),0) JIssPcs,isnull(sum(MillSentMst.sMtr),0) JIssMtr,isnull(sum(MillSentMst.sWt),0) JIssWt, "
            + " 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.ItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId"
            + " Where isnull(JobIssMst.Entry,'') = 'JBIS'"
            + " group by isnull(ItemMst.ItemId,0) "

            // Job Received
            + " Union All "
            + " select isnull(ItemMst.ItemId,0) ItemId,"
            + " 0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, "
            + " isnull(sum(case when isnull( MillRcvdDet.Type,'') <> 'C' then  MillRcvdDet.FPcs else 0 end),0) JRcvPcs, "
            + " isnull(sum(case when isnull( MillRcvdDet.Type,'') <> 'C' then  MillRcvdDet.FMtr else 0 end),0) JRcvMtr, "
            + " isnull(sum(case when isnull( MillRcvdDet.Type,'') <> 'C' then  MillRcvdDet.FWt else 0 end),0) JRcvWt, "
            + " 0 ProdMtr, "
            + " isnull(sum(case when isnull( MillRcvdDet.Type,'') = 'C' then  MillRcvdDet.FPcs else 0 end),0) ConsPcs, "
            + " isnull(sum(case when isnull( MillRcvdDet.Type,'') = 'C' then  MillRcvdDet.FMtr else 0 end),0) ConsMtr, "
            + " isnull(sum(case when isnull( MillRcvdDet.Type,'') = 'C' then  MillRcvdDet.FWt else 0 end),0) ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.FItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId "
            + " Where isnull(MillRcvdMst.Entry,'') = 'JRCV'"
            + " group by isnull(ItemMst.ItemId,0) "

            // Production Consumption
            + " Union All "
            + " select isnull(ItemMst.ItemId,0) ItemId,"
            + " 0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, "
            + " 0 ProdMtr,0 ConsPcs, isnull(sum(ProdDet.Qty),0) ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdDet.ItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ProdId = ProdDet.ProdId "
            + " Where isnull(ProdMst.Entry,'') = 'PROD'"
            + " group by isnull(ItemMst.ItemId,0) "

            // Production Waste
            + " Union All "
            + " select isnull(ItemMst.ItemId,0) ItemId,"
            + " 0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, "
            + " isnull(sum(ProdMst.NetQty),0) ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,0 SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ItemId = ItemMst.ItemId"
            + " Where isnull(ProdMst.Entry,'') = 'PROD'"
            + " group by isnull(ItemMst.ItemId,0) "

            // Sales Challan
            + " Union All"
            + " select isnull(ItemMst.ItemId,0) ItemId,"
            + " 0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " isnull(sum(SaleChlnDet.Pcs),0) SPcs,isnull(sum(SaleChlnDet.Qty),0) SQty,isnull(sum(SaleChlnDet.Weight),0) SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,isnull(Sum(SaleChlnDet.Amount),0) SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.ItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
            + " group by isnull(ItemMst.ItemId,0) "

            // Sale
            + " Union All "
            + " select isnull(ItemMst.ItemId,0) ItemId,"
            + " 0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs,0 PrtnQty,0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " isnull(sum(SaleDet.Pcs),0) SPcs,isnull(sum(SaleDet.Qty),0) SQty,isnull(sum(SaleDet.Weight),0) SWeight, 0 SrtnPcs,0 SrtnQty,0 SrtnWeight,isnull(Sum(SaleDet.Amt),0) SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.ItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId "
            + " where isnull(SaleDet.SaleChlnDetId,0) = 0 and isnull(SaleDet.SaleChlnId,0) = 0 And isnull(SaleMst.Code,'') Not In ('DRCT', 'DRSL') "
            + " group by isnull(ItemMst.ItemId,0) "

            // Sales Return
            + " union All "
            + " select isnull(ItemMst.ItemId,0) ItemId, "
            + " 0 PPcs,0 PQty,0 PWeight, 0 PrtnPcs, 0 PrtnQty, 0 PrtnWeight, 0 MSentPcs,0 MSentMtr,0 MSentWt, 0 MRcvPcs,0 MRcvMtr,0 MRcvWt, 0 JIssPcs,0 JIssMtr,0 JIssWt, 0 JRcvPcs,0 JRcvMtr,0 JRcvWt, 0 ProdMtr,0 ConsPcs,0 ConsMtr,0 ConsWt, "
            + " 0 SPcs,0 SQty,0 SWeight, isnull(sum(SaleRtnDet.Pcs),0) SrtnPcs,isnull(sum(SaleRtnDet.Qty),0) SrtnQty,isnull(sum(SaleRtnDet.Weight),0) SrtnWeight, 0 as SAmt "
            + " from "
            + " " + GlobalVars.gCurDatabase + ".dbo.ItemMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.ItemId = ItemMst.ItemId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnDet.SaleRtnId "
            + " group by isnull(ItemMst.ItemId,0))" +
            " as A " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = A.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
            " group by A.ItemId,ItemMst.ItemName,ItemMst.ItemGrpId,ItemGrpMst.ItemGrpName";

            // vStr is switched only now, after MainQry already holds the summary body. This keeps
            // the DROP and the CREATE below aimed at View_ItemStockSumm.
            vStr = "View_ItemStockSumm";
            // Same drop-if-exists pattern as View_ItemStock. It is repeated per view because each
            // name must be checked on its own.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                "SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + vStr + "]') AND OBJECTPROPERTY(id, N'IsView') = 1) " +
                "BEGIN        DROP View [" + vStr + "] END ");

            // Creates the per-item summary view from the MainQry built at line 432.
            BaseClass.ExecuteSQL("CREATE View [dbo].[" + vStr + "] As " + MainQry);

            // View_JrnlChqSumm needs no MainQry; its body is written inline in the CREATE below.
            vStr = "View_JrnlChqSumm";
            // Drops the old journal view so the CREATE that follows does not fail on an existing
            // name.
            BaseClass.ExecuteSQL("USE [" + GlobalVars.gCurDatabase + "]\n" +
                        "SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + vStr + "]') AND OBJECTPROPERTY(id, N'IsView') = 1) " +
                        "BEGIN        DROP View [" + vStr + "] END ");

            // Sums bank journal entries (Code 'BVR') that have no cheque number, one row per date,
            // debit account, cheque value and cheque bank. Only groups with at least two entries
            // survive the HAVING count(JournalId) > 1 filter, so a single entry never shows here.
            // A blank cheque passes when it is NULL, empty or only spaces, because of isnull,
            // ltrim and len. Cheque is grouped as stored, so a NULL cheque and an empty-string
            // cheque fall into separate rows. CrAcId comes from a correlated TOP 1 with no ORDER
            // BY, so when a group holds several credit accounts, which one is returned is not
            // fixed. That subquery matches on J.Cheque = JournalMst.Cheque, and a NULL cheque
            // equals nothing, so such groups get a NULL CrAcId rather than 0. The subquery also
            // does not filter on Code, so it can pick a row of another voucher type with the same
            // date, debit account and cheque. Amount and AmountUSD are wrapped in isnull, so a
            // group whose amounts are all NULL yields 0.
            BaseClass.ExecuteSQL("CREATE View [dbo].[" + vStr + "] As " +
                " select JournalMst.Date,JournalMst.DrAcId,JournalMst.Cheque,isnull(JournalMst.ChqBankId,0) ChqBankId, "
                + " (select Top 1 isnull(CrAcId, 0) from JournalMst J where J.Date = JournalMst.Date and J.DrAcId = JournalMst.DrAcId and J.Cheque = JournalMst.Cheque ) CrAcId, "
                + " isnull(sum(Amount),0) Amount,isnull(sum(AmountUSD),0) AmountUSD From " + GlobalVars.gCurDatabase + ".dbo.JournalMst "
                + " Where isnull(Code,'') in ('BVR') And len(ltrim(isnull(Cheque,''))) = 0 "
                + " Group by Date,DrAcId,Cheque,isnull(JournalMst.ChqBankId,0) having count(JournalId) > 1");
        }
        #endregion
    }
}
