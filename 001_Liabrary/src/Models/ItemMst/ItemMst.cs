/*
 * Models an item with its rates, stock openings, tax links and width, pick and yarn fields, plus
 * two child sets, ItemDet and ItemOtherDet, each linked back by ItemId and an Item navigation. All
 * amounts are stored values: nothing in the class derives Mrp, NMrp, Margin or NetPcs from other
 * fields.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.ItemMst
{
    /// <summary>
    /// A item row of ItemMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class ItemMst
    {
        /// <summary>
        /// Both child sets start empty, so lines can be added at once and enumeration needs no null
        /// check.
        /// </summary>
        public ItemMst()
        {
            ItemDet = new List<ItemDet>();
            ItemOtherDet = new List<ItemOtherDet>();
        }

        /// <summary>
        /// A plain int, so it reads 0 on a new instance until a key value is assigned.
        /// </summary>
        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public string ItemCode { get; set; }
        public string HSNCode { get; set; }
        /// <summary>
        /// IsService, IsRSP and IsActive are strings while TaxFree is bool?, so flags are tested in
        /// two ways: text comparison for the strings, and TaxFree == true, which treats null as
        /// false.
        /// </summary>
        public string IsService { get; set; }
        public string IsRSP { get; set; }
        public string ExciseCode { get; set; }
        public string SubName { get; set; }
        public string UQC { get; set; }
        public string Remarks { get; set; }
        public string RemarksTwo { get; set; }
        public string IsActive { get; set; }
        /// <summary>
        /// ItemGrpID, ItemSubGrpID and UnitID end in a capital D, unlike most ids here; C# is
        /// case-sensitive, so ItemGrpId will not compile against this class.
        /// </summary>
        public int? ItemGrpID { get; set; }
        public int? ItemSubGrpID { get; set; }
        public int? VatId { get; set; }
        public int? GstId { get; set; }
        public int? ProdTypeId { get; set; }
        public int? PackingId { get; set; }
        public int? CommodityId { get; set; }
        /// <summary>
        /// Rates and prices are double?, so binary rounding applies: 0.1 + 0.2 gives
        /// 0.30000000000000004, and rounding before display or comparison is up to the caller.
        /// </summary>
        public double? SaleRate { get; set; }
        public double? WSaleRate { get; set; }
        public double? PurchRate { get; set; }
        public double? Margin { get; set; }
        public double? BasicRate { get; set; }
        public double? Opening { get; set; }
        public double? PackPer { get; set; }
        public double? Mrp { get; set; }
        public double? NMrpPer { get; set; }
        public double? NMrp { get; set; }
        public double? Disc { get; set; }
        public double? CommPer { get; set; }
        public double? SpCessPer { get; set; }
        public double? PcsPerBox { get; set; }
        public double? RatePerUnit { get; set; }
        public double? BoxPerCase { get; set; }
        public bool? TaxFree { get; set; }
        public int? UnitID { get; set; }
        public double? OpPcs { get; set; }
        public double? OpNetPcs { get; set; }
        public double? OpBox { get; set; }
        public double? OpCase { get; set; }
        public double? NetPcs { get; set; }
        public double? CashDisc { get; set; }
        public double? CreditDisc { get; set; }
        public double? StdWt { get; set; }
        public double? ProdRate { get; set; }
        public double? MendRate { get; set; }
        public double? BMakerRate { get; set; }
        public double? BSpreadRate { get; set; }
        public double? Width { get; set; }
        public double? Pick { get; set; }
        public double? Cut { get; set; }
        public double? WfDenier { get; set; }
        public double? WfFila { get; set; }
        public double? WpDenier { get; set; }
        public double? WpFila { get; set; }
        public int? WpItemId { get; set; }
        public int? WfItemId { get; set; }
        public int? Reed { get; set; }
        public int? Ends { get; set; }
        public int? DeptId { get; set; }
        public int? SubDeptId { get; set; }
        public double? PisarRate { get; set; }
        public double? PisarPerEnds { get; set; }
        /// <summary>
        /// MinStkWt and MaxStkWt are independent; this class does not keep MinStkWt at or below
        /// MaxStkWt.
        /// </summary>
        public double? MinStkWt { get; set; }
        public double? MaxStkWt { get; set; }
        /// <summary>
        /// Capitalized Photo here, while DesignMst and EmpMst use photo.
        /// </summary>
        public byte[] Photo { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<ItemDet> ItemDet { get; set; }
        public virtual ICollection<ItemOtherDet> ItemOtherDet { get; set; }
    }
}
