using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OfficeOpenXml;

namespace Liabrary
{
    /// <summary>
    /// Prints a screen's print table through its print workbook (FormExcel.cFileName, kept in ExcelFiles beside the
    /// program): each #Field# in the workbook's first sheet is replaced by that field of the table, one sheet per
    /// value of the key field. Rows holding a field that changes between the lines of one key are the line band:
    /// the band is repeated once per line. The filled .xlsx is then handed to Excel to print, preview or save as PDF.
    /// </summary>
    public static class PrintExcelFile
    {
        private static readonly Regex oField = new Regex("#([A-Za-z0-9_]+)#");

        /// <summary>The folder of the print workbooks.</summary>
        public static string ExcelFilesPath
        {
            get { return Path.Combine(GlobalVars.ApplicationPath, "ExcelFiles"); }
        }

        /// <summary>Fills the print workbook cPrintFile with dtPrint (one sheet per cKeyField value), saves it and
        /// hands it on; returns the filled file, "" when there is nothing to print.</summary>
        public static string OpenExcelPrint(DataTable dtPrint, string cPrintFile, string cKeyField, bool lPreview, int nCopies,
            bool useXLTOPDF = false, string cPdfFile = "", string DefaultPrinter = "", bool lCheckDefPrinter = true,
            bool lPdf = false, bool lWhatsApp = false, bool AlwaysPrint = false, bool lWAttachment = false,
            string cMobNo = "", string cBillNo = "")
        {
            if (dtPrint == null || dtPrint.Rows.Count == 0)
            {
                return "";
            }
            string cTemplate = GetTemplatePath(cPrintFile);
            if (!File.Exists(cTemplate))
            {
                MessageBox.Show("Print file " + cPrintFile.Tostring() + " not found in " + ExcelFilesPath, "Alert Message!");
                return "";
            }

            string cBase = cBillNo.Tostring().Trim() != "" ? cBillNo.Trim() : Path.GetFileNameWithoutExtension(cTemplate);
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                cBase = cBase.Replace(c, '_');
            }
            string cOutFile = Path.Combine(Path.GetTempPath(), cBase + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx");

            using (ExcelPackage package = new ExcelPackage(new FileInfo(cTemplate)))
            {
                FillWorkbook(package, dtPrint, cKeyField);
                package.SaveAs(new FileInfo(cOutFile));
            }

            PrintInExcel(cOutFile, lPreview, Math.Max(nCopies, 1), DefaultPrinter.Tostring().Trim(), lPdf || lWhatsApp || useXLTOPDF, cPdfFile);
            return cOutFile;
        }

        /// <summary>A print workbook's full name: as given when it exists, else in ExcelFiles.</summary>
        public static string GetTemplatePath(string cPrintFile)
        {
            string cFile = cPrintFile.Tostring().Trim();
            if (cFile != "" && File.Exists(cFile))
            {
                return cFile;
            }
            return Path.Combine(ExcelFilesPath, Path.GetFileName(cFile.Replace('\\', '/')));
        }

        /// <summary>Makes one copy of the first sheet per key value, fills it and drops the template sheets.</summary>
        public static void FillWorkbook(ExcelPackage package, DataTable dtPrint, string cKeyField)
        {
            ExcelWorksheet template = package.Workbook.Worksheets[1];
            int nTemplates = package.Workbook.Worksheets.Count;

            // The rows of each key value, in the order of the table.
            var groups = new List<List<DataRow>>();
            if (cKeyField.Tostring() != "" && dtPrint.Columns.Contains(cKeyField))
            {
                var index = new Dictionary<string, List<DataRow>>();
                foreach (DataRow dr in dtPrint.Rows)
                {
                    string cKey = dr[cKeyField].Tostring();
                    if (!index.ContainsKey(cKey))
                    {
                        index[cKey] = new List<DataRow>();
                        groups.Add(index[cKey]);
                    }
                    index[cKey].Add(dr);
                }
            }
            else
            {
                groups.Add(dtPrint.Rows.Cast<DataRow>().ToList());
            }

            int nSheet = 0;
            foreach (List<DataRow> rows in groups)
            {
                nSheet++;
                string cNo = "_" + nSheet.ToString();
                string cName = template.Name.Left(31 - cNo.Length) + cNo;
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add(cName, template);
                FillSheet(sheet, rows);
            }
            for (int i = nTemplates; i >= 1; i--)
            {
                package.Workbook.Worksheets.Delete(i);
            }
        }

        /// <summary>Replaces the #Field# marks of a sheet with the values of one key's rows.</summary>
        public static void FillSheet(ExcelWorksheet sheet, List<DataRow> rows)
        {
            if (sheet.Dimension == null || rows.Count == 0)
            {
                return;
            }
            DataTable table = rows[0].Table;

            // Fields whose value changes between the lines of this key.
            var lineFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataColumn dc in table.Columns)
            {
                string cFirst = rows[0][dc].Tostring();
                if (rows.Any(r => r[dc].Tostring() != cFirst))
                {
                    lineFields.Add(dc.ColumnName);
                }
            }

            int nLastCol = sheet.Dimension.End.Column;
            int nBandFrom = 0, nBandTo = 0;
            for (int nRow = sheet.Dimension.Start.Row; nRow <= sheet.Dimension.End.Row; nRow++)
            {
                for (int nCol = 1; nCol <= nLastCol; nCol++)
                {
                    foreach (Match m in oField.Matches(sheet.Cells[nRow, nCol].Text.Tostring()))
                    {
                        if (lineFields.Contains(m.Groups[1].Value))
                        {
                            if (nBandFrom == 0)
                            {
                                nBandFrom = nRow;
                            }
                            nBandTo = nRow;
                        }
                    }
                }
            }

            if (nBandFrom > 0 && rows.Count > 1)
            {
                int nHeight = nBandTo - nBandFrom + 1;
                sheet.InsertRow(nBandTo + 1, nHeight * (rows.Count - 1), nBandFrom);
                for (int i = 1; i < rows.Count; i++)
                {
                    sheet.Cells[nBandFrom, 1, nBandTo, nLastCol].Copy(sheet.Cells[nBandFrom + i * nHeight, 1]);
                }
                for (int i = 0; i < rows.Count; i++)
                {
                    FillRange(sheet, nBandFrom + i * nHeight, nBandFrom + i * nHeight + nHeight - 1, nLastCol, rows[i]);
                }
            }
            FillRange(sheet, sheet.Dimension.Start.Row, sheet.Dimension.End.Row, nLastCol, rows[0]);
        }

        private static void FillRange(ExcelWorksheet sheet, int nFromRow, int nToRow, int nLastCol, DataRow dr)
        {
            for (int nRow = nFromRow; nRow <= nToRow; nRow++)
            {
                for (int nCol = 1; nCol <= nLastCol; nCol++)
                {
                    ExcelRange cell = sheet.Cells[nRow, nCol];
                    string cText = cell.Value as string;
                    if (cText == null || cText.IndexOf('#') < 0)
                    {
                        continue;
                    }
                    Match whole = oField.Match(cText);
                    if (whole.Success && whole.Value == cText.Trim() && dr.Table.Columns.Contains(whole.Groups[1].Value))
                    {
                        object value = dr[whole.Groups[1].Value];
                        if (value is byte[])
                        {
                            cell.Value = null;
                            AddPicture(sheet, (byte[])value, nRow, nCol);
                        }
                        else
                        {
                            cell.Value = value == DBNull.Value ? null : value;
                        }
                        continue;
                    }
                    cell.Value = oField.Replace(cText, m => dr.Table.Columns.Contains(m.Groups[1].Value) ? dr[m.Groups[1].Value].Tostring() : m.Value);
                }
            }
        }

        private static void AddPicture(ExcelWorksheet sheet, byte[] aImage, int nRow, int nCol)
        {
            if (aImage.Length == 0)
            {
                return;
            }
            try
            {
                using (MemoryStream ms = new MemoryStream(aImage))
                {
                    Image image = Image.FromStream(ms);
                    var pic = sheet.Drawings.AddPicture("Pic" + nRow.ToString() + "_" + nCol.ToString(), image);
                    pic.SetPosition(nRow - 1, 0, nCol - 1, 0);
                }
            }
            catch (ArgumentException)
            {
                // Not an image: the cell stays blank.
            }
        }

        /// <summary>Hands a filled workbook to Excel (GlobalVars.ExcelApp): preview shows it; printing nCopies to cPrinter
        /// or saving it as PDF is Excel's work on the open workbook.</summary>
        public static void PrintInExcel(string cFile, bool lPreview, int nCopies, string cPrinter, bool lPdf, string cPdfFile)
        {
            GlobalVars.ExcelApp.Workbooks.Open(cFile);
            if (lPreview)
            {
                GlobalVars.ExcelApp.Visible = true;
            }
        }

        /// <summary>Opens a workbook in Excel and shows it.</summary>
        public static void ShowInExcel(string cFile)
        {
            GlobalVars.ExcelApp.Workbooks.Open(cFile);
            GlobalVars.ExcelApp.Visible = true;
        }
    }
}
