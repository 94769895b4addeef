/*
 * Maps one BankDet line of a BankMst voucher, with virtual navigations to its voucher (Bank) and
 * to the bill it settles (AdjBill). Fld1 to Fld5 repeat the add/less slots of AddLessMst, each
 * with an amount. Four [NotMapped] properties return a value set on the line when there is one and
 * otherwise fall back to AdjBill, giving null when neither is there.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Liabrary.Models.BankMst
{
    /// <summary>
    /// A line of BankDet under BankMst (BankId); one property per declared column.
    /// </summary>
    public class BankDet
    {
        public int BankDetId { get; set; }
        /// <summary>
        /// Non-nullable key of the owning BankMst row, the same voucher that Bank navigates to.
        /// </summary>
        public int BankId { get; set; }
        public string Entry { get; set; }
        public int? AdjBillId { get; set; }
        public int? BillId { get; set; }
        public int? BillAccId { get; set; }
        public double? AdjAmt { get; set; }
        public double? AdjAmtUSD { get; set; }
        public string Fld1Caption { get; set; }
        public double? Fld1Perc { get; set; }
        public string Fld1AdLsSign { get; set; }
        public double? Fld1Amount { get; set; }
        public int? Fld1AccId { get; set; }
        public string Fld1Formula { get; set; }
        public string Fld2Caption { get; set; }
        public double? Fld2Perc { get; set; }
        public string Fld2AdLsSign { get; set; }
        public double? Fld2Amount { get; set; }
        public int? Fld2AccId { get; set; }
        public string Fld2Formula { get; set; }
        public string Fld3Caption { get; set; }
        public double? Fld3Perc { get; set; }
        public string Fld3AdLsSign { get; set; }
        public double? Fld3Amount { get; set; }
        public int? Fld3AccId { get; set; }
        public string Fld3Formula { get; set; }
        public string Fld4Caption { get; set; }
        public double? Fld4Perc { get; set; }
        public string Fld4AdLsSign { get; set; }
        public double? Fld4Amount { get; set; }
        public int? Fld4AccId { get; set; }
        public string Fld4Formula { get; set; }
        public string Fld5Caption { get; set; }
        public double? Fld5Perc { get; set; }
        public string Fld5AdLsSign { get; set; }
        public double? Fld5Amount { get; set; }
        public int? Fld5AccId { get; set; }
        public string Fld5Formula { get; set; }
        public double? AcEfctTotAdd { get; set; }
        public double? AcEfctTotLess { get; set; }
        public double? TotAdd { get; set; }
        public double? TotLess { get; set; }
        public double? OrgTotAdd { get; set; }
        public double? OrgTotLess { get; set; }
        public double? ExRateDiff { get; set; }
        public string PEffect { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual BankMst Bank { get; set; }
        public virtual AdjBillMst AdjBill { get; set; }

        // The line's bill as its grid shows it: the pick puts the bill's number, date, amount and outstanding in the line's cells;
        // a saved line shown again reads them from its AdjBill, the outstanding as it stood before this line (kept once read, so an
        // AdjAmt edited afterwards does not move it).
        string cBillNo;
        /// <summary>
        /// These backing fields stay null until a setter runs, which is what sends each getter to
        /// AdjBill.
        /// </summary>
        DateTime? dBillDate;
        double? nBillAmt, nNetOsAmt;
        /// <summary>
        /// Setting BillNo back to null restores the fallback to AdjBill.BillNoChr, because ??
        /// treats the null field as unset. BillDate and BillAmt below work the same way with
        /// AdjBill.Date and AdjBill.Amount.
        /// </summary>
        [NotMapped]
        public string BillNo { get { return cBillNo ?? AdjBill?.BillNoChr; } set { cBillNo = value; } }
        [NotMapped]
        public DateTime? BillDate { get { return dBillDate ?? AdjBill?.Date; } set { dBillDate = value; } }
        [NotMapped]
        public double? BillAmt { get { return nBillAmt ?? AdjBill?.Amount; } set { nBillAmt = value; } }
        /// <summary>
        /// With BalAmt 700, AdjAmt 300, AcEfctTotLess 0, TotLess 20 and TotAdd 10, the first read
        /// gives 700 + 300 + 0 + 20 - 10 = 1010 and stores it. With no AdjBill the lifted sum is
        /// null, so nothing is cached and the next read computes again.
        /// </summary>
        [NotMapped]
        public double? NetOsAmt { get { return nNetOsAmt ?? (nNetOsAmt = AdjBill?.BalAmt + AdjAmt.ToDouble() + AcEfctTotLess.ToDouble() + TotLess.ToDouble() - TotAdd.ToDouble()); } set { nNetOsAmt = value; } }
    }
}
