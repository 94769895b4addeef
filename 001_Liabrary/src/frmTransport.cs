/*
 * Runs the Transport master screen on top of frmNavigation. It keeps a view table of transports
 * found in both the common and the current database, and loads one record at a time into
 * bindingSource. Records are saved, deleted or linked through TransportMstService and direct SQL.
 * Navigation handlers move nRecordNo and nSearchId over the view table, then call
 * FilterTransportMst, which loads and binds the entity. When opened from a combo, grid combo
 * column or multi-combo, the form starts an insert prefilled with that control's text; after
 * saving it refreshes that control and closes.
 */
using Liabrary.Models.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace Liabrary
{
    public partial class frmTransport : frmNavigation
    {
        /// <summary>
        /// Plain constructor for opening the master on its own; with no caller control stored, the
        /// quick-add steps in load and save are skipped.
        /// </summary>
        public frmTransport()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        /// <summary>
        /// Quick-add from a ZalverioCombo: the combo's text seeds the new name, and after saving
        /// the combo's list is refilled and the form closes.
        /// </summary>
        public frmTransport(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        /// <summary>
        /// Quick-add from a multi-combo: after saving, the new TransportId becomes the
        /// multi-combo's SelectedValue.
        /// </summary>
        public frmTransport(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }
        /// <summary>
        /// Quick-add from a grid combo column: its Tag supplies the name on load and receives the
        /// new TransportId after saving.
        /// </summary>
        public frmTransport(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        /// <summary>
        /// Id of the record to load next; 0 means "fall back to the last view row", -1 means "bind
        /// a new empty entity" (see FilterTransportMst).
        /// </summary>
        protected int nSearchId { get; set; }

        protected Liabrary.Models.Services.TransportMstService TransportmstService = new Liabrary.Models.Services.TransportMstService();
        /// <summary>
        /// View table shared by navigation, the selection list and SetRecordNo; rebuilt by
        /// FillViewTable after every save, delete or link.
        /// </summary>
        protected DataTable TblTransportMst = new DataTable();
        /// <summary>
        /// Entity currently bound to bindingSource; save and delete act on this object.
        /// </summary>
        protected Liabrary.Models.TransportMst.TransportMst Transportmst = new Liabrary.Models.TransportMst.TransportMst();
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo MultiCombo;
        /// <summary>
        /// Startup order matters: the view table must be filled before FilterTransportMst, because
        /// an nSearchId of 0 is resolved from its last row.
        /// </summary>
        private async void frmDenierMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterTransportMst();
            // Caller prefill runs after the first record is bound, so the caller's text lands on
            // the freshly inserted entity rather than the displayed one.
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportName = combo.Text;
                cboTransportName.Text = combo.Text;
                cboTransportName.Focus();
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportName = MultiCombo.Text;
                cboTransportName.Text = MultiCombo.Text;
                cboTransportName.Focus();
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportName = gridcombo.Tag.ToString();
            }
            // Builds the five transport modes as a one-column query result; binding it as
            // DataSource replaces the designer's static item list for this combo.
            string sTemp = "Select 'Road' as ModeOfTrans Union All  Select 'Rail' as ModeOfTrans Union All  Select 'Air' as ModeOfTrans Union All  Select 'Ship' as ModeOfTrans Union All  Select 'Other' as ModeOfTrans";
            DataTable TempTbl = new DataTable();
            BaseClass.FillTable(TempTbl, sTemp);
            cboModeofTrans.DataSource = TempTbl;
            cboModeofTrans.DisplayMember = "ModeOfTrans";
            cboModeofTrans.ValueMember = "ModeOfTrans";
        }

        /// <summary>
        /// Fills the view table
        /// </summary>
        private void FillViewTable()
        {
            // Lists names from the common database, but only for Ids also present in the current
            // database. RecordNo numbers them 1..n in name order, and navigation and the selection
            // list rely on it.
            string sTemp="Select isnull(TransportMst.TransportName,'') TransportName,"+
              "isnull(TransportMst.TransportId,0) TransportId, ROW_NUMBER() OVER (ORDER BY TransportMst.TransportName) RecordNo"+
              " From "+GlobalVars.gComDatabase+".dbo.TransportMst " +
              " where isnull(TransportMst.TransportId,0) In"+
              " ( select isnull(TransportId,0) from "+GlobalVars.gCurDatabase+".dbo.TransportMst)"+
              " Order By isnull(TransportMst.TransportName,'')";
            BaseClass.FillTable(TblTransportMst,sTemp);
            // Defaults nSearchId to the last row, the alphabetically last name; an empty table
            // gives 0. Example: 3 rows gives nRows = 2, so the Id is taken from Rows[2].
            int nRows = TblTransportMst.Rows.Count - 1;
            if (nRows > -1)
            { nSearchId = Extension.ToInt32(TblTransportMst.Rows[nRows]["TransportId"]); }
            else { nSearchId = 0; }

        }
        /// <summary>
        /// Filters the transportmst
        /// </summary>
        /// <returns>A Task</returns>
        protected async System.Threading.Tasks.Task FilterTransportMst()
        {
            // A 0 Id picks the last view row and also syncs nRecordNo; if the table is empty it
            // stays 0 and a blank entity is bound below.
            if (nSearchId == 0)
            {
                int nRows = TblTransportMst.Rows.Count - 1;
                if (nRows > -1)
                {
                    nSearchId = Extension.ToInt32(TblTransportMst.Rows[nRows]["TransportId"]);
                    if (TblTransportMst.Columns["RecordNo"] != null)
                    { nRecordNo = Extension.ToInt32(TblTransportMst.Rows[nRows]["RecordNo"]); }
                }
            }

            if (nSearchId > 0)
            {
                // Loads the full record from the service. The temporary RowFilter only finds this
                // Id's RecordNo, and it is cleared again so later Rows/DefaultView reads see all
                // rows.
                Transportmst = await TransportmstService.Details(nSearchId);
                TblTransportMst.DefaultView.RowFilter = "TransportId = " + nSearchId.ToString();
                if(TblTransportMst.DefaultView.Count>0)
                {
                    nRecordNo = Extension.ToInt32(TblTransportMst.DefaultView[0]["RecordNo"]);
                }
                TblTransportMst.DefaultView.RowFilter = null;
                cboTransportName.Text = Extension.Tostring(Transportmst?.TransportName).Trim();
            }
            // Covers both a -1 insert request and a service lookup that returned null, so
            // bindingSource always receives an entity.
            if (Transportmst == null || nSearchId < 1)
            {Transportmst = new Liabrary.Models.TransportMst.TransportMst();}

            // Position is reset before swapping DataSource, so the new entity becomes the sole
            // current item.
            bindingSource.Position = -1;
            bindingSource.DataSource = Transportmst;
            bindingNavigator.BindingSource = bindingSource;

        }
        /// <summary>
        /// Stamps the user on the entity by mode: creator for Add, modifier for Edit. A nonzero
        /// TransportId chooses Edit; otherwise Create runs and TransportId is read back from the
        /// entity afterwards.
        /// </summary>
        private void frmDenierMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {

            if (Transportmst != null && nAddEditMode == (int)AddEditMode.Add)
            { Transportmst.CrtBy = GlobalVars.gnUserID; }
            else if (Transportmst != null && nAddEditMode == (int)AddEditMode.Edit)
            { Transportmst.MdfBy = GlobalVars.gnUserID; }
            if (Transportmst.TransportId != 0)
            { TransportmstService.Edit(Transportmst); }
            else
            {
                TransportmstService.Create(Transportmst);
                nSearchId = Extension.ToInt32(Transportmst.TransportId);
            }
            // Quick-add callers get their list refilled from the database and the form closes. The
            // Id is taken from bindingSource.Current, which holds the same saved entity.
            if (combo != null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(combo);
                this.Close();
            }
            if(MultiCombo!=null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(MultiCombo: MultiCombo);
                MultiCombo.SelectedValue = Extension.ToInt32(((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportId);
                this.Close();
            }
            if(gridcombo!=null)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(gridcombo:gridcombo);
                gridcombo.Tag = Extension.ToInt32(((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportId);
                this.Close();
            }
            // Rebuilds the view table so a new name gets its RecordNo, then points the navigator
            // position at the saved Id.
            FillViewTable();
            SetRecordNo(TblTransportMst, "TransportId", Transportmst.TransportId.ToInt32());
        }

        private void txtTransportName_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked. nSearchId = -1 makes FilterTransportMst bind a
        /// blank entity. The name combo then lists only names in the common database that are not
        /// yet in the current one.
        /// </summary>
        private async void frmTransport_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            nSearchId = -1;
            await FilterTransportMst();
            DataTable TempTbl = new DataTable();
            string sTemp="select isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.TransportId,0) TransportId"+
                " from "+GlobalVars.gComDatabase+".dbo.TransportMst where isnull(TransportMst.TransportId,0) not in"+
                " ( select isnull(TransportMst.TransportId,0) From  "+GlobalVars.gCurDatabase+".dbo.TransportMst)";
            BaseClass.FillTable(TempTbl,sTemp);
            cboTransportName.DataSource = TempTbl;
            cboTransportName.DisplayMember = "TransportName";
            cboTransportName.ValueMember = "TransportName";
            // Clears the selection so the blank record starts with no name while the dropdown
            // still offers the other firms' names.
            cboTransportName.SelectedIndex = -1;
            cboTransportName.Focus();
        }

        /// <summary>
        /// For quick-add, the caller's text is shown uppercase, and the queued Tab moves focus off
        /// the name box so its Validating/Validated handlers run on the prefilled value.
        /// </summary>
        private void frmTransport_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo!=null || MultiCombo!=null)
            {
                if(combo!=null)
                {
                    cboTransportName.Text = Extension.Tostring(combo.Text).Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboTransportName.Text = Extension.Tostring(MultiCombo.Text).Trim().ToUpper();
                }
                else if(gridcombo != null)
                {
                    cboTransportName.Text = Extension.Tostring(gridcombo.Tag).Trim().ToUpper();
                }
                
                SendKeys.Send("{Tab}");
            }

            // Applies the layout saved under this form's Name after the prefill.
            BaseClass.SetFormFromXML(Name, this);
        }

        /// <summary>
        /// The btnView Tag picks the move: MASTER-0 first, MASTER-1 previous, MASTER-2 next,
        /// MASTER-3 last, anything else re-reads nRecordNo. A null sender also takes this path.
        /// Otherwise the selection list dialog is opened.
        /// </summary>
        private async void frmTransport_View_Click(object sender, CancelEventArgs e)
        {
            string sViewType = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            if (sender==null || sViewType != "")
            {
                if (ParamCombo != null)
                {
                    // When a ParamCombo is supplied, its third item is taken as the TransportId to
                    // show, bypassing RecordNo navigation.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    if (sViewType.Trim().ToUpper() == "MASTER-0")
                    {
                        nRecordNo = 1;
                        TblTransportMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblTransportMst.DefaultView.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(TblTransportMst.DefaultView[0]["TransportId"]);
                        }
                        TblTransportMst.DefaultView.RowFilter = null;
                    }
                    else if (sViewType.Trim().ToUpper() == "MASTER-1")
                    {
                        // Previous step: from RecordNo 3 it goes to 2; from 1 it goes to 0, which
                        // matches no row, so nSearchId is unchanged.
                        nRecordNo--;
                        if (nRecordNo < 0)
                        {
                            nRecordNo = 1;
                        }
                        TblTransportMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblTransportMst.DefaultView.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(TblTransportMst.DefaultView[0]["TransportId"]);
                        }
                        TblTransportMst.DefaultView.RowFilter = null;
                    }
                    else if (sViewType.Trim().ToUpper() == "MASTER-2")
                    {
                        // Next step is clamped to the row count: with 5 rows and nRecordNo 5, 6
                        // becomes 5 and the last record is shown again.
                        nRecordNo++;
                        if (nRecordNo > TblTransportMst.Rows.Count)
                        {
                            nRecordNo = TblTransportMst.Rows.Count;
                        }
                        TblTransportMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblTransportMst.DefaultView.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(TblTransportMst.DefaultView[0]["TransportId"]);
                        }
                        TblTransportMst.DefaultView.RowFilter = null;
                    }
                    else if (sViewType.Trim().ToUpper() == "MASTER-3")
                    {
                        nRecordNo = TblTransportMst.Rows.Count;
                        if (nRecordNo > TblTransportMst.Rows.Count)
                        {
                            nRecordNo = TblTransportMst.Rows.Count;
                        }
                        TblTransportMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblTransportMst.DefaultView.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(TblTransportMst.DefaultView[0]["TransportId"]);
                        }
                        TblTransportMst.DefaultView.RowFilter = null;
                    }
                    else
                    {
                        TblTransportMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                        if (TblTransportMst.DefaultView.Count>0)
                        {
                            nSearchId = Extension.ToInt32(TblTransportMst.DefaultView[0]["TransportId"]);
                        }

                    }
                }
            }
            else
            {
                // Shows the whole view table for picking; only the first selected row is used,
                // giving both its TransportId and RecordNo.
                List<DataRowView> lstRecord;
                frmSelectionList selectionList = new frmSelectionList(
                        QUERY: "",
                        PARENTFORMNAME: this.Name,
                        CODE: "",
                        LINKCONTROLNAME: ((ToolStripButton)sender).Name,
                        COMBO: null,
                        COMBOCHAR: '\0',
                        LOCATION: new System.Drawing.Point(),
                        GRDCOMBO: null,
                        TABLE: TblTransportMst,
                        GRDBINDSOURCE: null,
                        GRIDENTITYNAME: "",
                        GRDCMBCELL: null,
                        CALLFOOTERTOTAL: true);
                selectionList.ShowDialog();
                lstRecord = selectionList.Result;
                if (lstRecord != null && lstRecord.Count > 0)
                {
                    nSearchId = Extension.ToInt32(lstRecord[0]["TransportId"]);
                    if (TblTransportMst.Columns["RecordNo"] != null)
                    { nRecordNo = Extension.ToInt32(lstRecord[0]["RecordNo"]); }

                }
            }
            // Every path ends by loading nSearchId, then focusing the Edit button so the user can
            // start editing the shown record.
            await FilterTransportMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void frmTransport_InsertBefore_Click(object sender, CancelEventArgs e){}

        /// <summary>
        /// Skipped while saving, cancelling or viewing. A blank name cancels validation. A name
        /// used by another Id in the current database is rejected, and the box is reset to the
        /// bound name.
        /// </summary>
        private void cboTransportName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode == (int)AddEditMode.View) { return; }

            string sName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
            if (sName != "")
            {
                using (DataTable TempTbl = new DataTable())
                {
                    using (DataTable TempTbl1 = new DataTable())
                    {
                        // Excluding the record's own TransportId lets an unchanged name pass when
                        // editing; a new record has Id 0, so every match counts.
                        string sTemp= "Select isnull(TransportId,0) TransportId From "+GlobalVars.gCurDatabase+".dbo.TransportMst"+
                            " Where isnull(TransportName,'') = "+BaseClass.v2c(sName.Trim(), "C")+
                            " And isnull(TransportId,0) <> "+Extension.ToInt32(((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportId).ToString();
                        BaseClass.FillTable(TempTbl,sTemp);
                        if (TempTbl.Rows.Count > 0)
                        {
                            MessageBox.Show("Type Name already exists", "Alert Message!");
                            e.Cancel = true;
                            cboTransportName.Text = Extension.Tostring(((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportName).ToUpper();
                            return;
                        }
                        else if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            // In Add mode the common database is searched too; a match means
                            // another firm already owns this transport and can be linked instead
                            // of created.
                            sTemp= "Select isnull(TransportId,0) TransportId From "+GlobalVars.gComDatabase+".dbo.TransportMst"+
                            " Where isnull(TransportName,'') = "+BaseClass.v2c(sName, "C");
                            BaseClass.FillTable(TempTbl1,sTemp);
                            if (TempTbl1.Rows.Count > 0)
                            {
                                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Visible = false;
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Transport in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // On Yes the existing Id is linked into the current database
                                    // via UpdateInCurrent. The mode then returns to View, with
                                    // Cancel focused. The view table is rebuilt so the linked name
                                    // appears in navigation.
                                    nSearchId = Extension.ToInt32(TempTbl1.Rows[0]["TransportId"]);
                                    if (bindingSource.Current!=null)
                                    {
                                        cboTransportName.Text= Extension.Tostring(((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportName).Trim();
                                    }
                                    BaseClass.UpdateInCurrent("TransportMst", "TransportId", nSearchId);
                                    nAddEditMode = (int)AddEditMode.View; bindingNavigator.Focus();
                                    ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Select();
                                    FillViewTable();
                                }
                            }
                        }
                        ((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportName = cboTransportName.Text.Trim();
                    }
                }
            }
            else { MessageBox.Show("name cannot be blank", "Alert Message!"); e.Cancel = true; }
        }

        private void cboTransportName_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Deletion is vetoed when any account in the common AccMst references this TransportId;
        /// the first such account name is shown in the message.
        /// </summary>
        private void frmTransport_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable TempTbl = new DataTable())
                {
                    string sTemp = "Select isnull(AccName,'') AccName from " + GlobalVars.gComDatabase + ".dbo.AccMst" +
                        " where isnull( TransportId,0) = " + Extension.ToInt32(((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportId).ToString();
                    BaseClass.FillTable(TempTbl, sTemp);
                    if (TempTbl.Rows.Count > 0)
                    {
                        MessageBox.Show("This Transport name found in " + Extension.Tostring(TempTbl.Rows[0]["AccName"]) + "\n Deletion not possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void txteMail_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Copies the trimmed name into the entity after a successful validation; blank text and
        /// View mode leave the entity untouched.
        /// </summary>
        private void cboTransportName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode != (int)AddEditMode.View && Extension.Tostring(cboTransportName.Text).Trim()!="")
            { ((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransportName = Extension.Tostring(cboTransportName.Text).Trim(); }
        }

        /// <summary>
        /// Runs only while the GST box itself has focus and a record is being edited. A non-blank
        /// value must be 15 characters after trimming, or a message is shown. A 15-character value
        /// is passed to TaxPro.GetGstinDetail.
        /// </summary>
        private void txtGstNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (txtGstNo.Focused && bindingSource.Current != null && nAddEditMode != (int)AddEditMode.View)
            {
                if (Extension.Tostring(txtGstNo.Text).Trim() != "")
                {
                    if (Extension.Tostring(txtGstNo.Text).Trim().Length != 15)
                    {
                        MessageBox.Show("GST Number must be of 15 characters", "Alert Message!");
                        return;
                    }
                    else if (Extension.Tostring(txtGstNo.Text).Trim().Length == 15)
                    {
                        Dictionary<string, object> retRes = TaxPro.GetGstinDetail(Extension.Tostring(txtGstNo.Text).Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by the bound entity's Id on a worker thread, then rebuilds the view table so
        /// RecordNo numbering closes the gap.
        /// </summary>
        private async void FrmTransport_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            await System.Threading.Tasks.Task.Run(() => { TransportmstService.Delete(Extension.ToInt32(Transportmst.TransportId)); });
            FillViewTable();
        }

        /// <summary>
        /// Enter commits the trimmed address to the bound entity directly and moves focus to the
        /// Save button, making the address the last field in the entry flow.
        /// </summary>
        private void txtTransAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((Liabrary.Models.TransportMst.TransportMst)bindingSource.Current).TransAddress = Extension.Tostring(txtTransAddress.Text).Trim();
                bindingNavigator.Focus();
                ((ToolStripButton)bindingNavigator.Items["btnSave"]).Select();
            }
        }

    }
}
