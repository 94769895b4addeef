using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace Liabrary
{
    /// <summary>
    /// A workbook built cell by cell (EPPlus): the screens write a column list or a grid into it
    /// with addData/addMergeData and Open saves it as an .xlsx and hands it to Excel.
    /// </summary>
    public class ExcelReport
    {
        private readonly ExcelPackage oPackage;
        private readonly ExcelWorksheet oSheet;

        /// <summary>The .xlsx that Open writes (a file in the temp folder when none was given).</summary>
        public string FileName { get; set; }

        /// <param name="lGridLines">show the sheet's grid lines</param>
        /// <param name="cFileName">where Open saves the workbook; blank for a new temp file</param>
        /// <param name="nSheets">how many sheets the workbook holds; the cells go to the first</param>
        public ExcelReport(bool lGridLines = false, string cFileName = "", int nSheets = 1)
        {
            oPackage = new ExcelPackage();
            for (int i = 1; i <= Math.Max(nSheets, 1); i++)
            {
                ExcelWorksheet sheet = oPackage.Workbook.Worksheets.Add("Sheet" + i.ToString());
                sheet.View.ShowGridLines = lGridLines;
            }
            oSheet = oPackage.Workbook.Worksheets[1];
            FileName = cFileName.Tostring().Trim();
        }

        /// <summary>The sheet the cells are written to.</summary>
        public ExcelWorksheet Sheet
        {
            get { return oSheet; }
        }

        /// <summary>Writes one cell (row and column from 1) with its alignment, colours (colour names), font,
        /// border and number format; an image is placed at the cell instead of a value.</summary>
        public void addData(int nRow, int nCol, object cValue, Image oImage = null, enumAlign nAlign = enumAlign.Left,
            string cBackColor = "White", string cForeColor = "Black", bool lBold = false, bool lItalic = false,
            int nFontSize = 10, string cFontName = "Arial New", bool lUnderLine = false, bool lBorder = false,
            string cFormat = "", bool lWrapText = false)
        {
            ExcelRange cell = oSheet.Cells[nRow, nCol];
            if (oImage != null)
            {
                var pic = oSheet.Drawings.AddPicture("Img" + nRow.ToString() + "_" + nCol.ToString(), oImage);
                pic.SetPosition(nRow - 1, 0, nCol - 1, 0);
            }
            else
            {
                cell.Value = CellValue(cValue);
            }
            SetStyle(cell, nAlign, cBackColor, cForeColor, lBold, lItalic, nFontSize, cFontName, lUnderLine, lBorder, cFormat, lWrapText);
        }

        /// <summary>Writes one value across columns nCol..nToCol of a row (down to nToRow when above nRow), merged.</summary>
        public void addMergeData(int nRow, int nCol, int nToCol, object cValue, enumAlign nAlign = enumAlign.Left,
            string cBackColor = "White", string cForeColor = "Black", bool lBold = false, bool lItalic = false,
            int nFontSize = 10, string cFontName = "Arial New", bool lUnderLine = false, int nToRow = 0, string cFormat = "")
        {
            ExcelRange range = oSheet.Cells[nRow, nCol, Math.Max(nToRow, nRow), Math.Max(nToCol, nCol)];
            range.Merge = true;
            oSheet.Cells[nRow, nCol].Value = cValue;
            SetStyle(range, nAlign, cBackColor, cForeColor, lBold, lItalic, nFontSize, cFontName, lUnderLine, false, cFormat, false);
        }

        // Text that reads as a number goes in as a number, as Excel takes typed text ("100.50" but not "007").
        private static object CellValue(object cValue)
        {
            string cText = cValue as string;
            double nValue;
            if (cText != null && Regex.IsMatch(cText.Trim(), @"^-?(0|[1-9][0-9]*)(\.[0-9]+)?$")
                && double.TryParse(cText.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out nValue))
            {
                return nValue;
            }
            return cValue;
        }

        private static void SetStyle(ExcelRange range, enumAlign nAlign, string cBackColor, string cForeColor, bool lBold,
            bool lItalic, int nFontSize, string cFontName, bool lUnderLine, bool lBorder, string cFormat, bool lWrapText)
        {
            ExcelStyle style = range.Style;
            style.HorizontalAlignment = nAlign == enumAlign.Center ? ExcelHorizontalAlignment.Center
                : nAlign == enumAlign.Right ? ExcelHorizontalAlignment.Right : ExcelHorizontalAlignment.Left;
            Color back = ColorFromName(cBackColor, Color.White);
            if (back != Color.White)
            {
                style.Fill.PatternType = ExcelFillStyle.Solid;
                style.Fill.BackgroundColor.SetColor(back);
            }
            style.Font.Color.SetColor(ColorFromName(cForeColor, Color.Black));
            style.Font.Bold = lBold;
            style.Font.Italic = lItalic;
            style.Font.UnderLine = lUnderLine;
            if (nFontSize > 0)
            {
                style.Font.Size = nFontSize;
            }
            if (cFontName.Tostring().Trim() != "")
            {
                style.Font.Name = cFontName.Trim();
            }
            if (lBorder)
            {
                style.Border.BorderAround(ExcelBorderStyle.Thin);
            }
            if (cFormat.Tostring().Trim() != "")
            {
                style.Numberformat.Format = cFormat.Trim();
            }
            style.WrapText = lWrapText;
        }

        /// <summary>A colour by name ("LightBlue", "SteelBlue"); blank or unknown names give the default.</summary>
        internal static Color ColorFromName(string cName, Color oDefault)
        {
            if (cName.Tostring().Trim() == "")
            {
                return oDefault;
            }
            Color color = Color.FromName(cName.Trim());
            return color.IsKnownColor || color.A > 0 ? color : oDefault;
        }

        /// <summary>Sizes the used columns to their contents, saves the workbook and returns its file.</summary>
        public string Save()
        {
            if (oSheet.Dimension != null)
            {
                for (int nCol = 1; nCol <= oSheet.Dimension.End.Column; nCol++)
                {
                    oSheet.Column(nCol).Width = ColumnWidth(oSheet, nCol);
                }
            }
            if (FileName == "")
            {
                FileName = Path.Combine(Path.GetTempPath(), "ExcelReport_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx");
            }
            oPackage.SaveAs(new FileInfo(FileName));
            return FileName;
        }

        /// <summary>Saves the workbook and shows it in Excel.</summary>
        public string Open()
        {
            string cFile = Save();
            PrintExcelFile.ShowInExcel(cFile);
            return cFile;
        }

        // Column width from the longest text in it (AutoFitColumns needs GDI fonts the host may lack).
        private static double ColumnWidth(ExcelWorksheet sheet, int nCol)
        {
            int nMax = 8;
            for (int nRow = 1; nRow <= sheet.Dimension.End.Row; nRow++)
            {
                ExcelRange cell = sheet.Cells[nRow, nCol];
                if (cell.Merge)
                {
                    continue;
                }
                nMax = Math.Max(nMax, cell.Text.Tostring().Length);
            }
            return Math.Min(nMax + 2, 60);
        }
    }
}
