/*
 * Holds the header of a purchase order as a plain data class, with PurcOrdDet rows attached
 * through a collection that the constructor creates empty. Its fields fall into identification and
 * party data, stored totals by tax head and bucket, nine identical groups of adjustment fields,
 * and transport, cheque and audit data. Nothing here computes or checks a total, so any relation
 * between line values, bucket amounts and NetAmt rests on the code that fills the object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction.Models.PurcChlnMst
{
    public class PurcOrdMst
    {
        /// <summary>
        /// An empty List lets a new order take PurcOrdDet rows at once; if a caller later sets the
        /// property to null, reads will see null.
        /// </summary>
        public PurcOrdMst()
        {
            this.PurcOrdDet = new List<PurcOrdDet>();
        }

        /// <summary>
        /// The only non-nullable scalar; a new instance holds 0 here until a key is assigned.
        /// </summary>
        public int PurcOrdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public Nullable<int> SerialNo { get; set; }
        /// <summary>
        /// OrdChr and OrdNo are stored separately; this class builds no combined order number from
        /// them.
        /// </summary>
        public string OrdChr { get; set; }
        public Nullable<int> OrdNo { get; set; }
        public Nullable<System.DateTime> OrdDt { get; set; }
        public string PtyRefNo { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> AgentId { get; set; }
        /// <summary>
        /// CurrencyRate and CurrencyAmt are kept beside the other amounts; no conversion between
        /// them happens in this class.
        /// </summary>
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Stored totals are plain nullable doubles, so a missing total reads null, not 0. Sums in
        /// double can carry binary rounding: 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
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
        /// <summary>
        /// CstAcId, LessAcId and AddAcId are typed double?, while the AcId fields of the adjustment
        /// groups below are int?, so copying between them needs a cast.
        /// </summary>
        public Nullable<double> CstAcId { get; set; }
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        /// <summary>
        /// Amount buckets named by a numeric suffix. The SGst, CGst and IGst fields reuse the gAmt
        /// suffixes, while Vat and Cess use a smaller set. Each bucket is a separate property, not
        /// an indexed collection.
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
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// First of nine groups, AdLsFld1 to AdLsFld9, each with the same six fields: Caption,
        /// Sign, Perc, Amt, AcId and Formula. Sign and Formula are free strings that no code here
        /// reads or evaluates, so Amt holds whatever result the caller stored.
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
        /// <summary>
        /// The ninth group ends the set; a tenth would need another block of six members here with
        /// the same types.
        /// </summary>
        public string AdLsFld9Caption { get; set; }
        public string AdLsFld9Sign { get; set; }
        public Nullable<double> AdLsFld9Perc { get; set; }
        public Nullable<double> AdLsFld9Amt { get; set; }
        public Nullable<int> AdLsFld9AcId { get; set; }
        public string AdLsFld9Formula { get; set; }
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> StationId { get; set; }
        public Nullable<int> ChqBankId { get; set; }
        /// <summary>
        /// isAdv is a string, not a bool, and sits beside ChqNo, ChqDt and AdvAmt; this class links
        /// no value of it to those fields.
        /// </summary>
        public string isAdv { get; set; }
        public string ChqNo { get; set; }
        public Nullable<System.DateTime> ChqDt { get; set; }
        public Nullable<double> AdvAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        /// <summary>
        /// The audit fields are nullable, and this class sets none of them automatically on create
        /// or change.
        /// </summary>
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
        /// <summary>
        /// Virtual and typed as ICollection, so a subclass can override it and any ICollection can
        /// replace the List from the constructor.
        /// </summary>
        public virtual ICollection<PurcOrdDet> PurcOrdDet { get; set; }
    }
}
