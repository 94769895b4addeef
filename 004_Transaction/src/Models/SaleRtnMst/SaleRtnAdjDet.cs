/*
 * Holds one SaleRtnAdjDet row: an AdjAmt set against a SaleMst.SaleMst row, an AdjBillMst row, or
 * both, under a SaleRtnMst. SaleRtnId is non-nullable, so every row needs a parent header, while
 * SaleId and AdjBillId may be null.
 */
using System;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleRtnAdjDet
    {
        public int SaleRtnAdjDetId { get; set; }
        public int SaleRtnId { get; set; }
        public Nullable<int> SaleId { get; set; }
        public Nullable<int> AdjBillId { get; set; }
        public Nullable<double> AdjAmt { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }
    
        public virtual AdjBillMst AdjBill { get; set; }
        public virtual SaleMst.SaleMst Sale { get; set; }
        public virtual SaleRtnMst SaleRtn { get; set; }
    }
}
