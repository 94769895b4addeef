/*
 * Records agency payments, or cheque returns when the form's Code is "RTRN", as an AgPayRecMst
 * master whose AgPayRecDet rows fill the grid, one row per sale. On load the form lists the
 * records for its Entry and Code and opens the latest one; FilterAgPayRecMst then loads or creates
 * a master and rebinds the master and detail binding sources. Grid rows show bound detail values
 * plus sale totals read from SaleMst in DisplayUnBindFields. Before a save, the handler checks the
 * party fields, assigns a serial number and drops detail rows with nothing entered. It also keeps
 * the commission flags and account ids for the next new record.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.Services;
using Transaction.Models.AgPayRecMst;

namespace Transaction
{
    public partial class frmAgncPmtMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Id of the master record FilterAgPayRecMst loads: 0 means the last row of TblAgPayRecMst,
        /// and any value below 1 left after that means a new blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Detail source chained to bindingSource through the "AgPayRecDet" member, so the grid
        /// follows the current master's detail list.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Entry and Code filter the record list and the serial number lookup, and are stamped onto
        /// every saved master.
        /// </summary>
        string Entry = "";
        string Code = "";

        /// <summary>
        /// Account and book ids of the latest record, seeded in Load and refreshed on each save,
        /// used as defaults for a new record.
        /// </summary>
        int nLastAccId; int nLastBookId;
        /// <summary>
        /// Commission flags copied into a new record; they stay "N" unless a stored record or a
        /// save supplies a non-empty value.
        /// </summary>
        string LastCommEffect = "N"; string LastCommOnBasic = "N";

        /// <summary>
        /// Service that loads a master with its details by id and deletes detail rows during a
        /// save.
        /// </summary>
        protected AgPayRecMstService AgPayRecmstService = new AgPayRecMstService();
        /// <summary>
        /// Record list for navigation, in date then serial order, so its last row is the latest
        /// record.
        /// </summary>
        protected System.Data.DataTable TblAgPayRecMst = new System.Data.DataTable();
        /// <summary>
        /// Master object currently bound to the form; FilterAgPayRecMst replaces it on every load
        /// or insert.
        /// </summary>
        protected AgPayRecMst AgPayRecmst = new AgPayRecMst();
        protected AgPayRecDet AgPayRecdet = new AgPayRecDet();

        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioMultiCombo cboChqBankId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioTextBox txtSerialChr;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioTextBox txtAdjAmt;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtCommPer;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioTextBox txtCommAmt;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMaskTextBox txtChqDt;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboMode;
        private Liabrary.ZalverioMultiCombo cboType;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioTextBox txtTrnsNo;
        private Liabrary.ZalverioTextBox txtAmt;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioTextBox textDiffAmt;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox txtSubAgentCommAmt;
        private Liabrary.ZalverioTextBox txtSubAgentCommPer;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioCombo cboPayRec;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioTextBox TextCurBal;
        private Liabrary.ZalverioLabel zalverioLabel40;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioTextBox TextCurBalSal;
        private Liabrary.ZalverioTextBox txtCommAcEffect;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioTextBox txtCommOnBasic;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBoxColumn ColInvNo;
        private Liabrary.ZalverioTextBoxColumn ColSaleSrNo;
        private Liabrary.ZalverioTextBoxColumn ColNetAmt;
        private Liabrary.ZalverioTextBoxColumn ColRecAmt;
        private Liabrary.ZalverioTextBoxColumn ColBalAmt;
        private Liabrary.ZalverioTextBoxColumn ColAdjAmt;
        private Liabrary.ZalverioTextBoxColumn colDiscPer;
        private Liabrary.ZalverioTextBoxColumn colDiscAmt;
        private Liabrary.ZalverioTextBoxColumn colRDPer;
        private Liabrary.ZalverioTextBoxColumn colRDAmt;
        private Liabrary.ZalverioTextBoxColumn colBankCommAmt;
        private Liabrary.ZalverioTextBoxColumn ColAgentCommPer;
        private Liabrary.ZalverioTextBoxColumn ColAgentCommAmt;
        private Liabrary.ZalverioTextBoxColumn colClaimAmt;
        private Liabrary.ZalverioTextBoxColumn colVatavPer;
        private Liabrary.ZalverioTextBoxColumn colVatavAmt;
        private Liabrary.ZalverioTextBoxColumn colGRAmt;
        private Liabrary.ZalverioTextBoxColumn ColIntPer;
        private Liabrary.ZalverioTextBoxColumn ColIntAmt;
        private Liabrary.ZalverioTextBoxColumn ColGstPer;
        private Liabrary.ZalverioTextBoxColumn ColGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColStatus;
        private Liabrary.ZalverioTextBoxColumn ColSaleId;

        /// <summary>
        /// Sets lEntityCore before InitializeComponent, and leaves ParamCombo unset, so Code comes
        /// from Param_NewInstance.
        /// </summary>
        public frmAgncPmtMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form from a multi-column combo: OnLoadNav takes Code from its Items[1], and
        /// Load opens the view at once.
        /// </summary>
        public frmAgncPmtMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Sets Entry and Code first, because FillViewTable filters by both and the binding setup
        /// runs before it.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            base.FillControlCenterArray();
            Entry = "APMT";
            Code = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                // Overrides the Code taken from Param_NewInstance with the second item of the
                // passed combo.
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
            }

            if (Code == "RTRN")
            {
                this.Text = "Cheque Return";
            }

            grdPurc.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // Positions are reset before the sources are reassigned; FilterAgPayRecMst repeats the
            // same order.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = AgPayRecmst;
            bindingNavigator.BindingSource = bindingSource;
            // Binding the detail source to the master source rather than to the list lets the grid
            // switch details when the master position moves.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "AgPayRecDet";
            grdPurc.DataSource = bindingSourceDet;

            FillViewTable();
        }

        /// <summary>
        /// While the grid has focus and holds as many rows as the detail source has items, the item
        /// that was just added is removed, so the grid's own new row is the only blank row.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused == true)
            {
                if (grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                {
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);  //to remove adding row when cursor in grid
                }
            }
        }

        /// <summary>
        /// F8 asks for confirmation, then writes each column name of GetPrintTable(0, 0, "", "")
        /// wrapped in '#' into column 1 of a new ExcelReport, one name per row starting at row 1,
        /// and opens it.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                int i;

                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Accounts",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable PrintTable = GetPrintTable(0, 0, "", "");

                    ExcelReport excelpipe = new ExcelReport(false, "", 1);
                    int row = 1;

                    for (i = 0; i < PrintTable.Columns.Count; i++)
                    {
                        excelpipe.addData(row, 1, "#" + PrintTable.Columns[i].ColumnName + "#", null, 0, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        row++;
                    }

                    excelpipe.Open();
                }
            }
        }

        /// <summary>
        /// Sets up navigation, grid and form layout, and reads the defaults a new record will use.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Navigation keys on SerialNo unless a field was already set.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            // A form with no serial number starts with the book, bank and account combos cleared.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                cboBookId.SelectedIndex = cboChqBankId.SelectedIndex = cboAccId.SelectedIndex = -1;
            }

            Liabrary.BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            Liabrary.BaseClass.SetFormFromXML(this.Name, this);
            // The footer built here is the one CallFooterTotal updates later.
            Liabrary.BaseClass.CreateFooter(this, grdPurc); //FOR FOOTER TOTAL
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // When opened from a combo the form goes straight to the view and selects Edit instead
            // of Add.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // Reads the record with the latest SerialDt to seed the defaults; with no records the
            // fields keep "N" and 0.
            using (DataTable dt = new DataTable())
            {
                string sqlstr = @" Select top 1 isnull(AgPayRecMst.CommAcEffect,'') CommAcEffect, isnull(AgPayRecMst.CommOnBasic,'') CommOnBasic," +
                                @"isnull(AgPayRecMst.BookId,0) BookId,  isnull(AgPayRecMst.AccId,0) AccId From " + Liabrary.GlobalVars.gCurDatabase + @".dbo.AgPayRecMst " +
                                @" order by AgPayRecMst.SerialDt desc";
                Liabrary.BaseClass.FillTable(dt, sqlstr);
                if (dt.Rows.Count > 0)
                {
                    // An empty stored flag leaves the default "N" in place rather than copying a
                    // blank.
                    if (dt.Rows[0]["CommAcEffect"].Tostring().Trim() != "")
                    {
                        LastCommEffect = dt.Rows[0]["CommAcEffect"].Tostring().Trim();
                    }

                    if (dt.Rows[0]["CommOnBasic"].Tostring().Trim() != "")
                    {
                        LastCommOnBasic = dt.Rows[0]["CommOnBasic"].Tostring().Trim();
                    }

                    nLastAccId = dt.Rows[0]["AccId"].ToInt32();
                    nLastBookId = dt.Rows[0]["BookId"].ToInt32();


                }
            }
        }

        /// <summary>
        /// Builds the navigation list for this Entry and Code, naming the account as Buyer and the
        /// book as Seller, with SerialDt as dd/mm/yy text.
        /// </summary>
        private void FillViewTable()
        {
            var sqlstr = @"Select isnull(AgPayRecMst.SerialNo,0) SerialNo,isnull(AgPayRecMst.SerialChr,'') SerialChr, convert(varchar(10),AgPayRecMst.SerialDt,3) SerialDt, isnull(AccMst.AccNAme,'') as Buyer, " +
                               "isnull(BookMst.AccName, '') as Seller, isnull(AgPayRecMst.AgPayRecId,0) AgPayRecId " +
                          " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AgPayRecMst " +
                                " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AgPayRecMst.AccID " +
                                " Left Join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AgPayRecMst.BookID " +
                          " where isnull(AgPayRecMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And " +
                                " isnull(AgPayRecMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") +
                          " Order By AgPayRecMst.SerialDt, isnull(AgPayRecMst.SerialNo,0) ";
            Liabrary.BaseClass.FillTable(TblAgPayRecMst, sqlstr);

            // Makes the newest record, the last row in date and serial order, the one opened
            // first; with no rows nSearchId stays unchanged.
            var index = TblAgPayRecMst.Rows.Count - 1;

            if (index > -1)
            {
                nSearchId = TblAgPayRecMst.Rows[index]["AgPayRecId"].ToInt32();
            }
        }

        /// <summary>
        /// Loads the record for nSearchId into AgPayRecmst and rebinds it, or binds a new record
        /// with one empty detail row.
        /// </summary>
        protected async Task FilterAgPayRecMst()
        {
            // Only 0 falls back to the latest record; the -1 set by the insert handler skips this,
            // skips Details and leads to a new record.
            if (nSearchId == 0)
            {
                var index = TblAgPayRecMst.Rows.Count - 1;

                if (index > -1)
                {
                    nSearchId = TblAgPayRecMst.Rows[index]["AgPayRecId"].ToInt32();
                }
            }

            // The previous master is kept so the branch check can restore it.
            AgPayRecMst oPrevAgPayRecmst = AgPayRecmst;
            if (nSearchId > 0)
            {
                AgPayRecmst = await AgPayRecmstService.Details(nSearchId);
            }

            // A null result from Details is handled like a new record, so the form always has a
            // master to bind.
            if (AgPayRecmst == null || nSearchId < 1)
            {
                AgPayRecmst = new AgPayRecMst();
                AgPayRecdet = new AgPayRecDet();

                // The new master starts with one empty detail row added to its list.
                AgPayRecmst.AgPayRecDet.Add(AgPayRecdet);
            }

            // A record from another branch is not bound when the user has a branch set. The return
            // leaves the form showing what was bound before, and AgPayRecmst is set back to it.
            if (Liabrary.GlobalVars.gnBranchId.ToInt32() > 0 && AgPayRecmst != null && AgPayRecmst.BranchId.ToInt32() > 0
                                    && AgPayRecmst.BranchId.ToInt32() != Liabrary.GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                AgPayRecmst = oPrevAgPayRecmst;
                return;
            }

            // Binding the new master through both sources redraws the header fields and the grid
            // together.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = AgPayRecmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "AgPayRecDet";
            grdPurc.DataSource = bindingSourceDet;

        }

        /// <summary>
        /// Insert sets up a new record with the last used defaults; it does nothing while the Save
        /// or Cancel button is checked.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }

            // -1 makes FilterAgPayRecMst bind a new record instead of reloading the latest one.
            nSearchId = -1;
            await FilterAgPayRecMst();

            // Each default goes both to the control and to the bound model, so the model holds it
            // whether or not the control's binding has pushed its text.
            txtCommAcEffect.Text = LastCommEffect;
            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).CommAcEffect = LastCommEffect;

            txtCommOnBasic.Text = LastCommOnBasic;
            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).CommOnBasic = LastCommOnBasic;

            grdPurc.ReadOnly = false;
            // Difference, balance and adjustment boxes are not editable during entry.
            textDiffAmt.Enabled = TextCurBalSal.Enabled = TextCurBal.Enabled = txtAdjAmt.Enabled = false;
            // The first mode and type are set, and their text is written to the model directly.
            cboMode.SelectedIndex = 0; cboType.SelectedIndex = 0;
            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).Mode = cboMode.Text.Trim();
            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).Type = cboType.Text.Trim();

            // A cheque return locks the commission and amount fields, the grid and the sub-agent
            // controls.
            if (Code.Tostring() == "RTRN")
            {
                txtCommPer.ReadOnly = txtSubAgentCommPer.ReadOnly = txtCommAmt.ReadOnly = txtSubAgentCommAmt.ReadOnly = grdPurc.ReadOnly = txtAmt.ReadOnly = true;
                cboPayRec.Enabled = cboAgentId.Enabled = false;
            }


            // The footer is recalculated for the freshly bound detail list.
            CallFooterTotal();
            ColGstAmt.ReadOnly = true;

            // The last saved book and account are preselected only when a record has set them, so
            // 0 leaves the combos as they are.
            if (nLastBookId > 0)
            {
                cboBookId.SelectedValue = nLastBookId;
                ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).BookId = nLastBookId;
            }

            if (nLastAccId > 0)
            {
                cboAccId.SelectedValue = nLastAccId;
                ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).AccId = nLastAccId;
            }
            txtSerialNo.Focus();
        }

        /// <summary>
        /// Edit applies the same field locks as Insert but keeps the record's own values.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }

            grdPurc.ReadOnly = false;
            textDiffAmt.Enabled = TextCurBalSal.Enabled = TextCurBal.Enabled = txtAdjAmt.Enabled = false;
            if (Code.Tostring() == "RTRN")
            {
                txtCommPer.ReadOnly = txtSubAgentCommPer.ReadOnly = txtCommAmt.ReadOnly = txtSubAgentCommAmt.ReadOnly = grdPurc.ReadOnly = txtAmt.ReadOnly = true;
                cboPayRec.Enabled = cboAgentId.Enabled = false;
            }

            ColGstAmt.ReadOnly = true;
            txtSerialNo.Focus();
        }

        /// <summary>
        /// The handler acts only for cboMode: "BANK" enables the bank, type, transaction number and
        /// cheque date fields, "CASH" disables them, and any other text leaves them as they were.
        /// </summary>
        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (!ReferenceEquals(sender, cboMode)) { return; }

            string sModeType = ((ComboBox)sender).Text.Trim().ToUpper();

            if (sModeType == "BANK")
            {
                cboChqBankId.Enabled = cboType.Enabled = txtTrnsNo.Enabled = txtChqDt.Enabled = true;
            }
            else if (sModeType == "CASH")
            {
                cboChqBankId.Enabled = cboType.Enabled = txtTrnsNo.Enabled = txtChqDt.Enabled = false;
            }
                        
        }

        /// <summary>
        /// Any failed check sets e.Cancel, focuses the field and stops the save.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Invalid Buyer", "Alert Message!"); e.Cancel = true; cboAccId.Focus(); return;
            }

            if (cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Invalid Seller", "Alert Message!"); e.Cancel = true; cboBookId.Focus(); return;
            }

            // Zero commission on both the agent and sub-agent side only shows a message; the save
            // goes on.
            if (txtCommAmt.Text.ToDouble() == 0 && txtSubAgentCommAmt.Text.ToDouble() == 0)
            {
                MessageBox.Show("Invalid Commission Amount", "Contoso Accounts");
            }

            // A sub-agent commission needs a sub-agent and a receive/pay choice.
            if (txtSubAgentCommAmt.Text.ToDouble() > 0)
            {
                if (cboAgentId.SelectedValue.ToInt32() == 0)
                {
                    MessageBox.Show("Sub Agent not found", "Alert Message!"); cboAgentId.Focus(); e.Cancel = true; return;
                }

                if (cboPayRec.Text.Trim() == "")
                {
                    MessageBox.Show("Select Receive/Payble", "Alert Message!"); cboPayRec.Focus(); e.Cancel = true; return;
                }
            }


            // A record without a serial number gets one from GetMaxNumber over rows with the same
            // Entry and Code, so numbering runs separately for payments and returns.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string sqlstr = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C");
                int iSerialNo = Liabrary.BaseClass.GetMaxNumber("AgPayRecMst", "SerialNo", sqlstr);
                ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).SerialNo = iSerialNo;
            }

            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).Entry = Entry;
            ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).Code = Code;
            // Walks the rows from last to first so removing a row does not shift the rows still to
            // be visited.
            for (int i = grdPurc.Rows.Count; i >= 1; i--)
            {
                if (grdPurc.Rows[i - 1].IsNewRow == false)
                {
                    // Setting CurrentCell moves the detail source to this row, which makes
                    // bindingSourceDet.Current the item to delete.
                    grdPurc.CurrentCell = grdPurc[0, i - 1];
                    // Sums every adjustment column of the row; for example all nine amounts at 0
                    // give 0, and the row is dropped unless its status is "C".
                    double amount = grdPurc.CurrentRow.Cells[ColAdjAmt.Name].Value.ToDouble() +
                                         grdPurc.CurrentRow.Cells[colDiscAmt.Name].Value.ToDouble() +
                                         grdPurc.CurrentRow.Cells[colRDAmt.Name].Value.ToDouble() +
                                         grdPurc.CurrentRow.Cells[ColAgentCommAmt.Name].Value.ToDouble() +
                                         grdPurc.CurrentRow.Cells[colBankCommAmt.Name].Value.ToDouble() +
                                         grdPurc.CurrentRow.Cells[colClaimAmt.Name].Value.ToDouble() +
                                         grdPurc.CurrentRow.Cells[colVatavAmt.Name].Value.ToDouble() +
                                         grdPurc.CurrentRow.Cells[colGRAmt.Name].Value.ToDouble() +
                                         grdPurc.CurrentRow.Cells[ColIntAmt.Name].Value.ToDouble();

                    string status = grdPurc.CurrentRow.Cells[ColStatus.Name].Value.Tostring().Trim();

                    if (amount == 0 && status != "C")
                    {
                        AgPayRecmstService.DeleteAgPayRecDet((AgPayRecDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }
            }

            // The saved values become the defaults for the next new record; the flags are stored
            // in upper case.
            LastCommEffect = ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).CommAcEffect.Tostring().ToUpper();
            LastCommOnBasic = ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).CommOnBasic.Tostring().ToUpper();
            nLastAccId = ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).AccId.ToInt32();
            nLastBookId = ((Models.AgPayRecMst.AgPayRecMst)bindingSource.Current).BookId.ToInt32();

            bindingSourceDet.CurrencyManager.Refresh();
        }

        /// <summary>
        /// For each added row, moves the detail source to that index before DisplayUnBindFields,
        /// which reads the sale id from bindingSourceDet.Current; the grid's placeholder new row is
        /// skipped.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;

                if (bindingSourceDet.Position > -1 && (AgPayRecDet)bindingSourceDet.Current != null)
                {
                    if (grdPurc.Rows[i].IsNewRow == false)
                    {
                        DisplayUnBindFields(i);
                    }
                }
            }
        }

        /// <summary>
        /// Passes ten amount columns, ColBalAmt among them, to the footer created in Load;
        /// ColNetAmt and ColRecAmt are not totalled.
        /// </summary>
        private void CallFooterTotal()
        {
            Liabrary.BaseClass.UpdateFooterTotalNew(grdPurc,
                            ColAdjAmt.Name,
                            ColAgentCommAmt.Name,
                            ColGstAmt.Name,
                            ColBalAmt.Name,
                            colClaimAmt.Name,
                            colDiscAmt.Name,
                            colGRAmt.Name,
                            colVatavAmt.Name,
                            ColIntAmt.Name,
                            colBankCommAmt.Name);
        }

        /// <summary>
        /// Fills the unbound invoice, sale serial, net, received and balance cells of row nIndex
        /// from the SaleMst row of the current detail's sale.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
            double RecAmt = 0, BalAmt = 0, NetAmt = 0;
            int InvNo = 0, SerialNo = 0;
            using (DataTable dt = new DataTable())
            {
                string sqlstr = "Select isnull(SaleMst.BalAmt,0) BalAmt,isnull(SaleMst.PrevRecAmt,0) PrevRecAmt, " +
                                @" isnull(SaleMst.RecAmt,0) RecAmt,isnull(SaleMst.PrevReturnAmt,0) PrevReturnAmt, 
                                  isnull(SaleMst.ReturnAmt,0) ReturnAmt,isnull(SaleMst.NetAmt,0) NetAmt, 
                                  isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.SerialNo,0) SerialNo " +
                                "from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                "Where isnull(SaleId,0) = " + ((AgPayRecDet)bindingSourceDet.Current).SaleID.ToInt32().ToString();
                Liabrary.BaseClass.FillTable(dt, sqlstr);
                if (dt.Rows.Count > 0)
                {
                    // Received is the previous and current receipts plus previous and current
                    // returns, rounded to 2 places; for example 1000 + 250.5 + 0 + 49.5 gives
                    // 1300.
                    RecAmt = Math.Round(dt.Rows[0]["PrevRecAmt"].ToDouble() + dt.Rows[0]["RecAmt"].ToDouble() +
                                        dt.Rows[0]["PrevReturnAmt"].ToDouble() + dt.Rows[0]["ReturnAmt"].ToDouble(), 2);
                    BalAmt = dt.Rows[0]["BalAmt"].ToDouble();
                    NetAmt = dt.Rows[0]["NetAmt"].ToDouble();
                    InvNo = dt.Rows[0]["InvNo"].ToInt32();
                    SerialNo = dt.Rows[0]["SerialNo"].ToInt32();
                }
            }

            // With no matching sale every value stays 0, so the row shows zeros.
            grdPurc[ColInvNo.Name, nIndex].Value = InvNo;
            grdPurc[ColSaleSrNo.Name, nIndex].Value = SerialNo;
            grdPurc[ColNetAmt.Name, nIndex].Value = NetAmt;
            grdPurc[ColRecAmt.Name, nIndex].Value = RecAmt;
            grdPurc[ColBalAmt.Name, nIndex].Value = BalAmt;
        }

        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
        }
    }
}
