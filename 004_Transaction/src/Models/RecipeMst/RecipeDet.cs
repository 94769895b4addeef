/*
 * Holds one item line under a RecipeMst as plain nullable properties. Qty, WQty, Rate and Amount
 * sit side by side, and nothing here derives Amount: with Qty 2 and Rate 5, Amount stays whatever
 * was assigned rather than becoming 10.
 */
using System;

namespace Transaction.Models.RecipeMst
{
    /// <summary>
    /// One item line of a recipe (GetTables: RecipeDet).
    /// </summary>
    public class RecipeDet
    {
        public int RecipeDetId { get; set; }
        public int? RecipeId { get; set; }
        public int? SrNo { get; set; }
        public int? ItemId { get; set; }
        public double? Qty { get; set; }
        public double? WQty { get; set; }
        public double? Rate { get; set; }
        public double? Amount { get; set; }
        public string Remarks { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }

        public virtual RecipeMst Recipe { get; set; }
    }
}
