/*
 * Holds one line of a PurcRtnMst as auto-properties: the non-nullable PurcRtnId and the PurcRtn
 * navigation tie it to its header, and a PurcRtnSubDet collection holds sub-rows. The constructor
 * only creates that empty list. Every amount is stored, not computed from Rate, Qty or the Per
 * fields, so changing a Per field leaves its Amt as it was.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.PurcRtnMst
{
   public class PurcRtnDet
    {
        /// <summary>
        /// Initializing the list lets a new line take sub-rows without a null check, though the
        /// setter can still replace it.
        /// </summary>
        public PurcRtnDet()
        {
            this.PurcRtnSubDet = new List<PurcRtnSubDet>();
        }
        public int PurcRtnDetId { get; set; }
        public int PurcRtnId { get; set; }
        public Nullable<int> PurcDetId { get; set; }
        public Nullable<int> MillRcvdDetId { get; set; }
        /// <summary>
        /// ExpDt is a DateTime? while PExpDt and PkgDt are strings. Nothing converts between them,
        /// so updating one leaves the others unchanged, and any date format is chosen by the
        /// caller.
        /// </summary>
        public Nullable<System.DateTime> ExpDt { get; set; }
        public string PExpDt { get; set; }
        public string PkgDt { get; set; }
        public Nullable<int> SrNo { get; set; }
        public string TakaChr { get; set; }
        public Nullable<int> TakaNo { get; set; }
        public Nullable<int> TakaDetId { get; set; }
        public Nullable<int> SaleDetId { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> MillId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> GradeId { get; set; }
        public Nullable<int> DesignId { get; set; }
        /// <summary>
        /// Quantities and money are Nullable&lt;double&gt;: with Qty = 5 and Rate = null, Qty *
        /// Rate is null rather than 0, so line values should be coalesced with ?? 0 before summing.
        /// </summary>
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Cut { get; set; }
        /// <summary>
        /// Ctns is an int count, so dividing it by another int truncates: 7 / 2 gives 3 unless one
        /// side is cast to double.
        /// </summary>
        public Nullable<int> Ctns { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Mtr { get; set; }
        public Nullable<double> Weight { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        public Nullable<double> MstRate { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public string Remarks { get; set; }
        public Nullable<double> Amt { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> DiscPer { get; set; }
        public Nullable<double> DiscAmt { get; set; }
        public Nullable<double> Disc1Per { get; set; }
        public Nullable<double> Disc1Amt { get; set; }
        public Nullable<double> Disc2Per { get; set; }
        public Nullable<double> Disc2Amt { get; set; }
        public Nullable<double> VatPer { get; set; }
        public Nullable<double> VatAmt { get; set; }
        public Nullable<double> CessPer { get; set; }
        public Nullable<double> CessAmt { get; set; }
        public Nullable<double> SGstPer { get; set; }
        public Nullable<double> SGstAmt { get; set; }
        public Nullable<double> CGstPer { get; set; }
        public Nullable<double> CGstAmt { get; set; }
        public Nullable<double> IGstPer { get; set; }
        public Nullable<double> IGstAmt { get; set; }
        public Nullable<double> GAmt { get; set; }
        public Nullable<double> VatGAmt { get; set; }
        public Nullable<double> GstGAmt { get; set; }
        public Nullable<double> FSGstAmt { get; set; }
        public Nullable<double> FCGstAmt { get; set; }
        public Nullable<double> FIGstAmt { get; set; }
        public Nullable<double> FGstGAmt { get; set; }
        public Nullable<double> Bale { get; set; }
        public Nullable<double> Fold { get; set; }
        public string Marka { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// PurcDetId and PurcDet are set independently. Assigning the navigation does not fill the
        /// key, nor the reverse, so both must be kept in step together.
        /// </summary>
        public virtual PurcMst.PurcDet PurcDet { get; set; }
        public virtual PurcRtnMst PurcRtn { get; set; }
        public virtual ICollection<PurcRtnSubDet> PurcRtnSubDet { get; set; }
    }
}
