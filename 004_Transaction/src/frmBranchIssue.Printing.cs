/*
 * Builds the data for printing, mailing or exporting branch issue documents, and handles several
 * entry-form events for those issues. GetPrintTable runs one large query that joins IssueMst,
 * IssueDet and the master tables for a range of serial numbers. It adds one group of columns for
 * each tax-rate pair, then fills the matching Sum columns in memory for each IssueId. CallPrint
 * goes through the report names for the sender, shows the print-option dialog, calls GetPrintTable
 * with the range the user chose, and passes the table to the mail or Excel print routines. The
 * other handlers check the challan date against the financial year, warn about a blacklisted or
 * blank party, block edit and delete when related data exists, copy the book character into the
 * serial character, and remove orphaned detail rows after a delete. Most of them return at once
 * while the Save or Cancel navigator button is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Liabrary;
using System.Threading.Tasks;
using static Transaction.Models.Services.IssueMstService;
using Transaction.Models.Services;
using Transaction.Models.IssueMst;


namespace Transaction
{
    public partial class frmBranchIssue : Liabrary.frmNavigation

    {

        /// <summary>
        /// Doubles every single quote so the value can be placed inside a T-SQL string literal, for
        /// example A'B becomes A''B. Convert.ToString turns null into an empty string, so a null
        /// value produces ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per IssueDet line for each IssueMst whose SerialNo lies between nFInvNo
        /// and nTInvNo inclusive and whose series character, Entry, Code and tax type all match.
        /// Because IssueDet is left-joined, an issue with no lines still gives one row with zeroed
        /// detail fields. Rows are ordered by serial number, series character and line SrNo, and
        /// each row also carries company, party, transport, tax-rate and per-issue total columns.
        /// </summary>
        DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType)
        {
            // cQry collects the per-rate select columns. cQry1 collects zero placeholder columns
            // that are filled with per-issue totals after the query has run.
            string cQry = "";
            string cQry1 = "";
            // Holds the per-line column names whose per-issue totals are later written into the
            // matching "Sum"-prefixed columns.
            List<string> oGSTAmountList = new List<string>();

            using (DataTable oCountDt = new DataTable())
            {
                // Reads the distinct VatPer/CessPer pairs across the whole IssueDet table, not
                // only the issues being printed. Each pair adds its own set of columns, so the
                // column layout depends on which rates exist in the database.
                string cCountQry = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt " +
                                   "From " + GlobalVars.gCurDatabase + ".dbo.IssueDet " +
                                   "group by isnull(VatPer,0),isnull(CessPer,0)";
                BaseClass.FillTable(oCountDt, cCountQry);

                foreach (DataRow oDataRow in oCountDt.Rows)
                {
                    // The column names embed the rate's text form, so a VatPer of 12 gives names
                    // such as VatPer_12 and VatAmt_12. Report templates have to refer to these
                    // generated names.
                    string cVatPerFieldName = "VatPer_" + (Extension.Tostring(Extension.ToDouble(oDataRow["VatPer"])));
                    string cVatAmtPerFieldName = "VatAmt_" + (Extension.Tostring(Extension.ToDouble(oDataRow["VatPer"])));

                    string cAVatPerFieldName = "AVatPer_" + (Extension.Tostring(Extension.ToDouble(oDataRow["CessPer"])));
                    string cAVatAmtPerFieldName = "AVatAmt_" + (Extension.Tostring(Extension.ToDouble(oDataRow["CessPer"])));

                    string cVatGAmtFieldName = "VatGAmt_" + (Extension.Tostring(Extension.ToDouble(oDataRow["VatPer"])));

                    string cSumVatAmtFieldName = "SumVatAmt_" + (Extension.Tostring(Extension.ToDouble(oDataRow["VatPer"])));
                    string cSumAVatAmtFieldName = "SumAVatAmt_" + (Extension.Tostring(Extension.ToDouble(oDataRow["CessPer"])));
                    string cSumVatGAmtFieldName = "SumVatGAmt_" + (Extension.Tostring(Extension.ToDouble(oDataRow["VatPer"])));

                    // For each pair the query adds a constant column holding the rate and CASE
                    // columns that keep a line's VatAmt, CessAmt or GAmt only when that line's
                    // rate equals this rate, and 0 otherwise. Example: for the pair (12, 0), a
                    // line with VatPer 12 and VatAmt 60 gives VatAmt_12 = 60 and VatGAmt_12 = its
                    // GAmt. A line at 5% gives 0 in both of those columns.
                    cQry = cQry + Extension.ToDouble(oDataRow["VatPer"]).ToString() + " as [" + cVatPerFieldName + "], " +
                                        "case when isnull(IssueDet.VatPer,0) = " + Extension.ToDouble(oDataRow["VatPer"]).ToString() + " then isnull(IssueDet.VatAmt,0) else 0 end as [" + cVatAmtPerFieldName + "]," +
                                  Extension.ToDouble(oDataRow["CessPer"]).ToString() + " as [" + cAVatPerFieldName + "], " +
                                        "case when isnull(IssueDet.CessPer,0) = " + Extension.ToDouble(oDataRow["CessPer"]).ToString() + " then isnull(IssueDet.CessAmt,0) else 0 end as [" + cAVatAmtPerFieldName + "], " +
                                        "case when isnull(IssueDet.VatPer,0) = " + Extension.ToDouble(oDataRow["VatPer"]).ToString() + " then isnull(IssueDet.GAmt,0) else 0 end as [" + cVatGAmtFieldName + "],";

                    cQry1 = cQry1 + "0.00 as [" + cSumVatAmtFieldName + "],0.00 as [" + cSumAVatAmtFieldName + "],0.00 as [" + cSumVatGAmtFieldName + "],";

                    // Several pairs can share a VatPer or a CessPer, so FindInList keeps each name
                    // in the list once and each total is computed once per issue.
                    if (!BaseClass.FindInList(oGSTAmountList, cVatAmtPerFieldName))
                    {
                        oGSTAmountList.Add(cVatAmtPerFieldName);
                    }

                    if (!BaseClass.FindInList(oGSTAmountList, cAVatAmtPerFieldName))
                    {
                        oGSTAmountList.Add(cAVatAmtPerFieldName);
                    }

                    if (!BaseClass.FindInList(oGSTAmountList, cVatGAmtFieldName))
                    {
                        oGSTAmountList.Add(cVatGAmtFieldName);
                    }

                }
            }

            string cGSTAmountQry = "";
            string cGSTAmountSumQry = "";

            List<string> oSumGSTAmountList = new List<string>();

            BaseClass.GetGSTString(ref cGSTAmountQry, ref cGSTAmountSumQry, ref oSumGSTAmountList, "IssueDet");

            DataTable dt = new DataTable();

            // Company details come from GlobalVars and are placed in the query as quoted literals
            // through SqlText, so every row repeats them. Logo, stamp and CIN are read from
            // CompMst in the common database through subqueries keyed on gnCompId. TVatAmt here is
            // the sum of the master's VAT and cess totals. The SumDet derived table totals Qty,
            // Weight, Pcs and Amt for each IssueId. The filter values are formatted by
            // BaseClass.v2c with "C", and this form's Entry and Code restrict the rows to this
            // kind of transaction.
            string cString = " Select isnull(IssueMst.IssueId,0) IssueId, isnull(IssueDet.IssueDetId,0) IssueDetId, " +

                       " '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName, " +
                       " '" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1, " +
                       " '" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2, " +
                       " '" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3, " +
                       " '" + SqlText(GlobalVars.gcCompCity) + "' as CompCity, " +
                       " '" + SqlText(GlobalVars.gcCompState) + "' as CompState, " +
                        "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks, " +
                        "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption, " +
                        "'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry, " +
                         "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName, " +
                         "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch, " +
                         "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo, " +
                         "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC, " +
                         "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone, " +
                         "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + (Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString()) + "',3) as CompCstDt, " +
                         "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + (Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString()) + "',3) as CompGstDt, " +
                         "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + (Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString()) + "',3) as NewCompGstDt, " +
                         "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, " +
                         "'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail, " +
                         "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo," +
                         "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo," +
                         "( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp," +
                         "( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN," +

                        "isnull(UserMst.UserName,'') UserName, isnull(IssueMst.ChlNo,0) ChlNo, convert(varchar(10),IssueMst.ChlDt,3) ChlDt, " +
                        "isnull(IssueMst.TaxType,'') TaxType," +
                        "isnull(BranchMst.BranchName,'') BranchName,isnull(TBranchMst.BranchName,'') ToBranchName, " +
                        "isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.CategoryType,'') CategoryType," +
                        "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') Add3, isnull(AreaMst.AreaName,'') AreaName, " +
                        " isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                        "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                        "isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                        "isnull(AccMst.ContactPerson,'') ContactPerson,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, " +
                        "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                        "isnull(AgentMst.AccName,'') AgentName,isnull(IssueMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, " +
                        "isnull(IssueMst.LrNo,'') LrNo,convert(varchar(10),IssueMst.LrDt,3) LrDt,isnull(IssueMst.TAmt,0) TAmt, " +
                        " isnull(IssueMst.TDiscAmt,0) TDiscAmt, isnull(IssueMst.TDisc1Amt,0) TDisc1Amt, isnull(IssueMst.TDisc2Amt,0) TDisc2Amt, (isnull(IssueMst.TVatAmt,0) + isnull(IssueMst.TCessAmt,0)) TVatAmt,  isnull(IssueMst.TGAmt,0) TGAmt, " +
                        " isnull(IssueMst.NetAmt,0) NetAmt, " +
                        "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                        "isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                        "isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, " +
                                          "isnull(DriverMst.MobNo,'') DriverMobNo, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(IssueMst.CurrencyAmt,0) CurrencyAmt," +
                        "isnull(IssueMst.CurrencyRate,0) CurrencyRate, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpName,'') ItemGrpName, " +
                        "isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(LotMst.LotNo,'') BatchNo, " +
                        " isnull(ItemMst.HsnCode,'') HsnCode, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, " +
                        "isnull(UnitMst.UnitName,'') UnitName,isnull(ScreenMst.ScreenName,'') ScreenName, isnull(IssueDet.SrNo,0) SrNo, " +
                        "isnull(IssueDet.Qty,0) Qty,isnull(IssueDet.Weight,0) Weight,isnull(IssueDet.Pcs,0) Pcs, " +
                        "isnull(IssueDet.Rate,0) Rate,isnull(IssueDet.VatGAmt,0) VatGAmt,isnull(IssueDet.Remarks,'') GridRemarks, isnull(IssueDet.RateApp,'') RateApp," +
                        "isnull(IssueDet.Amt,0) Amt,isnull(IssueDet.DiscPer,0) DiscPer, isnull(IssueDet.DiscAmt,0) DiscAmt," +
                        "isnull(IssueDet.Disc1Per,0) Disc1Per,isnull(IssueDet.Disc1Amt,0) Disc1Amt," +
                        "isnull(IssueDet.Disc2Per,0) Disc2Per,isnull(IssueDet.Disc2Amt,0) Disc2Amt," +
                        "isnull(IssueDet.AddPer,0) AddPer,isnull(IssueDet.AddAmt,0) AddAmt," +
                        "isnull(IssueDet.VatPer,0) VatPer,isnull(IssueDet.VatAmt,0) VatAmt,isnull(IssueDet.CessPer,0) CessPer, isnull(IssueDet.CessAmt,0) CessAmt, " +
                        "isnull(IssueDet.SGstPer,0) SGstPer,isnull(IssueDet.SGstAmt,0) SGstAmt, isnull(IssueDet.CGstPer,0) CGstPer,isnull(IssueDet.CGstAmt,0) CGstAmt, " +
                        "isnull(IssueDet.IGstPer,0) IGstPer,isnull(IssueDet.IGstAmt,0) IGstAmt, isnull(IssueDet.GstGAmt,0) GstGAmt, isnull(IssueDet.FSGstAmt,0) FSGstAmt, " +
                        "isnull(IssueDet.FCGstAmt,0) FCGstAmt,isnull(IssueDet.FIGstAmt,0) FIGstAmt, isnull(IssueDet.FGstGAmt,0) FGstGAmt, " +
                        "isnull(IssueDet.SGstPer,0) + isnull(IssueDet.CGstPer,0)  TotItmGstPerc, " +
                        "isnull(IssueDet.SGstAmt,0) + isnull(IssueDet.CGstAmt,0)  TotItmGstAmt, isnull(IssueDet.FSGstAmt,0) + isnull(IssueDet.FCGstAmt,0)  TotItmFGstAmt, " +
                        "isnull(IssueDet.GAmt,0) GAmt, " +
                        cQry + cQry1 + cGSTAmountQry + cGSTAmountSumQry + " SumDet.TotQty,SumDet.TotWeight,SumDet.TotPcs, " +
                        " SumDet.TotAmt " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.IssueMst " +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = IssueMst.CrtBy " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.IssueDet on IssueDet.IssueId = IssueMst.IssueId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = IssueMst.BookId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = IssueMst.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +

                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = IssueMst.AgentId " +

                        " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = IssueMst.CurrencyId " +

                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = IssueDet.ItemId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = IssueDet.ScreenId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = IssueDet.LotId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = AccMst.AreaId " +

                        " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = IssueMst.VehicleId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = IssueMst.DriverId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = IssueMst.TransportId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst BranchMst on BranchMst.BranchId = IssueMst.BranchId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst TBranchMst on TBranchMst.BranchId = IssueMst.ToBranchId " +

                        " left join ( select sumDet.IssueId,isnull(sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight,isnull(Sum(SumDet.Pcs),0) TotPcs, " +
                        "             isnull(Sum(SumDet.Amt),0) TotAmt  " +
                        "            From " + GlobalVars.gCurDatabase + ".dbo.IssueDet SumDet " +
                        "             left join " + GlobalVars.gCurDatabase + ".dbo.IssueMst on IssueMst.IssueId = SumDet.IssueId" +
                        "            where SumDet.IssueId = IssueMst.IssueId" +
                        "            group by SumDet.IssueId)" +
                        "            SumDet on SumDet.IssueId = IssueMst.IssueId where isnull(IssueMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() +
                        " And isnull(IssueMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C") +
                        " And isnull(IssueMst.Entry,'') = " + BaseClass.v2c(this.Entry, "C") +
                        " And isnull(IssueMst.Code,'') = " + BaseClass.v2c(this.Code, "C") +
                        " And isnull(IssueMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C") +
                        " order by isnull(IssueMst.SerialNo,0),isnull(IssueMst.SerialChr,''),isnull(IssueDet.SrNo,0) ";

            BaseClass.FillTable(dt, cString);

            // Groups the rows by IssueId to get each distinct issue once. Field<int> needs a
            // non-null int, which the isnull(...,0) in the select provides.
            foreach (var oMainkey in from b in dt.AsEnumerable()
                                     group b by b.Field<int>("IssueId") into g
                                     select new { IdFldValue = g.Key })
            {
                // Each issue's lines are totalled separately, so a report that prints several
                // issues shows separate figures for each one.
                int nIdFldValue = Extension.ToInt32(oMainkey.IdFldValue);

                foreach (var cFields in oGSTAmountList)
                {
                    string cSumFldName = Extension.Tostring(cFields).Trim();

                    //Sum the values of Vat
                    dt.DefaultView.RowFilter = "IssueId = " + Extension.ToInt32(nIdFldValue);
                    // The RowFilter limits DefaultView to this issue's rows, and every one of
                    // those rows gets the same total from dt.Compute. Example: an issue with two
                    // lines where VatAmt_12 is 60 and 40 stores SumVatAmt_12 = 100 on both rows.
                    foreach (DataRowView dv in dt.DefaultView)
                    {
                        double nSumFldValue = Extension.ToDouble(dt.Compute("Sum([" + cSumFldName + "])", "IssueId = " + Extension.ToInt32(nIdFldValue)));

                        dv["Sum" + cSumFldName] = nSumFldValue;
                    }
                }

                // Same per-issue totalling for the columns named by GetGSTString. Their Sum
                // columns come from cGSTAmountSumQry in the select.
                foreach (var cFields in oSumGSTAmountList)
                {
                    string cSumFldName = Extension.Tostring(cFields).Trim();

                    //Sum the values of Vat
                    dt.DefaultView.RowFilter = "IssueId = " + Extension.ToInt32(nIdFldValue);
                    foreach (DataRowView dv in dt.DefaultView)
                    {
                        double nSumFldValue = Extension.ToDouble(dt.Compute("Sum([" + cSumFldName + "])", "IssueId = " + Extension.ToInt32(nIdFldValue)));

                        dv["Sum" + cSumFldName] = nSumFldValue;
                    }
                }
            }

            // Clears the filter left by the loops so that callers see every row through
            // DefaultView.
            dt.DefaultView.RowFilter = null;

            return dt;
        }

        /// <summary>
        /// Prints, previews, mails or exports each report configured for the sender on this form
        /// and menu. Each report gets its own print-option dialog and its own data table.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string cCurReportName in BaseClass.GetPrintFileName(
                           sender, this.Name, this.MenuName, 0, 0))
            {
                // Reads the stored settings for this report. The default copy count and the
                // printer are taken only when DefCopy is greater than 0; otherwise the report uses
                // 1 copy and an empty printer name.
                DataRow ofrmExcelRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, cCurReportName);

                string cDefPrinter = "";

                int nDefCopy = 1;

                if (ofrmExcelRow != null)
                {
                    if (Extension.ToInt32(ofrmExcelRow["DefCopy"]) > 0)
                    {
                        nDefCopy = Extension.ToInt32(ofrmExcelRow["DefCopy"]);
                        cDefPrinter = Extension.Tostring(ofrmExcelRow["DefPrinter"]).Trim();
                    }
                }

                // An empty report name ends the whole method, not just this pass of the loop, so
                // any report names after it are not printed.
                if (cCurReportName == "")
                {
                    return;
                }

                // The dialog opens with the current record's book and serial number as both the
                // start and the end of the range. nComnd is passed to the dialog as a where clause
                // limited to accounts whose AccType is 'SALES BOOK'.
                int nBookId = Extension.ToInt32(((Transaction.Models.IssueMst.IssueMst)bindingSource.Current).BookId);
                string cInvChr = Extension.Tostring(txtSerialChr.Text).Trim();
                string nComnd = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";

                
            
                Liabrary.frmPrintOption oPrintFrm = new Liabrary.frmPrintOption(sender, Extension.ToInt32(txtSerialNo.Text), Extension.ToInt32(txtSerialNo.Text),
                        cInvChr, "", nDefCopy, nBookId, nComnd, 0, 0, "", "", 0, 0,0,0,null,null);

                oPrintFrm.ShowDialog();

                // The dialog reports its outcome through Tag. Empty or "Cancel" stops all
                // remaining reports. "Preview", "Mail" and "PDF" choose the output, and any other
                // value prints.
                if (Extension.Tostring(oPrintFrm.Tag).Trim() == "" || Extension.Tostring(oPrintFrm.Tag).Trim() == "Cancel")
                {
                    oPrintFrm.Dispose();
                    return;
                }

                Boolean lPrnPrev = false;

                if (Extension.Tostring(oPrintFrm.Tag).Trim() == "Preview")
                {
                    lPrnPrev = true;
                }

                int nCopy = oPrintFrm.nCopy;

                // The table is built from the range, series character and tax type chosen in the
                // dialog, which may differ from the record shown on the form.
                DataTable dt = GetPrintTable(oPrintFrm.nFInvNo, oPrintFrm.nTInvNo, oPrintFrm.cInvChr, oPrintFrm.cTaxType);

                if (Extension.Tostring(oPrintFrm.Tag).Trim() == "Mail")
                {
                    // The mail status form receives the table with IssueId as the column that
                    // groups rows into documents.
                    Liabrary.frmeMailStatus oChk = new Liabrary.frmeMailStatus(dt, cCurReportName, "IssueId");
                    oChk.ShowDialog();
                }
                else
                {
                    Boolean lPrnPdf = false;

                    if (Extension.Tostring(oPrintFrm.Tag).Trim() == "PDF")
                    {
                        lPrnPdf = true;
                    }

                    // Sends the table to the Excel print routine with IssueId as the document key,
                    // together with the preview flag, the copy count chosen in the dialog, the
                    // default printer and the PDF flag.
                    Liabrary.PrintExcelFile.OpenExcelPrint(dt, cCurReportName, "IssueId", lPrnPrev, nCopy, false, cCurReportName, cDefPrinter, true, lPrnPdf, false,false,false, "","");
                }

                // Each report's dialog is disposed before the next report's dialog is created.
                oPrintFrm.Dispose();
            }
        }
        /// <summary>
        /// Checks the challan date only while the box is visible. A date with a year of 2000 or
        /// earlier is not checked at all. For Code "OPEN" the date must be before FyStartDate; for
        /// any other code it must lie from FyStartDate to FyEndDate inclusive. Setting e.Cancel
        /// keeps focus in the box until the date is corrected.
        /// </summary>
        private void txtChlDt_Validating(object sender, CancelEventArgs e)
        {
            if (txtChlDt.Visible == true)
            {
                DateTime cDate = Extension.ToDateTime(((Liabrary.ZalverioMaskTextBox)sender).Text);
                if (Extension.ToDateTime(cDate).Year > 2000)
                {
                    if (Code == "OPEN")
                    {
                        if (cDate >= GlobalVars.FyStartDate)
                        {
                            MessageBox.Show("Date must be less than financial year");
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        if (cDate < GlobalVars.FyStartDate || cDate > GlobalVars.FyEndDate)
                        {
                            MessageBox.Show("Date must be within financial year");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the box is entered, a date with a year before 1911 is treated as empty and replaced
        /// with today, except for "OPEN" entries. Both the text and the bound IssueMst are set so
        /// that they agree before validation runs.
        /// </summary>
        private void txtChlDt_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || (((ToolStripButton)this.bindingNavigator.Items["btnCancel"])).Checked == true)
            {
                return;
            }

            if (bindingSource.Current != null)
            {
                if (Extension.ToDateTime(txtChlDt.Text).Year < 1911 && Code != "OPEN")
                {
                    txtChlDt.Text = (System.DateTime.Now).ToShortDateString();
                    ((Transaction.Models.IssueMst.IssueMst)bindingSource.Current).ChlDt = Extension.ToDateTime(System.DateTime.Now);

                }
            }
        }
        /// <summary>
        /// Runs only while the account combo has focus. That skips changes made by code and the
        /// moment when Save or Cancel is checked.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {



            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || (((ToolStripButton)this.bindingNavigator.Items["btnCancel"])).Checked == true)
            {
                return;
            }
            if (cboAccId.Focused == true)
            {
                DataRowView drv = (DataRowView)cboAccId.SelectedItem;

                if (drv != null)
                {
                    // A BlackList value of "Y", trimmed and compared without regard to case, asks
                    // for confirmation. Answering No cancels validation so the user must choose
                    // another party.
                    if (Extension.Tostring(drv["BlackList"]).Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Sample Traders", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // A blank customer shows a message and returns focus, but e.Cancel is not set, so
                // validation still completes.
                if (Extension.Tostring(cboAccId.Text) == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
            }
        }
        /// <summary>
        /// Before edit, FindRelatedData is checked for this IssueId under the given Entry and Code.
        /// A true result cancels the edit. The delete handler below applies the same rule.
        /// </summary>
        private void frmSaleChlnMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(Extension.ToInt32(((Transaction.Models.IssueMst.IssueMst)bindingSource.Current).IssueId), "IssueMST", Entry, Code) == true)
                {
                    e.Cancel = true;
                }
            }
        }

        private void frmSaleChlnMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(Extension.ToInt32(((Transaction.Models.IssueMst.IssueMst)bindingSource.Current).IssueId), "IssueMST", Entry, Code) == true)
                {
                    e.Cancel = true;
                }
            }
        }



        /// <summary>
        /// Validated runs after validation has finished and cannot cancel, so a blank book is
        /// handled by showing a message and calling Focus.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || (((ToolStripButton)this.bindingNavigator.Items["btnCancel"])).Checked == true)
            {
                return;
            }
            if (cboBookId.Focused == true)
            {
                if (Extension.Tostring(cboBookId.Text) == "")
                {
                    MessageBox.Show(this, "Sales Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                }
            }

            if (cboBookId.Focused == true)
            {
                // The series character is copied from the selected book's BookChr, trimmed and
                // upper-cased, when the field is empty or a new record is being added. Both the
                // textbox and the bound model are set, so the value is saved even when the textbox
                // binding does not push it.
                if (Extension.Tostring(txtSerialChr.Text).Trim() == "" || this.nAddEditMode == (int)AddEditMode.Add)
                {
                    DataRowView drv = (DataRowView)cboBookId.SelectedItem;

                    if (drv != null)
                    {
                        txtSerialChr.Text = Extension.Tostring(drv["BookChr"]).Trim().ToUpper();
                        ((Transaction.Models.IssueMst.IssueMst)bindingSource.Current).SerialChr = Extension.Tostring(drv["BookChr"]).Trim().ToUpper();
                    }
                }
            }
        }

        private void cboAccId_KeyUp(object sender, KeyEventArgs e)
        {

        }


        private void cboDAccId_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// async void lets the delete run on a worker thread through Task.Run. The await resumes on
        /// the UI thread, so FillViewTable and the cleanup that follows run only after the delete
        /// has finished.
        /// </summary>
        private async void frmSaleChlnMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || (((ToolStripButton)this.bindingNavigator.Items["btnCancel"])).Checked == true)
            {
                return;
            }

            await Task.Run(() =>  
                        IssuemstService.Delete(Extension.ToInt32(Issuemst.IssueId)) 
            );

            
            FillViewTable();

            using (DataTable DetDt = new DataTable())
            {
                // Finds detail rows whose IssueId has no matching IssueMst. Because isnull maps a
                // null IssueId to 0, detail rows with no IssueId are also selected unless some
                // master has IssueId 0.
                string cString = "Select isnull(IssueDet.IssueDetId,0) IssueDetId From "
                    + GlobalVars.gCurDatabase + ".dbo.IssueDet where isnull(IssueDet.IssueId,0) not in    (Select isnull(IssueMst.IssueId,0) from " + GlobalVars.gCurDatabase + ".dbo.IssueMst)";

                BaseClass.FillTable(DetDt, cString);

                // Orphaned rows are deleted one statement at a time, keyed on IssueDetId.
                foreach (DataRow oDataRow in DetDt.Rows)
                {
                    int nIssueDetId = Extension.ToInt32(oDataRow["IssueDetId"]);

                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.IssueDet where isnull(IssueDetId,0) = " + nIssueDetId);
                }
            }
        }
    }

}
