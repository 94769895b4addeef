/*
 * Holds a recipe header and its RecipeDet lines. RecQty, CostAmt and CostRate are stored values
 * that are not computed from the lines, so code that edits lines must refresh them.
 */
using System;
using System.Collections.Generic;

namespace Transaction.Models.RecipeMst
{
    /// <summary>
    /// Recipe header; its lines are RecipeDet (GetTables: RecipeMst).
    /// </summary>
    public class RecipeMst
    {
        /// <summary>
        /// Starts RecipeDet as an empty list, so a new recipe reports Count 0 instead of null and
        /// can take lines with Add at once.
        /// </summary>
        public RecipeMst()
        {
            RecipeDet = new List<RecipeDet>();
        }

        public int RecipeId { get; set; }
        public string Entry { get; set; }
        public string Code { get; set; }
        public int? SerialNo { get; set; }
        public DateTime? SerialDt { get; set; }
        public string RecName { get; set; }
        public double? RecQty { get; set; }
        public int? ItemId { get; set; }
        public double? CostAmt { get; set; }
        public double? CostRate { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual ICollection<RecipeDet> RecipeDet { get; set; }
    }
}
