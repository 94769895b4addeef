/*
 * Holds one sub-line under a SaleRtnDet, carrying only Pcs, Qty and Wt. Nothing here adds these
 * into the parent return line, so parent totals must be refreshed by other code.
 */
using System;

namespace Transaction.Models.SaleRtnMst
{
    /// <summary>
    /// Sub-line of a sale return line (GetTables: SaleRtnSubDet).
    /// </summary>
    public class SaleRtnSubDet
    {
        public int SaleRtnSubDetId { get; set; }
        public int? SaleRtnDetId { get; set; }
        public double? Pcs { get; set; }
        public double? Qty { get; set; }
        public double? Wt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleRtnDet SaleRtnDet { get; set; }
    }
}
