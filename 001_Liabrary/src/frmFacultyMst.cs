/*
 * Handles the screen for faculty records. It lists faculty names from the common database whose
 * IDs also exist in the current database. nSearchId holds the FacultyId to show, and
 * FilterFacultyMst loads that record through FacultyMstService into bindingSource. On navigation
 * load, FillViewTable builds TblFacultyMst and FilterFacultyMst shows its last row. View clicks
 * then move through rows by RecordNo or by a selection dialog, and insert re-points the name combo
 * at names present only in the common database. Save stamps the user id and calls Create or Edit;
 * when the form was opened from a combo, it refills that combo and closes.
 */
#region Directives

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using Liabrary.Models.Services;
using Liabrary.Models.FacultyMst;
#endregion

namespace Liabrary
{
    public partial class frmFacultyMst : frmNavigation 
    { 
        #region Property Settings

        /// <summary>
        /// FacultyId that FilterFacultyMst should load: 0 means take the last row of TblFacultyMst,
        /// a positive value is fetched from the service, and the -1 set by insert leaves a new
        /// empty FacultyMst bound.
        /// </summary>
        protected Int32 nSearchId { get; set; }

        public frmFacultyMst()
        {  
            // The chained assignment sets both flags to true before the designer builds the
            // controls.
            lEntityCore = lIsMaster= true; InitializeComponent();
        }
        /// <summary>
        /// Each caller constructor sets one of these three fields, so a form has at most one. Load,
        /// OnLoadNav and SaveAfter test each field to prefill the name, start an insert, and on
        /// save refill the caller's list and close.
        /// </summary>
        ZalverioCombo combo;
        ZalverioMultiCombo MultiCombo;
        ZalverioComboColumn gridcombo;

        public frmFacultyMst(ZalverioCombo COMBO)
        { 
            lEntityCore= lIsMaster= true; InitializeComponent(); combo = COMBO;
        }
        public frmFacultyMst(ZalverioMultiCombo MultiCOMBO)
        {
            lEntityCore = lIsMaster = true; InitializeComponent(); MultiCombo = MultiCOMBO;
        }
        public frmFacultyMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true; InitializeComponent(); gridcombo = COMBO;
        }

        /// <summary>
        /// Facultymst is the object bound to bindingSource and edited on screen, while
        /// TblFacultyMst is the read-only list used for navigation and the search dialog.
        /// </summary>
        protected Models.Services.FacultyMstService FacultyMstService = new Models.Services.FacultyMstService();
        protected System.Data.DataTable TblFacultyMst = new System.Data.DataTable();
        protected FacultyMst Facultymst = new FacultyMst();

        #endregion PropertySettings

        #region  Form ConName.

        /// <summary>
        /// When the form was opened from a combo, this copies that control's text, or the column's
        /// Tag, trimmed and upper-cased into the name combo. It then sends a Tab keystroke to move
        /// focus onward.
        /// </summary>
        private void CollByMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboFacultyName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboFacultyName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboFacultyName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// ROW_NUMBER ordered by name numbers the rows 1..n in the same order as the final sort, so
        /// navigation can find a row with a RowFilter on RecordNo. For example, names ADAMS, BAKER,
        /// CRUZ get RecordNo 1, 2, 3, and nSearchId becomes CRUZ's FacultyId. An empty result sets
        /// nSearchId to 0.
        /// </summary>
        private void FillViewTable()
        {
            string nSQL = "Select isnull(FacultyMst.FacultyName,'') FacultyName,isnull(FacultyMst.FacultyId,0) FacultyId, ROW_NUMBER() OVER (ORDER BY FacultyMst.FacultyName) RecordNo From " + GlobalVars.gComDatabase + ".dbo.FacultyMst " +
                          " where isnull(FacultyMst.FacultyId,0) In ( select isnull(FacultyId,0) from " + GlobalVars.gCurDatabase + ".dbo.FacultyMst) Order By isnull(FacultyMst.FacultyName,'')";
            BaseClass.FillTable(TblFacultyMst, nSQL);
            var nRowCount = TblFacultyMst.Rows.Count - 1; if (nRowCount > -1)
            {
                nSearchId = TblFacultyMst.Rows[nRowCount]["FacultyId"].ToInt32();

            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Resolves nSearchId into a loaded record and a matching nRecordNo, then binds the result.
        /// For example, if nSearchId is 0 and the table has 3 rows, the third row's FacultyId and
        /// RecordNo 3 are used.
        /// </summary>
        protected async Task FilterFacultyMst()
        {
            if (this.nSearchId == 0)
            {
                int nRowCount = TblFacultyMst.Rows.Count - 1;
                if (nRowCount > -1)
                {
                    this.nSearchId = this.TblFacultyMst.Rows[nRowCount]["FacultyId"].ToInt32();
                    if (TblFacultyMst.Columns["RecordNo"] != null)
                    {
                        this.nRecordNo = this.TblFacultyMst.Rows[nRowCount]["RecordNo"].ToInt32();
                    }
                }
            }
            if (this.nSearchId > 0)
            {
                this.Facultymst = await this.FacultyMstService.Details(this.nSearchId);
                // The RowFilter is set only long enough to read the RecordNo of the loaded id. It
                // is cleared straight after so later filters and Rows-based counts work on the
                // full list.
                TblFacultyMst.DefaultView.RowFilter = "FacultyId = " + this.nSearchId.ToString();
                if (TblFacultyMst.DefaultView.Count > 0)
                {
                    this.nRecordNo = this.TblFacultyMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblFacultyMst.DefaultView.RowFilter = null; this.cboFacultyName.Text = (this.Facultymst?.FacultyName).Tostring().Trim();
            }
            // A null result from Details, or a non-positive id, still leaves a fresh FacultyMst
            // bound. This keeps bindingSource.Current castable to FacultyMst for the handlers
            // below.
            if (this.Facultymst == null || this.nSearchId < 1)
            {
                this.Facultymst = new FacultyMst();
            }

            this.bindingSource.Position = -1;
            this.bindingSource.DataSource = Facultymst;
            this.bindingNavigator.BindingSource = this.bindingSource;
        }

        /// <summary>
        /// The table must be filled before FilterFacultyMst runs, because that method reads
        /// TblFacultyMst when nSearchId is 0. When the form was opened from a combo, an insert is
        /// started and the caller's text becomes the new record's name.
        /// </summary>
        private async void CollByMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray(); FillViewTable(); await FilterFacultyMst();

            if(combo != null)
            {
                RaiseInsert_Click();
                ((FacultyMst)bindingSource.Current).FacultyName = combo.Text;
                this.cboFacultyName.Text = combo.Text;
            }     
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((FacultyMst)bindingSource.Current).FacultyName = MultiCombo.Text;
                this.cboFacultyName.Text = MultiCombo.Text;
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((FacultyMst)bindingSource.Current).FacultyName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// CrtBy is stamped in Add mode and MdfBy in Edit mode. A nonzero FacultyId picks Edit,
        /// otherwise Create is called and FacultyId is read back into nSearchId. FillViewTable then
        /// rebuilds the list, and SetRecordNo receives the saved id.
        /// </summary>
        private void frmSalesManMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Facultymst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Facultymst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Facultymst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Facultymst.MdfBy = GlobalVars.gnUserID;
            }

            if (Facultymst.FacultyId != 0)
            {
                FacultyMstService.Edit(Facultymst);
            }
            else
            {
                FacultyMstService.Create(Facultymst);
                this.nSearchId = Facultymst.FacultyId.ToInt32();
            }

            FillViewTable();
            SetRecordNo(TblFacultyMst, "FacultyId", Facultymst.FacultyId.ToInt32());

            // Each caller branch passes its control in a different argument slot of
            // UnitOfWork.FillCombo to reload that control's list. The multi-combo and grid-column
            // branches also set the saved FacultyId as the selection or Tag before closing.
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo, null, null, null, null);
                this.Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, MultiCombo, null);
                MultiCombo.SelectedValue = ((FacultyMst)bindingSource.Current).FacultyId.ToInt32();
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, gridcombo, null, null, null);
                gridcombo.Tag = ((FacultyMst)bindingSource.Current).FacultyId.ToInt32();
                this.Close();
            }
        }

        private void txtSalesManName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Returns at once while the Save or Cancel button is checked. nSearchId -1 makes
        /// FilterFacultyMst bind an empty record. The name combo is then re-sourced to names found
        /// in the common database but not the current one, with nothing selected.
        /// </summary>
        private async void frmSalesManMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterFacultyMst();

            var TblJobCard = new System.Data.DataTable();
            string TblSql = "select isnull(FacultyMst.FacultyName,'') FacultyName,isnull(FacultyMst.FacultyId,0) FacultyId from " + GlobalVars.gComDatabase + ".dbo.FacultyMst " +
                            "where isnull(FacultyMst.FacultyId,0) not in ( select isnull(FacultyMst.FacultyId,0) From  " + GlobalVars.gCurDatabase + ".dbo.FacultyMst)";
            BaseClass.FillTable(TblJobCard, TblSql);
            cboFacultyName.DataSource = TblJobCard;
            cboFacultyName.DisplayMember = "FacultyName";
            cboFacultyName.ValueMember = "FacultyName";
            cboFacultyName.SelectedIndex = -1;
            cboFacultyName.Focus();
        }

        /// <summary>
        /// A null sender or a non-empty btnView Tag means navigation; otherwise the selection
        /// dialog opens. ParamCombo takes priority and supplies the id from its third item. For
        /// tags, MASTER-0 goes to RecordNo 1, MASTER-1 steps back, MASTER-2 steps forward, and
        /// MASTER-3 jumps to the row count.
        /// </summary>
        private async void frmSalesManMst_View_Click(object sender, CancelEventArgs e)
        {
            string Tag = bindingNavigator.Items["btnView"].Tag.Tostring().Trim();
            if (sender == null || Tag != "")
            {
                if (ParamCombo != null)
                {
                    this.nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (Tag.Trim().ToUpper() == "MASTER-0")
                {
                    this.nRecordNo = 1;
                    TblFacultyMst.DefaultView.RowFilter = "RecordNo = " + this.nRecordNo.ToString();
                    if (TblFacultyMst.DefaultView.Count > 0)
                    {
                        this.nSearchId = TblFacultyMst.DefaultView[0]["FacultyId"].ToInt32();
                    }
                    TblFacultyMst.DefaultView.RowFilter = null;
                }
                else if (Tag.Trim().ToUpper() == "MASTER-1")
                {
                    this.nRecordNo = this.nRecordNo - 1;
                    if (this.nRecordNo < 0)
                    { this.nRecordNo = 1; }
                    TblFacultyMst.DefaultView.RowFilter = "RecordNo = " + this.nRecordNo.ToString();
                    if (TblFacultyMst.DefaultView.Count > 0)
                    {
                        this.nSearchId = TblFacultyMst.DefaultView[0]["FacultyId"].ToInt32();
                    }
                    TblFacultyMst.DefaultView.RowFilter = null;
                }
                else if (Tag.Trim().ToUpper() == "MASTER-2")
                {
                    // Forward steps are capped at the row count. For example, with 5 rows and
                    // nRecordNo 5, the step gives 6, which is reset to 5, so the last record stays
                    // shown.
                    this.nRecordNo = this.nRecordNo + 1;
                    if (this.nRecordNo > TblFacultyMst.Rows.Count)
                    { this.nRecordNo = TblFacultyMst.Rows.Count; }
                    TblFacultyMst.DefaultView.RowFilter = "RecordNo = " + this.nRecordNo.ToString();
                    if (TblFacultyMst.DefaultView.Count > 0)
                    {
                        this.nSearchId = TblFacultyMst.DefaultView[0]["FacultyId"].ToInt32();
                    }
                    TblFacultyMst.DefaultView.RowFilter = null;
                }
                else if (Tag.Trim().ToUpper() == "MASTER-3")
                {
                    this.nRecordNo = TblFacultyMst.Rows.Count;
                    if (this.nRecordNo > this.TblFacultyMst.Rows.Count)
                    { this.nRecordNo = TblFacultyMst.Rows.Count; }
                    TblFacultyMst.DefaultView.RowFilter = "RecordNo = " + this.nRecordNo.ToString();
                    if (TblFacultyMst.DefaultView.Count > 0)
                    {
                        this.nSearchId = TblFacultyMst.DefaultView[0]["FacultyId"].ToInt32();
                    }
                    TblFacultyMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other tag re-reads the id at the current nRecordNo.
                    TblFacultyMst.DefaultView.RowFilter = "RecordNo = " + this.nRecordNo.ToString();
                    if (TblFacultyMst.DefaultView.Count > 0)
                    {
                        this.nSearchId = TblFacultyMst.DefaultView[0]["FacultyId"].ToInt32();
                    }
                }
            }
            else
            {
                // The search dialog lists TblFacultyMst, and the first returned row supplies the
                // FacultyId and RecordNo. If nothing is chosen, nSearchId keeps its previous
                // value, so the same record reloads.
                var ISearchMst = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(0, 0), null, TblFacultyMst, null, "", null, true);
                ISearchMst.ShowDialog();
                if (ISearchMst.Result != null && ISearchMst.Result.Count > 0)
                {
                    nSearchId = ISearchMst.Result[0]["FacultyId"].ToInt32();
                    if (TblFacultyMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = ISearchMst.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            // Reloads the chosen record, then moves focus to the navigator's Edit button.
            await this.FilterFacultyMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
        }

        private void txtVehicleNumber_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Skipped while Save or Cancel is checked, and in View mode. A blank name cancels
        /// validation. Otherwise the current database is searched for the same name under a
        /// different FacultyId. For example, when editing FacultyId 7, that record's own row is
        /// excluded, so keeping its own name passes.
        /// </summary>
        private void cboVehicleName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                string nName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (nName != "")
                {
                    using (DataTable TblDubDriver = new DataTable())
                    {
                        string nSQL = "Select isnull(FacultyId,0) FacultyId From " + GlobalVars.gCurDatabase + ".dbo.FacultyMst " +
                            "Where isnull(FacultyName,'') = " + BaseClass.v2c(nName.Trim(), "C") + " And isnull(FacultyId,0) <> " + ((FacultyMst)bindingSource.Current).FacultyId.ToInt32().ToString();
                        BaseClass.FillTable(TblDubDriver, nSQL);

                        // On a duplicate, focus is held by e.Cancel and the text is reset to the
                        // bound record's name. When the checks pass, the typed name is written
                        // into the bound record at the end of this block.
                        if (TblDubDriver.Rows.Count > 0)
                        {
                            MessageBox.Show("Type Name already exists", "Alert Message!");
                            e.Cancel = true;
                            cboFacultyName.Text = ((FacultyMst)bindingSource.Current).FacultyName.Tostring().ToUpper();
                            return;
                        }

                        // In Add mode, a name found in the common database hides Save and asks
                        // whether to add it. On Yes, its FacultyId is passed to
                        // BaseClass.UpdateInCurrent for FacultyMst, the mode returns to View, and
                        // the list is rebuilt.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            using (DataTable TblOldDriver = new DataTable())
                            {
                                nSQL = "Select isnull(FacultyId,0) FacultyId From " + GlobalVars.gComDatabase + ".dbo.FacultyMst " +
                                "Where isnull(FacultyName,'') = " + BaseClass.v2c(nName, "C");
                                BaseClass.FillTable(TblOldDriver, nSQL);
                                if (TblOldDriver.Rows.Count > 0)
                                {
                                    this.bindingNavigator.Items["btnSave"].Visible = false;
                                    if (MessageBox.Show(this, "This Type found in other firm" +
                                        "\n Want to Add this Driver in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = TblOldDriver.Rows[0]["FacultyId"].ToInt32();
                                        if (bindingSource.Current != null)
                                        {
                                            cboFacultyName.Text = ((FacultyMst)bindingSource.Current).FacultyName.Tostring().Trim();
                                        }
                                        BaseClass.UpdateInCurrent("FacultyMst", "FacultyId", nSearchId);
                                        nAddEditMode = (int)AddEditMode.View;  this.bindingNavigator.Focus();
                                        this.bindingNavigator.Items["btnCancel"].Select();
                                        this.FillViewTable();
                                    }
                                }
                            }
                        }
                        ((FacultyMst)bindingSource.Current).FacultyName = cboFacultyName.Text.Trim();
                    }
                }
                else
                {
                    MessageBox.Show("name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        private void txtChasisNo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Outside View mode, and when Save and Cancel are not checked, a non-empty trimmed name is
        /// copied into the bound record. An empty name leaves the record unchanged.
        /// </summary>
        private void cboFacultyName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                if (this.cboFacultyName.Text.Tostring().Trim() != "")
                {
                    ((FacultyMst)bindingSource.Current).FacultyName = cboFacultyName.Text.Tostring().Trim();
                }
            }
        }

        /// <summary>
        /// Returns while Save or Cancel is checked. Otherwise it deletes the bound record's
        /// FacultyId on a worker task, then rebuilds TblFacultyMst after the await. That rebuild
        /// also resets nSearchId to the last remaining row.
        /// </summary>
        private async void frmFacultyMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() =>
            {
                this.FacultyMstService.Delete(Facultymst.FacultyId.ToInt32());
            });
            FillViewTable();
        }

        #endregion
    }
}
