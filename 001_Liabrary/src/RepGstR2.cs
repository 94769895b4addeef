/*
 * A Windows Forms report for GSTR-2 purchase data with two jobs. The first builds purchase and
 * purchase-return lines tagged by section, keeps the sections whose boxes are ticked, and binds
 * them to the grid with column sums and title rows. The second reads a GSTR-2 workbook the user
 * picks and compares its invoice rows with purchase invoices for the same period in both
 * directions. It collects invoices that differ by more than one in value or tax, or that exist on
 * only one side, into a table shown in a selection list. Both jobs read the date range that
 * RepOptionsLoad and btnShow_Click store in FDate and TDate.
 */
using OfficeOpenXml;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class RepGstR2 : RepOptions
    {
        /// <summary>
        /// InitializeComponent subscribes the Load, Show and Check GSTR handlers, so constructing
        /// the form is enough to wire it up.
        /// </summary>
        public RepGstR2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Turns a 1-based column number into spreadsheet letters by repeated base-26 division with
        /// no zero digit. For 28: digit 1 gives "B", value becomes 1, digit 0 gives "A", and the
        /// result is "AB". For 26: digit 25 gives "Z" and value drops to 0, so the result is "Z". A
        /// zero or negative input never enters the loop and returns an empty string.
        /// </summary>
        private string GetColumn(int nCol)
        {
            string columnName = "";
            int value = nCol;
            while (value > 0)
            {
                // Subtracting 1 first maps 1..26 onto 0..25, so a multiple of 26 yields 'Z' rather
                // than a zero digit.
                int digit = (value - 1) % 26;
                columnName = System.Convert.ToChar(65 + digit).ToString() + columnName;
                // Removing the digit before dividing carries exactly one into the next place, so
                // 52 gives "AZ" and not "BZ".
                value = (value - digit) / 26;
            }
            return columnName;
        }

        /// <summary>
        /// Load handler. It fills the option combos, sets the default date range, then collapses
        /// the options panel.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            this.RepOptionsLoad();
            // The designed splitter distance (120 in InitializeComponent) is saved into the base
            // class before it is overwritten, so the base can restore the expanded height later.
            base.SplitDistance = this.splitContainer1.SplitterDistance;
            this.splitContainer1.SplitterDistance = base.nCollapseUpTo;
            // A static field, so the value is shared by every open instance of this form.
            OrgFileName = "GSTR2__Excel.xlsx";
        }


        /// <summary>
        /// Defaults the range to the financial year held in GlobalVars. It writes each date to its
        /// text box and parses it back, so FDate and TDate hold exactly the short date shown, with
        /// any time part removed.
        /// </summary>
        private void RepOptionsLoad()
        {
            this.txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            this.FDate = Extension.ToDateTime(this.txtFDate.Text);
            this.txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            this.TDate = Extension.ToDateTime(this.txtTDate.Text);
        }

        // Shows the ticked GSTR-2 sections: purchase lines as B2B (supplier with a GST number), IMP_S/IMP_G (supplier outside
        // India, HSN 99… or other), or B2BUR, zero-rate lines as NIL unless zero tax data is included, purchase return lines as
        // CDN/CDNUR, the purchase lines again by HSN, and the serial range as DOCS. TXI, TXPD and ITC reversal have no entries here.
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are parsed again from the text boxes on every click, so edits made after
            // load take effect here.
            FDate = Extension.ToDateTime(txtFDate.Text); TDate = Extension.ToDateTime(txtTDate.Text);
            string cPeriod = " between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            // When zero-tax data is excluded, this WHEN branch comes first in the CASE. Any line
            // whose SGST, CGST and IGST rates add up to 0 is then tagged NIL before the GST number
            // or country is tested. When the box is ticked the string is empty, and such lines
            // fall through to B2B, IMP_S, IMP_G or B2BUR.
            string cNil = chkIncludeZeroData.Checked ? "" : "when isnull(PurcDet.SGstPer,0) + isnull(PurcDet.CGstPer,0) + isnull(PurcDet.IGstPer,0) = 0 then 'NIL' ";
            // The CASE branches are tried in order. A supplier with a GST number is B2B whatever
            // its country. IMP_S is tested before IMP_G, so a foreign line whose HSN code starts
            // with 99 becomes IMP_S and all other foreign lines become IMP_G. A blank country
            // counts as domestic. Rows with master Code 'DRCT' are excluded.
            DataTable dtPurc = BaseClass.GetGstReturnRows("PurcMst", "PurcDet", "PurcId", "SerialNo", "InvDt", "case " + cNil + "when isnull(AccMst.NewGstNo,'') <> '' then 'B2B' " +
                "when isnull(CountryMst.CountryName,'') Not In ('','INDIA') And isnull(ItemMst.HsnCode,'') like '99%' then 'IMP_S' " +
                "when isnull(CountryMst.CountryName,'') Not In ('','INDIA') then 'IMP_G' else 'B2BUR' end",
                " where isnull(PurcMst.Code,'') <> 'DRCT' And convert(date,PurcMst.InvDt,106)" + cPeriod, false);
            // Works on a copy so dtPurc keeps only purchase lines. The HSN rows and the DOCS
            // summary below are built from purchases alone, not from returns.
            DataTable dt = dtPurc.Copy();
            // Purchase return lines join the same table, dated by SerialDt instead of InvDt. Each
            // is tagged CDN when the account has a GST number and CDNUR otherwise.
            dt.Merge(BaseClass.GetGstReturnRows("PurcRtnMst", "PurcRtnDet", "PurcRtnId", "SerialNo", "SerialDt", "case when isnull(AccMst.NewGstNo,'') <> '' then 'CDN' else 'CDNUR' end",
                " where isnull(PurcRtnMst.Code,'') <> 'DRCT' And convert(date,PurcRtnMst.SerialDt,106)" + cPeriod, false));
            // Each purchase line is added a second time with Section set to HSN. A purchase line
            // therefore appears once under its own section and once under HSN, and both copies add
            // to the totals when both sections are ticked.
            foreach (DataRow dr in dtPurc.Rows)
            {
                DataRow drHsn = dt.Rows.Add(dr.ItemArray); drHsn["Section"] = "HSN";
            }
            // The DOCS row is built only when there are purchase lines. With none, Compute would
            // return DBNull for the min and max serials.
            if (dtPurc.Rows.Count > 0)
            {
                DataRow drDocs = dt.NewRow();
                // Qty is the number of distinct invoice numbers. Three lines over invoices A, A
                // and B give 2.
                drDocs["Section"] = "DOCS"; drDocs["InvNo"] = dtPurc.Compute("min(InvNo)", ""); drDocs["Qty"] = dtPurc.DefaultView.ToTable(true, "InvNo").Rows.Count;
                drDocs["AccName"] = "Serial " + Extension.Tostring(dtPurc.Compute("min(InvNo)", "")) + " To " + Extension.Tostring(dtPurc.Compute("max(InvNo)", ""));
                dt.Rows.Add(drDocs);
            }
            // Each ticked box adds a quoted section name and a comma, and the trailing "''" closes
            // the list. With B2B and HSN ticked the filter becomes Section In ('B2B','HSN','').
            // With nothing ticked it becomes Section In (''), which keeps only rows whose Section
            // is an empty string.
            string cSections = (chkB2B.Checked ? "'B2B'," : "") + (ChkB2BUR.Checked ? "'B2BUR'," : "") + (ChkIMP_G.Checked ? "'IMP_G'," : "") + (ChkIMP_S.Checked ? "'IMP_S'," : "") +
                (ChkCDN.Checked ? "'CDN'," : "") + (ChkCDNUR.Checked ? "'CDNUR'," : "") + (ChkNIL.Checked ? "'NIL'," : "") + (ChkHSN.Checked ? "'HSN'," : "") + (chkSumDocs.Checked ? "'DOCS'," : "") + "''";
            dt.DefaultView.RowFilter = "Section In (" + cSections + ")";
            // ToTable copies only the rows that pass the filter, so later steps and the grid work
            // on the selected sections alone.
            dt = dt.DefaultView.ToTable();

            // The six amount columns are registered as summed with two decimals, and
            // SetGrandTotalRow uses them after binding.
            GetCustomFields(dt);
            foreach (string cField in new[] { "InvValue", "Taxable", "IGstAmt", "CGstAmt", "SGstAmt", "CessAmt" })
            {
                SumRowFieldNames.Add(new string[] { cField, "Sum", "0.00" });
            }
            // Two title rows: the company name in upper case, then the period and the company GST
            // number.
            TitleRows.Add(new string[] { GlobalVars.gcCompName.ToUpper(), "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { "GSTR 2 For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString() + " GST No : " + GlobalVars.gcCompNewGstNo, "Arial New", "10", "DarkGreen", "", "" });
            // Group-by is reset before binding. The layout method runs with true before
            // SetDataBinding and with false after it, and that order is kept here.
            ResetGroupBy(ref dt); SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty); SetGridLayoutFromXMLString(false); SetGrandTotalRow();
        }

        /// <summary>
        /// Check GSTR handler. It loads purchase invoices for FDate to TDate, then compares them
        /// with a workbook the user picks. Note that FDate and TDate come from load or the last
        /// Show click, not from the text boxes at this moment.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            string fileName = "";
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                FileName = Application.StartupPath,
                DefaultExt = "xlsx"
            };
            // If the dialog is cancelled, fileName stays empty. File.Exists then returns false and
            // the method does nothing.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                fileName = openFileDialog.FileName;
            }
            if (File.Exists(fileName))
            {
                DataTable softwareTable = new DataTable();

                // One row per purchase invoice whose account has a GST number. NetAmt is rounded
                // to whole units. TGstGAmt is the gross amount plus additions minus the three
                // discounts. PurcMst is read from the current database and AccMst from the common
                // database named in GlobalVars.
                string strFil = "Select isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.InvNo,'') InvNo," +
                    "isnull(AccMst.AccName,'') AccName, isnull(AccMst.NewGstNo,'') NewGstNo, round(isnull(PurcMst.NetAmt,0),0) NetAmt," +
                    "isnull(PurcMst.TSGstAmt,0) TSGstAmt, isnull(PurcMst.TCGstAmt,0) TCGstAmt,isnull(PurcMst.TIGstAmt,0) TIGstAmt, " +
                    " isnull(PurcMst.TAmt,0) + isnull(PurcMst.TAddAmt,0) - isnull(PurcMst.TDiscAmt,0) - isnull(PurcMst.TDisc1Amt,0) - " +
                    "isnull(PurcMst.TDisc2Amt,0) TGstGAmt from " + GlobalVars.gCurDatabase + ".dbo.PurcMst left join " +
                    GlobalVars.gComDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId where isnull(AccMst.NewGstNo,'') <> '' And " +
                    "convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");

                // For one product name only, mill-received entries with Code 'MRCV' are appended,
                // using GpNo as the invoice number. Their column aliases and order must match the
                // first SELECT, or the UNION ALL fails.
                if (Extension.Tostring(Application.ProductName).Trim().ToUpper() == "STRONG")
                {
                    strFil += " Union All Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.GpNo,'') InvNo," +
                        "isnull(AccMst.AccName,'') AccName, isnull(AccMst.NewGstNo,'') NewGstNo, isnull(MillRcvdMst.NetAmt,0) NetAmt," +
                        "isnull(MillRcvdMst.TSGstAmt,0) TSGstAmt, isnull(MillRcvdMst.TCGstAmt,0) TCGstAmt,isnull(MillRcvdMst.TIGstAmt,0) TIGstAmt, " +
                        " isnull(MillRcvdMst.TAmt,0) + isnull(MillRcvdMst.AddAmt,0) - " +
                        "isnull(MillRcvdMst.VatavAmt,0) - isnull(MillRcvdMst.LessAmt,0) TGstGAmt " +
                        "from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst left join " +
                        GlobalVars.gComDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId where isnull(AccMst.NewGstNo,'') <> '' And " +
                        "isnull(MillRcvdMst.Code,'') = 'MRCV' And " +
                        "convert(date,MillRcvdMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
                }

                // softwareTable is the only source of software-side values for both comparison
                // passes below.
                BaseClass.FillTable(softwareTable, strFil);

                // Asks which return layout the workbook uses. If the dialog's Tag is neither
                // "Monthly" nor "Quarterly" after trimming, neither branch runs and nothing is
                // reported.
                frmMsgBox periodBox = new frmMsgBox("Monthly", "Quarterly ", "", "");
                periodBox.ShowDialog();
                int i;
                if (Extension.Tostring(periodBox.Tag).Trim() == "Monthly")
                {
                    // The monthly and quarterly branches are identical apart from the worksheet
                    // index they open, so any change to the comparison must be made in both.
                    FileInfo existingFile = new FileInfo(fileName);
                    string gstNoExl = "";
                    string accNameExl = "";
                    string NewGstNo = "";
                    double invValue = 0.0;
                    double TIGstAmt = 0.0;
                    double TSGstAmt = 0.0;
                    double TCGstAmt = 0.0;
                    // The package is disposed in the finally block, which also runs on the early
                    // return after the result list is shown and on any exception.
                    ExcelPackage excelPackage = new ExcelPackage(existingFile);
                    try
                    {
                    ExcelWorksheet excelWorksheet = excelPackage.Workbook.Worksheets[1];
                    // Each result row holds the software value and the workbook value (suffix
                    // _Exl) side by side, plus the workbook row number and a remark.
                    DataTable resultTable = new DataTable();
                    resultTable.Columns.Add("SerialNo", typeof(string));
                    resultTable.Columns.Add("ExcelRow", typeof(string));
                    resultTable.Columns.Add("InvNo", typeof(string));
                    resultTable.Columns.Add("AccName", typeof(string));
                    resultTable.Columns.Add("AccName_Exl", typeof(string));
                    resultTable.Columns.Add("NewGstNo", typeof(string));
                    resultTable.Columns.Add("NewGstNo_Exl", typeof(string));
                    resultTable.Columns.Add("InvValue", typeof(double));
                    resultTable.Columns.Add("InvValue_Exl", typeof(double));
                    resultTable.Columns.Add("TaxValue", typeof(double));
                    resultTable.Columns.Add("TaxValue_Exl", typeof(double));
                    resultTable.Columns.Add("SGst", typeof(double));
                    resultTable.Columns.Add("SGst_Exl", typeof(double));
                    resultTable.Columns.Add("CGst", typeof(double));
                    resultTable.Columns.Add("CGst_Exl", typeof(double));
                    resultTable.Columns.Add("IGst", typeof(double));
                    resultTable.Columns.Add("IGst_Exl", typeof(double));
                    resultTable.Columns.Add("Remarks", typeof(string));
                    // The first pass starts reading data at row 7.
                    i = 7;
                    while (true)
                    {
                        // Workbook layout as read here: column 1 is the supplier GST number, 2 the
                        // name, 3 the invoice number, 6 the invoice value, 10 the taxable value,
                        // and 11, 12 and 13 the tax amounts. All text is trimmed and upper-cased
                        // before it is compared.
                        gstNoExl = Extension.Tostring(excelWorksheet.Cells[i, 1].Value).Trim().ToUpper();
                        accNameExl = Extension.Tostring(excelWorksheet.Cells[i, 2].Value).Trim().ToUpper();
                        NewGstNo = Extension.Tostring(excelWorksheet.Cells[i, 3].Value).Trim().ToUpper();
                        DateTime data = Extension.ToDateTime(excelWorksheet.Cells[i, 5].Value);
                        double invValueExl = Extension.ToDouble(excelWorksheet.Cells[i, 6].Value);
                        string column7 = Extension.Tostring(excelWorksheet.Cells[i, 7].Value).Trim().ToUpper();
                        double NetAmt = Extension.ToDouble(excelWorksheet.Cells[i, 9].Value);
                        double taxValueExl = Extension.ToDouble(excelWorksheet.Cells[i, 10].Value);
                        double igstExl = Extension.ToDouble(excelWorksheet.Cells[i, 11].Value);
                        double cgstExl = Extension.ToDouble(excelWorksheet.Cells[i, 12].Value);
                        double sgstExl = Extension.ToDouble(excelWorksheet.Cells[i, 13].Value);
                        // Rows whose invoice cell contains TOTAL are skipped without a lookup.
                        if (NewGstNo.Trim().ToUpper().Contains("TOTAL"))
                        {
                            i++;
                        }
                        else if (NewGstNo.Trim() == "" && gstNoExl.Trim() == "")
                        {
                            // A row with both GST number and invoice number blank ends the pass
                            // only when the next row's invoice cell is also blank. A single blank
                            // row between blocks is stepped over.
                            if (Extension.Tostring(excelWorksheet.Cells[i + 1, 3].Value).Trim() == "")
                            {
                                break;
                            }
                            i++;
                        }
                        else
                        {
                            // The software row is found by invoice number and supplier GST number
                            // together. If several rows match, only the first in the view is
                            // compared.
                            softwareTable.DefaultView.RowFilter = "InvNo = " + BaseClass.v2c(NewGstNo, "C") + " And NewGstNo = " + BaseClass.v2c(gstNoExl, "C");
                            if (softwareTable.DefaultView.Count > 0)
                            {
                                bool notMatch = false;
                                // Invoice value, column 11 and column 13 are compared with NetAmt,
                                // TIGstAmt and TSGstAmt. Each difference is rounded to two
                                // decimals and flagged only above 1. Workbook 10500.40 against
                                // software 10499 gives 1.40 and is flagged, while 10499.90 gives
                                // 0.90 and is not.
                                double diffInvValue = Math.Abs(Math.Round(invValueExl - Extension.ToDouble(softwareTable.DefaultView[0]["NetAmt"]), 2));
                                double diffIGst = Math.Abs(Math.Round(igstExl - Extension.ToDouble(softwareTable.DefaultView[0]["TIGstAmt"]), 2));
                                double diffSGst = Math.Abs(Math.Round(sgstExl - Extension.ToDouble(softwareTable.DefaultView[0]["TSGstAmt"]), 2));
                                if (diffInvValue > 1.0 || diffIGst > 1.0 || diffSGst > 1.0)
                                {
                                    notMatch = true;
                                }
                                if (notMatch)
                                {
                                    // The local TIGstAmt receives TGstGAmt, the taxable amount,
                                    // and goes into TaxValue. The IGST total travels in TGstGAmt2
                                    // to the IGst column.
                                    invValue = Extension.ToDouble(softwareTable.DefaultView[0]["NetAmt"]);
                                    TIGstAmt = Math.Round(Extension.ToDouble(softwareTable.DefaultView[0]["TGstGAmt"]), 2);
                                    TSGstAmt = Math.Round(Extension.ToDouble(softwareTable.DefaultView[0]["TSGstAmt"]), 2);
                                    TCGstAmt = Math.Round(Extension.ToDouble(softwareTable.DefaultView[0]["TCGstAmt"]), 2);
                                    double TGstGAmt2 = Math.Round(Extension.ToDouble(softwareTable.DefaultView[0]["TIGstAmt"]), 2);
                                    string NewGstNo2 = Extension.Tostring(softwareTable.DefaultView[0]["NewGstNo"]).Trim().ToUpper();
                                    string AccName = Extension.Tostring(softwareTable.DefaultView[0]["AccName"]).Trim().ToUpper();
                                    string SerialNo = Extension.Tostring(softwareTable.DefaultView[0]["SerialNo"]).Trim().ToUpper();
                                    DataRow newRow = resultTable.NewRow();
                                    newRow["SerialNo"] = SerialNo;
                                    newRow["InvNo"] = NewGstNo;
                                    newRow["AccName"] = AccName;
                                    newRow["AccName_Exl"] = accNameExl;
                                    newRow["NewGstNo"] = NewGstNo2;
                                    newRow["NewGstNo_Exl"] = gstNoExl;
                                    // The workbook row number is stored so the user can find the
                                    // line in the sheet.
                                    newRow["ExcelRow"] = Extension.Tostring(i).Trim();
                                    newRow["InvValue"] = invValue;
                                    newRow["InvValue_Exl"] = invValueExl;
                                    newRow["TaxValue"] = TIGstAmt;
                                    newRow["TaxValue_Exl"] = taxValueExl;
                                    newRow["SGst"] = TSGstAmt;
                                    newRow["SGst_Exl"] = sgstExl;
                                    newRow["CGst"] = TCGstAmt;
                                    newRow["CGst_Exl"] = cgstExl;
                                    newRow["IGst"] = TGstGAmt2;
                                    newRow["IGst_Exl"] = igstExl;
                                    newRow["Remarks"] = "Software Invoice Value or Gst Value Not Match with Excel File";
                                    resultTable.Rows.Add(newRow);
                                }
                            }
                            else
                            {
                                // A workbook row with no software match gets only workbook-side
                                // values. NewGstNo is left empty and no serial number is set.
                                DataRow notFoundRow = resultTable.NewRow();
                                notFoundRow["ExcelRow"] = Extension.Tostring(i).Trim();
                                notFoundRow["InvNo"] = NewGstNo;
                                notFoundRow["AccName_Exl"] = accNameExl;
                                notFoundRow["NewGstNo"] = "";
                                notFoundRow["NewGstNo_Exl"] = gstNoExl;
                                notFoundRow["InvValue_Exl"] = invValueExl;
                                notFoundRow["TaxValue_Exl"] = taxValueExl;
                                notFoundRow["Remarks"] = "Not Found In Software ( Check GSTNO/InvNo )";
                                resultTable.Rows.Add(notFoundRow);
                            }
                            i++;
                        }
                    }
                    // The second pass looks for software invoices missing from the workbook. It
                    // loops over Rows, not DefaultView, so the RowFilter left over from the first
                    // pass does not narrow it.
                    foreach (DataRow softwareRow in softwareTable.Rows)
                    {
                        string SerialNo2 = Extension.Tostring(softwareRow["SerialNo"]).Trim().ToUpper();
                        string NewGstNo3 = Extension.Tostring(softwareRow["InvNo"]).Trim().ToUpper();
                        string gstNo = Extension.Tostring(softwareRow["NewGstNo"]).Trim().ToUpper();
                        string AccName2 = Extension.Tostring(softwareRow["AccName"]).Trim().ToUpper();
                        double NetAmt2 = Extension.ToDouble(softwareRow["NetAmt"]);
                        double TIGstAmt2 = Extension.ToDouble(softwareRow["TIGstAmt"]);
                        double newGstNos = Extension.ToDouble(softwareRow["TSGstAmt"]);
                        double NewGstNos1 = Extension.ToDouble(softwareRow["TCGstAmt"]);
                        double issue = Extension.ToDouble(softwareRow["TGstGAmt"]);
                        // Each software row rescans the sheet from row 6, so this pass costs
                        // software rows times sheet rows.
                        i = 6;
                        bool foundInExcel = false;
                        while (true)
                        {
                            string gstNoExl2 = Extension.Tostring(excelWorksheet.Cells[i, 1].Value).Trim().ToUpper();
                            string notMatchrow = Extension.Tostring(excelWorksheet.Cells[i, 2].Value).Trim().ToUpper();
                            string invNoExl2 = Extension.Tostring(excelWorksheet.Cells[i, 3].Value).Trim().ToUpper();
                            double invValueExl2 = Extension.ToDouble(excelWorksheet.Cells[i, 6].Value);
                            double taxValueExl2 = Extension.ToDouble(excelWorksheet.Cells[i, 10].Value);
                            double igstExl2 = Extension.ToDouble(excelWorksheet.Cells[i, 11].Value);
                            double dblSGST = Extension.ToDouble(excelWorksheet.Cells[i, 12].Value);
                            double sgstExl2 = Extension.ToDouble(excelWorksheet.Cells[i, 13].Value);
                            // Unlike the first pass, this scan stops at the first row whose GST
                            // number and invoice number are both blank. TOTAL rows are not skipped
                            // but simply fail to match.
                            if (invNoExl2 == "" && gstNoExl2 == "")
                            {
                                if (!foundInExcel)
                                {
                                    DataRow notInExcelRow = resultTable.NewRow();
                                    notInExcelRow["InvNo"] = NewGstNo3;
                                    notInExcelRow["SerialNo"] = SerialNo2;
                                    notInExcelRow["AccName"] = AccName2;
                                    notInExcelRow["NewGstNo"] = gstNo;
                                    notInExcelRow["InvValue"] = NetAmt2;
                                    notInExcelRow["TaxValue"] = issue;
                                    notInExcelRow["Remarks"] = "Not Found In Excel";
                                    resultTable.Rows.Add(notInExcelRow);
                                }
                                break;
                            }
                            // An Excel row whose invoice and GST number both equal this software
                            // row's adds a result row only when the amounts differ. A software row
                            // with no equal Excel row is reported as not found in Excel.
                            if (invNoExl2 == NewGstNo3 && gstNoExl2 == gstNo)
                            {
                                foundInExcel = true;
                                bool notMatchcheck = false;
                                // This pass compares column 12 with TCGstAmt where the first pass
                                // compared column 13 with TSGstAmt, using the same rounding and
                                // the threshold of 1. An invoice that differs can therefore
                                // produce a row from each pass.
                                double diffInvValue2 = Math.Abs(Math.Round(invValueExl2 - NetAmt2, 2));
                                double diffIGst2 = Math.Abs(Math.Round(igstExl2 - TIGstAmt2, 2));
                                double diffCGst2 = Math.Abs(Math.Round(dblSGST - NewGstNos1, 2));
                                if (diffInvValue2 > 1.0 || diffIGst2 > 1.0 || diffCGst2 > 1.0)
                                {
                                    notMatchcheck = true;
                                }
                                if (notMatchcheck)
                                {
                                    // Rows from this pass fill the invoice and taxable values on
                                    // both sides but leave the SGst, CGst and IGst columns empty.
                                    DataRow mismatchRow = resultTable.NewRow();
                                    mismatchRow["InvNo"] = NewGstNo3;
                                    mismatchRow["SerialNo"] = SerialNo2;
                                    mismatchRow["AccName"] = AccName2;
                                    mismatchRow["AccName_Exl"] = notMatchrow;
                                    mismatchRow["NewGstNo"] = gstNo;
                                    mismatchRow["NewGstNo_Exl"] = gstNoExl2;
                                    mismatchRow["ExcelRow"] = Extension.Tostring(i).Trim();
                                    mismatchRow["InvValue"] = NetAmt2;
                                    mismatchRow["InvValue_Exl"] = invValueExl2;
                                    mismatchRow["TaxValue"] = issue;
                                    mismatchRow["TaxValue_Exl"] = taxValueExl2;
                                    mismatchRow["Remarks"] = "Software Invoice Value or Gst Value Not Match with Excel File";
                                    resultTable.Rows.Add(mismatchRow);
                                }
                            }
                            i++;
                        }
                    }
                    // The list is shown only when something was found. With an empty result the
                    // handler ends and shows no message.
                    if (resultTable.Rows.Count > 0)
                    {
                        // The list dialog is sized and placed over the grid. It receives this
                        // form's name and the button's name together with the result table.
                        frmSelectionList selectionList = new frmSelectionList("", this.Name, "GSTR", this.btnCheckGSTR.Name, null, '\0', default(System.Drawing.Point), null, resultTable, null, "", null, true)
                        {
                            Width = this.gridControl1.Width - 10,
                            Height = this.gridControl1.Height,
                            Top = this.gridControl1.Top,
                            Left = this.gridControl1.Left
                        };
                        selectionList.ShowDialog();
                        // Returning here still runs the finally block, so the package is disposed
                        // before the handler exits.
                        return;
                    }
                    }
                    finally
                    {
                        // Releases the workbook file opened by ExcelPackage.
                        excelPackage.Dispose();
                    }
                }
                else if (Extension.Tostring(periodBox.Tag).Trim() == "Quarterly")
                {
                    // Quarterly layout. It follows the same two passes, row numbers, column
                    // positions and tolerance as the monthly branch.
                    FileInfo existingFile = new FileInfo(fileName);
                    string gstNoExl = "";
                    string accNameExl = "";
                    string NewGstNo = "";
                    double invValue = 0.0;
                    double TIGstAmt = 0.0;
                    double TSGstAmt = 0.0;
                    double TCGstAmt = 0.0;
                    ExcelPackage excelPackage = new ExcelPackage(existingFile);
                    try
                    {
                    // The only difference from the monthly branch is this worksheet index.
                    ExcelWorksheet excelWorksheet = excelPackage.Workbook.Worksheets[4];
                    DataTable resultTable = new DataTable();
                    resultTable.Columns.Add("SerialNo", typeof(string));
                    resultTable.Columns.Add("ExcelRow", typeof(string));
                    resultTable.Columns.Add("InvNo", typeof(string));
                    resultTable.Columns.Add("AccName", typeof(string));
                    resultTable.Columns.Add("AccName_Exl", typeof(string));
                    resultTable.Columns.Add("NewGstNo", typeof(string));
                    resultTable.Columns.Add("NewGstNo_Exl", typeof(string));
                    resultTable.Columns.Add("InvValue", typeof(double));
                    resultTable.Columns.Add("InvValue_Exl", typeof(double));
                    resultTable.Columns.Add("TaxValue", typeof(double));
                    resultTable.Columns.Add("TaxValue_Exl", typeof(double));
                    resultTable.Columns.Add("SGst", typeof(double));
                    resultTable.Columns.Add("SGst_Exl", typeof(double));
                    resultTable.Columns.Add("CGst", typeof(double));
                    resultTable.Columns.Add("CGst_Exl", typeof(double));
                    resultTable.Columns.Add("IGst", typeof(double));
                    resultTable.Columns.Add("IGst_Exl", typeof(double));
                    resultTable.Columns.Add("Remarks", typeof(string));
                    // As in the monthly branch, workbook-to-software matching starts at row 7 and
                    // the reverse scan at row 6.
                    i = 7;
                    while (true)
                    {
                        gstNoExl = Extension.Tostring(excelWorksheet.Cells[i, 1].Value).Trim().ToUpper();
                        accNameExl = Extension.Tostring(excelWorksheet.Cells[i, 2].Value).Trim().ToUpper();
                        NewGstNo = Extension.Tostring(excelWorksheet.Cells[i, 3].Value).Trim().ToUpper();
                        DateTime data = Extension.ToDateTime(excelWorksheet.Cells[i, 5].Value);
                        double invValueExl = Extension.ToDouble(excelWorksheet.Cells[i, 6].Value);
                        string column7 = Extension.Tostring(excelWorksheet.Cells[i, 7].Value).Trim().ToUpper();
                        double NetAmt = Extension.ToDouble(excelWorksheet.Cells[i, 9].Value);
                        double taxValueExl = Extension.ToDouble(excelWorksheet.Cells[i, 10].Value);
                        double igstExl = Extension.ToDouble(excelWorksheet.Cells[i, 11].Value);
                        double cgstExl = Extension.ToDouble(excelWorksheet.Cells[i, 12].Value);
                        double sgstExl = Extension.ToDouble(excelWorksheet.Cells[i, 13].Value);
                        if (NewGstNo.Trim().ToUpper().Contains("TOTAL"))
                        {
                            i++;
                        }
                        else if (NewGstNo.Trim() == "" && gstNoExl.Trim() == "")
                        {
                            if (Extension.Tostring(excelWorksheet.Cells[i + 1, 3].Value).Trim() == "")
                            {
                                break;
                            }
                            i++;
                        }
                        else
                        {
                            // Same lookup as the monthly branch: invoice number and GST number
                            // together, comparing only the first match.
                            softwareTable.DefaultView.RowFilter = "InvNo = " + BaseClass.v2c(NewGstNo, "C") + " And NewGstNo = " + BaseClass.v2c(gstNoExl, "C");
                            if (softwareTable.DefaultView.Count > 0)
                            {
                                bool notMatch = false;
                                double diffInvValue = Math.Abs(Math.Round(invValueExl - Extension.ToDouble(softwareTable.DefaultView[0]["NetAmt"]), 2));
                                double diffIGst = Math.Abs(Math.Round(igstExl - Extension.ToDouble(softwareTable.DefaultView[0]["TIGstAmt"]), 2));
                                double diffSGst = Math.Abs(Math.Round(sgstExl - Extension.ToDouble(softwareTable.DefaultView[0]["TSGstAmt"]), 2));
                                if (diffInvValue > 1.0 || diffIGst > 1.0 || diffSGst > 1.0)
                                {
                                    notMatch = true;
                                }
                                if (notMatch)
                                {
                                    invValue = Extension.ToDouble(softwareTable.DefaultView[0]["NetAmt"]);
                                    TIGstAmt = Math.Round(Extension.ToDouble(softwareTable.DefaultView[0]["TGstGAmt"]), 2);
                                    TSGstAmt = Math.Round(Extension.ToDouble(softwareTable.DefaultView[0]["TSGstAmt"]), 2);
                                    TCGstAmt = Math.Round(Extension.ToDouble(softwareTable.DefaultView[0]["TCGstAmt"]), 2);
                                    double TGstGAmt2 = Math.Round(Extension.ToDouble(softwareTable.DefaultView[0]["TIGstAmt"]), 2);
                                    string NewGstNo2 = Extension.Tostring(softwareTable.DefaultView[0]["NewGstNo"]).Trim().ToUpper();
                                    string AccName = Extension.Tostring(softwareTable.DefaultView[0]["AccName"]).Trim().ToUpper();
                                    string SerialNo = Extension.Tostring(softwareTable.DefaultView[0]["SerialNo"]).Trim().ToUpper();
                                    DataRow newRow = resultTable.NewRow();
                                    newRow["SerialNo"] = SerialNo;
                                    newRow["InvNo"] = NewGstNo;
                                    newRow["AccName"] = AccName;
                                    newRow["AccName_Exl"] = accNameExl;
                                    newRow["NewGstNo"] = NewGstNo2;
                                    newRow["NewGstNo_Exl"] = gstNoExl;
                                    newRow["ExcelRow"] = Extension.Tostring(i).Trim();
                                    newRow["InvValue"] = invValue;
                                    newRow["InvValue_Exl"] = invValueExl;
                                    newRow["TaxValue"] = TIGstAmt;
                                    newRow["TaxValue_Exl"] = taxValueExl;
                                    newRow["SGst"] = TSGstAmt;
                                    newRow["SGst_Exl"] = sgstExl;
                                    newRow["CGst"] = TCGstAmt;
                                    newRow["CGst_Exl"] = cgstExl;
                                    newRow["IGst"] = TGstGAmt2;
                                    newRow["IGst_Exl"] = igstExl;
                                    newRow["Remarks"] = "Software Invoice Value or Gst Value Not Match with Excel File";
                                    resultTable.Rows.Add(newRow);
                                }
                            }
                            else
                            {
                                DataRow notFoundRow = resultTable.NewRow();
                                notFoundRow["ExcelRow"] = Extension.Tostring(i).Trim();
                                notFoundRow["InvNo"] = NewGstNo;
                                notFoundRow["AccName_Exl"] = accNameExl;
                                notFoundRow["NewGstNo"] = "";
                                notFoundRow["NewGstNo_Exl"] = gstNoExl;
                                notFoundRow["InvValue_Exl"] = invValueExl;
                                notFoundRow["TaxValue_Exl"] = taxValueExl;
                                notFoundRow["Remarks"] = "Not Found In Software ( Check GSTNO/InvNo )";
                                resultTable.Rows.Add(notFoundRow);
                            }
                            i++;
                        }
                    }
                    // Software-to-workbook pass, identical to the monthly one, including the
                    // comparison of column 12 with TCGstAmt.
                    foreach (DataRow softwareRow in softwareTable.Rows)
                    {
                        string SerialNo2 = Extension.Tostring(softwareRow["SerialNo"]).Trim().ToUpper();
                        string NewGstNo3 = Extension.Tostring(softwareRow["InvNo"]).Trim().ToUpper();
                        string gstNo = Extension.Tostring(softwareRow["NewGstNo"]).Trim().ToUpper();
                        string AccName2 = Extension.Tostring(softwareRow["AccName"]).Trim().ToUpper();
                        double NetAmt2 = Extension.ToDouble(softwareRow["NetAmt"]);
                        double TIGstAmt2 = Extension.ToDouble(softwareRow["TIGstAmt"]);
                        double newGstNos = Extension.ToDouble(softwareRow["TSGstAmt"]);
                        double NewGstNos1 = Extension.ToDouble(softwareRow["TCGstAmt"]);
                        double issue = Extension.ToDouble(softwareRow["TGstGAmt"]);
                        i = 6;
                        bool foundInExcel = false;
                        while (true)
                        {
                            string gstNoExl2 = Extension.Tostring(excelWorksheet.Cells[i, 1].Value).Trim().ToUpper();
                            string notMatchrow = Extension.Tostring(excelWorksheet.Cells[i, 2].Value).Trim().ToUpper();
                            string invNoExl2 = Extension.Tostring(excelWorksheet.Cells[i, 3].Value).Trim().ToUpper();
                            double invValueExl2 = Extension.ToDouble(excelWorksheet.Cells[i, 6].Value);
                            double taxValueExl2 = Extension.ToDouble(excelWorksheet.Cells[i, 10].Value);
                            double igstExl2 = Extension.ToDouble(excelWorksheet.Cells[i, 11].Value);
                            double dblSGST = Extension.ToDouble(excelWorksheet.Cells[i, 12].Value);
                            double sgstExl2 = Extension.ToDouble(excelWorksheet.Cells[i, 13].Value);
                            if (invNoExl2 == "" && gstNoExl2 == "")
                            {
                                if (!foundInExcel)
                                {
                                    DataRow notInExcelRow = resultTable.NewRow();
                                    notInExcelRow["InvNo"] = NewGstNo3;
                                    notInExcelRow["SerialNo"] = SerialNo2;
                                    notInExcelRow["AccName"] = AccName2;
                                    notInExcelRow["NewGstNo"] = gstNo;
                                    notInExcelRow["InvValue"] = NetAmt2;
                                    notInExcelRow["TaxValue"] = issue;
                                    notInExcelRow["Remarks"] = "Not Found In Excel";
                                    resultTable.Rows.Add(notInExcelRow);
                                }
                                break;
                            }
                            if (invNoExl2 == NewGstNo3 && gstNoExl2 == gstNo)
                            {
                                foundInExcel = true;
                                bool notMatchcheck = false;
                                double diffInvValue2 = Math.Abs(Math.Round(invValueExl2 - NetAmt2, 2));
                                double diffIGst2 = Math.Abs(Math.Round(igstExl2 - TIGstAmt2, 2));
                                double diffCGst2 = Math.Abs(Math.Round(dblSGST - NewGstNos1, 2));
                                if (diffInvValue2 > 1.0 || diffIGst2 > 1.0 || diffCGst2 > 1.0)
                                {
                                    notMatchcheck = true;
                                }

                                if (notMatchcheck)
                                {
                                    DataRow mismatchRow = resultTable.NewRow();
                                    mismatchRow["InvNo"] = NewGstNo3;
                                    mismatchRow["SerialNo"] = SerialNo2;
                                    mismatchRow["AccName"] = AccName2;
                                    mismatchRow["AccName_Exl"] = notMatchrow;
                                    mismatchRow["NewGstNo"] = gstNo;
                                    mismatchRow["NewGstNo_Exl"] = gstNoExl2;
                                    mismatchRow["ExcelRow"] = Extension.Tostring(i).Trim();
                                    mismatchRow["InvValue"] = NetAmt2;
                                    mismatchRow["InvValue_Exl"] = invValueExl2;
                                    mismatchRow["TaxValue"] = issue;
                                    mismatchRow["TaxValue_Exl"] = taxValueExl2;
                                    mismatchRow["Remarks"] = "Software Invoice Value or Gst Value Not Match with Excel File";
                                    resultTable.Rows.Add(mismatchRow);
                                }
                            }
                            i++;
                        }
                    }
                    // Shows the differences over the grid, as the monthly branch does.
                    if (resultTable.Rows.Count > 0)
                    {
                        frmSelectionList selectionList = new frmSelectionList("", this.Name, "GSTR", this.btnCheckGSTR.Name, null, '\0', default(System.Drawing.Point), null, resultTable, null, "", null, true)
                        {
                            Width = this.gridControl1.Width - 10,
                            Height = this.gridControl1.Height,
                            Top = this.gridControl1.Top,
                            Left = this.gridControl1.Left
                        };
                        selectionList.ShowDialog();
                        return;
                    }
                    }
                    finally
                    {
                        // Disposal mirrors the monthly branch and runs on normal exit, early
                        // return or exception.
                        excelPackage.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Releases each worksheet COM object, then the Sheets collection, the workbook and the
        /// application, in that order. It then forces a collection and waits for finalizers so the
        /// runtime callable wrappers are cleaned up promptly.
        /// </summary>
        private void Workbook_BeforeClose(ref bool Cancel)
        {
            Microsoft.Office.Interop.Excel.Sheets sheets = this.workbook.Sheets;
            foreach (Microsoft.Office.Interop.Excel.Worksheet worksheet in sheets)
            {
                Marshal.ReleaseComObject(worksheet);
            }
            Marshal.ReleaseComObject(sheets);
            Marshal.ReleaseComObject(this.workbook);
            Marshal.ReleaseComObject(this.app);
            // Collecting and then waiting for pending finalizers lets wrappers that are already
            // unreachable release their COM references now rather than at some later collection.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Disposes the designer container of child components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the date boxes, section check boxes and the Check GSTR button in the top panel.
        /// It wires Show to btnShow_Click, Check GSTR to btnUpload_Click and Load to
        /// frmGridLedger_Load. Every section box starts ticked and Include Zero Tax Data starts
        /// unticked, so by default zero-rate purchase lines are reported as NIL.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.chkB2B = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkB2BUR = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkIMP_G = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkIMP_S = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkCDNUR = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkCDN = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkNIL = new Liabrary.ZalverioCheckBox(this.components);
            this.chkTXI = new Liabrary.ZalverioCheckBox(this.components);
            this.chkTXPD = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkHSN = new Liabrary.ZalverioCheckBox(this.components);
            this.chkSumDocs = new Liabrary.ZalverioCheckBox(this.components);
            this.btnCheckGSTR = new Liabrary.ZalverioButton(this.components);
            this.chkITCRVSL = new Liabrary.ZalverioCheckBox(this.components);
            this.chkIncludeZeroData = new Liabrary.ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            base.SuspendLayout();
            this.btnShow.TabIndex = 14;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnPreview.TabIndex = 17;
            this.btnSettings.TabIndex = 15;
            this.btnSaveSettings.TabIndex = 16;
            this.btnExcel.TabIndex = 18;
            this.btnHelp.TabIndex = 19;
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.splitContainer1.Panel1.Controls.Add(this.chkIncludeZeroData);
            this.splitContainer1.Panel1.Controls.Add(this.chkITCRVSL);
            this.splitContainer1.Panel1.Controls.Add(this.btnCheckGSTR);
            this.splitContainer1.Panel1.Controls.Add(this.chkSumDocs);
            this.splitContainer1.Panel1.Controls.Add(this.ChkHSN);
            this.splitContainer1.Panel1.Controls.Add(this.chkTXPD);
            this.splitContainer1.Panel1.Controls.Add(this.chkTXI);
            this.splitContainer1.Panel1.Controls.Add(this.ChkNIL);
            this.splitContainer1.Panel1.Controls.Add(this.ChkCDN);
            this.splitContainer1.Panel1.Controls.Add(this.ChkCDNUR);
            this.splitContainer1.Panel1.Controls.Add(this.ChkIMP_S);
            this.splitContainer1.Panel1.Controls.Add(this.ChkIMP_G);
            this.splitContainer1.Panel1.Controls.Add(this.ChkB2BUR);
            this.splitContainer1.Panel1.Controls.Add(this.chkB2B);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 120;
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            gradientStop.Color = System.Drawing.Color.FromArgb(252, 253, 255);
            gradientStop.Offset = 0.0;
            gradientStop2.Color = System.Drawing.Color.FromArgb(196, 221, 255);
            gradientStop2.Offset = 1.0;
            gradientMap.GradientStops.Add(gradientStop);
            gradientMap.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11f);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop3.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0.0;
            gradientStop4.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1.0;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            this.gridControl1.TabIndex = 16;
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(187, 8);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(91, 23);
            this.txtTDate.TabIndex = 1;
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel2.Location = new System.Drawing.Point(163, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel1.Location = new System.Drawing.Point(4, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(73, 8);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            this.chkB2B.AutoSize = true;
            this.chkB2B.Checked = true;
            this.chkB2B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkB2B.Location = new System.Drawing.Point(12, 37);
            this.chkB2B.Name = "chkB2B";
            this.chkB2B.Size = new System.Drawing.Size(105, 19);
            this.chkB2B.TabIndex = 2;
            this.chkB2B.Text = "Detail For B2B";
            this.chkB2B.UseVisualStyleBackColor = true;
            this.ChkB2BUR.AutoSize = true;
            this.ChkB2BUR.Checked = true;
            this.ChkB2BUR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkB2BUR.Location = new System.Drawing.Point(166, 37);
            this.ChkB2BUR.Name = "ChkB2BUR";
            this.ChkB2BUR.Size = new System.Drawing.Size(123, 19);
            this.ChkB2BUR.TabIndex = 3;
            this.ChkB2BUR.Text = "Detail For B2BUR";
            this.ChkB2BUR.UseVisualStyleBackColor = true;
            this.ChkIMP_G.AutoSize = true;
            this.ChkIMP_G.Checked = true;
            this.ChkIMP_G.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkIMP_G.Location = new System.Drawing.Point(357, 37);
            this.ChkIMP_G.Name = "ChkIMP_G";
            this.ChkIMP_G.Size = new System.Drawing.Size(121, 19);
            this.ChkIMP_G.TabIndex = 4;
            this.ChkIMP_G.Text = "Detail For IMP(G)";
            this.ChkIMP_G.UseVisualStyleBackColor = true;
            this.ChkIMP_S.AutoSize = true;
            this.ChkIMP_S.Checked = true;
            this.ChkIMP_S.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkIMP_S.Location = new System.Drawing.Point(517, 37);
            this.ChkIMP_S.Name = "ChkIMP_S";
            this.ChkIMP_S.Size = new System.Drawing.Size(120, 19);
            this.ChkIMP_S.TabIndex = 5;
            this.ChkIMP_S.Text = "Detail For IMP(S)";
            this.ChkIMP_S.UseVisualStyleBackColor = true;
            this.ChkCDNUR.AutoSize = true;
            this.ChkCDNUR.Checked = true;
            this.ChkCDNUR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkCDNUR.Location = new System.Drawing.Point(166, 62);
            this.ChkCDNUR.Name = "ChkCDNUR";
            this.ChkCDNUR.Size = new System.Drawing.Size(170, 19);
            this.ChkCDNUR.TabIndex = 7;
            this.ChkCDNUR.Text = "Summary For CDNUR(9B)";
            this.ChkCDNUR.UseVisualStyleBackColor = true;
            this.ChkCDN.AutoSize = true;
            this.ChkCDN.Checked = true;
            this.ChkCDN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkCDN.Location = new System.Drawing.Point(12, 62);
            this.ChkCDN.Name = "ChkCDN";
            this.ChkCDN.Size = new System.Drawing.Size(129, 19);
            this.ChkCDN.TabIndex = 6;
            this.ChkCDN.Text = "Summary For CDN";
            this.ChkCDN.UseVisualStyleBackColor = true;
            this.ChkNIL.AutoSize = true;
            this.ChkNIL.Checked = true;
            this.ChkNIL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkNIL.Location = new System.Drawing.Point(357, 62);
            this.ChkNIL.Name = "ChkNIL";
            this.ChkNIL.Size = new System.Drawing.Size(122, 19);
            this.ChkNIL.TabIndex = 8;
            this.ChkNIL.Text = "Summary For NIL";
            this.ChkNIL.UseVisualStyleBackColor = true;
            this.chkTXI.AutoSize = true;
            this.chkTXI.Checked = true;
            this.chkTXI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTXI.Location = new System.Drawing.Point(517, 62);
            this.chkTXI.Name = "chkTXI";
            this.chkTXI.Size = new System.Drawing.Size(121, 19);
            this.chkTXI.TabIndex = 9;
            this.chkTXI.Text = "Summary For TXI";
            this.chkTXI.UseVisualStyleBackColor = true;
            this.chkTXPD.AutoSize = true;
            this.chkTXPD.Checked = true;
            this.chkTXPD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTXPD.Location = new System.Drawing.Point(12, 87);
            this.chkTXPD.Name = "chkTXPD";
            this.chkTXPD.Size = new System.Drawing.Size(135, 19);
            this.chkTXPD.TabIndex = 10;
            this.chkTXPD.Text = "Summary For TXPD";
            this.chkTXPD.UseVisualStyleBackColor = true;
            this.ChkHSN.AutoSize = true;
            this.ChkHSN.Checked = true;
            this.ChkHSN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkHSN.Location = new System.Drawing.Point(166, 87);
            this.ChkHSN.Name = "ChkHSN";
            this.ChkHSN.Size = new System.Drawing.Size(129, 19);
            this.ChkHSN.TabIndex = 11;
            this.ChkHSN.Text = "Summary For HSN";
            this.ChkHSN.UseVisualStyleBackColor = true;
            this.chkSumDocs.AutoSize = true;
            this.chkSumDocs.Checked = true;
            this.chkSumDocs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSumDocs.Location = new System.Drawing.Point(518, 87);
            this.chkSumDocs.Name = "chkSumDocs";
            this.chkSumDocs.Size = new System.Drawing.Size(160, 19);
            this.chkSumDocs.TabIndex = 13;
            this.chkSumDocs.Text = "Summary Of Documents";
            this.chkSumDocs.UseVisualStyleBackColor = true;
            this.btnCheckGSTR.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckGSTR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckGSTR.Location = new System.Drawing.Point(684, 79);
            this.btnCheckGSTR.Name = "btnCheckGSTR";
            this.btnCheckGSTR.Size = new System.Drawing.Size(374, 32);
            this.btnCheckGSTR.TabIndex = 162;
            this.btnCheckGSTR.Text = "Check GSTR - Select Excel of GSTR 2 From Department";
            this.btnCheckGSTR.UseVisualStyleBackColor = false;
            this.btnCheckGSTR.Click += new System.EventHandler(this.btnUpload_Click);
            this.chkITCRVSL.AutoSize = true;
            this.chkITCRVSL.Checked = true;
            this.chkITCRVSL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkITCRVSL.Location = new System.Drawing.Point(357, 87);
            this.chkITCRVSL.Name = "chkITCRVSL";
            this.chkITCRVSL.Size = new System.Drawing.Size(159, 19);
            this.chkITCRVSL.TabIndex = 12;
            this.chkITCRVSL.Text = "Summary For ITC_RVSL";
            this.chkITCRVSL.UseVisualStyleBackColor = true;
            this.chkIncludeZeroData.AutoSize = true;
            this.chkIncludeZeroData.Location = new System.Drawing.Point(357, 11);
            this.chkIncludeZeroData.Name = "chkIncludeZeroData";
            this.chkIncludeZeroData.Size = new System.Drawing.Size(146, 19);
            this.chkIncludeZeroData.TabIndex = 164;
            this.chkIncludeZeroData.Text = "Include Zero Tax Data";
            this.chkIncludeZeroData.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1070, 542);
            base.Name = "RepGstR2";
            this.Text = "GSTR-2 Report";
            base.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The Excel interop objects that Workbook_BeforeClose releases. They are separate from the
        /// ExcelPackage used for the comparison.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application app;

        private Microsoft.Office.Interop.Excel.Workbook workbook;

        private Microsoft.Office.Interop.Excel.Worksheet worksheet;

        /// <summary>
        /// Start of the report period, inclusive in the SQL BETWEEN. It is set on load and on each
        /// Show click, and btnUpload_Click reads it as it stands.
        /// </summary>
        private DateTime FDate;

        /// <summary>
        /// End of the report period, inclusive. It is set and read together with FDate.
        /// </summary>
        private DateTime TDate;

        private System.ComponentModel.IContainer components = null;

        private ZalverioMaskTextBox txtTDate;

        private ZalverioLabel zalverioLabel2;

        private ZalverioLabel zalverioLabel1;

        private ZalverioMaskTextBox txtFDate;

        /// <summary>
        /// Static, so the value written in frmGridLedger_Load is shared by every instance of this
        /// form.
        /// </summary>
        private static string OrgFileName = "";

        /// <summary>
        /// Each ticked section box adds its section name to the row filter in btnShow_Click.
        /// </summary>
        private ZalverioCheckBox chkB2B;

        private ZalverioCheckBox ChkB2BUR;

        private ZalverioCheckBox ChkIMP_G;

        private ZalverioCheckBox ChkIMP_S;

        private ZalverioCheckBox ChkCDN;

        private ZalverioCheckBox ChkCDNUR;

        private ZalverioCheckBox ChkNIL;

        /// <summary>
        /// chkTXI, chkTXPD and chkITCRVSL are laid out and ticked like the others, but
        /// btnShow_Click does not read them.
        /// </summary>
        private ZalverioCheckBox chkTXI;

        private ZalverioCheckBox chkTXPD;

        private ZalverioCheckBox ChkHSN;

        private ZalverioCheckBox chkSumDocs;

        /// <summary>
        /// Its Click runs btnUpload_Click, and its Name is passed to frmSelectionList along with
        /// the result table.
        /// </summary>
        private ZalverioButton btnCheckGSTR;

        private ZalverioCheckBox chkITCRVSL;

        /// <summary>
        /// When ticked, the NIL branch is left out of the section CASE, so zero-rate lines are
        /// reported under their normal B2B, import or B2BUR section.
        /// </summary>
        private ZalverioCheckBox chkIncludeZeroData;
    }
}
