/*
 * Windows Forms screen that lists, loads and edits purchase master records (PurcMst) with their
 * detail lines (PurcDet) for one Entry/Code pair. OnLoadNav works out Entry and Code, binds the
 * master, detail and grid chain, fills the list table, and reads defaults from the newest matching
 * record. FilterPurcMst then loads the record chosen by nSearchId through PurcMstService and
 * rebinds the chain. The insert and edit handlers switch the form into entry mode, and insert
 * pre-fills defaults on both the controls and the bound object. Entry and Code must be set before
 * FillViewTable runs, because every query filters on them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;
using Liabrary;

namespace Transaction
{
    public partial class frmJobBillMst : frmNavigation
    {
        /// <summary>
        /// Chained to bindingSource with DataMember "PurcDet", so the grid always shows the detail
        /// collection of the current master record.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        protected PurcMstService PurcmstService = new PurcMstService();
        protected DataTable TblPurcMst = new DataTable();
        protected PurcMst Purcmst = new PurcMst();
        protected PurcDet Purcdet = new PurcDet();
        /// <summary>
        /// Selects the record FilterPurcMst loads: 0 means the last row of TblPurcMst, a positive
        /// value is loaded by PurcId, and a negative value produces a new blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        private int nMillRcvdIdAfterDel = 0;
        /// <summary>
        /// Entry and Code filter the list query and the last-record query; they start as "PURC" and
        /// Param_NewInstance and are replaced by the first two ParamCombo items when a combo is
        /// passed.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        private string TdsName = "";
        /// <summary>
        /// These fields come from the newest PurcMst with the same Entry/Code and pre-fill new
        /// records; a stored 0 leaves the book or account unset on insert.
        /// </summary>
        private int nLastBookId = 0;
        private int nLastAccId = 0;
        private string LastTdsOnAmt = "Y";
        /// <summary>
        /// Captured once when the form is created; insert copies it to SerialDt only when its year
        /// is after 2000.
        /// </summary>
        DateTime LastDate = DateTime.Now;
        /// <summary>
        /// Each tuple holds a grid column's Name, DataPropertyName and the formula name taken from
        /// its Tag; Load fills the list.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Without a combo, ParamCombo stays unset and OnLoadNav falls back to the "PURC" entry.
        /// </summary>
        public frmJobBillMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// The combo's first two items later supply Entry and Code in OnLoadNav.
        /// </summary>
        public frmJobBillMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }
        /// <summary>
        /// Resolves Entry/Code, binds the data chain, fills the list table and reads defaults, in
        /// that order, because the later steps filter on Entry/Code.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            Entry = "PURC"; Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
                // An empty instance parameter takes Code, so a combo-driven form still identifies
                // its instance.
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }
            FillControlCenterArray();
            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);
            // Positions are reset to -1 before the data sources are swapped, so no stale current
            // row carries over into the new binding.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = Purcmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcDet";
            grdPurc.DataSource = bindingSourceDet;
            FillViewTable();

            using (DataTable tblQry = new DataTable())
            {
                // Ordering by PurcId descending with top 1 picks the most recently created
                // matching record; isnull turns missing values into '' or 0, so insert falls back
                // to "Y" and skips the book and account pre-fill.
                string strSql = "Select top 1 isnull(TdsOnNetAmt,'') TdsOnNetAmt,isnull(PurcMst.BookId,0) BookId,isnull(PurcMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(PurcMst.PurcId,0) Desc";
                BaseClass.FillTable(tblQry, strSql);
                if (tblQry.Rows.Count > 0)
                {
                    LastTdsOnAmt = tblQry.Rows[0]["TdsOnNetAmt"].Tostring().Trim();
                    nLastBookId = tblQry.Rows[0]["BookId"].ToInt32();
                    nLastAccId = tblQry.Rows[0]["AccId"].ToInt32();
                }
            }
        }

        /// <summary>
        /// Acts only while the grid has focus and its row count equals the detail list count, for
        /// example 3 grid rows and 3 items; the last detail item is then removed before the new
        /// item is created.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            if ((grdPurc.Focused) && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// F8 asks for confirmation (default No) and writes only a header row: each column of
        /// GetPrintTable(0,0,"","") becomes a cell such as "#InvNo#" in row 1, starting at column
        /// 1.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable tblQry = GetPrintTable(0, 0, "", "");
                    ExcelReport excel = new ExcelReport(false, "", 1);
                    int col = 1;
                    foreach (DataColumn dc in tblQry.Columns)
                    {
                        string coldc = "#" + dc.ColumnName + "#";
                        excel.addData(col, 1, coldc, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New",false, false,"",false);
                        col++;
                    }
                    excel.Open();
                }
                return;
            }
        }

        /// <summary>
        /// Runs after OnLoadNav, so Code is already resolved when it is reused as the instance
        /// parameter here.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "") { NavigationField = "SerialNo"; }
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "") { Param_NewInstance = Code; }
            // An InvNo of 0 means no saved record is shown, so the combos are cleared instead of
            // showing their first item.
            if (txtInvNo.Text.ToInt32() == 0) { cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = -1; }

            BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(this.Name, this);

            BaseClass.FillRateApp(this.ColRateApp, this.ColFMtr, this.ColFPcs, this.ColFWt, this.colPcs, this.ColMtr, this.ColWt, null, null);
            BaseClass.CreateFooter(this, grdPurc);
            // Columns with an empty Tag have no formula and are left out of aFormulas.
            foreach (DataGridViewColumn dr in grdPurc.Columns)
            {
                String strFormlaName = dr.Tag.Tostring().Trim();
                if (strFormlaName != "") { aFormulas.Add(new Tuple<string, string, string>(dr.Name, dr.DataPropertyName, strFormlaName)); }
            }
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // When opened with a combo, the view runs at once and focus moves to Edit instead of
            // Add.
            if (ParamCombo != null)
            {
                this.frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            using (DataTable tblQry = new DataTable())
            {
                // Checks for any record with a positive NetAmt and a zero FinalAmt, then sets
                // FinalAmt to NetAmt for every zero-FinalAmt row; the update is not limited by
                // Entry, Code or branch, and rows with a zero NetAmt stay at 0.
                string strSql = " Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(NetAmt,0) > 0 And isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(tblQry, strSql);
                if (tblQry.Rows.Count > 0)
                {
                    string strSqlImg = "Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ";
                    BaseClass.FillTable(tblQry, strSqlImg);
                }
            }
        }

        /// <summary>
        /// Fills TblPurcMst with the list rows and points nSearchId at the last row; if no rows
        /// match, nSearchId is left as it was.
        /// </summary>
        private void FillViewTable()
        {
            string strBranchFilter = "";
            // The branch filter is added only when a branch is set (greater than 0); otherwise
            // every branch is listed.
            if (GlobalVars.gnBranchId.ToInt32() > 0) strBranchFilter = " And PurcMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            // Dates use SQL Server style 3 (dd/mm/yy); the order is SerialDt, then SerialNo, so
            // the last row is the latest date with the highest serial on that date.
            string strSql = "Select isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.SerialChr,'') SerialChr,convert(varchar(10),PurcMst.SerialDt,3) SerialDt, isnull(PurcMst.InvNo,0) InvNo,convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(AccMst.AccName,'') AccName, isnull(PurcMst.NetAmt,0) NetAmt, isnull(PurcMst.Status,'') Status, isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId" +
                    " where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + strBranchFilter +
                    " Order By PurcMst.SerialDt, isnull(PurcMst.SerialNo,0) ";
            BaseClass.FillTable(TblPurcMst, strSql);
            int Rows = TblPurcMst.Rows.Count - 1;
            if (Rows > -1)
            {
                nSearchId = TblPurcMst.Rows[Rows]["PurcId"].ToInt32();
            }
        }
        /// <summary>
        /// Example: nSearchId 0 becomes the last listed PurcId and is loaded; -1 skips the service
        /// and builds a blank master holding one empty detail line; a null from Details also yields
        /// the blank record.
        /// </summary>
        protected async Task FilterPurcMst()
        {
            if (nSearchId == 0)
            {
                int Rows = TblPurcMst.Rows.Count - 1;
                if (Rows > -1)
                {
                    nSearchId = TblPurcMst.Rows[Rows]["PurcId"].ToInt32();
                }
            }
            // Kept so that a branch mismatch can restore the record already on screen.
            PurcMst oPrevPurcmst = Purcmst;
            if (nSearchId > 0)
            {
                Purcmst = await PurcmstService.Details(nSearchId);
            }
            if ((Purcmst == null) || nSearchId < 1)
            {
                Purcmst = new PurcMst();
                Purcdet = new PurcDet();
                Purcmst.PurcDet.Add(Purcdet);
            }
            // A mismatch is checked only when both the session branch and the record branch are
            // positive; on mismatch the previous record is restored and the method returns before
            // rebinding.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Purcmst != null && Purcmst.BranchId.ToInt32() > 0)
            {
                if (Purcmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                {
                    MessageBox.Show("Branch differ", "Alert Message!"); Purcmst = oPrevPurcmst; return;
                }
            }
            // Rebinds the same chain as OnLoadNav so that the navigator, master source, detail
            // source and grid all follow the newly loaded object.
            bindingSource.Position = -1; bindingSourceDet.Position = -1;
            bindingSource.DataSource = Purcmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcDet";
            grdPurc.DataSource = bindingSourceDet;
        }
        /// <summary>
        /// Skipped while the Save or Cancel button is checked; otherwise it loads a blank record
        /// and sets each default on both the control and the bound PurcMst.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) { return; }
            // A negative value makes FilterPurcMst build a new blank record instead of loading
            // one.
            nSearchId = -1;
            await FilterPurcMst();
            // The first TaxType entry becomes the default; its text is copied to the bound object,
            // and the same is done for FromOrdChl and CashCredit below.
            cboTaxType.SelectedIndex = 0;
            (bindingSource.Current as PurcMst).TaxType = cboTaxType.Text.Tostring().Trim();
            grdPurc.ReadOnly = false;
            // The grid is made writable but stays disabled; the calculated total and balance boxes
            // are disabled too.
            grdPurc.Enabled = false;
            TextAddress.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = txtPaybleAmt.Enabled = TextCurBal.Enabled = false;
            cboFromOrdChl.SelectedIndex = 0;
            cboCashCredit.SelectedIndex = 0;
            (bindingSource.Current as PurcMst).FromOrdChl = cboFromOrdChl.Text.Trim();
            (bindingSource.Current as PurcMst).CashCredit = cboCashCredit.Text.Trim();
            // The book and account of the newest matching record are reused only when they are
            // positive.
            if (nLastBookId > 0)
            {
                cboBookId.SelectedValue = nLastBookId;
                (bindingSource.Current as PurcMst).BookId = nLastBookId;
            }
            if (nLastAccId > 0)
            {
                cboAccId.SelectedValue = nLastAccId;
                (bindingSource.Current as PurcMst).AccId = nLastAccId;
            }
            // A new record starts with Status "P" and IsRcm "N".
            cboStatus.Text = "P"; (bindingSource.Current as PurcMst).Status = "P";
            this.txtIsRcm.Text = "N"; (bindingSource.Current as PurcMst).IsRcm = "N";
            CallFooterTotal();
            cboBookId.Focus();
            // An empty stored flag falls back to "Y", the same default the field starts with.
            if (LastTdsOnAmt == "") { LastTdsOnAmt = "Y"; }
            txtTdsOnNetAmt.Text = LastTdsOnAmt; (bindingSource.Current as PurcMst).TdsOnNetAmt = LastTdsOnAmt;
            if (LastDate.Year > 2000) { txtSerialDt.Text = LastDate.ToShortDateString(); (bindingSource.Current as PurcMst).SerialDt = LastDate; }
            ColMillRcvdDetId.Visible = false;
        }
        /// <summary>
        /// Uses the same Save/Cancel guard as insert, but keeps the loaded record and its values.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked) { return; }
            grdPurc.ReadOnly = false;
            grdPurc.Enabled = false;
            TextAddress.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = txtPaybleAmt.Enabled = TextCurBal.Enabled = false;
            // Only records whose FromOrdChl text is "DIRECT" (case-insensitive) let the user add
            // grid rows during edit.
            if (cboFromOrdChl.Text.Trim().ToUpper() == "DIRECT") { grdPurc.AllowUserToAddRows = true; }
            ColMillRcvdDetId.Visible = false;
            txtSerialNo.Focus();
        }
        /// <summary>
        /// The grid columns ColRateApp, ColFMtr, ColFPcs, ColFWt, colPcs, ColMtr and ColWt are
        /// passed to BaseClass.FillRateApp during Load.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtInvDt;
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioCombo cboCashCredit;
        private ZalverioLabel zalverioLabel18;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtPaybleAmt;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox txtTDSAmt;
        private ZalverioTextBox txtTDSPer;
        private ZalverioLabel zalverioLabel20;
        private ZalverioTextBox txtVatavAmt;
        private ZalverioTextBox txtVatavPer;
        private ZalverioLabel zalverioLabel21;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtAddAmt;
        private ZalverioTextBox txtAddPer;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtLessAmt;
        private ZalverioTextBox txtLessPer;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtTDiscAmt;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox txtClaimAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtTdsOnNetAmt;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioTextBox txtIsRcm;
        private ZalverioLabel zalverioLabel16;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel27;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColChl;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColLotId;
        private ZalverioComboColumn ColProcessId;
        private ZalverioComboColumn ColFItemId;
        private ZalverioComboColumn ColDesignId;
        private ZalverioTextBoxColumn ColDays;
        private ZalverioTextBoxColumn ColMonth;
        private ZalverioTextBoxColumn colPcs;
        private ZalverioTextBoxColumn ColCut;
        private ZalverioTextBoxColumn ColMtr;
        private ZalverioTextBoxColumn ColWt;
        private ZalverioTextBoxColumn ColFPcs;
        private ZalverioTextBoxColumn ColFCut;
        private ZalverioTextBoxColumn ColFMtr;
        private ZalverioTextBoxColumn ColFWt;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn ColRRate;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColsmPcs;
        private ZalverioTextBoxColumn ColsmMtr;
        private ZalverioTextBoxColumn ColSmWt;
        private ZalverioTextBoxColumn ColDPcs;
        private ZalverioTextBoxColumn ColDMtr;
        private ZalverioTextBoxColumn ColDWt;
        private ZalverioTextBoxColumn ColSPcs;
        private ZalverioTextBoxColumn ColSMtr;
        private ZalverioTextBoxColumn ColSWt;
        private ZalverioTextBoxColumn ColPPcs;
        private ZalverioTextBoxColumn ColPMtr;
        private ZalverioTextBoxColumn ColPWt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColGAmt;
        /// <summary>
        /// Hidden by both the insert and edit handlers whenever entry mode starts.
        /// </summary>
        private ZalverioTextBoxColumn ColMillRcvdDetId;
        private ZalverioLabel zalverioLabel47;
        private ZalverioTextBox txtFinalAmt;
    }
}
