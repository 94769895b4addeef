/*
 * Holds one order detail row under a SaleOrdMst, reached through SaleOrd. It carries item, lot and
 * grade references, measures, rates, discount and tax amounts, a status and audit fields. Two
 * collections hang off it. SaleChlnDet holds rows whose SaleOrdDetId and SaleOrdDet reference
 * point back to an order row; the other collection holds SaleDet rows.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleOrdMst
{
    public class SaleOrdDet
    {

        public SaleOrdDet()
        {
            // Both collections start empty so a new order row can gather later rows without null
            // checks. Code in this namespace writes the other types with their namespace prefixes,
            // SaleChlnMst and SaleMst.
            SaleChlnDet = new List<SaleChlnMst.SaleChlnDet>();
            SaleDet = new List<SaleMst.SaleDet>();
        }

        public int SaleOrdDetId { get; set; }
        public int SaleOrdId { get; set; }
        public int? ItemId { get; set; }
        public int? LotId { get; set; }
        public int? GradeId { get; set; }
        public int? ScreenId { get; set; }
        public int? SrNo { get; set; }
        public DateTime? ExpDt { get; set; }
        /// <summary>
        /// Pcs is int? here, unlike the double? Pcs on SaleChlnDet and SaleSubDet, so fractional
        /// pieces cannot be stored on an order row.
        /// </summary>
        public int? Pcs { get; set; }
        public double? Cut { get; set; }
        public double? Qty { get; set; }
        public double? Weight { get; set; }
        public double? Bale { get; set; }
        public double? Fold { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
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
        public string Remarks { get; set; }
        /// <summary>
        /// Status is a free string; no set of allowed values is checked here.
        /// </summary>
        public string Status { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
        // Columns GetTables declares for SaleOrdDet that this copy lacked.
        public int? SaleInqDetId { get; set; }
        /// <summary>
        /// These are string forms kept beside the DateTime? ExpDt, as on SaleChlnDet, with no
        /// parsing here.
        /// </summary>
        public string PExpDt { get; set; }
        public string PkgDt { get; set; }
        public DateTime? DispDate { get; set; }
        public double? MstRate { get; set; }
        public virtual SaleOrdMst SaleOrd { get; set; }
        public virtual ICollection<SaleChlnMst.SaleChlnDet> SaleChlnDet { get; set; }
        public virtual ICollection<SaleMst.SaleDet> SaleDet { get; set; }




    }
}
