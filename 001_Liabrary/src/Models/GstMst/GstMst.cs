using System;

namespace Liabrary.Models.GstMst
{
    /// <summary>
    /// A GST rate row of GstMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class GstMst
    {
        public int GstId { get; set; }
        public string GstName { get; set; }
        public double? SGSTPer { get; set; }
        public double? CGSTPer { get; set; }
        public double? IGSTPer { get; set; }
        public DateTime? FDate { get; set; }
        public DateTime? TDate { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
