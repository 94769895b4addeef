/*
 * Holds one SaleRtnDet line: item, purchase and packing details, several measure fields, rates and
 * amount, per-line charge and tax pairs, audit fields, and links to its SaleRtnMst header, a
 * SaleMst.SaleDet line and SaleRtnSubDet rows. SaleRtnId and SaleDetId each duplicate a reference
 * member, so the two of each pair must agree. The constructor starts the sub-row list empty.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleRtnDet
    {
        /// <summary>
        /// An empty list lets callers add SaleRtnSubDet rows to a new line without a null check.
        /// </summary>
        public SaleRtnDet()
        {
            this.SaleRtnSubDet = new List<SaleRtnSubDet>();
        }

        public int SaleRtnDetId { get; set; }
        public int SaleRtnId { get; set; }
        /// <summary>
        /// Nullable, so a line may stand without a linked SaleDet row; SaleRtnId, being plain int,
        /// reads 0 until set.
        /// </summary>
        public Nullable<int> SaleDetId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        /// <summary>
        /// ExpDt is a DateTime, but PExpDt and PkgDt are strings, so those text dates are neither
        /// parsed nor checked here.
        /// </summary>
        public Nullable<System.DateTime> ExpDt { get; set; }
        public string PExpDt { get; set; }
        public string PkgDt { get; set; }
        public string PurInvNo { get; set; }
        public string PurName { get; set; }
        public Nullable<int> MillId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> DesignId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> GradeId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        /// <summary>
        /// Pcs is double here but int in SaleOrdDet, so copying between them needs a conversion;
        /// Qty, Weight, Mtr and Wt are separate fields with no link between them.
        /// </summary>
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Cut { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Weight { get; set; }
        public Nullable<double> Mtr { get; set; }
        public Nullable<double> Wt { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Mrp { get; set; }
        /// <summary>
        /// MstRate is stored beside Rate; nothing here derives either from the other, or Amt from a
        /// rate times a quantity, so a null Rate leaves Amt untouched.
        /// </summary>
        public Nullable<double> MstRate { get; set; }
        public string RateApp { get; set; }
        public string RateAppOnField { get; set; }
        public Nullable<double> Amt { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        /// <summary>
        /// Each Per sits beside its Amt with no computation linking them, so code that changes one
        /// must also set the other.
        /// </summary>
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
        public string Remarks { get; set; }
        /// <summary>
        /// These strings are kept apart from Pcs, Qty and Wt; this class does not parse them into
        /// those numbers or check them against them.
        /// </summary>
        public string PcsSubstring { get; set; }
        public string QtySubstring { get; set; }
        public string WtSubstring { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleMst.SaleDet SaleDet { get; set; }
        public virtual SaleRtnMst SaleRtn { get; set; }
        public virtual ICollection<SaleRtnSubDet> SaleRtnSubDet { get; set; }
    }
}
