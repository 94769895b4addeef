/*
 * Holds one detail row under a SaleChlnMst header. It has a required SaleChlnId, optional ids
 * pointing back to an order detail, a purchase detail or a mill receipt detail, item references,
 * measures, rates, per-row discount and tax amounts, and audit fields. The parent header is
 * reachable through SaleChln, the optional source order row through SaleOrdDet, and the row's own
 * SaleChlnSubDet rows hang below it. No amount is computed here; each holds what the caller
 * assigns.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleChlnMst
{
    public class SaleChlnDet
    {

        public SaleChlnDet()
        {
            // The collection starts as an empty list, so sub rows can be added to a new detail
            // without a null check. The public setter can still replace it, including with null.
            SaleChlnSubDet = new List<SaleChlnSubDet>();
        }


        public int SaleChlnDetId { get; set; }
        /// <summary>
        /// This id is not nullable, so a detail built without setting it holds 0 rather than null.
        /// </summary>
        public int SaleChlnId { get; set; }
        public int? SaleOrdDetId { get; set; }
        public int? PurcChlnDetId { get; set; }
        public int? MillRcvdDetId { get; set; }
        public DateTime? ExpDt { get; set; }
        /// <summary>
        /// PExpDt and PkgDt are plain strings next to the DateTime? ExpDt, so no date parsing or
        /// validation happens on them.
        /// </summary>
        public string PExpDt { get; set; }
        public string PkgDt { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? PartyItemDetId { get; set; }
        public int? GradeId { get; set; }
        public int? DesignId { get; set; }
        /// <summary>
        /// Pcs is double? here but int? on SaleOrdDet. Copying from an order row widens implicitly,
        /// while copying back needs an explicit cast that drops any fraction, e.g. 2.5 becomes 2.
        /// </summary>
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public double? MstRate { get; set; }
        /// <summary>
        /// ChlNo is a string here, whereas SaleChlnMst.ChlNo is int?, so filling it from the header
        /// needs a conversion, e.g. 42 to "42".
        /// </summary>
        public string ChlNo{ get; set; }

        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Amount { get; set; }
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
        public double? FSGstAmt { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public double? Bale { get; set; }
        public double? Fold { get; set; }
        public string Marka { get; set; }
        public string Remarks { get; set; }
        public string PcsSubstring { get; set; }
        public string QtySubstring { get; set; }
        public string WtSubstring { get; set; }


        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleOrdMst.SaleOrdDet SaleOrdDet { get; set; }
        public virtual ICollection<SaleChlnSubDet> SaleChlnSubDet { get; set; }


    }
}
