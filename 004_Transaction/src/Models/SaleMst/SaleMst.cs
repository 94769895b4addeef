/*
 * Holds one header record as a plain data object: numbering, dates, e-invoice fields, party,
 * transport and category ids, totals, per-bucket tax amounts, receipt and return balances,
 * currency amounts, nine configurable add/less slots and a collection of SaleDet rows. The
 * constructor is the only code, so no total, balance or due date is derived here, and each holds
 * only what a caller assigns. SaleDet rows refer back through their non-nullable SaleId and their
 * Sale reference. This class sets neither of them when a row is added to the collection.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
	public class SaleMst
	{
		/// <summary>
		/// Starts SaleDet as an empty List so a new header can take rows without a null check; the
		/// setter can still replace it.
		/// </summary>
		public SaleMst()
		{
			SaleDet = new List<SaleDet>();
		}

		/// <summary>
		/// The key is a non-nullable int and reads 0 on a fresh instance; the other ids are
		/// nullable, so null marks an unset link rather than 0.
		/// </summary>
		public int SaleId { get; set; }
		public string Entry { get; set; }
		public string Code { get; set; }
		public string InvChr { get; set; }
		public int? InvNo { get; set; }
		public DateTime? InvTime { get; set; }
		public string WebUniqNumber { get; set; }
		public string IsRcm { get; set; }
		public int? SerialNo { get; set; }
		public DateTime? SerialDt { get; set; }
		public DateTime? eBillDt { get; set; }
		public string eBillNo { get; set; }
		/// <summary>
		/// Holds raw bytes with no format check here; the property keeps the array reference it is
		/// given, so later changes to that array show through it.
		/// </summary>
		public byte[] eInvoiceImg { get; set; }
		public string eInvoiceAckNo { get; set; }
		public DateTime? eInvoiceAckDt { get; set; }
		public string eInvoiceIrn { get; set; }
		public DateTime? InvDt { get; set; }
		public string ChallanNo { get; set; }
		public string OrderNo { get; set; }
		public string RefName { get; set; }
		public string MobNo { get; set; }
		public string BillNoStr { get; set; }
		public string GrSrNo { get; set; }
		public int? BookId { get; set; }
		public int? AccId { get; set; }
		public int? DAccId { get; set; }
		public int? FAccId { get; set; }
		public int? CreditAccId { get; set; }
		public int? AreaId { get; set; }
		public int? AgentId { get; set; }
		public int? HasteId { get; set; }
		public int? CostProId { get; set; }
		public int? TableId { get; set; }
		public int? VehicleId { get; set; }
		public int? DriverId { get; set; }
		public int? CategoryId { get; set; }
		public string TaxType { get; set; }
		public string Remarks { get; set; }
		public string FromOrdChl { get; set; }
		public string Mode { get; set; }
		public string CashCredit { get; set; }
		public string LocalOgs { get; set; }
		public string RdUrd { get; set; }
		public int? TransportId { get; set; }
		public int? StationId { get; set; }
		public string Cases { get; set; }
		public string LrNo { get; set; }
		public DateTime? LrDt { get; set; }
		public DateTime? DispDt { get; set; }
		public DateTime? DispTime { get; set; }
		/// <summary>
		/// DueDays and DueDate are stored independently; nothing here adds DueDays to InvDt, so
		/// changing one leaves the other as it was.
		/// </summary>
		public int? DueDays { get; set; }
		public DateTime? DueDate { get; set; }
		public int? ReserveId { get; set; }
		public double? BillOpBal { get; set; }
		public double? TAmt { get; set; }
		public double? TotExtraAmt { get; set; }
		public double? TotOtherChargeAmt { get; set; }
		public double? TAddAmt { get; set; }
		public double? TDiscAmt { get; set; }
		public double? TDisc1Amt { get; set; }
		public double? TDisc2Amt { get; set; }
		public double? TVatAmt { get; set; }
		public double? TCessAmt { get; set; }
		public double? TSGstAmt { get; set; }
		public double? TCGstAmt { get; set; }
		public double? TIGstAmt { get; set; }
		public double? TCSPer { get; set; }
		public double? TCSAmt { get; set; }
		public double? TGAmt { get; set; }

		/// <summary>
		/// LessAcId and AddAcId below are double? rather than int?; an int id converts to them
		/// implicitly, but moving one back into an int? field needs an explicit cast.
		/// </summary>
		public double? CstPer { get; set; }
		public double? CstAmt { get; set; }
		public double? LessAcId { get; set; }
		public double? LessPer { get; set; }
		public double? LessAmt { get; set; }
		public double? AddAcId { get; set; }
		public double? AddPer { get; set; }
		public double? AddAmt { get; set; }
		/// <summary>
		/// FinalAmt, RndOffAmt and NetAmt are three stored doubles, and this class enforces no
		/// relation among them; floating-point sums drift, since 0.1 + 0.2 yields
		/// 0.30000000000000004, so equality checks on recomputed totals need rounding.
		/// </summary>
		public double? FinalAmt { get; set; }
		public double? RndOffAmt { get; set; }
		public double? NetAmt { get; set; }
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
		/// <summary>
		/// This class has 1_5 and 3 buckets for each of SGst, CGst and IGst that SaleChlnMst lacks,
		/// so code moving amounts between the two classes has no target there for these values.
		/// </summary>
		public double? SGst1_5Amt { get; set; }
		public double? SGst3Amt { get; set; }
		public double? SGst5Amt { get; set; }
		public double? SGst12Amt { get; set; }
		public double? SGst18Amt { get; set; }
		public double? SGst28Amt { get; set; }
		public double? Cess0Amt { get; set; }
		public double? Cess4Amt { get; set; }
		public double? Cess12Amt { get; set; }
		public double? CGst0Amt { get; set; }
		public double? CGst1_5Amt { get; set; }
		public double? CGst3Amt { get; set; }
		public double? CGst5Amt { get; set; }
		public double? CGst12Amt { get; set; }
		public double? CGst18Amt { get; set; }
		public double? CGst28Amt { get; set; }
		public double? IGst0Amt { get; set; }
		public double? IGst1_5Amt { get; set; }
		public double? IGst3Amt { get; set; }
		public double? IGst5Amt { get; set; }
		public double? IGst12Amt { get; set; }
		public double? IGst18Amt { get; set; }
		public double? IGst28Amt { get; set; }
		/// <summary>
		/// SGstper has a lowercase p while CGstPer does not; C# names are case-sensitive, so code
		/// or mappings that find properties by name must use this exact spelling.
		/// </summary>
		public double? SGstper { get; set; }
		public double? CGstPer { get; set; }
		/// <summary>
		/// RecAmt, BalAmt and DiffAmt are separate stored values; nothing here keeps BalAmt equal
		/// to any difference of the others.
		/// </summary>
		public double? RecAmt { get; set; }
		public double? BalAmt { get; set; }
		public double? DiffAmt { get; set; }
		public double? ChqRtnAmt { get; set; }
		public double? ChqRtnDiffAmt { get; set; }
		public double? PrevRecAmt { get; set; }
		public double? PrevTotAdd { get; set; }
		public double? PrevTotLess { get; set; }
		public double? PrevReturnAmt { get; set; }
		public double? ReturnAmt { get; set; }
		/// <summary>
		/// The Usd-suffixed amounts are separate properties next to their unsuffixed counterparts,
		/// and this class does no conversion through CurrencyRate.
		/// </summary>
		public double? PrevRecAmtUsd { get; set; }
		public double? PrevTotAddUsd { get; set; }
		public double? PrevTotLessUsd { get; set; }
		public double? PrevReturnAmtUsd { get; set; }
		public double? ReturnAmtUsd { get; set; }
		public double? PrevRtnTAmt { get; set; }
		public int? ItemId { get; set; }
		/// <summary>
		/// These header quantities are stored values; they are not summed from the SaleDet rows
		/// here.
		/// </summary>
		public double? Pcs { get; set; }
		public double? Meter { get; set; }
		public double? Wt { get; set; }
		public int? PrevSaleId { get; set; }
		public string Status { get; set; }
		public string Summarise { get; set; }
		public int? CurrencyId { get; set; }
		public double? CurrencyRate { get; set; }
		public double? TUSDAmt { get; set; }
		public double? CurrencyAmt { get; set; }

		/// <summary>
		/// Nine numbered add/less slots, each with caption, sign, percentage, amount, account id
		/// and formula text, matching the layout in SaleChlnMst; nothing here evaluates the formula
		/// or applies the sign.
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
		public int? CrtBy { get; set; }
		public DateTime? CrtDate { get; set; }
		public int? MdfBy { get; set; }
		public DateTime? MdfDate { get; set; }
		/// <summary>
		/// IsPrint is text, so checks on it depend on the exact string callers store.
		/// </summary>
		public string IsPrint { get; set; }
		// Columns GetTables declares for SaleMst that this copy lacked.
		public double? NetAmtPrev { get; set; }

		/// <summary>
		/// This property is virtual, so a derived type can override it; assigning null discards the
		/// empty list the constructor created.
		/// </summary>
		public virtual ICollection<SaleDet> SaleDet { get; set; }
	}
}
