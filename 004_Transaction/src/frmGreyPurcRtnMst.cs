/*
 * Edits grey purchase return vouchers: one header object bound to the navigator, with two child
 * lists (returned pieces and adjusted invoice amounts) chained to it and shown in two grids. On
 * load, the Entry and Code keys are resolved from the constructor argument or a caller's combo,
 * the bindings are wired, and FillViewTable picks the latest voucher id into nSearchId.
 * FilterPurcRtnMst then loads that id through the service, or makes a blank header when the id is
 * below 1. The Insert and Edit hooks lock the computed fields, ListFromChallan refills both grids
 * from two selection dialogs, and the save hook checks the difference amount, assigns a serial
 * number and stamps Entry, Code and branch before the base save runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms.VisualStyles;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcRtnMst;
using Transaction.Models.Services;
using static Liabrary.BaseClass;

namespace Transaction
{
    public partial class frmGreyPurcRtnMst : frmNavigation
    {
        private double nBalPcs = 0;
        private double nBalMtr = 0;
        private double nBalWt = 0;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtSerialChr;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtLessPer;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtLessAmt;
        private ZalverioTextBox txtAddAmt;
        private ZalverioTextBox txtAddPer;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel17;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox TextAddress;
        private ZalverioMultiCombo cboItemId;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox txtVatavAmt;
        private ZalverioTextBox txtVatavPer;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtTPcs;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtTMtr;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtTwt;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtRate;
        private ZalverioLabel zalverioLabel27;
        private ZalverioButton btnAdjust;
        private ZalverioDataGridView grdAdjBill;
        private ZalverioCombo cboRateApp;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBoxColumn ColMtr;
        private ZalverioTextBoxColumn ColWt;
        private ZalverioTextBoxColumn ColTakaNo;
        private ZalverioTextBoxColumn ColTakaChr;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColTakaDetId;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioTextBoxColumn ColInvNo;
        private ZalverioTextBoxColumn ColNetAmt;
        private ZalverioTextBoxColumn ColRecAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        private ZalverioTextBoxColumn ColBalAmt;
        private ZalverioTextBoxColumn ColStatus;
        private ZalverioTextBox TextDiffAmt;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo ComboTakaDet;
        private ZalverioLabel zalverioLabel29;
        private ZalverioTextBox txtTCSAmt;
        private ZalverioTextBox txtTCSPer;
        private ZalverioLabel zalverioLabel48;
        private ZalverioTextBox txtFinalAmt;
        private ZalverioLabel zalverioLabel34;
        /// <summary>
        /// Id of the voucher FilterPurcRtnMst loads: 0 means fall back to the last row of
        /// TblPurcRtnMst, and a negative value such as -1 means start a blank voucher.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Both child sources use the header source as DataSource, with a DataMember, so each one
        /// follows the current header's PurcRtnDet or PurcRtnAdjDet list.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Entry and Code are the keys that scope the list query and the new-serial lookup, and
        /// they are written onto the header before every save.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        protected PurcRtnMstService PurcRtnmstService = new PurcRtnMstService();
        /// <summary>
        /// Holds the rows returned by the view query in FillViewTable, ordered by date and serial
        /// number; its last row supplies the default voucher id.
        /// </summary>
        protected DataTable TblPurcRtnMst = new DataTable();
        /// <summary>
        /// Current header entity; FilterPurcRtnMst replaces it and rebinds, or restores it when the
        /// branch check fails.
        /// </summary>
        protected Models.PurcRtnMst.PurcRtnMst PurcRtnmst = new Models.PurcRtnMst.PurcRtnMst();
        protected Models.PurcRtnMst.PurcRtnDet PurcRtndet = new Models.PurcRtnMst.PurcRtnDet();
        protected Models.PurcRtnMst.PurcRtnAdjDet PurcRtnAdjdet = new Models.PurcRtnMst.PurcRtnAdjDet();
        protected Models.PurcRtnMst.PurcRtnSubDet PurcsubDet = new Models.PurcRtnMst.PurcRtnSubDet();

        /// <summary>
        /// Used when the caller passes the Entry key directly; Code comes later from
        /// Param_NewInstance in the load handler.
        /// </summary>
        public frmGreyPurcRtnMst(string ENTRY) : base()
        {
            lEntityCore = true;
            InitializeComponent();

            this.Entry = ENTRY;

        }

        /// <summary>
        /// Used when opened from a combo; the combo's first two items are read in the load handler
        /// as Entry and Code.
        /// </summary>
        public frmGreyPurcRtnMst(Liabrary.ZalverioMultiCombo MULTICOMBO) : base()
        {
            lEntityCore = true;
            InitializeComponent();

            this.ParamCombo = MULTICOMBO;
        }

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // Code defaults to Param_NewInstance, and a parameter combo then overrides it.
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                // Items[0] and Items[1] must exist when ParamCombo is set; Param_NewInstance is
                // filled from Code only if it is still blank.
                Entry = ((System.Windows.Forms.ComboBox)ParamCombo).Items[0].Tostring().Trim();
                Code = ((System.Windows.Forms.ComboBox)ParamCombo).Items[1].Tostring().Trim();
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }
            FillControlCenterArray();
            grdAdjBill.AutoGenerateColumns = false;
            grdPurc.AutoGenerateColumns = false;
            // Positions are reset to -1 before the data sources are swapped, so no stale row stays
            // current while the new header is bound.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSource.DataSource = PurcRtnmst;
            bindingNavigator.BindingSource = bindingSource;
            // Chaining to bindingSource rather than to the entity keeps the grids on the child
            // lists of whichever header is current.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcRtnDet";
            grdPurc.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "PurcRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;
            // Runs after the bindings exist; it fills TblPurcRtnMst and sets nSearchId to the
            // latest voucher for this Entry and Code.
            FillViewTable();
            ColTakaDetId.Visible = false;
        }

        /// <summary>
        /// When the adjustment grid has focus and shows exactly as many rows as the list holds, the
        /// last item is removed before the new one is added. For example, 3 items shown as 3 rows
        /// drop to 2, and the added item brings the count back to 3.
        /// </summary>
        private void bindingSourceSubDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdAdjBill.Focused)
            {
                if (grdAdjBill.Rows.Count == bindingSourceSubDet.Count && bindingSourceSubDet.Count > 0)
                {
                    bindingSourceSubDet.RemoveAt(bindingSourceSubDet.Count - 1);
                }
            }
        }

        /// <summary>
        /// Same rule for the detail grid: with focus and equal row and item counts above zero, the
        /// last detail item is removed before the new item is created.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused)
            {
                if (grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                {
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                }
            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Navigation falls back to the SerialNo field when the base form gave none.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = ("SerialNo");
            }
            // Covers the case where the load handler set Code but Param_NewInstance was still
            // blank.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }
            // A serial number of 0 means no saved voucher is shown, so the account, book and agent
            // combos are cleared.
            if (this.txtSerialNo.Text.ToInt32() == 0)
            {
                this.cboAccId.SelectedIndex = this.cboBookId.SelectedIndex = this.cboAgentId.SelectedIndex = -1;
            }
            // Grid columns and form layout are restored from XML settings keyed by this form's
            // name.
            BaseClass.SetGridFromXML(this.Name, this.grdPurc.Name, this.grdPurc);
            BaseClass.SetFormFromXML(this.Name, this);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // When opened from a combo, the view is shown at once and the Edit button is selected
            // instead of Add.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            // The items are rebuilt on each load so the combo holds only "N" and "Y".
            ComboTakaDet.Items.Clear();
            ComboTakaDet.Items.Add("N");
            ComboTakaDet.Items.Add("Y");
        }

        private void FillViewTable()
        {
            // The branch filter is appended only when a branch is set (gnBranchId > 0); otherwise
            // all branches are listed.
            string vFilterStr = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                vFilterStr = " And PurcRtnMst.BranchId = " + GlobalVars.gnBranchId.ToString() + "";
            }
            // Lists return headers for this Entry and Code, with account, agent and group names
            // from left joins. Rows are ordered by date, then serial number, so the last row is
            // the latest voucher.
            string vSQLCmnd = "Select isnull(PurcRtnMst.SerialNo,0) SerialNo," +
                                    "convert(varchar(10),PurcRtnMst.SerialDt,3) SerialDt, " +
                                    "isnull(PurcRtnMst.TaxType,'') TaxType, " +
                                    "isnull(AccMst.AccName,'') AccName, " +
                                    "isnull(AgentMst.AccName,'') AgentName," +
                                    "isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                                    "isnull(AccMst.MobNo,'') MobNo, " +
                                    "isnull(PurcRtnMst.LrNo,'') LrNo, " +
                                    "isnull(PurcRtnMst.NetAmt,0) NetAmt," +
                                    "isnull(PurcRtnMst.Remarks,'') Remarks, " +
                                    "isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId " +
                             "From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                             "where isnull(PurcRtnMst.Entry,'') = " + v2c(Entry, "C") +
                              " And isnull(PurcRtnMst.Code,'') = " + v2c(Code, "C") + vFilterStr +
                             " Order By PurcRtnMst.SerialDt, " +
                             "isnull(PurcRtnMst.SerialNo,0) ";
            // The table is filled first, and only then is the last index read from it.
            BaseClass.FillTable(TblPurcRtnMst, vSQLCmnd);
            // With no rows, nLastIndex is -1 and nSearchId keeps its value. With ids 5, 9, 7 in
            // that order, nSearchId becomes 7.
            int nLastIndex = TblPurcRtnMst.Rows.Count - 1;
            if (nLastIndex > -1)
            {
                nSearchId = TblPurcRtnMst.Rows[nLastIndex]["PurcRtnId"].ToInt32();
            }
        }

        protected async Task FilterPurcRtnMst()
        {
            // An id of 0 falls back to the last listed voucher, but a negative id such as -1 skips
            // this step.
            if (nSearchId == 0)
            {
                int nLastIndex = TblPurcRtnMst.Rows.Count - 1;
                if (nLastIndex > -1)
                {
                    nSearchId = TblPurcRtnMst.Rows[nLastIndex]["PurcRtnId"].ToInt32();
                }
            }
            // The previous header is kept so that it can be restored if the branch check below
            // rejects the loaded one.
            var oPrevPurcRtnmst = PurcRtnmst;
            if (nSearchId > 0)
            {
                // Only positive ids reach the service, and Details may return null, which the next
                // check handles.
                PurcRtnmst = await PurcRtnmstService.Details(nSearchId);
            }

            // A null result or an id below 1 gives a new header that already holds one empty
            // detail row, so the detail grid starts with a row to edit.
            if (PurcRtnmst == null || nSearchId < 1)
            {
                PurcRtnmst = new Models.PurcRtnMst.PurcRtnMst();
                PurcRtndet = new PurcRtnDet();
                PurcRtnmst.PurcRtnDet.Add(PurcRtndet);
            }
            // This runs only when both the user's branch and the voucher's branch are positive and
            // they differ. The previous header is then put back and the method returns before
            // rebinding, so the screen keeps showing the old voucher.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && PurcRtnmst != null && PurcRtnmst.BranchId.ToInt32() > 0 && PurcRtnmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                PurcRtnmst = oPrevPurcRtnmst;
                return;
            }
            // Rebinding repeats the load-time wiring so that the grids follow the newly loaded
            // header and its two child lists.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSource.DataSource = PurcRtnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcRtnDet";
            grdPurc.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "PurcRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;
        }

        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // The hook does nothing further when either the Save or the Cancel button is already
            // checked.
            bool isEditing = ((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked;

            if(isEditing) return;

            // -1 makes FilterPurcRtnMst skip both the fallback and the service call and build a
            // blank header.
            nSearchId = -1;
            await FilterPurcRtnMst();
            // The pieces grid is read-only and the adjustment grid is disabled, so rows are meant
            // to come from ListFromChallan. The total and balance boxes are disabled because they
            // are computed.
            grdPurc.ReadOnly = true;
            grdAdjBill.Enabled = false;
            TextDiffAmt.Enabled = TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = txtFinalAmt.Enabled = TextAddress.Enabled = false;
            // The first book is chosen and written straight onto the header, and only when the
            // combo has at least one book.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            // The first source type is written to the header as text; the Validating handler and
            // the save check compare this text with "ORDER" and "INVOICE".
            cboFromOrdChl.SelectedIndex = 0;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Trim();
            // Focus starts on the book combo only when there is more than one book to choose from;
            // otherwise it starts on the serial number.
            if (cboBookId.Items.Count > 1)
            {
                cboBookId.Focus();
            }
            else
            {
                txtSerialNo.Focus();
            }
            // The adjust button is disabled and removed from the tab order for a new voucher,
            // while the piece total boxes are enabled and given tab stops.
            btnAdjust.Enabled = false;
            btnAdjust.TabStop = false;
            this.ColTakaDetId.Visible = false;
            ColInvNo.ReadOnly = ColNetAmt.ReadOnly = ColRecAmt.ReadOnly = ColBalAmt.ReadOnly = true;
            this.txtTPcs.Enabled = this.txtTMtr.Enabled = this.txtTwt.Enabled = true;
            this.txtTPcs.TabStop = this.txtTMtr.TabStop = this.txtTwt.TabStop = true;
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            // Same early exit as in the Insert hook: nothing is changed while Save or Cancel is
            // checked.
            bool isEditing = ((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked;

            if(isEditing) return;

            // These are the same locks the Insert hook applies, without resetting the header or
            // the combos.
            grdAdjBill.Enabled = false;
            grdPurc.ReadOnly = true;
            TextDiffAmt.Enabled = TextCurBal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = txtFinalAmt.Enabled = TextAddress.Enabled = false;
            ColInvNo.ReadOnly = ColNetAmt.ReadOnly = ColRecAmt.ReadOnly = ColBalAmt.ReadOnly = true;
            txtSerialNo.Focus();
        }

        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {
            // The handler returns early when Save or Cancel is checked, so the item combo is
            // switched only outside that state.
            bool isInserting = ((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked;

            if(isInserting) return;

            // An "ORDER" source (any case) disables the item combo; any other text enables it.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "ORDER")
            {
                cboItemId.Enabled = false;
            }
            else
            {
                cboItemId.Enabled = true;
            }
        }

        /// <summary>
        /// Replaces both grids from the user's picks. The supplier's purchase invoices are offered;
        /// once some are chosen, existing adjustment rows are deleted through the service and the
        /// pieces of the chosen invoices are listed. Always returns true, so callers can't rely on
        /// the result to detect a cancelled selection.
        /// </summary>
        private bool ListFromChallan()
        {
            // Adding rows by hand is turned off in both grids while they are refilled. Only the
            // pieces grid has it turned back on, and only after rows are added.
            this.grdAdjBill.AllowUserToAddRows = false;
            this.grdPurc.AllowUserToAddRows = false;

            var flag = true;

            // The current header's id scopes the join to adjustment rows that already belong to
            // this return; a new voucher has id 0.
            int PurcRtnId = ((Models.PurcRtnMst.PurcRtnMst)this.bindingSource.Current).PurcRtnId.ToInt32();

            // Offers the PURC adjustment bills of the chosen account dated on or before the
            // voucher date. ColChk is 1 where this return already adjusts the bill. RetAmt leaves
            // out this return's own amount, so it is not counted twice: previous 100 plus current
            // 50, less this return's 30, gives 120.
            var Challanlist = new Liabrary.frmSelectionList("" +
                "Select " +
                " case when isnull(PurcRtnAdjDet.PurcRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, " +
                "isnull(AdjBillMst.VouNo,0) InvNo," +
                "convert(varchar(10),AdjBillMst.Date,3) InvDate," +
                "isnull(AccMst.AccName,'') AccName, " +
                "isnull(PurcRtnAdjDet.AdjAmt,0) AdjAmt, " +
                "isnull(AdjBillMst.RecordId,0) PurcId, " +
                "isnull(AdjBillMst.Amount,0) NetAmt," +
                "isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0) as RecAmt, " +
                "( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0)) - isnull(PurcRtnAdjDet.AdjAmt,0) as RetAmt, " +
                "isnull(AdjBillMst.BalAmt,0) BalAmt," +
                "isnull(AdjBillMst.Status,'') Status " +
                "From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = AdjBillMst.RecordId " +
                                                      " And isnull(AdjBillMst.Entry,'') = 'PURC' " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet on PurcRtnAdjDet.AdjBillId = AdjBillMst.AdjBillId " +
                                                           "And PurcRtnAdjDet.PurcRtnId = " +
                                                           PurcRtnId +
                                                           " where isnull(PurcMst.AccId,0) = " +
                                                           ((System.Windows.Forms.ListControl)this.cboAccId).SelectedValue.ToInt32() +
                                                           " And isnull(AdjBillMst.Entry,'') = 'PURC' And convert(date,AdjBillMst.Date,106) <= " +
                                                           v2c(this.txtSerialDt.Text.Tostring(), "D"), this.Name,
                                                           this.Code, this.Name, null,
                                                           '\0', new Point(0, 0),
                                                           null, null, null, "",
                                                           null, true);
            // A cancelled dialog or an empty selection skips everything below, so neither grid is
            // changed.
            Challanlist.ShowDialog();
            if (Challanlist.Result != null && Challanlist.Result.Count > 0)
            {
                // Rows are walked from the last to the first so that removing one does not shift
                // the rows still to be visited. The new-row placeholder is skipped.
                for (int i = grdAdjBill.Rows.Count; i >= 1; i--)
                {
                    if (!grdAdjBill.Rows[i - 1].IsNewRow)
                    {
                        // Moving the current cell makes bindingSourceSubDet.Current the row's
                        // entity, which is deleted through the service before it is removed from
                        // the list.
                        this.grdAdjBill.CurrentCell = this.grdAdjBill[0, i - 1];
                        this.PurcRtnmstService.DeletePurcRtnAdjDet((PurcRtnAdjDet)this.bindingSourceSubDet.Current);
                        this.bindingSourceSubDet.RemoveCurrent();
                    }
                }

                // The currency manager is refreshed so that the grid shows the emptied list before
                // the detail query runs.
                this.bindingSourceSubDet.CurrencyManager.Refresh();

                // The chosen purchase ids are joined with commas and the trailing comma is cut
                // off, so ids 4 and 7 become "4,7" for the IN clause.
                var PurcChlnIds = "";
                foreach(DataRowView sel in Challanlist.Result)
                {
                    PurcChlnIds += sel["PurcId"].ToInt32().ToString() + ",";                    
                }
                if (PurcChlnIds.Trim() != "")
                {
                    PurcChlnIds = PurcChlnIds.Substring(0, PurcChlnIds.Length - 1);
                }
                // Lists the pieces of the chosen purchases, with the item name taken through the
                // purchase header, ordered by piece serial number.
                var Detaillist = new Liabrary.frmSelectionList(" Select " +
                         "isnull(ItemMst.ItemName,'') ItemName," +
                         "isnull(TakaDet.SrNo,0) SrNo, " +
                         "isnull(TakaDet.Mtr,0) Mtr, isnull(TakaDet.Wt,0) Wt, " +
                         "isnull(TakaDet.TakaNo,0) TakaNo,isnull(TakaDet.TakaChr,'') TakaChr, " +
                         "isnull(TakaDet.TakaDetId,0) TakaDetId " +
                         " From " + GlobalVars.gCurDatabase + ".dbo.TakaDet " +
                         " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = TakaDet.PurcId" +
                         " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId " +
                         " where isnull(TakaDet.PurcId,0) in ( " + PurcChlnIds + " ) " +
                          " order by isnull(TakaDet.SrNo,0)", this.Name,
                                    this.Code, ((Control)this.cboFromOrdChl).Name + "Det", null,
                                                             '\0', new Point(0, 0),
                                                             null, null, null, "",
                                                             null, true);
                Detaillist.ShowDialog();
                // If this second dialog is cancelled, the adjustment rows removed above stay
                // removed and the pieces grid keeps its old rows.
                if (Detaillist.Result != null && Detaillist.Result.Count > 0)
                {
                    this.grdPurc.AllowUserToAddRows = false;
                    // Old detail rows are cleared the same way as the adjustment rows: from last
                    // to first, each made current, deleted through the service, then removed.
                    for (var i = this.grdPurc.Rows.Count; i >= 1; i--)
                    {
                        if (!this.grdPurc.Rows[i - 1].IsNewRow)
                        {
                            this.grdPurc.CurrentCell = this.grdPurc[0, i - 1];
                            this.PurcRtnmstService.DeletePurcRtnDet(
                                (PurcRtnDet)this.bindingSourceDet.Current);
                            this.bindingSourceDet.RemoveCurrent();
                        }
                    }

                    this.bindingSourceDet.CurrencyManager.Refresh();
                    // Readonly holds the grid's Enabled state, not its ReadOnly flag. The grid is
                    // disabled while the rows are added and restored afterwards.
                    var Readonly = grdPurc.Enabled;
                    this.grdPurc.Enabled = false;
                    // Each AddNew makes the new PurcRtnDet current, so the casts below fill that
                    // row from the matching selected piece.
                    for (var i = 0; i < Detaillist.Result.Count; i++)
                    {
                        this.bindingSourceDet.AddNew();

                        // TakaDetId is copied only when it is positive, so a row with no link
                        // keeps the entity's default value.
                        if (Detaillist.Result[i]["TakaDetId"].ToInt32() > 0)
                        {
                            ((PurcRtnDet)bindingSourceDet.Current).TakaDetId = Detaillist.Result[i]["TakaDetId"].ToInt32();
                        }
                        ((PurcRtnDet)bindingSourceDet.Current).SrNo = Detaillist.Result[i]["SrNo"].ToInt32();
                        ((PurcRtnDet)bindingSourceDet.Current).TakaNo = Detaillist.Result[i]["TakaNo"].ToInt32();
                        ((PurcRtnDet)bindingSourceDet.Current).TakaChr = Detaillist.Result[i]["TakaChr"].Tostring().Trim();
                        ((PurcRtnDet)bindingSourceDet.Current).Mtr = Detaillist.Result[i]["Mtr"].ToDouble();
                        ((PurcRtnDet)bindingSourceDet.Current).Weight = Detaillist.Result[i]["Wt"].ToDouble();
                    }
                    // Re-enabling row adding here means the pieces grid accepts new rows by hand
                    // only after a list was loaded.
                    this.grdPurc.Enabled = Readonly;
                    this.grdPurc.AllowUserToAddRows = true;
                }
                // Totals are recalculated only when at least one invoice was chosen. If the first
                // dialog is cancelled, nothing was cleared and the old totals still hold.
                UpdateValues();
            }
            return flag;
        }


        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // The check runs only in "INVOICE" mode, where any nonzero difference cancels the save
            // before the serial or the detail rows are touched.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
            {
                if (TextDiffAmt.Text.ToDouble() != 0)
                {
                    MessageBox.Show("Difference amount must be zero \n" +
                                    "Saving not possible", "Fabrikam Software");
                    e.Cancel = true;
                    return;
                }
            }
            // A serial number of 0 is replaced by the number GetMaxNumber returns for rows with
            // the same Entry and Code.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string mskSQL = " Where isnull(Entry,'') = " + v2c(Entry, "C") + " And isnull(Code,'') = " + v2c(Code, "C");
                Int32 nMaxNo = BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", mskSQL);
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).SerialNo = nMaxNo;
            }
            // Detail serial numbers are rewritten to the row's grid position (index + 1), but only
            // on rows whose current serial number is above 0. Rows holding 12, 0 and 15 become 1,
            // 0 and 3.
            foreach (DataGridViewRow dr in grdPurc.Rows)
            {
                if (!dr.IsNewRow)
                {
                    if (dr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                    {
                        // Setting the current cell makes bindingSourceDet.Current the entity
                        // behind this row, so the write lands on the right detail.
                        grdPurc.CurrentCell = this.grdPurc[ColSrNo.Name, dr.Index];
                        ((PurcRtnDet)(bindingSourceDet.Current)).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            }

            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Entry = Entry;
            ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).Code = Code;
            // The branch is stamped only when the user has one; otherwise the header's BranchId is
            // left as loaded.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((Models.PurcRtnMst.PurcRtnMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
        }


        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void DisplayUnBindFields(int nIndex)
        {

        }

    }
}
