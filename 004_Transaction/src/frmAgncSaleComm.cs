/*
 * Runs a sale entry screen for one Entry and Code pair, showing a SaleMst header with its SaleDet
 * rows and each row's SaleSubDet rows through three chained BindingSources. FillViewTable loads
 * the bill list for the current database and branch and picks the last bill's SaleId, and
 * FilterSaleMst fetches that bill through SaleMstService and rebinds the chain to it. Load reads
 * column formulas, builds the add/less grid, remembers the values used on the newest bill, and
 * fills in FinalAmt where it is zero. A hidden sub-detail grid sums piece, metre and weight
 * entries into the current detail row when Escape is pressed. F8 on the navigator writes the print
 * table's column names into a new Excel sheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction;
using Transaction.Models;
using Transaction.Models.SaleMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmAgncSaleComm : frmNavigation
    {
        #region 3. Declarations, Properties and Constructor
        /// <summary>
        /// Add/less grid, looked up by the control name "grdAddLessGrid" after
        /// BaseClass.CreateAddLessGrid runs in Load; it is null before that.
        /// </summary>
        private AddLessGridView grdAdLs;
        private DateTime LastDate;
        /// <summary>
        /// Filled in Load from the newest SaleMst row (highest SaleId) for this Entry and Code;
        /// each stays 0 when no such row exists.
        /// </summary>
        private int LastBookId;
        private int LastAccId;
        private int LastAgentId;
        private int LastTransportId;
        private int LastStationId;

        private IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtInvDt;
        private ZalverioTextBox txtInvChr;
        private ZalverioTextBox txtInvNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txtOrderNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtChallanNo;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel21;
        private ZalverioTextBox txtDueDays;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel20;
        private ZalverioMaskTextBox txtDueDate;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMultiCombo cboStationId;
        private ZalverioMultiCombo cboCashCredit;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel36;
        private ZalverioMultiCombo cboCreditAccId;
        private ZalverioLabel zalverioLabel37;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioMultiCombo cboHasteId;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel lblPrinted;
        private ZalverioTextBox txtCases;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel23;
        private ZalverioLabel zalverioLabel24;
        private ZalverioMaskTextBox txtDispTime;
        private ZalverioLabel zalverioLabel25;
        private ZalverioMaskTextBox txtDispDt;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColChlStr;
        private ZalverioTextBoxColumn ColPurInvNo;
        private ZalverioComboColumn ColPurcAccId;
        private ZalverioTextBoxColumn ColBillDt;
        private ZalverioTextBoxColumn ColMarka;
        private ZalverioTextBoxColumn ColMstAmt;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioTextBoxColumn ColMstExtraAmt;
        private ZalverioTextBoxColumn ColOtherChargeAmt;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColAddPer;
        private ZalverioTextBoxColumn ColAddAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColVatPer;
        private ZalverioTextBoxColumn ColVatAmt;
        private ZalverioTextBoxColumn ColCessPer;
        private ZalverioTextBoxColumn ColCessAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColRateDiff;
        private ZalverioTextBoxColumn ColRateDiffAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColFold;
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColPRate;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColAgPayRecDetId;
        private ZalverioTextBoxColumn ColSaleOrdDetId;
        private ZalverioTextBoxColumn ColPurcDetId;
        private ZalverioTextBoxColumn ColPurSerialNo;
        private ZalverioComboColumn colItemId;
        private ZalverioLabel zalverioLabel47;
        private ZalverioTextBox txtFinalAmt;

        /// <summary>
        /// SaleId of the bill to show. FillViewTable sets it to the last listed bill, and
        /// FilterSaleMst falls back to the same row when it is 0.
        /// </summary>
        protected int nSearchId { get; set; } //Salemst.SaleId

        /// <summary>
        /// bindingSourceDet is chained on bindingSource with member SaleDet, and
        /// bindingSourceSubDet on bindingSourceDet with member SaleSubDet, so each level follows
        /// the current row of the level above.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Entry and Code filter every SaleMst query here. Entry comes from the constructor or item
        /// 0 of ParamCombo, and Code from Param_NewInstance or item 1.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        /// <summary>
        /// Salemst is replaced on each FilterSaleMst call and is the object bound to bindingSource.
        /// </summary>
        protected SaleMstService SalemstService = new SaleMstService();
        protected DataTable TblSaleMst = new DataTable();
        protected SaleMst Salemst = new SaleMst();
        protected SaleDet Saledet = new SaleDet();
        protected SaleSubDet SalesubDet = new SaleSubDet();

        /// <summary>
        /// Each aFormulas item holds a column name, its DataPropertyName and the formula text from
        /// the column Tag. Each aAddLessFormulas item holds a column number and its formula.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        /// <summary>
        /// Created in code rather than in the designer; OnLoadNav adds it to the form hidden.
        /// </summary>
        ZalverioDataGridView grdSubDet = new ZalverioDataGridView();

        /// <summary>
        /// Opened with an entry string; Code is taken from Param_NewInstance later, in OnLoadNav.
        /// </summary>
        public frmAgncSaleComm(string ENTRY)
        {
            lEntityCore = true;
            InitializeComponent();
            Entry = ENTRY;
        }

        /// <summary>
        /// Opened from a combo. OnLoadNav reads Entry and Code from its first two items, and Load
        /// shows a bill at once with Edit selected.
        /// </summary>
        public frmAgncSaleComm(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }
        #endregion
        #region 4. OnLoadNav

        /// <summary>
        /// Adds the hidden sub grid, settles Entry and Code, binds an empty SaleMst through the
        /// chained sources, then loads the bill list.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            grdSubDet.Name = "grdSubDet";
            Controls.Add(grdSubDet);
            grdSubDet.Visible = false;

            base.FillControlCenterArray();

            // Set first from Param_NewInstance and overwritten by item 1 when the form was opened
            // from a combo.
            Code = Param_NewInstance.Tostring();

            if (this.ParamCombo != null)
            {
                Entry = ((ComboBox)ParamCombo).Items[0].Tostring().Trim();
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
            }

            grdPurc.AutoGenerateColumns = false;
            grdPurc.Enabled = false;

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // Positions are reset before the data sources are swapped; FilterSaleMst repeats this
            // same sequence.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Salemst;

            bindingNavigator.BindingSource = bindingSource;
            // Using bindingSource with DataMember "SaleDet" makes the detail list the SaleDet
            // collection of whichever SaleMst is current.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet"; //MstDet

            grdPurc.DataSource = bindingSourceDet;

            // Any exception raised while binding the sub-detail source is swallowed, so the form
            // still loads.
            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;//MstDet
                bindingSourceSubDet.DataMember = "SaleSubDet"; //MstSubDet
            }
            catch (Exception)
            {
            }

            FillViewTable();

            // The "DRCT" code only changes the window title.
            if (Code == "DRCT")
            {
                this.Text = "Estimate Sale";
            }
        }

        /// <summary>
        /// Hides every column present before binding, then binds to the sub-detail source. Columns
        /// named Pcs, Qty and Wt must exist, or the name lookups below return null and the calls on
        /// them throw.
        /// </summary>
        private void SetSubGrid()
        {
            foreach (DataGridViewColumn col in grdSubDet.Columns)
            {
                col.Visible = false;
            }

            grdSubDet.DataSource = bindingSourceSubDet;
            grdSubDet.AutoGenerateColumns = false;
            grdSubDet.RowHeadersVisible = false;

            grdSubDet.Columns["Pcs"].DisplayIndex = 0;
            grdSubDet.Columns["Qty"].DisplayIndex = 1;
            grdSubDet.Columns["Qty"].HeaderText = "Mtr";
            grdSubDet.Columns["Wt"].DisplayIndex = 2;

            // The chained assignment gives all three columns a width of 90.
            grdSubDet.Columns["Pcs"].Width = grdSubDet.Columns["Qty"].Width = grdSubDet.Columns["Wt"].Width = 90;

            grdSubDet.Visible = false;
            // Places the popup over the detail grid, 100 px in from its left edge, 100 wide and
            // 200 high.
            grdSubDet.Top = grdPurc.Top;
            grdSubDet.Left = grdPurc.Left + 100;
            grdSubDet.Width = 100;
            grdSubDet.Height = 200;
            grdSubDet.KeyPress += grdSubDet_KeyPress;
        }

        /// <summary>
        /// Removes the last detail item before a new one is added, but only when the detail grid
        /// has focus, its row count equals the list count, and the list is not empty. Example: 3
        /// items and 3 rows, so item 3 is removed.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// On Escape (char 27) in the sub grid, joins each column's values into comma-separated
        /// text and sums them. It writes both into the current SaleDet, re-runs the detail
        /// validation, hides the popup and returns focus to the detail grid.
        /// </summary>
        private void grdSubDet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdSubDet.Focused && e.KeyChar == (char)27)
            {
                if (grdPurc.CurrentRow != null)
                {
                    string sPcs = "";
                    string sQty = "";
                    string sWt = "";
                    double dPcs = 0;
                    double dQty = 0;
                    double dWt = 0;

                    // The separator is added only once the text is non-empty. Example: Pcs cells 2
                    // and 3 give sPcs "2, 3" and dPcs 5.
                    foreach (DataGridViewRow row in grdSubDet.Rows)
                    {
                        if (sPcs.Trim() != "") sPcs += ", ";
                        sPcs += row.Cells["Pcs"].Value.Tostring().Trim();

                        if (sQty.Trim() != "") sQty += ", ";
                        sQty += row.Cells["Qty"].Value.Tostring().Trim();

                        if (sWt.Trim() != "") sWt += ", ";
                        sWt += row.Cells["Wt"].Value.Tostring().Trim();

                        dPcs += row.Cells["Pcs"].Value.ToDouble();
                        dQty += row.Cells["Qty"].Value.ToDouble();
                        dWt += row.Cells["Wt"].Value.ToDouble();
                    }

                    // Only visible columns are copied back; the SaleDet fields of hidden columns
                    // keep their values.
                    if (grdSubDet.Columns["Pcs"].Visible)
                    {
                        ((SaleDet)bindingSourceDet.Current).PcsSubstring = sPcs;
                        ((SaleDet)bindingSourceDet.Current).Pcs = dPcs;
                    }

                    if (grdSubDet.Columns["Qty"].Visible)
                    {
                        ((SaleDet)bindingSourceDet.Current).QtySubstring = sQty;
                        ((SaleDet)bindingSourceDet.Current).Qty = dQty;
                    }

                    if (grdSubDet.Columns["Wt"].Visible)
                    {
                        ((SaleDet)bindingSourceDet.Current).WtSubstring = sWt;
                        ((SaleDet)bindingSourceDet.Current).Weight = dWt;
                    }
                }

                // The detail grid's CellValidated handler is called with null sender and args.
                grdPurc_CellValidated(null, null);
                grdSubDet.Visible = false;
                grdPurc.Focus();
                return;
            }
        }

        #endregion
        #region Set Properties

        /// <summary>
        /// F8 asks for confirmation, with No as the default button. On Yes it writes one
        /// "#ColumnName#" header per column of GetPrintTable(0, 0, "", "") into row 1, starting at
        /// column 1, then opens the sheet. Example: columns InvNo and InvDt give "#InvNo#" in
        /// column 1 and "#InvDt#" in column 2.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                e.Handled = true;

                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Works... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dt = GetPrintTable(0, 0, "", "");
                    ExcelReport excel = new ExcelReport(false, "", 1);

                    int nColumn = 1;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        string sField = "#" + dc.ColumnName + "#";
                        excel.addData(nColumn, 1, sField, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nColumn++;
                    }

                    excel.Open();
                }
                return;
            }
        }


        #endregion
        #region 5.Form Events

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Navigation defaults to the InvNo field when none is set.
            if (NavigationField.Tostring().Trim() == "") NavigationField = "InvNo";

            // Copies Code into Param_NewInstance when that is empty, so both hold the same code
            // afterwards.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }
            lblPrinted.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = false;
            txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = false;
            colItemId.Visible = false;

            // An invoice number that converts to 0 is treated as no bill loaded, so the header
            // combos are cleared.
            if (txtInvNo.Text.ToInt32() == 0) //if Nothing
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboTransportId.SelectedIndex = cboHasteId.SelectedIndex = -1;
            }

            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // Formulas are read from each column's Tag after the grid layout has been applied from
            // XML. Columns with an empty Tag are skipped.
            foreach (DataGridViewColumn col in grdPurc.Columns)
            {
                string sFormulae = col.Tag.Tostring().Trim();
                if (sFormulae != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, sFormulae));
                }
            }

            // Derived from the form width and passed to CreateAddLessGrid along with 305 and 113.
            // Example: width 1000 gives 1000 - 305 + 16 = 711.
            int Height = (this.Width) - 305 + 16;
            BaseClass.CreateAddLessGrid(this, 305, Height, 113);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
            AdLsGridSetup();
            grdAdLs.KeyDown += grdAdLs_KeyDown;
            grdAdLs.CellValidated += grdAdLs_CellValidated;
            // The add/less grid starts disabled.
            Controls["grdAddLessGrid"].Enabled = false;

            ColRateApp.Visible = false;
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, colAmt, ColGAmt, null, null, null, null, null, null);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");
            grdAdLs.TabStop = true;
            // Places the add/less grid right after the status combo in tab order.
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // Takes the newest bill (Top 1 by SaleId desc) for this Entry and Code. isnull turns
            // missing ids into 0 before ToInt32.
            using (DataTable TypedTransaction = new DataTable())
            {
                string Select_Qry1 = "Select Top 1 isnull(SaleMst.AgentId,0) AgentId, isnull(SaleMst.BookId,0) BookId,  isnull(SaleMst.AccId,0) AccId, isnull(SaleMst.TransportId,0) TransportId,isnull(SaleMst.StationId,0) StationId " +
                                 " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SaleMst.Code,'') = " + Code.v2c("C") + " Order By SaleId Desc";
                BaseClass.FillTable(TypedTransaction, Select_Qry1);
                if (TypedTransaction.Rows.Count > 0)
                {
                    LastAccId = TypedTransaction.Rows[0]["AccId"].ToInt32();
                    LastBookId = TypedTransaction.Rows[0]["BookId"].ToInt32();
                    LastAgentId = TypedTransaction.Rows[0]["AgentId"].ToInt32();
                    LastTransportId = TypedTransaction.Rows[0]["TransportId"].ToInt32();
                    LastStationId = TypedTransaction.Rows[0]["StationId"].ToInt32();
                }
            }

            //Opening Through Master
            if (ParamCombo != null)
            {
                // Opened through a master combo: the view action runs at once and the Edit button
                // is selected instead of Add.
                frmPurcMst_View_Click(null, null);

                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            // When any bill in the current database has NetAmt > 0 and FinalAmt 0, the update sets
            // FinalAmt to NetAmt (0 when null) on every row whose FinalAmt is null or 0. That
            // update has no Entry, Code or branch filter.
            using (DataTable TypedTransaction = new DataTable())
            {
                string Select_Qry1 = " Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(NetAmt,0) > 0 And isnull(FinalAmt,0) = 0 ";
                BaseClass.FillTable(TypedTransaction, Select_Qry1);
                if (TypedTransaction.Rows.Count > 0)
                {
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set FinalAmt = isnull(NetAmt,0)  where isnull(FinalAmt,0) = 0 ");
                }
            }



        }
        /// <summary>
        /// Fills TblSaleMst with the bills for this Entry and Code, and for the branch when one is
        /// set. AccMst is joined three times (account, book, agent) plus TransportMst. It then
        /// picks the last row's SaleId.
        /// </summary>
        private void FillViewTable()
        {
            string sW = "";
            // The branch filter is added only when gnBranchId is positive; otherwise bills from
            // all branches are listed.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                sW = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();

            }

            // SQL Server style 3 gives InvDt and LrDt as dd/mm/yy text. Rows are ordered by
            // invoice date, then number.
            string sSql = " Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.InvChr,'') InvChr, isnull(SaleMst.TaxType,'') TaxType,convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(AgentMst.AccName,'') AgentName, isnull(SaleMst.TaxType,'') TaxType, isnull(TransportMst.TransportName,'') Transport,isnull(SaleMst.LrNo,'') LrNo,convert(varchar(10),SaleMst.LrDt,3) LrDt, isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.LocalOgs,'') LocalOgs, isnull(SaleMst.Status,'') Status,isnull(SaleMst.Remarks,'') Remarks, isnull(SaleMst.TGAmt,0) GrossAmt,isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.FinalAmt,0) FinalAmt, isnull(SaleMst.SaleId,0) SaleId " +
                                           "From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                           " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                                           " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                                            "where isnull(SaleMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SaleMst.Code,'') = " + Code.v2c("C") + sW +
                                           " Order By SaleMst.InvDt, isnull(SaleMst.InvNo,0) ";

            BaseClass.FillTable(TblSaleMst, sSql);

            // The last row is the latest date's highest invoice number. On an empty table
            // nSearchId keeps its value.
            int nRow = TblSaleMst.Rows.Count - 1;
            if (nRow > -1)
            {
                nSearchId = TblSaleMst.Rows[nRow]["SaleId"].ToInt32();
            }
        }
        /// <summary>
        /// Picks the id, awaits the bill details, falls back to a blank bill, rejects a bill from
        /// another branch, then rebinds the three sources. Example: nSearchId 0 and 5 listed rows
        /// take row 4's SaleId.
        /// </summary>
        protected async Task FilterSaleMst()
        {
            if (nSearchId == 0)
            {
                int nRow = TblSaleMst.Rows.Count - 1;
                if (nRow > -1)
                {
                    nSearchId = TblSaleMst.Rows[nRow]["SaleId"].ToInt32();
                }
            }

            SaleMst oPrevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }

            // An id below 1 or a missing bill gives a new SaleMst holding one blank SaleDet, so
            // the detail grid has a row to edit.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new SaleMst();
                Saledet = new SaleDet();
                Salemst.SaleDet.Add(Saledet);
            }

            // A bill from another branch stops here, before rebinding; the screen keeps showing
            // the previous bindings, and Salemst is set back to the previous bill.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Salemst != null && Salemst.BranchId.ToInt32() > 0 && Salemst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Salemst = oPrevSalemst;
                return;
            }

            // Same rebinding sequence as OnLoadNav, now pointing at the fetched bill.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;

            bindingSourceDet.DataMember = "SaleDet"; //MstDet

            grdPurc.DataSource = bindingSourceDet;

            try
            {
                bindingSourceSubDet.DataSource = bindingSourceDet;//MstDet
                bindingSourceSubDet.DataMember = "SaleSubDet"; //MstSubDet
            }
            catch (Exception)
            {
            }

        }

        #region Add Less Grid


        /// <summary>
        /// Loads the add/less layout from XML and rebuilds aAddLessFormulas. Each row gives its
        /// column number from the ColAmount cell Tag and its formula from the ColFormula cell.
        /// </summary>
        private void AdLsGridSetup()
        {
            BaseClass.SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs, null);

            aAddLessFormulas.Clear();
            foreach (DataGridViewRow row in grdAdLs.Rows)
            {
                string sColumnNo = row.Cells["ColAmount"].Tag.Tostring().Trim();

                string sFormulae = row.Cells["ColFormula"].Value.Tostring().Trim();
                if (sFormulae != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sColumnNo, sFormulae));

                    // A formula that only names its own column is marked NOCHANGE on ColPerc.
                    // Example: column number 3 with formula "#Col3#".
                    string sColumn = "#Col" + sColumnNo + "#"; //#Col1#
                    if (sFormulae == sColumn)
                    {
                        row.Cells["ColPerc"].Tag = "NOCHANGE";
                    }
                }
            }
        }

        /// <summary>
        /// Only an edit-mode validation recomputes the add/less values for that cell's row, then
        /// the form totals, in that order.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        /// <summary>
        /// Escape clears the add/less grid selection and moves focus to Remarks, but only when the
        /// navigator has items.
        /// </summary>
        private void grdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (bindingNavigator.Items.Count > 0)
                {
                    if (Controls["grdAddLessGrid"] != null)
                    {
                        ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                    }
                    txtRemarks.Focus();
                    return;
                }
            }
        }

        #endregion
        #endregion

    }
}
