/*
 * Represents one line of goods received back from a mill, at the top of a three-level tree:
 * MillRcvdDet owns MillRcvdSubDet rows, and each of those owns MillRcvdTpDet rows. A line also
 * links to the MillSentMst it came from through MillSentID and MillSent, and to its header through
 * MillRcvdId and MillRcvd. The class holds values only. Measures on the line and the figures on
 * its sub rows are not reconciled here.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.MillRcvdMst
{
    /// <summary>
    /// One line received from a mill (GetTables: MillRcvdDet).
    /// </summary>
    public class MillRcvdDet
    {
        public MillRcvdDet()
        {
            // Starts the sub-row collection empty so takas can be added to a new line at once.
            MillRcvdSubDet = new List<MillRcvdSubDet>();
        }

        public int MillRcvdDetId { get; set; }
        public int? MillRcvdId { get; set; }
        public int? SrNo { get; set; }
        /// <summary>
        /// This is spelled MillSentID with a capital D, unlike MillSentId on MillSentMst. Code that
        /// maps by exact name must use this spelling.
        /// </summary>
        public int? MillSentID { get; set; }
        public int? ItemId { get; set; }
        public int? ProcessId { get; set; }
        public int? FItemId { get; set; }
        public int? DesignID { get; set; }
        public int? ScreenId { get; set; }
        public int? Days { get; set; }
        public double? Month { get; set; }
        public int? LotId { get; set; }
        public int? GradeId { get; set; }
        /// <summary>
        /// Measures come in groups of Pcs, Mtr and Wt, some with Cut, under the prefixes none, F,
        /// P, D, S and Sm. Each group is its own set of columns, with no link enforced between
        /// them.
        /// </summary>
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public double? Mtr { get; set; }
        public double? Wt { get; set; }
        public double? FPcs { get; set; }
        public double? FCut { get; set; }
        public double? FMtr { get; set; }
        public double? FWt { get; set; }
        public double? PPcs { get; set; }
        public double? PMtr { get; set; }
        public double? PWt { get; set; }
        public double? DPcs { get; set; }
        public double? DMtr { get; set; }
        public double? DWt { get; set; }
        /// <summary>
        /// Per and Mtr or Wt pairs are stored independently, so changing fShPer does not update
        /// fShMtr.
        /// </summary>
        public double? fShPer { get; set; }
        public double? fShMtr { get; set; }
        public double? fShWtPer { get; set; }
        public double? fShWt { get; set; }
        public double? SPcs { get; set; }
        public double? SMtr { get; set; }
        public double? SWt { get; set; }
        public double? SmPcs { get; set; }
        public double? SmMtr { get; set; }
        public double? SmWt { get; set; }
        public double? CostPerMtr { get; set; }
        public double? Rate { get; set; }
        public double? RRate { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        /// <summary>
        /// LotNo and LotChr hold the lot as a number and a text part alongside LotId. SentChlNo and
        /// SentSrNo are strings.
        /// </summary>
        public int? LotNo { get; set; }
        public string LotChr { get; set; }
        public string SentChlNo { get; set; }
        public string SentSrNo { get; set; }
        public double? Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public string Type { get; set; }
        public double? Amt { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? GAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public DateTime? InTime { get; set; }
        public DateTime? OutTime { get; set; }
        public DateTime? DiffTime { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual MillRcvdMst MillRcvd { get; set; }
        public virtual MillSentMst.MillSentMst MillSent { get; set; }
        public virtual ICollection<MillRcvdSubDet> MillRcvdSubDet { get; set; }
    }
}
