/*
 * Defines one detail row under a main course. It holds its own key, the parent's MainCourseId and
 * several nullable numeric fields, plus links to its parent object and to its own sub-detail rows.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.MainCourseMst
{
    /// <summary>
    /// A line of MainCourseDet under MainCourseMst (MainCourseId); one property per declared column.
    /// </summary>
    public class MainCourseDet
    {
        public MainCourseDet()
        {
            // Every new detail starts with an empty list, so sub-details can be added at once
            // without a null check.
            MainCourseSubDet = new List<MainCourseSubDet>();
        }

        public int MainCourseDetId { get; set; }
        public int MainCourseId { get; set; }
        public int? SrNo { get; set; }
        public int? StandardId { get; set; }
        public int? Months { get; set; }
        public int? Terms { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// This is a virtual link to the parent object. Nothing here keeps it in step with
        /// MainCourseId, so setting one leaves the other unchanged.
        /// </summary>
        public virtual MainCourseMst MainCourse { get; set; }
        public virtual ICollection<MainCourseSubDet> MainCourseSubDet { get; set; }
    }
}
