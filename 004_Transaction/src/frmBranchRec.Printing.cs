/*
 * Builds print data for the challan records held in RcvdMst and RcvdDet, and checks the form's
 * date, party, edit and delete steps. CallPrint asks the user for a challan range and an output
 * mode. It then has GetPrintTable turn the challans in that range into one flat table: one row per
 * item, with header, company and party fields repeated, plus a set of columns for each VAT and GST
 * rate. Per-challan totals of those rate columns are summed in memory after the query and written
 * back onto every row of that challan. The validating and before-edit handlers stop the action
 * through their CancelEventArgs when a rule fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Microsoft.EntityFrameworkCore;
using Liabrary;

namespace Transaction
{
    public partial class frmBranchRec : frmNavigation
    {
        #region Navigation Buttons Region...
        #region Print...
        /// <summary>
        /// Convert.ToString turns a null value into an empty string, so a missing company field
        /// prints as '' rather than failing. Doubling each single quote keeps a name such as O'Neil
        /// inside its SQL literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per challan item for challans numbered nFInvNo through nTInvNo that
        /// match the given series character, tax type and the form's Entry and Code. The columns
        /// come from three parts: fixed header and detail fields, rate columns built from the rates
        /// found in RcvdDet, and GST columns supplied by BaseClass.GetGSTString. The Sum columns
        /// start at zero and are filled per challan before the table is returned.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo,int nTInvNo,string cInvChr, string cTaxType)
        {
            // cVatStr collects the per-rate value columns, and cVatExtra collects their
            // zero-filled Sum twins. Both strings end with a comma because they are spliced into
            // the select list ahead of the SumDet columns.
            string cVatStr = "";
            string cVatExtra = ""; 
            // Holds the names of the rate columns that get a per-challan total. Each name has a
            // matching column whose name adds a Sum prefix.
            List<string> DuplicateVat = new List<string>();
            
            using (DataTable dt = new DataTable())
            {
                // Reads every distinct VatPer and CessPer pair in the whole RcvdDet table, not
                // only the printed range. The rate columns therefore match across all challans,
                // even when a printed challan has no item at some rate.
                string Query = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + GlobalVars.gCurDatabase + ".dbo.RcvdDet group by isnull(VatPer,0),isnull(CessPer,0)";
                dt.FillTable(Query);
                foreach (DataRow dr in dt.Rows)
                {
                    string cStrName = "VatPer_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string cStrAmtName = "VatAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string cStrName2 = "AVatPer_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));
                    string cStrAmtName2 = "AVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));
                    string cStrGAmtName = "VatGAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string cStrSumAmtName = "SumVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string cStrSum2AmtName = "SumAVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));
                    string cStrSumGAmtName = "SumVatGAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    
                    // For a rate r, each item row shows r itself and shows its VatAmt and GAmt
                    // only in the columns for its own rate, with 0 everywhere else. An item at
                    // VatPer 5 with VatAmt 20 puts 20 under the rate-5 amount column and 0 under
                    // every other rate's amount column. Cess works the same way under the AVat
                    // names.
                    cVatStr = cVatStr + Extension.ToDouble(dr["VatPer"]) + " as [" + cStrName + "], case when isnull(RcvdDet.VatPer,0) = " + Extension.ToDouble(dr["VatPer"]) + " then isnull(RcvdDet.VatAmt,0) else 0 end as [" + cStrAmtName + "]," + Extension.ToDouble(dr["CessPer"]) + " as [" + cStrName2 + "], case when isnull(RcvdDet.CessPer,0) = " + Extension.ToDouble(dr["CessPer"]) + " then isnull(RcvdDet.CessAmt,0) else 0 end as [" + cStrAmtName2 + "], case when isnull(RcvdDet.VatPer,0) = " + Extension.ToDouble(dr["VatPer"]) + " then isnull(RcvdDet.GAmt,0) else 0 end as [" + cStrGAmtName + "],";
                    // These zero placeholders only create the Sum columns in the result set. The
                    // loop after the query overwrites them with real per-challan totals.
                    cVatExtra = cVatExtra + "0.00 as [" + cStrSumAmtName + "],0.00 as [" + cStrSum2AmtName + "],0.00 as [" + cStrSumGAmtName + "]," ;
                    
                    // Only names that FindInList does not report as already present are added. A
                    // rate seen in several VAT and cess pairs is then totalled just once.
                    if (!DuplicateVat.FindInList(cStrAmtName))
                    {
                        DuplicateVat.Add(cStrAmtName);
                    }

                    if (!DuplicateVat.FindInList(cStrAmtName2))
                    {
                        DuplicateVat.Add(cStrAmtName2);
                    }

                    if (!DuplicateVat.FindInList(cStrGAmtName))
                    {
                        DuplicateVat.Add(cStrGAmtName);
                    }
                }
            }
            string cGstStr = ""; string cGstExtra = ""; List<string> DuplicateGst = new List<string>();
            // GetGSTString fills the GST select text, its zero-filled extras and the list of GST
            // column names, all by reference. Each name it returns must have a Sum-prefixed column
            // in cGstExtra, because the loop below writes to that column.
            BaseClass.GetGSTString(ref cGstStr, ref cGstExtra, ref DuplicateGst, "RcvdDet");
            DataTable dt1 = new DataTable();
            // Company fields are literals inside quoted SQL, so SqlText doubles any single quote
            // to keep the string valid. The joined detail rows mean each challan comes back as one
            // row per item, with the header values repeated on every row. SumDet gives one row per
            // challan, each item counted once; a challan billed in several bills shows the greatest
            // of their numbers.
            string sqlCommand = " Select isnull(RcvdMst.RcvdId,0) RcvdId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, isnull(UserMst.UserName,'') UserName, isnull(RcvdMst.ChlNo,0) ChlNo,isnull(RcvdMst.ChlChr,'') ChlChr, convert(varchar(10),RcvdMst.ChlDt,3) ChlDt, convert(char(5),RcvdMst.ChlTime,108) ChlTime, isnull(Rcvdmst.Dimension,'') ChlNoStr,isnull(SumDet.BillNoStr,'') BillNoStr, isnull(RcvdMst.OrderNo,'') OrderNo, isnull(RcvdMst.TaxType,'') TaxType, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.CategoryType,'') CategoryType,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.LandMark,'') Add3, isnull(AreaMst.AreaName,'') AreaName,  isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2,isnull(DAccMst.LandMark,'') DAdd3,  isnull(DAreaMst.AreaName,'') DAreaName,isnull(DCityMst.CityName,'') DCityName, isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, isnull(FCityMst.CityName,'') FromStation,isnull(TCityMst.CityName,'') ToStation, isnull(HasteMst.HasteName,'') HasteName,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.ContactPerson,'') ContactPerson,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName,isnull(RcvdMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, isnull(RcvdMst.eBillNo,'') eBillNo,convert(varchar(10),RcvdMst.eBillDt,3) eBillDt, isnull(RcvdMst.ContainerNo,'') ContainerNo,isnull(RcvdMst.ContainerSealNo,'') ContainerSealNo, isnull(RcvdMst.LocalOgs,'') LocalOgs,isnull(RcvdMst.LrNo,'') LrNo,convert(varchar(10),RcvdMst.LrDt,3) LrDt,isnull(RcvdMst.TAmt,0) TAmt, isnull(RcvdMst.TDiscAmt,0) TDiscAmt, isnull(RcvdMst.TDisc1Amt,0) TDisc1Amt, isnull(RcvdMst.TDisc2Amt,0) TDisc2Amt, (isnull(RcvdMst.TVatAmt,0) + isnull(RcvdMst.TCessAmt,0)) TVatAmt, isnull(RcvdMst.TGAmt,0) TGAmt, isnull(RcvdMst.CstPer,0) CstPer,isnull(RcvdMst.CstAmt,0) CstAmt, isnull(RcvdMst.LessPer,0) LessPer,isnull(RcvdMst.LessAmt,0) LessAmt,isnull(RcvdMst.AddPer,0) AddPer, isnull(RcvdMst.AddAmt,0) AddAmt,isnull(RcvdMst.NetAmt,0) NetAmt, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo, isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(RcvdMst.CurrencyAmt,0) CurrencyAmt,isnull(RcvdMst.CurrencyRate,0) CurrencyRate, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpName,'') ItemGrpName, isnull(ItemSubGrpMst.ItemSubGrpName,'') ManufName,isnull(LotMst.LotNo,'') BatchNo,isnull(RcvdDet.ExpDt,'') ExpDt, isnull(ItemMst.HsnCode,'') HsnCode, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, isnull(UnitMst.UnitName,'') UnitName,isnull(ScreenMst.ScreenName,'') ScreenName, isnull(RcvdDet.SrNo,0) SrNo, isnull(RcvdDet.Pcs,0) Pcs,isnull(RcvdDet.Qty,0) Qty,isnull(RcvdDet.Weight,0) Weight," +
                                    " isnull(RcvdDet.Rate,0) Rate,isnull(RcvdDet.MstRate,0) MstRate,isnull(RcvdDet.RatePerUnit,0) RatePerUnit,isnull(RcvdDet.VatGAmt,0) VatGAmt, isnull(RcvdDet.PackPer,0) PackPer,isnull(RcvdDet.Mrp,0) Mrp,isnull(RcvdDet.Remarks,'') GridRemarks, isnull(RcvdDet.RateApp,'') RateApp,isnull(RcvdDet.Amt,0) Amt,isnull(RcvdDet.DiscPer,0) DiscPer, isnull(RcvdDet.DiscAmt,0) DiscAmt,isnull(RcvdDet.Disc1Per,0) Disc1Per,isnull(RcvdDet.Disc1Amt,0) Disc1Amt, isnull(RcvdDet.Disc2Per,0) Disc2Per,isnull(RcvdDet.Disc2Amt,0) Disc2Amt, isnull(RcvdDet.VatPer,0) VatPer,isnull(RcvdDet.VatAmt,0) VatAmt,isnull(RcvdDet.CessPer,0) CessPer, isnull(RcvdDet.CessAmt,0) CessAmt, isnull(RcvdDet.SGstPer,0) SGstPer,isnull(RcvdDet.SGstAmt,0) SGstAmt, isnull(RcvdDet.CGstPer,0) CGstPer,isnull(RcvdDet.CGstAmt,0) CGstAmt, isnull(RcvdDet.IGstPer,0) IGstPer,isnull(RcvdDet.IGstAmt,0) IGstAmt, isnull(RcvdDet.GstGAmt,0) GstGAmt,isnull(RcvdDet.FSGstAmt,0) FSGstAmt, isnull(RcvdDet.FCGstAmt,0) FCGstAmt,isnull(RcvdDet.FIGstAmt,0) FIGstAmt, isnull(RcvdDet.FGstGAmt,0) FGstGAmt, isnull(RcvdDet.SGstPer,0) + isnull(RcvdDet.CGstPer,0)  TotItmGstPerc, isnull(RcvdDet.SGstAmt,0) + isnull(RcvdDet.CGstAmt,0)  TotItmGstAmt, isnull(RcvdDet.FSGstAmt,0) + isnull(RcvdDet.FCGstAmt,0)  TotItmFGstAmt, isnull(RcvdDet.GAmt,0) GAmt,isnull(RcvdDet.SubString,'') SubString," + cVatStr + cVatExtra + cGstStr + cGstExtra + " SumDet.TotQty,SumDet.TotWeight,SumDet.TotPcs, SumDet.TotAmt From " + GlobalVars.gCurDatabase + ".dbo.RcvdMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = RcvdMst.CrtBy left join " + GlobalVars.gCurDatabase + ".dbo.RcvdDet on RcvdDet.RcvdId = RcvdMst.RcvdId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = RcvdMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = RcvdMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = RcvdMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst CurrencyMst on CurrencyMst.CurrencyId = RcvdMst.CurrencyId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = RcvdDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = RcvdDet.ScreenId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = RcvdDet.LotId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = RcvdMst.DAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst FCityMst on FCityMst.CityId = RcvdMst.StationId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst TCityMst on TCityMst.CityId = RcvdMst.TStationId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = RcvdMst.HasteId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = RcvdMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = RcvdMst.DriverId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = RcvdMst.TransportId left join ( select max(isnull(SaleMst.BillNoStr,'')) BillNoStr,sumDet.RcvdId,isnull(sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight,isnull(Sum(SumDet.Pcs),0) TotPcs, " +
                             " isnull(Sum(SumDet.Amt),0) TotAmt " +
                             " From " + GlobalVars.gCurDatabase + ".dbo.RcvdDet SumDet " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.RcvdMst on RcvdMst.RcvdId = SumDet.RcvdId" +
                             " left join ( select RcvdDetId, max(SaleId) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by RcvdDetId) SaleDet on SaleDet.RcvdDetId = SumDet.RcvdDetId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId" +
                             " where SumDet.RcvdId = RcvdMst.RcvdId" +
                             " group by SumDet.RcvdId)" +
                             " SumDet on SumDet.RcvdId = RcvdMst.RcvdId" +
                             " where isnull(RcvdMst.ChlNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(RcvdMst.ChlChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(RcvdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(RcvdMst.Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(RcvdMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C") + " order by isnull(RcvdMst.ChlNo,0),isnull(RcvdMst.ChlChr,''),isnull(RcvdDet.SrNo,0) ";
            // After filling, the rows come ordered by challan number, series character and item
            // serial number, which is the order the print sheet receives them in.
            dt1.FillTable(sqlCommand);

            // Collects the distinct challan ids so that totals can be computed one challan at a
            // time.
            var groupList = dt1.AsEnumerable()
             .GroupBy(b => b.Field<int>("RcvdId"))
             .Select(g => new { IdFldValue = g.Key });
            foreach (var group in groupList)
            {
                Int32 IdFldValue = Extension.ToInt32(group.IdFldValue);
                foreach (string Str in DuplicateVat)
                {
                    string cField = Extension.Tostring(Str).Trim();
                    // The view filter keeps only this challan's rows. Writing the Sum columns does
                    // not change RcvdId, so the rows stay in the filtered view while it is being
                    // walked.
                    dt1.DefaultView.RowFilter = "RcvdId = " + IdFldValue;
                    foreach (DataRowView drView in dt1.DefaultView)
                    {
                        // Compute sums the column over all of this challan's rows in the table
                        // itself. If a challan has rows of 20 and 30 in a rate column, every one
                        // of its rows gets 50 in the matching Sum column, so the sheet can print
                        // the total from any row.
                        double Amt = Extension.ToDouble(dt1.Compute("Sum([" + cField + "])", "RcvdId = " + IdFldValue));
                        drView["Sum" + cField] = Amt;
                    }
                }

                foreach (string Str in DuplicateGst)
                {
                    string cField = Extension.Tostring(Str).Trim();
                    // The GST columns get the same per-challan totals as the VAT columns, using
                    // the names returned by GetGSTString.
                    dt1.DefaultView.RowFilter = "RcvdId = " + IdFldValue;
                    foreach (DataRowView drView in dt1.DefaultView)
                    {
                        double Amt = Extension.ToDouble(dt1.Compute("Sum([" + cField + "])", "RcvdId = " + IdFldValue));
                        drView["Sum" + cField] = Amt;
                    }
                }
            }
            // Clears the filter so that the returned table's default view shows every challan and
            // not just the last one processed.
            dt1.DefaultView.RowFilter = null;


            return dt1;
        }

        /// <summary>
        /// Runs once for each print layout file that GetPrintFileName returns for this form and
        /// menu. A blank file name, or a cancelled or empty choice in the options dialog, returns
        /// at once, so no later layouts are processed.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> cFormFileName = BaseClass.GetPrintFileName(sender, this.Name, MenuName, 0, 0).ToList();
            foreach (string cFileName in cFormFileName)
            {
                // The settings row for the layout can supply a default copy count and printer. The
                // printer name is read only when DefCopy is above zero; otherwise printing uses
                // one copy and an empty printer name.
                DataRow dr1 = BaseClass.GetFormExcelRow(this.Name, MenuName, cFileName);
                string cPrinterName = "";
                int nCopies = 1;
                if (dr1 != null)
                {
                    if (Extension.ToInt32(dr1["DefCopy"]) > 0)
                    {
                        nCopies = Extension.ToInt32(dr1["DefCopy"]);
                        cPrinterName = Extension.Tostring(dr1["DefPrinter"]).Trim();
                    }
                }
                if (cFileName == "") { return; }
                Int32 nBookId = Extension.ToInt32(((Models.RcvdMst.RcvdMst)bindingSource.Current).BookId);
                string cDescr = ""; string cInvChr = Extension.Tostring(((Control)txtSerialChr).Text).Trim(); string cFilter = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";

                // The dialog opens with the current challan number as both ends of the range and
                // the default copy count. The dialog's chosen range, series, tax type and copy
                // count are what the rest of the method uses.
                frmPrintOption frmTag = new frmPrintOption(sender, Extension.ToInt32(((Control)txtChlNo).Text), Extension.ToInt32(((Control)txtChlNo).Text), cInvChr, cDescr, nCopies, nBookId, cFilter);
                frmTag.ShowDialog();
                // The dialog reports its result through Tag: Preview, Mail and PDF pick those
                // outputs, and any other non-empty value prints directly.
                if (Extension.Tostring(frmTag.Tag).Trim() == "" || Extension.Tostring(frmTag.Tag).Trim() == "Cancel")
                {
                    return;
                }
                bool nPreview = false;
                if (Extension.Tostring(frmTag.Tag).Trim() == "Preview")
                {
                    nPreview = true;
                }
                int nCopy = frmTag.nCopy;
                int nFInvNo = frmTag.nFInvNo;

                DataTable dt1 = GetPrintTable(frmTag.nFInvNo, frmTag.nTInvNo, frmTag.cInvChr,frmTag.cTaxType);
                if (Extension.Tostring(frmTag.Tag).Trim() == "Mail")
                {
                    // In mail mode the table goes to the mail status form, keyed by RcvdId, in
                    // place of the Excel print path.
                    frmeMailStatus frm1 = new frmeMailStatus(dt1, cFileName, "RcvdId");
                    frm1.ShowDialog();
                }
                else
                {
                    bool PdfPrint = false;
                    if (Extension.Tostring(frmTag.Tag).Trim() == "PDF")
                    {
                        PdfPrint = true;
                    }

                    // The same table serves preview, PDF and printer output. RcvdId is passed as
                    // the key column, which the grouping above also uses.
                    PrintExcelFile.OpenExcelPrint(dt1, cFileName, "RcvdId", nPreview, nCopy, false, cFileName, cPrinterName, true, PdfPrint, false, false, false, "", "");
                }
            }
        }
        #endregion
        #endregion

        #region Control Events...
        /// <summary>
        /// Entries with Code OPEN must be dated before the financial year starts, so a date one day
        /// before the start passes. Every other entry must fall within the year's start and end
        /// dates, both ends included. On failure, setting e.Cancel keeps focus in the date box.
        /// </summary>
        private void txtChlDt_Validating(object sender, CancelEventArgs e)
        {
            DateTime cDate = Extension.ToDateTime(((ZalverioMaskTextBox)sender).Text);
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

        private void txtChlDt_Enter(object sender, EventArgs e)
        {
            // Does nothing while the save or cancel button is checked, so the date is not
            // rewritten during those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSource.Current != null)
            {
                // A date whose year is before 1911 is replaced with today's date, both in the box
                // and in the bound record, except for OPEN entries. Those must stay before the
                // financial year start, so they keep what was typed.
                if (Extension.ToDateTime(txtChlDt.Text).Year < 1911 && Code != "OPEN")
                {
                    txtChlDt.Text = DateTime.Now.ToShortDateString();
                    ((Models.RcvdMst.RcvdMst)bindingSource.Current).ChlDt = Extension.ToDateTime(DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Runs its checks only when the combo itself has focus, and skips them while save or
        /// cancel is checked.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboAccId.Focused)
            {
                DataRowView drView = (DataRowView)((ComboBox)cboAccId).SelectedItem;
                if (drView != null)
                {
                    // For a party marked Y in BlackList, the user must confirm. Answering No
                    // cancels validation so focus stays on the party.
                    if (Extension.Tostring(drView["BlackList"]).Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Demo Company", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // A blank party only shows a message and refocuses the combo. Unlike the blacklist
                // case, validation is not cancelled.
                if (cboAccId.Text == "")
                {
                    MessageBox.Show(this, "Customer should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    cboAccId.Focus();
                }
            }
        }
        #endregion

        #region Edit and Delete Events...
        /// <summary>
        /// Blocks editing when FindRelatedData reports data linked to this RcvdId under the form's
        /// Entry and Code.
        /// </summary>
        private void frmSaleChlnMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(Extension.ToInt32(((Models.RcvdMst.RcvdMst)bindingSource.Current).RcvdId), "RcvdMST",Entry,Code))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Applies the same linked-data rule to deletion, so a record that cannot be edited cannot
        /// be deleted either.
        /// </summary>
        private void frmSaleChlnMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if (BaseClass.FindRelatedData(Extension.ToInt32(((Models.RcvdMst.RcvdMst)bindingSource.Current).RcvdId), "RcvdMST",Entry,Code))
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion
    }
}
