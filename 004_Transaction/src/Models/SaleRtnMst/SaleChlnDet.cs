/*
 * Represents one line of a sale challan. It records the item, lot, design and grade the line
 * refers to, and its quantities (pieces, cut, quantity, weight, bale, fold). It also holds the
 * rate, the amount, and each add, discount and tax slice as a percent and amount pair. It links
 * back to its header through SaleChlnId and the SaleChln reference, optionally to an order line
 * through SaleOrdDetId and SaleOrdDet, and forward to the SaleDet rows. No amount is computed
 * here, so percents and amounts agree only if the caller keeps them so.
 */
namespace Transaction.Models.SaleRtnMst
{
    using System;
    using System.Collections.Generic;
    
    public class SaleChlnDet
    {
        /// <summary>
        /// Begins with an empty SaleDet list so a fresh line can collect its SaleDet rows without a
        /// null check.
        /// </summary>
        public SaleChlnDet()
        {
            this.SaleDet = new List<SaleDet>();
        }
    
        public int SaleChlnDetId { get; set; }
        /// <summary>
        /// Not nullable, unlike the other ids, so every line carries a header key; it reads 0 until
        /// assigned.
        /// </summary>
        public int SaleChlnId { get; set; }
        public Nullable<int> SaleOrdDetId { get; set; }
        public Nullable<int> PurcChlnDetId { get; set; }
        public Nullable<int> MillRcvdDetId { get; set; }
        public Nullable<System.DateTime> ExpDt { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> PartyItemDetId { get; set; }
        public Nullable<int> GradeId { get; set; }
        public Nullable<int> DesignId { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Cut { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Weight { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        public string ChlNo { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public Nullable<double> Amount { get; set; }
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
        /// <summary>
        /// These F-prefixed GST fields sit beside the plain SGst, CGst, IGst and GstGAmt fields
        /// that share their stems; nothing in this class ties one set to the other.
        /// </summary>
        public Nullable<double> FSGstAmt { get; set; }
        public Nullable<double> FCGstAmt { get; set; }
        public Nullable<double> FIGstAmt { get; set; }
        public Nullable<double> FGstGAmt { get; set; }
        public Nullable<double> Bale { get; set; }
        public Nullable<double> Fold { get; set; }
        public string Marka { get; set; }
        public string Remarks { get; set; }
        public string PcsSubstring { get; set; }
        public string QtySubstring { get; set; }
        public string WtSubstring { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
    
        public virtual SaleChlnMst SaleChln { get; set; }
        public virtual SaleOrdDet SaleOrdDet { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
    }
}
