using System;
using System.Collections.Generic;

namespace Liabrary.Models.MainCourseMst
{
    /// <summary>
    /// A main course row of MainCourseMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class MainCourseMst
    {
        public MainCourseMst()
        {
            MainCourseDet = new List<MainCourseDet>();
        }

        public int MainCourseId { get; set; }
        public string MainCourseName { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<MainCourseDet> MainCourseDet { get; set; }
    }
}
