/*
 * Carries one StudentMst row between StudentMstService and its data layer as plain settable
 * properties, with no behavior or checks. StudentId is the only non-nullable value. Every other
 * number or date is nullable, and each text or image property is a reference type, so a property
 * never set reads as null instead of 0 or DateTime.MinValue.
 */
using System;

namespace Liabrary.Models.StudentMst
{
    /// <summary>
    /// A student row of StudentMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class StudentMst
    {
        public int StudentId { get; set; }
        public string StudentName { get; set; }
        public int? Grno { get; set; }
        public DateTime? BirthDate { get; set; }
        public string BloodGroup { get; set; }
        public string Gender { get; set; }
        public string Nationality { get; set; }
        /// <summary>
        /// Ids such as AcGrpId, AccId and AreaId are bare int? values with no navigation
        /// properties, so any related rows must be loaded separately.
        /// </summary>
        public int? AcGrpId { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        public string MobNo { get; set; }
        public string MobNo1 { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Street { get; set; }
        public string LandMark { get; set; }
        public int? AccId { get; set; }
        public int? AreaId { get; set; }
        public int? CityId { get; set; }
        public int? StationId { get; set; }
        public int? StateId { get; set; }
        public int? CountryId { get; set; }
        public int? CategoryId { get; set; }
        public int? OrdStatus { get; set; }
        public int? Rollno { get; set; }
        public int? Enrollno { get; set; }
        public DateTime? EnrollDate { get; set; }
        public int? FeesId { get; set; }
        public int? MainCourseId { get; set; }
        public int? StandardId { get; set; }
        /// <summary>
        /// Images are kept as raw byte[]; a missing image is null, and nothing here checks the
        /// format or size of the bytes.
        /// </summary>
        public byte[] StudImg { get; set; }
        public byte[] StudSign { get; set; }
        public string Quota { get; set; }
        public string StudType { get; set; }
        public string AdminCat { get; set; }
        public string AadharNo { get; set; }
        public byte[] AadharImg { get; set; }
        public string Religion { get; set; }
        public string Cast { get; set; }
        public string AdmissionType { get; set; }
        public DateTime? AdmissionDate { get; set; }
        /// <summary>
        /// The P-prefixed group PAddress1 through PPinCode repeats the fields Address1, Address2,
        /// Street, LandMark, AreaId, CityId, StationId, StateId, CountryId and PinCode one for one.
        /// </summary>
        public string PAddress1 { get; set; }
        public string PAddress2 { get; set; }
        public string PStreet { get; set; }
        public string PLandMark { get; set; }
        public int? PAreaId { get; set; }
        public int? PCityId { get; set; }
        public int? PStationId { get; set; }
        public int? PStateId { get; set; }
        public int? PCountryId { get; set; }
        public string PPinCode { get; set; }
        public byte[] ParentImg { get; set; }
        public int? ChqbankId { get; set; }
        public string Intership { get; set; }
        public string Course { get; set; }
        public string CourseWithdrawn { get; set; }
        public DateTime? WithdrawnFromdate { get; set; }
        public DateTime? WithdrawnTodate { get; set; }
        public string Reason { get; set; }
        public string PinCode { get; set; }
        public DateTime? JoiningDt { get; set; }
        public DateTime? ApplicationDt { get; set; }
        public DateTime? IssueDt { get; set; }
        public string LastStudied { get; set; }
        public string FailedSameClass { get; set; }
        public string LastResult { get; set; }
        /// <summary>
        /// Sub1 to Sub6 are six fixed text slots, so a seventh subject has no place without adding
        /// another property.
        /// </summary>
        public string Sub1 { get; set; }
        public string Sub2 { get; set; }
        public string Sub3 { get; set; }
        public string Sub4 { get; set; }
        public string Sub5 { get; set; }
        public string Sub6 { get; set; }
        public string PromoClass { get; set; }
        public string WhichClass { get; set; }
        public DateTime? PaidDuesDt { get; set; }
        public string NCC { get; set; }
        /// <summary>
        /// WorkDay and PresentDay are strings, not numbers, so any count or arithmetic on them has
        /// to parse the text first.
        /// </summary>
        public string WorkDay { get; set; }
        public string PresentDay { get; set; }
        public string GamePlayed { get; set; }
        public string Achivement { get; set; }
        public string GeneralConduct { get; set; }
        public string LeavingReason { get; set; }
        public string BookNo { get; set; }
        public string SrNo { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// The audit fields are only settable values; nothing here stamps who or when.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
