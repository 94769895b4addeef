/*
 * Prints the report's grid page by page through the PrintDocument events. OnBeginPrint takes a
 * snapshot of the visible columns and the rows to print from RepOptions, then resets the row
 * cursor and the page counter. Each OnPrintPage call draws the title lines, a header row and as
 * many rows as fit, and advances nNextRow so that the next page resumes where this one stopped.
 * DrawRow lays out one row of cells scaled to the margin width, and CellText turns a grid cell's
 * value into text. Rows at or past the grid's data-row count are footer rows and print in the sum
 * colour and font.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace Liabrary
{
    /// <summary>Prints a report's grid: its title lines (on the first page, or on each page when Title Each Page
    /// is ticked), the column headers on every page, the rows and the total rows; wide reports turn landscape and
    /// shrink to the page width.</summary>
    internal class GridPrintDocument : PrintDocument
    {
        /// <summary>
        /// The report whose grid, check boxes and total settings are read on every page.
        /// </summary>
        private readonly RepOptions oRep;
        private List<Xceed.Grid.Column> aCols;
        private List<Xceed.Grid.CellRow> aRows;
        /// <summary>
        /// Index in aRows of the first row not yet printed. It carries over between OnPrintPage
        /// calls, and the job ends when it reaches aRows.Count.
        /// </summary>
        private int nNextRow;
        private int nPage;

        public GridPrintDocument(RepOptions rep)
        {
            oRep = rep;
            DocumentName = rep.Text;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // The snapshot and the counters are reset here rather than in the constructor, so
            // printing again from the same preview starts over at the first row and at page 1.
            aCols = oRep.VisibleColumns();
            aRows = oRep.PrintRows();
            nNextRow = 0;
            nPage = 0;
            // Reports whose column widths add up to more than 750 print landscape. For example,
            // widths of 300, 300 and 200 total 800 and turn the page.
            DefaultPageSettings.Landscape = aCols.Sum(c => c.Width) > 750;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            nPage++;
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            // Max with 1 keeps the next line from dividing by zero when no column is visible.
            float nTotalWidth = Math.Max(aCols.Sum(c => c.Width), 1);
            // The scale only shrinks the grid, never enlarges it. A margin area 900 wide with
            // columns totalling 1200 gives 0.75; columns totalling 600 stay at 1.
            float nScale = Math.Min(1F, area.Width / nTotalWidth);
            float y = area.Top;

            if (nPage == 1 || oRep.chkEachPage.Checked)
            {
                foreach (string[] aTitle in oRep.PrintTitleRows())
                {
                    // A style part of exactly BOLD gives bold, and anything starting with ITALIC
                    // gives italic; ToUpper makes both tests ignore case.
                    FontStyle style = RepOptions.TitlePart(aTitle, 5).ToUpper() == "BOLD" ? FontStyle.Bold
                        : RepOptions.TitlePart(aTitle, 5).ToUpper().StartsWith("ITALIC") ? FontStyle.Italic : FontStyle.Regular;
                    // A size part that gives no positive number falls back to 10 points, and the
                    // font below caps it at 18.
                    float nSize = RepOptions.TitlePart(aTitle, 2).ToInt32() > 0 ? RepOptions.TitlePart(aTitle, 2).ToInt32() : 10;
                    using (Font font = new Font(RepOptions.TitlePart(aTitle, 1, "Arial"), Math.Min(nSize, 18F), style))
                    using (Brush brush = new SolidBrush(ExcelReport.ColorFromName(RepOptions.TitlePart(aTitle, 3), Color.Black)))
                    using (StringFormat sf = new StringFormat())
                    {
                        enumAlign align = RepOptions.TitleAlign(aTitle);
                        sf.Alignment = align == enumAlign.Left ? StringAlignment.Near : align == enumAlign.Right ? StringAlignment.Far : StringAlignment.Center;
                        // The text box is one line high plus 2. y then moves on by the font height
                        // plus 4, so each title line has its own band.
                        g.DrawString(RepOptions.TitlePart(aTitle, 0), font, brush, new RectangleF(area.Left, y, area.Width, font.GetHeight(g) + 2), sf);
                        y += font.GetHeight(g) + 4;
                    }
                }
                y += 4;
            }

            using (Font headFont = new Font("Arial", 8F, FontStyle.Bold))
            using (Font rowFont = new Font("Arial", 8F))
            using (Font sumFont = new Font("Arial", 8F, oRep.SumRowBold ? FontStyle.Bold : FontStyle.Regular))
            {
                // One height serves the header, data and footer rows: the row font's height plus
                // 4.
                float nHeight = rowFont.GetHeight(g) + 4;
                DrawRow(g, area.Left, y, nScale, nHeight, headFont, Brushes.LightGray, c => c.FieldName, true);
                y += nHeight;
                // PrintRows puts the data rows first, so any index at or past nData is a footer
                // row.
                int nData = oRep.gridControl1.DataRows.Count;
                // A row is drawn only when its whole height fits above the bottom margin; the rest
                // wait for the next page.
                while (nNextRow < aRows.Count && y + nHeight <= area.Bottom)
                {
                    Xceed.Grid.CellRow row = aRows[nNextRow];
                    bool lFooter = nNextRow >= nData;
                    using (Brush back = new SolidBrush(lFooter ? Color.FromName(oRep.SumRowGroupColorName) : Color.White))
                    {
                        DrawRow(g, area.Left, y, nScale, nHeight, lFooter ? sumFont : rowFont, back, c => CellText(row, c), false);
                    }
                    y += nHeight;
                    nNextRow++;
                }
            }
            // More pages are requested while rows remain. A report with no rows prints one page
            // holding only titles and headers.
            e.HasMorePages = nNextRow < aRows.Count;
            using (Font pageFont = new Font("Arial", 7F))
            {
                // Drawn 60 units left of the right margin and 10 below the bottom margin, inside
                // the page's bottom margin area.
                g.DrawString("Page " + nPage.ToString(), pageFont, Brushes.Black, area.Right - 60, area.Bottom + 10);
            }
        }

        /// <summary>
        /// Draws one row across every visible column, starting at x. Each cell is the column width
        /// times nScale, and its text comes from the text delegate for that column.
        /// </summary>
        private void DrawRow(Graphics g, float x, float y, float nScale, float nHeight, Font font, Brush back,
            Func<Xceed.Grid.Column, string> text, bool lHeader)
        {
            foreach (Xceed.Grid.Column col in aCols)
            {
                RectangleF cell = new RectangleF(x, y, col.Width * nScale, nHeight);
                g.FillRectangle(back, cell);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
                {
                    sf.Trimming = StringTrimming.EllipsisCharacter;
                    sf.LineAlignment = StringAlignment.Center;
                    string cText = text(col);
                    // Header text is centred. Body text aligns right when IsNumeric accepts it and
                    // left otherwise.
                    sf.Alignment = lHeader ? StringAlignment.Center : cText.IsNumeric() ? StringAlignment.Far : StringAlignment.Near;
                    // A 2-unit inset on each side keeps the text off the border. NoWrap with
                    // ellipsis trimming cuts long text to one line.
                    g.DrawString(cText, font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y, cell.Width - 4, cell.Height), sf);
                }
                // x moves on by the scaled width, so the cells sit side by side with no gap.
                x += cell.Width;
            }
        }

        private static string CellText(Xceed.Grid.CellRow row, Xceed.Grid.Column col)
        {
            // The cell is looked up by field name, so a row without that field, a null value and
            // DBNull all print as empty.
            Xceed.Grid.Cell cell = row.Cells[col.FieldName];
            if (cell == null || cell.Value == null || cell.Value == DBNull.Value)
            {
                return "";
            }
            string cFormat = col.FormatSpecifier.Tostring();
            // A column format applies only to IFormattable values. For example, a double 1234.5
            // with format N2 prints with two decimals.
            if (cFormat != "" && cell.Value is IFormattable)
            {
                return ((IFormattable)cell.Value).ToString(cFormat, null);
            }
            if (cell.Value is DateTime)
            {
                // Dates in a column with no format print as day/month/year.
                return ((DateTime)cell.Value).ToString("dd/MM/yyyy");
            }
            return cell.Value.Tostring();
        }
    }
}
