/*
 * Holds one return header as auto-properties and owns two child lists, PurcRtnDet and
 * PurcRtnAdjDet, whose rows point back through PurcRtnId and PurcRtn. The constructor only creates
 * those empty lists, and adding a row to either sets neither its PurcRtnId nor its PurcRtn. No
 * total, bucket or key is computed or checked here. Compared with PurcMst, this header has
 * eInvoice, TCS, FinalAmt and RndOffAmt fields and extra SGst, CGst and IGst buckets, and it lacks
 * fields such as ClaimAmt and the Prev amounts, so copying between the two cannot be a one-to-one
 * property map.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcRtnMst
{
   public class PurcRtnMst
    {
        /// <summary>
        /// The empty lists give a new header non-null collections for an immediate Add. Reassigning
        /// either through its setter replaces the list, and nothing here stops it being set to
        /// null.
        /// </summary>
        public PurcRtnMst()
        {
            this.PurcRtnAdjDet = new List<PurcRtnAdjDet>();
            this.PurcRtnDet = new List<PurcRtnDet>();
        }

        /// <summary>
        /// This int key reads 0 until assigned. The child rows' PurcRtnId values are separate ints
        /// and do not change when this one does.
        /// </summary>
        public int PurcRtnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string EntryFor { get; set; }
        public string SerialChr { get; set; }
        public string PurcSerial { get; set; }
        public Nullable<int> SerialNo { get; set; }
        public Nullable<System.DateTime> SerialDt { get; set; }
        /// <summary>
        /// Gst3BDt, DocDt, eBillDt and the other dates are DateTime? and read null until set.
        /// Calling .Value on a null one throws InvalidOperationException, so use HasValue or
        /// GetValueOrDefault.
        /// </summary>
        public Nullable<System.DateTime> Gst3BDt { get; set; }
        public Nullable<int> DueDays { get; set; }
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }
        /// <summary>
        /// eInvoiceImg is a byte array, so assigning it shares the same array object, and later
        /// changes to its bytes are seen through every reference to it. It reads null until set.
        /// </summary>
        public byte[] eInvoiceImg { get; set; }
        public string eInvoiceAckNo { get; set; }
        public Nullable<System.DateTime> eInvoiceAckDt { get; set; }
        public string eInvoiceIrn { get; set; }
        public string TaxType { get; set; }
        public string Reason { get; set; }
        public string DocNo { get; set; }
        public Nullable<System.DateTime> DocDt { get; set; }
        public string FromOrdChl { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> DAccId { get; set; }
        public Nullable<int> FAccId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> CostProId { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> StationId { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// AdjBills is a single string kept alongside the PurcRtnAdjDet collection. Nothing ties
        /// the two together, so changing one leaves the other as it was.
        /// </summary>
        public string AdjBills { get; set; }
        public string Mode { get; set; }
        public string CashCredit { get; set; }
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> VehicleId { get; set; }
        public Nullable<int> PrevPurcRtnId { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> TPcs { get; set; }
        public Nullable<double> TMtr { get; set; }
        public Nullable<double> Twt { get; set; }
        public Nullable<double> TAmt { get; set; }
        public Nullable<double> TDiscAmt { get; set; }
        public Nullable<double> TDisc1Amt { get; set; }
        public Nullable<double> TDisc2Amt { get; set; }
        public Nullable<double> TVatAmt { get; set; }
        public Nullable<double> TCessAmt { get; set; }
        public Nullable<double> TSGstAmt { get; set; }
        public Nullable<double> TCGstAmt { get; set; }
        public Nullable<double> TIGstAmt { get; set; }
        public Nullable<double> TGAmt { get; set; }
        public Nullable<double> VatavPer { get; set; }
        public Nullable<double> VatavAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> TDSAcId { get; set; }
        public Nullable<double> SrvAcId { get; set; }
        public Nullable<double> SrvPer { get; set; }
        public Nullable<double> SrvAmt { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public Nullable<double> Mrp { get; set; }
        public string TdsOnNetAmt { get; set; }
        /// <summary>
        /// TCSPer, TCSAmt, FinalAmt, RndOffAmt, PaybleAmt, TDSPer, TDSAmt and NetAmt are stored
        /// independently, with no formula linking them: TCSPer = 1 with TCSAmt left null stays that
        /// way until something fills it. Lifted operators also make NetAmt + RndOffAmt null
        /// whenever either operand is null.
        /// </summary>
        public Nullable<double> TCSPer { get; set; }
        public Nullable<double> TCSAmt { get; set; }
        public Nullable<double> FinalAmt { get; set; }
        /// <summary>
        /// This class names its rounding field RndOffAmt where PurcMst uses RndOff, so name-based
        /// mapping between the two needs an explicit rule.
        /// </summary>
        public Nullable<double> RndOffAmt { get; set; }
        public Nullable<double> PaybleAmt { get; set; }
        public Nullable<double> TDSPer { get; set; }
        public Nullable<double> TDSAmt { get; set; }
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// gAmt suffixes are 0, 4, 12, 5, 18, 28, and Vat and Cess use 0, 4, 12. SGst, CGst and
        /// IGst each add 1_5 and 3 to 0, 5, 12, 18, 28, giving seven per kind. PurcMst has no 1_5
        /// or 3 properties, so amounts in those buckets have no place there.
        /// </summary>
        public Nullable<double> gAmt0 { get; set; }
        public Nullable<double> gAmt4 { get; set; }
        public Nullable<double> gAmt12 { get; set; }
        public Nullable<double> gAmt5 { get; set; }
        public Nullable<double> gAmt18 { get; set; }
        public Nullable<double> gAmt28 { get; set; }
        public Nullable<double> Vat0Amt { get; set; }
        public Nullable<double> Vat4Amt { get; set; }
        public Nullable<double> Vat12Amt { get; set; }
        public Nullable<double> SGst0Amt { get; set; }
        public Nullable<double> SGst1_5Amt { get; set; }
        public Nullable<double> SGst3Amt { get; set; }
        public Nullable<double> SGst5Amt { get; set; }
        public Nullable<double> SGst12Amt { get; set; }
        public Nullable<double> SGst18Amt { get; set; }
        public Nullable<double> SGst28Amt { get; set; }
        public Nullable<double> Cess0Amt { get; set; }
        public Nullable<double> Cess4Amt { get; set; }
        public Nullable<double> Cess12Amt { get; set; }
        public Nullable<double> CGst0Amt { get; set; }
        public Nullable<double> CGst1_5Amt { get; set; }
        public Nullable<double> CGst3Amt { get; set; }
        public Nullable<double> CGst5Amt { get; set; }
        public Nullable<double> CGst12Amt { get; set; }
        public Nullable<double> CGst18Amt { get; set; }
        public Nullable<double> CGst28Amt { get; set; }
        public Nullable<double> IGst0Amt { get; set; }
        public Nullable<double> IGst1_5Amt { get; set; }
        public Nullable<double> IGst3Amt { get; set; }
        public Nullable<double> IGst5Amt { get; set; }
        public Nullable<double> IGst12Amt { get; set; }
        public Nullable<double> IGst18Amt { get; set; }
        public Nullable<double> IGst28Amt { get; set; }
        /// <summary>
        /// CurrencyAmt is not derived from CurrencyRate here. With CurrencyRate = 80 and NetAmt =
        /// 1000, CurrencyAmt still holds only what was assigned to it.
        /// </summary>
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        /// <summary>
        /// There are nine AdLsFld groups of six members each, laid out as in PurcMst, so a copy
        /// between the two can go group by group. Each member is a separate property, so code
        /// handling group n must pick its properties by name.
        /// </summary>
        public string AdLsFld1Caption { get; set; }
        public string AdLsFld1Sign { get; set; }
        public Nullable<double> AdLsFld1Perc { get; set; }
        public Nullable<double> AdLsFld1Amt { get; set; }
        public Nullable<int> AdLsFld1AcId { get; set; }
        public string AdLsFld1Formula { get; set; }
        public string AdLsFld2Caption { get; set; }
        public string AdLsFld2Sign { get; set; }
        public Nullable<double> AdLsFld2Perc { get; set; }
        public Nullable<double> AdLsFld2Amt { get; set; }
        public Nullable<int> AdLsFld2AcId { get; set; }
        public string AdLsFld2Formula { get; set; }
        public string AdLsFld3Caption { get; set; }
        public string AdLsFld3Sign { get; set; }
        public Nullable<double> AdLsFld3Perc { get; set; }
        public Nullable<double> AdLsFld3Amt { get; set; }
        public Nullable<int> AdLsFld3AcId { get; set; }
        public string AdLsFld3Formula { get; set; }
        public string AdLsFld4Caption { get; set; }
        public string AdLsFld4Sign { get; set; }
        public Nullable<double> AdLsFld4Perc { get; set; }
        public Nullable<double> AdLsFld4Amt { get; set; }
        public Nullable<int> AdLsFld4AcId { get; set; }
        public string AdLsFld4Formula { get; set; }
        public string AdLsFld5Caption { get; set; }
        public string AdLsFld5Sign { get; set; }
        public Nullable<double> AdLsFld5Perc { get; set; }
        public Nullable<double> AdLsFld5Amt { get; set; }
        public Nullable<int> AdLsFld5AcId { get; set; }
        public string AdLsFld5Formula { get; set; }
        public string AdLsFld6Caption { get; set; }
        public string AdLsFld6Sign { get; set; }
        public Nullable<double> AdLsFld6Perc { get; set; }
        public Nullable<double> AdLsFld6Amt { get; set; }
        public Nullable<int> AdLsFld6AcId { get; set; }
        public string AdLsFld6Formula { get; set; }
        public string AdLsFld7Caption { get; set; }
        public string AdLsFld7Sign { get; set; }
        public Nullable<double> AdLsFld7Perc { get; set; }
        public Nullable<double> AdLsFld7Amt { get; set; }
        public Nullable<int> AdLsFld7AcId { get; set; }
        public string AdLsFld7Formula { get; set; }
        public string AdLsFld8Caption { get; set; }
        public string AdLsFld8Sign { get; set; }
        public Nullable<double> AdLsFld8Perc { get; set; }
        public Nullable<double> AdLsFld8Amt { get; set; }
        public Nullable<int> AdLsFld8AcId { get; set; }
        public string AdLsFld8Formula { get; set; }
        public string AdLsFld9Caption { get; set; }
        public string AdLsFld9Sign { get; set; }
        public Nullable<double> AdLsFld9Perc { get; set; }
        public Nullable<double> AdLsFld9Amt { get; set; }
        public Nullable<int> AdLsFld9AcId { get; set; }
        public string AdLsFld9Formula { get; set; }
        /// <summary>
        /// Status and IsPrint are unconstrained strings; any value, null included, is accepted.
        /// </summary>
        public string Status { get; set; }
        public Nullable<int> BranchId { get; set; }
        /// <summary>
        /// The audit fields are never set by this class and stay null unless assigned.
        /// </summary>
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Being virtual, these accessors can be overridden by a derived type; the constructor's
        /// lists are only their initial values.
        /// </summary>
        public virtual ICollection<PurcRtnAdjDet> PurcRtnAdjDet { get; set; }
        public virtual ICollection<PurcRtnDet> PurcRtnDet { get; set; }
    }
}
