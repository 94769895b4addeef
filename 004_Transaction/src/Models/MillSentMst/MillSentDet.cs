/*
 * Holds one taka row sent to a mill: the taka reference, the sent measures SPcs, SMtr and SWt, and
 * the MillSent reference to its MillSentMst header. It has no behaviour.
 */
using System;

namespace Transaction.Models.MillSentMst
{
    /// <summary>
    /// One taka sent to a mill (GetTables: MillSentDet).
    /// </summary>
    public class MillSentDet
    {
        public int MillSentDetId { get; set; }
        public int? MillSentId { get; set; }
        /// <summary>
        /// This is the nullable id of the taka being sent. Mill-received sub rows and piece rows
        /// carry MillSentDetId to point back at rows like this one.
        /// </summary>
        public int? TakaDetId { get; set; }
        public int? SrNo { get; set; }
        public double? SPcs { get; set; }
        public double? SMtr { get; set; }
        public double? SWt { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual MillSentMst MillSent { get; set; }
    }
}
