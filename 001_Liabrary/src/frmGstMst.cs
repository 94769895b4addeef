/*
 * Form for GST master records (a name, S, C and I GST percentages and an applied date range),
 * driven by the record navigation events of the inherited frmNavigation. FillViewTable loads the
 * browse list TblGstMst, and FilterGstMst loads the record chosen by nSearchId and binds it to
 * bindingSource; the view, insert, save and delete handlers all work by setting nSearchId or
 * nRecordNo and then calling one or both of these. The browse list comes from the common database,
 * but only ids also present in the current database are listed. The insert path offers names that
 * exist only in the common database, and name validation can pull such a record into the current
 * database. When built with one of the three combo constructors, the form starts a new record from
 * the caller's text, refills that control after saving and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Liabrary
{
    public partial class frmGstMst : frmNavigation
    {
        /// <summary>
        /// Id of the record to show: 0 means fall back to the last row of TblGstMst, and a negative
        /// value (set by insert) skips loading so a new empty record is bound.
        /// </summary>
        protected int nSearchId { get; set; }
        protected Liabrary.Models.Services.GstMstService GstmstService = new Liabrary.Models.Services.GstMstService();
        /// <summary>
        /// Browse list with GstName, GstId and RecordNo; RecordNo is the 1-based position by name
        /// and is what the first/previous/next/last navigation moves through.
        /// </summary>
        protected DataTable TblGstMst = new DataTable();
        protected Liabrary.Models.GstMst.GstMst Gstmst = new Liabrary.Models.GstMst.GstMst();
        /// <summary>
        /// At most one of these three fields is set, by the matching constructor; whichever is set
        /// marks the form as opened from that control to add an entry.
        /// </summary>
        ZalverioCombo combo;
        ZalverioComboColumn gridcombo;
        ZalverioMultiCombo MultiCombo;

        public frmGstMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        public frmGstMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmGstMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }
        public frmGstMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        
        /// <summary>
        /// Order matters here: the list must be filled before FilterGstMst, because FillViewTable
        /// leaves nSearchId on the last row, so the form opens on the last record by name. Only
        /// after that is insert raised for a caller control.
        /// </summary>
        private async void frmUnitMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            FillViewTable();
            await FilterGstMst();
            if (combo != null)
            {
                // With nSearchId at -1, FilterGstMst in the insert handler has nothing to await,
                // so the blank record is already bound when its GstName is written below, provided
                // the event is raised synchronously.
                this.RaiseInsert_Click();
                ((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstName = combo.Text;
                cboGstName.Text = combo.Text;
                cboGstName.Focus();
            }
            if (MultiCombo != null)
            {
                this.RaiseInsert_Click();
                ((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstName = MultiCombo.Text;
                cboGstName.Text = MultiCombo.Text;
                cboGstName.Focus();
            }

            if (gridcombo != null)
            {
                this.RaiseInsert_Click();
                ((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstName = gridcombo.Tag.ToString();
            }
        }

        /// <summary>
        /// Rows are ordered by name and numbered by ROW_NUMBER, so names A, B, C get RecordNo 1, 2,
        /// 3, and nSearchId ends as C's GstId. An empty result sets nSearchId to 0.
        /// </summary>
        private void FillViewTable()
        {
            string qry = "Select isnull(GstMst.GstName,'') GstName,isnull(GstMst.GstId,0) GstId, ROW_NUMBER() OVER (ORDER BY GstMst.GstName) RecordNo" +
                                 " From " + GlobalVars.gComDatabase + ".dbo.GstMst " +
                                 " where isnull(GstMst.GstId,0) In ( select isnull(GstId,0) from " + GlobalVars.gCurDatabase + ".dbo.GstMst)" +
                                 " Order By isnull(GstMst.GstName,'')";

            BaseClass.FillTable(TblGstMst, qry);
            int nI = TblGstMst.Rows.Count - 1;
            if (nI > -1)
            {
                nSearchId = Extension.ToInt32(TblGstMst.Rows[nI]["GstId"]);
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// For a positive nSearchId, the record is fetched through the service, and its RecordNo is
        /// found by briefly filtering DefaultView to that id. The filter is then cleared so later
        /// navigation sees every row again.
        /// </summary>
        protected async Task FilterGstMst()
        {

            if (nSearchId == 0)
            {
                int nI = TblGstMst.Rows.Count - 1;
                if (nI > -1)
                {
                    nSearchId = Extension.ToInt32(TblGstMst.Rows[nI]["GstId"]);
                    // RecordNo is read only if the column exists, since tables from other queries
                    // may lack it.
                    if (TblGstMst.Columns["RecordNo"] != null) nRecordNo = Extension.ToInt32(TblGstMst.Rows[nI]["RecordNo"]);
                }
            }

            if (nSearchId > 0)
            {

                Gstmst = await GstmstService.Details(nSearchId);

                TblGstMst.DefaultView.RowFilter = "GstId = " + nSearchId.ToString();
                if (TblGstMst.DefaultView.Count > 0)
                {
                    nRecordNo = Extension.ToInt32(TblGstMst.DefaultView[0]["RecordNo"]);
                }
                TblGstMst.DefaultView.RowFilter = "";

                cboGstName.Text = Extension.Tostring(Gstmst?.GstName).Trim();
            }

            // Covers both a null from Details and the insert case (nSearchId -1), so the binding
            // below always gets an object.
            if (Gstmst == null || nSearchId < 1) Gstmst = new Liabrary.Models.GstMst.GstMst();

            bindingSource.Position = -1;
            // A single non-list object set as DataSource becomes the only item, so
            // bindingSource.Current is this Gstmst.
            bindingSource.DataSource = Gstmst;
            bindingNavigator.BindingSource = bindingSource;

        }

        /// <summary>
        /// Stamps the user id as creator in Add mode or as modifier in Edit mode. GstId 0 marks a
        /// new record for Create; any other id goes to Edit. The list is then reloaded, and
        /// SetRecordNo locates the saved id in it.
        /// </summary>
        private void frmUnitMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Gstmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Gstmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Gstmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Gstmst.MdfBy = GlobalVars.gnUserID;
            }

            if (Gstmst.GstId != 0)
            {
                GstmstService.Edit(Gstmst);
            }
            else
            {
                GstmstService.Create(Gstmst);
                // The id is read back from Gstmst after Create, so the new record's number is
                // found in the refreshed list.
                nSearchId = Extension.ToInt32(Gstmst.GstId);
            }

            FillViewTable();
            SetRecordNo(TblGstMst, "GstId", Gstmst.GstId.ToInt32());
            // When the form was opened from a control, that control is refilled and pointed at the
            // saved GstId, then the form closes.
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo, null,  null, null, null);
                Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, MultiCombo, null);
                MultiCombo.SelectedValue = (int)Extension.ToInt32(((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstId);
                Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null,  gridcombo, null, null, null);
                gridcombo.Tag = (int)Extension.ToInt32(((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstId);
                Close();
            }
            
        }

        private void txtUnitName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked. With nSearchId at -1, FilterGstMst binds an
        /// empty record. The name combo is then refilled with GST names that are in the common
        /// database but not yet in the current one.
        /// </summary>
        private async void frmUnitMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            nSearchId = -1;
            await FilterGstMst();
            DataTable Tbl = new DataTable();
            string qry = "select isnull(GstMst.GstName,'') GstName,isnull(GstMst.GstId,0) GstId from " + GlobalVars.gComDatabase + ".dbo.GstMst " +
                "where isnull(GstMst.GstId,0) not in ( select isnull(GstMst.GstId,0) From  " + GlobalVars.gCurDatabase + ".dbo.GstMst)";
            BaseClass.FillTable(Tbl, qry);
            cboGstName.DataSource = Tbl;
            cboGstName.DisplayMember = "GstName";
            // Value and display are both the name, so picking an entry only fills in the name
            // text; the copy from the common database happens in cboVatName_Validating.
            cboGstName.ValueMember = "GstName";
            cboGstName.SelectedIndex = -1;
            cboGstName.Focus();
            // A new record's period defaults to the financial year start and end held in
            // GlobalVars.
            txtFDate.Text = Extension.ToDateTime(GlobalVars.FyStartDate).ToShortDateString();
            txtTDate.Text = Extension.ToDateTime(GlobalVars.FyEndDate).ToShortDateString();

        }

        /// <summary>
        /// For a caller control, its text (the Tag for a grid column) is upper-cased into the name
        /// box, and a Tab is sent to move focus on, which runs the name validation.
        /// </summary>
        private void frmUnitMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {

                if (combo != null)
                {
                    cboGstName.Text = Extension.Tostring(combo.Text).Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboGstName.Text = Extension.Tostring(MultiCombo.Text).Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboGstName.Text = Extension.Tostring(gridcombo.Tag).Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            // Layout saved under the form's name is applied last, on top of the designer values.
            BaseClass.SetFormFromXML(this.Name, this);
        }

        /// <summary>
        /// A null sender or a non-empty Tag on btnView means a navigation command; otherwise a
        /// selection list is shown. MASTER-0 to MASTER-3 are first, previous, next and last. Each
        /// looks up the GstId whose RecordNo matches and then reloads through FilterGstMst.
        /// </summary>
        private async void frmUnitMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string strCurrentTag = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();

            if (sender == null || strCurrentTag != "")
            {
                if (ParamCombo != null)
                {
                    // A ParamCombo takes precedence, and its third item is used as the id.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else if (strCurrentTag.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblGstMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblGstMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblGstMst.DefaultView[0]["GstId"]);
                    }
                    TblGstMst.DefaultView.RowFilter = "";
                }
                else if (strCurrentTag.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo = nRecordNo - 1;
                    // From RecordNo 1, previous gives 0, which is not below 0, so the filter
                    // matches no row and nSearchId keeps its value: the same record is reloaded.
                    if (nRecordNo < 0) nRecordNo = 1;
                    TblGstMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblGstMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblGstMst.DefaultView[0]["GstId"]);
                    }
                    TblGstMst.DefaultView.RowFilter = "";
                }
                else if (strCurrentTag.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo = nRecordNo + 1;
                    // Next from RecordNo 3 of 3 gives 4, which is clamped back to 3.
                    if (nRecordNo > TblGstMst.Rows.Count) nRecordNo = TblGstMst.Rows.Count;
                    TblGstMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblGstMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblGstMst.DefaultView[0]["GstId"]);
                    }
                    TblGstMst.DefaultView.RowFilter = "";
                }
                else if (strCurrentTag.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblGstMst.Rows.Count;
                    if (nRecordNo > TblGstMst.Rows.Count) nRecordNo = TblGstMst.Rows.Count;
                    TblGstMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblGstMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblGstMst.DefaultView[0]["GstId"]);
                    }
                    TblGstMst.DefaultView.RowFilter = "";
                }
                else
                {
                    TblGstMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblGstMst.DefaultView.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(TblGstMst.DefaultView[0]["GstId"]);

                    }
                }
            }
            else
            {
                string strMeth = "", strClauseFormName = this.Name, strClauseCtlName = "", strSqlClauseName = ((ToolStripButton)sender).Name;
                // The selection list is given TblGstMst, and its first result row supplies GstId
                // and, when present, RecordNo.
                using (frmSelectionList obj = new frmSelectionList(strMeth, strClauseFormName, strClauseCtlName, strSqlClauseName, null, '\0', new System.Drawing.Point(), null, TblGstMst, null, "", null, true))
                {
                    obj.ShowDialog();
                    if (obj.Result != null && obj.Result.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(obj.Result[0]["GstId"]);
                        if (TblGstMst.Columns["RecordNo"] != null) nRecordNo = Extension.ToInt32(obj.Result[0]["RecordNo"]);
                    }
                }
            }
            await FilterGstMst();
            bindingNavigator.Focus();
            // After loading, focus goes to the Edit button so the shown record can be changed
            // next.
            bindingNavigator.Items["btnEdit"].Select();
        }

       
        private void txtTDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the To Date box jumps straight to the Save button.
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Name validation is skipped while Save or Cancel is checked and in View mode, and a blank
        /// name cancels leaving the field. A name already used in the current database by another
        /// id is rejected, and the text is reset to the bound name. The current id is excluded, so
        /// a record keeping its own name passes, and a new record's id of 0 excludes nothing.
        /// </summary>
        private void cboVatName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            
            if (nAddEditMode == (int)AddEditMode.View) { return; }

            string strData = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
            if (strData != "")
            {
                using (DataTable Tbl = new DataTable())
                {
                    using (DataTable TblX = new DataTable())
                    {
                        // The name is upper-cased and passed through BaseClass.v2c before it goes
                        // into the SQL text.
                        string qry = "Select isnull(GstId,0) GstId From " + GlobalVars.gCurDatabase + ".dbo.GstMst Where isnull(GstName,'') = " + BaseClass.v2c(strData.Trim(), "C") +
                            " And isnull(GstId,0) <> " + Extension.ToInt32(((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstId);

                        BaseClass.FillTable(Tbl, qry);
                        if (Tbl.Rows.Count > 0)
                        {
                            MessageBox.Show("Type Name already exists", "Alert Message!");
                            e.Cancel = true;
                            cboGstName.Text = Extension.Tostring(((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstName).ToUpper();
                            return;
                        }

                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            // In Add mode only, the common database is searched for the same name.
                            qry = "Select isnull(GstId,0) GstId From " + GlobalVars.gComDatabase + ".dbo.GstMst Where isnull(GstName,'') = " + BaseClass.v2c(strData, "C");

                            BaseClass.FillTable(TblX, qry);
                            if (TblX.Rows.Count > 0)
                            {
                                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                // On Yes, the found id is passed to BaseClass.UpdateInCurrent. The
                                // form then switches to View mode and focuses Cancel instead of
                                // saving a new record, and the list is reloaded so the record
                                // appears in it.
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Gst in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    nSearchId = Extension.ToInt32(TblX.Rows[0]["GstId"]);
                                    if (bindingSource.Current != null)
                                        cboGstName.Text = Extension.Tostring(((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstName).Trim();
                                    BaseClass.UpdateInCurrent("GstMst", "GstId", nSearchId);
                                    nAddEditMode = (int)AddEditMode.View;

                                    bindingNavigator.Focus();
                                    ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                    FillViewTable();
                                }
                            }
                        }
                        ((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstName = cboGstName.Text.Trim();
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


        /// <summary>
        /// Deletion is cancelled when any ItemMst row in the common database uses this GstId; the
        /// message names only the first such item.
        /// </summary>
        private void frmVatMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable Tbl = new DataTable())
                {
                    string qry = "Select isnull(ItemName,'') ItemName from " + GlobalVars.gComDatabase + ".dbo.ItemMst where isnull( GstId,0) = " + Extension.ToInt32(((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstId);
                    BaseClass.FillTable(Tbl, qry);
                    if (Tbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This Gst found in " + Extension.Tostring(Tbl.Rows[0]["ItemName"]) + "\n Deletion not possible", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }            
        }

        private void cboGstName_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs only after Validating did not cancel, so it also stores the trimmed name when
        /// Validating returned early because Save or Cancel was checked.
        /// </summary>
        private void cboGstName_Validated(object sender, EventArgs e)
        {
            if (bindingSource.Current != null && nAddEditMode != (int)AddEditMode.View)
            {
                ((Liabrary.Models.GstMst.GstMst)bindingSource.Current).GstName = Extension.Tostring(cboGstName.Text).Trim();
            }
        }
        
        /// <summary>
        /// Same Save/Cancel guard as insert. The id comes from Gstmst, which is the object bound by
        /// the last FilterGstMst. The delete call runs on a worker thread, and the browse list is
        /// reloaded afterwards.
        /// </summary>
        private async void FrmGstMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            
            await Task.Run(() =>
            {
                GstmstService.Delete(Extension.ToInt32(Gstmst.GstId));
            });

            FillViewTable();
        }
    }

}
