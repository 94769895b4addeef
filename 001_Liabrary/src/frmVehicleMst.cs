/*
 * Drives a vehicle master screen on top of the shared navigation form. Vehicles listed in the
 * current-firm database are loaded into TblVehicleMst, with numbers taken from the company
 * database. The chosen record is bound to the controls as a single VehicleMst entity. The
 * navigation events (insert, view, save, delete) all move through nSearchId and nRecordNo: they
 * set one or both, then call FilterVehicleMst to fetch and rebind the record. When the form is
 * opened from a combo, grid combo column or multi-combo, it starts in insert mode with the typed
 * number and, after saving, refreshes that caller and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Liabrary
{
    public partial class frmVehicleMst : frmNavigation
    {
        /// <summary>
        /// Caller controls; each constructor overload sets at most one of these three, and the
        /// load, insert and save handlers use whichever is non-null to prefill and refresh the
        /// caller.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioMultiCombo MultiCombo;
        private ZalverioComboColumn gridcombo;
        public frmVehicleMst()
        {
            // The chained assignment sets both lIsMaster and lEntityCore to true before the
            // designer controls are built.
            this.lEntityCore = lIsMaster = true;
            this.InitializeComponent();
        }

        /// <summary>
        /// Opened from a ZalverioCombo; its text later becomes the new vehicle number and the combo
        /// is refilled after saving.
        /// </summary>
        public frmVehicleMst(ZalverioCombo COMBO)
        {
            this.lEntityCore = lIsMaster = true;
            this.InitializeComponent();
            this.combo = COMBO;
        }

        /// <summary>
        /// Opened from a ZalverioMultiCombo; after saving, the combo is refilled and its
        /// SelectedValue is set to the saved VehicleId.
        /// </summary>
        public frmVehicleMst(ZalverioMultiCombo MultiCOMBO)
        {
            this.lEntityCore = lIsMaster = true;
            this.InitializeComponent();
            this.MultiCombo = MultiCOMBO;
        }

        /// <summary>
        /// Opened from a grid combo column, whose Tag carries the typed text in and the saved
        /// VehicleId back out.
        /// </summary>
        public frmVehicleMst(ZalverioComboColumn COMBO)
        {
            this.lEntityCore = lIsMaster = true;
            this.InitializeComponent();
            this.gridcombo = COMBO;
        }

        /// <summary>
        /// Copies the caller's text, trimmed and upper-cased, into the vehicle number box, then
        /// sends Tab so focus moves on from it. Finally applies the form settings stored under this
        /// form's Name.
        /// </summary>
        private void CollByMst_Load(object sender, System.EventArgs e)
        {
            if (this.gridcombo != null || this.combo != null || this.MultiCombo != null)
            {
                if (combo != null)
                {
                    cboVehicleNumber.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboVehicleNumber.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboVehicleNumber.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Runs once the navigation frame is ready, and the order matters. The record list is
        /// filled first, because FilterVehicleMst falls back to the last row of that list. When a
        /// caller control exists, it switches to insert and writes the caller's text into the new
        /// entity.
        /// </summary>
        private async void CollByMst_OnLoadNav(EventArgs e)
        {
            // The opening-balance label and box are hidden on every load.
            lblOpening.Visible = txtOpening.Visible = false;
            FillControlCenterArray();
            FillViewTable();
            await FilterVehicleMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber = combo.Text;
                cboVehicleNumber.Text = combo.Text;
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber = MultiCombo.Text;
                cboVehicleNumber.Text = MultiCombo.Text;
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// Fills TblVehicleMst with vehicles from the company database whose VehicleId also exists
        /// in the current database, joined to their driver names. RecordNo numbers the rows by
        /// VehicleName, while the rows themselves are sorted by VehicleNumber. nSearchId is reset
        /// to the VehicleId of the last row, or 0 when the table is empty.
        /// </summary>
        private void FillViewTable()
        {
            String StrSql = "Select isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(DriverMst.DriverName,'') DriverName, " +
                "isnull(VehicleMst.VehicleId,0) VehicleId, " +
                "ROW_NUMBER() OVER (ORDER BY VehicleMst.VehicleName) RecordNo From " + GlobalVars.gComDatabase + ".dbo.VehicleMst " +
                " left join " + GlobalVars.gComDatabase + ".dbo.DriverMst on DriverMst.DriverId = VehicleMst.DriverId" +
                " where isnull(VehicleMst.VehicleId,0) In ( select isnull(VehicleId,0) from " + GlobalVars.gCurDatabase + ".dbo.VehicleMst) Order By isnull(VehicleMst.VehicleNumber,'')";
            BaseClass.FillTable(TblVehicleMst, StrSql);
            int nCount = TblVehicleMst.Rows.Count - 1;
            if (nCount > -1)
            {
                nSearchId = TblVehicleMst.Rows[nCount]["VehicleId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Id of the vehicle to show: 0 means "pick the last listed row", -1 (set by insert) means
        /// "bind a blank entity", and a positive value means load that vehicle.
        /// </summary>
        protected int nSearchId { get; set; }
        protected Models.Services.VehicleMstService VehiclemstService = new Models.Services.VehicleMstService();
        /// <summary>
        /// List of vehicles for navigation and the selection dialog; its RecordNo column is what
        /// nRecordNo indexes.
        /// </summary>
        protected DataTable TblVehicleMst = new DataTable();
        protected Models.VehicleMst.VehicleMst Vehiclemst = new Models.VehicleMst.VehicleMst();
        /// <summary>
        /// Loads and binds the record named by nSearchId. For example, with three rows and
        /// nSearchId 0, the third row's VehicleId and RecordNo are used. With nSearchId -1, no
        /// lookup happens and a new empty VehicleMst is bound.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterVehicleMst()
        {
            if (this.nSearchId == 0)
            {
                int nCount = this.TblVehicleMst.Rows.Count - 1;
                if (nCount > -1)
                {
                    this.nSearchId = this.TblVehicleMst.Rows[nCount]["VehicleId"].ToInt32();
                    if (this.TblVehicleMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = this.TblVehicleMst.Rows[nCount]["RecordNo"].ToInt32();
                    }
                }
            }
            if (this.nSearchId > 0)
            {
                this.Vehiclemst = await this.VehiclemstService.Details(this.nSearchId);
                // The row filter is used only to find this vehicle's RecordNo, so later
                // next/previous moves start from it; it is cleared right after.
                this.TblVehicleMst.DefaultView.RowFilter = "VehicleId = " + this.nSearchId.ToString();
                if (this.TblVehicleMst.DefaultView.Count > 0)
                {
                    nRecordNo = this.TblVehicleMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblVehicleMst.DefaultView.RowFilter = null;
                this.cboVehicleNumber.Text = (this.Vehiclemst?.VehicleNumber).Tostring().Trim();
            }
            // Covers both a failed lookup and the insert case, so the binding source never
            // receives null.
            if (this.Vehiclemst == null || this.nSearchId < 1)
            {
                this.Vehiclemst = new Models.VehicleMst.VehicleMst();
            }
            // Resets the position before swapping DataSource, then reattaches the navigator so its
            // buttons act on the newly bound entity.
            this.bindingSource.Position = -1;
            this.bindingSource.DataSource = this.Vehiclemst;
            this.bindingNavigator.BindingSource = this.bindingSource;
        }

        /// <summary>
        /// Stamps the current user as creator or modifier according to the add/edit mode, then
        /// edits when the entity already has a VehicleId and creates it otherwise. After Create,
        /// nSearchId takes the id read back from the entity.
        /// </summary>
        private void frmSalesManMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (this.Vehiclemst != null && this.nAddEditMode == (int)AddEditMode.Add)
            {
                this.Vehiclemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (this.Vehiclemst != null && this.nAddEditMode == (int)AddEditMode.Edit)
            {
                this.Vehiclemst.MdfBy = GlobalVars.gnUserID;
            }
            if (this.Vehiclemst.VehicleId != 0)
            {
                this.VehiclemstService.Edit(Vehiclemst);
            }
            else
            {
                this.VehiclemstService.Create(Vehiclemst);
                this.nSearchId = this.Vehiclemst.VehicleId.ToInt32();
            }
            // Each caller branch refills the caller's list through UnitOfWork, hands back the new
            // record where the caller type supports it, and closes the form.
            if (this.combo != null)
            {
                UnitOfWork unit = new UnitOfWork();
                unit.FillCombo(combo, null, null, null, null);
                this.Close();
            }
            if (this.MultiCombo != null)
            {
                UnitOfWork unit = new UnitOfWork();
                unit.FillCombo(null, null, null, MultiCombo, null);
                this.MultiCombo.SelectedValue = ((Models.VehicleMst.VehicleMst)this.bindingSource.Current).VehicleId.ToInt32();
                this.Close();
            }
            if (this.gridcombo != null)
            {
                UnitOfWork unit = new UnitOfWork();
                unit.FillCombo(null, this.gridcombo, null, null, null);
                this.gridcombo.Tag = ((Models.VehicleMst.VehicleMst)this.bindingSource.Current).VehicleId.ToInt32();
                this.Close();
            }
            // Rebuilds the list so a new vehicle appears, then positions the record counter on the
            // saved VehicleId.
            FillViewTable();
            SetRecordNo(TblVehicleMst, "VehicleId", Vehiclemst.VehicleId.ToInt32());
        }

        private void txtSalesManName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Ignored while Save or Cancel is checked. Otherwise it binds a blank entity through
        /// nSearchId = -1. The number combo then lists only company-database vehicles not yet
        /// present in the current database, so an existing vehicle can be picked into this firm.
        /// </summary>
        private async void frmSalesManMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            this.nSearchId = -1;
            await FilterVehicleMst();
            DataTable TblVehicleNumber = new DataTable();
            String StrSql = "select isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.VehicleId,0) VehicleId " +
            "from " + GlobalVars.gComDatabase + ".dbo.VehicleMst where isnull(VehicleMst.VehicleId,0) not in ( select isnull(VehicleMst.VehicleId,0) From  " + GlobalVars.gCurDatabase + ".dbo.VehicleMst)";
            BaseClass.FillTable(TblVehicleNumber, StrSql);
            this.cboVehicleNumber.DataSource = TblVehicleNumber;
            this.cboVehicleNumber.DisplayMember = "VehicleNumber";
            this.cboVehicleNumber.ValueMember = "VehicleNumber";
            // Clears the selection so the first list entry is not taken as the new number.
            cboVehicleNumber.SelectedIndex = -1;
            this.cboVehicleNumber.Focus();
        }

        /// <summary>
        /// A null sender or a non-empty btnView Tag means keyboard navigation; otherwise a
        /// selection list is shown. Tags MASTER-0 to MASTER-3 move to the first, previous, next and
        /// last RecordNo, and any other tag reloads the current RecordNo. ParamCombo, when set,
        /// takes priority and supplies the id from Items[2].
        /// </summary>
        private async void frmSalesManMst_View_Click(object sender, CancelEventArgs e)
        {
            if (sender == null || this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim() != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblVehicleMst.DefaultView[0]["VehicleId"].ToInt32();
                    }
                    TblVehicleMst.DefaultView.RowFilter = null;
                }
                else if (this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim().ToUpper() == "MASTER-1")
                {
                    // Example: from record 3, the previous record is RecordNo 2, and its VehicleId
                    // becomes nSearchId.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblVehicleMst.DefaultView[0]["VehicleId"].ToInt32();
                    }
                    TblVehicleMst.DefaultView.RowFilter = null;
                }
                else if (this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo = nRecordNo + 1;
                    // Moving next from the last record keeps nRecordNo at the row count, so the
                    // last vehicle stays shown.
                    if (nRecordNo > TblVehicleMst.Rows.Count)
                    {
                        nRecordNo = TblVehicleMst.Rows.Count;
                    }
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblVehicleMst.DefaultView[0]["VehicleId"].ToInt32();
                    }
                    TblVehicleMst.DefaultView.RowFilter = null;
                }
                else if (this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblVehicleMst.Rows.Count;
                    if (nRecordNo > TblVehicleMst.Rows.Count)
                    {
                        nRecordNo = TblVehicleMst.Rows.Count;
                    }
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblVehicleMst.DefaultView[0]["VehicleId"].ToInt32();
                    }
                    TblVehicleMst.DefaultView.RowFilter = null;
                }
                else
                {
                    TblVehicleMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblVehicleMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblVehicleMst.DefaultView[0]["VehicleId"].ToInt32();
                    }
                }
            }
            else
            {
                frmSelectionList objSelectionList;
                // The dialog is built over TblVehicleMst; when it returns rows, the first one
                // supplies both the VehicleId and its RecordNo.
                objSelectionList = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new Point(0, 0), null, this.TblVehicleMst, null, "", null, true);
                objSelectionList.ShowDialog();
                if (objSelectionList.Result != null && objSelectionList.Result.Count > 0)
                {
                    nSearchId = objSelectionList.Result[0]["VehicleId"].ToInt32();
                    if (this.TblVehicleMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = objSelectionList.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            // Reloads the chosen vehicle and puts focus on the Edit button.
            await FilterVehicleMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void txtMobNo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the name box's KeyDown in the designer; the body is empty.
        /// </summary>
        private void txtVehicleNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Outside view mode this blocks an empty number and rejects a number already used by
        /// another vehicle in the current database. The record's own VehicleId is excluded, so
        /// re-validating an unchanged number passes. It is skipped while Save or Cancel is checked.
        /// </summary>
        private void cboVehicleName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.nAddEditMode != (int)AddEditMode.View)
            {
                String strText = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (strText != "")
                {
                    using (DataTable TblList = new DataTable())
                    {
                        using (DataTable TblListfromComp = new DataTable())
                        {
                            // BaseClass.v2c formats the upper-cased text for the SQL comparison;
                            // the current entity's VehicleId is the excluded id, which is 0 for a
                            // new record.
                            String StrSql = "Select isnull(VehicleId,0) VehicleId From " + GlobalVars.gCurDatabase + ".dbo.VehicleMst Where isnull(VehicleNumber,'') = " + BaseClass.v2c(strText.Trim(), "C") + " And isnull(VehicleId,0) <> " + ((Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleId.ToInt32().ToString();
                            BaseClass.FillTable(TblList, StrSql);
                            if (TblList.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Number already exists", "Alert Message!");
                                e.Cancel = true;
                                // On a duplicate, the box reverts to the entity's stored number
                                // and focus stays in the combo.
                                this.cboVehicleNumber.Text = ((Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber.Tostring().ToUpper();
                                return;
                            }
                            // Only when adding: a number found in the company database can be
                            // linked into the current firm instead of being created again.
                            if (this.nAddEditMode == (int)AddEditMode.Add)
                            {
                                StrSql = "Select isnull(VehicleId,0) VehicleId From " + GlobalVars.gComDatabase + ".dbo.VehicleMst Where isnull(VehicleNumber,'') = " + BaseClass.v2c(strText, "C");
                                BaseClass.FillTable(TblListfromComp, StrSql);
                                if (TblListfromComp.Rows.Count > 0)
                                {

                                    // Save is hidden once the number is found in the company
                                    // database.
                                    this.bindingNavigator.Items["btnSave"].Visible = false;
                                    if (MessageBox.Show(this, "This Number found in other firm\n Want to Add this Vehicle in current firm ?", "Alert Message!", MessageBoxButtons.YesNo)
                                    == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        nSearchId = TblListfromComp.Rows[0]["VehicleId"].ToInt32();
                                        if (this.bindingSource.Current != null)
                                        {
                                            this.cboVehicleNumber.Text = ((Models.VehicleMst.VehicleMst)this.bindingSource.Current).VehicleNumber.Tostring().Trim();
                                        }
                                        // On Yes, the company record is linked to the current
                                        // database through UpdateInCurrent. The form then returns
                                        // to view mode and the list is rebuilt so the vehicle
                                        // appears in it.
                                        BaseClass.UpdateInCurrent("VehicleMst", "VehicleId", nSearchId);
                                        this.nAddEditMode = (int)AddEditMode.View;
                                        this.bindingNavigator.Focus();
                                        this.bindingNavigator.Items["btnCancel"].Select();
                                        FillViewTable();
                                    }
                                }
                            }
                            ((Models.VehicleMst.VehicleMst)bindingSource.Current).VehicleNumber = cboVehicleNumber.Text.Trim();
                            return;
                        }
                    }
                }
                // Reached only when the trimmed text is empty in add or edit mode.
                MessageBox.Show("name cannot be blank", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Enter copies the chassis text into the bound entity outside view mode and moves focus to
        /// the Save button.
        /// </summary>
        private void txtChasisNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.bindingSource.Current != null && this.nAddEditMode != (int)AddEditMode.View)
                {
                    ((Models.VehicleMst.VehicleMst)this.bindingSource.Current).ChasisNo = this.txtChasisNo.Text.Tostring().Trim();
                }
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Wired to the name box's TextChanged in the designer; the body is empty.
        /// </summary>
        private void txtVehicleNumber_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After validation passes, it writes the trimmed number into the bound entity unless it is
        /// blank. It is skipped in view mode or while Save or Cancel is checked.
        /// </summary>
        private void cboVehicleNumber_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.nAddEditMode != (int)AddEditMode.View && this.cboVehicleNumber.Text.Tostring().Trim() != "")
            {
                ((Models.VehicleMst.VehicleMst)this.bindingSource.Current).VehicleNumber = this.cboVehicleNumber.Text.Tostring().Trim();
            }          
        }

        /// <summary>
        /// Deletes the bound vehicle by its VehicleId on a worker thread. The list is then rebuilt,
        /// which also resets nSearchId to the last remaining row or to 0.
        /// </summary>
        private async void FrmVehicleMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await System.Threading.Tasks.Task.Run(() =>
            {
                this.VehiclemstService.Delete(this.Vehiclemst.VehicleId.ToInt32());
            });
            FillViewTable();
        }
    }

}
