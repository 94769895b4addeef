/*
 * Models one insurance policy record as a flat row: company name, policy name and number, cover
 * dates, amount and deduction percentage, with optional links to an account and a vehicle.
 */
using System;

namespace Liabrary.Models.InsCompMst
{
    /// <summary>
    /// A insurance company policy row of InsCompMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class InsCompMst
    {
        public int InsCompId { get; set; }
        public string InsCompName { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Amount and DeductionPer are stored separately; no deducted value is computed or kept in
        /// step here.
        /// </summary>
        public double? Amount { get; set; }
        public double? DeductionPer { get; set; }
        public string PolicyName { get; set; }
        public string PolicyNo { get; set; }
        public int? AccId { get; set; }
        public string MobNo { get; set; }
        public int? VehicleId { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
