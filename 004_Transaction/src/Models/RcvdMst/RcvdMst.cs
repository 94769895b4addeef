/*
 * Holds a receipt header whose lines are the RcvdDet collection. All totals, tax buckets and
 * adjustment groups are stored values: nothing here sums the lines or applies a percentage.
 * Whatever creates or edits a receipt must recompute these fields. For a new header, the
 * constructor must run before lines are added.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.RcvdMst
{
    /// <summary>
    /// Material receipt header; its lines are RcvdDet (GetTables: RcvdMst).
    /// </summary>
    public class RcvdMst
    {
        /// <summary>
        /// Starts RcvdDet as an empty List, so a new header can take lines with Add without a null
        /// check, and a header with no lines reports Count 0 rather than null.
        /// </summary>
        public RcvdMst()
        {
            RcvdDet = new List<RcvdDet>();
        }

        public int RcvdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string FromIssue { get; set; }
        public string TaxType { get; set; }
        public string Mode { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public DateTime? ChlDt { get; set; }
        /// <summary>
        /// ChlNo is a string here but int? on RcvdDet, so moving the value between header and line
        /// needs a conversion.
        /// </summary>
        public string ChlNo { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public string Remarks { get; set; }
        public int? TransportId { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        /// <summary>
        /// TAmt through TGAmt are header totals kept apart from the lines. If a line Amt changes
        /// from 100 to 120, TAmt still reads the old figure until other code recalculates it.
        /// </summary>
        public double? TAmt { get; set; }
        public double? TDiscAmt { get; set; }
        public double? TDisc1Amt { get; set; }
        public double? TDisc2Amt { get; set; }
        public double? TVatAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        public double? TFSGstAmt { get; set; }
        public double? TFCGstAmt { get; set; }
        public double? TFIGstAmt { get; set; }
        public double? TCessAmt { get; set; }
        public double? TGAmt { get; set; }
        /// <summary>
        /// CurrencyAmt is not derived from CurrencyRate, so with a rate of 2 and TGAmt 50 it holds
        /// whatever was assigned, not 100.
        /// </summary>
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        /// <summary>
        /// Nine adjustment groups, AdLsFld1 to AdLsFld9, each repeat the same six properties:
        /// caption, sign, percentage, amount, account id and formula. The Formula text is only
        /// stored. Nothing in this class evaluates it or applies Sign to Amt, so adding a tenth
        /// group means adding all six properties.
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
        /// <summary>
        /// NetAmt is stored as given. No code here derives it from the totals and the nine
        /// adjustment amounts.
        /// </summary>
        public double? NetAmt { get; set; }
        /// <summary>
        /// The gAmt, Vat, SGst, Cess, CGst and IGst properties with numeric suffixes are
        /// independent stored buckets that nothing here fills from the line percentages. The suffix
        /// sets differ: Vat and Cess have 0, 4 and 12, while SGst, CGst and IGst have 0, 5, 12, 18
        /// and 28.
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
        /// <summary>
        /// PrevRcvdId and the Prev amounts are plain values with no navigation property, so the
        /// caller must load any related row.
        /// </summary>
        public double? PrevRecAmt { get; set; }
        public double? PrevTotAdd { get; set; }
        public double? PrevTotLess { get; set; }
        public double? PrevReturnAmt { get; set; }
        public double? ReturnAmt { get; set; }
        public int? PrevRcvdId { get; set; }
        public int? ToBranchId { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// The constructor sets this to an empty list, but the setter is public, so assigning null
        /// later means callers must check for null again.
        /// </summary>
        public virtual ICollection<RcvdDet> RcvdDet { get; set; }
    }
}
