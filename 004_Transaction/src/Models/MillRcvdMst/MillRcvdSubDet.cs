/*
 * Holds one taka under a mill-received line, with finished measures and their Per and amount
 * pairs, and owns a collection of MillRcvdTpDet piece rows. MillRcvdDetId and MillRcvdDet tie it
 * to its parent line, and MillSentDetId refers to a sent taka.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.MillRcvdMst
{
    /// <summary>
    /// One taka of a mill-received line (GetTables: MillRcvdSubDet).
    /// </summary>
    public class MillRcvdSubDet
    {
        public MillRcvdSubDet()
        {
            // Starts the piece collection empty so a new taka can take pieces without a null
            // check.
            MillRcvdTpDet = new List<MillRcvdTpDet>();
        }

        public int MillRcvdSubDetId { get; set; }
        public int? MillRcvdDetId { get; set; }
        public int? MillSentDetId { get; set; }
        public int? SrNo { get; set; }
        public double? fMtr { get; set; }
        public double? fWt { get; set; }
        public double? fShPer { get; set; }
        public double? fShMtr { get; set; }
        public double? fShWtPer { get; set; }
        public double? fShWt { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual MillRcvdDet MillRcvdDet { get; set; }
        public virtual ICollection<MillRcvdTpDet> MillRcvdTpDet { get; set; }
    }
}
