/*
 * Holds a SaleRtnMst header record: numbering and eInvoice data, party, book and agent ids, text
 * flags, line totals, add and less amounts, TCS, TDS and rounding figures, nine AdLsFld slots,
 * per-suffix tax buckets, currency and audit fields, plus its SaleRtnDet lines and SaleRtnAdjDet
 * rows. Every amount is stored, not derived; nothing here sums the lines or works out FinalAmt,
 * PaybleAmt or NetAmt, so code that edits lines must refresh them. The constructor starts both
 * child lists empty.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleRtnMst
    {
        /// <summary>
        /// Empty lists let a new header take lines and adjustment rows at once; each added row
        /// should carry this header's SaleRtnId.
        /// </summary>
        public SaleRtnMst()
        {
            this.SaleRtnAdjDet = new List<SaleRtnAdjDet>();
            this.SaleRtnDet = new List<SaleRtnDet>();
        }

        /// <summary>
        /// A non-nullable int, so 0 until assigned; SaleRtnDet and SaleRtnAdjDet rows point back
        /// here by SaleRtnId.
        /// </summary>
        public int SaleRtnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// EntryFor, IsRcm, TaxType, FromOrdChl, Mode and CashCredit are free strings; this class
        /// defines no allowed set, so any value is accepted.
        /// </summary>
        public string EntryFor { get; set; }
        public string IsRcm { get; set; }
        public string SerialChr { get; set; }
        public Nullable<int> SerialNo { get; set; }
        public Nullable<System.DateTime> SerialDt { get; set; }
        public string SaleSerial { get; set; }
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }
        /// <summary>
        /// Null when no image is held; assigning it stores the array reference, so later writes to
        /// that array show through this property.
        /// </summary>
        public byte[] eInvoiceImg { get; set; }
        public string eInvoiceAckNo { get; set; }
        public Nullable<System.DateTime> eInvoiceAckDt { get; set; }
        public string eInvoiceIrn { get; set; }
        /// <summary>
        /// SaleIdStr and AdjBills are strings held apart from the SaleRtnAdjDet rows, so nothing
        /// here keeps the two in step.
        /// </summary>
        public string SaleIdStr { get; set; }
        public string Reason { get; set; }
        public string DocNo { get; set; }
        public Nullable<System.DateTime> DocDt { get; set; }
        /// <summary>
        /// A count held alone; no due date is derived here from DocDt or SerialDt.
        /// </summary>
        public Nullable<int> DueDays { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> CostProId { get; set; }
        public string TaxType { get; set; }
        public string FromOrdChl { get; set; }
        public string Mode { get; set; }
        public string CashCredit { get; set; }
        public string Remarks { get; set; }
        public string AdjBills { get; set; }
        /// <summary>
        /// Totals mirror per-line amounts in SaleRtnDet: with two lines of SGstAmt 9 and 6,
        /// TSGstAmt reads 15 only if the caller writes it. A null total also makes any lifted sum
        /// that uses it null.
        /// </summary>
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
        /// <summary>
        /// LessAcId and AddAcId are doubles, unlike the int AdLsFld AcId fields, so moving ids
        /// between them needs a cast.
        /// </summary>
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }
        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        /// <summary>
        /// TdsOnNetAmt is a string, not a bool; the TCS, rounding, TDS, final, payable and net
        /// amounts are independent fields with no formula here.
        /// </summary>
        public string TdsOnNetAmt { get; set; }
        public Nullable<double> TCSPer { get; set; }
        public Nullable<double> TCSAmt { get; set; }
        public Nullable<double> FinalAmt { get; set; }
        public Nullable<double> RndOffAmt { get; set; }
        public Nullable<double> PaybleAmt { get; set; }
        public Nullable<double> TDSPer { get; set; }
        public Nullable<double> TDSAmt { get; set; }
        public Nullable<double> NetAmt { get; set; }
        public Nullable<int> TransportId { get; set; }
        /// <summary>
        /// Refers to another header by id only, with no navigation member behind it.
        /// </summary>
        public Nullable<int> PrevSaleRtnId { get; set; }
        public string Cases { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        /// <summary>
        /// Nine slots of six fields each follow, matching SaleOrdMst: Caption, Sign, Perc, Amt,
        /// AcId and Formula, with Sign and Formula left as strings this class does not read.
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
        /// The buckets match SaleOrdMst, except that SGst, CGst and IGst each add 1_5 and 3
        /// suffixes, which an order header has no field to fill from.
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
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Virtual collections can be overridden in a subclass; their rows link back through
        /// SaleRtn and SaleRtnId.
        /// </summary>
        public virtual ICollection<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
        public virtual ICollection<SaleRtnDet> SaleRtnDet { get; set; }
    }
}
