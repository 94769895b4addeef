/*
 * Builds the data table that the packing sale invoice reports print from, plus two small helpers
 * that shape text for the SQL it assembles. GetPrintTable first prepares its inputs: the filter
 * clause, the per-rate VAT columns from every SaleDet rate pair, the GST columns, the company's
 * code mode and the visible additional/less columns. It then runs either a grouped query or a
 * per-line query through BaseClass.FillTable and adjusts the rows in memory. It also reads form
 * state: grdAdLs, cboBookId, lSummarised, lLastGridData, Entry and Code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmPackingSaleMst : frmNavigation
    {
        #region PrintDataTable

        /// <summary>
        /// Builds the print table for a packing sale invoice range, or for an explicit list of
        /// invoice numbers. Party, book, agent, group and date filters narrow it further. Rows come
        /// back sorted by InvNo then SrNo. Per-rate VAT and GST sum columns are filled per SaleId
        /// after the query runs.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", int nAccId = 0, string billNoStr = "",
           int nBookId = 0, int nAgentId = 0, int nAcGrpId = 0, DateTime? FDate = null, DateTime? TDate = null, string filename = "")
        {

                // Both stamps are taken once, before any query runs, so every row of the report
                // carries the same PrintDate and PrintTm even if the query is slow.
                // ToShortDateString and ToShortTimeString follow the machine's current culture, so
                // the text of these two columns changes with regional settings. They reach the
                // select as literals through v2c("C").
                string cDateTime = DateTime.Now.ToShortDateString(), cTime = DateTime.Now.ToShortTimeString();
                // The invoice number range is inclusive at both ends. A null InvNo is treated as
                // 0, so invoices with no number only match when nFInvNo is 0 or below.
                string cWhere = " where isnull(SaleMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString();
                // An explicit bill-number list replaces the range entirely. In that case nAccId is
                // ignored, because the party filter sits in the else branch. The book, agent,
                // group and date filters still apply to the list.
                if (billNoStr.Trim() != "")
                {
                    // The range clause built just above is thrown away here rather than extended,
                    // so nFInvNo and nTInvNo have no effect once a list is given. For example, a
                    // billNoStr of "12, '15',x" turns the clause into " where
                    // isnull(SaleMst.InvNo,0) In (12,15)", whatever range was passed in.
                    cWhere = " where isnull(SaleMst.InvNo,0) In (" + InvNoList(billNoStr) + ")";
                }
                else if (nAccId > 0)
                {
                    // A positive party id is appended to the range clause with And. For nAccId 25
                    // the clause ends in "And isnull(SaleMst.AccId,0) = 25". A party id of 0 or
                    // below leaves every party in.
                    cWhere = cWhere + " And isnull(SaleMst.AccId,0) = " + nAccId.ToString();
                }
                // The book filter also needs the cboBookId text to be non-empty. A positive
                // nBookId alone does not filter when the combo box is blank.
                if (nBookId > 0 && cboBookId.Text.Trim() != "")
                {
                    // The SQL compares against the numeric nBookId that was passed in, not against
                    // the combo box text, which only decides whether the filter is added. For
                    // nBookId 3 with a non-blank combo, invoices from any other book are dropped.
                    cWhere = cWhere + " And isnull(SaleMst.BookId,0) = " + nBookId.ToString();
                }
                // An agent id of 0 or below means no agent filter. Because isnull turns a null
                // AgentId into 0, invoices without an agent never match a positive nAgentId.
                if (nAgentId > 0)
                {
                    // The agent clause is appended after any party and book clauses, and all of
                    // them are joined with And, so every active filter must hold at once.
                    cWhere = cWhere + " And isnull(SaleMst.AgentId,0) = " + nAgentId.ToString();
                }
                // As with the other id filters, a value of 0 or below skips the group clause and
                // leaves the AccMst join from changing which rows come back.
                if (nAcGrpId > 0)
                {
                    // This filters on the party's account group through the AccMst join, not on a
                    // SaleMst column. Invoices whose party has no AccMst row are therefore
                    // excluded whenever nAcGrpId is above 0.
                    cWhere = cWhere + " And isnull(AccMst.AcGrpId,0) = " + nAcGrpId.ToString();
                }
                // The date filter applies only when both dates convert to a year after 1911. A
                // null or default date on either side disables date filtering altogether.
                if (FDate.ToDateTime().Year > 1911 && TDate.ToDateTime().Year > 1911)
                {
                    // InvDt is converted to date before the comparison, so its time of day is
                    // dropped and both ends of the range count whole days. For example, an invoice
                    // stamped 18:30 on TDate still falls inside, because it compares as TDate
                    // itself. The two bounds come from the nullable dates through Tostring and
                    // v2c("D").
                    cWhere = cWhere + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
                // These four equality filters are always applied. An empty cTaxType matches only
                // invoices whose TaxType is null or empty, not every tax type.
                cWhere = cWhere + " And isnull(SaleMst.InvChr,'') = " + cInvChr.v2c("C") +
                    " And isnull(SaleMst.Entry,'') = " + Entry.v2c("C") +
                    " And isnull(SaleMst.Code,'') = " + Code.v2c("C") +
                    " And isnull(SaleMst.TaxType,'') = " + cTaxType.v2c("C");
                // One set of columns is generated per distinct VatPer/CessPer pair found in
                // SaleDet across the whole current database, not just the printed invoices. This
                // keeps the column set the same for every invoice in the report.
                string cSaleItmVatFlds = "", cSaleSumVatFlds = ""; List<string> cVatFldList = new List<string>();
                // The rate table is disposed when this block ends. Only the column names built
                // from it survive, in the two SQL fragments and in cVatFldList.
                using (DataTable dtSaleDetVat = new DataTable())
                {
                    // The grouping covers all sales, so every rate ever used gets a column, even
                    // when the printed invoices carry none of it.
                    string cStr = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(VatPer,0),isnull(CessPer,0)";
                    // The grouping returns one row per distinct VatPer/CessPer pair, with null
                    // rates counted as 0. If SaleDet has no rows, the loop below does nothing and
                    // both VAT fragments stay empty. The select still reads correctly then,
                    // because each generated piece carries its own trailing comma and the text
                    // after it starts a new column.
                    BaseClass.FillTable(dtSaleDetVat, cStr);
                    // Each pass appends one set of columns for one rate pair. The rate is
                    // concatenated into the SQL as a number, both as the constant rate column and
                    // in the case test. A line is therefore matched to its column by numeric
                    // equality of its VatPer or CessPer with that rate.
                    foreach (DataRow dR in dtSaleDetVat.Rows)
                    {
                        // Column names embed the rate as text. For example, a VatPer of 5 with a
                        // CessPer of 1 gives VatPer_5, VatAmt_5, AVatPer_1, AVatAmt_1, VatGAmt_5,
                        // and the sum columns SumVatAmt_5, SumAVatAmt_1 and SumVatGAmt_5.
                        string vatper = "VatPer_" + dR["VatPer"].ToDouble().Tostring(), vatAmt = "VatAmt_" + dR["VatPer"].ToDouble().Tostring();
                        // Cess columns use the A prefix and are keyed by CessPer alone,
                        // independent of the VatPer in the same pair. With pairs (5,0) and (12,0),
                        // both passes produce the names AVatPer_0 and AVatAmt_0.
                        string aVatPer = "AVatPer_" + dR["CessPer"].ToDouble().Tostring(), aVatAmt = "AVatAmt_" + dR["CessPer"].ToDouble().Tostring();
                        // The gross amount per VAT rate is keyed by VatPer, like VatAmt, and
                        // collects SaleDet.GAmt for the lines charged at that rate.
                        string vatGamt = "VatGAmt_" + dR["VatPer"].ToDouble().Tostring();
                        // Each sum name is "Sum" followed by the matching item column name. After
                        // the query, the totals are written to "Sum" plus the item name, so the
                        // two namings have to stay identical or that write hits a missing column.
                        string sumVatAmt = "SumVatAmt_" + dR["VatPer"].ToDouble().Tostring();
                        // Keyed by CessPer, matching aVatAmt above, so SumAVatAmt_1 is where the
                        // per-invoice total of AVatAmt_1 ends up.
                        string sumAVatAmt = "SumAVatAmt_" + dR["CessPer"].ToDouble().Tostring();
                        // Keyed by VatPer, matching vatGamt, so SumVatGAmt_5 receives the
                        // per-invoice total of VatGAmt_5.
                        string sumVatGAmt = "SumVatGAmt_" + dR["VatPer"].ToDouble().Tostring();
                        // For each rate, these case expressions put a line's amount only in the
                        // column of its own rate and 0 elsewhere. Summing a column per invoice
                        // then gives the total at that rate. These item columns are used only in
                        // the detailed (non-summarised) query.
                        cSaleItmVatFlds = cSaleItmVatFlds + dR["VatPer"].ToDouble() + " as [" + vatper + "], case when isnull(SaleDet.VatPer,0) = "
                            + dR["VatPer"].ToDouble() + " then isnull(SaleDet.VatAmt,0) else 0 end as [" + vatAmt + "]," +
                            dR["CessPer"].ToDouble() + " as [" + aVatPer + "], case when isnull(SaleDet.CessPer,0) = " +
                            dR["CessPer"].ToDouble() + " then isnull(SaleDet.CessAmt,0) else 0 end as [" + aVatAmt + "], " +
                            "case when isnull(SaleDet.VatPer,0) = " + dR["VatPer"].ToDouble() + " then isnull(SaleDet.GAmt,0) else 0 end as [" + vatGamt + "],";
                        // The sum columns start as 0.00 placeholders in SQL. They are overwritten
                        // in memory later from cVatFldList, because SQL has no per-invoice total
                        // over the generated columns.
                        cSaleSumVatFlds = cSaleSumVatFlds + "0.00 as [" + sumVatAmt + "],0.00 as [" + sumAVatAmt + "],0.00 as [" + sumVatGAmt + "],";
                        // Several rate pairs can share a VatPer or CessPer, producing the same
                        // column name. The list is kept free of duplicates so each column is
                        // summed once.
                        if (!BaseClass.FindInList(cVatFldList, vatAmt)) cVatFldList.Add(vatAmt);
                        // The same duplicate check applies to the cess amount column. With pairs
                        // (5,0) and (12,0), AVatAmt_0 enters the list once, so it is summed once
                        // per invoice.
                        if (!BaseClass.FindInList(cVatFldList, aVatAmt)) cVatFldList.Add(aVatAmt);
                        // The check also covers the gross amount column. Two pairs with VatPer 5
                        // but different CessPer add VatGAmt_5 only once.
                        if (!BaseClass.FindInList(cVatFldList, vatGamt)) cVatFldList.Add(vatGamt);
                    }
                }

                // Both fragments start empty and the list starts new because GetGSTString receives
                // them by ref and fills them. The grouped query later uses only the sum fragment,
                // while the per-line query uses both the item and sum fragments.
                string cSaleItmGstFlds = "", cSaleSumGstFlds = ""; List<string> cGstFldList = new List<string>();
                // GST rate columns are built the same way by GetGSTString, with SaleDet as the
                // table. cGstFldList receives the column names that are later summed into their
                // "Sum" counterparts.
                BaseClass.GetGSTString(ref cSaleItmGstFlds, ref cSaleSumGstFlds, ref cGstFldList, "SaleDet");

                // Code mode stays off when the company has no CompMst row, or when its Remarks is
                // anything other than CODE.
                bool lAccCodeBased = false;
                // The lookup table is disposed at the end of this block. Only the boolean result
                // is carried forward.
                using (DataTable dT = new DataTable())
                {
                    // The company row is read from the common database, not the current one, and
                    // is matched by GlobalVars.gnCompId.
                    string cStr = "Select isnull(Remarks,'') Remarks from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                    // Only the first returned row is examined. Any further rows with the same
                    // CompId have no effect on the mode.
                    BaseClass.FillTable(dT, cStr);
                    // The company switches to account-code mode when its CompMst Remarks is
                    // "CODE", in any letter case. In that mode, item names are not selected
                    // directly and are filled in after the query from ItemCode.
                    if (dT.Rows.Count > 0 && dT.Rows[0]["Remarks"].Tostring().Trim().ToUpper() == "CODE")
                    {
                        // This flag later does three things: it forces the grouped query, it drops
                        // ItemName and the item remarks from that query's select and group by, and
                        // it turns on the CodeItem lookup after the query.
                        lAccCodeBased = true;
                    }
                }
                // ColFlds goes into the select right after BRDEXP1, and cSumColFlds goes into the
                // group by right after the AdLsFld amounts. For that reason each piece begins with
                // a comma, and both strings stay empty when no grid row is visible.
                string ColFlds = "", cSumColFlds = "";
                // Only visible rows in grdAdLs add additional/less columns. Each visible row
                // contributes the Caption, Sign, Perc and Amt fields for its prefix.
                foreach (DataGridViewRow dR in grdAdLs.Rows)
                {
                    // Hidden grid rows add no columns. A report that reads the caption, sign, rate
                    // or amount of a hidden row's field therefore finds those columns missing from
                    // the table.
                    if (dR.Visible)
                    {
                        // The column prefix is the first 8 characters of the cell Tag, for example
                        // "AdLsFld1". SaleMst must have columns named with that prefix followed by
                        // Caption, Sign, Perc and Amt.
                        var cAmtFld = dR.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);
                        // For a Tag of "AdLsFld2Amt", the prefix is "AdLsFld2". The select then
                        // gains AdLsFld2Caption, AdLsFld2Sign, AdLsFld2Perc and AdLsFld2Amt, with
                        // nulls replaced by '' for the text fields and 0 for the numbers.
                        ColFlds = ColFlds + ",isnull(SaleMst." + cAmtFld + "Caption,'') as " + cAmtFld + "Caption,isnull(SaleMst." + cAmtFld + "Sign,'') as " + cAmtFld + "Sign,isnull(SaleMst." + cAmtFld + "Perc,0) as " + cAmtFld + "Perc,isnull(SaleMst." + cAmtFld + "Amt,0) as " + cAmtFld +
                            "Amt";
                        // The same expressions, without aliases, go into the group by. Every
                        // non-aggregated select column in the grouped query has to appear there.
                        cSumColFlds = cSumColFlds + ",isnull(SaleMst." + cAmtFld + "Caption,''),isnull(SaleMst." + cAmtFld + "Sign,''),isnull(SaleMst." + cAmtFld + "Perc,0),isnull(SaleMst." + cAmtFld + "Amt,0)";
                    }
                }

                // dt receives the query result and is not disposed here, because the method
                // returns a sorted copy of it. cStrr holds whichever of the two queries is built
                // below.
                DataTable dt = new DataTable();string cStrr = "";
                // A grouped query is used in account-code mode or when lSummarised is set. It adds
                // up quantities and amounts per invoice, item, design and purchase line, and
                // averages the rate percentages. Otherwise there is one row per SaleDet line.
                if (lAccCodeBased || lSummarised)
                {
                    // colItmRem goes into the select and colItmRem1 into the group by. They must
                    // list the same expressions in step, since an item column in the select that
                    // is missing from the group by makes the grouped query fail.
                    string colItmRem = "", colItmRem1 = "";
                    // Item name and remarks are selected only when not in account-code mode. In
                    // code mode they are left out so rows with the same code can merge, and
                    // CodeItem and CodeRemarks are filled afterwards.
                    if (lAccCodeBased == false)
                    {
                        // Each part ends with a comma because the select continues directly with
                        // ItemCode after these columns.
                        colItmRem = " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') RemarksTwo,";
                        // The group by copy repeats the same expressions without aliases. It also
                        // ends with a comma, because ItemGrpName follows it.
                        colItmRem1 = " isnull(ItemMst.ItemName,''),isnull(ItemMst.Remarks,''),isnull(ItemMst.RemarksTwo,''),";
                    }

                    // Company details are embedded as quoted literals, so every row carries the
                    // same header values. SqlText escapes the quotes in them.
                    cStrr = "Select isnull(SaleMst.SaleId,0) SaleId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" +
                    SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" +
                    SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" +
                    SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" +
                    SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" +
                    SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" +
                    SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" +
                    SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode,"
                    + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" +
                    GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                        " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, " +
                        "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                        ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                        ") as CompStamp, ( select CIN from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                        ") as CompCIN, ( select Photo from " + GlobalVars.gComDatabase + ".dbo.ItemMst where ItemMst.ItemId = isnull(SaleDet.ItemId,0)) as ProdImg, ( select Photo from " + GlobalVars.gComDatabase
                        + ".dbo.DesignMst where DesignMst.DesignId = isnull(SaleDet.DesignId,0)) as ProdDesImg,  isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, " +
                            " case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end InvNoChr, " +
                            " convert(varchar(10),SaleMst.InvDt,105) InvDt, case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end TaxType, " +
                            " isnull(BookMst.AccName,'') BookName, isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,105) eBillDt, " +
                        " (select EMst.eInvoiceImg from " + GlobalVars.gCurDatabase + ".dbo.SaleMst EMst where EMst.SaleId = SaleMst.SaleId) as eInvoiceImg, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),SaleMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, " +
                            " isnull(AccMst.landmark,'') LandMark, isnull(AccMst.eMail,'') eMail, (case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)) CurBal, " +
                            " isnull(AccMst.CurCrDr,'') CurCrDr,isnull(CostProMst.CostProName,'') ProjectName, isnull(DAccMst.AccName,'') DAccName, " +
                            "isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName,  isnull(DCityMst.CityName,'') DCityName," +
                            "isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo, " +
                            "isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, " +
                            "isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.landmark,'') DLandMark, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, " +
                            " isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, " +
                            "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                            " isnull(FAccMst.AccName,'') FAccName, " +
                            "isnull(FAccMst.BlockNo,'') FAdd1, isnull(FAccMst.Street,'') FAdd2, isnull(FAreaMst.AreaName,'') FAreaName,  isnull(FCityMst.CityName,'') FCityName," +
                            "isnull(FCityMst.Distance,0) FCityDistance,isnull(FAccMst.eMail,'') FeMail,isnull(FAccMst.CstNo,'') FCstNo,isnull(FAccMst.GstNo,'') FGstNo, " +
                            "isnull(FStateMst.StateName,'') FStateName,isnull(FCountryMst.CountryName,'') FCountryName, isnull(FAccMst.PhoneNo,'') FAccPhoneNo,isnull(FAccMst.MobNo,'') FAccMobNo,isnull(FAccMst.Pan,'') FAccPan, " +
                        "isnull(FAccMst.NewGstNo,'') FNewGstNo,isnull(FAccMst.landmark,'') FLandMark, isnull(FAccMst.PinCode,'') FPinCode,isnull(FAccMst.AccCode,'') FAccCode,isnull(FAccMst.AdharNo,'') FAdharNo, " +
                            "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, " +
                            "isnull(HasteMst.HasteName,'') HasteName,  case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo,isnull(AccMst.ContactPerson, '') ContactPerson, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                            "isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, " +
                            "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, " +
                            "isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                            "isnull(DAgentMst.AccName,'') DAgentName,isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo, " +
                            "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                            "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                            "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, " +
                            "isnull(DriverMst.MobNo,'') DriverMobNo, " +
                            "isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance, " +
                            "isnull(SaleMst.ChallanNo,'') ChallanNo, isnull(SaleMst.OrderNo,'') OrderNo,  " +
                            "isnull(SaleMst.Cases,'') CaseNo,isnull(SaleMst.Remarks,'') Remarks, isnull(TransportMst.TransportName,'') TransportName, " +
                            " isnull(TransportMst.GstNo,'') GstNoTransport, isnull(TransportMst.TransAddress, '') TransAddress, " +
                            " isnull(StationMst.CityName,'') Station,isnull(StationMst.Distance,0) Distance,  " +
                            " isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo, " +
                            "convert(varchar(10),SaleMst.DispDt,105) DispDt, " +
                        " CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100) as Disptime, convert(varchar(10),SaleMst.LrDt,105) LrDt, " +
                            "isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.GrSrNo,'') GrSrNo, " +
                            " isnull(SaleMst.TAddAmt,0) TAddAmt, isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt, " +
                            "isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TCessAmt,0) TCessAmt,isnull(SaleMst.TGAmt,0) TGAmt, " +
                            "isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4, isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt, " +
                            " isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, " +
                            " isnull(SaleMst.gAmt5,0) [SumGstGAmt_2.5],isnull(SaleMst.gAmt12,0)     [SumGstGAmt_6],isnull(SaleMst.gAmt18,0) [SumGstGAmt_9],isnull(SaleMst.gAmt28,0) [SumGstGAmt_14], " +
                            " isnull(SaleMst.SGst0Amt,0) [SumSGstAmt_0], isnull(SaleMst.SGst5Amt,0) [SumSGstAmt_2.5],isnull(SaleMst.SGst12Amt,0) [SumSGstAmt_6],isnull(SaleMst.SGst18Amt,0) [SumSGstAmt_9],isnull(SaleMst.SGst28Amt,0) [SumSGstAmt_14], " +
                            " isnull(SaleMst.CGst0Amt,0) [SumCGstAmt_0], isnull(SaleMst.CGst5Amt,0) [SumCGstAmt_2.5],isnull(SaleMst.CGst12Amt,0) [SumCGstAmt_6],isnull(SaleMst.CGst18Amt,0) [SumCGstAmt_9],isnull(SaleMst.CGst28Amt,0) [SumCGstAmt_14], " +
                            " isnull(SaleMst.IGst0Amt,0) [SumIGstAmt_0], isnull(SaleMst.IGst5Amt,0) [SumIGstAmt_5],isnull(SaleMst.IGst12Amt,0) [SumIGstAmt_12],isnull(SaleMst.IGst18Amt,0) [SumIGstAmt_18],isnull(SaleMst.IGst28Amt,0) [SumIGstAmt_28], " +
                            " isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt, " +
                        " isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, " +
                        "isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.RndOffAmt,0) RndOffAmt, " +
                        "isnull(SaleMst.TCSPer, 0) TCSPer,isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt, " +
                        " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName, " + colItmRem +
                            " isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, " +
                            " isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.CurrencyRate,0) CurrencyRate, " +
                            " isnull(ItemMst.HSNCode,'') HSNCode, isnull(ItemMst.Mrp,0) Mrp, " +
                            " isnull(SaleMst.DueDays,0) DueDays, convert(varchar(10),SaleMst.DueDate,105) DueDate, " +
                            " isnull(PAccMst.AccName,'') PurcParty,isnull(MillMst.AccName,'') MillName,isnull(DesignMst.DesignName,'') DesignName, " +
                            " isnull(PurcMst.InvNo,0) PurcInvNo,'' CodeItem,'' CodeRemarks, " +
                            "isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo, convert(varchar(10),SaleDet.ExpDt,105) ExpDt, " +
                            "isnull(SaleDet.PExpDt,'') PExpDt,isnull(SaleDet.PkgDt,'') PkgDt, " +
                            "isnull(GradeMst.GradeName,'') GradeName, isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Cut),0) Cut,isnull(sum(SaleDet.Qty),0) Qty,isnull(sum(SaleDet.Weight),0) Weight, " +
                            "isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.PRate,0) PRate," +
                            "isnull(SaleDet.PcsSubstring,'') PcsSubstring,isnull(SaleDet.QtySubstring,'') QtySubstring, " +
                            "isnull(SaleDet.WtSubstring,'') WtSubstring,isnull(SaleDet.Remarks,'') GridRemarks, " +
                            "isnull(SaleDet.RateApp,'') RateApp,isnull(sum(SaleDet.Amt),0) Amt, isnull(Avg(SaleDet.AddPer),0) AddPer,isnull(sum(SaleDet.AddAmt),0) AddAmt, " +
                            " isnull(Avg(SaleDet.DiscPer),0) DiscPer,isnull(sum(SaleDet.DiscAmt),0) DiscAmt, isnull(Avg(SaleDet.Disc1Per),0) Disc1Per,isnull(sum(SaleDet.Disc1Amt),0) Disc1Amt, " +
                            " isnull(Avg(SaleDet.Disc2Per),0) Disc2Per,isnull(sum(SaleDet.Disc2Amt),0) Disc2Amt, " +
                            " isnull(Avg(SaleDet.RateDiff),0) RateDiff,isnull(sum(SaleDet.RateDiffAmt),0) RateDiffAmt, " +
                            " isnull(Avg(SaleDet.VatPer),0) VatPer,isnull(sum(SaleDet.VatAmt),0) VatAmt,isnull(Avg(SaleDet.CessPer),0) CessPer,isnull(Sum(SaleDet.CessAmt),0) CessAmt, " +
                            " isnull(sum(SaleDet.GAmt),0) GAmt,isnull(sum(SaleDet.VatGAmt),0) VatGAmt, " +
                            " isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,105) OrdDt, " +
                            " isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt, isnull(SaleChlnMst.ChlNo,0) GrpChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) GrpChlDt, " +
                            " isnull(avg(SaleDet.VatPer),0) + isnull(Avg(SaleDet.CessPer),0) TotItmVatPerc, " +
                            " isnull(sum(SaleDet.VatAmt),0) + isnull(sum(SaleDet.CessAmt),0) TotItmVatAmt, " +
                            " isnull(Avg(SaleDet.SGstPer),0) SGstPer,isnull(sum(SaleDet.SGstAmt),0) SGstAmt, " +
                            " isnull(Avg(SaleDet.CGstPer),0) CGstPer,isnull(sum(SaleDet.CGstAmt),0) CGstAmt, " +
                            " isnull(Avg(SaleDet.IGstPer),0) IGstPer,isnull(sum(SaleDet.IGstAmt),0) IGstAmt, " +
                            " isnull(sum(SaleDet.GstGAmt),0) GstGAmt, isnull(Avg(SaleDet.SGstPer),0) + isnull(Avg(SaleDet.CGstPer),0) TotItmGstPerc, " +
                            " isnull(sum(SaleDet.SGstAmt),0) + isnull(sum(SaleDet.CGstAmt),0) TotItmGstAmt," + cSaleSumVatFlds + cSaleSumGstFlds +
                            " isnull(SaleDet.PurcDetId,0) PurcDetId, isnull(SumDet.TotPcs,0) TotPcs,isnull(SumDet.TotFold,0) TotFold,  " +
                            " isnull(SumDet.TotPRate,0) TotPRate,isnull(SumDet.TotCut,0) TotCut,  " +
                            "isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt, SaleMst.CrtDate," +
                        cDateTime.v2c("C") + " PrintDate," + cTime.v2c("C") + " PrintTm, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP1" +
                        ColFlds + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId";
                    // In summarised mode the challan is reached directly through
                    // SaleDet.SaleChlnId. In detail mode it goes through the challan detail row.
                    if (lSummarised)
                    {
                        // Here the challan header is reached straight from the challan id stored
                        // on the sale line. ChlNo and ChlDt then come from that header, and
                        // SaleChlnDet plays no part.
                        cStrr = cStrr + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleDet.SaleChlnId";
                    }
                    else
                    {
                        // In code mode without lSummarised, the challan is reached through the
                        // challan detail row. ChlNo and ChlDt are both in the group by, so lines
                        // from different challans stay on separate rows even when item and design
                        // match.
                        cStrr = cStrr + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId " +
                                                "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId";
                    }
                    // Every remaining join is a left join. An invoice with a missing vehicle,
                    // party, item or other master still returns its rows, with isnull filling ''
                    // or 0. The SumDet derived table totals all SaleDet lines of the invoice
                    // regardless of the grouping, so an invoice with lines of Qty 10 and 5 shows
                    // TotQty 15 on each returned row.
                    cStrr = cStrr + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleMst.CostProId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst PAccMst on PAccMst.AccId = SaleDet.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst on MillMst.AccId = SaleDet.MillId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst DesignMst on DesignMst.DesignId = SaleDet.DesignId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAgentMst on DAgentMst.AccId = DAccMst.AgentId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst  on FAccMst.AccId = SaleMst.FAccId " +
                            "left join " + GlobalVars.gComDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst FCountryMst on FCountryMst.CountryId = FAccMst.CountryId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                            "left join " + GlobalVars.gComDatabase + ".dbo.ItemMst ComItemMst on ComItemMst.ItemId = ItemMst.ItemId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleDet.LotId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleDet.GradeId " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                            " left join ( select sumDet.SaleId, " +
                            "             isnull(sum(SumDet.Pcs),0) TotPcs,isnull(sum(SumDet.PRate),0) TotPRate,isnull(sum(SumDet.Fold),0) TotFold,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, " +
                            "             isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.RateDiffAmt),0) TotRateDiffAmt " +
                            "             From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId " +
                            "             where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId) " +
                            "             SumDet on SumDet.SaleId = SaleMst.SaleId" +
          cWhere + " group by isnull(SaleMst.SaleId,0),SaleMst.SaleId,isnull(SaleDet.ItemId,0),isnull(SaleDet.DesignId,0),isnull(SaleDet.PurcDetId,0), SaleMst.InvDt, isnull(SaleMst.eBillNo,''),convert(varchar(10),SaleMst.eBillDt,105), " +
          "isnull(SaleMst.eInvoiceAckNo,''),convert(varchar(10),SaleMst.eInvoiceAckDt,105),isnull(SaleMst.eInvoiceIrn,''), " +
          " isnull(SaleMst.InvNo,0),isnull(SaleMst.InvChr,''), case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end, " +
          " convert(varchar(10),SaleMst.InvDt,105), case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end, " +
          "isnull(BookMst.AccName,''),isnull(TransportMst.GstNo,''), " +
                        "isnull(AccMst.landmark,''),isnull(AccMst.eMail,''),AccMst.NewGstDate,(case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)), " +
                        "isnull(AccMst.CurCrDr,''),isnull(CostProMst.CostProName,''), isnull(DAccMst.AccName,''), " +
                            "isnull(DAccMst.BlockNo,''), isnull(DAccMst.Street,''), isnull(DAreaMst.AreaName,''),  isnull(DCityMst.CityName,'')," +
                            "isnull(DCityMst.Distance,0),isnull(DAccMst.eMail,''),isnull(DAccMst.CstNo,''),isnull(DAccMst.GstNo,''), " +
                            "isnull(DAccMst.PinCode,''),isnull(DAccMst.AccCode,''),isnull(DAccMst.AdharNo,''), " +
                            "isnull(DStateMst.StateName,''),isnull(DCountryMst.CountryName,''), " +
                            "isnull(DAccMst.PhoneNo,''),isnull(DAccMst.MobNo,''),isnull(DAccMst.Pan,''), " +
                            "isnull(DAccMst.NewGstNo,''),isnull(DAccMst.landmark,''),isnull(AccMst.AccName,''),isnull(AccMst.FullName,''), " +
                            "isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), isnull(AreaMst.AreaName,''), " +
                             " isnull(FAccMst.AccName,''), " +
                            "isnull(FAccMst.BlockNo,''),isnull(FAccMst.Street,''), isnull(FAreaMst.AreaName,''),  isnull(FCityMst.CityName,'')," +
                            "isnull(FCityMst.Distance,0),isnull(FAccMst.eMail,''),isnull(FAccMst.CstNo,''),isnull(FAccMst.GstNo,''), " +
                            "isnull(FStateMst.StateName,''),isnull(FCountryMst.CountryName,''), " +
                            "isnull(FAccMst.PhoneNo,''),isnull(FAccMst.MobNo,''),isnull(FAccMst.Pan,''), " +
                            "isnull(FAccMst.NewGstNo,''),isnull(FAccMst.landmark,''), " +
                            "isnull(FAccMst.PinCode,''),isnull(FAccMst.AccCode,''),isnull(FAccMst.AdharNo,''), " +
                            "isnull(StateMst.StateName,''),isnull(CountryMst.CountryName,''), " +
                            "isnull(AccMst.TinNo,''),isnull(AccMst.CstNo,''),isnull(AccMst.GstNo,''), " +
                            "isnull(HasteMst.HasteName,''),  isnull(AccMst.NewGstNo,''),convert(varchar(10),AccMst.NewGstDate,3),isnull(AccMst.ContactPerson, ''), " +
                            "isnull(AccMst.PhoneNo,''),isnull(AccMst.MobNo,''),isnull(AccMst.Pan,''), " +
                            "isnull(AccMst.PinCode,''),isnull(AccMst.AccCode,''),isnull(AccMst.AdharNo,''), "+
                            "isnull(AgentMst.AccName,''),isnull(AgentMst.PhoneNo,''),isnull(AgentMst.MobNo,''), " +
                            "isnull(DAgentMst.AccName,''),isnull(DAgentMst.PhoneNo,''),isnull(DAgentMst.MobNo,''), " +
                            "isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.Owner,''),isnull(VehicleMst.Address,''), " +
                            "isnull(VehicleMst.RTO,''),isnull(VehicleMst.MobNo,''),isnull(VehicleMst.EngineNo,''), " +
                            "isnull(VehicleMst.ChasisNo,''),isnull(DriverMst.DriverName,''),isnull(DriverMst.LicNo,''), " +
                            "SaleMst.CrtDate,isnull(DriverMst.MobNo,''), isnull(CityMst.CityName,''),isnull(CityMst.Distance,0), " +
                            "isnull(SaleMst.ChallanNo,''), isnull(SaleMst.OrderNo,''),  isnull(SaleMst.Cases,''),isnull(SaleMst.Remarks,''),isnull(TransportMst.TransportName,''), "+
                            " isnull(TransportMst.TransAddress, ''), " +
                            " isnull(StationMst.CityName,''),isnull(StationMst.Distance,0),  " +
                             " isnull(SaleMst.CashCredit,''),isnull(SaleMst.RdUrd,''),isnull(SaleMst.LocalOgs,''),isnull(SaleMst.LrNo,''),convert(varchar(10),SaleMst.DispDt,105), " +
                            " CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100),convert(varchar(10),SaleMst.LrDt,105), " +
                        " isnull(SaleMst.TAmt,0),isnull(SaleMst.TAddAmt,0),isnull(SaleMst.GrSrNo,''), "+
                        " isnull(SaleMst.TDiscAmt,0),isnull(SaleMst.TDisc1Amt,0),isnull(SaleMst.TDisc2Amt,0), "+
                        "isnull(SaleMst.TVatAmt,0),isnull(SaleMst.TCessAmt,0),isnull(SaleMst.TGAmt,0), " +
                        "isnull(SaleMst.gAmt0,0),isnull(SaleMst.gAmt4,0), isnull(SaleMst.gAmt12,0),isnull(SaleMst.Vat0Amt,0),isnull(SaleMst.Vat4Amt,0),isnull(SaleMst.Vat12Amt,0), " +
                            " isnull(SaleMst.Cess0Amt,0),isnull(SaleMst.Cess4Amt,0),isnull(SaleMst.Cess12Amt,0), " +
                            " isnull(SaleMst.gAmt5,0),isnull(SaleMst.gAmt18,0),isnull(SaleMst.gAmt28,0), " +
                            " isnull(SaleMst.SGst0Amt,0), isnull(SaleMst.SGst5Amt,0),isnull(SaleMst.SGst12Amt,0),isnull(SaleMst.SGst18Amt,0),isnull(SaleMst.SGst28Amt,0), " +
                            " isnull(SaleMst.CGst0Amt,0), isnull(SaleMst.CGst5Amt,0),isnull(SaleMst.CGst12Amt,0),isnull(SaleMst.CGst18Amt,0),isnull(SaleMst.CGst28Amt,0), " +
                            " isnull(SaleMst.IGst0Amt,0), isnull(SaleMst.IGst5Amt,0),isnull(SaleMst.IGst12Amt,0),isnull(SaleMst.IGst18Amt,0),isnull(SaleMst.IGst28Amt,0), " +
                            " isnull(SaleMst.LessPer,0),isnull(SaleMst.LessAmt,0), " +
                        " isnull(SaleMst.TSGstAmt,0),isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.TIGstAmt,0), " +
                        "isnull(SaleMst.AccId,0),isnull(SaleMst.NetAmt,0),isnull(SaleMst.RndOffAmt,0), " +
                        "isnull(SaleMst.TCSPer, 0),isnull(SaleMst.TCSAmt, 0),isnull(SaleMst.FinalAmt, 0), " +
                        " isnull(ItemMst.ItemCode,'')," + colItmRem1 +" isnull(ItemGrpMst.ItemGrpName,''),isnull(ProdTypeMst.ProdTypeName,'')," +
                        "isnull(ItemMst.ExciseCode,''),isnull(UnitMst.UnitName,''), " +
                        "isnull(CurrencyMst.CurrencyName,''), " +
                        "isnull(SaleMst.CurrencyAmt,0),isnull(SaleMst.CurrencyRate,0), " +
                        "isnull(ItemMst.HSNCode,''), isnull(ItemMst.Mrp,0), " +
                        "isnull(SaleMst.DueDays,0), convert(varchar(10),SaleMst.DueDate,105), " +
                        " isnull(PAccMst.AccName,''),isnull(MillMst.AccName,''),isnull(DesignMst.DesignName,''), " +
                        "isnull(PurcMst.InvNo,0), isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''), convert(varchar(10),SaleDet.ExpDt,105), " +
                        "isnull(SaleDet.PExpDt,''),isnull(SaleDet.PkgDt,''), " +
                            "isnull(GradeMst.GradeName,''),isnull(SaleDet.RateApp,''), " +
                            "isnull(SaleOrdMst.OrdNo,0),convert(varchar(10),SaleOrdMst.OrdDt,105), " +
                            " isnull(SaleDet.MstRate,0),isnull(SaleDet.Rate,0), isnull(SaleDet.SrNo,0), " +
                            "isnull(SaleDet.PRate,0), isnull(SaleDet.PcsSubstring,''),isnull(SaleDet.QtySubstring,''), " +
                            "isnull(SaleDet.WtSubstring,''),isnull(SaleDet.Remarks,''), isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,105), " +
                            "isnull(SumDet.TotPcs,0),isnull(SumDet.TotPRate,0),isnull(SumDet.TotFold,0), " +
                            "isnull(SumDet.TotCut,0),  isnull(SumDet.TotQty,0), isnull(SumDet.TotAmt,0),isnull(SumDet.TotRateDiffAmt,0), " +
                        " isnull(SaleMst.AdLsFld1Amt, 0),isnull(SaleMst.AdLsFld2Amt, 0),isnull(SaleMst.AdLsFld3Amt, 0),isnull(SaleMst.AdLsFld4Amt, 0),isnull(SaleMst.AdLsFld5Amt, 0),isnull(SaleMst.AdLsFld6Amt, 0) " +
                        cSumColFlds + " order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0),isnull(GradeMst.GradeName,'')";



                }
                else
                {
                    // This is the per-line query. It adds the per-rate item columns
                    // (cSaleItmVatFlds and cSaleItmGstFlds), and SumDet here also totals GstGAmt.
                    cStrr = "Select isnull(SaleMst.SaleId,0) SaleId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" +
                    SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" +
                    SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" +
                    SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" +
                    SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" +
                    SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" +
                    SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" +
                    SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode,"
                    + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" +
                    GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                        " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, " +
                        "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                        ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() +
                        ") as CompStamp, ( select Photo from " + GlobalVars.gComDatabase + ".dbo.ItemMst where ItemMst.ItemId = isnull(SaleDet.ItemId,0)) as ProdImg, ( select Photo from " + GlobalVars.gComDatabase
                        + ".dbo.DesignMst where DesignMst.DesignId = isnull(SaleDet.DesignId,0)) as ProdDesImg,  isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, " +
                            " case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end InvNoChr, " +
                            " convert(varchar(10),SaleMst.InvDt,105) InvDt, case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end TaxType, " +
                        " isnull(BookMst.AccName,'') BookName, " +
                            " isnull(AccMst.landmark,'') LandMark,isnull(AccMst.eMail,'') eMail,(case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr," +
                            "isnull(CostProMst.CostProName,'') ProjectName, isnull(DAccMst.AccName,'') DAccName, " +
                            "isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName,  isnull(DCityMst.CityName,'') DCityName," +
                            "isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo, " +
                            "isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, " +
                            "isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.landmark,'') Dlandmark, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, " +
                            "isnull(FAccMst.AccName,'') FAccName, " +
                            "isnull(FAccMst.BlockNo,'') FAdd1, isnull(FAccMst.Street,'') FAdd2, isnull(FAreaMst.AreaName,'') FAreaName,  isnull(FCityMst.CityName,'') FCityName," +
                            "isnull(FCityMst.Distance,0) FCityDistance,isnull(FAccMst.eMail,'') FeMail,isnull(FAccMst.CstNo,'') FCstNo,isnull(FAccMst.GstNo,'') FGstNo, " +
                            "isnull(FStateMst.StateName,'') FStateName,isnull(FCountryMst.CountryName,'') FCountryName, isnull(FAccMst.PhoneNo,'') FAccPhoneNo,isnull(FAccMst.MobNo,'') FAccMobNo,isnull(FAccMst.Pan,'') FAccPan, " +
                        "isnull(FAccMst.NewGstNo,'') FNewGstNo,isnull(FAccMst.landmark,'') FLandMark, isnull(FAccMst.PinCode,'') FPinCode,isnull(FAccMst.AccCode,'') FAccCode,isnull(FAccMst.AdharNo,'') FAdharNo, " +
                            "isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, " +
                            "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                            "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, " +
                            "isnull(HasteMst.HasteName,'') HasteName,  case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo,isnull(AccMst.ContactPerson, '') ContactPerson, " +
                            "isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,105) eBillDt, " +
                        " (select EMst.eInvoiceImg from " + GlobalVars.gCurDatabase + ".dbo.SaleMst EMst where EMst.SaleId = SaleMst.SaleId) as eInvoiceImg, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),SaleMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                            "isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, " +
                            "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, " +
                            "isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                            "isnull(DAgentMst.AccName,'') DAgentName,isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo, " +
                            "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                            "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                            "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, " +
                            "isnull(DriverMst.MobNo,'') DriverMobNo, " +
                            "isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance, " +
                            "isnull(SaleMst.ChallanNo,'') ChallanNo, isnull(SaleMst.OrderNo,'') OrderNo,  " +
                            "isnull(SaleMst.Cases,'') CaseNo,isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, " +
                            " isnull(TransportMst.GstNo,'') GstNoTransport, " +
                            " isnull(StationMst.CityName,'') Station,isnull(StationMst.Distance,0) Distance,  " +
                             " isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo, " +
                            "convert(varchar(10),SaleMst.DispDt,105) DispDt, " +
                        " CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100) as DispTime, convert(varchar(10),SaleMst.LrDt,105) LrDt, " +
                            "isnull(SaleMst.TAmt,0) TAmt,isnull(SaleMst.TAddAmt,0) TAddAmt, isnull(SaleMst.GrSrNo,'') GrSrNo, " +
                            " isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt, " +
                            "isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TCessAmt,0) TCessAmt,isnull(SaleMst.TGAmt,0) TGAmt, " +
                            "isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4, isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt, " +
                            " isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, " +
                            " isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt, " +
                        " isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, " +
                        "isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.RndOffAmt,0) RndOffAmt, " +
                        "isnull(SaleMst.TCSPer, 0) TCSPer,isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt, " +
                        "isnull(ItemMst.ItemName,'') ItemName, " +
                        " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName, " +
                        "isnull(ItemMst.ItemCode,'') ItemCode,ComItemMst.Photo, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, " +
                            " isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.CurrencyRate,0) CurrencyRate, " +
                            " isnull(ItemMst.HSNCode,'') HSNCode,isnull(SaleDet.Mrp,0) Mrp, " +
                            " isnull(SaleMst.DueDays,0) DueDays, convert(varchar(10),SaleMst.DueDate,105) DueDate, " +
                            " isnull(PAccMst.AccName,'') PurcParty,isnull(MillMst.AccName,'') MillName,isnull(DesignMst.DesignName,'') DesignName, " +
                            " isnull(PurcMst.InvNo,0) PurcInvNo, " +
                            "isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo, convert(varchar(10),SaleDet.ExpDt,105) ExpDt, " +
                            "isnull(SaleDet.PExpDt,'') PExpDt,isnull(SaleDet.PkgDt,'') PkgDt, " +
                            "isnull(GradeMst.GradeName,'') GradeName, isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight, " +
                            "isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.PRate,0) PRate,isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight, " +
                            "isnull(SaleDet.PcsSubstring,'') PcsSubstring,isnull(SaleDet.QtySubstring,'') QtySubstring, " +
                            "isnull(SaleDet.WtSubstring,'') WtSubstring, " +
                            "isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt, isnull(SaleDet.AddPer,0) AddPer,isnull(SaleDet.AddAmt,0) AddAmt, " +
                            " isnull(SaleDet.DiscPer,0) DiscPer,isnull(SaleDet.DiscAmt,0) DiscAmt, isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt, " +
                            " isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt, " +
                            " isnull(SaleDet.RateDiff,0) RateDiff,isnull(SaleDet.RateDiffAmt,0) RateDiffAmt, " +
                            " isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer,isnull(SaleDet.CessAmt,0) CessAmt, " +
                            " isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.VatGAmt,0) VatGAmt,isnull(SaleDet.Remarks,'') GridRemarks, isnull(SaleDet.Marka,'') Marka, isnull(SaleDet.Bale,0) Bale, isnull(SaleDet.Fold,0) Fold, " +
                            " isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,105) OrdDt, " +
                            " isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt, isnull(SaleChlnMst.ChlNo,0) GrpChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) GrpChlDt, " +
                            " isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) TotItmVatPerc, " +
                            " isnull(SaleDet.VatAmt,0) + isnull(SaleDet.CessAmt,0) TotItmVatAmt, " +
                            " isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, " +
                            " isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, " +
                            " isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, " +
                            " isnull(SaleDet.GstGAmt,0) GstGAmt, isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0) TotItmGstPerc, " +
                            " isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0) TotItmGstAmt," + cSaleItmVatFlds + cSaleSumVatFlds + cSaleItmGstFlds + cSaleSumGstFlds +
                            " isnull(SaleDet.PurcDetId,0) PurcDetId, isnull(SumDet.TotPcs,0) TotPcs,isnull(SumDet.TotPRate,0) TotPRate,isnull(SumDet.TotFold,0) TotFold, isnull(SumDet.TotCut,0) TotCut,  " +
                            " isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt,isnull(SumDet.TotRateDiffAmt,0) TotRateDiffAmt, isnull(SumDet.TotGstGAmt,0) TotGstGAmt, SaleMst.CrtDate," +
                        cDateTime.v2c("C") + " PrintDate," + cTime.v2c("C") + " PrintTm, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP1" +
                        ColFlds + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId";
                    // The challan join is picked by lSummarised, the same rule used in the grouped
                    // query.
                    if (lSummarised)
                    {
                        cStrr = cStrr + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleDet.SaleChlnId";
                    }
                    else
                    {
                        // Through SaleChlnDet, each sale line reaches the header of the challan
                        // line it came from. A sale line with no challan line gets ChlNo 0 through
                        // isnull.
                        cStrr = cStrr + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId " +
                                                "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId";
                    }
                    // As in the grouped query, these are left joins and SumDet totals are per
                    // invoice. This version also selects TotRateDiffAmt and TotGstGAmt. For
                    // example, two lines with GstGAmt 100 and 250 give TotGstGAmt 350 on both
                    // rows.
                    cStrr = cStrr + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleMst.CostProId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst PAccMst on PAccMst.AccId = SaleDet.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst on MillMst.AccId = SaleDet.MillId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst DesignMst on DesignMst.DesignId = SaleDet.DesignId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst  on FAccMst.AccId = SaleMst.FAccId " +
                            "left join " + GlobalVars.gComDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst FCountryMst on FCountryMst.CountryId = FAccMst.CountryId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAgentMst on DAgentMst.AccId = DAccMst.AgentId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                            "left join " + GlobalVars.gComDatabase + ".dbo.ItemMst ComItemMst on ComItemMst.ItemId = ItemMst.ItemId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId" +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleDet.LotId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleDet.GradeId " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                            " left join ( select sumDet.SaleId, " +
                            "             isnull(sum(SumDet.Pcs),0) TotPcs,isnull(sum(SumDet.PRate),0) TotPRate,isnull(sum(SumDet.Fold),0) TotFold, "+
                            "isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, " +
                            "             isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.RateDiffAmt),0) TotRateDiffAmt," +
                            "isnull(sum(SumDet.GstGAmt),0) TotGstGAmt" +
                            "             From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId " +
                            "             where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId) " +
                            "             SumDet on SumDet.SaleId = SaleMst.SaleId" +
          cWhere + " order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0),isnull(GradeMst.GradeName,'')";

                }

                // The query is executed here. Everything after this point is adjustment done in
                // memory on the returned rows.
                BaseClass.FillTable(dt, cStrr);

                // DelRow collects rows for later removal. cRefChlnStr holds the last challan
                // number seen and starts empty, so the first line that carries a challan keeps its
                // group columns.
                List<DataRow> DelRow = new List<DataRow>();string cRefChlnStr = "";
                // Rows arrive ordered by invoice and serial, so lines from the same challan sit
                // next to each other. Only the first line of each run keeps GrpChlNo and GrpChlDt;
                // the repeats are set to DBNull.
                foreach (DataRow dR in dt.Rows)
                {
                    // ChlNo is selected through isnull(...,0), so a line without a challan carries
                    // 0 here rather than a null.
                    var cChlNo = dR["ChlNo"].Tostring().Trim();
                    // Rows whose challan text is empty are skipped for grouping. They neither
                    // clear their own group columns nor change the reference used by later rows.
                    if (cChlNo != "")
                    {
                        // For example, consecutive ChlNo values 7, 7, 8, 7 leave GrpChlNo as 7,
                        // null, 8, 7. The last 7 is kept because the reference moved to 8 in
                        // between.
                        if (cRefChlnStr.Tostring().Trim() == cChlNo.Tostring().Trim())
                        {
                            // GrpChlNo and GrpChlDt start as copies of ChlNo and ChlDt from the
                            // query. Only these copies are cleared, so ChlNo and ChlDt stay filled
                            // on every row.
                            dR["GrpChlNo"] = DBNull.Value;
                            dR["GrpChlDt"] = DBNull.Value;
                        }
                        else
                        {
                            // The reference moves only when the number changes. Every line of a
                            // run is therefore compared with the first line of that run.
                            cRefChlnStr = dR["ChlNo"].Tostring().Trim();
                        }
                    }
                    // The company's new GST number is blanked on invoices dated before the
                    // company's new GST date.
                    if (dR["InvDt"].ToDateTime() < GlobalVars.gcCompNewGstDate.ToDateTime())
                    {
                        // The check runs per row against that row's own InvDt. One table can hold
                        // invoices from both sides of the date, each with its own NewCompGstNo.
                        dR["NewCompGstNo"] = "";
                    }
                    // CurBal from SQL is replaced with the party balance as of the invoice date,
                    // computed by GetBalance.
                    dR["CurBal"] = BaseClass.GetBalance(dR["InvDt"].ToDateTime(), dR["AccId"].ToInt32());
                    // Rows whose additional/less total (BRDEXP) is 0 are collected only when
                    // lLastGridData is set. They are removed only when the file name also contains
                    // "VOUCHER", in any letter case.
                    if (lLastGridData && dR["BRDEXP"].ToDouble() == 0)
                    {
                        // BRDEXP is the sum of AdLsFld1Amt through AdLsFld6Amt, rounded to 2
                        // decimals. A row is collected when those amounts cancel out or are all 0;
                        // for example, AdLsFld1Amt 5 and AdLsFld2Amt -5 give BRDEXP 0.
                        DelRow.Add(dR);
                    }
                }

                // For example, a file name "SaleVoucher.rpt" matches and the collected rows are
                // removed. With "SaleBill.rpt", every collected row stays in the table.
                if (lLastGridData && filename.ToUpper().Contains("VOUCHER"))
                {
                    // Rows are removed after the loop over dt.Rows has finished, because removing
                    // them during that enumeration would throw.
                    foreach (DataRow Row in DelRow)
                    {
                        // Remove takes the row out of the table entirely. The per-invoice sums and
                        // the final copy below therefore no longer see it.
                        dt.Rows.Remove(Row);
                    }
                }

                // Calculate Sum fields
                foreach (var g in from b in dt.AsEnumerable()
                                  group b by b.Field<int>("SaleId") into g
                                  select new { IdFldValue = g.Key })
                {
                    // Per-invoice sums are computed for each distinct SaleId. Field<int> requires
                    // SaleId to come back as an int, and a different type would throw here.
                    int nId = g.IdFldValue.ToInt32();
                    // For each invoice, every VAT item column is summed in turn. cVatFldList holds
                    // item names such as VatAmt_5, and the "Sum" name is formed from each entry.
                    foreach (string s in cVatFldList)
                    {
                        // The name is trimmed so that it lines up exactly with the column name
                        // used in the query alias.
                        string cFldName = s.Tostring().Trim();
                        // The view is filtered to one invoice, and every row of that invoice
                        // receives the same total. Columns missing from the table are skipped.
                        dt.DefaultView.RowFilter = "SaleId = " + nId;
                        // Writing through a DataRowView changes the underlying DataRow, so the
                        // totals land in dt itself and survive the later ToTable.
                        foreach (DataRowView drV in dt.DefaultView)
                        {
                            // The grouped query selects only the Sum placeholders, not the
                            // VatAmt_x item columns. In that mode this check fails, and the
                            // SumVatAmt_x values stay at the 0.00 placeholders from SQL.
                            if (dt.Columns[cFldName] != null)
                            {
                                // For example, lines with VatAmt_5 values of 10 and 15 on one
                                // invoice give SumVatAmt_5 = 25 on both rows.
                                var nSum = dt.Compute("Sum([" + cFldName + "])", "SaleId = " + nId).ToDouble();
                                // The total is computed and written once per filtered row, so
                                // every row of the invoice ends up holding the same value.
                                drV["Sum" + cFldName] = nSum;
                            }
                        }
                    }
                    // The same summing is done for the GST columns returned by GetGSTString.
                    foreach (string cFldName in cGstFldList)
                    {
                        // GST names are trimmed the same way before lookup, so they match the
                        // aliases GetGSTString produced.
                        string cFldNamee = cFldName.Tostring().Trim();
                        // The filter is set again for each column. It therefore always points at
                        // the current invoice, including right after the VAT loop.
                        dt.DefaultView.RowFilter = "SaleId = " + nId;
                        foreach (DataRowView drV in dt.DefaultView)
                        {
                            // Only the presence of the item column is checked. The "Sum" column
                            // written below must also exist in dt, or the assignment fails.
                            if (dt.Columns[cFldNamee] != null)
                            {
                                // Compute applies its own SaleId filter, apart from the view. Each
                                // total therefore covers every row of the invoice still in the
                                // table, including rows the loop has not reached yet.
                                var nSum = dt.Compute("Sum([" + cFldNamee + "])", "SaleId = " + nId).ToDouble();
                                // The summed total replaces whatever value the query put in the
                                // Sum column for this row.
                                drV["Sum" + cFldNamee] = nSum;
                            }
                        }
                    }
                }

                // The filter is cleared before further processing and before the final ToTable,
                // which would otherwise copy only the last invoice's rows.
                dt.DefaultView.RowFilter = null;
                // In account-code mode, CodeItem and CodeRemarks come from the first SaleDet item
                // on the same invoice with the same ItemCode. If no match is found, they stay
                // empty.
                if (lAccCodeBased)
                {
                    // Every row is visited in code mode. Because the query selected CodeItem as
                    // '', each row runs its own lookup query below.
                    foreach (DataRow dR in dt.Rows)
                    {
                        // The SaleId and ItemCode of the row form the key of the lookup.
                        Int32 nId = dR["SaleId"].ToInt32();
                        // The code is trimmed and then quoted for SQL through v2c("C") in the
                        // lookup.
                        var ItemCode = dR["ItemCode"].Tostring().Trim();
                        if (dR["CodeItem"].Tostring().Trim() == "")
                        {
                            // The lookup table is disposed after each row, and only the two text
                            // values are kept.
                            using (DataTable Dt = new DataTable())
                            {
                                // The lookup searches all SaleDet lines of the invoice by SaleId
                                // and ItemCode, not only the line behind this row. An empty
                                // ItemCode matches items whose code is empty or null.
                                string cStr = "Select top 1 isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Remarks,'') Remarks From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where isnull(SaleDet.SaleId,0) = " + nId + " And isnull(ItemMst.Itemcode,'') = " + ItemCode.v2c("C");
                                // At most one row comes back because of top 1.
                                BaseClass.FillTable(Dt, cStr);
                                // If nothing matches, CodeItem and CodeRemarks keep the '' they
                                // had from the query.
                                if (Dt.Rows.Count > 0)
                                {
                                    // Both values are trimmed before they are stored, so trailing
                                    // spaces in the item master do not reach the report.
                                    dR["CodeItem"] = Dt.Rows[0]["ItemName"].Tostring().Trim();
                                    dR["CodeRemarks"] = Dt.Rows[0]["Remarks"].Tostring().Trim();
                                }
                            }
                        }
                    }
                }

                // Sorting by InvNo and SrNo, then ToTable, returns a new table in that order, with
                // no row filter applied.
                dt.DefaultView.Sort = "InvNo,SrNo";
                // ToTable copies the sorted view into a new DataTable with all of dt's columns.
                // The caller gets rows ordered by InvNo and then SrNo, with no view settings
                // attached.
                return dt.DefaultView.ToTable();
        }

        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL string
        /// literal. A null input yields an empty string rather than throwing. For example, a name
        /// like "O'Neil" becomes "O''Neil", which reads back as one quote.
        /// </summary>
        private static string SqlText(string cValue)
        {
            // The null check comes first, so Replace never runs on null. Each quote is doubled, so
            // an input already holding two quotes in a row gets four.
            return (cValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated list of invoice numbers into a SQL IN list of plain integers.
        /// Each piece is trimmed of spaces and single quotes, then parsed as a long. Anything that
        /// fails to parse is skipped, so no raw text from the list reaches the query.
        /// </summary>
        private static string InvNoList(string cValue)
        {
            // cNos keeps the numbers in input order and keeps duplicates. "5,5" gives "5,5", which
            // IN treats as the single value 5.
            List<string> cNos = new List<string>();
            // The text is split on commas only. An empty piece from ",," or from a trailing comma
            // fails to parse and is dropped.
            foreach (string cItem in cValue.Split(','))
            {
                // A long lets numbers beyond the int range parse. They are still compared with
                // InvNo in SQL.
                long nNo;
                // The trims run in order, so " ' 15 ' " becomes "' 15 '", then " 15 ", then "15".
                // A leading minus sign also parses, so "-3" is kept as -3.
                if (long.TryParse(cItem.Trim().Trim('\'').Trim(), out nNo))
                {
                    // The parsed number is written back through long.ToString, which drops leading
                    // zeros, so "007" becomes "7" in the list.
                    cNos.Add(nNo.ToString());
                }
            }
            // If nothing parses, the result is the literal null. "InvNo In (null)" matches no row,
            // so an empty or all-invalid list returns no invoices instead of producing broken SQL.
            // For example, "12, '15',x" becomes "12,15".
            return cNos.Count > 0 ? string.Join(",", cNos) : "null";
        }

        #endregion
    }
}
