/*
 * Holds one header record as plain auto-properties with no logic: an int key, nullable int
 * references, nullable dates, free-text strings, nullable double amounts, nine repeated AdLsFld
 * groups and two child collections, PurcDet and PurcRtnAdjDet. The constructor is the only code
 * that runs, and it only gives both collections empty lists, so a new instance can take child rows
 * at once. Nothing here computes, validates or links values. Every amount, bucket and reference
 * keeps whatever was assigned to it, so any consistency between fields has to come from the code
 * that fills the object.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcRtnMst
{
   public class PurcMst
    {
        /// <summary>
        /// Creating the empty lists here means a new instance starts with non-null collections, so
        /// callers can call Add without a check. A setter can still replace either list later,
        /// including with null, and nothing here prevents that.
        /// </summary>
        public PurcMst()
        {
            this.PurcDet = new List<PurcDet>();
            this.PurcRtnAdjDet = new List<PurcRtnAdjDet>();
        }

        /// <summary>
        /// Being a plain int, this reads 0 until assigned, unlike the nullable fields below, which
        /// read null.
        /// </summary>
        public int PurcId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        /// <summary>
        /// The Nullable&lt;int&gt; and Nullable&lt;DateTime&gt; fields read null until set. Reading
        /// .Value while one is null throws InvalidOperationException, so formatting or comparing
        /// code should test HasValue or use GetValueOrDefault.
        /// </summary>
        public Nullable<int> SerialNo { get; set; }
        public Nullable<System.DateTime> SerialDt { get; set; }
        public string InvNo { get; set; }
        public Nullable<System.DateTime> InvDt { get; set; }
        public string OrderNo { get; set; }
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }
        public Nullable<System.DateTime> RcvdDt { get; set; }
        /// <summary>
        /// IsRcm, TaxType, CashCredit, LocalOgs, RdUrd and the other flag-like fields are plain
        /// strings with no allowed set enforced here, so any value, null included, is stored as
        /// given.
        /// </summary>
        public string IsRcm { get; set; }
        public string TaxType { get; set; }
        public string FromOrdChl { get; set; }
        public Nullable<int> WvrOrdId { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> CreditAccId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> HasteId { get; set; }
        public Nullable<int> AreaId { get; set; }
        public Nullable<int> StationId { get; set; }
        public Nullable<int> ItemId { get; set; }
        public string Remarks { get; set; }
        public string FormNo { get; set; }
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> VehicleId { get; set; }
        public Nullable<int> DriverId { get; set; }
        public string Mode { get; set; }
        public Nullable<int> DueDays { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public string CashCredit { get; set; }
        public string LocalOgs { get; set; }
        public string RdUrd { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        /// <summary>
        /// All quantity and amount fields are Nullable&lt;double&gt;, so lifted arithmetic passes
        /// null through: with Pcs = 10 and Meter = null, Pcs + Meter is null, not 10. Sums should
        /// therefore use ?? 0 or GetValueOrDefault. Being double, 0.1 + 0.2 gives
        /// 0.30000000000000004, so money comparisons need rounding.
        /// </summary>
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Meter { get; set; }
        public Nullable<double> Wt { get; set; }
        public Nullable<double> TPcs { get; set; }
        public Nullable<double> TMtr { get; set; }
        public Nullable<double> Twt { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        public Nullable<double> RndOff { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public Nullable<double> TAmt { get; set; }
        public Nullable<double> TAddAmt { get; set; }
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
        public Nullable<double> ClaimAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public string TdsOnNetAmt { get; set; }
        public Nullable<double> TDSAcId { get; set; }
        public Nullable<double> TDSPer { get; set; }
        public Nullable<double> TDSAmt { get; set; }
        public Nullable<double> SrvAcId { get; set; }
        public Nullable<double> SrvPer { get; set; }
        public Nullable<double> SrvAmt { get; set; }
        public Nullable<double> PrevCrt { get; set; }
        public Nullable<double> PrevValue { get; set; }
        public Nullable<double> PrevRecAmt { get; set; }
        public Nullable<double> PrevTotAdd { get; set; }
        public Nullable<double> PrevTotLess { get; set; }
        public Nullable<double> PrevReturnAmt { get; set; }
        public Nullable<double> ReturnAmt { get; set; }
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// The gAmt suffixes run 0, 4, 12, 5, 18, 28 and the Vat and Cess suffixes 0, 4, 12, while
        /// SGst, CGst and IGst use 0, 5, 12, 18, 28. Each bucket is its own property, so code
        /// filling them from a suffix value must map every value to its property explicitly. A
        /// value with no matching suffix has nowhere to go.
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
        public Nullable<double> SGst5Amt { get; set; }
        public Nullable<double> SGst12Amt { get; set; }
        public Nullable<double> SGst18Amt { get; set; }
        public Nullable<double> SGst28Amt { get; set; }
        public Nullable<double> Cess0Amt { get; set; }
        public Nullable<double> Cess4Amt { get; set; }
        public Nullable<double> Cess12Amt { get; set; }
        public Nullable<double> CGst0Amt { get; set; }
        public Nullable<double> CGst5Amt { get; set; }
        public Nullable<double> CGst12Amt { get; set; }
        public Nullable<double> CGst18Amt { get; set; }
        public Nullable<double> CGst28Amt { get; set; }
        public Nullable<double> IGst0Amt { get; set; }
        public Nullable<double> IGst5Amt { get; set; }
        public Nullable<double> IGst12Amt { get; set; }
        public Nullable<double> IGst18Amt { get; set; }
        public Nullable<double> IGst28Amt { get; set; }
        /// <summary>
        /// PaybleAmt is spelled as shown, so anything that binds by property name must use this
        /// exact spelling.
        /// </summary>
        public Nullable<double> PaybleAmt { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        /// <summary>
        /// There are nine AdLsFld groups, numbered 1 to 9, each with the same six members: Caption,
        /// Sign, Perc, Amt, AcId and Formula. They are separate properties rather than an array, so
        /// looping over them needs a switch or reflection on the name. Adding a tenth group means
        /// adding six more properties. Sign and Formula are strings that nothing in this class
        /// interprets.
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
        public Nullable<int> PrevPurcId { get; set; }
        public Nullable<int> MillRcvdId { get; set; }
        public string Status { get; set; }
        public Nullable<int> BranchId { get; set; }
        /// <summary>
        /// The audit fields are never set by this class and stay null unless assigned. The DateTime
        /// values keep whatever Kind the assigning code gives them.
        /// </summary>
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Being virtual, these accessors can be overridden by a derived type; the lists from the
        /// constructor are only the initial values. Adding a row to either collection sets none of
        /// that row's key fields.
        /// </summary>
        public virtual ICollection<PurcDet> PurcDet { get; set; }
        public virtual ICollection<PurcRtnAdjDet> PurcRtnAdjDet { get; set; }

    }
}
