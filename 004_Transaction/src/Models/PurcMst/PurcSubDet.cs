/*
 * Holds one per-unit record under a purchase line, with ProdNo, EngineNo, ChasisNo, Colour and
 * KeyNo as strings. PurcDetId is required and is backed by the PurcDet navigation. PurcChlnDetId,
 * SaleDetId and PrevPurcSubDetId are optional ids with no navigation, so they can only be followed
 * by separate lookups.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction.Models.PurcMst
{
    public class PurcSubDet
    {
        public int PurcSubDetId { get; set; }
        public int PurcDetId { get; set; }
        public int? PurcChlnDetId { get; set; }
        public int? SaleDetId { get; set; }
        public int? SrNo { get; set; }
        public string ProdNo { get; set; }
        public string EngineNo { get; set; }
        public string ChasisNo { get; set; }
        public string Colour { get; set; }
        public string KeyNo { get; set; }
        public int? PrevPurcSubDetId { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual PurcDet PurcDet { get; set; }
    }
}
