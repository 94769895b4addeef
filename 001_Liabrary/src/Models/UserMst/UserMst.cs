/*
 * Carries one UserMst row between UserMstService and its data layer as plain properties. Unlike
 * its sibling models it has no IsPrint property.
 */
using System;

namespace Liabrary.Models.UserMst
{
    /// <summary>
    /// A user row of UserMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class UserMst
    {
        public int UserId { get; set; }
        public int? UserGrpId { get; set; }
        public string UserName { get; set; }
        public string UserPwd { get; set; }
        public string SpPwd { get; set; }
        /// <summary>
        /// IsAdmin is a non-nullable bool, so a new object defaults to false. The approval flags
        /// below are strings, so they have no such default.
        /// </summary>
        public bool IsAdmin { get; set; }
        public string IsApprove { get; set; }
        public string IsPrintApprove { get; set; }
        public string IsMatInApprove { get; set; }
        /// <summary>
        /// InTime and OutTime are nullable ints, so any unit or range is set by the code that fills
        /// them.
        /// </summary>
        public int? InTime { get; set; }
        public int? OutTime { get; set; }
        public int? LastCompId { get; set; }
        public int? BranchId { get; set; }
        public string ComputerName { get; set; }
        public string BarcodePrinter { get; set; }
        public string DefPrinter { get; set; }
        /// <summary>
        /// CompIds is a single string, not a list; code that reads it has to split it itself.
        /// </summary>
        public string CompIds { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
    }
}
