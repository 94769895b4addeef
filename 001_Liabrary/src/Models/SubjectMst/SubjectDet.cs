using System;

namespace Liabrary.Models.SubjectMst
{
    /// <summary>
    /// A line of SubjectDet under SubjectMst (SubjectId); one property per declared column.
    /// </summary>
    public class SubjectDet
    {
        public int SubjectDetId { get; set; }
        public int? SrNo { get; set; }
        public int SubjectId { get; set; }
        public int? FacultyId { get; set; }
        public int? StandardId { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual SubjectMst Subject { get; set; }
    }
}
