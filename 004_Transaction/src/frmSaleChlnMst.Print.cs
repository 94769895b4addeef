/*
 * Turns a range of notes in SaleChlnMst and SaleChlnDet into one DataTable for printing. Each row
 * carries the note's company, party and header fields plus a grid of line columns. GetPrintTable
 * first reads the distinct VAT and cess rates and the GST column text to build extra per-rate
 * columns. It then reads the layout size (lines down and across) from the control center or the
 * FormExcel table, and runs one of two large queries: one row per line, or, when the company's
 * Remarks is CODE, lines merged by item attributes. The lines may be re-sorted and renumbered, are
 * laid out into blocks of result rows, and per-rate totals are then written back into every row of
 * each note.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Liabrary;
using System.Linq;

namespace Transaction
{
    public partial class frmSaleChlnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote. For example
        /// a'b becomes a''b, so the query text reads 'a''b'. A null value gives an empty string
        /// through Convert.ToString, so its literal becomes ''.
        /// </summary>
        private static string QuoteSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns the print table for notes whose ChlNo lies from nFInvNo to nTInvNo and that have
        /// the given ChlChr and TaxType, plus this form's Entry, Code and selected book.
        /// PrintFileName is used only to look up the layout size when the range is not 0 to 0. Each
        /// note fills blocks of RowCount rows; lines past the first column of a block go into the
        /// suffixed columns of rows already added. When no layout size is found, a message is shown
        /// and an empty table with no columns is returned.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "", string PrintFileName = "")
        {
            // Fills aControlCenter, which is searched below for PRINTROWS and PRINTCOLS when the
            // range is 0 to 0, so this call has to come before that lookup.
            FillControlCenterArray();
            // SelectPart collects the per-rate select columns, Update the zeroed Sum columns that
            // get their values at the end, and FieldList the per-rate column names that are
            // totalled per note.
            string SelectPart = ""; string Update = ""; List<string> FieldList = new List<string>();
            // This table is only needed to read the rate pairs and is disposed once the loop has
            // built the three strings.
            using (DataTable Table = new DataTable())
            {
                // Reads every distinct pair of VAT rate and cess rate in SaleChlnDet of the
                // current database, not only those of the notes being printed, so the same
                // per-rate columns appear whatever range is printed.
                string Squ = "Select isnull(VatPer,0) VatPer,isnull(sum(VatAmt),0) VatAmt, isnull(CessPer,0) CessPer,isnull(sum(CessAmt),0) CessAmt From " +
                    GlobalVars.gCurDatabase + ".dbo.SaleChlnDet group by isnull(VatPer,0),isnull(CessPer,0)";
                BaseClass.FillTable(Table, Squ);

                // Each pair adds five columns to SelectPart: the VAT rate as a constant, the
                // line's VAT amount and its gross amount when its VatPer equals that rate (else
                // 0), the cess rate as a constant, and the cess amount when CessPer equals it. For
                // a pair (5, 1) the VAT amount column reads case when isnull(SaleChlnDet.VatPer,0)
                // = 5 then isnull(SaleChlnDet.VatAmt,0) else 0 end, so a line's amount lands only
                // in the column of its own rate.
                foreach (DataRow Row in Table.Rows)
                {
                    // The rate is the name suffix: VatPer_, VatAmt_ and VatGAmt_ follow VatPer,
                    // while AVatPer_ and AVatAmt_ follow CessPer.
                    string cVatPer = "VatPer_" + Row["VatPer"].ToDouble().Tostring();
                    string cVatAmt = "VatAmt_" + Row["VatPer"].ToDouble().Tostring();
                    string cAVatPer = "AVatPer_" + Row["CessPer"].ToDouble().Tostring();
                    string cAVatAmt = "AVatAmt_" + Row["CessPer"].ToDouble().Tostring();
                    string cVatGAmt = "VatGAmt_" + Row["VatPer"].ToDouble().Tostring();

                    // These are the per-rate names with Sum in front. The totalling loop at the
                    // end finds them by putting Sum before each FieldList entry, so both naming
                    // schemes must stay in step.
                    string cSumVatAmt = "SumVatAmt_" + Row["VatPer"].ToDouble().Tostring();
                    string cSumAVatAmt = "SumAVatAmt_" + Row["CessPer"].ToDouble().Tostring();
                    string cSumVatGAmt = "SumVatGAmt_" + Row["VatPer"].ToDouble().Tostring();

                    // Every piece ends in a comma so that further columns can follow SelectPart in
                    // the query text. In the grouped query each case expression is later wrapped
                    // in sum().
                    SelectPart = SelectPart + Row["VatPer"].ToDouble().ToString() + " as [" + cVatPer + "], case when isnull(SaleChlnDet.VatPer,0) = " + Row["VatPer"].ToDouble().ToString() +
                        " then isnull(SaleChlnDet.VatAmt,0) else 0 end as [" + cVatAmt + "]," + Row["CessPer"].ToDouble().ToString() + " as [" + cAVatPer + "], case when isnull(SaleChlnDet.CessPer,0) = " + Row["CessPer"].ToDouble().ToString() + " then isnull(SaleChlnDet.CessAmt,0) else 0 end as [" + cAVatAmt +
                        "], case when isnull(SaleChlnDet.VatPer,0) = " + Row["VatPer"].ToDouble().ToString() + " then isnull(SaleChlnDet.GAmt,0) else 0 end as [" + cVatGAmt + "],";

                    // The Sum columns start as 0.00 in the query and are overwritten with per-note
                    // totals after the layout step.
                    Update = Update + "0.00 as [" + cSumVatAmt + "],0.00 as [" + cSumAVatAmt + "],0.00 as [" + cSumVatGAmt + "],";

                    // FindInList keeps FieldList free of repeats when one rate occurs in more than
                    // one pair, so each total is computed once per note.
                    if (!(BaseClass.FindInList(FieldList, cVatAmt))) { FieldList.Add(cVatAmt); }
                    if (!(BaseClass.FindInList(FieldList, cAVatAmt))) { FieldList.Add(cAVatAmt); }
                    if (!(BaseClass.FindInList(FieldList, cVatGAmt))) { FieldList.Add(cVatGAmt); }
                }
            }

            // GetGSTString fills these three by reference. They are used in the same places as
            // SelectPart, Update and FieldList: select text, zeroed text placed after it, and
            // names totalled at the end.
            string SGstPart = ""; string ItemGstUpdate = ""; List<string> SGstfieldList = new List<string>();
            BaseClass.GetGSTString(ref SGstPart, ref ItemGstUpdate, ref SGstfieldList, "SaleChlnDet");

            // The company's Remarks decides which query runs. CODE, in any letter case and with
            // spaces trimmed, selects the grouped query. No matching CompMst row, or any other
            // text, selects one row per line.
            bool bIsNumberFromCode = false;
            using (DataTable dt = new DataTable())
            {
                string Squ = "Select isnull(Remarks,'') Remarks from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(dt, Squ);
                // Only the first row returned for the company is checked.
                if (dt.Rows.Count > 0 && dt.Rows[0]["Remarks"].Tostring().Trim().ToUpper() == "CODE") { bIsNumberFromCode = true; }
            }

            // cAdjustAccPart adds four adjustment fields per included grid row to the per-line
            // query, and cAdjustAccPartUpdate adds one zeroed Sum_ column per row to the grouped
            // query.
            string cAdjustAccPart = "", cAdjustAccPartUpdate = ""; 
            // Result stays an empty table without columns if the layout size check fails;
            // otherwise it is replaced by a clone of the query table.
            DataTable Result = new DataTable();
            // Each row of grdAdLs is read through its ColAmount cell: the value decides whether
            // the row is included and the Tag gives the SaleChlnMst field prefix.
            foreach (DataGridViewRow dr in grdAdLs.Rows)
            {
                // A grid row counts when its amount is above zero, or always when nFInvNo is 0, so
                // a range starting at 0 brings in every adjustment column.
                if (dr.Cells["ColAmount"].Value.ToDouble() > 0 || nFInvNo == 0)
                {
                    // The Tag text, trimmed and passed through Left(8), is the field prefix. A
                    // prefix P yields the columns PCaption, PSign, PPerc and PAmt, each with a
                    // blank or zero default.
                    string cAdType = dr.Cells["ColAmount"].Tag.Tostring().Trim().Left(8);
                    cAdjustAccPart += ",isnull(SaleChlnMst." + cAdType + "Caption,'') as " + cAdType + "Caption,isnull(SaleChlnMst." + cAdType + "Sign,'') as " + cAdType + "Sign," +
                        "isnull(SaleChlnMst." + cAdType + "Perc,0) as " + cAdType + "Perc,isnull(SaleChlnMst." + cAdType + "Amt,0) as " + cAdType + "Amt";

                    // Sum_ plus the prefix is added as 0.00, and only to the grouped query.
                    string cSumFieldName = "Sum_" + cAdType;
                    cAdjustAccPartUpdate = cAdjustAccPartUpdate + "0.00 as [" + cSumFieldName + "],";
                }
            }


            // RowCount is how many lines go down one column of a block, and ColCount how many
            // columns of lines sit across it.
            int RowCount = 0; int ColCount = 0;
            // A range of 0 to 0 with a filled control center reads the layout from entries whose
            // first item is the key and second the value. Otherwise, and only with a print file
            // name, it comes from the FormExcel row for this form, menu and file. If nothing
            // matches, both counts stay 0.
            if (nFInvNo == 0 && nTInvNo == 0 && aControlCenter.Count > 0)
            {
                // Only the first PRINTROWS entry is read, and its second item is converted with
                // ToInt32; PRINTCOLS is found the same way.
                var LabelCount = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PRINTROWS").ToList();
                if (LabelCount != null && LabelCount.Count > 0) { RowCount = LabelCount[0][1].ToInt32(); }
                LabelCount = aControlCenter.Where(p => p.First().Tostring().Trim().ToUpper() == "PRINTCOLS").ToList();
                if (LabelCount != null && LabelCount.Count > 0) { ColCount = LabelCount[0][1].ToInt32(); }
            }
            else if (PrintFileName != "")
            {
                using (DataTable Table = new DataTable())
                {
                    // Name and MenuName pick this form's entries, and the file name picks the
                    // layout saved for that print file.
                    string cQuery = "Select isnull(PrintRows,0) PrintRows,isnull(PrintCols,0) PrintCols From " + GlobalVars.gComDatabase + ".dbo.FormExcel Where isnull(cFormName,'') = " + Name.v2c("C") +
                        " And isnull(MenuName,'') = " + MenuName.v2c("C") + " And isnull(cFileName,'') = " + PrintFileName.v2c("C");
                    BaseClass.FillTable(Table, cQuery);
                    // Without a FormExcel row both counts remain 0, and the check below stops the
                    // method.
                    if (Table.Rows.Count > 0)
                    {
                        RowCount = Table.Rows[0]["PrintRows"].ToInt32();
                        ColCount = Table.Rows[0]["PrintCols"].ToInt32();
                    }
                }
            }

            // A zero in either count ends the method with a message and the empty Result, before
            // any line query runs.
            if (RowCount == 0 || ColCount == 0)
            {
                MessageBox.Show("Set PrintRows or PrintCols in Control Center");
                return Result;
            }

            // Builds placeholder columns for line positions 1 to ColCount - 1; position 0 uses the
            // unsuffixed line columns of the query. With ColCount 3 this yields SrNo1 to
            // WtSubString1 and SrNo2 to WtSubString2. The literals set each column's type in the
            // returned table, numbers as 0 or 0.00 and text as ''. These defaults remain where a
            // block has fewer lines than places.
            string Blank = ""; for (int i = 1; i < ColCount; i++)
            {
                string cSrNo = "SrNo" + i.Tostring(); string cPcs = "Pcs" + i.Tostring(); string cCut = "Cut" + i.Tostring(); string cQty = "Qty" + i.Tostring();
                string cWeight = "Weight" + i.Tostring(); string cRate = "Rate" + i.Tostring(); string cRateApp = "RateApp" + i.Tostring(); string cAmt = "Amt" + i.Tostring();

                string cDiscPer = "DiscPer" + i.Tostring(); string cDiscAmt = "DiscAmt" + i.Tostring();
                string cDisc1Per = "Disc1Per" + i.Tostring(); string cDisc1Amt = "Disc1Amt" + i.Tostring();
                string cDisc2Per = "Disc2Per" + i.Tostring(); string cDisc2amt = "Disc2Amt" + i.Tostring();
                string cCessPer = "CessPer" + i.Tostring(); string cCessAmt = "CessAmt" + i.Tostring();
                string cVatPer = "VatPer" + i.Tostring(); string cVatAmt = "VatAmt" + i.Tostring(); string cGAmt = "GAmt" + i.Tostring();

                string cMarka = "Marka" + i.Tostring(); string cFold = "Fold" + i.Tostring(); string cBale = "Bale" + i.Tostring(); string cGridRemarks = "GridRemarks" + i.Tostring();
                string cPcsSubString = "PcsSubString" + i.Tostring(); string cQtySubString = "QtySubString" + i.Tostring(); string cWtSubString = "WtSubString" + i.Tostring();

                Blank = Blank + " 0 as " + cSrNo + ", 0 as " + cPcs + ", 0 as " + cCut + ",0.000 as " + cQty + ",0 as " + cWeight + ",0.00 as " + cRate + ",'' as " + cRateApp + ",0.00 as " + cAmt + ",0.00 as " + cDiscPer + ",0.00 as " + cDiscAmt +
                    ", 0.00 as " + cDisc1Per + ", 0.00 as " + cDisc1Amt + ", 0.00 as " + cDisc2Per + ", 0.00 as " + cDisc2amt + ", 0.00 as " + cCessPer + ", 0.00 as " + cCessAmt + ", 0.00 as " + cVatPer + ", 0.00 as " + cVatAmt + ", 0.00 as " + cGAmt + ", '' as " + cMarka + ", 0 as " + cFold + ", '' as " + cBale + ", '' as " + cGridRemarks +
                    ", '' as " + cPcsSubString + ", '' as " + cQtySubString + ",'' as " + cWtSubString + ",";
            }

            // Table1 receives the query rows; from here on they are read through its DefaultView
            // order.
            DataTable Table1 = new DataTable(); string Squ1 = "";

            // The grouped query sums its per-rate columns (SelectPart, SGstPart) over the grouped
            // lines, for the totals at the end. It has the suffixed line columns (Blank) too, and
            // SrNo (the first merged line's) with blank Marka, Fold, Bale and remarks, for the
            // sort and the side columns below.
            if (bIsNumberFromCode)
            {
                // Lines are grouped by the header fields and by item code, HSN code, unit, lot,
                // grade, screen, expiry and packing dates, RateApp and inward challan, so lines
                // agreeing on all of these become one row. Quantities, amounts and taxes are
                // summed, while rates and percents are averaged. Both queries keep notes with
                // ChlNo between nFInvNo and nTInvNo inclusive and with equal ChlChr, TaxType,
                // Entry, Code and the book chosen in cboBookId; a null column compares as '' or 0.
                // Rows come out in ChlNo order.
                Squ1 = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, '" + QuoteSqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + QuoteSqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + QuoteSqlText(GlobalVars.gCurrUserName) + "' UserName,'" + QuoteSqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + QuoteSqlText(GlobalVars.gcCompAdd3) +
                       "' as CompAdd3,'" + QuoteSqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + QuoteSqlText(GlobalVars.gcCompState) + "' as CompState,'" + QuoteSqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + QuoteSqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + QuoteSqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + QuoteSqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + QuoteSqlText(GlobalVars.gcCompBankBranch) +
                       "' as CompBankBranch,'" + QuoteSqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + QuoteSqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + QuoteSqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + QuoteSqlText(GlobalVars.gcCompPhoneNo) +
                       "' as CompPhone,'" + QuoteSqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + QuoteSqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',105) as CompCstDt,'" + QuoteSqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + QuoteSqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + QuoteSqlText(GlobalVars.gcCompPinCode) +
                       "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',105) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',105) as CompGstDt, ( select CompLogo from "
                        + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                        "isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr,convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt, convert(varchar(10),SaleChlnMst.PayDt,105) PayDt," +
                        "isnull(SaleChlnMst.TaxType,'') TaxType, isnull(BookMst.AccName,'') BookName,  isnull(SaleChlnMst.OrdNo,'') OrdNo,convert(varchar(10),SaleChlnMst.OrdDt,105) OrdDt, isnull(SaleChlnMst.eBillNo,'') eBillNo,convert(varchar(10),SaleChlnMst.eBillDt,105) eBillDt," +
                        "isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName,  isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo,"
                        + "isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo, isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.Pan,'') DAccPan, isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, " 
                        + "isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName,  (case when isnull(AccMst.CurCrDr,'') = 'Cr' then - 1 else 1 end * isnull(AccMst.CurBal,0)) CurBal,  isnull(AccMst.eMail,'') eMail,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo,"
                        + "isnull(AccMst.NewGstNo,'') NewGstNo,isnull(AccMst.Pan,'') AccPan, isnull(CostProMst.CostProName, '') ProjectName, convert(varchar(10),AccMst.NewGstDate,105) NewGstDate, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " 
                        + "isnull(InwAccMst.AccName,'') InwAccName,isnull(PurcChlnMst.ChlNo,0) InwChlNo,isnull(PurcChlnMst.ChlChr,'') InwChlChr, isnull(DAgentMst.AccName,'') DAgentName,isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo," 
                        + "isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance,  " 
                        + "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo,isnull(HasteMst.HasteName,'') HasteName, " 
                        + "isnull(SaleChlnMst.Remark,'') Remark, isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.GstNo,'') TranGstNo,  isnull(TransportMst.TransAddress, '') TransAddress,  isnull(StationMst.CityName,'') Station,  " 
                        + "isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SaleChlnMst.LrNo,'') LrNo,convert(varchar(10),SaleChlnMst.LrDt,105) LrDt, convert(varchar(10),SaleChlnMst.DispDt,105) DispDt, convert(char(5),SaleChlnMst.DispTime,108) DispTime," 
                        + "isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleChlnMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleChlnMst.CurrencyRate,0) CurrencyRate, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo, convert(varchar(10),SaleChlnDet.ExpDt,105) ExpDt, isnull(SaleChlnDet.PExpDt,'') PExpDt,isnull(SaleChlnDet.PkgDt,'') PkgDt, isnull(GradeMst.GradeName,'') GradeName," 
                        + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo," 
                        + "isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.Mrp,0) Mrp,isnull(ScreenMst.ScreenName,'') ScreenName, isnull(SaleChlnMst.TDiscAmt,0) TDiscAmt,isnull(SaleChlnMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleChlnMst.TDisc2Amt,0) TDisc2Amt," 
                        + "isnull(SaleChlnMst.TVatAmt,0) TVatAmt,isnull(SaleChlnMst.TCessAmt,0) TCessAmt,isnull(SaleChlnMst.TGAmt,0) TGAmt, isnull(SaleChlnMst.NetAmt,0) NetAmt, " 
                        + "isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Cut),0) Cut,isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(avg(SaleChlnDet.Rate),0) Rate, isnull(SaleChlnDet.RateApp,'') RateApp,isnull(sum(SaleChlnDet.Amount),0) Amt, " 
                        + "isnull(Avg(SaleChlnDet.DiscPer),0) DiscPer,isnull(sum(SaleChlnDet.DiscAmt),0) DiscAmt, isnull(Avg(SaleChlnDet.Disc1Per),0) Disc1Per,isnull(sum(SaleChlnDet.Disc1Amt),0) Disc1Amt, isnull(Avg(SaleChlnDet.Disc2Per),0) Disc2Per,isnull(sum(SaleChlnDet.Disc2Amt),0) Disc2Amt,isnull(Avg(SaleChlnDet.CessPer),0) CessPer,isnull(sum(SaleChlnDet.CessAmt),0) CessAmt,isnull(Avg(SaleChlnDet.VatPer),0) VatPer,isnull(sum(SaleChlnDet.VatAmt),0) VatAmt,isnull(sum(SaleChlnDet.GAmt),0) GAmt," 
                        + "isnull(Avg(SaleChlnDet.SGstPer),0) SGstPer,isnull(Sum(SaleChlnDet.SGstAmt),0) SGstAmt, isnull(Avg(SaleChlnDet.CGstPer),0) CGstPer,isnull(Sum(SaleChlnDet.CGstAmt),0) CGstAmt, isnull(Avg(SaleChlnDet.IGstPer),0) IGstPer,isnull(Sum(SaleChlnDet.IGstAmt),0) IGstAmt," 
                        + "isnull(Sum(SaleChlnDet.GstGAmt),0) GstGAmt,  isnull(Avg(SaleChlnDet.SGstPer),0) + isnull(Avg(SaleChlnDet.CGstPer),0) TotItmGstPerc, isnull(Sum(SaleChlnDet.SGstAmt),0) + isnull(Sum(SaleChlnDet.CGstAmt),0) TotItmGstAmt," + SelectPart.Replace("case when", "sum(case when").Replace(" end as [", " end) as [") + Update + SGstPart.Replace("case when", "sum(case when").Replace(" end as [", " end) as [") + ItemGstUpdate + "  " 
                        + Blank + "isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut, " + cAdjustAccPartUpdate + " isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt,'' PcsSubString,'' QtySubString,'' WtSubString, "
                        + "isnull(min(SaleChlnDet.SrNo),0) SrNo,'' Marka,0 Fold,0 Bale,'' GridRemarks " 
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId " 
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleChlnDet.SaleOrdDetId left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId" 
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId " 
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleChlnMst.DAccId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAgentMst on DAgentMst.AccId = DAccMst.AgentId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.AccMst InwAccMst on InwAccMst.AccId = PurcChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId " 
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleChlnMst.CostProId " 
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleChlnDet.ScreenId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleChlnDet.LotId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleChlnDet.GradeId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId left join " 
                        + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId left join " 
                        + GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleChlnMst.StationId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId left join "
                        + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId " 
                        + " left join ( select sumDet.SaleChlnId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut," 
                        + "isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amount),0) TotAmt              From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet SumDet               left join " 
                        + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SumDet.SaleChlnId" +
                        " where SumDet.SaleChlnId = SaleChlnMst.SaleChlnId group by SumDet.SaleChlnId) " +
                        " SumDet on SumDet.SaleChlnId = SaleChlnMst.SaleChlnId where isnull(SaleChlnMst.ChlNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleChlnMst.ChlChr,'') = " + cInvChr.v2c("C") + 
                        " And isnull(SaleChlnMst.TaxType,'') = " + cTaxType.v2c("C") + " And isnull(SaleChlnMst.Entry,'') = " + Entry.v2c("C") +
                        " And isnull(SaleChlnMst.Code,'') = " + Code.v2c("C") + " And isnull(SaleChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() +
                        " group by isnull(SaleChlnMst.SaleChlnId,0), isnull(SaleChlnMst.ChlNo,0),isnull(SaleChlnMst.ChlChr,''),convert(varchar(10),SaleChlnMst.ChlDt,105),convert(varchar(10),SaleChlnMst.PayDt,105),isnull(SaleChlnMst.TaxType,''),isnull(BookMst.AccName,''),  isnull(SaleChlnMst.OrdNo,''),convert(varchar(10),SaleChlnMst.OrdDt,105),isnull(SaleChlnMst.eBillNo,''),convert(varchar(10),SaleChlnMst.eBillDt,105),"
                        + "isnull(DAccMst.AccName,''), isnull(DAccMst.BlockNo,''), isnull(DAccMst.Street,''), isnull(DAreaMst.AreaName,''),  isnull(DAccMst.NewGstNo,''),"
                        + "isnull(DAccMst.Pan,''), isnull(CostProMst.CostProName, ''), isnull(HasteMst.HasteName,''), isnull(DCityMst.CityName,''),isnull(DCityMst.Distance,0),isnull(DAccMst.eMail,''),isnull(DAccMst.CstNo,''),isnull(DAccMst.GstNo,''),isnull(DStateMst.StateName,''),isnull(DCountryMst.CountryName,''), isnull(DAccMst.PhoneNo,''),isnull(DAccMst.MobNo,''),isnull(AccMst.PinCode,''),isnull(AccMst.AccCode,''),isnull(AccMst.AdharNo,''),isnull(DAccMst.PinCode,''),isnull(DAccMst.AccCode,''),isnull(DAccMst.AdharNo,''), isnull(AccMst.AccName,''), isnull(AccMst.BlockNo,''), isnull(AccMst.Street,''), isnull(AreaMst.AreaName,''),  (case when isnull(AccMst.CurCrDr,'') = 'Cr' then - 1 else 1 end * isnull(AccMst.CurBal,0)),  isnull(AccMst.eMail,''),isnull(AccMst.TinNo,''),isnull(AccMst.CstNo,''),isnull(AccMst.GstNo,''),isnull(AccMst.NewGstNo,''),isnull(AccMst.Pan,''),convert(varchar(10),AccMst.NewGstDate,105),isnull(StateMst.StateName,''),isnull(CountryMst.CountryName,''),isnull(AccMst.PhoneNo,''),isnull(AccMst.MobNo,''), isnull(DAgentMst.AccName,''),isnull(DAgentMst.PhoneNo,''),isnull(DAgentMst.MobNo,''),isnull(AgentMst.AccName,''),isnull(AgentMst.PhoneNo,''),isnull(AgentMst.MobNo,''),isnull(CityMst.CityName,''),isnull(CityMst.Distance,0),   isnull(VehicleMst.VehicleNumber,''),isnull(VehicleMst.Owner,''),isnull(VehicleMst.Address,''),isnull(VehicleMst.RTO,''),isnull(VehicleMst.MobNo,''),isnull(VehicleMst.EngineNo,''),isnull(VehicleMst.ChasisNo,''),isnull(DriverMst.DriverName,''),isnull(DriverMst.LicNo,''), isnull(DriverMst.MobNo,''), isnull(SaleChlnMst.Remark,''),isnull(TransportMst.TransportName,''),isnull(TransportMst.GstNo,''),isnull(TransportMst.TransAddress,''),  isnull(StationMst.CityName,''),   isnull(SaleChlnMst.LocalOgs,''),isnull(SaleChlnMst.LrNo,''),convert(varchar(10),SaleChlnMst.LrDt,105), convert(varchar(10),SaleChlnMst.DispDt,105), convert(char(5),SaleChlnMst.DispTime,108),isnull(CurrencyMst.CurrencyName,''), isnull(SaleChlnMst.CurrencyAmt,0),isnull(SaleChlnMst.CurrencyRate,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''), convert(varchar(10),SaleChlnDet.ExpDt,105),isnull(SaleChlnDet.PExpDt,''),isnull(SaleChlnDet.PkgDt,''),isnull(GradeMst.GradeName,''),isnull(ItemGrpMst.ItemGrpName,''),isnull(ProdTypeMst.ProdTypeName,''),isnull(ItemMst.ItemCode,''),isnull(ItemMst.ExciseCode,''),isnull(UnitMst.UnitName,''),isnull(ItemMst.Remarks,''),isnull(ItemMst.RemarksTwo,'')," 
                        + "isnull(ItemMst.HSNCode,''),isnull(ItemMst.Mrp,0),isnull(ScreenMst.ScreenName,''),isnull(InwAccMst.AccName,''),isnull(PurcChlnMst.ChlNo,0),isnull(PurcChlnMst.ChlChr,'')," 
                        + "isnull(SaleChlnMst.TDiscAmt,0),isnull(SaleChlnMst.TDisc1Amt,0),isnull(SaleChlnMst.TDisc2Amt,0),isnull(SaleChlnMst.TVatAmt,0),isnull(SaleChlnMst.TCessAmt,0),isnull(SaleChlnMst.TGAmt,0), isnull(SaleChlnMst.NetAmt,0),isnull(SaleChlnDet.RateApp,''), " 
                        + "isnull(SumDet.TotPcs,0), isnull(SumDet.TotCut,0),  isnull(SumDet.TotQty,0), isnull(SumDet.TotAmt,0) order by isnull(SaleChlnMst.ChlNo,0)";
            }
            else
            {
                // One row per detail line, in SaleChlnId then SrNo order, carrying the line's own
                // values and the adjustment columns of cAdjustAccPart at the end. The SumDet join
                // adds the whole note's Pcs, Cut, Qty and Amount totals to each line row, in both
                // queries. Since SaleChlnDet is left joined, a note with no lines still gives one
                // row, with its line fields at their isnull defaults.
                Squ1 = "Select isnull(SaleChlnMst.SaleChlnId,0) SaleChlnId, '" + QuoteSqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + QuoteSqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + QuoteSqlText(GlobalVars.gCurrUserName) + "' UserName,'" + QuoteSqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + QuoteSqlText(GlobalVars.gcCompAdd3) +
                        "' as CompAdd3,'" + QuoteSqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + QuoteSqlText(GlobalVars.gcCompState) + "' as CompState,'" + QuoteSqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + QuoteSqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + QuoteSqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + QuoteSqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + QuoteSqlText(GlobalVars.gcCompBankBranch) +
                        "' as CompBankBranch,'" + QuoteSqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + QuoteSqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + QuoteSqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + QuoteSqlText(GlobalVars.gcCompPhoneNo) +
                        "' as CompPhone,'" + QuoteSqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + QuoteSqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',105) as CompCstDt,'" + QuoteSqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + QuoteSqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + QuoteSqlText(GlobalVars.gcCompPinCode) +
                        "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',105) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',105) as CompGstDt, ( select CompLogo from "
                        + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                        "isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(SaleChlnMst.ChlChr,'') ChlChr,convert(varchar(10),SaleChlnMst.ChlDt,105) ChlDt," +
                        "isnull(SaleChlnMst.TaxType,'') TaxType, isnull(BookMst.AccName,'') BookName,  isnull(SaleChlnMst.OrdNo,'') OrdNo,convert(varchar(10),SaleChlnMst.OrdDt,105) OrdDt, isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName,  isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.Pan,'') DAccPan, isnull(CostProMst.CostProName,'') ProjectName,"
                        + "isnull(SaleChlnMst.eBillNo,'') eBillNo,convert(varchar(10),SaleChlnMst.eBillDt,105) eBillDt, isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, " 
                        + "(case when isnull(AccMst.CurCrDr,'') = 'Cr' then - 1 else 1 end * isnull(AccMst.CurBal,0)) CurBal, "
                        + "isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo,isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo, " 
                        + "isnull(AccMst.AccName,'') AccName,isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName,  isnull(AccMst.eMail,'') eMail,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.NewGstNo,'') NewGstNo,isnull(AccMst.Pan,'') AccPan,convert(varchar(10),AccMst.NewGstDate,105) NewGstDate,"
                        + "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(DAgentMst.AccName,'') DAgentName,isnull(DAgentMst.PhoneNo,'') DAgntPhoneNo,isnull(DAgentMst.MobNo,'') DAgntMobNo,isnull(AgentMst.AccName,'') AgentName,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo,isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance,   isnull(InwAccMst.AccName,'') InwAccName,isnull(PurcChlnMst.ChlNo,0) InwChlNo,isnull(PurcChlnMst.ChlChr,'') InwChlChr, " 
                        + "isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo,isnull(HasteMst.HasteName,'') HasteName, isnull(SaleChlnMst.Remark,'') Remark,isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.GstNo,'') TranGstNo,  isnull(TransportMst.TransAddress, '') TransAddress, isnull(StationMst.CityName,'') Station,  "
                        + "isnull(SaleChlnMst.LocalOgs,'') LocalOgs,isnull(SaleChlnMst.LrNo,'') LrNo,convert(varchar(10),SaleChlnMst.LrDt,105) LrDt, convert(varchar(10),SaleChlnMst.DispDt,105) DispDt, convert(char(5),SaleChlnMst.DispTime,108) DispTime,isnull(CurrencyMst.CurrencyName,'') CurrencyName, isnull(SaleChlnMst.CurrencyAmt,0) CurrencyAmt,isnull(SaleChlnMst.CurrencyRate,0) CurrencyRate, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,convert(varchar(10),SaleChlnDet.ExpDt,105) ExpDt,isnull(GradeMst.GradeName,'') GradeName,  "
                        + "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, "
                        + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ProdTypeMst.ProdTypeName,'') ProdTypeName, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.Mrp,0) Mrp,isnull(ScreenMst.ScreenName,'') ScreenName, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo," 
                        + "isnull(SaleChlnMst.TDiscAmt,0) TDiscAmt,isnull(SaleChlnMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleChlnMst.TDisc2Amt,0) TDisc2Amt,isnull(SaleChlnMst.TVatAmt,0) TVatAmt,isnull(SaleChlnMst.TCessAmt,0) TCessAmt,isnull(SaleChlnMst.TGAmt,0) TGAmt,"
                        + "isnull(SaleChlnMst.NetAmt,0) NetAmt, isnull(SaleChlnDet.SrNo,0) SrNo,  isnull(SaleChlnDet.Pcs,0) Pcs,isnull(SaleChlnDet.Cut,0) Cut,isnull(SaleChlnDet.Qty,0) Qty,isnull(SaleChlnDet.Weight,0) Weight,isnull(SaleChlnDet.Rate,0) Rate,isnull(SaleChlnDet.RateApp,'') RateApp,isnull(SaleChlnDet.Amount,0) Amt," 
                        + "isnull(SaleChlnDet.DiscPer,0) DiscPer,isnull(SaleChlnDet.DiscAmt,0) DiscAmt, isnull(SaleChlnDet.Disc1Per,0) Disc1Per,isnull(SaleChlnDet.Disc1Amt,0) Disc1Amt, isnull(SaleChlnDet.Disc2Per,0) Disc2Per,isnull(SaleChlnDet.Disc2Amt,0) Disc2Amt,isnull(SaleChlnDet.CessPer,0) CessPer,isnull(SaleChlnDet.CessAmt,0) CessAmt, isnull(SaleChlnDet.VatPer,0) VatPer,isnull(SaleChlnDet.VatAmt,0) VatAmt,isnull(SaleChlnDet.AddPer,0) AddPer,isnull(SaleChlnDet.AddAmt,0) AddAmt, "
                        + "isnull(SaleChlnDet.SGstPer,0) SGstPer,isnull(SaleChlnDet.SGstAmt,0) SGstAmt, isnull(SaleChlnDet.CGstPer,0) CGstPer,isnull(SaleChlnDet.CGstAmt,0) CGstAmt, isnull(SaleChlnDet.IGstPer,0) IGstPer,isnull(SaleChlnDet.IGstAmt,0) IGstAmt,isnull(SaleChlnDet.GAmt,0) GAmt, isnull(SaleChlnDet.Marka,'') Marka,isnull(SaleChlnDet.Fold,0) Fold,isnull(SaleChlnDet.Bale,0) Bale,isnull(SaleChlnDet.Remarks,'') GridRemarks," 
                        + "isnull(SaleChlnDet.PcsSubString,'') PcsSubString,isnull(SaleChlnDet.QtySubString,'') QtySubString, isnull(SaleChlnDet.WtSubString,'') WtSubString, " 
                        + "isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,105) OrdDt," + SelectPart + Update + SGstPart + ItemGstUpdate + Blank + "isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut,  isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt " + cAdjustAccPart 
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet on SaleChlnDet.SaleChlnId = SaleChlnMst.SaleChlnId left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = SaleChlnDet.SaleOrdDetId " 
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleChlnMst.DAccId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAgentMst on DAgentMst.AccId = DAccMst.AgentId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleChlnMst.CostProId left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst InwAccMst on InwAccMst.AccId = PurcChlnMst.AccId left join "
                        + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleChlnDet.ScreenId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleChlnDet.LotId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleChlnDet.GradeId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleChlnMst.StationId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId left join " 
                        + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleChlnMst.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleChlnMst.CurrencyId " 
                         + " left join ( select sumDet.SaleChlnId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut," 
                        + "isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amount),0) TotAmt              From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet SumDet               left join " 
                        + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SumDet.SaleChlnId" +
                        " where SumDet.SaleChlnId = SaleChlnMst.SaleChlnId group by SumDet.SaleChlnId) " +
                        " SumDet on SumDet.SaleChlnId = SaleChlnMst.SaleChlnId where isnull(SaleChlnMst.ChlNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleChlnMst.ChlChr,'') = " + cInvChr.v2c("C") + 
                        " And isnull(SaleChlnMst.TaxType,'') = " + cTaxType.v2c("C") +" And isnull(SaleChlnMst.Entry,'') = " + Entry.v2c("C") +
                        " And isnull(SaleChlnMst.Code,'') = " + Code.v2c("C") + " And isnull(SaleChlnMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString() +
                        " order by isnull(SaleChlnMst.SaleChlnId,0),isnull(SaleChlnDet.SrNo,0)";
            }

            // Later steps read SaleChlnId, SrNo, the line fields and the suffixed names by column
            // name, and a DataRow indexer throws for a missing name, so both queries must keep
            // these column names.
            BaseClass.FillTable(Table1, Squ1);


            // ZqSortB is applied only when the sort setting begins with #; otherwise the view
            // keeps the query's own row order.
            string ZqSortB = "SaleChlnId";
            if (ChlnSortByField.Trim() != "" && ChlnSortByField.Trim().Left(1) == "#")
            {
                // Drops the leading # and the last character. A setting such as #ItemCode DESC#
                // becomes ItemCode DESC, and the view is sorted by SaleChlnId,ItemCode DESC.
                string cSortB = ChlnSortByField.Substring(1, ChlnSortByField.Length - 2);
                ZqSortB = ZqSortB + "," + cSortB;
            
                // SaleChlnId stays the first sort key, so each note's lines remain next to each
                // other in the view.
                Table1.DefaultView.Sort = ZqSortB; 

                // startNumber holds the last number given within the current note.
                int startNumber = 0;
                // With an explicit ASC or DESC, lines are renumbered 1, 2, 3 ... in the sorted
                // order, from 1 again for each note.
                if (ChlnSortByField.ToUpper().Contains("DESC") || ChlnSortByField.ToUpper().Contains("ASC"))
                {
                    int nPrevId = 0;
                    foreach (DataRowView row in Table1.DefaultView)
                    {
                        // Numbering restarts whenever SaleChlnId changes between neighbouring rows
                        // of the sorted view: for ids 7, 7, 8 the lines get 1, 2 and 1.
                        if (row["SaleChlnId"].ToInt32() != nPrevId) { startNumber = 0; nPrevId = row["SaleChlnId"].ToInt32(); }
                        row["SrNo"] = ++startNumber;
                    }
                }
                else
                {
                    // Without a direction, each note's lines are numbered by taking them from both
                    // ends of its sorted lines in turn.
                    foreach (DataRowView row in Table1.DefaultView)
                    {
                        // Zero marks a line as not yet numbered; the loop below writes only lines
                        // still at 0.
                        row["SrNo"] = 0;
                    }

                    // The view is sorted by SaleChlnId first, so the lines of one note form one
                    // run in it.
                    int nCount = Table1.DefaultView.Count;
                    for (int nFirst = 0, nLast = 0; nFirst < nCount; nFirst = nLast + 1)
                    {
                        // nFirst to nLast are the lines of one note.
                        nLast = nFirst;
                        // nLast grows while the next row has the same SaleChlnId, which ends the
                        // run at the note's last line.
                        while (nLast + 1 < nCount && Table1.DefaultView[nLast + 1]["SaleChlnId"].ToInt32() == Table1.DefaultView[nFirst]["SaleChlnId"].ToInt32()) { nLast++; }
                        // i walks forward from the note's first line and j backward from its last,
                        // and each step numbers i and then j. For five sorted lines a to e this
                        // gives a=1, e=2, b=3, d=4, c=5. When i and j meet on c, the second write
                        // is skipped because c already has a number.
                        int j = nLast;
                        startNumber = 0;
                        for (int i = nFirst; i < nCount; ++i)
                        {
                            // Stops once j has passed i, which keeps the walk inside this note
                            // even though i's limit is nCount, or once no row of Table1 still has
                            // SrNo 0.
                            if (Table1.Compute("count(SrNo)", "SrNo = 0").ToInt32() == 0 || j < i) { break; }
                            if (Table1.DefaultView[i]["SrNo"].ToInt32() == 0) { Table1.DefaultView[i]["SrNo"] = ++startNumber; }
                            if (Table1.DefaultView[j]["SrNo"].ToInt32() == 0) { Table1.DefaultView[j]["SrNo"] = ++startNumber; }
                            j--;
                        }
                    }
                    // SaleChlnId first, so that each note's lines stay together for the grouping
                    // loop below, which treats each change of SaleChlnId as a new note.
                    Table1.DefaultView.Sort = "SaleChlnId,SrNo";
                }
            }

            // Clone copies Table1's columns, the suffixed ones included, but no rows.
            Result = Table1.Clone();
            // i1 walks Table1's view in order; j1 is the Result index of the first row of the
            // current block.
            int nInvNo = 0; int Count = Table1.DefaultView.Count; int i1 = 0; int j1 = 0;
            while (i1 < Count)
            {
                // Each pass of the outer loop handles one note. j is set to Result's last row
                // index, or 0 when it is empty. j1 becomes Result.Rows.Count when that is 2 or
                // more, and 0 otherwise.
                nInvNo = Table1.DefaultView[i1]["SaleChlnId"].ToInt32(); int j = Result.Rows.Count == 0 ? 0 : Result.Rows.Count - 1;
                j1 = j;
                if (j1 > 0) { j1 = j1 + 1; }
                // k counts the lines placed in the current column of the block, and nColCou is
                // that column's number, 0 for the unsuffixed one.
                int k = 0; int nColCou = 0;
                while (i1 < Count && nInvNo == Table1.DefaultView[i1]["SaleChlnId"].ToInt32())
                {
                    // Lines for column 0 each start a new Result row, with every field copied,
                    // header and per-rate fields included, and the placeholder columns at their
                    // defaults. Lines for column 1 and up are written into rows already added,
                    // starting at j.
                    if (nColCou == 0)
                    {
                        DataRow NewRow = Result.NewRow();
                        // Values are read through the view, so the copy follows the sorted order,
                        // not Table1's stored row order.
                        foreach (DataColumn Col in Table1.Columns) { NewRow[Col.ColumnName] = Table1.DefaultView[i1][Col.ColumnName]; }
                        Result.Rows.Add(NewRow);
                    }
                    else
                    {
                        // j is the block row this line belongs to. It is reset to j1 for each new
                        // column and moves down one row per line.
                        DataRow ResultRow = Result.Rows[j]; 
                        
                        // These names match the ones built in the Blank loop for the same number,
                        // which is why nColCou has to stay below ColCount here.
                        string cSrNo = "SrNo" + nColCou.Tostring(); string cPcs = "Pcs" + nColCou.Tostring(); string cCut = "Cut" + nColCou.Tostring(); string cQty = "Qty" + nColCou.Tostring();
                        string cWeight = "Weight" + nColCou.Tostring(); string cRate = "Rate" + nColCou.Tostring(); string cRateApp = "RateApp" + nColCou.Tostring(); string cAmt = "Amt" + nColCou.Tostring();

                        string cDiscPer = "DiscPer" + nColCou.Tostring(); string cDiscAmt = "DiscAmt" + nColCou.Tostring();
                        string cDisc1Per = "Disc1Per" + nColCou.Tostring(); string cDisc1Amt = "Disc1Amt" + nColCou.Tostring();
                        string cDisc2Per = "Disc2Per" + nColCou.Tostring(); string cDisc2amt = "Disc2Amt" + nColCou.Tostring();
                        string cCessPer = "CessPer" + nColCou.Tostring(); string cCessAmt = "CessAmt" + nColCou.Tostring();
                        string cVatPer = "VatPer" + nColCou.Tostring(); string cVatAmt = "VatAmt" + nColCou.Tostring(); string cGAmt = "GAmt" + nColCou.Tostring();

                        string cMarka = "Marka" + nColCou.Tostring(); string cFold = "Fold" + nColCou.Tostring();
                        string cBale = "Bale" + nColCou.Tostring(); string cGridRemarks = "GridRemarks" + nColCou.Tostring();
                        string cPcsSubString = "PcsSubString" + nColCou.Tostring(); string cQtySubString = "QtySubString" + nColCou.Tostring(); string cWtSubString = "WtSubString" + nColCou.Tostring();

                        ResultRow[cSrNo] = Table1.DefaultView[i1]["SrNo"].ToInt32();

                        ResultRow[cPcs] = Table1.DefaultView[i1]["Pcs"].ToInt32();
                        ResultRow[cCut] = Table1.DefaultView[i1]["Cut"].Tostring().Trim().ToUpper();

                        ResultRow[cQty] = Table1.DefaultView[i1]["Qty"].ToDouble();
                        ResultRow[cWeight] = Table1.DefaultView[i1]["Weight"].ToDouble();
                        ResultRow[cRate] = Table1.DefaultView[i1]["Rate"].ToDouble();
                        ResultRow[cRateApp] = Table1.DefaultView[i1]["RateApp"].ToDouble();

                        ResultRow[cAmt] = Table1.DefaultView[i1]["Amt"].ToDouble();
                        ResultRow[cDiscPer] = Table1.DefaultView[i1]["DiscPer"].ToDouble();
                        ResultRow[cDiscAmt] = Table1.DefaultView[i1]["DiscAmt"].ToDouble();

                        ResultRow[cDisc1Per] = Table1.DefaultView[i1]["Disc1Per"].ToDouble();
                        ResultRow[cDisc1Amt] = Table1.DefaultView[i1]["Disc1Amt"].ToDouble();
                        ResultRow[cDisc2Per] = Table1.DefaultView[i1]["Disc2Per"].ToDouble();
                        ResultRow[cDisc2amt] = Table1.DefaultView[i1]["Disc2Amt"].ToDouble();

                        ResultRow[cCessPer] = Table1.DefaultView[i1]["CessPer"].ToDouble();
                        ResultRow[cCessAmt] = Table1.DefaultView[i1]["CessAmt"].ToDouble();

                        ResultRow[cVatPer] = Table1.DefaultView[i1]["VatPer"].ToDouble();
                        ResultRow[cVatAmt] = Table1.DefaultView[i1]["VatAmt"].ToDouble();

                        ResultRow[cGAmt] = Table1.DefaultView[i1]["GAmt"].ToDouble();

                        ResultRow[cMarka] = Table1.DefaultView[i1]["Marka"].Tostring().Trim();
                        ResultRow[cFold] = Table1.DefaultView[i1]["Fold"].ToDouble();
                        ResultRow[cBale] = Table1.DefaultView[i1]["Bale"].ToDouble();
                        ResultRow[cGridRemarks] = Table1.DefaultView[i1]["GridRemarks"].Tostring().Trim();

                        ResultRow[cPcsSubString] = Table1.DefaultView[i1]["PcsSubString"].Tostring().Trim();
                        ResultRow[cQtySubString] = Table1.DefaultView[i1]["QtySubString"].Tostring().Trim().ToUpper(); 
                        ResultRow[cWtSubString] = Table1.DefaultView[i1]["WtSubString"].Tostring().Trim().ToUpper();

                        j++;
                    }
                    i1++; k++;
                    if (k == RowCount)
                    {
                        k = 0; j = j1; nColCou++;
                    }
                    // When the last column of a block is full, the next block begins RowCount rows
                    // further on, and its first line again adds a new row.
                    if (nColCou == ColCount)
                    {
                        j1 = j1 + RowCount; nColCou = 0;
                    }
                }
            }

            // Totals are written per note. For each distinct SaleChlnId in Result, each per-rate
            // field is summed over that note's rows and stored in the matching Sum column of every
            // one of those rows. A note with two rows holding VatAmt_5 of 10 and 15 gets
            // SumVatAmt_5 = 25 in both.
            foreach (var Group in (from b in Result.AsEnumerable() group b by b.Field<int>("SaleChlnId") into g select new { IdFldValue = g.Key }))
            {
                int SaleChlnId = Group.IdFldValue.ToInt32();
                foreach (string cFldName in FieldList)
                {
                    string cFieldName = cFldName.Tostring().Trim();
                    // RowFilter narrows the view to this note's rows so that only they receive the
                    // total; Compute applies its own filter and returns the same value for each
                    // row.
                    Result.DefaultView.RowFilter = "SaleChlnId = " + SaleChlnId.ToString() ;
                    foreach (DataRowView row in Result.DefaultView)
                    {
                        double Sum = Result.Compute("Sum([" + cFieldName + "])", "SaleChlnId = " + SaleChlnId.ToString()).ToDouble(); ;
                        // The target column is Sum plus the field name, so every listed field
                        // needs a Sum column from Update, as SumVatAmt_, SumAVatAmt_ and
                        // SumVatGAmt_ provide.
                        row["Sum" + cFieldName] = Sum;
                    }
                }
                // GST fields from SGstfieldList are totalled the same way into Sum plus the field
                // name.
                foreach (string cFldName in SGstfieldList)
                {
                    string cFieldName = cFldName.Tostring().Trim();
                    Result.DefaultView.RowFilter = "SaleChlnId = " + SaleChlnId.ToString();
                    foreach (DataRowView row in Result.DefaultView)
                    {
                        double Sum = Result.Compute("Sum([" + cFieldName + "])", "SaleChlnId = " + SaleChlnId.ToString()).ToDouble(); ;
                        row["Sum" + cFieldName] = Sum;
                    }
                }
            }

            // Clears the filter left by the last note, so a caller reading Result's DefaultView
            // sees every row.
            Result.DefaultView.RowFilter = null;
            // Rows are in the view order of Table1 by note, with each note's blocks following one
            // another.
            return Result;
        }
    }
}
