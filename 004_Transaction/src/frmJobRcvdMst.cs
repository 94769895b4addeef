/*
 * Lets the user browse, add and edit job-received entries, each a master record with detail rows
 * shown in grdPurc. The navigation-load handler first deletes detail rows whose six quantity
 * columns are all zero, along with the PurcDet rows linked to them. It then fixes Entry and Code,
 * which filter every query here, and chains bindingSource (the master model) to bindingSourceDet
 * (its MillRcvdDet list) and on to the grid. FillViewTable lists the matching masters for
 * navigation, and FilterMillRcvdMst loads the record for nSearchId through MillRcvdMstService and
 * rebinds it. Insert starts a blank master and pre-fills it with values read from the latest saved
 * record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Threading.Tasks;
using Transaction.Models;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmJobRcvdMst : frmNavigation
    {
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccID;
        private ZalverioTextBox txtSerialChr;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel17;
        private ZalverioCombo IsBilled;
        private ZalverioMultiCombo cboBookID;
        private ZalverioLabel zalverioLabel8;
        private ZalverioDataGridView grdPurc;
        private ZalverioTextBox txtGpNo;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioCombo cboCashCredit;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txtClaimAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtPaybleAmt;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtTDSAmt;
        private ZalverioTextBox txtTDSPer;
        private ZalverioLabel zalverioLabel20;
        private ZalverioTextBox txtVatavAmt;
        private ZalverioTextBox txtVatavPer;
        private ZalverioLabel zalverioLabel7;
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
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtTdsOnNetAmt;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioTextBox txtIsRcm;
        private ZalverioLabel zalverioLabel16;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColIssueSrNo;
        private ZalverioTextBoxColumn ColLotNo;
        private ZalverioTextBoxColumn ColLotChr;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColLotId;
        private ZalverioComboColumn ColGradeId;
        private ZalverioComboColumn ColScreenId;
        private ZalverioComboColumn ColProcessId;
        private ZalverioComboColumn ColFItemId;
        private ZalverioComboColumn ColDesignId;
        private ZalverioComboColumn ColType;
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
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColSmPcs;
        private ZalverioTextBoxColumn ColSmMtr;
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
        private ZalverioComboColumn ColStatus;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColInTime;
        private ZalverioTextBoxColumn ColOutTime;
        private ZalverioTextBoxColumn ColDiffTime;
        private ZalverioTextBoxColumn ColMillRcvdDetId;
        private ZalverioTextBoxColumn ColMillSentId;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioLabel lblIsApproval;
        private ZalverioMaskTextBox txtApprovalDt;

        /// <summary>
        /// Sets lEntityCore before InitializeComponent, and the other two constructors do the same.
        /// </summary>
        public frmJobRcvdMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Stores ENTRY in Entry, but frmPurcOrdMst_OnLoadNav assigns Entry itself when it runs.
        /// </summary>
        public frmJobRcvdMst(string ENTRY)
        {
            lEntityCore = true;
            InitializeComponent();
            Entry = ENTRY;
        }

        /// <summary>
        /// frmPurcOrdMst_OnLoadNav reads the combo's first two items as Entry and Code, and the
        /// Load handler then opens the form in view mode.
        /// </summary>
        public frmJobRcvdMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Id of the master FilterMillRcvdMst loads: 0 means the last row of TblMillRcvdMst, and
        /// any value below 1 gives a blank record.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Bound to bindingSource with DataMember "MillRcvdDet", so it always follows the detail
        /// list of the current master and feeds grdPurc.
        /// </summary>
        private BindingSource bindingSourceDet = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// BookId of the newest master for this Entry and Code, read in the Load handler; insert
        /// uses it as the default book only when it is above 0.
        /// </summary>
        private int LastBookId;
        private string Entry = "";
        private string Code = "";
        private string TdsName = "";
        /// <summary>
        /// Default for TdsOnNetAmt on new records. It is replaced by the value on the newest saved
        /// master, and insert falls back to "Y" when that value is empty.
        /// </summary>
        private string LastTdsOnAmt = "Y";
        /// <summary>
        /// One tuple per grid column whose Tag holds text: column Name, DataPropertyName and the
        /// Tag text. Filled in the Load handler.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        /// <summary>
        /// Starts at the current time; insert copies it into SerialDt only when its year is after
        /// 2000.
        /// </summary>
        private DateTime LastDate = DateTime.Now;

        #region VARIABLE_DECLARATION_SECTION

        protected MillRcvdMstService MillRcvdmstService = new MillRcvdMstService();
        /// <summary>
        /// Navigation list built by FillViewTable, ordered by SerialDt and then SerialNo; its last
        /// row supplies the default nSearchId.
        /// </summary>
        protected DataTable TblMillRcvdMst = new DataTable();
        /// <summary>
        /// Current master bound to bindingSource. FilterMillRcvdMst replaces the instance, so code
        /// must reach it through bindingSource.Current after a reload.
        /// </summary>
        protected Models.MillRcvdMst.MillRcvdMst MillRcvdmst = new Models.MillRcvdMst.MillRcvdMst();
        protected Models.MillRcvdMst.MillRcvdDet MillRcvddet = new Models.MillRcvdMst.MillRcvdDet();


        #endregion

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // PurcDet rows are removed before the MillRcvdDet rows they point to, because after
            // the second delete the subquery would match nothing. isnull treats NULL as 0, so a
            // row with FMtr, FWt, FPcs, Mtr, Wt and Pcs all null or zero counts as empty.
            string SQry = "Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(MillrcvddetId,0) in ( select isnull(MillRcvdDetId,0) from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet where isnull(FMtr,0) = 0 and isnull(FWt,0) = 0 and isnull( FPcs,0) = 0 And isnull(Mtr,0) = 0 and isnull(Wt,0) = 0 and isnull( Pcs,0) = 0)"; BaseClass.ExecuteSQL(SQry);
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet where isnull(FMtr,0) = 0 and isnull(FWt,0) = 0 and isnull( FPcs,0) = 0 And isnull(Mtr,0) = 0 and isnull(Wt,0) = 0 and isnull( Pcs,0) = 0");
            Entry = "JRCV";
            // Defaults are Entry "JRCV" and Code from Param_NewInstance; a ParamCombo, when given,
            // overrides both from its first two items.
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Entry = (ParamCombo as ComboBox).Items[0].Tostring().Trim();
                Code = (ParamCombo as ComboBox).Items[1].Tostring().Trim();
                // Param_NewInstance takes Code only when it is blank, so a value that is already
                // set is kept.
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }
            FillControlCenterArray();
            // For Code "JROP" the form is retitled for opening entries and the serial date no
            // longer fills in the current date.
            if (Code == "JROP")
            {
                Text = "OPENING JOB RECEIVE";
                txtSerialDt.CurrentDateTime = false;
            }
           
            grdPurc.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += new KeyEventHandler(BindingNavigator_KeyDown);

            // Both positions are reset before the sources are reassigned, and the detail source is
            // chained to the master source rather than to a list. Without that chain the grid
            // would not follow the current master. FilterMillRcvdMst repeats this same sequence.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = MillRcvdmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "MillRcvdDet";
            grdPurc.DataSource = bindingSourceDet;

            FillViewTable();

            // These columns are hidden on every load; the insert and edit handlers hide
            // ColMillRcvdDetId again.
            ColDays.Visible = ColMonth.Visible = ColMillRcvdDetId.Visible = false;
            using (DataTable TmpTab = new DataTable())
            {
                // Top 1 ordered by MillRcvdId descending picks the newest master for this Entry
                // and Code. With no rows, LastTdsOnAmt keeps "Y".
                string Qry = "Select Top 1 isnull(TdsOnNetAmt,'') TdsOnNetAmt from " + 
                    GlobalVars.gCurDatabase + ".dbo.MillRcvdMst Where isnull(Entry,'') = " + Entry.v2c("C") + 
                    " And isnull(Code,'') = " + Code.v2c("C") +
                    " order by isnull(MillRcvdMst.MillRcvdId,0) Desc";
                BaseClass.FillTable(TmpTab, Qry);
                if (TmpTab.Rows.Count > 0)
                {
                    LastTdsOnAmt = TmpTab.Rows[0]["TdsOnNetAmt"].Tostring().Trim();
                }
            }
        }

        private void BindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 offers to create an Excel sheet; the default button is No. Row 1 gets one cell
            // per column of GetPrintTable(0, 0, "", ""), holding the column name wrapped in '#',
            // starting at column 1. For example, columns SerialNo and AccName give "#SerialNo#" in
            // column 1 and "#AccName#" in column 2.
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable TblData = GetPrintTable(0, 0, "", "");
                    ExcelReport pe = new ExcelReport(false, "", 1);

                    int nCols = 1;
                    foreach (DataColumn dc in TblData.Columns)
                    {
                        string strField = "#" + dc.ColumnName + "#";
                        pe.addData(nCols, 1, strField, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "");
                        nCols++;
                    }
                    pe.Open();
                }
                return;
            }
        }

        private void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            // Applies only while the grid has focus. If the grid's row count equals the detail
            // count and that count is above 0, the last detail item is removed as a new one is
            // added. For example, 3 items shown as 3 grid rows leaves 2 items before the new one
            // is appended.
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
            // Navigation falls back to the SerialNo field when none is set.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }

            // Hides the lot, grade and screen columns as well as the approval date and its label.
            ColLotId.Visible = ColGradeId.Visible = ColScreenId.Visible = txtApprovalDt.Visible = lblIsApproval.Visible = false;

            // Restores the grid layout and form settings saved as XML under the form name and grid
            // name.
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(Name, this);

            // Ties the rate-applicable combo column to the finished and plain Pcs/Mtr/Wt columns,
            // links it to MillRcvdDet rows by MillRcvdDetId, and adds a footer row to the grid.
            BaseClass.FillRateApp(ColRateApp, ColFPcs, ColFMtr, ColFWt, colPcs, ColMtr, ColWt, null, null);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "MillRcvdDet", "MillRcvdDetId");
            BaseClass.CreateFooter(this, grdPurc);

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            using (DataTable TmpTab = new DataTable())
            {
                // Same newest-record lookup as the TdsOnNetAmt query, reading BookId instead; with
                // no rows, LastBookId stays 0.
                string Qry = "Select Top 1 isnull(MillRcvdMst.BookId,0) BookId " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst where isnull(MillRcvdMst.Entry,'') = " + Entry.v2c("C") + " And isnull(MillRcvdMst.Code,'') = " + Code.v2c("C") +
                            " Order By MillRcvdId Desc";
                BaseClass.FillTable(TmpTab, Qry);
                if (TmpTab.Rows.Count > 0)
                {
                    LastBookId = TmpTab.Rows[0]["BookId"].ToInt32();
                }
            }

            // Any column without a Tag yields "", so only columns with formula text are collected.
            foreach (DataGridViewColumn dc in grdPurc.Columns)
            {
                string strFormulas = dc.Tag.Tostring().Trim();
                if (strFormulas != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dc.Name, dc.DataPropertyName, strFormulas));
                }
            }
            // When opened through a ParamCombo, the form shows a record at once and puts focus on
            // the Edit button instead of Add.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            // When the approval date is shown, it is editable only if GlobalVars.IsApprove is "Y".
            if (txtApprovalDt.Visible)
            {
                if (GlobalVars.IsApprove == "Y")
                {
                    txtApprovalDt.ReadOnly = false;
                }
                else
                {
                    txtApprovalDt.ReadOnly = true;
                }
            }
        }

        private void FillViewTable()
        {
            // Lists one row per master, with the item name taken from its detail where SrNo = 1.
            // The left joins keep masters that have no account or no detail, showing empty
            // strings. Convert style 3 renders SerialDt as dd/mm/yy.
            string Qry = " Select isnull(MillRcvdMst.SerialNo,0) SerialNo,isnull(MillRcvdMst.SerialChr,'') SerialChr, convert(varchar(10), MillRcvdMst.SerialDt,3) SerialDt, " +
                                              " isnull(MillRcvdMst.GpNo,'') GpNo, isnull(AccMst.AccName,'') AccName," +
                                              " isnull(ItemMst.ItemName,'') ItemName,  " +
                                              " isnull(millRcvdMst.NetAmt,0) NetAmt, " +
                                              " isnull(millRcvdMst.PaybleAmt,0) PaybleAmt, MillRcvdMst.ApprovalDt ApprovalDt, " +
                                              " isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId " +
                                              " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst " +
                                              " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccID = MillRcvdMst.AccID " +
                                              " Left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId " +
                                              "                                       And isnull(MillRcvdDet.SrNo,0) = 1 left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId where isnull(MillRcvdMst.Entry,'') = " + Entry.v2c("C") + " And isnull(MillRcvdMst.Code,'') = " + Code.v2c("C") +
                                              " Order By MillRcvdMst.SerialDt, isnull(MillRcvdMst.SerialNo,0) ";
            BaseClass.FillTable(TblMillRcvdMst, Qry);
            // nSearchId becomes the last listed MillRcvdId, so navigation starts at the latest
            // master by date and serial. An empty table leaves nSearchId unchanged.
            int LastRow = TblMillRcvdMst.Rows.Count - 1;
            if (LastRow > -1)
            {
                nSearchId = TblMillRcvdMst.Rows[LastRow]["MillRcvdId"].ToInt32();
            }
        }

        protected async Task FilterMillRcvdMst()
        {
            #region If SearchId = 0 then Takes Last RecordId and if If SearchId is < 1 then Fill Master With Blank.

            // An id of 0 is resolved to the last listed master, while negative ids pass through
            // untouched.
            if (nSearchId == 0)
            {
                int LastRow = TblMillRcvdMst.Rows.Count - 1;
                if (LastRow > -1)
                {
                    nSearchId = TblMillRcvdMst.Rows[LastRow]["MillRcvdId"].ToInt32();
                }
            }
            // Keeps the current master so it can be restored if the branch check fails.
            Models.MillRcvdMst.MillRcvdMst oPrevMillRcvdmst = MillRcvdmst;
            if (nSearchId > 0)
            {
                // Details may return null; the next block treats that the same as no id.
                MillRcvdmst = await MillRcvdmstService.Details(nSearchId);
            }
            // A null result or an id below 1 gives a new master holding one empty detail, so the
            // grid always has a row to edit.
            if (MillRcvdmst == null || nSearchId < 1)
            {
                MillRcvdmst = new Models.MillRcvdMst.MillRcvdMst();
                MillRcvddet = new Models.MillRcvdMst.MillRcvdDet();
                MillRcvdmst.MillRcvdDet.Add(MillRcvddet);



            }
            // Rejects the record only when both the user's branch and the record's branch are
            // above 0 and they differ. For example, gnBranchId 2 and BranchId 3 shows the alert.
            // The previous master is put back and the method returns before rebinding, so the form
            // keeps showing the earlier record.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && MillRcvdmst != null && MillRcvdmst.BranchId.ToInt32() > 0 && MillRcvdmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                System.Windows.Forms.MessageBox.Show("Branch differ", "Alert Message!");
                MillRcvdmst = oPrevMillRcvdmst;
                return;
            }
            #endregion


            // Rebinds in the same order as the load handler, so the navigator and grid point at
            // the newly loaded master.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = MillRcvdmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "MillRcvdDet";
            grdPurc.DataSource = bindingSourceDet;
        }

        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Does nothing while Save or Cancel is checked on the navigator.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // An id of -1 makes FilterMillRcvdMst bind a blank master with one empty detail.
            nSearchId = -1;
            await FilterMillRcvdMst();

            grdPurc.ReadOnly = false;
            // Each default is written both to its control and to the current model, reached
            // through bindingSource.Current after the reload.
            IsBilled.SelectedIndex = 0;
            ColMillRcvdDetId.Visible = ColMillSentId.Visible = false;
            txtPaybleAmt.Enabled = txtNetAmt.Enabled = txtTGAmt.Enabled = false;
            cboTaxType.SelectedIndex = 0;
            ((Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).TaxType = cboTaxType.Text.Tostring().Trim();
            ((Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).Status = IsBilled.Text.Trim();




            // A book list with one entry is selected automatically. LastBookId, when above 0, then
            // overrides that choice, so the last-used book wins.
            if (cboBookID.Items.Count == 1)
            {
                cboBookID.SelectedIndex = 0;
                ((Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).BookID = cboBookID.SelectedValue.ToInt32();
            }

            if (LastBookId > 0)
            {
                cboBookID.SelectedValue = LastBookId;
                ((Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).BookID = LastBookId;
            }
            CallFooterTotal();
            cboBookID.Focus();
            IsBilled.SelectedIndex = 0;
            ((Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).IsBilled = IsBilled.Text.Tostring().Trim();
            // An empty stored TdsOnNetAmt falls back to "Y"; new records always start with IsRcm
            // "N".
            if (LastTdsOnAmt == "")
            {
                LastTdsOnAmt = "Y";
            }
            txtTdsOnNetAmt.Text = LastTdsOnAmt;
            ((Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).TdsOnNetAmt = LastTdsOnAmt;

            txtIsRcm.Text = "N";
            ((Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).IsRcm = "N";

            if (LastDate.Year > 2000)
            {
                txtSerialDt.Text = LastDate.ToShortDateString();
                ((Models.MillRcvdMst.MillRcvdMst)bindingSource.Current).SerialDt = LastDate;
            }
            
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing reopens the grid and hides the same columns as insert, with the three total
            // fields kept disabled. Unlike insert, it leaves all master values as loaded.
            grdPurc.ReadOnly = false;
            ColMillRcvdDetId.Visible = ColMillSentId.Visible = false;
            txtPaybleAmt.Enabled = txtNetAmt.Enabled = txtTGAmt.Enabled = false;
            txtSerialNo.Focus();
        }

    }
}
