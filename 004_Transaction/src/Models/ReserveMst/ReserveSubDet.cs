/*
 * Holds one charge sub-line under a ReserveDet, with a ChargeDt date and an Amt. Nothing here adds
 * Amt into the parent line, so sub-line totals must be kept in step by other code.
 */
using System;

namespace Transaction.Models.ReserveMst
{
    /// <summary>
    /// Sub-line of a booked room (GetTables: ReserveSubDet).
    /// </summary>
    public class ReserveSubDet
    {
        public int ReserveSubDetId { get; set; }
        public int? ReserveDetId { get; set; }
        public int? SrNo { get; set; }
        public int? PackingId { get; set; }
        public DateTime? ChargeDt { get; set; }
        public double? Amt { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ReserveDet ReserveDet { get; set; }
    }
}
