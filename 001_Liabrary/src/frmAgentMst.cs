/*
 * Keeps the list of agent accounts (AccMst rows with AccType 'Agent') for the current firm, on top
 * of the frmNavigation record browser. FillViewTable builds TblAccMst from agents in the common
 * database that also exist in the current database, numbered by name. FilterAccMst loads the
 * record named by nSearchId into bindingSource. The view, insert, save and delete handlers each
 * set nSearchId or nRecordNo and then reload through those two methods. When the form is opened
 * from a combo, it starts a new record named after the combo's text, and after saving it refills
 * that combo and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmAgentMst : frmNavigation
    {
        #region Methods.....

        /// <summary>
        /// AccId that FilterAccMst loads next. A value of 0 means "take the last row of TblAccMst",
        /// and a value below 1 (such as -1 from insert) binds an empty record. Navigation, the
        /// selection list, Save and the "add from other firm" prompt all set it.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Service that loads the bound record (Details) and writes it back (Create, Edit, Delete).
        /// </summary>
        protected Liabrary.Models.Services.AccMstService AccmstService = new Liabrary.Models.Services.AccMstService();
        /// <summary>
        /// Agent rows for browsing, in name order, with a 1-based RecordNo from ROW_NUMBER().
        /// Navigation buttons and the selection list map RecordNo to AccId through this table.
        /// </summary>
        protected DataTable TblAccMst = new DataTable();
        /// <summary>
        /// The record bound to bindingSource. FilterAccMst replaces it, and the save and delete
        /// handlers read it back.
        /// </summary>
        protected Liabrary.Models.AccMst.AccMst Accmst = new Liabrary.Models.AccMst.AccMst();

        #endregion

        /// <summary>
        /// Standalone opening. No caller combo is stored, so loading does not start an insert and
        /// saving does not close the form.
        /// </summary>
        public frmAgentMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Opened from a single combo. Its Text becomes the new agent's name, and the combo is
        /// refilled after save.
        /// </summary>
        public frmAgentMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        /// <summary>
        /// Opened from a multi-column combo. After save, the new AccId is written to its
        /// SelectedValue.
        /// </summary>
        public frmAgentMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            Multicombo = MULTICOMBO;
        }
        /// <summary>
        /// Opened from a grid combo column. Its Tag, not its Text, supplies the name, and after
        /// save the new AccId is stored back in Tag.
        /// </summary>
        public frmAgentMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }


        /// <summary>
        /// Runs the load steps in order. FillViewTable sets nSearchId to the last agent, so
        /// FilterAccMst shows that agent first. Only one of the three caller fields can be
        /// non-null, because each one is set only by its own constructor.
        /// </summary>
        private async void frmAgentMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterAccMst();
            if (combo != null)
            {
                // A new record is started before the name is written, so the caller's text lands
                // on the fresh bound record and not on the agent that was just loaded.
                RaiseInsert_Click();
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = combo.Text;
                cboAccName.Text = combo.Text;
                cboAccName.Focus();
            }
            if (Multicombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName =Multicombo.Text;
                cboAccName.Text = Multicombo.Text;
                cboAccName.Focus();
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = gridcombo.Tag.ToString();
            }
            
        }

        /// <summary>
        /// When opened from a caller, puts the caller's text in the name box, trimmed and
        /// upper-cased, then queues a Tab key.
        /// </summary>
        private void frmAgentMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null ||Multicombo!=null)
            {
                if (combo != null)
                {
                    cboAccName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (Multicombo != null)
                {
                    cboAccName.Text = Multicombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboAccName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                // The queued Tab moves focus on from the focused control, so the name box's
                // Validating and Validated handlers can run on the prefilled name.
                SendKeys.Send("{Tab}");
            }
            // Clears the three location combos so no city, area or state shows as selected until a
            // record sets them. Saved layout for this form name is then applied.
            cboCityId.SelectedIndex = cboAreaId.SelectedIndex = cboStateId.SelectedIndex = -1;
            BaseClass.SetFormFromXML(this.Name, this);
        }

        #region All Methods
        /// <summary>
        /// Fills TblAccMst and points nSearchId at its last row. This overwrites whatever nSearchId
        /// held before, and sets it to 0 when there are no agents.
        /// </summary>
        private void FillViewTable()
        {
            // Each isnull keeps DBNull out of the grid columns. The IN subquery restricts the list
            // to common-database agents already present in the current firm, and state and city
            // names come from the current database.
            string sql = " Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccType,'') AccType, "
                       + " isnull(AccMst.BlockNo,'') Address, isnull(AccMst.Street,'') Street, "
                       + " isnull(AccMst.LandMark,'') LandMark, isnull(StateMst.StateName,'') StateName, isnull(CityMst.CityName,'') CityName, "
                       + " isnull(AccMst.PhoneNo,'') PhoneNo, isnull(AccMst.MobNo, '') Mobile, "
                       + " isnull(AccMst.Pan,'') PAN, isnull(AccMst.NewGstNo,'') NewGstNo, "
                       + " isnull(AccMst.AccId,0) AccId,ROW_NUMBER() OVER (ORDER BY AccMst.AccName) RecordNo "
                       + " From " + GlobalVars.gComDatabase + ".dbo.AccMst "
                       + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
                       + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                       + " Where isnull(AccMst.AccType,'') = 'Agent' And isnull(AccMst.AccId,0) In ( select isnull(AccId,0) from " + GlobalVars.gCurDatabase + ".dbo.AccMst)"
                       + " Order By isnull(AccMst.AccName,'') ";
            BaseClass.FillTable(TblAccMst, sql);

            int nLastRow = TblAccMst.Rows.Count - 1;
            if (nLastRow > -1)
            {
                nSearchId = TblAccMst.Rows[nLastRow]["AccId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Loads and binds the record for nSearchId. With 0 it first falls back to the last row and
        /// that row's RecordNo. With -1 it skips both lookups and binds a new empty AccMst.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterAccMst()
        {
            if (nSearchId == 0)
            {
                int nLastRow = TblAccMst.Rows.Count - 1;
                if (nLastRow > -1)
                {
                    nSearchId = TblAccMst.Rows[nLastRow]["AccId"].ToInt32();
                    if (TblAccMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblAccMst.Rows[nLastRow]["RecordNo"].ToInt32();
                    }
                }
               
            }

            if (nSearchId > 0)
            {
                Accmst = await AccmstService.Details(nSearchId);
                // The filter is used only to read this AccId's RecordNo, and it is cleared right
                // after, because the same DefaultView is filtered again by the navigation code.
                TblAccMst.DefaultView.RowFilter = "AccId = " + nSearchId;
                if (TblAccMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblAccMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblAccMst.DefaultView.RowFilter = null;
                cboAccName.Text = (Accmst?.AccName).Tostring().Trim();
            }
            // Also covers Details returning null, so bindingSource always receives an object.
            if (Accmst == null || nSearchId < 1) Accmst = new Liabrary.Models.AccMst.AccMst();
            bindingSource.Position = -1;
            bindingSource.DataSource = Accmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        #endregion Methods...................

        #region Navigational Events...........

        /// <summary>
        /// Skipped when the Save or Cancel button is checked, the same guard the other handlers
        /// use. Otherwise it binds a blank record and offers a name list to choose from.
        /// </summary>
        private async void frmAgentMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // A negative id makes FilterAccMst bind a new empty record.
            nSearchId = -1;
            await FilterAccMst();

            DataTable Tbl = new DataTable();
            // Lists agents known in the common database but not yet in this firm. DisplayMember
            // and ValueMember are both AccName, so the selected value is the name itself.
            string sql = "select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId from "
                       + GlobalVars.gComDatabase + ".dbo.AccMst "
                       + " where isnull(AccMst.AccId,0) not in ( select isnull(AccMst.AccId,0) From "
                       + GlobalVars.gCurDatabase + ".dbo.AccMst) And isnull(AccType,'') = 'Agent'";
            BaseClass.FillTable(Tbl, sql);
            cboAccName.DataSource = Tbl;
            cboAccName.DisplayMember = "AccName";
            cboAccName.ValueMember = "AccName";
            cboAccName.SelectedIndex = -1;
            cboAccName.Focus();
        }

        /// <summary>
        /// Stamps the bound record in Add or Edit mode. The schedule id comes from the ScheduleMst
        /// row with that SubSchedule, and the AccType is set to 'Agent'.
        /// </summary>
        private void frmAgentMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
            {
                string sql = "Select isnull(ScheduleMst.ScheduleId,0) ScheduleId from "
                           + GlobalVars.gComDatabase + ".dbo.ScheduleMst where SubSchedule = 'SUNDRY CREDITORS FOR OTHERS'";
                var nScheduleId = BaseClass.ExecScalar(sql).ToInt32();
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).ScheduleId = nScheduleId;

                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccType = "Agent";
            }
        }

        /// <summary>
        /// Sets CrtBy on add or MdfBy on edit, then decides between Edit and Create by whether
        /// AccId is non-zero. It then refreshes the list, relocates the saved record, and, when
        /// opened from a caller, refills that caller and closes.
        /// </summary>
        private void frmAgentMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Accmst != null && nAddEditMode == (int)AddEditMode.Add)
                Accmst.CrtBy = GlobalVars.gnUserID;
            else if (Accmst != null && nAddEditMode == (int)AddEditMode.Edit)
                Accmst.MdfBy = GlobalVars.gnUserID;

            if (Accmst.AccId != 0)
            {
                AccmstService.Edit(Accmst);
            }
            else
            {
                AccmstService.Create(Accmst);
                // The id is read back from the record after Create.
                nSearchId = Accmst.AccId.ToInt32();
            }
            // FillViewTable resets nSearchId to the last row, so the saved record is located by
            // passing its AccId directly to SetRecordNo.
            FillViewTable();
            SetRecordNo(TblAccMst, "AccId", Accmst.AccId.ToInt32());
            if(combo!=null)
            {
                UnitOfWork unit = new UnitOfWork();
                unit.FillCombo(combo, null, null, null, null);
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork unit = new UnitOfWork();
                unit.FillCombo(null, gridcombo, null, null, null);
                // After the grid combo is refilled, its Tag carries the saved agent's AccId back
                // to the caller.
                gridcombo.Tag = ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32();
                this.Close();
            }
            if (Multicombo != null)
            {
                UnitOfWork unit = new UnitOfWork();
                unit.FillCombo(null, null, null, Multicombo, null);
                // The combo is refilled first, so the new agent is in its list when SelectedValue
                // is set.
                Multicombo.SelectedValue=((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32();
                this.Close();
            }
        }

        private void txtMobNo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion Navigational Events........

        private void frmAgentMst_CancelBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in this field moves focus to the navigator's Save button.
        /// </summary>
        private void txtCommPer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Picks the next nSearchId and then reloads through FilterAccMst. If sender is null or
        /// btnView's Tag is non-empty, the Tag chooses a move. Otherwise a selection list over
        /// TblAccMst lets the user pick a row.
        /// </summary>
        private async void frmAgentMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var FunctionName = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || FunctionName != "")
            {
                // A parameter combo, when present, takes priority, and its third item is used as
                // the AccId.
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (FunctionName.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                    TblAccMst.DefaultView.RowFilter = null;
                }
                else if (FunctionName.Trim().ToUpper() == "MASTER-1")
                {
                    // Moves back one. From nRecordNo 1 this gives 0, which is not below 0 and
                    // matches no row, so nSearchId is unchanged and the same agent reloads.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                    TblAccMst.DefaultView.RowFilter = null;
                }
                else if (FunctionName.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo = nRecordNo + 1;
                    // Moves forward, clamped to the row count. With 5 rows and nRecordNo 5, it
                    // becomes 6, then 5, so the view stays on the last agent.
                    if (nRecordNo > TblAccMst.Rows.Count)
                    {
                        nRecordNo = TblAccMst.Rows.Count;
                    }
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                    TblAccMst.DefaultView.RowFilter = null;
                }
                else if (FunctionName.Trim().ToUpper() == "MASTER-3")
                {
                    // Moves to the last row, whose RecordNo equals the row count because
                    // ROW_NUMBER numbers every row.
                    nRecordNo = TblAccMst.Rows.Count;
                    if (nRecordNo > TblAccMst.Rows.Count)
                    {
                        nRecordNo = TblAccMst.Rows.Count;
                    }
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                    TblAccMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other Tag re-reads the agent at the current nRecordNo.
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                }
            }
            else
            {
                // The selection list is built over TblAccMst, and the chosen row's AccId and
                // RecordNo are read by column name.
                frmSelectionList frmselectionList = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblAccMst, null, "", null, true);
                frmselectionList.ShowDialog();
                if (frmselectionList.Result != null && frmselectionList.Result.Count > 0)
                {
                    nSearchId = frmselectionList.Result[0]["AccId"].ToInt32();
                    if (TblAccMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = frmselectionList.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            await FilterAccMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Checks the typed name outside View mode. A blank name is rejected. A name already used
        /// by another account in this firm is rejected. In Add mode, a name matching an agent of
        /// another firm offers to bring that agent into this firm.
        /// </summary>
        private void cboAccName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (nAddEditMode != (int)AddEditMode.View)
            {
                string stringValue = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (stringValue != "")
                {
                    // These local tables hide the form's TblAccMst field, so this check does not
                    // touch the browse list.
                    using (DataTable TblAccMst = new DataTable()) using (DataTable TblAccMst2 = new DataTable())
                        {
                            // Excludes the bound record's own AccId (0 for a new record), so
                            // saving an edit without renaming does not match itself. For example,
                            // editing AccId 12 named "RAM" is refused only if another AccId also
                            // has "RAM".
                            string sql = "Select isnull(AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst"
                                         + " Where isnull(AccName,'') = " + BaseClass.v2c(stringValue.Trim(), "C") + " And isnull(AccId,0) <> "
                                         + ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32();
                            BaseClass.FillTable(TblAccMst, sql);
                            if (TblAccMst.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;
                                // The name box is reset to the bound record's stored name and
                                // focus is kept by e.Cancel.
                                cboAccName.Text = ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName.Tostring().ToUpper();
                                return;
                            }
                            else if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                sql = "Select isnull(AccId,0) AccId From " + GlobalVars.gComDatabase + ".dbo.AccMst"
                                         + " Where isnull(AccName,'') = " + BaseClass.v2c(stringValue, "C") + " And isnull(AccType,'') = 'Agent'";
                                BaseClass.FillTable(TblAccMst2, sql);
                                if (TblAccMst2.Rows.Count > 0)
                                {
                                    ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                    // Save is hidden before the question is asked, whichever
                                    // answer is given.
                                    if (MessageBox.Show(this, "This Agent found in other firm\n Want to Add this Agent in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // On Yes, the other firm's agent is brought into this firm
                                        // with UpdateInCurrent. The form then switches to View,
                                        // moves focus to Cancel and refreshes the list.
                                        nSearchId = TblAccMst2.Rows[0]["AccId"].ToInt32();
                                        if(bindingSource.Current!=null)
                                        cboAccName.Text = ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName.Tostring().Trim(); 
                                        BaseClass.UpdateInCurrent("AccMst", "AccId",nSearchId);
                                        nAddEditMode = (int)AddEditMode.View;
                                        bindingNavigator.Focus();
                                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                        FillViewTable();
                                    }
                                    else
                                    {
                                        // On No, focus stays in the name box until a different
                                        // name is typed.
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }
                            
                            
                            ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = stringValue;

                        }
                }
                else
                {
                    MessageBox.Show("Agent name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Refuses deletion while any common-database account has this agent's AccId as its
        /// AgentId, and names the first such account in the message.
        /// </summary>
        private void frmAgentMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable TblAccMst = new DataTable())
                {
                    string sql = "Select isnull(AccName,'') AccName from " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull( AgentId,0) = "
                               + ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32();
                    BaseClass.FillTable(TblAccMst, sql);
                    if (TblAccMst.Rows.Count > 0)
                    {
                        MessageBox.Show("This Agent found in " + TblAccMst.Rows[0]["AccName"].Tostring() + "\nDeletion Not Possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
                        
        }

        /// <summary>
        /// Runs only when the city combo itself has focus. It rebuilds the state list and then
        /// makes the state match the chosen city.
        /// </summary>
        private void cboCityId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            string sql = "";
            if (cboCityId.Focused)
            {
                // The state selection is read before DataSource is replaced, because rebinding
                // with SelectedIndex -1 clears it. It is restored afterwards when it was above 0.
                var newStateId = cboStateId.SelectedValue.ToInt32();
                DataTable TblServ = new DataTable();
                sql = "select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId,isnull(StateMst.CountryId,0) CountryId from " + GlobalVars.gCurDatabase;
                sql = sql + ".dbo.StateMst";
                sql = sql + " order by isnull(StateMst.StateName,'')";
                BaseClass.FillTable(TblServ, sql);
                cboStateId.DataSource = TblServ;
                cboStateId.DisplayMember = "StateName";
                cboStateId.ValueMember = "StateId";
                cboStateId.SelectedIndex = -1;
                if (newStateId > 0)
                {
                    cboStateId.SelectedValue = newStateId;
                }
                var dr = (System.Data.DataRowView)cboCityId.SelectedItem;
                // If the city row has StateId 7 while the state combo shows 3, both the combo and
                // the bound record's StateId are set to 7. A StateId of 0 on the city changes
                // nothing.
                if (dr != null && cboStateId.SelectedValue.ToInt32() != dr["StateId"].ToInt32() && dr["StateId"].ToInt32() > 0)
                {
                    cboStateId.SelectedValue = dr["StateId"].ToInt32();
                    ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).StateId = dr["StateId"].ToInt32();
                }
            }
        }

        /// <summary>
        /// Runs after Validating has accepted the name, and copies the trimmed text to the bound
        /// record unless it is blank.
        /// </summary>
        private void cboAccName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                if (cboAccName.Text.Tostring().Trim() != "")
                    ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = cboAccName.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// Deletes the record on a worker thread. Once the await completes, the list is refreshed
        /// on the form's thread.
        /// </summary>
        private async void FrmAgentMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await System.Threading.Tasks.Task.Run(() => AccmstService.Delete(Accmst.AccId.ToInt32()));
            FillViewTable();
        }

        #region Dispose / InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, and wires the frmNavigation events (Insert, Save,
        /// Delete, Cancel, View, OnLoadNav) to this form's handlers. The bindingSource is kept
        /// between BeginInit and EndInit while this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbleMail = new ZalverioLabel(this.components);
            this.txteMail = new ZalverioTextBox(this.components);
            this.lblMobile = new ZalverioLabel(this.components);
            this.txtMobNo = new ZalverioTextBox(this.components);
            this.txtPhoneNo = new ZalverioTextBox(this.components);
            this.lblPhone = new ZalverioLabel(this.components);
            this.lblState = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.txtLandMark = new ZalverioLabel(this.components);
            this.zalverioTextBox1 = new ZalverioTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtStreet = new ZalverioTextBox(this.components);
            this.lblBlockNo = new ZalverioLabel(this.components);
            this.txtBlockNo = new ZalverioTextBox(this.components);
            this.lblArea = new ZalverioLabel(this.components);
            this.lblName = new ZalverioLabel(this.components);
            this.txtFullName = new ZalverioTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtPAN = new ZalverioTextBox(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel20 = new ZalverioLabel(this.components);
            this.txtCommPer = new ZalverioTextBox(this.components);
            this.cboAccName = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboStateId = new ZalverioMultiCombo(this.components);
            this.txtIsDnd = new ZalverioTextBox(this.components);
            this.zalverioLabel44 = new ZalverioLabel(this.components);
            this.zalverioLabel63 = new ZalverioLabel(this.components);
            this.txtNewGstDate = new ZalverioMaskTextBox(this.components);
            this.txtNewGstNo = new ZalverioTextBox(this.components);
            this.zalverioLabel62 = new ZalverioLabel(this.components);
            this.cboCategoryId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel35 = new ZalverioLabel(this.components);
            this.txtRefferance = new ZalverioTextBox(this.components);
            this.zalverioLabel58 = new ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();

            this.lbleMail.AutoSize = true;
            this.lbleMail.BackColor = System.Drawing.Color.Transparent;
            this.lbleMail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbleMail.Location = new System.Drawing.Point(41, 223);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(45, 13);
            this.lbleMail.TabIndex = 50;
            this.lbleMail.Text = "eMail :";
            // 
            // txteMail
            // 
            this.txteMail.BackColor = System.Drawing.Color.White;
            this.txteMail.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txteMail.DataType = Liabrary.enumDataType.Normal;
            this.txteMail.DisplayFormat = "";
            this.txteMail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteMail.Location = new System.Drawing.Point(88, 220);
            this.txteMail.Name = "txteMail";
            this.txteMail.Size = new System.Drawing.Size(317, 23);
            this.txteMail.TabIndex = 9;
            this.txteMail.ToolTip = "";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(422, 39);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(67, 13);
            this.lblMobile.TabIndex = 48;
            this.lblMobile.Text = "Mobile No:";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(492, 34);
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(200, 23);
            this.txtMobNo.TabIndex = 11;
            this.txtMobNo.ToolTip = "";
            this.txtMobNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobNo_KeyDown);
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BackColor = System.Drawing.Color.White;
            this.txtPhoneNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhoneNo.DataType = Liabrary.enumDataType.Normal;
            this.txtPhoneNo.DisplayFormat = "";
            this.txtPhoneNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNo.Location = new System.Drawing.Point(492, 8);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(200, 23);
            this.txtPhoneNo.TabIndex = 10;
            this.txtPhoneNo.ToolTip = "";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(438, 13);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(51, 13);
            this.lblPhone.TabIndex = 45;
            this.lblPhone.Text = "Phone :";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Location = new System.Drawing.Point(40, 197);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(46, 13);
            this.lblState.TabIndex = 41;
            this.lblState.Text = "State :";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(47, 171);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(39, 13);
            this.zalverioLabel2.TabIndex = 39;
            this.zalverioLabel2.Text = "City :";
            // 
            // txtLandMark
            // 
            this.txtLandMark.AutoSize = true;
            this.txtLandMark.BackColor = System.Drawing.Color.Transparent;
            this.txtLandMark.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLandMark.Location = new System.Drawing.Point(15, 119);
            this.txtLandMark.Name = "txtLandMark";
            this.txtLandMark.Size = new System.Drawing.Size(71, 13);
            this.txtLandMark.TabIndex = 38;
            this.txtLandMark.Text = "Land Mark:";
            // 
            // zalverioTextBox1
            // 
            this.zalverioTextBox1.BackColor = System.Drawing.Color.White;
            this.zalverioTextBox1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zalverioTextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zalverioTextBox1.DataType = Liabrary.enumDataType.Normal;
            this.zalverioTextBox1.DisplayFormat = "";
            this.zalverioTextBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioTextBox1.Location = new System.Drawing.Point(88, 113);
            this.zalverioTextBox1.Name = "zalverioTextBox1";
            this.zalverioTextBox1.Size = new System.Drawing.Size(317, 23);
            this.zalverioTextBox1.TabIndex = 5;
            this.zalverioTextBox1.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(35, 93);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(51, 13);
            this.zalverioLabel1.TabIndex = 36;
            this.zalverioLabel1.Text = "Street :";
            // 
            // txtStreet
            // 
            this.txtStreet.BackColor = System.Drawing.Color.White;
            this.txtStreet.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStreet.DataType = Liabrary.enumDataType.Normal;
            this.txtStreet.DisplayFormat = "";
            this.txtStreet.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStreet.Location = new System.Drawing.Point(88, 87);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(317, 23);
            this.txtStreet.TabIndex = 4;
            this.txtStreet.ToolTip = "";
            // 
            // lblBlockNo
            // 
            this.lblBlockNo.AutoSize = true;
            this.lblBlockNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlockNo.Location = new System.Drawing.Point(24, 67);
            this.lblBlockNo.Name = "lblBlockNo";
            this.lblBlockNo.Size = new System.Drawing.Size(62, 13);
            this.lblBlockNo.TabIndex = 34;
            this.lblBlockNo.Text = "Block No:";
            // 
            // txtBlockNo
            // 
            this.txtBlockNo.BackColor = System.Drawing.Color.White;
            this.txtBlockNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlockNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBlockNo.DataType = Liabrary.enumDataType.Normal;
            this.txtBlockNo.DisplayFormat = "";
            this.txtBlockNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBlockNo.Location = new System.Drawing.Point(88, 61);
            this.txtBlockNo.Name = "txtBlockNo";
            this.txtBlockNo.Size = new System.Drawing.Size(317, 23);
            this.txtBlockNo.TabIndex = 3;
            this.txtBlockNo.ToolTip = "";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(43, 145);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(43, 13);
            this.lblArea.TabIndex = 30;
            this.lblArea.Text = "Area :";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(37, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(49, 13);
            this.lblName.TabIndex = 29;
            this.lblName.Text = "Name :";
            // 
            // txtFullName
            // 
            this.txtFullName.BackColor = System.Drawing.Color.White;
            this.txtFullName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFullName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFullName.DataType = Liabrary.enumDataType.Normal;
            this.txtFullName.DisplayFormat = "";
            this.txtFullName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFullName.Location = new System.Drawing.Point(88, 35);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(317, 23);
            this.txtFullName.TabIndex = 2;
            this.txtFullName.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(14, 41);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(72, 13);
            this.zalverioLabel3.TabIndex = 52;
            this.zalverioLabel3.Text = "Full.Name :";
            // 
            // txtPAN
            // 
            this.txtPAN.BackColor = System.Drawing.Color.White;
            this.txtPAN.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPAN.DataType = Liabrary.enumDataType.Normal;
            this.txtPAN.DisplayFormat = "";
            this.txtPAN.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAN.Location = new System.Drawing.Point(492, 86);
            this.txtPAN.Name = "txtPAN";
            this.txtPAN.Size = new System.Drawing.Size(200, 23);
            this.txtPAN.TabIndex = 12;
            this.txtPAN.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(431, 91);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(58, 13);
            this.zalverioLabel8.TabIndex = 54;
            this.zalverioLabel8.Text = "PAN No.:";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(412, 227);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(77, 13);
            this.zalverioLabel20.TabIndex = 64;
            this.zalverioLabel20.Text = "Interest.% :";
            // 
            // txtCommPer
            // 
            this.txtCommPer.BackColor = System.Drawing.SystemColors.Window;
            this.txtCommPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtCommPer.DisplayFormat = "N2";
            this.txtCommPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommPer.ForeColor = System.Drawing.Color.Black;
            this.txtCommPer.Location = new System.Drawing.Point(492, 221);
            this.txtCommPer.MaxLength = 5;
            this.txtCommPer.Name = "txtCommPer";
            this.txtCommPer.Size = new System.Drawing.Size(76, 23);
            this.txtCommPer.TabIndex = 17;
            this.txtCommPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommPer.ToolTip = "";
            this.txtCommPer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCommPer_KeyDown);
            // 
            // cboAccName
            //  
            this.cboAccName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccName.BackColor = System.Drawing.Color.White;
            this.cboAccName.ColsToDisp = 1;
            this.cboAccName.Database = Liabrary.enumDatabase.Current;
            this.cboAccName.DisplayMember = "AccName";
            this.cboAccName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccName.EntityName = "AccMst";
            this.cboAccName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccName.FormattingEnabled = true;            
            this.cboAccName.Location = new System.Drawing.Point(88, 8);
            this.cboAccName.Name = "cboAccName";
            this.cboAccName.Size = new System.Drawing.Size(317, 24);
            this.cboAccName.TabIndex = 1;
            this.cboAccName.ValueMember = "AccName";
            this.cboAccName.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccName_Validating);
            this.cboAccName.Validated += new System.EventHandler(this.cboAccName_Validated);
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 1;
            this.cboAreaId.Database =Liabrary.enumDatabase.Current;
            this.cboAreaId.DisplayMember = "AreaName";
            this.cboAreaId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAreaId.EntityName = "AreaMst";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.FormName_WithDll = "Liabrary.frmAreaMst";
            this.cboAreaId.Location = new System.Drawing.Point(88, 139);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(317, 24);
            this.cboAreaId.SQLQuery.Add("select  isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId");
            this.cboAreaId.SQLQuery.Add("from CurrDb.AreaMst");
            this.cboAreaId.SQLQuery.Add("order by isnull(AreaMst.AreaName,'')");
            this.cboAreaId.TabIndex = 6;
            this.cboAreaId.Tag = "";
            this.cboAreaId.ValueMember = "AreaId";
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 1;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.DisplayMember = "CityName";
            this.cboCityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCityId.EntityName = "CityMst";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.FormName_WithDll = "Liabrary.frmCityMst";
            this.cboCityId.Location = new System.Drawing.Point(88, 166);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(317, 24);
            this.cboCityId.SQLQuery.Add("select  isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) cityId,isnull(CityMst.StateId,0) StateId");
            this.cboCityId.SQLQuery.Add("from CurrDb.CityMst");
            this.cboCityId.SQLQuery.Add("order by isnull(CityMst.CityName,'')");
            this.cboCityId.TabIndex = 7;
            this.cboCityId.Tag = "";
            this.cboCityId.ValueMember = "CityId";
            this.cboCityId.Validated += new System.EventHandler(this.cboCityId_Validated);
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
            this.cboStateId.Location = new System.Drawing.Point(88, 193);
            this.cboStateId.Name = "cboStateId";
            this.cboStateId.Size = new System.Drawing.Size(317, 24);
            this.cboStateId.SQLQuery.Add("select  isnull(StateMst.StateName,'') StateName,isnull(StateMst.StateId,0) StateId");
            this.cboStateId.SQLQuery.Add("from CurrDb.StateMst");
            this.cboStateId.SQLQuery.Add("order by isnull(StateMst.StateName,'')");
            this.cboStateId.TabIndex = 8;
            this.cboStateId.Tag = "";
            this.cboStateId.ValueMember = "StateId";
            // 
            // txtIsDnd
            // 
            this.txtIsDnd.BackColor = System.Drawing.Color.White;
            this.txtIsDnd.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIsDnd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIsDnd.DataType = Liabrary.enumDataType.Normal;
            this.txtIsDnd.DisplayFormat = "";
            this.txtIsDnd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIsDnd.Location = new System.Drawing.Point(492, 60);
            this.txtIsDnd.MaxLength = 1;
            this.txtIsDnd.Name = "txtIsDnd";
            this.txtIsDnd.Size = new System.Drawing.Size(28, 23);
            this.txtIsDnd.TabIndex = 65;
            this.txtIsDnd.ToolTip = "";
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel44.Location = new System.Drawing.Point(432, 64);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Size = new System.Drawing.Size(57, 13);
            this.zalverioLabel44.TabIndex = 66;
            this.zalverioLabel44.Text = "Is DND :";
            // 
            // zalverioLabel63
            // 
            this.zalverioLabel63.AutoSize = true;
            this.zalverioLabel63.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel63.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel63.Location = new System.Drawing.Point(442, 148);
            this.zalverioLabel63.Name = "zalverioLabel63";
            this.zalverioLabel63.Size = new System.Drawing.Size(50, 16);
            this.zalverioLabel63.TabIndex = 474;
            this.zalverioLabel63.Text = "Date :";
            // 
            // txtNewGstDate
            // 
            this.txtNewGstDate.BackColor = System.Drawing.Color.White;
            this.txtNewGstDate.DataType = Liabrary.enumDataType.Date;
            this.txtNewGstDate.DisplayFormat = "dd/MM/yyyy";
            this.txtNewGstDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewGstDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNewGstDate.Location = new System.Drawing.Point(492, 145);
            this.txtNewGstDate.Mask = "00/00/0000";
            this.txtNewGstDate.Name = "txtNewGstDate";
            this.txtNewGstDate.Size = new System.Drawing.Size(127, 23);
            this.txtNewGstDate.TabIndex = 14;
            // 
            // txtNewGstNo
            // 
            this.txtNewGstNo.BackColor = System.Drawing.Color.White;
            this.txtNewGstNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNewGstNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNewGstNo.DataType = Liabrary.enumDataType.Normal;
            this.txtNewGstNo.DisplayFormat = "";
            this.txtNewGstNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewGstNo.Location = new System.Drawing.Point(492, 116);
            this.txtNewGstNo.MaxLength = 15;
            this.txtNewGstNo.Name = "txtNewGstNo";
            this.txtNewGstNo.Size = new System.Drawing.Size(165, 23);
            this.txtNewGstNo.TabIndex = 13;
            this.txtNewGstNo.ToolTip = "";
            // 
            // zalverioLabel62
            // 
            this.zalverioLabel62.AutoSize = true;
            this.zalverioLabel62.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel62.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel62.Location = new System.Drawing.Point(406, 120);
            this.zalverioLabel62.Name = "zalverioLabel62";
            this.zalverioLabel62.Size = new System.Drawing.Size(86, 16);
            this.zalverioLabel62.TabIndex = 473;
            this.zalverioLabel62.Text = "New GstNo:";
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 1;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.DisplayMember = "CategoryName";
            this.cboCategoryId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCategoryId.EntityName = "CategoryMst";
            this.cboCategoryId.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.FormName_WithDll = "Liabrary.frmCategoryMst";
            this.cboCategoryId.Location = new System.Drawing.Point(492, 172);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(200, 26);
            this.cboCategoryId.SQLQuery.Add("select  isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId");
            this.cboCategoryId.SQLQuery.Add("from CurrDb.CategoryMst");
            this.cboCategoryId.SQLQuery.Add("order by isnull(CategoryMst.CategoryName,'')");
            this.cboCategoryId.TabIndex = 15;
            this.cboCategoryId.Tag = "";
            this.cboCategoryId.ValueMember = "CategoryId";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(411, 175);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(79, 16);
            this.zalverioLabel35.TabIndex = 476;
            this.zalverioLabel35.Text = "Category :";
            // 
            // txtRefferance
            // 
            this.txtRefferance.BackColor = System.Drawing.Color.White;
            this.txtRefferance.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefferance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefferance.DataType = Liabrary.enumDataType.Normal;
            this.txtRefferance.DisplayFormat = "";
            this.txtRefferance.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold);
            this.txtRefferance.Location = new System.Drawing.Point(492, 196);
            this.txtRefferance.MaxLength = 30;
            this.txtRefferance.Name = "txtRefferance";
            this.txtRefferance.Size = new System.Drawing.Size(239, 25);
            this.txtRefferance.TabIndex = 16;
            this.txtRefferance.ToolTip = "";
            // 
            // zalverioLabel58
            // 
            this.zalverioLabel58.AutoSize = true;
            this.zalverioLabel58.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel58.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel58.Location = new System.Drawing.Point(406, 198);
            this.zalverioLabel58.Name = "zalverioLabel58";
            this.zalverioLabel58.Size = new System.Drawing.Size(85, 16);
            this.zalverioLabel58.TabIndex = 478;
            this.zalverioLabel58.Text = "Reference :";
            // 
            // frmAgentMst
            //  
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 290);
            this.Controls.Add(this.txtRefferance);
            this.Controls.Add(this.zalverioLabel58);
            this.Controls.Add(this.cboCategoryId);
            this.Controls.Add(this.zalverioLabel35);
            this.Controls.Add(this.zalverioLabel63);
            this.Controls.Add(this.txtNewGstDate);
            this.Controls.Add(this.txtNewGstNo);
            this.Controls.Add(this.zalverioLabel62);
            this.Controls.Add(this.txtIsDnd);
            this.Controls.Add(this.zalverioLabel44);
            this.Controls.Add(this.cboStateId);
            this.Controls.Add(this.cboCityId);
            this.Controls.Add(this.cboAreaId);
            this.Controls.Add(this.cboAccName);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.txtCommPer);
            this.Controls.Add(this.txtPAN);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtFullName);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.lbleMail);
            this.Controls.Add(this.txteMail);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.txtLandMark);
            this.Controls.Add(this.zalverioTextBox1);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.lblBlockNo);
            this.Controls.Add(this.txtBlockNo);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.lblName);
            EntityName = "AccMst";
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.msgInsertAfterSave = false;
            this.Name = "frmAgentMst";
            this.Text = "Agent Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAgentMst_InsertAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmAgentMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.FrmAgentMst_DeleteAfter_Click);
            this.SaveBefore_Click += new frmNavigation.eventDelegate(this.frmAgentMst_SaveBefore_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmAgentMst_SaveAfter_Click);
            this.CancelBefore_Click += new frmNavigation.eventDelegate(this.frmAgentMst_CancelBefore_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmAgentMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmAgentMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmAgentMst_Load);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblArea, 0);
            this.Controls.SetChildIndex(this.txtBlockNo, 0);
            this.Controls.SetChildIndex(this.lblBlockNo, 0);
            this.Controls.SetChildIndex(this.txtStreet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.zalverioTextBox1, 0);
            this.Controls.SetChildIndex(this.txtLandMark, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.lblPhone, 0);
            this.Controls.SetChildIndex(this.txtPhoneNo, 0);
            this.Controls.SetChildIndex(this.txtMobNo, 0);
            this.Controls.SetChildIndex(this.lblMobile, 0);
            this.Controls.SetChildIndex(this.txteMail, 0);
            this.Controls.SetChildIndex(this.lbleMail, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtFullName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.txtPAN, 0);
            this.Controls.SetChildIndex(this.txtCommPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.cboAccName, 0);
            this.Controls.SetChildIndex(this.cboAreaId, 0);
            this.Controls.SetChildIndex(this.cboCityId, 0);
            this.Controls.SetChildIndex(this.cboStateId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel44, 0);
            this.Controls.SetChildIndex(this.txtIsDnd, 0);
            this.Controls.SetChildIndex(this.zalverioLabel62, 0);
            this.Controls.SetChildIndex(this.txtNewGstNo, 0);
            this.Controls.SetChildIndex(this.txtNewGstDate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel63, 0);
            this.Controls.SetChildIndex(this.zalverioLabel35, 0);
            this.Controls.SetChildIndex(this.cboCategoryId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel58, 0);
            this.Controls.SetChildIndex(this.txtRefferance, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Caller combos. At most one is set, and it decides the prefill on load and the
        /// refill-and-close after save.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo Multicombo;
        /// <summary>
        /// Container for the controls built in InitializeComponent, and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioLabel lbleMail;
        private ZalverioTextBox txteMail;
        private ZalverioLabel lblMobile;
        private ZalverioTextBox txtMobNo;
        private ZalverioTextBox txtPhoneNo;
        private ZalverioLabel lblPhone;
        private ZalverioLabel lblState;
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// This is the "Land Mark:" label. The land mark input box is zalverioTextBox1.
        /// </summary>
        private ZalverioLabel txtLandMark;
        private ZalverioTextBox zalverioTextBox1;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtStreet;
        private ZalverioLabel lblBlockNo;
        private ZalverioTextBox txtBlockNo;
        private ZalverioLabel lblArea;
        private ZalverioLabel lblName;
        private ZalverioTextBox txtFullName;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtPAN;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel20;
        private ZalverioTextBox txtCommPer;
        private ZalverioMultiCombo cboAccName;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboStateId;
        private ZalverioTextBox txtIsDnd;
        private ZalverioLabel zalverioLabel44;
        private ZalverioLabel zalverioLabel63;
        private ZalverioMaskTextBox txtNewGstDate;
        private ZalverioTextBox txtNewGstNo;
        private ZalverioLabel zalverioLabel62;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel35;
        private ZalverioTextBox txtRefferance;
        private ZalverioLabel zalverioLabel58;
    }
}
