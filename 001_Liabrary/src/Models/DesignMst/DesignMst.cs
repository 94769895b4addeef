using System;

namespace Liabrary.Models.DesignMst
{
    /// <summary>
    /// A design row of DesignMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class DesignMst
    {
        public int DesignId { get; set; }
        public string DesignName { get; set; }
        public byte[] photo { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
