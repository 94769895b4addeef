/*
 * A Windows Forms master screen for city records, built on frmNavigation. It keeps a local
 * DataTable of cities that exist in both the common and the current database, numbered in name
 * order. Navigation actions use that table to resolve a CityId, and FilterCityMst then loads that
 * record through CityMstService and binds it to bindingSource. The save, insert, delete and
 * validation handlers hook the base navigator's events, and the insert path offers cities found
 * only in the common database. When the form is opened from a combo, it raises insert with that
 * combo's text, then refills that combo and closes after saving.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.Services;
using CityMst = Liabrary.Models.CityMst.CityMst;

namespace Liabrary
{
    public class frmCityMst : frmNavigation
    {
        #region ( Variables declaration )
        /// <summary>
        /// CityId of the record to show. A value of 0 makes FilterCityMst fall back to the last row
        /// of TblCityMst, and -1 (set on insert) makes it bind a fresh, empty CityMst.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Only one of combo, gridcombo and MultiCombo is set, by the matching constructor. A
        /// non-null one means the form was opened from that control to add a city, so save refills
        /// that control and closes the form.
        /// </summary>
        ZalverioCombo combo;
        ZalverioComboColumn gridcombo;
        ZalverioMultiCombo MultiCombo;
        protected CityMstService CitymstService = new CityMstService();
        /// <summary>
        /// Name-ordered city list whose RecordNo column comes from ROW_NUMBER and starts at 1. It
        /// drives first/previous/next/last navigation and the selection list.
        /// </summary>
        protected DataTable TblCityMst = new DataTable();
        /// <summary>
        /// The entity bound to bindingSource. The save and delete handlers act on it directly.
        /// </summary>
        protected CityMst Citymst = new CityMst();
        private System.ComponentModel.IContainer components;
        private ZalverioLabel lblCityName;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMultiCombo cboCityName;
        private ZalverioMultiCombo cboStateId;
        private System.Windows.Forms.Label lblDistance;
        private ZalverioTextBox txtDistance;
        #endregion

        #region ( Constructor defination )
        public frmCityMst()
        {
            lEntityCore = true;
            lIsMaster = true;
            this.InitializeComponent();
        }
        /// <summary>
        /// The caller-aware overloads set the same base flags as the default constructor and differ
        /// only in which caller control they store.
        /// </summary>
        public frmCityMst(ZalverioCombo COMBO)
        {
            lEntityCore = true;
            lIsMaster = true;
            this.InitializeComponent();
            combo = COMBO;
        }
        public frmCityMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            lIsMaster = true;
            this.InitializeComponent();
            MultiCombo = MULTICOMBO;
        }
        public frmCityMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = true;
            lIsMaster = true;
            this.InitializeComponent();
            gridcombo = COMBO;
        }
        #endregion

        #region ( Event defination )
        /// <summary>
        /// FillViewTable runs first because it points nSearchId at the last row, which
        /// FilterCityMst then loads. If a caller control is set, insert is raised and the new
        /// record's CityName is seeded from it. A grid column supplies its text through Tag rather
        /// than Text.
        /// </summary>
        private async void frmCityMst_OnLoadNav(System.EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterCityMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((CityMst)bindingSource.Current).CityName = combo.Text;
                cboCityName.Text = combo.Text;
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((CityMst)bindingSource.Current).CityName = MultiCombo.Text;
                cboCityName.Text = MultiCombo.Text;
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((CityMst)bindingSource.Current).CityName = gridcombo.Tag.ToString();
            }
        }
        /// <summary>
        /// Selects cities from the common database whose CityId also exists in the current one.
        /// Because RecordNo uses the same ORDER BY as the query, the last row has the highest
        /// RecordNo. For example, cities A, B and C get RecordNo 1, 2 and 3, and nSearchId becomes
        /// C's id. An empty result sets nSearchId to 0.
        /// </summary>
        private void FillViewTable()
        {
            string sSqlCmd = "Select isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId, " +
                "ROW_NUMBER() OVER (ORDER BY CityMst.CityName) RecordNo " +
                "From " + GlobalVars.gComDatabase + ".dbo.CityMst " +
                " where isnull(CityMst.CityId,0) In ( select isnull(CityId,0) from " + GlobalVars.gCurDatabase + ".dbo.CityMst)" +
                " Order By isnull(CityMst.CityName,'')";
            BaseClass.FillTable(TblCityMst, sSqlCmd);
            int nRow = TblCityMst.Rows.Count - 1;
            if (nRow > -1)
            {
                nSearchId = TblCityMst.Rows[nRow]["CityId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }
        /// <summary>
        /// Ids greater than 0 are loaded through the service, and their RecordNo is looked up
        /// through a temporary DefaultView filter. Negative ids skip loading and end up bound to a
        /// new CityMst.
        /// </summary>
        protected async Task FilterCityMst()
        {
            if (nSearchId == 0)
            {
                int nRow = TblCityMst.Rows.Count - 1;
                if (nRow > -1)
                {
                    nSearchId = TblCityMst.Rows[nRow]["CityId"].ToInt32();
                    if (TblCityMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblCityMst.Rows[nRow]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                Citymst = await CitymstService.Details(nSearchId);
                // The filter is cleared again right after the lookup, because the navigation code
                // reads DefaultView and Rows expecting every row.
                TblCityMst.DefaultView.RowFilter = "CityId = " + nSearchId.ToString();
                if (TblCityMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblCityMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblCityMst.DefaultView.RowFilter = null;
                cboCityName.Text = (Citymst?.CityName).Tostring().Trim();
            }
            if (Citymst == null || nSearchId < 1)
            { Citymst = new CityMst(); }
            // Binding a single object makes bindingSource.Current that CityMst, which the other
            // handlers cast and write to.
            bindingSource.Position = -1;
            bindingSource.DataSource = Citymst;
            bindingNavigator.BindingSource = bindingSource;
        }
        /// <summary>
        /// Stamps CrtBy in Add mode or MdfBy in Edit mode. A CityId of 0 marks a new record, which
        /// goes to Create; any other CityId goes to Edit. After Create, the CityId is read back
        /// from the entity into nSearchId.
        /// </summary>
        private void frmCityMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Citymst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Citymst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Citymst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Citymst.MdfBy = GlobalVars.gnUserID;
            }
            if (Citymst.CityId != 0)
            {
                CitymstService.Edit(Citymst);
            }
            else
            {
                CitymstService.Create(Citymst);
                nSearchId = Citymst.CityId.ToInt32();
            }
            // Rebuilds the list so a newly created city gets its RecordNo, then positions
            // navigation on the saved id.
            FillViewTable();
            SetRecordNo(TblCityMst, "CityId", Citymst.CityId.ToInt32());
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo);
                Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, MultiCombo);
                // After the refill, the caller combo is pointed at the saved city so it shows the
                // new entry.
                MultiCombo.SelectedValue = ((CityMst)bindingSource.Current).CityId.ToInt32();
                Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, gridcombo);
                Close();
            }
        }
        private void frmCityMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Pressing Enter moves focus to the navigator's Save button so the record can be saved
        /// from the keyboard.
        /// </summary>
        private void cboStateId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// Does nothing while the Save or Cancel button is checked. A nSearchId of -1 binds a blank
        /// record.
        /// </summary>
        private async void frmCityMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            nSearchId = -1;
            await FilterCityMst();
            DataTable Tbl = new DataTable();
            // Lists cities present in the common database but absent from the current one, so the
            // user can pick an existing city to add to this database.
            string sqlCmd = "select isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gComDatabase + ".dbo.CityMst where isnull(CityMst.CityId,0) not in ( select isnull(CityMst.CityId,0) From  " + GlobalVars.gCurDatabase + ".dbo.CityMst)";
            BaseClass.FillTable(Tbl, sqlCmd);
            cboCityName.DataSource = Tbl;
            cboCityName.DisplayMember = "CityName";
            cboCityName.ValueMember = "CityName";
            // Leaves no preselected entry, so the bound name is not overwritten until the user
            // chooses one.
            cboCityName.SelectedIndex = -1;
            cboCityName.Focus();
        }
        private void cboStateId_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// When opened from a caller control, puts that control's trimmed, upper-cased text into
        /// the name box. It then sends Tab so focus leaves the field, which triggers its validation
        /// handlers.
        /// </summary>
        private void frmCityMst_Load(object sender, System.EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboCityName.Text = combo.Text.Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboCityName.Text = MultiCombo.Text.Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboCityName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            // Applies the layout saved for this form name through BaseClass.
            BaseClass.SetFormFromXML(this.Name, this);
        }
        /// <summary>
        /// The View button's Tag chooses the action. When the sender is null or the Tag is
        /// non-empty, a RecordNo-based move is made; otherwise a selection list is shown. MASTER-0
        /// goes to RecordNo 1, MASTER-1 to the previous record, MASTER-2 to the next and MASTER-3
        /// to the last.
        /// </summary>
        private async void frmCityMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sNavigationButtonAction = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || sNavigationButtonAction != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (sNavigationButtonAction.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblCityMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblCityMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCityMst.DefaultView[0]["CityId"].ToInt32();
                    }
                    TblCityMst.DefaultView.RowFilter = null;
                }
                else if (sNavigationButtonAction.Trim().ToUpper() == "MASTER-1")
                {
                    // At RecordNo 1 this becomes 0, which is not below 0, so it matches no row and
                    // nSearchId keeps its value.
                    nRecordNo--;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblCityMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblCityMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCityMst.DefaultView[0]["CityId"].ToInt32();
                    }
                    TblCityMst.DefaultView.RowFilter = null;
                }
                else if (sNavigationButtonAction.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo++;
                    // Next is clamped to the row count. For example, with 5 rows at RecordNo 5, it
                    // computes 6 and resets to 5.
                    if (nRecordNo > TblCityMst.Rows.Count)
                    {
                        nRecordNo = TblCityMst.Rows.Count;
                    }
                    TblCityMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblCityMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCityMst.DefaultView[0]["CityId"].ToInt32();
                    }
                    TblCityMst.DefaultView.RowFilter = null;
                }
                else if (sNavigationButtonAction.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblCityMst.Rows.Count;
                    if (nRecordNo > TblCityMst.Rows.Count)
                    {
                        nRecordNo = TblCityMst.Rows.Count;
                    }
                    TblCityMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblCityMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCityMst.DefaultView[0]["CityId"].ToInt32();
                    }
                    TblCityMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other Tag re-selects the row at the current RecordNo.
                    TblCityMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblCityMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCityMst.DefaultView[0]["CityId"].ToInt32();
                    }
                }
            }
            else
            {
                // Opens a picker over TblCityMst. The first returned row supplies the CityId and,
                // if the table has that column, the RecordNo.
                var CallingForm = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(System.Drawing.Point), null, TblCityMst, null, "", null, true);
                CallingForm.ShowDialog();
                if (CallingForm.Result != null && CallingForm.Result.Count > 0)
                {
                    nSearchId = CallingForm.Result[0]["CityId"].ToInt32();
                    if (TblCityMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = CallingForm.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            // Loads the resolved id and moves focus to Edit, ready for the next action.
            await FilterCityMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }
        /// <summary>
        /// Skipped while Save or Cancel is checked or in View mode. It rejects a blank name and any
        /// name already used by a different CityId in the current database. For example, renaming
        /// id 7 to "PUNE" while id 3 is "PUNE" is refused, and the bound name is restored.
        /// </summary>
        private void cboCityName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode == (int)AddEditMode.View) { return; }
            string sValue = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
            if (sValue != "")
            {
                using (DataTable dt = new DataTable())
                {
                    using (DataTable dt1 = new DataTable())
                    {
                        string sSqlCmd = "Select isnull(CityId,0) CityId From " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                            "Where isnull(CityName,'') = " + BaseClass.v2c(sValue.Trim(), "C") + " And isnull(CityId,0) <> " +
                            ((CityMst)bindingSource.Current).CityId.ToInt32().ToString();
                        BaseClass.FillTable(dt, sSqlCmd);
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("Type Name already exists", "Alert Message!");
                            e.Cancel = true;
                            cboCityName.Text = ((CityMst)bindingSource.Current).CityName.Tostring().ToUpper();
                            return;
                        }
                        // Only new records check the common database. If the name exists there,
                        // Save is hidden and the user is asked whether to bring that city into the
                        // current database.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            sSqlCmd = "Select isnull(CityId,0) CityId From " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + BaseClass.v2c(sValue, "C");
                            BaseClass.FillTable(dt1, sSqlCmd);
                            if (dt1.Rows.Count > 0)
                            {
                                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this City in current firm ?",
                                    "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    nSearchId = dt1.Rows[0]["CityId"].ToInt32();
                                    if (bindingSource.Current != null)
                                    {
                                        cboCityName.Text = ((CityMst)bindingSource.Current).CityName.Tostring().Trim();
                                    }
                                    // On Yes, the found CityId is added to the current database,
                                    // the form switches to View mode and the list is rebuilt, so
                                    // the city becomes navigable.
                                    BaseClass.UpdateInCurrent("CityMst", "CityId", nSearchId);
                                    nAddEditMode = (int)AddEditMode.View;
                                    bindingNavigator.Focus();
                                    ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                    FillViewTable();
                                }
                            }
                        }
                        ((CityMst)bindingSource.Current).CityName = sValue;
                    }
                }
            }
            else
            {
                MessageBox.Show("name cannot be blank", "Alert Message!");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Cancels the delete when any AccMst row in the common database references this CityId,
        /// and names the first matching account.
        /// </summary>
        private void frmCityMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    string sSqlCmd = "Select isnull(AccName,'') AccName from " + GlobalVars.gComDatabase +
                        ".dbo.AccMst where isnull( CityId,0) = " + ((CityMst)bindingSource.Current).CityId.ToInt32().ToString();
                    BaseClass.FillTable(dt, sSqlCmd);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("This City name found in " + dt.Rows[0]["AccName"].ToString() + "\n Deletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs only after Validating succeeds. It writes the trimmed text, not upper-cased here,
        /// to the bound entity. Empty text leaves the entity unchanged.
        /// </summary>
        private void cboCityName_Validated(object sender, System.EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode == (int)AddEditMode.View) { return; }
            string sValue = cboCityName.Text.Tostring().Trim();
            if (sValue != "")
            {
                ((CityMst)bindingSource.Current).CityName = sValue;
            }
        }
        /// <summary>
        /// Deletes on a worker thread. It then rebuilds the list, which also moves nSearchId to the
        /// last remaining row, or to 0 when none remain.
        /// </summary>
        private async void FrmCityMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            await Task.Run(() =>
            {
                CitymstService.Delete(Citymst.CityId.ToInt32());
            });
            FillViewTable();
        }
        #endregion
        #region ( Designer code )
        /// <summary>
        /// Releases the designer components container, then lets the base form dispose the rest.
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
        /// Builds the controls and wires the base navigator events to the handlers above. The state
        /// combo fills from its SQLQuery lines with StateId as its value. The name combo's
        /// Validating and Validated handlers enforce the naming rules.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCityName = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.cboCityName = new ZalverioMultiCombo(this.components);
            this.cboStateId = new ZalverioMultiCombo(this.components);
            this.lblDistance = new System.Windows.Forms.Label();
            this.txtDistance = new ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // lblCityName
            //
            this.lblCityName.AutoSize = true;
            this.lblCityName.BackColor = System.Drawing.Color.Transparent;
            this.lblCityName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCityName.Location = new System.Drawing.Point(15, 33);
            this.lblCityName.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblCityName.Name = "lblCityName";
            this.lblCityName.Size = new System.Drawing.Size(99, 17);
            this.lblCityName.TabIndex = 2;
            this.lblCityName.Text = "*City Name :";
            //
            // zalverioLabel1
            //
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(54, 68);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(66, 17);
            this.zalverioLabel1.TabIndex = 3;
            this.zalverioLabel1.Text = "*&State :";
            //
            // cboCityName
            //
            this.cboCityName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityName.BackColor = System.Drawing.Color.White;
            this.cboCityName.ColsToDisp = 1;
            this.cboCityName.Database = Liabrary.enumDatabase.Current;
            this.cboCityName.DisplayMember = "CityName";
            this.cboCityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCityName.EntityName = "CityMst";
            this.cboCityName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityName.FormattingEnabled = true;
            this.cboCityName.Location = new System.Drawing.Point(125, 26);
            this.cboCityName.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityName.Name = "cboCityName";
            this.cboCityName.Size = new System.Drawing.Size(251, 28);
            this.cboCityName.TabIndex = 1;
            this.cboCityName.ValueMember = "CityName";
            this.cboCityName.Validating += new System.ComponentModel.CancelEventHandler(this.cboCityName_Validating);
            this.cboCityName.Validated += new System.EventHandler(this.cboCityName_Validated);
            //
            // cboStateId
            //
            this.cboStateId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStateId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStateId.BackColor = System.Drawing.Color.White;
            this.cboStateId.ColsToDisp = 1;
            this.cboStateId.Database = Liabrary.enumDatabase.Current;
            this.cboStateId.DisplayMember = "StateName";
            this.cboStateId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStateId.EntityName = "StateMst";
            this.cboStateId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStateId.FormattingEnabled = true;
            this.cboStateId.FormName_WithDll = "Liabrary.frmStateMst";
            this.cboStateId.Location = new System.Drawing.Point(125, 61);
            this.cboStateId.Margin = new System.Windows.Forms.Padding(4);
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(251, 28);
            this.cboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,\'\') StateName,isnull(StateMst.StateId,0) StateI" +
        "d");
            this.cboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,\'\')");
            this.cboStateId.TabIndex = 3;
            this.cboStateId.Tag = "";
            this.cboStateId.ValueMember = "StateId";
            //
            // lblDistance
            //
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new System.Drawing.Point(408, 33);
            this.lblDistance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(79, 17);
            this.lblDistance.TabIndex = 5;
            this.lblDistance.Text = "Distance :";
            //
            // txtDistance
            //
            this.txtDistance.BackColor = System.Drawing.Color.White;
            this.txtDistance.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDistance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDistance.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDistance.DisplayFormat = "N0";
            this.txtDistance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDistance.Location = new System.Drawing.Point(499, 27);
            this.txtDistance.Margin = new System.Windows.Forms.Padding(4);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new System.Drawing.Size(127, 27);
            this.txtDistance.TabIndex = 2;
            this.txtDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDistance.ToolTip = "";
            //
            // frmCityMst
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 171);
            this.Controls.Add(this.txtDistance);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.cboStateId);
            this.Controls.Add(this.cboCityName);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.lblCityName);
            this.EntityName = "CityMst";
            this.In_AllDatabase = true;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmCityMst";
            this.Text = "City Master";
            this.ViewBoxWidth = 300;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmCityMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmCityMst_InsertAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmCityMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmCityMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmCityMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmCityMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmCityMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmCityMst_Load);
            this.Controls.SetChildIndex(this.lblCityName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboCityName, 0);
            this.Controls.SetChildIndex(this.cboStateId, 0);
            this.Controls.SetChildIndex(this.lblDistance, 0);
            this.Controls.SetChildIndex(this.txtDistance, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
