/*
 * Builds a fixed-width text bill for one invoice from a DataTable and passes the resulting file to
 * Printing.Print. Header fields and totals come from the first row, and each row adds one item
 * line. Company details come from GlobalVars, and the column widths add up to the 50-character
 * line.
 */
using Liabrary;
using System;
using System.Windows.Forms;

namespace Transaction
{
    public static class DosPrinting
    {
        public static void HotelBillPrint(System.Data.DataTable Table, string DefPrinter = "")
        {
            // An empty table returns before any file is created, so nothing is printed. Later code
            // reads Rows[0] and depends on there being at least one row.
            if (Table.Rows.Count == 0)
            {
                return;
            }
            // Each Write and WriteLine call below adds to this file, and its FileName is passed to
            // printing at the end.
            CreateTextFile printFile = new CreateTextFile(6, "HotelPrint");
            // The invoice number, date and table number come only from the first row, so every row
            // is expected to carry the same header values.
            DateTime InvDt = Table.Rows[0]["InvDt"].ToDateTime();
            int InvNo = Table.Rows[0]["InvNo"].ToInt32();
            string CompName = GlobalVars.gcCompName.Trim();
            string CompAdd = GlobalVars.gcCompAdd1.Trim() + " " + GlobalVars.gcCompAdd2.Trim();
            string CompCity = GlobalVars.gcCompAdd3.Trim() + " " + GlobalVars.gcCompCity.Trim();
            string CompMobile = "Contact: " + GlobalVars.gcCompMobNo.Trim();
            string Table1 = Table.Rows[0]["TableNo"].Tostring().Trim();
            // The columns are sized to this width: 30 + 5 + 6 + 9 = 50 for the item grid, and two
            // halves of 25 for the header pairs.
            int Width = 50;
            printFile.WriteLine(0, Width, "Retail Invoice", false, false, true, false);
            printFile.WriteLine(0, Width, CompName, true, true, true, false);
            printFile.WriteLine(0, Width, CompAdd, false, false, true, false);
            printFile.WriteLine(0, Width, CompCity, false, false, true, false);
            printFile.WriteLine(0, Width, CompMobile, false, false, true, false);
            printFile.PrintLine("-", Width);
            printFile.NewLine();
            // Write fills one 25-wide cell and WriteLine fills the second, which puts the invoice
            // number and date on one 50-character line.
            printFile.Write(0, Width/2, "  InvNo: " + InvNo.ToString(), false, false, false, true);
            printFile.WriteLine(0, Width/2, "Date: " + InvDt.ToDateTime().ToString("dd-MM-yyyy"), false, false, false, true);
            printFile.Write(0, Width/2, "  Table: " + Table1, false, false, false, true );
            printFile.WriteLine(0, Width/2, DateTime.Now.ToShortTimeString(), false, false, false, true);
            printFile.PrintLine("-", Width);
            printFile.NewLine();
            // The numeric columns Qty, Rate and Amt pass "R", so their headings line up with the
            // numbers printed below them.
            printFile.Write(0, 30, "Description", false, false, false, true);
            printFile.Write(0, 5, "Qty", false, false, false, true, "R");
            printFile.Write(0, 6, "Rate", false, false, false, true,"R");
            printFile.WriteLine(0, 9, "Amt", false, false, false, true,"R");
            printFile.PrintLine("-", Width);
            printFile.NewLine();
            foreach (System.Data.DataRow dr in Table.Rows)
            {
                printFile.Write(0, 30, dr["ItemName"].ToString(), false, false, false, true);
                // The Qty column prints the Weight field. Amounts use "0.000", so 12.5 prints as
                // 12.500, while Weight and Rate use default formatting.
                printFile.Write(0, 5, dr["Weight"].ToDouble().ToString(), false, false, false, true, "R");
                printFile.Write(0, 6, dr["Rate"].ToDouble().ToString(), false, false, false, true, "R");
                printFile.WriteLine(0, 9, dr["Amt"].ToDouble().ToString("0.000"), false, false, false, true, "R");
            }
            printFile.PrintLine("-", Width);
            printFile.NewLine();
            // Totals are read from the first row rather than added up from the item rows, so
            // whatever that row holds is printed even if it differs from the sum of the Amt
            // values.
            double TotWeight = Table.Rows[0]["TotWeight"].ToDouble();
            double TotAmt = Table.Rows[0]["TGAmt"].ToDouble();
            double Less = Table.Rows[0]["LessAmt"].ToDouble();
            double NetAmt = Table.Rows[0]["NetAmt"].ToDouble();
            printFile.Write(0, 30, "Total", false, false, false, true);
            printFile.Write(0, 5, TotWeight.ToString(), false, false, false, true, "R");
            // This empty cell keeps the total amount aligned under the Amt column.
            printFile.Write(0, 6, "", false, false, false, true, "R");
            printFile.WriteLine(0, 9, TotAmt.ToDouble().ToString("0.000"), false, false, false, true, "R");
            printFile.Write(0, 30, "", false, false, false, true);
            printFile.Write(0, 5, "Less", false, false, false, true);
            printFile.Write(0, 6, "", false, false, false, true);
            printFile.WriteLine(0, 9, Less.ToDouble().ToString("0.000"), false, false, false, true, "R");
            printFile.PrintLine("-", Width);
            printFile.NewLine();
            printFile.Write(0, 30, "Net Total", false, false, false, true);
            printFile.Write(0, 5, "", false, false, false, true);
            printFile.Write(0, 6, "", false, false, false, true);
            printFile.WriteLine(0, 9, NetAmt.ToDouble().ToString("0.000"), false, false, false, true, "R");
            printFile.PrintLine("-", Width);
            printFile.NewLine();
            printFile.WriteLine(0, Width, "GST:      CST:", false, false, true, false);
            printFile.WriteLine(0, Width, "THANKING YOU FOR VISIT", false, false, true, false);
            printFile.WriteLine(0, Width, "SUBJECT TO BARDOLI JURIDICTION", false, false, true, false);
            printFile.NewLine();
            // The finished file is passed to Printing.Print by its name.
            Printing.Print(printFile.FileName);
        }
    }
}
