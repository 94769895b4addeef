// Stand-in for Microsoft Excel's COM interop (Microsoft.Office.Interop.Excel). Excel is a host program that can't be had
// here, so this holds only the types and members the program calls: it opens the workbook with EPPlus, keeps the cells
// the program writes, and when the program makes Excel visible it saves the workbook, which is what the user would see.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public class Application
    {
        readonly List<Workbook> openBooks = new List<Workbook>();
        bool lVisible;

        public Application()
        {
            Workbooks = new Workbooks(openBooks);
        }

        public Workbooks Workbooks { get; }

        /// <summary>Showing Excel saves the open workbooks, so their filled cells are in the files.</summary>
        public bool Visible
        {
            get { return lVisible; }
            set
            {
                lVisible = value;
                if (value)
                {
                    foreach (Workbook book in openBooks)
                    {
                        book.Save();
                    }
                }
            }
        }

        public void Quit()
        {
            openBooks.Clear();
        }
    }

    public class Workbooks
    {
        readonly List<Workbook> openBooks;

        internal Workbooks(List<Workbook> openBooks)
        {
            this.openBooks = openBooks;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook book = new Workbook(new ExcelPackage(new FileInfo(Filename)));
            openBooks.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        internal readonly ExcelPackage package;

        internal Workbook(ExcelPackage package)
        {
            this.package = package;
            Worksheets = new Sheets(package);
        }

        public Sheets Worksheets { get; }

        public Sheets Sheets
        {
            get { return Worksheets; }
        }

        public void Save()
        {
            package.Save();
        }

        /// <summary>Closes the workbook without saving what was written to it.</summary>
        public void Close(object SaveChanges = null)
        {
            package.Dispose();
        }
    }

    /// <summary>The workbook's sheets, numbered from 1 as in Excel.</summary>
    public class Sheets : IEnumerable
    {
        readonly ExcelPackage package;

        internal Sheets(ExcelPackage package)
        {
            this.package = package;
        }

        public Worksheet this[int nIndex]
        {
            get { return new Worksheet(package.Workbook.Worksheets[nIndex]); }
        }

        public IEnumerator GetEnumerator()
        {
            foreach (ExcelWorksheet sheet in package.Workbook.Worksheets)
            {
                yield return new Worksheet(sheet);
            }
        }
    }

    public class Worksheet
    {
        readonly ExcelWorksheet sheet;

        internal Worksheet(ExcelWorksheet sheet)
        {
            this.sheet = sheet;
            Cells = new Range(sheet);
        }

        public Range Cells { get; }

        public void Activate()
        {
            sheet.Workbook.View.ActiveTab = sheet.Index - 1;
        }
    }

    /// <summary>Cells[row, column] of a sheet.</summary>
    public class Range
    {
        readonly ExcelWorksheet sheet;
        readonly int nRow, nCol;

        internal Range(ExcelWorksheet sheet, int nRow = 0, int nCol = 0)
        {
            this.sheet = sheet;
            this.nRow = nRow;
            this.nCol = nCol;
        }

        public Range this[int nRow, int nCol]
        {
            get { return new Range(sheet, nRow, nCol); }
        }

        public object Value
        {
            get { return sheet.Cells[nRow, nCol].Value; }
            set { sheet.Cells[nRow, nCol].Value = value; }
        }
    }
}
