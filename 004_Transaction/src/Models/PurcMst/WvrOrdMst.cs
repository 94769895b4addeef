/*
 * Holds a weaver order header that carries its item, quantity, rate and amounts directly rather
 * than through detail lines. It also records transport, a Status string and a PrevWvrOrdId link by
 * id. Purchases that refer to this order are gathered in the PurcMst collection. Nothing is
 * computed here, so Amount, VatavAmt, LessAmt, AddAmt and NetAmt stay as stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction.Models.WvrOrdMst
{
    public class WvrOrdMst
    {
        public int WvrOrdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string SerialChr { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public string RefNo { get; set; }
        public int? AcGrpId { get; set; }
        public int? AgentId { get; set; }
        public int? ItemId { get; set; }
        public double? Pcs { get; set; }
        public double? Mtr { get; set; }
        public double? Wt { get; set; }
        public string Rateapp { get; set; }
        public string RateAppOnField { get; set; }
        public double? Rate { get; set; }
        public double? Mrp { get; set; }
        public double? Amount { get; set; }
        public double? Vatav { get; set; }
        public double? VatavAmt { get; set; }
        public double? Freight { get; set; }
        public double? LessPer { get; set; }
        public double? LessAmt { get; set; }
        public double? AddPer { get; set; }
        public double? AddAmt { get; set; }
        public double? NetAmt { get; set; }
        public int? TransportId { get; set; }
        public string Remarks { get; set; }
        public int? PrevWvrOrdId { get; set; }
        public string Status { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
        /// <summary>
        /// The type is written as PurcMst.PurcMst because the element is the PurcMst class inside
        /// the Transaction.Models.PurcMst namespace, which shares its name.
        /// </summary>
        public virtual ICollection<PurcMst.PurcMst> PurcMst { get; set; }

        /// <summary>
        /// Starts the collection empty, so linked purchases can be added or counted without a null
        /// check.
        /// </summary>
        public WvrOrdMst()
        {
            PurcMst = new List<PurcMst.PurcMst>();
        }
    }
}
