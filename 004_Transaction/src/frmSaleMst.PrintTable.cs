/*
 * Builds the data table behind a sale invoice print for the frmSaleMst form. GetPrintTable first
 * assembles a WHERE clause from its arguments and from form state (Entry, Code, the book combo,
 * the extra-charge grid, lSummarised and lLastGridData). It then builds dynamic column lists: a
 * VAT and cess pivot from SaleDet rate pairs, GST columns from BaseClass.GetGSTString, and
 * per-charge SaleMst columns. It picks either a grouped or a per-line query, fills one DataTable,
 * and edits that table in memory: challans shown once per run, balances refetched, zero-charge
 * invoices optionally dropped, per-invoice Sum columns totalled and, in code mode, item names
 * looked up by code. SqlText quotes the company and user strings written into the select list as
 * literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models;
using Transaction.Models.SaleMst;
using Transaction;

namespace Transaction
{
    public partial class frmSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Wraps a value as a single-quoted SQL literal, doubling any embedded quote so the text
        /// stays one literal. Example: O'Neil becomes 'O''Neil'. Company, user and address values
        /// are passed through this before being spliced into the select list.
        /// </summary>
        private static string SqlText(object value)
        {
            // Extension.Tostring converts the value to text first, so non-string values such as
            // numbers are quoted as well. The result always begins and ends with a single quote
            // and contains no lone quote inside, so SQL reads the whole thing as one character
            // literal in the select list.
            return "'" + Extension.Tostring(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds the invoice print table. Invoices are chosen by number range, or by an explicit
        /// bill-number list that replaces the range. Further filters narrow by book, agent, account
        /// group, date and tax type. Returns one row per detail line (or per grouped line in
        /// summarised or code mode), sorted by InvNo then SrNo.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", int nAccId = 0,
            string billNoStr = "", int nBookId = 0, int nAgentId = 0, int nAcGrpId = 0, DateTime? FDate = null,
            DateTime? TDate = null, string filename = "")
        {
            // Print date and time are captured once, so every row carries the same stamp even when
            // the query runs long.
            string cCrtDate = DateTime.Now.ToShortDateString();
            // ToShortDateString and ToShortTimeString follow the current culture, so the printed
            // stamp uses the machine's regional format. Both strings are later written into the
            // select list through v2c("C") as the constant columns PrintDate and PrintTm,
            // identical on every row of the result.
            string cCrtTime = DateTime.Now.ToShortTimeString();

            // cWhere starts as the invoice-number range and is then extended clause by clause.
            // Every later clause begins with And, so the range or bill-list clause must be in
            // place before any of them is appended.
            string cWhere;
            // aColumns holds the per-line VAT, cess and gross pivot column names. After the fill,
            // each one is totalled per invoice into the column of the same name with a Sum prefix.
            List<string> aColumns;
            // cVatGrp serves twice: first as the query text that lists VAT and cess rate pairs,
            // then, once cleared, as the GST fragment returned by GetGSTString. cVatCols holds the
            // per-line VAT pivot and cGstCols the GST select fragment.
            string cVatGrp, cVatCols, cGstCols;
            // aGstCols receives from GetGSTString the GST column names to total per invoice. They
            // are handled exactly like the aColumns entries after the fill.
            List<string> aGstCols;
            // lGstCompCode is the code-mode flag taken from the company's CompMst Remarks. It
            // selects the grouped query and turns on the CodeItem lookup after the fill.
            bool lGstCompCode;
            // cAdLsCols holds the aliased extra-charge columns for the select list. cAdLsColsG
            // holds the same expressions without aliases for the GROUP BY of the grouped query.
            string cAdLsCols, cAdLsColsG;
            DataTable pTable;
            // cCrtDate1 is used in the post-fill loop to keep the last challan number seen, not a
            // date. cVatCols1 holds the Sum placeholder columns and cSql the final statement.
            string cVatCols1, cCrtDate1, cSql;
            // nSaleId is the invoice whose rows are being totalled. It feeds both the DefaultView
            // row filter and the Compute filter, so the two always name the same invoice.
            int nSaleId;
            // cColName is the trimmed pivot column name currently being totalled, reused for both
            // the VAT and the GST passes.
            string cColName;
            // aDataRow collects rows marked for removal while pTable.Rows is being enumerated.
            List<DataRow> aDataRow;

            // The range is inclusive at both ends. A null InvNo counts as 0, so a range starting
            // at 0 also picks up unnumbered invoices.
            cWhere = " where isnull(SaleMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + "";

            // A non-blank bill list replaces the range filter entirely. The account filter below
            // applies only to the range path, so it is ignored when a list is given.
            if (billNoStr.Trim() != "")
            {
                // nBillNo exists only as the out target for int.TryParse. The parsed number is
                // thrown away and the trimmed text itself goes into the IN list. TryParse also
                // accepts a leading sign, so an entry such as -3 is kept exactly as written.
                int nBillNo;
                // Non-numeric entries are dropped silently. Example: " 5, x,7 " becomes "5,7".
                // Only parsed integers reach the IN clause.
                string cBillNos = string.Join(",", billNoStr.Split(',').Select(x => x.Trim()).Where(x => int.TryParse(x, out nBillNo)).ToArray());
                // If no entry parses, IN (0) is used, which matches only invoices with a null or
                // zero number, rather than building an empty IN () that SQL would reject.
                if (cBillNos == "")
                {
                    cBillNos = "0";
                }
                // Assigning rather than appending discards the range clause, so nFInvNo and
                // nTInvNo have no effect on this path. Example: billNoStr "3,8" gives where
                // isnull(SaleMst.InvNo,0) In (3,8), whatever range was passed. The book, agent,
                // group, date and InvChr, Entry, Code and TaxType clauses below are still appended
                // to it.
                cWhere = " where isnull(SaleMst.InvNo,0) In (" + cBillNos + ")";
            }
            else
            {
                // An nAccId of 0 or less means all parties. Example: nAccId 15 appends And
                // isnull(SaleMst.AccId,0) = 15, so only that party's invoices within the range
                // remain.
                if (nAccId > 0)
                {
                    cWhere = cWhere + " And isnull(SaleMst.AccId,0) = " + nAccId.ToString() + "";
                }
            }
            // The book filter applies only while the book combo shows text. A leftover nBookId
            // with a cleared combo is ignored.
            if (nBookId > 0 && cboBookId.Text.Tostring().Trim() != "")
            {
                // Example: nBookId 4 with the combo showing a book appends And
                // isnull(SaleMst.BookId,0) = 4. With the combo blank, invoices of every book are
                // kept even though 4 was passed.
                cWhere = cWhere + " And isnull(SaleMst.BookId,0) = " + nBookId.ToString() + "";
            }

            // Unlike the account filter, the agent filter applies on both the range and the
            // bill-list path. An id of 0 or less leaves agents unfiltered.
            if (nAgentId > 0)
            {
                cWhere = cWhere + " And isnull(SaleMst.AgentId,0) = " + nAgentId.ToString() + "";
            }
            if (nAcGrpId > 0)
            {
                // Filters on AccMst, which is joined later under that alias in both query shapes.
                // Renaming the alias would break this clause.
                cWhere = cWhere + " And isnull(AccMst.AcGrpId,0) = " + nAcGrpId.ToString() + "";
            }

            // A date filter needs both ends. Either date at or before year 1911 turns the date
            // filter off, which covers null and default dates.
            if (FDate.ToDateTime().Year > 1911 && TDate.ToDateTime().Year > 1911)
            {
                // Converting InvDt to date drops its time part, so between covers the whole of
                // TDate: an invoice stamped 18:30 on TDate is still included. Both dates pass
                // through Tostring and then v2c("D") to become the SQL date literals. If FDate is
                // later than TDate, between matches no invoice at all.
                cWhere = cWhere + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + "";
            }

            // These equality tests always apply. An empty cTaxType therefore matches only invoices
            // whose TaxType is null or empty, not all tax types.
            cWhere = cWhere + " And isnull(SaleMst.InvChr,'') = " + cInvChr.v2c("C") + " And isnull(SaleMst.Entry,'') = " + Entry.v2c("C") + "" +
                                      " And isnull(SaleMst.Code,'') = " + Code.v2c("C") + "" +
                                      " And isnull(SaleMst.TaxType,'') = " + cTaxType.v2c("C") + "";

            // aColumns starts empty on every call. If SaleDet has no rows at all, it stays empty,
            // cVatCols and cVatCols1 stay empty, and the VAT pivot and its Sum columns are simply
            // absent from the select.
            aColumns = new List<string>();

            // Collects every distinct VAT/cess rate pair across the whole SaleDet table, not just
            // the selected invoices. Each pair becomes its own set of pivot columns, so the column
            // set follows every rate ever used.
            cVatGrp = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer," +
                           "isnull(sum(CessAmt),0) CessAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(VatPer,0),isnull(CessPer,0)";

            // cVatCols goes only into the ungrouped query. cVatCols1 goes into both, so in the
            // grouped query the SumVatAmt_, SumAVatAmt_ and SumVatGAmt_ columns exist while their
            // line columns do not. The totals loop skips those names there, and the Sum values
            // stay at 0.00.
            cVatCols = "";
            // Every piece added to cVatCols and cVatCols1 ends with a comma, which is why both sit
            // directly before further columns in the select list and never at its end.
            cVatCols1 = "";

            // The rate-pair table is disposed when the block ends. Only the built strings and
            // aColumns carry on into the main query.
            using (DataTable dt = new DataTable())
            {
                // This is a separate round trip that runs before the print query. It scans SaleDet
                // in the current database regardless of the filters passed to this method.
                BaseClass.FillTable(dt, cVatGrp);
                // The summed VatAmt and CessAmt returned per pair are never read; only the two
                // rates are used. Example: pairs (5,1) and (12,2) produce VatPer_5, VatAmt_5,
                // AVatPer_1, AVatAmt_1 and VatGAmt_5, then the same five names for 12 and 2.
                foreach (DataRow dr in dt.Rows)
                {
                    // Column names embed the rate as text. Example: VatPer 12.5 gives VatPer_12.5
                    // and VatAmt_12.5. The names are bracketed in SQL because of the dot.
                    string cColumn1 = "VatPer_" + Extension.Tostring(dr["VatPer"].ToDouble());
                    // Each name for this group reuses the same converted VatPer text, so VatPer_,
                    // VatAmt_, VatGAmt_ and their Sum names below all share one suffix.
                    string cColumn2 = "VatAmt_" + Extension.Tostring(dr["VatPer"].ToDouble());

                    // Cess columns are keyed by the cess rate alone. Two groups with the same cess
                    // but different VAT produce the same AVatAmt_ name twice in the select.
                    string cColumn3 = "AVatPer_" + Extension.Tostring(dr["CessPer"].ToDouble());
                    string cColumn4 = "AVatAmt_" + Extension.Tostring(dr["CessPer"].ToDouble());


                    // VatGAmt_ carries the line's GAmt only when the line's VAT rate equals this
                    // group's rate. Summed per invoice, it gives the gross base taxed at that
                    // rate.
                    string cColumn5 = "VatGAmt_" + Extension.Tostring(dr["VatPer"].ToDouble());

                    // Each Sum name is the Sum prefix followed by exactly one aColumns name. The
                    // totals loop writes to "Sum" plus that name, so renaming one side without the
                    // other leaves the write pointing at a column that does not exist.
                    string cColumn7 = "SumVatAmt_" + Extension.Tostring(dr["VatPer"].ToDouble());
                    // SumAVatAmt_ follows the cess rate, matching AVatAmt_ in aColumns rather than
                    // the VAT rate.
                    string cColumn8 = "SumAVatAmt_" + Extension.Tostring(dr["CessPer"].ToDouble());
                    // SumVatGAmt_ pairs with VatGAmt_ and receives the per-invoice gross total for
                    // this VAT rate.
                    string cColumn9 = "SumVatGAmt_" + Extension.Tostring(dr["VatPer"].ToDouble());

                    // Each VAT rate yields a constant rate column and an amount that is non-zero
                    // only on lines taxed at that rate. Summing the amount per invoice later gives
                    // the tax total for that rate.
                    cVatCols = cVatCols + dr["VatPer"].ToDouble() + " as [" + cColumn1 + "], case when isnull(SaleDet.VatPer,0) = " + dr["VatPer"].ToDouble() + " then isnull(SaleDet.VatAmt,0) else 0 end as [" + cColumn2 + "],";
                    // The cess half mirrors the VAT half: a constant rate column plus CessAmt only
                    // on lines with this cess rate. Example: for pair (5,1), a line with VatPer 5,
                    // CessPer 1, GAmt 200, VatAmt 10 and CessAmt 2 gets VatAmt_5 10, AVatAmt_1 2
                    // and VatGAmt_5 200, while a 12 percent line without cess gets 0 in all three.
                    cVatCols = cVatCols + dr["CessPer"].ToDouble() + " as [" + cColumn3 + "], case when isnull(SaleDet.CessPer,0) = " + dr["CessPer"].ToDouble() + " then isnull(SaleDet.CessAmt,0) else 0 end as [" + cColumn4 + "]," +
                                          " case when isnull(SaleDet.VatPer,0) = " + dr["VatPer"].ToDouble() + " then isnull(SaleDet.GAmt,0) else 0 end as [" + cColumn5 + "],";


                    // Sum* placeholders start at 0.00. Each is filled after the fill with the
                    // invoice total of the matching column, as the Sum prefix plus the column
                    // name.
                    cVatCols1 = cVatCols1 + "0.00 as [" + cColumn7 + "],0.00 as [" + cColumn8 + "],0.00 as [" + cColumn9 + "],";

                    // aColumns lists the per-line amount columns to total later. FindInList keeps
                    // each name once even when several rate groups share a rate.
                    if (!BaseClass.FindInList(aColumns, cColumn2))
                    {
                        aColumns.Add(cColumn2);
                    }

                    if (!BaseClass.FindInList(aColumns, cColumn4))
                    {
                        aColumns.Add(cColumn4);
                    }

                    if (!BaseClass.FindInList(aColumns, cColumn5))
                    {
                        aColumns.Add(cColumn5);
                    }
                }
            }

            cVatGrp = "";
            // cGstCols goes into both query shapes. The GST fragment that GetGSTString returns in
            // cVatGrp goes only into the ungrouped one.
            cGstCols = "";
            // Both charge strings stay empty when no grid row is visible, and the select list then
            // ends at BRDEXP1 with no charge columns after it.
            cAdLsCols = "";
            cAdLsColsG = "";

            // aGstCols is created fresh on each call, so names from an earlier print do not carry
            // over into this one.
            aGstCols = new List<string>();

            // GetGSTString fills cVatGrp, cGstCols and aGstCols for SaleDet. The cVatGrp string is
            // reset first because it is reused as an output here.
            BaseClass.GetGSTString(ref cVatGrp, ref cGstCols, ref aGstCols, "SaleDet");

            // Code mode defaults to off and is switched on only by the CompMst check below.
            lGstCompCode = false;

            using (DataTable dt1  = new DataTable())
            {
                // A company whose CompMst Remarks reads CODE (case and spaces ignored) switches to
                // the grouped query and to per-code item name lookup below.
                string cSql1 = "Select isnull(Remarks,'') Remarks from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString() + "";
                // CompMst is read from the common database by the current company id. If no row
                // comes back, code mode stays off.
                BaseClass.FillTable(dt1, cSql1);
                // Example: a Remarks of " code " trims and upper-cases to CODE and turns code mode
                // on. CODES or an empty Remarks does not.
                if (dt1.Rows.Count > 0 && Extension.Tostring(dt1.Rows[0]["Remarks"]).Trim().ToUpper() == "CODE")
                {
                    // Code mode forces the grouped query even when lSummarised is false, drops
                    // ItemName and the item remarks from it, and triggers the CodeItem lookup
                    // after the fill.
                    lGstCompCode = true;
                }
            }

            // Each visible row of the extra-charge grid adds four SaleMst columns: Caption, Sign,
            // Perc and Amt. The field stem is taken from the cell Tag, cut to 8 characters.
            // cAdLsColsG repeats the same expressions without aliases so they can go into the
            // GROUP BY.
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                // Hidden grid rows add no columns, so a report field for a hidden charge has no
                // column in the result to bind to.
                if (dr.Visible == true)
                {
                    string cFldName;

                    // Example: if the Tag text were AdLsFld1Amt, Left(8) gives AdLsFld1, and the
                    // select then reads AdLsFld1Caption, AdLsFld1Sign, AdLsFld1Perc and
                    // AdLsFld1Amt from SaleMst.
                    cFldName = dr.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);

                    // Each fragment begins with a comma, so the accumulated text can be appended
                    // straight after BRDEXP1 without a separator. An empty string adds nothing to
                    // the statement.
                    cAdLsCols = cAdLsCols + ",isnull(SaleMst." + cFldName + "Caption,'') as " + cFldName + "Caption," +
                                            "isnull(SaleMst." + cFldName + "Sign,'') as " + cFldName + "Sign," +
                                            "isnull(SaleMst." + cFldName + "Perc,0) as " + cFldName + "Perc," +
                                            "isnull(SaleMst." + cFldName + "Amt,0) as " + cFldName + "Amt";

                    // The grouped query needs every non-aggregated column in its GROUP BY. Without
                    // this list it would be rejected as soon as a single grid row is visible. The
                    // ungrouped query never uses cAdLsColsG.
                    cAdLsColsG = cAdLsColsG + ",isnull(SaleMst." + cFldName + "Caption,'')," +
                                            "isnull(SaleMst." + cFldName + "Sign,'')," +
                                            "isnull(SaleMst." + cFldName + "Perc,0)," +
                                            "isnull(SaleMst." + cFldName + "Amt,0)";
                }
            }

            // pTable is filled once from whichever statement cSql ends up holding. In both shapes
            // InvNoChr joins number and suffix: InvNo 12 with InvChr A gives 12-A, and with an
            // empty InvChr just 12. TaxType values containing TAX print as TAX, even though the
            // WHERE compares the raw stored value.
            pTable = new DataTable();
            // The two statements share the company literals, header fields and party blocks but
            // differ in columns. Only the ungrouped one has Marka, Bale, Fold, Photo,
            // TotRateDiffAmt, TotGstGAmt and the VAT line pivot. Only the grouped one has CompCIN,
            // TransAddress and the SumGstGAmt_, SumSGstAmt_, SumCGstAmt_ and SumIGstAmt_ values
            // read straight from SaleMst. Mrp comes from ItemMst in the grouped shape and from
            // SaleDet in the other, so a report column may exist in one shape only.
            cSql = "";

            // Grouped query: summarised mode or code mode. Detail lines are merged per invoice,
            // item, design and purchase line, and per every other grouped field. Quantities and
            // amounts are summed and percentages averaged.
            if (lGstCompCode == true || lSummarised == true)
            {
                // cAddCol2 is a select fragment and cAddCol2A its GROUP BY twin. Both must list
                // the same three expressions, or the grouped query is rejected for a column that
                // is neither grouped nor aggregated.
                string cAddCol2;
                string cAddCol2A;

                // Both stay empty in code mode, which removes ItemName, ItmRemarks and RemarksTwo
                // from the row entirely rather than leaving them blank.
                cAddCol2 = "";
                cAddCol2A = "";

                // In code mode, item name and remarks are left out of the select and the grouping,
                // so lines with different names but the same code merge. CodeItem and CodeRemarks
                // are filled afterwards instead.
                if (lGstCompCode == false)
                {
                    // The fragment ends with a comma because it sits directly before ItemCode in
                    // the select. Here the second remarks column is named RemarksTwo, while the
                    // ungrouped query names it ItmRemarksTwo.
                    cAddCol2 = " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') RemarksTwo,";
                    // This goes into the GROUP BY between ItemCode and ItemGrpName, so in
                    // summarised mode without code mode, lines that share a code but differ in
                    // name or remarks stay apart.
                    cAddCol2A = " isnull(ItemMst.ItemName,''),isnull(ItemMst.Remarks,''),isnull(ItemMst.RemarksTwo,''),";
                }

                // Company details are literals the same on every row. The logo, stamp and CIN come
                // from CompMst by the current company id.
                cSql = "Select isnull(SaleMst.SaleId,0) SaleId, " + SqlText(GlobalVars.gcCompName) + " as CompanyName," + SqlText(GlobalVars.gcCompAdd1) + " as CompAdd1," + SqlText(GlobalVars.gCurrUserName) + " UserName," +
                          SqlText(GlobalVars.gcCompAdd2) + " as CompAdd2," + SqlText(GlobalVars.gcCompAdd3) + " as CompAdd3," + SqlText(GlobalVars.gcCompCity) + " as CompCity," + SqlText(GlobalVars.gcCompState) + " as CompState," +
                          SqlText(GlobalVars.gcCompRemarks) + " as CompRemarks," + SqlText(GlobalVars.gcCompCaption) + " as CompCaption," + SqlText(GlobalVars.gcCompPAN) + " as CompPAN," + SqlText(GlobalVars.gcCompEmail) + " as CompeMail," +
                          SqlText(GlobalVars.gcCompBankName) + " as CompBankName," + SqlText(GlobalVars.gcCompBankBranch) + " as CompBankBranch," + SqlText(GlobalVars.gcCompBankAcNo) + " as CompBankAcNo," +
                          SqlText(GlobalVars.gcCompBankIFSC) + " as CompBankIFSC," + SqlText(GlobalVars.gcCompPhoneNo) + " as CompPhone," + SqlText(GlobalVars.gcCompMobNo) + " as CompMobNo," +
                          SqlText(GlobalVars.gcCompCstNo) + " as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," + SqlText(GlobalVars.gcCompGstNo) + " as CompGstNo," +
                          SqlText(GlobalVars.gcCompNewGstNo) + " as NewCompGstNo, " + SqlText(GlobalVars.gcCompPinCode) + " as CompPinCode," + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                          "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                          "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, " +
                          "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                          "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                          "( select CIN from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
                          "( select Photo from " + GlobalVars.gComDatabase + ".dbo.ItemMst where ItemMst.ItemId = isnull(SaleDet.ItemId,0)) as ProdImg, " +
                          "( select Photo from " + GlobalVars.gComDatabase + ".dbo.DesignMst where DesignMst.DesignId = isnull(SaleDet.DesignId,0)) as ProdDesImg, " +

                          " isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, " +
                          "case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else " +
                          "Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end InvNoChr, " +
                          " convert(varchar(10),SaleMst.InvDt,105) InvDt, case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end TaxType, " +
                          " isnull(BookMst.AccName,'') BookName, " +
                          " isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,105) eBillDt, ( select EInvMst.eInvoiceImg from " + GlobalVars.gCurDatabase + ".dbo.SaleMst EInvMst where EInvMst.SaleId = SaleMst.SaleId) as eInvoiceImg, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo," +
                          "convert(varchar(10),SaleMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, " +
                          " isnull(AccMst.landmark,'') LandMark, isnull(AccMst.eMail,'') eMail, " +
                          " (case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr," +
                          "isnull(CostProMst.CostProName,'') ProjectName," +
                          " isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName, " +
                          " isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo," +
                          "isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName," +
                          "isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan,isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.landmark,'') DLandMark," +
                          "isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo,isnull(DAccMst.RangeAdd,'') DRangeAdd," +
                          " isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                          " isnull(FAccMst.AccName,'') FAccName, isnull(FAccMst.BlockNo,'') FAdd1, isnull(FAccMst.Street,'') FAdd2, isnull(FAreaMst.AreaName,'') FAreaName, " +
                          " isnull(FCityMst.CityName,'') FCityName,isnull(FCityMst.Distance,0) FCityDistance,isnull(FAccMst.eMail,'') FeMail,isnull(FAccMst.CstNo,'') FCstNo,isnull(FAccMst.GstNo,'') FGstNo," +
                          "isnull(FStateMst.StateName,'') FStateName,isnull(FCountryMst.CountryName,'') FCountryName," +
                          "isnull(FAccMst.PhoneNo,'') FAccPhoneNo,isnull(FAccMst.MobNo,'') FAccMobNo,isnull(FAccMst.Pan,'') FAccPan,isnull(FAccMst.NewGstNo,'') FNewGstNo,isnull(FAccMst.landmark,'') FLandMark," +
                          "isnull(FAccMst.PinCode,'') FPinCode,isnull(FAccMst.AccCode,'') FAccCode,isnull(FAccMst.AdharNo,'') FAdharNo,isnull(StateMst.StateName,'') StateName," +
                          "isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo," +
                          "isnull(HasteMst.HasteName,'') HasteName, " +
                          " case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo," +
                          "isnull(AccMst.ContactPerson, '') ContactPerson, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo," +
                          "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan," +
                          "isnull(AccMst.RangeAdd,'') RangeAdd," +
                          " isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo," +
                          " isnull(DAgentMst.AccName,'') DAgentName,isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo," +
                          " isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress," +
                          " isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo," +
                          " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense," +
                          "isnull(DriverMst.MobNo,'') DriverMobNo, isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance," +
                          "isnull(SaleMst.ChallanNo,'') ChallanNo, isnull(SaleMst.OrderNo,'') OrderNo, " +
                          " isnull(SaleMst.Cases,'') CaseNo,isnull(SaleMst.Remarks,'') Remarks, isnull(TransportMst.TransportName,'') TransportName, " +
                          " isnull(TransportMst.GstNo,'') GstNoTransport, isnull(TransportMst.TransAddress, '') TransAddress, " +
                          " isnull(StationMst.CityName,'') Station,isnull(StationMst.Distance,0) Distance,  " +
                          " isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo," +
                          "convert(varchar(10),SaleMst.DispDt,105) DispDt, " +
                          "CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100) as Disptime," +
                          "convert(varchar(10),SaleMst.LrDt,105) LrDt,isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.GrSrNo,'') GrSrNo, isnull(SaleMst.TAddAmt,0) TAddAmt," +
                          "isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt,isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TCessAmt,0) TCessAmt,isnull(SaleMst.TGAmt,0) TGAmt," +
                          "isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4,isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt," +
                          " isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt," +
                          "isnull(SaleMst.gAmt5,0) [SumGstGAmt_2.5],isnull(SaleMst.gAmt12,0)     [SumGstGAmt_6],isnull(SaleMst.gAmt18,0) [SumGstGAmt_9],isnull(SaleMst.gAmt28,0) [SumGstGAmt_14]," +
                          "isnull(SaleMst.SGst0Amt,0) [SumSGstAmt_0],isnull(SaleMst.SGst5Amt,0) [SumSGstAmt_2.5],isnull(SaleMst.SGst12Amt,0) [SumSGstAmt_6],isnull(SaleMst.SGst18Amt,0) [SumSGstAmt_9],isnull(SaleMst.SGst28Amt,0) [SumSGstAmt_14]," +
                          "isnull(SaleMst.CGst0Amt,0) [SumCGstAmt_0],isnull(SaleMst.CGst5Amt,0) [SumCGstAmt_2.5],isnull(SaleMst.CGst12Amt,0) [SumCGstAmt_6],isnull(SaleMst.CGst18Amt,0) [SumCGstAmt_9],isnull(SaleMst.CGst28Amt,0) [SumCGstAmt_14]," +
                          "isnull(SaleMst.IGst0Amt,0) [SumIGstAmt_0],isnull(SaleMst.IGst5Amt,0) [SumIGstAmt_5],isnull(SaleMst.IGst12Amt,0) [SumIGstAmt_12],isnull(SaleMst.IGst18Amt,0) [SumIGstAmt_18],isnull(SaleMst.IGst28Amt,0) [SumIGstAmt_28]," +
                          "isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt," +
                          "isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt," +
                          "isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.RndOffAmt,0) RndOffAmt," +
                          "isnull(SaleMst.TCSPer, 0) TCSPer,isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt," +
                          "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName," +
                          " " + cAddCol2 + " isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.ExciseCode,'') ExciseCode," +
                          "isnull(UnitMst.UnitName,'') UnitName, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.CurrencyRate,0) CurrencyRate," +
                          "isnull(ItemMst.HSNCode,'') HSNCode, isnull(ItemMst.Mrp,0) Mrp, isnull(SaleMst.DueDays,0) DueDays, convert(varchar(10),SaleMst.DueDate,105) DueDate, " +
                          "isnull(PAccMst.AccName,'') PurcParty,isnull(MillMst.AccName,'') MillName,isnull(DesignMst.DesignName,'') DesignName,isnull(PurcMst.InvNo,0) PurcInvNo,'' CodeItem,'' CodeRemarks," +
                          "isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,convert(varchar(10),SaleDet.ExpDt,105) ExpDt,isnull(SaleDet.PExpDt,'') PExpDt,isnull(SaleDet.PkgDt,'') PkgDt,isnull(GradeMst.GradeName,'') GradeName, isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Cut),0) Cut,isnull(sum(SaleDet.Qty),0) Qty,isnull(sum(SaleDet.Weight),0) Weight," +
                          "isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.Rate,0) Rate," +
                          "isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.PRate,0) PRate,isnull(SaleDet.PcsSubstring,'') PcsSubstring,isnull(SaleDet.QtySubstring,'') QtySubstring," +
                          "isnull(SaleDet.WtSubstring,'') WtSubstring,isnull(SaleDet.Remarks,'') GridRemarks," +
                          "isnull(SaleDet.RateApp,'') RateApp,isnull(sum(SaleDet.Amt),0) Amt, isnull(Avg(SaleDet.AddPer),0) AddPer,isnull(sum(SaleDet.AddAmt),0) AddAmt, isnull(Avg(SaleDet.DiscPer),0) DiscPer,isnull(sum(SaleDet.DiscAmt),0) DiscAmt," +
                          "isnull(Avg(SaleDet.Disc1Per),0) Disc1Per,isnull(sum(SaleDet.Disc1Amt),0) Disc1Amt,isnull(Avg(SaleDet.Disc2Per),0) Disc2Per,isnull(sum(SaleDet.Disc2Amt),0) Disc2Amt,isnull(Avg(SaleDet.RateDiff),0) RateDiff,isnull(sum(SaleDet.RateDiffAmt),0) RateDiffAmt," +
                          "isnull(Avg(SaleDet.VatPer),0) VatPer,isnull(sum(SaleDet.VatAmt),0) VatAmt,isnull(Avg(SaleDet.CessPer),0) CessPer,isnull(Sum(SaleDet.CessAmt),0) CessAmt,isnull(sum(SaleDet.GAmt),0) GAmt,isnull(sum(SaleDet.VatGAmt),0) VatGAmt," +
                          "isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,105) OrdDt, isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt, isnull(SaleChlnMst.ChlNo,0) GrpChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) GrpChlDt," +
                          "isnull(avg(SaleDet.VatPer),0) + isnull(Avg(SaleDet.CessPer),0) TotItmVatPerc, isnull(sum(SaleDet.VatAmt),0) + isnull(sum(SaleDet.CessAmt),0) TotItmVatAmt,isnull(Avg(SaleDet.SGstPer),0) SGstPer,isnull(sum(SaleDet.SGstAmt),0) SGstAmt,isnull(Avg(SaleDet.CGstPer),0) CGstPer,isnull(sum(SaleDet.CGstAmt),0) CGstAmt,isnull(Avg(SaleDet.IGstPer),0) IGstPer,isnull(sum(SaleDet.IGstAmt),0) IGstAmt,isnull(sum(SaleDet.GstGAmt),0) GstGAmt," +
                          "isnull(Avg(SaleDet.SGstPer),0) + isnull(Avg(SaleDet.CGstPer),0) TotItmGstPerc, isnull(sum(SaleDet.SGstAmt),0) + isnull(sum(SaleDet.CGstAmt),0) TotItmGstAmt," + cVatCols1 + cGstCols + "" +
                          " isnull(SaleDet.PurcDetId,0) PurcDetId, isnull(SumDet.TotPcs,0) TotPcs,isnull(SumDet.TotFold,0) TotFold, isnull(SumDet.TotPRate,0) TotPRate,isnull(SumDet.TotCut,0) TotCut,isnull(SumDet.TotQty,0) TotQty,isnull(SumDet.TotAmt,0) TotAmt,SaleMst.CrtDate," + cCrtDate.v2c("C") + " PrintDate," +
                          "" + cCrtTime.v2c("C") + " PrintTm, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + " +
                          "isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) " +
                          "+ isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP1" + cAdLsCols + " " +
                          " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId";

                // Summarised invoices link challans at header level through SaleDet.SaleChlnId.
                // Otherwise the link goes line by line through SaleChlnDet.
                if (lSummarised == true)
                {
                    // SaleChlnMst is reached straight from SaleDet.SaleChlnId here. Because ChlNo
                    // and ChlDt are grouped, lines from different challans never merge, and since
                    // SrNo, Rate, MstRate and PRate are grouped too, lines merge only when all of
                    // these match. The SumDet subquery totals Pcs, Qty, Amt and the rest over
                    // every SaleDet row of the invoice, so TotQty and the other Tot columns are
                    // invoice-wide and equal on every row.
                    cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleDet.SaleChlnId";
                }
                else
                {
                    // Here each sale line reaches its challan through its own SaleChlnDet row, so
                    // lines of one invoice can carry different challan numbers. A line with no
                    // challan gets ChlNo 0 through isnull in the select.
                    cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId";
                }

                // Every join is a left join, so an invoice with missing masters or no detail lines
                // still prints, with blanks or zeros.
                cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleMst.CostProId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst PAccMst on PAccMst.AccId = SaleDet.AccId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst on MillMst.AccId = SaleDet.MillId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst DesignMst on DesignMst.DesignId = SaleDet.DesignId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst  on FAccMst.AccId = SaleMst.FAccId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst FCountryMst on FCountryMst.CountryId = FAccMst.CountryId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAgentMst on DAgentMst.AccId = DAccMst.AgentId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.ItemMst ComItemMst on ComItemMst.ItemId = ItemMst.ItemId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleDet.LotId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleDet.GradeId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
                                    " left join ( select sumDet.SaleId," +
                                    "             isnull(sum(SumDet.Pcs),0) TotPcs,isnull(sum(SumDet.PRate),0) TotPRate,isnull(sum(SumDet.Fold),0) TotFold,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.RateDiffAmt),0) TotRateDiffAmt" +
                                    "             From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet" +
                                    "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId" +
                                    "             where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId)" +
                                    "             SumDet on SumDet.SaleId = SaleMst.SaleId" + cWhere +
                                    " group by isnull(SaleMst.SaleId,0),SaleMst.SaleId,isnull(SaleDet.ItemId,0),isnull(SaleDet.DesignId,0),isnull(SaleDet.PurcDetId,0), SaleMst.InvDt, " +
                                    " isnull(SaleMst.eBillNo,''),convert(varchar(10),SaleMst.eBillDt,105), isnull(SaleMst.eInvoiceAckNo,''),convert(varchar(10),SaleMst.eInvoiceAckDt,105),isnull(SaleMst.eInvoiceIrn,''), " +
                                    " isnull(SaleMst.InvNo,0),isnull(SaleMst.InvChr,''), case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end," +
                                    " convert(varchar(10),SaleMst.InvDt,105), case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end, " +
                                    " isnull(BookMst.AccName,''),isnull(TransportMst.GstNo,''), " +
                                    "isnull(AccMst.landmark,''),isnull(AccMst.eMail,''),AccMst.NewGstDate,(case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)), isnull(AccMst.CurCrDr,''),isnull(AccMst.RangeAdd,''),isnull(CostProMst.CostProName,''), " +
                                    "isnull(DAccMst.AccName,'') , isnull(DAccMst.BlockNo,'') , isnull(DAccMst.Street,'') , isnull(DAreaMst.AreaName,'') , " +
                                    "isnull(DCityMst.CityName,'') ,isnull(DCityMst.Distance,0),isnull(DAccMst.eMail,''),isnull(DAccMst.CstNo,''),isnull(DAccMst.GstNo,'') ," +
                                    " isnull(DAccMst.PinCode,''),isnull(DAccMst.AccCode,''),isnull(DAccMst.AdharNo,''),isnull(DAccMst.RangeAdd,''), isnull(DStateMst.StateName,'') ,isnull(DCountryMst.CountryName,'')," +
                                    " isnull(DAccMst.PhoneNo,'') ,isnull(DAccMst.MobNo,''),isnull(DAccMst.Pan,'') , isnull(DAccMst.NewGstNo,'') ,isnull(DAccMst.landmark,'') ," +
                                    "isnull(AccMst.AccName,'') , isnull(AccMst.FullName,''), isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), isnull(AreaMst.AreaName,'') , isnull(FAccMst.AccName,''), isnull(FAccMst.BlockNo,''), " +
                                    "isnull(FAccMst.Street,''), isnull(FAreaMst.AreaName,'') , isnull(FCityMst.CityName,'') ,isnull(FCityMst.Distance,0),isnull(FAccMst.eMail,''),isnull(FAccMst.CstNo,''),isnull(FAccMst.GstNo,'') ," +
                                    "isnull(FStateMst.StateName,'') ,isnull(FCountryMst.CountryName,'') ," +
                                    "isnull(FAccMst.PhoneNo,'') ,isnull(FAccMst.MobNo,'') ,isnull(FAccMst.Pan,'') , isnull(FAccMst.NewGstNo,'') ,isnull(FAccMst.landmark,'') , " +
                                    " isnull(FAccMst.PinCode,'') ,isnull(FAccMst.AccCode,'') ,isnull(FAccMst.AdharNo,'') , isnull(StateMst.StateName,'') ,isnull(CountryMst.CountryName,'') , " +
                                    "isnull(AccMst.TinNo,'') ,isnull(AccMst.CstNo,'') ,isnull(AccMst.GstNo,'') , isnull(HasteMst.HasteName,'') ,  isnull(AccMst.NewGstNo,''),convert(varchar(10),AccMst.NewGstDate,3),isnull(AccMst.ContactPerson, ''), " +
                                    " isnull(AccMst.PhoneNo,''),isnull(AccMst.MobNo,''),isnull(AccMst.Pan,''), " +
                                    " isnull(AccMst.PinCode,''),isnull(AccMst.AccCode,''),isnull(AccMst.AdharNo,''), isnull(AgentMst.AccName,'') ,isnull(AgentMst.PhoneNo,'') ,isnull(AgentMst.MobNo,'') ," +
                                    " isnull(DAgentMst.AccName,'') ,isnull(DAgentMst.PhoneNo,'') ,isnull(DAgentMst.MobNo,'') ,isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.Owner,''),isnull(VehicleMst.Address,'') ," +
                                    " isnull(VehicleMst.RTO,''),isnull(VehicleMst.MobNo,''),isnull(VehicleMst.EngineNo,'') , isnull(VehicleMst.ChasisNo,''),isnull(DriverMst.DriverName,''),isnull(DriverMst.LicNo,''), SaleMst.CrtDate," +
                                    "isnull(DriverMst.MobNo,''), isnull(CityMst.CityName,'') ,isnull(CityMst.Distance,0), isnull(SaleMst.ChallanNo,'') , isnull(SaleMst.OrderNo,'')," +
                                    " isnull(SaleMst.Cases,'') ,isnull(SaleMst.Remarks,'') ,isnull(TransportMst.TransportName,''), " +
                                    " isnull(TransportMst.TransAddress, ''), " +
                                    " isnull(StationMst.CityName,'') ,isnull(StationMst.Distance,0) ,  " +
                                    "isnull(SaleMst.CashCredit,''),isnull(SaleMst.RdUrd,'') ,isnull(SaleMst.LocalOgs,'') ,isnull(SaleMst.LrNo,''),convert(varchar(10),SaleMst.DispDt,105), " +
                                    "CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100),convert(varchar(10),SaleMst.LrDt,105) ,isnull(SaleMst.TAmt,0) ,isnull(SaleMst.TAddAmt,0) ,isnull(SaleMst.GrSrNo,''), " +
                                    "isnull(SaleMst.TDiscAmt,0) ,isnull(SaleMst.TDisc1Amt,0) ,isnull(SaleMst.TDisc2Amt,0) , isnull(SaleMst.TVatAmt,0) ,isnull(SaleMst.TCessAmt,0) ,isnull(SaleMst.TGAmt,0)," +
                                    "isnull(SaleMst.gAmt0,0) ,isnull(SaleMst.gAmt4,0) , " +
                                    "isnull(SaleMst.gAmt12,0) ,isnull(SaleMst.Vat0Amt,0) ,isnull(SaleMst.Vat4Amt,0) ,isnull(SaleMst.Vat12Amt,0) , " +
                                    "isnull(SaleMst.Cess0Amt,0) ,isnull(SaleMst.Cess4Amt,0) ,isnull(SaleMst.Cess12Amt,0)," +
                                    "isnull(SaleMst.gAmt5,0) ,isnull(SaleMst.gAmt18,0) ,isnull(SaleMst.gAmt28,0)," +
                                    "isnull(SaleMst.SGst0Amt,0) , isnull(SaleMst.SGst5Amt,0) ,isnull(SaleMst.SGst12Amt,0) ,isnull(SaleMst.SGst18Amt,0) ,isnull(SaleMst.SGst28Amt,0)," +
                                    "isnull(SaleMst.CGst0Amt,0) , isnull(SaleMst.CGst5Amt,0) ,isnull(SaleMst.CGst12Amt,0) ,isnull(SaleMst.CGst18Amt,0) ,isnull(SaleMst.CGst28Amt,0)," +
                                    "isnull(SaleMst.IGst0Amt,0) , isnull(SaleMst.IGst5Amt,0) ,isnull(SaleMst.IGst12Amt,0) ,isnull(SaleMst.IGst18Amt,0) ,isnull(SaleMst.IGst28Amt,0)," +
                                    "isnull(SaleMst.LessPer,0) ,isnull(SaleMst.LessAmt,0) ,isnull(SaleMst.TSGstAmt,0) ,isnull(SaleMst.TCGstAmt,0),isnull(SaleMst.TIGstAmt,0)," +
                                    "isnull(SaleMst.AccId,0),isnull(SaleMst.NetAmt,0) ,isnull(SaleMst.RndOffAmt,0) ," +
                                    "isnull(SaleMst.TCSPer, 0),isnull(SaleMst.TCSAmt, 0),isnull(SaleMst.FinalAmt, 0), isnull(ItemMst.ItemCode,''),"
                                    + cAddCol2A +
                                    "isnull(ItemGrpMst.ItemGrpName,''),isnull(ProdTypeMst.ProdTypeName,'') ,isnull(ItemMst.ExciseCode,'') ,isnull(UnitMst.UnitName,'')," +
                                    "isnull(CurrencyMst.CurrencyName,'') ,isnull(SaleMst.CurrencyAmt,0),isnull(SaleMst.CurrencyRate,0)," +
                                    "isnull(ItemMst.HSNCode,'') ,isnull(ItemMst.Mrp,0) ,isnull(SaleMst.DueDays,0) ,convert(varchar(10),SaleMst.DueDate,105)," +
                                    "isnull(PAccMst.AccName,'') , isnull(MillMst.AccName,''), isnull(DesignMst.DesignName,''), isnull(PurcMst.InvNo,0), " +
                                    "isnull(ScreenMst.ScreenName,'') , isnull(LotMst.LotNo,''),convert(varchar(10),SaleDet.ExpDt,105), isnull(SaleDet.PExpDt,'') ,isnull(SaleDet.PkgDt,''),isnull(GradeMst.GradeName,''),isnull(SaleDet.RateApp,''), " +
                                    "isnull(SaleOrdMst.OrdNo,0),convert(varchar(10),SaleOrdMst.OrdDt,105), isnull(SaleDet.MstRate,0),isnull(SaleDet.Rate,0), isnull(SaleDet.SrNo,0), isnull(SaleDet.PRate,0)," +
                                    "isnull(SaleDet.PcsSubstring,'') ,isnull(SaleDet.QtySubstring,'') ,isnull(SaleDet.WtSubstring,'') ,isnull(SaleDet.Remarks,'') ," +
                                    "isnull(SaleChlnMst.ChlNo,0),convert(varchar(10),SaleChlnMst.ChlDt,105), isnull(SumDet.TotPcs,0),isnull(SumDet.TotPRate,0),isnull(SumDet.TotFold,0), isnull(SumDet.TotCut,0),isnull(SumDet.TotQty,0),isnull(SumDet.TotAmt,0),isnull(SumDet.TotRateDiffAmt,0)," +
                                    "isnull(SaleMst.AdLsFld1Amt, 0),isnull(SaleMst.AdLsFld2Amt, 0),isnull(SaleMst.AdLsFld3Amt, 0)," +
                                    "isnull(SaleMst.AdLsFld4Amt, 0),isnull(SaleMst.AdLsFld5Amt, 0),isnull(SaleMst.AdLsFld6Amt, 0)" + cAdLsColsG +
                                    " Order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0),isnull(GradeMst.GradeName,'')";
            }
            else
            {
                // Ungrouped query: one row per SaleDet line, with the VAT pivot (cVatCols) and GST
                // columns included, so per-rate totals can be built.
                cSql = "Select isnull(SaleMst.SaleId,0) SaleId, " + SqlText(GlobalVars.gcCompName) + " as CompanyName," + SqlText(GlobalVars.gcCompAdd1) + " as CompAdd1," + SqlText(GlobalVars.gCurrUserName) + " UserName," +
                          SqlText(GlobalVars.gcCompAdd2) + " as CompAdd2," + SqlText(GlobalVars.gcCompAdd3) + " as CompAdd3," + SqlText(GlobalVars.gcCompCity) + " as CompCity," + SqlText(GlobalVars.gcCompState) + " as CompState," +
                          SqlText(GlobalVars.gcCompRemarks) + " as CompRemarks," + SqlText(GlobalVars.gcCompCaption) + " as CompCaption," + SqlText(GlobalVars.gcCompPAN) + " as CompPAN," + SqlText(GlobalVars.gcCompEmail) + " as CompeMail," +
                           SqlText(GlobalVars.gcCompBankName) + " as CompBankName," + SqlText(GlobalVars.gcCompBankBranch) + " as CompBankBranch," + SqlText(GlobalVars.gcCompBankAcNo) + " as CompBankAcNo," +
                          SqlText(GlobalVars.gcCompBankIFSC) + " as CompBankIFSC," + SqlText(GlobalVars.gcCompPhoneNo) + " as CompPhone," + SqlText(GlobalVars.gcCompMobNo) + " as CompMobNo," +
                          SqlText(GlobalVars.gcCompCstNo) + " as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," + SqlText(GlobalVars.gcCompGstNo) + " as CompGstNo," +
                          SqlText(GlobalVars.gcCompNewGstNo) + " as NewCompGstNo, " + SqlText(GlobalVars.gcCompPinCode) + " as CompPinCode," + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                          "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                          "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, " +
                          "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                          "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                          "( select Photo from " + GlobalVars.gComDatabase + ".dbo.ItemMst where ItemMst.ItemId = isnull(SaleDet.ItemId,0)) as ProdImg, " +
                         "( select Photo from " + GlobalVars.gComDatabase + ".dbo.DesignMst where DesignMst.DesignId = isnull(SaleDet.DesignId,0)) as ProdDesImg, " +

                          " isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, " +
                          "case when isnull(SaleMst.InvChr, '') <> '' then Convert(varchar(10),isnull(SaleMst.InvNo, 0)) + '-' + isnull(SaleMst.InvChr, '') else " +
                          "Convert(varchar(10),isnull(SaleMst.InvNo, 0)) end InvNoChr, " +
                          " convert(varchar(10),SaleMst.InvDt,105) InvDt, case when isnull(SaleMst.TaxType,'') like '%TAX%' then 'TAX' else isnull(SaleMst.TaxType,'') end TaxType, " +
                          " isnull(BookMst.AccName,'') BookName, " +
                          " isnull(AccMst.landmark,'') LandMark,isnull(AccMst.eMail,'') eMail," +
                          "(case when isnull(AccMst.CurCrDr,'') = 'Cr' then -1 else 1 end * isnull(AccMst.CurBal,0)) CurBal, isnull(AccMst.CurCrDr,'') CurCrDr," +
                          "isnull(CostProMst.CostProName,'') ProjectName," +
                          " isnull(AccMst.RangeAdd,'') RangeAdd," +
                          " isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName, " +
                          " isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo," +
                          "isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName," +
                          "isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan,isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.landmark,'') Dlandmark," +
                          "isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode, isnull(DAccMst.AdharNo,'') DAdharNo,isnull(DAccMst.RangeAdd,'') DRangeAdd," +
                          " isnull(FAccMst.AccName,'') FAccName, isnull(FAccMst.BlockNo,'') FAdd1, isnull(FAccMst.Street,'') FAdd2, isnull(FAreaMst.AreaName,'') FAreaName, " +
                          " isnull(FCityMst.CityName,'') FCityName,isnull(FCityMst.Distance,0) FCityDistance,isnull(FAccMst.eMail,'') FeMail,isnull(FAccMst.CstNo,'') FCstNo,isnull(FAccMst.GstNo,'') FGstNo," +
                          "isnull(FStateMst.StateName,'') FStateName,isnull(FCountryMst.CountryName,'') FCountryName," +
                          "isnull(FAccMst.PhoneNo,'') FAccPhoneNo,isnull(FAccMst.MobNo,'') FAccMobNo,isnull(FAccMst.Pan,'') FAccPan,isnull(FAccMst.NewGstNo,'') FNewGstNo,isnull(FAccMst.landmark,'') FLandMark," +
                          "isnull(FAccMst.PinCode,'') FPinCode,isnull(FAccMst.AccCode,'') FAccCode,isnull(FAccMst.AdharNo,'') FAdharNo, " +
                          " isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                          "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo," +
                          "isnull(HasteMst.HasteName,'') HasteName, " +
                          " case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo," +
                          "isnull(AccMst.ContactPerson, '') ContactPerson,isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,105) eBillDt, ( select EInvMst.eInvoiceImg from " + GlobalVars.gCurDatabase + ".dbo.SaleMst EInvMst where EInvMst.SaleId = SaleMst.SaleId) as eInvoiceImg, isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo," +
                          "convert(varchar(10),SaleMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn, " +
                          "convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo," +
                          "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan," +
                          "isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo," +
                          " isnull(DAgentMst.AccName,'') DAgentName,isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo," +
                          "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress," +
                          "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo," +
                          " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense," +
                          "isnull(DriverMst.MobNo,'') DriverMobNo, isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance," +
                          "isnull(SaleMst.ChallanNo,'') ChallanNo, isnull(SaleMst.OrderNo,'') OrderNo, " +
                          " isnull(SaleMst.Cases,'') CaseNo,isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, " +
                          " isnull(TransportMst.GstNo,'') GstNoTransport," +
                          " isnull(StationMst.CityName,'') Station,isnull(StationMst.Distance,0) Distance,  " +
                          " isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo, " +
                          "convert(varchar(10),SaleMst.DispDt,105) DispDt, " +
                          "CONVERT(varchar(15),CAST(SaleMst.DispTime AS TIME),100) as DispTime, " +
                          "convert(varchar(10),SaleMst.LrDt,105) LrDt," +
                          "isnull(SaleMst.TAmt,0) TAmt,isnull(SaleMst.TAddAmt,0) TAddAmt, isnull(SaleMst.GrSrNo,'') GrSrNo, isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt," +
                          "isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TCessAmt,0) TCessAmt,isnull(SaleMst.TGAmt,0) TGAmt," +
                          "isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4,isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt," +
                          "isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt," +
                          "isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt," +
                          "isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt," +
                          "isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.RndOffAmt,0) RndOffAmt," +
                          "isnull(SaleMst.TCSPer, 0) TCSPer,isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt," +
                          "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName," +
                          "isnull(ItemMst.ItemCode,'') ItemCode,ComItemMst.Photo,isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo,isnull(ItemMst.ExciseCode,'') ExciseCode," +
                          "isnull(UnitMst.UnitName,'') UnitName, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.CurrencyRate,0) CurrencyRate," +
                          "isnull(ItemMst.HSNCode,'') HSNCode,isnull(SaleDet.Mrp,0) Mrp, isnull(SaleMst.DueDays,0) DueDays, convert(varchar(10),SaleMst.DueDate,105) DueDate, " +
                          "isnull(PAccMst.AccName,'') PurcParty,isnull(MillMst.AccName,'') MillName,isnull(DesignMst.DesignName,'') DesignName,isnull(PurcMst.InvNo,0) PurcInvNo," +
                          "isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,convert(varchar(10),SaleDet.ExpDt,105) ExpDt,isnull(SaleDet.PExpDt,'') PExpDt,isnull(SaleDet.PkgDt,'') PkgDt,isnull(GradeMst.GradeName,'') GradeName," +
                          "isnull(SaleDet.SrNo,0) SrNo,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.PRate,0) PRate,isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.PcsSubstring,'') PcsSubstring,isnull(SaleDet.QtySubstring,'') QtySubstring," +
                          "isnull(SaleDet.WtSubstring,'') WtSubstring,isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt, isnull(SaleDet.AddPer,0) AddPer,isnull(SaleDet.AddAmt,0) AddAmt, isnull(SaleDet.DiscPer,0) DiscPer,isnull(SaleDet.DiscAmt,0) DiscAmt," +
                          "isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt,isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt,isnull(SaleDet.RateDiff,0) RateDiff,isnull(SaleDet.RateDiffAmt,0) RateDiffAmt," +
                          "isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer,isnull(SaleDet.CessAmt,0) CessAmt,isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.VatGAmt,0) VatGAmt,isnull(SaleDet.Remarks,'') GridRemarks," +
                          "isnull(SaleDet.Marka,'') Marka,isnull(SaleDet.Bale,0) Bale,isnull(SaleDet.Fold,0) Fold, isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,105) OrdDt, isnull(SaleChlnMst.ChlNo,0) ChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt, isnull(SaleChlnMst.ChlNo,0) GrpChlNo,convert(varchar(10),SaleChlnMst.ChlDt,105) GrpChlDt," +
                          "isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) TotItmVatPerc, isnull(SaleDet.VatAmt,0) + isnull(SaleDet.CessAmt,0) TotItmVatAmt,isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt,isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt,isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt,isnull(SaleDet.GstGAmt,0) GstGAmt," +
                          "isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0) TotItmGstPerc, isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0) TotItmGstAmt," + cVatCols + cVatCols1 + cVatGrp + cGstCols + "" +
                          " isnull(SaleDet.PurcDetId,0) PurcDetId, isnull(SumDet.TotPcs,0) TotPcs,isnull(SumDet.TotPRate,0) TotPRate,isnull(SumDet.TotFold,0) TotFold, isnull(SumDet.TotCut,0) TotCut,isnull(SumDet.TotQty,0) TotQty,isnull(SumDet.TotAmt,0) TotAmt,isnull(SumDet.TotRateDiffAmt,0) TotRateDiffAmt," +
                          "isnull(SumDet.TotGstGAmt,0) TotGstGAmt,SaleMst.CrtDate, " + cCrtDate.v2c("C") + " PrintDate," +
                          "" + cCrtTime.v2c("C") + " PrintTm, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) + isnull(SaleMst.AdLsFld2Amt,0) + " +
                          "isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP, isnull(SaleMst.AccId,0) AccId,Round(isnull(SaleMst.AdLsFld1Amt,0) " +
                          "+ isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0),2) BRDEXP1" + cAdLsCols + " " +
                          " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                           " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId";

                // Challan link choice mirrors the grouped branch.
                if (lSummarised == true)
                {
                    cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleDet.SaleChlnId";
                }
                else
                {
                    // As in the grouped branch, ChlNo and ChlDt come from SaleChlnMst and are
                    // selected twice, the second time as GrpChlNo and GrpChlDt. The post-fill loop
                    // may blank that second pair while ChlNo and ChlDt stay intact.
                    cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId";
                }

                // Same join set as the grouped query. The only added column here is TotGstGAmt in
                // SumDet.
                cSql = cSql + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleMst.CostProId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst PAccMst on PAccMst.AccId = SaleDet.AccId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst on MillMst.AccId = SaleDet.MillId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst DesignMst on DesignMst.DesignId = SaleDet.DesignId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst FAccMst  on FAccMst.AccId = SaleMst.FAccId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = FAccMst.CityId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst FCountryMst on FCountryMst.CountryId = FAccMst.CountryId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst FAreaMst on FAreaMst.AreaId = FAccMst.AreaId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAgentMst on DAgentMst.AccId = DAccMst.AgentId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.ItemMst ComItemMst on ComItemMst.ItemId = ItemMst.ItemId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleDet.LotId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleDet.GradeId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId" +
                                    " left join " + GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId" +
                                     " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId" +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId" +
                                    " left join ( select sumDet.SaleId," +
                                    "             isnull(sum(SumDet.Pcs),0) TotPcs,isnull(sum(SumDet.PRate),0) TotPRate,isnull(sum(SumDet.Fold),0) TotFold,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty," +
                                    "             isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.RateDiffAmt),0) TotRateDiffAmt,isnull(sum(SumDet.GstGAmt),0) TotGstGAmt" +
                                    "             From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet" +
                                    "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId" +
                                    "             where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId)" +
                                    "             SumDet on SumDet.SaleId = SaleMst.SaleId" + cWhere +
                                    " Order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0),isnull(GradeMst.GradeName,'')";
            }

            // Joins, filters and per-row work all act on this single fetched table. Later steps
            // only adjust it in memory.
            BaseClass.FillTable(pTable, cSql);

            // aDataRow is rebuilt on each call. Rows are only collected in the loop below and
            // never removed inside it.
            aDataRow = new List<DataRow>();
            // Starting the tracker empty makes the first row with a challan always keep its
            // GrpChlNo.
            cCrtDate1 = "";

            // GrpChlNo and GrpChlDt are blanked when the challan number repeats that of the
            // previous row. The report then shows each challan once per run of rows. This relies
            // on the ORDER BY having already grouped rows by invoice and line.
            foreach (DataRow dr in pTable.Rows)
            {
                string ChlNo;

                ChlNo = dr["ChlNo"].Tostring().Trim();

                // Example: consecutive rows with ChlNo 7, 7, 9, 7 keep GrpChlNo 7, blank, 9, 7.
                // The last 7 shows again because the row before it carried 9.
                if (ChlNo != "")
                {
                    // Both sides are trimmed text, so the numbers must match exactly as formatted
                    // for the row to count as a repeat.
                    if (cCrtDate1.Tostring().Trim() == ChlNo.Tostring().Trim())
                    {
                        dr["GrpChlNo"] = DBNull.Value;
                        dr["GrpChlDt"] = DBNull.Value;
                    }
                    else
                    {
                        // Only a change of challan updates the tracker, so a run of equal numbers
                        // keeps comparing against the value that started it.
                        cCrtDate1 = dr["ChlNo"].Tostring().Trim();
                    }
                }
                // Rows dated before the company's new GST date hide the new GST number.
                if (dr["InvDt"].ToDateTime() < GlobalVars.gcCompNewGstDate.ToDateTime())
                {
                    // NewCompGstNo is one literal for the whole query, so blanking it per row lets
                    // a single print run show the new number only on invoices dated on or after
                    // the change.
                    dr["NewCompGstNo"] = "";
                }

                // Replaces the query balance with the account balance as of the invoice date. This
                // is one database call per row, so long runs cost one query each.
                dr["CurBal"] = BaseClass.GetBalance(dr["InvDt"].ToDateTime(), dr["AccId"].ToInt32(), "", null);
                // With lLastGridData on, rows whose six extra charges sum (rounded to 2) to zero
                // are collected. They are removed only for report files whose name contains
                // VOUCHER.
                if (lLastGridData == true && dr["BRDEXP"].ToDouble() == 0)
                {
                    // BRDEXP is computed from SaleMst alone, so it is the same on every row of an
                    // invoice. Whole invoices are collected, never part of one. Example: six null
                    // charges give 0, and charges of 50 and -50 also round to 0 and are collected.
                    aDataRow.Add(dr);
                }
            }

            // Removal happens after the loop because changing Rows while enumerating it would
            // throw.
            if (lLastGridData == true && filename.ToUpper().Contains("VOUCHER"))
            {
                // Collected rows stay in the table when the file name lacks VOUCHER. The name is
                // upper-cased before the test, so voucher or Voucher also match.
                foreach (DataRow dr in aDataRow)
                {
                    // Removal happens before the per-invoice totals, so dropped invoices are never
                    // totalled and the remaining invoices' totals are unaffected.
                    pTable.Rows.Remove(dr);
                }
            }

            // For each invoice, every Sum* column is set to the invoice total of its line column.
            // Example: lines with VatAmt_5 of 10 and 15 give SumVatAmt_5 = 25 on both rows.
            foreach (var g in (from b in pTable.AsEnumerable()
                               group b by b.Field<int>("SaleId") into g
                               select new
                               {
                                   // Field<int> reads SaleId as an int. The grouping yields one
                                   // entry per distinct SaleId, so each invoice is totalled once
                                   // however many rows it has.
                                   IdFldValue = g.Key
                               }))
            {
                nSaleId = g.IdFldValue.ToInt32();
                // Each aColumns name is totalled separately. A name appears only once even when
                // several rate groups produced it.
                foreach (string cCol in aColumns)
                {
                    cColName = cCol.Tostring().Trim();
                    // The view filter limits the write to this invoice's rows. Compute uses its
                    // own filter, so it ignores the view.
                    pTable.DefaultView.RowFilter = "SaleId = " + nSaleId.ToString();

                    // The inner loop walks only this invoice's rows and writes the same total into
                    // each, so every line of an invoice carries identical Sum values.
                    foreach (DataRowView dr in pTable.DefaultView)
                    {
                        // A listed column may be absent in the chosen query shape. Such columns
                        // are skipped rather than throwing.
                        if (pTable.Columns[cColName] != null)
                        {
                            // Example: with the row filter SaleId = 42, Compute("Sum([VatAmt_5])",
                            // "SaleId = 42") adds VatAmt_5 across invoice 42's rows. The brackets
                            // keep dotted names such as VatAmt_12.5 readable by the expression
                            // parser.
                            double nVatAmt = pTable.Compute("Sum([" + cColName + "])", "SaleId = " + nSaleId.ToString()).ToDouble();
                            // The Sum column must already exist. cVatCols1 supplies one for every
                            // aColumns name in both query shapes.
                            dr["Sum" + cColName] = nVatAmt;
                        }
                    }
                }

                // GST names from GetGSTString follow the same per-invoice procedure, reusing the
                // row filter and Compute pattern of the VAT pass.
                foreach (string cCol in aGstCols)
                {
                    cColName = cCol.Tostring().Trim();
                    pTable.DefaultView.RowFilter = "SaleId = " + nSaleId.ToString();

                    foreach (DataRowView dr in pTable.DefaultView)
                    {
                        // Where the line column is absent, the Sum column of that name keeps
                        // whatever value the query gave it.
                        if (pTable.Columns[cColName] != null)
                        {
                            double nNewVatAmt = pTable.Compute("Sum([" + cColName + "])", "SaleId = " + nSaleId.ToString()).ToDouble();
                            // As with the VAT totals, this write needs a Sum column named after
                            // the GST column. cVatCols1 does not add these, so the query text must
                            // already contain them.
                            dr["Sum" + cColName] = nNewVatAmt;
                        }
                    }
                }
            }

            // Clears the filter left by the loop so later sorting and ToTable see every row.
            pTable.DefaultView.RowFilter = null;

            // In code mode, each row's CodeItem and CodeRemarks are filled from the first matching
            // item with the same code on that invoice. Which row is chosen among several is not
            // fixed, since the lookup has no ORDER BY.
            if (lGstCompCode == true)
            {
                // This pass runs after the totals and the zero-charge removal, so it only touches
                // rows that will be returned.
                foreach (DataRow dr in pTable.Rows)
                {
                    int nTranId;
                    string cItemCode;

                    // SaleId and the trimmed ItemCode scope the lookup to the row's own invoice
                    // and code.
                    nTranId = dr["SaleId"].ToInt32();
                    cItemCode = dr["ItemCode"].Tostring().Trim();

                    // The query selects CodeItem as an empty literal, and the loop writes only the
                    // row it is on. Each row therefore reaches the lookup, costing one query per
                    // row.
                    if (dr["CodeItem"].Tostring().Trim() == "")
                    {
                        using (DataTable dt = new DataTable())
                        {
                            string cSql1;

                            // Example: a row with ItemCode X1 on SaleId 42 takes the name and
                            // remarks of one SaleDet line of invoice 42 whose item has code X1. A
                            // row with an empty code matches lines whose item has no code or no
                            // ItemMst row, since both read as empty through isnull.
                            cSql1 = "Select top 1 isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.Remarks,'') Remarks From " +
                                          " " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId" +
                                          " where isnull(SaleDet.SaleId,0) = " + nTranId.ToString() + " And isnull(ItemMst.Itemcode,'') = " + cItemCode.v2c("C") + "";


                            BaseClass.FillTable(dt, cSql1);

                            // With no match, CodeItem and CodeRemarks stay empty, as the query
                            // returned them.
                            if (dt.Rows.Count > 0)
                            {
                                // CodeRemarks takes ItemMst.Remarks. RemarksTwo is not looked up
                                // here.
                                dr["CodeItem"] = dt.Rows[0]["ItemName"].Tostring().Trim();
                                dr["CodeRemarks"] = dt.Rows[0]["Remarks"].Tostring().Trim();
                            }
                        }
                    }
                }
            }
            // The final order is by InvNo, then SrNo, through a new table copy. The SQL's third
            // sort key, GradeName, does not carry through this re-sort.
            pTable.DefaultView.Sort = "InvNo,SrNo";
            // ToTable copies the sorted view into a new DataTable. The caller receives a copy that
            // carries every in-memory edit, and pTable itself is not returned.
            return pTable.DefaultView.ToTable();
        }
    }
}
