/*
 * Defines one pass record with serial fields and links to cash, account, branch, city and several
 * lookup ids. It also holds a visitor's name, contact and company details, in and out times, a
 * photo, and rate and amount figures. Every property is a plain auto-property with no checks.
 */
using System;

namespace Liabrary.Models.PassMst
{
    /// <summary>
    /// A pass row of PassMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class PassMst
    {
        public int PassId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public int? CashId { get; set; }
        public int? AccId { get; set; }
        public int? BranchId { get; set; }
        public int? CityId { get; set; }
        public int? Age { get; set; }
        public int? RecTypeId { get; set; }
        public int? TithiId { get; set; }
        public int? SamvatId { get; set; }
        public int? Person { get; set; }
        public double? Rate { get; set; }
        public double? AddRate { get; set; }
        /// <summary>
        /// NetAmt is stored as given, and the class never computes it from Rate, AddRate or Person,
        /// so these values can disagree.
        /// </summary>
        public double? NetAmt { get; set; }
        public string SinglePrint { get; set; }
        public string VisitorName { get; set; }
        public string ContactNo { get; set; }
        public string CompName { get; set; }
        public string DeptName { get; set; }
        public string ContactPerson { get; set; }
        /// <summary>
        /// Intime and Outtime are independent nullable values, so an Outtime before Intime, or an
        /// Outtime with no Intime, is not rejected.
        /// </summary>
        public DateTime? Intime { get; set; }
        public DateTime? Outtime { get; set; }
        public string VisitorDocNo { get; set; }
        /// <summary>
        /// The property holds the array reference it is given, so later changes to that array show
        /// through this object.
        /// </summary>
        public byte[] Photo { get; set; }
        /// <summary>
        /// Status, Mode and SinglePrint are free strings with no fixed set of values in this class.
        /// </summary>
        public string Status { get; set; }
        public string Mode { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
