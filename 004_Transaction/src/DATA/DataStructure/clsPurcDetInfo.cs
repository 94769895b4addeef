/*
 * Holds one line item of a purchase bill, mapped by Entity Framework Core to table PurcDet. The
 * PurcMst navigation ties each line to its clsPurcMstInfo header through PurcId, and that header's
 * PurcDet collection lists the lines from the other side. The purchase form's grid binds its
 * columns to these properties by name through DataPropertyName, so renaming a property breaks the
 * binding for that column.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace DATA.DataStructure {
		/// <summary>
		/// Serializable marks the type for runtime serialization. Table points Entity Framework
		/// Core at PurcDet rather than at a table named after the class.
		/// </summary>
		[Serializable()]
		[Table("PurcDet")]
		public class clsPurcDetInfo { 
		    
			///<summary>
			///<remarks>Default constructor</remarks>
			///</summary>
			public clsPurcDetInfo()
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
		 
			public int PurcDetId { get; set; }
			public int PurcId { get; set; }
			public int SrNo { get; set; }
			public string IsPick { get; set; }
			public string PickChlnNo { get; set; }
			public int ItemId { get; set; }
			public int MillId { get; set; }
			public int AccId { get; set; }
			public int DesignId { get; set; }
			public int ScreenId { get; set; }			
			public int LotId { get; set; }
			/// <summary>
			/// ExpDt cannot be null, so a new line holds DateTime.MinValue until a date is set.
			/// PExpDt and PkgDt are plain strings, and the grid caps each of them at five
			/// characters.
			/// </summary>
			public DateTime ExpDt { get; set; }
			public string PExpDt { get; set; }
			public string PkgDt { get; set; }
			public int GradeId { get; set; }
			public decimal Pcs { get; set; }
			public decimal Cut { get; set; }
			public decimal Qty { get; set; }
			public decimal Weight { get; set; }
			public decimal MstRate { get; set; }
			public decimal Rate { get; set; }
			public decimal VatGAmt { get; set; } = 0;
			public decimal AddPer { get; set; }
			public decimal AddAmt { get; set; }
			public decimal DiscPer { get; set; }
			public decimal DiscAmt { get; set; }
			public decimal Disc1Per { get; set; }
			public decimal Disc1Amt { get; set; }
			public decimal Disc2Per { get; set; }
			public decimal Disc2Amt { get; set; }
			public decimal VatPer { get; set; }
			public decimal VatAmt { get; set; }
			public decimal CessPer { get; set; }
			public decimal CessAmt { get; set; }
			public decimal SGstPer { get; set; }
			public decimal SGstAmt { get; set; }
			public decimal CGstPer { get; set; }
			public decimal CGstAmt { get; set; }
			public decimal IGstPer { get; set; }
			public decimal IGstAmt { get; set; }
			public decimal GstGAmt { get; set; }
			public decimal GAmt { get; set; }
			public decimal RateDiff { get; set; }
			public decimal RateDiffAmt { get; set; }
			public decimal Fold { get; set; }
			public decimal Bale { get; set; }
			public string Marka { get; set; }
			public string Remarks { get; set; }
			/// <summary>
			/// Starts at 0, so a line entered directly has no challan detail link.
			/// </summary>
			public int PurcChlnDetId { get; set; } = 0;
			/// <summary>
			/// Starts empty. The grid's RateApp column offers only P, M or W.
			/// </summary>
			public string RateApp { get; set; } = "";
			public decimal SaleRate { get; set; }
			public decimal Mrp { get; set; }
			public decimal RRate { get; set; }
			public decimal TraComm { get; set; }
			public string SlNo { get; set; }
			public decimal BilQty { get; set; }
			public string PBarcode { get; set; }
			public decimal HoldQty { get; set; }
			public int MillInvId { get; set; }
			public int ItemControlId { get; set; }
			public string IndentInhouseNo { get; set; }
			public decimal CrpAmt { get; set; }
			public string SaleLot { get; set; }
			public decimal Labour { get; set; }
			public decimal LabourAmt { get; set; }
			public int CostProId { get; set; }
			 
			/// <summary>
			/// ForeignKey names PurcId as the value that links this line to its header row. The
			/// header's PurcDet collection is the inverse end of the same relationship.
			/// </summary>
			[ForeignKey("PurcId")]
			public virtual clsPurcMstInfo PurcMst { get; set; }

		}
}
