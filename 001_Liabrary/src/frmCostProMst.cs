/*
 * Backs a CostPro master screen built on frmNavigation. It keeps a table of names and ids found in
 * both gComDatabase and gCurDatabase, numbered by name, and binds one CostProMst entity at a time.
 * Navigation events set nSearchId, or nRecordNo mapped to an id through that table, then call
 * FilterCostProMst, which loads the entity through CostProMstService and rebinds bindingSource.
 * Opened with a caller's combo, multi-combo or combo column, the form starts an insert prefilled
 * with the caller's text, and after saving it refills that caller's list and closes. Name
 * validation rejects names used by another record in gCurDatabase and, for new records, offers to
 * bring in a matching gComDatabase record.
 */
using Liabrary.Models.Services;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.CostProMst;

namespace Liabrary
{
    public partial class frmCostProMst : frmNavigation
    {
        #region DataMembers
        /// <summary>
        /// Only the matching constructor sets one of these three fields; a non-null value marks the
        /// form as opened for that caller control, which changes what load and save do.
        /// </summary>
        ZalverioCombo combo;
        ZalverioComboColumn gridcombo;
        ZalverioMultiCombo MultiCombo;
        /// <summary>
        /// Id that FilterCostProMst loads next: 0 falls back to the last table row, and a negative
        /// value such as -1 binds a blank new entity.
        /// </summary>
        protected int nSearchId { get; set; }
        protected CostProMstService CostPromstService = new CostProMstService();
        /// <summary>
        /// Filled by FillViewTable with CostProName, CostProId and RecordNo; RecordNo runs from 1
        /// to n in name order and maps a navigator position to an id.
        /// </summary>
        protected DataTable TblCostProMst = new DataTable();
        protected CostProMst CostPromst = new CostProMst();
        #endregion

        /// <summary>
        /// Each constructor sets both base flags before InitializeComponent; the overloads also
        /// store the caller control whose list this form feeds.
        /// </summary>
        public frmCostProMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        public frmCostProMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmCostProMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }

        public frmCostProMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        #region Events
        /// <summary>
        /// The order matters: the view table must be filled before FilterCostProMst, which reads it
        /// to choose a record and its RecordNo. For a caller, an insert then starts and the
        /// caller's text is copied into the new entity; a grid column supplies the name from its
        /// Tag instead.
        /// </summary>
        private async void frmDenierMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterCostProMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((CostProMst)bindingSource.Current).CostProName = combo.Text;
                cboCostProName.Text = combo.Text;
                cboCostProName.Focus();
            }

            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((CostProMst)bindingSource.Current).CostProName = MultiCombo.Text;
                cboCostProName.Text = MultiCombo.Text;
                cboCostProName.Focus();
            }

            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((CostProMst)bindingSource.Current).CostProName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// For a caller, shows its text trimmed and upper-cased in the name combo, then sends a Tab
        /// keystroke to move focus on.
        /// </summary>
        private void frmCostProMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                    cboCostProName.Text = combo.Text.Tostring().Trim().ToUpper();
                else if (MultiCombo != null)
                    cboCostProName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                else if (gridcombo != null)
                    cboCostProName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }

            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// Takes rows from gComDatabase only for ids also present in gCurDatabase, with RecordNo
        /// from ROW_NUMBER in the same name order as the result. nSearchId then points at the last
        /// row, the alphabetically last name: with names A, B and C it takes C's id, whose RecordNo
        /// is 3. An empty table sets nSearchId to 0.
        /// </summary>
        private void FillViewTable()
        {
            string sqlText = "Select isnull(CostProMst.CostProName,'') CostProName," +
                             "isnull(CostProMst.CostProId,0) CostProId, " +
                             "ROW_NUMBER() OVER (ORDER BY CostProMst.CostProName) RecordNo " +
                             "From " + GlobalVars.gComDatabase + ".dbo.CostProMst  where " +
                             "isnull(CostProMst.CostProId,0) In ( select isnull(CostProId,0) " +
                             "from " + GlobalVars.gCurDatabase + ".dbo.CostProMst) Order By " +
                             "isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(TblCostProMst, sqlText);

            int i = TblCostProMst.Rows.Count - 1;
            if (i > -1)
            {
                nSearchId = TblCostProMst.Rows[i]["CostProId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// A 0 id takes the last table row and its RecordNo. A positive id is fetched through
        /// CostProMstService.Details, and its RecordNo is found by briefly filtering the view. An
        /// id below 1, or a null result, binds a new empty CostProMst instead.
        /// </summary>
        protected async Task FilterCostProMst()
        {
            if (nSearchId == 0)
            {
                int i = TblCostProMst.Rows.Count - 1;
                if (i > -1)
                {
                    nSearchId = TblCostProMst.Rows[i]["CostProId"].ToInt32();
                    if (TblCostProMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblCostProMst.Rows[i]["RecordNo"].ToInt32();
                    }
                }
            }
            
            if(nSearchId > 0)
            {
                CostPromst = await CostPromstService.Details(nSearchId);

                // The filter is cleared right after RecordNo is read, so later DefaultView filters
                // start from the full table.
                TblCostProMst.DefaultView.RowFilter = "CostProId = " + nSearchId;
                if(TblCostProMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblCostProMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblCostProMst.DefaultView.RowFilter = null;
                cboCostProName.Text = (CostPromst?.CostProName).Tostring().Trim();
            }

            if (CostPromst == null || nSearchId < 1)
            {
                CostPromst = new CostProMst();
            }
            // Position is reset before DataSource is swapped, and the navigator is attached again
            // so it follows the newly bound entity.
            bindingSource.Position = -1;
            bindingSource.DataSource = CostPromst;
            bindingNavigator.BindingSource = bindingSource;
        }


        /// <summary>
        /// Stamps the user as creator in Add mode or modifier in Edit mode, then calls Edit when
        /// the entity has an id and Create when it is 0, copying CostProId into nSearchId
        /// afterwards. A caller control gets its list reloaded through UnitOfWork.FillCombo and the
        /// form closes; a grid column also receives the saved id in its Tag. Finally the view table
        /// is rebuilt and SetRecordNo gets the table, key column and saved id.
        /// </summary>
        private void frmDenierMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (CostPromst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                CostPromst.CrtBy = GlobalVars.gnUserID;
            }
            else if (CostPromst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                CostPromst.MdfBy = GlobalVars.gnUserID;
            }

            if (CostPromst.CostProId != 0)
                CostPromstService.Edit(CostPromst);
            else
            {
                CostPromstService.Create(CostPromst);
                nSearchId = CostPromst.CostProId.ToInt32();
            }
            if (combo != null)
            {
                UnitOfWork objUof = new UnitOfWork();
                objUof.FillCombo(combo);
                Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork objUof = new UnitOfWork();
                objUof.FillCombo(null, null, null, MultiCombo);
                Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork objUof = new UnitOfWork();
                objUof.FillCombo(null, gridcombo);
                gridcombo.Tag = ((CostProMst)bindingSource.Current).CostProId.ToInt32();
                Close();
            }

            FillViewTable();
            SetRecordNo(TblCostProMst, "CostProId", CostPromst.CostProId.ToInt32());
        }

        private void txtCostProName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Does nothing while btnSave or btnCancel is checked. Otherwise sets nSearchId to -1 so
        /// FilterCostProMst binds a blank entity. It then loads the name combo from a local table
        /// of names in gComDatabase that are not yet in gCurDatabase. That local table hides the
        /// field of the same name, so the navigation table is left untouched.
        /// </summary>
        private async void frmScreen_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            else
            {
                nSearchId = -1;
                await FilterCostProMst();
                DataTable TblCostProMst = new DataTable();
                string sqlText = "select isnull(CostProMst.CostProName,'') CostProName," +
                                  "isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gComDatabase + ".dbo.CostProMst where " +
                                  "isnull(CostProMst.CostProId,0) not in ( select isnull(CostProMst.CostProId,0) " +
                                  "From  " + GlobalVars.gCurDatabase + ".dbo.CostProMst)";
                BaseClass.FillTable(TblCostProMst, sqlText);
                cboCostProName.DataSource = TblCostProMst;
                cboCostProName.DisplayMember = "CostProName";
                cboCostProName.ValueMember = "CostProName";
                cboCostProName.SelectedIndex = -1;
                cboCostProName.Focus();
            }
        }

        /// <summary>
        /// Picks the record from the btnView Tag text. With a ParamCombo, its third item gives the
        /// id. MASTER-0 goes to RecordNo 1, MASTER-1 steps back one, MASTER-2 steps forward and is
        /// clamped to the row count, MASTER-3 jumps to the row count, and any other tag reuses
        /// nRecordNo. Each case maps RecordNo to an id through a temporary row filter. With an
        /// empty tag and a non-null sender, a selection list over the table is shown instead.
        /// </summary>
        private async void frmScreen_View_Click(object sender, CancelEventArgs e)
        {
            string Str = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || Str != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (Str.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblCostProMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblCostProMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCostProMst.DefaultView[0]["CostProId"].ToInt32();
                    }
                    TblCostProMst.DefaultView.RowFilter = null;
                }
                else if (Str.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo -= 1;
                    // Only negative values are raised to 1. Stepping back from RecordNo 1 gives 0,
                    // which matches no row, so nSearchId keeps its value.
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblCostProMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblCostProMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCostProMst.DefaultView[0]["CostProId"].ToInt32();
                    }
                    TblCostProMst.DefaultView.RowFilter = null;
                }
                else if (Str.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo += 1;
                    // With 5 rows and nRecordNo at 5, the step gives 6, which is clamped back to
                    // 5.
                    if (nRecordNo > TblCostProMst.Rows.Count)
                    {
                        nRecordNo = TblCostProMst.Rows.Count;
                    }
                    TblCostProMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblCostProMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCostProMst.DefaultView[0]["CostProId"].ToInt32();
                    }
                    TblCostProMst.DefaultView.RowFilter = null;
                }
                else if (Str.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblCostProMst.Rows.Count;
                    if (nRecordNo > TblCostProMst.Rows.Count)
                    {
                        nRecordNo = TblCostProMst.Rows.Count;
                    }
                    TblCostProMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblCostProMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCostProMst.DefaultView[0]["CostProId"].ToInt32();
                    }
                    TblCostProMst.DefaultView.RowFilter = null;
                }
                else
                {
                    TblCostProMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblCostProMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblCostProMst.DefaultView[0]["CostProId"].ToInt32();
                    }
                }
            }
            else
            {
                // The sender is cast to ToolStripButton for its name, so this branch expects a
                // toolbar button as sender.
                frmSelectionList objSelList = new frmSelectionList("",
                                                    this.Name,
                                                    "",
                                                    ((ToolStripButton)sender).Name,
                                                    null,
                                                    '\0',
                                                    new System.Drawing.Point(),
                                                    null,
                                                    TblCostProMst,
                                                    null,
                                                    "",
                                                    null,
                                                    true);
                objSelList.ShowDialog();

                // A cancelled or empty selection leaves nSearchId and nRecordNo unchanged, so the
                // same record is reloaded.
                if (objSelList.Result != null && objSelList.Result.Count > 0)
                {
                    nSearchId = objSelList.Result[0]["CostProId"].ToInt32();
                    if (TblCostProMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = objSelList.Result[0]["RecordNo"].ToInt32(); ;
                    }
                }
            }

            await FilterCostProMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Returns at once while btnSave or btnCancel is checked, and does no checks in View mode.
        /// A blank name is refused and focus is held. Otherwise the upper-cased name is checked in
        /// gCurDatabase for any other id; the record's own id is excluded, so an unchanged name
        /// passes. A clash shows a message, holds focus and puts back the bound name. A name that
        /// passes is written into the bound entity.
        /// </summary>
        private void cboCostProName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string strvalue = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
            if (nAddEditMode != (int)AddEditMode.View )
            {
                if (strvalue != "")
                {
                    using (DataTable Table = new DataTable())
                    {
                        using (DataTable TmpTable = new DataTable())
                        {
                            string sqltext = "Select isnull(CostProId,0) CostProId " +
                                "From " + GlobalVars.gCurDatabase + ".dbo.CostProMst Where isnull(CostProName,'') = " + BaseClass.v2c(strvalue.Trim(), "C") +
                                " And isnull(CostProId,0) <> " + ((CostProMst)bindingSource.Current).CostProId.ToInt32();
                            BaseClass.FillTable(Table, sqltext);
                            if (Table.Rows.Count > 0)
                            {
                                System.Windows.Forms.MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;
                                cboCostProName.Text = ((CostProMst)bindingSource.Current).CostProName.Tostring().ToUpper();
                                return;
                            }
                            else
                            {
                                // For a new record, a name already in gComDatabase hides btnSave
                                // and asks whether to add that record to the current database. On
                                // Yes, it calls BaseClass.UpdateInCurrent with the table, key and
                                // found id, switches to View mode, selects btnCancel and rebuilds
                                // the view table.
                                if (nAddEditMode == (int)AddEditMode.Add)
                                {
                                    sqltext = "Select isnull(CostProId,0) CostProId From " + GlobalVars.gComDatabase + ".dbo.CostProMst Where isnull(CostProName,'') = " + BaseClass.v2c(strvalue, "C");
                                    BaseClass.FillTable(TmpTable, sqltext);
                                    if (TmpTable.Rows.Count > 0)
                                    {
                                        ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                        if (System.Windows.Forms.MessageBox.Show(this, "This Type found in other firm\n Want to Add this CostPro in current firm ?",
                                                                "Alert Message!", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            nSearchId = TmpTable.Rows[0]["CostProId"].ToInt32();
                                            if (bindingSource.Current != null)
                                            {
                                                cboCostProName.Text = ((CostProMst)bindingSource.Current).CostProName.Tostring().Trim();
                                            }
                                            BaseClass.UpdateInCurrent("CostProMst", "CostProId", nSearchId);
                                            nAddEditMode = (int)AddEditMode.View;
                                            bindingNavigator.Focus();
                                            ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                            FillViewTable();
                                        }
                                    }
                                }

                                ((CostProMst)bindingSource.Current).CostProName = strvalue;
                            }
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void cboCostProName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Outside View mode, copies the trimmed combo text into the bound entity; a blank text
        /// leaves it unchanged. Unlike Validating, this step does not upper-case the text.
        /// </summary>
        private void cboCostProName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                if (cboCostProName.Text.Tostring().Trim() != "")
                {
                    ((CostProMst)bindingSource.Current).CostProName = cboCostProName.Text.Tostring().Trim();
                }
            }
        }

        /// <summary>
        /// Does nothing while btnSave or btnCancel is checked. Otherwise deletes the bound entity's
        /// id on a thread-pool task, then rebuilds the view table, which moves nSearchId to the
        /// last remaining row, or to 0 if none remain.
        /// </summary>
        private async void frmCostProMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() => CostPromstService.Delete(CostPromst.CostProId.ToInt32()));
            FillViewTable();
        }
        #endregion
    }
}
