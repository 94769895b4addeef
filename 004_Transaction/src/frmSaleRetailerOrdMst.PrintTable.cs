/*
 * Assembles the rows that a sale invoice layout prints. GetPrintTable turns its arguments and some
 * form state into one where clause, derives per-rate column names from every SaleDet rate pair,
 * and fills one table with either a grouped query (code or summarised mode) or a line-by-line one.
 * The filled rows are then reworked in a fixed order: repeated challan numbers are blanked, the
 * new company GST number and the party balance are set, voucher layouts may drop rows, per-invoice
 * rate totals go into the Sum columns, and code mode looks up item names. SqlText escapes the
 * company values quoted into both queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using System.Drawing.Imaging;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation
    {
        /// <summary>
        /// Builds one row per printed invoice line, or per grouped item when the code or summarised
        /// mode is on, with company, party, delivery, transport, tax and total columns. It then
        /// post-processes the rows in memory and returns them sorted by InvNo and SrNo.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "",
           int nAccId = 0, string billNoStr = "", int nBookId = 0, int nAgentId = 0,
           int nAcGrpId = 0, DateTime? FDate = null, DateTime? TDate = null, string filename = "")
        {
            // cDate and cTime are read once, before any query, and written into every row as
            // PrintDate and PrintTm. Every line of one print therefore carries the same stamp,
            // however long the fill and the per-row balance and item lookups take.
            // ToShortDateString and ToShortTimeString follow the current culture, so the printed
            // format follows the regional settings of the machine that prints.
            string cDate = DateTime.Now.ToShortDateString();
            // The time comes from a second read of DateTime.Now. Both values go into the select as
            // literals through v2c, so they come from the client's clock and stay fixed for the
            // whole result rather than being worked out per row.
            string cTime = DateTime.Now.ToShortTimeString();
            // The range is inclusive at both ends, and an invoice with a null InvNo counts as 0.
            // For example, 0 to 0 matches only unnumbered invoices.
            string cWhere = " where isnull(SaleMst.InvNo,0) between " + nFInvNo + " And " + nTInvNo;
            // billNoStr must not be null, because Trim is called on it directly. The default empty
            // string sends control to the else branch. Text made only of spaces also counts as
            // empty, so "   " keeps the number range and the party filter exactly as if no list
            // had been typed.
            if (billNoStr.Trim() != "")
            {
                // Only digits, commas and whitespace survive, and empty entries are dropped, so
                // "12, 15a,18," becomes "12,15,18" before it is placed inside the In list.
                string cBillNos = new string(billNoStr.Where(c => char.IsDigit(c) || c == ',' || char.IsWhiteSpace(c)).ToArray());
                // The second pass splits on commas, trims each piece and drops empty ones. Tracing
                // ",,7, 8," gives the pieces "", "", "7", " 8" and "", which leave "7,8". When
                // nothing survives, for example with "abc", cBillNos is empty and the next line
                // writes In (null). No invoice number satisfies that, so the print comes out empty
                // rather than printing the whole range.
                cBillNos = string.Join(",", cBillNos.Split(',').Select(s => s.Trim()).Where(s => s != ""));
                // A bill list replaces the number range entirely, so the range arguments are
                // ignored whenever billNoStr has any non-blank text.
                cWhere = " where isnull(SaleMst.InvNo,0) In (" + (cBillNos == "" ? "null" : cBillNos) + ")";
            }
            else
            {
                // The party filter is only added when no bill list was given, because a list of
                // bills already names the invoices to print.
                if (nAccId > 0) cWhere += " And isnull(SaleMst.AccId,0) = " + nAccId;
            }
            // The book filter needs both a positive id and non-blank text in the book combo, so an
            // id left over after the combo is cleared is not applied.
            if (nBookId > 0 && Extension.Tostring(cboBookId.Text).Trim() != "")
            {
                // BookMst is later joined on this same SaleMst.BookId, so when the filter applies,
                // every row's BookName is the chosen book's name. With nBookId 0 or less the combo
                // text is not read at all, because && stops at the first false test, and invoices
                // from all books are printed.
                cWhere += " And isnull(SaleMst.BookId,0) = " + nBookId;
            }
            // AgentId here is the sale's own agent, the column the AgentMst join uses, not the
            // delivery party's agent behind DAgentMst. A value of 0 or less adds nothing, so
            // invoices of every agent are printed.
            if (nAgentId > 0) cWhere += " And isnull(SaleMst.AgentId,0) = " + nAgentId;
            // The condition names AccMst, the party alias joined in both queries, so the where
            // clause relies on that join being present. The join is a left join and AcGrpId is
            // wrapped in isnull, so an invoice whose party has no AccMst row counts as group 0. It
            // is left out whenever nAcGrpId is above 0.
            if (nAcGrpId > 0) cWhere += " And isnull(AccMst.AcGrpId,0) = " + nAcGrpId;

            // Dates only filter when both bounds have a year after 1911. If either bound is 1911
            // or earlier, every date in the other filters is printed.
            if (FDate.ToDateTime().Year > 1911)
            {
                // The tests are nested instead of combined, with the same effect. A valid FDate
                // paired with a null or early TDate adds no date condition at all, not an
                // open-ended one. Both bounds are inclusive, so the first and last day of a month
                // given as bounds cover the whole month.
                if (TDate.ToDateTime().Year > 1911)
                {
                    // InvDt is cut to a date so an invoice saved with a time on the last day still
                    // falls inside the range.
                    cWhere += " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }
            // These four conditions are always added. An empty cTaxType therefore matches only
            // invoices whose TaxType is null or empty, not every tax type.
            cWhere += " And isnull(SaleMst.InvChr,'') = " + cInvChr.v2c("C") + " And isnull(SaleMst.Entry,'') = " + Entry.v2c("C")
                + " And isnull(SaleMst.Code,'') = " + Code.v2c("C") + " And isnull(SaleMst.TaxType,'') = " + cTaxType.v2c("C");

            // cGridFields gathers the per-rate select expressions for the line-by-line query only.
            // Each chunk ends with a comma, so the string can sit directly before the next select
            // item without further joining. When there are no rate pairs it stays empty and adds
            // nothing.
            string cGridFields = "";
            // cVatAmtFlds, the zero Sum placeholders, goes into both queries. The grouped query
            // does not select the per-rate columns such as VatAmt_5, so the totalling loop skips
            // them there and SumVatAmt_5 keeps its 0.00 on every row in that mode.
            string cVatAmtFlds = "";
            // lGstGAmtFields names the per-rate columns that the totalling region sums per
            // invoice. Each total is written into the column named "Sum" plus that name, so the
            // list and the placeholder names must be built from the same strings.
            List<string> lGstGAmtFields = new List<string>();
            // Column names come from every distinct VatPer/CessPer pair in SaleDet for the whole
            // current database, not just the selected invoices. The printed layout therefore gets
            // the same set of columns whatever is filtered.
            using (DataTable dtVat = new DataTable())
            {
                // Grouping by the pair of rates gives one row per combination in use, so pairs 5/0
                // and 5/1 produce two rows. Only VatPer and CessPer are read back from this table.
                // The summed amounts play no part in building the names.
                string cVatAmts = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(VatPer,0),isnull(CessPer,0)";
                // With no SaleDet rows at all the table stays empty and the loop adds nothing.
                // Neither query then gets any per-rate column or Sum placeholder, and the
                // totalling loop has no rate names to walk.
                BaseClass.FillTable(dtVat, cVatAmts);
                foreach (DataRow drV in dtVat.Rows)
                {
                    // With VatPer 5 and CessPer 1, this row yields VatPer_5, VatAmt_5, AVatPer_1,
                    // AVatAmt_1 and VatGAmt_5, plus the zero placeholders SumVatAmt_5,
                    // SumAVatAmt_1 and SumVatGAmt_5 that are filled later.
                    string cFldVatPerc = "VatPer_" + Extension.ToDouble(drV["VatPer"]).Tostring();
                    // The VAT amount and gross names use the VatPer suffix, while the A-prefixed
                    // names use CessPer. A cess rate that equals a VAT rate still yields distinct
                    // names, for example VatAmt_1 and AVatAmt_1.
                    string cFldVatAmt = "VatAmt_" + Extension.ToDouble(drV["VatPer"]).Tostring();
                    // In the line-by-line select the AVatPer column holds this pair's cess rate
                    // itself as a constant, so it has the same value on every row of the result.
                    string cFldAVatPerc = "AVatPer_" + Extension.ToDouble(drV["CessPer"]).Tostring();
                    // AVatAmt takes the line's CessAmt only where the line's CessPer equals this
                    // pair's cess rate. This mirrors how VatAmt_x is filled from VatAmt by VAT
                    // rate.
                    string cFldAVatAmt = "AVatAmt_" + Extension.ToDouble(drV["CessPer"]).Tostring();
                    // The gross column is keyed on the VAT rate alone. Lines at VAT 5 with cess 0
                    // and lines at VAT 5 with cess 1 both put their GAmt under VatGAmt_5.
                    string cFldVatGAmt = "VatGAmt_" + Extension.ToDouble(drV["VatPer"]).Tostring();
                    // Each Sum name is "Sum" plus the matching field name built above, which is
                    // exactly how the totalling loop forms the column it writes. If one spelling
                    // changes without the other, that write has no column to land in.
                    string cFldSumVatAmt = "SumVatAmt_" + Extension.ToDouble(drV["VatPer"]).Tostring();
                    // SumAVatAmt_x takes the cess suffix, so it receives the per-invoice total of
                    // the AVatAmt_x column for the same cess rate.
                    string cFldSumAVatAmt = "SumAVatAmt_" + Extension.ToDouble(drV["CessPer"]).Tostring();
                    // SumVatGAmt_x holds gross by VAT rate. For an invoice with two lines at VAT 5
                    // with GAmt 100 and 200, every row of that invoice ends up with 300 here in
                    // line-by-line mode.
                    string cFldSumVatGAmt = "SumVatGAmt_" + Extension.ToDouble(drV["VatPer"]).Tostring();
                    // Each line keeps its own amount only in the column of its own rate and 0 in
                    // the others, so summing a column per invoice gives that rate's total.
                    // cGridFields is used only in the line-by-line query.
                    cGridFields = cGridFields + Extension.ToDouble(drV["VatPer"]) + " as [" + cFldVatPerc + "], case when isnull(SaleDet.VatPer,0) = " + Extension.ToDouble(drV["VatPer"]) + " then isnull(SaleDet.VatAmt,0) else 0 end as [" + cFldVatAmt + "]," +
                        "" + Extension.ToDouble(drV["CessPer"]) + " as [" + cFldAVatPerc + "], case when isnull(SaleDet.CessPer,0) = " + Extension.ToDouble(drV["CessPer"]) + " then isnull(SaleDet.CessAmt,0) else 0 end as [" + cFldAVatAmt + "], " +
                        "case when isnull(SaleDet.VatPer,0) = " + Extension.ToDouble(drV["VatPer"]) + " then isnull(SaleDet.GAmt,0) else 0 end as [" + cFldVatGAmt + "],";
                    // The Sum columns start at 0.00 so they exist as numeric columns in the
                    // result. The "For Vat and Amount Fields Total" region writes into them by
                    // name and needs them there.
                    cVatAmtFlds = cVatAmtFlds + "0.00 as [" + cFldSumVatAmt + "],0.00 as [" + cFldSumAVatAmt + "],0.00 as [" + cFldSumVatGAmt + "],";
                    // Two rate pairs can share a VatPer or a CessPer, so the same name can come up
                    // more than once. The check keeps each field totalled only once.
                    if (!BaseClass.FindInList(lGstGAmtFields, cFldVatAmt)) lGstGAmtFields.Add(cFldVatAmt);
                    // Cess amount names join the same list, so the SumAVatAmt_x columns are filled
                    // by the same loop as SumVatAmt_x.
                    if (!BaseClass.FindInList(lGstGAmtFields, cFldAVatAmt)) lGstGAmtFields.Add(cFldAVatAmt);
                    // Gross names are added last. When pairs 5/0 and 5/1 both appear, VatGAmt_5 is
                    // added on the first pass and skipped on the second.
                    if (!BaseClass.FindInList(lGstGAmtFields, cFldVatGAmt)) lGstGAmtFields.Add(cFldVatGAmt);
                }
            }

            // cSelSGstFlds and cSelCGstFlds start empty and are filled by the call below. The
            // line-by-line query places both in its select list, while the grouped query places
            // only cSelCGstFlds there.
            string cSelSGstFlds = ""; List<string> lSGstGAmtFields = new List<string>();
            string cSelCGstFlds = "";

            // The two GST field strings and the list are filled through ref. The list drives the
            // second totalling loop, which writes into "Sum" plus each name.
            BaseClass.GetGSTString(ref cSelSGstFlds,ref cSelCGstFlds, ref lSGstGAmtFields, "SaleDet");

            // When the company row's Remarks is CODE, lines are grouped by item and the item name
            // is looked up later from the item code.
            bool lCodeAvail = false;
            // Only the lCodeAvail flag outlives this block. dtBranch is disposed when the block
            // ends.
            using (DataTable dtBranch = new DataTable())
            {
                // The Remarks is read for the company in gnCompId from the database named by
                // gComDatabase. The sale tables themselves are read from gCurDatabase.
                string cSql = "Select isnull(Remarks,'') Remarks from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId;
                BaseClass.FillTable(dtBranch, cSql);
                if (dtBranch.Rows.Count > 0)
                {
                    // The comparison trims and upper-cases, so " code " also switches the grouped
                    // mode on. A missing company row leaves it off.
                    if (Extension.Tostring(dtBranch.Rows[0]["Remarks"]).Trim().ToUpper() == "CODE") lCodeAvail = true;
                }
            }
            // cAmdFlds adds select columns and cGrpAmdFlds adds the same expressions to the group
            // by. Both must change together, or the grouped query fails on a non-grouped column.
            string cAmdFlds = "", cGrpAmdFlds = "";
            // Which adjustment columns appear depends on the grid's rows at print time, while
            // their values come from SaleMst. With no visible rows, cAmdFlds and cGrpAmdFlds stay
            // empty and neither query gains a column.
            for (int i = 0; i < grdAdLs.Rows.Count; i++)
            {
                // Only visible adjustment rows add columns, so hidden rows never reach the report.
                if (grdAdLs.Rows[i].Visible)
                {
                    // The first 8 characters of the amount cell's Tag are the column prefix. A Tag
                    // of "AdLsFld1Amt" gives "AdLsFld1", which selects AdLsFld1Caption,
                    // AdLsFld1Sign, AdLsFld1Perc and AdLsFld1Amt.
                    string cFldName = grdAdLs.Rows[i].Cells["ColAmount"].Tag.Tostring().Trim().Left(8);
                    // The prefix goes into the SQL text as it stands, so it must name existing
                    // SaleMst columns, or the whole fill fails rather than just this one field.
                    // The four aliases repeat the SaleMst names, so a layout can read AdLsFld1Amt
                    // directly.
                    cAmdFlds += ",isnull(SaleMst." + cFldName + "Caption,'') as " + cFldName + "Caption,isnull(SaleMst." + cFldName + "Sign,'') as " + cFldName + "Sign" +
                    ",isnull(SaleMst." + cFldName + "Perc,0) as " + cFldName + "Perc,isnull(SaleMst." + cFldName + "Amt,0) as " + cFldName + "Amt";
                    // The group-by copies carry no aliases, because aliases are not allowed in a
                    // group by. Each must stay the same expression as its twin in cAmdFlds.
                    cGrpAmdFlds += ",isnull(SaleMst." + cFldName + "Caption,'')," +
                "isnull(SaleMst." + cFldName + "Sign,'')," +
                "isnull(SaleMst." + cFldName + "Perc,0)," +
                "isnull(SaleMst." + cFldName + "Amt,0)";
                }
            }
            // dt is the working table for every later step. The caller receives a sorted copy of
            // it, not dt itself.
            DataTable dt = new DataTable();

            // Exactly one of the two branches below assigns cSql1, so the fill always gets a full
            // query.
            string cSql1 = "";
            // Grouped query: quantities and amounts are summed and percentages averaged per item,
            // design and purchase line within each invoice. Every plain select expression must
            // also appear in the group by list further down.
            if (lCodeAvail || lSummarised)
            {
                // Both strings stay empty in code mode. That takes the item name and remarks out
                // of the select and the group by together, which keeps the two lists in step.
                string cNewItemName = "";
                string cNewItemRmrks = "";
                // In code mode the item name and remarks are left out here, so lines with the same
                // code but different names are not split. CodeItem and CodeRemarks are filled
                // after the fill instead.
                if (!lCodeAvail)
                {
                    // The aliases are ItemName, ItmRemarks and RemarksTwo. The line-by-line query
                    // calls the last one ItmRemarksTwo, so a layout that reads it has to match the
                    // mode it is printed in.
                    cNewItemName = " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') RemarksTwo,";
                    // The same three expressions, without aliases, go into the group by. The
                    // trailing comma links them to the group-by item that follows.
                    cNewItemRmrks = " isnull(ItemMst.ItemName,''),isnull(ItemMst.Remarks,''),isnull(ItemMst.RemarksTwo,''),";
                }
                // Company values go in as quoted literals through SqlText, so a quote in a name
                // such as O'Neil is doubled rather than ending the string.
                cSql1 = "Select isnull(SaleMst.SaleId,0) SaleId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" +
                    SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" +
                    SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                    "'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                    "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                    "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," +
                    "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, " +
                    "'" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, " +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                    " convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, " +
                    "convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, " +
                    "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, " +
                    "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, " +
                    "( select CIN from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, " +
                    "( select Photo from " + GlobalVars.gComDatabase + ".dbo.ItemMst where ItemMst.ItemId = isnull(SaleDet.ItemId,0)) as ProdImg, " +
                    "( select Photo from " + GlobalVars.gComDatabase + ".dbo.DesignMst where DesignMst.DesignId = isnull(SaleDet.DesignId,0)) as ProdDesImg, " +
                    " isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end InvNoChr, " +
                    " convert(varchar(10),SaleMst.InvDt,105) InvDt, case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end TaxType, isnull(BookMst.AccName,'') BookName, " +
                    " isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,105) eBillDt, ( select ImgMst.eInvoiceImg from " + GlobalVars.gCurDatabase + ".dbo.SaleMst ImgMst where ImgMst.SaleId = isnull(SaleMst.SaleId,0)" + 
                    ") as eInvoiceImg, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),SaleMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, " +
                    "isnull(AccMst.landmark,'') LandMark, isnull(AccMst.eMail,'') eMail, (case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr," +
                    "isnull(CostProMst.CostProName,'') ProjectName, isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName, " +
                    " isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo, " +
                    "isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, "+
                    "isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.landmark,'') DLandMark, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, " +
                    "isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                    " isnull(FAccMst.AccName,'') FAccName, isnull(FAccMst.BlockNo,'') FAdd1, isnull(FAccMst.Street,'') FAdd2, isnull(FAreaMst.AreaName,'') FAreaName, " +
                    " isnull(FCityMst.CityName,'') FCityName,isnull(FCityMst.Distance,0) FCityDistance,isnull(FAccMst.eMail,'') FeMail,isnull(FAccMst.CstNo,'') FCstNo,isnull(FAccMst.GstNo,'') FGstNo, " +
                    "isnull(FStateMst.StateName,'') FStateName,isnull(FCountryMst.CountryName,'') FCountryName, isnull(FAccMst.PhoneNo,'') FAccPhoneNo,isnull(FAccMst.MobNo,'') FAccMobNo,isnull(FAccMst.Pan,'') FAccPan, " +
                    "isnull(FAccMst.NewGstNo,'') FNewGstNo,isnull(FAccMst.landmark,'') FLandMark, isnull(FAccMst.PinCode,'') FPinCode,isnull(FAccMst.AccCode,'') FAccCode,isnull(FAccMst.AdharNo,'') FAdharNo, " +
                    "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, " +
                    "isnull(HasteMst.HasteName,'') HasteName, " +
                    " case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo," +
                    "isnull(AccMst.ContactPerson, '') ContactPerson, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, isnull(AccMst.PhoneNo,'') AccPhoneNo," +
                    "isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                    "isnull(DAgentMst.AccName,'') DAgentName,isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                    "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                    "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo, " +
                    "isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance, isnull(SaleMst.ChallanNo,'') ChallanNo, isnull(SaleMst.OrderNo,'') OrderNo, " +
                    "isnull(SaleMst.Cases,'') CaseNo,isnull(SaleMst.Remarks,'') Remarks, isnull(TransportMst.TransportName,'') TransportName, " +
                    "isnull(TransportMst.GstNo,'') GstNoTransport, isnull(TransportMst.TransAddress, '') TransAddress, " +
                    " isnull(StationMst.CityName,'') Station,isnull(StationMst.Distance,0) Distance,  " +
                    "isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo, convert(varchar(10),SaleMst.DispDt,105) DispDt, " +
                    "CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100) as Disptime, convert(varchar(10),SaleMst.LrDt,105) LrDt, " +
                    "isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.GrSrNo,'') GrSrNo, isnull(SaleMst.TAddAmt,0) TAddAmt, isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt, " +
                    "isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TCessAmt,0) TCessAmt,isnull(SaleMst.TGAmt,0) TGAmt, " +
                    "isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4, " +
                    "isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt, " +
                    "isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, " +
                    "isnull(SaleMst.gAmt5,0) [SumGstGAmt_2.5],isnull(SaleMst.gAmt12,0)     [SumGstGAmt_6],isnull(SaleMst.gAmt18,0) [SumGstGAmt_9],isnull(SaleMst.gAmt28,0) [SumGstGAmt_14], " +
                    "isnull(SaleMst.SGst0Amt,0) [SumSGstAmt_0], isnull(SaleMst.SGst5Amt,0) [SumSGstAmt_2.5],isnull(SaleMst.SGst12Amt,0) [SumSGstAmt_6],isnull(SaleMst.SGst18Amt,0) [SumSGstAmt_9],isnull(SaleMst.SGst28Amt,0) [SumSGstAmt_14], " +
                    "isnull(SaleMst.CGst0Amt,0) [SumCGstAmt_0], isnull(SaleMst.CGst5Amt,0) [SumCGstAmt_2.5],isnull(SaleMst.CGst12Amt,0) [SumCGstAmt_6],isnull(SaleMst.CGst18Amt,0) [SumCGstAmt_9],isnull(SaleMst.CGst28Amt,0) [SumCGstAmt_14], " +
                    "isnull(SaleMst.IGst0Amt,0) [SumIGstAmt_0], isnull(SaleMst.IGst5Amt,0) [SumIGstAmt_5],isnull(SaleMst.IGst12Amt,0) [SumIGstAmt_12],isnull(SaleMst.IGst18Amt,0) [SumIGstAmt_18],isnull(SaleMst.IGst28Amt,0) [SumIGstAmt_28], " +
                    "isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt, isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, " +
                    "isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.RndOffAmt,0) RndOffAmt, isnull(SaleMst.TCSPer, 0) TCSPer,isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt, " +
                    "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName,"+cNewItemName+
                    " isnull(ItemMst.ItemCode,'') ItemCode, "+
                    "isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.CurrencyRate,0) CurrencyRate, " +
                    "isnull(ItemMst.HSNCode,'') HSNCode, " +
                    "isnull(ItemMst.Mrp,0) Mrp, isnull(SaleMst.DueDays,0) DueDays, convert(varchar(10),SaleMst.DueDate,105) DueDate,  " +
                    "isnull(PAccMst.AccName,'') PurcParty,isnull(MillMst.AccName,'') MillName,isnull(DesignMst.DesignName,'') DesignName, isnull(PurcMst.InvNo,0) PurcInvNo," +
                    "'' CodeItem,'' CodeRemarks, " +
                    "isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,convert(varchar(10),SaleDet.ExpDt,105) ExpDt,isnull(GradeMst.GradeName,'') GradeName, " +
                    "isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Cut),0) Cut,isnull(sum(SaleDet.Qty),0) Qty,isnull(sum(SaleDet.Weight),0) Weight, " +
                    "isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.PRate,0) PRate,isnull(SaleDet.PcsSubstring,'') PcsSubstring,isnull(SaleDet.QtySubstring,'') QtySubstring, " +
                    "isnull(SaleDet.WtSubstring,'') WtSubstring,isnull(SaleDet.Remarks,'') GridRemarks, isnull(SaleDet.RateApp,'') RateApp," +
                    "isnull(sum(SaleDet.Amt),0) Amt,  isnull(Avg(SaleDet.AddPer),0) AddPer,isnull(sum(SaleDet.AddAmt),0) AddAmt,  isnull(Avg(SaleDet.DiscPer),0) DiscPer,isnull(sum(SaleDet.DiscAmt),0) DiscAmt,  " +
                    "isnull(Avg(SaleDet.Disc1Per),0) Disc1Per,isnull(sum(SaleDet.Disc1Amt),0) Disc1Amt,  isnull(Avg(SaleDet.Disc2Per),0) Disc2Per,isnull(sum(SaleDet.Disc2Amt),0) Disc2Amt," +
                    "isnull(Avg(SaleDet.RateDiff),0) RateDiff,isnull(sum(SaleDet.RateDiffAmt),0) RateDiffAmt," +
                    "isnull(Avg(SaleDet.VatPer),0) VatPer,isnull(sum(SaleDet.VatAmt),0) VatAmt,isnull(Avg(SaleDet.CessPer),0) CessPer,isnull(Sum(SaleDet.CessAmt),0) CessAmt," +
                    "isnull(sum(SaleDet.GAmt),0) GAmt,isnull(sum(SaleDet.VatGAmt),0) VatGAmt, isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,105) OrdDt, isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt,"+
                    " isnull(SaleChlnMst.ChlNo,0) GrpChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) GrpChlDt,isnull(avg(SaleDet.VatPer),0) + isnull(Avg(SaleDet.CessPer),0) TotItmVatPerc, isnull(sum(SaleDet.VatAmt),0) + isnull(sum(SaleDet.CessAmt),0) TotItmVatAmt," +
                    "isnull(Avg(SaleDet.SGstPer),0) SGstPer,isnull(sum(SaleDet.SGstAmt),0) SGstAmt, "+
                    "isnull(Avg(SaleDet.CGstPer),0) CGstPer,isnull(sum(SaleDet.CGstAmt),0) CGstAmt, "+
                    "isnull(Avg(SaleDet.IGstPer),0) IGstPer,isnull(sum(SaleDet.IGstAmt),0) IGstAmt, isnull(sum(SaleDet.GstGAmt),0) GstGAmt, "+
                    "isnull(Avg(SaleDet.SGstPer),0) + isnull(Avg(SaleDet.CGstPer),0) TotItmGstPerc, isnull(sum(SaleDet.SGstAmt),0) + isnull(sum(SaleDet.CGstAmt),0) TotItmGstAmt," + cVatAmtFlds + cSelCGstFlds + " isnull(SaleDet.PurcDetId,0) PurcDetId, " +
                    "isnull(SumDet.TotPcs,0) TotPcs,isnull(SumDet.TotFold,0) TotFold,  isnull(SumDet.TotPRate,0) TotPRate,isnull(SumDet.TotCut,0) TotCut,  isnull(SumDet.TotQty,0) TotQty, " +
                    "isnull(SumDet.TotAmt,0) TotAmt, SaleMst.CrtDate," +

                    cDate.v2c("C") + " PrintDate,"+cTime.v2c("C") + " PrintTm, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP, " +
                    "isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP1" + cAmdFlds +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId";
                // When summarised, the challan is reached straight from SaleDet.SaleChlnId.
                // Otherwise it goes through the challan detail line that the sale line came from.
                if (lSummarised)
                {
                    // Summarised lines link to a challan header straight from SaleDet.SaleChlnId.
                    // That column has to be set on the sale line for ChlNo and ChlDt to show.
                    // Otherwise ChlNo comes out as 0 and ChlDt as null.
                    cSql1 += " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleDet.SaleChlnId";
                }
                else
                {
                    // The challan is reached in two hops: the challan detail that the sale line
                    // names, then that detail's header. Both joins are left joins, so a line with
                    // no matching SaleChlnDetId still appears, with ChlNo 0.
                    cSql1 += " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId";
                }
                // All joins are left joins, so a missing vehicle, agent, city or item leaves empty
                // values instead of dropping the invoice line.
                cSql1 += " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleMst.CostProId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId " +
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
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId  " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleDet.LotId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleDet.GradeId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId " +
                    "left join " + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                    "left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId " +
                    "left join " + GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                    "left join (" +
                    " select sumDet.SaleId," +
                    "            isnull(sum(SumDet.Pcs),0) TotPcs,isnull(sum(SumDet.PRate),0) TotPRate,isnull(sum(SumDet.Fold),0) TotFold,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.RateDiffAmt),0) TotRateDiffAmt" +
                    "            From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                    "            left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId " +
                    "            where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId)" +
                    "            SumDet on SumDet.SaleId = SaleMst.SaleId" + cWhere +
                    " group by isnull(SaleMst.SaleId,0),isnull(SaleDet.ItemId,0),isnull(SaleDet.DesignId,0),isnull(SaleDet.PurcDetId,0), SaleMst.InvDt, " +
                    "isnull(SaleMst.eBillNo,''),convert(varchar(10),SaleMst.eBillDt,105), isnull(SaleMst.eInvoiceAckNo,''),convert(varchar(10),SaleMst.eInvoiceAckDt,105),isnull(SaleMst.eInvoiceIrn,''), " +
                    " isnull(SaleMst.InvNo,0),isnull(SaleMst.InvChr,''), case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end, " +
                    "convert(varchar(10),SaleMst.InvDt,105), case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end, isnull(BookMst.AccName,''),isnull(TransportMst.GstNo,''),  " +
                    "isnull(AccMst.landmark,''),isnull(AccMst.eMail,''),AccMst.NewGstDate,(case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)), isnull(AccMst.CurCrDr,''),"+
                    "isnull(CostProMst.CostProName,''), isnull(DAccMst.AccName,''), isnull(DAccMst.BlockNo,''), isnull(DAccMst.Street,''), isnull(DAreaMst.AreaName,''), " +
                    " isnull(DCityMst.CityName,''),isnull(DCityMst.Distance,0),isnull(DAccMst.eMail,''),isnull(DAccMst.CstNo,''),isnull(DAccMst.GstNo,''), isnull(DAccMst.PinCode,''),isnull(DAccMst.AccCode,''),isnull(DAccMst.AdharNo,''), " + 
                    "isnull(DStateMst.StateName,''),isnull(DCountryMst.CountryName,''), isnull(DAccMst.PhoneNo,''),isnull(DAccMst.MobNo,''),isnull(DAccMst.Pan,''), " +
                    "isnull(DAccMst.NewGstNo,''),isnull(DAccMst.landmark,''),isnull(AccMst.AccName,''),isnull(AccMst.FullName,''), isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), isnull(AreaMst.AreaName,''), " +
                    " isnull(FAccMst.AccName,''), isnull(FAccMst.BlockNo,''),isnull(FAccMst.Street,''), isnull(FAreaMst.AreaName,''), " +
                    " isnull(FCityMst.CityName,''),isnull(FCityMst.Distance,0),isnull(FAccMst.eMail,''),isnull(FAccMst.CstNo,''),isnull(FAccMst.GstNo,''), isnull(FStateMst.StateName,''),isnull(FCountryMst.CountryName,''), " + 
                    "isnull(FAccMst.PhoneNo,''),isnull(FAccMst.MobNo,''),isnull(FAccMst.Pan,''), " +
                    "isnull(FAccMst.NewGstNo,''),isnull(FAccMst.landmark,''), isnull(FAccMst.PinCode,''),isnull(FAccMst.AccCode,''),isnull(FAccMst.AdharNo,''), " +
                    "isnull(StateMst.StateName,''),isnull(CountryMst.CountryName,''), " +
                    " isnull(AccMst.TinNo,''),isnull(AccMst.CstNo,''),isnull(AccMst.GstNo,''), isnull(HasteMst.HasteName,''), " +
                    " isnull(AccMst.NewGstNo,''),convert(varchar(10),AccMst.NewGstDate,3),isnull(AccMst.ContactPerson, ''), isnull(AccMst.PhoneNo,''),isnull(AccMst.MobNo,''),isnull(AccMst.Pan,''), " +
                    " isnull(AccMst.PinCode,''),isnull(AccMst.AccCode,''),isnull(AccMst.AdharNo,''), isnull(AgentMst.AccName,''),isnull(AgentMst.PhoneNo,''),isnull(AgentMst.MobNo,''), isnull(DAgentMst.AccName,''),isnull(DAgentMst.PhoneNo,''),isnull(DAgentMst.MobNo,''), " +
                    "isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.Owner,''),isnull(VehicleMst.Address,''), isnull(VehicleMst.RTO,''),isnull(VehicleMst.MobNo,''),isnull(VehicleMst.EngineNo,''), " +
                    "isnull(VehicleMst.ChasisNo,''),isnull(DriverMst.DriverName,''),isnull(DriverMst.LicNo,''), SaleMst.CrtDate,isnull(DriverMst.MobNo,''), " +
                    "isnull(CityMst.CityName,''),isnull(CityMst.Distance,0), isnull(SaleMst.ChallanNo,''), isnull(SaleMst.OrderNo,''),  " +
                    "isnull(SaleMst.Cases,''),isnull(SaleMst.Remarks,''),isnull(TransportMst.TransportName,''), isnull(TransportMst.TransAddress, ''), " +
                    " isnull(StationMst.CityName,''),isnull(StationMst.Distance,0),   " +
                    "isnull(SaleMst.CashCredit,''),isnull(SaleMst.RdUrd,''),isnull(SaleMst.LocalOgs,''),isnull(SaleMst.LrNo,''), convert(varchar(10),SaleMst.DispDt,105),  CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100), " +
                   "convert(varchar(10),SaleMst.LrDt,105), isnull(SaleMst.TAmt,0),isnull(SaleMst.TAddAmt,0),isnull(SaleMst.GrSrNo,''), isnull(SaleMst.TDiscAmt,0),isnull(SaleMst.TDisc1Amt,0),isnull(SaleMst.TDisc2Amt,0), " +
                   "isnull(SaleMst.TVatAmt,0),isnull(SaleMst.TCessAmt,0),isnull(SaleMst.TGAmt,0), isnull(SaleMst.gAmt0,0),isnull(SaleMst.gAmt4,0), isnull(SaleMst.gAmt12,0),isnull(SaleMst.Vat0Amt,0),isnull(SaleMst.Vat4Amt,0),isnull(SaleMst.Vat12Amt,0), " +
                   "isnull(SaleMst.Cess0Amt,0),isnull(SaleMst.Cess4Amt,0),isnull(SaleMst.Cess12Amt,0), isnull(SaleMst.gAmt5,0),isnull(SaleMst.gAmt18,0),isnull(SaleMst.gAmt28,0), " +
                   "isnull(SaleMst.SGst0Amt,0), isnull(SaleMst.SGst5Amt,0),isnull(SaleMst.SGst12Amt,0),isnull(SaleMst.SGst18Amt,0),isnull(SaleMst.SGst28Amt,0), " +
                   "isnull(SaleMst.CGst0Amt,0), isnull(SaleMst.CGst5Amt,0),isnull(SaleMst.CGst12Amt,0),isnull(SaleMst.CGst18Amt,0),isnull(SaleMst.CGst28Amt,0), " +
                   "isnull(SaleMst.IGst0Amt,0), isnull(SaleMst.IGst5Amt,0),isnull(SaleMst.IGst12Amt,0),isnull(SaleMst.IGst18Amt,0),isnull(SaleMst.IGst28Amt,0), " +
                   "isnull(SaleMst.LessPer,0),isnull(SaleMst.LessAmt,0), isnull(SaleMst.TSGstAmt,0),isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.TIGstAmt,0), " +
                   "isnull(SaleMst.AccId,0),isnull(SaleMst.NetAmt,0),isnull(SaleMst.RndOffAmt,0), isnull(SaleMst.TCSPer, 0),isnull(SaleMst.TCSAmt, 0) ,isnull(SaleMst.FinalAmt, 0), " +
                   "isnull(ItemMst.ItemCode,'')," + cNewItemRmrks + " isnull(ItemGrpMst.ItemGrpName,''),isnull(ProdTypeMst.ProdTypeName,''), " +
                   "isnull(ItemMst.ExciseCode,''),isnull(UnitMst.UnitName,'') ,isnull(CurrencyMst.CurrencyName,''), isnull(SaleMst.CurrencyAmt,0),isnull(SaleMst.CurrencyRate,0), " +
                   "isnull(ItemMst.HSNCode,''), " +
                   "isnull(ItemMst.Mrp,0), isnull(SaleMst.DueDays,0), convert(varchar(10),SaleMst.DueDate,105),  " +
                   "isnull(PAccMst.AccName,''),isnull(MillMst.AccName,''),isnull(DesignMst.DesignName,''), isnull(PurcMst.InvNo,0),isnull(ScreenMst.ScreenName,''),  " +
                   "isnull(LotMst.LotNo,''),convert(varchar(10),SaleDet.ExpDt,105),isnull(GradeMst.GradeName,''),isnull(SaleDet.RateApp,''), " +
                   "isnull(SaleOrdMst.OrdNo,0),convert(varchar(10),SaleOrdMst.OrdDt,105), " +
                   "isnull(SaleDet.MstRate,0),isnull(SaleDet.Rate,0), isnull(SaleDet.SrNo,0), isnull(SaleDet.PRate,0), isnull(SaleDet.PcsSubstring,''),isnull(SaleDet.QtySubstring,''), isnull(SaleDet.WtSubstring,''), isnull(SaleDet.Remarks,''), " +
                   "isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,105), isnull(SumDet.TotPcs,0),isnull(SumDet.TotPRate,0),isnull(SumDet.TotFold,0), " +
                   "isnull(SumDet.TotCut,0),  isnull(SumDet.TotQty,0), isnull(SumDet.TotAmt,0),isnull(SumDet.TotRateDiffAmt,0), " +
                   "isnull(SaleMst.AdLsFld1Amt, 0),isnull(SaleMst.AdLsFld2Amt, 0),isnull(SaleMst.AdLsFld3Amt, 0),isnull(SaleMst.AdLsFld4Amt, 0),isnull(SaleMst.AdLsFld5Amt, 0),isnull(SaleMst.AdLsFld6Amt, 0)" + cGrpAmdFlds +
                   " order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0),isnull(GradeMst.GradeName,'')";
            }
            else
            {
                // Line-by-line query: one row per SaleDet line with no grouping. This is why it
                // can carry cGridFields and the per-line rate columns.
                cSql1 = "Select isnull(SaleMst.SaleId,0) SaleId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" +
                    SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" +
                    SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                    "'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                    "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                    "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," +
                    "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, " +
                    "'" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, " +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                    "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                    " convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, " +
                    "convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, " +
                    "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, " +
                    "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, " +
                    "( select Photo from " + GlobalVars.gComDatabase + ".dbo.ItemMst where ItemMst.ItemId = isnull(SaleDet.ItemId,0)) as ProdImg, " +
                    "( select Photo from " + GlobalVars.gComDatabase + ".dbo.DesignMst where DesignMst.DesignId = isnull(SaleDet.DesignId,0)) as ProdDesImg, " +
                    " isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end InvNoChr, " +
                    " convert(varchar(10),SaleMst.InvDt,105) InvDt, case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end TaxType, isnull(BookMst.AccName,'') BookName, " +
                    "isnull(AccMst.landmark,'') LandMark,isnull(AccMst.eMail,'') eMail,(case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr, " +
                    "isnull(CostProMst.CostProName,'') ProjectName, isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName, " +
                    " isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo, " +
                "isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, "+
                "isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.landmark,'') Dlandmark, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, " +
                    " isnull(FAccMst.AccName,'') FAccName, isnull(FAccMst.BlockNo,'') FAdd1, isnull(FAccMst.Street,'') FAdd2, isnull(FAreaMst.AreaName,'') FAreaName, " +
                    " isnull(FCityMst.CityName,'') FCityName,isnull(FCityMst.Distance,0) FCityDistance,isnull(FAccMst.eMail,'') FeMail,isnull(FAccMst.CstNo,'') FCstNo,isnull(FAccMst.GstNo,'') FGstNo, " +
                    "isnull(FStateMst.StateName,'') FStateName,isnull(FCountryMst.CountryName,'') FCountryName, isnull(FAccMst.PhoneNo,'') FAccPhoneNo,isnull(FAccMst.MobNo,'') FAccMobNo,isnull(FAccMst.Pan,'') FAccPan, " +
                    "isnull(FAccMst.NewGstNo,'') FNewGstNo,isnull(FAccMst.landmark,'') FLandMark, isnull(FAccMst.PinCode,'') FPinCode,isnull(FAccMst.AccCode,'') FAccCode,isnull(FAccMst.AdharNo,'') FAdharNo, " +
                    "isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                    "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, " +
                    "isnull(HasteMst.HasteName,'') HasteName, " +
                    " case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo," +
                    "isnull(AccMst.ContactPerson, '') ContactPerson, isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,105) eBillDt, ( select ImgMst.eInvoiceImg from " + GlobalVars.gCurDatabase + ".dbo.SaleMst ImgMst where ImgMst.SaleId = isnull(SaleMst.SaleId,0)" + 
                    ") as eInvoiceImg, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),SaleMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, isnull(AccMst.PhoneNo,'') AccPhoneNo," +
                    "isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                    "isnull(DAgentMst.AccName,'') DAgentName,isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                    "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                    "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo, " +
                    "isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance, isnull(SaleMst.ChallanNo,'') ChallanNo, isnull(SaleMst.OrderNo,'') OrderNo, " +
                    "isnull(SaleMst.Cases,'') CaseNo,isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, " +
                    "isnull(TransportMst.GstNo,'') GstNoTransport,isnull(StationMst.CityName,'') Station,isnull(StationMst.Distance,0) Distance,  " +
                    "isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo, convert(varchar(10),SaleMst.DispDt,105) DispDt, " +
                    "CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100) as DispTime, convert(varchar(10),SaleMst.LrDt,105) LrDt, " +
                    "isnull(SaleMst.TAmt,0) TAmt,isnull(SaleMst.TAddAmt,0) TAddAmt, isnull(SaleMst.GrSrNo,'') GrSrNo, isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt, " +
                    "isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TCessAmt,0) TCessAmt,isnull(SaleMst.TGAmt,0) TGAmt, " +
                    "isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4, " +
                    "isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt, " +
                    "isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, " +
                    "isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt, isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, " +
                    "isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.RndOffAmt,0) RndOffAmt, isnull(SaleMst.TCSPer, 0) TCSPer,isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt, " +
                    "isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName, " +
                    "isnull(ItemMst.ItemCode,'') ItemCode,ComItemMst.Photo, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, "+
                    "isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.CurrencyRate,0) CurrencyRate, " +
                    "isnull(ItemMst.HSNCode,'') HSNCode,isnull(SaleDet.Mrp,0) Mrp, isnull(SaleMst.DueDays,0) DueDays, convert(varchar(10),SaleMst.DueDate,105) DueDate,  " +
                    "isnull(PAccMst.AccName,'') PurcParty,isnull(MillMst.AccName,'') MillName,isnull(DesignMst.DesignName,'') DesignName, isnull(PurcMst.InvNo,0) PurcInvNo, " +
                    "isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,convert(varchar(10),SaleDet.ExpDt,105) ExpDt,isnull(GradeMst.GradeName,'') GradeName, " +
                    "isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight, isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.Rate,0) Rate, " +
                    "isnull(SaleDet.PRate,0) PRate,isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight, isnull(SaleDet.PcsSubstring,'') PcsSubstring,isnull(SaleDet.QtySubstring,'') QtySubstring, " +
                    "isnull(SaleDet.WtSubstring,'') WtSubstring, isnull(SaleDet.RateApp,'') RateApp," +
                    "isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.AddPer,0) AddPer,isnull(SaleDet.AddAmt,0) AddAmt,isnull(SaleDet.DiscPer,0) DiscPer,isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt," +
                    "isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt, "+
                    "isnull(SaleDet.RateDiff,0) RateDiff,isnull(SaleDet.RateDiffAmt,0) RateDiffAmt, "+
                    "isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer,isnull(SaleDet.CessAmt,0) CessAmt, "+
                    "isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.VatGAmt,0) VatGAmt,isnull(SaleDet.Remarks,'') GridRemarks, isnull(SaleDet.Marka,'') Marka, isnull(SaleDet.Bale,0) Bale, isnull(SaleDet.Fold,0) Fold, isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,105) OrdDt, isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt, " +
                    "isnull(SaleChlnMst.ChlNo,0) GrpChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) GrpChlDt,"+
                    "isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) TotItmVatPerc, isnull(SaleDet.VatAmt,0) + isnull(SaleDet.CessAmt,0) TotItmVatAmt," +
                    "isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, "+
                    "isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, "+
                    "isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt,isnull(SaleDet.GstGAmt,0) GstGAmt,"+
                    "isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0) TotItmGstPerc, isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0) TotItmGstAmt," + cGridFields + cVatAmtFlds + cSelSGstFlds + 
                    cSelCGstFlds + " isnull(SaleDet.PurcDetId,0) PurcDetId, isnull(SumDet.TotPcs,0) TotPcs,isnull(SumDet.TotPRate,0) TotPRate," +
                    "isnull(SumDet.TotFold,0) TotFold, isnull(SumDet.TotCut,0) TotCut,  isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt,isnull(SumDet.TotRateDiffAmt,0) TotRateDiffAmt, " +
                    "isnull(SumDet.TotGstGAmt,0) TotGstGAmt, SaleMst.CrtDate," +
                    cDate.v2c("C") + " PrintDate,"+cTime.v2c("C") + " PrintTm, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP, " +
                    "isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP1" + cAmdFlds +
                    " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId";
                // This join choice mirrors the grouped branch, so ChlNo means the same thing in
                // both queries.
                if (lSummarised)
                {
                    cSql1 += " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleDet.SaleChlnId";
                }
                else
                {
                    cSql1 += " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId";
                }
                // The same tables are joined under the same aliases as in the grouped branch, so
                // every alias used in the select list and in cWhere is defined in both queries.
                // Only the SumDet subquery here also totals GstGAmt into TotGstGAmt.
                cSql1 += " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId " +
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
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId  " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleDet.LotId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleDet.GradeId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId " +
                    "left join " + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                    "left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId " +
                    "left join " + GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
                    "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                    "left join (" +
                    " select sumDet.SaleId," +
                    "             isnull(sum(SumDet.Pcs),0) TotPcs,isnull(sum(SumDet.PRate),0) TotPRate,isnull(sum(SumDet.Fold),0) TotFold," +
                    "isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty," +
                    "             isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.RateDiffAmt),0) TotRateDiffAmt,isnull(sum(SumDet.GstGAmt),0) TotGstGAmt" +
                    "             From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                    "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId" +
                    "             where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId)" +
                    "             SumDet on SumDet.SaleId = SaleMst.SaleId" + cWhere +
                    " order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0),isnull(GradeMst.GradeName,'')";
            }
            // Both queries order by InvNo then SrNo. The challan grouping below depends on that
            // order to find repeated challans.
            BaseClass.FillTable(dt, cSql1);

            #region for sales invoice display up to last grid entry

            // Rows collected here are removed only after the loop, because removing from dt.Rows
            // while enumerating it would throw.
            List<DataRow> lNewLstGrdRows = new List<DataRow>();
            // cCurCode holds the challan number of the current run. Because it starts empty, the
            // first row with a non-blank ChlNo always opens a run and keeps its GrpChlNo.
            string cCurCode = "";
            // cCurCode is not reset when the invoice changes. When an invoice's first line has the
            // same ChlNo as the previous invoice's last line, its GrpChlNo and GrpChlDt are
            // cleared too. The same happens when both lines carry ChlNo 0.
            foreach (DataRow dr in dt.Rows)
            {
                // ChlNo comes from isnull(...,0), so lines without a challan read "0", not blank,
                // and consecutive such lines are grouped as well.
                string cCurItemCode = Extension.Tostring(dr["ChlNo"]).Trim();
                // A blank ChlNo neither clears anything nor ends the run. The next non-blank row
                // is still compared with the last number seen, so the sequence 7, blank, 7 clears
                // the third row.
                if (cCurItemCode != "")
                {
                    // Only consecutive rows with the same challan number keep their number. Later
                    // rows have GrpChlNo and GrpChlDt cleared, so the challan prints once per run.
                    // For ChlNo values 7, 7, 9, 7, the second row is cleared and the fourth keeps
                    // its 7.
                    if (Extension.Tostring(cCurCode).Trim() == Extension.Tostring(cCurItemCode).Trim())
                    {
                        // Only the Grp copies are cleared. ChlNo and ChlDt keep their values, so
                        // the comparison on later rows still reads the real number.
                        dr["GrpChlNo"] = DBNull.Value;
                        // GrpChlDt is cleared together with GrpChlNo, so a layout that shows both
                        // never prints a date without its number.
                        dr["GrpChlDt"] = DBNull.Value;
                    }
                    else
                    {
                        // A different number opens a new run, and this row keeps its GrpChlNo and
                        // GrpChlDt.
                        cCurCode = Extension.Tostring(dr["ChlNo"]).Trim();
                    }
                }
                // InvDt is a dd-mm-yyyy string at this point. Invoices dated before the company's
                // new GST date print without the new GST number.
                if (Extension.ToDateTime(dr["InvDt"]) < Extension.ToDateTime(GlobalVars.gcCompNewGstDate))
                {
                    // The blanking is done per row. In a range that spans the company's new GST
                    // date, earlier invoices print without NewCompGstNo and later ones with it. An
                    // invoice dated on the new GST date itself keeps the number, because only
                    // strictly earlier dates are blanked.
                    dr["NewCompGstNo"] = "";
                }
                // The SQL CurBal, signed negative for Cr, is replaced by a balance worked out for
                // the invoice date and party. This runs once per row, so a large print makes one
                // call per line.
                dr["CurBal"] = BaseClass.GetBalance(Extension.ToDateTime(dr["InvDt"]), Extension.ToInt32(dr["AccId"]));

                // Rows whose summed AdLsFld1Amt to AdLsFld6Amt rounds to 0 are marked, and they
                // are dropped only for layouts whose file name contains VOUCHER in any letter
                // case.
                if (lLastGridData)
                {
                    // BRDEXP is the six adjustment amounts summed and rounded to 2 places in SQL,
                    // so a row is collected when the adjustments net to zero. +5.00 and -5.00 give
                    // 0 and the row qualifies, while +5.00 alone does not.
                    if (Extension.ToDouble(dr["BRDEXP"]) == 0)
                    {
                        lNewLstGrdRows.Add(dr);
                    }
                }
            }
            // With lLastGridData off, or with another layout, every row stays even when it was not
            // collected.
            if (lLastGridData && filename.ToUpper().Contains("VOUCHER"))
            {
                // Removal comes before the totalling and the item lookups. The per-invoice Sum
                // values therefore count only the rows that remain, and removed rows cost no
                // lookup. If every line of an invoice is removed, that invoice disappears from the
                // print altogether.
                foreach (var item in lNewLstGrdRows)
                {
                    dt.Rows.Remove(item);
                }
            }
            #endregion

            #region For Vat and Amount Fields Total
            // Field<int> requires SaleId to be an Int32 column. A different column type throws an
            // InvalidCastException here.
            foreach (var g in dt.AsEnumerable().GroupBy(b => b.Field<int>("SaleId")).Select(g => new { IdFldValue = g.Key }).ToList())
            {
                // Each distinct SaleId is visited once. nHeadId is used both in the view filter
                // and in the Compute filter, which keeps the rows written and the rows summed the
                // same.
                int nHeadId = Extension.ToInt32(g.IdFldValue);
                // Every row of the invoice receives the same total for each rate field, so a
                // report can print that total from any line of the invoice.
                foreach (var f in lGstGAmtFields)
                {
                    string cFld = Extension.Tostring(f).Trim();
                    // The view is narrowed to one invoice, so each of its rows gets that invoice's
                    // total. Two lines with VatAmt_5 of 10 and 15 both get SumVatAmt_5 = 25.
                    dt.DefaultView.RowFilter = "SaleId = " + nHeadId;
                    // Writing through the DataRowView changes the row in dt itself. SaleId is
                    // never written here, so the rows stay inside the filter while the loop runs.
                    foreach (DataRowView drV in dt.DefaultView)
                    {
                        // A listed field that is not in the result is skipped, so a rate name that
                        // the chosen query did not select does not throw.
                        if (dt.Columns[cFld] != null)
                        {
                            // Compute runs over the whole table with its own filter, so the view
                            // filter does not change the total.
                            double nAmt = Extension.ToDouble(dt.Compute("Sum([" + cFld + "])", "SaleId = " + nHeadId));
                            // For names from lGstGAmtFields, the Sum target was created as 0.00 by
                            // cVatAmtFlds in both queries, so this write finds a numeric column.
                            // An invoice with no lines at a rate gets 0, because every one of its
                            // lines has 0 in that rate's column.
                            drV["Sum" + cFld + ""] = nAmt;
                        }
                    }
                }
                // Same per-invoice totalling for the GST names returned by GetGSTString. Each one
                // needs a matching Sum column in the query, or the write throws.
                foreach (var f in lSGstGAmtFields)
                {
                    // These names come from GetGSTString through lSGstGAmtFields, so this loop
                    // totals whatever GST rate columns that call listed for SaleDet.
                    string cFld = Extension.Tostring(f).Trim();
                    // The filter is set again, with the same value, for each field. It narrows the
                    // view to the current invoice before that invoice's rows are written.
                    dt.DefaultView.RowFilter = "SaleId = " + nHeadId;
                    foreach (DataRowView drV in dt.DefaultView)
                    {
                        // As above, only names that exist as columns in dt are summed. The grouped
                        // query does not select cSelSGstFlds, so names that only it supplies are
                        // skipped in that mode.
                        if (dt.Columns[cFld] != null)
                        {
                            // nHeadId was taken from dt's own rows, so the Compute filter always
                            // matches at least one row of that invoice.
                            double nAmt = Extension.ToDouble(dt.Compute("Sum([" + cFld + "])", "SaleId = " + nHeadId));
                            // After this write the Sum column is equal on every line of the
                            // invoice. Two lines holding 9 and 18 in a field both get 27.
                            drV["Sum" + cFld + ""] = nAmt;
                        }
                    }
                }
            }
            // The filter is cleared so the sorted copy below holds every invoice, not just the
            // last one totalled.
            dt.DefaultView.RowFilter = null;
            #endregion

            #region For Code Available for CompMst
            // CodeItem is always selected as an empty string, so in code mode every row does one
            // lookup. With many lines this means one query per line.
            if (lCodeAvail)
            {
                // This pass runs after removal and totalling, so it only fills the two text
                // columns and changes no amount or total.
                foreach (DataRow dr in dt.Rows)
                {
                    // nSaleId keeps each lookup inside the row's own invoice, so the same code
                    // used on another invoice is not consulted.
                    int nSaleId = Extension.ToInt32(dr["SaleId"]);
                    // The trimmed code is compared with isnull(ItemMst.Itemcode,''). A row whose
                    // ItemCode is blank therefore matches items in that invoice whose code is null
                    // or empty.
                    string cItemCode = Extension.Tostring(dr["ItemCode"]).Trim();
                    if (Extension.Tostring(dr["CodeItem"]).Trim() == "")
                    {
                        // A fresh table per row keeps one row's result from carrying into the
                        // next. The table is disposed when the block ends.
                        using (DataTable dtItem = new DataTable())
                        {
                            // Looks up the first item in the same invoice with the same code. With
                            // no order by, when several items share a code, which name is returned
                            // is up to the server.
                            string CSql = "Select top 1 isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Remarks,'') Remarks From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase
                                + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId where isnull(SaleDet.SaleId,0) = " + nSaleId + " And isnull(ItemMst.Itemcode,'') = " + cItemCode.v2c("C");
                            BaseClass.FillTable(dtItem, CSql);
                            // When nothing matches, CodeItem and CodeRemarks stay empty.
                            if (dtItem.Rows.Count > 0)
                            {
                                // Rows of one invoice with the same code get the same CodeItem and
                                // CodeRemarks, so grouped lines print one name even when their
                                // items' own names differ.
                                dr["CodeItem"] = Extension.Tostring(dtItem.Rows[0]["ItemName"]).Trim();
                                // CodeRemarks takes ItemMst.Remarks only. RemarksTwo is not looked
                                // up in this mode.
                                dr["CodeRemarks"] = Extension.Tostring(dtItem.Rows[0]["Remarks"]).Trim();
                            }
                        }
                    }
                }
            }
            #endregion

            // Sorting is applied to the view and then copied out, so the caller gets a new table
            // in InvNo, SrNo order whatever order the in-memory steps left.
            dt.DefaultView.Sort = "InvNo,SrNo";
            // ToTable copies the visible rows, in view order, into a new table with the same
            // columns, so rows removed for voucher layouts are not in it. The Sort stays set on
            // dt's view after the return.
            return (dt.DefaultView.ToTable());
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, and turns null into an empty
        /// string. "A'B" becomes "A''B".
        /// </summary>
        private static string SqlText(string cValue)
        {
            // The caller writes the quote marks around the result, so only quotes inside the value
            // need doubling. A company name with no quote passes through unchanged.
            return (cValue ?? "").Replace("'", "''");
        }
    }
}
