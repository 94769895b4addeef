/*
 * Holds a room booking header with two child collections: ReserveDet lines for rooms and
 * ReservePerDet rows for guests. Counts, dates, totals, tax buckets and charges are all stored
 * values. Nothing here derives them from the children or from each other, so editing code must
 * keep them in step.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.ReserveMst
{
    /// <summary>
    /// Room booking header; rooms in ReserveDet, persons in ReservePerDet (GetTables: ReserveMst).
    /// </summary>
    public class ReserveMst
    {
        /// <summary>
        /// Creates both child collections empty, so a new booking reports Count 0 for rooms and
        /// guests and can take rows with Add without null checks.
        /// </summary>
        public ReserveMst()
        {
            ReserveDet = new List<ReserveDet>();
            ReservePerDet = new List<ReservePerDet>();
        }

        public int ReserveId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string EType { get; set; }
        public string FromType { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? BookingDt { get; set; }
        /// <summary>
        /// NoOfRooms and NoOfPersons are not tied to the collection sizes: adding two ReserveDet
        /// rows leaves NoOfRooms as it was.
        /// </summary>
        public int? NoOfRooms { get; set; }
        public int? NoOfPersons { get; set; }
        public double? AmtPerPerson { get; set; }
        public double? MenuAmt { get; set; }
        public int? BookId { get; set; }
        public int? AccId { get; set; }
        public int? CompAccId { get; set; }
        /// <summary>
        /// Check-in, check-out and pick-up each keep date and time in two separate DateTime?
        /// properties. Nothing here combines them or checks that check-out comes after check-in.
        /// </summary>
        public DateTime? CheckInDt { get; set; }
        public DateTime? CheckInTime { get; set; }
        public DateTime? CheckOutDt { get; set; }
        public DateTime? CheckOutTime { get; set; }
        public string BookBy { get; set; }
        public string PaidBy { get; set; }
        public string RegNo { get; set; }
        /// <summary>
        /// NoOfDays is an int? that is not computed from the check-in and check-out dates, while
        /// ReserveDet.Days is a double?, so copying between them needs a conversion.
        /// </summary>
        public int? NoOfDays { get; set; }
        public int? Adult { get; set; }
        public int? Child { get; set; }
        public string Remarks { get; set; }
        public string RoomString { get; set; }
        public string ChargeString { get; set; }
        public string SpIns { get; set; }
        public DateTime? PickUpDt { get; set; }
        public DateTime? PickUpTime { get; set; }
        public int? CollId { get; set; }
        public int? SalesManId { get; set; }
        public string PayType { get; set; }
        public int? BankId { get; set; }
        public int? ChqBankId { get; set; }
        public string CreditCardNo { get; set; }
        public string IdProof { get; set; }
        public string IdProofNo { get; set; }
        public DateTime? ExpDt { get; set; }
        /// <summary>
        /// The Tot totals are header figures that nothing here sums from ReserveDet. After a line
        /// Amt changes from 500 to 600, TotAmt keeps the old value until other code recalculates
        /// it.
        /// </summary>
        public double? TotAmt { get; set; }
        public double? TotExtraAmt { get; set; }
        public double? TotDiscAmt { get; set; }
        public double? TotTaxAmt { get; set; }
        public double? TotOtherCharge { get; set; }
        public double? TotGAmt { get; set; }
        public double? SChargePerc { get; set; }
        public double? SChargeAmt { get; set; }
        public double? LuxPerc { get; set; }
        public double? LuxAmt { get; set; }
        public double? VatPerc { get; set; }
        public double? VatAmt { get; set; }
        public double? AVatPerc { get; set; }
        public double? AVatAmt { get; set; }
        public double? SGstPer { get; set; }
        public double? SGstAmt { get; set; }
        public double? CGstPer { get; set; }
        public double? CGstAmt { get; set; }
        public double? IGstPer { get; set; }
        public double? IGstAmt { get; set; }
        public double? TSGstAmt { get; set; }
        public double? TCGstAmt { get; set; }
        public double? TIGstAmt { get; set; }
        /// <summary>
        /// The suffixed gAmt, Vat, SGst, Cess, CGst and IGst properties are independent stored
        /// buckets, with the same suffix sets as on other headers. No code here fills them.
        /// </summary>
        public double? gAmt0 { get; set; }
        public double? gAmt4 { get; set; }
        public double? gAmt12 { get; set; }
        public double? gAmt5 { get; set; }
        public double? gAmt18 { get; set; }
        public double? gAmt28 { get; set; }
        public double? Vat0Amt { get; set; }
        public double? Vat4Amt { get; set; }
        public double? Vat12Amt { get; set; }
        public double? SGst0Amt { get; set; }
        public double? SGst5Amt { get; set; }
        public double? SGst12Amt { get; set; }
        public double? SGst18Amt { get; set; }
        public double? SGst28Amt { get; set; }
        public double? Cess0Amt { get; set; }
        public double? Cess4Amt { get; set; }
        public double? Cess12Amt { get; set; }
        public double? CGst0Amt { get; set; }
        public double? CGst5Amt { get; set; }
        public double? CGst12Amt { get; set; }
        public double? CGst18Amt { get; set; }
        public double? CGst28Amt { get; set; }
        public double? IGst0Amt { get; set; }
        public double? IGst5Amt { get; set; }
        public double? IGst12Amt { get; set; }
        public double? IGst18Amt { get; set; }
        public double? IGst28Amt { get; set; }
        public double? GAmt { get; set; }
        public double? VatGAmt { get; set; }
        public double? GstGAmt { get; set; }
        public double? FSGstAmt { get; set; }
        public double? FCGstAmt { get; set; }
        public double? FIGstAmt { get; set; }
        public double? FGstGAmt { get; set; }
        public double? STaxPerc { get; set; }
        public double? STaxAmt { get; set; }
        public double? AddPerc { get; set; }
        public double? AddAmt { get; set; }
        public double? LessPerc { get; set; }
        public double? LessAmt { get; set; }
        public double? TotGrossAmt { get; set; }
        /// <summary>
        /// Advance and NetAmt are stored as given. NetAmt is not reduced by Advance here, so with
        /// TotGrossAmt 1000 and Advance 200, NetAmt stays whatever was assigned.
        /// </summary>
        public double? Advance { get; set; }
        public double? NetAmt { get; set; }
        /// <summary>
        /// IsBilled is a string, not a bool, so the type itself does not restrict which values it
        /// holds.
        /// </summary>
        public string IsBilled { get; set; }
        /// <summary>
        /// PrevReserveId is a bare id with no navigation property, so the caller must load any
        /// related booking.
        /// </summary>
        public int? PrevReserveId { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<ReserveDet> ReserveDet { get; set; }
        public virtual ICollection<ReservePerDet> ReservePerDet { get; set; }
    }
}
