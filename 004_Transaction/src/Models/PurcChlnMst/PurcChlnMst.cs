/*
 * A plain data holder for one purchase challan header: scalar properties for serials, dates, party
 * and transport ids, totals and nine repeated add/less slots, plus a collection of PurcChlnDet
 * lines. Nothing in it computes, validates or links values, so every total and cross-reference
 * stays exactly as the caller assigns it. The only logic is the constructor, which starts the line
 * collection empty so lines can be added straight away.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcChlnMst
{
    /// <summary>
    /// Apart from PurcChlnId, all scalar properties are reference or nullable types, so a fresh
    /// instance has null for each and 0 for PurcChlnId.
    /// </summary>
    public class PurcChlnMst
    {
        /// <summary>
        /// Only PurcChlnDet is initialised here; no string, date or amount property gets a default.
        /// </summary>
        public PurcChlnMst()
        {
            // Starting with an empty list lets callers call PurcChlnDet.Add on a new object
            // without a null check. The setter stays public, so a later assignment can still
            // replace or null the list.
            this.PurcChlnDet = new List<PurcChlnDet>();
        }
        /// <summary>
        /// Non-nullable, so an unassigned instance reports 0 rather than null; code that treats 0
        /// as "not yet saved" depends on this default.
        /// </summary>
        public System.Int32 PurcChlnId { get; set; }
        public System.String Entry { get; set; }
        public System.String Code { get; set; }
        public System.String SerialChr { get; set; }
        /// <summary>
        /// Nullable, so a missing value (null) is distinct from 0, and readers must use HasValue or
        /// GetValueOrDefault before arithmetic.
        /// </summary>
        public System.Nullable<System.Int32> SerialNo { get; set; }
        public System.Nullable<System.DateTime> SerialDt { get; set; }
        public System.String ChlChr { get; set; }
        public System.Nullable<System.Int32> ChlNo { get; set; }
        public System.Nullable<System.DateTime> ApprovalDt { get; set; }
        public System.Nullable<System.DateTime> eBillDt { get; set; }
        public System.String eBillNo { get; set; }
        public System.String OrderNo { get; set; }
        public System.Nullable<System.DateTime> ChlDt { get; set; }
        public System.Nullable<System.DateTime> PayDt { get; set; }
        public System.String FromOrder { get; set; }
        public System.String TaxType { get; set; }
        public System.Nullable<System.Int32> BookId { get; set; }
        public System.Nullable<System.Int32> AccId { get; set; }
        public System.Nullable<System.Int32> AgentId { get; set; }
        public System.Nullable<System.Int32> CostProId { get; set; }
        public System.Nullable<System.Int32> TransportId { get; set; }
        public System.Nullable<System.Int32> VehicleId { get; set; }
        public System.Nullable<System.Int32> DriverId { get; set; }
        public System.Nullable<System.Int32> CurrencyId { get; set; }
        public System.Nullable<System.Double> CurrencyRate { get; set; }
        public System.Nullable<System.Double> CurrencyAmt { get; set; }
        public System.String Remark { get; set; }
        public System.String LocalOgs { get; set; }
        public System.String LrNo { get; set; }
        public System.Nullable<System.DateTime> LrDt { get; set; }
        /// <summary>
        /// These totals are independent properties: nothing here sums the PurcChlnDet lines into
        /// them, so they stay consistent with the lines only if the caller recomputes them after
        /// changing the collection.
        /// </summary>
        public System.Nullable<System.Double> TAmt { get; set; }
        public System.Nullable<System.Double> TAddAmt { get; set; }
        public System.Nullable<System.Double> TDiscAmt { get; set; }
        public System.Nullable<System.Double> TDisc1Amt { get; set; }
        public System.Nullable<System.Double> TDisc2Amt { get; set; }
        public System.Nullable<System.Double> TVatAmt { get; set; }
        public System.Nullable<System.Double> TCessAmt { get; set; }
        public System.Nullable<System.Double> TSGstAmt { get; set; }
        public System.Nullable<System.Double> TCGstAmt { get; set; }
        public System.Nullable<System.Double> TIGstAmt { get; set; }
        public System.Nullable<System.Double> TGAmt { get; set; }
        /// <summary>
        /// CstAcId, LessAcId and AddAcId are nullable double, while the AdLsFld AcId properties are
        /// nullable int. Copying from an int id into these is implicit, but going the other way
        /// needs an explicit cast that truncates any fractional part.
        /// </summary>
        public System.Nullable<System.Double> CstAcId { get; set; }
        public System.Nullable<System.Double> CstPer { get; set; }
        public System.Nullable<System.Double> CstAmt { get; set; }
        public System.Nullable<System.Double> LessAcId { get; set; }
        public System.Nullable<System.Double> LessPer { get; set; }
        public System.Nullable<System.Double> LessAmt { get; set; }
        public System.Nullable<System.Double> AddAcId { get; set; }
        public System.Nullable<System.Double> AddPer { get; set; }
        public System.Nullable<System.Double> AddAmt { get; set; }
        /// <summary>
        /// The numeric suffixes only tell these properties apart; no code here ties any of them to
        /// another property or to TAmt.
        /// </summary>
        public System.Nullable<System.Double> gAmt0 { get; set; }
        public System.Nullable<System.Double> gAmt4 { get; set; }
        public System.Nullable<System.Double> gAmt12 { get; set; }
        public System.Nullable<System.Double> gAmt5 { get; set; }
        public System.Nullable<System.Double> gAmt18 { get; set; }
        public System.Nullable<System.Double> gAmt28 { get; set; }
        /// <summary>
        /// These per-suffix amounts come in separate families, each with its own set of suffixes.
        /// Code that loops over one family cannot assume the same suffixes exist in another.
        /// </summary>
        public System.Nullable<System.Double> Vat0Amt { get; set; }
        public System.Nullable<System.Double> Vat4Amt { get; set; }
        public System.Nullable<System.Double> Vat12Amt { get; set; }
        /// <summary>
        /// SGst, CGst and IGst share one suffix set, while Cess follows the Vat suffixes. A mapping
        /// that pairs a suffix with a property must check which family it is in.
        /// </summary>
        public System.Nullable<System.Double> SGst0Amt { get; set; }
        public System.Nullable<System.Double> SGst5Amt { get; set; }
        public System.Nullable<System.Double> SGst12Amt { get; set; }
        public System.Nullable<System.Double> SGst18Amt { get; set; }
        public System.Nullable<System.Double> SGst28Amt { get; set; }
        public System.Nullable<System.Double> Cess0Amt { get; set; }
        public System.Nullable<System.Double> Cess4Amt { get; set; }
        public System.Nullable<System.Double> Cess12Amt { get; set; }
        public System.Nullable<System.Double> CGst0Amt { get; set; }
        public System.Nullable<System.Double> CGst5Amt { get; set; }
        public System.Nullable<System.Double> CGst12Amt { get; set; }
        public System.Nullable<System.Double> CGst18Amt { get; set; }
        public System.Nullable<System.Double> CGst28Amt { get; set; }
        public System.Nullable<System.Double> IGst0Amt { get; set; }
        public System.Nullable<System.Double> IGst5Amt { get; set; }
        public System.Nullable<System.Double> IGst12Amt { get; set; }
        public System.Nullable<System.Double> IGst18Amt { get; set; }
        public System.Nullable<System.Double> IGst28Amt { get; set; }
        /// <summary>
        /// NetAmt is stored, not derived, so reading it does not reflect later edits to the totals
        /// or add/less amounts.
        /// </summary>
        public System.Nullable<System.Double> NetAmt { get; set; }
        /// <summary>
        /// Nine numbered groups follow, each with the same six properties: Caption, Sign, Perc,
        /// Amt, AcId, Formula. Adding a tenth means copying all six, because nothing here indexes
        /// them as a collection.
        /// </summary>
        public System.String AdLsFld1Caption { get; set; }
        /// <summary>
        /// Sign and Formula are free strings and Perc and Amt are separate values; the class
        /// neither checks Sign nor applies Perc or Formula to produce Amt.
        /// </summary>
        public System.String AdLsFld1Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld1Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld1Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld1AcId { get; set; }
        public System.String AdLsFld1Formula { get; set; }
        public System.String AdLsFld2Caption { get; set; }
        public System.String AdLsFld2Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld2Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld2Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld2AcId { get; set; }
        public System.String AdLsFld2Formula { get; set; }
        public System.String AdLsFld3Caption { get; set; }
        public System.String AdLsFld3Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld3Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld3Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld3AcId { get; set; }
        public System.String AdLsFld3Formula { get; set; }
        public System.String AdLsFld4Caption { get; set; }
        public System.String AdLsFld4Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld4Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld4Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld4AcId { get; set; }
        public System.String AdLsFld4Formula { get; set; }
        public System.String AdLsFld5Caption { get; set; }
        public System.String AdLsFld5Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld5Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld5Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld5AcId { get; set; }
        public System.String AdLsFld5Formula { get; set; }
        public System.String AdLsFld6Caption { get; set; }
        public System.String AdLsFld6Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld6Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld6Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld6AcId { get; set; }
        public System.String AdLsFld6Formula { get; set; }
        public System.String AdLsFld7Caption { get; set; }
        public System.String AdLsFld7Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld7Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld7Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld7AcId { get; set; }
        public System.String AdLsFld7Formula { get; set; }
        public System.String AdLsFld8Caption { get; set; }
        public System.String AdLsFld8Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld8Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld8Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld8AcId { get; set; }
        public System.String AdLsFld8Formula { get; set; }
        public System.String AdLsFld9Caption { get; set; }
        public System.String AdLsFld9Sign { get; set; }
        public System.Nullable<System.Double> AdLsFld9Perc { get; set; }
        public System.Nullable<System.Double> AdLsFld9Amt { get; set; }
        public System.Nullable<System.Int32> AdLsFld9AcId { get; set; }
        public System.String AdLsFld9Formula { get; set; }
        /// <summary>
        /// Nullable int of the same type as PurcChlnId, but no reference or check links it to
        /// another instance here.
        /// </summary>
        public System.Nullable<System.Int32> PrevPurcChlnId { get; set; }
        public System.Nullable<System.Int32> BranchId { get; set; }
        /// <summary>
        /// The created and modified fields are plain settable values. Nothing stamps CrtDate or
        /// MdfDate automatically, so they change only when a caller assigns them.
        /// </summary>
        public System.Nullable<System.Int32> CrtBy { get; set; }
        public System.Nullable<System.DateTime> CrtDate { get; set; }
        public System.Nullable<System.Int32> MdfBy { get; set; }
        public System.Nullable<System.DateTime> MdfDate { get; set; }
        /// <summary>
        /// A string, not a bool, so any value is accepted and null is also possible; code that
        /// tests it has to compare against whatever strings the rest of the program writes.
        /// </summary>
        public System.String IsPrint { get; set; }
        /// <summary>
        /// Virtual, so a derived type can override how the lines are supplied. Each PurcChlnDet
        /// added here is only held by reference; no back-link or id is set on the line by this
        /// class.
        /// </summary>
        public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
    }
}
