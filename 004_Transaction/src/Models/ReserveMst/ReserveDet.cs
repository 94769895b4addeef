/*
 * Holds one booked-room line under a ReserveMst, plus its own ReserveSubDet children, forming the
 * middle of a three-level header, line and sub-line tree. Every amount is stored, not computed.
 * The constructor makes the child collection ready for Add.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.ReserveMst
{
    /// <summary>
    /// One booked room of a booking (GetTables: ReserveDet).
    /// </summary>
    public class ReserveDet
    {
        /// <summary>
        /// Creates ReserveSubDet as an empty list, so a line with no sub-lines reports Count 0
        /// instead of null.
        /// </summary>
        public ReserveDet()
        {
            ReserveSubDet = new List<ReserveSubDet>();
        }

        public int ReserveDetId { get; set; }
        public int? ReserveId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public int? RoomId { get; set; }
        public int? RoomTypeId { get; set; }
        public double? MstAmt { get; set; }
        public double? Days { get; set; }
        /// <summary>
        /// Amt is not derived from MstAmt and Days: with MstAmt 1000 and Days 2 it holds whatever
        /// was assigned, not 2000.
        /// </summary>
        public double? Amt { get; set; }
        public double? MstExtraAmt { get; set; }
        public int? Extra { get; set; }
        /// <summary>
        /// Extra and ExtraAmt are int? while MstExtraAmt is double?, so assigning a double here
        /// needs an explicit cast, which drops the fraction (149.99 becomes 149).
        /// </summary>
        public int? ExtraAmt { get; set; }
        public double? DiscPerc { get; set; }
        public double? DiscAmt { get; set; }
        public double? TaxPerc { get; set; }
        public double? TaxAmt { get; set; }
        public double? OtherCharge { get; set; }
        public double? GAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ReserveMst Reserve { get; set; }
        public virtual ICollection<ReserveSubDet> ReserveSubDet { get; set; }
    }
}
