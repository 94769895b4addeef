/*
 * Maintains the table master records of the current firm on top of the navigation form base.
 * FillViewTable builds TblTableMst, the list that the search and first, previous, next and last
 * buttons move through. FilterTableMst then loads one record by nSearchId through TableMstService
 * and binds it. When the form is opened with a combo, multi-combo or grid combo column, it starts
 * an insert prefilled from that control; after saving it refills the control and closes.
 * Validating the table number checks for duplicates in the current database and, in Add mode, can
 * bring in a matching record from the common database. SaveBefore remembers the book and menu ids
 * so the next insert starts with them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models.TableMst;

namespace Transaction
{
    public partial class frmTableMst : Liabrary.frmNavigation
    {
        #region Delerations
        #region PrivateProperties
        /// <summary>
        /// Book and menu ids of the last save that passed SaveBefore; zero means none, so the next
        /// insert leaves those combos alone.
        /// </summary>
        private int nLastBookId;
        private int nLastMenuId;
        #endregion

        #region Proprties
        /// <summary>
        /// TableId of the record FilterTableMst loads: 0 means take the last row of TblTableMst,
        /// and a negative value (set by insert) means bind a blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        protected TableMstService TablemstService = new TableMstService();
        /// <summary>
        /// Navigation list of the firm's tables, filled by FillViewTable and read by the selection
        /// list and the MASTER-n buttons through its RecordNo column.
        /// </summary>
        protected DataTable TblTableMst = new DataTable();
        /// <summary>
        /// The record bound to bindingSource; save, edit and delete all act on this instance.
        /// </summary>
        protected Models.TableMst.TableMst Tablemst = new Models.TableMst.TableMst();        
        #endregion
        #endregion

        #region Constructor
        public frmTableMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        /// <summary>
        /// Each combo overload sets just one of combo, MultiCombo or gridcombo, and that field
        /// being non-null switches load and save into the open-from-a-combo flow.
        /// </summary>
        public frmTableMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmTableMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }
        public frmTableMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        #endregion

        #region Events
        /// <summary>
        /// Order matters: FillViewTable sets nSearchId to the last listed table, and FilterTableMst
        /// then binds that record before any insert starts. With a caller control, an insert begins
        /// and the caller's text goes into the new record's TableNo; a grid combo column supplies
        /// its Tag instead and does not set or focus cboTableNo.
        /// </summary>
        private async void frmDenierMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterTableMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Models.TableMst.TableMst)bindingSource.Current).TableNo = combo.Text;
                cboTableNo.Text = combo.Text;
                this.cboTableNo.Focus();
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Models.TableMst.TableMst)bindingSource.Current).TableNo = MultiCombo.Text;
                cboTableNo.Text = MultiCombo.Text;
                this.cboTableNo.Focus();
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Models.TableMst.TableMst)bindingSource.Current).TableNo = gridcombo.Tag.ToString();
            }
        }
        /// <summary>
        /// For a form opened from a combo, the caller's text is trimmed and uppercased into
        /// cboTableNo, and a queued Tab keystroke then moves focus to the next control. The layout
        /// from SetFormFromXML is applied in every case, keyed by the form name.
        /// </summary>
        private void frmProcessMst_Load(object sender, EventArgs e)
        {
            if ((gridcombo != null || combo != null || MultiCombo != null))
            {
                if (combo != null)
                {
                    cboTableNo.Text = combo.Text.Tostring()
                                      .Trim()
                                      .ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboTableNo.Text = MultiCombo.Text.Tostring()
                                      .Trim()
                                      .ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboTableNo.Text = gridcombo.Tag.Tostring()
                                      .Trim()
                                      .ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this as Form);
        }

        /// <summary>
        /// Lists only tables of the common database whose TableId also exists in the current
        /// database. RecordNo is a 1-based position ordered by TableNo: for A1, B2 and C3 it gives
        /// 1, 2 and 3, and nSearchId becomes C3's TableId. If no rows come back, nSearchId keeps
        /// its value.
        /// </summary>
        private void FillViewTable()
        {
            var sqlCmdText = @"Select isnull(TableMst.TableNo,'') TableNo,
                                isnull(TableMst.TableId,0) TableId, 
                                ROW_NUMBER() OVER (ORDER BY TableMst.TableNo) RecordNo
                                From " + GlobalVars.gComDatabase + @".dbo.TableMst 
                                where isnull(TableMst.TableId,0) In ( select isnull(TableId,0)
                                from " + GlobalVars.gCurDatabase + @".dbo.TableMst)
                                Order By isnull(TableMst.TableNo,'')";                                 
            BaseClass.FillTable(TblTableMst, sqlCmdText);
            int nPos = TblTableMst.Rows.Count - 1;
            if (nPos > -1)
            {
                nSearchId = TblTableMst.Rows[nPos]["TableId"].ToInt32();
            }
        }

        /// <summary>
        /// Resolves nSearchId to a record and binds it. With 0 it takes the last row and its
        /// RecordNo; with a positive id it loads details from the service and finds that row's
        /// RecordNo.
        /// </summary>
        protected async Task FilterTableMst()
        {
            if (nSearchId == 0)
            {
                int nPos = TblTableMst.Rows.Count - 1;
                if (nPos > -1)
                {
                    nSearchId = TblTableMst.Rows[nPos]["TableId"].ToInt32();
                    if (TblTableMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblTableMst.Rows[nPos]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                Tablemst = await TablemstService.Details(nSearchId);
                // The filter only looks up this row's RecordNo and is cleared right after, so
                // later lookups start from an unfiltered view.
                TblTableMst.DefaultView.RowFilter = @"TableId = " + nSearchId.ToString();
                if (TblTableMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblTableMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblTableMst.DefaultView.RowFilter = null;
                this.cboTableNo.Text = (Tablemst?.TableNo).Tostring().Trim();
            }
            // A null result from Details or a non-positive nSearchId both end with a fresh empty
            // model, so the binding source always gets an object.
            if (Tablemst == null || nSearchId < 1)
            {
                Tablemst = new Models.TableMst.TableMst();
            }
            bindingSource.Position = -1;
            bindingSource.DataSource = Tablemst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Stamps the creating or modifying user by edit mode, then edits when TableId is non-zero
        /// and creates otherwise. After a create, TableId is read back into nSearchId. The view
        /// table is rebuilt so SetRecordNo can find the saved row.
        /// </summary>
        private void frmDenierMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Tablemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Tablemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Tablemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Tablemst.MdfBy = GlobalVars.gnUserID;
            }
            if (Tablemst.TableId != 0)
            {
                TablemstService.Edit(Tablemst);
            }
            else
            {
                TablemstService.Create(Tablemst);
                nSearchId = Tablemst.TableId.ToInt32();
            }
            FillViewTable();
            SetRecordNo(TblTableMst, "TableId", Tablemst.TableId.ToInt32());
            // Each caller kind passes its control in its own FillCombo argument slot so the new
            // table shows up there before the form closes.
            if (combo != null)
            {
                UnitOfWork gUOW = new UnitOfWork();
                gUOW.FillCombo(combo, null, null, null, null);
                Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork gUOW = new UnitOfWork();
                gUOW.FillCombo(null, null, null, MultiCombo, null);
                Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork gUOW = new UnitOfWork();
                gUOW.FillCombo(null, gridcombo, null, null, null);
                // The grid combo column gets the saved TableId in its Tag before the form closes.
                gridcombo.Tag = ((Models.TableMst.TableMst)bindingSource.Current).TableId.ToInt32();
                Close();
            }
        }

        private void txtProcessName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked. Setting nSearchId to -1 makes FilterTableMst
        /// bind a blank record.
        /// </summary>
        private async void frmScreen_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
               ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterTableMst();
            DataTable TblTableMstComp = new DataTable();
            // Lists common-database tables not yet added to the current firm; cboTableNo is
            // rebound to this list with no selection, so the user can pick one or type a new
            // number.
            var sqlCmdComp = @"select isnull(TableMst.TableNo,'') TableNo,
                                isnull(TableMst.TableId,0) TableId               
                                from " + GlobalVars.gComDatabase + @".dbo.TableMst where isnull(TableMst.TableId,0) 
                                not in ( select isnull(TableMst.TableId,0)
                                From  " + GlobalVars.gCurDatabase + @".dbo.TableMst)";
            BaseClass.FillTable(TblTableMstComp, sqlCmdComp);
            cboTableNo.DataSource = TblTableMstComp;
            cboTableNo.DisplayMember = "TableNo";
            cboTableNo.ValueMember = "TableNo";
            cboTableNo.SelectedIndex = -1;
            this.cboTableNo.Focus();
           
            TextMenuType.Enabled = false;
            // Index 0 is "Y", the first of the two items the designer adds, so new tables default
            // to active.
            cboIsActive.SelectedIndex = 0;
            ((Models.TableMst.TableMst)bindingSource.Current).IsActive = cboIsActive.Text.Tostring().Trim();
            // Prefills book and menu from the last successful save, writing them into the bound
            // record as well as the combos.
            if (nLastBookId > 0)
            {
                cboBookId.SelectedValue = nLastBookId;
                ((Models.TableMst.TableMst)bindingSource.Current).BookId = nLastBookId;
            }
            if (nLastMenuId > 0)
            {
                cboHotelMenuId.SelectedValue = nLastMenuId;
                ((Models.TableMst.TableMst)bindingSource.Current).HotelMenuId = nLastMenuId;
            }
        }

        /// <summary>
        /// With a sender and an empty btnView tag, a selection list over TblTableMst opens and its
        /// first chosen row gives the TableId and RecordNo. Otherwise ParamCombo or the tag
        /// decides. MASTER-0 to MASTER-3 mean first, previous, next and last by RecordNo, and any
        /// other tag is added to a query on the current database.
        /// </summary>
        private async void frmScreen_View_Click(object sender, CancelEventArgs e)
        {
            var tag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender != null && tag == "")
            {
                var strText = "";
                var strDivName = this.Name;
                var strTag = "";
                var srtName = ((ToolStripButton)sender).Name;
                frmSelectionList selectionlist;
                selectionlist = new frmSelectionList(strText, strDivName, strTag, srtName, null, (char)0, new Point(0), null, TblTableMst, null, "", null, true);
                selectionlist.ShowDialog();
                if (selectionlist.Result != null)
                {
                    if (selectionlist.Result.Count > 0)
                    {
                        nSearchId = selectionlist.Result[0]["TableId"].ToInt32();
                        if (TblTableMst.Columns["RecordNo"] != null)
                        {
                            nRecordNo = selectionlist.Result[0]["RecordNo"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                if (ParamCombo != null)
                {
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else if (tag.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    TblTableMst.DefaultView.RowFilter = @"RecordNo = " + nRecordNo.ToString();
                    if (TblTableMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblTableMst.DefaultView[0]["TableId"].ToInt32();
                    }
                    TblTableMst.DefaultView.RowFilter = null;
                }
                else if (tag.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblTableMst.DefaultView.RowFilter = @"RecordNo = " + nRecordNo.ToString();
                    if (TblTableMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblTableMst.DefaultView[0]["TableId"].ToInt32();
                    }
                    TblTableMst.DefaultView.RowFilter = null;
                }
                else if (tag.Trim().ToUpper() == "MASTER-2")
                {
                    // Next is capped at the row count: at record 5 of 5 it goes to 6 and drops
                    // back to 5.
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblTableMst.Rows.Count)
                    {
                        nRecordNo = TblTableMst.Rows.Count;
                    }
                    TblTableMst.DefaultView.RowFilter = @"RecordNo = " + nRecordNo.ToString();
                    if (TblTableMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblTableMst.DefaultView[0]["TableId"].ToInt32();
                    }
                    TblTableMst.DefaultView.RowFilter = null;
                }
                else if (tag.Trim().ToUpper() == "MASTER-3")
                {
                    nRecordNo = TblTableMst.Rows.Count;
                    if (nRecordNo > TblTableMst.Rows.Count)
                    {
                        nRecordNo = TblTableMst.Rows.Count;
                    }
                    TblTableMst.DefaultView.RowFilter = @"RecordNo = " + nRecordNo.ToString();
                    if (TblTableMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblTableMst.DefaultView[0]["TableId"].ToInt32();
                    }
                    TblTableMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // This local table hides the TblTableMst field, so the navigation list is not
                    // changed by this query.
                    using (DataTable TblTableMst = new DataTable())
                    {
                        string strWhere = "";
                        var sqlCmdText1 = @"Select isnull(TableMst.TableId,0) TableId 
                       From " + GlobalVars.gCurDatabase + @".dbo.TableMst Where 1 = 1 " + strWhere + tag + @" Order By isnull(TableMst.TableNo,0)";
                        BaseClass.FillTable(TblTableMst, sqlCmdText1);
                        if (TblTableMst.Rows.Count > 0)
                        {
                            nSearchId = TblTableMst.Rows[0]["TableId"].ToInt32();
                        }
                    }
                }
            }

            // Loads whatever nSearchId ended up as, then puts focus on the Edit button.
            await FilterTableMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Runs only outside View mode and not while Save or Cancel is checked. Rejects a blank
        /// number and rejects one already used in the current database by another record. In Add
        /// mode, a number found in the common database can be taken into the current firm instead
        /// of being created.
        /// </summary>
        private void cboProcessName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
              ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                string cTmp = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (cTmp != "")
                {
                    using (DataTable TblTableMst = new DataTable())
                    {
                        using (DataTable TblTableMstComp = new DataTable())
                        {
                            // Leaves out the record's own TableId so an edit may keep its number:
                            // editing TableId 7 as "T1" only matches other rows named T1.
                            var sqlCmdText = @"Select isnull(TableId,0) TableId From " + GlobalVars.gCurDatabase + @".dbo.TableMst Where 
                           isnull(TableNo,'') = " + BaseClass.v2c(cTmp.Trim(), "C") + @" And isnull(TableId,0) <> " +
                            ((Models.TableMst.TableMst)bindingSource.Current).TableId.ToInt32().ToString();
                            BaseClass.FillTable(TblTableMst, sqlCmdText);
                            if (TblTableMst.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;
                                this.cboTableNo.Text = ((Models.TableMst.TableMst)bindingSource.Current).TableNo.Tostring().ToUpper();
                                return;
                            }
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                sqlCmdText = @"Select isnull(TableId,0) TableId From " + GlobalVars.gComDatabase + @".dbo.TableMst Where 
                           isnull(TableNo,'') = " + BaseClass.v2c(cTmp, "C");
                                BaseClass.FillTable(TblTableMstComp, sqlCmdText);
                                if (TblTableMstComp.Rows.Count > 0)
                                {
                                    // Save is hidden while the user decides whether to take the
                                    // common-database record into the current firm.
                                    bindingNavigator.Items["btnSave"].Visible = false;
                                    if (MessageBox.Show(this, "This Type found in other firm" +
                                    "\n" + " Want to Add this Table in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nSearchId = TblTableMstComp.Rows[0]["TableId"].ToInt32();
                                        if (bindingSource.Current != null)
                                        {
                                            this.cboTableNo.Text = ((Models.TableMst.TableMst)bindingSource.Current).TableNo.Tostring().Trim();
                                        }
                                        // On Yes the common record is taken into the current firm,
                                        // the form drops to View mode, and focus goes to Cancel so
                                        // this insert does not go on to save.
                                        BaseClass.UpdateInCurrent("TableMst", "TableId", nSearchId);
                                        nAddEditMode = (int)AddEditMode.View;
                                        this.bindingNavigator.Focus();
                                        bindingNavigator.Items["btnCancel"].Select();
                                        FillViewTable();
                                    }
                                }
                            }
                            ((Models.TableMst.TableMst)bindingSource.Current).TableNo = cTmp;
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
        }

        private void cboProcessName_KeyDown(object sender, KeyEventArgs e)
        {
        }       

        private void frmTableMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            TextMenuType.Enabled = false;
        }

        /// <summary>
        /// The text is cleared first so a null selection leaves no stale type. MenuType comes from
        /// the second column of this combo's query.
        /// </summary>
        private void cboMenuId_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextMenuType.Text = "";
            DataRowView dr1 = (DataRowView)((ZalverioMultiCombo)sender).SelectedItem;
            if (dr1 != null)
            {
                TextMenuType.Text = dr1["MenuType"].Tostring()
                                    .Trim();
            }
        }

        /// <summary>
        /// Saving is refused when the sale book value converts to 0. Only a save that passes this
        /// check updates the remembered book and menu ids.
        /// </summary>
        private void frmTableMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Sale book is not valid", "Saving not possible");
                e.Cancel = true;
                return;
            }
            nLastBookId = ((Models.TableMst.TableMst)bindingSource.Current).BookId.ToInt32();
            nLastMenuId = ((Models.TableMst.TableMst)bindingSource.Current).HotelMenuId.ToInt32();
        }

        /// <summary>
        /// Outside View mode, copies the trimmed text into TableNo; blank text leaves the bound
        /// value as it was.
        /// </summary>
        private void cboTableNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
               ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                if (this.cboTableNo.Text.Tostring()
                                 .Trim() != "")
                {
                    ((Models.TableMst.TableMst)bindingSource.Current).TableNo = this.cboTableNo.Text.Tostring()
                                       .Trim();
                }
            }
        }
        #endregion  
        
        #region Deletion
        /// <summary>
        /// Skipped while Save or Cancel is checked. The service delete runs on a worker thread, and
        /// after the await the navigation list is rebuilt on the form's thread.
        /// </summary>
        private async void FrmTableMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || 
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            await Task.Run(() => {                
                TablemstService.Delete(Tablemst.TableId.ToInt32());
            });

            FillViewTable();
        }
        #endregion   
    }
}
