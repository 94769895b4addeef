/*
 * Describes one line of a material issue as a flat set of nullable values: quantities, a rate,
 * paired percentage and amount columns for each add, discount and tax kind, challan references and
 * audit fields. No member computes anything, so whatever fills the Amt columns must keep them
 * consistent with their Per partners. Issue points back to the owning IssueMst.
 */
using System;

namespace Transaction.Models.IssueMst
{
    /// <summary>
    /// One line of a material issue (GetTables: IssueDet).
    /// </summary>
    public class IssueDet
    {
        public int IssueDetId { get; set; }
        public int? IssueId { get; set; }
        /// <summary>
        /// Nullable id of a purchase challan line; it may stay null when a line carries no such
        /// reference.
        /// </summary>
        public int? PurcChlnDetId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? ItemSubGrpId { get; set; }
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public double? Mtr { get; set; }
        public double? Wt { get; set; }
        public double? Rate { get; set; }
        /// <summary>
        /// RateApp is free text with no check in this class, so the values it may hold are set by
        /// the code that reads it.
        /// </summary>
        public string RateApp { get; set; }
        public double? Amt { get; set; }
        public string Remarks { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? Disc2Per { get; set; }
        public double? Disc2Amt { get; set; }
        public double? VatPer { get; set; }
        public double? VatAmt { get; set; }
        public double? CessPer { get; set; }
        public double? CessAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        /// <summary>
        /// The F-prefixed tax amounts sit beside the plain SGst, CGst and IGst amounts as separate
        /// columns; nothing here derives one from the other.
        /// </summary>
        public double? FSGstAmt { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstAmt { get; set; }
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public DateTime? ChlDt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual IssueMst Issue { get; set; }
    }
}
