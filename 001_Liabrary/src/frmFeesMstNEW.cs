/*
 * A Windows Forms master screen for fee accounts, meaning AccMst rows whose AccType is FEES, which
 * are browsed and edited through the toolbar events of the frmNavigation base. FillViewTable loads
 * the fee list into TblAccMst and numbers it with RecordNo. FilterAccMst then loads the single
 * account named by nSearchId through AccMstService and binds it to bindingSource. The insert,
 * view, save and delete handlers change nSearchId or nRecordNo and then call FilterAccMst or
 * FillViewTable to refresh. When the form is opened from a combo, multi-combo or grid combo
 * column, it starts in insert mode with that control's text, and after saving it refills that
 * control and closes.
 */
using Liabrary.Models.AccMst;
using Liabrary.Models.Services;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Liabrary
{
	public class frmFeesMstNEW : frmNavigation
	{
		/// <summary>
		/// AccId of the account FilterAccMst should load. A value of 0 makes it take the last row
		/// of TblAccMst, and -1 (set on insert) leaves it with a blank record.
		/// </summary>
		protected int nSearchId { get; set; }

		/// <summary>
		/// Service used for Details, Create, Edit and Delete of AccMst records.
		/// </summary>
		protected Liabrary.Models.Services.AccMstService AccmstService = new Liabrary.Models.Services.AccMstService();
		/// <summary>
		/// Navigation list with columns FeesName, FeesType, AccId and RecordNo, filled by
		/// FillViewTable and searched by RecordNo or AccId through its DefaultView.
		/// </summary>
		protected System.Data.DataTable TblAccMst = new System.Data.DataTable();
		/// <summary>
		/// The record bound to bindingSource; FilterAccMst replaces it on every load, and the save
		/// and delete handlers act on it.
		/// </summary>
		protected Liabrary.Models.AccMst.AccMst Accmst = new Liabrary.Models.AccMst.AccMst();
		/// <summary>
		/// Caller control; each constructor sets at most one of these three, and the parameterless
		/// one sets none.
		/// </summary>
		private ZalverioCombo combo = null;
		private ZalverioComboColumn gridcombo = null;
		private ZalverioMultiCombo Multicombo = null;


		/// <summary>
		/// Standalone constructor; the two base flags are set before InitializeComponent runs.
		/// </summary>
		public frmFeesMstNEW()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Used when a combo asks for a new fee account; its Text becomes the initial name.
        /// </summary>
        public frmFeesMstNEW(Liabrary.ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        public frmFeesMstNEW(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            Multicombo = MULTICOMBO;
        }

        /// <summary>
        /// Used from a grid combo column; the name comes from its Tag rather than its Text.
        /// </summary>
        public frmFeesMstNEW(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }

        /// <summary>
        /// The order matters: FillViewTable must fill TblAccMst and set nSearchId before
        /// FilterAccMst binds a record, and the caller branches below need that bound record to
        /// exist.
        /// </summary>
        private async void frmFeesMstNEW_OnLoadNav(System.EventArgs e)
        {
            FillControlCenterArray();
            FillViewTable();
            await FilterAccMst();

            if (combo != null)
            {
                // Enters insert mode, then writes the caller's text into the new bound record and
                // into the name box.
                RaiseInsert_Click();
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = combo.Text;
                cboFeesName.Text = combo.Text;
                cboFeesName.Focus();
            }

            if (Multicombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = Multicombo.Text;
                cboFeesName.Text = Multicombo.Text;
                cboFeesName.Focus();

            }

            // The grid combo branch takes the name from Tag and does not move focus.
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = gridcombo.Tag.ToString();
                
            }
        }

        /// <summary>
        /// For a caller-opened form, copies the caller's value, trimmed and upper-cased, into the
        /// name box and sends Tab so focus moves past it; the layout step afterwards always runs,
        /// keyed by the form's Name.
        /// </summary>
        private void frmFeesMstNEW_Load(object sender, EventArgs e)
        {
            if (gridcombo!=null || combo!=null || Multicombo!=null)
            {
                if (combo != null)
                {
                    cboFeesName.Text = combo.Text.Tostring().Trim().ToUpper() ;
                }
                else if (Multicombo != null)
                {
                    cboFeesName.Text = Multicombo.Text.Tostring().Trim().ToUpper();
                }
                else if (gridcombo != null)
                {
                    cboFeesName.Text = gridcombo.Tag.Tostring().Trim().ToUpper();
                }
                SendKeys.Send("{Tab}");
            }
            BaseClass.SetFormFromXML(Name, this);
        }

        /// <summary>
        /// Selects FEES accounts from the company database whose AccId also exists in the current
        /// database's AccMst. RecordNo runs from 1 in AccName order, the same order as the ORDER
        /// BY, so fees A, B and C get RecordNo 1, 2 and 3.
        /// </summary>
        void FillViewTable()
        {
            string strQuery = " Select isnull(AccMst.AccName,'') FeesName,isnull(AccMst.AccType,'') FeesType, isnull(AccMst.AccId,0) AccId," +
                                "ROW_NUMBER() OVER (ORDER BY AccMst.AccName) RecordNo  From " + GlobalVars.gComDatabase + ".dbo.AccMst " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst " +
                                " on StateMst.StateId = AccMst.StateId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                                " on CityMst.CityId = AccMst.CityId " +
                                " Where isnull(AccMst.AccType,'') = 'FEES' " +
                                " And isnull(AccMst.AccId,0) In ( select isnull(AccId,0) from " + GlobalVars.gCurDatabase + ".dbo.AccMst) " +
                                " Order By isnull(AccMst.AccName,'') ";

            BaseClass.FillTable(TblAccMst, strQuery);

            // lastRow is -1 on an empty result, which leaves nSearchId at 0.
            int lastRow = TblAccMst.Rows.Count - 1;
            if (lastRow > -1)
            {
                // Defaults the search to the last fee by name, which FilterAccMst shows next.
                nSearchId = TblAccMst.Rows[lastRow]["AccId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        /// <summary>
        /// Binds one AccMst object to bindingSource and keeps nRecordNo in step with it so the
        /// first, previous, next and last buttons continue from the shown record.
        /// </summary>
        protected async Task FilterAccMst()
        {
            // With no id chosen, falls back to the last row and its RecordNo.
            if (nSearchId == 0)
            {
                int Last_Row = TblAccMst.Rows.Count - 1;
                if (Last_Row > -1)
                {
                    nSearchId = TblAccMst.Rows[Last_Row]["AccId"].ToInt32();
                    if (TblAccMst.Columns["RecordNo"] != null)
                    { nRecordNo = TblAccMst.Rows[Last_Row]["RecordNo"].ToInt32(); }
                }
            }
            if (nSearchId > 0)
            {
                // Looks up the RecordNo of the loaded AccId through a temporary RowFilter, then
                // clears the filter so later lookups see every row.
                Accmst = await AccmstService.Details(nSearchId);
                TblAccMst.DefaultView.RowFilter = "AccId = " + nSearchId.ToString();
                if (TblAccMst.DefaultView.Count > 0)
                { nRecordNo = TblAccMst.DefaultView[0]["RecordNo"].ToInt32(); }
                TblAccMst.DefaultView.RowFilter = null;
                cboFeesName.Text = (Accmst?.AccName).Tostring().Trim();
            }
            // A search id of -1 from insert, or a lookup that returned null, leaves a fresh empty
            // AccMst to bind.
            if (Accmst == null || nSearchId < 1)
            {
                Accmst = new Liabrary.Models.AccMst.AccMst();
            }
            // Resets the position, points the binding source at the single loaded object and
            // reattaches the navigator to it.
            bindingSource.Position = -1;
            bindingSource.DataSource = Accmst;
            bindingNavigator.BindingSource = bindingSource;
        }

        /// <summary>
        /// Skipped while the Save or Cancel button is checked. nSearchId = -1 makes FilterAccMst
        /// bind a blank record.
        /// </summary>
        private async void frmFeesMstNEW_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            nSearchId = -1;
            await FilterAccMst();
            DataTable tblAccName = new DataTable();

            // The name box list is then refilled with company Agent-type accounts that are not yet
            // in the current database. Both display and value are AccName, and the selection is
            // cleared.
            string strQuery = "select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst where " +
                                    "isnull(AccMst.AccId,0) not in ( select isnull(AccMst.AccId,0) From  " + GlobalVars.gCurDatabase + ".dbo.AccMst) And isnull(AccType,'') = 'Agent'";

            BaseClass.FillTable(tblAccName, strQuery);
            cboFeesName.DataSource = tblAccName;
            cboFeesName.DisplayMember = "AccName";
            cboFeesName.ValueMember = "AccName";
            cboFeesName.SelectedIndex = -1;
            cboFeesName.Focus();
        }

        /// <summary>
        /// In Add or Edit mode, sets the record's ScheduleId to the company ScheduleMst row whose
        /// SubSchedule is 'PROFIT &amp; LOSS A/C' and forces AccType to FEES, so FillViewTable's
        /// FEES filter lists the saved record.
        /// </summary>
        private void frmFeesMstNEW_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
            {
                string strQuery = "Select isnull(ScheduleMst.ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where SubSchedule = 'PROFIT & LOSS A/C'";
                int Schedule_ID = BaseClass.ExecScalar(strQuery).ToInt32();
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).ScheduleId = Schedule_ID;
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccType = "FEES";
            }
        }

        /// <summary>
        /// Stamps CrtBy or MdfBy with the current user, then calls Edit for a nonzero AccId or
        /// Create otherwise, reading AccId back into nSearchId after Create.
        /// </summary>
        private void frmFeesMstNEW_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Accmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Accmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Accmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Accmst.MdfBy = GlobalVars.gnUserID;
            }
            if (Accmst.AccId != 0)
            {
                AccmstService.Edit(Accmst);
            }
            else
            {
                AccmstService.Create(Accmst);
                nSearchId = Accmst.AccId.ToInt32();

            }
            // Reloads the list and moves the record position to the saved AccId.
            FillViewTable();
            SetRecordNo(TblAccMst, "AccId", Accmst.AccId.ToInt32());
            // For a caller-opened form, refills the caller's list and closes the form. The grid
            // combo gets the saved AccId in its Tag, and the multi-combo gets it as SelectedValue.
            if (combo != null)
            {
                UnitOfWork UnitOfWork = new UnitOfWork();
                UnitOfWork.FillCombo(combo:combo);
                Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork UnitOfWork = new UnitOfWork();
                UnitOfWork.FillCombo(gridcombo: gridcombo);
                gridcombo.Tag = ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32();
                Close();
            }
            if (Multicombo != null)
            {
                UnitOfWork UnitOfWork = new UnitOfWork();
                UnitOfWork.FillCombo(MultiCombo: Multicombo);
                Multicombo.SelectedValue = ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32();
                Close();
            }
        }


        private void txtMobNo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmFeesMstNEW_CancelBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Enter in this box jumps focus to the Save button.
        /// </summary>
        private void txtCommPer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        
        /// <summary>
        /// Chooses nSearchId one of two ways before reloading. If sender is null or btnView carries
        /// a tag, ParamCombo's third item wins when present. Otherwise tags MASTER-0 to MASTER-3
        /// step to the first, previous, next or last RecordNo, and any other tag keeps the current
        /// RecordNo. With no tag, a selection list over TblAccMst is shown.
        /// </summary>
        private async void frmFeesMstNEW_View_Click(object sender, CancelEventArgs cancelEventArgs)
        {
            string viewTag = ((ToolStripButton)(object)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || viewTag != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else if (viewTag.Trim().ToUpper() == "MASTER-0")
                {
                    // MASTER-0 goes to RecordNo 1, the first fee by name.
                    nRecordNo = 1;
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                    TblAccMst.DefaultView.RowFilter = null;
                }
                else if (viewTag.Trim().ToUpper() == "MASTER-1")
                {
                    nRecordNo--;
                    if (nRecordNo < 0)
                    {
                        nRecordNo = 1;
                    }
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                    TblAccMst.DefaultView.RowFilter = null;
                }
                else if (viewTag.Trim().ToUpper() == "MASTER-2")
                {
                    // Next is clamped to the row count: with 5 rows and nRecordNo 5, it becomes 6
                    // and is reset to 5.
                    nRecordNo++;
                    if (nRecordNo > TblAccMst.Rows.Count)
                    {
                        nRecordNo = TblAccMst.Rows.Count;
                    }
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                    TblAccMst.DefaultView.RowFilter = null;
                }
                else if (viewTag.Trim().ToUpper() == "MASTER-3")
                {
                    // MASTER-3 jumps to the row count, which is the last RecordNo because
                    // numbering starts at 1.
                    nRecordNo = TblAccMst.Rows.Count;
                    if (nRecordNo > TblAccMst.Rows.Count)
                    {
                        nRecordNo = TblAccMst.Rows.Count;
                    }
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAccMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32();
                    }
                    TblAccMst.DefaultView.RowFilter = null;
                }
                else // Main View Selection
                {
                    TblAccMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblAccMst.DefaultView.Count > 0)
                    { nSearchId = TblAccMst.DefaultView[0]["AccId"].ToInt32(); }
                }
            }
            else
            {
                frmSelectionList frmSelectionList;
                // Modal picker over TblAccMst; if it returns no rows, nSearchId is unchanged and
                // the same record reloads.
                frmSelectionList = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', default(Point), null, TblAccMst, null, "", null, true);
                frmSelectionList.ShowDialog();
                if (frmSelectionList.Result != null && frmSelectionList.Result.Count > 0)
                {
                    nSearchId = frmSelectionList.Result[0]["AccId"].ToInt32();
                    if (TblAccMst.Columns["RecordNo"] != null)
                    { nRecordNo = frmSelectionList.Result[0]["RecordNo"].ToInt32(); }
                }
            }
            // Reloads the chosen record, then puts focus on the Edit button.
            await FilterAccMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Runs outside View mode unless Save or Cancel is checked. An empty trimmed name shows a
        /// message and cancels, keeping focus in the box.
        /// </summary>
        private void cboAccName_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                string cboTypeText = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (cboTypeText != "")
                {
                    using (DataTable tblDuplicate = new DataTable())
                    {
                        using (DataTable tblOtherFirm = new DataTable())
                        {
                            // Duplicate check in the current database that excludes the record's
                            // own AccId, so an edit that keeps its name still passes.
                            string strQuery = "Select isnull(AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + BaseClass.v2c(cboTypeText.Trim(), "C") + " And isnull(AccId,0) <> " + ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32().ToString();
                            BaseClass.FillTable(tblDuplicate, strQuery);
                            if (tblDuplicate.Rows.Count > 0)
                            {
                                MessageBox.Show("Type Name already exists", "Alert Message!");
                                e.Cancel = true;
                                // On a duplicate, the box is restored to the bound name in upper
                                // case.
                                cboFeesName.Text = ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName.Tostring().ToUpper();
                                return;
                            }
                            // In Add mode only, looks for a company Agent-type account with the
                            // same name. Save is hidden while the user is asked whether to bring
                            // it into the current firm.
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                strQuery = "Select isnull(AccId,0) AccId From " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccName,'') = " + BaseClass.v2c(cboTypeText, "C") + " And isnull(AccType,'') = 'Agent'";
                                BaseClass.FillTable(tblOtherFirm, strQuery);
                                if (tblOtherFirm.Rows.Count > 0)
                                {
                                    ((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Visible = false;
                                    if (MessageBox.Show(this, "This Agent found in other firm\n Want to Add this Agent in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // On Yes, that existing AccId goes through
                                        // BaseClass.UpdateInCurrent, the form returns to View mode
                                        // with focus on Cancel, and the list reloads. On No,
                                        // validation is cancelled.
                                        nSearchId = tblOtherFirm.Rows[0]["AccId"].ToInt32();
                                        if (bindingSource.Current != null)
                                        {
                                            cboFeesName.Text = ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName.Tostring().Trim();
                                        }
                                        BaseClass.UpdateInCurrent("AccMst", "AccId", nSearchId);
                                        nAddEditMode = (int)AddEditMode.View;
                                        bindingNavigator.Focus();
                                        ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Select();
                                        FillViewTable();
                                    }
                                    else
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }
                            ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = cboTypeText;
                            // Returns before the blank-name message below; a name that passes is
                            // written to the bound record upper-cased.
                            return;
                        }
                    }
                }
                MessageBox.Show("Agent name cannot be blank", "Alert Message!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Cancels the delete when any company AccMst row has this AccId as its AgentId, naming the
        /// first such account.
        /// </summary>
        private void frmFeesMstNEW_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable tblUsage = new DataTable())
                {
                    string strQuery = "Select isnull(AccName,'') AccName from " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull( AgentId,0) = " + ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32().ToString();
                    BaseClass.FillTable(tblUsage, strQuery);
                    if (tblUsage.Rows.Count > 0)
                    {
                        MessageBox.Show("This Agent found in " + tblUsage.Rows[0]["AccName"].ToString() + "\nDeletion Not Possible", "Alert Message!");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void cboCityId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
        }

        /// <summary>
        /// Runs after validation passes and copies the trimmed name into the bound record outside
        /// View mode. A blank box leaves AccName unchanged.
        /// </summary>
        private void cboAccName_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (nAddEditMode != (int)AddEditMode.View && cboFeesName.Text.Tostring().Trim() != "")
            {
                ((Liabrary.Models.AccMst.AccMst)bindingSource.Current).AccName = cboFeesName.Text.Tostring().Trim();
            }
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked. The delete runs on a thread-pool task, then the
        /// list reloads, which moves nSearchId to the new last row.
        /// </summary>
        private async void frmFeesMstNEW_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(delegate
            {
                AccmstService.Delete(Accmst.AccId.ToInt32());
            });
            FillViewTable();
            
        }

        /// <summary>
        /// Disposes the designer components container before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private IContainer components;

        private ZalverioLabel lblName;
        private ZalverioMultiCombo cboFeesName;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox TextRemarks;

        /// <summary>
        /// Designer layout. It wires the name box's Validating and Validated events and the base
        /// navigation events (insert, save, delete, cancel, view, load) to the handlers in this
        /// class, and sets EntityName to AccMst.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new Liabrary.ZalverioLabel(this.components);
            this.cboFeesName = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.TextRemarks = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(30, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(79, 13);
            this.lblName.TabIndex = 29;
            this.lblName.Text = "Fees Name :";
            // 
            // cboFeesName
            // 
            this.cboFeesName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFeesName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFeesName.BackColor = System.Drawing.Color.White;
            this.cboFeesName.ColsToDisp = 1;
            this.cboFeesName.Database = Liabrary.enumDatabase.Current;
            this.cboFeesName.DisplayMember = "FeesName";
            this.cboFeesName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFeesName.EntityName = "FeesMst";
            this.cboFeesName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFeesName.FormattingEnabled = true;
            this.cboFeesName.Location = new System.Drawing.Point(115, 27);
            this.cboFeesName.Name = "cboFeesName";
            this.cboFeesName.Size = new System.Drawing.Size(317, 24);
            this.cboFeesName.TabIndex = 1;
            this.cboFeesName.ValueMember = "FeesName";
            this.cboFeesName.Validating += new System.ComponentModel.CancelEventHandler(this.cboAccName_Validating);
            this.cboFeesName.Validated += new System.EventHandler(this.cboAccName_Validated);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(29, 65);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel3.TabIndex = 498;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // TextRemarks
            // 
            this.TextRemarks.BackColor = System.Drawing.Color.White;
            this.TextRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRemarks.DataType = Liabrary.enumDataType.Normal;
            this.TextRemarks.DisplayFormat = "";
            this.TextRemarks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextRemarks.Location = new System.Drawing.Point(115, 57);
            this.TextRemarks.Name = "TextRemarks";
            this.TextRemarks.Size = new System.Drawing.Size(317, 23);
            this.TextRemarks.TabIndex = 499;
            this.TextRemarks.ToolTip = "";
            // 
            // frmFeesMstNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 143);
            this.Controls.Add(this.TextRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.cboFeesName);
            this.Controls.Add(this.lblName);
            this.EntityName = "AccMst";
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.msgInsertAfterSave = false;
            this.Name = "frmFeesMstNEW";
            this.Text = "Fees Master";
            this.InsertAfter_Click += new frmNavigation.eventDelegate(this.frmFeesMstNEW_InsertAfter_Click);
            this.DeleteBefore_Click += new frmNavigation.eventDelegate(this.frmFeesMstNEW_DeleteBefore_Click);
            this.DeleteAfter_Click += new frmNavigation.eventDelegate(this.frmFeesMstNEW_DeleteAfter_Click);
            this.SaveBefore_Click += new frmNavigation.eventDelegate(this.frmFeesMstNEW_SaveBefore_Click);
            this.SaveAfter_Click += new frmNavigation.eventDelegate(this.frmFeesMstNEW_SaveAfter_Click);
            this.CancelBefore_Click += new frmNavigation.eventDelegate(this.frmFeesMstNEW_CancelBefore_Click);
            this.View_Click += new frmNavigation.eventDelegate(this.frmFeesMstNEW_View_Click);
            this.OnLoadNav += new frmNavigation.LoadDelegate(this.frmFeesMstNEW_OnLoadNav);
            this.Load += new System.EventHandler(this.frmFeesMstNEW_Load);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.cboFeesName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.TextRemarks, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
