/*
 * Models the top of a three-level fees record: FeesMst owns FeesDet lines, and each FeesDet owns
 * FeesSubDet lines. This class creates only the first level's list; each FeesDet creates its own
 * empty FeesSubDet list.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.FeesMst
{
    /// <summary>
    /// A fees batch row of FeesMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class FeesMst
    {
        public FeesMst()
        {
            // Starts empty, so a new record can take lines with Add at once.
            FeesDet = new List<FeesDet>();
        }

        public int FeesId { get; set; }
        public string FeesName { get; set; }
        public int? MainCourseId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// FDate and TDate are independent nullable dates; this class does not require FDate to
        /// come before TDate.
        /// </summary>
        public DateTime? FDate { get; set; }
        public DateTime? TDate { get; set; }
        public DateTime? AppliedDate { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<FeesDet> FeesDet { get; set; }
    }
}
