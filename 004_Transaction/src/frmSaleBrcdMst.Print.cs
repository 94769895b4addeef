/*
 * Builds the data table behind sales-invoice printouts and drives printing from the sales form.
 * GetPrintTable puts together one large SQL query: a left join of sale headers to detail lines,
 * masters and per-invoice totals, with extra columns for each VAT/cess rate, each GST field and
 * each visible additional-charge row in grdAdLs. After filling the table, it writes per-invoice
 * sums into placeholder columns. CallPrint loops over the configured print templates and asks the
 * user for a range and output mode through frmPrintOption. It then calls GetPrintTable with that
 * range and sends the result to e-mail, preview, print, PDF or PDF-to-mobile output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Transaction
{
    public partial class frmSaleBrcdMst : Liabrary.frmNavigation
    {
        #region Function to Get Print Table
        /// <summary>
        /// Returns one row per sale detail line, joined left so a header with no lines still yields
        /// a row, for invoice numbers nFInvNo through nTInvNo with matching InvChr, TaxType, Entry
        /// and Code. The default empty cTaxType matches only headers whose TaxType is null or
        /// empty.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", int nBookId = 0)
        {
            // Extra filter text appended to the end of the WHERE clause; it stays empty unless a
            // book filter applies.
            string cWhere = "";

            // The book filter needs both a positive nBookId and non-blank text in cboBookId, so
            // clearing the combo text turns the filter off even when an id is passed.
            if (nBookId > 0 && ((System.Windows.Forms.Control)cboBookId).Text.ToString().Trim() != "")
                cWhere += " And isnull(SaleMst.BookId,0) = " + nBookId;

            // Holds per-rate select columns, each fragment ending in a comma, because the text is
            // spliced into the middle of the column list.
            string cExtraColString = "";
            // Holds zero-valued placeholder columns that the summing loop below overwrites with
            // invoice totals.
            string cZeroColString = "";

            // Amount column names whose per-invoice sums are written back later; each name is
            // added once.
            List<string> lstVatAmt = new List<string>();
            using (DataTable dt = new DataTable())
            {
                // Reads every distinct VatPer/CessPer pair found anywhere in SaleDet, not only on
                // the invoices being printed, so the set of rate columns is the same for every
                // invoice in the result.
                BaseClass.FillTable(dt, "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(VatPer,0),isnull(CessPer,0)");
                foreach (DataRow dr in dt.Rows)
                {
                    // Column names carry the rate's text form as a suffix; for a VatPer whose text
                    // is 5, this gives VatPer_5, and the amount column is VatAmt_5.
                    string columnName = "VatPer_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string AmtColumnName = "VatAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));

                    // Cess-based columns use the AVat prefix and the CessPer value, so they are
                    // keyed by the cess rate rather than the VAT rate.
                    string AddVatColumnName = "AVatPer_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));
                    string AddVatAmtColumnName = "AVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));

                    string GColumnName = "VatGAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));

                    // Each Sum-prefixed name is the amount column name with "Sum" in front, which
                    // is the name the summing loop forms through "Sum" + cColumnName.
                    string SumColumnName = "SumVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));
                    string AddVatSumColumnName = "SumAVatAmt_" + Extension.Tostring(Extension.ToDouble(dr["CessPer"]));
                    string SumGColumnName = "SumVatGAmt_" + Extension.Tostring(Extension.ToDouble(dr["VatPer"]));

                    // For each rate, the query emits the rate as a constant plus CASE columns that
                    // copy a line's VatAmt, CessAmt or GAmt only when the line has that rate, and
                    // 0 otherwise. Example: a line with VatPer 12 and VatAmt 24 gets VatAmt_12 =
                    // 24 and 0 in every other VatAmt_ column.
                    cExtraColString += Extension.ToDouble(dr["VatPer"]) + " as [" + columnName + "], case when isnull(SaleDet.VatPer,0) = " + Extension.ToDouble(dr["VatPer"]) + " then isnull(SaleDet.VatAmt,0) else 0 end as [" + AmtColumnName + "]," + Extension.ToDouble(dr["CessPer"]) + " as [" + AddVatColumnName + "], case when isnull(SaleDet.CessPer,0) = " + Extension.ToDouble(dr["CessPer"]) + " then isnull(SaleDet.CessAmt,0) else 0 end as [" + AddVatAmtColumnName + "], case when isnull(SaleDet.VatPer,0) = " + Extension.ToDouble(dr["VatPer"]) + " then isnull(SaleDet.GAmt,0) else 0 end as [" + GColumnName + "],";
                    // The 0.00 placeholders give the result numeric Sum columns for each amount
                    // column, which later hold that invoice's total.
                    cZeroColString += "0.00 as [" + SumColumnName + "],0.00 as [" + AddVatSumColumnName + "],0.00 as [" + SumGColumnName + "],";


                    // The same rate can occur in several VAT/cess pairs, so names are checked
                    // before adding; each column is then summed once per invoice.
                    if (!BaseClass.FindInList(lstVatAmt, AmtColumnName))
                        lstVatAmt.Add(AmtColumnName);

                    if (!BaseClass.FindInList(lstVatAmt, AddVatAmtColumnName))
                        lstVatAmt.Add(AddVatAmtColumnName);

                    if (!BaseClass.FindInList(lstVatAmt, GColumnName))
                        lstVatAmt.Add(GColumnName);
                }
            }


            string sGSTFldString = "";
            string sGSTCondFldString = "";
            List<string> lstGST = new List<string>();
            // GetGSTString fills the GST select fragments and lstGST with GST amount column names;
            // those are summed the same way as the VAT columns.
            BaseClass.GetGSTString(ref sGSTFldString, ref sGSTCondFldString, ref lstGST, "SaleDet");
            string cAmount = "";
            // Only visible rows of the additional-charges grid add header columns to the query.
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (row.Visible)
                {
                    // The first eight characters of the cell Tag act as a field prefix. A Tag
                    // starting with a given eight-character prefix adds that prefix plus Caption,
                    // Sign, Perc and Amt from SaleMst, with null-to-default handling.
                    string cField = Extension.Left(Extension.Tostring(row.Cells["ColAmount"].Tag).Trim(), 8);
                    // Each fragment starts with a comma because cAmount is appended after the last
                    // fixed column, TotItmVatAmt.
                    cAmount += ",isnull(SaleMst." + cField + "Caption,'') as " + cField + "Caption,isnull(SaleMst." + cField + "Sign,'') as " + cField + "Sign,isnull(SaleMst." + cField + "Perc,0) as " + cField + "Perc,isnull(SaleMst." + cField + "Amt,0) as " + cField + "Amt";
                }
            }

            // Doubles single quotes so that company values can be placed inside the quoted SQL
            // literals built below.
            Func<object, string> q = v => Extension.Tostring(v).Replace("'", "''");

            DataTable dt1 = new DataTable();
            // The company details are literals repeated on every row, and the logo and CIN come
            // from subqueries against CompMst for the current company. Dates use SQL style 3 text.
            // The account's NewGstNo is shown only when the invoice date is on or after that
            // account's NewGstDate. TVatAmt is reported as VAT plus cess.
            string sSql = "Select isnull(SaleMst.SaleId,0) SaleId, '" + q(GlobalVars.gcCompName) + "' as CompanyName,'" + q(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + q(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + q(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + q(GlobalVars.gcCompCity) + "' as CompCity,'" + q(GlobalVars.gcCompState) + "' as CompState,'" + q(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + q(GlobalVars.gcCompCaption) + "' as CompCaption,'" + q(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + q(GlobalVars.gcCompCountry) + "' as CompCountry,'" + q(GlobalVars.gcCompBankName) + "' as CompBankName,'" + q(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + q(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + q(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + q(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + q(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + q(GlobalVars.gcCompEmail) + "' as CompeMail,'" + q(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + q(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt,'" + q(GlobalVars.gcCompExFileNo) + "' as CompExFileNo,'" + q(GlobalVars.gcCompExIECNo) + "' as CompExIECNo,'" + q(GlobalVars.gcCompExRCMCNo) + "' as CompExRCMCNo,'" + q(GlobalVars.gcCompPAN) + "' as CompPAN, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, ( select isnull(CIN,'') From  " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, isnull(UserMst.UserName,'') UserName, isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(SaleMst.BillNoStr,'') BillNoStr, convert(char(5),SaleMst.InvTime,108) InvTime,datename(dw,SaleMst.InvDt) Day, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AccMst.ContactPerson,'') ContactPerson, isnull(AccMst.CategoryType,'') CategoryType,isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AccMst.Pan,'') AccPan,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, isnull(AccMst.IFSC,'') IFSC,isnull(AccMst.ECCNo,'') EccNo,isnull(AccMst.RegNo,'') RegNo,isnull(AccMst.Range,'') Range, isnull(AccMst.CollRate,'') CollRate,isnull(AccMst.CollAdd,'') CollAdd,isnull(AccMst.Division,'') Division, isnull(AccMst.eMail,'') eMail, isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAccMst.LandMark,'') DLandMark, isnull(DAreaMst.AreaName,'') DAreaName,isnull(DCityMst.CityName,'') DCityName, isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, isnull(DAccMst.NewGstNo,'') DNewGstNo,convert(varchar(10),DAccMst.NewGstDate,3) DNewGstDate, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(SaleMst.MobNo,'') CustomerMobNo,isnull(SaleMst.RefName,'') CustomerName, isnull(AgentMst.AccName,'') AgentName,isnull(SaleMst.TaxType,'') TaxType,isnull(SaleMst.DueDays,0) DueDays,convert(varchar(10),SaleMst.DueDate,3) DueDate, isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') HasteMobNo, isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,3) eBillDt, isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,isnull(SaleMst.Mode,'') Mode, isnull(SaleMst.CurrencyRate,0) CurrencyRate,isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt,isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt,(isnull(SaleMst.TVatAmt,0) + isnull(SaleMst.TCessAmt,0)) TVatAmt,isnull(SaleMst.TGAmt,0) TGAmt, isnull(SaleMst.CstPer,0) CstPer,isnull(SaleMst.CstAmt,0) CstAmt, isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt,isnull(SaleMst.AddPer,0) AddPer, isnull(SaleMst.AddAmt,0) TAddAmt,isnull(SaleMst.NetAmt,0) NetAmt, isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4, isnull(SaleMst.gAmt12,0) gAmt12,isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt, isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(GstMst.GstName,'') GstName, isnull(LotMst.LotNo,'') BatchNo, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ExciseCode,'') ExciseCode, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, isnull(UnitMst.UnitName,'') UnitName, isnull(ScreenMst.ScreenName,'') ScreenName, isnull(SaleDet.SrNo,0) SrNo, isnull(SaleChlnMst.ChlNo,0) ChlnNo, isnull(SaleChlnMst.ChlChr,'') ChlnChr, isnull(SaleOrdMst.OrdNo,0) OrderNo, " +
                  " isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo,isnull(DriverMst.RTO,'') DriverRTO, isnull(SaleOrdMst.OrdChr,'') OrdChr, isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Wt,isnull(SaleDet.Pcs,0) Pcs, isnull(SaleDet.MstRate,0) MstRate,isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.VatGAmt,0) VatGAmt, isnull(SaleDet.Mrp,0) Mrp,isnull(SaleDet.Remarks,'') GridRemarks, isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer, isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt, isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt,  isnull(SaleDet.AddPer,0) AddPer,isnull(SaleDet.AddAmt,0) AddAmt,  isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer, " +
                  " isnull(SaleDet.CessAmt,0) CessAmt,isnull(SaleDet.GAmt,0) GAmt,'-' + isnull(SaleDet.SubString,'') SubString, isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt, isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt, isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt, isnull(SaleDet.GstGAmt,0) GstGAmt, isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0)  TotItmGstPerc, isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0)  TotItmGstAmt, isnull(SaleDet.PRate,0) PRate,isnull(SaleDet.MstAmt,0) MstAmt, isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, SumDet.TotQty,SumDet.TotWt,SumDet.TotPcs,SumDet.TotAddAmt, SumDet.TotAmt," + cExtraColString + cZeroColString + sGSTFldString + sGSTCondFldString + " isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) TotItmVatPerc, isnull(SaleDet.PurcSubDetId,0) PurcSubDetId, isnull(SaleDet.VatAmt,0) + isnull(SaleDet.CessAmt,0) TotItmVatAmt" + cAmount + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId";

            // When lSummarised is set, the challan header is joined directly through
            // SaleDet.SaleChlnId. Otherwise it is reached through the challan detail row
            // referenced by SaleDet.SaleChlnDetId.
            if (lSummarised)
            { sSql += " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleDet.SaleChlnId"; }
            else
            {
                sSql += " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnDetId = SaleDet.SaleChlnDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId";
            }

            // AccMst is joined under four aliases for book, party, agent and delivery party. The
            // SumDet derived table totals qty, weight, pieces, add amount and amount per SaleId,
            // so every line row carries its invoice totals. The order by invoice number, character
            // and SrNo keeps each invoice's lines together and in sequence.
            sSql += " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet  on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.GstMst GstMst on GstMst.GstId = ItemMst.GstId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleDet.LotId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId left join " +
                      " ( select sumDet.SaleId,isnull(sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWt,isnull(Sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.AddAmt),0) TotAddAmt, " +
                      " isnull(Sum(SumDet.Amt),0) TotAmt " +
                      " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                      " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId " +
                      " where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId) " +
                      " SumDet on SumDet.SaleId = SaleMst.SaleId where isnull(SaleMst.InvNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(cTaxType, "C") + cWhere + " order by isnull(SaleMst.InvNo,0),isnull(SaleMst.InvChr,''),isnull(SaleDet.SrNo,0) ";

            // The query is sent as a single text statement built from the fragments above.
            BaseClass.FillTable(dt1, sSql);

            foreach (DataRow row in dt1.Rows)
            {
                // Clears the company's new GST number on rows whose invoice date is before the
                // company's new GST date, so older invoices print without it.
                if (row["InvDt"].ToDateTime() < GlobalVars.gcCompNewGstDate.ToDateTime())
                    row["NewCompGstNo"] = "";
            }

            // Grouping by SaleId gives one pass per invoice; SaleId is read as int, which works
            // because the query wraps it in isnull(...,0).
            foreach (var obj in dt1.AsEnumerable().GroupBy(b => b.Field<int>("SaleId")).Select(g => new { IdFldValue = g.Key }))
            {
                int IdFldValue = obj.IdFldValue.ToInt32();
                // For every rate amount column, the invoice's total is written into the matching
                // Sum column on each of its rows. Example: two lines with VatAmt_5 of 10 and 6
                // both get SumVatAmt_5 = 16.
                foreach (string s in lstVatAmt)
                {
                    string cColumnName = Extension.Tostring(s).Trim();
                    // The row filter limits the view to the current invoice, so only its rows are
                    // updated; Compute applies the same SaleId condition on its own.
                    dt1.DefaultView.RowFilter = "SaleId = " + IdFldValue;

                    foreach (DataRowView dr1 in dt1.DefaultView)
                    {
                        // The total is computed again for each row in the view; the value is the
                        // same for every row of the invoice.
                        double nSum = Extension.ToDouble(dt1.Compute("Sum([" + cColumnName + "])", "SaleId = " + IdFldValue));
                        dr1["Sum" + cColumnName + ""] = nSum;
                    }
                }

                foreach (string s in lstGST)
                {
                    string cColumnName = Extension.Tostring(s).Trim();
                    dt1.DefaultView.RowFilter = "SaleId = " + IdFldValue;

                    foreach (DataRowView dr1 in dt1.DefaultView)
                    {
                        // A name from lstGST is summed only when that column is in the result, so
                        // names without a column are skipped rather than raising an error.
                        if (dt1.Columns[cColumnName] != null)
                        {
                            double nSum = Extension.ToDouble(dt1.Compute("Sum([" + cColumnName + "])", "SaleId = " + IdFldValue));
                            dr1["Sum" + cColumnName + ""] = nSum;
                        }
                    }
                }
            }

            // Removing the filter makes the returned table's default view show all invoices again,
            // not just the last one processed.
            dt1.DefaultView.RowFilter = null;
            return dt1;
        }
        #endregion

        #region Function to Print
        /// <summary>
        /// Runs once per print template returned for this form and menu. Any early return, such as
        /// an empty file name, a cancelled dialog or a missing mobile number, ends the whole loop
        /// and skips the remaining templates.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string FileName in BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0))
            {
                // The template's configuration row can supply a default copy count and printer.
                DataRow dr = BaseClass.GetFormExcelRow(Name, MenuName, FileName);

                string printerName = "";
                int nCopy = 1;

                // The printer name is taken only together with a positive DefCopy; otherwise one
                // copy is used and the printer name stays empty.
                if (dr != null && Extension.ToInt32(dr["DefCopy"]) > 0)
                {
                    nCopy = Extension.ToInt32(dr["DefCopy"]);
                    printerName = Extension.Tostring(dr["DefPrinter"]).Trim();
                }

                if (FileName == "")
                    return;

                // The current record's invoice number fills both ends of the default range offered
                // in the dialog.
                int nInvNo = Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo);
                string nInvChr = Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr).Trim();

                int nBookId = Extension.ToInt32(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId);
                // Restricts the dialog's book choices to accounts whose AccType is SALES BOOK.
                string cWhere = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'SALES BOOK'";

                // The dialog receives the current tax type text, copy count and book, and returns
                // the user's final range and choices through its public members.
                frmPrintOption frm = new frmPrintOption(sender, nInvNo, nInvNo, nInvChr, ((System.Windows.Forms.Control)cboTaxType).Text.Trim(), nCopy, nBookId, cWhere);

                frm.ShowDialog();
                frm.Dispose();

                // The dialog reports the chosen action through its Tag; an empty Tag or Cancel
                // stops printing.
                if (Extension.Tostring(frm.Tag).Trim() == "" || Extension.Tostring(frm.Tag).Trim() == "Cancel")
                    return;

                bool bPreview = false;

                if (Extension.Tostring(frm.Tag).Trim() == "Preview")
                    bPreview = true;

                int nCopies = frm.nCopy;

                // The table is built from the dialog's range, tax type and book, not from the
                // current record.
                DataTable dt = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType, frm.nBookId);

                // The Mail path hands the table to the e-mail form keyed by SaleId even when no
                // rows were found; the other outputs need at least one row.
                if (Extension.Tostring(frm.Tag).Trim() == "Mail")
                {
                    frmeMailStatus frmEMail = new frmeMailStatus(dt, FileName, "SaleId");
                    frmEMail.ShowDialog();
                }
                else if (dt.Rows.Count > 0)
                {
                    string BillNoChr = "";
                    // The bill number text comes from the current record's Entry and the on-screen
                    // invoice number and character, even when the chosen range covers other
                    // invoices.
                    BillNoChr = BaseClass.PDF_BillNoChr(Extension.Tostring(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).Entry), Extension.Tostring(txtInvNo.Text).Trim(), Extension.Tostring(txtInvChr.Text).Trim());

                    bool bIsPDF = false;
                    bool bIsPDFWA = false;
                    string cMobNo = "";

                    // The PDF check is case-sensitive, while the PDFWA check compares the
                    // upper-cased Tag.
                    if (Extension.Tostring(frm.Tag).Trim() == "PDF")
                    {
                        bIsPDF = true;
                    }
                    else if (Extension.Tostring(frm.Tag).Trim().ToUpper() == "PDFWA")
                    {
                        if (Extension.Tostring(frm.Tag).Trim().ToUpper() == "PDFWA")
                        {
                            bIsPDFWA = true;
                        }

                        // PDF sent to a mobile number needs the number from txtMobNo; a blank
                        // field shows a message and stops.
                        cMobNo = Extension.Tostring(txtMobNo.Text).Trim();
                        if (cMobNo == "")
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        // A ten-digit number gets the prefix 91, giving twelve digits; numbers of
                        // any other length are passed unchanged.
                        if (Extension.ToInt32(cMobNo.Length) == 10)
                            cMobNo = "91" + cMobNo;
                    }

                    // Passes the table, template, SaleId key column, preview flag, copy count,
                    // printer, PDF flags, mobile number and bill text to
                    // PrintExcelFile.OpenExcelPrint, which produces the output.
                    PrintExcelFile.OpenExcelPrint(dt, FileName, "SaleId", bPreview, nCopies, false, "", printerName, true, bIsPDF, bIsPDFWA, false, false, cMobNo, BillNoChr);
                }
            }
        }
        #endregion
    }
}
