/*
 * Builds the data behind a purchase challan printout and routes it to printing, preview, email or
 * e-way bill. GetPrintTable first reads every distinct VAT and cess rate pair in the detail table
 * and turns each pair into extra per-rate SQL columns. It then runs one joined query that returns
 * one row per challan detail line, carrying company header values, party, item and total fields.
 * Afterwards it writes each challan's per-rate totals into the matching Sum columns of every one
 * of that challan's rows. CallPrint shows the print option dialog for each report file, calls
 * GetPrintTable with the serial range chosen there, and hands the table to the handler picked by
 * the dialog's Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.Sql;
using System.Data.SqlClient;
using Liabrary;

namespace Transaction
{
    public partial class frmPurcChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Returns the rows for challans whose SerialNo lies between nFInvNo and nTInvNo inclusive
        /// and whose SerialChr equals cInvChr. Entry and Code must also match this form's own
        /// values. The result has one row per detail line, and a challan with no detail lines still
        /// gives one row with zeroed line fields because of the left join.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            // selVat collects the per-rate value columns and selVatSum collects their zero
            // placeholders. Both are spliced into the main select, and each piece ends with a
            // comma so the next fixed column can follow directly.
            string selVat = "";
            string selVatSum = "";
            // Holds the names of the per-rate amount columns that need a per-challan total. Each
            // name has a column called "Sum" plus that name waiting to receive it.
            List<string> lsFltColNm = new List<string>();

            // This table only lists the rate pairs, and the using block disposes it once the
            // column text is built.
            using (DataTable dtable = new DataTable())
            {
                // The query has no where clause, so the rate pairs come from every detail row in
                // the current database, not just the challans being printed. A column set
                // therefore exists for every VAT and cess rate in use there.
                string stable1 = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet group by isnull(VatPer,0),isnull(CessPer,0)";
                Liabrary.BaseClass.FillTable(dtable, stable1);

                foreach (DataRow dRow in dtable.Rows)
                {
                    // Column names are built by appending the rate to a fixed prefix. VAT amount
                    // and gross amount columns are keyed by VatPer, while cess columns are keyed
                    // by CessPer.
                    string vatPerFrt = "VatPer_" + (Liabrary.Extension.ToDouble(dRow["VatPer"])).Tostring();
                    string vatAmtFrt = "VatAmt_" + (Liabrary.Extension.ToDouble(dRow["VatPer"])).Tostring();
                    string aVatPerFrt = "AVatPer_" + (Liabrary.Extension.ToDouble(dRow["CessPer"])).Tostring();
                    string aVatAmtFrt = "AVatAmt_" + (Liabrary.Extension.ToDouble(dRow["CessPer"])).Tostring();
                    string GAmtFrt = "VatGAmt_" + (Liabrary.Extension.ToDouble(dRow["VatPer"])).Tostring();

                    // These are the names of the total columns. They are the filter column names
                    // with "Sum" in front, which is the exact form that the loop near the end
                    // rebuilds with "Sum" + cFltCol.
                    string vatPerF = "SumVatAmt_" + (Liabrary.Extension.ToDouble(dRow["VatPer"])).Tostring();
                    string avatPerF = "SumAVatAmt_" + (Liabrary.Extension.ToDouble(dRow["CessPer"])).Tostring();
                    string GAmtF = "SumVatGAmt_" + (Liabrary.Extension.ToDouble(dRow["VatPer"])).Tostring();

                    // For each rate pair this adds a constant column holding the VAT rate and a
                    // VatAmt column that is nonzero only on lines taxed at that rate. It adds the
                    // same pair for cess, plus a GAmt column keyed by the VAT rate.
                    // InvariantCulture keeps the decimal point a dot so the SQL literal parses on
                    // any machine culture. For example, with rates 5 and 12, a 12% line gets 0 in
                    // the 5% amount column and its own VatAmt in the 12% column.
                    selVat = selVat + (Liabrary.Extension.ToDouble(dRow["VatPer"])).ToString(System.Globalization.CultureInfo.InvariantCulture) + (" as [" + vatPerFrt + "], case when isnull(PurcChlnDet.VatPer,0) = " + (Liabrary.Extension.ToDouble(dRow["VatPer"])).ToString(System.Globalization.CultureInfo.InvariantCulture) + " then isnull(PurcChlnDet.VatAmt,0) else 0 end as [" + vatAmtFrt + "],") +
                              (Liabrary.Extension.ToDouble(dRow["CessPer"])).ToString(System.Globalization.CultureInfo.InvariantCulture) + (" as [" + aVatPerFrt + "], case when isnull(PurcChlnDet.CessPer,0) = " + (Liabrary.Extension.ToDouble(dRow["CessPer"])).ToString(System.Globalization.CultureInfo.InvariantCulture) + " then isnull(PurcChlnDet.CessAmt,0) else 0 end as [" + aVatAmtFrt + "], case when isnull(PurcChlnDet.VatPer,0) = " + (Liabrary.Extension.ToDouble(dRow["VatPer"])).ToString(System.Globalization.CultureInfo.InvariantCulture) + " then isnull(PurcChlnDet.GAmt,0) else 0 end as [" + GAmtFrt + "],");

                    // The totals start as 0.00 in SQL and are overwritten in memory after the
                    // query has filled the table.
                    selVatSum = selVatSum + "0.00 as [" + vatPerF +"],0.00 as [" + avatPerF + "],0.00 as [" + GAmtF + "],";

                    // One VAT rate can pair with several cess rates and produce the same name
                    // again. The check keeps the list free of duplicates, so each total is
                    // computed once.
                    if (!Liabrary.BaseClass.FindInList(lsFltColNm, vatAmtFrt))
                    {
                        lsFltColNm.Add(vatAmtFrt);
                    }

                    if (!Liabrary.BaseClass.FindInList(lsFltColNm, aVatAmtFrt))
                    {
                        lsFltColNm.Add(aVatAmtFrt);
                    }

                    if (!Liabrary.BaseClass.FindInList(lsFltColNm, GAmtFrt))
                    {
                        lsFltColNm.Add(GAmtFrt);
                    }
                }
            }

            // Adds columns for the additions and deductions listed in grdAdLs. A grid row is
            // included when its amount is above zero, or for every row when nFInvNo is 0.
            string selAdLs = "";
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (Liabrary.Extension.ToDouble(row.Cells["ColAmount"].Value) > 0 || nFInvNo == 0)
                {

                    // The cell Tag gives the master-table field prefix, trimmed and cut to its
                    // first 8 characters. Caption, Sign, Perc and Amt are appended to that prefix
                    // to name the four columns read from PurcChlnMst. selAdLs starts each group
                    // with a comma because it follows TotAmt, which has none.
                    string cFieldNm = Liabrary.Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().Left(8);
                    selAdLs = selAdLs + ",isnull(PurcChlnMst." + cFieldNm + "Caption,'') as " + cFieldNm + "Caption," +
                            "isnull(PurcChlnMst." + cFieldNm + "Sign,'') as " + cFieldNm + "Sign," +
                            "isnull(PurcChlnMst." + cFieldNm + "Perc,0) as " + cFieldNm + "Perc," +
                            "isnull(PurcChlnMst." + cFieldNm + "Amt,0) as " + cFieldNm + "Amt";
                }
            }

            DataTable dt = new DataTable();
            // Company details are embedded as string literals with single quotes doubled, so a
            // quote in a name or address does not end the literal early. Logo and stamp come from
            // CompMst in the common database, looked up by the current company id. The SumDet
            // derived table gives each challan's total pieces, cut, quantity and amount, so those
            // totals repeat on every line row. Rows come back ordered by SerialNo.
            string stable = "Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, '" + Convert.ToString(Liabrary.GlobalVars.gcCompName).Replace("'", "''") + "' as CompanyName,'" + Convert.ToString(Liabrary.GlobalVars.gcCompAdd1).Replace("'", "''") + "' as CompAdd1,'" + Convert.ToString(Liabrary.GlobalVars.gCurrUserName).Replace("'", "''") + "' UserName,'" + Convert.ToString(Liabrary.GlobalVars.gcCompAdd2).Replace("'", "''") + "' as CompAdd2,'" + Convert.ToString(Liabrary.GlobalVars.gcCompAdd3).Replace("'", "''") + "' as CompAdd3,'" + Convert.ToString(Liabrary.GlobalVars.gcCompCity).Replace("'", "''") + "' as CompCity,'" + Convert.ToString(Liabrary.GlobalVars.gcCompState).Replace("'", "''") + "' as CompState,'" + Convert.ToString(Liabrary.GlobalVars.gcCompRemarks).Replace("'", "''") + "' as CompRemarks, " +
                                "'" + Convert.ToString(Liabrary.GlobalVars.gcCompCaption).Replace("'", "''") + "' as CompCaption,'" + Convert.ToString(Liabrary.GlobalVars.gcCompPAN).Replace("'", "''") + "' as CompPAN,'" + Convert.ToString(Liabrary.GlobalVars.gcCompBankName).Replace("'", "''") + "' as CompBankName,'" + Convert.ToString(Liabrary.GlobalVars.gcCompBankBranch).Replace("'", "''") + "' as CompBankBranch,'" + Convert.ToString(Liabrary.GlobalVars.gcCompBankAcNo).Replace("'", "''") + "' as CompBankAcNo,'" + Convert.ToString(Liabrary.GlobalVars.gcCompBankIFSC).Replace("'", "''") + "' as CompBankIFSC,'" + Convert.ToString(Liabrary.GlobalVars.gcCompEmail).Replace("'", "''") + "' as CompeMail,'" + Convert.ToString(Liabrary.GlobalVars.gcCompPhoneNo).Replace("'", "''") + "' as CompPhone,'" + Convert.ToString(Liabrary.GlobalVars.gcCompMobNo).Replace("'", "''") + "' as CompMobNo,'" + Convert.ToString(Liabrary.GlobalVars.gcCompCstNo).Replace("'", "''") + "' as CompCstNo, " +
                                "convert(varchar(10),'" + Liabrary.Extension.ToDateTime(Liabrary.GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + Convert.ToString(Liabrary.GlobalVars.gcCompGstNo).Replace("'", "''") + "' as CompGstNo,'" + Convert.ToString(Liabrary.GlobalVars.gcCompNewGstNo).Replace("'", "''") + "' as NewCompGstNo, '" +
                                Convert.ToString(Liabrary.GlobalVars.gcCompPinCode).Replace("'", "''") + "' as CompPinCode," + Liabrary.GlobalVars.FinYear + "as FinYear, '" + Liabrary.GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + Liabrary.GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + Liabrary.GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart," +
                                "'" + Liabrary.GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + Liabrary.GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + Liabrary.GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                                " convert(varchar(10),'" + Liabrary.Extension.ToDateTime(Liabrary.GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + Liabrary.Extension.ToDateTime(Liabrary.GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, " +
                                "( select CompLogo from " + Liabrary.GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + Liabrary.GlobalVars.gnCompId + ") as CompLogo, " +
                                "( select CompStamp from " + Liabrary.GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + Liabrary.GlobalVars.gnCompId + ") as CompStamp, " +
                                "isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr,convert(varchar(10),PurcChlnMst.SerialDt,3) SerialDt, isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDt, convert(varchar(10),PurcChlnMst.PayDt,3) PayDt,isnull(PurcChlnMst.TaxType,'') TaxType, " +
                                "isnull(BookMst.AccName,'') BookName,  isnull(AccMst.AccName,'') AccName,isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName,  isnull(AccMst.eMail,'') eMail, " +
                                "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,isnull(AccMst.Pan,'') AccPan,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                                "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(CityMst.CityName,'') CityName, isnull(AgentMst.AccName,'') AgentName,  " +
                                "isnull(PurcChlnMst.Remark,'') Remark,isnull(TransportMst.TransportName,'') TransportName, isnull(PurcChlnMst.LocalOgs,'') LocalOgs,isnull(PurcChlnMst.LrNo,'') LrNo, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(PurcChlnMst.CurrencyAmt,0) CurrencyAmt,isnull(PurcChlnMst.CurrencyRate,0) CurrencyRate, " +
                                "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.HSNCode,'') HSNCode,isnull(CostProMst.CostProName,'') ProjectName, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') RemarksTwo,  " +
                                "isnull(PurcChlnMst.TAmt,0) TAmt, isnull(PurcChlnMst.TDiscAmt,0) TDiscAmt,isnull(PurcChlnMst.TDisc1Amt,0) TDisc1Amt, isnull(PurcChlnMst.TDisc2Amt,0) TDisc2Amt,isnull(PurcChlnMst.TVatAmt,0) TVatAmt, isnull(PurcChlnMst.TCessAmt,0) TCessAmt,isnull(PurcChlnMst.TGAmt,0) TGAmt, " +
                                "isnull(PurcChlnMst.NetAmt, 0) NetAmt, isnull(PurcChlnMst.eBillNo,'') eBillNo,convert(varchar(10),PurcChlnMst.eBillDt,3) eBillDt, isnull(PurcChlnMst.OrderNo,'') OrderNo, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,isnull(GradeMst.GradeName,'') GradeName, " +
                                "isnull(PurcChlnDet.SrNo, 0) SrNo,  isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Cut,0) Cut,isnull(PurcChlnDet.Qty,0) Qty,isnull(PurcChlnDet.Weight,0) Weight,isnull(PurcChlnDet.Rate,0) Rate, isnull(PurcChlnDet.RateApp,'') RateApp,isnull(PurcChlnDet.Amt,0) Amt, isnull(PurcChlnDet.DiscPer,0) DiscPer,isnull(PurcChlnDet.DiscAmt,0) DiscAmt, " +
                                "isnull(PurcChlnDet.Disc1Per,0) Disc1Per,isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt, isnull(PurcChlnDet.Disc2Per,0) Disc2Per,isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt, isnull(PurcChlnDet.VatPer,0) VatPer,isnull(PurcChlnDet.VatAmt,0) VatAmt, isnull(PurcChlnDet.CessPer,0) CessPer,isnull(PurcChlnDet.CessAmt,0) CessAmt, " +
                                "isnull(PurcChlnDet.SGstPer,0) SGstPer,isnull(PurcChlnDet.SGstAmt,0) SGstAmt, isnull(PurcChlnDet.CGstPer,0) CGstPer,isnull(PurcChlnDet.CGstAmt,0) CGstAmt, isnull(PurcChlnDet.IGstPer,0) IGstPer,isnull(PurcChlnDet.IGstAmt,0) IGstAmt, isnull(PurcChlnDet.GstGAmt,0) GstGAmt, isnull(PurcChlnDet.SGstPer,0) + isnull(PurcChlnDet.CGstPer,0) TotItmGstPerc, " +
                                "isnull(PurcChlnDet.SGstAmt,0) + isnull(PurcChlnDet.CGstAmt,0) TotItmGstAmt, isnull(PurcChlnDet.Remarks,'') GridRemarks,isnull(PurcOrdMst.OrdNo,0) OrdNo,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDt," + selVat + selVatSum +
                                " isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut,  isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt " + selAdLs +
                                " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnMst left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcOrdDet on PurcOrdDet.PurcOrdDetId = PurcChlnDet.PurcOrdDetId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcChlnMst.CurrencyId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcChlnMst.AccId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcChlnMst.CostProId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcChlnDet.ScreenId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcChlnDet.LotId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = PurcChlnDet.GradeId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " +
                                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcChlnMst.TransportId left join ( select sumDet.PurcChlnId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amt),0) TotAmt " +
                                "" + " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnDet SumDet " +
                                "" + " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = SumDet.PurcChlnId " +
                                "" + " where SumDet.PurcChlnId = PurcChlnMst.PurcChlnId group by SumDet.PurcChlnId) " +
                                "" + " SumDet on SumDet.PurcChlnId = PurcChlnMst.PurcChlnId " +
                                "where isnull(PurcChlnMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(PurcChlnMst.SerialChr,'') = " + Liabrary.BaseClass.v2c(cInvChr, "C") + " And isnull(PurcChlnMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(PurcChlnMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") +
                                " order by isnull(PurcChlnMst.SerialNo,0)";
            Liabrary.BaseClass.FillTable(dt, stable);

            // Groups the result by PurcChlnId to visit each challan once. Field<int> expects that
            // column to come back as an integer.
            foreach (var g in (from b in dt.AsEnumerable() group b by b.Field<int>("PurcChlnId") into g select new { IdFldValue = g.Key }))
            {
                int nfieldId = Liabrary.Extension.ToInt32(g.IdFldValue);

                foreach (string cfieldnm in lsFltColNm)
                {
                    string cFltCol = Liabrary.Extension.Tostring(cfieldnm).Trim();
                    // Limits the default view to this challan's rows, so the total is written only
                    // to rows of the same challan.
                    dt.DefaultView.RowFilter = "PurcChlnId = " + nfieldId;

                    foreach (DataRowView drow in dt.DefaultView)
                    {
                        // Compute sums the per-rate column over all rows of this challan, and the
                        // total is stored on each of them. For example, two 12% lines with VatAmt
                        // 30 and 18 both get SumVatAmt_12 = 48.
                        double n = Liabrary.Extension.ToDouble(dt.Compute("Sum([" + cFltCol + "])", "PurcChlnId = " + nfieldId));
                        drow["Sum" + cFltCol] = n;
                    }
                }
            }

            // Clears the filter so anyone reading the table through DefaultView sees all challans
            // again. The filter never removed rows from the table itself.
            dt.DefaultView.RowFilter = null;

            return dt;
        }

        /// <summary>
        /// Runs the print flow once for each report file that GetPrintFileName returns for this
        /// form and menu.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string cReportPath in Liabrary.BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0))
            {
                // Per-report settings come from this row. When its DefCopy is above zero, it
                // supplies the default copy count and printer, and otherwise the defaults stay at
                // one copy and no printer.
                DataRow displayRow = Liabrary.BaseClass.GetFormExcelRow(this.Name, this.MenuName, cReportPath);

                string cDefaultPrinter = "";
                int ncopies = 1;
                if (displayRow != null && Liabrary.Extension.ToInt32(displayRow["DefCopy"]) > 0)
                {
                    ncopies = Liabrary.Extension.ToInt32(displayRow["DefCopy"]);
                    cDefaultPrinter = Liabrary.Extension.Tostring(displayRow["DefPrinter"]).Trim();
                }

                // An empty path returns from the whole method, so any report paths after it are
                // not processed.
                if (cReportPath == "")
                {
                    return;
                }

                // The dialog opens with the current challan's serial number as both the from and
                // the to value, its serial suffix, and the default copy count. The user can widen
                // the range there.
                Liabrary.frmPrintOption frm = new Liabrary.frmPrintOption(sender, Liabrary.Extension.ToInt32(txtSerialNo.Text), Liabrary.Extension.ToInt32(txtSerialNo.Text), txtSerialChr.Text.Trim(), "", ncopies);
                
                frm.ShowDialog();

                // An empty or Cancel Tag also leaves the method, which abandons any remaining
                // report files.
                if (Liabrary.Extension.Tostring(frm.Tag).Trim() == "" || Liabrary.Extension.Tostring(frm.Tag).Trim() == "Cancel")
                {
                    return;
                }

                bool Cntrl = false;

                // Preview mode is passed to OpenExcelPrint as the Cntrl flag.
                if (Liabrary.Extension.Tostring(frm.Tag).Trim() == "Preview")
                {
                    Cntrl = true;
                }

                int Copies = frm.nCopy;
                // The data is built from the range, suffix and tax type chosen in the dialog, not
                // from the form's text boxes.
                DataTable displayTable = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType);

                if (Liabrary.Extension.Tostring(frm.Tag).Trim() == "Mail")
                {
                    // The email status form receives the whole table along with PurcChlnId as the
                    // column that identifies each document.
                    Liabrary.frmeMailStatus frmMS = new Liabrary.frmeMailStatus(displayTable, cReportPath, "PurcChlnId");
                    frmMS.ShowDialog();
                }
                else if (Liabrary.Extension.Tostring(frm.Tag).Trim() == "eWayBill")
                {
                    // The e-way bill form does not use the built table. It receives the dialog's
                    // range, suffix and book id, the report path, the key name "SaleId" and this
                    // form's Code.
                    Liabrary.frmeWayBillStatus frmMS = new Liabrary.frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, cReportPath, "SaleId", this.Code);
                    frmMS.ShowDialog();

                }
                else
                {
                    // Any other Tag value, including Preview, goes to the Excel print routine with
                    // the chosen copy count and the default printer from the settings row.
                    Liabrary.PrintExcelFile.OpenExcelPrint(displayTable, cReportPath, "PurcChlnId", Cntrl, Copies, false, "", cDefaultPrinter);
                }
            }
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {

        }
    }
}
