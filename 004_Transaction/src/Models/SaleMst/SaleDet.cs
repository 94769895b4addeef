/*
 * Holds one detail line as a plain data object with a required parent SaleId, optional ids linking
 * it to challan, order, purchase and other rows, quantities, rates, per-line discounts and tax
 * amounts, and a SaleSubDet collection. The constructor is the only code, so every amount is what
 * callers store. Nothing keeps the ids consistent with the navigation properties at the end.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.SaleMst
{
	public class SaleDet
	{
		/// <summary>
		/// Gives a new line an empty SaleSubDet list so callers can add sub-rows at once; the
		/// setter can still replace it.
		/// </summary>
		public SaleDet()
		{
			SaleSubDet = new List<SaleSubDet>();
		}

		public int SaleDetId { get; set; }
		/// <summary>
		/// SaleId is a non-nullable int, so a line always carries a parent id, which is 0 until
		/// assigned; every other link id can be left null.
		/// </summary>
		public int SaleId { get; set; }
		public int? SaleOrdDetId { get; set; }
		public int? SaleChlnId { get; set; }
		public int? SaleChlnDetId { get; set; }
		public int? PartyItemDetId { get; set; }
		public int? EstimateSaleDetId { get; set; }
		public int? AgPayRecDetId { get; set; }
		public int? PurcSubDetId { get; set; }
		public DateTime? ExpDt { get; set; }
		/// <summary>
		/// PExpDt and PkgDt are strings next to the DateTime? ExpDt, so nothing here parses or
		/// validates them as dates.
		/// </summary>
		public string PExpDt { get; set; }
		public string PkgDt { get; set; }
		public int? SrNo { get; set; }
		public string ChlStr { get; set; }
		public string PurInvNo { get; set; }
		public string PurName { get; set; }
		public string Adhat { get; set; }
		public int? MillId { get; set; }
		public int? AccId { get; set; }
		public int? DesignId { get; set; }
		public int? MillRcvdDetId { get; set; }
		public int? PurcDetId { get; set; }
		public int? PurSerialNo { get; set; }
		public int? ItemId { get; set; }
		public int? LotId { get; set; }
		public int? GradeId { get; set; }
		public int? ScreenId { get; set; }
		/// <summary>
		/// Quantities and amounts are doubles, so sums of many lines can carry binary rounding
		/// error and need rounding before they are compared with header totals.
		/// </summary>
		public double? Pcs { get; set; }
		public double? Cut { get; set; }
		public double? Qty { get; set; }
		public double? Weight { get; set; }
		public double? PRate { get; set; }
		public double? Rate { get; set; }
		public double? Mrp { get; set; }
		public string RateApp { get; set; }
		public string RateAppOnField { get; set; }
		public int? RoomId { get; set; }
		public int? RoomTypeId { get; set; }
		public double? MstAmt { get; set; }
		public double? MstRate { get; set; }
		public double? Days { get; set; }
		public double? Amt { get; set; }
		public double? MstExtraAmt { get; set; }
		/// <summary>
		/// Extra and ExtraAmt are int? while MstExtraAmt is double?; assigning a fractional amount
		/// needs an explicit cast, which truncates, so (int)12.75 gives 12.
		/// </summary>
		public int? Extra { get; set; }
		public int? ExtraAmt { get; set; }
		public double? OtherChargeAmt { get; set; }
		public double? AddPer { get; set; }
		public double? AddAmt { get; set; }
		public double? DiscPer { get; set; }
		public double? DiscAmt { get; set; }
		public double? Disc1Per { get; set; }
		public double? Disc1Amt { get; set; }
		public double? Disc2Per { get; set; }
		public double? Disc2Amt { get; set; }
		public double? VatPer { get; set; }
		public double? VatAmt { get; set; }
		public double? CessPer { get; set; }
		public double? CessAmt { get; set; }
		public double? CstPer { get; set; }
		public double? CstAmt { get; set; }
		public double? RateDiff { get; set; }
		public double? RateDiffAmt { get; set; }
		public double? SGstPer { get; set; }
		public double? SGstAmt { get; set; }
		public double? CGstPer { get; set; }
		public double? CGstAmt { get; set; }
		public double? IGstPer { get; set; }
		public double? IGstAmt { get; set; }
		public double? GAmt { get; set; }
		public double? VatGAmt { get; set; }
		public double? GstGAmt { get; set; }
		public double? FSGstAmt { get; set; }
		public double? FCGstAmt { get; set; }
		public double? FIGstAmt { get; set; }
		public double? FGstGAmt { get; set; }
		public double? Bale { get; set; }
		public double? Fold { get; set; }
		public DateTime? BillDt { get; set; }
		public string Marka { get; set; }
		public string Remarks { get; set; }
		public string SubString { get; set; }
		public string PcsSubstring { get; set; }
		public string QtySubstring { get; set; }
		public string WtSubstring { get; set; }
		public int? BranchId { get; set; }
		public int? CrtBy { get; set; }
		public DateTime? CrtDate { get; set; }
		public int? MdfBy { get; set; }
		public DateTime? MdfDate { get; set; }
		public string IsPrint { get; set; }

		/// <summary>
		/// SaleId and this reference are separate values, as are the challan and order ids and
		/// their references; setting one does not update the other.
		/// </summary>
		public virtual SaleMst Sale { get; set; }
		public virtual SaleChlnMst.SaleChlnDet SaleChlnDet { get; set; }
		public virtual SaleOrdMst.SaleOrdDet SaleOrdDet { get; set; }
		public virtual ICollection<SaleSubDet> SaleSubDet { get; set; }

	}
}
