/*
 * Carries one VehicleMst row between VehicleMstService and its data layer, with no behavior.
 * VehicleId is the only non-nullable value. Capacity is free text, not a number.
 */
using System;

namespace Liabrary.Models.VehicleMst
{
    /// <summary>
    /// A vehicle row of VehicleMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class VehicleMst
    {
        public int VehicleId { get; set; }
        public string VehicleName { get; set; }
        public string VehicleNumber { get; set; }
        public string VehicleType { get; set; }
        public string Capacity { get; set; }
        public string Owner { get; set; }
        public string Address { get; set; }
        public string MobNo { get; set; }
        public string RTO { get; set; }
        public string PolicyNo { get; set; }
        public string InsCompName { get; set; }
        public string EngineNo { get; set; }
        public string ChasisNo { get; set; }
        public string PermitNo { get; set; }
        /// <summary>
        /// The three expiry dates are nullable, so a vehicle with no recorded permit, fitness or
        /// tax date reads as null. Any expiry check must treat null as its own case.
        /// </summary>
        public DateTime? PermitExpDt { get; set; }
        public DateTime? FitnessExpDt { get; set; }
        public DateTime? TAXExpDt { get; set; }
        /// <summary>
        /// AccId, RTOCityId and DriverId are bare int? links with no navigation properties.
        /// </summary>
        public int? AccId { get; set; }
        public string PAN { get; set; }
        public string AdharNo { get; set; }
        public string IsAdharPan { get; set; }
        /// <summary>
        /// Opening is a nullable double, so an unset opening reads as null instead of 0 until
        /// someone assigns it.
        /// </summary>
        public double? Opening { get; set; }
        public string Remarks { get; set; }
        public int? RTOCityId { get; set; }
        public int? DriverId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
