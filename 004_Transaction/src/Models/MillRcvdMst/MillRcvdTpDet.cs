/*
 * Stores one piece row under a mill-received taka, holding g-prefixed and f-prefixed measure pairs
 * side by side with no logic between them. MillRcvdSubDet references the owning taka.
 */
using System;

namespace Transaction.Models.MillRcvdMst
{
    /// <summary>
    /// Piece detail of a mill-received taka (GetTables: MillRcvdTpDet).
    /// </summary>
    public class MillRcvdTpDet
    {
        public int MillRcvdTpDetId { get; set; }
        public int? MillRcvdSubDetId { get; set; }
        public int? MillSentDetId { get; set; }
        /// <summary>
        /// TakaDetId and TakaChr identify the taka as an id plus a text part, next to
        /// MillSentDetId, which refers to a sent taka row.
        /// </summary>
        public int? TakaDetId { get; set; }
        public string TakaChr { get; set; }
        public int? SrNo { get; set; }
        public double? gMtr { get; set; }
        public double? gWt { get; set; }
        public double? fMtr { get; set; }
        public double? fWt { get; set; }
        public double? fShPer { get; set; }
        public double? fShMtr { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual MillRcvdSubDet MillRcvdSubDet { get; set; }
    }
}
