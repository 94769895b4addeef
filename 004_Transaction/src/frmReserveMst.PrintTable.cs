/*
 * Builds the data set for printing room reservations whose serial numbers fall in a given range.
 * GetPrintTable first asks, unless the caller has already decided, whether to print a charge list
 * or a guest list. It then picks one of three SQL layouts: guests per reservation, dated charges
 * per room, or the full reservation with room lines and tax columns. Every layout repeats the
 * company header from GlobalVars on each row and filters on the form's Entry and Code. After
 * BaseClass.FillTable loads the rows, the fields listed by BaseClass.GetGSTString are totalled per
 * ReserveId and written into matching Sum columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmReserveMst : frmNavigation
    {
        #region  Print Section
        /// <summary>
        /// Doubles each single quote so the value can sit between the single quotes of a SQL
        /// literal; Hotel's becomes Hotel''s, which the server reads back as Hotel's.
        /// Convert.ToString turns null into an empty string, so a missing header value is written
        /// as ''.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns the print rows for every reservation whose SerialNo lies between nFInvNo and
        /// nTInvNo inclusive, with a null SerialNo counted as 0; passing 10 and 12 reads serials
        /// 10, 11 and 12. If nFInvNo is larger than nTInvNo, BETWEEN matches nothing and the
        /// returned table has no rows. ChargePrint and PersonPrint choose the layout, and a blank
        /// value lets the user be asked.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "",string ChargePrint = "", string PersonPrint = "")
        {
            #region TaxType

            // These start empty because GetGSTString fills them by reference.
            string cGSTFields = "", cIGSTFields = "";
            List<string> SumFields = new List<string>();

            // Fills cGSTFields and cIGSTFields with select-list text for ReserveDet and fills
            // SumFields with the names to total later. Only the full layout splices the two
            // strings into its SQL, while SumFields drives the totalling loop for every layout.
            BaseClass.GetGSTString(ref cGSTFields, ref cIGSTFields, ref SumFields, "ReserveDet");

            #endregion TaxType

            var dtPrint = new DataTable();
            string cPrintSelectedInvoice = "";

            // The user is prompted only when the argument is blank, and both dialogs default to
            // No, so pressing Enter keeps the full layout. The person question is reached only
            // when the charge question was skipped or answered No, so a run of dialogs sets at
            // most one flag. A caller passing Y for both gets the person layout, because
            // PersonPrint is tested first below.
            if (ChargePrint.Trim() == "" && MessageBox.Show(this, "Charge Print ?",  "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                ChargePrint = "Y";
            else if (PersonPrint.Trim() == "" && MessageBox.Show(this, "Person Print ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                PersonPrint = "Y";

            // All three queries share a header: company details from GlobalVars are written as
            // quoted constants on every row, and the logo is looked up by gnCompId in CompMst of
            // gComDatabase, while every other table comes from gCurDatabase. Table dates become
            // dd/mm/yy text through convert style 3. The company CST and GST dates are instead
            // formatted on the client with the current culture's short date pattern before going
            // into the SQL.
            if (PersonPrint.Trim() == "Y")
            {
                // Person layout: one row per guest in ReservePerDet, joined to the customer
                // (AccMst via AccId) and to the company account (CompAccMst via CompAccId), each
                // with its area, city, state and country. Because every join is a left join, a
                // reservation without guests still yields one row, with the isnull defaults
                // filling the person fields.
                cPrintSelectedInvoice = "Select isnull(ReserveMst.ReserveId,0) ReserveId, '" + EscapeSqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + EscapeSqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + EscapeSqlText(GlobalVars.gCurrUserName) + "' UserName,'" + EscapeSqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + EscapeSqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + EscapeSqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + EscapeSqlText(GlobalVars.gcCompState) + "' as CompState,'" + EscapeSqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + EscapeSqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + EscapeSqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + EscapeSqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + EscapeSqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + EscapeSqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + EscapeSqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + EscapeSqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + EscapeSqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + EscapeSqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + EscapeSqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, isnull(AccMst.AccName,'') AccName, isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.BlockNo,'') BlockNo,  isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LanMark,isnull(AreaMst.AreaName,'') AreaName, isnull(AccMst.Gender,'') Gender,isnull(AccMst.eMail,'') eMail, isnull(AccMst.NewGstNo,'') NewGstNo,isnull(ReserveMst.RegNo,'') RegNo, isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(CompAccMst.AccName,'') CompAccName,isnull(CompAccMst.MobNo,'') CompMobNo,isnull(CompAccMst.BlockNo,'') CompBlockNo,  isnull(CompAccMst.Street,'') CompStreet,isnull(CompAccMst.LandMark,'') CompLanMark,isnull(CompAreaMst.AreaName,'') CompAreaName, isnull(CompAccMst.eMail,'') CompeMail,isnull(CompCityMst.CityName,'') CompCityName, isnull(CompStateMst.StateName,'') CompStateName,isnull(CompCountryMst.CountryName,'') CompCountryName,isnull(CompAccMst.NewGstNo,'') CompGstNo, isnull(ReserveMst.SerialNo,0) SerialNo,convert(varchar(10),ReserveMst.BookingDt,3) BookingDt,isnull(SaleMst.InvNo,0) InvNo, isnull(ReservePerDet.SrNo,0) SrNo,isnull(ReservePerDet.Name,'') PersonName,isnull(ReserveMst.RoomString,'') RoomString, isnull(ReservePerDet.Age,'') Age,isnull(ReservePerDet.Relation,'') Relation,isnull(ReservePerDet.IdProof,'') IdProof,isnull(ReservePerDet.IdProofNo,'') IdProofNo From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId left join " + GlobalVars.gCurDatabase + ".dbo.ReservePerDet on ReservePerDet.ReserveId = ReserveMst.ReserveId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CompAccMst on CompAccMst.AccId = ReserveMst.CompAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst CompAreaMst on CompAreaMst.AreaId = CompAccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CompCityMst on CompCityMst.CityId = CompAccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst CompStateMst on CompStateMst.StateId = CompAccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CompCountryMst on CompCountryMst.CountryId = CompAccMst.CountryId where isnull(ReserveMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(ReserveMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(ReserveMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(ReserveMst.SerialNo,0)";
            }
            else if (ChargePrint.Trim() == "Y")
            {
                // Charge layout: one row per ReserveSubDet charge under each ReserveDet room line,
                // named through PackingMst and ordered by serial and then charge date. SumDet
                // totals ReserveSubDet.Amt per ReserveDetId, so every charge row of a room repeats
                // that room's total: charges of 500 and 300 give two rows that each show TotCharge
                // 800. GstGAmt is a constant 0 here. OrdDt keeps the raw charge date because the
                // dd/mm/yy text would sort 12/12/23 after 05/01/24.
                cPrintSelectedInvoice = "Select isnull(ReserveMst.ReserveId,0) ReserveId, '" + EscapeSqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + EscapeSqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + EscapeSqlText(GlobalVars.gCurrUserName) + "' UserName,'" + EscapeSqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + EscapeSqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + EscapeSqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + EscapeSqlText(GlobalVars.gcCompState) + "' as CompState,'" + EscapeSqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + EscapeSqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + EscapeSqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + EscapeSqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + EscapeSqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + EscapeSqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + EscapeSqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + EscapeSqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + EscapeSqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + EscapeSqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + EscapeSqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, isnull(AccMst.AccName,'') AccName, isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.BlockNo,'') BlockNo,  isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LanMark,isnull(AreaMst.AreaName,'') AreaName, isnull(AccMst.Gender,'') Gender,isnull(AccMst.eMail,'') eMail, isnull(AccMst.NewGstNo,'') NewGstNo,isnull(ReserveMst.RegNo,'') RegNo, isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(CompAccMst.AccName,'') CompAccName,isnull(CompAccMst.MobNo,'') CompMobNo,isnull(CompAccMst.BlockNo,'') CompBlockNo,  isnull(CompAccMst.Street,'') CompStreet,isnull(CompAccMst.LandMark,'') CompLanMark,isnull(CompAreaMst.AreaName,'') CompAreaName, isnull(CompAccMst.eMail,'') CompeMail,isnull(CompCityMst.CityName,'') CompCityName, isnull(CompStateMst.StateName,'') CompStateName,isnull(CompCountryMst.CountryName,'') CompCountryName,isnull(CompAccMst.NewGstNo,'') CompGstNo, isnull(ReserveMst.SerialNo,0) SerialNo,convert(varchar(10),ReserveMst.BookingDt,3) BookingDt,isnull(SaleMst.InvNo,0) InvNo, isnull(ReserveMst.PaidBy,'') PaidBy,isnull(ReserveMst.BookBy,'') BookBy, isnull(RoomMst.RoomName,'') RoomName,isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName, isnull(RoomMst.HsnCode,'') HsnCode, isnull(ReserveSubDet.SrNo,0) SrNo,isnull(PackingMst.PackingName,'') ChargeName,convert(varchar(10),ReserveSubDet.ChargeDt,3) ChargeDt, ReserveSubDet.ChargeDt OrdDt,isnull(ReserveSubDet.Amt,0) Charge,isnull(ReserveSubDet.Remarks,'') GridRemarks, isnull(ReserveMst.TotGrossAmt,0) TotGrossAmt,isnull(ReserveMst.Advance,0) Advance, isnull(SumDet.Amt,0) TotCharge,0 GstGAmt,isnull(ReserveMst.NetAmt,0) NetAmt From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId left join " + GlobalVars.gCurDatabase + ".dbo.ReserveDet on ReserveDet.ReserveId = ReserveMst.ReserveId left join " + GlobalVars.gCurDatabase + ".dbo.ReserveSubDet on ReserveSubDet.ReserveDetId = ReserveDet.ReserveDetId left join ( select isnull(ReserveSubDet.ReserveDetId,0) ReserveDetId,isnull(sum(ReserveSubDet.Amt),0) Amt             from  " + GlobalVars.gCurDatabase + ".dbo.ReserveSubDet              group by isnull(ReserveSubDet.ReserveDetId,0)            ) as SumDet on SumDet.ReserveDetId = ReserveSubDet.ReserveDetId left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst on PackingMst.PackingId = ReserveSubDet.PackingId left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId left join " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst on RoomTypeMst.RoomTypeId = ReserveDet.RoomTypeId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CompAccMst on CompAccMst.AccId = ReserveMst.CompAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst CompAreaMst on CompAreaMst.AreaId = CompAccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CompCityMst on CompCityMst.CityId = CompAccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst CompStateMst on CompStateMst.StateId = CompAccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CompCountryMst on CompCountryMst.CountryId = CompAccMst.CountryId where isnull(ReserveMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(ReserveMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(ReserveMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(ReserveMst.SerialNo,0),ReserveSubDet.ChargeDt";
            }
            else
            {
                // Full layout: one row per ReserveDet room line, carrying stay dates, payment
                // details, reservation totals and per-line tax. convert(char(5), ..., 108) cuts
                // hh:mi:ss to hh:mi, so 14:30:00 prints as 14:30. TotItmGstPerc and TotItmGstAmt
                // add SGST, CGST and IGST with nulls read as 0, so 9, 9 and 0 give 18. cGSTFields
                // and cIGSTFields are spliced between "TotItmGstAmt," and "
                // isnull(ReserveDet.DiscAmt", so any text they hold has to end with its own comma.
                cPrintSelectedInvoice = "Select isnull(ReserveMst.ReserveId,0) ReserveId, '" + EscapeSqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + EscapeSqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + EscapeSqlText(GlobalVars.gCurrUserName) + "' UserName,'" + EscapeSqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + EscapeSqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + EscapeSqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + EscapeSqlText(GlobalVars.gcCompState) + "' as CompState,'" + EscapeSqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + EscapeSqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + EscapeSqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + EscapeSqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + EscapeSqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + EscapeSqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + EscapeSqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + EscapeSqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + EscapeSqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + EscapeSqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + EscapeSqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, isnull(ReserveMst.SerialNo,0) SerialNo,convert(varchar(10),ReserveMst.BookingDt,3) BookingDt,ReserveMst.BookingDt OrdDt,isnull(SaleMst.InvNo,0) InvNo, isnull(AccMst.AccName,'') AccName, isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.BlockNo,'') BlockNo,  isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LanMark,isnull(AreaMst.AreaName,'') AreaName, isnull(AccMst.Gender,'') Gender,isnull(AccMst.eMail,'') eMail, isnull(AccMst.NewGstNo,'') NewGstNo,isnull(ReserveMst.RegNo,'') RegNo, isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(CompAccMst.AccName,'') CompAccName,isnull(CompAccMst.MobNo,'') CompMobNo,isnull(CompAccMst.BlockNo,'') CompBlockNo,  isnull(CompAccMst.Street,'') CompStreet,isnull(CompAccMst.LandMark,'') CompLanMark,isnull(CompAreaMst.AreaName,'') CompAreaName, isnull(CompAccMst.eMail,'') CompeMail,isnull(CompCityMst.CityName,'') CompCityName, isnull(CompStateMst.StateName,'') CompStateName,isnull(CompCountryMst.CountryName,'') CompCountryName,isnull(CompAccMst.NewGstNo,'') CompGstNo, convert(varchar(10),ReserveMst.CheckInDt,3) CheckInDt,convert(varchar(10),ReserveMst.CheckOutDt,3) CheckOutDt, convert(char(5),ReserveMst.CheckInTime,108) CheckInTime,convert(char(5),ReserveMst.CheckOutTime,108) CheckOutTime,isnull(ReserveMst.NoOfPersons,0) NoOfPersons,isnull(ReserveMst.NoOfDays,0) NoOfDays,  isnull(ReserveMst.Adult,0) Adult,isnull(ReserveMst.Child,0) Child,isnull(ReserveMst.Remarks,'') Remarks, isnull(ReserveMst.SpIns,'') SpInstruction,convert(varchar(10),ReserveMst.PickupDt,3) PickUpDt, isnull(CollMst.CollName,'') PickupFrom,isnull(SalesManMst.SalesManName,'') PickUpBy,isnull(ReserveMst.PayType,'') CashCredit, isnull(BankMst.AccName,'') BankName,isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(ReserveMst.CreditCardNo,'') CreditCardNo, convert(varchar(10),ReserveMst.ExpDt,3) ExpDt,isnull(ReserveMst.TotAmt,0) TotAmt, isnull(ReserveMst.TotExtraAmt,0) TotExtraAmt,isnull(ReserveMst.TotDiscAmt,0) TotDiscAmt,isnull(ReserveMst.TotOtherCharge,0) TotOtherCharge, isnull(ReserveMst.TotGAmt,0) TotGAmt,isnull(ReserveMst.SChargeAmt,0) SChargeAmt,isnull(ReserveMst.LuxAmt,0) LuxAmt, isnull(ReserveMst.VatAmt,0) VatAmt,isnull(ReserveMst.AVatAmt,0) AVatAmt,isnull(ReserveMst.STaxAmt,0) STaxAmt, isnull(ReserveMst.AddAmt,0) AddAmt,isnull(ReserveMst.LessAmt,0) LessAmt, isnull(ReserveMst.TSGstAmt,0) TSGstAmt,isnull(ReserveMst.TCGstAmt,0) TCGstAmt, isnull(ReserveMst.TotGrossAmt,0) TotGrossAmt, isnull(ReserveMst.Advance,0) Advance,isnull(ReserveMst.NetAmt,0) NetAmt, isnull(ReserveMst.PaidBy,'') PaidBy,isnull(ReserveMst.BookBy,'') BookBy, isnull(RoomMst.RoomName,'') RoomName,isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName, isnull(RoomMst.HsnCode,'') HsnCode, isnull(ReserveDet.MstAmt,0) MstAmt, isnull(ReserveDet.Days,0) Days,isnull(ReserveDet.Amt,0) Amt,isnull(ReserveDet.MstExtraAmt,0) MstExtraAmt, isnull(ReserveDet.Extra,0) Extra,isnull(ReserveDet.ExtraAmt,0) ExtraAmt,isnull(ReserveDet.DiscPerc,0) DiscPerc, isnull(ReserveDet.GstGAmt,0) GstGAmt, isnull(ReserveDet.SGstPer,0) SGstPer,isnull(ReserveDet.SGstAmt,0) SGstAmt, isnull(ReserveDet.CGstPer,0) CGstPer,isnull(ReserveDet.CGstAmt,0) CGstAmt, isnull(ReserveDet.SGstPer,0) + isnull(ReserveDet.CGstPer,0)  + isnull(ReserveDet.IGstPer,0) TotItmGstPerc, isnull(ReserveDet.SGstAmt,0) + isnull(ReserveDet.CGstAmt,0) + isnull(ReserveDet.IGstAmt,0) TotItmGstAmt," + cGSTFields + cIGSTFields + " isnull(ReserveDet.DiscAmt,0) DiscAmt,isnull(ReserveDet.OtherCharge,0) OtherCharge, isnull(SumDet.Amt,0) TotCharge,isnull(ReserveDet.GAmt,0) GAmt,isnull(ReserveDet.Remarks,'') GridRemarks From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.CollMst on CollMst.CollId = ReserveMst.CollId left join " + GlobalVars.gCurDatabase + ".dbo.SalesManMst on SalesManMst.SalesManId = ReserveMst.SalesManId left join " + GlobalVars.gCurDatabase + ".dbo.ReserveDet on ReserveDet.ReserveId = ReserveMst.ReserveId left join ( select isnull(ReserveSubDet.ReserveDetId,0) ReserveDetId,isnull(sum(ReserveSubDet.Amt),0) Amt             from  " + GlobalVars.gCurDatabase + ".dbo.ReserveSubDet              group by isnull(ReserveSubDet.ReserveDetId,0)            ) as SumDet on SumDet.ReserveDetId = ReserveDet.ReserveDetId left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId left join " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst on RoomTypeMst.RoomTypeId = ReserveDet.RoomTypeId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BankMst on BankMst.AccId = ReserveMst.BankId left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = ReserveMst.ChqBankId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CompAccMst on CompAccMst.AccId = ReserveMst.CompAccId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst CompAreaMst on CompAreaMst.AreaId = CompAccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CompCityMst on CompCityMst.CityId = CompAccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst CompStateMst on CompStateMst.StateId = CompAccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CompCountryMst on CompCountryMst.CountryId = CompAccMst.CountryId where isnull(ReserveMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(ReserveMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(ReserveMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(ReserveMst.SerialNo,0),ReserveMst.BookingDt";
            }

            // dtPrint has no columns before this call. The grouping below reads its ReserveId
            // column through Field<int>, so every layout has to return ReserveId as an int.
            BaseClass.FillTable(dtPrint, cPrintSelectedInvoice);

            // Collects each distinct ReserveId once; the LINQ query is deferred and runs when the
            // loop below enumerates it.
            var groupReplaceInv = from b in dtPrint.AsEnumerable()
                                  group b by b.Field<int>("ReserveId") into g
                                    select new { IdFldValue = g.Key };

            // For every reservation and every name in SumFields, each row of that reservation
            // receives the total of that field across the reservation's rows. For a field X with
            // values 90 and 45 on two room lines under ReserveId 7, both rows get 135 in column
            // SumX.
            foreach(var idFld in groupReplaceInv)
            {
                int nReserveId = idFld.IdFldValue.ToInt32();
                foreach(string C in SumFields)
                {
                    // Trimming lets names padded with spaces still match the table's column names.
                    string cFieldName = C.Tostring().Trim();

                    // Limits the view to the current reservation. The filter is not cleared
                    // afterwards, so dtPrint.DefaultView is still filtered to the last ReserveId
                    // when the table is returned.
                    dtPrint.DefaultView.RowFilter = "ReserveId = " + nReserveId;
                    foreach (DataRowView DR in dtPrint.DefaultView)
                    {
                        // Fields the chosen layout did not select are skipped without error. When
                        // the field is present, a column named Sum plus the field name must also
                        // exist in the result, because DataRowView throws when asked to write a
                        // column the table lacks.
                        if (dtPrint.Columns[cFieldName] != null)
                        {
                            // Compute applies its own ReserveId filter to the whole table rather
                            // than to the view, so the total does not depend on the RowFilter. The
                            // same total is recomputed for each row of the reservation.
                            double nSumValue = dtPrint.Compute("Sum([" + cFieldName + "])", "ReserveId = " + nReserveId).ToDouble();
                            DR["Sum" + cFieldName] = nSumValue;
                        }
                    }
                }
            }

            // Each returned row carries the company header, the columns of the chosen layout and,
            // where the columns exist, the per-reservation Sum totals.
            return dtPrint;
        }
        #endregion Print section
    }
}
