/*
 * Holds one challan header as a plain data object. It carries numbering and dates, parties and
 * transport, currency, running totals, per-suffix tax and amount buckets, nine add/less slots and
 * audit stamps, plus a collection of SaleChlnDet lines. The class has no behaviour beyond creating
 * an empty line collection, so each total and bucket is only as consistent as the code that fills
 * it. Nearly every column is nullable, so null reads as "not set" rather than zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleChlnMst
    {

        /// <summary>
        /// Starts SaleChlnDet as an empty list, so a new header can take lines with Add straight
        /// away. The setter stays public, so the collection can still be replaced or set to null
        /// later.
        /// </summary>
        public SaleChlnMst()
        {
            this.SaleChlnDet = new List<SaleChlnDet>();
        }

        /// <summary>
        /// The one non-nullable scalar, so it is 0 on a new instance until a value is assigned.
        /// </summary>
        public int SaleChlnId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string ChlChr { get; set; }
        /// <summary>
        /// ChlNo is a nullable int kept apart from the string ChlChr, so a missing number reads as
        /// null, not 0.
        /// </summary>
        public Nullable<int> ChlNo { get; set; }
        public Nullable<System.DateTime> ChlDt { get; set; }
        public Nullable<System.DateTime> PayDt { get; set; }
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }
        public string OrdNo { get; set; }
        public Nullable<System.DateTime> OrdDt { get; set; }
        public string FromOrdChl { get; set; }
        public string TaxType { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> DAccId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> HasteId { get; set; }
        public string Remark { get; set; }
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> StationId { get; set; }
        public Nullable<int> VehicleId { get; set; }
        public Nullable<int> DriverId { get; set; }
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> CurrencyAmt { get; set; }
        public string LocalOgs { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        public Nullable<System.DateTime> DispDt { get; set; }
        /// <summary>
        /// DispTime is a DateTime? of its own, separate from DispDt, so the two can be set
        /// independently.
        /// </summary>
        public Nullable<System.DateTime> DispTime { get; set; }
        /// <summary>
        /// A plain nullable id with no navigation property beside it, so no earlier challan object
        /// is reachable through this class.
        /// </summary>
        public Nullable<int> PrevSaleChlnId { get; set; }
        /// <summary>
        /// Header totals. Nothing here adds them up from the SaleChlnDet lines, so each one stays
        /// at whatever value was last assigned.
        /// </summary>
        public Nullable<double> TAmt { get; set; }
        public Nullable<double> TAddAmt { get; set; }
        public Nullable<double> TDiscAmt { get; set; }
        public Nullable<double> TDisc1Amt { get; set; }
        public Nullable<double> TDisc2Amt { get; set; }
        public Nullable<double> TVatAmt { get; set; }
        public Nullable<double> TCessAmt { get; set; }       
        public Nullable<double> TSGstAmt { get; set; }     
        public Nullable<double> TCGstAmt { get; set; }      
        public Nullable<double> TIGstAmt { get; set; }       
        public Nullable<double> TGAmt { get; set; }
        /// <summary>
        /// The Cst, Less and Add groups keep their account ids as double? rather than int?. An int?
        /// id converts to them implicitly, but copying one back into an int? needs an explicit
        /// cast, e.g. (int?)LessAcId.
        /// </summary>
        public Nullable<double> CstAcId { get; set; }
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }     
        public Nullable<double> AddAcId { get; set; }     
        public Nullable<double> AddPer { get; set; }   
        public Nullable<double> AddAmt { get; set; }
  
        /// <summary>
        /// Bucket amounts keyed by suffix. gAmt has 0, 4, 5, 12, 18 and 28; Vat and Cess have only
        /// 0, 4 and 12; SGst, CGst and IGst have only 0, 5, 12, 18 and 28. A suffix present in one
        /// group may have no slot in another.
        /// </summary>
        public Nullable<double> gAmt0 { get; set; }     
        public Nullable<double> gAmt4 { get; set; }     
        public Nullable<double> gAmt12 { get; set; }
        public Nullable<double> gAmt5 { get; set; }
        public Nullable<double> gAmt18 { get; set; }
        public Nullable<double> gAmt28 { get; set; }
        public Nullable<double> Vat0Amt { get; set; }     
        public Nullable<double> Vat4Amt { get; set; }       
        public Nullable<double> Vat12Amt { get; set; }       
        public Nullable<double> SGst0Amt { get; set; }       
        public Nullable<double> SGst5Amt { get; set; }         
        public Nullable<double> SGst12Amt { get; set; }    
        public Nullable<double> SGst18Amt { get; set; }        
        public Nullable<double> SGst28Amt { get; set; }
        public Nullable<double> Cess0Amt { get; set; }         
        public Nullable<double> Cess4Amt { get; set; }         
        public Nullable<double> Cess12Amt { get; set; }        
        public Nullable<double> CGst0Amt { get; set; }  
        public Nullable<double> CGst5Amt { get; set; }      
        public Nullable<double> CGst12Amt { get; set; }         
        public Nullable<double> CGst18Amt { get; set; }        
        public Nullable<double> CGst28Amt { get; set; }
        public Nullable<double> IGst0Amt { get; set; }        
        public Nullable<double> IGst5Amt { get; set; }         
        public Nullable<double> IGst12Amt { get; set; }         
        public Nullable<double> IGst18Amt { get; set; }   
        public Nullable<double> IGst28Amt { get; set; }
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// Nine fixed add/less slots, each a group of Caption, Sign, Perc, Amt, AcId and Formula,
        /// so a tenth slot would need six new members. Sign and Formula are plain strings that this
        /// class never reads or evaluates.
        /// </summary>
        public string AdLsFld1Caption { get; set; }
        public string AdLsFld1Sign { get; set; }
        public Nullable<double> AdLsFld1Perc { get; set; }
        public Nullable<double> AdLsFld1Amt { get; set; }
        public Nullable<int> AdLsFld1AcId { get; set; }
        public string AdLsFld1Formula { get; set; }
        public string AdLsFld2Caption { get; set; }
        public string AdLsFld2Sign { get; set; }
        public Nullable<double> AdLsFld2Perc { get; set; }
        public Nullable<double> AdLsFld2Amt { get; set; }
        public Nullable<int> AdLsFld2AcId { get; set; }
        public string AdLsFld2Formula { get; set; }
        public string AdLsFld3Caption { get; set; }
        public string AdLsFld3Sign { get; set; }
        public Nullable<double> AdLsFld3Perc { get; set; }
        public Nullable<double> AdLsFld3Amt { get; set; }
        public Nullable<int> AdLsFld3AcId { get; set; }
        public string AdLsFld3Formula { get; set; }
        public string AdLsFld4Caption { get; set; }
        public string AdLsFld4Sign { get; set; }
        public Nullable<double> AdLsFld4Perc { get; set; }
        public Nullable<double> AdLsFld4Amt { get; set; }
        public Nullable<int> AdLsFld4AcId { get; set; }
        public string AdLsFld4Formula { get; set; }
        public string AdLsFld5Caption { get; set; }
        public string AdLsFld5Sign { get; set; }
        public Nullable<double> AdLsFld5Perc { get; set; }
        public Nullable<double> AdLsFld5Amt { get; set; }
        public Nullable<int> AdLsFld5AcId { get; set; }
        public string AdLsFld5Formula { get; set; }
        public string AdLsFld6Caption { get; set; }
        public string AdLsFld6Sign { get; set; }
        public Nullable<double> AdLsFld6Perc { get; set; }
        public Nullable<double> AdLsFld6Amt { get; set; }
        public Nullable<int> AdLsFld6AcId { get; set; }
        public string AdLsFld6Formula { get; set; }
        public string AdLsFld7Caption { get; set; }
        public string AdLsFld7Sign { get; set; }
        public Nullable<double> AdLsFld7Perc { get; set; }
        public Nullable<double> AdLsFld7Amt { get; set; }
        public Nullable<int> AdLsFld7AcId { get; set; }
        public string AdLsFld7Formula { get; set; }
        public string AdLsFld8Caption { get; set; }
        public string AdLsFld8Sign { get; set; }
        public Nullable<double> AdLsFld8Perc { get; set; }
        public Nullable<double> AdLsFld8Amt { get; set; }
        public Nullable<int> AdLsFld8AcId { get; set; }
        public string AdLsFld8Formula { get; set; }
        public string AdLsFld9Caption { get; set; }
        public string AdLsFld9Sign { get; set; }
        public Nullable<double> AdLsFld9Perc { get; set; }
        public Nullable<double> AdLsFld9Amt { get; set; }
        public Nullable<int> AdLsFld9AcId { get; set; }
        public string AdLsFld9Formula { get; set; }
        /// <summary>
        /// BranchId and the CrtBy, CrtDate, MdfBy and MdfDate stamps are ordinary settable values,
        /// and nothing here fills them on create or change.
        /// </summary>
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Child lines of this header, created empty by the constructor and marked virtual so a
        /// subclass can override the property.
        /// </summary>
        public virtual ICollection<SaleChlnDet> SaleChlnDet { get; set; }
     
    }
}
