using System;

namespace Liabrary.Models.AreaMst
{
    /// <summary>
    /// A area row of AreaMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class AreaMst
    {
        public int AreaId { get; set; }
        public string AreaName { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
