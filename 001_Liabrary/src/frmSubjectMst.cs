/*
 * A Windows Forms master screen for subjects, built on frmNavigation, which supplies
 * bindingSource, bindingNavigator, nAddEditMode, nRecordNo and the navigation events wired at the
 * end of InitializeComponent. FillViewTable loads a name-ordered, numbered list of subjects, and
 * the View handler moves nRecordNo through that list to choose a SubjectId in nSearchId.
 * FilterSubjectMst then loads that subject through SubjectMstService and binds it and its
 * SubjectDet rows to the grid. After a save, the handler copies any missing SubjectMst and
 * SubjectDet rows from the common database into every database listed in CompMst, then deletes
 * detail rows that have neither a standard nor a faculty. When the form is opened from a combo, a
 * grid combo column or a multi combo, it starts an insert with that control's text; after a save
 * it refills that control and closes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Liabrary.Models.Services;
using Liabrary.Models.SubjectMst;

namespace Liabrary
{
    public class frmSubjectMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// SubjectId of the record to show. 0 lets FilterSubjectMst pick the last row of
        /// TblSubjectMst, a positive value loads that subject, and -1 (set by the insert handler)
        /// binds a blank new record.
        /// </summary>
        protected int nSearchId { get; set; } = 0;
        /// <summary>
        /// The control that opened this form. Each constructor sets at most one of these three
        /// fields; a non-null one makes the form open in insert mode and refill that control after
        /// a save.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo MultiCombo;
        private System.ComponentModel.IContainer components;
        private ZalverioDataGridView grdSubjectDet;
        private ZalverioMultiCombo cboSubjectName;
        private ZalverioLabel lblItemName;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColStandardId;
        private ZalverioComboColumn ColFacultyId;
        /// <summary>
        /// Chained to bindingSource with DataMember "SubjectDet" in FilterSubjectMst, so the grid
        /// shows the detail list of whichever master is current.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        protected SubjectMstService SubjectmstService = new SubjectMstService();
        /// <summary>
        /// The navigation list: one row per subject, with RecordNo numbered from 1 in order of
        /// SubjectName.
        /// </summary>
        protected DataTable TblSubjectMst = new DataTable();
        protected SubjectMst Subjectmst = new SubjectMst();
        protected SubjectDet Subjectdet = new SubjectDet();

        public frmSubjectMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        public frmSubjectMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmSubjectMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }

        public frmSubjectMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        /// <summary>
        /// Runs FillViewTable before FilterSubjectMst, because an nSearchId of 0 is resolved from
        /// the table's rows. The caller's text is written to bindingSource.Current only after
        /// RaiseInsert_Click, so it lands on the record that is current once the insert has
        /// started.
        /// </summary>
        private async void frmItemMst_OnLoadNav(EventArgs e)
        {
            FillViewTable();
            await FilterSubjectMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((SubjectMst)bindingSource.Current).SubjectName = combo.Text;
                cboSubjectName.Text = combo.Text;
                cboSubjectName.Focus();
            }

            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((SubjectMst)bindingSource.Current).SubjectName = MultiCombo.Text;
                cboSubjectName.Text = MultiCombo.Text;
                cboSubjectName.Focus();
            }

            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((SubjectMst)bindingSource.Current).SubjectName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// On F8 and a Yes answer, builds an Excel layout from the print table's columns. Each
        /// column name is written as a "#Name#" placeholder at position i, counting from 1, and the
        /// workbook is then opened.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8 && MessageBox.Show(this, "Generate new excel file ?", "Bluefield Traders", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DataTable TblPrint = GetPrintTable();
                ExcelReport expt = new ExcelReport(false, "", 1);
                int nRows = TblPrint.Rows.Count;
                int i = 1;
                foreach (DataColumn c in TblPrint.Columns)
                {
                    string fld = "#" + c.ColumnName + "#";
                    expt.addData(i, 1, fld, null, enumAlign.Left, "White", "Black");
                    i++;
                }
                expt.Open();
            }
        }

        /// <summary>
        /// Puts the caller's text, trimmed and upper-cased, into the name combo. Sending Tab then
        /// moves focus off the combo so its Validating and Validated handlers run on that text. The
        /// form layout is then loaded from XML by form Name.
        /// </summary>
        private void frmItemMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboSubjectName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboSubjectName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboSubjectName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }

            BaseClass.SetFormFromXML(Name, this);
        }

        private void FillViewTable()
        {
            string sSql;

            // Takes names from the common database but, through the IN filter, keeps only subjects
            // whose SubjectId also exists in the current database. ROW_NUMBER gives the RecordNo
            // values that the navigation handlers filter on.
            sSql = "Select isnull(SubjectMst.SubjectName,'') SubjectName,isnull(SubjectMst.Remarks,'') Remarks, isnull(SubjectMst.SubjectId,0) SubjectId,";
            sSql = sSql + "ROW_NUMBER() OVER (ORDER BY SubjectMst.SubjectName) RecordNo ";
            sSql = sSql + " From " + GlobalVars.gComDatabase + ".dbo.SubjectMst " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.SubjectMst CurSubjectMst on CurSubjectMst.SubjectId = SubjectMst.SubjectId " +
                          " where isnull(SubjectMst.SubjectId,0) In ( select isnull(SubjectId,0) from " + GlobalVars.gCurDatabase + ".dbo.SubjectMst) Order By isnull(SubjectMst.SubjectName,'')";
            BaseClass.FillTable(TblSubjectMst, sSql);

            // Points nSearchId at the last row, the last name alphabetically. For example, 3 rows
            // give nRwCnt 2, so Rows[2] is used; an empty table gives -1 and nSearchId becomes 0.
            int nRwCnt = TblSubjectMst.Rows.Count - 1;
            if (nRwCnt > -1)
            {
                nSearchId = TblSubjectMst.Rows[nRwCnt]["SubjectId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Resolves nSearchId, loads the subject and rebinds the form. Every navigation path ends
        /// here, so whatever record it binds is the one the user sees.
        /// </summary>
        protected async Task FilterSubjectMst()
        {
            // An nSearchId of 0 falls back to the last row of the view table and takes its
            // RecordNo as well.
            if (nSearchId == 0)
            {
                int nRwCnt = TblSubjectMst.Rows.Count - 1;
                if (nRwCnt > -1)
                {
                    nSearchId = TblSubjectMst.Rows[nRwCnt]["SubjectId"].ToInt32();
                    if (TblSubjectMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblSubjectMst.Rows[nRwCnt]["RecordNo"].ToInt32();
                    }
                }
            }

            if (nSearchId > 0)
            {
                Subjectmst = await SubjectmstService.Details(nSearchId);
                // The row filter is used only to read the RecordNo for this SubjectId, and it is
                // cleared straight away so later lookups see the whole table.
                TblSubjectMst.DefaultView.RowFilter = "SubjectId = " + nSearchId.ToString();
                if (TblSubjectMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblSubjectMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblSubjectMst.DefaultView.RowFilter = null;
                cboSubjectName.Text = (Subjectmst?.SubjectName).Tostring().Trim();
            }
            // When Details returns null, or when nSearchId is below 1 (for example -1 from
            // insert), binds a fresh master holding one empty detail row.
            if (Subjectmst == null || nSearchId < 1)
            {
                Subjectmst = new SubjectMst();
                Subjectdet = new SubjectDet();
                Subjectmst.SubjectDet.Add(Subjectdet);
            }

            // The order matters: the master source is rebound first, and then the detail source is
            // chained to it by DataMember, so the grid follows the new master.
            bindingSource.Position = -1;
            bindingSource.DataSource = Subjectmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SubjectDet";
            grdSubjectDet.AutoGenerateColumns = false;
            grdSubjectDet.DataSource = bindingSourceDet;

            // Makes sure the grid has at least one row to type into. Any exception from AddNew is
            // swallowed. Blank rows that are saved are removed in the save handler.
            if (bindingSourceDet.Count == 0)
            {
                try
                {
                    bindingSourceDet.AddNew();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs once for each report file returned for this form and menu. A DefCopy above 0
        /// supplies the default copy count and printer. An empty file name, or an empty or "Cancel"
        /// answer from the print-option dialog, leaves the whole loop. "Mail" hands the print table
        /// to the mail dialog and moves on to the next file. Any other answer prints, and "Preview"
        /// previews instead.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> oPrnFile = BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0).ToList();
            foreach (string sRptFile in oPrnFile)
            {
                DataRow oPrintRow = BaseClass.GetFormExcelRow(Name, MenuName, sRptFile);
                string sPrinter = "";
                int nCopy = 1;
                if (oPrintRow != null && oPrintRow["DefCopy"].ToInt32() > 0)
                {
                    nCopy = oPrintRow["DefCopy"].ToInt32();
                    sPrinter = oPrintRow["DefPrinter"].Tostring().Trim();
                }
                if (sRptFile == "")
                {
                    return;
                }

                int nPayId = ((SubjectMst)bindingSource.Current).SubjectId.ToInt32();
                string sTrnType = "";
                frmPrintOption pOption = new frmPrintOption(sender, cboSubjectName.SelectedValue.ToInt32(), cboSubjectName.SelectedValue.ToInt32(), "", "", nCopy, nPayId, sTrnType);
                pOption.ShowDialog();
                if (pOption.Tag.Tostring().Trim() == "" || pOption.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                bool PrvType = false;
                if (pOption.Tag.Tostring().Trim() == "Preview")
                {
                    PrvType = true;
                }

                int nCopys = pOption.nCopy;
                int fNoOfInvWithFold = pOption.nFInvNo;
                DataTable TblPrint = GetPrintTable();
                if (pOption.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus cFrmMailStatus = new frmeMailStatus(TblPrint, sRptFile, "SubjectId");
                    cFrmMailStatus.ShowDialog();
                    continue;
                }
                PrintExcelFile.OpenExcelPrint(TblPrint, sRptFile, "SubjectId", PrvType, nCopys, false, "", sPrinter, true, false, false, false, false, "","");
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL string literal; for
        /// example, it's becomes it''s.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row for the current subject, read from the current database. The company
        /// globals are added as literal columns and the logo comes from a CompMst subquery on
        /// gnCompId. The column names are the ones the F8 layout turns into "#Name#" placeholders.
        /// </summary>
        private DataTable GetPrintTable()
        {
            int nId = ((SubjectMst)bindingSource.Current).SubjectId.ToInt32();

            DataTable TblPrint = new DataTable();
            string sSql = @"Select isnull(SubjectMst.SubjectId,0) SubjectId, '" + SqlText(GlobalVars.gcCompName) + @"' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + @"' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + @"' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + @"' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + @"' as CompCity,'" + SqlText(GlobalVars.gcCompState) + @"' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + @"' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + @"' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + @"' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + @"' as CompBankName,'" + SqlText(GlobalVars.gcCompBankAcNo) + @"' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + @"' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + @"' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + @"' as CompCstNo,'" + SqlText(GlobalVars.gcCompGstNo) + @"' as CompGstNo,'" + SqlText(GlobalVars.gcCompPAN) + @"' as CompPAN, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, isnull(SubjectMst.SubjectName,'') SubjectName,isnull(SubjectMst.Remarks,'') Remarks " +
                " From " + GlobalVars.gCurDatabase + ".dbo.SubjectMst " +
                " where isnull(SubjectMst.SubjectId,0) in (" + nId.ToString() + ") ";

            BaseClass.FillTable(TblPrint, sSql);
            return TblPrint;
        }

        /// <summary>
        /// Stamps CrtBy in Add mode and MdfBy in Edit mode. A nonzero SubjectId is edited and a
        /// zero one is created, and SubjectId is read back into nSearchId after Create.
        /// </summary>
        private void frmItemMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Subjectmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Subjectmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Subjectmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Subjectmst.MdfBy = GlobalVars.gnUserID;
            }

            if (Subjectmst.SubjectId != 0)
            {
                SubjectmstService.Edit(Subjectmst);
            }
            else
            {
                SubjectmstService.Create(Subjectmst);
                nSearchId = Subjectmst.SubjectId.ToInt32();
            }

            // For each DbName in CompMst, inserts only the master and detail rows whose ids are
            // not already there. IDENTITY_INSERT is switched on around each insert so the copied
            // rows keep the same ids as in the common database.
            using (DataTable TblDb = new DataTable())
            {
                string Ssql = "Select isnull(DbName,'') DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst";
                BaseClass.FillTable(TblDb, Ssql);
                foreach (DataRow Dr1 in TblDb.Rows)
                {
                    string mDbName = Dr1["DbName"].Tostring().Trim();

                    Ssql = "Insert into " + mDbName + ".dbo.SubjectMst(SubjectId,SubjectName,Remarks) Select SubjectId,SubjectName,Remarks from " + GlobalVars.gComDatabase + ".dbo.SubjectMst Where isnull(SubjectId,0) not in ( select isnull(SubjectId,0) from " + mDbName + ".dbo.SubjectMst)";
                    string sqlinsert = "SET IDENTITY_INSERT " + mDbName + ".dbo.SubjectMst ON;" + Ssql + @"SET IDENTITY_INSERT " + mDbName + ".dbo.SubjectMst OFF;";
                    BaseClass.ExecuteSQL(sqlinsert);

                    Ssql = "Insert into " + mDbName + ".dbo.SubjectDet(SubjectDetId,SubjectId,StandardId,FacultyId,CrtBy,CrtDate,MdfBy,MdfDate) select SubjectDetId,SubjectId,StandardId,FacultyId,CrtBy,CrtDate,MdfBy,MdfDate from " + GlobalVars.gComDatabase + ".dbo.SubjectDet Where isnull(SubjectDetId,0) not in ( select isnull(SubjectDetId,0) from " + mDbName + ".dbo.SubjectDet)";
                    sqlinsert = "SET IDENTITY_INSERT " + mDbName + ".dbo.SubjectDet ON;" + Ssql + @"SET IDENTITY_INSERT " + mDbName + ".dbo.SubjectDet OFF;";
                    BaseClass.ExecuteSQL(sqlinsert);
                }
            }
            // Rebuilds the navigation list so RecordNo matches the saved subject's place by name.
            FillViewTable();
            SetRecordNo(TblSubjectMst, "SubjectId", Subjectmst.SubjectId.ToInt32());

            string sqlstr;
            // Removes detail rows where both StandardId and FacultyId are 0, such as the
            // placeholder row added in FilterSubjectMst, from both the current and the common
            // database.
            sqlstr = "Delete from " + GlobalVars.gCurDatabase + ".dbo.SubjectDet where isnull(StandardId,0) = 0 and isnull(FacultyId,0) = 0";
            BaseClass.ExecuteSQL(sqlstr);
            sqlstr = "Delete from " + GlobalVars.gComDatabase + ".dbo.SubjectDet where isnull(StandardId,0) = 0 and isnull(FacultyId,0) = 0";
            BaseClass.ExecuteSQL(sqlstr);

            // When opened from a caller control, refills its list, selects the new SubjectId for
            // the multi combo or grid combo, and closes the form.
            if (combo != null)
            {
                UnitOfWork cUW = new UnitOfWork();
                cUW.FillCombo(combo);
                Close();
            }

            if (MultiCombo != null)
            {
                UnitOfWork cUW = new UnitOfWork();
                cUW.FillCombo(null, null, null, MultiCombo, null);
                MultiCombo.SelectedValue = ((SubjectMst)bindingSource.Current).SubjectId.ToInt32();
                Close();
            }

            if (gridcombo != null)
            {
                UnitOfWork cUW = new UnitOfWork();
                cUW.FillCombo(null, gridcombo, null, null, null);
                gridcombo.Tag = ((SubjectMst)bindingSource.Current).SubjectId.ToInt32();
                Close();
            }
        }

        /// <summary>
        /// Returns without acting while the navigator's Save or Cancel button is checked; the same
        /// guard starts several handlers below.
        /// </summary>
        private async void frmItemMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // -1 makes FilterSubjectMst bind a blank subject without calling the service.
            nSearchId = -1;
            await FilterSubjectMst();
            DataTable TblMain = new DataTable();
            // Offers only subjects that exist in the common database but not in the current one.
            // ValueMember is the name, so SelectedValue is a name, not an id.
            string sSql = "select isnull(SubjectMst.SubjectName,'') SubjectName, isnull(SubjectMst.SubjectId,0) SubjectId" +
                            " from " + GlobalVars.gComDatabase + ".dbo.SubjectMst where isnull(SubjectMst.SubjectId,0) not in" +
                            " ( select isnull(SubjectMst.SubjectId,0) From  " + GlobalVars.gCurDatabase + ".dbo.SubjectMst)";
            BaseClass.FillTable(TblMain, sSql);

            cboSubjectName.DataSource = TblMain;
            cboSubjectName.DisplayMember = "SubjectName";
            cboSubjectName.ValueMember = "SubjectName";
            cboSubjectName.SelectedIndex = -1;
            cboSubjectName.Focus();
        }

        private async void frmItemMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty btnView tag, with a sender present, opens a selection list over
            // TblSubjectMst. Otherwise the tag chooses among first (MASTER-0), previous
            // (MASTER-1), next (MASTER-2) and last (MASTER-3), or else the current nRecordNo.
            string mtag = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            if (sender != null && mtag == "")
            {
                frmSelectionList oselFrm = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(0, 0), null, TblSubjectMst);
                oselFrm.ShowDialog();
                if (oselFrm.Result != null && oselFrm.Result.Count > 0)
                {
                    nSearchId = oselFrm.Result[0]["SubjectId"].ToInt32();
                    if (TblSubjectMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = oselFrm.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            else
            {
                if (ParamCombo != null)
                {
                    // When ParamCombo is set, its third item supplies the SubjectId directly.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (mtag.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblSubjectMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblSubjectMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblSubjectMst.DefaultView[0]["SubjectId"].ToInt32();
                    }
                    TblSubjectMst.DefaultView.RowFilter = null;
                }
                else if (mtag.Trim().ToUpper() == "MASTER-1")
                {
                    // From RecordNo 1, this gives 0, which passes the check below. The filter on
                    // RecordNo 0 then matches nothing, nSearchId stays as it was, and the same
                    // subject is reloaded.
                    nRecordNo--;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblSubjectMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblSubjectMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblSubjectMst.DefaultView[0]["SubjectId"].ToInt32();
                    }
                    TblSubjectMst.DefaultView.RowFilter = null;
                }
                else if (mtag.Trim().ToUpper() == "MASTER-2")
                {
                    // Clamped to the row count; with 5 rows at RecordNo 5, this gives 6, which
                    // becomes 5 again.
                    nRecordNo++;
                    if (nRecordNo > TblSubjectMst.Rows.Count)
                    {
                        nRecordNo = TblSubjectMst.Rows.Count;
                    }
                    TblSubjectMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblSubjectMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblSubjectMst.DefaultView[0]["SubjectId"].ToInt32();
                    }
                    TblSubjectMst.DefaultView.RowFilter = null;
                }
                else if (mtag.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblSubjectMst.Rows.Count;
                    if (nRecordNo > TblSubjectMst.Rows.Count)
                    {
                        nRecordNo = TblSubjectMst.Rows.Count;
                    }
                    TblSubjectMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblSubjectMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblSubjectMst.DefaultView[0]["SubjectId"].ToInt32();
                    }
                    TblSubjectMst.DefaultView.RowFilter = null;
                }
                else
                {
                    TblSubjectMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblSubjectMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblSubjectMst.DefaultView[0]["SubjectId"].ToInt32();
                    }
                }
            }

            await FilterSubjectMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Enter acts like Tab unless Save or Cancel is checked.
        /// </summary>
        private void chkTaxFree_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void frmItemMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Skipped in View mode. The trimmed, upper-cased name is refused if it is blank or if
        /// another SubjectId in the current database already uses it; a duplicate cancels
        /// validation and restores the record's name in the combo. In Add mode, a match in the
        /// common database hides Save and offers to bring that subject into the current firm. Yes
        /// passes its id to UpdateInCurrent, switches to View mode and refreshes the list. After
        /// the checks, the upper-cased name is written to the current record.
        /// </summary>
        private void cboItemName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode != (int)AddEditMode.View)
            {
                string txt = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (txt != "")
                {
                    using (DataTable TblCheck = new DataTable())
                    {
                        using (DataTable TblinComp = new DataTable())
                        {
                            string stxtPOS;
                            stxtPOS = "Select isnull(SubjectId,0) SubjectId From " + GlobalVars.gCurDatabase + ".dbo.SubjectMst Where isnull(SubjectName,'') = " + BaseClass.v2c(txt, "C") +
                                        " And isnull(SubjectId,0) <> " + ((SubjectMst)bindingSource.Current).SubjectId.ToInt32().ToString();
                            BaseClass.FillTable(TblCheck, stxtPOS);
                            if (TblCheck.Rows.Count > 0)
                            {
                                MessageBox.Show("Subject already exists", "Alert Message!");
                                e.Cancel = true;
                                cboSubjectName.Text = ((SubjectMst)bindingSource.Current).SubjectName.Tostring().ToUpper();
                                return;
                            }
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                stxtPOS = "Select isnull(SubjectId,0) SubjectId From " + GlobalVars.gComDatabase + ".dbo.SubjectMst Where isnull(SubjectName,'') = " + BaseClass.v2c(txt, "C");
                                BaseClass.FillTable(TblinComp, stxtPOS);
                                if (TblinComp.Rows.Count > 0)
                                {
                                    bindingNavigator.Items["btnSave"].Visible = false;
                                    if (MessageBox.Show(this, "This Subject found in other firm\n Want to Add this Subject in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = TblinComp.Rows[0]["SubjectId"].ToInt32();
                                        BaseClass.UpdateInCurrent("SubjectMst", "SubjectId", nSearchId);
                                        nAddEditMode = (int)AddEditMode.View;
                                        bindingNavigator.Focus();
                                        bindingNavigator.Items["btnCancel"].Select();
                                        FillViewTable();
                                    }
                                }
                            }
                            ((SubjectMst)bindingSource.Current).SubjectName = txt;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Subject name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Writes the combo text, trimmed, to the current record after validation passes; this
        /// overwrites the upper-cased value set in Validating.
        /// </summary>
        private void cboItemName_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            ((SubjectMst)bindingSource.Current).SubjectName = cboSubjectName.Text.Trim();
        }
        private void frmItemMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Cancels the save when the name combo is empty.
        /// </summary>
        private void frmItemMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboSubjectName.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("Subject Name cannot be blank", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Runs the service delete on a worker thread. After the await the code continues on the
        /// form's thread, where the navigation list is refilled.
        /// </summary>
        private async void frmSubjectMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            await Task.Run(() => SubjectmstService.Delete(Subjectmst.SubjectId.ToInt32()));
            FillViewTable();
        }

        /// <summary>
        /// Enter stores the remarks, trimmed and upper-cased, on the current record and moves focus
        /// to Save.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (bindingSource.Current != null)
                {
                    ((SubjectMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim().ToUpper();
                }
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Acts only in Add or Edit mode, when the current cell is read-only and in the Standard or
        /// Faculty column. A positive id in that cell is copied to the current SubjectDet, and SrNo
        /// is set to the row position plus 1, so row 0 becomes 1.
        /// </summary>
        private void grdSubjectDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode == (int)AddEditMode.View || grdSubjectDet.CurrentRow == null)
            {
                return;
            }

            int columnIndex = grdSubjectDet.CurrentCell.ColumnIndex;

            if (grdSubjectDet.CurrentCell.ReadOnly)
            {
                if (grdSubjectDet.Columns[columnIndex].Name == ColStandardId.Name || grdSubjectDet.Columns[columnIndex].Name == ColFacultyId.Name)
                {
                    if (grdSubjectDet.Columns[columnIndex].Name == ColFacultyId.Name && grdSubjectDet.CurrentRow.Cells[ColFacultyId.Name].Value.ToInt32() > 0)
                    {
                        ((SubjectDet)bindingSourceDet.Current).FacultyId = grdSubjectDet.CurrentRow.Cells[ColFacultyId.Name].Value.ToInt32();
                    }
                    else if (grdSubjectDet.Columns[columnIndex].Name == ColStandardId.Name && grdSubjectDet.CurrentRow.Cells[ColStandardId.Name].Value.ToInt32() > 0)
                    {
                        ((SubjectDet)bindingSourceDet.Current).StandardId = grdSubjectDet.CurrentRow.Cells[ColStandardId.Name].Value.ToInt32();
                    }
                    ((SubjectDet)bindingSourceDet.Current).SrNo = grdSubjectDet.CurrentRow.Index + 1;
                    // Ends the edit on both the binding source and the grid, marking the cell
                    // dirty and then clean, so the changed values are pushed to the bound
                    // SubjectDet.
                    bindingSourceDet.EndEdit();
                    grdSubjectDet.NotifyCurrentCellDirty(true);
                    grdSubjectDet.EndEdit();
                    grdSubjectDet.NotifyCurrentCellDirty(false);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the grid, combo, labels and text box created
        /// in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: binds the grid columns to SrNo, StandardId and FacultyId, gives the name
        /// combo its list query, and connects the navigation events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubjectMst));
            this.grdSubjectDet = new ZalverioDataGridView(this.components);
            this.cboSubjectName = new ZalverioMultiCombo(this.components);
            this.lblItemName = new ZalverioLabel(this.components);
            this.txtRemarks = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.ColSrNo = new ZalverioTextBoxColumn();
            this.ColStandardId = new ZalverioComboColumn();
            this.ColFacultyId = new ZalverioComboColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubjectDet)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSubjectDet
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdSubjectDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSubjectDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSubjectDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSubjectDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSubjectDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColStandardId,
            this.ColFacultyId});
            this.grdSubjectDet.ColumnToSkip = -1;
            this.grdSubjectDet.EnableHeadersVisualStyles = false;
            this.grdSubjectDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSubjectDet.Fields_TO_Display")));
            this.grdSubjectDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSubjectDet.Fields_TO_SubDisplay")));
            this.grdSubjectDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdSubjectDet.Fields_TO_Update")));
            this.grdSubjectDet.FooterTotal = false;
            this.grdSubjectDet.GridColor = System.Drawing.Color.Blue;
            this.grdSubjectDet.Location = new System.Drawing.Point(27, 54);
            this.grdSubjectDet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdSubjectDet.Method_For_List = "";
            this.grdSubjectDet.Method_For_SubList = "";
            this.grdSubjectDet.Name = "grdSubjectDet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSubjectDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSubjectDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSubjectDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSubjectDet.SelectionList_Width = 0;
            this.grdSubjectDet.Size = new System.Drawing.Size(635, 372);
            this.grdSubjectDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdSubjectDet.SubParameters")));
            this.grdSubjectDet.TabIndex = 2;
            this.grdSubjectDet.TabOnEnterKey = true;
            this.grdSubjectDet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSubjectDet_CellValidated);
            // 
            // cboSubjectName
            // 
            this.cboSubjectName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSubjectName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSubjectName.BackColor = System.Drawing.Color.Yellow;
            this.cboSubjectName.ColsToDisp = 2;
            this.cboSubjectName.Database = enumDatabase.Current;
            this.cboSubjectName.DisplayMember = "SubjectName";
            this.cboSubjectName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSubjectName.EntityName = "SubjectMst";
            this.cboSubjectName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSubjectName.ForeColor = System.Drawing.Color.Red;
            this.cboSubjectName.FormattingEnabled = true;
            this.cboSubjectName.Location = new System.Drawing.Point(142, 12);
            this.cboSubjectName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboSubjectName.Name = "cboSubjectName";
            this.cboSubjectName.Size = new System.Drawing.Size(283, 23);
            this.cboSubjectName.SQLQuery.Add("select isnull(SubjectMst.SubjectName,'') SubjectName,isnull(SubjectMst.SubjectId,0) SubjectId");
            this.cboSubjectName.SQLQuery.Add("from MainDb.SubjectMst ");
            this.cboSubjectName.SQLQuery.Add("where isnull(SubjectMst.SubjectId,0) not in ( select isnull(SubjectMst.SubjectId,0) From CurrDb.SubjectMst)");
            this.cboSubjectName.TabIndex = 1;
            this.cboSubjectName.ValueMember = "SubjectName";
            this.cboSubjectName.Validating += new System.ComponentModel.CancelEventHandler(this.cboItemName_Validating);
            this.cboSubjectName.Validated += new System.EventHandler(this.cboItemName_Validated);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.Location = new System.Drawing.Point(33, 15);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(103, 14);
            this.lblItemName.TabIndex = 67;
            this.lblItemName.Text = "Subject Name :";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(106, 435);
            this.txtRemarks.MaxLength = 250;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(424, 23);
            this.txtRemarks.TabIndex = 3;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(35, 438);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel3.TabIndex = 70;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSrNo.HeaderText = "SrNo";
            this.ColSrNo.MaxInputLength = 2;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 50;
            // 
            // ColStandardId
            // 
            this.ColStandardId.Database = enumDatabase.Current;
            this.ColStandardId.DataPropertyName = "StandardId";
            this.ColStandardId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColStandardId.DispMember = "StandardName";
            this.ColStandardId.EntityName = "StandardMst";
            this.ColStandardId.Filter = "";
            this.ColStandardId.FormName_WithDll = "Liabrary.frmStandardMst";
            this.ColStandardId.HeaderText = "Standard/Year";
            this.ColStandardId.Name = "ColStandardId";
            this.ColStandardId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColStandardId.SQLQuery")));
            this.ColStandardId.TabStop = true;
            this.ColStandardId.ValMember = "StandardId";
            this.ColStandardId.Width = 150;
            // 
            // ColFacultyId
            // 
            this.ColFacultyId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColFacultyId.Database = enumDatabase.Current;
            this.ColFacultyId.DataPropertyName = "FacultyId";
            this.ColFacultyId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColFacultyId.DispMember = "FacultyName";
            this.ColFacultyId.EntityName = "FacultyMst";
            this.ColFacultyId.Filter = "";
            this.ColFacultyId.FormName_WithDll = "Liabrary.frmFacultyMst";
            this.ColFacultyId.HeaderText = "Faculty";
            this.ColFacultyId.MinimumWidth = 50;
            this.ColFacultyId.Name = "ColFacultyId";
            this.ColFacultyId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColFacultyId.SQLQuery")));
            this.ColFacultyId.TabStop = true;
            this.ColFacultyId.ValMember = "FacultyId";
            // 
            // frmSubjectMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 486);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.grdSubjectDet);
            this.Controls.Add(this.cboSubjectName);
            this.Controls.Add(this.lblItemName);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MinimumSize = new System.Drawing.Size(540, 141);
            this.msgInsertAfterSave = false;
            this.Name = "frmSubjectMst";
            this.Text = "Item Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSubjectMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmItemMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmItemMst_Load);
            this.Controls.SetChildIndex(this.lblItemName, 0);
            this.Controls.SetChildIndex(this.cboSubjectName, 0);
            this.Controls.SetChildIndex(this.grdSubjectDet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubjectDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
