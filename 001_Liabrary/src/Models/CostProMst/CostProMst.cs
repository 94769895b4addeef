using System;

namespace Liabrary.Models.CostProMst
{
    /// <summary>
    /// A cost/profit centre row of CostProMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class CostProMst
    {
        public int CostProId { get; set; }
        public string CostProName { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
