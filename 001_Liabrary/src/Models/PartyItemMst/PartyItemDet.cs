/*
 * Defines a detail line under a PartyItemMst row, with AgentId, ItemId, AccId and a CommPerc
 * value, plus a virtual link to the parent.
 */
using System;

namespace Liabrary.Models.PartyItemMst
{
    /// <summary>
    /// A line of PartyItemDet under PartyItemMst (PartyItemId); one property per declared column.
    /// </summary>
    public class PartyItemDet
    {
        public int PartyItemDetId { get; set; }
        /// <summary>
        /// This parent key is non-nullable, so an unset line reads 0, not null. It is set
        /// separately from the PartyItem reference.
        /// </summary>
        public int PartyItemId { get; set; }
        public int? AgentId { get; set; }
        public int? ItemId { get; set; }
        public int? AccId { get; set; }
        /// <summary>
        /// A nullable double stored as given, with no range such as 0 to 100 enforced here.
        /// </summary>
        public double? CommPerc { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual PartyItemMst PartyItem { get; set; }
    }
}
