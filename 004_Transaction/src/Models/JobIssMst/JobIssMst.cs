/*
 * Holds a job issue header whose children are MillSentMst records rather than a Det line type, so
 * one job issue groups several mill-sent entries. The constructor starts that collection empty,
 * and each MillSentMst points back through its JobIssId and JobIss members. Apart from the
 * JobIssId key, every scalar is nullable or a string.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.JobIssMst
{
    /// <summary>
    /// Job issue header; the mill-sent entries under it are MillSentMst (GetTables: JobIssMst).
    /// </summary>
    public class JobIssMst
    {
        public JobIssMst()
        {
            // The type is written as MillSentMst.MillSentMst because the namespace
            // Transaction.Models.MillSentMst and the class share a name, so the bare name would
            // resolve to the namespace.
            MillSentMst = new List<MillSentMst.MillSentMst>();
        }

        public int JobIssId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public string ChlChr { get; set; }
        public int? ChlNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public DateTime? eBillDt { get; set; }
        public string eBillNo { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public int? TransportId { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDt { get; set; }
        public string Status { get; set; }
        public int? LotNo { get; set; }
        public string LotChr { get; set; }
        public string Remarks { get; set; }
        public int? PrevJobIssId { get; set; }
        public int? VehicleId { get; set; }
        public double? NetAmt { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<MillSentMst.MillSentMst> MillSentMst { get; set; }
    }
}
