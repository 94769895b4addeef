/*
 * Models one amount line under a FeesDet: an account, a Quota text and four groups of three term
 * amounts, with each group carrying its own total.
 */
using System;

namespace Liabrary.Models.FeesMst
{
    /// <summary>
    /// A line of FeesSubDet under FeesDet (FeesDetId); one property per declared column.
    /// </summary>
    public class FeesSubDet
    {
        public int FeesSubDetId { get; set; }
        /// <summary>
        /// A plain int, so every sub-line carries a FeesDetId, which is 0 until assigned.
        /// </summary>
        public int FeesDetId { get; set; }
        public int? SrNo { get; set; }
        public int? AccId { get; set; }
        public string Quota { get; set; }
        /// <summary>
        /// Term amounts are int? while totals are double?, and nothing here fills a total from its
        /// terms. If code adds terms, one null makes the sum null: 1000 + 2000 + null gives null,
        /// so use ?? 0 where a missing term should count as zero.
        /// </summary>
        public int? GTerm1Amt { get; set; }
        public int? GTerm2Amt { get; set; }
        public int? GTerm3Amt { get; set; }
        /// <summary>
        /// A double? total beside int? terms; assigning an int sum to it converts implicitly, but
        /// the reverse needs a cast that drops any fraction.
        /// </summary>
        public double? GTotAmt { get; set; }
        public int? MTerm1Amt { get; set; }
        public int? MTerm2Amt { get; set; }
        public int? MTerm3Amt { get; set; }
        public double? MTotAmt { get; set; }
        public int? NTerm1Amt { get; set; }
        public int? NTerm2Amt { get; set; }
        public int? NTerm3Amt { get; set; }
        public double? NTotAmt { get; set; }
        public int? ATerm1Amt { get; set; }
        public int? ATerm2Amt { get; set; }
        public int? ATerm3Amt { get; set; }
        public double? ATotAmt { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual FeesDet FeesDet { get; set; }
    }
}
