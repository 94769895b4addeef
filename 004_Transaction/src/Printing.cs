using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace Transaction
{
    /// <summary>Sends a text print file (CreateTextFile) to the default printer's queue.</summary>
    public static class Printing
    {
        /// <summary>Prints the file's lines as they are, in a fixed-pitch font, page after page.</summary>
        public static void Print(string cFileName)
        {
            string[] aLines = File.ReadAllLines(cFileName);
            int nLine = 0;
            using (PrintDocument oDoc = new PrintDocument())
            using (Font oFont = new Font(FontFamily.GenericMonospace, 9))
            {
                oDoc.DocumentName = Path.GetFileName(cFileName);
                oDoc.PrintPage += (sender, e) =>
                {
                    float nTop = e.MarginBounds.Top;
                    float nHeight = oFont.GetHeight(e.Graphics);
                    while (nLine < aLines.Length && nTop + nHeight <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(aLines[nLine], oFont, Brushes.Black, e.MarginBounds.Left, nTop);
                        nTop += nHeight;
                        nLine++;
                    }
                    e.HasMorePages = nLine < aLines.Length;
                };
                oDoc.Print();
            }
        }
    }
}
