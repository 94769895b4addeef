/*
 * Holds one detail line as plain properties, with links up to its header and to the order and
 * challan lines it may come from, plus a collection of sub-rows below it. Quantities, rates, tax
 * amounts and GAmt are set by the caller and stored as given, with nothing computed. The only
 * logic is the constructor creating an empty PurcSubDet list.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcMst
{
    public class PurcDet
    {
        public PurcDet()
        {
            // An empty list lets sub-rows be added right after construction; the public setter can
            // still replace it with null.
            PurcSubDet = new List<PurcSubDet>();
        }

        public int PurcDetId { get; set; }
        /// <summary>
        /// PurcId, like PurcDetId, is a non-nullable int, so every line carries a header key, 0
        /// until set. The source-line ids such as PurcOrdDetId and PurcChlnDetId are int? and stay
        /// null when the line has no such source.
        /// </summary>
        public int PurcId { get; set; }
        public int? PurcOrdDetId { get; set; }
        public int? PurcChlnDetId { get; set; }
        public int? MillRcvdDetId { get; set; }
        public int? SaleDetId { get; set; }
        /// <summary>
        /// ExpDt is a DateTime? while PExpDt and PkgDt are strings; nothing parses the strings or
        /// keeps them in step with ExpDt.
        /// </summary>
        public DateTime? ExpDt { get; set; }
        public string PExpDt { get; set; }
        public string PkgDt { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? MillId { get; set; }
        public int? AccId { get; set; }
        public int? ProcessId { get; set; }
        public int? FItemId { get; set; }
        public int? DesignID { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? Days { get; set; }
        public double? Month { get; set; }
        public int? GradeId { get; set; }
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        /// <summary>
        /// Ctns is an int?, while Pcs, Qty, Mtr and the other measures are double? and accept
        /// fractions.
        /// </summary>
        public int? Ctns { get; set; }
        public double? Qty { get; set; }
        public double? Mtr { get; set; }
        /// <summary>
        /// Weight and Wt are separate fields and neither mirrors the other.
        /// </summary>
        public double? Weight { get; set; }
        public double? Wt { get; set; }
        public double? Fold { get; set; }
        public double? Bale { get; set; }
        public string Marka { get; set; }
        /// <summary>
        /// The F, P, D, S and Sm groups are independent sets of pieces, metres and weight, and the
        /// class keeps no sum or difference among them.
        /// </summary>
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
        public double? DAmt { get; set; }
        public double? SPcs { get; set; }
        public double? SMtr { get; set; }
        public double? SWt { get; set; }
        public double? SAmt { get; set; }
        public double? SmPcs { get; set; }
        public double? SmMtr { get; set; }
        public double? SmWt { get; set; }
        public double? SmAmt { get; set; }
        /// <summary>
        /// The rates sit beside Amt with no formula linking them, so Amt is not recomputed when
        /// Pcs, Mtr or Rate changes.
        /// </summary>
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public double? RRate { get; set; }
        public double? SaleRate { get; set; }
        public double? MstRate { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public double? Amt { get; set; }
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
        public double? RateDiff { get; set; }
        public double? RateDiffAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        /// <summary>
        /// GAmt, VatGAmt, GstGAmt and the F-prefixed tax amounts are separate stored totals;
        /// keeping them consistent with the per-tax amounts is the caller's job.
        /// </summary>
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Each navigation property is virtual so a derived proxy can override it. Each one sits
        /// beside its id field, and nothing here keeps the object and the id in step.
        /// </summary>
        public virtual PurcMst Purc { get; set; }
        public virtual PurcChlnMst.PurcChlnDet PurcChlnDet { get; set; }
        public virtual PurcOrdMst.PurcOrdDet PurcOrdDet { get; set; }
        public virtual ICollection<PurcSubDet> PurcSubDet { get; set; }
    }
}
