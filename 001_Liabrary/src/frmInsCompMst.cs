/*
 * Loads, shows and saves insurance company records on a navigation form, where each record links a
 * company name with policy details, a customer account and a vehicle. FillViewTable builds
 * TblInsCompMst, a list of the records held in the current database, each numbered by name as
 * RecordNo; FilterInsCompMst turns nSearchId into the entity bound to bindingSource. The navigator
 * events (load, view, insert, save, delete) each change nSearchId or nRecordNo and then call one
 * or both of these. When the form is opened from a caller's combo, it starts an insert with the
 * caller's text and, after saving, refills that combo and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary.Models.InsCompMst;
using Liabrary.Models.Services;
using System.Threading.Tasks;


namespace Liabrary
{
    public partial class frmInsCompMst : frmNavigation
    {
        /// <summary>
        /// Caller controls from the non-default constructors; each of those constructors sets only
        /// one of them, and which one is set decides how load and save hand the new name back.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioMultiCombo MultiCombo;
        private ZalverioComboColumn gridcombo;
        /// <summary>
        /// Id of the record to show; FilterInsCompMst treats 0 as "pick the last row of
        /// TblInsCompMst" and any negative value as "bind a blank record".
        /// </summary>
        protected int nSearchId {get; set;}

        protected InsCompMstService InsCompmstService = new InsCompMstService();
        /// <summary>
        /// Browse list filled by FillViewTable, with InsCompId and RecordNo columns used for
        /// navigation and lookups.
        /// </summary>
        protected DataTable TblInsCompMst = new DataTable();
        /// <summary>
        /// Entity currently bound to bindingSource and written back by the save handler.
        /// </summary>
        protected InsCompMst InsCompmst = new InsCompMst();

        public frmInsCompMst()
        {
            // Both base-class flags are set before InitializeComponent, so they are already in
            // place when the designer wires the events.
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        public frmInsCompMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmInsCompMst(ZalverioMultiCombo MultiCOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MultiCOMBO;
        }
        public frmInsCompMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        private void CollByMst_Load(object sender, EventArgs e)
        {
            // When a caller combo was passed, its text (or, for a grid column, its Tag) is copied
            // in upper case into the name combo, and the Tab keystroke moves focus off it so that
            // the name's validation runs.
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboInsCompName.Text = (combo.Text).Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboInsCompName.Text = (MultiCombo.Text).Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboInsCompName.Text = (gridcombo.Tag).Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            // Runs on every load, with or without a caller combo.
            BaseClass.SetFormFromXML(this.Name, this);

        }
        private void FillViewTable()
        {
            // Reads the full rows from the common database but keeps only the ids that also exist
            // in the current database's InsCompMst, with the account and vehicle names joined from
            // the current database; RecordNo is 1..n in name order.
            string sSQL = " Select isnull(InsCompMst.InsCompName,'') InsCompName,isnull(InsCompMst.InsCompId,0) InsCompId, InsCompMst.Date StartDate,InsCompMst.EndDate EndDate, isnull(InsCompMst.Amount,0) Amount,isnull(InsCompMst.DeductionPer,0) DeductionPer, "
                        + " ROW_NUMBER() OVER (ORDER BY InsCompMst.InsCompName) RecordNo, isnull(InsCompMst.PolicyName,'') PolicyName,isnull(InsCompMst.PolicyNo,'') PolicyNo, "
                        + " isnull(AccMst.AccName,'') AccName,isnull(InsCompMst.MobNo,'') MobNo, "
                        + " isnull(VehicleMst.VehicleNumber,0) VehicleNumber,isnull(VehicleMst.VehicleName,0) VehicleName, isnull(InsCompMst.Remarks,'') Remarks "
                        + " From " + GlobalVars.gComDatabase + ".dbo.InsCompMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = InsCompMst.AccId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = InsCompMst.VehicleId "
                        + " where isnull(InsCompMst.InsCompId,0) In ( "
                        +" select isnull(InsCompId,0) from " + GlobalVars.gCurDatabase + ".dbo.InsCompMst)"
                        +" Order By isnull(InsCompMst.InsCompName,'')";
            BaseClass.FillTable(TblInsCompMst, sSQL);
            // After a refill, nSearchId points at the last row; with 3 rows, iSpIndex is 2 and the
            // third row's InsCompId is used, while an empty table gives 0.
            int iSpIndex = TblInsCompMst.Rows.Count-1;
            if(iSpIndex > -1)
            {
                nSearchId = TblInsCompMst.Rows[iSpIndex]["InsCompId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }
        protected async Task FilterInsCompMst()
        {
            // An id of 0 falls back to the last row, and nRecordNo is taken from that row too when
            // the column exists.
            if(nSearchId == 0)
            {
                int iSpIndex = TblInsCompMst.Rows.Count-1;
                if(iSpIndex > -1)
                {
                    nSearchId = TblInsCompMst.Rows[iSpIndex]["InsCompId"].ToInt32();
                    if(TblInsCompMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblInsCompMst.Rows[iSpIndex]["RecordNo"].ToInt32();
                    }
                }
            }
            if(this.nSearchId > 0)
            {
                // The row filter finds the RecordNo of the fetched id and is cleared straight
                // after, so later lookups see the whole table.
                InsCompmst = await InsCompmstService.Details(nSearchId);
                TblInsCompMst.DefaultView.RowFilter = "InsCompId = " + nSearchId;
                if(TblInsCompMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblInsCompMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblInsCompMst.DefaultView.RowFilter = null;
                cboInsCompName.Text = (InsCompmst?.InsCompName).Tostring().Trim();
            }
            // Covers a failed lookup and the -1 set by insert, so bindingSource always gets a
            // non-null entity.
            if (InsCompmst == null || nSearchId < 1) {
                InsCompmst = new InsCompMst();
            }
            // Position is reset before the new data source is attached, and the navigator is then
            // rebound to the same source.
            bindingSource.Position = -1;
            bindingSource.DataSource = InsCompmst;
            bindingNavigator.BindingSource = bindingSource;
        }
        private async void CollByMst_OnLoadNav(EventArgs e)
        {
            // The view table must be filled before FilterInsCompMst, which reads its last row when
            // nSearchId is 0.
            FillControlCenterArray();
            FillViewTable();
            await FilterInsCompMst();
            // Opened from a caller combo: an insert starts at once and the caller's text is put
            // into the new record as its name.
            if (combo != null)
            {
                RaiseInsert_Click();
                ((InsCompMst)bindingSource.Current).InsCompName = combo.Text;
                cboInsCompName.Text = combo.Text;
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((InsCompMst)bindingSource.Current).InsCompName = MultiCombo.Text;
                cboInsCompName.Text = MultiCombo.Text;
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((InsCompMst)bindingSource.Current).InsCompName = gridcombo.Tag.ToString();
            }
        }
        private void frmSalesManMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stamps the creating or modifying user id according to the add/edit mode.
            if (InsCompmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                InsCompmst.CrtBy = GlobalVars.gnUserID;
            }
            else if(InsCompmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                InsCompmst.MdfBy = GlobalVars.gnUserID;
            }
            // A non-zero id is edited; otherwise the record is created and nSearchId is read from
            // the entity's id afterwards.
            if(InsCompmst.InsCompId != 0)
            {
                InsCompmstService.Edit(InsCompmst);
            }
            else
            {
                InsCompmstService.Create(InsCompmst);
                nSearchId = InsCompmst.InsCompId.ToInt32();
            }

            // The list is refilled after saving so that SetRecordNo can find the saved id's
            // RecordNo.
            FillViewTable();
            SetRecordNo(TblInsCompMst, "InsCompId", InsCompmst.InsCompId.ToInt32());
            // For a caller combo, its items are refilled with the UnitOfWork FillCombo parameter
            // that matches its type, the saved id is selected or stored in its Tag, and the form
            // closes.
            if (combo != null)
            {
                UnitOfWork UnitOfWork = new UnitOfWork();
                UnitOfWork.FillCombo(combo, null, null, null, null);
                this.Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork UnitOfWork = new UnitOfWork();
                UnitOfWork.FillCombo(null, null, null, MultiCombo, null);
                MultiCombo.SelectedValue = ((InsCompMst)bindingSource.Current).InsCompId.ToInt32();
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork UnitOfWork = new UnitOfWork();
                UnitOfWork.FillCombo(null, gridcombo, null, null, null);
                gridcombo.Tag = ((InsCompMst)bindingSource.Current).InsCompId.ToInt32();
                this.Close();
            }
        }
        private void txtSalesManName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        private async void frmSalesManMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Nothing happens when the save or cancel button is in its checked state.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 makes FilterInsCompMst bind a blank InsCompMst.
            nSearchId = -1;
            await FilterInsCompMst();

            // A local table, separate from the TblInsCompMst field; it holds names in the common
            // database that are not yet in the current one, so the name combo offers only
            // companies still to be added.
            DataTable TblInsCompMst = new DataTable();
            string sSQL = "select isnull(InsCompMst.InsCompName,'') InsCompName, isnull(InsCompMst.InsCompId,0) InsCompId from " + GlobalVars.gComDatabase + ".dbo.InsCompMst "
                        + " where isnull(InsCompMst.InsCompId,0) not in ( select isnull(InsCompMst.InsCompId,0) From " 
                        + GlobalVars.gCurDatabase + ".dbo.InsCompMst)";
            BaseClass.FillTable(TblInsCompMst, sSQL);
            cboInsCompName.DataSource = TblInsCompMst;
            cboInsCompName.DisplayMember = "InsCompName";
            cboInsCompName.ValueMember = "InsCompName";
            // With no row selected, the name combo starts empty for typing or picking.
            cboInsCompName.SelectedIndex  = -1;

            cboInsCompName.Focus();
        }

        private async void frmSalesManMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The view button's Tag picks the move: MASTER-0 first, MASTER-1 previous, MASTER-2
            // next, MASTER-3 last, and any other non-empty tag reloads the current nRecordNo.
            string sName = (bindingNavigator.Items["btnView"].Tag).Tostring().Trim();
            if (sender == null || sName != "")
            {
                // When ParamCombo is set, its third item is used as the id instead of any move.
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (sName.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblInsCompMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblInsCompMst.DefaultView[0]["InsCompId"].ToInt32();
                    }
                    TblInsCompMst.DefaultView.RowFilter = null;
                }
                else if (sName.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo--;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblInsCompMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblInsCompMst.DefaultView[0]["InsCompId"].ToInt32();
                    }
                    TblInsCompMst.DefaultView.RowFilter = null;
                }
                else if (sName.Trim().ToUpper() == "MASTER-2")
                {
                    // Next is capped at the row count; at record 5 of 5 it stays on 5.
                    nRecordNo++;
                    if (nRecordNo > TblInsCompMst.Rows.Count)
                    {
                        nRecordNo = TblInsCompMst.Rows.Count;
                    }
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblInsCompMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblInsCompMst.DefaultView[0]["InsCompId"].ToInt32();
                    }
                    TblInsCompMst.DefaultView.RowFilter = null;
                }
                else if (sName.Trim().ToUpper() == "MASTER-3")
                {
                    // Last record is RecordNo equal to the number of rows, since RecordNo runs
                    // from 1 to n.
                    nRecordNo = TblInsCompMst.Rows.Count;
                    if (nRecordNo > TblInsCompMst.Rows.Count)
                    {
                        nRecordNo = TblInsCompMst.Rows.Count;
                    }
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblInsCompMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblInsCompMst.DefaultView[0]["InsCompId"].ToInt32();
                    }
                    TblInsCompMst.DefaultView.RowFilter = null;
                }
                else
                {
                    TblInsCompMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblInsCompMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblInsCompMst.DefaultView[0]["InsCompId"].ToInt32();
                    }
                }
            }
            else
            {
                // With a sender and no tag, a selection list over TblInsCompMst is shown and the
                // first chosen row gives the id and RecordNo.
                string sProcessName = "";
                string sFormName = this.Name;
                string sListName = "";
                string sBtnName = ((ToolStripButton)sender).Name;
                var SelectionList = new frmSelectionList(sProcessName, sFormName, sListName, sBtnName, null, '\0' , new System.Drawing.Point(0, 0), null , TblInsCompMst , null , "", null, true);
                SelectionList.ShowDialog();
                if (SelectionList.Result != null && SelectionList.Result.Count > 0)
                {
                    nSearchId = SelectionList.Result[0]["InsCompId"].ToInt32();
                    if (TblInsCompMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = SelectionList.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            // Every branch ends by binding the chosen id and moving focus to the Edit button.
            await FilterInsCompMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }
        private void cboVehicleName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Wired to the name combo's Validating event; it is skipped while save or cancel is
            // checked and in View mode.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                string TempName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (TempName != "")
                {
                    using (DataTable TblOrg = new DataTable() )
                    {
                        using (DataTable tblGBL = new DataTable() )
                    {
                        // Looks for another record with the same name in the current database,
                        // excluding the record being edited by its own id.
                        string sSql = "Select isnull(InsCompId,0) InsCompId From " + GlobalVars.gCurDatabase + ".dbo.InsCompMst Where isnull(InsCompName,'') = " + BaseClass.v2c(TempName.Trim(), "C") + " And isnull(InsCompId,0) <> " + ((InsCompMst)bindingSource.Current).InsCompId.ToInt32();
                        BaseClass.FillTable(TblOrg, sSql);

                        // On a match, leaving the field is cancelled and the text goes back to the
                        // bound name.
                        if (TblOrg.Rows.Count > 0)
                        {
                            MessageBox.Show("Type Name already exists", "Alert Message!");
                            e.Cancel = true;
                            cboInsCompName.Text = ((InsCompMst)bindingSource.Current).InsCompName.Tostring().ToUpper();
                            return;
                        }
                        // Only when adding: a match in the common database means the company
                        // exists for another firm.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            sSql = "Select isnull(InsCompId,0) InsCompId From " + GlobalVars.gComDatabase + ".dbo.InsCompMst Where isnull(InsCompName,'') = " + BaseClass.v2c(TempName, "C");
                            BaseClass.FillTable(tblGBL, sSql);
                            if (tblGBL.Rows.Count > 0)
                            {
                                // The save button is hidden before asking, and the user is asked
                                // whether to bring that record into this firm.
                                bindingNavigator.Items["btnSave"].Visible = false;
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this InsComp in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // On yes, the common-database id is copied into the current
                                    // database, the form returns to View mode with focus on
                                    // Cancel, and the browse list is refilled to include it.
                                    nSearchId = tblGBL.Rows[0]["InsCompId"].ToInt32();

                                    if (bindingSource.Current != null)
                                    {
                                        cboInsCompName.Text = (((InsCompMst)bindingSource.Current).InsCompName).Tostring().Trim();
                                    }

                                    // Fill result in current database.
                                    BaseClass.UpdateInCurrent("InsCompMst", "InsCompId", nSearchId);
                                    nAddEditMode = (int)AddEditMode.View;
                                    bindingNavigator.Focus();
                                    bindingNavigator.Items["btnCancel"].Select();
                                    FillViewTable();
                                }
                            }
                        }
                        ((InsCompMst)bindingSource.Current).InsCompName = cboInsCompName.Text.Trim();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Enter writes the parsed amount straight into the bound entity outside View mode.
        /// </summary>
        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (bindingSource.Current != null && nAddEditMode != (int)AddEditMode.View)
                {
                    ((InsCompMst)bindingSource.Current).Amount = (txtAmount.Text).ToDouble();
                }
            }
        }
        private void cboInsCompName_Validated(object sender, EventArgs e)
        {
            // Only copies the name when the combo still has focus, which leaves name changes made
            // by code out of this copy.
            if (cboInsCompName.Focused && bindingSource.Current != null)
            {
                ((InsCompMst)bindingSource.Current).InsCompName = (cboInsCompName.Text).Tostring().Trim();
            }
        }
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }
        private async void FrmInsCompMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Deletes the bound record's id off the UI thread, then refills the browse list after
            // the await.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() => { InsCompmstService.Delete(InsCompmst.InsCompId.ToInt32()); }); 
            FillViewTable();
        }
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            ZalverioMultiCombo cboVehicleNumber = (ZalverioMultiCombo)sender;
            // Only a user selection fills the read-only vehicle name box, from the VehicleName
            // column of the combo's query row.
            if (cboVehicleNumber.Focused)
            {
                DataRowView dr = cboVehicleNumber.SelectedItem as DataRowView;
                if (dr != null)
                {
                    TextVehicleName.Text = dr["VehicleName"].Tostring().Trim();
                }
            }
        }
    }
}
