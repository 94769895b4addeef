/*
 * Models an order header that owns a SaleOrdDet collection. It carries numbering (SerialNo,
 * OrdChr, OrdNo and a separate string OrderNo), party, agent, transport and currency references,
 * advance and cheque details, document totals, suffix-keyed amount buckets, nine adjustment slots,
 * remarks and audit fields. Each detail row points back through SaleOrdId and its SaleOrd
 * reference, so both must be set consistently when rows are attached. Nothing here computes or
 * checks totals; TAmt, TGAmt and NetAmt hold what the caller assigns.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleOrdMst
{
    public class SaleOrdMst
    {

        public SaleOrdMst()
        {
            // The list starts empty so detail rows can be added to a new order. It is the only
            // collection on this class.
            SaleOrdDet = new List<SaleOrdDet>();
        }
        
        public int SaleOrdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public int? SerialNo { get; set; }
        public string OrdChr { get; set; }
        /// <summary>
        /// OrdNo is int? here but a string on SaleChlnMst, so carrying an order number onto that
        /// header needs a conversion, e.g. 105 to "105".
        /// </summary>
        public int? OrdNo { get; set; }
        public DateTime? OrdDt { get; set; }
        public string PtyRefNo { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public string Remarks { get; set; }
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
        /// As on SaleChlnMst, these three AcId properties are double?, while the AdLsFld*AcId
        /// properties are int?, so moving an id between them needs a cast.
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
        /// These use the same suffix buckets as SaleChlnMst. gAmt covers 0, 4, 12, 5, 18 and 28;
        /// Vat and Cess cover 0, 4 and 12; SGst, CGst and IGst cover 0, 5, 12, 18 and 28.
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
        /// There are nine slots of six properties each, matching SaleChlnMst one for one, so
        /// copying to that header can map AdLsFld1 to AdLsFld1 and so on. Sign and Formula are
        /// stored here but not applied.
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
        public int? TransportId { get; set; }
        public int? StationId { get; set; }
        /// <summary>
        /// ChqBankId, ChqNo, ChqDt and AdvAmt sit beside isAdv, a string whose values this class
        /// does not check.
        /// </summary>
        public int? ChqBankId { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? CurrencyAmt { get; set; }
        public string isAdv { get; set; }
        public string ChqNo { get; set; }
        public DateTime? ChqDt { get; set; }
        public double? AdvAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        /// <summary>
        /// PrevSaleOrdId holds another order's id as a plain int? with no object reference, so
        /// loading that order is up to the caller.
        /// </summary>
        public int? PrevSaleOrdId { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
        // Columns GetTables declares for SaleOrdMst that this copy lacked.
        public DateTime? ApprovalDt { get; set; }
        public DateTime? ProdApprovalDt { get; set; }
        /// <summary>
        /// OrderNo is a string number alongside the int? OrdNo, and nothing here keeps the two in
        /// step.
        /// </summary>
        public string OrderNo { get; set; }
        public string WebUniqNumber { get; set; }
        public int? HasteId { get; set; }
        public int? CostProId { get; set; }
        /// <summary>
        /// These five remark strings are independent of Remarks and of each other.
        /// </summary>
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string Remark3 { get; set; }
        public string Remark4 { get; set; }
        public string Remark5 { get; set; }
        public virtual ICollection<SaleOrdDet> SaleOrdDet { get; set; }
        
 
    }
}
