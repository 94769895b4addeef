/*
 * Holds one line of a purchase challan as a plain property bag: identity and header keys, item
 * attributes, quantities, rate, the add, discount and tax pairs of percentage and amount, and
 * audit stamps. Nothing is computed here. Every amount is whatever the caller stored, so pairs
 * such as DiscPer and DiscAmt are not kept consistent by this class. The two navigation properties
 * tie the line to its header and, optionally, to the order line it came from.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Transaction.Models.PurcMst;

namespace Transaction.Models.PurcChlnMst
{
    public class PurcChlnDet
    {
        public int PurcChlnDetId { get; set; }
        /// <summary>
        /// This is non-nullable, so every line names a header, and an unset value reads as 0.
        /// </summary>
        public int PurcChlnId { get; set; }
        /// <summary>
        /// This is paired with the PurcOrdDet navigation below, and null means no order line stands
        /// behind this challan line.
        /// </summary>
        public int? PurcOrdDetId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? PartyItemDetId { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? DesignID { get; set; }
        public int? GradeId { get; set; }
        public DateTime? ExpDt { get; set; }
        /// <summary>
        /// PExpDt and PkgDt are plain strings kept beside the typed ExpDt, so no parsing or date
        /// check happens here.
        /// </summary>
        public string PExpDt { get; set; }
        public string PkgDt { get; set; }
        public double? Pcs { get; set; }
        public double? Cut { get; set; }
        public int? Ctns { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public double? MstRate { get; set; }
        public double? Bale { get; set; }
        public double? Fold { get; set; }
        public string RateApp { get; set; }
        public string Marka { get; set; }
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
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual PurcChlnMst PurcChln { get; set; }
        public virtual PurcOrdMst.PurcOrdDet PurcOrdDet { get; set; }
    }
}
