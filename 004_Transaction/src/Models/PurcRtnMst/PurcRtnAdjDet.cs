/*
 * Holds one link row tying a PurcRtnMst, through the non-nullable PurcRtnId and the PurcRtn
 * navigation, to optional PurcId, MillRcvdId and AdjBillId values with an AdjAmt. It has no logic,
 * and setting a key never updates the matching navigation or the reverse.
 */
using System;

namespace Transaction.Models.PurcRtnMst
{
   public class PurcRtnAdjDet
    {
       
        public int PurcRtnAdjDetId { get; set; }
        public int PurcRtnId { get; set; }
        public Nullable<int> PurcId { get; set; }
        public Nullable<int> MillRcvdId { get; set; }
        public Nullable<int> AdjBillId { get; set; }
        public Nullable<double> AdjAmt { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SaleRtnMst.AdjBillMst AdjBill { get; set; }
        public virtual PurcMst.PurcMst Purc { get; set; }
        public virtual PurcRtnMst PurcRtn { get; set; }
    }
}
