/*
 * Holds one bill line of an agency payment or receipt, tied to its header through AgPayRecId and
 * AgPayRec, and to the sale bill it settles through SaleID and Sale.
 */
using System;

namespace Transaction.Models.AgPayRecMst
{
    /// <summary>
    /// One bill line of an agency payment/receipt (GetTables: AgPayRecDet).
    /// </summary>
    public class AgPayRecDet
    {
        /// <summary>
        /// TransactionContext keys the class on this (its own name plus Id); DeleteAgPayRecDet
        /// marks the line Deleted only when this is above zero, otherwise keeps it out of the save.
        /// </summary>
        public int AgPayRecDetId { get; set; }
        public int? AgPayRecId { get; set; }
        public int? SaleID { get; set; }
        public double? AdjAmt { get; set; }
        public double? DiscPer { get; set; }
        public double? DiscAmt { get; set; }
        public double? RDPer { get; set; }
        public double? RDAmt { get; set; }
        public double? GRAmt { get; set; }
        public double? BankCommAmt { get; set; }
        public double? AgentCommPer { get; set; }
        public double? AgentCommAmt { get; set; }
        public double? ClaimPer { get; set; }
        public double? ClaimAmt { get; set; }
        public double? VatavPer { get; set; }
        public double? VatavAmt { get; set; }
        public double? IntPer { get; set; }
        public double? IntAmt { get; set; }
        public double? GstPer { get; set; }
        public double? GstAmt { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual AgPayRecMst AgPayRec { get; set; }
        /// <summary>
        /// Loaded by ReferenceAgPayRecDet for one line and by GetAgPayRecMstData for every line.
        /// </summary>
        public virtual SaleMst.SaleMst Sale { get; set; }
    }
}
