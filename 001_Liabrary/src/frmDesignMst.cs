/*
 * Edits design master records on top of frmNavigation. FillViewTable builds TblDesignMst, a
 * name-ordered list of designs from the common database that also exist in the current database.
 * FilterDesignMst then loads the record for nSearchId through DesignMstService and binds it to
 * bindingSource. Navigation clicks move nRecordNo, map it to a DesignId through TblDesignMst, and
 * call FilterDesignMst again; save and delete call the service and rebuild the table. When the
 * form is opened from one of the three combo kinds, it starts an insert with the combo's text, and
 * after a save it refills that combo and closes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Liabrary.Models.DesignMst;
using Liabrary.Models.Services;

namespace Liabrary
{

    public partial class frmDesignMst : frmNavigation
    {
        /// <summary>
        /// DesignId to display next. Zero makes FilterDesignMst fall back to the last row of
        /// TblDesignMst; a negative value, which insert sets, makes it bind a fresh empty
        /// DesignMst.
        /// </summary>
        protected int nSearchId { get; set; }
        protected DesignMstService DesignmstService = new DesignMstService();
        /// <summary>
        /// Columns DesignName, DesignId and RecordNo, with RecordNo running 1..n in name order;
        /// navigation filters DefaultView on RecordNo or DesignId to convert one into the other.
        /// </summary>
        protected DataTable TblDesignMst = new DataTable();
        protected DesignMst Designmst = new DesignMst();
        /// <summary>
        /// At most one of these three is set, by the matching constructor; whichever is non-null
        /// switches on the insert-on-open and close-after-save behaviour.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo MultiCombo;
        private OpenFileDialog dialogCompLogo = new OpenFileDialog();

        public frmDesignMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Each combo overload stores its caller after InitializeComponent, so the designer setup
        /// is identical for every entry point.
        /// </summary>
        public frmDesignMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            this.combo = COMBO;
        }

        public frmDesignMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            this.gridcombo = COMBO;
        }

        public frmDesignMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            this.MultiCombo = MULTICOMBO;
        }

        /// <summary>
        /// Postfix OnLoad Sequence, called after Load event completes
        /// </summary>
        private async void frmDenierMst_OnLoadNav(EventArgs e)
        {
            //Fill in the Control Center first to control the record navigation options
            FillControlCenterArray();
            // FillViewTable leaves nSearchId at the last row's DesignId, so the first record shown
            // is the last design by name, or an empty record if the table is empty.
            FillViewTable();
            await FilterDesignMst();
            // Opened from a combo: start an insert, then copy the caller's text into both the new
            // bound record and the name box.
            if (combo != null)
            {
                this.RaiseInsert_Click();
                ((DesignMst)bindingSource.Current).DesignName = combo.Text;
                cboDesignName.Text = combo.Text;
                cboDesignName.Focus();
            }
            if (MultiCombo != null)
            {
                this.RaiseInsert_Click();
                ((DesignMst)bindingSource.Current).DesignName = MultiCombo.Text;
                cboDesignName.Text = MultiCombo.Text;
                cboDesignName.Focus();
            }
            // For a grid column the name is read from its Tag with ToString, so Tag must be
            // non-null at this point.
            if (gridcombo != null)
            {
                this.RaiseInsert_Click();
                ((DesignMst)bindingSource.Current).DesignName = gridcombo.Tag.ToString();
            }

        }

        private void frmDesignMst_Load(object sender, EventArgs e)
        {
            // Puts the caller's text, trimmed and upper-cased, into the name box, then sends a Tab
            // keystroke so focus moves on from the current control.
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null) { cboDesignName.Text = Extension.Tostring(combo.Text).Trim().ToUpper(); }
                else if (MultiCombo != null) { cboDesignName.Text = Extension.Tostring(MultiCombo.Text).Trim().ToUpper(); }
                else if (gridcombo != null) { cboDesignName.Text = Extension.Tostring(gridcombo.Tag).Trim().ToUpper(); }
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }

        private void FillViewTable()
        {
            string cSql;
            // Only DesignIds present in the current database are listed, although names come from
            // the common database. ROW_NUMBER uses the same ordering as ORDER BY, so for designs
            // A, B and C the RecordNo values are 1, 2 and 3, and the last row is C.
            cSql = "Select isnull(DesignMst.DesignName,'') DesignName,isnull(DesignMst.DesignId,0) DesignId, ";
            cSql = cSql + "ROW_NUMBER() OVER (ORDER BY DesignMst.DesignName) RecordNo ";
            cSql = cSql + "From " + GlobalVars.gComDatabase + ".dbo.DesignMst ";
            cSql = cSql + " where isnull(DesignMst.DesignId,0) In ( select isnull(DesignId,0) " +
                          "from " + GlobalVars.gCurDatabase + ".dbo.DesignMst) Order By isnull(DesignMst.DesignName,'')";
            BaseClass.FillTable(TblDesignMst, cSql);

            // Rows.Count - 1 is -1 for an empty table, which gives nSearchId = 0.
            var nTblRows = TblDesignMst.Rows.Count - 1;
            if (nTblRows > -1)
                nSearchId = Extension.ToInt32(TblDesignMst.Rows[nTblRows]["DesignId"]);
            else nSearchId = 0;
        }

        protected async System.Threading.Tasks.Task FilterDesignMst()
        {
            // A zero id is replaced by the last row's id, and nRecordNo is set to that row's
            // number when the column exists.
            if (nSearchId == 0)
            {
                var nTblRows = TblDesignMst.Rows.Count - 1;
                if (nTblRows > -1)
                {
                    nSearchId = Extension.ToInt32(TblDesignMst.Rows[nTblRows]["DesignId"]);
                    if (TblDesignMst.Columns["RecordNo"] != null) nRecordNo = Extension.ToInt32(TblDesignMst.Rows[nTblRows]["RecordNo"]);
                }
            }
            if (nSearchId > 0)
            {
                Designmst = await DesignmstService.Details(nSearchId);
                // Temporarily filters the view to the loaded id to read its RecordNo, then clears
                // the filter so later RecordNo lookups see every row.
                TblDesignMst.DefaultView.RowFilter = "DesignId = " + nSearchId.ToString();
                if (TblDesignMst.DefaultView.Count > 0) nRecordNo = Extension.ToInt32(TblDesignMst.DefaultView[0]["RecordNo"]);
                TblDesignMst.DefaultView.RowFilter = null;
                cboDesignName.Text = Extension.Tostring(Designmst?.DesignName).Trim();
            }
            // A null result from Details, or an id below 1 (such as the -1 set by insert), leaves
            // the form bound to a new empty DesignMst.
            if (Designmst == null || nSearchId < 1)
            {
                Designmst = new DesignMst();
            }
            // The position is reset before the new object becomes the data source, and the
            // navigator is re-linked to bindingSource afterwards.
            bindingSource.Position = -1;
            bindingSource.DataSource = Designmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        private void frmDenierMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stamps CrtBy in Add mode or MdfBy in Edit mode with the logged-in user id; in View
            // mode neither field is touched.
            if (Designmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Designmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Designmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Designmst.MdfBy = GlobalVars.gnUserID;

            }

            // A non-zero DesignId is treated as an existing row to edit; otherwise the record is
            // created, and nSearchId is then read back from Designmst.DesignId.
            if (Designmst.DesignId != 0)
            {
                DesignmstService.Edit(Designmst);
            }
            else
            {
                DesignmstService.Create(Designmst);
                nSearchId = Extension.ToInt32(Designmst.DesignId);
            }
            // The table is rebuilt first so that SetRecordNo can find the saved id among the
            // refreshed RecordNo values.
            FillViewTable();
            SetRecordNo(TblDesignMst, "DesignId", Designmst.DesignId.ToInt32());
            // When the form was opened from a combo, the caller's list is refilled through
            // UnitOfWork and the form closes. For the grid column, its Tag is then set to the
            // saved DesignId.
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo);
                this.Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, MultiCombo);
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, gridcombo);
                gridcombo.Tag = Extension.ToInt32(((DesignMst)bindingSource.Current).DesignId);
                this.Close();
            }
        }

        private void txtProcessName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private async void frmScreen_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While Save or Cancel is pressed, the insert steps are skipped.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return; // If the save or Cancel button is checked, don't allow anything below

            // -1 makes FilterDesignMst bind a blank DesignMst for the new entry.
            nSearchId = -1;
            await FilterDesignMst();
            DataTable tblDs = new DataTable();
            // The name box lists only designs that exist in the common database but not yet in the
            // current one. Display and value are both DesignName, and SelectedIndex -1 leaves the
            // box empty.
            string cSql = "select isnull(DesignMst.DesignName,'') DesignName,isnull(DesignMst.DesignId,0) DesignId " +
                          "from " + GlobalVars.gComDatabase + ".dbo.DesignMst where isnull(DesignMst.DesignId,0) not in " +
                          "( select isnull(DesignMst.DesignId,0) From  " + GlobalVars.gCurDatabase + ".dbo.DesignMst)";
            BaseClass.FillTable(tblDs, cSql);
            cboDesignName.DataSource = tblDs;
            cboDesignName.DisplayMember = "DesignName";
            cboDesignName.ValueMember = "DesignName";
            cboDesignName.SelectedIndex = -1;
            cboDesignName.Focus();
        }

        private async void frmScreen_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The Op text comes from the View button's Tag. A null sender or a non-empty Op means
            // a step move; otherwise the selection list dialog opens.
            string Op = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            if (sender == null || Op != "")
            {
                // When ParamCombo is set, its third item supplies the id and RecordNo stepping is
                // skipped.
                if (ParamCombo != null) nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                else
                {
                    // MASTER-0 goes to the first record, MASTER-1 to the previous one, MASTER-2 to
                    // the next one and MASTER-3 to the last. Each result is clamped to
                    // 1..Rows.Count. For example, with 5 rows and nRecordNo 5, MASTER-2 stays at
                    // 5.
                    if (Op.Trim().ToUpper() == "MASTER-0")
                    {
                        nRecordNo = 1;
                        TblDesignMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblDesignMst.DefaultView.Count > 0) nSearchId = Extension.ToInt32(TblDesignMst.DefaultView[0]["DesignId"]);
                        TblDesignMst.DefaultView.RowFilter = null;
                    }
                    else if (Op.Trim().ToUpper() == "MASTER-1")
                    {
                        nRecordNo--;
                        if (nRecordNo < 1) nRecordNo = 1;
                        TblDesignMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblDesignMst.DefaultView.Count > 0) nSearchId = Extension.ToInt32(TblDesignMst.DefaultView[0]["DesignId"]);
                        TblDesignMst.DefaultView.RowFilter = null;
                    }
                    else if (Op.Trim().ToUpper() == "MASTER-2")
                    {
                        nRecordNo++;
                        if (nRecordNo > TblDesignMst.Rows.Count) nRecordNo = TblDesignMst.Rows.Count;
                        TblDesignMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblDesignMst.DefaultView.Count > 0) nSearchId = Extension.ToInt32(TblDesignMst.DefaultView[0]["DesignId"]);
                        TblDesignMst.DefaultView.RowFilter = null;
                    }
                    else if (Op.Trim().ToUpper() == "MASTER-3")
                    {
                        nRecordNo = TblDesignMst.Rows.Count;
                        if (nRecordNo > TblDesignMst.Rows.Count) nRecordNo = TblDesignMst.Rows.Count;
                        TblDesignMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblDesignMst.DefaultView.Count > 0) nSearchId = Extension.ToInt32(TblDesignMst.DefaultView[0]["DesignId"]);
                        TblDesignMst.DefaultView.RowFilter = null;
                    }
                    else
                    {
                        // Any other Op reloads whatever record nRecordNo currently points to.
                        TblDesignMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblDesignMst.DefaultView.Count > 0) nSearchId = Extension.ToInt32(TblDesignMst.DefaultView[0]["DesignId"]);
                    }
                }
            }
            else
            {
                // The picker lists TblDesignMst. The first returned row supplies the id and
                // RecordNo; if nothing is chosen, nSearchId is unchanged and the current record
                // reloads.
                frmSelectionList frmSelectLst = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblDesignMst, null, "", null, true);
                frmSelectLst.ShowDialog();
                if (frmSelectLst.Result != null && frmSelectLst.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(frmSelectLst.Result[0]["DesignId"]);
                    if (TblDesignMst.Columns["RecordNo"] != null) nRecordNo = Extension.ToInt32(frmSelectLst.Result[0]["RecordNo"]);
                }
            }
            // After loading, focus moves to the navigator's Edit button.
            await FilterDesignMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void cboDesignName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return; // If the save or Cancel button is checked, don't allow anything below

            // Name checks run only in Add or Edit mode. The name is trimmed and upper-cased before
            // comparison.
            if (nAddEditMode != (int)AddEditMode.View)
            {
                var cName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (cName != "")
                {
                    string cSql;
                    using (DataTable tblDs = new DataTable())
                    {
                        // Looks for the same name in the current database under a different
                        // DesignId, so saving a record with its own unchanged name passes.
                        cSql = "Select isnull(DesignId,0) DesignId From " + GlobalVars.gCurDatabase + ".dbo.DesignMst ";
                        cSql = cSql + "Where isnull(DesignName,'') = " + BaseClass.v2c(cName.Trim(), "C") + " And isnull(DesignId,0) <> " + Extension.ToInt32(((DesignMst)bindingSource.Current).DesignId).ToString();
                        BaseClass.FillTable(tblDs, cSql);

                        // On a duplicate, validation is cancelled and the box is reset to the
                        // bound record's name.
                        if (tblDs.Rows.Count > 0)
                        {
                            MessageBox.Show("Type Name already exists", "Alert Message!");
                            e.Cancel = true;
                            cboDesignName.Text = Extension.Tostring(((DesignMst)bindingSource.Current).DesignName).ToUpper();
                            return;
                        }
                        else
                        {
                            // In Add mode, a name found in the common database hides Save and
                            // offers to link that existing design into the current database
                            // instead of creating a new one. Answering Yes switches to View mode
                            // and rebuilds the table. In every non-duplicate case, the bound
                            // record then takes the upper-cased name.
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                using (DataTable tblPm = new DataTable())
                                {
                                    cSql = "Select isnull(DesignId,0) DesignId From " + GlobalVars.gComDatabase + ".dbo.DesignMst Where isnull(DesignName,'') = " + BaseClass.v2c(cName, "C");
                                    BaseClass.FillTable(tblPm, cSql);
                                    if (tblPm.Rows.Count > 0)
                                    {
                                        ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                        if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Design in current firm ?", "Alert Message!",
                                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            nSearchId = Extension.ToInt32(tblPm.Rows[0]["DesignId"]);
                                            if (bindingSource.Current != null) cboDesignName.Text = Extension.Tostring(((DesignMst)bindingSource.Current).DesignName).Trim();
                                            BaseClass.UpdateInCurrent("DesignMst", "DesignId", nSearchId);
                                            nAddEditMode = (int)AddEditMode.View;
                                            bindingNavigator.Focus();
                                            ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                            FillViewTable();
                                        }
                                    }
                                }
                            }
                            ((DesignMst)bindingSource.Current).DesignName = cName;
                        }
                    }
                }
                else
                {
                    // An empty or whitespace-only name is rejected, and focus stays in the box.
                    MessageBox.Show("name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        private void cboDesignName_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void cboDesignName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return; // If the save or Cancel button is checked, don't allow anything below

            // Runs after Validating succeeds. It overwrites the upper-cased name with the trimmed
            // box text as displayed, and only when that text is non-empty.
            if (nAddEditMode != (int)AddEditMode.View)
            {
                if (Extension.Tostring(cboDesignName.Text).Trim() != "")
                    ((DesignMst)bindingSource.Current).DesignName = Extension.Tostring(cboDesignName.Text).Trim();
            }
        }

        private async void FrmDesignMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return; // If the save or Cancel button is checked, don't allow anything below

            // Deletes by the currently loaded DesignId on a worker thread. FillViewTable then
            // resets nSearchId to the last remaining row.
            await System.Threading.Tasks.Task.Run(() => DesignmstService.Delete(Extension.ToInt32(Designmst.DesignId)));
            FillViewTable();
        }

        private void btnSelectLogo_Click(object sender, EventArgs e)
        {
            // Each filter is a description|pattern pair; the last pair allows any file.
            dialogCompLogo.Filter = "JPEG files (*.jpg)|*.jpg|GIF files (*.gif)|*.gif|BMP files(*.bmp)|*.bmp|All files (*.*)|*.*";
            if (dialogCompLogo.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is shown zoomed in picPhoto, and any pending edit on
                // bindingSource is committed.
                picPhoto.Load(dialogCompLogo.FileName);
                bindingSource.EndEdit();
            }
        }

        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            // Clears only the picture shown in picPhoto.
            picPhoto.Image = null;
        }
    }
}
