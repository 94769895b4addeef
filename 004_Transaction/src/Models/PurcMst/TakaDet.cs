/*
 * Holds one taka row of a purchase: a character prefix and a number, pieces, metres and weight,
 * plus optional links by id to mill records and to a parent taka. PurcId is nullable even though
 * the Purc navigation points to a PurcMst header, so the class allows a row with no header.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction.Models.PurcMst
{
    public class TakaDet
    {
        public int TakaDetId { get; set; }
        public int? PurcId { get; set; }
        public int? SrNo { get; set; }
        public string TakaChr { get; set; }
        public int? TakaNo { get; set; }
        public double? Pcs { get; set; }
        public double? Mtr { get; set; }
        public double? Wt { get; set; }
        public string Remarks { get; set; }
        public int? MillLinkDetId { get; set; }
        public int? MillRcvdTpDetId { get; set; }
        public int? ParentTakaId { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual PurcMst Purc { get; set; }
    }
}
