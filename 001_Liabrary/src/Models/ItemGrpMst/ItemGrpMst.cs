using System;

namespace Liabrary.Models.ItemGrpMst
{
    /// <summary>
    /// A item group row of ItemGrpMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class ItemGrpMst
    {
        public int ItemGrpId { get; set; }
        public double? Rate { get; set; }
        public double? Labour { get; set; }
        public string ItemGrpName { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
