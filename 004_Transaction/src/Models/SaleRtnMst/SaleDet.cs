/*
 * Holds one sale line as a plain data object. It links to its SaleMst header and, optionally, to a
 * challan line and an order line, and carries item and lot ids, quantities, rates, and per-line
 * add, discount and tax percentages with their amounts. It also holds free-text substrings and
 * audit stamps. The constructor creates empty SaleRtnDet and SaleSubDet collections, while the
 * three single references start null. No member computes anything, so each amount holds only what
 * was assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleDet
    {
        
        public SaleDet()
        {
            this.SaleRtnDet = new List<SaleRtnDet>();
            this.SaleSubDet = new List<SaleSubDet>();
        }

        public int SaleDetId { get; set; }
        /// <summary>
        /// The one required foreign key here, a non-nullable int that is 0 by default. Nothing in
        /// this class keeps it in step with the Sale reference below, so a mismatch between the two
        /// goes undetected here.
        /// </summary>
        public int SaleId { get; set; }
        public Nullable<int> SaleOrdDetId { get; set; }
        /// <summary>
        /// SaleChlnId and SaleChlnDetId are independent nullable ids. Only SaleChlnDetId has a
        /// matching navigation property, so the challan header is reached through its id alone.
        /// </summary>
        public Nullable<int> SaleChlnId { get; set; }
        public Nullable<int> SaleChlnDetId { get; set; }
        public Nullable<int> EstimateSaleDetId { get; set; }
        public Nullable<int> AgPayRecDetId { get; set; }
        public Nullable<int> PurcSubDetId { get; set; }        
        public Nullable<System.DateTime> ExpDt { get; set; }      
        public Nullable<int> SrNo { get; set; }
        public string ChlStr { get; set; }
        public string PurInvNo { get; set; }
        public string PurName { get; set; }
        public string Adhat { get; set; }
        public Nullable<int> MillId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> DesignId { get; set; }
        public Nullable<int> PurcDetId { get; set; }
        public Nullable<int> PurSerialNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> GradeId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Cut { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Weight { get; set; }
        public Nullable<double> PRate { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public Nullable<int> RoomId { get; set; }
        public Nullable<int> RoomTypeId { get; set; }
        public Nullable<double> MstAmt { get; set; }        
        public Nullable<double> Days { get; set; }
        public Nullable<double> Amt { get; set; }              
        /// <summary>
        /// MstExtraAmt is a double?, but Extra and ExtraAmt are int?. Copying a fractional amount
        /// into ExtraAmt therefore needs an explicit cast that drops the fraction, e.g. 12.75
        /// becomes 12.
        /// </summary>
        public Nullable<double> MstExtraAmt { get; set; }
        public Nullable<int> Extra { get; set; }      
        public Nullable<int> ExtraAmt { get; set; }
        public Nullable<double> OtherChargeAmt { get; set; }
        
        /// <summary>
        /// Each charge comes as a Per/Amt pair, and the class never derives Amt from Per. A line
        /// with DiscPer 10 and Amt 500 keeps DiscAmt null until something sets it to 50.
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
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        public Nullable<double> RateDiff { get; set; }
        public Nullable<double> RateDiffAmt { get; set; }       
        public Nullable<double> SGstPer { get; set; }
        public Nullable<double> SGstAmt { get; set; }
        public Nullable<double> CGstPer { get; set; }
        public Nullable<double> CGstAmt { get; set; }
        public Nullable<double> IGstPer { get; set; }
        public Nullable<double> IGstAmt { get; set; }
        /// <summary>
        /// GAmt, VatGAmt, GstGAmt and the F-prefixed amounts are separate stored values, and no
        /// relation between them is enforced.
        /// </summary>
        public Nullable<double> GAmt { get; set; }
        public Nullable<double> VatGAmt { get; set; }
        public Nullable<double> GstGAmt { get; set; }
        public Nullable<double> FSGstAmt { get; set; }
        public Nullable<double> FCGstAmt { get; set; }
        public Nullable<double> FIGstAmt { get; set; }
        public Nullable<double> FGstGAmt { get; set; }
        public Nullable<double> Bale { get; set; }
        public Nullable<double> Fold { get; set; }
        
        public Nullable<System.DateTime> BillDt { get; set; }

        public string Marka { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Free strings that this class neither parses nor checks against Pcs, Qty or Weight.
        /// </summary>
        public string SubString { get; set; }
        public string PcsSubstring { get; set; }
        public string QtySubstring { get; set; }
        public string WtSubstring { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }



        /// <summary>
        /// These single references are null on a new instance, unlike the two collections below,
        /// which the constructor fills with empty lists.
        /// </summary>
        public virtual SaleMst Sale { get; set; }
        public virtual SaleChlnDet SaleChlnDet { get; set; }
        public virtual SaleOrdDet SaleOrdDet { get; set; }
        public virtual ICollection<SaleRtnDet> SaleRtnDet { get; set; }      
        public virtual ICollection<SaleSubDet> SaleSubDet { get; set; }
    }
}
