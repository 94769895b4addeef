/*
 * Holds one sub-line row under a purchase return line as a plain set of nullable properties with
 * no logic of its own. The PurcRtnDet navigation and PurcRtnDetId describe the same parent link,
 * but they are separate properties: setting one does not update the other.
 */
using System;

namespace Transaction.Models.PurcRtnMst
{
    /// <summary>
    /// Sub-line of a purchase return line (GetTables: PurcRtnSubDet).
    /// </summary>
    public class PurcRtnSubDet
    {
        public int PurcRtnSubDetId { get; set; }
        public int? PurcRtnDetId { get; set; }
        public int? PurcSubDetId { get; set; }
        public int? SrNo { get; set; }
        public string ProdNo { get; set; }
        public string EngineNo { get; set; }
        public string ChasisNo { get; set; }
        public string Colour { get; set; }
        public string KeyNo { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual PurcRtnDet PurcRtnDet { get; set; }
    }
}
