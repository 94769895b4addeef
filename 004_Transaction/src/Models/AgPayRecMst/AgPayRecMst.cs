/*
 * Holds the header of an agency payment or receipt with its bill lines; AgPayRecMstDataAccessLayer
 * adds, updates, loads and deletes it together with those lines through AgPayRecMstContext.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.AgPayRecMst
{
    /// <summary>
    /// Agency payment/receipt header; its lines are AgPayRecDet (GetTables: AgPayRecMst).
    /// </summary>
    public class AgPayRecMst
    {
        /// <summary>
        /// The line list starts empty, so lines can be added to a new header without a null check.
        /// </summary>
        public AgPayRecMst()
        {
            AgPayRecDet = new List<AgPayRecDet>();
        }

        /// <summary>
        /// Key (name minus Mst, plus Id, per TransactionContext); zero means unsaved, and
        /// DeleteAgPayRecMst returns at once for it.
        /// </summary>
        public int AgPayRecId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public string Mode { get; set; }
        public int? ChqBankId { get; set; }
        public int? AgentId { get; set; }
        public string Type { get; set; }
        public string TrnsNo { get; set; }
        public DateTime? ChqDt { get; set; }
        public double? Amt { get; set; }
        public double? AdjAmt { get; set; }
        public double? CommPer { get; set; }
        public double? CommAmt { get; set; }
        public double? SubAgentCommPer { get; set; }
        public double? SubAgentCommAmt { get; set; }
        public string PayRec { get; set; }
        public string Remarks { get; set; }
        public string CommAcEffect { get; set; }
        public string CommOnBasic { get; set; }
        public double? TGstAmt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// AddAgPayRecMst's Add tracks every line reachable here, so they are inserted with the
        /// header in one SaveChanges.
        /// </summary>
        public virtual ICollection<AgPayRecDet> AgPayRecDet { get; set; }
    }
}
