/*
 * Serves as a master-entry form for ChqBankMst records, built on frmNavigation, whose navigator
 * events drive insert, save, delete and view. It lists the GlobalVars.gComDatabase rows that are
 * also present in GlobalVars.gCurDatabase, and loads one record through ChqBankMstService into
 * bindingSource. The nSearchId and nRecordNo values carry the chosen record between handlers:
 * FillViewTable rebuilds the list and points nSearchId at its last row, and FilterChqBankMst turns
 * nSearchId into the bound entity. When a caller's combo is passed in, the form opens a new entry
 * named from that combo, then refills it after saving and closes. Name validation rejects blanks
 * and duplicates in the current database, and can link a same-named row from the common database
 * instead of creating one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.IO;
using Liabrary.Models.ChqBankMst;
using Liabrary.Models.Services;


namespace Liabrary
{
    public partial class frmChqBank : frmNavigation
    {
        /// <summary>
        /// Each of these three caller fields is set only by its own constructor, so at most one is
        /// non-null. That one decides whether OnLoadNav starts an insert and which combo SaveAfter
        /// refills before closing.
        /// </summary>
        ZalverioCombo combo;
        ZalverioComboColumn gridcombo;
        public frmChqBank()
        {
            // Both flags are set before InitializeComponent, so they are already in place when the
            // designer wires the navigator events.
            this.lEntityCore = this.lIsMaster = true;
            InitializeComponent();
        }   
        public frmChqBank(ZalverioCombo COMBO)
        {
            
            this.lEntityCore = this.lIsMaster = true;
            InitializeComponent();
            this.combo = COMBO;
        }

        public frmChqBank(ZalverioComboColumn COMBO)
        {
            this.lEntityCore = this.lIsMaster = true;
            InitializeComponent();
            this.gridcombo = COMBO;
        }
        ZalverioMultiCombo MultiCombo;
        public frmChqBank(ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = this.lIsMaster = true;
            InitializeComponent();
            this.MultiCombo = MULTICOMBO;
        }

        /// <summary>
        /// Holds the id of the record to load. FilterChqBankMst treats 0 as "take the last list
        /// row" and any value below 1 that stays there as "bind a blank new entity".
        /// </summary>
        protected int nSearchId { get; set; }

        protected ChqBankMstService ChqBankmstService = new ChqBankMstService();

        /// <summary>
        /// Holds the navigation list (ChqBankName, ChqBankId, RecordNo). RecordNo is the 1-based
        /// position by name, and the View handlers filter on it.
        /// </summary>
        protected DataTable TblChqBankMst = new DataTable();

        protected ChqBankMst ChqBankmst = new ChqBankMst();

        /// <summary>
        /// Order matters here: the list must be filled before FilterChqBankMst, because an empty or
        /// zero nSearchId is resolved from its last row.
        /// </summary>
        private async void frmChqBank_OnLoadNav(EventArgs e)
        {
            this.FillControlCenterArray();

            this.FillViewTable();

            await FilterChqBankMst();

            // When opened from a caller, a new entry is started and its name is pre-set from the
            // caller's text. For a grid column, the name is taken from the column's Tag instead.
            if (combo != null)
            {
                RaiseInsert_Click();
                ((ChqBankMst)this.bindingSource.Current).ChqBankName = combo.Text;
                this.cboChqBankName.Text = combo.Text;
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((ChqBankMst)this.bindingSource.Current).ChqBankName = MultiCombo.Text;
                this.cboChqBankName.Text = MultiCombo.Text;
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((ChqBankMst)this.bindingSource.Current).ChqBankName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// Builds the list from the common database, restricted to ids that also exist in the
        /// current database's ChqBankMst. Every call overwrites nSearchId with the last row's id.
        /// For example, with 3 rows it reads row index 2, and with no rows it sets 0.
        /// </summary>
        private void FillViewTable()
        {
            string SQry = "Select isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(ChqBankMst.ChqBankId,0) ChqBankId, ";
            SQry = SQry + "ROW_NUMBER() OVER (ORDER BY ChqBankMst.ChqBankName) RecordNo From " + GlobalVars.gComDatabase + ".dbo.ChqBankMst ";
            SQry = SQry + " where isnull(ChqBankMst.ChqBankId,0) In ( select isnull(ChqBankId,0) from " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst) ";
            SQry = SQry + "Order By isnull(ChqBankMst.ChqBankName,'')";
            BaseClass.FillTable(TblChqBankMst, SQry);
            int nTableRowCount = TblChqBankMst.Rows.Count - 1;
            if (nTableRowCount > -1)
                nSearchId = Extension.ToInt32(TblChqBankMst.Rows[nTableRowCount]["ChqBankId"]);
            else
                nSearchId = 0;
        }

        /// <summary>
        /// Resolves nSearchId to an entity and rebinds the form. With 0, it first takes the last
        /// list row and its RecordNo. With a positive id, it loads details and finds that id's
        /// RecordNo.
        /// </summary>
        protected async Task FilterChqBankMst()
        {
            if (nSearchId == 0)
            {
                int nTableRowCount = TblChqBankMst.Rows.Count - 1;
                if (nTableRowCount > -1)
                {
                    nSearchId = Extension.ToInt32(TblChqBankMst.Rows[nTableRowCount]["ChqBankId"]);
                    if (TblChqBankMst.Columns["RecordNo"] != null)
                        nRecordNo = Extension.ToInt32(TblChqBankMst.Rows[nTableRowCount]["RecordNo"]);
                }
            }
            if (nSearchId > 0)
            {
                ChqBankmst = await ChqBankmstService.Details(nSearchId);
                // The row filter is used only to look up RecordNo, and it is cleared straight
                // after so later navigation sees every row.
                TblChqBankMst.DefaultView.RowFilter = "ChqBankId = " + nSearchId.ToString();
                if (TblChqBankMst.DefaultView.Count > 0)
                    nRecordNo = Extension.ToInt32(TblChqBankMst.DefaultView[0]["RecordNo"]);
                TblChqBankMst.DefaultView.RowFilter = null;
                this.cboChqBankName.Text = Extension.Tostring(ChqBankmst?.ChqBankName).Trim();
            }
            // A negative nSearchId, as set by InsertAfter, skips both branches above and lands
            // here, giving a blank entity for a new entry. A failed Details lookup that returns
            // null also lands here.
            if (ChqBankmst == null || nSearchId < 1)
            {
                ChqBankmst = new ChqBankMst();
            }
            // Resetting Position before replacing DataSource makes the navigator rebind to the
            // single new entity.
            this.bindingSource.Position = -1;
            this.bindingSource.DataSource = ChqBankmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
        }

        /// <summary>
        /// Stamps the creator in Add mode or the modifier in Edit mode, then picks the operation by
        /// id: a non-zero ChqBankId is edited and 0 is created.
        /// </summary>
        private void frmChqBank_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ChqBankmst != null && this.nAddEditMode == (int)AddEditMode.Add)
                ChqBankmst.CrtBy = GlobalVars.gnUserID;
            else if (ChqBankmst != null && this.nAddEditMode == (int)AddEditMode.Edit)
                ChqBankmst.MdfBy = GlobalVars.gnUserID;

            if (ChqBankmst.ChqBankId != 0)
                ChqBankmstService.Edit(ChqBankmst);
            else
            {
                ChqBankmstService.Create(ChqBankmst);
                nSearchId = Extension.ToInt32(ChqBankmst.ChqBankId);
            }

            // Refreshing the list resets nSearchId to its last row, so SetRecordNo is given the
            // saved entity's own id to place the record number.
            this.FillViewTable();
            SetRecordNo(TblChqBankMst, "ChqBankId", ChqBankmst.ChqBankId.ToInt32());
            // For a caller combo, the combo is passed in a different argument slot of FillCombo
            // depending on its type. Those slots are the same ones used in the MultiCombo and grid
            // branches below.
            if (combo != null)
            {
                UnitOfWork unit = new UnitOfWork();
                unit.FillCombo(combo, null, null, null, null);
                Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork unit= new UnitOfWork();
                unit.FillCombo(null, null, null, MultiCombo, null);
                // The caller is pointed at the new record's id before the form closes, so the
                // value just saved is selected there.
                MultiCombo.SelectedValue = Extension.ToInt32(((ChqBankMst)this.bindingSource.Current).ChqBankId);
                Close();

            }
            if (gridcombo != null)
            {
                UnitOfWork unit = new UnitOfWork();
                unit.FillCombo(null, gridcombo, null, null, null);
                gridcombo.Tag = Extension.ToInt32(((ChqBankMst)this.bindingSource.Current).ChqBankId);
                Close();
            }
        }
        private void txtChqBankName_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Skipped while Save or Cancel is pressed. Otherwise it binds a blank entity by setting
        /// nSearchId to -1.
        /// </summary>
        private async void frmChqBank_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            nSearchId = -1;
            await FilterChqBankMst();
            DataTable dt = new DataTable();
            // Fills the name combo with common-database rows not yet in the current database. This
            // lets the user pick a name from another firm, and that choice is then offered for
            // linking in Validating.
            string SQry = "select isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(ChqBankMst.ChqBankId,0) ChqBankId from " + GlobalVars.gComDatabase + ".dbo.ChqBankMst ";
            SQry = SQry + "where isnull(ChqBankMst.ChqBankId,0) not in ( select isnull(ChqBankMst.ChqBankId,0) From  " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst)";
            BaseClass.FillTable(dt, SQry);
            this.cboChqBankName.DataSource = dt;
            this.cboChqBankName.DisplayMember = "ChqBankName";
            // The value member is the name itself rather than the id, so the selection is carried
            // as text.
            this.cboChqBankName.ValueMember = "ChqBankName";
            this.cboChqBankName.SelectedIndex = -1;
            this.cboChqBankName.Focus();
        }

        /// <summary>
        /// For a caller-opened form, the name is pre-filled in upper case and a Tab keystroke is
        /// queued to move focus on. The saved layout is then applied from XML.
        /// </summary>
        private void frmChqBank_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                    cboChqBankName.Text = Extension.Tostring(combo.Text).Trim().ToUpper();
                else if (MultiCombo != null)
                    cboChqBankName.Text = Extension.Tostring(MultiCombo.Text).Trim().ToUpper();
                else if (gridcombo != null)
                    cboChqBankName.Text = Extension.Tostring(gridcombo.Tag).Trim().ToUpper();
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// With a null sender or a tagged View button, it navigates. Otherwise, a plain click opens
        /// a selection list over TblChqBankMst. Either path ends by loading nSearchId through
        /// FilterChqBankMst.
        /// </summary>
        private async void frmChqBank_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ToolStripButton ViewButton = (ToolStripButton)this.bindingNavigator.Items["btnView"];
            string ViewButtonTag = Extension.Tostring(ViewButton.Tag).Trim();
            if (sender == null || ViewButtonTag != "")
            {
                // A ParamCombo takes priority over any tag: its third item is read as the id to
                // show.
                if (ParamCombo != null)
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                else if (ViewButtonTag.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblChqBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChqBankMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblChqBankMst.DefaultView[0]["ChqBankId"]);
                    TblChqBankMst.DefaultView.RowFilter = null;
                }
                else if (ViewButtonTag.Trim().ToUpper() == "MASTER-1")
                {
                    // Steps back one RecordNo. The reset to 1 applies only once the value has gone
                    // below 0.
                    nRecordNo = nRecordNo - 1; if (nRecordNo < 0) nRecordNo = 1;
                    TblChqBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChqBankMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblChqBankMst.DefaultView[0]["ChqBankId"]);
                    TblChqBankMst.DefaultView.RowFilter = null;
                }
                else if (ViewButtonTag.Trim().ToUpper() == "MASTER-2")
                {
                    // Steps forward and clamps at the row count. With 5 rows and nRecordNo at 5,
                    // the value becomes 6 and is clamped back to 5.
                    nRecordNo = nRecordNo + 1; if (nRecordNo > TblChqBankMst.Rows.Count) nRecordNo = TblChqBankMst.Rows.Count;
                    TblChqBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChqBankMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblChqBankMst.DefaultView[0]["ChqBankId"]);
                    TblChqBankMst.DefaultView.RowFilter = null;
                }
                else if (ViewButtonTag.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblChqBankMst.Rows.Count; if (nRecordNo > TblChqBankMst.Rows.Count) nRecordNo = TblChqBankMst.Rows.Count;
                    TblChqBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChqBankMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblChqBankMst.DefaultView[0]["ChqBankId"]);
                    TblChqBankMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // An unknown tag reloads whatever row matches the current nRecordNo.
                    TblChqBankMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblChqBankMst.DefaultView.Count > 0)
                        nSearchId = Extension.ToInt32(TblChqBankMst.DefaultView[0]["ChqBankId"]);
                }
            }
            else
            {
                string stext = "";
                string sender_Name = this.Name;
                string sSqlStr = "";
                string control_Name = ((ToolStripButton)sender).Name;
                char pWildcard = '\0';
                Point pPoint = new Point();
                DataTable dt = TblChqBankMst;
                // The dialog is given the already filled list table, so the choice needs no new
                // query. The first selected row supplies both the id and the RecordNo.
                frmSelectionList frmselectionList = new frmSelectionList(stext, sender_Name, sSqlStr, control_Name, null, pWildcard, pPoint, null, dt, null, "", null, true);
                frmselectionList.ShowDialog();
                if (frmselectionList.Result != null && frmselectionList.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(frmselectionList.Result[0]["ChqBankId"]);
                    if (TblChqBankMst.Columns["RecordNo"] != null)
                        nRecordNo = Extension.ToInt32(frmselectionList.Result[0]["RecordNo"]);
                }
            }
            await FilterChqBankMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Skipped while Save or Cancel is pressed or in View mode. The trimmed, upper-cased text
        /// is checked in this order: blank, then duplicate in the current database, then, in Add
        /// mode only, a same-named row in the common database.
        /// </summary>
        private void cboChqBankName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (this.nAddEditMode == (int)AddEditMode.View)
                return;
            string SCencodedstr = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
            if (SCencodedstr != "")
            {
                using (DataTable LData = new DataTable())
                {
                    using (DataTable TmpData1 = new DataTable())
                    {
                        {
                            string SQry = "Select isnull(ChqBankId,0) ChqBankId From " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst ";
                            SQry = SQry + "Where isnull(ChqBankName,'') = " + BaseClass.v2c(SCencodedstr.Trim(), "C") + " And ";
                            // The current record's own id is excluded, so re-validating an
                            // unchanged name in Edit mode is not reported as a duplicate.
                            SQry = SQry + "isnull(ChqBankId,0) <> " + Extension.ToInt32(((ChqBankMst)this.bindingSource.Current).ChqBankId).ToString();
                            BaseClass.FillTable(LData, SQry);
                            if (LData.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;
                                // On a duplicate, validation is cancelled and the combo is
                                // restored to the bound entity's name, so focus stays on the field
                                // with the last accepted value.
                                this.cboChqBankName.Text = Extension.Tostring(((ChqBankMst)this.bindingSource.Current).ChqBankName).ToUpper();
                                return;
                            }
                            if (this.nAddEditMode == (int)AddEditMode.Add)
                            {
                                // Runs only for new entries: a name already in the common database
                                // can be linked into this firm instead of being created again.
                                SQry = "Select isnull(ChqBankId,0) ChqBankId From " + GlobalVars.gComDatabase + ".dbo.ChqBankMst ";
                                SQry = SQry + "Where isnull(ChqBankName,'') = " + BaseClass.v2c(SCencodedstr, "C");
                                BaseClass.FillTable(TmpData1, SQry);
                                if (TmpData1.Rows.Count > 0)
                                {
                                    if (MessageBox.Show(this, "This Type found in other firm\n" + " Want to Add this ChqBank in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        this.nSearchId = Extension.ToInt32(TmpData1.Rows[0]["ChqBankId"]);
                                        if (this.bindingSource.Current != null) this.cboChqBankName.Text = Extension.Tostring(((ChqBankMst)this.bindingSource.Current).ChqBankName).Trim();
                                        // Linking switches the form to view mode, so Validated no
                                        // longer treats it as a new entry, and hides Save as the other
                                        // masters do: the blank new entry is left for Cancel to drop.
                                        ((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Visible = false;
                                        // The existing common-database id is linked into the
                                        // current database, and the list is then refreshed so it
                                        // includes the linked row.
                                        BaseClass.UpdateInCurrent("ChqBankMst", "ChqBankId", this.nSearchId);
                                        this.nAddEditMode = (int)AddEditMode.View;
                                        this.bindingNavigator.Focus();
                                        ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Select();
                                        this.FillViewTable();
                                    }
                                }
                            }
                            ((ChqBankMst)this.bindingSource.Current).ChqBankName = this.cboChqBankName.Text.Trim();
                            // Whatever text remains, whether typed or restored after linking, is
                            // written to the bound entity before leaving.
                            return;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("name cannot be blank", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }
        private void cboChqBankName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Applies the same Save/Cancel and View-mode guards as Validating. It copies a non-blank
        /// name into the bound entity and leaves it unchanged when the text is blank.
        /// </summary>
        private void cboChqBankName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (this.nAddEditMode == (int)AddEditMode.View)
                return;
            if (Extension.Tostring(this.cboChqBankName.Text).Trim() != "")
            ((ChqBankMst)this.bindingSource.Current).ChqBankName = Extension.Tostring(this.cboChqBankName.Text).Trim();
        }

        /// <summary>
        /// Cancels deletion when any BankMst row in the current database still refers to this
        /// ChqBankId. Top 1 is enough because only existence is tested.
        /// </summary>
        private void FrmChqBank_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                using (DataTable LData = new DataTable())
                {
                    string SQry = "Select top 1 isnull(BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankMst ";
                    SQry = SQry + "where isnull( ChqBankId,0) = " + Extension.ToInt32(((ChqBankMst)this.bindingSource.Current).ChqBankId).ToString();
                    BaseClass.FillTable(LData, SQry);
                    if (LData.Rows.Count > 0)
                    {
                        MessageBox.Show("This Record Found In Bank Entry.\n Deletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The service delete runs off the UI thread and is awaited before the list is rebuilt. The
        /// rebuild also moves nSearchId to the new last row.
        /// </summary>
        private async void FrmChqBank_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            await Task.Run(() => { ChqBankmstService.Delete(Extension.ToInt32(ChqBankmst.ChqBankId)); });
            FillViewTable();
        }

        private void zalverioLabel3_Click(object sender, EventArgs e)
        {

        }
    }
}
