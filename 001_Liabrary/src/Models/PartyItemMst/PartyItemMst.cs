/*
 * Defines a master row that ties item, book, account, standard, student and agent ids to a rate, a
 * cut, an optional date range and five discount fields. It owns a collection of PartyItemDet
 * lines. It only holds data, and no property is derived from another.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.PartyItemMst
{
    /// <summary>
    /// A party/item rate row of PartyItemMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class PartyItemMst
    {
        public PartyItemMst()
        {
            // Each new master gets an empty, non-null detail list, though a caller can still
            // replace it with null through the setter.
            PartyItemDet = new List<PartyItemDet>();
        }

        public int PartyItemId { get; set; }
        /// <summary>
        /// This is a nullable link to another PartyItemId, and the class does not check that it
        /// exists or differs from this row's own id.
        /// </summary>
        public int? PrevPartyItemId { get; set; }
        public int? SerialNo { get; set; }
        public string SerialChr { get; set; }
        public DateTime? SerialDt { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public int? ItemId { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? StandardId { get; set; }
        public int? StudentId { get; set; }
        public int? AgentId { get; set; }
        /// <summary>
        /// SDate and EDate are both optional and are not compared, so an EDate earlier than SDate
        /// is accepted.
        /// </summary>
        public DateTime? SDate { get; set; }
        public DateTime? EDate { get; set; }
        public double? SRate { get; set; }
        public double? Cut { get; set; }
        /// <summary>
        /// DiscPer through DiscPer4 are five independent fields, and this class neither adds nor
        /// compounds them.
        /// </summary>
        public double? DiscPer { get; set; }
        public double? DiscPer1 { get; set; }
        public double? DiscPer2 { get; set; }
        public double? DiscPer3 { get; set; }
        public double? DiscPer4 { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Virtual, so a derived type may override how the lines are reached.
        /// </summary>
        public virtual ICollection<PartyItemDet> PartyItemDet { get; set; }
    }
}
