/*
 * Maintains lot-number master records for the current database. TblLotMst lists lots that exist in
 * both the common and the current database, and is used for navigation. FilterLotMst loads the lot
 * whose LotId is in nSearchId through LotMstService and binds it to bindingSource. The base form's
 * load, view, insert, save and delete events all read and write nSearchId, nRecordNo and
 * TblLotMst, so FillViewTable must run before FilterLotMst whenever the list may have changed.
 * When the form is opened from a caller's combo, it starts a new record holding the caller's text;
 * after saving, it refills that combo and closes. Validating the lot number rejects blanks and
 * duplicates, and offers to bring in a lot that exists only in the common database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Liabrary.Models.LotMst;
using System.Data.SqlClient;
using Liabrary.Models.Services;
using System.Threading.Tasks;

namespace Liabrary
{
    public partial class frmLotMst : frmNavigation
    {
        /// <summary>
        /// Each non-default constructor sets exactly one of these three caller controls. Which one
        /// is set decides how the lot is pre-filled on load and which combo is refilled and updated
        /// after save.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioMultiCombo MultiCombo;
        private ZalverioComboColumn gridcombo;
        /// <summary>
        /// LotId that FilterLotMst loads. A value of 0 means use the last row of TblLotMst, and -1
        /// (set on insert) produces a blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        protected LotMstService LotmstService = new LotMstService();
        /// <summary>
        /// Has columns LotNo, LotId and RecordNo, where RecordNo is a 1-based position in LotNo
        /// order. It is rebuilt by FillViewTable and filtered temporarily during navigation.
        /// </summary>
        protected DataTable TblLotMst = new DataTable();
        /// <summary>
        /// The single entity bound to bindingSource; save, delete and validation all act on it.
        /// </summary>
        protected Liabrary.Models.LotMst.LotMst Lotmst = new Liabrary.Models.LotMst.LotMst();
        public frmLotMst()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }
        public frmLotMst(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }
        public frmLotMst(ZalverioMultiCombo MultiCOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MultiCOMBO;
        }
        public frmLotMst(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        /// <summary>
        /// The list is filled first so FilterLotMst has a LotId to load. It is awaited so that, for
        /// a caller control, RaiseInsert_Click runs against the bound record before LotNo is
        /// overwritten with the caller's text. For a grid column the caller's Tag is used, and
        /// cboLotNo is filled later in frmLotMst_Load.
        /// </summary>
        private async void frmUnitMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterLotMst();
            if (combo != null)
            {
                RaiseInsert_Click();
                ((LotMst)bindingSource.Current).LotNo = combo.Text;
                cboLotNo.Text = combo.Text;
            }
            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((LotMst)bindingSource.Current).LotNo = MultiCombo.Text;
                cboLotNo.Text = MultiCombo.Text;
            }
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((LotMst)bindingSource.Current).LotNo = gridcombo.Tag.ToString();
            }
        }
        private void frmLotMst_Load(object sender, EventArgs e)
        {
            // Only when opened from a caller control: the caller's text (or the grid column's Tag)
            // is trimmed and upper-cased into cboLotNo.
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null)
                {
                    cboLotNo.Text = combo.Text.Tostring().Trim().ToUpper();
                }
                else if (MultiCombo != null)
                {
                    cboLotNo.Text = MultiCombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboLotNo.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                // Sending Tab moves focus off the combo, which raises its Validating and Validated
                // handlers for the pre-filled name.
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(this.Name, this);
        }
        private void FillViewTable()
        {
            string Str;
            // Only lots whose LotId also exists in the current database are listed. ROW_NUMBER
            // uses the same LotNo order as the ORDER BY, so row i has RecordNo i+1; for example,
            // lots B, A, C give A=1, B=2, C=3.
            Str = "Select isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId, ROW_NUMBER() OVER (ORDER BY LotMst.LotNo) RecordNo From " + GlobalVars.gComDatabase + ".dbo.LotMst " +
                " where isnull(LotMst.LotId,0) In ( select isnull(LotId,0) from " + GlobalVars.gCurDatabase + ".dbo.LotMst)" +
                " Order By isnull(LotMst.LotNo,'')";
            BaseClass.FillTable(TblLotMst, Str);
            // After each rebuild the last lot in LotNo order becomes the search target. An empty
            // list gives 0, which FilterLotMst turns into a blank entity.
            int lToRecord = TblLotMst.Rows.Count - 1;
            if (lToRecord > -1)
            {
                nSearchId = TblLotMst.Rows[lToRecord]["LotId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }
        protected async Task FilterLotMst()
        {
            // A zero id falls back to the last listed lot, and also takes its RecordNo so
            // navigation starts at the end.
            if (nSearchId == 0)
            {
                int lToRecord = TblLotMst.Rows.Count - 1;
                if (lToRecord > -1)
                {
                    nSearchId = TblLotMst.Rows[lToRecord]["LotId"].ToInt32();
                    if (TblLotMst.Columns["RecordNo"] != null)
                        nRecordNo = TblLotMst.Rows[lToRecord]["RecordNo"].ToInt32();
                }
            }
            if (nSearchId > 0)
            {
                Lotmst = await LotmstService.Details(nSearchId);
                // The filter is used only to look up the RecordNo of the loaded id, so Previous
                // and Next continue from it. It is cleared right after so later lookups see every
                // row.
                TblLotMst.DefaultView.RowFilter = "LotId = " + nSearchId.ToString();
                if (TblLotMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblLotMst.DefaultView[0]["RecordNo"].ToInt32();
                }
                TblLotMst.DefaultView.RowFilter = null;
                cboLotNo.Text = (Lotmst?.LotNo).Tostring().Trim();
            }
            // Covers the insert case (-1), an empty list, and a null result from Details; each
            // gets a fresh entity to bind.
            if (Lotmst == null || nSearchId < 1)
            {
                Lotmst = new Liabrary.Models.LotMst.LotMst();
            }
            this.bindingSource.Position = -1;
            this.bindingSource.DataSource = Lotmst;
            this.bindingNavigator.BindingSource = bindingSource;
        }
        private void frmUnitMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stamps the current user as creator in Add mode or as modifier in Edit mode before
            // persisting.
            if (Lotmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Lotmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Lotmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Lotmst.MdfBy = GlobalVars.gnUserID;
            }
            // A nonzero LotId means the row already exists and is edited. Otherwise it is created,
            // and the LotId held afterwards becomes the search id.
            if (Lotmst.LotId != 0)
            {
                LotmstService.Edit(Lotmst);
            }
            else
            {
                LotmstService.Create(Lotmst);
                nSearchId = Lotmst.LotId.ToInt32();
            }
            // Each caller kind is passed to FillCombo in its own argument position. The MultiCombo
            // is then given the new LotId as its selected value and the grid column gets it as its
            // Tag, after which the form closes.
            if (combo != null)
            {
                UnitOfWork UOW = new UnitOfWork();
                UOW.FillCombo(combo, null, null, null, null);
                this.Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork UOW = new UnitOfWork();
                UOW.FillCombo(null, null, null, MultiCombo, null);
                MultiCombo.SelectedValue = ((LotMst)bindingSource.Current).LotId.ToInt32();
                this.Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork UOW = new UnitOfWork();
                UOW.FillCombo(null, gridcombo, null, null, null);
                gridcombo.Tag = ((LotMst)bindingSource.Current).LotId.ToInt32();
                this.Close();
            }
            // Rebuilding the list gives RecordNo values that include a new lot. SetRecordNo is
            // then given the saved LotId.
            FillViewTable();
            SetRecordNo(TblLotMst, "LotId", Lotmst.LotId.ToInt32());
        }
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private async void frmLotMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While the navigator's Save or Cancel button is checked, this handler does nothing;
            // the validation, validated and delete handlers use the same guard.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // -1 makes FilterLotMst bind an empty entity for the new record.
            nSearchId = -1;
            await FilterLotMst();
            DataTable dt = new DataTable();
            // Replaces the lot combo's list with lots that exist in the common database but not
            // yet in the current one. SelectedIndex -1 leaves the box empty for typing or
            // choosing.
            string str = "select isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId from " + GlobalVars.gComDatabase + ".dbo.LotMst" +
                " where isnull(LotMst.LotId,0) not in ( select isnull(LotMst.LotId,0) From  " + GlobalVars.gCurDatabase + ".dbo.LotMst)";
            BaseClass.FillTable(dt, str);
            cboLotNo.DataSource = dt;
            cboLotNo.DisplayMember = "LotNo";
            cboLotNo.ValueMember = "LotNo";
            cboLotNo.SelectedIndex = -1;
            cboLotNo.Focus();
        }
        private async void frmLotMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A non-empty tag on btnView, or a null sender, means programmatic navigation;
            // otherwise a selection list dialog is shown. When ParamCombo is set, its third item
            // supplies the id regardless of the tag.
            string lStrTag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || lStrTag != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (lStrTag.Trim().ToUpper() == "MASTER-0")
                {
                    // MASTER-0 goes to the first record. Each branch finds the LotId for the
                    // target RecordNo through a temporary row filter.
                    nRecordNo = 1;
                    TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblLotMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
                    }
                    TblLotMst.DefaultView.RowFilter = null;
                }
                else if (lStrTag.Trim().ToUpper() == "MASTER-1")
                {
                    // Previous is clamped at 1, so from record 1 it stays on record 1.
                    nRecordNo = nRecordNo - 1;
                    if (nRecordNo < 1)
                    {
                        nRecordNo = 1;
                    }
                    TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblLotMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
                    }
                    TblLotMst.DefaultView.RowFilter = null;
                }
                else if (lStrTag.Trim().ToUpper() == "MASTER-2")
                {
                    // Next is clamped at the row count; for example, at record 3 of 3 it computes
                    // 4 and falls back to 3.
                    nRecordNo = nRecordNo + 1;
                    if (nRecordNo > TblLotMst.Rows.Count)
                    {
                        nRecordNo = TblLotMst.Rows.Count;
                    }
                    TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblLotMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
                    }
                    TblLotMst.DefaultView.RowFilter = null;
                }
                else if (lStrTag.Trim().ToUpper() == "MASTER-3")
                {
                    // MASTER-3 jumps to the last record; the clamp that follows cannot change the
                    // value.
                    nRecordNo = TblLotMst.Rows.Count;
                    if (nRecordNo > TblLotMst.Rows.Count)
                    {
                        nRecordNo = TblLotMst.Rows.Count;
                    }
                    TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblLotMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
                    }
                    TblLotMst.DefaultView.RowFilter = null;
                }
                else
                {
                    TblLotMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblLotMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblLotMst.DefaultView[0]["LotId"].ToInt32();
                    }
                }
            }
            else
            {
                frmSelectionList ObjFrmSelectionList;
                // The dialog lists TblLotMst. If nothing is chosen, nSearchId keeps its previous
                // value and the current lot is reloaded.
                ObjFrmSelectionList = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name,null,(char)0,new Point(0,0),null,TblLotMst,null,"",null,true);
                ObjFrmSelectionList.ShowDialog();
                if (ObjFrmSelectionList.Result != null && ObjFrmSelectionList.Result.Count > 0)
                {
                    nSearchId = ObjFrmSelectionList.Result[0]["LotId"].ToInt32();
                    if (TblLotMst.Columns["RecordNo"] != null)
                        nRecordNo = ObjFrmSelectionList.Result[0]["RecordNo"].ToInt32();
                }
            }
            // The lot picked above is loaded, and focus moves to the Edit button on the navigator.
            await FilterLotMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }
        private void cboLotName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }
            else
            {
                // Names are compared trimmed and upper-cased, so "ab " and "AB" count as the same
                // lot.
                string LotName = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (LotName != "")
                {
                    using (DataTable dt = new DataTable())
                    using (DataTable dt2 = new DataTable())
                    {
                        // Excluding the bound record's own LotId lets an unchanged existing lot
                        // pass. Only another lot with the same name in the current database is a
                        // duplicate.
                        string str = "Select isnull(LotId,0) LotId From " + GlobalVars.gCurDatabase + ".dbo.LotMst" +
                            " Where isnull(LotNo,'') = " + BaseClass.v2c(LotName.Trim(), "C") +
                            " And isnull(LotId,0) <> " + ((LotMst)bindingSource.Current).LotId.ToInt32().ToString() + "";
                        BaseClass.FillTable(dt, str);
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("Type Name already exists", "Alert Message!");
                            // Cancelling keeps focus in the combo, and its text is restored to the
                            // bound LotNo.
                            e.Cancel = true;
                            cboLotNo.Text = ((LotMst)bindingSource.Current).LotNo.Tostring().ToUpper();
                            return;
                        }
                        // Only new records are checked against the common database, for a lot of
                        // the same name that the current database lacks.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            str = "Select isnull(LotId,0) LotId From " + GlobalVars.gComDatabase + ".dbo.LotMst" +
                                " Where isnull(LotNo,'') = " + BaseClass.v2c(LotName, "C");
                            BaseClass.FillTable(dt2, str);
                            if (dt2.Rows.Count > 0)
                            {
                                // Save is hidden before the question is asked.
                                bindingNavigator.Items["btnSave"].Visible = false;
                                if (MessageBox.Show(this, "This Type found in other firm\n Want to Add this Lot in current firm ?",
                                    "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // On Yes, the existing common-database lot is linked into the
                                    // current database by its LotId instead of creating a new row.
                                    // The form then switches to View mode and the list is rebuilt.
                                    nSearchId = dt2.Rows[0]["LotId"].ToInt32();
                                    if (bindingSource.Current != null)
                                    {
                                        cboLotNo.Text = ((LotMst)bindingSource.Current).LotNo.Tostring().Trim();
                                    }
                                    BaseClass.UpdateInCurrent("LotMst", "LotId", nSearchId);
                                    nAddEditMode = (int)AddEditMode.View;
                                    bindingNavigator.Focus();
                                    bindingNavigator.Items["btnCancel"].Select();
                                    FillViewTable();
                                }
                            }
                        }
                        ((LotMst)bindingSource.Current).LotNo = cboLotNo.Text.Trim();
                        return;
                    }
                }
                else
                {
                    // A blank name cancels validation, so focus cannot leave the combo until a
                    // name is entered.
                    MessageBox.Show("name cannot be blank", "Alert Message!");
                    e.Cancel = true;
                    return;
                }
            }
        }
        private void cboLotName_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Subscribed to DeleteBefore_Click. It leaves e untouched, so deletion is never cancelled
        /// here.
        /// </summary>
        private void frmLotMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
        }
        private void cboLotNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // Outside View mode, a non-blank trimmed name is copied back to the bound entity;
            // blank text is ignored here because Validating already rejects it.
            if (nAddEditMode != (int)AddEditMode.View && cboLotNo.Text.Tostring().Trim() != "")
                ((LotMst)bindingSource.Current).LotNo = cboLotNo.Text.Tostring().Trim();
        }
        private async void FrmLotMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // The delete runs on a worker thread and is awaited. FillViewTable then points
            // nSearchId at the last remaining lot, or 0 when none remain.
            await Task.Run(() => LotmstService.Delete(Lotmst.LotId.ToInt32()));
            FillViewTable();
        }

        /// <summary>
        /// Of the empty handlers from here on, zalverioMaskTextBox1_MaskInputRejected,
        /// zalverioMaskTextBox3_MaskInputRejected and zalverioLabel24_Click are subscribed in the
        /// designer. Removing those three requires removing their subscriptions too.
        /// </summary>
        private void zalverioLabel16_Click(object sender, EventArgs e)
        {

        }

        private void zalverioMaskTextBox9_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void zalverioLabel19_Click(object sender, EventArgs e)
        {

        }

        private void zalverioMaskTextBox11_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void zalverioLabel22_Click(object sender, EventArgs e)
        {

        }

        private void zalverioMaskTextBox13_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void zalverioLabel10_Click(object sender, EventArgs e)
        {

        }

        private void zalverioMaskTextBox5_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void zalverioLabel6_Click(object sender, EventArgs e)
        {

        }

        private void zalverioMaskTextBox3_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void zalverioLabel3_Click(object sender, EventArgs e)
        {

        }

        private void zalverioMaskTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void zalverioLabel24_Click(object sender, EventArgs e)
        {

        }

        private void zalverioLabel13_Click(object sender, EventArgs e)
        {

        }
    }
}
