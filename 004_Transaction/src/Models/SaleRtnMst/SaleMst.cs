/*
 * Holds one sale invoice header as a plain data object. It carries numbering and dates, parties,
 * tax type and mode flags, transport and due-date data, totals, per-suffix tax buckets, receipt,
 * balance and return figures in plain and Usd-suffixed columns, nine add/less slots and audit
 * stamps. Its lines hang off the SaleDet collection, and the SaleRtnAdjDet collection holds
 * further child records; the constructor makes both empty. Nothing sums lines into totals or keeps
 * balances consistent. Many members match SaleChlnMst, though not all, e.g. Remarks versus Remark
 * and InvChr/InvNo versus ChlChr/ChlNo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction.Models.SaleRtnMst
{
    public class SaleMst
    {

        /// <summary>
        /// Creating both collections up front lets callers add rows to a new header without a null
        /// check. The public setters still allow them to be replaced or set to null.
        /// </summary>
        public SaleMst()
        {
            this.SaleDet = new List<SaleDet>();
            this.SaleRtnAdjDet = new List<SaleRtnAdjDet>();
        }

        /// <summary>
        /// Shares its name and type with SaleDet.SaleId. It is a plain int, 0 on a new instance
        /// until assigned.
        /// </summary>
        public int SaleId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public string InvChr { get; set; }
        public Nullable<int> InvNo { get; set; }
        public Nullable<System.DateTime> InvTime { get; set; }
        /// <summary>
        /// SerialNo and SerialDt are a second number/date pair beside InvNo and InvDt, and no
        /// member links the two numberings.
        /// </summary>
        public Nullable<int> SerialNo { get; set; }
        public Nullable<System.DateTime> SerialDt { get; set; }
        public Nullable<System.DateTime> eBillDt { get; set; }
        public string eBillNo { get; set; }       
        public Nullable<System.DateTime> InvDt { get; set; }
        public string ChallanNo { get; set; }
        public string OrderNo { get; set; }
        public string RefName { get; set; }
        public string MobNo { get; set; }
        public string BillNoStr { get; set; }
        public string GrSrNo { get; set; }
        public Nullable<int> BookId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> DAccId { get; set; }
        public Nullable<int> CreditAccId { get; set; }
        public Nullable<int> AreaId { get; set; }
        public Nullable<int> AgentId { get; set; }
        public Nullable<int> HasteId { get; set; }
        public Nullable<int> TableId { get; set; }
        public Nullable<int> VehicleId { get; set; }
        public Nullable<int> DriverId { get; set; }
        public Nullable<int> CategoryId { get; set; }
        public string TaxType { get; set; }
        public string Remarks { get; set; }
        public string FromOrdChl { get; set; }
        /// <summary>
        /// Free strings that this class does not restrict to any set of values.
        /// </summary>
        public string Mode { get; set; }
        public string CashCredit { get; set; }
        public string LocalOgs { get; set; }
        public string RdUrd { get; set; }
        public Nullable<int> TransportId { get; set; }
        public Nullable<int> StationId { get; set; }
        public string Cases { get; set; }
        public string LrNo { get; set; }
        public Nullable<System.DateTime> LrDt { get; set; }
        public Nullable<System.DateTime> DispDt { get; set; }
        public Nullable<System.DateTime> DispTime { get; set; }
        /// <summary>
        /// DueDays and DueDate are stored independently. DueDate is not derived here from InvDt
        /// plus DueDays, so changing one leaves the other as it was.
        /// </summary>
        public Nullable<int> DueDays { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public Nullable<int> ReserveId { get; set; }
        /// <summary>
        /// TotExtraAmt and TotOtherChargeAmt pair with SaleDet's ExtraAmt and OtherChargeAmt by
        /// name only. None of these totals is summed from the lines here.
        /// </summary>
        public Nullable<double> TAmt { get; set; }
        public Nullable<double> TotExtraAmt { get; set; }
        public Nullable<double> TotOtherChargeAmt { get; set; }       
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
        /// Unlike SaleChlnMst there is no CstAcId here. LessAcId and AddAcId are double?, so
        /// copying them into an int? id needs an explicit cast.
        /// </summary>
        public Nullable<double> CstPer { get; set; }
        public Nullable<double> CstAmt { get; set; }
        public Nullable<double> LessAcId { get; set; }
        public Nullable<double> LessPer { get; set; }
        public Nullable<double> LessAmt { get; set; }

        public Nullable<double> AddAcId { get; set; }
        public Nullable<double> AddPer { get; set; }
        public Nullable<double> AddAmt { get; set; }
        public Nullable<double> NetAmt { get; set; }
        /// <summary>
        /// Same suffix buckets as SaleChlnMst: gAmt has 0, 4, 5, 12, 18 and 28; Vat and Cess have
        /// 0, 4 and 12; SGst, CGst and IGst have 0, 5, 12, 18 and 28.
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
        /// <summary>
        /// SGstper is spelled with a lowercase p, unlike CGstPer, so code that finds members by
        /// exact name, such as reflection or string-keyed mapping, must use this spelling.
        /// </summary>
        public Nullable<double> SGstper { get; set; }
        public Nullable<double> CGstPer { get; set; }
        /// <summary>
        /// Independent stored values, with BalAmt not computed from NetAmt and RecAmt here. NetAmt
        /// 1000 with RecAmt 400 leaves BalAmt at whatever was assigned, not 600.
        /// </summary>
        public Nullable<double> RecAmt { get; set; }
        public Nullable<double> BalAmt { get; set; }
        public Nullable<double> DiffAmt { get; set; }
        public Nullable<double> ChqRtnAmt { get; set; }
        public Nullable<double> ChqRtnDiffAmt { get; set; }       
        /// <summary>
        /// The Prev* and return amounts come in plain and Usd-suffixed sets. Nothing converts one
        /// set into the other with CurrencyRate, so each set changes only when it is assigned.
        /// </summary>
        public Nullable<double> PrevRecAmt { get; set; }
        public Nullable<double> PrevTotAdd { get; set; }
        public Nullable<double> PrevTotLess { get; set; }
        public Nullable<double> PrevReturnAmt { get; set; }
        public Nullable<double> ReturnAmt { get; set; }
        public Nullable<double> PrevRecAmtUsd { get; set; }
        public Nullable<double> PrevTotAddUsd { get; set; }
        public Nullable<double> PrevTotLessUsd { get; set; }      
        public Nullable<double> PrevReturnAmtUsd { get; set; }
        public Nullable<double> ReturnAmtUsd { get; set; }
        public Nullable<double> PrevRtnTAmt { get; set; }
        /// <summary>
        /// These figures sit on the header as well as on each SaleDet line, where the weight member
        /// is named Weight. Nothing here keeps the header in step with the lines.
        /// </summary>
        public Nullable<int> ItemId { get; set; }
        public Nullable<double> Pcs { get; set; }  
        public Nullable<double> Meter { get; set; }
        public Nullable<double> Wt { get; set; }
        /// <summary>
        /// A plain nullable id with no navigation property, so no previous header is reachable as
        /// an object from here.
        /// </summary>
        public Nullable<int> PrevSaleId { get; set; }
        public string Status { get; set; }
        public string Summarise { get; set; }
        /// <summary>
        /// The currency values are stored side by side, and no product of rate and amount is
        /// computed in this class.
        /// </summary>
        public Nullable<int> CurrencyId { get; set; }
        public Nullable<double> CurrencyRate { get; set; }
        public Nullable<double> TUSDAmt { get; set; }      
        public Nullable<double> CurrencyAmt { get; set; }
        /// <summary>
        /// Nine fixed add/less slots laid out as in SaleChlnMst, so slot N's Caption, Sign, Perc,
        /// Amt, AcId and Formula belong together.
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
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// SaleDet.Sale is the reverse reference, but within these classes adding to this list does
        /// not set it, and setting it does not add to this list.
        /// </summary>
        public virtual ICollection<SaleDet> SaleDet { get; set; }        
        public virtual ICollection<SaleRtnAdjDet> SaleRtnAdjDet { get; set; }
    }
}
