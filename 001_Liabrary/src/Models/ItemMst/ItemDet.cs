/*
 * Models one ItemDet line of an item: a ConsItemId link with Perc, wt, unit and packing, and
 * separate purchase and sale rate, charge and MRP values.
 */
using System;

namespace Liabrary.Models.ItemMst
{
    /// <summary>
    /// A line of ItemDet under ItemMst (ItemId); one property per declared column.
    /// </summary>
    public class ItemDet
    {
        public int ItemDetId { get; set; }
        /// <summary>
        /// A plain int, so each line carries an ItemId, which is 0 until assigned; Item is the
        /// matching navigation.
        /// </summary>
        public int ItemId { get; set; }
        public int? ConsItemId { get; set; }
        public double? Perc { get; set; }
        /// <summary>
        /// Lowercase wt; C# names are case-sensitive, so code and name-based bindings must use wt,
        /// not Wt.
        /// </summary>
        public double? wt { get; set; }
        public int? UnitId { get; set; }
        public double? Packing { get; set; }
        public double? PRate { get; set; }
        public double? PCharge { get; set; }
        public double? PMrp { get; set; }
        public double? SRate { get; set; }
        public double? SCharge { get; set; }
        public double? SMrp { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ItemMst Item { get; set; }
    }
}
