/*
 * Maintains fee batches. Each batch is a course and a date range, with one line per Stnd/Year and,
 * under each line, per-account amounts for up to three terms in four groups. On navigator load the
 * form builds a chain of three binding sources: the master record feeds the FeesDet list, and the
 * current FeesDet feeds the FeesSubDet list. FillViewTable lists the batches for Entry and Code
 * into TblFeesMst and picks an id. FilterFeesMst then loads that record through FeesMstService and
 * rebinds the chain. In Add mode, leaving the To Date builds the batch name and FillGrid rebuilds
 * the lines from the course's detail rows and the INCOME accounts. Save rejects duplicates before
 * the service creates or edits the record. Most handlers return at once while the Save or Cancel
 * navigator button is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using Liabrary.Models.Services;

namespace Liabrary
{
    public partial class frmFeesBatchMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Becomes true only at the end of Load. While it is false, grdPurc_Paint warns about and
        /// clamps out-of-range header columns.
        /// </summary>
        private bool lLoadCompete;
        /// <summary>
        /// Id of the batch to load next. 0 means "take the last row of TblFeesMst". Any value below
        /// 1 that survives that step, such as the -1 set on insert, makes FilterFeesMst build a
        /// blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Group captions drawn above grdFeesSubDet. Each tuple holds: header row number, first and
        /// last grid column, caption, font style, font size, font name, and then alignment, back
        /// color and fore color. FillMergeColumns appends to it and grdPurc_Paint reads it.
        /// </summary>
        List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>> RepHeaders = new List<Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>>();
        /// <summary>
        /// Back color shared by the painted group captions and the sub grid's column header style.
        /// </summary>
        Color Clr = Color.LightBlue;

        /// <summary>
        /// Child of bindingSource through the FeesDet member. It always shows the lines of the
        /// current master record.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Child of bindingSourceDet through the FeesSubDet member. It shows the account rows of
        /// the current line only, so changing the selected row in grdFeesDet swaps its contents.
        /// </summary>
        BindingSource bindingSourceSubDet = new BindingSource();

        /// <summary>
        /// Entry and Code restrict which FeesMst rows FillViewTable lists. Code also restricts the
        /// filtered lookup in the View handler.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        protected Liabrary.Models.Services.FeesMstService FeesmstService = new Liabrary.Models.Services.FeesMstService();
        /// <summary>
        /// List behind the View selection dialog and behind the choice of a default record. Its
        /// columns are Course, Batch, FromDate, ToDate and FeesId.
        /// </summary>
        protected DataTable TblFeesMst = new DataTable();
        /// <summary>
        /// Root entity bound to the form. FilterFeesMst replaces it on every load, and the save
        /// handlers pass it to the service.
        /// </summary>
        protected Liabrary.Models.FeesMst.FeesMst Feesmst = new Liabrary.Models.FeesMst.FeesMst();
        /// <summary>
        /// Used only to assemble the one-line placeholder record that FilterFeesMst binds when
        /// nothing is loaded.
        /// </summary>
        protected Liabrary.Models.FeesMst.FeesDet Feesdet = new Liabrary.Models.FeesMst.FeesDet();
        protected Liabrary.Models.FeesMst.FeesSubDet FeesSubdet = new Liabrary.Models.FeesMst.FeesSubDet();

        public frmFeesBatchMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// When a combo is passed in, OnLoadNav takes Code from its item 1 and View takes the
        /// record id from its item 2. Load then opens that record at once.
        /// </summary>
        public frmFeesBatchMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        private async void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // The steps run in a fixed order. Code must be known before FillViewTable filters on
            // it, and the binding chain must exist before FilterFeesMst rebinds it.
            FillControlCenterArray();
            Entry = "FEES";
            Code = Code = this.Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                // A combo passed to the constructor overrides the instance parameter as the Code
                // value.
                Code = ParamCombo.Items[1].Tostring().Trim();
            }
            grdFeesDet.AutoGenerateColumns = false;
            grdFeesSubDet.AutoGenerateColumns = false;

            // Positions are reset before the data sources change so that no stale current item is
            // carried into the new list.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Feesmst;
            bindingNavigator.BindingSource = bindingSource;

            // Chaining through DataMember, rather than binding each grid to its own list, keeps
            // each grid in step with the current parent row.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "FeesDet";
            grdFeesDet.DataSource = bindingSourceDet;
            // An empty list gets one new row so the grid has a row to show.
            if (bindingSourceDet.Count == 0)
            {
                bindingSourceDet.AddNew();
            }

            // Any exception while binding the sub-detail list is swallowed. The form still opens,
            // and the sub grid may then be unbound.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataMember = "FeesSubDet";
                grdFeesSubDet.DataSource = bindingSourceSubDet;
                if (bindingSourceSubDet.Count == 0)
                {
                    bindingSourceSubDet.AddNew();
                }
            }
            catch (Exception)
            {
            }
            // FillViewTable sets nSearchId to the last listed batch, ordered by course name, and
            // FilterFeesMst loads it.
            FillViewTable();
            await FilterFeesMst();
        }
        /// <summary>
        /// On F8, after a Yes answer, writes an Excel template. Every column name of the print
        /// query is written into row 1 as #Name#. The range 0 to 0 is passed only so the query
        /// returns its column list.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 Excel Format
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Northbrook Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable TblPrint = GetPrintTable(0, 0, "");
                    ExcelReport ExlRep = new ExcelReport(false, "");
                    int nTotRow = TblPrint.Rows.Count;
                    int nCol = 1;
                    // Columns are numbered from 1. For example, FeesId goes to column 1 and
                    // CompanyName to column 2.
                    foreach (DataColumn Col in TblPrint.Columns)
                    {
                        string Fld = "#" + Col.ColumnName + "#";
                        ExlRep.addData(nCol, 1, Fld);
                        nCol++;
                    }
                    ExlRep.Open();
                }
            }
        }
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // The header height must be set from RepHeaders before the grid's header style and
            // footer are created.
            FillMergeColumns();

            grdFeesSubDet.EnableHeadersVisualStyles = false;
            grdFeesSubDet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            Type dgvType = typeof(Control);
            // DoubleBuffered is a protected property of Control, so it is set through reflection.
            // This cuts flicker from the custom header painting in grdPurc_Paint.
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(grdFeesSubDet, true, null);
            DataGridViewCellStyle RepHeaderStyle = new DataGridViewCellStyle();
            RepHeaderStyle.Font = new Font(grdFeesSubDet.Font, FontStyle.Bold);
            RepHeaderStyle.BackColor = Clr;
            grdFeesSubDet.ColumnHeadersDefaultCellStyle = RepHeaderStyle;
            BaseClass.SetGridFromXML(this.Name, grdFeesSubDet.Name, this.grdFeesSubDet);
            // CreateFooter adds a control named "grdFooter_" plus the grid name. The next line
            // finds that control by name, so CreateFooter must run first.
            BaseClass.CreateFooter(this, grdFeesSubDet);
            ((DataGridView)this.Controls["grdFooter_" + grdFeesSubDet.Name]).ColumnHeadersDefaultCellStyle = RepHeaderStyle;
            BaseClass.SetFormFromXML(this.Name, this);
            if (ParamCombo != null)
            {
                // A null sender tells the View handler to take the record id from ParamCombo
                // instead of showing the selection list.
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            BaseClass.SetFormFromXML(this.Name, this);
            this.lLoadCompete = true;
        }
        /// <summary>
        /// Defines four captions on header row 1, each spanning three columns. GENERAL covers
        /// columns 1-3, MANAGEMENT 4-6, NRI 7-9 and ALL INDIA 10-12, matching the twelve term
        /// columns after ColAccId at index 0. The method then sizes the column header to fit.
        /// </summary>
        private void FillMergeColumns()
        {
            string FName = "Verdana";
            int FText = 10;
            int nRowNo = 0;
            int nStartCol = 1;
            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(++nRowNo, nStartCol, nStartCol + 2, "GENERAL", enumFontStyle.Bold, FText, FName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, Color.Red)));

            // Each group is three columns wide, so the next group starts three columns further on.
            nStartCol += 3;

            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nRowNo, nStartCol, nStartCol + 2, "MANAGEMENT", enumFontStyle.Bold, FText, FName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, Color.Red)));

            nStartCol += 3;

            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nRowNo, nStartCol, nStartCol + 2, "NRI", enumFontStyle.Bold, FText, FName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, Color.Red)));

            nStartCol += 3;

            RepHeaders.Add(new Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>>(nRowNo, nStartCol, nStartCol + 2, "ALL INDIA", enumFontStyle.Bold, FText, FName, new Tuple<enumAlign, Color, Color>(enumAlign.Center, Clr, Color.Red)));

            // Resetting nRowNo lets the loop count each distinct header row once. The height grows
            // only when an entry's row number is greater than the previous one.
            nRowNo = 0;
            // The multiline TextBox is used only to read Font.Height for the caption font. It is
            // disposed after the loop.
            TextBox tx = new TextBox();
            tx.Multiline = true;
            // Base header height of 34 pixels, with room added for each caption row. For example,
            // one row in a font whose height is 16 gives 34 + 16 + 10 = 60.
            int nTotPan = 34;
            foreach (Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>> str in RepHeaders)
            {
                int nStartColumn = str.Item2;
                int nEndColumn = str.Item3;
                string Caption = str.Item4;
                DataGridViewCellStyle RepHeaderStyle = new DataGridViewCellStyle();
                FText = str.Item6;
                FName = str.Item7;
                // Bold captions are drawn bold, Italics italic.
                if (str.Item5 == enumFontStyle.Bold)
                {
                    RepHeaderStyle.Font = new Font(FName, FText, FontStyle.Bold);
                }
                else if (str.Item5 == enumFontStyle.Italics)
                {
                    RepHeaderStyle.Font = new Font(FName, FText, FontStyle.Italic);
                }
                // Entries that share a row number add nothing further, so a repeated row-1 entry
                // leaves the height unchanged.
                if (str.Item1 > nRowNo)
                {
                    tx.Text = Caption;
                    tx.Font = RepHeaderStyle.Font;
                    nTotPan = nTotPan + tx.Font.Height + 10;
                }
                nRowNo = str.Item1;
            }
            grdFeesSubDet.ColumnHeadersHeight = nTotPan;
            tx.Dispose();
        }
        /// <summary>
        /// Lists the batches for the current Entry and Code, with course name, batch name and dates
        /// in dd/mm/yy (style 3), ordered by course name. It then points nSearchId at the last row,
        /// or sets it to 0 when the list is empty.
        /// </summary>
        private void FillViewTable()
        {
            string cSQLCommand = "Select isnull(MainCourseMst.MainCourseName,'') Course, isnull(FeesMst.FeesName,'') Batch, convert(varchar(10),FeesMst.FDate,3) FromDate,convert(varchar(10),FeesMst.TDate,3) ToDate, isnull(FeesMst.FeesId,0) FeesId " +
                            " From " + GlobalVars.gComDatabase + ".dbo.FeesMst " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.MainCourseMst on MainCourseMst.MainCourseId = FeesMst.MainCourseId " +
                            " where isnull(FeesMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(FeesMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                            " Order By isnull(MainCourseMst.MainCourseName,'')";
            BaseClass.FillTable(TblFeesMst, cSQLCommand);
            int nRecCnt = TblFeesMst.Rows.Count - 1;
            if (nRecCnt > -1)
            {
                nSearchId = TblFeesMst.Rows[nRecCnt]["FeesId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }
        /// <summary>
        /// Loads the record for nSearchId and rebinds the three-level binding chain to it. When
        /// there is no usable id, or the service returns null, it binds a new master with one line
        /// and one account row, so both grids still show a row.
        /// </summary>
        protected async Task FilterFeesMst()
        {
            // A 0 id falls back to the last listed batch. A negative id skips this step and leads
            // to a blank record.
            if (nSearchId == 0)
            {
                int nRecCnt = TblFeesMst.Rows.Count - 1;
                if (nRecCnt > -1)
                {
                    nSearchId = TblFeesMst.Rows[nRecCnt]["FeesId"].ToInt32();
                }
            }

            if (nSearchId > 0)
                Feesmst = await FeesmstService.Details(nSearchId);

            if (Feesmst == null || nSearchId < 1)
            {
                Feesmst = new Liabrary.Models.FeesMst.FeesMst();
                Feesdet = new Liabrary.Models.FeesMst.FeesDet();
                FeesSubdet = new Liabrary.Models.FeesMst.FeesSubDet();
                Feesdet.FeesSubDet.Add(FeesSubdet);
                Feesmst.FeesDet.Add(Feesdet);
            }
            // The same rebinding as in OnLoadNav is repeated because the master object itself has
            // been replaced, not just edited.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSource.DataSource = Feesmst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "FeesDet";
            grdFeesDet.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataMember = "FeesSubDet";
            grdFeesSubDet.DataSource = bindingSourceSubDet;
        }
        /// <summary>
        /// After the base class starts an insert, binds a blank record by forcing the id to -1. The
        /// batch name box stays disabled because the name is built from the course and dates. Focus
        /// then goes to the course combo.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterFeesMst();
            txtFeesName.Enabled = false;
            ColAccId.CellTemplate.Style.Font = new Font("Arial Narrow", 8, FontStyle.Regular);
            cboMainCourseId.Focus();
        }
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            txtFeesName.Enabled = false;
        }
        /// <summary>
        /// Cancels the save and returns to the course when another batch has the same course and
        /// dates. Otherwise it commits pending control edits into the bound entity before the save
        /// proceeds.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (RecordExists())
            {
                e.Cancel = true;
                cboMainCourseId.Focus();
                return;
            }

            bindingSource.EndEdit();
        }
        /// <summary>
        /// Refreshes the footer sums of the twelve term amount columns. It does nothing while the
        /// grid has no more than one column.
        /// </summary>
        private void CallFooterTotal()
        {
            if (grdFeesSubDet.Columns.Count > 1)
            {
                string[] cColName = { ColGTerm1Amt.Name, ColGTerm2Amt.Name, ColGTerm3Amt.Name, ColMTerm1Amt.Name, ColMTerm2Amt.Name, ColMTerm3Amt.Name, ColNTerm1Amt.Name, ColNTerm2Amt.Name, ColNTerm3Amt.Name, ColATerm1Amt.Name, ColATerm2Amt.Name, ColATerm3Amt.Name};
                BaseClass.UpdateFooterTotalNew(grdFeesSubDet, cColName);
            }
        }
        private void UpdateValues()
        {
            switch (nAddEditMode)
            {
                case (int)AddEditMode.Add:
                    break;

                case (int)AddEditMode.Edit:
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Recomputes footer totals only after a cell the user actually edited. It skips the work
        /// while Save or Cancel is in progress.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdFeesSubDet.IsCurrentCellInEditMode)
            {
                UpdateValues();
                CallFooterTotal();
            }
        }
        /// <summary>
        /// Stamps the creator on a new record or the modifier on an edited one with the current
        /// user id. A non-zero FeesId is sent to the service's Edit, and zero to Create.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Feesmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Feesmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Feesmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Feesmst.MdfBy = GlobalVars.gnUserID;
            }
            if (Feesmst.FeesId != 0)
            {
                FeesmstService.Edit(Feesmst);
            }
            else
            {
                FeesmstService.Create(Feesmst);
                // The id read after Create becomes nSearchId. FillViewTable below then refreshes
                // the list and sets nSearchId to the last listed row.
                nSearchId = Feesmst.FeesId.ToInt32();
            }
            // When the print alert is on, the user may print the saved batch right away.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            FillViewTable();
        }
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the lines of a new batch. It runs only in Add mode, with a course selected and
        /// both dates parsing to a year after 2000. Existing lines and account rows are deleted
        /// through the service and removed from the bindings. Then each course detail row becomes a
        /// FeesDet line with one FeesSubDet row per INCOME account. For example, 3 detail rows and
        /// 5 INCOME accounts give 3 lines with 5 account rows each.
        /// </summary>
        private void FillGrid()
        {
            if (nAddEditMode == (int)AddEditMode.Add && cboMainCourseId.SelectedValue.ToInt32() > 0)
            {
                if (txtFDate.Text.ToDateTime().Year > 2000)
                {
                    if (txtTDate.Text.ToDateTime().Year > 2000)
                    {
                        grdFeesDet.AllowUserToAddRows = false;
                        int nTotalRows = grdFeesDet.Rows.Count;
                        // Walks from the last row to the first, so removing a row never shifts the
                        // index of a row still to be visited.
                        for (int nRow = nTotalRows; nRow >= 1; nRow--)
                        {
                            if (!grdFeesDet.Rows[nRow - 1].IsNewRow)
                            {
                                // Making the row current is what points bindingSourceDet.Current
                                // at it, and the service delete and RemoveCurrent both act on
                                // Current.
                                grdFeesDet.CurrentCell = grdFeesDet[ColStandardId.Name, nRow - 1];
                                FeesmstService.DeleteFeesDet((Models.FeesMst.FeesDet)bindingSourceDet.Current);
                                bindingSourceDet.RemoveCurrent();
                            }
                        }
                        grdFeesSubDet.AllowUserToAddRows = false;
                        nTotalRows = grdFeesSubDet.Rows.Count;
                        for (int nRow = nTotalRows; nRow >= 1; nRow--)
                        {
                            if (!grdFeesSubDet.Rows[nRow - 1].IsNewRow)
                            {
                                grdFeesSubDet.CurrentCell = grdFeesSubDet[ColAccId.Name, nRow - 1];
                                FeesmstService.DeleteFeesSubDet((Models.FeesMst.FeesSubDet)bindingSourceSubDet.Current);
                                bindingSourceSubDet.RemoveCurrent();
                            }
                        }

                        DataTable Tbl2 = new DataTable();
                        // Every account whose AccType is INCOME becomes one account row under each
                        // new line, ordered by account name.
                        string cStr2 = "Select isnull(AccId,0) AccId,isnull(AccMst.AccName,'') AccName From " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccType,'') = 'INCOME' order by isnull(AccMst.AccName,'')";
                        BaseClass.FillTable(Tbl2, cStr2);


                        using (DataTable Tbl = new DataTable())
                        {
                            // Reads the course's Stnd/Year rows with Months and Terms. Terms later
                            // decides which term columns are locked in grdFeesSubDet_RowsAdded.
                            string cStr = "Select isnull(MainCourseDetId,0) MainCourseDetId,isnull(StandardId,0) StandardId, isnull(Months,0) Months,isnull(Terms,0) Terms From " + GlobalVars.gComDatabase + ".dbo.MainCourseDet Where isnull(MainCourseId,0) = " + cboMainCourseId.SelectedValue.ToInt32().ToString();
                            BaseClass.FillTable(Tbl, cStr);
                            // Pending master edits are committed before lines are added, so the
                            // new children attach to an up-to-date master.
                            bindingSource.EndEdit();
                            foreach (DataRow Dr in Tbl.Rows)
                            {
                                // AddNew makes the new line current. The new account rows below
                                // are therefore created under this line through the chained
                                // binding source.
                                bindingSourceDet.AddNew();
                                ((Models.FeesMst.FeesDet)bindingSourceDet.Current).MainCourseDetId = Dr["MainCourseDetId"].ToInt32();
                                ((Models.FeesMst.FeesDet)bindingSourceDet.Current).StandardId = Dr["StandardId"].ToInt32();
                                ((Models.FeesMst.FeesDet)bindingSourceDet.Current).Months = Dr["Months"].ToInt32();
                                ((Models.FeesMst.FeesDet)bindingSourceDet.Current).Terms = Dr["Terms"].ToInt32();
                                // Commits the line so the copied values are kept before its
                                // account rows are added.
                                bindingSourceDet.EndEdit();
                                // Mono raises no CurrentChanged when a list's first item is added, so the account lines are moved onto it here.
                                bindingSourceDet.ResetBindings(false);
                                // The committed line is passed to the service's Reference before
                                // its account rows are created.
                                FeesmstService.Reference((Models.FeesMst.FeesDet)bindingSourceDet.Current);

                                foreach (DataRow Dr2 in Tbl2.Rows)
                                {
                                    bindingSourceSubDet.AddNew();
                                    ((Models.FeesMst.FeesSubDet)bindingSourceSubDet.Current).AccId = Dr2["AccId"].ToInt32();
                                    // Each account row is committed and passed to the service's
                                    // ReferenceFeesSubDet before the next one is added.
                                    bindingSourceSubDet.EndEdit();
                                    FeesmstService.ReferenceFeesSubDet((Models.FeesMst.FeesSubDet)bindingSourceSubDet.Current);
                                }
                            }

                        }
                        ((DataGridView)this.Controls["grdFooter_" + grdFeesSubDet.Name]).ColumnHeadersDefaultCellStyle = grdFeesSubDet.ColumnHeadersDefaultCellStyle;
                        // The account table is kept until every line has received its rows, then
                        // disposed.
                        Tbl2.Dispose();
                        // After rebuilding, the first line is selected when the grid has more than
                        // one row.
                        if (grdFeesDet.Rows.Count > 1)
                        {
                            grdFeesDet.CurrentCell = grdFeesDet[ColStandardId.Name, 0];
                        }
                    }
                }
            }
            // The lines grid is left read-only whether or not any rebuild happened.
            grdFeesDet.ReadOnly = true;
        }
        /// <summary>
        /// Finds which batch to show, then reloads and locks the grids. A null sender (from Load)
        /// or a filter in the View button's Tag skips the dialog. The id then comes from ParamCombo
        /// item 2, or from the first FeesMst row for Code plus that filter, ordered by SerialNo.
        /// Otherwise a selection list over TblFeesMst is shown. Closing it with nothing chosen
        /// keeps the current nSearchId.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string cAddlFilter = ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || cAddlFilter != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    using (DataTable TblMst = new DataTable())
                    {
                        // The Tag text is added after the Code condition as it stands. It must
                        // therefore be a SQL fragment that starts with a conjunction such as " And
                        // ...".
                        string cSQLCommand = "Select isnull(FeesMst.FeesId,0) FeesId " +
                                             "From " + GlobalVars.gComDatabase + ".dbo.FeesMst " +
                                             "Where 1 = 1 " +
                                             " And isnull(FeesMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                                             cAddlFilter +
                                             " Order By isnull(FeesMst.SerialNo,0)";
                        BaseClass.FillTable(TblMst, cSQLCommand);
                        if (TblMst.Rows.Count > 0)
                        {
                            nSearchId = TblMst.Rows[0]["FeesId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                frmSelectionList FrmSelectList = new frmSelectionList("", this.Name, "", ((System.Windows.Forms.ToolStripButton)sender).Name, null, '\0', new Point(), null, TblFeesMst);
                FrmSelectList.ShowDialog();
                if (FrmSelectList.Result != null && FrmSelectList.Result.Count > 0)
                {
                    nSearchId = FrmSelectList.Result[0]["FeesId"].ToInt32();
                }
            }
            await FilterFeesMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            // Header captions are added again on each view. The header height stays the same
            // because every entry sits on row 1.
            FillMergeColumns();
            grdFeesSubDet.Enabled = true;
            grdFeesSubDet.ReadOnly = true;
            grdFeesDet.ReadOnly = true;
        }
        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example, A'B
        /// becomes A''B, and a null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// Returns one row per Stnd/Year line of the batches of the courses from nMainCourseId to
        /// nTMainCourseId; the company and user values are repeated on every row for the report
        /// layout.
        /// </summary>
        private DataTable GetPrintTable(int nMainCourseId, int nTMainCourseId, string cInvChr, string cTaxType = "")
        {
            DataTable Tbl = new DataTable();
            // Company and user values are written into the query as quoted literals. The GST and
            // CST dates go through ToShortDateString and a style 3 conversion.
            string cStrCommand = "Select isnull(FeesMst.FeesId,0) FeesId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName, "
                    + "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,"
                    + "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,"
                    + "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,"
                    + "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,"
                    + "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, "
                    + "( select isnull(CIN,'') From " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, "
                + "isnull(FeesMst.FeesName,'') FeesName,isnull(MainCourseMst.MainCourseName,'') MainCourseName,convert(varchar(10),FeesMst.FDate,3) FDate,convert(varchar(10),FeesMst.TDate,3) TDate,isnull(FeesMst.Remarks,'') Remarks,"
                + "isnull(StandardMst.StandardName,'') StandardName,isnull(FeesDet.Months,0) Months,isnull(FeesDet.Terms,0) Terms "
                + "From " + GlobalVars.gComDatabase + ".dbo.FeesMst left join " + GlobalVars.gComDatabase + ".dbo.MainCourseMst on MainCourseMst.MainCourseId = FeesMst.MainCourseId "
                + "left join " + GlobalVars.gComDatabase + ".dbo.FeesDet on FeesDet.FeesId = FeesMst.FeesId left join " + GlobalVars.gComDatabase + ".dbo.StandardMst on StandardMst.StandardId = FeesDet.StandardId "
                + "where isnull(FeesMst.MainCourseId,0) between " + nMainCourseId.ToString() + " And " + nTMainCourseId.ToString();

            BaseClass.FillTable(Tbl, cStrCommand);
            return Tbl;
        }
        /// <summary>
        /// For each report file set up for this form and menu, asks how to print, builds the print
        /// table and either mails it or prints it through Excel. Both mailing and printing treat
        /// FeesId as the record key.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> FileList = BaseClass.GetPrintFileName(sender, this.Name, MenuName).ToList();

            foreach (string cRepName in FileList)
            {
                DataRow Dr = BaseClass.GetFormExcelRow(this.Name, MenuName, cRepName);
                string cRepPrinter = "";
                int nRepCopy = 1;
                // A stored default copy count above 0 replaces the default of 1 and also brings in
                // the stored printer name.
                if (Dr != null) { if (Dr["DefCopy"].ToInt32() > 0) { nRepCopy = Dr["DefCopy"].ToInt32(); cRepPrinter = Dr["DefPrinter"].Tostring().Trim(); } }
                // An empty report name ends the whole method, not just this report.
                if (cRepName == "")
                {
                    return;
                }
                // The current course id seeds both ends of the range in the print dialog.
                int nItemId = ((Models.FeesMst.FeesMst)this.bindingSource.Current).MainCourseId.ToInt32();
                frmPrintOption FrmPrintOption = new frmPrintOption(sender, nItemId, nItemId, "", "", nRepCopy);
                FrmPrintOption.ShowDialog();
                // An empty Tag or "Cancel" from the dialog stops all further reports. "Preview"
                // previews, "Mail" mails, and any other value prints.
                if (FrmPrintOption.Tag.Tostring().Trim() == "" || FrmPrintOption.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                bool lPreview = false;
                if (FrmPrintOption.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }
                int nCopy = FrmPrintOption.nCopy;
                int nFInvNo = FrmPrintOption.nFInvNo;
                // The from and to numbers chosen in the dialog are the first and last course ids.
                DataTable Tbl = GetPrintTable(FrmPrintOption.nFInvNo, FrmPrintOption.nTInvNo, FrmPrintOption.cInvChr, FrmPrintOption.cTaxType);
                if (FrmPrintOption.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus FrmMailStatus = new frmeMailStatus(Tbl, cRepName, "FeesId");
                    FrmMailStatus.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(Tbl, cRepName, "FeesId", lPreview, nCopy, false, "", cRepPrinter);
                }
            }
        }
        /// <summary>
        /// Blocks deletion when any receipt in the current database refers to the detail line
        /// current in grdFeesDet. It shows the first matching receipt's serial number and cancels
        /// the delete.
        /// </summary>
        private void frmFeesMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable TblMst = new DataTable())
                {
                    string cSQLCommand = " Select isnull(RcptMst.SerialNo,0) SerialNo from " + GlobalVars.gCurDatabase + ".dbo.RcptMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.RcptDet on RcptDet.RcptId = RcptMst.RcptId " +
                            " where isnull(RcptDet.FeesDetId,0) = " + ((Liabrary.Models.FeesMst.FeesDet)this.bindingSourceDet.Current).FeesDetId.ToInt32().ToString();
                    BaseClass.FillTable(TblMst, cSQLCommand);
                    if (TblMst.Rows.Count > 0)
                    {
                        MessageBox.Show("Recived Found. Number : " + TblMst.Rows[0]["SerialNo"].ToInt32().ToString() + "\nDeletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the batch through the service on a worker thread so the UI stays responsive,
        /// then refreshes the list.
        /// </summary>
        private async void FrmFeesMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() =>
            {
                FeesmstService.Delete(Feesmst.FeesId.ToInt32());
            });
            FillViewTable();
        }
        /// <summary>
        /// Returns true, after showing a message, when another FeesMst row has the same course and
        /// the same from and to dates. A new record has FeesId 0, so any match counts. The dates
        /// come from the bound entity, not from the text boxes.
        /// </summary>
        private bool RecordExists()
        {
            bool lRetValue = false;
            using (DataTable Tbl = new DataTable())
            {
                string cStr = " Select isnull(FeesMst.FeesId,0) FeesId "
                        + "  From " + GlobalVars.gComDatabase + ".dbo.FeesMst where isnull(FeesMst.MainCourseId, 0) = " + ((ComboBox)cboMainCourseId).SelectedValue.ToInt32().ToString()
                        + " And convert(date,FDate,106) = " + BaseClass.v2c(((Liabrary.Models.FeesMst.FeesMst)this.bindingSource.Current).FDate.Tostring(), "D")
                        + " And convert(date,TDate,106) = " + BaseClass.v2c(((Liabrary.Models.FeesMst.FeesMst)this.bindingSource.Current).TDate.Tostring(), "D")
                        + " And isnull(FeesMst.FeesId,0) <> " + ((Liabrary.Models.FeesMst.FeesMst)this.bindingSource.Current).FeesId.ToInt32().ToString();
                BaseClass.FillTable(Tbl, cStr);
                if (Tbl.Rows.Count > 0)
                {
                    MessageBox.Show("Fees entry already Exist", "Alert Message!");
                    lRetValue = true;
                }
            }
            return lRetValue;
        }
        /// <summary>
        /// Checks for duplicates only when the user leaves the combo itself. The Focused test skips
        /// programmatic validation, and View mode is skipped too. A duplicate keeps focus on the
        /// control.
        /// </summary>
        private void cboMainCourseId_Validating(object sender, CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboMainCourseId.Focused)
            {
                if (nAddEditMode != (int)AddEditMode.View)
                {
                    if (RecordExists())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same duplicate check as the course combo, applied when the user leaves the From Date.
        /// </summary>
        private void txtSDate_Validating(object sender, CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtFDate.Focused)
            {
                if (nAddEditMode != (int)AddEditMode.View)
                {
                    if (RecordExists())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// On leaving the To Date outside View mode, rejects a duplicate batch and otherwise names
        /// it. The name is the course text, the from year and the to year, joined by hyphens.
        /// PadLeft(2) leaves a four-digit year unchanged. The name goes to both the disabled text
        /// box and the bound entity, and then FillGrid rebuilds the lines.
        /// </summary>
        private void txtEDate_Validating(object sender, CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtTDate.Focused)
            {
                if (nAddEditMode != (int)AddEditMode.View)
                {
                    if (RecordExists())
                    {
                        e.Cancel = true;
                        return;
                    }
                    string cName = cboMainCourseId.Text.Tostring().Trim()
                        + "-" + txtFDate.Text.ToDateTime().Year.Tostring()
                        + "-" + txtTDate.Text.ToDateTime().Year.Tostring().PadLeft(2, '0');
                    txtFeesName.Text = cName;
                    ((Liabrary.Models.FeesMst.FeesMst)this.bindingSource.Current).FeesName = cName;
                    FillGrid();
                }
            }
        }
        /// <summary>
        /// On Enter, stores the trimmed, upper-cased remarks in the bound master and moves focus to
        /// the Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bindingSource.Current != null)
                {
                    ((Liabrary.Models.FeesMst.FeesMst)this.bindingSource.Current).Remarks = ((TextBox)txtRemarks).Text.Tostring().Trim().ToUpper();
                }
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// Draws each RepHeaders caption over the column header cells it spans. The caption's
        /// rectangle starts at its first column's header cell and is widened by the widths of the
        /// following columns up to the last one. Its height is the measured caption height plus 5.
        /// Later header rows are pushed down by the height of the row above.
        /// </summary>
        private void grdPurc_Paint(object sender, PaintEventArgs e)
        {
            //Grid Side Header Merging

            if (grdFeesSubDet.Columns.Count <= 0)
            {
                return;
            }
            bool lNewColSpan = true;
            int yRowLoc = 0;
            int nRowNo = 0;
            int yHeight = 0;
            foreach (Tuple<int, int, int, string, enumFontStyle, int, string, Tuple<enumAlign, Color, Color>> str in RepHeaders)
            {
                // The vertical offset grows only when a new, higher row number starts. Entries on
                // the same row share one offset.
                if ((str.Item1 > nRowNo) && lNewColSpan == false)
                {
                    yRowLoc = yRowLoc + yHeight;
                }
                nRowNo = str.Item1;
                lNewColSpan = false;
                // nFirstCol is fixed at 1. A start column of -1 becomes 0 and an end column of -1
                // becomes 1.
                int nFirstCol = 1;
                int nStartColumn = str.Item2;
                int nEndColumn = str.Item3;
                if (nStartColumn == -1)
                {
                    nStartColumn = 0;
                }
                if (nEndColumn == -1)
                {
                    nEndColumn = nFirstCol;
                }
                // The range checks apply only while lLoadCompete is false, that is, before Load
                // finishes. After that the stored columns are used as they are.
                if (nStartColumn > nFirstCol && lLoadCompete == false)
                {
                    string cStr = "Report Header Start Column out of range.\n";
                    cStr = cStr + "Starting column is change from " + nStartColumn.ToString() + " To 0";
                    MessageBox.Show(cStr, "Alert Message!");
                    nStartColumn = 0;
                }
                if (nEndColumn > nFirstCol && lLoadCompete == false)
                {
                    string cStr = "Report Header End Column out of range.\n";
                    cStr = cStr + "End column is change from " + nEndColumn.ToString() + " To " + nFirstCol.ToString();
                    MessageBox.Show(cStr, "Alert Message!");
                    nEndColumn = nFirstCol;
                }

                string Caption = str.Item4;
                Rectangle r = grdFeesSubDet.GetCellDisplayRectangle(nStartColumn, -1, false);
                DataGridViewCellStyle RepHeaderStyle = new DataGridViewCellStyle();
                int FText = str.Item6;
                string FName = str.Item7;
                if (str.Item5 == enumFontStyle.Bold)
                {
                    RepHeaderStyle.Font = new Font(FName, FText, FontStyle.Bold);
                }
                else if (str.Item5 == enumFontStyle.Italics)
                {
                    RepHeaderStyle.Font = new Font(FName, FText, FontStyle.Italic);
                }

                int nHeight = (int)e.Graphics.MeasureString(Caption, RepHeaderStyle.Font, 0).Height + 5;
                r.Height = nHeight;

                int w2 = 0;
                // For GENERAL (columns 1 to 3), w2 adds the widths of columns 2 and 3 to column
                // 1's own width.
                for (int c = nStartColumn + 1; c <= nEndColumn; c++)
                {
                    w2 += grdFeesSubDet.GetCellDisplayRectangle(c, -1, false).Width;
                }
                // A 1-pixel inset on the left and top, and 2 pixels off the width, keep the header
                // grid lines visible around the filled box.
                r.X += 1;
                r.Y += yRowLoc + 1;
                r.Width = r.Width + w2 - 2;

                yHeight = r.Height;
                using (SolidBrush bBack = new SolidBrush(str.Rest.Item2))
                    e.Graphics.FillRectangle(bBack, r);

                using (StringFormat format = BaseClass.SetFormat(str.Rest.Item1))
                using (SolidBrush bFore = new SolidBrush(str.Rest.Item3))
                    e.Graphics.DrawString(Caption, RepHeaderStyle.Font, bFore, r, format);
                // A new font is created for every caption on every paint, so it is disposed here.
                RepHeaderStyle.Font?.Dispose();
            }
        }
        private void frmFeesBatchMst_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Locks term cells that a line does not use. For each added account row, the Terms of its
        /// parent line is read. With Terms 1, columns whose names contain "2" or "3" become
        /// read-only. With Terms 2, only the "3" columns do. Locked cells are painted red. It runs
        /// only while grdFeesDet has a current row and more than one row.
        /// </summary>
        private void grdFeesSubDet_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdFeesDet.CurrentRow != null && grdFeesDet.Rows.Count > 1)
            {
                for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
                {
                    // Moving the position makes bindingSourceSubDet.Current the added row, so its
                    // parent line can be read.
                    bindingSourceSubDet.Position = i;
                    // A row with no parent line keeps 0 terms, which leaves every column editable.
                    int nGTerms = 0;
                    if (((Liabrary.Models.FeesMst.FeesSubDet)this.bindingSourceSubDet.Current).FeesDet != null)
                    {
                        nGTerms = ((Liabrary.Models.FeesMst.FeesSubDet)this.bindingSourceSubDet.Current).FeesDet.Terms.ToInt32();
                    }
                    foreach (DataGridViewColumn Col in grdFeesSubDet.Columns)
                    {
                        bool lRdOnly = false;
                        if (Col.Name.Contains("2") == true && nGTerms == 1)
                        {
                            lRdOnly = true;
                        }
                        else if (Col.Name.Contains("3") == true)
                        {
                            if (nGTerms == 1 || nGTerms == 2)
                            {
                                lRdOnly = true;
                            }
                        }
                        grdFeesSubDet.Rows[i].Cells[Col.Name].ReadOnly = lRdOnly;
                        if (lRdOnly)
                        {
                            grdFeesSubDet.Rows[i].Cells[Col.Name].Style.BackColor = Color.Red;
                        }
                    }
                }
            }
        }
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
        }
    }
}
