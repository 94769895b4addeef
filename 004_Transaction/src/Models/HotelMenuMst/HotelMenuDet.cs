/*
 * Holds one item row under a hotel menu header as plain settable properties with no logic. Every
 * column except the HotelMenuDetId key is nullable, and HotelMenu references the owning
 * HotelMenuMst.
 */
using System;

namespace Transaction.Models.HotelMenuMst
{
    /// <summary>
    /// One item line of a hotel menu (GetTables: HotelMenuDet).
    /// </summary>
    public class HotelMenuDet
    {
        public int HotelMenuDetId { get; set; }
        public int? HotelMenuId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ItemGrpId { get; set; }
        public double? Rate { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// This is a separate property from HotelMenuId, so nothing in this class keeps the
        /// reference and the id in step.
        /// </summary>
        public virtual HotelMenuMst HotelMenu { get; set; }
    }
}
