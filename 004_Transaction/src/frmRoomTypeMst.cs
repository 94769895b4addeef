/*
 * Edits room-type records, or banquet-type records when Entry is "BNQT", one record at a time on
 * top of the frmNavigation base form. At load, FillViewTable builds TblRoomTypeMst, a name-ordered
 * list of ids with sequential RecordNo values, and FilterRoomTypeMst turns nSearchId into a
 * RoomTypeMst entity that it binds to bindingSource. The insert, view, validate, save and delete
 * handlers all work through the shared nSearchId, nRecordNo, RoomTypemst, TblRoomTypeMst and
 * Entry. When the form is opened from a combo, grid column or multi-combo, it starts a new record
 * with that control's text, and after saving it refills that control and closes.
 */
using Liabrary;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using Transaction.Models;
using Transaction.Models.RoomTypeMst;
using Microsoft.EntityFrameworkCore;
using static Liabrary.BaseClass;

namespace Transaction
{
    public partial class frmRoomTypeMst : frmNavigation
    {
        /// <summary>
        /// Id of the record FilterRoomTypeMst loads next. Zero means take the last row of
        /// TblRoomTypeMst. Any negative value, as set by the insert handler, gives a blank entity.
        /// </summary>
        protected int nSearchId { get; set; }
        protected Models.Services.RoomTypeMstService RoomTypemstService = new Models.Services.RoomTypeMstService();

        /// <summary>
        /// Holds RoomTypeName, RoomTypeId and RecordNo for every type of the current Entry.
        /// RecordNo runs 1..n in name order, and the first/previous/next/last navigation steps
        /// along it.
        /// </summary>
        protected System.Data.DataTable TblRoomTypeMst = new System.Data.DataTable();
        /// <summary>
        /// The entity bound to bindingSource; the save-after and delete handlers pass it to the
        /// service.
        /// </summary>
        protected Models.RoomTypeMst.RoomTypeMst RoomTypemst = new Models.RoomTypeMst.RoomTypeMst();
        /// <summary>
        /// Type code copied from Param_NewInstance when navigation loads, for example "BNQT" or
        /// "ROOM". Every list query, the duplicate check and the save-before handler use it.
        /// </summary>
        private string Entry = "";
        /// <summary>
        /// Calling control; each constructor sets at most one of these three. When one is set, the
        /// load handler starts an insert and the save-after handler refills that control and closes
        /// the form.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioMultiCombo MultiCombo;
        private ZalverioComboColumn gridcombo;

        public frmRoomTypeMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        public frmRoomTypeMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmRoomTypeMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
            // A calling form whose title contains "Banquet" selects "BNQT", so banquet types and
            // room types stay apart in the same table.
            if (MultiCombo.FindForm().Text.Tostring().Trim().Contains("Banquet"))
                Param_NewInstance = "BNQT";
            else
                Param_NewInstance = "ROOM";
        }

        public frmRoomTypeMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        /// <summary>
        /// Entry must be set before FillViewTable, because its query filters on Entry.
        /// FilterRoomTypeMst needs the filled table to choose a default record.
        /// </summary>
        private async void frmDenierMst_OnLoadNav(EventArgs e)
        {
            Entry = Param_NewInstance.Tostring().Trim().ToUpper();
            FillControlCenterArray();
            FillViewTable();
            await FilterRoomTypeMst();

            if (combo != null)
            {
                // Starts a new record, then puts the caller's typed text into both the entity and
                // the name combo.
                RaiseInsert_Click();
                ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).RoomTypeName = combo.Text;
                cboRoomTypeName.Text = combo.Text;
                cboRoomTypeName.Focus();
            }

            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).RoomTypeName = MultiCombo.Text;
                cboRoomTypeName.Text = MultiCombo.Text;
                cboRoomTypeName.Focus();
            }

            // A grid column passes the name through its Tag. After saving, the save-after handler
            // overwrites that Tag with the new id.
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).RoomTypeName = gridcombo.Tag.ToString();
            }
            // Only the captions change for banquets; the table and the service stay the same.
            if (Entry == "BNQT")
            {
                this.Text = "Banquet Type Master";
                lblType.Text = "Banquet Type";
            }
        }

        /// <summary>
        /// When the form is opened from a calling control, the name combo is prefilled in upper
        /// case.
        /// </summary>
        private void frmScreen_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                    cboRoomTypeName.Text = combo.Text.Tostring().Trim().ToUpper();
                else if (MultiCombo != null)
                    cboRoomTypeName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                else if (gridcombo != null)
                    cboRoomTypeName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                // Sending Tab moves focus off the prefilled combo, so its validation handlers run
                // on the caller's text.
                SendKeys.Send("{Tab}");
            }

            SetFormFromXML(Name, this);
        }

        private void FillViewTable()
        {
            // Keeps only the ids in GlobalVars.gComDatabase that also exist in
            // GlobalVars.gCurDatabase and match Entry. For example, SUITE, DELUXE and STANDARD get
            // RecordNo 2, 1 and 3.
            string sSql =
                      "Select isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName," +
                      "isnull(RoomTypeMst.RoomTypeId,0) RoomTypeId, " +
                      "ROW_NUMBER() OVER (ORDER BY RoomTypeMst.RoomTypeName) RecordNo " +
                      "From " + GlobalVars.gComDatabase + ".dbo.RoomTypeMst " +
                      " where isnull(RoomTypeMst.RoomTypeId,0) In ( select isnull(RoomTypeId,0) from " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst" + ") And isnull(Entry,'') = " + v2c(Entry, "C") + " " +
                      "Order By isnull(RoomTypeMst.RoomTypeName,'')";

            FillTable(TblRoomTypeMst, sSql);
            // After every refill the search id points at the last type by name. With an empty
            // table, nSearchId keeps its previous value.
            int lastRecord = TblRoomTypeMst.Rows.Count - 1;
            if (lastRecord > -1)
            {
                nSearchId = TblRoomTypeMst.Rows[lastRecord]["RoomTypeId"].ToInt32();
            }
        }

        /// <summary>
        /// Resolves nSearchId into RoomTypemst and rebinds it, setting nRecordNo to that record's
        /// position in the list.
        /// </summary>
        protected async Task FilterRoomTypeMst()
        {
            // Zero falls back to the last list row, which also supplies RecordNo when the list has
            // that column.
            if (nSearchId == 0)
            {
                int lastRecord = TblRoomTypeMst.Rows.Count - 1;
                if (lastRecord > -1)
                {
                    nSearchId = TblRoomTypeMst.Rows[lastRecord]["RoomTypeId"].ToInt32();
                    if (TblRoomTypeMst.Columns["RecordNo"] != null)
                        nRecordNo = TblRoomTypeMst.Rows[lastRecord]["RecordNo"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                // Loads the full record through the service.
                RoomTypemst = await RoomTypemstService.Details(nSearchId);
                // The row filter is used only to find this id's RecordNo and is cleared straight
                // away, so later lookups see every row.
                TblRoomTypeMst.DefaultView.RowFilter = "RoomTypeId = " + nSearchId;
                if (TblRoomTypeMst.DefaultView.Count > 0)
                    nRecordNo = TblRoomTypeMst.DefaultView[0]["RecordNo"].ToInt32();
                TblRoomTypeMst.DefaultView.RowFilter = null;
                cboRoomTypeName.Text = (RoomTypemst?.RoomTypeName).Tostring().Trim();
            }

            // A missing record or a non-positive id binds a new empty entity, so
            // bindingSource.Current is never null after this.
            if (RoomTypemst == null || nSearchId < 1)
            {
                RoomTypemst = new Models.RoomTypeMst.RoomTypeMst();
            }
            bindingSource.Position = -1;
            bindingSource.DataSource = RoomTypemst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Stamps the creating or modifying user by mode. It then edits or creates depending on
        /// whether the entity already has an id.
        /// </summary>
        private void frmDenierMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (RoomTypemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                RoomTypemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (RoomTypemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                RoomTypemst.MdfBy = GlobalVars.gnUserID;
            }
            if (RoomTypemst.RoomTypeId != 0)
            {
                RoomTypemstService.Edit(RoomTypemst);
            }
            else
            {
                RoomTypemstService.Create(RoomTypemst);
                // The id is read back after Create, so the form stays on the new record.
                nSearchId = RoomTypemst.RoomTypeId.ToInt32();
            }

            // Refilling gives the new record its RecordNo, and SetRecordNo then positions the
            // navigator on it.
            FillViewTable();
            SetRecordNo(TblRoomTypeMst, "RoomTypeId", RoomTypemst.RoomTypeId.ToInt32());
            // The calling control is refilled so it lists the new type, and the form closes,
            // returning to the caller.
            if (combo != null)
            {
                new UnitOfWork().FillCombo(combo, null, null, null, null);
                Close();
            }

            if (MultiCombo != null)
            {
                new UnitOfWork().FillCombo(null, null, null, MultiCombo, null);
                Close();
            }

            if (gridcombo != null)
            {
                new UnitOfWork().FillCombo(null, gridcombo, null, null, null);
                // Gives the grid column the saved record's id in place of the name it passed in.
                gridcombo.Tag = ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).RoomTypeId.ToInt32();
                Close();
            }
        }

        private void txtScreenName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Ignored while the Save or Cancel button is checked, which is also the rule in the
        /// validating and delete handlers.
        /// </summary>
        private async void frmScreen_InsertAfter_Click(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // A value of -1 makes FilterRoomTypeMst bind a blank entity for the new record.
            nSearchId = -1;
            await FilterRoomTypeMst();

            System.Data.DataTable TblScreen = new System.Data.DataTable();

            // Offers as suggestions the types in gComDatabase with this Entry that are not yet in
            // gCurDatabase.
            string sSql = "Select isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName," +
                     "isnull(RoomTypeMst.RoomTypeId,0) RoomTypeId From " + GlobalVars.gComDatabase + ".dbo.RoomTypeMst" +
                     " where isnull(RoomTypeMst.RoomTypeId,0) not in ( select isnull(RoomTypeMst.RoomTypeId,0) " + "" +
                     "From  " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst" + ") And isnull(Entry,'') = " + v2c(Entry, "C");

            FillTable(TblScreen, sSql);
            cboRoomTypeName.DataSource = TblScreen;
            cboRoomTypeName.DisplayMember = "RoomTypeName";
            cboRoomTypeName.ValueMember = "RoomTypeName";
            // Clears the selection so the new record starts with no name chosen.
            cboRoomTypeName.SelectedIndex = -1;
            cboRoomTypeName.Focus();
        }

        /// <summary>
        /// A null sender or a non-empty btnView Tag means navigation in code. Otherwise the user
        /// picks a record from a selection dialog.
        /// </summary>
        private async void frmScreen_View_Click(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sViewTag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || sViewTag != "")
            {
                if (ParamCombo != null)
                {
                    // When ParamCombo is set, the id comes from its third item.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (sViewTag.Trim().ToUpper() == "MASTER-0")
                {
                    // MASTER-0 jumps to the first record by name, and the following branches
                    // handle previous, next and last.
                    nRecordNo = 1;
                    TblRoomTypeMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblRoomTypeMst.DefaultView.Count > 0)
                        nSearchId = TblRoomTypeMst.DefaultView[0]["RoomTypeId"].ToInt32();
                    TblRoomTypeMst.DefaultView.RowFilter = null;
                }
                else if (sViewTag.Trim().ToUpper() == "MASTER-1")
                {
                    // Moves back one record; a negative result is reset to 1.
                    nRecordNo = nRecordNo - 1; if (nRecordNo < 0) nRecordNo = 1;
                    TblRoomTypeMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblRoomTypeMst.DefaultView.Count > 0)
                        nSearchId = TblRoomTypeMst.DefaultView[0]["RoomTypeId"].ToInt32();
                    TblRoomTypeMst.DefaultView.RowFilter = null;
                }
                else if (sViewTag.Trim().ToUpper() == "MASTER-2")
                {
                    // Moves forward, capped at the row count. With 5 rows and nRecordNo 5, the
                    // value stays 5.
                    nRecordNo = nRecordNo + 1; if (nRecordNo > TblRoomTypeMst.Rows.Count) nRecordNo = TblRoomTypeMst.Rows.Count;
                    TblRoomTypeMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblRoomTypeMst.DefaultView.Count > 0)
                        nSearchId = TblRoomTypeMst.DefaultView[0]["RoomTypeId"].ToInt32();
                    TblRoomTypeMst.DefaultView.RowFilter = null;
                }
                else if (sViewTag.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblRoomTypeMst.Rows.Count; if (nRecordNo > TblRoomTypeMst.Rows.Count) nRecordNo = TblRoomTypeMst.Rows.Count;
                    TblRoomTypeMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblRoomTypeMst.DefaultView.Count > 0)
                        nSearchId = TblRoomTypeMst.DefaultView[0]["RoomTypeId"].ToInt32();
                    TblRoomTypeMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // Any other tag is appended to the WHERE clause, and the first match by name
                    // becomes the search id.
                    using (System.Data.DataTable TblView = new System.Data.DataTable())
                    {
                        string sWhere = "";
                        string myTable = "Select isnull(RoomTypeMst.RoomTypeId,0) RoomTypeId From " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst" +
                             " Where 1 = 1 " + sWhere + sViewTag + " Order By isnull(RoomTypeMst.RoomTypeName,0)";
                        FillTable(TblView, myTable);
                        if (TblView.Rows.Count > 0)
                            nSearchId = TblView.Rows[0]["RoomTypeId"].ToInt32();
                    }
                }
            }
            else
            {
                string VvParent = "";
                string VvFormName = this.Name;
                string VvWhere = "";
                string VvButtonName = ((ToolStripButton)sender).Name;
                char VvDatabase = '\0';

                // Shows the list table; the first row returned supplies the id, and the RecordNo
                // when that column exists.
                frmSelectionList frmSelectionList = new frmSelectionList(VvParent, VvFormName, VvWhere, VvButtonName, null, VvDatabase, new System.Drawing.Point(), null, TblRoomTypeMst, null, "", null, true);
                frmSelectionList.ShowDialog();
                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {
                    nSearchId = frmSelectionList.Result[0]["RoomTypeId"].ToInt32();
                    if (TblRoomTypeMst.Columns["RecordNo"] != null)
                        nRecordNo = frmSelectionList.Result[0]["RecordNo"].ToInt32();
                }
            }
            // Reloads whichever id the branches chose, then puts focus on the Edit button.
            await FilterRoomTypeMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Blocks a blank name or a name already used by another record of this Entry in
        /// gCurDatabase.
        /// </summary>
        private void cboScreenName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (nAddEditMode != (int)AddEditMode.View)
            {
                string Vvscreenname = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();

                if (Vvscreenname != "")
                {
                    System.Data.DataTable tlbScreenType= new System.Data.DataTable();
                    // The current id is excluded, so a record keeps its own name. For example,
                    // editing id 4 "SUITE" with "suite" upper-cases it to SUITE, and id 4 is
                    // skipped.
                    string sSql = "Select isnull(RoomTypeId,0) RoomTypeId " +
                                     "From " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst" + " " +
                                     "Where isnull(RoomTypeName,'') = " + v2c(Vvscreenname.Trim(), "C") + " And isnull(Entry,'') = " + v2c(Entry, "C") +
                                     " And isnull(RoomTypeId,0) <> " + ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).RoomTypeId.ToInt32().ToString();

                    FillTable(tlbScreenType, sSql);
                    if (tlbScreenType.Rows.Count > 0)
                    {
                        MessageBox.Show("Type Name already exists", "Alert Message!");
                        // Cancelling keeps focus in the combo and puts back the bound name.
                        e.Cancel = true;
                        cboRoomTypeName.Text = ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).RoomTypeName.Tostring().ToUpper();
                        return;
                    }
                    else
                    {
                        // Only in add mode: looks up the name in gComDatabase without the Entry
                        // filter, to find a type kept for another firm.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            System.Data.DataTable TblScreenType = new System.Data.DataTable();

                            sSql = "Select isnull(RoomTypeId,0) RoomTypeId " +
                                                            "From " + GlobalVars.gComDatabase + ".dbo.RoomTypeMst" + " " +
                                                            "Where isnull(RoomTypeName,'') = " + v2c(Vvscreenname, "C");

                            FillTable(TblScreenType, sSql);

                            if (TblScreenType.Rows.Count > 0)
                            {
                                // Save is hidden while the user answers. If they accept, the
                                // existing record is added to the current firm in place of a new
                                // one.
                                bindingNavigator.Items["btnSave"].Visible = false;
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this RoomType in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    nSearchId = TblScreenType.Rows[0]["RoomTypeId"].ToInt32();

                                    if (bindingSource.Current != null)
                                    {
                                        cboRoomTypeName.Text = ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).
                                                                   RoomTypeName.Tostring().Trim();
                                    }

                                    // Copies the record with that id into the current database.
                                    // The form then switches to view mode and refreshes the list.
                                    UpdateInCurrent("RoomTypeMst", "RoomTypeId", nSearchId);

                                    nAddEditMode = (int)AddEditMode.View;
                                    bindingNavigator.Focus();
                                    bindingNavigator.Items["btnCancel"].Select();
                                    FillViewTable();
                                }
                            }
                        }
                    }

                    ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).RoomTypeName = Vvscreenname;
                }
                else
                {
                    // A blank name in add or edit mode is refused and focus stays in the combo.
                    MessageBox.Show("name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }

        }

        private void cboScreenName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Stamps Entry on the record so it appears in this form's lists.
        /// </summary>
        private void frmRoomTypeMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).Entry = Entry;

            // A time whose converted year is before 2000 is stored as null in place of a date.
            if (txtCheckInTime.Text.ToDateTime().Year < 2000)
                ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).CheckInTime = null;

            if (txtCheckOutTime.Text.ToDateTime().Year < 2000)
                ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).CheckOutTime = null;
        }

        /// <summary>
        /// Copies the trimmed name into the entity after validation; blank text leaves the bound
        /// name unchanged.
        /// </summary>
        private void cboRoomTypeName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (nAddEditMode != (int)AddEditMode.View)
            {
                if (cboRoomTypeName.Text.Tostring().Trim() != "")
                {
                    ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).RoomTypeName = cboRoomTypeName.Text.Tostring().Trim();
                }
            }
        }

        private void txtCheckOutTime_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the check-in time joined to today's date, for example today's short date plus "
        /// 02:00 PM".
        /// </summary>
        private void txtCheckInTime_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (nAddEditMode != (int)AddEditMode.View)
            {
                // Runs only while the box still has focus.
                if (txtCheckInTime.Focused)
                {
                    string timeString = DateTime.Now.ToDateTime().ToShortDateString() + " " + txtCheckInTime.Text.Tostring().
                                      Trim();

                    ((Models.RoomTypeMst.RoomTypeMst)bindingSource.Current).CheckInTime = timeString.ToDateTime();
                }
            }
        }

        /// <summary>
        /// Deletes the bound record by id on a worker thread, then refreshes the list so navigation
        /// no longer finds it.
        /// </summary>
        private async void FrmRoomTypeMst_DeleteAfter_Click(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
           
            await Task.Run(() =>
            {
                RoomTypemstService.Delete(RoomTypemst.RoomTypeId.ToInt32());
                
            });
            FillViewTable();
        }
    }
}
