/*
 * Edits account group master records in a form that shows one group at a time. The navigation base
 * raises load, view, insert, save and delete events, and each handler here talks to the group
 * service or runs SQL. TblAcGrpMst lists the groups of the common database that also exist in the
 * current database, numbered by name, and nSearchId and nRecordNo say which of them is shown.
 * FilterAcGrpMst turns nSearchId into the bound record. If one of the combo constructors opened
 * the form, it starts on a new record carrying the combo's text, then refills that combo and
 * closes after a save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary.Models.Services;
using Liabrary.Models.AcGrpMst;


namespace Liabrary
{
    public partial class frmAcGrpMst : frmNavigation
    {
        /// <summary>
        /// Set only by the matching constructor, so at most one of these three caller fields is
        /// non-null; load and save check each one to decide whether to prefill, refill and close.
        /// </summary>
        ZalverioCombo combo;
        ZalverioComboColumn gridcombo;
        ZalverioMultiCombo Multicombo;
        /// <summary>
        /// Id of the group to show. FilterAcGrpMst reads 0 as "pick the last row of TblAcGrpMst"
        /// and any value below 1 after that as "bind a blank record"; insert sets it to -1 for that
        /// reason.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Loads, creates, edits and deletes single group records; the handlers below call it.
        /// </summary>
        protected AcGrpMstService AcGrpmstService = new AcGrpMstService();
        /// <summary>
        /// Navigation list with columns AcGrpName, AcGrpId and RecordNo; RecordNo is the 1-based
        /// position by name, which the first, previous, next and last buttons step through.
        /// </summary>
        protected DataTable TblAcGrpMst = new DataTable();
        /// <summary>
        /// Record bound to bindingSource; save and delete act on this object.
        /// </summary>
        protected Models.AcGrpMst.AcGrpMst AcGrpmst = new Models.AcGrpMst.AcGrpMst();
        public frmAcGrpMst()
        {
            // Every constructor sets the same base flags before InitializeComponent, so the
            // designer-created controls see them.
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        public frmAcGrpMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmAcGrpMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            Multicombo = MULTICOMBO;
        }
        public frmAcGrpMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        /// <summary>
        /// Order matters: the view table must be filled before FilterAcGrpMst, because with
        /// nSearchId still 0 it takes the last row of that table. When a combo opened the form, an
        /// insert is raised after that and the new record gets the combo's text as its name.
        /// </summary>
        private async void frmAcGrpMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterAcGrpMst();

            if (combo != null)
            {
                RaiseInsert_Click();
                ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpName = combo.Text;
                cboAcGrpName.Focus();
            }
            if (Multicombo != null)
            {
                RaiseInsert_Click();
                ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpName = Multicombo.Text;
                cboAcGrpName.Focus();
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpName = gridcombo.Tag.ToString();
                cboAcGrpName.Focus();
            }
        }
        /// <summary>
        /// Puts the caller's text, trimmed and upper-cased, into the name box, then sends a Tab so
        /// focus moves off it, before the saved layout is applied to the form.
        /// </summary>
        private void frmAcGrpMst_Load(object sender, EventArgs e)
        {
            FillControlCenterArray();
            if (gridcombo != null || combo != null || Multicombo != null)
            {
                if (combo != null)
                {
                    cboAcGrpName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (Multicombo != null)
                {
                    cboAcGrpName.Text = Multicombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboAcGrpName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);

        }
        /// <summary>
        /// Only groups whose id is also in the current database are listed, each with a RecordNo
        /// from ROW_NUMBER over the name. nSearchId is set to the id of the last row, or to 0 when
        /// the list is empty, so callers that refill the list also move the selection.
        /// </summary>
        private void FillViewTable()
        {
            string strsql;
            strsql = "Select isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                        "isnull(AcGrpMst.AcGrpId,0) AcGrpId, " +
                        "ROW_NUMBER() OVER (ORDER BY AcGrpMst.AcGrpName) RecordNo " +
                        "From " + GlobalVars.gComDatabase + ".dbo.AcGrpMst " +
                        " where isnull(AcGrpMst.AcGrpId,0) In ( " +
                        "select isnull(AcGrpId,0) from " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst) Order By isnull(AcGrpMst.AcGrpName,'')";

            BaseClass.FillTable(TblAcGrpMst, strsql);
            int nRecordCount;
            nRecordCount = TblAcGrpMst.Rows.Count - 1;
            if (nRecordCount > -1)
            {
                nSearchId = TblAcGrpMst.Rows[nRecordCount]["AcGrpId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }
        /// <summary>
        /// Binds the record for nSearchId. For example, with three listed groups and nSearchId 0,
        /// it takes the third row's AcGrpId and RecordNo 3, loads that group's details and shows
        /// its name. A negative nSearchId skips the lookup and binds a new blank record.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterAcGrpMst()
        {

            if (nSearchId == 0)
            {
                int rCount = TblAcGrpMst.Rows.Count - 1;
                if (rCount > -1)
                {
                    nSearchId = TblAcGrpMst.Rows[rCount]["AcGrpId"].ToInt32();
                    if (TblAcGrpMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblAcGrpMst.Rows[rCount]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                AcGrpmst = await AcGrpmstService.Details(nSearchId);
                // The row filter is used only to find the RecordNo of the chosen id; it is cleared
                // at once so later filters and row counts see the full table.
                TblAcGrpMst.DefaultView.RowFilter = "AcGrpId = " + nSearchId.ToString();
                if (TblAcGrpMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblAcGrpMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblAcGrpMst.DefaultView.RowFilter = null;
                cboAcGrpName.Text = (AcGrpmst?.AcGrpName).Tostring().Trim();
            }

            // A failed lookup can return null, so a blank record is bound in place of null.
            if (AcGrpmst == null || nSearchId < 1)
            {
                AcGrpmst = new Models.AcGrpMst.AcGrpMst();
            }

            // The position is reset before the data source is swapped, and the navigator is
            // rebound to the same source so its buttons act on the new record.
            this.bindingSource.Position = -1;
            this.bindingSource.DataSource = AcGrpmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
        }
        /// <summary>
        /// Stamps the current user as creator in Add mode or as modifier in Edit mode. It then
        /// edits when the record already has an id and creates otherwise, reading the id back from
        /// the object after Create.
        /// </summary>
        private void frmAcGrpMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (AcGrpmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                AcGrpmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (AcGrpmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                AcGrpmst.MdfBy = GlobalVars.gnUserID;
            }

            if (AcGrpmst.AcGrpId != 0)
            {
                AcGrpmstService.Edit(AcGrpmst);
            }
            else
            {
                AcGrpmstService.Create(AcGrpmst);
                nSearchId = Extension.ToInt32(AcGrpmst.AcGrpId);
            }
            // The list is refilled so a new group gets its RecordNo, and SetRecordNo then points
            // the navigation at the saved id.
            FillViewTable();
            SetRecordNo(TblAcGrpMst, "AcGrpId", AcGrpmst.AcGrpId.ToInt32());

            // When a combo opened the form, that combo is refilled so it holds the new group, and
            // the form closes; the multi-combo also selects the saved id.
            if (combo != null)
            {
                var uow = new UnitOfWork();
                uow.FillCombo(combo);
                Close();
            }
            if (Multicombo != null)
            {
                var uow = new UnitOfWork();
                uow.FillCombo(null, null, null, Multicombo);
                Multicombo.SelectedValue = ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpId.ToInt32();
                Close();
            }
            if (gridcombo != null)
            {
                var uow = new UnitOfWork();
                uow.FillCombo(null, gridcombo);
                Close();
            }
        }

        /// <summary>
        /// Left empty, but the designer wires this handler to the e-mail box, so removing it means
        /// removing that wiring too.
        /// </summary>
        private void txteMail_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void frmAcGrpMst_CancelBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Does nothing while the Save or Cancel button is checked. Otherwise it binds a blank
        /// record with nSearchId -1 and fills the name combo with the groups that exist in the
        /// common database but not yet in the current one, so the user can type a new name or pick
        /// an existing group. SelectedIndex -1 leaves the box empty.
        /// </summary>
        private async void frmAcGrpMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterAcGrpMst();
            DataTable TblList = new DataTable();
            string strSQL;
            strSQL = "select isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                    "from " + GlobalVars.gComDatabase + ".dbo.AcGrpMst " +
                    "where isnull(AcGrpMst.AcGrpId,0) not in ( " +
                    "select isnull(AcGrpMst.AcGrpId,0) " +
                    "From  " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst)";

            BaseClass.FillTable(TblList, strSQL);
            this.cboAcGrpName.DataSource = TblList;
            this.cboAcGrpName.DisplayMember = "AcGrpName";
            this.cboAcGrpName.ValueMember = "AcGrpName";
            cboAcGrpName.SelectedIndex = -1;
            this.cboAcGrpName.Focus();
        }
        /// <summary>
        /// Enter on the black-list combo moves focus to the Save button.
        /// </summary>
        private void cboBlackList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.bindingNavigator.Focus();
                ((ToolStripItem)this.bindingNavigator.Items["btnSave"]).Select();
            }
        }
        /// <summary>
        /// With a non-empty button tag, or a null sender, it navigates by button. ParamCombo, when
        /// set, gives the id in its third item; MASTER-0 to MASTER-3 mean first, previous, next and
        /// last by RecordNo. With an empty tag it opens a selection list over TblAcGrpMst, and the
        /// row picked there gives both ids.
        /// </summary>
        private async void frmAcGrpMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string tagValue = ((ToolStripButton)this.bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || tagValue != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }

                else if (tagValue.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAcGrpMst.DefaultView[0]["AcGrpId"].ToInt32();
                    }
                    TblAcGrpMst.DefaultView.RowFilter = null;
                }
                else if (tagValue.Trim().ToUpper() == "MASTER-1")
                {
                    --nRecordNo;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAcGrpMst.DefaultView[0]["AcGrpId"].ToInt32();
                    }
                    TblAcGrpMst.DefaultView.RowFilter = null;
                }
                else if (tagValue.Trim().ToUpper() == "MASTER-2")
                {
                    // Next never goes past the end: with 5 rows and nRecordNo 5, it becomes 6 and
                    // is set back to 5, so the last group stays shown.
                    ++nRecordNo;
                    if (nRecordNo > TblAcGrpMst.Rows.Count)
                    {
                        nRecordNo = TblAcGrpMst.Rows.Count;
                    }
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAcGrpMst.DefaultView[0]["AcGrpId"].ToInt32();
                    }
                    TblAcGrpMst.DefaultView.RowFilter = null;
                }
                else if (tagValue.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblAcGrpMst.Rows.Count;
                    if (nRecordNo > TblAcGrpMst.Rows.Count)
                    {
                        nRecordNo = TblAcGrpMst.Rows.Count;
                    }
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAcGrpMst.DefaultView[0]["AcGrpId"].ToInt32();
                    }
                    TblAcGrpMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other tag reloads the group at the current RecordNo.
                    TblAcGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAcGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAcGrpMst.DefaultView[0]["AcGrpId"].ToInt32();
                    }
                }
            }
            else
            {
                string filterExpr = "";
                string formName = this.Name;
                string nameList = "";
                string wherepara = ((ToolStripButton)sender).Name;
                int textLength = 0;
                DataTable FormGridHD = TblAcGrpMst;
                frmSelectionList SelectionList;
                SelectionList = new frmSelectionList(filterExpr, formName, nameList, wherepara, null, (char)textLength, default(Point), null, FormGridHD, null, "", null, true);
                SelectionList.ShowDialog();

                if (SelectionList.Result != null)
                {
                    if (SelectionList.Result.Count > 0)
                    {
                        nSearchId = SelectionList.Result[0]["AcGrpId"].ToInt32();
                        if (TblAcGrpMst.Columns["RecordNo"] != null)
                        {
                            nRecordNo = SelectionList.Result[0]["RecordNo"].ToInt32();
                        }
                    }
                }
            }
            // Each branch only sets nSearchId and nRecordNo; the record is loaded and bound here,
            // and focus moves to Edit.
            await FilterAcGrpMst();
            this.bindingNavigator.Focus();
            ((ToolStripItem)this.bindingNavigator.Items["btnEdit"]).Select();
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked. Outside View mode it rejects a blank name and
        /// any name already used by another id in the current database, putting the bound name
        /// back. Names are compared trimmed and in upper case.
        /// </summary>
        private void cboAcGrpName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                string strAcGrpName = cboAcGrpName.Text.Trim().ToUpper();
                if (strAcGrpName != "")
                {
                    using (DataTable rstAcGrp = new DataTable())
                    {
                        using (DataTable rstMarg = new DataTable())
                        {
                            string strSQL;
                            strSQL = "Select isnull(AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase +
                                ".dbo.AcGrpMst Where isnull(AcGrpName,'') = " + BaseClass.v2c(strAcGrpName.Trim(), "C") +
                                " And isnull(AcGrpId,0) <> " + ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpId.ToInt32().ToString();

                            BaseClass.FillTable(rstAcGrp, strSQL);
                            if (rstAcGrp.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;
                                cboAcGrpName.Text = ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpName.Tostring().ToUpper();
                                return;
                            }
                            else
                            {
                                // Only on insert, a name found in the common database offers to
                                // add that group to the current firm. Save is hidden first, so the
                                // user can't save a duplicate while the question is open.
                                if (nAddEditMode == (int)AddEditMode.Add)
                                {
                                    strSQL = "Select isnull(AcGrpId,0) AcGrpId From " + GlobalVars.gComDatabase +
                                    ".dbo.AcGrpMst Where isnull(AcGrpName,'') = " + BaseClass.v2c(strAcGrpName, "C");

                                    BaseClass.FillTable(rstMarg, strSQL);
                                    if (rstMarg.Rows.Count > 0)
                                    {
                                        ((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Visible = false;
                                        if (MessageBox.Show(this, "This Account Group found in other firm\n Want to Add this AcGrp in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            nSearchId = rstMarg.Rows[0]["AcGrpId"].ToInt32();
                                            if (bindingSource.Current != null)
                                            {
                                                cboAcGrpName.Text = ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpName.Tostring().Trim();
                                            }
                                            // Yes links the existing group into the current
                                            // database by its id, switches to View mode, puts
                                            // focus on Cancel and refills the list; No keeps focus
                                            // in the box.
                                            BaseClass.UpdateInCurrent("AcGrpMst", "AcGrpId", nSearchId);
                                            nAddEditMode = (int)AddEditMode.View;
                                            this.bindingNavigator.Focus();
                                            ((ToolStripItem)this.bindingNavigator.Items["btnCancel"]).Select();
                                            FillViewTable();
                                        }
                                        else
                                        {
                                            e.Cancel = true;
                                            return;
                                        }
                                    }
                                }
                                ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpName = strAcGrpName;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Account Group cannot be blank", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Cancels the delete when any account in the common database still uses this group id, and
        /// names the first such account.
        /// </summary>
        private void frmAcGrpMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable rstAcc = new DataTable())
                {
                    string strSQL;
                    strSQL = "Select isnull(AccName,'') AccName from " + GlobalVars.gComDatabase + ".dbo.AccMst" +
                    " where isnull( AcGrpId,0) = " + ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpId.ToInt32().ToString();
                    BaseClass.FillTable(rstAcc, strSQL);
                    if (rstAcc.Rows.Count > 0)
                    {
                        MessageBox.Show("This Account Group found in " + rstAcc.Rows[0]["AccName"].Tostring(), "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs only while the city combo has focus. It reloads the state list from the current
        /// database and selects the previously chosen state again, if there was one.
        /// </summary>
        private void cboCityId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string strSQL = "";
            if (cboCityId.Focused)
            {
                int nStateId;
                nStateId = cboStateId.SelectedValue.ToInt32();
                DataTable TblList = new DataTable();
                strSQL = "select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId " +
                         "from " + GlobalVars.gCurDatabase + ".dbo.StateMst order by isnull(StateMst.StateName,'')";

                BaseClass.FillTable(TblList, strSQL);
                cboStateId.DataSource = TblList;
                cboStateId.DisplayMember = "StateName";
                cboStateId.ValueMember = "StateId";
                cboStateId.SelectedIndex = -1;

                if (nStateId > 0)
                {
                    cboStateId.SelectedValue = nStateId;
                }
            }
        }
        /// <summary>
        /// Copies the trimmed name into the bound record after validation succeeds; a blank name is
        /// never copied.
        /// </summary>
        private void cboAcGrpName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View && cboAcGrpName.Text.Tostring().Trim() != "")
            {
                ((Models.AcGrpMst.AcGrpMst)(bindingSource.Current)).AcGrpName = cboAcGrpName.Text.Tostring().Trim();
            }
        }
        /// <summary>
        /// Blocks saving while the name box is blank.
        /// </summary>
        private void frmAcGrpMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboAcGrpName.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("Group cannot be blank", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Deletes the bound record's id on a worker thread, then refills the view table, which
        /// also moves nSearchId to the new last row.
        /// </summary>
        private async void FrmAcGrpMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await System.Threading.Tasks.Task.Run(() =>
            {
                AcGrpmstService.Delete(AcGrpmst.AcGrpId.ToInt32());

            });
            FillViewTable();
        }
    }
}
