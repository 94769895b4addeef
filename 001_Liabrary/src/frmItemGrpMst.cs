/*
 * Edits item group master records. Navigation runs over a table of groups held in the database
 * named by GlobalVars.gComDatabase whose ids also appear in the gCurDatabase table, numbered 1..n
 * by name. Each handler works out nSearchId or nRecordNo and then calls FilterItemGrpMst, which
 * loads the record through ItemGrpMstService and rebinds bindingSource. When opened from a combo,
 * multi combo or grid combo column, the form starts an insert filled with that control's text;
 * after saving it refreshes that control's list and closes. Name validation rejects duplicates in
 * the current database and, in Add mode, offers to bring over a same-named group from the common
 * database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Liabrary.Models.ItemGrpMst;
using Liabrary.Models.Services;
namespace Liabrary
{
    public class frmItemGrpMst : frmNavigation
    {
        /// <summary>
        /// At most one of these three is set, by the matching constructor; a non-null value marks
        /// the form as opened from that control and changes the load and save behaviour.
        /// </summary>
        ZalverioCombo combo = null;
        ZalverioComboColumn gridcombo = null;
        ZalverioMultiCombo MultiCombo = null;
        /// <summary>
        /// Id of the group to show. 0 makes FilterItemGrpMst pick the last navigation row, -1 (set
        /// by insert) makes it bind a blank record, and a positive value loads that id.
        /// </summary>
        protected int nSearchId { get; set; }
        protected ItemGrpMstService ItemGrpmstService = new ItemGrpMstService();
        /// <summary>
        /// Navigation table with ItemGrpName, ItemGrpId and RecordNo, a 1-based ROW_NUMBER ordered
        /// by name; the View handlers filter it by RecordNo to turn a position into an id.
        /// </summary>
        protected System.Data.DataTable TblItemGrpMst = new System.Data.DataTable();
        /// <summary>
        /// The record currently bound to bindingSource; the save and delete handlers read its id
        /// and audit fields.
        /// </summary>
        protected Models.ItemGrpMst.ItemGrpMst ItemGrpmst = new Models.ItemGrpMst.ItemGrpMst();
        private System.ComponentModel.IContainer components;
        private ZalverioLabel lblItemGrpName;
        private ZalverioMultiCombo cboItemGrpName;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox TextRemarks;
        private ZalverioTextBox txtRate;
        private ZalverioLabel lblrate;
        private ZalverioLabel lbllabour;
        private ZalverioTextBox txtLabour;

        /// <summary>
        /// Each constructor sets the lEntityCore and lIsMaster flags before building the controls;
        /// the overloads differ only in which caller control they keep.
        /// </summary>
        public frmItemGrpMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        public frmItemGrpMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmItemGrpMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }
        public frmItemGrpMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;

        }
        /// <summary>
        /// FillViewTable must run before FilterItemGrpMst because it seeds nSearchId with the last
        /// row's id, so the form opens on the alphabetically last group. For a caller control an
        /// insert is then raised and the caller's text, or the grid column's Tag, becomes the new
        /// record's name.
        /// </summary>
        private async void frmItemGrpMst_OnLoadNav(EventArgs e)
        {
            lblrate.Visible = lbllabour.Visible = false;
            txtRate.Visible = txtLabour.Visible = false;
            FillControlCenterArray();
            FillViewTable();
            await FilterItemGrpMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpName = combo.Text;
                cboItemGrpName.Text = combo.Text;
                cboItemGrpName.Focus();
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpName = MultiCombo.Text;
                cboItemGrpName.Text = MultiCombo.Text;
                cboItemGrpName.Focus();
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpName = gridcombo.Tag.ToString();
            }
        }
        /// <summary>
        /// Lists only groups present in both databases. Example: names A, B, C give RecordNo 1, 2,
        /// 3 and leave nSearchId at C's id; an empty result leaves it at 0.
        /// </summary>
        private void FillViewTable()
        {
            string strSqlComm = " Select isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId, "
                + " ROW_NUMBER() OVER (ORDER BY ItemGrpMst.ItemGrpName) RecordNo From "
                + " " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst "
                + " where isnull(ItemGrpMst.ItemGrpId,0) In ( select isnull(ItemGrpId,0) from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst) "
                + " Order By isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(TblItemGrpMst, strSqlComm);
            int nIndex = TblItemGrpMst.Rows.Count - 1;
            if (nIndex > -1)
            {
                nSearchId = TblItemGrpMst.Rows[nIndex]["ItemGrpId"].ToInt32();
            }
            else
            { nSearchId = 0; }
        }
        /// <summary>
        /// Resolves nSearchId into a bound record. With 0 it takes the last row and its RecordNo;
        /// with a positive id it fetches the details and finds that id's RecordNo. A null fetch
        /// result or an id below 1 binds a new empty model instead.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterItemGrpMst()
        {
            if (nSearchId == 0)
            {
                int nIndex = TblItemGrpMst.Rows.Count - 1;
                if (nIndex > -1)
                {
                    nSearchId = TblItemGrpMst.Rows[nIndex]["ItemGrpId"].ToInt32();
                    if (TblItemGrpMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblItemGrpMst.Rows[nIndex]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                ItemGrpmst = await ItemGrpmstService.Details(nSearchId);
                // The RowFilter is only a temporary lookup of the id's RecordNo and is cleared
                // right after, so the shared DefaultView shows every row again for the other
                // handlers and the selection list.
                TblItemGrpMst.DefaultView.RowFilter = "ItemGrpId = " + nSearchId.ToString();
                if (TblItemGrpMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblItemGrpMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblItemGrpMst.DefaultView.RowFilter = null;
                cboItemGrpName.Text = (ItemGrpmst?.ItemGrpName).Tostring().Trim();
            }
            if (ItemGrpmst == null || nSearchId < 1)
            {
                ItemGrpmst = new Models.ItemGrpMst.ItemGrpMst();
            }
            // The position is reset and the single model assigned as the data source, so the bound
            // controls and the navigator now show this record.
            bindingSource.Position = -1;
            bindingSource.DataSource = ItemGrpmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Stamps CrtBy in Add mode or MdfBy in Edit mode with the current user id. A nonzero
        /// ItemGrpId is sent to Edit, otherwise to Create.
        /// </summary>
        private void frmItemGrpMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ItemGrpmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                ItemGrpmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (ItemGrpmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                ItemGrpmst.MdfBy = GlobalVars.gnUserID;
            }
            if (ItemGrpmst.ItemGrpId != 0)
            {
                ItemGrpmstService.Edit(ItemGrpmst);
            }
            else
            {
                ItemGrpmstService.Create(ItemGrpmst);
                // The id is read back from the model after Create, so later navigation can return
                // to the new group.
                nSearchId = ItemGrpmst.ItemGrpId.ToInt32();
            }
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                // The argument position passed to FillCombo selects the kind of control to
                // refresh: first for a combo, second for a grid column, fourth for a multi combo.
                unitOfWork.FillCombo(combo, null, null, null, null);
                Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, MultiCombo, null);
                // The multi combo is given the saved name so it shows the new group after its list
                // is refreshed.
                MultiCombo.Text = cboItemGrpName.Text.Tostring().Trim();
                Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, gridcombo, null, null, null);
                // At load the grid column's Tag held the typed name; after saving it is replaced
                // with the saved group's numeric id.
                gridcombo.Tag = ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpId.ToInt32();
                Close();
            }

            // Rebuilding the table makes RecordNo include a new or renamed group; SetRecordNo is
            // then given the saved id so the record number can follow it.
            FillViewTable();
            SetRecordNo(TblItemGrpMst, "ItemGrpId", ItemGrpmst.ItemGrpId.ToInt32());
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked. Setting nSearchId to -1 binds a blank record.
        /// The name dropdown is then loaded with groups that exist only in the common database, so
        /// one can be picked and imported.
        /// </summary>
        private async void frmItemGrpMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterItemGrpMst();
            System.Data.DataTable tblItemGrpMst = new System.Data.DataTable();
            string strSqlComm = "select isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId"
                + " from " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst where isnull(ItemGrpMst.ItemGrpId,0) not in ( "
                + " select isnull(ItemGrpMst.ItemGrpId,0) From  " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst)";
            BaseClass.FillTable(tblItemGrpMst, strSqlComm);
            cboItemGrpName.DataSource = tblItemGrpMst;
            cboItemGrpName.DisplayMember = "ItemGrpName";
            cboItemGrpName.ValueMember = "ItemGrpName";
            // No entry is preselected, so the name starts empty until the user types or picks one.
            cboItemGrpName.SelectedIndex = -1;
            cboItemGrpName.Focus();
        }

        /// <summary>
        /// When opened from a caller control, the caller's text, upper-cased and trimmed, is put
        /// into the name box, and a Tab keystroke is sent to move focus onward, which can raise the
        /// name box's validation handlers. The form layout is then applied from XML stored under
        /// the form's name.
        /// </summary>
        private void frmItemGrpMst_Load(object sender, System.EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboItemGrpName.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboItemGrpName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboItemGrpName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }
        /// <summary>
        /// A null sender or a non-empty btnView Tag means stepping by position; otherwise a
        /// selection list over the navigation table is shown. ParamCombo takes precedence over the
        /// tag.
        /// </summary>
        private async void frmItemGrpMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string tag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || tag != "")
            {
                if (ParamCombo != null)
                {
                    // The third item of ParamCombo is used directly as the group id.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (tag.Trim().ToUpper() == "MASTER-0")
                {
                    // MASTER-0 jumps to RecordNo 1, the first name in order.
                    nRecordNo = 1;
                    TblItemGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemGrpMst.DefaultView[0]["ItemGrpId"].ToInt32();
                    }
                    TblItemGrpMst.DefaultView.RowFilter = null;
                }
                else if (tag.Trim().ToUpper() == "MASTER-1")
                {
                    // MASTER-1 steps back one, e.g. RecordNo 3 becomes 2. If no row matches the
                    // filter, nSearchId keeps its previous value.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblItemGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemGrpMst.DefaultView[0]["ItemGrpId"].ToInt32();
                    }
                    TblItemGrpMst.DefaultView.RowFilter = null;
                }
                else if (tag.Trim().ToUpper() == "MASTER-2")
                {
                    // MASTER-2 steps forward, clamped to the row count. Example: with 5 rows, 5 +
                    // 1 = 6 is cut back to 5.
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblItemGrpMst.Rows.Count)
                    {
                        nRecordNo = TblItemGrpMst.Rows.Count;
                    }
                    TblItemGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemGrpMst.DefaultView[0]["ItemGrpId"].ToInt32();
                    }
                    TblItemGrpMst.DefaultView.RowFilter = null;
                }
                else if (tag.Trim().ToUpper() == "MASTER-3")
                {
                    // MASTER-3 jumps to the last RecordNo, which equals the row count.
                    nRecordNo = TblItemGrpMst.Rows.Count;
                    if (nRecordNo > TblItemGrpMst.Rows.Count)
                    {
                        nRecordNo = TblItemGrpMst.Rows.Count;
                    }
                    TblItemGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemGrpMst.DefaultView[0]["ItemGrpId"].ToInt32();
                    }
                    TblItemGrpMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other tag reloads the row at the current nRecordNo.
                    TblItemGrpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemGrpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemGrpMst.DefaultView[0]["ItemGrpId"].ToInt32();
                    }
                }
            }
            else
            {
                // The selection list is given TblItemGrpMst itself; its first result row supplies
                // both the id and the RecordNo.
                frmSelectionList frmSelectionList = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(0, 0), null, TblItemGrpMst, null, "", null, true);
                frmSelectionList.ShowDialog();
                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {
                    nSearchId = frmSelectionList.Result[0]["ItemGrpId"].ToInt32();
                    if (TblItemGrpMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = frmSelectionList.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }
            // Loads the chosen record, then puts focus on the Edit button so the record can be
            // changed next.
            await FilterItemGrpMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked and in View mode. Blank names are refused. The
        /// name is checked in upper case against the current database, excluding the record's own
        /// id, so an edit can keep its own name.
        /// </summary>
        private void cboItemGrpName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            string strItemGrpName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
            if (strItemGrpName != "")
            {
                using (System.Data.DataTable TblItemGrpNameChk = new System.Data.DataTable())
                using (System.Data.DataTable TblItemGrpNameChkother = new System.Data.DataTable())
                {
                    string strSqlComm = "Select isnull(ItemGrpId,0) ItemGrpId From " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst Where isnull(ItemGrpName,'') = " + BaseClass.v2c(strItemGrpName.Trim(), "C") + " And "
                        + " isnull(ItemGrpId,0) <> " + ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpId.ToInt32().ToString();
                    BaseClass.FillTable(TblItemGrpNameChk, strSqlComm);
                    if (TblItemGrpNameChk.Rows.Count > 0)
                    {
                        MessageBox.Show("Type Name already exists", "Alert Message!");
                        e.Cancel = true;
                        // On a duplicate the box goes back to the bound record's name and e.Cancel
                        // keeps focus in it.
                        cboItemGrpName.Text = ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpName.Tostring().ToUpper();
                        return;
                    }
                    else
                    {
                        // Only new records are checked against the common database. If a match is
                        // found, Save is hidden before the question is asked. On Yes the group is
                        // copied into the current database by id, the form switches to View mode
                        // and the navigation table is rebuilt so it includes that group.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            strSqlComm = "Select isnull(ItemGrpId,0) ItemGrpId From " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst Where isnull(ItemGrpName,'') = " + BaseClass.v2c(strItemGrpName, "C");
                            BaseClass.FillTable(TblItemGrpNameChkother, strSqlComm);
                            if (TblItemGrpNameChkother.Rows.Count > 0)
                            {
                                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this ItemGrp in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    nSearchId = TblItemGrpNameChkother.Rows[0]["ItemGrpId"].ToInt32();
                                    if (bindingSource.Current != null)
                                        cboItemGrpName.Text = ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpName.Tostring().Trim();
                                    BaseClass.UpdateInCurrent("ItemGrpMst", "ItemGrpId", nSearchId);
                                    nAddEditMode = (int)AddEditMode.View;
                                    bindingNavigator.Focus();
                                    ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                    FillViewTable();
                                }
                            }
                        }
                        ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpName = strItemGrpName;
                    }
                }
            }
            else
            {
                // Blank input keeps focus in the box through e.Cancel.
                MessageBox.Show("name cannot be blank", "Alert Message!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Cancels the delete if any ItemMst row in the common database still has this ItemGrpId;
        /// the message names the first such item.
        /// </summary>
        private void frmItemGrpMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (System.Data.DataTable TblTransTbl = new System.Data.DataTable())
                {
                    string strSqlcomm = "Select isnull(ItemName,'') ItemName from " + GlobalVars.gComDatabase + ".dbo.ItemMst where isnull( ItemGrpId,0) = " + ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpId.ToInt32().ToString();
                    BaseClass.FillTable(TblTransTbl, strSqlcomm);
                    if (TblTransTbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This Item Group found in " + TblTransTbl.Rows[0]["ItemName"].Tostring() + "\n Deletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void cboItemGrpName_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after validation succeeds and copies the trimmed text into the bound record. Blank
        /// text leaves the record unchanged; the same Save/Cancel and View-mode skips apply.
        /// </summary>
        private void cboItemGrpName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                if (cboItemGrpName.Text.Tostring().Trim() != "")
                {
                    ((Models.ItemGrpMst.ItemGrpMst)bindingSource.Current).ItemGrpName = cboItemGrpName.Text.Tostring().Trim();
                }
            }
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked. The service delete runs on a worker thread with
        /// the bound record's id. Rebuilding the table afterwards also moves nSearchId to the last
        /// remaining row.
        /// </summary>
        private async void FrmItemGrpMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await System.Threading.Tasks.Task.Run(() => { ItemGrpmstService.Delete(ItemGrpmst.ItemGrpId.ToInt32()); });
            FillViewTable();
        }
        /// <summary>
        /// Disposes the designer component container before the base form cleanup.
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
        /// Builds and lays out the controls and subscribes this form's handlers to the navigation
        /// events of frmNavigation; the rate and labour fields created here are hidden again on
        /// load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblItemGrpName = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpName = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.TextRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.txtRate = new Liabrary.ZalverioTextBox(this.components);
            this.lblrate = new Liabrary.ZalverioLabel(this.components);
            this.lbllabour = new Liabrary.ZalverioLabel(this.components);
            this.txtLabour = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblItemGrpName
            // 
            this.lblItemGrpName.AutoSize = true;
            this.lblItemGrpName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemGrpName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemGrpName.Location = new System.Drawing.Point(63, 50);
            this.lblItemGrpName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblItemGrpName.Name = "lblItemGrpName";
            this.lblItemGrpName.Size = new System.Drawing.Size(144, 17);
            this.lblItemGrpName.TabIndex = 1;
            this.lblItemGrpName.Text = "Item Group Name :";
            // 
            // cboItemGrpName
            // 
            this.cboItemGrpName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpName.BackColor = System.Drawing.Color.White;
            this.cboItemGrpName.ColsToDisp = 1;
            this.cboItemGrpName.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpName.DisplayMember = "ItemGrpName";
            this.cboItemGrpName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemGrpName.EntityName = "ItemGrpMst";
            this.cboItemGrpName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpName.FormattingEnabled = true;
            this.cboItemGrpName.Location = new System.Drawing.Point(224, 43);
            this.cboItemGrpName.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemGrpName.Name = "cboItemGrpName";
            this.cboItemGrpName.Size = new System.Drawing.Size(376, 28);
            this.cboItemGrpName.TabIndex = 1;
            this.cboItemGrpName.ValueMember = "ItemGrpName";
            this.cboItemGrpName.Enter += new System.EventHandler(this.cboItemGrpName_Enter);
            this.cboItemGrpName.Validating += new System.ComponentModel.CancelEventHandler(this.cboItemGrpName_Validating);
            this.cboItemGrpName.Validated += new System.EventHandler(this.cboItemGrpName_Validated);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(130, 90);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(80, 17);
            this.zalverioLabel1.TabIndex = 46;
            this.zalverioLabel1.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = Liabrary.enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(224, 82);
            this.TextRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(376, 27);
            this.TextRemarks.TabIndex = 4;
            this.TextRemarks.ToolTip = "";
            // 
            // txtRate
            // 
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtRate.DisplayFormat = "N2";
            this.txtRate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate.Location = new System.Drawing.Point(719, 43);
            this.txtRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(97, 29);
            this.txtRate.TabIndex = 2;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.ToolTip = "";
            // 
            // lblrate
            // 
            this.lblrate.AutoSize = true;
            this.lblrate.BackColor = System.Drawing.Color.Transparent;
            this.lblrate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrate.Location = new System.Drawing.Point(656, 49);
            this.lblrate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblrate.Name = "lblrate";
            this.lblrate.Size = new System.Drawing.Size(51, 17);
            this.lblrate.TabIndex = 48;
            this.lblrate.Text = "Rate :";
            // 
            // lbllabour
            // 
            this.lbllabour.AutoSize = true;
            this.lbllabour.BackColor = System.Drawing.Color.Transparent;
            this.lbllabour.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbllabour.Location = new System.Drawing.Point(639, 84);
            this.lbllabour.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbllabour.Name = "lbllabour";
            this.lbllabour.Size = new System.Drawing.Size(68, 17);
            this.lbllabour.TabIndex = 50;
            this.lbllabour.Text = "Labour :";
            // 
            // txtLabour
            // 
            this.txtLabour.BackColor = System.Drawing.Color.White;
            this.txtLabour.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLabour.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLabour.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtLabour.DisplayFormat = "N2";
            this.txtLabour.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLabour.Location = new System.Drawing.Point(719, 78);
            this.txtLabour.Margin = new System.Windows.Forms.Padding(4);
            this.txtLabour.Name = "txtLabour";
            this.txtLabour.Size = new System.Drawing.Size(97, 29);
            this.txtLabour.TabIndex = 3;
            this.txtLabour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLabour.ToolTip = "";
            // 
            // frmItemGrpMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 184);
            this.Controls.Add(this.lbllabour);
            this.Controls.Add(this.txtLabour);
            this.Controls.Add(this.lblrate);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.cboItemGrpName);
            this.Controls.Add(this.lblItemGrpName);
            this.EntityName = "ItemGrpMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 207);
            this.msgInsertAfterSave = false;
            this.Name = "frmItemGrpMst";
            this.Text = "Item Group Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemGrpMst_InsertAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemGrpMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmItemGrpMst_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemGrpMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemGrpMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmItemGrpMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmItemGrpMst_Load);
            this.Controls.SetChildIndex(this.lblItemGrpName, 0);
            this.Controls.SetChildIndex(this.cboItemGrpName, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtRate, 0);
            this.Controls.SetChildIndex(this.lblrate, 0);
            this.Controls.SetChildIndex(this.txtLabour, 0);
            this.Controls.SetChildIndex(this.lbllabour, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
