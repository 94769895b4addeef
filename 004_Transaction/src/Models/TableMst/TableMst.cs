/*
 * Plain data holder with an integer key, a string number, nullable integer links, creator and
 * modifier audit fields, and string flags. It has no behaviour of its own, so what any value means
 * is set by the code that fills or reads it.
 */
using System;

namespace Transaction.Models.TableMst
{
    /// <summary>
    /// Restaurant table (GetTables: TableMst).
    /// </summary>
    public class TableMst
    {
        public int TableId { get; set; }
        public string TableNo { get; set; }
        public int? HotelMenuId { get; set; }
        public int? BookId { get; set; }
        public string IsActive { get; set; }
        public int? BranchId { get; set; }
        public int? CrtBy { get; set; }
        public DateTime? CrtDate { get; set; }
        public int? MdfBy { get; set; }
        public DateTime? MdfDate { get; set; }
        public string IsPrint { get; set; }
    }
}
