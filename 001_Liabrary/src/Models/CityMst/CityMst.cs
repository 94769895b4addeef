using System;

namespace Liabrary.Models.CityMst
{
    /// <summary>
    /// A city row of CityMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class CityMst
    {
        public int CityId { get; set; }
        public string CityName { get; set; }
        public int? StateId { get; set; }
        public double? Distance { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
