/*
 * Carries a hotel menu header with percentage columns and audit fields, plus the HotelMenuDet
 * collection that holds its item rows. The type has no behaviour beyond creating that collection
 * empty in its constructor.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.HotelMenuMst
{
    /// <summary>
    /// Hotel menu header; its lines are HotelMenuDet (GetTables: HotelMenuMst).
    /// </summary>
    public class HotelMenuMst
    {
        public HotelMenuMst()
        {
            // Starts the line collection empty so callers can add lines to a fresh header without
            // a null check. The setter can still replace it with null.
            HotelMenuDet = new List<HotelMenuDet>();
        }

        public int HotelMenuId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string MenuType { get; set; }
        public int? SerialNo { get; set; }
        public int? GstId { get; set; }
        public DateTime? SerialDt { get; set; }
        public double? CstPer { get; set; }
        public double? AddPer { get; set; }
        public double? LessPer { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<HotelMenuDet> HotelMenuDet { get; set; }
    }
}
