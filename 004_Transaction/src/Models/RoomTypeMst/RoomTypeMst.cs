/*
 * Holds one room type record with default check-in and check-out times kept as full DateTime?
 * values. It has no link to RoomMst objects, which refer to it only through RoomTypeId.
 */
using System;

namespace Transaction.Models.RoomTypeMst
{
    /// <summary>
    /// Hotel room type (GetTables: RoomTypeMst).
    /// </summary>
    public class RoomTypeMst
    {
        public int RoomTypeId { get; set; }
        public string RoomTypeName { get; set; }
        public string Entry { get; set; }
        public DateTime? CheckInTime { get; set; }
        public DateTime? CheckOutTime { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
