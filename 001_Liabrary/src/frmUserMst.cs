/*
 * Maintains user records through a navigation form. It keeps two pieces of state: a list of all
 * users sorted by name (TblUserMst), and one UserMst model that the controls are bound to.
 * nSearchId and nRecordNo connect them: every navigation, selection or insert path first sets
 * nSearchId, then calls FilterUserMst to load that user through UserMstService and rebind. Save
 * and delete go through the service, then FillViewTable reloads the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models.Services;

namespace Liabrary
{
    public partial class frmUserMst : frmNavigation
    {
        /// <summary>
        /// UserId that FilterUserMst will load. 0 means "take the last row of TblUserMst", and a
        /// negative value (the insert path sets -1) means show a blank new record.
        /// </summary>
        protected int nSearchId { get; set; }

        protected UserMstService UsermstService = new UserMstService();
        /// <summary>
        /// List behind navigation and the selection dialog. Its RecordNo column is the 1-based
        /// position by UserName. Code sets DefaultView.RowFilter only briefly to look up one row,
        /// then normally clears it.
        /// </summary>
        protected DataTable TblUserMst = new DataTable();
        /// <summary>
        /// The record the bound controls edit. FilterUserMst replaces it whenever nothing valid was
        /// found, so it is not left null there.
        /// </summary>
        protected Models.UserMst.UserMst Usermst = new Models.UserMst.UserMst();

        public frmUserMst()
        {
            lEntityCore = true;
            lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: FillViewTable must run before FilterUserMst, because it supplies the
        /// starting nSearchId (the alphabetically last user).
        /// </summary>
        private async void frmUserMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterUserMst();
        }

        private void frmUserMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            // A new user's name, computer and admin flag are typed again after an Edit locked them.
            txtUserName.Enabled = txtComputerName.Enabled = chkIsAdmin.Enabled = true;
        }
        /// <summary>
        /// A current user whose trimmed, upper-cased name is not "ADMIN" may not change the name,
        /// computer or admin flag while editing. ADMIN may change the computer and admin flag, but
        /// the user name stays locked for everyone.
        /// </summary>
        private void frmUserMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (GlobalVars.gCurrUserName.Trim().ToUpper() != "ADMIN")
            {
                txtUserName.Enabled = txtComputerName.Enabled = chkIsAdmin.Enabled = false;
            }
            else
            {
                txtUserName.Enabled = false;
            }
        }

        /// <summary>
        /// Pressing Enter on the admin checkbox moves focus to the navigator and selects the Save
        /// button.
        /// </summary>
        private void chkIsAdmin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                (bindingNavigator.Items["btnSave"] as ToolStripButton).Select();
            }
        }

        /// <summary>
        /// The first, previous, next, last and record-number items are disabled, so moving between
        /// records goes through the View handler instead. The branch combo is rebound here from a
        /// query on the common database joined to StateMst. SelectedIndex -1 leaves no branch
        /// chosen at start.
        /// </summary>
        private void frmUserMst_Load(object sender, EventArgs e)
        {
            var btnFirst = bindingNavigator.Items["btnFirst"] as ToolStripButton;
            var btnPrevious = bindingNavigator.Items["btnPrevious"] as ToolStripButton;
            var btnNext = bindingNavigator.Items["btnNext"] as ToolStripButton;
            var btnLast = bindingNavigator.Items["btnLast"] as ToolStripButton;
            var btnRecordNo = bindingNavigator.Items["btnbindingNavigatorPositionItem"] as ToolStripTextBox;

            btnLast.Enabled = btnRecordNo.Enabled = false;
            btnNext.Enabled = false;
            btnPrevious.Enabled = false;
            btnFirst.Enabled = false;

            DataTable TblBranch = new DataTable();
            string StrBranch = "Select isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId, "
                             + "isnull(StateMst.StateName,'') StateName,isnull(GstNo,'') GstNo From " + GlobalVars.gComDatabase + ".dbo.BranchMst "
                             + "left join " + GlobalVars.gComDatabase + ".dbo.StateMst on StateMst.StateId = BranchMst.StateId "
                             + "order by isnull(BranchMst.BranchName,'')";
            BaseClass.FillTable(TblBranch, StrBranch);
            cboBranchId.DataSource = TblBranch;
            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.SelectedIndex = -1;

            // The in and out time boxes are read-only by default and become editable only when
            // GlobalVars.IsAdminUser is set.
            if (GlobalVars.IsAdminUser)
            {
                txtOutTime.ReadOnly = txtInTime.ReadOnly = false;
            }
        }

        /// <summary>
        /// ROW_NUMBER ordered by UserName gives each row a RecordNo that matches the list's sort
        /// order. For example, users ANIL, BINA and CHETAN get RecordNo 1, 2 and 3, and nSearchId
        /// becomes CHETAN's UserId. An empty table sets nSearchId to 0.
        /// </summary>
        private void FillViewTable()
        {
            string StrSql = "Select UserName,IsAdmin,ComputerName,BarcodePrinter,UserId, "
                                + " ROW_NUMBER() OVER (ORDER BY UserMst.UserName) RecordNo From " + GlobalVars.gComDatabase + ".dbo.UserMst "
                                + " Order By UserMst.UserName";

            BaseClass.FillTable(TblUserMst, StrSql);
            // Index of the last row; it is -1 when the query returns no rows.
            int lRecCount = TblUserMst.Rows.Count - 1;
            if (lRecCount > -1)
            {
                nSearchId = Extension.ToInt32(TblUserMst.Rows[lRecCount]["UserId"]);
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Loads the user chosen by nSearchId and rebinds it. For 0 it falls back to the last row
        /// and takes its RecordNo as well. For a positive id it fetches details and finds that
        /// user's RecordNo by filtering the list.
        /// </summary>
        protected async Task FilterUserMst()
        {
            if (nSearchId == 0)
            {
                int lRecCount = TblUserMst.Rows.Count - 1;
                if (lRecCount > -1)
                {
                    nSearchId = Extension.ToInt32(TblUserMst.Rows[lRecCount]["UserId"]);
                    if(TblUserMst.Columns["RecordNo"] != null)
                        nRecordNo = Extension.ToInt32(TblUserMst.Rows[lRecCount]["RecordNo"]);
                }
            }

            if (nSearchId > 0)
            {

                Usermst = await UsermstService.Details(nSearchId);

                TblUserMst.DefaultView.RowFilter = "UserId = " + nSearchId.ToString();
                if (TblUserMst.DefaultView.Count > 0)
                {
                    nRecordNo = Extension.ToInt32(TblUserMst.DefaultView[0]["RecordNo"]);
                }
                // Clearing the filter lets later lookups and the selection dialog see every row
                // again.
                TblUserMst.DefaultView.RowFilter = null;
            }

            // A negative nSearchId, or a null return from Details, yields an empty model, so the
            // form shows blank fields.
            if (Usermst == null || nSearchId < 1)
            {
                Usermst = new Models.UserMst.UserMst();
            }

            // The binding source and the navigator are pointed at the single current record each
            // time, rather than at the whole list.
            bindingSource.Position = -1; bindingSource.DataSource = Usermst; bindingNavigator.BindingSource = bindingSource;
        }

        private void frmUserMst_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            var btnFirst = bindingNavigator.Items["btnFirst"] as ToolStripButton;
            var btnPrevious = bindingNavigator.Items["btnPrevious"] as ToolStripButton;
            var btnNext = bindingNavigator.Items["btnNext"] as ToolStripButton;
            var btnLast = bindingNavigator.Items["btnLast"] as ToolStripButton;
            var btnRecordNo = bindingNavigator.Items["btnbindingNavigatorPositionItem"] as ToolStripTextBox;

            btnLast.Enabled = btnRecordNo.Enabled = false;
            btnNext.Enabled = false;
            btnPrevious.Enabled = false;
            btnFirst.Enabled = false;
        }

        /// <summary>
        /// Stamps the current user id as creator in Add mode or as modifier in Edit mode. A nonzero
        /// UserId is sent to Edit; zero goes to Create, and nSearchId is then read back from
        /// Usermst.UserId.
        /// </summary>
        private void frmUserMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Usermst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Usermst.CrtBy = GlobalVars.gnUserID;   
            }
            else if (Usermst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Usermst.MdfBy = GlobalVars.gnUserID;
            }

            if (Usermst.UserId != 0)
            {
                UsermstService.Edit(Usermst);
            }
            else
            {
                UsermstService.Create(Usermst);
                nSearchId = Extension.ToInt32(Usermst.UserId);
            }

            var btnFirst = bindingNavigator.Items["btnFirst"] as ToolStripButton;
            var btnPrevious = bindingNavigator.Items["btnPrevious"] as ToolStripButton;
            var btnNext = bindingNavigator.Items["btnNext"] as ToolStripButton;
            var btnLast = bindingNavigator.Items["btnLast"] as ToolStripButton;
            var btnRecordNo = bindingNavigator.Items["btnbindingNavigatorPositionItem"] as ToolStripTextBox;

            btnLast.Enabled = btnRecordNo.Enabled = false;
            btnNext.Enabled = false;
            btnPrevious.Enabled = false;
            btnFirst.Enabled = false;

            // FillViewTable reloads the list, which resets nSearchId to the last row. SetRecordNo
            // is given the saved UserId so the position follows the saved user.
            FillViewTable();
            SetRecordNo(TblUserMst, "UserId", Usermst.UserId.ToInt32());
        }

        /// <summary>
        /// The Tag on btnView tells this handler what to do. A null sender or a non-empty tag means
        /// a record move; otherwise the selection list dialog opens. Either way, the resulting
        /// nSearchId is loaded by FilterUserMst.
        /// </summary>
        private async void frmUserMst_View_Click(object sender, CancelEventArgs e)
        {
            string lstrBtnName = Extension.Tostring((bindingNavigator.Items["btnView"] as ToolStripButton).Tag).Trim();
            if (sender == null || lstrBtnName != "")
            {
                #region View Record No
                // When ParamCombo is set, item index 2 supplies the UserId directly and the tag is
                // ignored.
                if (ParamCombo != null)
                {
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else if (lstrBtnName.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblUserMst.DefaultView[0]["UserId"]);
                    }
                    TblUserMst.DefaultView.RowFilter = null;
                }
                else if (lstrBtnName.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                        nRecordNo = 1;
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblUserMst.DefaultView[0]["UserId"]);
                    }
                    TblUserMst.DefaultView.RowFilter = null;
                }
                else if (lstrBtnName.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblUserMst.Rows.Count)
                        nRecordNo = TblUserMst.Rows.Count;
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblUserMst.DefaultView[0]["UserId"]);
                    }
                    TblUserMst.DefaultView.RowFilter = null;
                }
                else if (lstrBtnName.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblUserMst.Rows.Count;
                    if (nRecordNo > TblUserMst.Rows.Count)
                        nRecordNo = TblUserMst.Rows.Count;
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblUserMst.DefaultView[0]["UserId"]);
                    }
                    TblUserMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // For any other tag, the current nRecordNo is looked up again.
                    TblUserMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblUserMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblUserMst.DefaultView[0]["UserId"]);
                    }
                }
                #endregion View Record No
            }
            else
            {
                frmSelectionList ofrmSelection;
                // The dialog is given TblUserMst, and only the first returned row is used.
                ofrmSelection = new frmSelectionList("", this.Name, "", (sender as ToolStripButton).Name, null, '\0', new Point(), null, TblUserMst, null, "", null, true);
                ofrmSelection.ShowDialog();
                if (ofrmSelection.Result != null && ofrmSelection.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(ofrmSelection.Result[0]["UserId"]);
                    if (TblUserMst.Columns["RecordNo"] != null)
                        nRecordNo = Extension.ToInt32(ofrmSelection.Result[0]["RecordNo"]);
                }
            }
            await FilterUserMst();
            // After loading, focus goes to the Edit button so the shown user can be changed
            // straight away.
            bindingNavigator.Focus();
            (bindingNavigator.Items["btnEdit"] as ToolStripButton).Select();
        }

        private void frmUserMst_Shown(object sender, EventArgs e)
        {

        }

        private void frmUserMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                if ((bindingSource.Current as Models.UserMst.UserMst).IsAdmin == false)
                {
                    (bindingSource.Current as Models.UserMst.UserMst).IsAdmin = false;
                }
            }
        }

        private async void FrmUserMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Skips the reload while the Save or Cancel button is checked.
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true) return;

            // -1 makes FilterUserMst bind a fresh empty UserMst for the new entry.
            nSearchId = -1;
            await FilterUserMst();
        }

        /// <summary>
        /// Looks for any UserDtl row that has this UserId; "top 1" is enough to prove one exists.
        /// If one is found, the user sees a message and e.Cancel stops the delete.
        /// </summary>
        private void FrmUserMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable TblBarcodeHst = new DataTable())
                {
                    string StrSql = "Select top 1 isnull(UserId,0) UserId from " + GlobalVars.gComDatabase + ".dbo.UserDtl"
                                   + " where isnull( UserId,0) = " + Extension.ToInt32((bindingSource.Current as Models.UserMst.UserMst).UserId).ToString();
                    BaseClass.FillTable(TblBarcodeHst, StrSql);
                    if (TblBarcodeHst.Rows.Count > 0)
                    {
                        MessageBox.Show("This User found in User Rights\n Deletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Skips the delete while Save or Cancel is checked. Otherwise the service delete runs on a
        /// worker thread, then the list is reloaded, which sets nSearchId to the new last row.
        /// </summary>
        private async void FrmUserMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked == true || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked == true) return;

            await Task.Run(() =>
            {
                UsermstService.Delete(Extension.ToInt32((Usermst.UserId)));
            });

            FillViewTable();
        }
    }
}
