/*
 * Holds one purchase bill header together with its line items, and builds the parameterized T-SQL
 * text used to insert, update and read that header. Entity Framework Core maps the properties to
 * table PurcMst, and the PurcDet collection holds the clsPurcDetInfo lines that point back through
 * PurcId. InsertQuery, UpdateQuery and SelectQuery only return strings, so a caller must run them
 * and bind one value for each @name. Most parameters share the name of their property. Every
 * column list is written out by hand, so a new column must be added to each query, and to both
 * halves of the insert, before it is saved and read back.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Collections.Generic;

namespace DATA.DataStructure {
		/// <summary>
		/// Table makes Entity Framework Core use PurcMst for this type regardless of the class
		/// name.
		/// </summary>
		[Serializable()]
		[Table("PurcMst")]
		public class clsPurcMstInfo {
			///<summary>
			///<remarks>Default constructor</remarks>
			///</summary>
			public clsPurcMstInfo()
			{
			}


			public  string Id { get; set; }

	 
			public  int CompId { get; set; }
			public  int BranchId { get; set; }
			/// <summary>
			/// Starts as an empty string, so it is never null unless a caller assigns null.
			/// </summary>
			public  string XmlParameter { get; set; } = "";
			public  string UserId { get; set; }
			public  string UserDate { get; set; }


			//Table Columns
		 
			public int PurcId { get; set; }
			/// <summary>
			/// IsLocked starts false, so a fresh header is unlocked until it is set.
			/// </summary>
			public bool IsLocked { get; set; } = false;
			public int BookId { get; set; }
			public int ReturnId { get; set; } = 0;
			public string SerialChr { get; set; }
			public int SerialNo { get; set; }
			/// <summary>
			/// SerialDt, BillDt and InvoiceDt cannot be null. Each holds DateTime.MinValue until
			/// assigned, which falls below the range of a SQL Server datetime column.
			/// </summary>
			public DateTime SerialDt { get; set; }
			public string BookChr { get; set; }
			public string BillDocNo { get; set; }
			public int BillBookNo { get; set; }
			public int BillNo { get; set; }
			/// <summary>
			/// Properties given "" or 0 here always have a concrete value when bound to a
			/// parameter, even if the form never sets them. Uninitialized strings such as
			/// SerialChr, BillCrDr or InvoiceNo start as null.
			/// </summary>
			public string Memo { get; set; } = "";
			public string BillCrDr { get; set; }
			public DateTime BillDt { get; set; }
			public int AccId { get; set; }
			public string PurcType { get; set; }
			public string FromOrdChl { get; set; } = "";
			public int AgentId { get; set; } = 0;
			public string InvoiceNo { get; set; }
			public DateTime InvoiceDt { get; set; }
			public string TaxType { get; set; } = "";
			public string Design { get; set; }
			public string ReverseCharge { get; set; }
			public string LrNo { get; set; }
			/// <summary>
			/// LrDt, eBillDt, eBillExpiryDt and VehUpdateDate are nullable. A header without a
			/// lorry receipt, e-bill or vehicle update can therefore leave them empty instead of
			/// holding a placeholder date.
			/// </summary>
			public DateTime? LrDt { get; set; }
			public int TransportId { get; set; }
			public int VehicleId { get; set; }
			public int DriverId { get; set; }
			public string LocalOgs { get; set; }
			public int CreditAccId { get; set; }
			public string CashCredit { get; set; }
			public string CrBills { get; set; } = "";
			public int StationId { get; set; } = 0;
			public string ContainerNo { get; set; } = "";
			public string SealNo { get; set; } = "";
			public int PortId { get; set; } = 0;
			public string Via { get; set; } = "";
			public string BillofLanding { get; set; } = "";
			public int FrightId { get; set; } = 0;
			public string FrightCrDr { get; set; } = "";
			public decimal FrightAmt { get; set; }
			public int InsuranceId { get; set; } = 0;
			public decimal InsranceAmt { get; set; }
			public int ProcId { get; set; } = 0;
			public decimal ChqNo { get; set; }
		    public decimal ChqAmt { get; set; }
			public decimal Add { get; set; }
			public decimal Less { get; set; }
			public string IsRateDiff { get; set; }
			public DateTime? eBillDt { get; set; }
			public string eBillNo { get; set; }
			public decimal eBillAmt { get; set; }
			public decimal eBillVatAmt { get; set; }
			public decimal ExcTaxAmt { get; set; }
			public decimal TCSPer { get; set; }
			public decimal TCSAmt { get; set; }
			public decimal FinalAmt { get; set; }
			public decimal EWbVatAmt { get; set; }
			public decimal EWbExcVatAmt { get; set; }
			/// <summary>
			/// ApplyTds starts false, and TdsPer and TdsAmt start at 0, so no deduction applies
			/// until these are set.
			/// </summary>
			public bool ApplyTds { get; set; } = false;			
			public decimal TdsPer { get; set; } = 0;
			public decimal TdsAmt { get; set; } = 0;
			public string Narration { get; set; } = "";
			public int CostProId { get; set; } = 0;
			public string Status { get; set; } = "";
			public string IsChallan { get; set; } = "";
			public string PostInAc { get; set; } = "";
			public string IsTCSApply { get; set; } = "";
			public string GENXML { get; set; } = "";
			public string TRNXML { get; set; } = "";
			public string UploadGST { get; set; } = "";
			public string CancelUploadGST { get; set; } = "";
			public string XMLString { get; set; } = "";
			public string ErrorMsg { get; set; } = "";
			public string POCancelDate { get; set; } = "";
			public string POCancelRemarks { get; set; } = "";
			public int ReturnReasonId { get; set; } = 0;
			public int CurrencyId { get; set; } = 0;
			public decimal CurrencyRate { get; set; } = 0;
			public decimal CurrencyAmt { get; set; } = 0;
		 
			public string IsRcm { get; set; }
			public DateTime? eBillExpiryDt { get; set; }
			public int VehUpdateCount { get; set; } = 0;
			public DateTime? VehUpdateDate { get; set; }

			
			/// <summary>
			/// Starts as an empty List, so lines can be added to a new header without a null check.
			/// Being virtual allows Entity Framework Core to substitute a lazy-loading collection
			/// when that feature is enabled.
			/// </summary>
			public virtual ICollection<clsPurcDetInfo> PurcDet { get; set; } = new List<clsPurcDetInfo>();

			/// <summary>
			/// Returns a two-statement batch. The INSERT writes one PurcMst row from the bound
			/// parameters, and the SELECT then reads that row back in the same round trip.
			/// </summary>
			public string InsertQuery()
			{
				string Qry = "";
				Qry  = "insert into PurcMst ( ";
				// PurcId and TransId are both written explicitly. The class declares no TransId
				// property, so a caller that binds parameters from properties has to add @TransId
				// separately.
				Qry += "	PurcId,";
				Qry += "	TransId,";
				Qry += "	CompId,";
				Qry += "	BranchId,";
				Qry += "	IsLocked,";
				Qry += "	BookId,";
				Qry += "	ReturnId,";
				Qry += "	SerialChr,";
				Qry += "	SerialNo,";
				Qry += "	SerialDt,";
				Qry += "	BookChr,";
				Qry += "	BillDocNo,";
				Qry += "	BillBookNo,";
				Qry += "	BillNo,";
				Qry += "	Memo,";
				Qry += "	BillCrDr,";
				Qry += "	BillDt,";
				Qry += "	AccId,";
				Qry += "	PurcType,";
				Qry += "	FromOrdChl,";
				Qry += "	AgentId,";
				Qry += "	InvoiceNo,";
				Qry += "	InvoiceDt,";
				Qry += "	TaxType,";
				Qry += "	Design,";
				Qry += "	ReverseCharge,";
				Qry += "	LrNo,";
				Qry += "	LrDt,";
				Qry += "	TransportId,";
				Qry += "	VehicleId,";
				Qry += "	DriverId,";
				Qry += "	LocalOgs,";
				Qry += "	CreditAccId,";
				Qry += "	CashCredit,";
				Qry += "	CrBills,";
				Qry += "	StationId,";
				Qry += "	ContainerNo,";
				Qry += "	SealNo,";
				Qry += "	PortId,";
				Qry += "	Via,";
				Qry += "	BillofLanding,";
				Qry += "	FrightId,";
				Qry += "	FrightCrDr,  ";              
				Qry += "	FrightAmt,";
				Qry += "	InsuranceId,";
				Qry += "	InsranceAmt,";
				Qry += "	ProcId,";
				Qry += "	ChqNo,";
				Qry += "	ChqAmt,";
				// ADD is a T-SQL keyword, so the brackets make it parse as a column name. Less is
				// bracketed the same way, and the UpdateQuery and SelectQuery lists repeat the
				// brackets.
				Qry += "	[Add],";
				Qry += "	[Less],";
				Qry += "	IsRateDiff,";
				Qry += "	eBillDt,";
				Qry += "	eBillNo,";
				Qry += "	eBillAmt,";
				Qry += "	eBillVatAmt,";
				Qry += "	ExcTaxAmt,";
				Qry += "	TCSPer,";
				Qry += "	TCSAmt,";
				Qry += "	FinalAmt,";
				Qry += "	EWbVatAmt,";
				Qry += "	EWbExcVatAmt,";
				Qry += "	ApplyTds,";
				Qry += "	TdsPer,";
				Qry += "	TdsAmt,  ";  		
				Qry += "	Narration,";
				Qry += "	CostProId,";
				Qry += "	Status,";
				Qry += "	IsChallan,";
				Qry += "	PostInAc,";
				Qry += "	IsTCSApply,";
				Qry += "	GENXML,";
				Qry += "	TRNXML,";
				Qry += "	UploadGST,";
				Qry += "	CancelUploadGST,";
				Qry += "	XMLString,";
				Qry += "	ErrorMsg,";
				Qry += "	POCancelDate,";
				Qry += "	POCancelRemarks,";
				Qry += "	ReturnReasonId,";
				Qry += "	CurrencyId,";
				Qry += "	CurrencyRate,";
				Qry += "	CurrencyAmt,";
				Qry += "	IsRcm,";
				Qry += "	eBillExpiryDt,";
				Qry += "	VehUpdateCount,";
				Qry += "	VehUpdateDate,";
				Qry += "	UserId,";
				Qry += "	UserDate";
				// Values pair with columns by position alone. The parameter list must therefore
				// keep exactly the same count and order as the column list above. A parameter left
				// out or shifted would put its value into the wrong column or make the statement
				// fail.
				Qry += "	) VALUES (";
				Qry += "	@PurcId,";
				Qry += "	@TransId,";
				Qry += "	@CompId,";
				Qry += "	@BranchId,";
				Qry += "	@IsLocked,";
				Qry += "	@BookId,";
				Qry += "	@ReturnId,";
				Qry += "	@SerialChr,";
				Qry += "	@SerialNo,";
				Qry += "	@SerialDt,";
				Qry += "	@BookChr,";
				Qry += "	@BillDocNo,";
				Qry += "	@BillBookNo,";
				Qry += "	@BillNo,";
				Qry += "	@Memo,";
				Qry += "	@BillCrDr,";
				Qry += "	@BillDt,";
				Qry += "	@AccId,";
				Qry += "	@PurcType,";
				Qry += "	@FromOrdChl,";
				Qry += "	@AgentId,";
				Qry += "	@InvoiceNo,";
				Qry += "	@InvoiceDt,";
				Qry += "	@TaxType,";
				Qry += "	@Design,";
				Qry += "	@ReverseCharge,";
				Qry += "	@LrNo,";
				Qry += "	@LrDt,";
				Qry += "	@TransportId,";
				Qry += "	@VehicleId,";
				Qry += "	@DriverId,";
				Qry += "	@LocalOgs,";
				Qry += "	@CreditAccId,";
				Qry += "	@CashCredit,";
				Qry += "	@CrBills,";
				Qry += "	@StationId,";
				Qry += "	@ContainerNo,";
				Qry += "	@SealNo,";
				Qry += "	@PortId,";
				Qry += "	@Via,";
				Qry += "	@BillofLanding,";
				Qry += "	@FrightId,";
				Qry += "	@FrightCrDr,";
				Qry += "	@FrightAmt,";
				Qry += "	@InsuranceId,";
				Qry += "	@InsranceAmt,";
				Qry += "	@ProcId,";
				Qry += "	@ChqNo,";
				Qry += "	@ChqAmt,";
				Qry += "	@Add,";
				Qry += "	@Less,";
				Qry += "	@IsRateDiff,";
				Qry += "	@eBillDt,";
				Qry += "	@eBillNo,";
				Qry += "	@eBillAmt,";
				Qry += "	@eBillVatAmt,";
				Qry += "	@ExcTaxAmt,";
				Qry += "	@TCSPer,";
				Qry += "	@TCSAmt,";
				Qry += "	@FinalAmt,";
				Qry += "	@EWbVatAmt,";
				Qry += "	@EWbExcVatAmt,";
				Qry += "	@ApplyTds,";
				Qry += "	@TdsPer,";
				Qry += "	@TdsAmt,";
				Qry += "	@Narration,";
				Qry += "	@CostProId,";
				Qry += "	@Status,";
				Qry += "	@IsChallan,";
				Qry += "	@PostInAc,";
				Qry += "	@IsTCSApply,";
				Qry += "	@GENXML,";
				Qry += "	@TRNXML,";
				Qry += "	@UploadGST,";
				Qry += "	@CancelUploadGST,";
				Qry += "	@XMLString,";
				Qry += "	@ErrorMsg,";
				Qry += "	@POCancelDate,";
				Qry += "	@POCancelRemarks,";
				Qry += "	@ReturnReasonId,";
				Qry += "	@CurrencyId,";
				Qry += "	@CurrencyRate,";
				Qry += "	@CurrencyAmt,";
				Qry += "	@IsRcm,";
				Qry += "	@eBillExpiryDt,";
				Qry += "	@VehUpdateCount,";
				Qry += "	@VehUpdateDate,";
				Qry += "	@UserId,";
				Qry += "	@UserDate";
				Qry += "	) ";
				// Runs after the INSERT in the same batch and returns the stored row, including
				// any values the database filled in itself. It filters on TransId, so it returns
				// the new row alone only when that value is not already in use.
				Qry += " select * from PurcMst where TransId = @TransId";
				return Qry;
			}

			/// <summary>
			/// Builds one UPDATE that overwrites every listed column, including PurcId, from the
			/// bound parameters. TransId is not among the columns set. Any property left null at
			/// bind time therefore replaces the stored value rather than keeping it.
			/// </summary>
			public string UpdateQuery()
			{
				string Qry = "";
                // This assignment, not +=, starts the text, so the "" set just before is
                // discarded.
                Qry  = "update PurcMst set ";
				Qry += "	PurcId = @PurcId,";
				Qry += "	CompId = @CompId,";
				Qry += "	BranchId = @BranchId,";
				Qry += "	IsLocked = @IsLocked,";
				Qry += "	BookId = @BookId,";
				Qry += "	ReturnId = @ReturnId,";
				Qry += "	SerialChr = @SerialChr,";
				Qry += "	SerialNo = @SerialNo,";
				Qry += "	SerialDt = @SerialDt,";
				Qry += "	BookChr = @BookChr,";
				Qry += "	BillDocNo = @BillDocNo,";
				Qry += "	BillBookNo = @BillBookNo,";
				Qry += "	BillNo = @BillNo,";
				Qry += "	Memo = @Memo,";
				Qry += "	BillCrDr = @BillCrDr,";
				Qry += "	BillDt = @BillDt,";
				Qry += "	AccId = @AccId,";
				Qry += "	PurcType = @PurcType,";
				Qry += "	FromOrdChl = @FromOrdChl,";
				Qry += "	AgentId = @AgentId,";
				Qry += "	InvoiceNo = @InvoiceNo,";
				Qry += "	InvoiceDt = @InvoiceDt,";
				Qry += "	TaxType = @TaxType,";
				Qry += "	Design = @Design,";
				Qry += "	ReverseCharge = @ReverseCharge,";
				Qry += "	LrNo = @LrNo,";
				Qry += "	LrDt = @LrDt,";
				Qry += "	TransportId = @TransportId,";
				Qry += "	VehicleId = @VehicleId,";
				Qry += "	DriverId = @DriverId,";
				Qry += "	LocalOgs = @LocalOgs,";
				Qry += "	CreditAccId = @CreditAccId,";
				Qry += "	CashCredit = @CashCredit,";
				Qry += "	CrBills = @CrBills,";
				Qry += "	StationId = @StationId,";
				Qry += "	ContainerNo = @ContainerNo,";
				Qry += "	SealNo = @SealNo,";
				Qry += "	PortId = @PortId,";
				Qry += "	Via = @Via,";
				Qry += "	BillofLanding = @BillofLanding,";
				Qry += "	FrightId = @FrightId,";
				Qry += "	FrightCrDr = @FrightCrDr,";
				Qry += "	FrightAmt = @FrightAmt,";
				Qry += "	InsuranceId = @InsuranceId,";
				Qry += "	InsranceAmt = @InsranceAmt,";
				Qry += "	ProcId = @ProcId,";
				Qry += "	ChqNo = @ChqNo,";
				Qry += "	ChqAmt = @ChqAmt,";
				Qry += "	[Add] = @Add,";
				Qry += "	[Less] = @Less,";
				Qry += "	IsRateDiff = @IsRateDiff,";
				Qry += "	eBillDt = @eBillDt,";
				Qry += "	eBillNo = @eBillNo,";
				Qry += "	eBillAmt = @eBillAmt,";
				Qry += "	eBillVatAmt = @eBillVatAmt,";
				Qry += "	ExcTaxAmt = @ExcTaxAmt,";
				Qry += "	TCSPer = @TCSPer,";
				Qry += "	TCSAmt = @TCSAmt,";
				Qry += "	FinalAmt = @FinalAmt,";
				Qry += "	EWbVatAmt = @EWbVatAmt,";
				Qry += "	EWbExcVatAmt = @EWbExcVatAmt,";
				Qry += "	ApplyTds = @ApplyTds,";
				Qry += "	TdsPer = @TdsPer,";
				Qry += "	TdsAmt = @TdsAmt,";
				Qry += "	Narration = @Narration,";
				Qry += "	CostProId = @CostProId,";
				Qry += "	Status = @Status,";
				Qry += "	IsChallan = @IsChallan,";
				Qry += "	PostInAc = @PostInAc,";
				Qry += "	IsTCSApply = @IsTCSApply,";
				Qry += "	GENXML = @GENXML,";
				Qry += "	TRNXML = @TRNXML,";
				Qry += "	UploadGST = @UploadGST,";
				Qry += "	CancelUploadGST = @CancelUploadGST,";
				Qry += "	XMLString = @XMLString,";
				Qry += "	ErrorMsg = @ErrorMsg,";
				Qry += "	POCancelDate = @POCancelDate,";
				Qry += "	POCancelRemarks = @POCancelRemarks,";
				Qry += "	ReturnReasonId = @ReturnReasonId,";
				Qry += "	CurrencyId = @CurrencyId,";
				Qry += "	CurrencyRate = @CurrencyRate,";
				Qry += "	CurrencyAmt = @CurrencyAmt,";
				Qry += "	IsRcm = @IsRcm,";
				Qry += "	eBillExpiryDt = @eBillExpiryDt,";
				Qry += "	VehUpdateCount = @VehUpdateCount,";
				Qry += "	VehUpdateDate = @VehUpdateDate,";
				Qry += "	UserId = @UserId,";
				// The last SET item has no trailing comma, so a column added after UserDate needs
				// one placed before it.
				Qry += "	UserDate = @UserDate";
				// The row to overwrite is the one whose PurcId equals the @TransId value. That
				// parameter, not @PurcId, decides which record changes. When both carry the same
				// number, the key stays as it was.
				Qry += "	where PurcId = @TransId";
				return Qry;
			}

			/// <summary>
			/// Returns a SELECT with no WHERE or ORDER BY, so running it unchanged reads every
			/// PurcMst row. The trailing space after the table name lets a caller append a WHERE,
			/// JOIN or ORDER BY clause directly.
			/// </summary>
			public string SelectQuery()
			{
				string Qry = "";
                Qry += "SELECT ";
				// Columns are qualified with the table name, so they stay unambiguous if a caller
				// appends a join to another table that has columns of the same name.
				Qry += "PurcMst.PurcId,";
				// TransId is returned here, although no property of this class carries it.
				Qry += "PurcMst.TransId,";
				Qry += "PurcMst.CompId,";
				Qry += "PurcMst.BranchId,";
				Qry += "PurcMst.IsLocked,";
				Qry += "PurcMst.BookId,";
				Qry += "PurcMst.ReturnId,";
				Qry += "PurcMst.SerialChr,";
				Qry += "PurcMst.SerialNo,";
				Qry += "PurcMst.SerialDt,";
				Qry += "PurcMst.BookChr,";
				Qry += "PurcMst.BillDocNo,";
				Qry += "PurcMst.BillBookNo,";
				Qry += "PurcMst.BillNo,";
				Qry += "PurcMst.Memo,";
				Qry += "PurcMst.BillCrDr,";
				Qry += "PurcMst.BillDt,";
				Qry += "PurcMst.AccId,";
				Qry += "PurcMst.PurcType,";
				Qry += "PurcMst.FromOrdChl,";
				Qry += "PurcMst.AgentId,";
				Qry += "PurcMst.InvoiceNo,";
				Qry += "PurcMst.InvoiceDt,";
				Qry += "PurcMst.TaxType,";
				Qry += "PurcMst.Design,";
				Qry += "PurcMst.ReverseCharge,";
				Qry += "PurcMst.LrNo,";
				Qry += "PurcMst.LrDt,";
				Qry += "PurcMst.TransportId,";
				Qry += "PurcMst.VehicleId,";
				Qry += "PurcMst.DriverId,";
				Qry += "PurcMst.LocalOgs,";
				Qry += "PurcMst.CreditAccId,";
				Qry += "PurcMst.CashCredit,";
				Qry += "PurcMst.CrBills,";
				Qry += "PurcMst.StationId,";
				Qry += "PurcMst.ContainerNo,";
				Qry += "PurcMst.SealNo,";
				Qry += "PurcMst.PortId,";
				Qry += "PurcMst.Via,";
				Qry += "PurcMst.BillofLanding,";
				Qry += "PurcMst.FrightId,";
				Qry += "PurcMst.FrightCrDr,";
				Qry += "PurcMst.FrightAmt,";
				Qry += "PurcMst.InsuranceId,";
				Qry += "PurcMst.InsranceAmt,";
				Qry += "PurcMst.ProcId,";
				Qry += "PurcMst.ChqNo,";
				Qry += "PurcMst.ChqAmt,";
				Qry += "PurcMst.[Add],";
				Qry += "PurcMst.[Less],";
				Qry += "PurcMst.IsRateDiff,";
				Qry += "PurcMst.eBillDt,";
				Qry += "PurcMst.eBillNo,";
				Qry += "PurcMst.eBillAmt,";
				Qry += "PurcMst.eBillVatAmt,";
				Qry += "PurcMst.ExcTaxAmt,";
				Qry += "PurcMst.TCSPer,";
				Qry += "PurcMst.TCSAmt,";
				Qry += "PurcMst.FinalAmt,";
				Qry += "PurcMst.EWbVatAmt,";
				Qry += "PurcMst.EWbExcVatAmt,";
				Qry += "PurcMst.ApplyTds,";
				Qry += "PurcMst.TdsPer,";
				Qry += "PurcMst.TdsAmt,";
				Qry += "PurcMst.Narration,";
				Qry += "PurcMst.CostProId,";
				Qry += "PurcMst.Status,";
				Qry += "PurcMst.IsChallan,";
				Qry += "PurcMst.PostInAc,";
				Qry += "PurcMst.IsTCSApply,";
				Qry += "PurcMst.GENXML,";
				Qry += "PurcMst.TRNXML,";
				Qry += "PurcMst.UploadGST,";
				Qry += "PurcMst.CancelUploadGST,";
				Qry += "PurcMst.XMLString,";
				Qry += "PurcMst.ErrorMsg,";
				Qry += "PurcMst.POCancelDate,";
				Qry += "PurcMst.POCancelRemarks,";
				Qry += "PurcMst.ReturnReasonId,";
				Qry += "PurcMst.CurrencyId,";
				Qry += "PurcMst.CurrencyRate,";
				Qry += "PurcMst.CurrencyAmt,";
				Qry += "PurcMst.IsRcm,";
				Qry += "PurcMst.eBillExpiryDt,";
				Qry += "PurcMst.VehUpdateCount,";
				Qry += "PurcMst.VehUpdateDate,";
				Qry += "PurcMst.UserId,";
				// The last column has no comma, and its trailing space keeps FROM separate from
				// it.
				Qry += "PurcMst.UserDate ";
				Qry += "FROM PurcMst ";
				return Qry;
			} 
		}
}
