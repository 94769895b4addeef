/*
 * Carries one SlabMst row between SlabMstService and its data layer and has no behavior. Every
 * property except SlabId is nullable or a reference type, so an unset column reads as null, not as
 * zero.
 */
using System;

namespace Liabrary.Models.SlabMst
{
    /// <summary>
    /// A slab row of SlabMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class SlabMst
    {
        public int SlabId { get; set; }
        public string SlabName { get; set; }
        public DateTime? SlabDate { get; set; }
        public double? UptoAmt { get; set; }
        public string CalcOn { get; set; }
        public string OnPaySalary { get; set; }
        public double? CalcAsAmt { get; set; }
        public double? CalcAsPerc { get; set; }
        /// <summary>
        /// The audit pair CrtBy/CrtDate and the pair MdfBy/MdfDate are plain setters; this class
        /// never fills them.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
