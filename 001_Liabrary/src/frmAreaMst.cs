/*
 * Maintains area master records one at a time in a bound navigation form. FillViewTable loads the
 * areas found in both gComDatabase and gCurDatabase into TblAreaMst, numbered by name, and
 * FilterAreaMst loads the record picked by nSearchId through AreamstService and binds it to
 * bindingSource. The navigation handlers set nSearchId or nRecordNo and then call FilterAreaMst,
 * so that field pair is the shared state every handler works through. Insert offers names that
 * exist in gComDatabase but not in gCurDatabase, and validation either rejects a duplicate name or
 * links an existing area into the current database. When the form is built with a caller's combo,
 * it opens straight into insert mode with that text, and after saving it refills that control and
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmAreaMst : frmNavigation
    {
        /// <summary>
        /// AreaId of the record FilterAreaMst should load: 0 means take the last row of TblAreaMst,
        /// and any negative value (insert sets -1) means bind a new empty record.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Caller controls, each set only by its matching constructor; a non-null one makes the
        /// form start an insert prefilled from it and, after save, refill it and close.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioMultiCombo MultiCombo;
        private ZalverioComboColumn gridcombo;
        /// <summary>
        /// entity framework
        /// </summary>
        protected Models.Services.AreaMstService AreamstService = new Models.Services.AreaMstService();
        /// <summary>
        /// Navigation list with one row per area holding AreaName, AreaId and a 1-based RecordNo in
        /// name order; it also feeds the selection-list dialog.
        /// </summary>
        protected DataTable TblAreaMst = new DataTable();

        /// <summary>
        /// Record currently bound to bindingSource; FilterAreaMst replaces it and the save and
        /// delete handlers act on it.
        /// </summary>
        protected Models.AreaMst.AreaMst Areamst = new Models.AreaMst.AreaMst();

        public frmAreaMst()
        {
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// The constructors differ only in which caller control they store, which later steers load
        /// and save.
        /// </summary>
        public frmAreaMst(ZalverioCombo COMBO) : base()
        {
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmAreaMst(ZalverioMultiCombo MultiCOMBO) : base()
        {
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
            MultiCombo = MultiCOMBO;
        }

        public frmAreaMst(ZalverioComboColumn COMBO) : base()
        {
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        /// <summary>
        /// Order matters: the list is filled first so FilterAreaMst can fall back to its last row,
        /// and only then does the insert start, so the caller's text lands on the record that is
        /// current after RaiseInsert_Click.
        /// </summary>
        private async void FrmAreaMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterAreaMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Models.AreaMst.AreaMst)bindingSource.Current).AreaName = combo.Text;
                cboAreaName.Text = combo.Text;
            }

            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Models.AreaMst.AreaMst)bindingSource.Current).AreaName = MultiCombo.Text;
                cboAreaName.Text = MultiCombo.Text;
            }

            // The grid column supplies its text through Tag rather than Text, and cboAreaName is
            // filled from it in frmAreaMst_Load instead.
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Models.AreaMst.AreaMst)bindingSource.Current).AreaName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// For a form opened from a caller control, the trimmed, uppercased caller text goes into
        /// cboAreaName and a Tab keystroke is sent so focus moves on, letting the name's Validating
        /// and Validated handlers run on the prefilled value.
        /// </summary>
        private void frmAreaMst_Load(object sender, EventArgs e)
        {
            if ((gridcombo != null) || (combo != null) || (MultiCombo != null))
            {
                if (combo != null)
                {
                    cboAreaName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboAreaName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {

                    cboAreaName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            Liabrary.BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Rebuilds TblAreaMst from gComDatabase rows whose AreaId also exists in gCurDatabase;
        /// cQry is empty, so no extra filter is added. It overwrites nSearchId with the last row's
        /// AreaId, so a caller needing another record must set it afterwards.
        /// </summary>
        private void FillViewTable()
        {
            string cQry = "";

            //Company /FY   databse masters
            string cQryLocal = "Select isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId, ROW_NUMBER() OVER (ORDER BY AreaMst.AreaName) RecordNo " +
                " From " + Liabrary.GlobalVars.gComDatabase + ".dbo.AreaMst " +
                 " where isnull(AreaMst.AreaId,0) In ( select isnull(AreaId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst)" +
               cQry +
               " Order By isnull(AreaMst.AreaName,'')";
            Liabrary.BaseClass.FillTable(TblAreaMst, cQryLocal);

            // Example: rows for names A, B, C get RecordNo 1, 2, 3 and n is 2, so nSearchId
            // becomes C's AreaId; an empty table gives n = -1 and nSearchId 0.
            int n = TblAreaMst.Rows.Count - 1;
            if (n > -1)
            {
                nSearchId = TblAreaMst.Rows[n]["AreaId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Resolves nSearchId into a bound record: 0 falls back to the last list row and its
        /// RecordNo, a positive id is loaded from the service and its RecordNo looked up, and
        /// anything else binds a fresh AreaMst.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterAreaMst()
        {
            if (nSearchId == 0)
            {
                int n = TblAreaMst.Rows.Count - 1;
                if (n > -1)
                {
                    nSearchId = TblAreaMst.Rows[n]["AreaId"].ToInt32();

                    if (TblAreaMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblAreaMst.Rows[n]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                Areamst = await AreamstService.Details(nSearchId);
                // The filter is only a temporary lookup of this id's RecordNo; it is cleared right
                // after because other handlers read DefaultView and Rows.Count unfiltered.
                TblAreaMst.DefaultView.RowFilter = "AreaId = " + nSearchId.ToString();
                if (TblAreaMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblAreaMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblAreaMst.DefaultView.RowFilter = null;
                cboAreaName.Text = (Areamst?.AreaName).Tostring().Trim();
            }
            // Also covers Details returning null, so bindingSource never receives a null
            // DataSource.
            if (Areamst == null || nSearchId < 1)
            {
                Areamst = new Models.AreaMst.AreaMst();
            }

            // The binding is rebuilt each time because Areamst is a new object after every load.
            bindingSource.Position = -1;
            bindingSource.DataSource = Areamst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Stamps the creating or modifying user by mode, then edits when AreaId is set and creates
        /// otherwise, taking nSearchId from Areamst.AreaId after Create.
        /// </summary>
        private void frmAreaMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((Areamst != null) && (nAddEditMode == (int)AddEditMode.Add))
            {
                Areamst.CrtBy = Liabrary.GlobalVars.gnUserID;
            }
            else if ((Areamst != null) && (nAddEditMode == (int)AddEditMode.Edit))
            {
                Areamst.MdfBy = Liabrary.GlobalVars.gnUserID;
            }

            if (Areamst.AreaId != 0)
                AreamstService.Edit(Areamst);
            else
            {
                AreamstService.Create(Areamst);

                nSearchId = Areamst.AreaId.ToInt32();
            }
            // The list is rebuilt so a new or renamed area gets its RecordNo, and SetRecordNo is
            // given the saved AreaId to place the navigation on it.
            FillViewTable();
            SetRecordNo(TblAreaMst, "AreaId", Areamst.AreaId.ToInt32());

            if (combo != null)
            {
                UnitOfWork obj = new UnitOfWork();
                obj.FillCombo(combo);
                this.Close();
            }

            // The caller's combo is refilled and the saved area's AreaId selected in it before the
            // form closes; the grid column gets the id through Tag instead.
            if (MultiCombo != null)
            {
                UnitOfWork obj = new UnitOfWork();
                obj.FillCombo(MultiCombo: MultiCombo);
                MultiCombo.SelectedValue = ((Models.AreaMst.AreaMst)bindingSource.Current).AreaId.ToInt32();
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork obj = new UnitOfWork();
                obj.FillCombo(gridcombo: gridcombo);
                gridcombo.Tag = ((Models.AreaMst.AreaMst)bindingSource.Current).AreaId.ToInt32();
                this.Close();
            }
        }

        private void txtAreaName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Skipped while the Save or Cancel button is checked, the same guard the name handlers
        /// use.
        /// </summary>
        private async void frmAreaMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true))
            { return; }
            // -1 makes FilterAreaMst bind a fresh empty record instead of loading one.
            nSearchId = -1;
            await FilterAreaMst();

            DataTable TblAreaName = new DataTable();
            // Only areas in gComDatabase whose AreaId is absent from gCurDatabase are offered, so
            // the user either picks one existing elsewhere or types a new name.
            string cQry = "select isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + Liabrary.GlobalVars.gComDatabase + ".dbo.AreaMst " +
                  "where isnull(AreaMst.AreaId,0) not in ( select isnull(AreaMst.AreaId,0) From  " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst)";
            Liabrary.BaseClass.FillTable(TblAreaName, cQry);

            cboAreaName.DataSource = TblAreaName;
            cboAreaName.DisplayMember = "AreaName";
            cboAreaName.ValueMember = "AreaName";
            // Clears the selection so the combo starts empty rather than on the first offered
            // name.
            cboAreaName.SelectedIndex = -1;
            cboAreaName.Focus();
        }

        /// <summary>
        /// A null sender or a non-empty Tag on btnView means step navigation; otherwise the
        /// selection-list dialog over TblAreaMst picks the record. Either way nSearchId or
        /// nRecordNo is set and FilterAreaMst loads it.
        /// </summary>
        private async void frmAreaMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cButname = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if ((sender == null) || (cButname != ""))
            {
                // A parameter combo takes priority, with its third item read as the AreaId.
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (cButname.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblAreaMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAreaMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAreaMst.DefaultView[0]["AreaId"].ToInt32();
                    }
                    TblAreaMst.DefaultView.RowFilter = null;
                }
                else if (cButname.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblAreaMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAreaMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAreaMst.DefaultView[0]["AreaId"].ToInt32();
                    }
                    TblAreaMst.DefaultView.RowFilter = null;
                }
                else if (cButname.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblAreaMst.Rows.Count)
                    {
                        nRecordNo = TblAreaMst.Rows.Count;
                    }
                    TblAreaMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAreaMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAreaMst.DefaultView[0]["AreaId"].ToInt32();
                    }
                    TblAreaMst.DefaultView.RowFilter = null;
                }
                else if (cButname.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblAreaMst.Rows.Count;
                    if (nRecordNo > TblAreaMst.Rows.Count)
                    {
                        nRecordNo = TblAreaMst.Rows.Count;
                    }
                    TblAreaMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAreaMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAreaMst.DefaultView[0]["AreaId"].ToInt32();
                    }
                    TblAreaMst.DefaultView.RowFilter = null;
                }
                else
                {
                     // Any other tag re-finds the record at the current nRecordNo.
                     TblAreaMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAreaMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAreaMst.DefaultView[0]["AreaId"].ToInt32();
                    }
                }
            }
            else
            {
                string cFieldList = "";
                frmSelectionList OBJCmn = new frmSelectionList(cFieldList, this.Name, "", ((ToolStripButton)sender).Name,  COMBOCHAR: (char)0,TABLE: TblAreaMst);

                OBJCmn.ShowDialog();
                // Only the first returned row is used; closing the dialog with no result leaves
                // nSearchId as it was.
                if (OBJCmn.Result != null && OBJCmn.Result.Count > 0)
                {
                    nSearchId = OBJCmn.Result[0]["AreaId"].ToInt32();
                    if (TblAreaMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = OBJCmn.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            await FilterAreaMst();

            bindingNavigator.Focus();

            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Runs only outside View mode. A blank name or a name already used by another AreaId in
        /// gCurDatabase cancels validation so focus stays in the combo; excluding the current
        /// AreaId lets an edited record keep its own name.
        /// </summary>
        private void cboAreaName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true))
            { return; }

            if (nAddEditMode != (char)AddEditMode.View)
            {
                string cAreaName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (cAreaName != "")
                {
                    using (DataTable Tbl = new DataTable())
                    {
                        using (DataTable Tbl1 = new DataTable())
                        {
                            string cQry = "Select isnull(AreaId,0) AreaId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst Where isnull(AreaName,'') = " + Liabrary.BaseClass.v2c(cAreaName.Trim(), "C") +
                                          " And isnull(AreaId,0) <> " + ((Models.AreaMst.AreaMst)bindingSource.Current).AreaId.ToInt32().ToString();
                            Liabrary.BaseClass.FillTable(Tbl, cQry);
                            if (Tbl.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;
                                // Restores the bound record's name so the rejected text is not
                                // left showing.
                                cboAreaName.Text = ((Models.AreaMst.AreaMst)bindingSource.Current).AreaName.Tostring().ToUpper();
                                return;
                            }
                            // In Add mode a name found in gComDatabase hides Save and asks whether
                            // to link that area; on Yes, UpdateInCurrent is given its AreaId, the
                            // mode returns to View and the list is refreshed.
                            if (nAddEditMode == (char)AddEditMode.Add)
                            {
                                cQry = "Select isnull(AreaId,0) AreaId From " + Liabrary.GlobalVars.gComDatabase + ".dbo.AreaMst Where isnull(AreaName,'') = " + Liabrary.BaseClass.v2c(cAreaName, "C");
                                Liabrary.BaseClass.FillTable(Tbl1, cQry);
                                if (Tbl1.Rows.Count > 0)
                                {
                                    ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                    if (System.Windows.Forms.MessageBox.Show(this, "This Type found in other firm"
                                                                + "\n" + " Want to Add this Area in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = Tbl1.Rows[0]["AreaId"].ToInt32();
                                        if (this.bindingSource.Current != null)
                                        {
                                            cboAreaName.Text = ((Models.AreaMst.AreaMst)bindingSource.Current).AreaName.Tostring().Trim();
                                        }
                                        Liabrary.BaseClass.UpdateInCurrent("AreaMst", "AreaId", nSearchId);
                                        nAddEditMode = (char)AddEditMode.View;
                                        bindingNavigator.Focus();

                                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                        FillViewTable();

                                    }
                                }
                            }
                            ((Models.AreaMst.AreaMst)bindingSource.Current).AreaName = cAreaName;
                            return;
                        }
                    }
                }
                System.Windows.Forms.MessageBox.Show("name cannot be blank", "Alert Message!");
                e.Cancel = true;
            }
        }

        private void cboAreaName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Before deletion, looks up the first AccMst row in gComDatabase that uses this AreaId; if
        /// one exists it shows that account name and sets e.Cancel to stop the delete.
        /// </summary>
        private void frmAreaMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable TblData = new DataTable())
                {
                    string cQry = "Select top 1 isnull(AccName,'') AccName from " + Liabrary.GlobalVars.gComDatabase + ".dbo.AccMst where isnull( AreaId,0) = " + ((Models.AreaMst.AreaMst)bindingSource.Current).AreaId.ToInt32().ToString();
                    Liabrary.BaseClass.FillTable(TblData, cQry);
                    if (TblData.Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("This Area found in " + TblData.Rows[0]["AccName"].Tostring() + "\n Deletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the trimmed text into the bound record when not in View mode and the text is
        /// non-empty.
        /// </summary>
        private void cboAreaName_Validated(object sender, System.EventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true))
            { return; }

            if (nAddEditMode != (char)AddEditMode.View && cboAreaName.Text.Tostring().Trim() != "")
            {
                ((Models.AreaMst.AreaMst)bindingSource.Current).AreaName = cboAreaName.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// Deletes the current Areamst by id on a worker thread, then rebuilds the list, which also
        /// moves nSearchId to the last remaining row.
        /// </summary>
        private async void FrmAreaMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true) || (((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true))
            { return; }

            await System.Threading.Tasks.Task.Run(() => AreamstService.Delete(Areamst.AreaId.ToInt32()));

            FillViewTable();
        }
    }
}
