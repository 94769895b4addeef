/*
 * Models a design bank header that owns two sets of lines, DesignBankWpDet and DesignBankWfDet,
 * and each line points back through DesignBankId and its DesignBank navigation. The class holds
 * only data: values such as WtPerTaka, WeftWt, BeamWt and WtPer100Mtr are stored as assigned and
 * are never computed from one another here.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.DesignBankMst
{
    /// <summary>
    /// A design bank (loom design) with its warp and weft lines row of DesignBankMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class DesignBankMst
    {
        /// <summary>
        /// Both collections start as empty lists, so a new header can take lines with Add at once
        /// and can be enumerated without a null check.
        /// </summary>
        public DesignBankMst()
        {
            DesignBankWpDet = new List<DesignBankWpDet>();
            DesignBankWfDet = new List<DesignBankWfDet>();
        }

        /// <summary>
        /// A plain int, so it reads 0 on a new instance until a key value is assigned.
        /// </summary>
        public int DesignBankId { get; set; }
        public string DesignBankName { get; set; }
        public int? AccId { get; set; }
        public int? ItemId { get; set; }
        public int? DesignId { get; set; }
        public int? ColourId { get; set; }
        public int? BeamItemId { get; set; }
        public double? License { get; set; }
        public double? Pcs { get; set; }
        public double? Length { get; set; }
        public double? Panna { get; set; }
        public double? Width { get; set; }
        public double? Reed { get; set; }
        public double? Ends { get; set; }
        public double? WtPer100Mtr { get; set; }
        public double? Shortage { get; set; }
        public double? BeamWt { get; set; }
        public double? OilWt { get; set; }
        public double? WarpWtPerTaka { get; set; }
        public double? WtPerTaka { get; set; }
        public double? WeftWt { get; set; }
        public double? WeftPerMtr { get; set; }
        public string Status { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Virtual, so a derived type can override it; the list itself is the one the constructor
        /// created unless code replaces it.
        /// </summary>
        public virtual ICollection<DesignBankWpDet> DesignBankWpDet { get; set; }
        public virtual ICollection<DesignBankWfDet> DesignBankWfDet { get; set; }
    }
}
