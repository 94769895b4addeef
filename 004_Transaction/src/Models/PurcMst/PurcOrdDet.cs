/*
 * Holds one line of a purchase order, with the same kind of quantity, rate, add, discount, tax and
 * audit fields as a challan line, plus a Status string and an optional PurcInqDetId key. It sits
 * between a PurcOrdMst header, reached through PurcOrd, and the downstream lines that point back
 * to it. Those are the challan lines and the purchase lines, each held in a collection. No values
 * are derived in the class, so amounts and their percentages stay exactly as stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Transaction.Models.PurcChlnMst;

namespace Transaction.Models.PurcOrdMst
{
    public class PurcOrdDet
    {
        public int PurcOrdDetId { get; set; }
        public int PurcOrdId { get; set; }
        public int? ItemId { get; set; }
        public int? ScreenId { get; set; }
        public int? LotId { get; set; }
        public int? GradeId { get; set; }
        public int? SrNo { get; set; }
        /// <summary>
        /// Pcs is int? here while PurcChlnDet.Pcs is double?, so moving a count from a challan line
        /// into an order line needs an explicit conversion.
        /// </summary>
        public int? Pcs { get; set; }
        public double? Cut { get; set; }
        public DateTime? ExpDt { get; set; }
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
        public string Status { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
        // Columns GetTables declares for PurcOrdDet that this copy lacked.
        public int? PurcInqDetId { get; set; }
        public string PExpDt { get; set; }
        public string PkgDt { get; set; }
        public DateTime? DispDate { get; set; }
        public double? MstRate { get; set; }

        public virtual PurcOrdMst PurcOrd { get; set; }
        public virtual ICollection<PurcChlnDet> PurcChlnDet { get; set; }
        /// <summary>
        /// The name is written qualified because this class lives in the PurcOrdMst namespace, and
        /// the PurcMst prefix resolves to the Transaction.Models.PurcMst namespace.
        /// </summary>
        public virtual ICollection<PurcMst.PurcDet> PurcDet { get; set; }

        /// <summary>
        /// Starts both collections as empty lists, so code can add or count downstream lines
        /// without a null check. A setter can still replace either list.
        /// </summary>
        public PurcOrdDet()
        {
            PurcChlnDet = new List<PurcChlnDet>();
            PurcDet = new List<PurcMst.PurcDet>();
        }
    }
}
