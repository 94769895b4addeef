/*
 * Holds a header record with its PurcDet lines, a second collection of TakaDet rows and an
 * optional WvrOrd link. Every total, tax split, adjustment and previous-balance figure is an
 * independent property; no member computes, rounds or validates, so whatever builds or edits the
 * record must set consistent values itself. PurcId is the only non-nullable scalar and starts at
 * 0, while null elsewhere means a value was never set.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcMst
{
    public class PurcMst
    {
        public PurcMst()
        {
            // Both collections start empty so rows can be added right after new. The public
            // setters can still assign null, and code that then iterates the collection would
            // throw.
            PurcDet = new List<PurcDet>();
            TakaDet = new List<TakaDet>();
        }

        public int PurcId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        /// <summary>
        /// InvNo is free text while SerialNo is an int?; the two numbers are kept side by side and
        /// nothing ties one to the other.
        /// </summary>
        public string InvNo { get; set; }
        public DateTime? InvDt { get; set; }
        public DateTime? Gst3BDt { get; set; }
        public string OrderNo { get; set; }
        public DateTime? eBillDt { get; set; }
        public string eBillNo { get; set; }
        public DateTime? RcvdDt { get; set; }
        /// <summary>
        /// IsRcm and IsBilled are strings rather than bools, so any text is accepted and callers
        /// must agree on the values they compare against.
        /// </summary>
        public string IsRcm { get; set; }
        public string IsBilled { get; set; }
        public string TaxType { get; set; }
        public string FromOrdChl { get; set; }
        /// <summary>
        /// WvrOrdId is the key beside the WvrOrd navigation property; setting one does not update
        /// the other.
        /// </summary>
        public int? WvrOrdId { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? CreditAccId { get; set; }
        public int? AgentId { get; set; }
        public int? HasteId { get; set; }
        public int? CostProId { get; set; }
        public int? AreaId { get; set; }
        public int? StationId { get; set; }
        public int? ItemId { get; set; }
        public string Remarks { get; set; }
        public string FormNo { get; set; }
        public int? TransportId { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public string Mode { get; set; }
        /// <summary>
        /// DueDays and DueDate are both stored, and the class never adds DueDays to a date to fill
        /// DueDate, so a caller that changes one must set the other.
        /// </summary>
        public int? DueDays { get; set; }
        public DateTime? DueDate { get; set; }
        public string CashCredit { get; set; }
        public string LocalOgs { get; set; }
        public string RdUrd { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        /// <summary>
        /// Pcs, Meter and Wt sit beside the totals TPcs, TMtr and Twt. None of them is summed from
        /// PurcDet lines, so editing a line leaves these values unchanged until they are recomputed
        /// and set.
        /// </summary>
        public double? Pcs { get; set; }
        public double? Meter { get; set; }
        public double? Wt { get; set; }
        public double? TPcs { get; set; }
        public double? TMtr { get; set; }
        public double? Twt { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public double? RndOff { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? TAmt { get; set; }
        public double? TAddAmt { get; set; }
        public double? TDiscAmt { get; set; }
        public double? TDisc1Amt { get; set; }
        public double? TDisc2Amt { get; set; }
        public double? TVatAmt { get; set; }
        public double? TCessAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        public double? TGAmt { get; set; }
        /// <summary>
        /// TCSPer and TCSAmt, like the other Per and Amt pairs below, are not linked. With TCSPer 1
        /// on a base of 1000, the class still holds whatever TCSAmt was set, not 10.
        /// </summary>
        public double? TCSPer { get; set; }
        public double? TCSAmt { get; set; }
        public double? FinalAmt { get; set; }
        public double? RndOffAmt { get; set; }
        public double? VatavPer { get; set; }
        public double? VatavAmt { get; set; }
        public double? ClaimAmt { get; set; }
        /// <summary>
        /// LessAcId, AddAcId, TDSAcId and SrvAcId are double? while AccId and CreditAccId are int?,
        /// so matching them against those ids needs a conversion.
        /// </summary>
        public double? LessAcId { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        public double? AddAcId { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        /// <summary>
        /// TdsOnNetAmt is a string flag stored with the TDS fields; nothing here uses it to choose
        /// the base for TDSAmt.
        /// </summary>
        public string TdsOnNetAmt { get; set; }
        public double? TDSAcId { get; set; }
        public double? TDSPer { get; set; }
        public double? TDSAmt { get; set; }
        public double? SrvAcId { get; set; }
        public double? SrvPer { get; set; }
        public double? SrvAmt { get; set; }
        /// <summary>
        /// The Prev fields hold figures carried in as plain values; no member reads PrevPurcId to
        /// fill them.
        /// </summary>
        public double? PrevCrt { get; set; }
        public double? PrevValue { get; set; }
        public double? PrevRecAmt { get; set; }
        public double? PrevTotAdd { get; set; }
        public double? PrevTotLess { get; set; }
        public double? PrevReturnAmt { get; set; }
        public double? ReturnAmt { get; set; }
        public double? NetAmt { get; set; }
        /// <summary>
        /// There is one nullable total per rate slab, named by its number. The SGst, CGst and IGst
        /// groups here cover 0, 1_5, 3, 5, 12, 18 and 28, gAmt covers 0, 4, 5, 12, 18 and 28, and
        /// the Vat and Cess groups cover only 0, 4 and 12.
        /// </summary>
        public double? gAmt0 { get; set; }
        public double? gAmt4 { get; set; }
        public double? gAmt12 { get; set; }
        public double? gAmt5 { get; set; }
        public double? gAmt18 { get; set; }
        public double? gAmt28 { get; set; }
        public double? Vat0Amt { get; set; }
        public double? Vat4Amt { get; set; }
        public double? Vat12Amt { get; set; }
        public double? SGst0Amt { get; set; }
        public double? SGst1_5Amt { get; set; }
        public double? SGst3Amt { get; set; }
        public double? SGst5Amt { get; set; }
        public double? SGst12Amt { get; set; }
        public double? SGst18Amt { get; set; }
        public double? SGst28Amt { get; set; }
        public double? Cess0Amt { get; set; }
        public double? Cess4Amt { get; set; }
        public double? Cess12Amt { get; set; }
        public double? CGst0Amt { get; set; }
        public double? CGst1_5Amt { get; set; }
        public double? CGst3Amt { get; set; }
        public double? CGst5Amt { get; set; }
        public double? CGst12Amt { get; set; }
        public double? CGst18Amt { get; set; }
        public double? CGst28Amt { get; set; }
        public double? IGst0Amt { get; set; }
        public double? IGst1_5Amt { get; set; }
        public double? IGst3Amt { get; set; }
        public double? IGst5Amt { get; set; }
        public double? IGst12Amt { get; set; }
        public double? IGst18Amt { get; set; }
        public double? IGst28Amt { get; set; }
        /// <summary>
        /// PaybleAmt, NetAmt and FinalAmt are three separate stored totals, and the class defines
        /// no order or formula among them.
        /// </summary>
        public double? PaybleAmt { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        /// <summary>
        /// Nine numbered slots each repeat Caption, Sign, Perc, Amt, AcId and Formula with the same
        /// types as on PurcChlnMst; Formula is stored text and is never evaluated here.
        /// </summary>
        public string AdLsFld1Caption { get; set; }
        public string AdLsFld1Sign { get; set; }
        public double? AdLsFld1Perc { get; set; }
        public double? AdLsFld1Amt { get; set; }
        public int? AdLsFld1AcId { get; set; }
        public string AdLsFld1Formula { get; set; }
        public string AdLsFld2Caption { get; set; }
        public string AdLsFld2Sign { get; set; }
        public double? AdLsFld2Perc { get; set; }
        public double? AdLsFld2Amt { get; set; }
        public int? AdLsFld2AcId { get; set; }
        public string AdLsFld2Formula { get; set; }
        public string AdLsFld3Caption { get; set; }
        public string AdLsFld3Sign { get; set; }
        public double? AdLsFld3Perc { get; set; }
        public double? AdLsFld3Amt { get; set; }
        public int? AdLsFld3AcId { get; set; }
        public string AdLsFld3Formula { get; set; }
        public string AdLsFld4Caption { get; set; }
        public string AdLsFld4Sign { get; set; }
        public double? AdLsFld4Perc { get; set; }
        public double? AdLsFld4Amt { get; set; }
        public int? AdLsFld4AcId { get; set; }
        public string AdLsFld4Formula { get; set; }
        public string AdLsFld5Caption { get; set; }
        public string AdLsFld5Sign { get; set; }
        public double? AdLsFld5Perc { get; set; }
        public double? AdLsFld5Amt { get; set; }
        public int? AdLsFld5AcId { get; set; }
        public string AdLsFld5Formula { get; set; }
        public string AdLsFld6Caption { get; set; }
        public string AdLsFld6Sign { get; set; }
        public double? AdLsFld6Perc { get; set; }
        public double? AdLsFld6Amt { get; set; }
        public int? AdLsFld6AcId { get; set; }
        public string AdLsFld6Formula { get; set; }
        public string AdLsFld7Caption { get; set; }
        public string AdLsFld7Sign { get; set; }
        public double? AdLsFld7Perc { get; set; }
        public double? AdLsFld7Amt { get; set; }
        public int? AdLsFld7AcId { get; set; }
        public string AdLsFld7Formula { get; set; }
        public string AdLsFld8Caption { get; set; }
        public string AdLsFld8Sign { get; set; }
        public double? AdLsFld8Perc { get; set; }
        public double? AdLsFld8Amt { get; set; }
        public int? AdLsFld8AcId { get; set; }
        public string AdLsFld8Formula { get; set; }
        public string AdLsFld9Caption { get; set; }
        public string AdLsFld9Sign { get; set; }
        public double? AdLsFld9Perc { get; set; }
        public double? AdLsFld9Amt { get; set; }
        public int? AdLsFld9AcId { get; set; }
        public string AdLsFld9Formula { get; set; }
        public int? PrevPurcId { get; set; }
        public int? MillRcvdId { get; set; }
        public string Status { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// These navigation properties are declared virtual so a derived proxy can override them.
        /// WvrOrd stays null unless assigned, and the two collections hold the constructor's empty
        /// lists until they are filled or replaced.
        /// </summary>
        public virtual WvrOrdMst.WvrOrdMst WvrOrd { get; set; }
        public virtual ICollection<PurcDet> PurcDet { get; set; }
        public virtual ICollection<TakaDet> TakaDet { get; set; }
    }
}
