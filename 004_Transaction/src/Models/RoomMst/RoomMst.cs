/*
 * Holds one room record as plain nullable properties with no navigation properties. RoomTypeId,
 * GstId and LGstId are bare ids, so the caller must resolve the related rows. Amount, ResevAmt and
 * ExtraBedAmt are stored values, not derived.
 */
using System;

namespace Transaction.Models.RoomMst
{
    /// <summary>
    /// Hotel room (GetTables: RoomMst).
    /// </summary>
    public class RoomMst
    {
        public int RoomId { get; set; }
        public string Entry { get; set; }
        public string RoomName { get; set; }
        public int? RoomTypeId { get; set; }
        public int? GstId { get; set; }
        public int? LGstId { get; set; }
        /// <summary>
        /// LimitAmount is int? while the other amounts are double?, so a fractional limit cannot be
        /// stored without a cast that drops the fraction.
        /// </summary>
        public int? LimitAmount { get; set; }
        public int? NoOfBed { get; set; }
        public double? ExtraBedAmt { get; set; }
        public double? Amount { get; set; }
        public double? ResevAmt { get; set; }
        public double? DiscPerc { get; set; }
        /// <summary>
        /// IsActive and IsReserved are strings, not bools, so the type itself does not restrict
        /// their values.
        /// </summary>
        public string IsActive { get; set; }
        public string IsReserved { get; set; }
        public string HsnCode { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
