/*
 * Defines one sub-detail row below a main course detail. It stores its key, the parent
 * MainCourseDetId, a SubjectId and four nullable double values, plus a link back to the parent
 * detail.
 */
using System;

namespace Liabrary.Models.MainCourseMst
{
    /// <summary>
    /// A line of MainCourseSubDet under MainCourseDet (MainCourseDetId); one property per declared column.
    /// </summary>
    public class MainCourseSubDet
    {
        public int MainCourseSubDetId { get; set; }
        public int MainCourseDetId { get; set; }
        public int? SrNo { get; set; }
        public int? SubjectId { get; set; }
        /// <summary>
        /// Theory, Practical, MarkTheory and MarkPractical are independent nullable doubles, and no
        /// total or bound is computed or checked here.
        /// </summary>
        public double? Theory { get; set; }
        public double? Practical { get; set; }
        public double? MarkTheory { get; set; }
        public double? MarkPractical { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// This virtual back-reference is not kept in sync with MainCourseDetId by this class.
        /// </summary>
        public virtual MainCourseDet MainCourseDet { get; set; }
    }
}
