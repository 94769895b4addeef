/*
 * Maps one cash/bank voucher row of BankMst and owns its lines through the BankDet collection,
 * whose BankId and Bank members point back here. Amounts come in plain and USD pairs beside
 * ExRate, CurrencyId and CurrencyRate, and nothing here converts between them.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.BankMst
{
    /// <summary>
    /// A cash/bank voucher row of BankMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class BankMst
    {
        /// <summary>
        /// Starting with an empty list lets a new voucher take lines at once and lets code
        /// enumerate BankDet without a null check, until null is assigned through the public
        /// setter.
        /// </summary>
        public BankMst()
        {
            BankDet = new List<BankDet>();
        }

        public int BankId { get; set; }
        public int? SlipId { get; set; }
        public int? RecordId { get; set; }
        public string WebCode { get; set; }
        public string WebChr { get; set; }
        public int? WebRcptId { get; set; }
        public int? Voucher { get; set; }
        public string VoucherChr { get; set; }
        public string Entry { get; set; }
        public string Mode { get; set; }
        /// <summary>
        /// A text column, not the AdjBill navigation that BankDet carries under the same name.
        /// </summary>
        public string AdjBill { get; set; }
        public string BillType { get; set; }
        public DateTime? Date { get; set; }
        public int? SlipNo { get; set; }
        public int? BookId { get; set; }
        public int? AreaId { get; set; }
        public int? AccId { get; set; }
        public int? CostProId { get; set; }
        public string RndOff { get; set; }
        public string AcEffect { get; set; }
        public string ChqName { get; set; }
        public int? ChqBankId { get; set; }
        public int? ChqNo { get; set; }
        public DateTime? ChqDate { get; set; }
        public DateTime? ClrDate { get; set; }
        public double? ExRate { get; set; }
        /// <summary>
        /// Nothing in this class keeps UnAdjAmt equal to Amount less AdjAmt, so each value is
        /// stored as given.
        /// </summary>
        public double? Amount { get; set; }
        public double? AdjAmt { get; set; }
        public double? UnAdjAmt { get; set; }
        public double? AmountUSD { get; set; }
        public double? AdjAmtUSD { get; set; }
        public double? UnAdjAmtUSD { get; set; }
        public double? SlipTotAmtUSD { get; set; }
        public double? SlipTotAmt { get; set; }
        public string AdjBills { get; set; }
        public string Remarks { get; set; }
        public int? RtnFromBankId { get; set; }
        public double? RtnCharge { get; set; }
        public int? SrNo { get; set; }
        public int? ChqRtnId { get; set; }
        public int? BranchId { get; set; }
        public int? RcptId { get; set; }
        public int? CurrencyId { get; set; }
        public double? CurrencyRate { get; set; }
        public string Multi { get; set; }
        public string ReconcilePrevYr { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Virtual, so an ORM that supports lazy loading can fill it on first access.
        /// </summary>
        public virtual ICollection<BankDet> BankDet { get; set; }
    }
}
