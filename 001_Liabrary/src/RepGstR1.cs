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
        static string BranchIds = "";
        private string GetColumn(int nCol)
        {
            string ColumnName = "";
            int dividend = nCol;
            while (dividend > 0)
            {
                // Columns are numbered from 1 with no zero digit, so 28 gives modulo 1 ('B'), then
                // (28-1)/26 = 1 gives 'A', making "AB". Zero or negative input returns an empty
                // string.
                int modulo = (dividend - 1) % 26;
                ColumnName = Convert.ToChar(65 + modulo).ToString() + ColumnName;
                dividend = (dividend - modulo) / 26;
            }

            return ColumnName;

        }
        #endregion
        #region CONTROLEVENTS

        DateTime FDate, TDate;
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            // The expanded splitter position is saved before collapsing the panel, so it can be
            // restored later.
            SplitDistance = splitContainer1.SplitterDistance;
            splitContainer1.SplitterDistance = nCollapseUpTo;
        }
        private void RepOptionsLoad()
        {

            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // The date is read back from the text box, so FDate holds exactly what is shown.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            DataTable TblBranch = new DataTable();
            string Str = "select 0 as ColChk," +
            "isnull(BranchMst.BranchName,'') BranchName, isnull(BranchMst.BranchId,'') BranchId " +
            " from " + GlobalVars.gComDatabase + ".dbo.BranchMst " +
            " order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(TblBranch, Str);
            // Display and value members are set before the data source, so binding uses the right
            // columns.
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = TblBranch;
            // No branch is preselected, so the branch choice starts empty.
            cboBranchId.SelectedIndex = -1;
            // With no branches in the table, the branch filter is hidden.
            if (TblBranch.Rows.Count == 0)
            {
                cboBranchId.Visible = false; lblBranch.Visible = false;
            }

        }

        #endregion
        #region REPORT
        private void btnUpload_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Each worksheet is released before the Sheets collection, workbook and application, so no
        /// live COM reference is left behind.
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
            // Collecting and then waiting for finalizers lets the released runtime wrappers
            // actually drop their COM references.
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }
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
