/*
 * Maintains employee master records in a Windows Forms screen built on the navigation base form.
 * FillViewTable builds a browse list in TblEmpMst of the employees that exist in both the common
 * and the current database. FilterEmpMst turns nSearchId into a loaded EmpMst entity bound to
 * bindingSource. The base form's insert, view, save and delete hooks drive that pair. SaveBefore
 * caches department, company, work hour, P.Tax and pay type, and the next insert reapplies them.
 * When the form is opened from a combo box, multi-combo or grid combo column, it starts a new
 * record named after that control's text. After saving, it refills that control and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary.Models;
using Liabrary.Models.EmpMst;
using Liabrary.Models.Services;


namespace Liabrary
{
    public class frmEmpMst : frmNavigation
    {
        /// <summary>
        /// EmpId that FilterEmpMst will load next. Zero means "take the last row of TblEmpMst", and
        /// -1 (set on insert) means bind a blank new entity.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// The next three fields hold the control that opened this form. Each constructor sets at
        /// most one of them, and a non-null one switches load and save into the "add from caller"
        /// flow.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo MultiCombo;
        /// <summary>
        /// Every read and write of the employee entity goes through this service.
        /// </summary>
        protected EmpMstService EmpmstService = new EmpMstService();
        /// <summary>
        /// Browse list of employees sorted by FullName. Its RecordNo column is the 1-based position
        /// in that order and is what the first/previous/next/last navigation steps through.
        /// </summary>
        protected DataTable TblEmpMst = new DataTable();
        /// <summary>
        /// Entity currently bound to bindingSource. FilterEmpMst replaces it on every load, so
        /// other handlers reach the record through bindingSource.Current.
        /// </summary>
        protected EmpMst Empmst = new EmpMst();
        /// <summary>
        /// Values remembered from the last passed SaveBefore and pushed into the next new record by
        /// the insert handler. Zero or empty means nothing is reapplied, except the work hour,
        /// which is always copied.
        /// </summary>
        private int nLastDeptId;
        private int nLastEmpCompId;
        private double nLastWorkHour;
        private string cLastPTax = "";
        private string cLastPayType = "";
        private IContainer components;

        /// <summary>
        /// All four constructors set the same base flags before building the controls. The
        /// overloads differ only in which caller control they keep.
        /// </summary>
        public frmEmpMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        public frmEmpMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmEmpMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        public frmEmpMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }

        /// <summary>
        /// Load order matters: the view table must be filled before FilterEmpMst, because with
        /// nSearchId at 0 FilterEmpMst falls back to the table's last row. The caller checks then
        /// start a new record carrying the caller's text.
        /// </summary>
        private async void frmDenierMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterEmpMst();
            if (combo != null)
            {
                // The caller's text goes into both the bound entity and the name box, so the value
                // is present whether the binding or the box is read later.
                RaiseInsert_Click();
                ((EmpMst)bindingSource.Current).FullName = combo.Text;
                cboFullName.Text = combo.Text;
                cboFullName.Focus();
            }

            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((EmpMst)bindingSource.Current).FullName = MultiCombo.Text;
                cboFullName.Text = MultiCombo.Text;
                cboFullName.Focus();
            }

            if (gridcombo != null)
            {
                // For a grid column the name comes from the column's Tag, not from its Text, and
                // no control is focused.
                RaiseInsert_Click();
                ((EmpMst)bindingSource.Current).FullName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// Prefills the name box with the caller's trimmed, upper-cased text. It then focuses the
        /// box and sends Tab, so focus leaves the box through the normal validation path.
        /// </summary>
        private void frmEmpMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                    cboFullName.Text = combo.Text.Tostring().Trim().ToUpper();
                else if (MultiCombo != null)
                    cboFullName.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                else if (gridcombo != null)
                    cboFullName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                cboFullName.Focus();
                SendKeys.Send("{Tab}");
            }

            BaseClass.SetFormFromXML(Name, this);
        }

        /// <summary>
        /// Lists employees from the common database's EmpMst, with designation and department names
        /// from left joins, keeping only EmpIds that also exist in the current database. isnull
        /// turns missing values into '' or 0. ROW_NUMBER gives RecordNo 1..N in FullName order.
        /// Afterwards nSearchId is reset to the last row's EmpId, or to 0 when the list is empty.
        /// With three employees A, B and C, nSearchId becomes C's EmpId.
        /// </summary>
        private void FillViewTable()
        {
            var cSql = " Select isnull(EmpMst.FullName,'') fullName, isnull(fName,'') FirstName, isnull(MName,'') MiddleName, " +
                       " isnull(lName,'') LastName, isnull(EmpCode,'') EmpCode,  isnull(DsgnMst.DsgnName,'') DsgnName, " +
                       " isnull(DeptMst.DeptName,'') DeptName, isnull(EmpMst.EmpId,0) EmpId, ROW_NUMBER() OVER (ORDER BY EmpMst.FullName) RecordNo From " +
                       GlobalVars.gComDatabase + ".dbo.EmpMst " +
                       " left join " + GlobalVars.gComDatabase + ".dbo.DsgnMst on DsgnMst.DsgnId = EmpMst.DsgnId " + " left join " + GlobalVars.gComDatabase +
                       ".dbo.DeptMst on DeptMst.DeptId = EmpMst.DeptId " +
                       " where isnull(EmpMst.EmpId,0) In ( select isnull(EmpId,0) from " + GlobalVars.gCurDatabase + ".dbo.EmpMst)" + " Order By " + "isnull(EmpMst.FullName,'')";
            BaseClass.FillTable(TblEmpMst, cSql);
            // Rows.Count - 1 is the last index, so -1 signals an empty table.
            var nMaxRec = TblEmpMst.Rows.Count - 1;
            if (nMaxRec > -1)
                nSearchId = TblEmpMst.Rows[nMaxRec]["EmpId"].ToInt32();
            else
                nSearchId = 0;
        }

        /// <summary>
        /// Resolves nSearchId to a record. Zero falls back to the last list row and its RecordNo. A
        /// positive id is fetched through the service and its RecordNo is looked up in the list. A
        /// negative id, or an id the service returns null for, gives a blank EmpMst.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterEmpMst()
        {
            if (nSearchId == 0)
            {
                var nMaxId = TblEmpMst.Rows.Count - 1;
                if (nMaxId > -1)
                {
                    nSearchId = TblEmpMst.Rows[nMaxId]["EmpId"].ToInt32();
                    if (TblEmpMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblEmpMst.Rows[nMaxId]["RecordNo"].ToInt32();
                    }
                }
            }

            if (nSearchId > 0)
            {
                Empmst = await EmpmstService.Details(nSearchId);
                // The row filter is used only as a lookup for the record's RecordNo and is cleared
                // right after, so later DefaultView lookups start from the full table.
                TblEmpMst.DefaultView.RowFilter = "EmpId = " + nSearchId;
                if (TblEmpMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblEmpMst.DefaultView[0]["RecordNo"].ToInt32();
                }

                TblEmpMst.DefaultView.RowFilter = null;
                // The name box is set by hand as well, with null-safe access in case Details
                // returned nothing.
                cboFullName.Text = (Empmst?.FullName).Tostring().Trim();
            }

            // Covers both the insert path (nSearchId -1) and a lookup that returned null, so
            // bindingSource never gets a null data source.
            if (Empmst == null || nSearchId < 1)
                Empmst = new EmpMst();

            // The binding source is pointed at the single entity and the navigator is re-pointed
            // at it, so Current is the record just loaded.
            bindingSource.Position = -1;
            bindingSource.DataSource = Empmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Runs after the base save. It stamps the creating or modifying user by mode, then edits
        /// when EmpId is non-zero and creates otherwise. It rebuilds the browse list and positions
        /// on the saved EmpId, optionally opens attachments, and finally refreshes and closes any
        /// caller control.
        /// </summary>
        private void frmDenierMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Empmst != null && nAddEditMode == (int)AddEditMode.Add)
                Empmst.CrtBy = GlobalVars.gnUserID;
            else if (Empmst != null && nAddEditMode == (int)AddEditMode.Edit)
                Empmst.MdfBy = GlobalVars.gnUserID;


            if (Empmst.EmpId != 0)
                EmpmstService.Edit(Empmst);
            else
            {
                EmpmstService.Create(Empmst);
                // EmpId is read back from the entity after Create, so the list refresh and
                // SetRecordNo below use the id the create produced.
                nSearchId = Empmst.EmpId.ToInt32();
            }

            // FillViewTable resets nSearchId to the last list row, so positioning on the saved
            // record is left to SetRecordNo with the saved EmpId.
            FillViewTable();
            SetRecordNo(TblEmpMst, "EmpId", Empmst.EmpId.ToInt32());
            if (lAttachDocAlert)
            {
                if (MessageBox.Show(this, @"Any Document Attachment for this transaction ?", "Alert Message!", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The attachment dialog is keyed by the saved record's EmpId under the "LEMP"
                    // type.
                    int nTransNo = ((EmpMst)bindingSource.Current).EmpId.ToInt32();
                    frmAttachDocs oView = new frmAttachDocs("LEMP", "LEMP", nTransNo, 0, "", "");
                    oView.ShowDialog();
                }
            }

            if (combo != null)
            {
                UnitOfWork oWork = new UnitOfWork();
                oWork.FillCombo(combo: combo);
                {
                    Close();
                }
            }

            // Reloads the multi-combo's items and restores the entered name, so the new employee
            // shows up selected by text.
            if (MultiCombo != null)
            {
                UnitOfWork oWork = new UnitOfWork();
                oWork.FillCombo(MultiCombo: MultiCombo);
                MultiCombo.Text = cboFullName.Text.Tostring().Trim();
                Close();
            }

            if (gridcombo != null)
            {
                UnitOfWork oWork = new UnitOfWork();
                oWork.FillCombo(gridcombo: gridcombo);
                // For a grid column the new EmpId is passed back through the column's Tag.
                gridcombo.Tag = ((EmpMst)bindingSource.Current).EmpId.ToInt32();
                Close();
            }
        }


        private void txtMachineName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Base insert hook. It does nothing while the Save or Cancel button is checked. Otherwise
        /// it binds a blank record, applies fixed defaults (FixSalary "N", PayType "CHEQUE", Leave
        /// "N") and then overlays the values cached by the last save.
        /// </summary>
        private async void frmScreen_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            // -1 makes FilterEmpMst skip the fetch and bind a new EmpMst.
            nSearchId = -1;
            await FilterEmpMst();
            cboFixSalary.Text = "N";
            cboPayType.Text = "CHEQUE";
            cboLeave.Text = "N";
            ((EmpMst)bindingSource.Current).FixSalary = cboFixSalary.Text;
            ((EmpMst)bindingSource.Current).PayType = cboPayType.Text;
            ((EmpMst)bindingSource.Current).Leave = cboLeave.Text;
            DataTable oTable = new DataTable();
            // The name list offers only employees present in the common database but absent from
            // the current one, so an existing employee from another firm can be picked by name.
            var oCmd = "select isnull(EmpMst.FullName,'') FullName,isnull(EmpMst.EmpId,0) EmpId from "
                       + GlobalVars.gComDatabase + ".dbo.EmpMst where isnull(EmpMst.EmpId,0) not in ( select isnull(EmpMst.EmpId,0) From  "
                       + GlobalVars.gCurDatabase + ".dbo.EmpMst)";
            BaseClass.FillTable(oTable, oCmd);

            cboFullName.DataSource = oTable;
            cboFullName.DisplayMember = "FullName";
            cboFullName.ValueMember = "FullName";
            // SelectedIndex -1 leaves the box empty after the rebind instead of showing the first
            // list entry.
            cboFullName.SelectedIndex = -1;
            cboFullName.Focus();
            if (nLastDeptId > 0)
            {
                cboDeptId.SelectedValue = nLastDeptId;
                ((EmpMst)bindingSource.Current).DeptId = nLastDeptId;
            }

            if (nLastEmpCompId > 0)
            {
                cboEmpCompId.SelectedValue = nLastEmpCompId;
                ((EmpMst)bindingSource.Current).EmpCompId = nLastEmpCompId;
            }

            ((EmpMst)bindingSource.Current).WorkHour = nLastWorkHour;
            txtWorkHour.Text = nLastWorkHour.Tostring().Trim();

            if (cLastPTax.Tostring().Trim() != "")
            {
                ((EmpMst)bindingSource.Current).PTax = cLastPTax.Tostring().Trim();
                cboPTax.Text = cLastPTax.Tostring().Trim();
            }

            // A cached pay type overrides the CHEQUE default. After saving a CASH employee, the
            // next new record starts as CASH.
            if (cLastPayType.Tostring().Trim() != "")
            {
                ((EmpMst)bindingSource.Current).PayType = cLastPayType.Tostring().Trim();
                cboPayType.Text = cLastPayType.Tostring().Trim();
            }
        }

        /// <summary>
        /// Base view hook. A null sender or a non-empty btnView Tag means a navigation step. An
        /// empty Tag with a real sender opens the selection list over TblEmpMst. Each branch only
        /// changes nSearchId and nRecordNo, and the shared reload at the end does the rest.
        /// </summary>
        private async void frmScreen_View_Click(object sender, CancelEventArgs e)
        {
            string cType = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || cType != "")
            {
                if (ParamCombo != null)
                {
                    // A parameter combo takes priority over the navigation tag; its third item is
                    // read as the EmpId.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (cType.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblEmpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblEmpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblEmpMst.DefaultView[0]["EmpId"].ToInt32();
                    }

                    TblEmpMst.DefaultView.RowFilter = null;
                }
                else if (cType.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }

                    TblEmpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblEmpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblEmpMst.DefaultView[0]["EmpId"].ToInt32();
                    }

                    TblEmpMst.DefaultView.RowFilter = null;
                }
                else if (cType.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblEmpMst.Rows.Count)
                    {
                        nRecordNo = TblEmpMst.Rows.Count;
                    }

                    TblEmpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblEmpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblEmpMst.DefaultView[0]["EmpId"].ToInt32();
                    }

                    TblEmpMst.DefaultView.RowFilter = null;
                }
                else if (cType.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblEmpMst.Rows.Count;
                    if (nRecordNo > TblEmpMst.Rows.Count)
                    {
                        nRecordNo = TblEmpMst.Rows.Count;
                    }

                    TblEmpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblEmpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblEmpMst.DefaultView[0]["EmpId"].ToInt32();
                    }

                    TblEmpMst.DefaultView.RowFilter = null;
                }

                else
                {
                    TblEmpMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo;
                    if (TblEmpMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblEmpMst.DefaultView[0]["EmpId"].ToInt32();
                    }
                }
            }
            else
            {
                frmSelectionList oselectionform;
                // The selection list is given TblEmpMst itself, so its result rows carry EmpId and
                // RecordNo.
                oselectionform = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblEmpMst, null, "", null, true);
                oselectionform.ShowDialog();
                if (oselectionform.Result != null && oselectionform.Result.Count > 0)
                {
                    nSearchId = oselectionform.Result[0]["EmpId"].ToInt32();
                    if (TblEmpMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = oselectionform.Result[0]["RecordNo"].ToInt32();
                    }
                }
            }

            // When no branch found a row, nSearchId is unchanged and the same record is reloaded.
            await FilterEmpMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Base pre-save hook. Setting e.Cancel stops the save. The checks run before EndEdit, so
        /// they read the controls rather than the entity.
        /// </summary>
        private void frmEmpMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (cboDsgnId.SelectedValue.ToInt32() == 0 || cboDeptId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Designation or Department cannot be blank", "Alert Message!");
                e.Cancel = true;
                return;
            }

            if (cboFullName.Text.Tostring().Trim() == "")
            {
                MessageBox.Show("Full name cannot be blank", "Alert Message!");
                e.Cancel = true;
                return;
            }

            // Commits pending control edits into the entity before the hour wage is derived and
            // before the cached values are read from it.
            bindingSource.EndEdit();
            if (nAddEditMode != (int)AddEditMode.View && bindingSource.Current != null && txtDayWage.Text.ToDouble() > 0 && txtWorkHour.Text.ToDouble() > 0)
            {
                // Hour wage = day wage / work hour, rounded to 2 places: 500 / 8 gives 62.5. Both
                // values must be positive, so a 0 work hour never reaches the division.
                double dHourWage = Math.Round(txtDayWage.Text.ToDouble() / txtWorkHour.Text.ToDouble(), 2).ToDouble();
                ((EmpMst)bindingSource.Current).HourWage = dHourWage;
            }

            // These cached values seed the next new record in the insert handler; the text values
            // are stored trimmed and upper-cased.
            nLastDeptId = ((EmpMst)bindingSource.Current).DeptId.ToInt32();
            nLastEmpCompId = ((EmpMst)bindingSource.Current).EmpCompId.ToInt32();
            nLastWorkHour = ((EmpMst)bindingSource.Current).WorkHour.ToDouble();
            cLastPTax = ((EmpMst)bindingSource.Current).PTax.Tostring().Trim().ToUpper();
            cLastPayType = ((EmpMst)bindingSource.Current).PayType.Tostring().Trim().ToUpper();
        }

        /// <summary>
        /// Loads the chosen image file into the photo box and commits the binding afterwards.
        /// </summary>
        private void btnSelectLogo_Click(object sender, EventArgs e)
        {
            dialogCompLogo.Filter = "JPEG files (*.jpg)|*.jpg|GIF files (*.gif)|*.gif|BMP files(*.bmp)|*.bmp|All files (*.*)|*.*";

            if (dialogCompLogo.ShowDialog() == DialogResult.OK)
            {
                picPhoto.Load(dialogCompLogo.FileName);
                bindingSource.EndEdit();
            }
        }

        private OpenFileDialog dialogCompLogo = new OpenFileDialog();

        /// <summary>
        /// Clears only the displayed image.
        /// </summary>
        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            picPhoto.Image = null;
        }

        private void zalverioLabel22_Click(object sender, EventArgs e)
        {
        }

        private void cboLeave_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAcNo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Checks the typed name when focus leaves the name box. It skips while Save or Cancel is
        /// checked, when the box is not focused, or in View mode. The name is compared upper-cased
        /// and trimmed. A blank name cancels the focus change.
        /// </summary>
        private void cboFullName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (cboFullName.Focused == false) return;
            if (nAddEditMode != (int)AddEditMode.View)
            {
                string cFullName = ((ZalverioMultiCombo) sender).Text.Trim().ToUpper();
                if (cFullName != "")
                {
                    using (DataTable oTable = new DataTable())
                    {
                        using (DataTable oTemp = new DataTable())
                        {
                            // Duplicate check in the current database, excluding the record being
                            // edited by its EmpId. A match cancels and puts the entity's stored
                            // name back in the box.
                            var cSql = "Select isnull(EmpId,0) EmpId From " + GlobalVars.gCurDatabase +
                                       ".dbo.EmpMst Where isnull(FullName,'') = "
                                       + BaseClass.v2c(cFullName.Trim(), "C") + " And isnull(EmpId,0) <> " + ((EmpMst)bindingSource.Current).EmpId.ToInt32();
                            BaseClass.FillTable(oTable, cSql);
                            if (oTable.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;
                                cboFullName.Text = ((EmpMst)bindingSource.Current).FullName.Tostring().ToUpper();
                                return;
                            }

                            // Only when adding: a name found in the common database belongs to
                            // another firm. The Save button is hidden, and on Yes that employee is
                            // linked into the current firm, the form switches to View mode and the
                            // list is rebuilt.
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                cSql = "Select isnull(EmpId,0) EmpId From " + GlobalVars.gComDatabase +
                                       ".dbo.EmpMst Where isnull(FullName,'') = " + BaseClass.v2c(cFullName, "C");
                                BaseClass.FillTable(oTemp, cSql);
                                if (oTemp.Rows.Count > 0)
                                {
                                    ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                    if (MessageBox.Show(this, "This Employee Name found in other firm\n Want to Add this Employee in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = oTemp.Rows[0]["EmpId"].ToInt32();
                                        if (bindingSource.Current != null)
                                        {
                                            cboFullName.Text = ((EmpMst)bindingSource.Current).FullName.Tostring().Trim();
                                        }

                                        BaseClass.UpdateInCurrent("EmpMst", "EmpId", nSearchId);
                                        nAddEditMode = (int)AddEditMode.View;
                                        bindingNavigator.Focus();
                                        ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                        FillViewTable();
                                    }
                                }
                            }

                            ((EmpMst)bindingSource.Current).FullName = cFullName;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Suggests the next code when the code box is empty or 0. It takes the highest EmpCode in
        /// the common database for the same prefix in txtEmpCodeChr and adds 1. isnull(Max,0) makes
        /// a new prefix start at 1, and a prefix whose maximum is 41 yields 42.
        /// </summary>
        private void txtEmpCode_Enter(object sender, EventArgs e)
        {
            if (txtEmpCode.Text.ToInt32() == 0)
            {
                using (DataTable oTable = new DataTable())
                {
                    var nEmpCode = 1;
                    var cSql = "Select isnull(Max(EmpCode),0) EmpCode from " + GlobalVars.gComDatabase +
                               ".dbo.EmpMst where isnull(EmpMst.EmpCodeChr,'') = " + BaseClass.v2c(txtEmpCodeChr.Text.Tostring().Trim(), "C");
                    BaseClass.FillTable(oTable, cSql);
                    if (oTable.Rows.Count > 0)
                    {
                        nEmpCode = oTable.Rows[0]["EmpCode"].ToInt32() + 1;
                    }

                    txtEmpCode.Text = nEmpCode.Tostring();
                    ((EmpMst)bindingSource.Current).EmpCode = nEmpCode;
                }
            }
        }

        /// <summary>
        /// Rejects a code already held by another employee with the same prefix in the common
        /// database. Rows with Leave = 'Y' are excluded, so their codes can be taken again.
        /// </summary>
        private void txtEmpCode_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtEmpCode.Focused && txtEmpCode.Text.ToInt32() > 0)
            {
                var cValidate = " And isnull(EmpCode,0) =   " + txtEmpCode.Text.ToInt32() + " And isnull(EmpCodeChr,'') =   " +
                                BaseClass.v2c(txtEmpCodeChr.Text.Tostring(), "C") + " And isnull(EmpId,0) <> " + ((EmpMst)bindingSource.Current).EmpId.ToInt32() +
                                " And isnull(Leave,'') <> 'Y'";
                var Obj = BaseClass.FindByPrimKey("EmpMst", "EmpCode", txtEmpCode.Text.ToInt32(), GlobalVars.gComDatabase, cValidate);
                if (Obj != null)
                {
                    MessageBox.Show("This code alreay exists...", "Sample Firm : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the Leave choice into the entity unless Save or Cancel is checked.
        /// </summary>
        private void cboLeave_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (bindingSource.Current != null)
            {
                ((EmpMst)bindingSource.Current).Leave = cboLeave.Text.Tostring().Trim();
            }
        }

        private void cboPayType_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        private void frmEmpMst_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the trimmed name into the entity only while the box still has focus.
        /// </summary>
        private void cboFullName_Validated(object sender, EventArgs e)
        {
            if (cboFullName.Focused && bindingSource.Current != null)
                ((EmpMst)bindingSource.Current).FullName = cboFullName.Text.Tostring().Trim();
        }

        /// <summary>
        /// Enter in the join date stores the date only when the text parses as a date, then moves
        /// focus to the Save button.
        /// </summary>
        private void txtJDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bindingSource.Current != null && (txtJDate.Text).IsDate())
                    ((EmpMst)bindingSource.Current).JDate = (txtJDate.Text).ToDateTime();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void txtComm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void zalverioTextBox3_TextChanged(object sender, EventArgs e)
        {
        }

        private void zalverioTextBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAdharNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPfOnAmt_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtEmpEducation_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBloodGrp_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter here stores the trimmed mobile number and moves focus to the Save button.
        /// </summary>
        private void txtPrevJobMobNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bindingSource.Current != null)
                    ((EmpMst)bindingSource.Current).PrevJobMobNo = txtPrevJobMobNo.Text.ToString().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Base post-delete hook. It deletes by the bound entity's EmpId on a thread-pool task,
        /// waits for it, then rebuilds the list, which also resets nSearchId to the last row.
        /// </summary>
        private async void FrmEmpMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            await Task.Run(() => { EmpmstService.Delete(Empmst.EmpId.ToInt32()); });
            FillViewTable();
        }

        private void txtGunExpDt_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        /// <summary>
        /// Derives day wage as basic salary / 26, rounded to 2 places, when the salary is positive:
        /// 13000 gives 500.00. The value goes into both the entity and txtDayWage, which SaveBefore
        /// later divides by the work hour.
        /// </summary>
        private void txtBasicSalary_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (bindingSource.Current != null && txtBasicSalary.Text.ToDouble() > 0)
            {
                var nDayWage = Math.Round(txtBasicSalary.Text.ToDouble() / 26, 2);
                ((EmpMst)bindingSource.Current).DayWage = nDayWage;
                txtDayWage.Text = nDayWage.ToString("0.00");
            }
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer Generated Code

        /// <summary>
        /// Holds the two pages "Employee Detail" and "Other Detail"; every data control below sits
        /// on one of them.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;

        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Divisor for the hour wage in SaveBefore, and prefilled from the last saved work hour on
        /// insert.
        /// </summary>
        private Liabrary.ZalverioTextBox txtWorkHour;
        private Liabrary.ZalverioLabel zalverioLabel64;
        private Liabrary.ZalverioTextBox txtBasicDayWage;
        private Liabrary.ZalverioLabel zalverioLabel62;
        /// <summary>
        /// Code prefix; it scopes both the next-code suggestion and the duplicate-code check.
        /// </summary>
        private Liabrary.ZalverioTextBox txtEmpCodeChr;
        private Liabrary.ZalverioTextBox txtBonusOnAmt;
        private Liabrary.ZalverioLabel zalverioLabel55;
        private Liabrary.ZalverioTextBox txtBonusPerc;
        private Liabrary.ZalverioLabel zalverioLabel56;
        private Liabrary.ZalverioTextBox txtLanguage;
        private Liabrary.ZalverioLabel zalverioLabel54;
        private Liabrary.ZalverioTextBox txtEmpEducation;
        private Liabrary.ZalverioLabel zalverioLabel53;
        private Liabrary.ZalverioTextBox txtAdharNo;
        private Liabrary.ZalverioLabel zalverioLabel52;
        private Liabrary.ZalverioTextBox txtPanNo;
        private Liabrary.ZalverioLabel zalverioLabel42;
        private Liabrary.ZalverioTextBox txtBloodGrp;
        private Liabrary.ZalverioLabel zalverioLabel51;
        private Liabrary.ZalverioMultiCombo cboGender;
        private Liabrary.ZalverioLabel zalverioLabel50;
        private Liabrary.ZalverioTextBox txtAllowance;
        private Liabrary.ZalverioLabel zalverioLabel49;
        private Liabrary.ZalverioMultiCombo cboPTax;
        private Liabrary.ZalverioTextBox txtTravel;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioTextBox txtHRA;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioTextBox txtBasicSalary;
        private Liabrary.ZalverioLabel zalverioLabel47;
        private Liabrary.ZalverioTextBox txtActDayWage;
        private Liabrary.ZalverioLabel zalverioLabel48;
        private Liabrary.ZalverioTextBox txtSalary;
        private Liabrary.ZalverioLabel zalverioLabel16;
        /// <summary>
        /// Filled from basic salary on validation and read back as the dividend for the hour wage.
        /// </summary>
        private Liabrary.ZalverioTextBox txtDayWage;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioMultiCombo cboPermanent;
        private Liabrary.ZalverioTextBox txtUAN;
        private Liabrary.ZalverioLabel zalverioLabel46;
        private Liabrary.ZalverioTextBox txtIFSC;
        private Liabrary.ZalverioLabel zalverioLabel45;
        private Liabrary.ZalverioTextBox txtBankBranch;
        private Liabrary.ZalverioLabel zalverioLabel44;
        private Liabrary.ZalverioTextBox txtBankName;
        private Liabrary.ZalverioLabel zalverioLabel32;
        private Liabrary.ZalverioTextBox txtMedical;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBox txtDA;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioLabel zalverioLabel43;
        private Liabrary.ZalverioLabel zalverioLabel41;
        private Liabrary.ZalverioTextBox txtPfOnAmt;
        private Liabrary.ZalverioLabel zalverioLabel34;
        private Liabrary.ZalverioTextBox txtAcNo;
        private Liabrary.ZalverioLabel zalverioLabel33;
        private Liabrary.ZalverioLabel zalverioLabel31;
        private Liabrary.ZalverioMaskTextBox txtPFJoinDate;
        private Liabrary.ZalverioTextBox txtPFPerc;
        private Liabrary.ZalverioLabel zalverioLabel29;
        private Liabrary.ZalverioTextBox txtEsiPerc;
        private Liabrary.ZalverioLabel zalverioLabel28;
        private Liabrary.ZalverioTextBox txtPFNo;
        private Liabrary.ZalverioLabel zalverioLabel27;
        private Liabrary.ZalverioTextBox txtEsiNo;
        private Liabrary.ZalverioLabel zalverioLabel26;
        private Liabrary.ZalverioTextBox txtInsNo;
        private Liabrary.ZalverioLabel zalverioLabel30;
        private Liabrary.ZalverioMultiCombo cboPayType;
        private Liabrary.ZalverioMultiCombo cboLeave;
        private Liabrary.ZalverioMultiCombo cboFixSalary;
        private Liabrary.ZalverioLabel zalverioLabel38;
        private Liabrary.ZalverioLabel zalverioLabel37;
        private Liabrary.ZalverioTextBox txtEmpCode;
        /// <summary>
        /// Name box; its item list is replaced on each insert with employees not yet in the current
        /// firm.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboFullName;
        private Liabrary.ZalverioLabel zalverioLabel36;
        private Liabrary.ZalverioLabel zalverioLabel35;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioMaskTextBox txtLDate;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioMaskTextBox txtBirthDate;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioMaskTextBox txtJDate;
        private Liabrary.ZalverioMultiCombo cboDsgnId;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMultiCombo cboEmpCompId;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioMultiCombo cboDeptId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioGroupBox zalverioGroupBox4;
        private Liabrary.ZalverioButton btnRemoveLogo;
        private Liabrary.ZalverioButton btnSelectLogo;
        /// <summary>
        /// Photo box, filled or cleared by the select and remove buttons.
        /// </summary>
        private Liabrary.ZalverioPictureBox picPhoto;
        private System.Windows.Forms.TabPage tabPage2;
        private Liabrary.ZalverioLabel zalverioLabel39;
        private Liabrary.ZalverioTextBox txtGunNo;
        private Liabrary.ZalverioLabel zalverioLabel40;
        private Liabrary.ZalverioTextBox txtEducation;
        private Liabrary.ZalverioLabel zalverioLabel25;
        private Liabrary.ZalverioTextBox txtAdmin;
        private Liabrary.ZalverioLabel zalverioLabel24;
        private Liabrary.ZalverioTextBox txtAbsentDays;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioTextBox txtComm;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioTextBox txtTdsPerc;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox txtMobNo;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioTextBox txtPhone;
        private Liabrary.ZalverioTextBox txtFAddress2;
        private Liabrary.ZalverioTextBox txtAddress2;
        private Liabrary.ZalverioTextBox txtFAddress1;
        private Liabrary.ZalverioTextBox txtAddress1;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioTextBox txtFAddress;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioTextBox txtAddress;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioTextBox txtLName;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioTextBox txtMName;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioTextBox txtFName;
        private Liabrary.ZalverioMaskTextBox txtGunExpDt;
        private Liabrary.ZalverioMultiCombo cboMarried;
        private Liabrary.ZalverioLabel zalverioLabel61;
        private Liabrary.ZalverioLabel zalverioLabel60;
        private Liabrary.ZalverioTextBox txtPrevJobComp;
        private Liabrary.ZalverioLabel zalverioLabel59;
        private Liabrary.ZalverioLabel zalverioLabel57;
        private Liabrary.ZalverioTextBox txtPrevJobMobNo;
        private Liabrary.ZalverioTextBox txtPrevJobAddress2;
        private Liabrary.ZalverioTextBox txtPrevJobAddress1;
        private Liabrary.ZalverioLabel zalverioLabel58;
        private Liabrary.ZalverioTextBox txtPrevJobAddress;
        private Liabrary.ZalverioLabel zalverioLabel63;
        private Liabrary.ZalverioTextBox txtChqName;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtWorkHour = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel64 = new Liabrary.ZalverioLabel(this.components);
            this.txtBasicDayWage = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel62 = new Liabrary.ZalverioLabel(this.components);
            this.txtEmpCodeChr = new Liabrary.ZalverioTextBox(this.components);
            this.txtBonusOnAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel55 = new Liabrary.ZalverioLabel(this.components);
            this.txtBonusPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel56 = new Liabrary.ZalverioLabel(this.components);
            this.txtLanguage = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel54 = new Liabrary.ZalverioLabel(this.components);
            this.txtEmpEducation = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel53 = new Liabrary.ZalverioLabel(this.components);
            this.txtAdharNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel52 = new Liabrary.ZalverioLabel(this.components);
            this.txtPanNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel42 = new Liabrary.ZalverioLabel(this.components);
            this.txtBloodGrp = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel51 = new Liabrary.ZalverioLabel(this.components);
            this.cboGender = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel50 = new Liabrary.ZalverioLabel(this.components);
            this.txtAllowance = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel49 = new Liabrary.ZalverioLabel(this.components);
            this.cboPTax = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtBasicSalary = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel47 = new Liabrary.ZalverioLabel(this.components);
            this.txtActDayWage = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel48 = new Liabrary.ZalverioLabel(this.components);
            this.cboPermanent = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtUAN = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel46 = new Liabrary.ZalverioLabel(this.components);
            this.txtIFSC = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel45 = new Liabrary.ZalverioLabel(this.components);
            this.txtBankBranch = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel44 = new Liabrary.ZalverioLabel(this.components);
            this.txtBankName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel32 = new Liabrary.ZalverioLabel(this.components);
            this.txtMedical = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtDA = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel43 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel41 = new Liabrary.ZalverioLabel(this.components);
            this.txtPfOnAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel34 = new Liabrary.ZalverioLabel(this.components);
            this.txtAcNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel33 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel31 = new Liabrary.ZalverioLabel(this.components);
            this.txtPFJoinDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtPFPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.txtEsiPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.txtPFNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel27 = new Liabrary.ZalverioLabel(this.components);
            this.txtEsiNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel26 = new Liabrary.ZalverioLabel(this.components);
            this.txtInsNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel30 = new Liabrary.ZalverioLabel(this.components);
            this.cboPayType = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboLeave = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboFixSalary = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel38 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel37 = new Liabrary.ZalverioLabel(this.components);
            this.txtEmpCode = new Liabrary.ZalverioTextBox(this.components);
            this.cboFullName = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel36 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel35 = new Liabrary.ZalverioLabel(this.components);
            this.txtTravel = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.txtHRA = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.txtSalary = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtDayWage = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtLDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtBirthDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtJDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboDsgnId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboEmpCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.cboDeptId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioGroupBox4 = new Liabrary.ZalverioGroupBox(this.components);
            this.btnRemoveLogo = new Liabrary.ZalverioButton(this.components);
            this.btnSelectLogo = new Liabrary.ZalverioButton(this.components);
            this.picPhoto = new Liabrary.ZalverioPictureBox(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.zalverioLabel63 = new Liabrary.ZalverioLabel(this.components);
            this.txtChqName = new Liabrary.ZalverioTextBox(this.components);
            this.cboMarried = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel61 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel60 = new Liabrary.ZalverioLabel(this.components);
            this.txtPrevJobComp = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel59 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel57 = new Liabrary.ZalverioLabel(this.components);
            this.txtPrevJobMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtPrevJobAddress2 = new Liabrary.ZalverioTextBox(this.components);
            this.txtPrevJobAddress1 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel58 = new Liabrary.ZalverioLabel(this.components);
            this.txtPrevJobAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel40 = new Liabrary.ZalverioLabel(this.components);
            this.txtEducation = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.txtAdmin = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.txtAbsentDays = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtComm = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtTdsPerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtMobNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtPhone = new Liabrary.ZalverioTextBox(this.components);
            this.txtFAddress2 = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddress2 = new Liabrary.ZalverioTextBox(this.components);
            this.txtFAddress1 = new Liabrary.ZalverioTextBox(this.components);
            this.txtAddress1 = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtFAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.txtAddress = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtLName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.txtMName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFName = new Liabrary.ZalverioTextBox(this.components);
            this.txtGunExpDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtGunNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel39 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.zalverioGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(672, 480);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtWorkHour);
            this.tabPage1.Controls.Add(this.zalverioLabel64);
            this.tabPage1.Controls.Add(this.txtBasicDayWage);
            this.tabPage1.Controls.Add(this.zalverioLabel62);
            this.tabPage1.Controls.Add(this.txtEmpCodeChr);
            this.tabPage1.Controls.Add(this.txtBonusOnAmt);
            this.tabPage1.Controls.Add(this.zalverioLabel55);
            this.tabPage1.Controls.Add(this.txtBonusPerc);
            this.tabPage1.Controls.Add(this.zalverioLabel56);
            this.tabPage1.Controls.Add(this.txtLanguage);
            this.tabPage1.Controls.Add(this.zalverioLabel54);
            this.tabPage1.Controls.Add(this.txtEmpEducation);
            this.tabPage1.Controls.Add(this.zalverioLabel53);
            this.tabPage1.Controls.Add(this.txtAdharNo);
            this.tabPage1.Controls.Add(this.zalverioLabel52);
            this.tabPage1.Controls.Add(this.txtPanNo);
            this.tabPage1.Controls.Add(this.zalverioLabel42);
            this.tabPage1.Controls.Add(this.txtBloodGrp);
            this.tabPage1.Controls.Add(this.zalverioLabel51);
            this.tabPage1.Controls.Add(this.cboGender);
            this.tabPage1.Controls.Add(this.zalverioLabel50);
            this.tabPage1.Controls.Add(this.txtAllowance);
            this.tabPage1.Controls.Add(this.zalverioLabel49);
            this.tabPage1.Controls.Add(this.cboPTax);
            this.tabPage1.Controls.Add(this.txtBasicSalary);
            this.tabPage1.Controls.Add(this.zalverioLabel47);
            this.tabPage1.Controls.Add(this.txtActDayWage);
            this.tabPage1.Controls.Add(this.zalverioLabel48);
            this.tabPage1.Controls.Add(this.cboPermanent);
            this.tabPage1.Controls.Add(this.txtUAN);
            this.tabPage1.Controls.Add(this.zalverioLabel46);
            this.tabPage1.Controls.Add(this.txtIFSC);
            this.tabPage1.Controls.Add(this.zalverioLabel45);
            this.tabPage1.Controls.Add(this.txtBankBranch);
            this.tabPage1.Controls.Add(this.zalverioLabel44);
            this.tabPage1.Controls.Add(this.txtBankName);
            this.tabPage1.Controls.Add(this.zalverioLabel32);
            this.tabPage1.Controls.Add(this.txtMedical);
            this.tabPage1.Controls.Add(this.zalverioLabel17);
            this.tabPage1.Controls.Add(this.txtDA);
            this.tabPage1.Controls.Add(this.zalverioLabel15);
            this.tabPage1.Controls.Add(this.zalverioLabel43);
            this.tabPage1.Controls.Add(this.zalverioLabel41);
            this.tabPage1.Controls.Add(this.txtPfOnAmt);
            this.tabPage1.Controls.Add(this.zalverioLabel34);
            this.tabPage1.Controls.Add(this.txtAcNo);
            this.tabPage1.Controls.Add(this.zalverioLabel33);
            this.tabPage1.Controls.Add(this.zalverioLabel31);
            this.tabPage1.Controls.Add(this.txtPFJoinDate);
            this.tabPage1.Controls.Add(this.txtPFPerc);
            this.tabPage1.Controls.Add(this.zalverioLabel29);
            this.tabPage1.Controls.Add(this.txtEsiPerc);
            this.tabPage1.Controls.Add(this.zalverioLabel28);
            this.tabPage1.Controls.Add(this.txtPFNo);
            this.tabPage1.Controls.Add(this.zalverioLabel27);
            this.tabPage1.Controls.Add(this.txtEsiNo);
            this.tabPage1.Controls.Add(this.zalverioLabel26);
            this.tabPage1.Controls.Add(this.txtInsNo);
            this.tabPage1.Controls.Add(this.zalverioLabel30);
            this.tabPage1.Controls.Add(this.cboPayType);
            this.tabPage1.Controls.Add(this.cboLeave);
            this.tabPage1.Controls.Add(this.cboFixSalary);
            this.tabPage1.Controls.Add(this.zalverioLabel38);
            this.tabPage1.Controls.Add(this.zalverioLabel37);
            this.tabPage1.Controls.Add(this.txtEmpCode);
            this.tabPage1.Controls.Add(this.cboFullName);
            this.tabPage1.Controls.Add(this.zalverioLabel36);
            this.tabPage1.Controls.Add(this.zalverioLabel35);
            this.tabPage1.Controls.Add(this.txtTravel);
            this.tabPage1.Controls.Add(this.zalverioLabel21);
            this.tabPage1.Controls.Add(this.txtHRA);
            this.tabPage1.Controls.Add(this.zalverioLabel20);
            this.tabPage1.Controls.Add(this.txtSalary);
            this.tabPage1.Controls.Add(this.zalverioLabel16);
            this.tabPage1.Controls.Add(this.txtDayWage);
            this.tabPage1.Controls.Add(this.zalverioLabel22);
            this.tabPage1.Controls.Add(this.zalverioLabel14);
            this.tabPage1.Controls.Add(this.zalverioLabel13);
            this.tabPage1.Controls.Add(this.txtLDate);
            this.tabPage1.Controls.Add(this.zalverioLabel12);
            this.tabPage1.Controls.Add(this.txtBirthDate);
            this.tabPage1.Controls.Add(this.zalverioLabel11);
            this.tabPage1.Controls.Add(this.txtJDate);
            this.tabPage1.Controls.Add(this.cboDsgnId);
            this.tabPage1.Controls.Add(this.zalverioLabel6);
            this.tabPage1.Controls.Add(this.cboEmpCompId);
            this.tabPage1.Controls.Add(this.zalverioLabel5);
            this.tabPage1.Controls.Add(this.cboDeptId);
            this.tabPage1.Controls.Add(this.zalverioLabel4);
            this.tabPage1.Controls.Add(this.zalverioGroupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(664, 454);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Employee Detail";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // txtWorkHour
            // 
            this.txtWorkHour.BackColor = System.Drawing.Color.White;
            this.txtWorkHour.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWorkHour.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWorkHour.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtWorkHour.DisplayFormat = "0";
            this.txtWorkHour.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkHour.Location = new System.Drawing.Point(236, 110);
            this.txtWorkHour.MaxLength = 20;
            this.txtWorkHour.Name = "txtWorkHour";
            this.txtWorkHour.Size = new System.Drawing.Size(56, 23);
            this.txtWorkHour.TabIndex = 9;
            this.txtWorkHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWorkHour.ToolTip = "";
            // 
            // zalverioLabel64
            // 
            this.zalverioLabel64.AutoSize = true;
            this.zalverioLabel64.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel64.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel64.Location = new System.Drawing.Point(173, 113);
            this.zalverioLabel64.Name = "zalverioLabel64";
            this.zalverioLabel64.Size = new System.Drawing.Size(66, 16);
            this.zalverioLabel64.TabIndex = 264;
            this.zalverioLabel64.Text = "W.Hour :";
            // 
            // txtBasicDayWage
            // 
            this.txtBasicDayWage.BackColor = System.Drawing.Color.White;
            this.txtBasicDayWage.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBasicDayWage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBasicDayWage.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBasicDayWage.DisplayFormat = "N2";
            this.txtBasicDayWage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBasicDayWage.Location = new System.Drawing.Point(114, 136);
            this.txtBasicDayWage.MaxLength = 9;
            this.txtBasicDayWage.Name = "txtBasicDayWage";
            this.txtBasicDayWage.Size = new System.Drawing.Size(113, 23);
            this.txtBasicDayWage.TabIndex = 11;
            this.txtBasicDayWage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBasicDayWage.ToolTip = "";
            // 
            // zalverioLabel62
            // 
            this.zalverioLabel62.AutoSize = true;
            this.zalverioLabel62.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel62.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel62.Location = new System.Drawing.Point(-2, 139);
            this.zalverioLabel62.Name = "zalverioLabel62";
            this.zalverioLabel62.Size = new System.Drawing.Size(114, 16);
            this.zalverioLabel62.TabIndex = 262;
            this.zalverioLabel62.Text = "BasicDayWage :";
            // 
            // txtEmpCodeChr
            // 
            this.txtEmpCodeChr.BackColor = System.Drawing.Color.White;
            this.txtEmpCodeChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmpCodeChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmpCodeChr.DataType = Liabrary.enumDataType.Normal;
            this.txtEmpCodeChr.DisplayFormat = "";
            this.txtEmpCodeChr.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmpCodeChr.ForeColor = System.Drawing.Color.Red;
            this.txtEmpCodeChr.Location = new System.Drawing.Point(114, 31);
            this.txtEmpCodeChr.MaxLength = 5;
            this.txtEmpCodeChr.Name = "txtEmpCodeChr";
            this.txtEmpCodeChr.Size = new System.Drawing.Size(40, 23);
            this.txtEmpCodeChr.TabIndex = 1;
            this.txtEmpCodeChr.ToolTip = "";
            // 
            // txtBonusOnAmt
            // 
            this.txtBonusOnAmt.BackColor = System.Drawing.Color.White;
            this.txtBonusOnAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBonusOnAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBonusOnAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBonusOnAmt.DisplayFormat = "N2";
            this.txtBonusOnAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBonusOnAmt.Location = new System.Drawing.Point(515, 291);
            this.txtBonusOnAmt.MaxLength = 20;
            this.txtBonusOnAmt.Name = "txtBonusOnAmt";
            this.txtBonusOnAmt.Size = new System.Drawing.Size(121, 23);
            this.txtBonusOnAmt.TabIndex = 32;
            this.txtBonusOnAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBonusOnAmt.ToolTip = "";
            // 
            // zalverioLabel55
            // 
            this.zalverioLabel55.AutoSize = true;
            this.zalverioLabel55.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel55.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel55.Location = new System.Drawing.Point(413, 294);
            this.zalverioLabel55.Name = "zalverioLabel55";
            this.zalverioLabel55.Size = new System.Drawing.Size(102, 16);
            this.zalverioLabel55.TabIndex = 260;
            this.zalverioLabel55.Text = "BonusOnAmt :";
            // 
            // txtBonusPerc
            // 
            this.txtBonusPerc.BackColor = System.Drawing.Color.White;
            this.txtBonusPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBonusPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBonusPerc.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBonusPerc.DisplayFormat = "N2";
            this.txtBonusPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBonusPerc.Location = new System.Drawing.Point(331, 291);
            this.txtBonusPerc.MaxLength = 20;
            this.txtBonusPerc.Name = "txtBonusPerc";
            this.txtBonusPerc.Size = new System.Drawing.Size(82, 23);
            this.txtBonusPerc.TabIndex = 31;
            this.txtBonusPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBonusPerc.ToolTip = "";
            // 
            // zalverioLabel56
            // 
            this.zalverioLabel56.AutoSize = true;
            this.zalverioLabel56.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel56.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel56.Location = new System.Drawing.Point(254, 294);
            this.zalverioLabel56.Name = "zalverioLabel56";
            this.zalverioLabel56.Size = new System.Drawing.Size(76, 16);
            this.zalverioLabel56.TabIndex = 259;
            this.zalverioLabel56.Text = "Bonus % :";
            // 
            // txtLanguage
            // 
            this.txtLanguage.BackColor = System.Drawing.Color.White;
            this.txtLanguage.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLanguage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLanguage.DataType = Liabrary.enumDataType.Normal;
            this.txtLanguage.DisplayFormat = "";
            this.txtLanguage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLanguage.Location = new System.Drawing.Point(545, 343);
            this.txtLanguage.MaxLength = 15;
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.Size = new System.Drawing.Size(91, 23);
            this.txtLanguage.TabIndex = 37;
            this.txtLanguage.ToolTip = "";
            this.txtLanguage.TextChanged += new System.EventHandler(this.zalverioTextBox3_TextChanged);
            // 
            // zalverioLabel54
            // 
            this.zalverioLabel54.AutoSize = true;
            this.zalverioLabel54.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel54.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel54.Location = new System.Drawing.Point(472, 346);
            this.zalverioLabel54.Name = "zalverioLabel54";
            this.zalverioLabel54.Size = new System.Drawing.Size(74, 16);
            this.zalverioLabel54.TabIndex = 256;
            this.zalverioLabel54.Text = "Laguage :";
            // 
            // txtEmpEducation
            // 
            this.txtEmpEducation.BackColor = System.Drawing.Color.White;
            this.txtEmpEducation.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmpEducation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmpEducation.DataType = Liabrary.enumDataType.Normal;
            this.txtEmpEducation.DisplayFormat = "";
            this.txtEmpEducation.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmpEducation.Location = new System.Drawing.Point(515, 317);
            this.txtEmpEducation.MaxLength = 15;
            this.txtEmpEducation.Name = "txtEmpEducation";
            this.txtEmpEducation.Size = new System.Drawing.Size(121, 23);
            this.txtEmpEducation.TabIndex = 34;
            this.txtEmpEducation.ToolTip = "";
            this.txtEmpEducation.TextChanged += new System.EventHandler(this.txtEmpEducation_TextChanged);
            // 
            // zalverioLabel53
            // 
            this.zalverioLabel53.AutoSize = true;
            this.zalverioLabel53.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel53.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel53.Location = new System.Drawing.Point(431, 322);
            this.zalverioLabel53.Name = "zalverioLabel53";
            this.zalverioLabel53.Size = new System.Drawing.Size(84, 16);
            this.zalverioLabel53.TabIndex = 254;
            this.zalverioLabel53.Text = "Education :";
            // 
            // txtAdharNo
            // 
            this.txtAdharNo.BackColor = System.Drawing.Color.White;
            this.txtAdharNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdharNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdharNo.DataType = Liabrary.enumDataType.Normal;
            this.txtAdharNo.DisplayFormat = "";
            this.txtAdharNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdharNo.Location = new System.Drawing.Point(515, 239);
            this.txtAdharNo.MaxLength = 15;
            this.txtAdharNo.Name = "txtAdharNo";
            this.txtAdharNo.Size = new System.Drawing.Size(121, 23);
            this.txtAdharNo.TabIndex = 26;
            this.txtAdharNo.ToolTip = "";
            this.txtAdharNo.TextChanged += new System.EventHandler(this.txtAdharNo_TextChanged);
            // 
            // zalverioLabel52
            // 
            this.zalverioLabel52.AutoSize = true;
            this.zalverioLabel52.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel52.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel52.Location = new System.Drawing.Point(458, 242);
            this.zalverioLabel52.Name = "zalverioLabel52";
            this.zalverioLabel52.Size = new System.Drawing.Size(57, 16);
            this.zalverioLabel52.TabIndex = 252;
            this.zalverioLabel52.Text = "Adhar :";
            // 
            // txtPanNo
            // 
            this.txtPanNo.BackColor = System.Drawing.Color.White;
            this.txtPanNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPanNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPanNo.DataType = Liabrary.enumDataType.Normal;
            this.txtPanNo.DisplayFormat = "";
            this.txtPanNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPanNo.Location = new System.Drawing.Point(515, 213);
            this.txtPanNo.MaxLength = 15;
            this.txtPanNo.Name = "txtPanNo";
            this.txtPanNo.Size = new System.Drawing.Size(121, 23);
            this.txtPanNo.TabIndex = 23;
            this.txtPanNo.ToolTip = "";
            this.txtPanNo.TextChanged += new System.EventHandler(this.zalverioTextBox2_TextChanged);
            // 
            // zalverioLabel42
            // 
            this.zalverioLabel42.AutoSize = true;
            this.zalverioLabel42.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel42.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel42.Location = new System.Drawing.Point(470, 216);
            this.zalverioLabel42.Name = "zalverioLabel42";
            this.zalverioLabel42.Size = new System.Drawing.Size(45, 16);
            this.zalverioLabel42.TabIndex = 250;
            this.zalverioLabel42.Text = "PAN :";
            // 
            // txtBloodGrp
            // 
            this.txtBloodGrp.BackColor = System.Drawing.Color.White;
            this.txtBloodGrp.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBloodGrp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBloodGrp.DataType = Liabrary.enumDataType.Normal;
            this.txtBloodGrp.DisplayFormat = "";
            this.txtBloodGrp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBloodGrp.Location = new System.Drawing.Point(604, 187);
            this.txtBloodGrp.MaxLength = 3;
            this.txtBloodGrp.Name = "txtBloodGrp";
            this.txtBloodGrp.Size = new System.Drawing.Size(34, 23);
            this.txtBloodGrp.TabIndex = 20;
            this.txtBloodGrp.ToolTip = "";
            this.txtBloodGrp.TextChanged += new System.EventHandler(this.txtBloodGrp_TextChanged);
            // 
            // zalverioLabel51
            // 
            this.zalverioLabel51.AutoSize = true;
            this.zalverioLabel51.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel51.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel51.Location = new System.Drawing.Point(516, 189);
            this.zalverioLabel51.Name = "zalverioLabel51";
            this.zalverioLabel51.Size = new System.Drawing.Size(86, 16);
            this.zalverioLabel51.TabIndex = 248;
            this.zalverioLabel51.Text = "Blood Grp. :";
            // 
            // cboGender
            // 
            this.cboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender.BackColor = System.Drawing.Color.White;
            this.cboGender.ColsToDisp = 1;
            this.cboGender.Database = Liabrary.enumDatabase.Current;
            this.cboGender.DisplayMember = "Gender";
            this.cboGender.EntityName = "";
            this.cboGender.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "Male",
            "Female",
            "Nune"});
            this.cboGender.Location = new System.Drawing.Point(445, 187);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(69, 24);
            this.cboGender.TabIndex = 19;
            this.cboGender.ValueMember = "Gender";
            // 
            // zalverioLabel50
            // 
            this.zalverioLabel50.AutoSize = true;
            this.zalverioLabel50.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel50.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel50.Location = new System.Drawing.Point(378, 191);
            this.zalverioLabel50.Name = "zalverioLabel50";
            this.zalverioLabel50.Size = new System.Drawing.Size(65, 16);
            this.zalverioLabel50.TabIndex = 246;
            this.zalverioLabel50.Text = "Gender :";
            // 
            // txtAllowance
            // 
            this.txtAllowance.BackColor = System.Drawing.Color.White;
            this.txtAllowance.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAllowance.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAllowance.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAllowance.DisplayFormat = "N2";
            this.txtAllowance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAllowance.Location = new System.Drawing.Point(331, 162);
            this.txtAllowance.MaxLength = 20;
            this.txtAllowance.Name = "txtAllowance";
            this.txtAllowance.Size = new System.Drawing.Size(132, 23);
            this.txtAllowance.TabIndex = 15;
            this.txtAllowance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAllowance.ToolTip = "";
            // 
            // zalverioLabel49
            // 
            this.zalverioLabel49.AutoSize = true;
            this.zalverioLabel49.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel49.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel49.Location = new System.Drawing.Point(245, 165);
            this.zalverioLabel49.Name = "zalverioLabel49";
            this.zalverioLabel49.Size = new System.Drawing.Size(85, 16);
            this.zalverioLabel49.TabIndex = 244;
            this.zalverioLabel49.Text = "Allowance :";
            // 
            // cboPTax
            // 
            this.cboPTax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPTax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPTax.BackColor = System.Drawing.Color.White;
            this.cboPTax.ColsToDisp = 1;
            this.cboPTax.Database = Liabrary.enumDatabase.Current;
            this.cboPTax.DisplayMember = "PTax";
            this.cboPTax.EntityName = "";
            this.cboPTax.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPTax.FormattingEnabled = true;
            this.cboPTax.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboPTax.Location = new System.Drawing.Point(331, 187);
            this.cboPTax.Name = "cboPTax";
            this.cboPTax.Size = new System.Drawing.Size(43, 24);
            this.cboPTax.TabIndex = 18;
            this.cboPTax.ValueMember = "PTax";
            // 
            // txtBasicSalary
            // 
            this.txtBasicSalary.BackColor = System.Drawing.Color.White;
            this.txtBasicSalary.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBasicSalary.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBasicSalary.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtBasicSalary.DisplayFormat = "N2";
            this.txtBasicSalary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBasicSalary.Location = new System.Drawing.Point(331, 85);
            this.txtBasicSalary.MaxLength = 20;
            this.txtBasicSalary.Name = "txtBasicSalary";
            this.txtBasicSalary.Size = new System.Drawing.Size(132, 23);
            this.txtBasicSalary.TabIndex = 7;
            this.txtBasicSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBasicSalary.ToolTip = "";
            this.txtBasicSalary.Validated += new System.EventHandler(this.txtBasicSalary_Validated);
            // 
            // zalverioLabel47
            // 
            this.zalverioLabel47.AutoSize = true;
            this.zalverioLabel47.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel47.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel47.Location = new System.Drawing.Point(257, 88);
            this.zalverioLabel47.Name = "zalverioLabel47";
            this.zalverioLabel47.Size = new System.Drawing.Size(73, 16);
            this.zalverioLabel47.TabIndex = 242;
            this.zalverioLabel47.Text = "B.Salary :";
            // 
            // txtActDayWage
            // 
            this.txtActDayWage.BackColor = System.Drawing.Color.White;
            this.txtActDayWage.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActDayWage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActDayWage.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtActDayWage.DisplayFormat = "N2";
            this.txtActDayWage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActDayWage.Location = new System.Drawing.Point(395, 110);
            this.txtActDayWage.MaxLength = 20;
            this.txtActDayWage.Name = "txtActDayWage";
            this.txtActDayWage.Size = new System.Drawing.Size(68, 23);
            this.txtActDayWage.TabIndex = 10;
            this.txtActDayWage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtActDayWage.ToolTip = "";
            // 
            // zalverioLabel48
            // 
            this.zalverioLabel48.AutoSize = true;
            this.zalverioLabel48.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel48.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel48.Location = new System.Drawing.Point(292, 113);
            this.zalverioLabel48.Name = "zalverioLabel48";
            this.zalverioLabel48.Size = new System.Drawing.Size(99, 16);
            this.zalverioLabel48.TabIndex = 241;
            this.zalverioLabel48.Text = "A.Day Wage :";
            // 
            // cboPermanent
            // 
            this.cboPermanent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPermanent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPermanent.BackColor = System.Drawing.Color.White;
            this.cboPermanent.ColsToDisp = 1;
            this.cboPermanent.Database = Liabrary.enumDatabase.Current;
            this.cboPermanent.DisplayMember = "Permanent";
            this.cboPermanent.EntityName = "";
            this.cboPermanent.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPermanent.FormattingEnabled = true;
            this.cboPermanent.Items.AddRange(new object[] {
            "Permanent",
            "Contract",
            "Trainee",
            "Other"});
            this.cboPermanent.Location = new System.Drawing.Point(114, 372);
            this.cboPermanent.Name = "cboPermanent";
            this.cboPermanent.Size = new System.Drawing.Size(113, 24);
            this.cboPermanent.TabIndex = 38;
            this.cboPermanent.ValueMember = "Permanent";
            // 
            // txtUAN
            // 
            this.txtUAN.BackColor = System.Drawing.Color.White;
            this.txtUAN.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUAN.DataType = Liabrary.enumDataType.Normal;
            this.txtUAN.DisplayFormat = "";
            this.txtUAN.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUAN.Location = new System.Drawing.Point(331, 320);
            this.txtUAN.MaxLength = 20;
            this.txtUAN.Name = "txtUAN";
            this.txtUAN.Size = new System.Drawing.Size(83, 23);
            this.txtUAN.TabIndex = 33;
            this.txtUAN.ToolTip = "";
            // 
            // zalverioLabel46
            // 
            this.zalverioLabel46.AutoSize = true;
            this.zalverioLabel46.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel46.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel46.Location = new System.Drawing.Point(284, 323);
            this.zalverioLabel46.Name = "zalverioLabel46";
            this.zalverioLabel46.Size = new System.Drawing.Size(46, 16);
            this.zalverioLabel46.TabIndex = 238;
            this.zalverioLabel46.Text = "UAN :";
            // 
            // txtIFSC
            // 
            this.txtIFSC.BackColor = System.Drawing.Color.White;
            this.txtIFSC.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIFSC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIFSC.DataType = Liabrary.enumDataType.Normal;
            this.txtIFSC.DisplayFormat = "";
            this.txtIFSC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIFSC.Location = new System.Drawing.Point(114, 398);
            this.txtIFSC.MaxLength = 20;
            this.txtIFSC.Name = "txtIFSC";
            this.txtIFSC.Size = new System.Drawing.Size(113, 23);
            this.txtIFSC.TabIndex = 40;
            this.txtIFSC.ToolTip = "";
            // 
            // zalverioLabel45
            // 
            this.zalverioLabel45.AutoSize = true;
            this.zalverioLabel45.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel45.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel45.Location = new System.Drawing.Point(21, 401);
            this.zalverioLabel45.Name = "zalverioLabel45";
            this.zalverioLabel45.Size = new System.Drawing.Size(86, 16);
            this.zalverioLabel45.TabIndex = 236;
            this.zalverioLabel45.Text = "Bank IFSC :";
            // 
            // txtBankBranch
            // 
            this.txtBankBranch.BackColor = System.Drawing.Color.White;
            this.txtBankBranch.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankBranch.DataType = Liabrary.enumDataType.Normal;
            this.txtBankBranch.DisplayFormat = "";
            this.txtBankBranch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankBranch.Location = new System.Drawing.Point(331, 395);
            this.txtBankBranch.MaxLength = 20;
            this.txtBankBranch.Name = "txtBankBranch";
            this.txtBankBranch.Size = new System.Drawing.Size(305, 23);
            this.txtBankBranch.TabIndex = 41;
            this.txtBankBranch.ToolTip = "";
            // 
            // zalverioLabel44
            // 
            this.zalverioLabel44.AutoSize = true;
            this.zalverioLabel44.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel44.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel44.Location = new System.Drawing.Point(230, 398);
            this.zalverioLabel44.Name = "zalverioLabel44";
            this.zalverioLabel44.Size = new System.Drawing.Size(100, 16);
            this.zalverioLabel44.TabIndex = 234;
            this.zalverioLabel44.Text = "Bank Branch :";
            // 
            // txtBankName
            // 
            this.txtBankName.BackColor = System.Drawing.Color.White;
            this.txtBankName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankName.DataType = Liabrary.enumDataType.Normal;
            this.txtBankName.DisplayFormat = "";
            this.txtBankName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankName.Location = new System.Drawing.Point(331, 369);
            this.txtBankName.MaxLength = 20;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(306, 23);
            this.txtBankName.TabIndex = 39;
            this.txtBankName.ToolTip = "";
            // 
            // zalverioLabel32
            // 
            this.zalverioLabel32.AutoSize = true;
            this.zalverioLabel32.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel32.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel32.Location = new System.Drawing.Point(239, 374);
            this.zalverioLabel32.Name = "zalverioLabel32";
            this.zalverioLabel32.Size = new System.Drawing.Size(91, 16);
            this.zalverioLabel32.TabIndex = 232;
            this.zalverioLabel32.Text = "Bank Name :";
            // 
            // txtMedical
            // 
            this.txtMedical.BackColor = System.Drawing.Color.White;
            this.txtMedical.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMedical.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMedical.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtMedical.DisplayFormat = "N2";
            this.txtMedical.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMedical.Location = new System.Drawing.Point(114, 241);
            this.txtMedical.MaxLength = 20;
            this.txtMedical.Name = "txtMedical";
            this.txtMedical.Size = new System.Drawing.Size(113, 23);
            this.txtMedical.TabIndex = 21;
            this.txtMedical.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedical.ToolTip = "";
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(42, 244);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(68, 16);
            this.zalverioLabel17.TabIndex = 230;
            this.zalverioLabel17.Text = "Medical :";
            // 
            // txtDA
            // 
            this.txtDA.BackColor = System.Drawing.Color.White;
            this.txtDA.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDA.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDA.DisplayFormat = "N2";
            this.txtDA.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDA.Location = new System.Drawing.Point(114, 215);
            this.txtDA.MaxLength = 20;
            this.txtDA.Name = "txtDA";
            this.txtDA.Size = new System.Drawing.Size(113, 23);
            this.txtDA.TabIndex = 17;
            this.txtDA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDA.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(68, 219);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(42, 16);
            this.zalverioLabel15.TabIndex = 228;
            this.zalverioLabel15.Text = "D.A :";
            // 
            // zalverioLabel43
            // 
            this.zalverioLabel43.AutoSize = true;
            this.zalverioLabel43.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel43.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel43.Location = new System.Drawing.Point(19, 375);
            this.zalverioLabel43.Name = "zalverioLabel43";
            this.zalverioLabel43.Size = new System.Drawing.Size(89, 16);
            this.zalverioLabel43.TabIndex = 226;
            this.zalverioLabel43.Text = "Permanent :";
            // 
            // zalverioLabel41
            // 
            this.zalverioLabel41.AutoSize = true;
            this.zalverioLabel41.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel41.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel41.Location = new System.Drawing.Point(273, 190);
            this.zalverioLabel41.Name = "zalverioLabel41";
            this.zalverioLabel41.Size = new System.Drawing.Size(57, 16);
            this.zalverioLabel41.TabIndex = 224;
            this.zalverioLabel41.Text = "P.Tax. :";
            // 
            // txtPfOnAmt
            // 
            this.txtPfOnAmt.BackColor = System.Drawing.Color.White;
            this.txtPfOnAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPfOnAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPfOnAmt.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPfOnAmt.DisplayFormat = "N2";
            this.txtPfOnAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPfOnAmt.Location = new System.Drawing.Point(515, 265);
            this.txtPfOnAmt.MaxLength = 20;
            this.txtPfOnAmt.Name = "txtPfOnAmt";
            this.txtPfOnAmt.Size = new System.Drawing.Size(121, 23);
            this.txtPfOnAmt.TabIndex = 29;
            this.txtPfOnAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPfOnAmt.ToolTip = "";
            this.txtPfOnAmt.TextChanged += new System.EventHandler(this.txtPfOnAmt_TextChanged);
            // 
            // zalverioLabel34
            // 
            this.zalverioLabel34.AutoSize = true;
            this.zalverioLabel34.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel34.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel34.Location = new System.Drawing.Point(421, 268);
            this.zalverioLabel34.Name = "zalverioLabel34";
            this.zalverioLabel34.Size = new System.Drawing.Size(94, 16);
            this.zalverioLabel34.TabIndex = 222;
            this.zalverioLabel34.Text = "PF On Amt. :";
            // 
            // txtAcNo
            // 
            this.txtAcNo.BackColor = System.Drawing.Color.White;
            this.txtAcNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcNo.DataType = Liabrary.enumDataType.Normal;
            this.txtAcNo.DisplayFormat = "";
            this.txtAcNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcNo.Location = new System.Drawing.Point(331, 346);
            this.txtAcNo.MaxLength = 20;
            this.txtAcNo.Name = "txtAcNo";
            this.txtAcNo.Size = new System.Drawing.Size(138, 23);
            this.txtAcNo.TabIndex = 36;
            this.txtAcNo.ToolTip = "";
            // 
            // zalverioLabel33
            // 
            this.zalverioLabel33.AutoSize = true;
            this.zalverioLabel33.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel33.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel33.Location = new System.Drawing.Point(231, 348);
            this.zalverioLabel33.Name = "zalverioLabel33";
            this.zalverioLabel33.Size = new System.Drawing.Size(99, 16);
            this.zalverioLabel33.TabIndex = 221;
            this.zalverioLabel33.Text = "Bank Ac No. :";
            // 
            // zalverioLabel31
            // 
            this.zalverioLabel31.AutoSize = true;
            this.zalverioLabel31.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel31.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel31.Location = new System.Drawing.Point(9, 322);
            this.zalverioLabel31.Name = "zalverioLabel31";
            this.zalverioLabel31.Size = new System.Drawing.Size(101, 16);
            this.zalverioLabel31.TabIndex = 220;
            this.zalverioLabel31.Text = "PF Join Date :";
            // 
            // txtPFJoinDate
            // 
            this.txtPFJoinDate.BackColor = System.Drawing.Color.White;
            this.txtPFJoinDate.DataType = Liabrary.enumDataType.Date;
            this.txtPFJoinDate.DisplayFormat = "dd/MM/yyyy";
            this.txtPFJoinDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPFJoinDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPFJoinDate.Location = new System.Drawing.Point(114, 319);
            this.txtPFJoinDate.Mask = "00/00/0000";
            this.txtPFJoinDate.Name = "txtPFJoinDate";
            this.txtPFJoinDate.Size = new System.Drawing.Size(113, 23);
            this.txtPFJoinDate.TabIndex = 30;
            // 
            // txtPFPerc
            // 
            this.txtPFPerc.BackColor = System.Drawing.Color.White;
            this.txtPFPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPFPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPFPerc.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtPFPerc.DisplayFormat = "N2";
            this.txtPFPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPFPerc.Location = new System.Drawing.Point(331, 265);
            this.txtPFPerc.MaxLength = 20;
            this.txtPFPerc.Name = "txtPFPerc";
            this.txtPFPerc.Size = new System.Drawing.Size(82, 23);
            this.txtPFPerc.TabIndex = 28;
            this.txtPFPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPFPerc.ToolTip = "";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(277, 268);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(53, 16);
            this.zalverioLabel29.TabIndex = 219;
            this.zalverioLabel29.Text = "PF % :";
            // 
            // txtEsiPerc
            // 
            this.txtEsiPerc.BackColor = System.Drawing.Color.White;
            this.txtEsiPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEsiPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEsiPerc.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtEsiPerc.DisplayFormat = "N2";
            this.txtEsiPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEsiPerc.Location = new System.Drawing.Point(331, 239);
            this.txtEsiPerc.MaxLength = 20;
            this.txtEsiPerc.Name = "txtEsiPerc";
            this.txtEsiPerc.Size = new System.Drawing.Size(82, 23);
            this.txtEsiPerc.TabIndex = 25;
            this.txtEsiPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEsiPerc.ToolTip = "";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(271, 241);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(59, 16);
            this.zalverioLabel28.TabIndex = 218;
            this.zalverioLabel28.Text = "ESI % :";
            // 
            // txtPFNo
            // 
            this.txtPFNo.BackColor = System.Drawing.Color.White;
            this.txtPFNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPFNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPFNo.DataType = Liabrary.enumDataType.Normal;
            this.txtPFNo.DisplayFormat = "";
            this.txtPFNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPFNo.Location = new System.Drawing.Point(114, 293);
            this.txtPFNo.MaxLength = 25;
            this.txtPFNo.Name = "txtPFNo";
            this.txtPFNo.Size = new System.Drawing.Size(113, 23);
            this.txtPFNo.TabIndex = 27;
            this.txtPFNo.ToolTip = "";
            // 
            // zalverioLabel27
            // 
            this.zalverioLabel27.AutoSize = true;
            this.zalverioLabel27.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel27.Location = new System.Drawing.Point(49, 296);
            this.zalverioLabel27.Name = "zalverioLabel27";
            this.zalverioLabel27.Size = new System.Drawing.Size(62, 16);
            this.zalverioLabel27.TabIndex = 217;
            this.zalverioLabel27.Text = "PF No. :";
            // 
            // txtEsiNo
            // 
            this.txtEsiNo.BackColor = System.Drawing.Color.White;
            this.txtEsiNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEsiNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEsiNo.DataType = Liabrary.enumDataType.Normal;
            this.txtEsiNo.DisplayFormat = "";
            this.txtEsiNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEsiNo.Location = new System.Drawing.Point(114, 267);
            this.txtEsiNo.MaxLength = 25;
            this.txtEsiNo.Name = "txtEsiNo";
            this.txtEsiNo.Size = new System.Drawing.Size(113, 23);
            this.txtEsiNo.TabIndex = 24;
            this.txtEsiNo.ToolTip = "";
            // 
            // zalverioLabel26
            // 
            this.zalverioLabel26.AutoSize = true;
            this.zalverioLabel26.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel26.Location = new System.Drawing.Point(40, 269);
            this.zalverioLabel26.Name = "zalverioLabel26";
            this.zalverioLabel26.Size = new System.Drawing.Size(68, 16);
            this.zalverioLabel26.TabIndex = 216;
            this.zalverioLabel26.Text = "ESI No. :";
            // 
            // txtInsNo
            // 
            this.txtInsNo.BackColor = System.Drawing.Color.White;
            this.txtInsNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsNo.DataType = Liabrary.enumDataType.Normal;
            this.txtInsNo.DisplayFormat = "";
            this.txtInsNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsNo.ForeColor = System.Drawing.Color.Red;
            this.txtInsNo.Location = new System.Drawing.Point(114, 346);
            this.txtInsNo.MaxLength = 25;
            this.txtInsNo.Name = "txtInsNo";
            this.txtInsNo.Size = new System.Drawing.Size(113, 23);
            this.txtInsNo.TabIndex = 35;
            this.txtInsNo.ToolTip = "";
            // 
            // zalverioLabel30
            // 
            this.zalverioLabel30.AutoSize = true;
            this.zalverioLabel30.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel30.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel30.Location = new System.Drawing.Point(-2, 349);
            this.zalverioLabel30.Name = "zalverioLabel30";
            this.zalverioLabel30.Size = new System.Drawing.Size(111, 16);
            this.zalverioLabel30.TabIndex = 215;
            this.zalverioLabel30.Text = "Insurance No. :";
            // 
            // cboPayType
            // 
            this.cboPayType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPayType.BackColor = System.Drawing.Color.White;
            this.cboPayType.ColsToDisp = 1;
            this.cboPayType.Database = Liabrary.enumDatabase.Current;
            this.cboPayType.DisplayMember = "PayType";
            this.cboPayType.EntityName = "";
            this.cboPayType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPayType.FormattingEnabled = true;
            this.cboPayType.Items.AddRange(new object[] {
            "CHEQUE",
            "CASH",
            "TRANS"});
            this.cboPayType.Location = new System.Drawing.Point(331, 213);
            this.cboPayType.Name = "cboPayType";
            this.cboPayType.Size = new System.Drawing.Size(112, 24);
            this.cboPayType.TabIndex = 22;
            this.cboPayType.ValueMember = "PayType";
            this.cboPayType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboPayType_KeyDown);
            // 
            // cboLeave
            // 
            this.cboLeave.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLeave.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLeave.BackColor = System.Drawing.Color.White;
            this.cboLeave.ColsToDisp = 1;
            this.cboLeave.Database = Liabrary.enumDatabase.Current;
            this.cboLeave.DisplayMember = "Leave";
            this.cboLeave.EntityName = "";
            this.cboLeave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLeave.FormattingEnabled = true;
            this.cboLeave.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboLeave.Location = new System.Drawing.Point(429, 134);
            this.cboLeave.Name = "cboLeave";
            this.cboLeave.Size = new System.Drawing.Size(39, 24);
            this.cboLeave.TabIndex = 14;
            this.cboLeave.ValueMember = "Leave";
            // 
            // cboFixSalary
            // 
            this.cboFixSalary.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFixSalary.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFixSalary.BackColor = System.Drawing.Color.White;
            this.cboFixSalary.ColsToDisp = 1;
            this.cboFixSalary.Database = Liabrary.enumDatabase.Current;
            this.cboFixSalary.DisplayMember = "FixSalary";
            this.cboFixSalary.EntityName = "";
            this.cboFixSalary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFixSalary.FormattingEnabled = true;
            this.cboFixSalary.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboFixSalary.Location = new System.Drawing.Point(331, 137);
            this.cboFixSalary.Name = "cboFixSalary";
            this.cboFixSalary.Size = new System.Drawing.Size(35, 24);
            this.cboFixSalary.TabIndex = 13;
            this.cboFixSalary.ValueMember = "FixSalary";
            // 
            // zalverioLabel38
            // 
            this.zalverioLabel38.AutoSize = true;
            this.zalverioLabel38.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel38.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel38.Location = new System.Drawing.Point(252, 216);
            this.zalverioLabel38.Name = "zalverioLabel38";
            this.zalverioLabel38.Size = new System.Drawing.Size(75, 16);
            this.zalverioLabel38.TabIndex = 184;
            this.zalverioLabel38.Text = "PayType :";
            // 
            // zalverioLabel37
            // 
            this.zalverioLabel37.AutoSize = true;
            this.zalverioLabel37.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel37.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel37.Location = new System.Drawing.Point(58, 34);
            this.zalverioLabel37.Name = "zalverioLabel37";
            this.zalverioLabel37.Size = new System.Drawing.Size(52, 16);
            this.zalverioLabel37.TabIndex = 182;
            this.zalverioLabel37.Text = "Code :";
            // 
            // txtEmpCode
            // 
            this.txtEmpCode.BackColor = System.Drawing.Color.White;
            this.txtEmpCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmpCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmpCode.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtEmpCode.DisplayFormat = "N0";
            this.txtEmpCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmpCode.ForeColor = System.Drawing.Color.Red;
            this.txtEmpCode.Location = new System.Drawing.Point(157, 31);
            this.txtEmpCode.MaxLength = 6;
            this.txtEmpCode.Name = "txtEmpCode";
            this.txtEmpCode.Size = new System.Drawing.Size(70, 23);
            this.txtEmpCode.TabIndex = 2;
            this.txtEmpCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmpCode.ToolTip = "";
            this.txtEmpCode.Enter += new System.EventHandler(this.txtEmpCode_Enter);
            this.txtEmpCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmpCode_Validating);
            // 
            // cboFullName
            // 
            this.cboFullName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFullName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFullName.BackColor = System.Drawing.Color.Yellow;
            this.cboFullName.ColsToDisp = 1;
            this.cboFullName.Database = Liabrary.enumDatabase.Current;
            this.cboFullName.DisplayMember = "FullName";
            this.cboFullName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFullName.EntityName = "EmpMst";
            this.cboFullName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFullName.ForeColor = System.Drawing.Color.Red;
            this.cboFullName.FormattingEnabled = true;
            this.cboFullName.Location = new System.Drawing.Point(114, 4);
            this.cboFullName.Name = "cboFullName";
            this.cboFullName.Size = new System.Drawing.Size(349, 24);
            this.cboFullName.TabIndex = 0;
            this.cboFullName.ValueMember = "FullName";
            this.cboFullName.Validating += new System.ComponentModel.CancelEventHandler(this.cboFullName_Validating);
            this.cboFullName.Validated += new System.EventHandler(this.cboFullName_Validated);
            // 
            // zalverioLabel36
            // 
            this.zalverioLabel36.AutoSize = true;
            this.zalverioLabel36.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel36.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel36.Location = new System.Drawing.Point(24, 7);
            this.zalverioLabel36.Name = "zalverioLabel36";
            this.zalverioLabel36.Size = new System.Drawing.Size(82, 16);
            this.zalverioLabel36.TabIndex = 180;
            this.zalverioLabel36.Text = "Full Name :";
            // 
            // zalverioLabel35
            // 
            this.zalverioLabel35.AutoSize = true;
            this.zalverioLabel35.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel35.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel35.Location = new System.Drawing.Point(370, 138);
            this.zalverioLabel35.Name = "zalverioLabel35";
            this.zalverioLabel35.Size = new System.Drawing.Size(58, 16);
            this.zalverioLabel35.TabIndex = 178;
            this.zalverioLabel35.Text = "Leave :";
            // 
            // txtTravel
            // 
            this.txtTravel.BackColor = System.Drawing.Color.White;
            this.txtTravel.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTravel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTravel.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTravel.DisplayFormat = "N2";
            this.txtTravel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTravel.Location = new System.Drawing.Point(114, 189);
            this.txtTravel.MaxLength = 20;
            this.txtTravel.Name = "txtTravel";
            this.txtTravel.Size = new System.Drawing.Size(113, 23);
            this.txtTravel.TabIndex = 16;
            this.txtTravel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTravel.ToolTip = "";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(53, 192);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(59, 16);
            this.zalverioLabel21.TabIndex = 171;
            this.zalverioLabel21.Text = "Travel :";
            // 
            // txtHRA
            // 
            this.txtHRA.BackColor = System.Drawing.Color.White;
            this.txtHRA.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHRA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHRA.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtHRA.DisplayFormat = "N2";
            this.txtHRA.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHRA.Location = new System.Drawing.Point(114, 163);
            this.txtHRA.MaxLength = 20;
            this.txtHRA.Name = "txtHRA";
            this.txtHRA.Size = new System.Drawing.Size(113, 23);
            this.txtHRA.TabIndex = 12;
            this.txtHRA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHRA.ToolTip = "";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(63, 166);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(45, 16);
            this.zalverioLabel20.TabIndex = 169;
            this.zalverioLabel20.Text = "HRA :";
            // 
            // txtSalary
            // 
            this.txtSalary.BackColor = System.Drawing.Color.White;
            this.txtSalary.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalary.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalary.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtSalary.DisplayFormat = "N2";
            this.txtSalary.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalary.Location = new System.Drawing.Point(114, 83);
            this.txtSalary.MaxLength = 20;
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.Size = new System.Drawing.Size(113, 23);
            this.txtSalary.TabIndex = 6;
            this.txtSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalary.ToolTip = "";
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(50, 86);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(60, 16);
            this.zalverioLabel16.TabIndex = 161;
            this.zalverioLabel16.Text = "Salary :";
            // 
            // txtDayWage
            // 
            this.txtDayWage.BackColor = System.Drawing.Color.White;
            this.txtDayWage.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDayWage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDayWage.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtDayWage.DisplayFormat = "N2";
            this.txtDayWage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDayWage.Location = new System.Drawing.Point(114, 109);
            this.txtDayWage.MaxLength = 20;
            this.txtDayWage.Name = "txtDayWage";
            this.txtDayWage.Size = new System.Drawing.Size(56, 23);
            this.txtDayWage.TabIndex = 8;
            this.txtDayWage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDayWage.ToolTip = "";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(25, 112);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(85, 16);
            this.zalverioLabel22.TabIndex = 157;
            this.zalverioLabel22.Text = "Day Wage :";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(247, 139);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(83, 16);
            this.zalverioLabel14.TabIndex = 154;
            this.zalverioLabel14.Text = "Fix Salary :";
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(18, 427);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(94, 16);
            this.zalverioLabel13.TabIndex = 153;
            this.zalverioLabel13.Text = "Leave Date :";
            // 
            // txtLDate
            // 
            this.txtLDate.BackColor = System.Drawing.Color.White;
            this.txtLDate.DataType = Liabrary.enumDataType.Date;
            this.txtLDate.DisplayFormat = "dd/MM/yyyy";
            this.txtLDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLDate.Location = new System.Drawing.Point(114, 424);
            this.txtLDate.Mask = "00/00/0000";
            this.txtLDate.Name = "txtLDate";
            this.txtLDate.Size = new System.Drawing.Size(113, 23);
            this.txtLDate.TabIndex = 42;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(245, 424);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(85, 16);
            this.zalverioLabel12.TabIndex = 151;
            this.zalverioLabel12.Text = "Birth Date :";
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.BackColor = System.Drawing.Color.White;
            this.txtBirthDate.DataType = Liabrary.enumDataType.Date;
            this.txtBirthDate.DisplayFormat = "dd/MM/yyyy";
            this.txtBirthDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBirthDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtBirthDate.Location = new System.Drawing.Point(331, 421);
            this.txtBirthDate.Mask = "00/00/0000";
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(90, 23);
            this.txtBirthDate.TabIndex = 43;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(463, 427);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(80, 16);
            this.zalverioLabel11.TabIndex = 149;
            this.zalverioLabel11.Text = "Join Date :";
            // 
            // txtJDate
            // 
            this.txtJDate.BackColor = System.Drawing.Color.White;
            this.txtJDate.DataType = Liabrary.enumDataType.Date;
            this.txtJDate.DisplayFormat = "dd/MM/yyyy";
            this.txtJDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtJDate.Location = new System.Drawing.Point(547, 421);
            this.txtJDate.Mask = "00/00/0000";
            this.txtJDate.Name = "txtJDate";
            this.txtJDate.Size = new System.Drawing.Size(90, 23);
            this.txtJDate.TabIndex = 44;
            this.txtJDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJDate_KeyDown);
            // 
            // cboDsgnId
            // 
            this.cboDsgnId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDsgnId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDsgnId.BackColor = System.Drawing.Color.White;
            this.cboDsgnId.ColsToDisp = 1;
            this.cboDsgnId.Database = Liabrary.enumDatabase.Current;
            this.cboDsgnId.DisplayMember = "DsgnName";
            this.cboDsgnId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDsgnId.EntityName = "DsgnMst";
            this.cboDsgnId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDsgnId.FormattingEnabled = true;
            this.cboDsgnId.FormName_WithDll = "Liabrary.frmDsgnMst";
            this.cboDsgnId.Location = new System.Drawing.Point(331, 31);
            this.cboDsgnId.Name = "cboDsgnId";
            this.cboDsgnId.Size = new System.Drawing.Size(132, 24);
            this.cboDsgnId.SQLQuery.Add("select  DsgnMst.DsgnName,DsgnMst.DsgnId as DsgnId");
            this.cboDsgnId.SQLQuery.Add("from CurrDb.DsgnMst");
            this.cboDsgnId.SQLQuery.Add("order by DsgnMst.DsgnName");
            this.cboDsgnId.TabIndex = 3;
            this.cboDsgnId.Tag = "";
            this.cboDsgnId.ValueMember = "DsgnId";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(230, 34);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(100, 16);
            this.zalverioLabel6.TabIndex = 135;
            this.zalverioLabel6.Text = "Designation  :";
            // 
            // cboEmpCompId
            // 
            this.cboEmpCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEmpCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEmpCompId.BackColor = System.Drawing.Color.White;
            this.cboEmpCompId.ColsToDisp = 1;
            this.cboEmpCompId.Database = Liabrary.enumDatabase.Current;
            this.cboEmpCompId.DisplayMember = "EmpCompName";
            this.cboEmpCompId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboEmpCompId.EntityName = "EmpCompMst";
            this.cboEmpCompId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmpCompId.FormattingEnabled = true;
            this.cboEmpCompId.FormName_WithDll = "Liabrary.frmEmpCompMst";
            this.cboEmpCompId.Location = new System.Drawing.Point(331, 58);
            this.cboEmpCompId.Name = "cboEmpCompId";
            this.cboEmpCompId.Size = new System.Drawing.Size(132, 24);
            this.cboEmpCompId.SQLQuery.Add("select  EmpCompMst.EmpCompName,EmpCompMst.EmpCompId ");
            this.cboEmpCompId.SQLQuery.Add("from CurrDb.EmpCompMst");
            this.cboEmpCompId.SQLQuery.Add("order by EmpCompMst.EmpCompName");
            this.cboEmpCompId.TabIndex = 5;
            this.cboEmpCompId.Tag = "";
            this.cboEmpCompId.ValueMember = "EmpCompId";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(246, 60);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(84, 16);
            this.zalverioLabel5.TabIndex = 133;
            this.zalverioLabel5.Text = "Company  :";
            // 
            // cboDeptId
            // 
            this.cboDeptId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDeptId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDeptId.BackColor = System.Drawing.Color.White;
            this.cboDeptId.ColsToDisp = 1;
            this.cboDeptId.Database = Liabrary.enumDatabase.Current;
            this.cboDeptId.DisplayMember = "DeptName";
            this.cboDeptId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDeptId.EntityName = "DeptMst";
            this.cboDeptId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDeptId.FormattingEnabled = true;
            this.cboDeptId.FormName_WithDll = "Liabrary.frmDeptMst";
            this.cboDeptId.Location = new System.Drawing.Point(114, 57);
            this.cboDeptId.Name = "cboDeptId";
            this.cboDeptId.Size = new System.Drawing.Size(113, 24);
            this.cboDeptId.SQLQuery.Add("select  DeptMst.DeptName,DeptMst.DeptId as DeptId");
            this.cboDeptId.SQLQuery.Add("from CurrDb.DeptMst");
            this.cboDeptId.SQLQuery.Add("order by DeptMst.DeptName");
            this.cboDeptId.TabIndex = 4;
            this.cboDeptId.Tag = "";
            this.cboDeptId.ValueMember = "DeptId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(7, 59);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(101, 16);
            this.zalverioLabel4.TabIndex = 131;
            this.zalverioLabel4.Text = "Department  :";
            // 
            // zalverioGroupBox4
            // 
            this.zalverioGroupBox4.Controls.Add(this.btnRemoveLogo);
            this.zalverioGroupBox4.Controls.Add(this.btnSelectLogo);
            this.zalverioGroupBox4.Controls.Add(this.picPhoto);
            this.zalverioGroupBox4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioGroupBox4.Location = new System.Drawing.Point(476, 0);
            this.zalverioGroupBox4.Name = "zalverioGroupBox4";
            this.zalverioGroupBox4.Size = new System.Drawing.Size(169, 168);
            this.zalverioGroupBox4.TabIndex = 129;
            this.zalverioGroupBox4.TabStop = false;
            this.zalverioGroupBox4.Text = "Employee Photo";
            // 
            // btnRemoveLogo
            // 
            this.btnRemoveLogo.BackColor = System.Drawing.Color.Turquoise;
            this.btnRemoveLogo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveLogo.Location = new System.Drawing.Point(88, 134);
            this.btnRemoveLogo.Name = "btnRemoveLogo";
            this.btnRemoveLogo.Size = new System.Drawing.Size(74, 34);
            this.btnRemoveLogo.TabIndex = 1;
            this.btnRemoveLogo.Text = "Remove Photo";
            this.btnRemoveLogo.UseVisualStyleBackColor = false;
            this.btnRemoveLogo.Click += new System.EventHandler(this.btnRemoveLogo_Click);
            // 
            // btnSelectLogo
            // 
            this.btnSelectLogo.BackColor = System.Drawing.Color.Turquoise;
            this.btnSelectLogo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectLogo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectLogo.Location = new System.Drawing.Point(6, 134);
            this.btnSelectLogo.Name = "btnSelectLogo";
            this.btnSelectLogo.Size = new System.Drawing.Size(81, 34);
            this.btnSelectLogo.TabIndex = 0;
            this.btnSelectLogo.Text = "Select Photo";
            this.btnSelectLogo.UseVisualStyleBackColor = false;
            this.btnSelectLogo.Click += new System.EventHandler(this.btnSelectLogo_Click);
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Location = new System.Drawing.Point(8, 18);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(152, 112);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 0;
            this.picPhoto.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.zalverioLabel63);
            this.tabPage2.Controls.Add(this.txtChqName);
            this.tabPage2.Controls.Add(this.cboMarried);
            this.tabPage2.Controls.Add(this.zalverioLabel61);
            this.tabPage2.Controls.Add(this.zalverioLabel60);
            this.tabPage2.Controls.Add(this.txtPrevJobComp);
            this.tabPage2.Controls.Add(this.zalverioLabel59);
            this.tabPage2.Controls.Add(this.zalverioLabel57);
            this.tabPage2.Controls.Add(this.txtPrevJobMobNo);
            this.tabPage2.Controls.Add(this.txtPrevJobAddress2);
            this.tabPage2.Controls.Add(this.txtPrevJobAddress1);
            this.tabPage2.Controls.Add(this.zalverioLabel58);
            this.tabPage2.Controls.Add(this.txtPrevJobAddress);
            this.tabPage2.Controls.Add(this.zalverioLabel40);
            this.tabPage2.Controls.Add(this.txtEducation);
            this.tabPage2.Controls.Add(this.zalverioLabel25);
            this.tabPage2.Controls.Add(this.txtAdmin);
            this.tabPage2.Controls.Add(this.zalverioLabel24);
            this.tabPage2.Controls.Add(this.txtAbsentDays);
            this.tabPage2.Controls.Add(this.zalverioLabel19);
            this.tabPage2.Controls.Add(this.txtComm);
            this.tabPage2.Controls.Add(this.zalverioLabel23);
            this.tabPage2.Controls.Add(this.txtTdsPerc);
            this.tabPage2.Controls.Add(this.zalverioLabel18);
            this.tabPage2.Controls.Add(this.zalverioLabel10);
            this.tabPage2.Controls.Add(this.txtMobNo);
            this.tabPage2.Controls.Add(this.zalverioLabel9);
            this.tabPage2.Controls.Add(this.txtPhone);
            this.tabPage2.Controls.Add(this.txtFAddress2);
            this.tabPage2.Controls.Add(this.txtAddress2);
            this.tabPage2.Controls.Add(this.txtFAddress1);
            this.tabPage2.Controls.Add(this.txtAddress1);
            this.tabPage2.Controls.Add(this.zalverioLabel8);
            this.tabPage2.Controls.Add(this.txtFAddress);
            this.tabPage2.Controls.Add(this.zalverioLabel7);
            this.tabPage2.Controls.Add(this.txtAddress);
            this.tabPage2.Controls.Add(this.zalverioLabel3);
            this.tabPage2.Controls.Add(this.txtLName);
            this.tabPage2.Controls.Add(this.zalverioLabel2);
            this.tabPage2.Controls.Add(this.txtMName);
            this.tabPage2.Controls.Add(this.zalverioLabel1);
            this.tabPage2.Controls.Add(this.txtFName);
            this.tabPage2.Controls.Add(this.txtGunExpDt);
            this.tabPage2.Controls.Add(this.txtGunNo);
            this.tabPage2.Controls.Add(this.zalverioLabel39);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(664, 454);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Other Detail";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // zalverioLabel63
            // 
            this.zalverioLabel63.AutoSize = true;
            this.zalverioLabel63.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel63.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel63.Location = new System.Drawing.Point(429, 389);
            this.zalverioLabel63.Name = "zalverioLabel63";
            this.zalverioLabel63.Size = new System.Drawing.Size(90, 16);
            this.zalverioLabel63.TabIndex = 246;
            this.zalverioLabel63.Text = "Chq.Name  :";
            // 
            // txtChqName
            // 
            this.txtChqName.BackColor = System.Drawing.Color.White;
            this.txtChqName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChqName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChqName.DataType = Liabrary.enumDataType.Normal;
            this.txtChqName.DisplayFormat = "";
            this.txtChqName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqName.Location = new System.Drawing.Point(523, 386);
            this.txtChqName.MaxLength = 75;
            this.txtChqName.Name = "txtChqName";
            this.txtChqName.Size = new System.Drawing.Size(118, 23);
            this.txtChqName.TabIndex = 22;
            this.txtChqName.ToolTip = "";
            // 
            // cboMarried
            // 
            this.cboMarried.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMarried.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMarried.BackColor = System.Drawing.Color.White;
            this.cboMarried.ColsToDisp = 1;
            this.cboMarried.Database = Liabrary.enumDatabase.Current;
            this.cboMarried.DisplayMember = "Married";
            this.cboMarried.EntityName = "";
            this.cboMarried.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMarried.FormattingEnabled = true;
            this.cboMarried.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboMarried.Location = new System.Drawing.Point(379, 97);
            this.cboMarried.Name = "cboMarried";
            this.cboMarried.Size = new System.Drawing.Size(35, 24);
            this.cboMarried.TabIndex = 243;
            this.cboMarried.ValueMember = "Married";
            // 
            // zalverioLabel61
            // 
            this.zalverioLabel61.AutoSize = true;
            this.zalverioLabel61.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel61.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel61.Location = new System.Drawing.Point(308, 101);
            this.zalverioLabel61.Name = "zalverioLabel61";
            this.zalverioLabel61.Size = new System.Drawing.Size(67, 16);
            this.zalverioLabel61.TabIndex = 244;
            this.zalverioLabel61.Text = "Married :";
            // 
            // zalverioLabel60
            // 
            this.zalverioLabel60.AutoSize = true;
            this.zalverioLabel60.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel60.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel60.Location = new System.Drawing.Point(36, 302);
            this.zalverioLabel60.Name = "zalverioLabel60";
            this.zalverioLabel60.Size = new System.Drawing.Size(55, 16);
            this.zalverioLabel60.TabIndex = 242;
            this.zalverioLabel60.Text = "Name :";
            // 
            // txtPrevJobComp
            // 
            this.txtPrevJobComp.BackColor = System.Drawing.Color.White;
            this.txtPrevJobComp.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobComp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobComp.DataType = Liabrary.enumDataType.Normal;
            this.txtPrevJobComp.DisplayFormat = "";
            this.txtPrevJobComp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevJobComp.Location = new System.Drawing.Point(97, 299);
            this.txtPrevJobComp.MaxLength = 25;
            this.txtPrevJobComp.Name = "txtPrevJobComp";
            this.txtPrevJobComp.Size = new System.Drawing.Size(310, 23);
            this.txtPrevJobComp.TabIndex = 18;
            this.txtPrevJobComp.ToolTip = "";
            // 
            // zalverioLabel59
            // 
            this.zalverioLabel59.AutoSize = true;
            this.zalverioLabel59.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel59.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel59.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel59.Location = new System.Drawing.Point(10, 279);
            this.zalverioLabel59.Name = "zalverioLabel59";
            this.zalverioLabel59.Size = new System.Drawing.Size(244, 16);
            this.zalverioLabel59.TabIndex = 240;
            this.zalverioLabel59.Text = "Employee Previous Company Details";
            // 
            // zalverioLabel57
            // 
            this.zalverioLabel57.AutoSize = true;
            this.zalverioLabel57.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel57.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel57.Location = new System.Drawing.Point(2, 415);
            this.zalverioLabel57.Name = "zalverioLabel57";
            this.zalverioLabel57.Size = new System.Drawing.Size(94, 16);
            this.zalverioLabel57.TabIndex = 239;
            this.zalverioLabel57.Text = "ContactNo  :";
            // 
            // txtPrevJobMobNo
            // 
            this.txtPrevJobMobNo.BackColor = System.Drawing.Color.White;
            this.txtPrevJobMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtPrevJobMobNo.DisplayFormat = "";
            this.txtPrevJobMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevJobMobNo.Location = new System.Drawing.Point(97, 411);
            this.txtPrevJobMobNo.MaxLength = 15;
            this.txtPrevJobMobNo.Name = "txtPrevJobMobNo";
            this.txtPrevJobMobNo.Size = new System.Drawing.Size(118, 23);
            this.txtPrevJobMobNo.TabIndex = 23;
            this.txtPrevJobMobNo.ToolTip = "";
            this.txtPrevJobMobNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrevJobMobNo_KeyDown);
            // 
            // txtPrevJobAddress2
            // 
            this.txtPrevJobAddress2.BackColor = System.Drawing.Color.White;
            this.txtPrevJobAddress2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobAddress2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobAddress2.DataType = Liabrary.enumDataType.Normal;
            this.txtPrevJobAddress2.DisplayFormat = "";
            this.txtPrevJobAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevJobAddress2.Location = new System.Drawing.Point(97, 382);
            this.txtPrevJobAddress2.MaxLength = 99;
            this.txtPrevJobAddress2.Name = "txtPrevJobAddress2";
            this.txtPrevJobAddress2.Size = new System.Drawing.Size(310, 23);
            this.txtPrevJobAddress2.TabIndex = 21;
            this.txtPrevJobAddress2.ToolTip = "";
            // 
            // txtPrevJobAddress1
            // 
            this.txtPrevJobAddress1.BackColor = System.Drawing.Color.White;
            this.txtPrevJobAddress1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobAddress1.DataType = Liabrary.enumDataType.Normal;
            this.txtPrevJobAddress1.DisplayFormat = "";
            this.txtPrevJobAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevJobAddress1.Location = new System.Drawing.Point(97, 354);
            this.txtPrevJobAddress1.MaxLength = 99;
            this.txtPrevJobAddress1.Name = "txtPrevJobAddress1";
            this.txtPrevJobAddress1.Size = new System.Drawing.Size(310, 23);
            this.txtPrevJobAddress1.TabIndex = 20;
            this.txtPrevJobAddress1.ToolTip = "";
            // 
            // zalverioLabel58
            // 
            this.zalverioLabel58.AutoSize = true;
            this.zalverioLabel58.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel58.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel58.Location = new System.Drawing.Point(21, 327);
            this.zalverioLabel58.Name = "zalverioLabel58";
            this.zalverioLabel58.Size = new System.Drawing.Size(71, 16);
            this.zalverioLabel58.TabIndex = 238;
            this.zalverioLabel58.Text = "Address :";
            // 
            // txtPrevJobAddress
            // 
            this.txtPrevJobAddress.BackColor = System.Drawing.Color.White;
            this.txtPrevJobAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrevJobAddress.DataType = Liabrary.enumDataType.Normal;
            this.txtPrevJobAddress.DisplayFormat = "";
            this.txtPrevJobAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevJobAddress.Location = new System.Drawing.Point(97, 327);
            this.txtPrevJobAddress.MaxLength = 99;
            this.txtPrevJobAddress.Name = "txtPrevJobAddress";
            this.txtPrevJobAddress.Size = new System.Drawing.Size(310, 23);
            this.txtPrevJobAddress.TabIndex = 19;
            this.txtPrevJobAddress.ToolTip = "";
            // 
            // zalverioLabel40
            // 
            this.zalverioLabel40.AutoSize = true;
            this.zalverioLabel40.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel40.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel40.Location = new System.Drawing.Point(298, 11);
            this.zalverioLabel40.Name = "zalverioLabel40";
            this.zalverioLabel40.Size = new System.Drawing.Size(78, 16);
            this.zalverioLabel40.TabIndex = 233;
            this.zalverioLabel40.Text = "Exp Date :";
            // 
            // txtEducation
            // 
            this.txtEducation.BackColor = System.Drawing.Color.White;
            this.txtEducation.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEducation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEducation.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtEducation.DisplayFormat = "N2";
            this.txtEducation.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEducation.Location = new System.Drawing.Point(379, 42);
            this.txtEducation.MaxLength = 20;
            this.txtEducation.Name = "txtEducation";
            this.txtEducation.Size = new System.Drawing.Size(90, 23);
            this.txtEducation.TabIndex = 3;
            this.txtEducation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEducation.ToolTip = "";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(292, 45);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(84, 16);
            this.zalverioLabel25.TabIndex = 232;
            this.zalverioLabel25.Text = "Education :";
            // 
            // txtAdmin
            // 
            this.txtAdmin.BackColor = System.Drawing.Color.White;
            this.txtAdmin.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdmin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdmin.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAdmin.DisplayFormat = "N2";
            this.txtAdmin.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdmin.Location = new System.Drawing.Point(100, 41);
            this.txtAdmin.MaxLength = 20;
            this.txtAdmin.Name = "txtAdmin";
            this.txtAdmin.Size = new System.Drawing.Size(92, 23);
            this.txtAdmin.TabIndex = 2;
            this.txtAdmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdmin.ToolTip = "";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(40, 44);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(58, 16);
            this.zalverioLabel24.TabIndex = 231;
            this.zalverioLabel24.Text = "Admin :";
            // 
            // txtAbsentDays
            // 
            this.txtAbsentDays.BackColor = System.Drawing.Color.White;
            this.txtAbsentDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAbsentDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAbsentDays.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtAbsentDays.DisplayFormat = "N2";
            this.txtAbsentDays.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbsentDays.Location = new System.Drawing.Point(594, 39);
            this.txtAbsentDays.MaxLength = 20;
            this.txtAbsentDays.Name = "txtAbsentDays";
            this.txtAbsentDays.Size = new System.Drawing.Size(47, 23);
            this.txtAbsentDays.TabIndex = 4;
            this.txtAbsentDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAbsentDays.ToolTip = "";
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel19.Location = new System.Drawing.Point(492, 42);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(97, 16);
            this.zalverioLabel19.TabIndex = 230;
            this.zalverioLabel19.Text = "AbsentDays :";
            // 
            // txtComm
            // 
            this.txtComm.BackColor = System.Drawing.Color.White;
            this.txtComm.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComm.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtComm.DisplayFormat = "N2";
            this.txtComm.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComm.Location = new System.Drawing.Point(551, 261);
            this.txtComm.MaxLength = 20;
            this.txtComm.Name = "txtComm";
            this.txtComm.Size = new System.Drawing.Size(90, 23);
            this.txtComm.TabIndex = 17;
            this.txtComm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtComm.ToolTip = "";
            this.txtComm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComm_KeyDown);
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(489, 264);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(58, 16);
            this.zalverioLabel23.TabIndex = 226;
            this.zalverioLabel23.Text = "Comm :";
            // 
            // txtTdsPerc
            // 
            this.txtTdsPerc.BackColor = System.Drawing.Color.White;
            this.txtTdsPerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTdsPerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTdsPerc.DataType = Liabrary.enumDataType.NumericOnly;
            this.txtTdsPerc.DisplayFormat = "N2";
            this.txtTdsPerc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTdsPerc.Location = new System.Drawing.Point(551, 233);
            this.txtTdsPerc.MaxLength = 20;
            this.txtTdsPerc.Name = "txtTdsPerc";
            this.txtTdsPerc.Size = new System.Drawing.Size(90, 23);
            this.txtTdsPerc.TabIndex = 16;
            this.txtTdsPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTdsPerc.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(479, 236);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(68, 16);
            this.zalverioLabel18.TabIndex = 225;
            this.zalverioLabel18.Text = "Tds(%) :";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(252, 236);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(73, 16);
            this.zalverioLabel10.TabIndex = 222;
            this.zalverioLabel10.Text = "Mob.No  :";
            // 
            // txtMobNo
            // 
            this.txtMobNo.BackColor = System.Drawing.Color.White;
            this.txtMobNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMobNo.DataType = Liabrary.enumDataType.Normal;
            this.txtMobNo.DisplayFormat = "";
            this.txtMobNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobNo.Location = new System.Drawing.Point(331, 233);
            this.txtMobNo.MaxLength = 15;
            this.txtMobNo.Name = "txtMobNo";
            this.txtMobNo.Size = new System.Drawing.Size(127, 23);
            this.txtMobNo.TabIndex = 15;
            this.txtMobNo.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(27, 236);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(64, 16);
            this.zalverioLabel9.TabIndex = 221;
            this.zalverioLabel9.Text = "Phone  :";
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhone.DataType = Liabrary.enumDataType.Normal;
            this.txtPhone.DisplayFormat = "";
            this.txtPhone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(97, 233);
            this.txtPhone.MaxLength = 15;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(118, 23);
            this.txtPhone.TabIndex = 14;
            this.txtPhone.ToolTip = "";
            // 
            // txtFAddress2
            // 
            this.txtFAddress2.BackColor = System.Drawing.Color.White;
            this.txtFAddress2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFAddress2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFAddress2.DataType = Liabrary.enumDataType.Normal;
            this.txtFAddress2.DisplayFormat = "";
            this.txtFAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFAddress2.Location = new System.Drawing.Point(331, 208);
            this.txtFAddress2.MaxLength = 99;
            this.txtFAddress2.Name = "txtFAddress2";
            this.txtFAddress2.Size = new System.Drawing.Size(310, 23);
            this.txtFAddress2.TabIndex = 13;
            this.txtFAddress2.ToolTip = "";
            // 
            // txtAddress2
            // 
            this.txtAddress2.BackColor = System.Drawing.Color.White;
            this.txtAddress2.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress2.DataType = Liabrary.enumDataType.Normal;
            this.txtAddress2.DisplayFormat = "";
            this.txtAddress2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.Location = new System.Drawing.Point(8, 208);
            this.txtAddress2.MaxLength = 99;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(310, 23);
            this.txtAddress2.TabIndex = 12;
            this.txtAddress2.ToolTip = "";
            // 
            // txtFAddress1
            // 
            this.txtFAddress1.BackColor = System.Drawing.Color.White;
            this.txtFAddress1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFAddress1.DataType = Liabrary.enumDataType.Normal;
            this.txtFAddress1.DisplayFormat = "";
            this.txtFAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFAddress1.Location = new System.Drawing.Point(331, 183);
            this.txtFAddress1.MaxLength = 99;
            this.txtFAddress1.Name = "txtFAddress1";
            this.txtFAddress1.Size = new System.Drawing.Size(310, 23);
            this.txtFAddress1.TabIndex = 11;
            this.txtFAddress1.ToolTip = "";
            // 
            // txtAddress1
            // 
            this.txtAddress1.BackColor = System.Drawing.Color.White;
            this.txtAddress1.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.DataType = Liabrary.enumDataType.Normal;
            this.txtAddress1.DisplayFormat = "";
            this.txtAddress1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress1.Location = new System.Drawing.Point(8, 183);
            this.txtAddress1.MaxLength = 99;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(310, 23);
            this.txtAddress1.TabIndex = 10;
            this.txtAddress1.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(328, 140);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(146, 16);
            this.zalverioLabel8.TabIndex = 220;
            this.zalverioLabel8.Text = "Permanent Address :";
            // 
            // txtFAddress
            // 
            this.txtFAddress.BackColor = System.Drawing.Color.White;
            this.txtFAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFAddress.DataType = Liabrary.enumDataType.Normal;
            this.txtFAddress.DisplayFormat = "";
            this.txtFAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFAddress.Location = new System.Drawing.Point(331, 159);
            this.txtFAddress.MaxLength = 99;
            this.txtFAddress.Name = "txtFAddress";
            this.txtFAddress.Size = new System.Drawing.Size(310, 23);
            this.txtFAddress.TabIndex = 9;
            this.txtFAddress.ToolTip = "";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(5, 140);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(71, 16);
            this.zalverioLabel7.TabIndex = 219;
            this.zalverioLabel7.Text = "Address :";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.DataType = Liabrary.enumDataType.Normal;
            this.txtAddress.DisplayFormat = "";
            this.txtAddress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(8, 159);
            this.txtAddress.MaxLength = 99;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(310, 23);
            this.txtAddress.TabIndex = 8;
            this.txtAddress.ToolTip = "";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(10, 99);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(88, 16);
            this.zalverioLabel3.TabIndex = 210;
            this.zalverioLabel3.Text = "Last Name :";
            // 
            // txtLName
            // 
            this.txtLName.BackColor = System.Drawing.Color.White;
            this.txtLName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLName.DataType = Liabrary.enumDataType.Normal;
            this.txtLName.DisplayFormat = "";
            this.txtLName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLName.Location = new System.Drawing.Point(100, 96);
            this.txtLName.MaxLength = 25;
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(130, 23);
            this.txtLName.TabIndex = 7;
            this.txtLName.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(275, 73);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(101, 16);
            this.zalverioLabel2.TabIndex = 209;
            this.zalverioLabel2.Text = "Middle Name :";
            // 
            // txtMName
            // 
            this.txtMName.BackColor = System.Drawing.Color.White;
            this.txtMName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMName.DataType = Liabrary.enumDataType.Normal;
            this.txtMName.DisplayFormat = "";
            this.txtMName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMName.Location = new System.Drawing.Point(379, 70);
            this.txtMName.MaxLength = 25;
            this.txtMName.Name = "txtMName";
            this.txtMName.Size = new System.Drawing.Size(121, 23);
            this.txtMName.TabIndex = 6;
            this.txtMName.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 73);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(89, 16);
            this.zalverioLabel1.TabIndex = 208;
            this.zalverioLabel1.Text = "First Name :";
            // 
            // txtFName
            // 
            this.txtFName.BackColor = System.Drawing.Color.White;
            this.txtFName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFName.DataType = Liabrary.enumDataType.Normal;
            this.txtFName.DisplayFormat = "";
            this.txtFName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFName.ForeColor = System.Drawing.Color.Red;
            this.txtFName.Location = new System.Drawing.Point(100, 70);
            this.txtFName.MaxLength = 25;
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(130, 23);
            this.txtFName.TabIndex = 5;
            this.txtFName.ToolTip = "";
            // 
            // txtGunExpDt
            // 
            this.txtGunExpDt.BackColor = System.Drawing.Color.White;
            this.txtGunExpDt.DataType = Liabrary.enumDataType.Date;
            this.txtGunExpDt.DisplayFormat = "dd/MM/yyyy";
            this.txtGunExpDt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGunExpDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtGunExpDt.Location = new System.Drawing.Point(379, 8);
            this.txtGunExpDt.Mask = "00/00/0000";
            this.txtGunExpDt.Name = "txtGunExpDt";
            this.txtGunExpDt.Size = new System.Drawing.Size(90, 23);
            this.txtGunExpDt.TabIndex = 1;
            this.txtGunExpDt.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtGunExpDt_MaskInputRejected);
            // 
            // txtGunNo
            // 
            this.txtGunNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtGunNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGunNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGunNo.DataType = Liabrary.enumDataType.Normal;
            this.txtGunNo.DisplayFormat = "";
            this.txtGunNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGunNo.ForeColor = System.Drawing.Color.Black;
            this.txtGunNo.Location = new System.Drawing.Point(100, 8);
            this.txtGunNo.MaxLength = 25;
            this.txtGunNo.Name = "txtGunNo";
            this.txtGunNo.Size = new System.Drawing.Size(194, 23);
            this.txtGunNo.TabIndex = 0;
            this.txtGunNo.ToolTip = "";
            // 
            // zalverioLabel39
            // 
            this.zalverioLabel39.AutoSize = true;
            this.zalverioLabel39.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel39.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel39.Location = new System.Drawing.Point(23, 11);
            this.zalverioLabel39.Name = "zalverioLabel39";
            this.zalverioLabel39.Size = new System.Drawing.Size(73, 16);
            this.zalverioLabel39.TabIndex = 197;
            this.zalverioLabel39.Text = "GUN No. :";
            // 
            // frmEmpMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 509);
            this.Controls.Add(this.tabControl1);
            this.EntityName = "EmpMst";
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.msgInsertAfterSave = false;
            this.Name = "frmEmpMst";
            this.Text = "Employee Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_InsertAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmEmpMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmEmpMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmDenierMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmScreen_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmDenierMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmEmpMst_Load);
            this.Validated += new System.EventHandler(this.frmEmpMst_Validated);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.zalverioGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
