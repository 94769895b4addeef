/*
 * Holds one mill-receipt header record: its identifiers, dates, party and book references,
 * quantity and amount totals, tax amounts split across suffixed fields, audit fields, and its
 * detail lines in MillRcvdDet. The class has no logic beyond its constructor, so every value is
 * stored exactly as a caller sets it and nothing is checked or recalculated here.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.MillRcvdMst
{
    /// <summary>
    /// Goods received from a mill; its lines are MillRcvdDet (GetTables: MillRcvdMst).
    /// </summary>
    public class MillRcvdMst
    {
        /// <summary>
        /// Starts the line collection as an empty list, so new records can take lines without a
        /// null check; a caller can still assign null later through the setter.
        /// </summary>
        public MillRcvdMst()
        {
            MillRcvdDet = new List<MillRcvdDet>();
        }

        /// <summary>
        /// Non-nullable, so a freshly built instance reports 0 here until a value is assigned.
        /// </summary>
        public int MillRcvdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        /// <summary>
        /// Nullable, so null stands for "not set" and stays distinct from 0.
        /// </summary>
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public DateTime? eBillDt { get; set; }
        public string eBillNo { get; set; }
        public DateTime? ApprovalDt { get; set; }
        public DateTime? Gst3BDt { get; set; }
        /// <summary>
        /// DueDays and DueDate are stored separately; nothing in this class derives one from the
        /// other or keeps them in step.
        /// </summary>
        public int? DueDays { get; set; }
        public DateTime? DueDate { get; set; }
        public string TaxType { get; set; }
        public string GPNo { get; set; }
        public int? AccID { get; set; }
        public int? BookID { get; set; }
        public int? AgentId { get; set; }
        public int? TransportId { get; set; }
        /// <summary>
        /// These quantity fields and their R-prefixed counterparts are plain stored values; no code
        /// here sums them from the lines.
        /// </summary>
        public double? Pcs { get; set; }
        public double? Mtr { get; set; }
        public double? wt { get; set; }
        public double? RPcs { get; set; }
        public double? RMtr { get; set; }
        public double? Rwt { get; set; }
        /// <summary>
        /// These flags are strings rather than bools, and this class does not restrict which values
        /// they may hold.
        /// </summary>
        public string Status { get; set; }
        public string IsRcm { get; set; }
        public string IsBilled { get; set; }
        public string TdsOnNetAmt { get; set; }
        public string CashCredit { get; set; }
        /// <summary>
        /// None of these totals is recomputed from MillRcvdDet or from the per-suffix fields, so a
        /// caller that changes a line must update them itself.
        /// </summary>
        public double? TAmt { get; set; }
        public double? TDiscAmt { get; set; }
        public double? TVatAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        public double? TGAmt { get; set; }
        public double? VatavPer { get; set; }
        public double? VatavAmt { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? ClaimAmt { get; set; }
        public double? NetAmt { get; set; }
        public double? TDSAcId { get; set; }
        public double? TDSPer { get; set; }
        public double? TDSAmt { get; set; }
        public double? PaybleAmt { get; set; }
        public double? RndOffAmt { get; set; }
        public double? PrevTotAdd { get; set; }
        public double? PrevTotLess { get; set; }
        public double? PrevReturnAmt { get; set; }
        public double? ReturnAmt { get; set; }
        public double? PrevRecAmt { get; set; }
        public int? PrevMillRcvdId { get; set; }
        /// <summary>
        /// Each suffixed amount is its own independent field; nothing here ties them to the
        /// T-prefixed totals above.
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
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        /// <summary>
        /// Audit fields are not filled in automatically by this class.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Marked virtual so a derived type can override it; it holds the list created in the
        /// constructor unless replaced.
        /// </summary>
        public virtual ICollection<MillRcvdDet> MillRcvdDet { get; set; }
    }
}
