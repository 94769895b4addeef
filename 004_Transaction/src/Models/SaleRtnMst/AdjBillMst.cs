/*
 * Holds one adjustment-bill record for a sale return as a flat set of nullable properties, plus
 * the SaleRtnAdjDet rows that belong to it. Most money fields come in pairs: a plain one and one
 * ending in USD. This lets each figure be kept in both currencies, next to ExRate, CurrencyId and
 * CurrencyRate. Apart from the constructor, no member holds logic, so every total and balance is
 * whatever the caller assigns.
 */
namespace Transaction.Models.SaleRtnMst
{
    using System;
    using System.Collections.Generic;
    
    public class AdjBillMst
    {
        /// <summary>
        /// Starts the child collection as an empty list so a new bill can take SaleRtnAdjDet rows
        /// at once, without a null check. A caller that later assigns null to SaleRtnAdjDet loses
        /// that guarantee.
        /// </summary>
        public AdjBillMst()
        {
            this.SaleRtnAdjDet = new List<SaleRtnAdjDet>();
        }
    
        /// <summary>
        /// AdjBillId is the only property of a value type here that is not nullable, so on a new
        /// object it reads 0 until it is set.
        /// </summary>
        public int AdjBillId { get; set; }
        public Nullable<int> RecordId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string Mode { get; set; }
        public Nullable<int> VouNo { get; set; }
        public string VouChr { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<double> DrAcId { get; set; }
        public Nullable<double> CrAcId { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<double> PrevRecAmt { get; set; }
        public Nullable<double> PrevTotAdd { get; set; }
        public Nullable<double> PrevTotLess { get; set; }
        public Nullable<double> PrevReturnAmt { get; set; }
        public Nullable<double> RecAmt { get; set; }
        public Nullable<double> BalAmt { get; set; }
        public Nullable<double> TGAmt { get; set; }
        public Nullable<double> AmountUSD { get; set; }
        public Nullable<double> PrevRecAmtUSD { get; set; }
        public Nullable<double> PrevTotAddUSD { get; set; }
        public Nullable<double> PrevTotLessUSD { get; set; }
        public Nullable<double> PrevReturnAmtUSD { get; set; }
        public Nullable<double> RecAmtUSD { get; set; }
        public Nullable<double> BalAmtUSD { get; set; }
        public Nullable<double> TGAmtUSD { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Mtr { get; set; }
        public Nullable<double> Wt { get; set; }
        public Nullable<double> Cheese { get; set; }
        public Nullable<double> TdsAmt { get; set; }
        public Nullable<int> ItemId { get; set; }
        public string BillNoChr { get; set; }
        public string Remarks { get; set; }
        public string Status { get; set; }
        public string cType { get; set; }
        public string FormName { get; set; }
        public Nullable<double> AcEfctTotAdd { get; set; }
        public Nullable<double> AcEfctTotLess { get; set; }
        public Nullable<double> TotAdd { get; set; }
        public Nullable<double> TotLess { get; set; }
        public Nullable<double> AcEfctTotAddUSD { get; set; }
        public Nullable<double> AcEfctTotLessUSD { get; set; }
        public Nullable<double> TotAddUSD { get; set; }
        public Nullable<double> TotLessUSD { get; set; }
        public Nullable<double> ReturnAmtUSD { get; set; }
        public Nullable<double> ExRate { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> ReturnAmt { get; set; }
    
        /// <summary>
        /// Declared virtual, so a derived type can override its getter and setter; the constructor
        /// is what gives it its starting empty list.
        /// </summary>
        public virtual ICollection<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
    }
}
