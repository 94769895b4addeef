/*
 * Holds one line row under a SaleOrdMst header: item, lot, grade and screen ids, quantity and
 * measure fields, rate, per-line charge and tax pairs, audit fields, and links to the parent
 * header and to SaleChlnDet and SaleDet rows. SaleOrdId and the SaleOrd reference both name the
 * parent and are kept as two separate members, so code that moves a line must update both.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleOrdDet
    {
        /// <summary>
        /// Starting both collections as empty lists lets a new object take added rows without a
        /// null check; only a later setter call can put null back.
        /// </summary>
        public SaleOrdDet()
        {
            this.SaleChlnDet = new List<SaleChlnDet>();
            this.SaleDet = new List<SaleDet>();
        }

        /// <summary>
        /// Both ids are plain int, so a newly built object reads 0 in each until one is assigned.
        /// </summary>
        public int SaleOrdDetId { get; set; }
        public int SaleOrdId { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> GradeId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<System.DateTime> ExpDt { get; set; }
        public Nullable<int> Pcs { get; set; }
        public Nullable<double> Cut { get; set; }
        /// <summary>
        /// Numeric fields are nullable, so null means unset and differs from 0; lifted arithmetic
        /// carries null through, e.g. Qty 10 times a null Rate gives null, not 0.
        /// </summary>
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Weight { get; set; }
        public Nullable<double> Bale { get; set; }
        public Nullable<double> Fold { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public Nullable<double> Amount { get; set; }
        /// <summary>
        /// Each Per value sits beside its Amt value, and nothing in this class computes one from
        /// the other, so code that changes one must also set the other.
        /// </summary>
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
        public string Remarks { get; set; }
        public string Status { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
    
        /// <summary>
        /// Virtual, so a subclass may override it; the parent's SaleOrdDet collection should hold
        /// this same object.
        /// </summary>
        public virtual SaleOrdMst SaleOrd { get; set; }
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
        public virtual ICollection<SaleDet> SaleDet { get; set; }
    }
}
