/*
 * Holds one DesignBankWfDet line of a design bank: yarn item, colour, denier, ends, width, pick
 * and weights, with SrNo for its position and DesignBankId plus DesignBank linking it to its
 * header.
 */
using System;

namespace Liabrary.Models.DesignBankMst
{
    /// <summary>
    /// A line of DesignBankWfDet under DesignBankMst (DesignBankId); one property per declared column.
    /// </summary>
    public class DesignBankWfDet
    {
        public int DesignBankWfDetId { get; set; }
        public int? SrNo { get; set; }
        /// <summary>
        /// Nullable, unlike the int key, so a line can exist with no header id; it then reads null
        /// rather than 0.
        /// </summary>
        public int? DesignBankId { get; set; }
        public int? WfItemId { get; set; }
        public int? WfColourId { get; set; }
        public int? Denier { get; set; }
        public int? Ends { get; set; }
        public double? Width { get; set; }
        public double? Pick { get; set; }
        public double? Wt { get; set; }
        public double? Meter { get; set; }
        public double? ShortWt { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Points back to the owning header; it stays null until code assigns it or the context
        /// sets it while tracking both entities.
        /// </summary>
        public virtual DesignBankMst DesignBank { get; set; }
    }
}
