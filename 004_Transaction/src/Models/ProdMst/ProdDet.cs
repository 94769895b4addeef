/*
 * Holds one detail row of a production entry as a plain data class with no logic. ProdId ties the
 * row to its ProdMst header, and optional keys link it to a purchase challan detail and a recipe
 * detail, each paired with a virtual navigation property to the same target.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Transaction.Models.ProdMst
{
    public class ProdDet
    {
        /// <summary>
        /// Non-nullable key, so a new instance holds 0 here until a value is assigned.
        /// </summary>
        public int ProdDetId { get; set; }
        public int ProdId { get; set; }
        /// <summary>
        /// Nullable because a row need not come from a purchase challan detail; when set, it is the
        /// key behind PurcChlnDet.
        /// </summary>
        public Nullable<int> PurcChlnDetId { get; set; }
        public Nullable<int> SrNo { get; set; }
        public Nullable<int> ItemId { get; set; }
        public Nullable<int> DesignId { get; set; }
        public Nullable<int> ScreenId { get; set; }
        public Nullable<int> ColourId { get; set; }
        public Nullable<int> RecipeDetId { get; set; }
        public Nullable<double> Qty { get; set; }
        public Nullable<double> Cut { get; set; }
        public Nullable<double> WQty { get; set; }
        public Nullable<double> BalQty { get; set; }
        public Nullable<double> DiffQty { get; set; }
        public Nullable<double> FPcs { get; set; }
        public Nullable<double> FQty { get; set; }
        public Nullable<double> FentQty { get; set; }
        public Nullable<double> FentKgs { get; set; }
        public Nullable<int> LotId { get; set; }
        public Nullable<System.DateTime> InwDt { get; set; }
        public Nullable<double> Rate { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<double> Kgs { get; set; }
        public string Remarks { get; set; }
        public Nullable<int> BranchId { get; set; }
        public Nullable<int> CrtBy { get; set; }
        public Nullable<System.DateTime> CrtDate { get; set; }
        public Nullable<int> MdfBy { get; set; }
        public Nullable<System.DateTime> MdfDate { get; set; }
        public string IsPrint { get; set; }

        /// <summary>
        /// Virtual, so a subclass such as a runtime proxy can override the getter; nothing in this
        /// class keeps it in step with ProdId.
        /// </summary>
        public virtual ProdMst Prod { get; set; }
        public virtual PurcChlnMst.PurcChlnDet PurcChlnDet { get; set; }
        public virtual RecipeMst.RecipeDet RecipeDet { get; set; }
    }
}
