/*
 * Models one ItemOtherDet line of an item: a design and colour choice with quantity, sale rate,
 * discount percentage and date, tied to its item by ItemId and Item.
 */
using System;

namespace Liabrary.Models.ItemMst
{
    /// <summary>
    /// A line of ItemOtherDet under ItemMst (ItemId); one property per declared column.
    /// </summary>
    public class ItemOtherDet
    {
        public int ItemOtherDetId { get; set; }
        /// <summary>
        /// A plain int, so the line always has an ItemId value, which is 0 before one is assigned.
        /// </summary>
        public int ItemId { get; set; }
        public int? DesignId { get; set; }
        public int? ColourId { get; set; }
        public double? Qty { get; set; }
        public double? SRate { get; set; }
        public double? DiscPer { get; set; }
        public DateTime? Date { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ItemMst Item { get; set; }
    }
}
