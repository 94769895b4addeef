/*
 * Models one employee as a single flat row: identity and name parts, three sets of address lines,
 * job and department links, wage and salary figures, statutory numbers and percentages, bank
 * details, nominee and reference contacts, and leave balances. It has no child collections or
 * navigation properties, so related masters are reached only through the nullable id fields. No
 * property has logic: every value, including ones that look derived such as FullName, is stored
 * exactly as assigned.
 */
using System;

namespace Liabrary.Models.EmpMst
{
    /// <summary>
    /// A employee row of EmpMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class EmpMst
    {
        /// <summary>
        /// A plain int, so it reads 0 on a new instance until a key value is assigned.
        /// </summary>
        public int EmpId { get; set; }
        /// <summary>
        /// EmpCode and EmpCodeChr are separate columns; setting one never changes the other, and
        /// nothing here keeps them in step.
        /// </summary>
        public int? EmpCode { get; set; }
        public string EmpCodeChr { get; set; }
        public string Mode { get; set; }
        public string FName { get; set; }
        public string MName { get; set; }
        public string LName { get; set; }
        /// <summary>
        /// FullName is its own column, not built from FName, MName and LName; editing a name part
        /// leaves it unchanged until code writes it again.
        /// </summary>
        public string FullName { get; set; }
        public string ChqName { get; set; }
        /// <summary>
        /// Each address is stored as three free-text lines, here and in the FAddress and
        /// PrevJobAddress groups; nothing joins or checks them.
        /// </summary>
        public string Address { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Phone { get; set; }
        public string MobNo { get; set; }
        public string Married { get; set; }
        public string FAddress { get; set; }
        public string FAddress1 { get; set; }
        public string FAddress2 { get; set; }
        public string PrevJobComp { get; set; }
        public string PrevJobAddress { get; set; }
        public string PrevJobAddress1 { get; set; }
        public string PrevJobAddress2 { get; set; }
        public string PrevJobMobNo { get; set; }
        /// <summary>
        /// Ids of related masters are int?, so null means no link; this class does not check that a
        /// referenced row exists.
        /// </summary>
        public int? DsgnId { get; set; }
        public int? EmpCategoryId { get; set; }
        /// <summary>
        /// JDate, LDate and BirthDate are independent nullable dates; this class enforces no order
        /// between them.
        /// </summary>
        public DateTime? JDate { get; set; }
        public DateTime? LDate { get; set; }
        public DateTime? BirthDate { get; set; }
        /// <summary>
        /// FixSalary is a string beside the numeric wage fields, so a test on it must compare
        /// against the exact text the rest of the program writes.
        /// </summary>
        public string FixSalary { get; set; }
        public string PayType { get; set; }
        public string Gender { get; set; }
        public string PanNo { get; set; }
        public string AdharNo { get; set; }
        public string BloodGrp { get; set; }
        public string EmpEducation { get; set; }
        public string Language { get; set; }
        /// <summary>
        /// Raw image bytes, null when none is stored; the auto-property keeps the array reference
        /// it is given, so changes made through that reference show in the entity.
        /// </summary>
        public byte[] photo { get; set; }
        public int? DeptId { get; set; }
        public int? EmpCompId { get; set; }
        /// <summary>
        /// Wage and salary amounts are double?, so arithmetic on a missing value yields null:
        /// Salary 10000 plus HRA null gives null, not 10000; use ?? 0 where a missing amount should
        /// count as zero.
        /// </summary>
        public double? DayWage { get; set; }
        public double? ActDayWage { get; set; }
        public double? CloseDayWage { get; set; }
        public double? BasicDayWage { get; set; }
        public double? Salary { get; set; }
        public double? BasicSalary { get; set; }
        public double? WorkHour { get; set; }
        public double? HourWage { get; set; }
        public double? TdsPerc { get; set; }
        public double? AbsentDays { get; set; }
        public double? HRA { get; set; }
        public double? Travel { get; set; }
        public double? Comm { get; set; }
        public double? DA { get; set; }
        public double? Medical { get; set; }
        public double? Admin { get; set; }
        public double? Education { get; set; }
        public string InsNo { get; set; }
        public string EsiNo { get; set; }
        public string PFNo { get; set; }
        public double? EsiPerc { get; set; }
        public double? PFPerc { get; set; }
        public double? LwfAmt { get; set; }
        public double? InsAmt { get; set; }
        public double? Allowance { get; set; }
        public double? ConvanceAllowance { get; set; }
        public DateTime? PFJoinDate { get; set; }
        public DateTime? AcDate { get; set; }
        public string AcNo { get; set; }
        public string BankName { get; set; }
        public string BankBranch { get; set; }
        public string IFSC { get; set; }
        public string UAN { get; set; }
        public string Leave { get; set; }
        public double? PfOnAmt { get; set; }
        public double? BonusPerc { get; set; }
        public double? BonusOnAmt { get; set; }
        public string PTax { get; set; }
        public string Permanent { get; set; }
        public string GunNo { get; set; }
        public DateTime? GunExpDt { get; set; }
        public string NomName { get; set; }
        public string RelaWithNom { get; set; }
        public string NomMobNo { get; set; }
        public string NomMobNo1 { get; set; }
        public string RefByName { get; set; }
        public string RefByMobNo { get; set; }
        public string FatherHusband { get; set; }
        /// <summary>
        /// PL, CL and SL are double?, so fractional values such as 0.5 fit, and null means no value
        /// rather than zero.
        /// </summary>
        public double? PL { get; set; }
        public double? CL { get; set; }
        public double? SL { get; set; }
        /// <summary>
        /// CrtBy, CrtDate, MdfBy and MdfDate are plain properties with no logic; they hold only
        /// what callers assign.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        /// <summary>
        /// IsPrint is a string, not a bool, so any test on it must match the exact text the program
        /// stores.
        /// </summary>
        public string IsPrint { get; set; }
    }
}
