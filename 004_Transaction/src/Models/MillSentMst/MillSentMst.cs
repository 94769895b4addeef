/*
 * Describes a batch of grey sent to a mill, in the middle of a chain. It may belong to a JobIssMst
 * through JobIssId and JobIss, it owns MillSentDet taka rows, and MillRcvdDet rows point back to
 * it through MillSentID. It also carries ids for purchase, production and a received line, item
 * and process attributes, measures, rates, and the same Per and Amt tax and discount columns as
 * the line classes. None of these values are computed here.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.MillSentMst
{
    /// <summary>
    /// Grey sent to a mill; its takas are MillSentDet (GetTables: MillSentMst).
    /// </summary>
    public class MillSentMst
    {
        public MillSentMst()
        {
            // The taka list starts empty so a new batch can take rows at once.
            MillSentDet = new List<MillSentDet>();
        }

        public int MillSentId { get; set; }
        public int? JobIssId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public string ChlNo { get; set; }
        public string PChlNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public DateTime? eBillDt { get; set; }
        public string eBillNo { get; set; }
        /// <summary>
        /// RefFrom, RefNo and RefAccName are free-text references, kept apart from the numeric ids
        /// that follow.
        /// </summary>
        public string RefFrom { get; set; }
        public string RefNo { get; set; }
        public string RefAccName { get; set; }
        public int? ProdId { get; set; }
        public int? PurcID { get; set; }
        public int? PurcChlnDetId { get; set; }
        public int? PurcDetId { get; set; }
        /// <summary>
        /// MillRcvdDetID points from a sent batch to a received line, the opposite direction from
        /// MillRcvdDet.MillSentID. Nothing here keeps the two links consistent.
        /// </summary>
        public int? MillRcvdDetID { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public int? ItemId { get; set; }
        public int? TransportId { get; set; }
        public int? ProcessId { get; set; }
        public int? DesignId { get; set; }
        public int? LotId { get; set; }
        public int? GradeId { get; set; }
        public int? ScreenId { get; set; }
        public int? BookId { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        /// <summary>
        /// There are two measure sets: Pcs, Mtr and wt, and SPcs, Cut, SMtr and Swt. Note the
        /// lower-case wt and the Swt spelling when mapping by name.
        /// </summary>
        public double? Pcs { get; set; }
        public double? Mtr { get; set; }
        public double? wt { get; set; }
        public double? SPcs { get; set; }
        public double? Cut { get; set; }
        public double? SMtr { get; set; }
        public double? Swt { get; set; }
        public string Status { get; set; }
        public string Marka { get; set; }
        public string Type { get; set; }
        public int? LotNo { get; set; }
        public string LotChr { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// ItemRate, JobRate, PRate and Mrp are independent stored rates. RateApp and
        /// RateAppOnField are strings with no check here.
        /// </summary>
        public double? ItemRate { get; set; }
        public double? JobRate { get; set; }
        public double? PRate { get; set; }
        public double? Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Amt { get; set; }
        public double? RatePerUnit { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? Disc1Per { get; set; }
        public double? Disc1Amt { get; set; }
        public double? Disc2Per { get; set; }
        public double? Disc2Amt { get; set; }
        public double? VatPer { get; set; }
        public double? VatAmt { get; set; }
        public double? CessPer { get; set; }
        public double? CessAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        /// <summary>
        /// Unlike the line classes, this one stores F-prefixed tax percentages as well as amounts.
        /// </summary>
        public double? FSGstPer { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstPer { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstPer { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        /// <summary>
        /// Assort is a nullable int, while AssortCombine and AssortType are plain strings.
        /// PrevMillSentId names another MillSentMst by id only.
        /// </summary>
        public int? Assort { get; set; }
        public string AssortCombine { get; set; }
        public string AssortType { get; set; }
        public int? PrevMillSentId { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual JobIssMst.JobIssMst JobIss { get; set; }
        public virtual ICollection<MillSentDet> MillSentDet { get; set; }
    }
}
