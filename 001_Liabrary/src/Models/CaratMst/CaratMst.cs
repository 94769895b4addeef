/*
 * Maps one CaratMst row: a serial number and date, the account (AccId) and vehicle it belongs to,
 * and the Opening, Send, Recive and BalAmt quantities. Nothing here computes BalAmt from the other
 * three; it is stored as given.
 */
using System;

namespace Liabrary.Models.CaratMst
{
    /// <summary>
    /// A carat (crate) account row of CaratMst; one property per column that ProjectClass.GetTables declares.
    /// </summary>
    public class CaratMst
    {
        public int CaratId { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public int? AccId { get; set; }
        public int? VehicleId { get; set; }
        public double? Opening { get; set; }
        public double? Send { get; set; }
        public double? Recive { get; set; }
        public double? BalAmt { get; set; }
        public string Remarks { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
