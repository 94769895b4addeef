/*
 * Holds a SaleOrdMst header record: numbering, dates, party and agent ids, totals of the line
 * amounts, per-suffix tax buckets, nine AdLsFld slots, transport, cheque and currency data, audit
 * fields, and its SaleOrdDet lines. Every total and bucket is a plain stored value; nothing here
 * sums the lines, so code that edits SaleOrdDet rows must recompute and set the header figures
 * itself. The constructor starts the line list empty.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleOrdMst
    {
        /// <summary>
        /// Starting SaleOrdDet as an empty list lets callers add lines to a new header without a
        /// null check.
        /// </summary>
        public SaleOrdMst()
        {
            this.SaleOrdDet = new List<SaleOrdDet>();
        }
    
        /// <summary>
        /// A non-nullable int, so it reads 0 until set; each SaleOrdDet row links back through its
        /// own SaleOrdId, which must match this value.
        /// </summary>
        public int SaleOrdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// SerialNo, OrdChr and OrdNo are stored apart; this class neither builds a combined number
        /// from them nor checks that they are unique.
        /// </summary>
        public Nullable<int> SerialNo { get; set; }
        public string OrdChr { get; set; }
        public Nullable<int> OrdNo { get; set; }
        public Nullable<System.DateTime> OrdDt { get; set; }
        public string PtyRefNo { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Each T total mirrors a per-line amount in SaleOrdDet, e.g. TDiscAmt beside DiscAmt; with
        /// lines of 100 and 50, this holds 150 only if the caller writes it.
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
        /// CstAcId, LessAcId and AddAcId are doubles, unlike the int AdLsFld AcId fields below, so
        /// moving an id between them needs an explicit cast; each Per sits beside its Amt with no
        /// link kept.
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
        /// The gAmt suffixes run 0, 4, 12, 5, 18, 28, while SGst, CGst and IGst use 0, 5, 12, 18,
        /// 28 and Vat and Cess use 0, 4, 12, so the sets do not match one to one.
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
        /// Nine slots follow, each with the same six fields: Caption, Sign, Perc, Amt, AcId and
        /// Formula. Sign and Formula are free strings this class neither reads nor checks.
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
        /// These are plain ids with no navigation member here, so loading a related record takes a
        /// separate lookup.
        /// </summary>
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> StationId { get; set; }
        public Nullable<int> ChqBankId { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        /// <summary>
        /// isAdv is a string rather than a bool, so any text is accepted; ChqNo, ChqDt and AdvAmt
        /// are independent nullable values.
        /// </summary>
        public string isAdv { get; set; }
        public string ChqNo { get; set; }
        public Nullable<System.DateTime> ChqDt { get; set; }
        public Nullable<double> AdvAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        /// <summary>
        /// Refers to another header by id only, with no navigation member behind it.
        /// </summary>
        public Nullable<int> PrevSaleOrdId { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
    
        /// <summary>
        /// Virtual, so a subclass may override it; its rows link back through SaleOrd and
        /// SaleOrdId.
        /// </summary>
        public virtual ICollection<SaleOrdDet> SaleOrdDet { get; set; }
    }
}
