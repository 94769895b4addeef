/*
 * Models one faculty member as a flat record: personal details, contact numbers, address parts and
 * joining data, with no child collections or navigation properties. AreaId, CityId, StateId and
 * CountryId are plain nullable ids, so the class neither loads nor checks the places they refer
 * to.
 */
using System;

namespace Liabrary.Models.FacultyMst
{
    /// <summary>
    /// A faculty row of FacultyMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class FacultyMst
    {
        public int FacultyId { get; set; }
        public string FacultyName { get; set; }
        public string ShortName { get; set; }
        public DateTime? BirthDate { get; set; }
        public string BloodGroup { get; set; }
        public string Gender { get; set; }
        public string Nationality { get; set; }
        public string MobNo { get; set; }
        public string PhoneNo { get; set; }
        /// <summary>
        /// Address1, Address2, Street, LandMark and PinCode are separate text columns; any joined
        /// address for display has to be built by the caller.
        /// </summary>
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Street { get; set; }
        public string LandMark { get; set; }
        public int? AreaId { get; set; }
        public int? CityId { get; set; }
        public int? StateId { get; set; }
        public int? CountryId { get; set; }
        public string PinCode { get; set; }
        public DateTime? JoiningDt { get; set; }
        /// <summary>
        /// IsActive is a string, not a bool, so a filter must use the same text the program writes.
        /// </summary>
        public string IsActive { get; set; }
        public string JobType { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
