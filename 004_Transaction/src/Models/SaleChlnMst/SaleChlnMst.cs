/*
 * Models a header record whose rows live in the SaleChlnDet collection. It carries numbering
 * (ChlChr with ChlNo), dates, party, agent, transport and currency references, document totals,
 * amount buckets keyed by numeric suffix, nine configurable adjustment slots, and audit fields.
 * Each row points back through its SaleChlnId and its SaleChln reference, so both sides must agree
 * when rows are attached. The class computes nothing: TAmt, TGAmt and NetAmt hold whatever the
 * caller stores, and nothing here keeps them in step with the rows.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleChlnMst
{
    public class SaleChlnMst
    {
        public SaleChlnMst()
        {
            // The collection is initialised to an empty list so rows can be added to a new header
            // at once. The public setter can still replace it.
            SaleChlnDet = new List<SaleChlnDet>();
        }

        public int SaleChlnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string ChlChr { get; set; }
        /// <summary>
        /// ChlNo is int? here, while each SaleChlnDet.ChlNo is a string and OrdNo below is a
        /// string, so copying numbers between them needs conversions.
        /// </summary>
        public int? ChlNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public DateTime? ApprovalDt { get; set; }

        public DateTime? PayDt { get; set; }
        public DateTime? eBillDt { get; set; }

        public string eBillNo { get; set; }
        /// <summary>
        /// The order number and date are plain values with no reference to a SaleOrdMst object, so
        /// nothing here ties them to an actual order row.
        /// </summary>
        public string OrdNo { get; set; }
        public DateTime? OrdDt { get; set; }
        public string FromOrdChl { get; set; }
        public string WebUniqNumber { get; set; }
        public string TaxType { get; set; }


        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? DAccId { get; set; }
        public int? AgentId { get; set; }
        public int? HasteId { get; set; }
        public int? CostProId { get; set; }
        public string Remark { get; set; }
        public int? TransportId { get; set; }
        public int? StationId { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        public DateTime? DispDt { get; set; }
        /// <summary>
        /// Dispatch date and time are two separate DateTime? properties, so a caller that sets only
        /// one leaves the other null.
        /// </summary>
        public DateTime? DispTime { get; set; }
        public int? PrevSaleChlnId { get; set; }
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
        /// CstAcId, LessAcId and AddAcId are double?, while the AdLsFld*AcId properties are int?,
        /// so moving an id between them needs a cast, e.g. 15.0 to 15.
        /// </summary>
        public double? CstAcId { get; set; }
        public double? CstPer { get; set; }
        public double? CstAmt { get; set; }
        public double? LessAcId { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        public double? AddAcId { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        /// <summary>
        /// The gAmt suffixes run 0, 4, 12, 5, 18, 28. That is the union of the Vat suffixes (0, 4,
        /// 12) and the SGst, CGst and IGst suffixes (0, 5, 12, 18, 28); Cess uses the same set as
        /// Vat.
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
        public double? SGst5Amt { get; set; }
        public double? SGst12Amt { get; set; }
        public double? SGst18Amt { get; set; }
        public double? SGst28Amt { get; set; }
        public double? Cess0Amt { get; set; }
        public double? Cess4Amt { get; set; }
        public double? Cess12Amt { get; set; }
        public double? CGst0Amt { get; set; }
        public double? CGst5Amt { get; set; }
        public double? CGst12Amt { get; set; }
        public double? CGst18Amt { get; set; }
        public double? CGst28Amt { get; set; }
        public double? IGst0Amt { get; set; }
        public double? IGst5Amt { get; set; }
        public double? IGst12Amt { get; set; }
        public double? IGst18Amt { get; set; }
        public double? IGst28Amt { get; set; }
        public double? NetAmt { get; set; }
        /// <summary>
        /// There are nine slots, AdLsFld1 to AdLsFld9, each with the same six properties: Caption,
        /// Sign, Perc, Amt, AcId and Formula. Sign and Formula are free strings that this class
        /// neither checks nor applies, so Amt is not derived from Perc here.
        /// </summary>
        public string AdLsFld1Caption { get; set; }
        public string AdLsFld1Sign { get; set; }
        public double? AdLsFld1Perc { get; set; }
        public double? AdLsFld1Amt { get; set; }
        public Nullable<int> AdLsFld1AcId { get; set; }
        public string AdLsFld1Formula { get; set; }
        public string AdLsFld2Caption { get; set; }
        public string AdLsFld2Sign { get; set; }
        public double? AdLsFld2Perc { get; set; }
        public double? AdLsFld2Amt { get; set; }
        public Nullable<int> AdLsFld2AcId { get; set; }
        public string AdLsFld2Formula { get; set; }
        public string AdLsFld3Caption { get; set; }
        public string AdLsFld3Sign { get; set; }
        public double? AdLsFld3Perc { get; set; }
        public double? AdLsFld3Amt { get; set; }
        public Nullable<int> AdLsFld3AcId { get; set; }
        public string AdLsFld3Formula { get; set; }
        public string AdLsFld4Caption { get; set; }
        public string AdLsFld4Sign { get; set; }
        public double? AdLsFld4Perc { get; set; }
        public double? AdLsFld4Amt { get; set; }
        public Nullable<int> AdLsFld4AcId { get; set; }
        public string AdLsFld4Formula { get; set; }
        public string AdLsFld5Caption { get; set; }
        public string AdLsFld5Sign { get; set; }
        public double? AdLsFld5Perc { get; set; }
        public double? AdLsFld5Amt { get; set; }
        public Nullable<int> AdLsFld5AcId { get; set; }
        public string AdLsFld5Formula { get; set; }
        public string AdLsFld6Caption { get; set; }
        public string AdLsFld6Sign { get; set; }
        public double? AdLsFld6Perc { get; set; }
        public double? AdLsFld6Amt { get; set; }
        public Nullable<int> AdLsFld6AcId { get; set; }
        public string AdLsFld6Formula { get; set; }
        public string AdLsFld7Caption { get; set; }
        public string AdLsFld7Sign { get; set; }
        public double? AdLsFld7Perc { get; set; }
        public double? AdLsFld7Amt { get; set; }
        public Nullable<int> AdLsFld7AcId { get; set; }
        public string AdLsFld7Formula { get; set; }
        public string AdLsFld8Caption { get; set; }
        public string AdLsFld8Sign { get; set; }
        public double? AdLsFld8Perc { get; set; }
        public double? AdLsFld8Amt { get; set; }
        public Nullable<int> AdLsFld8AcId { get; set; }
        public string AdLsFld8Formula { get; set; }
        public string AdLsFld9Caption { get; set; }
        public string AdLsFld9Sign { get; set; }
        public double? AdLsFld9Perc { get; set; }
        public double? AdLsFld9Amt { get; set; }
        public Nullable<int> AdLsFld9AcId { get; set; }
        public string AdLsFld9Formula { get; set; }

        /// <summary>
        /// The created and modified ids and dates are all nullable, and this class does not set
        /// them.
        /// </summary>
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }

    }
}
