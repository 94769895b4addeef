/*
 * Guards the editing of a purchase entry and builds the flat table that purchase invoices are
 * printed from. Before an edit, the form checks for linked bank, cash or return entries and for
 * linked job or mill issues, and it locks the header fields when the entry is already in use.
 * GetPrintTable builds a WHERE clause from the caller's filters and a set of tax-rate columns read
 * from PurcDet. It then runs one large query that returns one row per detail line, with company,
 * party and totals columns repeated on every row. Afterwards, in memory, it clears the new GST
 * number where that does not apply and fills per-invoice totals into the Sum columns.
 * ToSerialNoList cleans the typed bill-number list that the WHERE clause uses.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Imaging;
using MySql.Data.MySqlClient;
using Transaction.Models;
using Transaction.Models.PurcMst;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction
{
  public partial class frmPurcMst : frmNavigation
  {

    /// <summary>
    /// Runs before the current purchase goes into edit mode, and setting e.Cancel stops the edit.
    /// The order matters: the user's confirmation is checked first, and the job or mill lock is
    /// applied only when the edit goes ahead.
    /// </summary>
    private void frmPurcMst_EditBefore_Click(object sender, CancelEventArgs e)
    {
      // FindRelatedData is asked about the current PurcId under the table key "PURCMST" and this
      // form's Entry and Code. When it returns true, the user must confirm before editing goes on.
      if (bindingSource.Current != null && BaseClass.FindRelatedData(((PurcMst)bindingSource.Current).PurcId.ToInt32(), "PURCMST", Entry, Code) == true)
      {
        if (MessageBox.Show(this, "Entry Has Bank/Cash/Purchase Return Transction. \nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
        {
          // Answering No cancels the edit and skips the job or mill check below.
          e.Cancel = true;
          return;
        }
      }
      if (e.Cancel == true)
      {
        return;
      }
      if (bindingSource.Current != null)
      {
        using (DataTable dt = new DataTable())
        {
          // Looks for mill-sent rows whose PurcDetId belongs to any detail line of the current
          // purchase. The job-issue serial is preferred when it is above zero, and otherwise the
          // mill-sent serial is shown. Only the first match is read.
          string strCmd = "Select top 1 case when isnull(JobIssMst.SerialNo,0) > 0 then isnull(JobIssMst.SerialNo,0) else isnull(MillSentMst.SerialNo,0) end SerialNo " +
          " from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
          " Where isnull( MillSentMst.PurcDetId,0) in " +
          " ( select isnull(PurcDetId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
          "  Where isnull(PurcDet.PurcId,0) = " + ((PurcMst)bindingSource.Current).PurcId.ToInt32() + ")";
          BaseClass.FillTable(dt, strCmd);
          if (dt.Rows.Count > 0)
          {
            MessageBox.Show("This Purchase found in Job/Mill Issue Serial.No : " + dt.Rows[0]["SerialNo"].Tostring() + "\nYou can not change book,Account and serial number.", "Alert Message!");
            // The edit still goes ahead, but book, account and serial fields are locked and no new
            // grid rows can be added, so the linked issue stays consistent with this purchase.
            cboBookId.Enabled = cboAccId.Enabled = txtSerialChr.Enabled = txtSerialNo.Enabled = txtSerialDt.Enabled = false;
            grdPurc.AllowUserToAddRows = false;
          }
        }
      }
    }


    /// <summary>
    /// Returns one row per purchase detail line for every purchase that matches the filters. Each
    /// row also carries company data, header data, per-rate tax columns, optional add/less columns
    /// and per-invoice totals. A purchase with no detail lines still gives one row with empty or
    /// zero detail fields, because PurcDet is left-joined.
    /// </summary>
    private System.Data.DataTable GetPrintTable(
                int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", int nAccId = 0, string billNoStr = "", int nBookId = 0,
                int nAgentId = 0, int nAcGrpId = 0, DateTime? FDate = default(DateTime?), DateTime? TDate = default(DateTime?), string filename = "")
    {
      DateTime tDate = DateTime.Now; tDate.ToShortDateString(); tDate = DateTime.Now; tDate.ToShortTimeString();


      // The default filter is an inclusive serial range. For example, nFInvNo 10 and nTInvNo 12
      // select serials 10, 11 and 12. A null serial counts as 0.
      string cWhereCond = " where isnull(PurcMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + "";
      if (billNoStr.Trim() != "")
      {
        // A bill-number list replaces the serial range entirely. Because of the else-if, the
        // account filter is then not applied either.
        cWhereCond = " where isnull(PurcMst.SerialNo,0) In (" + ToSerialNoList(billNoStr) + ")";
      }
      else if (nAccId > 0)
      {
        cWhereCond = cWhereCond +
        " And isnull(PurcMst.AccId,0) = " + nAccId.ToString() + "";
      }

      // The book filter needs both a positive id and non-empty text in the book combo box.
      if (nBookId > 0 && cboBookId.Text.Tostring().Trim() != "")
      {
        cWhereCond = cWhereCond + " And isnull(PurcMst.BookId,0) = " + nBookId.ToString() + "";
      }

      if (nAgentId > 0)
      {
        cWhereCond = cWhereCond + " And isnull(PurcMst.AgentId,0) = " + nAgentId.ToString() + "";
      }
      if (nAcGrpId > 0)
      {
        // The group comes from the party's AccMst row, which the main query joins as AccMst on
        // PurcMst.AccId.
        cWhereCond = cWhereCond + " And isnull(AccMst.AcGrpId,0) = " + nAcGrpId.ToString() + "";
      }

      // The date range is added only when both FDate and TDate convert to a year after 1911.
      // Otherwise no date condition is applied.
      tDate = FDate.ToDateTime();
      if (tDate.Year > 1911)
      {
        tDate = TDate.ToDateTime();
        if (tDate.Year > 1911)
        {
          cWhereCond = cWhereCond + " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " " +
          " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
        }
      }

      // These four conditions are always added and must match exactly. An empty cTaxType therefore
      // selects only purchases whose TaxType is null or blank, not every tax type.
      cWhereCond = cWhereCond + " And isnull(PurcMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C") + "" +
            " And isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + "" +
            " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + "" +
            " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C") + "";

      // cItemStr holds per-line rate columns, cItemSum holds zero placeholders for their invoice
      // totals, and cAddVAt lists the column names that are totalled later.
      string cItemStr = ""; string cItemSum = "";
      List<string> cAddVAt = new List<string>();
      using (DataTable dt = new DataTable())
      {
        // This query reads every PurcDet row, not only the invoices being printed. So the set of
        // rate columns is the same for any call, and each distinct VatPer/CessPer pair gives one
        // group.
        string cVat = " Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt " +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet group by isnull(VatPer,0),isnull(CessPer,0)";
        BaseClass.FillTable(dt, cVat);
        foreach (DataRow dr in dt.Rows)
        {
          // Column names carry the rate as a number. For example, VatPer 12 gives VatPer_12,
          // VatAmt_12 and VatGAmt_12. The "AVat" names are keyed by CessPer instead.
          string VatPer = "VatPer_" + dr["VatPer"].Tostring().ToDouble();
          string VatAmt = "VatAmt_" + dr["VatPer"].Tostring().ToDouble();
          string AVatPer = "AVatPer_" + dr["CessPer"].Tostring().ToDouble();
          string AVatAmt = "AVatAmt_" + dr["CessPer"].Tostring().ToDouble();
          string VatGAmt = "VatGAmt_" + dr["VatPer"].Tostring().ToDouble();

          string SumVatAmt = "SumVatAmt_" + dr["VatPer"].Tostring().ToDouble();
          string SumAVatAmt = "SumAVatAmt_" + dr["CessPer"].Tostring().ToDouble();
          string SumVatGAmt = "SumVatGAmt_" + dr["VatPer"].Tostring().ToDouble();

          // For each rate pair, every line gets a constant rate column plus amount columns that
          // are non-zero only when the line's own rate matches. For example, a line with VatPer 12
          // and VatAmt 60 gets VatAmt_12 = 60 and VatAmt_5 = 0.
          cItemStr = cItemStr + $" {dr["VatPer"].ToDouble()} as [{VatPer}], case when isnull(PurcDet.VatPer,0) = {dr["VatPer"].ToDouble()} then isnull(PurcDet.VatAmt,0) else 0 end as [{VatAmt}]," +
      $" {dr["CessPer"].ToDouble()} as [{AVatPer}], case when isnull(PurcDet.CessPer,0) = {dr["CessPer"].ToDouble()} then isnull(PurcDet.CessAmt,0) else 0 end as [{AVatAmt}]," +
      $" case when isnull(PurcDet.VatPer,0) = {dr["VatPer"].ToDouble()} then isnull(PurcDet.GAmt,0) else 0 end as [{VatGAmt}],";

          // The Sum columns start as 0.00 in SQL so that the result table already has them. They
          // are overwritten in memory after the fill.
          cItemSum = cItemSum + $"0.00 as [{SumVatAmt}],0.00 as [{SumAVatAmt}],0.00 as [{SumVatGAmt}],";

          // Each name is added only when FindInList does not already report it, so two groups that
          // share a VatPer add VatAmt_x once and total it once.
          if (!BaseClass.FindInList(cAddVAt, VatAmt))
            cAddVAt.Add(VatAmt);
          if (!BaseClass.FindInList(cAddVAt, AVatAmt))
            cAddVAt.Add(AVatAmt);
          if (!BaseClass.FindInList(cAddVAt, VatGAmt))
            cAddVAt.Add(VatGAmt);
        }
      }

      string cAddLs = "";
      // Builds the add/less charge columns from the charge grid. Each row's ColAmount Tag, trimmed
      // and cut by Left(8), is used as the prefix of four PurcMst columns: Caption, Sign, Perc and
      // Amt.
      foreach (DataGridViewRow dr in grdAdLs.Rows)
      {
        // A row is included when its amount is above zero. When nFInvNo is 0, every row is
        // included whatever its amount.
        if (dr.Cells["ColAmount"].Value.ToDouble() > 0 || nFInvNo == 0)
        {
          string AddLsName = dr.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);
          cAddLs = cAddLs + "," +
          "isnull(PurcMst." + AddLsName + "Caption,'') as " + AddLsName + "Caption" +
          ",isnull(PurcMst." + AddLsName + "Sign,'') as " + AddLsName + "Sign" +
          ",isnull(PurcMst." + AddLsName + "Perc,0) as " + AddLsName + "Perc" +
          ",isnull(PurcMst." + AddLsName + "Amt,0) as " + AddLsName + "Amt";
        }
      }

      System.Data.DataTable dtScript = new System.Data.DataTable();
      // Company values are embedded as literals, so they repeat on every row. Master fields repeat
      // for each detail line, and related masters are left-joined so that missing links give empty
      // or zero values instead of dropping rows.
      string strCmd = "Select isnull(PurcMst.PurcId,0) PurcId, " +
      //=============== Company Details =======//
      "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
      "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
      "'" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
      "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
      "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
      "'" + GlobalVars.gcCompCity + "' as CompCity," +
      "'" + GlobalVars.gcCompState + "' as CompState," +
      "'" + GlobalVars.gcCompRemarks + "' as CompRemarks," +
      "'" + GlobalVars.gcCompCaption + "' as CompCaption," +
      "'" + GlobalVars.gcCompPAN + "' as CompPAN," +
      "'" + GlobalVars.gcCompBankName + "' as CompBankName," +
      "'" + GlobalVars.gcCompBankBranch + "' as CompBankBranch," +
      "'" + GlobalVars.gcCompBankAcNo + "' as CompBankAcNo," +
      "'" + GlobalVars.gcCompBankIFSC + "' as CompBankIFSC," +
      "'" + GlobalVars.gcCompEmail + "' as CompeMail," +
      "'" + GlobalVars.gcCompPhoneNo + "' as CompPhone," +
      "'" + GlobalVars.gcCompMobNo + "' as CompMobNo," +
      "'" + GlobalVars.gcCompCstNo + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
      "'" + GlobalVars.gcCompGstNo + "' as CompGstNo,'" + GlobalVars.gcCompNewGstNo + "' as NewCompGstNo, '" + GlobalVars.gcCompPinCode + "' as CompPinCode," +
      GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
      "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
      "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
      " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, " +
      " convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, " +
      " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, " +
      " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, " +
      " ( select Photo from " + GlobalVars.gComDatabase + ".dbo.DesignMst where DesignMst.DesignId = PurcDet.DesignId) as ProdDesImg, " +

      //=============== Company Details =======//

      "" +
      " isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr, isnull(PurcMst.InvNo,'') InvNo," +
      "convert(varchar(10),PurcMst.InvDt,3) InvDt,isnull(PurcMst.TaxType,'') TaxType, isnull(BookMst.AccName,'') BookName, " +
      "isnull(PurcMst.TCSPer, 0) TCSPer,isnull(PurcMst.TCSAmt, 0) TCSAmt,isnull(PurcMst.FinalAmt, 0) FinalAmt, " +
      "isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(PurcMst.CurrencyAmt,0) CurrencyAmt,isnull(PurcMst.CurrencyRate,0) CurrencyRate, " +
      "isnull(AccMst.eMail,'') eMail, isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, " +
      "isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
      "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, " +
      "case when convert(date,PurcMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
      "isnull(CostProMst.CostProName,'') ProjectName, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo," +
      "isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
      "isnull(CityMst.CityName,'') CityName, isnull(AgentMst.AccName,'') AgentName, " +
      "isnull(PurcMst.Remarks,'') Remarks,isnull(StationMst.CityName,'') Station, isnull(TransportMst.TransportName,'') TransportName, " +
      "isnull(VehicleMst.VehicleNumber, '') VehicleNumber, " +
      "isnull(PurcMst.CashCredit,'') CashCredit,isnull(PurcMst.RdUrd,'') RdUrd,isnull(PurcMst.LocalOgs,'') LocalOgs,isnull(PurcMst.LrNo,'') LrNo, " +
      "isnull(PurcMst.TAmt,0) TAmt, isnull(PurcMst.TDiscAmt,0) TDiscAmt, isnull(PurcMst.gAmt0,0) GAmt0, isnull(PurcMst.gAmt4,0) GAmt4, isnull(PurcMst.gAmt12,0) GAmt12, " +
      "isnull(PurcMst.Vat0Amt,0) Vat0Amt,  isnull(PurcMst.Vat4Amt,0) Vat4Amt, isnull(PurcMst.Vat12Amt,0) Vat12Amt, " +
      "isnull(PurcMst.Cess0Amt,0) Cess0Amt,  isnull(PurcMst.Cess4Amt,0) Cess4Amt, isnull(PurcMst.Cess12Amt,0) Cess12Amt , " +
      "isnull(PurcMst.TDisc1Amt,0) TDisc1Amt, isnull(PurcMst.TDisc2Amt,0) TDisc2Amt, isnull(PurcMst.TVatAmt,0) TVatAmt,isnull(PurcMst.TCessAmt,0) TCessAmt," +
      "isnull(PurcMst.TGAmt,0) TGAmt, " +
      "isnull(PurcMst.LessPer,0) LessPer,isnull(PurcMst.LessAmt,0) LessAmt,isnull(PurcMst.AddPer,0) AddPer, isnull(PurcMst.AddAmt,0) AddAmt,isnull(PurcMst.NetAmt,0) NetAmt," +
      "isnull(PurcMst.RndOffAmt,0) RndOffAmt, " +
      "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.Mrp,0) ItemMrp, " +
      "isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') RemarksTwo, " +
      "isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo, PurcDet.ExpDt ExpDt,isnull(GradeMst.GradeName,'') GradeName, " +
      "isnull(SAccMst.AccName,'') SaleParty,isnull(MillMst.AccName,'') MillName,isnull(DesignMst.DesignName,'') DesignName, " +
      "isnull(SaleMst.InvNo,0) SaleInvNo, " +
      "isnull(PurcDet.SrNo,0) SrNo,isnull(PurcDet.ItemId,0) PurcItemId, isnull(PurcDet.Pcs,0) Pcs,isnull(PurcDet.Cut,0) Cut,isnull(PurcDet.Qty,0) Qty,isnull(PurcDet.Weight,0) Weight, " +
      "isnull(PurcDet.MstRate,0) MstRate,isnull(PurcDet.Rate,0) Rate,isnull(PurcDet.Mrp,0) Mrp, isnull(PurcDet.RateApp,'') RateApp,isnull(PurcDet.Amt,0) Amt,isnull(PurcDet.SaleRate,0) SaleRate, " +
      "isnull(PurcDet.RRate,0) RRate, " +
      "isnull(PurcDet.DiscPer,0) DiscPer,isnull(PurcDet.DiscAmt,0) DiscAmt, isnull(PurcDet.Disc1Per,0) Disc1Per,isnull(PurcDet.Disc1Amt,0) Disc1Amt, " +
      "isnull(PurcDet.Disc2Per,0) Disc2Per,isnull(PurcDet.Disc2Amt,0) Disc2Amt, isnull(PurcDet.VatPer,0) VatPer,isnull(PurcDet.VatAmt,0) VatAmt,isnull(PurcDet.CessPer,0) CessPer, " +
      "isnull(PurcDet.CessAmt,0) CessAmt,isnull(PurcDet.GAmt,0) GAmt,isnull(PurcDet.VatGAmt,0) VatGAmt,isnull(PurcDet.Remarks,'') GridRemarks, " +
      "isnull(PurcDet.Bale,0) Bale,isnull(PurcDet.Fold,0) Fold,isnull(PurcDet.Marka,'') Marka, " +
      "isnull(PurcOrdMst.OrdNo,0) OrdNo,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDt, isnull(PurcChlnMst.ChlNo,0) ChlNo,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDt, " +
          "isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.SGstAmt,0) SGstAmt, isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.CGstAmt,0) CGstAmt, " +
          "isnull(PurcDet.IGstPer,0) IGstPer,isnull(PurcDet.IGstAmt,0) IGstAmt, isnull(PurcDet.GstGAmt,0) GstGAmt,isnull(PurcDet.PurcDetId,0) PurcDetId, " +
          "isnull(PurcDet.SGstPer,0) + isnull(PurcDet.CGstPer,0) TotItmGstPerc, isnull(PurcDet.SGstAmt,0) + isnull(PurcDet.CGstAmt,0) TotItmGstAmt," +
      cItemStr + cItemSum +
      " isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut,  isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt " +
      cAddLs +
      " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleDetId = PurcDet.SaleDetId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet on PurcOrdDet.PurcOrdDetId = PurcDet.PurcOrdDetId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = PurcDet.PurcChlnDetId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcMst.CurrencyId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcMst.AccId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst SAccMst on SAccMst.AccId = PurcDet.AccId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst on MillMst.AccId = PurcDet.MillId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst DesignMst on DesignMst.DesignId = PurcDet.DesignId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcDet.ScreenId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcDet.LotId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = PurcDet.GradeId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcMst.TransportId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcMst.CostProId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = PurcMst.VehicleId " +
      " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = PurcMst.StationId " +
      " left join " +
      " ( select sumDet.PurcId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amt),0) TotAmt " +
      "  From " + GlobalVars.gCurDatabase + ".dbo.PurcDet SumDet " +
      "  left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = SumDet.PurcId " +
      "  where SumDet.PurcId = PurcMst.PurcId group by SumDet.PurcId)" +
      " SumDet on SumDet.PurcId = PurcMst.PurcId" + cWhereCond + " order by isnull(PurcMst.SerialNo,0)";
      // After the fill, rows dated before the company's new GST date lose the NewCompGstNo that
      // the query set for all rows.
      BaseClass.FillTable(dtScript, strCmd);
      foreach (DataRow dr in dtScript.Rows)
      {
        if (dr["InvDt"].ToDateTime() < GlobalVars.gcCompNewGstDate.ToDateTime())
        {
          dr["NewCompGstNo"] = "";
        }
      }

      // Collects the distinct PurcId values so that totals are worked out per invoice. The PurcId
      // column must come back as int for Field<int> to work.
      var qPurc = from b in dtScript.AsEnumerable()
                  group b by b.Field<int>("PurcId") into g
                  select new
                  {
                    PurcId = g.Key
                  };
      foreach (var r in qPurc)
      {
        int nPurcId = r.PurcId.ToInt32();
        foreach (string cField in cAddVAt)
        {
          string AddField = cField.Tostring().Trim();
          // The view is narrowed to one invoice so that writing through it touches only that
          // invoice's rows.
          dtScript.DefaultView.RowFilter = "PurcId = " + nPurcId.ToString();
          foreach (DataRowView dr in dtScript.DefaultView)
          {
            // Compute uses the same PurcId condition as the view. For example, invoice 7 with
            // VatAmt_12 values of 60 and 40 writes SumVatAmt_12 = 100 into both of its rows.
            double SumAmt = dtScript.Compute("Sum([" + AddField + "])", "PurcId = " + nPurcId.ToString()).ToDouble();
            dr["Sum" + AddField] = SumAmt;
          }
        }
      }
      // Clears the row filter so that the caller's DefaultView shows every invoice again.
      dtScript.DefaultView.RowFilter = null;
      return dtScript;
    }

    /// <summary>
    /// Turns typed bill numbers into a comma list for an SQL IN clause. Each comma-separated part
    /// is trimmed and kept only if it parses as a long. For example, "12, 15,abc" becomes "12,15".
    /// </summary>
    private static string ToSerialNoList(string values)
    {
      List<string> numbers = new List<string>();
      foreach (string item in values.Split(','))
      {
        long number;
        if (long.TryParse(item.Trim(), out number))
          numbers.Add(number.ToString());
      }
      // When nothing parses, "null" is returned, which gives "In (null)". That clause matches no
      // serial, so the print table comes back empty.
      return numbers.Count > 0 ? string.Join(",", numbers) : "null";
    }



  }
}
