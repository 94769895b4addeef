using System;
using System.IO;
using System.Text;

namespace Transaction
{
    /// <summary>
    /// A text-mode (DOS) print file: fixed-width columns written line by line to a plain text file
    /// in the temp folder; Printing.Print sends the finished file to the printer.
    /// </summary>
    public class CreateTextFile
    {
        /// <summary>Full path of the print file.</summary>
        public string FileName { get; }

        private readonly int nLeftMargin;
        private readonly StringBuilder oLine = new StringBuilder();

        /// <summary>Starts an empty file named cName.txt; every line is written nMargin spaces in.</summary>
        public CreateTextFile(int nMargin, string cName)
        {
            nLeftMargin = nMargin;
            FileName = Path.Combine(Path.GetTempPath(), cName + ".txt");
            File.WriteAllText(FileName, "");
        }

        /// <summary>
        /// Adds cText to the current line after nSkip spaces. lCenter centres it in nWidth; lFixed
        /// pads or cuts it to nWidth, right-aligned when cAlign is "R". A plain text file has no
        /// bold or large type, so lBold and lLarge change nothing.
        /// </summary>
        public void Write(int nSkip, int nWidth, string cText, bool lBold, bool lLarge, bool lCenter, bool lFixed, string cAlign = "L")
        {
            string cOut = cText ?? "";
            if (lFixed && cOut.Length > nWidth)
            {
                cOut = cOut.Substring(0, nWidth);
            }
            if (lCenter && cOut.Length < nWidth)
            {
                cOut = new string(' ', (nWidth - cOut.Length) / 2) + cOut;
            }
            if (lFixed)
            {
                cOut = cAlign == "R" ? cOut.PadLeft(nWidth) : cOut.PadRight(nWidth);
            }
            oLine.Append(' ', nSkip).Append(cOut);
        }

        /// <summary>Write, then ends the line.</summary>
        public void WriteLine(int nSkip, int nWidth, string cText, bool lBold, bool lLarge, bool lCenter, bool lFixed, string cAlign = "L")
        {
            Write(nSkip, nWidth, cText, lBold, lLarge, lCenter, lFixed, cAlign);
            NewLine();
        }

        /// <summary>Adds a rule of nWidth copies of cChar to the current line.</summary>
        public void PrintLine(string cChar, int nWidth)
        {
            for (int i = 0; i < nWidth; i++)
            {
                oLine.Append(cChar);
            }
        }

        /// <summary>Ends the current line and appends it to the file.</summary>
        public void NewLine()
        {
            File.AppendAllText(FileName, new string(' ', nLeftMargin) + oLine.ToString().TrimEnd() + Environment.NewLine);
            oLine.Clear();
        }
    }
}
