/*
 * Edits agent rate records: a header (book, agent, serial number and date, a hidden date range,
 * remarks) with a grid of lines pairing an account under that agent with an item and a rate. The
 * navigation base raises load, insert, edit, save, delete, view and print events, and the handlers
 * here route each through shared state: Entry and Code scope every PartyItemMst query,
 * TblPartyItemMst holds the list the view picks from, nSearchId names the record to load, and
 * FilterPartyItemMst binds the loaded model to bindingSource and its PartyItemDet list to the grid
 * through bindingSourceDet. Saving stamps the user on the model and hands it to the service, and
 * deleting goes to the service too; both then rebuild the list. Printing and the F8 key build a
 * flat table from the same joins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Linq;

namespace Liabrary
{
    public partial class frmAgentPartyItemRate : frmNavigation
    {
        /// <summary>
        /// Chained to bindingSource with DataMember "PartyItemDet" in FilterPartyItemMst, so the
        /// grid always shows the line list of the header that bindingSource currently holds.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Set to a fixed tag in OnLoadNav. Together with Code it filters every PartyItemMst query
        /// here and is written onto the header before saving. Both stay empty until OnLoadNav runs.
        /// </summary>
        string Entry = "";
        /// <summary>
        /// Taken from Param_NewInstance, or from item 1 of ParamCombo when the form is opened with
        /// a combo.
        /// </summary>
        string Code = "";
        /// <summary>
        /// Id of the header to load. 0 means take the last row of TblPartyItemMst, -1 (set by
        /// insert) means start a blank record, and a positive value is fetched from the service.
        /// </summary>
        protected int nSearchId { get; set; }
        protected Models.Services.PartyItemMstService PartyItemmstService = new Models.Services.PartyItemMstService();
        /// <summary>
        /// Header list for this Entry and Code, ordered by serial date then serial number; it feeds
        /// the view selection dialog and the default record.
        /// </summary>
        protected DataTable TblPartyItemMst = new DataTable();
        /// <summary>
        /// The model currently bound to the form. FilterPartyItemMst replaces it on each call, and
        /// SaveAfter and DeleteAfter send this object to the service.
        /// </summary>
        protected Models.PartyItemMst.PartyItemMst PartyItemmst = new Models.PartyItemMst.PartyItemMst();
        /// <summary>
        /// Only used to seed a blank header with one empty line so the grid has a row to edit.
        /// </summary>
        protected Models.PartyItemMst.PartyItemDet PartyItemdet = new Models.PartyItemMst.PartyItemDet();


        public frmAgentPartyItemRate()
        {
            this.lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// The combo is kept as ParamCombo: OnLoadNav reads item 1 as Code, Load then opens the
        /// view at once, and View_Click reads item 2 as the record id, so the combo must hold at
        /// least three items.
        /// </summary>
        public frmAgentPartyItemRate(ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Order matters: Entry and Code must be set before FillViewTable because its query filters
        /// on them, and FillViewTable must run before FilterPartyItemMst because it sets nSearchId.
        /// Example: the list holds ids 5 and 9, so nSearchId becomes 9 and record 9 is bound.
        /// </summary>
        private async void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "APIR";
            Code = Extension.Tostring(Param_NewInstance);

            if (ParamCombo != null)
            {
                Code = Extension.Tostring(ParamCombo.Items[1]).Trim();
            }

            grdPurc.AutoGenerateColumns = false;
            FillViewTable();
            await FilterPartyItemMst();
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
        }

        /// <summary>
        /// F8 on the navigator asks for confirmation with No as the default button, then writes
        /// only the column names of the print table to a new sheet.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Northwind", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The range 0 to 0 keeps only headers whose serial number is 0 or null (isnull
                    // maps null to 0); only the column names are used below, not the rows.
                    DataTable PrintTable = GetPrintTable(0, 0, "");
                    ExcelReport objXL = new ExcelReport(false, "", 1);
                    int nRowCount = 1; int nExcelRow = 1;
                    // The first index advances once per column while the second stays 1, so each
                    // name gets its own cell along one line, written as #Name#, e.g. #SerialNo#.
                    foreach (DataColumn Dcol in PrintTable.Columns)
                    {
                        string cColumnData = "#" + Dcol.ColumnName + "#";
                        objXL.addData(nRowCount, nExcelRow, cColumnData, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nRowCount++;
                    }

                    objXL.Open();
                }
            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Serial number 0 means no saved record is shown, so the agent selection is cleared
            // instead of showing the first agent.
            if (Extension.ToInt32(txtSerialNo.Text) == 0) { cboAgentId.SelectedIndex = -1; }
            if (ParamCombo != null)
            {
                // A null sender makes View_Click take its first branch, which reads the record id
                // from ParamCombo instead of opening the selection dialog.
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // The from and to date fields are hidden and left out of the tab order, so users
            // neither see nor tab through them.
            this.lblSDate.Visible = this.lblEDate.Visible = this.txtSDate.Visible = this.txtEDate.Visible = false;
            this.txtSDate.TabStop = this.txtEDate.TabStop = false;

            var dtb = new DataTable();
            // This item list fills ComboItemId, whose selected value btnUpdate_Click matches
            // against the item on each grid line.
            string cSQLQuery = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtb, cSQLQuery);
            ComboItemId.DataSource = dtb;
            ComboItemId.DisplayMember = "ItemName";
            ComboItemId.ValueMember = "ItemId";

            BaseClass.SetFormFromXML(this.Name, this);
        }

        private void FillViewTable()
        {
            string cSQLQuery = "Select isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, isnull(AccMst.AccName,'') AccName,isnull(ItemMst.ItemName,'') ItemName,convert(varchar(10),PartyItemMst.SDate,3) SDate, convert(varchar(10),PartyItemMst.EDate,3) EDate,isnull(PartyItemMst.SRate,0) SRate,isnull(PartyItemMst.PartyItemId,0) PartyItemId From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst " +
                               "  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemMst.AccId " +
                               "  left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemMst.ItemId " +
                               "where isnull(PartyItemMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                               "  Order By PartyItemMst.SerialDt, isnull(PartyItemMst.SerialNo,0) ";
            BaseClass.FillTable(TblPartyItemMst, cSQLQuery);

            // nRowNo is -1 for an empty result, which leaves nSearchId at 0 below.
            int nRowNo = TblPartyItemMst.Rows.Count - 1;
            if (nRowNo > -1)
            {
                // The last row is the latest by serial date then serial number. Because save and
                // delete call this method afterwards, any id stored earlier in nSearchId is
                // replaced here.
                this.nSearchId = Extension.ToInt32(TblPartyItemMst.Rows[nRowNo]["PartyItemId"]);
                return;
            }

            this.nSearchId = 0;
        }

        /// <summary>
        /// Resolves nSearchId and rebinds. 0 falls back to the last listed id, a positive id is
        /// fetched from the service, and anything below 1 or a null result gives a fresh model with
        /// one blank line. Example: insert sets -1, so both lookups are skipped and a blank record
        /// is bound; 0 with an empty list also stays 0 and gives a blank record.
        /// </summary>
        protected async Task FilterPartyItemMst()
        {
            if (nSearchId == 0)
            {
                int nRowNo = TblPartyItemMst.Rows.Count - 1;
                if (nRowNo > -1)
                {
                    nSearchId = Extension.ToInt32(TblPartyItemMst.Rows[nRowNo]["PartyItemId"]);
                }
            }

            if (nSearchId > 0)
            {
                PartyItemmst = await PartyItemmstService.Details(nSearchId);
            }

            if (PartyItemmst == null || nSearchId < 1)
            {
                PartyItemmst = new Models.PartyItemMst.PartyItemMst();
                PartyItemdet = new Models.PartyItemMst.PartyItemDet();
                PartyItemmst.PartyItemDet.Add(PartyItemdet);
            }

            bindingSource.Position = -1;
            bindingSource.DataSource = PartyItemmst;
            bindingNavigator.BindingSource = bindingSource;

            // Pointing the detail source at bindingSource with a DataMember, rather than at the
            // model's list, lets the grid follow whatever header bindingSource holds.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PartyItemDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// Returns when the btnSave or btnCancel toolbar button is checked; the same guard opens
        /// most handlers here. Otherwise it binds a blank record and loads the account column for
        /// the current agent.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // -1 makes FilterPartyItemMst skip both lookups and bind a new model.
            nSearchId = -1;
            await FilterPartyItemMst();

            // Item and rate stay disabled while inserting; EditAfter enables them, matching
            // btnUpdate_Click, which acts only in edit mode.
            ComboItemId.Enabled = txtSRate.Enabled = false;
            DataTable dtblAcc = new DataTable();
            // The account column lists only accounts whose AgentId equals the selected agent, read
            // from gComDatabase. When the selected agent converts to 0, only accounts with a null
            // or 0 AgentId match.
            string cSQLQuery = "select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccMst.AgentId,0) = " + Extension.ToInt32(this.cboAgentId.SelectedValue).ToString();
            BaseClass.FillTable(dtblAcc, cSQLQuery);
            this.ColAccId.DataSource = dtblAcc;
            this.ColAccId.ValMember = "AccId";
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DisplayMember = "AccName";

            this.TextAddress.Enabled = false;
            cboBookId.Focus();
        }

        /// <summary>
        /// Same account reload as insert, but the bound record is kept and item and rate are
        /// enabled for the Update Rate button.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            ComboItemId.Enabled = txtSRate.Enabled = true;

            DataTable dtblAcc = new DataTable();
            string cSQLQuery = "select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccMst.AgentId,0) = " + Extension.ToInt32(this.cboAgentId.SelectedValue).ToString();
            BaseClass.FillTable(dtblAcc, cSQLQuery);
            this.ColAccId.DataSource = dtblAcc;
            this.ColAccId.ValMember = "AccId";
            this.ColAccId.DataPropertyName = "AccId";
            this.ColAccId.DisplayMember = "AccName";
            this.TextAddress.Enabled = false;
        }

        /// <summary>
        /// Runs before the base saves. In add mode it rejects a header whose agent, start date and
        /// end date match an existing one, then assigns a serial number, copies the agent onto
        /// every line, turns zero ids into null, stamps Entry and Code, and commits pending edits.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.nAddEditMode == (int)AddEditMode.Add)
            {
                using (DataTable tblData = new DataTable())
                {
                    // Example: agent 12 with the same start and end date as stored serial 4 finds
                    // that row and the save stops. A header with the same agent but a different
                    // end date passes.
                    string cSQLQuery = "select isnull(PartyItemMst.SerialNo,0) SerialNo From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst where isnull(AgentId,0) = " + Extension.ToInt32(((Models.PartyItemMst.PartyItemMst)bindingSource.Current).AgentId).ToString() +
                                       " And convert(date,SDate,106) = " + BaseClass.v2c(Extension.Tostring(((Models.PartyItemMst.PartyItemMst)bindingSource.Current).SDate), "D") + " And convert(date,EDate,106) = " + BaseClass.v2c(Extension.Tostring(((Models.PartyItemMst.PartyItemMst)bindingSource.Current).EDate), "D");
                    BaseClass.FillTable(tblData, cSQLQuery);
                    if (tblData.Rows.Count > 0)
                    {
                        MessageBox.Show("This Agent Account Item Rate alreay Exists in SerialNo : " + Extension.Tostring(tblData.Rows[0]["SerialNo"]) + "\n" +
                                        "Saving not possible", "Alert Message!");
                        // Cancelling stops the whole save; focus returns to the agent combo for
                        // correction.
                        e.Cancel = true;
                        cboAgentId.Focus();
                        return;
                    }
                }
            }

            // A number is assigned only when the user left the serial number at 0. It takes
            // whatever GetMaxNumber returns for rows of this Entry and Code.
            if (nAddEditMode == (int)AddEditMode.Add && Extension.ToInt32(this.txtSerialNo.Text) == 0)
            {
                string cSQLWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C");
                int nMaxNumber = BaseClass.GetMaxNumber("PartyItemMst", "SerialNo", cSQLWhere);
                ((Models.PartyItemMst.PartyItemMst)bindingSource.Current).SerialNo = nMaxNumber;
            }

            // Each line is edited through bindingSourceDet.Current, so the current cell is moved
            // onto that row first; without it every change would land on the same line.
            foreach (DataGridViewRow row in grdPurc.Rows)
            {
                if (!row.IsNewRow)
                {
                    this.grdPurc.CurrentCell = grdPurc[ColAccId.Name, row.Index];
                    // Each line carries the header's agent, as the print and Party Item Rate read it from PartyItemDet.AgentId.
                    ((Models.PartyItemMst.PartyItemDet)bindingSourceDet.Current).AgentId = ((Models.PartyItemMst.PartyItemMst)bindingSource.Current).AgentId;
                    // Ids that convert to 0 are stored as null, so a line with no account picked
                    // saves no account rather than id 0.
                    if (Extension.ToInt32(((Models.PartyItemMst.PartyItemDet)bindingSourceDet.Current).AccId) == 0)
                    {
                        ((Models.PartyItemMst.PartyItemDet)bindingSourceDet.Current).AccId = null;
                    }

                    // The copied agent is 0 when the header has none, and then becomes null here
                    // too.
                    if (Extension.ToInt32(((Models.PartyItemMst.PartyItemDet)bindingSourceDet.Current).AgentId) == 0)
                    {
                        ((Models.PartyItemMst.PartyItemDet)bindingSourceDet.Current).AgentId = null;
                    }

                    if (Extension.ToInt32(((Models.PartyItemMst.PartyItemDet)bindingSourceDet.Current).ItemId) == 0)
                    {
                        ((Models.PartyItemMst.PartyItemDet)bindingSourceDet.Current).ItemId = null;
                    }
                }

            }

            ((Models.PartyItemMst.PartyItemMst)bindingSource.Current).Entry = this.Entry;
            ((Models.PartyItemMst.PartyItemMst)bindingSource.Current).Code = this.Code;

            // The header's own ids get the same zero-to-null rule as the lines.
            if (Extension.ToInt32(((Models.PartyItemMst.PartyItemMst)bindingSource.Current).AccId) == 0)
            {
                ((Models.PartyItemMst.PartyItemMst)bindingSource.Current).AccId = null;
            }

            if (Extension.ToInt32(((Models.PartyItemMst.PartyItemMst)bindingSource.Current).AgentId) == 0)
            {
                ((Models.PartyItemMst.PartyItemMst)bindingSource.Current).AgentId = null;
            }

            if (Extension.ToInt32(((Models.PartyItemMst.PartyItemMst)bindingSource.Current).ItemId) == 0)
            {
                ((Models.PartyItemMst.PartyItemMst)bindingSource.Current).ItemId = null;
            }

            // Commits pending binding edits to the model before the base continues the save.
            bindingSource.EndEdit();
        }

        private void CallFooterTotal()
        {

        }

        private void UpdateValues()
        {
        }

        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            UpdateValues();
            CallFooterTotal();
        }

        /// <summary>
        /// Stamps the user as creator in add mode or modifier in edit mode, then edits when the
        /// model already has an id and creates it otherwise. It offers to print with Yes as default
        /// when lPrintAlert is set, and finally reloads the list.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {

            if (PartyItemmst != null && this.nAddEditMode == (int)AddEditMode.Add)
            {
                PartyItemmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (PartyItemmst != null && this.nAddEditMode == (int)AddEditMode.Edit)
            {
                PartyItemmst.MdfBy = GlobalVars.gnUserID;
            }

            if (PartyItemmst.PartyItemId != 0)
            {
                PartyItemmstService.Edit(PartyItemmst);
            }
            else
            {
                PartyItemmstService.Create(PartyItemmst);
                // nSearchId takes the PartyItemId on the model after Create; FillViewTable below
                // then sets it to the last listed id.
                nSearchId = Extension.ToInt32(PartyItemmst.PartyItemId);
            }

            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            FillViewTable();
        }

        /// <summary>
        /// On Yes with a bound line, the grid's own delete is cancelled and the line is instead
        /// deleted through the service, removed from the detail source, and the grid refreshed. On
        /// No the delete is cancelled. On Yes for an unbound row, the grid deletes it normally.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to delete this record ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == DialogResult.Yes)
            {
                if (e.Row.DataBoundItem != null)
                {
                    e.Cancel = true;
                    Models.PartyItemMst.PartyItemDet DelDet = (Models.PartyItemMst.PartyItemDet)e.Row.DataBoundItem;
                    PartyItemmstService.DeletePartyItemDet(DelDet);
                    bindingSourceDet.Remove(DelDet);
                    bindingSourceDet.CurrencyManager.Refresh();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Picks the record to show. With a null sender or a non-empty tag on btnView it chooses
        /// one without asking; otherwise it opens a selection dialog over TblPartyItemMst. It then
        /// loads the record and leaves the grid enabled but read-only.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            // The btnView tag is used as raw SQL appended after the other conditions, so any value
            // must begin with its own " And ".
            string cLastRowCondition = Extension.Tostring(bindingNavigator.Items["btnView"].Tag).Trim();
            if (sender == null || cLastRowCondition != "")
            {
                if (ParamCombo != null)
                {
                    // Item 2 of the opening combo is taken as the PartyItemId to show.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    using (DataTable tblData = new DataTable())
                    {
                        string cBranchWise = "";

                        // A branch above 0 limits the lookup to that branch's rows; with 0 every
                        // branch is searched.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cBranchWise = cBranchWise + " And isnull(PartyItemMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString();
                        }

                        string cSQLQuery = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst Where 1 = 1 " +
                                           " And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                                           cBranchWise + cLastRowCondition + " Order By isnull(PartyItemMst.ChlNo,0)";
                        BaseClass.FillTable(tblData, cSQLQuery);
                        if (tblData.Rows.Count > 0)
                        {
                            // Only the first row by ChlNo is used when several match.
                            nSearchId = Extension.ToInt32(tblData.Rows[0]["PartyItemId"]);
                        }
                    }
                }
            }
            else
            {
                // This branch casts the sender to ToolStripButton, so it needs a toolbar button.
                // If the dialog returns nothing, nSearchId keeps its previous value.
                frmSelectionList frmselectionlist = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new System.Drawing.Point(), null, TblPartyItemMst);
                frmselectionlist.ShowDialog();
                if (frmselectionlist.Result != null)
                {
                    if (frmselectionlist.Result.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(frmselectionlist.Result[0]["PartyItemId"]);
                    }
                }
                frmselectionlist.Dispose();
            }

            await FilterPartyItemMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = true;
        }

        private void frmSaleMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; e.g. O'Neil
        /// becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds one row per header line: PartyItemDet is left-joined, so header, party and
        /// company fields repeat on each line. Example: serials 3 to 5, where 3 has two lines, 4
        /// has one and 5 has none, give four rows, with CommPerc 0 on the row for 5. Company values
        /// are embedded as literals from GlobalVars.
        /// </summary>
        private DataTable GetPrintTable(int nFSerialNo, int nTSerialNo, string cInvChr, string cTaxType = "")
        {
            var tblData = new DataTable();
            string cSQLQuery = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone" +
                               ",'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, ( select isnull(CIN,'') From " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompCIN, " +
                               "isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, isnull(PartyItemMst.Remarks,'') Remarks," +
                               "isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate," +
                               "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo," +
                               "isnull(PartyItemMst.SRate,0) SRate,convert(varchar(10),PartyItemMst.SDate,3) SDate,convert(varchar(10),PartyItemMst.EDate,3) EDate," +
                               "isnull(AgentMst.AccName,'') AgentName,isnull(PartyItemDet.CommPerc,0) CommPerc" +
                               " From " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst " +
                               "   left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemDet on PartyItemDet.PartyItemId = PartyItemMst.PartyItemId " +
                               "   left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PartyItemMst.ItemId " +
                               "   left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PartyItemMst.AccId " +
                               "   left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst  on AgentMst.AccId = PartyItemDet.AgentId " +
                               "   left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                               "   left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                               "   left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                               "   left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                               "Where isnull(PartyItemMst.SerialNo,0) between " + nFSerialNo.ToString() + " And " + nTSerialNo.ToString() +
                               " And isnull(PartyItemMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(Code, "C");
            BaseClass.FillTable(tblData, cSQLQuery);
            return tblData;
        }

        /// <summary>
        /// Runs once per print template returned for this form and menu. Each pass reads default
        /// copies and printer, asks for options seeded with the current serial number as both ends
        /// of the range, then builds the table and either mails it or sends it to the Excel
        /// printer.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> actionTags = BaseClass.GetPrintFileName(sender, this.Name, MenuName).ToList();

            foreach (string strTag in actionTags)
            {
                DataRow dtRow = BaseClass.GetFormExcelRow(this.Name, MenuName, strTag);
                string printerName = "";
                int copies = 1;
                if (dtRow != null)
                {
                    // Copies and printer are taken from the settings row only when DefCopy is
                    // above 0; otherwise one copy goes to an unnamed printer.
                    if (Extension.ToInt32(dtRow["DefCopy"]) > 0)
                    {
                        copies = Extension.ToInt32(dtRow["DefCopy"]);
                        printerName = Extension.Tostring(dtRow["DefPrinter"]).Trim();
                    }
                }

                // An empty tag returns from the method, so any remaining templates are not printed
                // either.
                if (strTag == "")
                {
                    return;
                }

                int nCurSerialNo = Extension.ToInt32(((Models.PartyItemMst.PartyItemMst)bindingSource.Current).SerialNo);
                frmPrintOption frm = new frmPrintOption(sender, nCurSerialNo, nCurSerialNo, "", "", copies);
                frm.ShowDialog();
                // An empty or Cancel answer also returns, ending the loop for every remaining
                // template.
                if (Extension.Tostring(frm.Tag).Trim() == "" || Extension.Tostring(frm.Tag).Trim() == "Cancel")
                {
                    frm.Dispose();
                    return;
                }
                bool lPrintPreview = false;
                if (Extension.Tostring(frm.Tag).Trim() == "Preview")
                {
                    lPrintPreview = true;
                }

                // The copy count typed in the dialog is what gets printed; the default only seeded
                // the dialog.
                int nCopy = frm.nCopy;
                DataTable PrintTable = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType);
                if (Extension.Tostring(frm.Tag).Trim() == "Mail")
                {
                    frmeMailStatus mailfrm = new frmeMailStatus(PrintTable, strTag, "PartyItemId");
                    mailfrm.ShowDialog();
                    mailfrm.Dispose();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(PrintTable, strTag, "PartyItemId", lPrintPreview, nCopy, false, "", printerName);
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Rejects a serial number already used by a different header with the same Entry and Code.
        /// Example: typing 7 while editing record 20 passes if serial 7 belongs to record 20, and
        /// is refused if it belongs to record 15. Blank or 0 is not checked.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            int nSerialNo = Extension.ToInt32(((TextBox)sender).Text);
            if (nSerialNo > 0)
            {
                using (DataTable tblData = new DataTable())
                {
                    string cSQLQuery = "Select isnull(PartyItemMst.PartyItemId,0) PartyItemId from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst where isnull(SerialNo,0) = " + Extension.ToInt32(this.txtSerialNo.Text).ToString() + " And isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(this.Code, "C");
                    BaseClass.FillTable(tblData, cSQLQuery);
                    if (tblData.Rows.Count > 0)
                    {
                        if (Extension.ToInt32(tblData.Rows[0]["PartyItemId"]) != Extension.ToInt32(((Models.PartyItemMst.PartyItemMst)bindingSource.Current).PartyItemId))
                        {
                            MessageBox.Show("This number already exists", "Northwind alert");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void frmSaleMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the agent combo's selection change. It rebuilds the address from the agent row
        /// as city, block, street and landmark joined with no separator; e.g. "PUNE", "12", "MG
        /// ROAD" and "" give "PUNE12MG ROAD".
        /// </summary>
        private void cboCashId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            this.TextAddress.Text = "";
            // SelectedItem is cast to DataRowView, so this expects the combo to be bound to table
            // rows; it is null when nothing is selected, which leaves the address blank.
            DataRowView myDr = (DataRowView)cboAgentId.SelectedItem;
            if (myDr != null)
            {
                this.TextAddress.Text = Extension.Tostring(myDr["CityName"]) + Extension.Tostring(myDr["BlockNo"]) + Extension.Tostring(myDr["Street"]) + Extension.Tostring(myDr["LandMark"]);
            }
        }

        /// <summary>
        /// Checks only while the agent combo still has focus. A blank agent shows a message and
        /// refocuses the combo; e.Cancel is not set.
        /// </summary>
        private void cboCashId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.cboAgentId.Focused)
            {
                if (Extension.Tostring(cboAgentId.Text) == "")
                {
                    MessageBox.Show(this, "Account cannot be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboAgentId.Focus();
                }
            }
        }

        /// <summary>
        /// Outside view mode and with an agent above 0 picked while the combo has focus, reloads
        /// the account column for that agent and warns when no account names this agent.
        /// </summary>
        private void cboAgentId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (this.cboAgentId.Focused)
            {
                if (this.nAddEditMode != (int)AddEditMode.View)
                {
                    if (Extension.ToInt32(cboAgentId.SelectedValue) > 0)
                    {
                        DataTable dtblAcc = new DataTable();
                        string cSQLQuery = "select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccMst.AgentId,0) = " + Extension.ToInt32(this.cboAgentId.SelectedValue).ToString();
                        BaseClass.FillTable(dtblAcc, cSQLQuery);
                        this.ColAccId.DataSource = dtblAcc;
                        this.ColAccId.ValMember = "AccId";
                        this.ColAccId.DataPropertyName = "AccId";
                        this.ColAccId.DisplayMember = "AccName";

                        if (dtblAcc.Rows.Count == 0)
                        {
                            MessageBox.Show("Please feed Agent value in account master", "Alert Message!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In edit mode only, sets the rate on every line whose item equals the chosen item,
        /// provided both item and rate are above 0. Example: item 7 with rate 12.5 changes each
        /// line of item 7 to 12.5 and leaves the rest; rate 0 changes nothing.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.nAddEditMode == (int)AddEditMode.Edit)
            {
                foreach (DataGridViewRow row in grdPurc.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        int ItemId = Extension.ToInt32(ComboItemId.SelectedValue);
                        double SRate = Extension.ToDouble(txtSRate.Text);
                        if (ItemId > 0 && SRate > 0 && ItemId == Extension.ToInt32(row.Cells[ColItemId.Name].Value))
                        {
                            row.Cells[colCommPerc.Name].Value = Extension.ToDouble(txtSRate.Text);
                            // Repainting the row shows the new value at once; the cell value
                            // already reaches the bound line.
                            grdPurc.InvalidateRow(row.Index);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Deletes the bound header through the service on a worker thread, waits for it, then
        /// reloads the list so nSearchId points at the last remaining record.
        /// </summary>
        private async void FrmAgentPartyItemRate_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await Task.Run(() => { PartyItemmstService.Delete(Extension.ToInt32(PartyItemmst.PartyItemId)); });
            FillViewTable();
        }

        /// <summary>
        /// Enter writes the trimmed remarks straight onto the bound model, then moves focus to the
        /// Save button so a second Enter can save.
        /// </summary>
        private void TxtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                ((Models.PartyItemMst.PartyItemMst)bindingSource.Current).Remarks = Extension.Tostring(this.txtRemarks.Text).Trim();
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// The serial date must fall within the financial year held in GlobalVars; an out-of-range
        /// date shows the allowed range and returns focus to the field.
        /// </summary>
        private void txtSerialDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (Extension.ToDateTime(txtSerialDt.Text) < GlobalVars.FyStartDate || Extension.ToDateTime(txtSerialDt.Text) > GlobalVars.FyEndDate)
            {
                MessageBox.Show(this, "Serial Date must be within financical date range \nBetween : " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                txtSerialDt.Focus();
            }
        }
    }
}
