/*
 * Maps one AddLessMst row: the add/less set-up of a module, laid out as five slots, Fld1 to Fld5,
 * that each repeat the same seven columns for caption, percentage, sign, account-effect flag,
 * account, visibility and formula. BankDet repeats each slot's caption, percentage, sign, account
 * and formula and adds an amount, but it has no IsAcEfct or Visible columns.
 */
using System;

namespace Liabrary.Models.AddLessMst
{
    /// <summary>
    /// A add/less set-up of one module (Payment, Receipt, JV) row of AddLessMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class AddLessMst
    {
        public int AddLessId { get; set; }
        /// <summary>
        /// Module is plain text; nothing here stops two rows from naming the same module.
        /// </summary>
        public string Module { get; set; }
        public string Fld1Caption { get; set; }
        /// <summary>
        /// Perc is a double?, so an unused slot can leave it null rather than 0.
        /// </summary>
        public double? Fld1Perc { get; set; }
        public string Fld1AdLsSign { get; set; }
        /// <summary>
        /// IsAcEfct is the only bool? in each slot; sign and visibility are text.
        /// </summary>
        public bool? Fld1IsAcEfct { get; set; }
        public int? Fld1AccId { get; set; }
        public string Fld1Visible { get; set; }
        public string Fld1Formula { get; set; }
        public string Fld2Caption { get; set; }
        public double? Fld2Perc { get; set; }
        public string Fld2AdLsSign { get; set; }
        public bool? Fld2IsAcEfct { get; set; }
        public int? Fld2AccId { get; set; }
        public string Fld2Visible { get; set; }
        public string Fld2Formula { get; set; }
        public string Fld3Caption { get; set; }
        public double? Fld3Perc { get; set; }
        public string Fld3AdLsSign { get; set; }
        public bool? Fld3IsAcEfct { get; set; }
        public int? Fld3AccId { get; set; }
        public string Fld3Visible { get; set; }
        public string Fld3Formula { get; set; }
        public string Fld4Caption { get; set; }
        public double? Fld4Perc { get; set; }
        public string Fld4AdLsSign { get; set; }
        public bool? Fld4IsAcEfct { get; set; }
        public int? Fld4AccId { get; set; }
        public string Fld4Visible { get; set; }
        public string Fld4Formula { get; set; }
        public string Fld5Caption { get; set; }
        public double? Fld5Perc { get; set; }
        public string Fld5AdLsSign { get; set; }
        public bool? Fld5IsAcEfct { get; set; }
        public int? Fld5AccId { get; set; }
        public string Fld5Visible { get; set; }
        public string Fld5Formula { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
