/*
 * Holds the header of a production entry as a plain data class, with ProdDet rows whose ProdId
 * points back here. The scalar fields cover serial, item, source links, quantities, rates and
 * expiry. Most are nullable, so an unset value reads as null rather than zero. No field is
 * computed in this class, and totals such as NetQty or BalQty are stored as given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction.Models.ProdMst
{
    public class ProdMst
    {
        /// <summary>
        /// Starts ProdDet as an empty list so detail rows can be added to a new header without a
        /// null check; the public setter can still replace it, null included.
        /// </summary>
        public ProdMst()
        {
            this.ProdDet = new List<ProdDet>();
        }

        /// <summary>
        /// The only non-nullable field; it is the value each ProdDet row carries in its own ProdId.
        /// </summary>
        public int ProdId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public Nullable<int> SerialNo { get; set; }
        public Nullable<System.DateTime> SerialDt { get; set; }
        public Nullable<System.DateTime> ApprovalDt { get; set; }
        public Nullable<int> ItemGrpId { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> EProdId { get; set; }
        public string FromRecipe { get; set; }
        public string FromOrder { get; set; }
        public Nullable<int> SaleOrdDetId { get; set; }
        public Nullable<int> OrdNo { get; set; }
        public Nullable<int> PackingId { get; set; }
        public Nullable<int> RecipeId { get; set; }
        public Nullable<int> PurcId { get; set; }
        public Nullable<int> PurcDetId { get; set; }
        public Nullable<int> PurcChlnDetId { get; set; }
        public Nullable<int> MillRcvdDetId { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<int> AccId { get; set; }
        public Nullable<int> CostProId { get; set; }
        public Nullable<double> ProdQty { get; set; }
        public Nullable<double> RecQty { get; set; }
        public string BatchNo { get; set; }
        public string LotNo { get; set; }
        public Nullable<double> TotQty { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> WastePerc { get; set; }
        public Nullable<double> WasteQty { get; set; }
        public Nullable<double> NetQty { get; set; }
        public Nullable<double> NetAmt { get; set; }
        public Nullable<double> PackQty { get; set; }
        public Nullable<double> PackRate { get; set; }
        public Nullable<double> PackAmt { get; set; }
        public Nullable<double> Pcs { get; set; }
        public Nullable<double> BalPcs { get; set; }
        public Nullable<double> BalQty { get; set; }
        public Nullable<int> ExpDays { get; set; }
        public Nullable<int> ExpMonth { get; set; }
        public Nullable<System.DateTime> ExpDt { get; set; }
        public string Status { get; set; }
        public string Remarks { get; set; }
        public Nullable<int> PrevProdId { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Recipe and SaleOrdDet sit beside RecipeId and SaleOrdDetId; this class does not keep the
        /// reference and the key in step.
        /// </summary>
        public virtual RecipeMst.RecipeMst Recipe { get; set; }
        public virtual SaleOrdMst.SaleOrdDet SaleOrdDet { get; set; }
        /// <summary>
        /// Typed as ICollection, so a caller may assign a collection type other than the List set
        /// in the constructor.
        /// </summary>
        public virtual ICollection<ProdDet> ProdDet { get; set; }
    }
}
