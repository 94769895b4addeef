/*
 * Shows, adds, edits, deletes and prints course records, each made of a master row, its
 * standard/year lines and, under each line, subject rows with lecture and mark counts. Three
 * chained binding sources drive the two grids: the master source feeds the line source through the
 * "MainCourseDet" member, and that source feeds the subject source through "MainCourseSubDet".
 * FillViewTable loads the list of all courses and sets nSearchId. FilterMainCourseMst loads the
 * course that nSearchId names and rebinds the whole chain. The navigation events of the base form
 * call these steps and the checks for duplicate names and linked fees.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary.Models.Services;

namespace Liabrary
{
    public partial class frmMainCourseMst : frmNavigation
    {
        /// <summary>
        /// Stays false until Load has finished; until then grdPurc_Paint may show warnings about
        /// header columns that are out of range and clamp them.
        /// </summary>
        bool lLoadCompete = false;
        /// <summary>
        /// The id of the course to load. 0 means take the last row of TblMainCourseMst, -1 means
        /// start a blank record, and a positive value is read through the service.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Merged header bands drawn above the subject grid. Item1 is the band row (group), Item2
        /// and Item3 are the first and last grid column indexes, Item4 is the caption, Item5, Item6
        /// and Item7 give the font, and Rest holds the alignment, back colour and fore colour.
        /// </summary>
        List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>> RepHeaders = new List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>>();
        /// <summary>
        /// Header background shared by the column headers set in Load and by both merged bands.
        /// </summary>
        Color Clr = Color.LightBlue;

        /// <summary>
        /// Child sources: bindingSourceDet lists the lines of the current course and
        /// bindingSourceSubDet lists the subjects of the current line, so moving in the upper grid
        /// changes what the lower grid shows.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Reads, creates, edits and deletes the course object graph. Save and delete go through
        /// this service, while the lists and checks use direct queries.
        /// </summary>
        protected Models.Services.MainCourseMstService MainCoursemstService = new Models.Services.MainCourseMstService();
        public frmMainCourseMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the given combo in ParamCombo. Load then opens the course whose id is in
        /// ParamCombo.Items[2] at once, instead of waiting for the user.
        /// </summary>
        public frmMainCourseMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        /// <summary>
        /// All courses, ordered by name with a RecordNo column. It backs the selection list and
        /// gives the default record to show.
        /// </summary>
        protected DataTable TblMainCourseMst = new DataTable();

        /// <summary>
        /// Starts as an empty graph. FilterMainCourseMst replaces these objects each time it loads
        /// a record or builds a blank one.
        /// </summary>
        protected Models.MainCourseMst.MainCourseMst MainCoursemst = new Models.MainCourseMst.MainCourseMst();
        protected Models.MainCourseMst.MainCourseDet MainCoursedet = new Models.MainCourseMst.MainCourseDet();
        protected Models.MainCourseMst.MainCourseSubDet MainCourseSubdet = new Models.MainCourseMst.MainCourseSubDet();
        /// <summary>
        /// Runs when the base form loads its navigation. It binds the chain to the empty model and
        /// adds a blank row to each child source that has none, so both grids start with one
        /// editable row, and then fills the course list.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(System.EventArgs e)
        {
            FillControlCenterArray();
            grdMainCourseDet.AutoGenerateColumns = false;
            grdMainCourseSubDet.AutoGenerateColumns = false;
            // Positions are reset before the data sources change, so no stale current item is
            // carried into the new list.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = MainCoursemst;
            bindingNavigator.BindingSource = bindingSource;

            // The line source is bound to the master source, not to the model, so it follows
            // whichever course is current.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "MainCourseDet";
            grdMainCourseDet.DataSource = bindingSourceDet;
            if (bindingSourceDet.Count == 0)
            {
                bindingSourceDet.AddNew();
            }
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "MainCourseSubDet";
                grdMainCourseSubDet.DataSource = bindingSourceSubDet;
                if (bindingSourceSubDet.Count == 0)
                {
                    bindingSourceSubDet.AddNew();
                }
            }
            catch (Exception)
            {

            }

            // This leaves nSearchId at the last course by name, or at 0 when there are no courses.
            FillViewTable();
        }

        /// <summary>
        /// On F8, after the user confirms, builds an empty spreadsheet template. Row 1 gets one
        /// "#ColumnName#" placeholder for each column of the print table; for a course named "X"
        /// the column MainCourseName becomes "#MainCourseName#".
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Brightleaf Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    DataTable TblPrintTable = GetPrintTable(0, 0, "");
                    ExcelReport oNewReport = new ExcelReport(false, "", 1);

                    int RowCount = TblPrintTable.Rows.Count;
                    int colNo = 1;
                    foreach (DataColumn oColumn in TblPrintTable.Columns)
                    {
                        string htmlWrdTmplt = "#" + oColumn.ColumnName + "#";
                        oNewReport.addData(colNo, 1, htmlWrdTmplt, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        colNo++;
                    }
                    oNewReport.Open();
                }
            }
        }

        /// <summary>
        /// Order matters in this handler. Header heights come from FillMergeColumns before the grid
        /// styles are set. The footer grid must be created before it is looked up by the name
        /// "grdFooter_" plus the grid name. lLoadCompete is set only at the end.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            FillMergeColumns();

            grdMainCourseSubDet.EnableHeadersVisualStyles = false;
            grdMainCourseSubDet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;

            Control control = new Control();
            // DoubleBuffered is not public, so it is set through reflection. The spare Control
            // only supplies the Control type; the value is written to the subject grid, which
            // derives from Control.
            control.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(grdMainCourseSubDet, true, null);

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Font = new Font(grdMainCourseSubDet.Font, FontStyle.Bold);
            style.BackColor = Clr;
            grdMainCourseSubDet.ColumnHeadersDefaultCellStyle = style;

            BaseClass.SetGridFromXML(this.Name, grdMainCourseSubDet.Name, grdMainCourseSubDet);
            BaseClass.CreateFooter(this, grdMainCourseSubDet);
            ((DataGridView)this.Controls["grdFooter_" + grdMainCourseSubDet.Name]).ColumnHeadersDefaultCellStyle = style;
            BaseClass.SetFormFromXML(this.Name, this);
            // With a combo passed in, a null sender makes the view handler take the id from
            // ParamCombo instead of showing the selection list.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);

                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            BaseClass.SetFormFromXML(this.Name, this);
            cboMainCourseName.lOpenList = false;
            lLoadCompete = true;
        }
        /// <summary>
        /// Fills RepHeaders with two bands in the same group, "LECTURES" over columns 1–2 and
        /// "MARKS" over columns 3–4. It then grows the header height by one caption line for each
        /// new group. With one group the height is 34 + the font height + 10.
        /// </summary>
        private void FillMergeColumns()
        {
            string cFontName = "Verdana";
            int nFontSize = 10;

            int nMainGrp = 0;
            int nStartingCol = 1;
            // The pre-increment gives this band group 1. The next band reuses group 1, so both are
            // drawn on the same row.
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(++nMainGrp, nStartingCol, nStartingCol + 1, "LECTURES", enumFontStyle.Bold, nFontSize, cFontName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, Color.Red)));
            nStartingCol += 2;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nMainGrp, nStartingCol, nStartingCol + 1, "MARKS", enumFontStyle.Bold, nFontSize, cFontName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, Color.Red)));

            // nMainGrp is reset so that the loop below can find where each new group starts.
            nMainGrp = 0;
            TextBox tb = new TextBox();
            tb.Multiline = true;
            int nHeight = 34;
            foreach (var rp in RepHeaders)
            {
                int nStrtCol = rp.Item2;
                int nEndCol = rp.Item3;
                string cCaptn = rp.Item4;
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                nFontSize = rp.Item6;
                cFontName = rp.Item7;
                if (rp.Item5 == enumFontStyle.Bold)
                {
                    style.Font = new Font(cFontName, nFontSize, FontStyle.Bold);
                }
                else if (rp.Item5 == enumFontStyle.Italics)
                {
                    style.Font = new Font(cFontName, nFontSize, FontStyle.Italic);
                }
                // Height is added only on the first band of a new group, so bands that share a row
                // add their height once.
                if (rp.Item1 > nMainGrp)
                {
                    tb.Text = cCaptn;
                    tb.Font = style.Font;
                    nHeight = nHeight + tb.Font.Height + 10;
                }
                nMainGrp = rp.Item1;
            }

            grdMainCourseSubDet.ColumnHeadersHeight = nHeight;
            tb.Dispose();
        }

        /// <summary>
        /// Loads every course ordered by name, with RecordNo from ROW_NUMBER over the same order.
        /// It points nSearchId at the last row, or sets it to 0 when the table is empty.
        /// </summary>
        private void FillViewTable()
        {
            string cCond2 = "Select isnull(MainCourseMst.MainCourseName,'') Course, isnull(MainCourseMst.MainCourseId,0) MainCourseId,  ROW_NUMBER() OVER (ORDER BY MainCourseMst.MainCourseName) RecordNo From " + GlobalVars.gComDatabase + ".dbo.MainCourseMst  Order By isnull(MainCourseMst.MainCourseName,'')";
            BaseClass.FillTable(TblMainCourseMst, cCond2);
            int nMaxRec = TblMainCourseMst.Rows.Count - 1;
            if (nMaxRec > -1)
            {
                nSearchId = Extension.ToInt32(TblMainCourseMst.Rows[nMaxRec]["MainCourseId"]);
            }
            else
            {
                nSearchId = 0;
            }
        }
        /// <summary>
        /// Resolves nSearchId to a course, or to a blank record, and rebinds all three sources to
        /// it. A 0 id first falls back to the last course in the list. A positive id is loaded
        /// through the service, and its RecordNo is found by a short RowFilter.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterMainCourseMst()
        {
            if (nSearchId == 0)
            {
                int nMaxRec = TblMainCourseMst.Rows.Count - 1;
                if (nMaxRec > -1)
                {
                    nSearchId = Extension.ToInt32(TblMainCourseMst.Rows[nMaxRec]["MainCourseId"]);
                    if (TblMainCourseMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = Extension.ToInt32(TblMainCourseMst.Rows[nMaxRec]["RecordNo"]);
                    }
                }
            }
            if (nSearchId > 0)
            {
                MainCoursemst = await MainCoursemstService.Details(nSearchId);
                // The filter is used only to read RecordNo and is cleared two lines later, so the
                // full list stays intact for the selection list.
                TblMainCourseMst.DefaultView.RowFilter = "MainCourseId = " + nSearchId.ToString();
                if (TblMainCourseMst.DefaultView.Count > 0)
                {
                    nRecordNo = Extension.ToInt32(TblMainCourseMst.DefaultView[0]["RecordNo"]);
                }
                TblMainCourseMst.DefaultView.RowFilter = null;
                cboMainCourseName.Text = Extension.Tostring(MainCoursemst?.MainCourseName).Trim();
            }
            // Covers a -1 id (a new record) and a failed lookup. It builds one blank line holding
            // one blank subject row, so both grids have a row to edit.
            if (MainCoursemst == null || nSearchId < 1)
            {
                MainCoursemst = new Models.MainCourseMst.MainCourseMst();
                MainCoursedet = new Models.MainCourseMst.MainCourseDet();
                MainCourseSubdet = new Models.MainCourseMst.MainCourseSubDet();
                MainCoursedet.MainCourseSubDet.Add(MainCourseSubdet);
                MainCoursemst.MainCourseDet.Add(MainCoursedet);
            }

            // All three positions are reset before the sources are rebound; without this, the old
            // current items could stay selected in the chain.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;

            bindingSource.DataSource = MainCoursemst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "MainCourseDet";
            grdMainCourseDet.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataMember = "MainCourseSubDet";
            grdMainCourseSubDet.DataSource = bindingSourceSubDet;

            // The combo is not bound to the model, so the name is copied across by hand;
            // SaveBefore copies it back the other way.
            cboMainCourseName.Text = Extension.Tostring(MainCoursemst.MainCourseName).Trim();
        }

        /// <summary>
        /// Does nothing while the Save or Cancel button is checked. Otherwise nSearchId = -1 makes
        /// FilterMainCourseMst build a fresh blank record.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterMainCourseMst();
            grdMainCourseDet.AllowUserToAddRows = true;
            cboMainCourseName.Focus();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs before the save. It cancels the save when another course already has the combo's
        /// name, copies the combo text into the current model, and ends the edit so the pending
        /// grid values reach the model before SaveAfter stores it.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (RecordExists())
            {
                e.Cancel = true;
                cboMainCourseName.Focus();
                return;
            }

            ((Models.MainCourseMst.MainCourseMst)bindingSource.Current).MainCourseName = Extension.Tostring(cboMainCourseName.Text).Trim();

            bindingSource.EndEdit();
        }

        /// <summary>
        /// Sums the two lecture columns and the two mark columns into the footer grid. It needs
        /// more than one column to exist first.
        /// </summary>
        private void CallFooterTotal()
        {
            if (grdMainCourseSubDet.Columns.Count > 1)
            {
                string[] cArray = { ColTheory.Name, ColPractical.Name, ColMarkPractical.Name, ColMarkTheory.Name };
                BaseClass.UpdateFooterTotalNew(grdMainCourseSubDet, cArray);
            }
        }
        private void UpdateValues()
        {
        }
        /// <summary>
        /// Ignores changes made while Save or Cancel is checked, and acts only when the cell was
        /// edited in the grid.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdMainCourseSubDet.IsCurrentCellInEditMode == true)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Stamps the user id as creator in Add mode or as modifier in Edit mode. A non-zero
        /// MainCourseId means an update, and 0 means a create.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MainCoursemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                MainCoursemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (MainCoursemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                MainCoursemst.MdfBy = GlobalVars.gnUserID;
            }
            int nNewId = 0;
            if (MainCoursemst.MainCourseId != 0)
            {
                MainCoursemstService.Edit(MainCoursemst);
            }
            else
            {
                MainCoursemstService.Create(MainCoursemst);
                // The id is read back from the model after Create; if it is still 0, nSearchId
                // keeps what FillViewTable sets below.
                nNewId = Extension.ToInt32(MainCoursemst.MainCourseId);
            }
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                CallPrint(sender);
            }
            // FillViewTable points nSearchId at the last course by name. The check below then
            // moves it back to a newly created course.
            FillViewTable();
            if (nNewId > 0)
            {
                nSearchId = nNewId;
            }
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }

        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Acts only in Add mode with a positive combo value. It removes the current subject rows
        /// and rebuilds them from the subjects linked to the selected standard/year line.
        /// </summary>
        private void FillGrid()
        {
            if (nAddEditMode == (int)AddEditMode.Add && Extension.ToInt32(cboMainCourseName.SelectedValue) > 0)
            {
                grdMainCourseSubDet.AllowUserToAddRows = false;
                int nDetCount = grdMainCourseSubDet.Rows.Count;
                // Rows are removed from the bottom up, so each removal leaves the indexes of the
                // rows still to visit unchanged. The grid's blank new row is skipped.
                for (int ix = nDetCount; ix >= 1; ix--)
                {
                    if (!grdMainCourseSubDet.Rows[ix - 1].IsNewRow)
                    {
                        // Moving the current cell also makes that row the current item of
                        // bindingSourceSubDet, which the next two lines act on.
                        grdMainCourseSubDet.CurrentCell = grdMainCourseSubDet[ColSubjectId.Name, ix - 1];
                        MainCoursemstService.DeleteMainCourseSubDet((Models.MainCourseMst.MainCourseSubDet)bindingSourceSubDet.Current);
                        bindingSourceSubDet.RemoveCurrent();
                    }
                }
                int nStandardId = Extension.ToInt32(grdMainCourseDet.CurrentRow.Cells[ColStandardId.Name].Value);
                using (DataTable TblSubject = new DataTable())
                {
                    string cCond = "Select isnull(SubjectMst.SubjectId,0) SubjectId From " + GlobalVars.gComDatabase + ".dbo.SubjectMst left join " + GlobalVars.gComDatabase + ".dbo.SubjectDet on SubjectDet.SubjectId = SubjectMst.SubjectId Where isnull(StandardId,0) = " + nStandardId + " order by isnull(SubjectMst.SubjectName,'')";
                    BaseClass.FillTable(TblSubject, cCond);
                    int nSrNo = 0;
                    // One subject row is added for each subject found. SrNo counts from 1 in
                    // subject-name order, so three subjects get 1, 2 and 3.
                    foreach (DataRow dr in TblSubject.Rows)
                    {
                        bindingSourceSubDet.AddNew();
                        ((Models.MainCourseMst.MainCourseSubDet)bindingSourceSubDet.Current).SrNo = ++nSrNo;
                        ((Models.MainCourseMst.MainCourseSubDet)bindingSourceSubDet.Current).SubjectId = Extension.ToInt32(dr["SubjectId"]);
                        bindingSourceSubDet.EndEdit();
                        MainCoursemstService.ReferenceMainCourseSubDet((Models.MainCourseMst.MainCourseSubDet)bindingSourceSubDet.Current);
                    }
                }
            }
        }
        /// <summary>
        /// Chooses a course and shows it read-only. A null sender or a non-blank condition in the
        /// View button's Tag selects without a dialog: the id comes from ParamCombo, or from the
        /// first course (by SerialNo) that matches the condition. Otherwise the user picks from a
        /// selection list over TblMainCourseMst.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cCondition = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            if (sender == null || cCondition != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    using (DataTable TmpTable = new DataTable())
                    {
                        // The Tag text is appended after "Where 1 = 1", so it must begin with a
                        // connector such as "And". An empty result leaves nSearchId unchanged.
                        string cCond = "Select isnull(MainCourseMst.MainCourseId,0) MainCourseId From " + GlobalVars.gComDatabase + ".dbo.MainCourseMst Where 1 = 1 " + cCondition + " Order By isnull(MainCourseMst.SerialNo,0)";
                        BaseClass.FillTable(TmpTable, cCond);
                        if (TmpTable.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(TmpTable.Rows[0]["MainCourseId"]);
                        }
                    }
                }
            }
            else
            {
                frmSelectionList oselection = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblMainCourseMst);
                oselection.ShowDialog();
                // A cancelled or empty pick leaves nSearchId unchanged, so the course that
                // nSearchId already names is shown again.
                if (oselection.Result != null && oselection.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(oselection.Result[0]["MainCourseId"]);
                }
            }
            await FilterMainCourseMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            // Recomputes the header height, because the rebinding may have reset the grid layout.
            FillMergeColumns();
            grdMainCourseSubDet.Enabled = true;
            grdMainCourseSubDet.ReadOnly = true;
            grdMainCourseDet.ReadOnly = true;
        }

        private void frmSaleMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// The courses from nMainCourseId to nTMainCourseId, a row for each Stnd/Year line, so with 0 and 0 nothing is
        /// returned. cInvChr and cTaxType are not used in the query.
        /// </summary>
        private DataTable GetPrintTable(int nMainCourseId, int nTMainCourseId, string cInvChr, string cTaxType = "")
        {
            DataTable TblValTable = new DataTable();
            // The company details are written into the query as literal columns, so every row
            // repeats them. The left joins still give one row, with blank name and zero months and
            // terms, for a course without lines.
            string cCond2 = "Select isnull(MainCourseMst.MainCourseId,0) MainCourseId, '" + SqlText(GlobalVars.gcCompName)
                + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1)
                + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3)
                + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks)
                + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName)
                + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC)
                + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo)
                + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo)
                + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString()
                + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString()
                + "',3) as NewCompGstDt, ( select isnull(CIN,'') From " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, isnull(MainCourseMst.MainCourseName,'') MainCourseName,"
                + "isnull(MainCourseMst.Remarks,'') Remarks,isnull(StandardMst.StandardName,'') StandardName,isnull(MainCourseDet.Months,0) Months,isnull(MainCourseDet.Terms,0) Terms From "
                + GlobalVars.gComDatabase + ".dbo.MainCourseMst left join " + GlobalVars.gComDatabase + ".dbo.MainCourseDet on MainCourseDet.MainCourseId = MainCourseMst.MainCourseId left join "
                + GlobalVars.gComDatabase + ".dbo.StandardMst on StandardMst.StandardId = MainCourseDet.StandardId where isnull(MainCourseMst.MainCourseId,0) between "
                + nMainCourseId.ToString() + " And " + nTMainCourseId.ToString();

            BaseClass.FillTable(TblValTable, cCond2);
            return TblValTable;
        }

        /// <summary>
        /// For each print file set up for this form, asks for options and prints, previews or mails
        /// the chosen course range. A blank file name, a blank dialog result or Cancel stops the
        /// whole loop, not only the current file.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> lstFilesName = BaseClass.GetPrintFileName(sender, this.Name, MenuName).ToList();
            foreach (string cFileName in lstFilesName)
            {
                DataRow FileNameRow = BaseClass.GetFormExcelRow(this.Name, MenuName, cFileName);
                string PrinterName = "";
                int nDefCopy = 1;
                // The default copy count and printer come from the file's settings row only when
                // it gives a DefCopy above 0. Otherwise the count is 1 with no named printer.
                if (FileNameRow != null && Extension.ToInt32(FileNameRow["DefCopy"]) > 0)
                {
                    nDefCopy = Extension.ToInt32(FileNameRow["DefCopy"]);
                    PrinterName = Extension.Tostring(FileNameRow["DefPrinter"]).Trim();
                }

                if (cFileName == "")
                {
                    return;
                }
                int nSInvNo = Extension.ToInt32(((Models.MainCourseMst.MainCourseMst)bindingSource.Current).MainCourseId);
                // The dialog opens with the current course id as both ends of the range, so by
                // default only that course is printed.
                frmPrintOption othis = new frmPrintOption(sender, nSInvNo, nSInvNo, "", "", nDefCopy);
                othis.ShowDialog();
                if (Extension.Tostring(othis.Tag).Trim() == "" || Extension.Tostring(othis.Tag).Trim() == "Cancel")
                {
                    return;
                }
                Boolean lPreview = false;
                if (Extension.Tostring(othis.Tag).Trim() == "Preview")
                {
                    lPreview = true;
                }
                int nCopy = othis.nCopy;
                int nFInvNo = othis.nFInvNo;

                // The dialog's "from" and "to" numbers are the first and last course ids.
                DataTable PrintTable = GetPrintTable(othis.nFInvNo, othis.nTInvNo, othis.cInvChr, othis.cTaxType);
                // Mail sends the table to a mail dialog that groups by MainCourseId. Any other
                // result prints, or previews when the result was "Preview".
                if (Extension.Tostring(othis.Tag).Trim() == "Mail")
                {
                    frmeMailStatus othis1 = new frmeMailStatus(PrintTable, cFileName, "MainCourseId");
                    othis1.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(PrintTable, cFileName, "MainCourseId", lPreview, nCopy, false, "", PrinterName, lCheckDefPrinter: true);
                }
            }
        }

        /// <summary>
        /// Cancels the delete when any fee in the current database refers to this course, and names
        /// the first such fee.
        /// </summary>
        private void frmFeesMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable TmpTable = new DataTable())
                {
                    string cCond = " Select isnull(FeesMst.FeesName,0) FeesName from " + GlobalVars.gCurDatabase + ".dbo.FeesMst where isnull(FeesMst.MainCourseId,0) = " + Extension.ToInt32(((Models.MainCourseMst.MainCourseMst)bindingSource.Current).MainCourseId).ToString();
                    BaseClass.FillTable(TmpTable, cCond);
                    if (TmpTable.Rows.Count > 0)
                    {
                        MessageBox.Show("This Course found In Fees : " + Extension.Tostring(TmpTable.Rows[0]["FeesName"]).Trim()  +
                            "\nDeletion not possible", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing while Save or Cancel is checked. It deletes the loaded course through the
        /// service on a worker thread and then reloads the course list.
        /// </summary>
        private async void FrmFeesMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await System.Threading.Tasks.Task.Run(() => MainCoursemstService.Delete(Extension.ToInt32(MainCoursemst.MainCourseId)));
            FillViewTable();
        }
        /// <summary>
        /// Returns true, and warns, when a course in the common database has the combo's trimmed
        /// name under another id. The id is excluded so that saving an unchanged name does not
        /// match the course itself.
        /// </summary>
        private bool RecordExists()
        {
            bool lReturn = false;
            using (DataTable TmpTable = new DataTable())
            {
                string cCond = " Select isnull(MainCourseMst.MainCourseId,0) MainCourseId   From " + GlobalVars.gComDatabase + ".dbo.MainCourseMst where isnull(MainCourseMst.MainCourseName,'') = "
                    + BaseClass.v2c(Extension.Tostring(cboMainCourseName.Text).Trim(), "C") + " And isnull(MainCourseMst.MainCourseId,0) <> " + Extension.ToInt32(((Models.MainCourseMst.MainCourseMst)bindingSource.Current).MainCourseId).ToString();
                BaseClass.FillTable(TmpTable, cCond);
                if (TmpTable.Rows.Count > 0)
                {
                    MessageBox.Show("MainCourse entry already Exist", "Alert Message!");
                    lReturn = true;
                }
            }
            return lReturn;
        }
        /// <summary>
        /// Checks the course name when the combo loses focus, except in View mode or while Save or
        /// Cancel is checked. A blank name, or a name used by another course in the current
        /// database, keeps the focus.
        /// </summary>
        private void cboMainCourseId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            // The text is upper-cased before the compare; the designer also sets the combo to
            // upper case.
            string cComboText = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
            if (cComboText != "")
            {
                using (DataTable TmpTable = new DataTable())
                {
                    using (DataTable TmpTable2 = new DataTable())
                    {
                        string cCond = "Select isnull(MainCourseId,0) MainCourseId From " + GlobalVars.gCurDatabase + ".dbo.MainCourseMst Where isnull(MainCourseName,'') = " + BaseClass.v2c(cComboText, "C")
                            + " And isnull(MainCourseId,0) <> " + Extension.ToInt32(((Models.MainCourseMst.MainCourseMst)bindingSource.Current).MainCourseId).ToString();
                        BaseClass.FillTable(TmpTable, cCond);
                        if (TmpTable.Rows.Count > 0)
                        {
                            MessageBox.Show("MainCourseount already exists", "Alert Message!");
                            e.Cancel = true;
                            // The combo text goes back to the name stored on the current model, so
                            // the rejected text is discarded.
                            cboMainCourseName.Text = Extension.Tostring(((Models.MainCourseMst.MainCourseMst)bindingSource.Current).MainCourseName).ToUpper();
                            return;
                        }

                        // Wider search in other firm
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            // In Add mode, looks for the same name in the common database under
                            // any id. A match disables Save. If the user agrees, the found course
                            // is queued in nSearchId, the form switches to View mode, and focus
                            // moves to Cancel.
                            cCond = "Select isnull(MainCourseId,0) MainCourseId From " + GlobalVars.gComDatabase + ".dbo.MainCourseMst Where isnull(MainCourseName,'') = " + BaseClass.v2c(cComboText, "C");
                            BaseClass.FillTable(TmpTable2, cCond);
                            if (TmpTable2.Rows.Count > 0)
                            {
                                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Enabled = false;
                                if (MessageBox.Show(this, "This MainCourse found in other firm" + "\n Want to Add this MainCourse in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    FillViewTable();
                                    nSearchId = Extension.ToInt32(TmpTable2.Rows[0]["MainCourseId"]);
                                    nAddEditMode = (int)AddEditMode.View;
                                    bindingNavigator.Focus();
                                    ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Main Course name cannot be blank", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Enter in the last field moves focus to the Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// Draws the RepHeaders bands over the subject grid's column headers. Each band starts at
        /// its first column's header rectangle and is widened by the widths of the following
        /// columns. For LECTURES (columns 1–2) the width is the width of column 1 plus that of
        /// column 2, less 2. A new group moves down by the height of the previous band.
        /// </summary>
        private void grdPurc_Paint(object sender, PaintEventArgs e)
        {
            if (grdMainCourseSubDet.Columns.Count <= 0)
            {
                return;
            }
            Boolean lFirstRec = true;
            int nTopPaint = 0;
            int nPrevMainGrp = 0;
            int nHeight = 0;
            foreach (var rp in RepHeaders)
            {
                // Only a rise in group number starts a new row of bands. Both bands here share
                // group 1, so both are drawn at the top.
                if (rp.Item1 > nPrevMainGrp && !lFirstRec)
                {
                    nTopPaint += nHeight;
                }
                nPrevMainGrp = rp.Item1;
                lFirstRec = false;
                int nColFrz = 1;
                int nStrtCol = rp.Item2;
                int nEndCol = rp.Item3;
                // A column of -1 means "from column 0" or "up to nColFrz".
                if (nStrtCol == -1)
                {
                    nStrtCol = 0;
                }
                if (nEndCol == -1)
                {
                    nEndCol = nColFrz;
                }
                // Range warnings appear only before Load finishes; once lLoadCompete is true the
                // columns are used as given.
                if (nStrtCol > nColFrz && !lLoadCompete)
                {
                    MessageBox.Show("Report Header Start Column out of range.\nStarting column is change from " + nStrtCol.ToString() + " To 0", "Alert Message!");
                    nStrtCol = 0;
                }
                if (nEndCol > nColFrz && !lLoadCompete)
                {
                    MessageBox.Show("Report Header End Column out of range.\nEnd column is change from " + nEndCol.ToString() + " To " + nColFrz.ToString(), "Alert Message!");
                    nEndCol = nColFrz;
                }
                string cCaptn = rp.Item4;
                // A row index of -1 selects the header cell. A column that is scrolled out of view
                // returns an empty rectangle.
                Rectangle Rtng = grdMainCourseSubDet.GetCellDisplayRectangle(nStrtCol, -1, false);
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                int FontSize = rp.Item6;
                string cFontName = rp.Item7;
                if (rp.Item5 == enumFontStyle.Bold)
                {
                    style.Font = new Font(cFontName, FontSize, FontStyle.Bold);
                }
                else if (rp.Item5 == enumFontStyle.Italics)
                {
                    style.Font = new Font(cFontName, FontSize, FontStyle.Italic);
                }
                // The band height is the measured caption height plus 5. The same value sets how
                // far the next group moves down.
                nHeight = (int)e.Graphics.MeasureString(cCaptn, style.Font, 0).Height + 5;
                Rtng.Height = nHeight;
                int nColHeight = 0;
                for (int ix = nStrtCol + 1; ix <= nEndCol; ix++)
                {
                    nColHeight += grdMainCourseSubDet.GetCellDisplayRectangle(ix, -1, false).Width;
                }
                Rtng.X += 1;
                Rtng.Y += nTopPaint + 1;
                Rtng.Width = Rtng.Width + nColHeight - 2;

                using (SolidBrush oBackBrush = new SolidBrush(rp.Rest.Item2))
                using (SolidBrush oForeBrush = new SolidBrush(rp.Rest.Item3))
                using (StringFormat format = BaseClass.SetFormat(rp.Rest.Item1))
                {
                    e.Graphics.FillRectangle(oBackBrush, Rtng);
                    e.Graphics.DrawString(cCaptn, style.Font, oForeBrush, Rtng, format);
                }
                // A font is created for each band on each paint, so it is disposed here. It is
                // null when the style is neither bold nor italic.
                style.Font?.Dispose();
            }
        }

        private void frmFeesBatchMst_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns while Save or Cancel is checked, or when there is no current subject row.
        /// </summary>
        private void grdFeesSubDet_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (bindingSourceSubDet.Current == null)
            {
                return;
            }
        }

        private void grdFeesDet_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stops while Save or Cancel is checked, or in View mode.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
        }
    }
}
