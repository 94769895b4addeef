/*
 * Moves saved report styles between the UserRepXml table of the common database and an .xlsx
 * workbook, and quits the Excel instance held in GlobalVars. The export writes a header row of
 * column names and then one row per stored style. The import reads those rows back in the same
 * column order and matches each one on user, company, report and style. For each match it updates
 * the XML, and for each new row it inserts one. Both methods rely on cRepSettingCols for their
 * column order, so a file written by the export can be read by the import.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;

namespace Liabrary
{
    /// <summary>The report styles (UserRepXml in the common database) to and from a workbook, and Excel's release.</summary>
    public partial class BaseClass
    {
        /// <summary>
        /// Export writes these names as header cells in this order, and import reads cells 1 to 5
        /// as UserId, CompId, RepName, RepStyle, XmlText, so reordering the list breaks reading
        /// back an exported file.
        /// </summary>
        private const string cRepSettingCols = "UserId,CompId,RepName,RepStyle,XmlText";

        /// <summary>Releases the workbooks the program opened in Excel.</summary>
        public static void CloseExcel()
        {
            GlobalVars.ExcelApp.Quit();
        }

        /// <summary>Writes every saved report style (user, company, report, style, layout) to a workbook and shows it.</summary>
        public static void RepExportRepSettings()
        {
            DataTable table = new DataTable();
            // Ordering by RepName then RepStyle keeps all styles of one report together in the
            // workbook.
            FillTable(table, "Select " + cRepSettingCols + " From " + GlobalVars.gComDatabase + ".dbo.UserRepXml Order by RepName,RepStyle");
            ExcelReport report = new ExcelReport(false, "", 1);
            string[] aCols = cRepSettingCols.Split(',');
            for (int nCol = 0; nCol < aCols.Length; nCol++)
            {
                // Row 1 holds the column names; data starts at row 2, which is where the import
                // begins reading.
                report.addData(1, nCol + 1, aCols[nCol], null, enumAlign.Center, "LightBlue", "Black", true, false, 10, "Arial", false, true, "", false);
            }
            for (int nRow = 0; nRow < table.Rows.Count; nRow++)
            {
                for (int nCol = 0; nCol < aCols.Length; nCol++)
                {
                    object value = table.Rows[nRow][aCols[nCol]];
                    // A database NULL is passed on as null rather than as the DBNull value.
                    report.addData(nRow + 2, nCol + 1, value == DBNull.Value ? null : value);
                }
            }
            report.Open();
        }

        /// <summary>Reads report styles from a workbook written by RepExportRepSettings into UserRepXml; a style that is
        /// already there for that user, company and report is replaced only when lOverwrite.</summary>
        public static void RepImportRepSettings(bool lOverwrite)
        {
            string cFile;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel Files|*.xlsx";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                cFile = dlg.FileName;
            }
            int nCount = 0;
            using (ExcelPackage package = new ExcelPackage(new FileInfo(cFile)))
            using (SqlConnection con = new SqlConnection(GetConnectionString(GlobalVars.gComDatabase)))
            {
                con.Open();
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                // Dimension is null for an empty sheet, so the loop stops before End.Row is read;
                // row 1 is skipped as the header.
                for (int nRow = 2; sheet.Dimension != null && nRow <= sheet.Dimension.End.Row; nRow++)
                {
                    // A row with no report name counts as blank and is not imported.
                    if (sheet.Cells[nRow, 3].Text.Trim() == "")
                    {
                        continue;
                    }
                    using (SqlCommand cmd = new SqlCommand("", con))
                    {
                        cmd.Parameters.AddWithValue("@UserId", sheet.Cells[nRow, 1].Value.ToInt32());
                        cmd.Parameters.AddWithValue("@CompId", sheet.Cells[nRow, 2].Value.ToInt32());
                        cmd.Parameters.AddWithValue("@RepName", sheet.Cells[nRow, 3].Text.Trim());
                        cmd.Parameters.AddWithValue("@RepStyle", sheet.Cells[nRow, 4].Text.Trim());
                        cmd.Parameters.AddWithValue("@XmlText", sheet.Cells[nRow, 5].Text);
                        // isnull on the stored side lets a NULL UserId or CompId match a cell read
                        // as 0, and a NULL name or style match an empty cell; this command and its
                        // parameters are reused for the update or insert.
                        cmd.CommandText = "Select count(*) From " + GlobalVars.gComDatabase + ".dbo.UserRepXml Where isnull(UserId,0) = @UserId And isnull(CompId,0) = @CompId" +
                                          " And isnull(RepName,'') = @RepName And isnull(RepStyle,'') = @RepStyle";
                        bool lExists = cmd.ExecuteScalar().ToInt32() > 0;
                        // Without lOverwrite an existing style is kept and not counted.
                        if (lExists && !lOverwrite)
                        {
                            continue;
                        }
                        cmd.CommandText = lExists
                            ? "Update " + GlobalVars.gComDatabase + ".dbo.UserRepXml Set XmlText = @XmlText Where isnull(UserId,0) = @UserId And isnull(CompId,0) = @CompId" +
                              " And isnull(RepName,'') = @RepName And isnull(RepStyle,'') = @RepStyle"
                            : "Insert into " + GlobalVars.gComDatabase + ".dbo.UserRepXml (" + cRepSettingCols + ") Values (@UserId,@CompId,@RepName,@RepStyle,@XmlText)";
                        cmd.ExecuteNonQuery();
                        // Inserts and updates are counted together; skipped rows are not.
                        nCount++;
                    }
                }
            }
            MessageBox.Show(nCount.ToString() + " report settings imported", "Information");
        }
    }
}
