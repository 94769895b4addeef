/*
 * Maps one CompMst row of a company-year: identity, address, tax numbers, export details, bank,
 * SMS, digital-signature and display settings, and links to the years before and after. GlobalVars
 * keeps copies of many of these for the selected company, mostly as text even where the column
 * here is a DateTime?, such as GSTDate against gcCompGstDate. Nothing in either class copies one
 * to the other. Every column but the key is nullable or a reference type, so a new row carries
 * nulls until it is filled.
 */
using System;

namespace Liabrary.Models.CompMst
{
    /// <summary>
    /// A company-year row of CompMst (common database); one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class CompMst
    {
        /// <summary>
        /// CompId is the only non-nullable column; PrevYrCompId and NextYrCompId point to other
        /// rows by this key.
        /// </summary>
        public int CompId { get; set; }
        public string CompName { get; set; }
        public string AuthBy { get; set; }
        /// <summary>
        /// Database name of this company-year, beside PrevYrDbName and NextYrDbName for its
        /// neighbours.
        /// </summary>
        public string DbName { get; set; }
        public string CompGroup { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public int? CityId { get; set; }
        public int? StateId { get; set; }
        /// <summary>
        /// ToStateId sits next to StateId as a second state id, matching the separate gcCompToState
        /// in GlobalVars.
        /// </summary>
        public int? ToStateId { get; set; }
        public int? CountryId { get; set; }
        /// <summary>
        /// Nullable year bounds, while GlobalVars.FyStartDate and FyEndDate are plain DateTime
        /// values defaulting to today, so a null here has no direct counterpart there.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public int? CurrId { get; set; }
        /// <summary>
        /// Logo and stamp are raw bytes; nothing here checks their format or size.
        /// </summary>
        public byte[] CompLogo { get; set; }
        public byte[] CompStamp { get; set; }
        public string PinCode { get; set; }
        public string FaxNo { get; set; }
        public string PhoneNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
        public string WebSite { get; set; }
        public int? RappCurrId { get; set; }
        public string CompSymbol { get; set; }
        public string TINNo { get; set; }
        public DateTime? TINDate { get; set; }
        public string CSTNo { get; set; }
        public DateTime? CSTDate { get; set; }
        public string GSTNo { get; set; }
        public DateTime? GSTDate { get; set; }
        public string NewGSTNo { get; set; }
        public DateTime? NewGSTDate { get; set; }
        public string EWBUserId { get; set; }
        public string EWBPassword { get; set; }
        public string SrvTaxNo { get; set; }
        public DateTime? SrvTaxDate { get; set; }
        public string PTaxNo { get; set; }
        public DateTime? PTaxDate { get; set; }
        public string PAN { get; set; }
        public string TAN { get; set; }
        public double? TDSRate { get; set; }
        /// <summary>
        /// Nullable, so a year with no previous or next year can leave the link unset.
        /// </summary>
        public int? PrevYrCompId { get; set; }
        public int? NextYrCompId { get; set; }
        public string PrevYrDbName { get; set; }
        public string NextYrDbName { get; set; }
        public string Password { get; set; }
        public string ExName { get; set; }
        public string ExFatherName { get; set; }
        public string ExAdd1 { get; set; }
        public string ExAdd2 { get; set; }
        public string ExState { get; set; }
        public string ExCountry { get; set; }
        public string ExFileNo { get; set; }
        public DateTime? ExFileDate { get; set; }
        public string ExIECNo { get; set; }
        public DateTime? ExIECDate { get; set; }
        public string ExISSAuth { get; set; }
        public DateTime? ExEstDate { get; set; }
        public string ExRCMCNo { get; set; }
        public DateTime? ExRCMCDate { get; set; }
        /// <summary>
        /// ExValidUpto is a DateTime? here but text in GlobalVars.gcCompExValidUpto.
        /// </summary>
        public DateTime? ExValidUpto { get; set; }
        public string ExBanker { get; set; }
        public string ExBankAcNo { get; set; }
        public string ExBankAcType { get; set; }
        public string ExBankAdd1 { get; set; }
        public string BankName { get; set; }
        public string BankBranch { get; set; }
        public string BankAcNo { get; set; }
        public string BankIFSC { get; set; }
        public string Remarks { get; set; }
        public string SMSServiceProvider { get; set; }
        /// <summary>
        /// A text flag; GlobalVars starts its copy at N rather than empty.
        /// </summary>
        public string IsWhatsAppLicense { get; set; }
        public string SMSUserId { get; set; }
        public string SMSPassword { get; set; }
        public string SMSSenderId { get; set; }
        public string SMSEntryId { get; set; }
        public string SMSTemplateId1 { get; set; }
        public string SMSMessageText1 { get; set; }
        public string SMSTemplateId2 { get; set; }
        public string SMSMessageText2 { get; set; }
        public string SMSTemplateId3 { get; set; }
        public string SMSMessageText3 { get; set; }
        public string ServerIP { get; set; }
        public string DigiSignDonglePwd { get; set; }
        public string DigiSignPDFPwd { get; set; }
        public string DigiSignUserId { get; set; }
        public string DigiSignLocataion { get; set; }
        public string DigiSignLicenceKey { get; set; }
        public string CompCaption { get; set; }
        public string IsProdCompany { get; set; }
        public string IsSisterConcern { get; set; }
        public string IsOrdCompany { get; set; }
        public string FirmType { get; set; }
        public string PropName { get; set; }
        public string AdharNo { get; set; }
        public string CIN { get; set; }
        /// <summary>
        /// Font and row-height settings; FontSize and RowHeight are nullable ints, so null means
        /// none was stored.
        /// </summary>
        public string FontName { get; set; }
        /// <summary>
        /// ESI and PF percentages as nullable doubles; nothing here limits their range.
        /// </summary>
        public double? ESIPerc { get; set; }
        public double? PFPerc { get; set; }
        public int? FontSize { get; set; }
        public int? RowHeight { get; set; }
        public int? CustomerId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
    }
}
