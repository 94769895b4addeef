/*
 * Defines one sales channel row that links an account and an agent with a category, plus
 * UplnAgentId and UplnCategId. It covers an optional SDate to EDate range and has serial numbering
 * fields.
 */
using System;

namespace Liabrary.Models.SalesChannelMst
{
    /// <summary>
    /// A sales channel row of SalesChannelMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class SalesChannelMst
    {
        public int SalesChannelId { get; set; }
        public int? SerialNo { get; set; }
        public string SerialChr { get; set; }
        public DateTime? SerialDt { get; set; }
        /// <summary>
        /// Both range ends are nullable and unchecked, and nothing here requires SDate to come
        /// before EDate.
        /// </summary>
        public DateTime? SDate { get; set; }
        public DateTime? EDate { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public int? AccId { get; set; }
        public int? AgentId { get; set; }
        public int? CategoryId { get; set; }
        /// <summary>
        /// UplnAgentId and UplnCategId are plain nullable ints, and no link between them and
        /// AgentId or CategoryId is enforced.
        /// </summary>
        public int? UplnAgentId { get; set; }
        public int? UplnCategId { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
