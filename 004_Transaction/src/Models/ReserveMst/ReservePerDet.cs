/*
 * Holds one guest row under a ReserveMst as plain nullable properties, with Reserve and ReserveId
 * as two separate forms of the same parent link that are not synced to each other.
 */
using System;

namespace Transaction.Models.ReserveMst
{
    /// <summary>
    /// One guest of a booking (GetTables: ReservePerDet).
    /// </summary>
    public class ReservePerDet
    {
        public int ReservePerDetId { get; set; }
        public int? ReserveId { get; set; }
        public int? SrNo { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Age is an int? and is not checked, so zero, negative or null values pass through
        /// unchanged.
        /// </summary>
        public int? Age { get; set; }
        public string Relation { get; set; }
        public string IdProof { get; set; }
        public string IdProofNo { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ReserveMst Reserve { get; set; }
    }
}
