/*
 * Holds one lot record as a plain data object with no behavior. It has a key and a lot number, ten
 * numbered planning slots that each pair a separate date with a separate time, and ten matching
 * completion date and time pairs. It also has remarks and the CrtBy/CrtDate and MdfBy/MdfDate
 * fields. Whatever code fills or reads the object supplies every value, and the class itself sets
 * and checks nothing.
 */
using System;

namespace Liabrary.Models.LotMst
{
    /// <summary>
    /// A lot row of LotMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class LotMst
    {
        /// <summary>
        /// This is the only non-nullable value, so a newly built object carries 0 here until a
        /// caller assigns an id.
        /// </summary>
        public int LotId { get; set; }
        public string LotNo { get; set; }
        /// <summary>
        /// Nullable, so a lot with no DenierId reads as null rather than 0.
        /// </summary>
        public int? DenierId { get; set; }
        /// <summary>
        /// ExpDt and PkgDt are strings, not DateTime, so any date format or parsing is left to the
        /// code that fills and reads them.
        /// </summary>
        public string ExpDt { get; set; }
        public string PkgDt { get; set; }
        /// <summary>
        /// This is slot 1 of ten, and slot n uses Planning{n}, PlanningDate{n} and PlanningTime{n}.
        /// Nothing ties a slot's three values together or requires the slots to be filled in order.
        /// </summary>
        public string Planning1 { get; set; }
        /// <summary>
        /// Date and time are kept in two separate DateTime? values, and nothing here merges them
        /// into one moment.
        /// </summary>
        public DateTime? PlanningDate1 { get; set; }
        public DateTime? PlanningTime1 { get; set; }
        public string Planning2 { get; set; }
        public DateTime? PlanningDate2 { get; set; }
        public DateTime? PlanningTime2 { get; set; }
        public string Planning3 { get; set; }
        public DateTime? PlanningDate3 { get; set; }
        public DateTime? PlanningTime3 { get; set; }
        public string Planning4 { get; set; }
        public DateTime? PlanningDate4 { get; set; }
        public DateTime? PlanningTime4 { get; set; }
        public string Planning5 { get; set; }
        public DateTime? PlanningDate5 { get; set; }
        public DateTime? PlanningTime5 { get; set; }
        public string Planning6 { get; set; }
        public DateTime? PlanningDate6 { get; set; }
        public DateTime? PlanningTime6 { get; set; }
        public string Planning7 { get; set; }
        public DateTime? PlanningDate7 { get; set; }
        public DateTime? PlanningTime7 { get; set; }
        public string Planning8 { get; set; }
        public DateTime? PlanningDate8 { get; set; }
        public DateTime? PlanningTime8 { get; set; }
        public string Planning9 { get; set; }
        public DateTime? PlanningDate9 { get; set; }
        public DateTime? PlanningTime9 { get; set; }
        public string Planning10 { get; set; }
        public DateTime? PlanningDate10 { get; set; }
        public DateTime? PlanningTime10 { get; set; }
        /// <summary>
        /// Completion pairs 1 to 10 mirror the planning slots by number but have no text field, and
        /// nothing checks a completion against its planned date.
        /// </summary>
        public DateTime? ComplitionDate1 { get; set; }
        public DateTime? ComplitionTime1 { get; set; }
        public DateTime? ComplitionDate2 { get; set; }
        public DateTime? ComplitionTime2 { get; set; }
        public DateTime? ComplitionDate3 { get; set; }
        public DateTime? ComplitionTime3 { get; set; }
        public DateTime? ComplitionDate4 { get; set; }
        public DateTime? ComplitionTime4 { get; set; }
        public DateTime? ComplitionDate5 { get; set; }
        public DateTime? ComplitionTime5 { get; set; }
        public DateTime? ComplitionDate6 { get; set; }
        public DateTime? ComplitionTime6 { get; set; }
        public DateTime? ComplitionDate7 { get; set; }
        public DateTime? ComplitionTime7 { get; set; }
        public DateTime? ComplitionDate8 { get; set; }
        public DateTime? ComplitionTime8 { get; set; }
        public DateTime? ComplitionDate9 { get; set; }
        public DateTime? ComplitionTime9 { get; set; }
        public DateTime? ComplitionDate10 { get; set; }
        public DateTime? ComplitionTime10 { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// CrtBy and MdfBy are nullable ints and their dates are nullable DateTime, all left for
        /// the caller to set.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        /// <summary>
        /// IsPrint is a free string, and the class gives it no fixed set of values.
        /// </summary>
        public string IsPrint { get; set; }
    }
}
