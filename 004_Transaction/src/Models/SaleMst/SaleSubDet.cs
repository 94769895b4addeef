/*
 * Holds one sub row below a SaleDet, linked by a required SaleDetId and the SaleDet reference,
 * with piece, quantity and weight figures, an optional PurcSubDetId, and identifying strings such
 * as ProdNo, EngineNo, ChasisNo and KeyNo.
 */
using System;

namespace Transaction.Models.SaleMst
{
    public class SaleSubDet
    {
        public int SaleSubDetId { get; set; }
        public int SaleDetId { get; set; }
        public double? Pcs { get; set; }
        public double? Qty { get; set; }
        /// <summary>
        /// The weight property is named Wt here rather than Weight as on the detail classes, so
        /// mapping code must match the names by hand.
        /// </summary>
        public double? Wt { get; set; }
        public int? PurcSubDetId { get; set; }

        public int? SrNo { get; set; }
        public string ProdNo { get; set; }
        public string EngineNo { get; set; }
        public string ChasisNo { get; set; }
        public string Colour { get; set; }
        public string KeyNo { get; set; }
        public string Remarks { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleDet SaleDet { get; set; }
    }
}
