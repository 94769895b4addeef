/*
 * Models one line of a fees record, sitting between FeesMst above it and its FeesSubDet lines
 * below, reached through the Fees and FeesSubDet navigations.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.FeesMst
{
    /// <summary>
    /// A line of FeesDet under FeesMst (FeesId); one property per declared column.
    /// </summary>
    public class FeesDet
    {
        /// <summary>
        /// FeesSubDet starts as an empty list, so sub-lines can be added before the line is saved
        /// and enumerated without a null check.
        /// </summary>
        public FeesDet()
        {
            FeesSubDet = new List<FeesSubDet>();
        }

        public int FeesDetId { get; set; }
        /// <summary>
        /// Non-nullable, unlike the parent ids on the design bank lines: a line always carries a
        /// FeesId, which is 0 until assigned.
        /// </summary>
        public int FeesId { get; set; }
        public int? SrNo { get; set; }
        public int? MainCourseDetId { get; set; }
        public int? StandardId { get; set; }
        public int? Months { get; set; }
        public int? Terms { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual FeesMst Fees { get; set; }
        public virtual ICollection<FeesSubDet> FeesSubDet { get; set; }
    }
}
