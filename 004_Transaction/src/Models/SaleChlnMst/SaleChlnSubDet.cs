/*
 * Holds one sub-line under a SaleChlnDet, carrying only Pcs, Qty and Wt. Nothing here adds these
 * into the parent line, so parent totals must be refreshed by other code.
 */
using System;

namespace Transaction.Models.SaleChlnMst
{
    /// <summary>
    /// Sub-line of a sale challan line (GetTables: SaleChlnSubDet).
    /// </summary>
    public class SaleChlnSubDet
    {
        public int SaleChlnSubDetId { get; set; }
        public int? SaleChlnDetId { get; set; }
        public double? Pcs { get; set; }
        public double? Qty { get; set; }
        public double? Wt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleChlnDet SaleChlnDet { get; set; }
    }
}
