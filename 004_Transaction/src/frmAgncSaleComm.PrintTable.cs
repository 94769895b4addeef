/*
 * Builds the data table behind the agency sale commission print, one row per sale line, for a
 * range of invoice numbers. It first reads every distinct VAT and cess rate pair in SaleDet and
 * turns each pair into its own set of columns. It also adds GST columns from
 * BaseClass.GetGSTString and four columns for each visible row of the adjustment grid grdAdLs. All
 * of these go into one large SELECT that joins the sale, party, agent, item, vehicle and payment
 * tables. After the table is filled, the code blanks the company's new GST number on invoices
 * dated before it applies. It then writes per-sale totals into the placeholder Sum columns, once
 * for each SaleId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Liabrary;

namespace Transaction
{
    public partial class frmAgncSaleComm : Liabrary.frmNavigation
    {
        /// <summary>
        /// Returns the filled print table for invoices numbered nFInvNo to nTInvNo, inclusive, with
        /// series cInvChr, limited to this form's Entry and Code. Rows are ordered by invoice
        /// number and then line SrNo. The caller receives the table with its DefaultView filter
        /// cleared.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            // Gathers one block of SELECT items per rate pair; each block ends with a comma, so it
            // can be placed straight in front of the next part of the query.
            string cVatSelect = "";
            // Gathers the Sum placeholder columns, which the query fills with 0.00 and the loop
            // after FillTable overwrites with real totals.
            string cSumVatSelect = "";
            // Names of the per-rate amount columns to be totalled later; each name is kept once
            // even when several rate pairs produce it.
            List<string> lstVatFeilds = new List<string>();

            using (DataTable dtVats = new DataTable())
            {
                // The rates come from all of SaleDet in the current database, not only from the
                // invoices being printed, so the print table carries a column set for every rate
                // pair found anywhere in the table.
                string cStr = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(VatPer,0),isnull(CessPer,0)";
                BaseClass.FillTable(dtVats, cStr);

                // Each (VatPer, CessPer) pair yields three amount columns and three matching Sum
                // columns. The VAT columns are named after the VAT rate and the cess columns, with
                // the AVat prefix, after the cess rate.
                foreach (DataRow dtRow in dtVats.Rows)
                {
                    string cVatPer = "VatPer_" + Extension.Tostring(Extension.ToDouble(dtRow["VatPer"]));
                    string cVatAmt = "VatAmt_" + Extension.Tostring(Extension.ToDouble(dtRow["VatPer"]));
                    string cCessPer = "AVatPer_" + Extension.Tostring(Extension.ToDouble(dtRow["CessPer"]));
                    string cCessAmt = "AVatAmt_" + Extension.Tostring(Extension.ToDouble(dtRow["CessPer"]));
                    // VatGAmt_ holds the line's GAmt only when the line's VAT rate matches, giving
                    // the base amount per rate for a rate-wise summary.
                    string cVatGAmt = "VatGAmt_" + Extension.Tostring(Extension.ToDouble(dtRow["VatPer"]));
                    // Each Sum name is the prefix "Sum" plus the amount column's name, for example
                    // SumVatAmt_ for VatAmt_. The totalling loop depends on this, because it
                    // builds the target column as "Sum" + field name.
                    string cSumVatAmt = "SumVatAmt_" + Extension.Tostring(Extension.ToDouble(dtRow["VatPer"]));
                    string cSumCessAmt = "SumAVatAmt_" + Extension.Tostring(Extension.ToDouble(dtRow["CessPer"]));
                    string cSumVatGAmt = "SumVatGAmt_" + Extension.Tostring(Extension.ToDouble(dtRow["VatPer"]));

                    // The rate columns are literals, so they hold the same rate in every row. Each
                    // amount column uses CASE so that a line's amount appears only under its own
                    // rate and shows 0 elsewhere. For example, a line at 5% VAT with VatAmt 10
                    // shows 10 in the 5% VatAmt column and 0 in the 12% one.
                    cVatSelect = cVatSelect
                                + Extension.ToDouble(dtRow["VatPer"]) + " as [" + cVatPer + "], case when isnull(SaleDet.VatPer,0) = " + Extension.ToDouble(dtRow["VatPer"]) + " then isnull(SaleDet.VatAmt,0) else 0 end as [" + cVatAmt + "],"
                                + Extension.ToDouble(dtRow["CessPer"]) + " as [" + cCessPer + "], case when isnull(SaleDet.CessPer,0) = " + Extension.ToDouble(dtRow["CessPer"]) + " then isnull(SaleDet.CessAmt,0) else 0 end as [" + cCessAmt + "]"
                                + ", case when isnull(SaleDet.VatPer,0) = " + Extension.ToDouble(dtRow["VatPer"]) + " then isnull(SaleDet.GAmt,0) else 0 end as [" + cVatGAmt + "]"
                                + ",";

                    // These start as 0.00 so that the columns exist in the filled table; their
                    // real values are written after the fill.
                    cSumVatSelect = cSumVatSelect + "" + "" + "0.00 as [" + cSumVatAmt + "],0.00 as [" + cSumCessAmt + "],0.00 as [" + cSumVatGAmt + "],";

                    // Only the amount columns are listed for totalling; the rate columns are the
                    // same in every row and are never summed.
                    if (!BaseClass.FindInList(lstVatFeilds, cVatAmt))
                    {
                        lstVatFeilds.Add(cVatAmt);
                    }
                    if (!BaseClass.FindInList(lstVatFeilds, cCessAmt))
                    {
                        lstVatFeilds.Add(cCessAmt);
                    }
                    if (!BaseClass.FindInList(lstVatFeilds, cVatGAmt))
                    {
                        lstVatFeilds.Add(cVatGAmt);
                    }
                }
            }

            // Filled by reference by GetGSTString for the SaleDet alias. They are placed in the
            // SELECT between the VAT blocks and the SumDet totals, so each must be empty or end
            // with a comma for the SQL to parse.
            string cSGstString = "";
            string cCGstString = "";
            List<string> lstGstFeilds = new List<string>();
            // lstGstFeilds receives the GST column names that get the same per-sale totalling as
            // the VAT columns below.
            BaseClass.GetGSTString(ref cSGstString, ref cCGstString, ref lstGstFeilds, "SaleDet");

            // Each piece of this string starts with a comma, because it is appended after the last
            // fixed column, TotAmt.
            string cAdjustString = "";
            // Only visible grid rows add columns. The grid state at print time therefore decides
            // which adjustment fields appear in the table.
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                if (row.Visible)
                {
                    // The cell Tag, trimmed and cut by Left(8), is the column prefix in SaleMst.
                    // From it the code reads four fields named prefix + Caption, Sign, Perc and
                    // Amt.
                    string cAdjustFld = Extension.Tostring(row.Cells["ColAmount"].Tag).Trim().Left(8);
                    cAdjustString = cAdjustString + ",isnull(SaleMst." + cAdjustFld + "Caption,'') as " + cAdjustFld + "Caption"
                                                + ",isnull(SaleMst." + cAdjustFld + "Sign,'') as " + cAdjustFld + "Sign"
                                                + ",isnull(SaleMst." + cAdjustFld + "Perc,0) as " + cAdjustFld + "Perc"
                                                + ",isnull(SaleMst." + cAdjustFld + "Amt,0) as " + cAdjustFld + "Amt";
                }
            }
            // Not wrapped in using, because it is returned to the caller.
            DataTable dtPrint = new DataTable();
            string cStr2 = "";
            // Company details come from GlobalVars and are embedded as quoted literals. Each value
            // goes through EscapeSqlLiteral so that an apostrophe in the text cannot end the
            // literal. Sale dates are turned into text with convert style 3, so the report
            // receives strings in day/month/year form, not datetime values.
            cStr2 = "Select isnull(SaleMst.SaleId,0) SaleId,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompName) + "' as CompanyName,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + EscapeSqlLiteral(GlobalVars.gCurrUserName) + "' UserName,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + EscapeSqlLiteral(GlobalVars.gcCompAdd3) + "' as CompAdd3,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompCity) + "' as CompCity,'" + EscapeSqlLiteral(GlobalVars.gcCompState) + "' as CompState,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + EscapeSqlLiteral(GlobalVars.gcCompCaption) + "' as CompCaption,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompPAN) + "' as CompPAN,'" + EscapeSqlLiteral(GlobalVars.gcCompEmail) + "' as CompeMail,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompBankName) + "' as CompBankName,'" + EscapeSqlLiteral(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + EscapeSqlLiteral(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + EscapeSqlLiteral(GlobalVars.gcCompMobNo) + "' as CompMobNo,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompCstNo) + "' as CompCstNo,"
                        + " convert(varchar(10),'" + (Extension.ToDateTime(GlobalVars.gcCompCstDate)).ToShortDateString() + "',3) as CompCstDt, "
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompGstNo) + "' as CompGstNo,"
                        + " '" + EscapeSqlLiteral(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo," + " convert(varchar(10),'" + (Extension.ToDateTime(GlobalVars.gcCompNewGstDate)).ToShortDateString() + "',3) as NewCompGstDt,"
                        + " convert(varchar(10),'" + (Extension.ToDateTime(GlobalVars.gcCompGstDate)).ToShortDateString() + "',3) as CompGstDt, "
                        + " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, isnull(AgSaleMst.SerialNo,0) SerialNo,isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr,convert(varchar(10),SaleMst.InvDt,3) InvDt,isnull(SaleMst.TaxType,'') TaxType, "
                        + " isnull(BookMst.AccName,'') BookName, "
                        + " isnull(AccMst.eMail,'') eMail, "
                        + " isnull(DAccMst.AccName,'') DAccName, "
                        + " isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName, "
                        + " isnull(DCityMst.CityName,'') DCityName,"
                        + " isnull(DAccMst.eMail,'') DeMail,"
                        + " isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo,"
                        + " isnull(DStateMst.StateName,'') DStateName,"
                        + " isnull(DCountryMst.CountryName,'') DCountryName,"
                        + " isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, "
                        + " isnull(DAccMst.NewGstNo,'') DNewGstNo, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, "
                        + " isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, "
                        + " isnull(StateMst.StateName,'') StateName,"
                        + " isnull(CountryMst.CountryName,'') CountryName,"
                        + " isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, isnull(HasteMst.HasteName,'') HasteName, "
                        + " case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, "
                        + " isnull(SaleMst.eBillNo,'') eBillNo,convert(varchar(10),SaleMst.eBillDt,3) eBillDt, "
                        + " convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, "
                        + " isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, "
                        + " isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, "
                        + " isnull(AgentMst.AccName,'') AgentName,"
                        + " isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo,"
                        + " isnull(DAgentMst.AccName,'') DAgentName,"
                        + " isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo,"
                        + " isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, "
                        + " isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, "
                        + " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,"
                        + " isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, "
                        + " isnull(DriverMst.MobNo,'') DriverMobNo, "
                        + " isnull(CityMst.CityName,'') CityName, "
                        + " isnull(SaleMst.ChallanNo,'') ChallanNo, isnull(SaleMst.OrderNo,'') OrderNo,  isnull(SaleMst.Cases,'') CaseNo,"
                        + " isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, isnull(StationMst.CityName,'') Station, "
                        + " isnull(SaleMst.CashCredit,'') CashCredit,"
                        + " isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,"
                        + " isnull(SaleMst.LrNo,'') LrNo, convert(varchar(10),SaleMst.DispDt,3) DispDt, convert(char(5),SaleMst.DispTime,108) DispTime, convert(varchar(10),SaleMst.LrDt,3) LrDt, "
                        + " isnull(SaleMst.TAmt,0) TAmt,isnull(SaleMst.TAddAmt,0) TAddAmt, isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt, "
                        + " isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TCessAmt,0) TCessAmt,isnull(SaleMst.TGAmt,0) TGAmt, "
                        + " isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4, isnull(SaleMst.gAmt12,0) gAmt12,"
                        + " isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt,"
                        + " isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt,"
                        + " isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt,"
                        + " isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt,"
                        + " isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.FinalAmt, 0) FinalAmt,isnull(SaleMst.RndOffAmt,0) RndOffAmt,"
                        + " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, "
                        + " isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, "
                        + " isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleMst.CurrencyRate,0) CurrencyRate,"
                        + " isnull(ItemMst.HSNCode,'') HSNCode, isnull(SaleMst.DueDays,0) DueDays, convert(varchar(10),SaleMst.DueDate,3) DueDate, "
                        + " isnull(PAccMst.AccName,'') PurcParty,isnull(MillMst.AccName,'') MillName,isnull(DesignMst.DesignName,'') DesignName, isnull(PurcMst.InvNo,0) PurcInvNo,"
                        + " isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,isnull(GradeMst.GradeName,'') GradeName,"
                        + " isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.ChlStr,'') ChlStr,isnull(SaleDet.PurInvNo,'') PurInvNo, SaleDet.BillDt,isnull(SaleDet.Marka,'') ChqNo, "
                        + " isnull(SaleDet.MstAmt,0) CommOnAmt,"
                        + " isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.Rate,0) Rate, "
                        + " isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight, "
                        + " isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.PcsSubstring,'') PcsSubstring,isnull(SaleDet.QtySubstring,'') QtySubstring, "
                        + " isnull(SaleDet.WtSubstring,'') WtSubstring, isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt, "
                        + " isnull(SaleDet.MstExtraAmt,0) DiffAmt,"
                        + " isnull(SaleDet.OtherChargeAmt,0) CommOnDiffAmt,"
                        + " isnull(SaleDet.AddPer,0) AddPer,isnull(SaleDet.AddAmt,0) AddAmt,"
                        + " isnull(SaleDet.DiscPer,0) DiscPer,isnull(SaleDet.DiscAmt,0) DiscAmt,"
                        + " isnull(SaleDet.Disc1Per,0) Disc1Per,isnull(SaleDet.Disc1Amt,0) Disc1Amt,"
                        + " isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt, "
                        + " isnull(SaleDet.RateDiff,0) RateDiff,isnull(SaleDet.RateDiffAmt,0) RateDiffAmt,"
                        + " isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer,isnull(SaleDet.CessAmt,0) CessAmt,"
                        + " isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.VatGAmt,0) VatGAmt, "
                        + " isnull(SaleDet.Remarks,'') GridRemarks, "
                        + " isnull(SaleDet.Marka,'') Marka, "
                        + " isnull(SaleDet.Bale,0) Bale, isnull(SaleDet.Fold,0) Fold, "
                        + " isnull(SaleOrdMst.OrdNo,0) OrdNo,"
                        + " convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDt,"
                        + " isnull(AgPayRecMst.SerialNo,0) AgPaySerialNo,"
                        + " convert(varchar(10),AgPayRecMst.SerialDt,3) AgPaySerialDt,"
                        + " case when isnull(AgPayRecMst.CommOnBasic,'') = 'Y' then isnull(AgPayRecDet.GstAmt,0) else isnull(AgPayRecDet.AdjAmt,0) - isnull(AgPayRecDet.GstAmt,0) end AgPayRecAdjAmt,"
                        + " isnull(SaleDet.VatPer,0) + isnull(SaleDet.CessPer,0) TotItmVatPerc, isnull(SaleDet.VatAmt,0) + isnull(SaleDet.CessAmt,0) TotItmVatAmt, "
                        + " isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt,"
                        + " isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt,"
                        + " isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt,"
                        + " isnull(SaleDet.GstGAmt,0) GstGAmt,"
                        + " isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0) TotItmGstPerc, isnull(SaleDet.SGstAmt,0) + isnull(SaleDet.CGstAmt,0) TotItmGstAmt,"
                        + cVatSelect
                        + cSumVatSelect
                        + cSGstString
                        + cCGstString
                        + " isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut, "
                        + " isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt "
                        + " " + cAdjustString + "";
            // All joins are left joins, so a sale with missing masters still prints, and its blank
            // fields come out as 0 or '' through isnull. Some masters are joined several times
            // under different aliases: AccMst serves as book, party, delivery party, purchase
            // party, mill and agents, and CityMst serves as both city and station. DAgentMst is
            // the agent of the delivery party, not of the sale. AgSaleMst is the sale that the
            // agent payment line points to. The SumDet subquery totals Pcs, Cut, Qty and Amt per
            // SaleId, so every line row also carries its invoice totals.
            cStr2 = cStr2 + " "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleDet.SaleOrdDetId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet on AgPayRecDet.AgPayRecDetId = SaleDet.AgPayRecDetId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AgPayRecMst on AgPayRecMst.AgPayRecId = AgPayRecDet.AgPayRecId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst AgSaleMst on AgSaleMst.SaleId = AgPayRecDet.SaleId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleMst.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst PAccMst on PAccMst.AccId = SaleDet.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst on MillMst.AccId = SaleDet.MillId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst DesignMst on DesignMst.DesignId = SaleDet.DesignId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst.DAccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAgentMst on DAgentMst.AccId = DAccMst.AgentId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleDet.ScreenId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleDet.LotId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleDet.GradeId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId "
                        + " left join "
                        + " ( select sumDet.SaleId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amt),0) TotAmt "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId "
                        + " where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId) "
                        + " SumDet on SumDet.SaleId = SaleMst.SaleId "
                        + " where isnull(SaleMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C") + " And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ""
                        + " order by isnull(SaleMst.InvNo,0),isnull(SaleDet.SrNo,0) ";

            // Runs the assembled query and fills dtPrint with the detail rows.
            BaseClass.FillTable(dtPrint, cStr2);

            // Clears the company's new GST number on invoices dated before gcCompNewGstDate, so
            // older invoices print without it. The party's NewGstNo already gets the same
            // treatment in SQL through its CASE.
            foreach (DataRow drTemp in dtPrint.Rows)
            {
                if (Extension.ToDateTime(drTemp["InvDt"]) < Extension.ToDateTime(GlobalVars.gcCompNewGstDate))
                {
                    drTemp["NewCompGstNo"] = "";
                }
            }

            // Field<int> reads SaleId as int, so the SaleId column produced by the query must be
            // of type int. Grouping gives one key per sale in the printed range.
            var k1 = dtPrint.AsEnumerable()
            .GroupBy(b => b.Field<int>("SaleId"));

            var keys = k1.AsEnumerable().Select(g => new { IdFldValue = g.Key });
            foreach (var id in keys)
            {
                // Totals are worked out per sale because one print can cover several invoices.
                // Each invoice's Sum columns must hold only its own lines.
                int SaleId = Extension.ToInt32(id.IdFldValue);
                // For each per-rate amount column, writes that sale's total into the matching Sum
                // column on every row of the sale.
                foreach (string cVatField in lstVatFeilds)
                {
                    // Due To Print DataTable Rows Duplicating Added This Row Filter.....
                    string cFieldName = Extension.Tostring(cVatField).Trim();
                    // Limits the view to the current sale's rows, so only those rows get this
                    // sale's totals.
                    dtPrint.DefaultView.RowFilter = "SaleId = " + SaleId.ToString();
                    foreach (DataRowView Item in dtPrint.DefaultView)
                    {
                        // Columns missing from the filled table are skipped.
                        if (dtPrint.Columns[cFieldName] != null)
                        {
                            // Compute uses its own filter and is independent of the view filter.
                            // It returns the same sum for each row of the sale. For example, two
                            // lines with 10 and 0 in the VatAmt column for 5% both get 10 in its
                            // Sum column.
                            double nSumVal = Extension.ToDouble(dtPrint.Compute("Sum([" + cFieldName + "])", "SaleId = " + SaleId.ToString()));
                            // Writing through the DataRowView changes the underlying row in
                            // dtPrint.
                            Item["Sum" + cFieldName] = nSumVal;
                        }
                    }
                }

                // GST columns are totalled the same way, from the names that GetGSTString
                // returned.
                foreach (string cGstField in lstGstFeilds)
                {
                    // Due To Print DataTable Rows Duplicating Added This Row Filter...
                    string cFieldName = Extension.Tostring(cGstField).Trim();
                    dtPrint.DefaultView.RowFilter = "SaleId = " + SaleId.ToString();
                    foreach (DataRowView Item in dtPrint.DefaultView)
                    {
                        if (dtPrint.Columns[cFieldName] != null)
                        {
                            double nSumVal = Extension.ToDouble(dtPrint.Compute("Sum([" + cFieldName + "])", "SaleId = " + SaleId.ToString()));
                            Item["Sum" + cFieldName] = nSumVal;
                        }
                    }
                }
            }
            // Removes the last SaleId filter, so callers that read DefaultView see every row, not
            // just the final sale.
            dtPrint.DefaultView.RowFilter = null;
            return dtPrint;
        }

        /// <summary>
        /// Makes text safe to place inside a single-quoted SQL literal: each single quote is
        /// doubled, so a'b becomes a''b. It does not add the surrounding quotes; the calling code
        /// supplies those.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            // Extension.Tostring converts the object to text before the quote characters are
            // replaced.
            return Extension.Tostring(value).Replace("'", "''");
        }
    }
}
