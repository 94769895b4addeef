/*
 * Carries one SubjectMst row and its SubjectDet lines for SubjectMstService. The constructor makes
 * sure a new object starts with an empty line collection.
 */
using System;
using System.Collections.Generic;

namespace Liabrary.Models.SubjectMst
{
    /// <summary>
    /// A subject row of SubjectMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class SubjectMst
    {
        public SubjectMst()
        {
            // New objects start with an empty list, so lines can be added without a null check;
            // the setter can still swap in another collection, or null.
            SubjectDet = new List<SubjectDet>();
        }

        public int SubjectId { get; set; }
        public string SubjectName { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<SubjectDet> SubjectDet { get; set; }
    }
}
