/*
 * Maps one AcGrpMst row as a plain property bag with no behaviour or checks. Only the key AcGrpId
 * is non-nullable; every other number and date is nullable, so a NULL column reads back as null
 * rather than 0.
 */
using System;

namespace Liabrary.Models.AcGrpMst
{
    /// <summary>
    /// A account group row of AcGrpMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class AcGrpMst
    {
        public int AcGrpId { get; set; }
        public string AcGrpName { get; set; }
        public string FullName { get; set; }
        public string AcGrpCode { get; set; }
        public string BlockNo { get; set; }
        public string Street { get; set; }
        public string LandMark { get; set; }
        /// <summary>
        /// Location ids that match the keys of AreaMst and CityMst, with state and country beside
        /// them; each may be left null.
        /// </summary>
        public int? AreaId { get; set; }
        public int? CityId { get; set; }
        public int? StateId { get; set; }
        public int? CountryId { get; set; }
        public string PinCode { get; set; }
        public string PhoneNo { get; set; }
        public string MobNo { get; set; }
        public string eMail { get; set; }
        public int? DueDays { get; set; }
        public double? Interest { get; set; }
        public int? CollId { get; set; }
        public double? DrLimit { get; set; }
        public double? CrLimit { get; set; }
        /// <summary>
        /// Flags such as BlackList, StopAutoBill and IsPrint are text, not bool.
        /// </summary>
        public string BlackList { get; set; }
        public string StopAutoBill { get; set; }
        public string Remarks { get; set; }
        public int? AgentId { get; set; }
        public int? ContactId { get; set; }
        public int? MobileId { get; set; }
        public int? BlockId { get; set; }
        public int? PrefixId { get; set; }
        public int? PlotId { get; set; }
        public int? SPlotId { get; set; }
        public int? SocId { get; set; }
        public int? RoadId { get; set; }
        public int? LandMarkId { get; set; }
        public int? LstId { get; set; }
        /// <summary>
        /// Audit fields are nullable, so a row saved without them gives null, not 0 or
        /// DateTime.MinValue.
        /// </summary>
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
