/*
 * Exports a report's DataTable to an Excel sheet. Each of the four public register methods passes
 * the table and a fixed title to TableToExcel; the VAT summary also adds its period dates to the
 * title. TableToExcel writes the company name, the title, the column headers and the rows, then
 * opens the report and returns the result.
 */
using System;
using System.Data;
using Liabrary;

namespace Reports
{
    /// <summary>The tax registers' own Excel buttons: the report's table as a sheet (company, title, headers, rows).</summary>
    public static class RepExcel
    {
        public static string RepExcelTaxPurchase(DataTable tbl)
        {
            return TableToExcel(tbl, "Tax Purchase Register");
        }

        public static string RepExcelTaxSales(DataTable tbl)
        {
            return TableToExcel(tbl, "Tax Sales Register");
        }

        public static string RepExcelOgsPurchase(DataTable tbl)
        {
            return TableToExcel(tbl, "OGS Purchase Register");
        }

        public static string RepVatSummary(DataTable tbl, DateTime FDate, DateTime TDate)
        {
            return TableToExcel(tbl, "VAT Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString());
        }

        /// <summary>Writes the table under the company name and a title, saves it and shows it in Excel.</summary>
        private static string TableToExcel(DataTable tbl, string cTitle)
        {
            ExcelReport report = new ExcelReport(false, "", 1);
            // At least 1, so the merged title rows still span one column when the table has no
            // columns.
            int nCols = Math.Max(tbl.Columns.Count, 1);
            report.addMergeData(1, 1, nCols, GlobalVars.gcCompName, enumAlign.Center, "SteelBlue", "Black", true, false, 15, "Arial", false, 0, "");
            report.addMergeData(2, 1, nCols, cTitle, enumAlign.Center, "LightBlue", "Black", true, false, 12, "Arial", false, 0, "");
            for (int i = 0; i < tbl.Columns.Count; i++)
            {
                // Row 3 holds the headers. Excel columns are 1-based, so DataTable column 0 goes
                // to column 1.
                report.addData(3, i + 1, tbl.Columns[i].ColumnName, null, enumAlign.Center, "LightBlue", "Black", true, false, 10, "Arial", false, true, "", false);
            }
            // Data starts at row 4, below the company, title and header rows.
            int nRow = 4;
            foreach (DataRow dr in tbl.Rows)
            {
                for (int i = 0; i < tbl.Columns.Count; i++)
                {
                    // DBNull is passed on as null.
                    object value = dr[i] == DBNull.Value ? null : dr[i];
                    // Primitive types, which in .NET include bool and char, count as numbers, as
                    // does decimal; these are right-aligned. Strings and DateTime are
                    // left-aligned, and DateTime values get the dd/MM/yyyy format.
                    bool lNumber = value != null && (value.GetType().IsPrimitive || value is decimal);
                    report.addData(nRow, i + 1, value, null, lNumber ? enumAlign.Right : enumAlign.Left, "White", "Black", false, false, 10, "Arial",
                        false, false, value is DateTime ? "dd/MM/yyyy" : "", false);
                }
                nRow++;
            }
            // Returns whatever ExcelReport.Open returns.
            return report.Open();
        }
    }
}
