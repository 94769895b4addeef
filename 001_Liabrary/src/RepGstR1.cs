/*
 * Builds the GSTR 1 report grid. On load, the period is set to the financial year and the branch
 * list is filled. On show, sale and sale return rows are read through BaseClass.GetGstReturnRows
 * and sorted into return sections; HSN and document-range rows are added, only the ticked sections
 * are kept, and the result is bound to the grid with totals and titles. FDate, TDate and the
 * static BranchIds are shared by these handlers and re-read from the controls on each show. The
 * before-close handler releases the Excel COM objects held in app and workbook.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Policy;
using Liabrary;
using Microsoft.Office.Interop.Excel;

using Color = System.Drawing.Color;
using DataTable = System.Data.DataTable;
using Excel = Microsoft.Office.Interop.Excel;

namespace Liabrary
{
    public partial class RepGstR1 : RepOptions
    {
        #region CONSTRUCTOR
        Excel.Application app; Excel.Workbook workbook; Excel.Worksheet wrksheet;
        public RepGstR1()
        {
            InitializeComponent();
        }

        static string OrgFileName = "";
        /// <summary>
        /// Static, so every open instance of this form shares it. An empty value means no branch
        /// filter is added to either query.
        /// </summary>
        static string BranchIds = "";
        /// <summary>
        /// Turns a 1-based column number into spreadsheet letters. For 28: modulo 27%26=1 gives
        /// "B", dividend becomes 1, then modulo 0 gives "A", so the result is "AB". For 26 the
        /// result is "Z". Zero or negative input returns "".
        /// </summary>
        private string GetColumn(int nCol)
        {
            string ColumnName = "";
            int dividend = nCol;
            while (dividend > 0)
            {
                int modulo = (dividend - 1) % 26;
                ColumnName = Convert.ToChar(65 + modulo).ToString() + ColumnName;
                dividend = (dividend - modulo) / 26;
            }

            return ColumnName;

        }
        #endregion
        #region CONTROLEVENTS

        DateTime FDate, TDate;
        /// <summary>
        /// The designer splitter distance is stored in SplitDistance before it is overwritten with
        /// nCollapseUpTo. Swapping these two steps would lose the stored value.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            SplitDistance = splitContainer1.SplitterDistance;
            splitContainer1.SplitterDistance = nCollapseUpTo;
        }
        private void RepOptionsLoad()
        {

            // The dates pass through the masked text, so FDate and TDate hold exactly what the
            // boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            DataTable TblBranch = new DataTable();
            // Branches come from the common database. SelectedIndex -1 leaves none chosen. If
            // there are no branches, the picker and its label are hidden.
            string Str = "select 0 as ColChk," +
            "isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchId,'') BranchId " +
            " from " + GlobalVars.gComDatabase + ".dbo.BranchMst " +
            " order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(TblBranch, Str);
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = TblBranch;
            cboBranchId.SelectedIndex = -1;
            if (TblBranch.Rows.Count == 0)
            {
                cboBranchId.Visible = false; lblBranch.Visible = false;
            }

        }

        #endregion
        #region REPORT
        // Shows the ticked GSTR-1 sections: sale lines as B2B (party with a GST number), EXP (party outside India), B2CL (other
        // state, invoice above 2,50,000) or B2CS, zero-rate lines as NIL unless zero tax data is included, sale return lines as
        // CDNR/CDNUR, the sale lines again by HSN, and the invoice range as DOCS. Advances (11B) have no entries in this program.
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime(); TDate = txtTDate.Text.ToDateTime();
            BranchIds = GetIds(cboBranchId);
            // The company state is trimmed and upper-cased so that it compares with
            // upper(StateName) in the section case.
            string cState = BaseClass.v2c(Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper(), "C");
            string cPeriod = " between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            // SQL CASE takes the first matching branch. With zero tax data excluded, a line whose
            // SGST, CGST and IGST rates sum to 0 becomes NIL even if the party has a GST number.
            // With it included, that branch is absent and such lines fall through to the other
            // sections.
            string cNil = chkIncludeZeroData.Checked ? "" : "when isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0) + isnull(SaleDet.IGstPer,0) = 0 then 'NIL' ";
            string cCond = " where isnull(SaleMst.Code,'') Not In('DRCT','AGSL') And convert(date,SaleMst.InvDt,106)" + cPeriod + (BranchIds != "" ? " And isnull(SaleMst.BranchId,0) In (" + BranchIds + ")" : "");
            // Example: a party with no GST number, in India but in another state, is B2CL at
            // NetAmt 300000. At exactly 250000 it is B2CS, because the test is strictly greater.
            DataTable dtSale = BaseClass.GetGstReturnRows("SaleMst", "SaleDet", "SaleId", "InvNo", "InvDt", "case " + cNil + "when isnull(AccMst.NewGstNo,'') <> '' then 'B2B' " +
                "when isnull(CountryMst.CountryName,'') Not In ('','INDIA') then 'EXP' when upper(isnull(StateMst.StateName,'')) <> " + cState + " And isnull(SaleMst.NetAmt,0) > 250000 then 'B2CL' else 'B2CS' end", cCond, chkNetAmt.Checked);
            // Working on a copy keeps dtSale limited to sale rows, so the HSN and DOCS rows below
            // are built from sales only, not from returns.
            DataTable dt = dtSale.Copy();
            dt.Merge(BaseClass.GetGstReturnRows("SaleRtnMst", "SaleRtnDet", "SaleRtnId", "SerialNo", "SerialDt", "case when isnull(AccMst.NewGstNo,'') <> '' then 'CDNR' else 'CDNUR' end",
                " where isnull(SaleRtnMst.Entry,'') <> 'AGSR' And convert(date,SaleRtnMst.SerialDt,106)" + cPeriod + (BranchIds != "" ? " And isnull(SaleRtnMst.BranchId,0) In (" + BranchIds + ")" : ""), chkNetAmt.Checked));
            foreach (DataRow dr in dtSale.Rows)
            {
                // Each sale line is added a second time with Section set to HSN. The original row
                // keeps its own section.
                DataRow drHsn = dt.Rows.Add(dr.ItemArray); drHsn["Section"] = "HSN";
            }
            // The DOCS row is added only when sales exist. Example: invoices 101, 101, 102, 105
            // give Qty 3 (distinct numbers) and "Invoices 101 To 105".
            if (dtSale.Rows.Count > 0)
            {
                DataRow drDocs = dt.NewRow();
                drDocs["Section"] = "DOCS"; drDocs["InvNo"] = dtSale.Compute("min(InvNo)", ""); drDocs["Qty"] = dtSale.DefaultView.ToTable(true, "InvNo").Rows.Count;
                drDocs["AccName"] = "Invoices " + Extension.Tostring(dtSale.Compute("min(InvNo)", "")) + " To " + Extension.Tostring(dtSale.Compute("max(InvNo)", ""));
                dt.Rows.Add(drDocs);
            }
            // The trailing '' means the list never ends in a comma. The filter stays valid when
            // nothing is ticked; it then keeps only rows whose Section is empty. Ticking B2B and
            // HSN gives "Section In ('B2B','HSN','')".
            string cSections = (chkSummaryB2B.Checked ? "'B2B'," : "") + (ChkB2CL_5.Checked ? "'B2CL'," : "") + (ChkB2CS_7.Checked ? "'B2CS'," : "") + (ChkCDNR_9B.Checked ? "'CDNR'," : "") +
                (ChkCDNUR_9B.Checked ? "'CDNUR'," : "") + (ChkEXP_6.Checked ? "'EXP'," : "") + (chkSummNil_Exmp_8.Checked ? "'NIL'," : "") + (ChkHSN_12.Checked ? "'HSN'," : "") + (chkSumDocs.Checked ? "'DOCS'," : "") + "''";
            dt.DefaultView.RowFilter = "Section In (" + cSections + ")";
            // ToTable copies only the filtered rows, so the grid is bound to those alone.
            dt = dt.DefaultView.ToTable();

            GetCustomFields(dt);
            // Each of these amount columns gets a "Sum" total formatted "0.00".
            foreach (string cField in new[] { "InvValue", "Taxable", "IGstAmt", "CGstAmt", "SGstAmt", "CessAmt" })
            {
                SumRowFieldNames.Add(new string[] { cField, "Sum", "0.00" });
            }
            TitleRows.Add(new string[] { GlobalVars.gcCompName.ToUpper(), "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { "GSTR 1 For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString() + " GST No : " + GlobalVars.gcCompNewGstNo, "Arial New", "10", "DarkGreen", "", "" });
            // The layout is applied once before binding and once after it. The grand total row is
            // set last, once data is bound.
            ResetGroupBy(ref dt); SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty); SetGridLayoutFromXMLString(false); SetGrandTotalRow();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Releases the wrapper of each worksheet, then Sheets, workbook and app. The forced
        /// collection and wait for finalizers then clear any wrappers still pending.
        /// </summary>
        private void Workbook_BeforeClose(ref bool Cancel)
        {
            Sheets excelSheets = workbook.Sheets;
            foreach (Worksheet xlworksheet in excelSheets)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(xlworksheet);
            }
            //release com objects to fully kill excel process from running in the background
            System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheets);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(app);
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }
        /// <summary>
        /// Disposes the components container that the designer controls were created with, then
        /// lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
