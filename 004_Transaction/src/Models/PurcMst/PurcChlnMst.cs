/*
 * Holds one header record as plain properties, with one collection of child rows in PurcChlnDet.
 * Callers fill the scalars and add rows to the collection, and whatever stores or reads the record
 * moves the values exactly as set. No property validates, rounds or computes anything. Apart from
 * PurcChlnId, every scalar is nullable or a string, so null rather than zero marks a value that
 * was never set.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcMst
{
    /// <summary>
    /// Totals such as TAmt, TGAmt and NetAmt are independent stored values, so changing an amount
    /// on a child row does not update them. Code that edits rows must recompute these totals and
    /// set them itself.
    /// </summary>
    public class PurcChlnMst
    {
        public PurcChlnMst()
        {
            // Starting with an empty list lets a caller Add rows straight after new without a null
            // check; the public setter can still replace it with null or another collection.
            PurcChlnDet = new List<PurcChlnDet>();
        }

        /// <summary>
        /// This is a non-nullable int, so a new instance holds 0 here until a key is assigned,
        /// while every other id on this header may be null.
        /// </summary>
        public int PurcChlnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// The serial is kept as a text part and a nullable number part, and ChlChr with ChlNo
        /// repeat that split; the class never joins either pair into one value.
        /// </summary>
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public DateTime? eBillDt { get; set; }
        public string eBillNo { get; set; }
        public string OrderNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public DateTime? PayDt { get; set; }
        public string FromOrder { get; set; }
        public string TaxType { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public int? TransportId { get; set; }
        public int? VehicleId { get; set; }
        public int? DriverId { get; set; }
        public int? CurrencyId { get; set; }
        /// <summary>
        /// CurrencyRate and CurrencyAmt are stored independently and nothing multiplies one by the
        /// other, so a caller that changes the rate must also set the amount.
        /// </summary>
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string Remark { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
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
        /// CstAcId, LessAcId and AddAcId are typed double? while AccId and the AdLsFld AcId fields
        /// are int?, so comparing or joining them with those ids needs an explicit conversion.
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
        /// There is one nullable total per rate slab, named by its number. The gAmt group covers 0,
        /// 4, 5, 12, 18 and 28, the Vat and Cess groups only 0, 4 and 12, and the SGst, CGst and
        /// IGst groups 0, 5, 12, 18 and 28, without the 1_5 and 3 slabs that PurcMst carries.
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
        /// Nine numbered slots, AdLsFld1 to AdLsFld9, each repeat the same six fields. Perc, Amt
        /// and Formula are plain stored values, so nothing here evaluates Formula or derives Amt
        /// from Perc, and Sign is free text with no check.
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
        /// Only the id is held and no navigation property accompanies it, so finding the referenced
        /// record takes a separate lookup.
        /// </summary>
        public int? PrevPurcChlnId { get; set; }
        public int? BranchId { get; set; }
        /// <summary>
        /// Nothing in the class sets these audit fields; they stay null unless the caller assigns
        /// them.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        /// <summary>
        /// IsPrint is a string, not a bool, so any text is accepted and callers must agree on the
        /// values they test for.
        /// </summary>
        public string IsPrint { get; set; }

        /// <summary>
        /// The collection is declared virtual so a derived proxy class can override it. If
        /// something assigns null here, iterating it will throw, because the constructor's empty
        /// list is gone.
        /// </summary>
        public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
    }
}
