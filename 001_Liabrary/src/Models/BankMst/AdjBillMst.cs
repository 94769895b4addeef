/*
 * Maps one AdjBillMst row, the bill that BankDet.AdjBill points to. Most money figures come twice,
 * plain and with a USD suffix, beside ExRate, CurrencyId and CurrencyRate. Nothing here converts
 * one into the other, so both have to be written. BankDet reads BillNoChr, Date and Amount as
 * fallbacks for its BillNo, BillDate and BillAmt.
 */
using System;

namespace Liabrary.Models.BankMst
{
    /// <summary>
    /// The bill a BankDet line settles (AdjBillMst); one property per declared column.
    /// </summary>
    public class AdjBillMst
    {
        public int AdjBillId { get; set; }
        public int? RecordId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string Mode { get; set; }
        public int? VouNo { get; set; }
        public string VouChr { get; set; }
        public string AdjBillStatus { get; set; }
        public DateTime? Date { get; set; }
        public double? DrAcId { get; set; }
        public double? CrAcId { get; set; }
        public double? Amount { get; set; }
        /// <summary>
        /// The Prev* figures sit beside RecAmt and BalAmt as separate stored columns; no code here
        /// derives one from another.
        /// </summary>
        public double? PrevRecAmt { get; set; }
        public double? PrevTotAdd { get; set; }
        public double? PrevTotLess { get; set; }
        public double? PrevReturnAmt { get; set; }
        public double? RecAmt { get; set; }
        /// <summary>
        /// BankDet.NetOsAmt starts from this balance, adds back its line's AdjAmt, AcEfctTotLess
        /// and TotLess, and subtracts TotAdd, to get the outstanding before that line.
        /// </summary>
        public double? BalAmt { get; set; }
        public double? TGAmt { get; set; }
        public double? AmountUSD { get; set; }
        public double? PrevRecAmtUSD { get; set; }
        public double? PrevTotAddUSD { get; set; }
        public double? PrevTotLessUSD { get; set; }
        public double? PrevReturnAmtUSD { get; set; }
        public double? RecAmtUSD { get; set; }
        public double? BalAmtUSD { get; set; }
        public double? TGAmtUSD { get; set; }
        public double? Pcs { get; set; }
        public double? Qty { get; set; }
        public double? Mtr { get; set; }
        public double? Wt { get; set; }
        public double? Cheese { get; set; }
        public double? TdsAmt { get; set; }
        public int? ItemId { get; set; }
        public string BillNoChr { get; set; }
        public string Remarks { get; set; }
        public string Status { get; set; }
        public string cType { get; set; }
        public string FormName { get; set; }
        public double? AcEfctTotAdd { get; set; }
        public double? AcEfctTotLess { get; set; }
        public double? TotAdd { get; set; }
        public double? TotLess { get; set; }
        public double? AcEfctTotAddUSD { get; set; }
        public double? AcEfctTotLessUSD { get; set; }
        public double? TotAddUSD { get; set; }
        public double? TotLessUSD { get; set; }
        public double? ReturnAmtUSD { get; set; }
        /// <summary>
        /// Rates are nullable doubles, and nothing here falls back to a default when they are null.
        /// </summary>
        public double? ExRate { get; set; }
        public double? DiscPer { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public double? ReturnAmt { get; set; }
    }
}
