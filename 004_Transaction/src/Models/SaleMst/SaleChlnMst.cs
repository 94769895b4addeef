/*
 * Holds one header record as a plain data object: numbering, dates, party and transport ids,
 * totals, per-bucket tax amounts, nine configurable add/less slots and a collection of SaleChlnDet
 * rows. No property has logic, so each total and tax amount holds only what a caller stores.
 * Nothing here sums the detail rows or checks them against the header. The constructor is the only
 * code, and it gives a new instance an empty detail list so callers can add rows without a null
 * check.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
	public class SaleChlnMst
	{
		/// <summary>
		/// Starts the detail collection as an empty List so Add and enumeration work on a fresh
		/// instance; the public setter can still replace it, including with null, so code receiving
		/// an instance from elsewhere cannot rely on this.
		/// </summary>
		public SaleChlnMst()
		{
			SaleChlnDet = new List<SaleChlnDet>();
		}

		/// <summary>
		/// Besides the collection, this is the only non-nullable property, so it reads 0 until
		/// assigned; every other id and amount starts as null, which keeps "not set" apart from a
		/// real zero.
		/// </summary>
		public int SaleChlnId { get; set; }
		public string Entry { get; set; }
		public string Code { get; set; }
		/// <summary>
		/// The character part and the number part are kept in two properties; nothing here joins
		/// them, and because ChlNo is int? an unnumbered record holds null rather than 0.
		/// </summary>
		public string ChlChr { get; set; }
		public int? ChlNo { get; set; }
		public DateTime? ChlDt { get; set; }
		public DateTime? PayDt { get; set; }
		public DateTime? eBillDt { get; set; }
		public string eBillNo { get; set; }
		public string OrdNo { get; set; }
		public DateTime? OrdDt { get; set; }
		public string FromOrdChl { get; set; }
		public string TaxType { get; set; }
		public int? BookId { get; set; }
		public int? AccId { get; set; }
		public int? DAccId { get; set; }
		public int? AgentId { get; set; }
		public int? HasteId { get; set; }
		public string Remark { get; set; }
		public int? TransportId { get; set; }
		public int? StationId { get; set; }
		public int? VehicleId { get; set; }
		public int? DriverId { get; set; }
		public int? CurrencyId { get; set; }
		/// <summary>
		/// CurrencyRate and CurrencyAmt are stored independently; the class does not multiply one
		/// by the other, so a caller changing the rate must update the amount itself.
		/// </summary>
		public double? CurrencyRate { get; set; }
		public double? CurrencyAmt { get; set; }
		public string LocalOgs { get; set; }
		public string LrNo { get; set; }
		public DateTime? LrDt { get; set; }		
		public DateTime? DispDt { get; set; }
		/// <summary>
		/// DispTime is a full DateTime separate from DispDt, so the two dates can differ unless the
		/// caller keeps them aligned.
		/// </summary>
		public DateTime? DispTime { get; set; }
		public int? PrevSaleChlnId { get; set; }
		/// <summary>
		/// These totals are plain stored doubles; binary floating point makes 0.1 + 0.2 come out as
		/// 0.30000000000000004, so comparing them with recomputed sums needs rounding or a
		/// tolerance.
		/// </summary>
		public double? TAmt { get; set; }
		public double? TAddAmt { get; set; }
		public double? TDiscAmt { get; set; }
		public double? TDisc1Amt { get; set; }
		public double? TDisc2Amt { get; set; }
		public double? TVatAmt { get; set; }
		public double? TCessAmt { get; set; }
		public double? TSGstAmt { get; set; }
		public double? TCGstAmt { get; set; }
		public double? TIGstAmt { get; set; }
		public double? TGAmt { get; set; }
		/// <summary>
		/// Unlike the int? ids elsewhere in the class, these account ids are typed double?; an int
		/// converts to them implicitly, but copying one back into an int? id such as AccId needs an
		/// explicit cast.
		/// </summary>
		public double? CstAcId { get; set; }
		public double? CstPer { get; set; }
		public double? CstAmt { get; set; }
		public double? LessAcId { get; set; }
		public double? LessPer { get; set; }
		public double? LessAmt { get; set; }
		public double? AddAcId { get; set; }
		public double? AddPer { get; set; }
		public double? AddAmt { get; set; }
		/// <summary>
		/// There is one property per numbered bucket rather than a keyed collection, so another
		/// bucket means another property here; SaleMst also has 1_5 and 3 buckets that have no
		/// counterpart in this class.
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
		public double? NetAmt { get; set; }
		/// <summary>
		/// Nine numbered slots, each a group of six properties: caption, sign, percentage, amount,
		/// account id and formula text. Nothing here evaluates the formula or applies the sign, and
		/// a tenth slot would need six new properties.
		/// </summary>
		public string AdLsFld1Caption { get; set; }
		public string AdLsFld1Sign { get; set; }
		public double? AdLsFld1Perc { get; set; }
		public double? AdLsFld1Amt { get; set; }
		public int? AdLsFld1AcId { get; set; }
		public string AdLsFld1Formula { get; set; }
		public string AdLsFld2Caption { get; set; }
		public string AdLsFld2Sign { get; set; }
		public double? AdLsFld2Perc { get; set; }
		public double? AdLsFld2Amt { get; set; }
		public int? AdLsFld2AcId { get; set; }
		public string AdLsFld2Formula { get; set; }
		public string AdLsFld3Caption { get; set; }
		public string AdLsFld3Sign { get; set; }
		public double? AdLsFld3Perc { get; set; }
		public double? AdLsFld3Amt { get; set; }
		public int? AdLsFld3AcId { get; set; }
		public string AdLsFld3Formula { get; set; }
		public string AdLsFld4Caption { get; set; }
		public string AdLsFld4Sign { get; set; }
		public double? AdLsFld4Perc { get; set; }
		public double? AdLsFld4Amt { get; set; }
		public int? AdLsFld4AcId { get; set; }
		public string AdLsFld4Formula { get; set; }
		public string AdLsFld5Caption { get; set; }
		public string AdLsFld5Sign { get; set; }
		public double? AdLsFld5Perc { get; set; }
		public double? AdLsFld5Amt { get; set; }
		public int? AdLsFld5AcId { get; set; }
		public string AdLsFld5Formula { get; set; }
		public string AdLsFld6Caption { get; set; }
		public string AdLsFld6Sign { get; set; }
		public double? AdLsFld6Perc { get; set; }
		public double? AdLsFld6Amt { get; set; }
		public int? AdLsFld6AcId { get; set; }
		public string AdLsFld6Formula { get; set; }
		public string AdLsFld7Caption { get; set; }
		public string AdLsFld7Sign { get; set; }
		public double? AdLsFld7Perc { get; set; }
		public double? AdLsFld7Amt { get; set; }
		public int? AdLsFld7AcId { get; set; }
		public string AdLsFld7Formula { get; set; }
		public string AdLsFld8Caption { get; set; }
		public string AdLsFld8Sign { get; set; }
		public double? AdLsFld8Perc { get; set; }
		public double? AdLsFld8Amt { get; set; }
		public int? AdLsFld8AcId { get; set; }
		public string AdLsFld8Formula { get; set; }
		public string AdLsFld9Caption { get; set; }
		public string AdLsFld9Sign { get; set; }
		public double? AdLsFld9Perc { get; set; }
		public double? AdLsFld9Amt { get; set; }
		public int? AdLsFld9AcId { get; set; }
		public string AdLsFld9Formula { get; set; }
		public int? BranchId { get; set; }
		/// <summary>
		/// The audit fields are nullable and nothing in the class fills them, so they stay null
		/// until a caller assigns them.
		/// </summary>
		public int? CrtBy { get; set; }
		public DateTime? CrtDate { get; set; }
		public int? MdfBy { get; set; }
		public DateTime? MdfDate { get; set; }
		/// <summary>
		/// IsPrint is a string rather than a bool, so any check on it depends on the exact text
		/// callers store.
		/// </summary>
		public string IsPrint { get; set; }

		/// <summary>
		/// The property shares its name with its element type; it is virtual, so a derived type can
		/// override it.
		/// </summary>
		public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
	}
}
