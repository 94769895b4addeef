/*
 * Implements a Windows Forms navigation screen for entering and browsing purchase return records,
 * each a master entity with item lines and adjusted-bill lines. On navigation load, the form
 * settles the Entry and Code values that filter every query. It sets the item lookup query and
 * binds the master entity to bindingSource, with the two grids chained to its PurcRtnDet and
 * PurcRtnAdjDet collections. It then fills TblPurcRtnMst with the matching headers. The Load event
 * hides unused fields, builds the footer, the column formulas and the add-less grid, and remembers
 * the book and account of the newest record. FilterPurcRtnMst loads the record named by nSearchId
 * through the service and rebinds the same three binding sources, so FillViewTable must run first
 * for its zero-id fallback to find a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;

using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.PurcRtnMst;

namespace Transaction
{
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        bool IsEInvGenrated = false;
        /// <summary>
        /// Add-less grid created at run time in the Load handler and fetched by its control name;
        /// it is null until that handler has run.
        /// </summary>
        AddLessGridView grdAdLs;
        
        /// <summary>
        /// Id of the record FilterPurcRtnMst loads. Zero means "take the last row of
        /// TblPurcRtnMst", and FillViewTable presets it to that row's PurcRtnId.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Chained to bindingSource with a DataMember in both binding passes, so it always lists
        /// the lines of whichever master is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        BindingSource bindingSourceSubDet = new BindingSource();
        DateTime LastDate;
        /// <summary>
        /// Book and account of the most recently saved record with the same Entry and Code, read in
        /// the Load handler; both stay 0 when no such record exists.
        /// </summary>
        int LastBookId = 0;
        int LastAccId = 0,LastAgentId,LastTransportId = 0;

        bool lItemList = false;

        /// <summary>
        /// Entry code used in every header query; OnLoadNav falls back to "PRTN" when the
        /// constructor received an empty string.
        /// </summary>
        string Entry = "";
        /// <summary>
        /// Code taken from Param_NewInstance or from the second item of ParamCombo; it filters the
        /// header queries and picks the window title.
        /// </summary>
        string Code = "";
        string   TdsName = "";

        protected Transaction.Models.Services.PurcRtnMstService PurcRtnmstService = new Transaction.Models.Services.PurcRtnMstService();
        /// <summary>
        /// Header list for navigation, ordered by SerialDt and then SerialNo, so its last row is
        /// the newest record.
        /// </summary>
        protected System.Data.DataTable TblPurcRtnMst = new System.Data.DataTable();
        /// <summary>
        /// Entity currently bound to the form; FilterPurcRtnMst replaces it on each load and
        /// restores the earlier one when the branch check fails.
        /// </summary>
        protected Transaction.Models.PurcRtnMst.PurcRtnMst PurcRtnmst = new Transaction.Models.PurcRtnMst.PurcRtnMst();
        /// <summary>
        /// Blank line added to a new master, so an empty record still shows one editable row in
        /// grdPurc.
        /// </summary>
        protected Transaction.Models.PurcRtnMst.PurcRtnDet PurcRtndet = new Transaction.Models.PurcRtnMst.PurcRtnDet();
        protected Transaction.Models.PurcRtnMst.PurcRtnAdjDet PurcRtnAdjdet = new Transaction.Models.PurcRtnMst.PurcRtnAdjDet();

        /// <summary>
        /// One entry per grdPurc column whose Tag holds a formula: column name, bound property name
        /// and the formula text, collected in the Load handler.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioMultiCombo cboBookId;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel9;
        private ZalverioMultiCombo cboFromOrdChl;
        private GroupingSource groupingSource1;
        private ZalverioDataGridView grdAdjBill;
        private ZalverioButton btnAdjust;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioTextBox TextDiffAmt;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBoxColumn ColInvNo;
        private ZalverioTextBoxColumn ColNetAmt;
        private ZalverioTextBoxColumn ColRecAmt;
        private ZalverioTextBoxColumn ColAdjAmt;
        private ZalverioTextBoxColumn ColBalAmt;
        private ZalverioTextBoxColumn ColStatus;
        private ZalverioMultiCombo cboReason;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtDocNo;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioMultiCombo cboEntryFor;
        private ZalverioLabel lblAgainst;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMaskTextBox txtDocDt;
        private ZalverioTextBox txtPaybleAmt;
        private ZalverioLabel zalverioLabel37;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtTdsOnNetAmt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox txtTDSAmt;
        private ZalverioTextBox txtTDSPer;
        private ZalverioLabel zalverioLabel35;
        private ZalverioTextBox txtPurcSerial;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboStationId;
        private ZalverioLabel zalverioLabel23;
        private ZalverioLabel zalverioLabel47;
        private ZalverioTextBox txtFinalAmt;
        private ZalverioTextBox txtTCSAmt;
        private ZalverioTextBox txtTCSPer;
        private ZalverioLabel zalverioLabel48;
        private ZalverioLabel zalverioLabel44;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioMultiCombo cboDAccId;
        private ZalverioLabel zalverioLabel41;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel14;
        private ZalverioMultiCombo cboFAccId;
        private ZalverioLabel lbldeliveryfrom;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColMillId;
        private ZalverioTextBoxColumn ColSaleInvNo;
        private ZalverioComboColumn ColPAccId;
        private ZalverioComboColumn ColDesignId;
        private ZalverioComboColumn ColScreenId;
        private ZalverioComboColumn ColLotId;
        private ZalverioMaskTextBoxColumn ColExpDt;
        private ZalverioTextBoxColumn ColPExpDt;
        private ZalverioTextBoxColumn ColPkgDt;
        private ZalverioComboColumn ColGradeId;
        private ZalverioTextBoxColumn colPcs;
        private ZalverioTextBoxColumn ColCut;
        private ZalverioTextBoxColumn ColQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColMstRate;
        private ZalverioTextBoxColumn ColRate;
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
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColFold;
        private ZalverioTextBoxColumn ColMarka;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColSaleChlnDetId;
        private ZalverioTextBoxColumn ColSaleOrdDetId;

        /// <summary>
        /// lEntityCore is set before InitializeComponent. Only Entry is stored here; Code is worked
        /// out later in OnLoadNav.
        /// </summary>
        public frmPurcRtnMst(string ENTRY)
        {
            lEntityCore = true;
            InitializeComponent();
            Entry = ENTRY;
        }

        /// <summary>
        /// With a combo, OnLoadNav takes Code from the combo's second item, and the Load handler
        /// opens the view straight away with Edit selected.
        /// </summary>
        public frmPurcRtnMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Resolves Entry and Code, configures the grids and item lookup, binds the blank entity,
        /// and finally fills the header table. The bindings must exist before FilterPurcRtnMst
        /// rebinds them.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {

            // Each time the form loads, stored records whose Entry is 'DRNT' are rewritten to
            // 'PRTN' in the current database. Those rows then match the Entry value used by the
            // view query and by the last-book query.
            BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst Set Entry = 'PRTN' where isnull(Entry,'') = 'DRNT'");

            Code = Param_NewInstance.Tostring();

            if (Entry == "")
            {
                Entry = "PRTN";
            }

            // A combo passed to the constructor overrides Code with its second item (index 1). It
            // also backfills Param_NewInstance when that is blank, so later code sees the same
            // value.
            if (ParamCombo != null)
            {
                Code = ParamCombo.Items[1].Tostring().Trim();
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }

            FillControlCenterArray();

            // Without this, the grids would add a column for every public property of the bound
            // entities instead of showing only the designer columns.
            grdPurc.AutoGenerateColumns = false;
            grdAdjBill.AutoGenerateColumns = false;
            grdAdjBill.Enabled = grdPurc.Enabled = false;
            // F8 on the navigator triggers the Excel template prompt handled below.
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;

            if (Code == "JRTN")
            {
                Text = "Jobwork Return";
            }

            // Returns one row per item with its rates, tax percentages and running balances. Each
            // balance is opening plus purchases plus sales returns, minus sales plus purchase
            // returns. For example, OpPcs 10, PPcs 5, SrtnPcs 1, SPcs 4 and PrtnPcs 2 give BalPcs
            // 10+5+1-(4+2)=10. BalMtr starts from OpBox and BalWt from OpCase. The left join with
            // isnull keeps items that have no stock movement, with zero movement.
            String strSQL = "select A.ItemName,A.ItemCode,A.PurcRate,A.SaleRate,A.WSaleRate,A.RatePerUnit,A.BalPcs," +
                    " A.BalMtr,A.BalWt,A.Cut,A.CashDisc, A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase," +
                    " A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock," +
                    " A.VatFDate,A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ItemId" +
                    " from (" +
                    " select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.MinStkWt,0) MinStkWt," +
                    " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemMst.PurchRate,0) PurcRate,isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate," +
                    " isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit," +
                    " ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0) " +
                    " + isnull(ItmStk.SrtnPcs,0) " +
                    " - ( isnull(ItmStk.SPcs,0) " +
                    " + isnull(ItmStk.PrtnPcs,0) " +
                    " ) ) as BalPcs," +
                    " ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0) " +
                    " + isnull(ItmStk.SrtnMtr,0) " +
                    " - ( isnull(ItmStk.SMtr,0)" +
                    " + isnull(ItmStk.PrtnMtr,0) " +
                    " ) ) as BalMtr," +
                    " ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0)" +
                    " + isnull(ItmStk.SrtnWt,0) " +
                    " - ( isnull(ItmStk.SWt,0) " +
                    " + isnull(ItmStk.PrtnWt,0) " +
                    " ) ) as BalWt," +
                    " isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.BoxPerCase,0) BoxPerCase," +
                    " isnull(VatMst.VatPer,0) VatPer, isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc," +
                    " isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer," +
                    " VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate," +
                    " isnull(ItemMst.ItemId,0) ItemId" +
                " From CurrDb.ItemMst" +
                " left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId" +
                " left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId" +
                " left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                " left join (" +
                " select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, isnull(sum(SPcs),0) SPcs," +
                " isnull(sum(PrtnPcs),0) PrtnPcs," +
                " isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt, isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt," +
                " isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr" +
                " From CurrDb.View_ItemStock" +
                " group by isnull(ItemId,0)" +
                " )ItmStk on ItmStk.ItemId = ItemMst.ItemId" +
                " ) as A" +
                " order by isnull(A.ItemName,'')";


            // The same single-query list feeds both the item name and item code columns, so both
            // look up identical rows.
            List<String> vWhere4 = new List<string>();
            vWhere4.Add(strSQL);
            this.colItemId.SQLQuery = vWhere4;
            this.ColItemCode.SQLQuery = vWhere4;

            // Positions are reset to -1 before the data sources are swapped, matching the sequence
            // FilterPurcRtnMst repeats.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;

            bindingSource.DataSource = PurcRtnmst;
            bindingNavigator.BindingSource = bindingSource;

            // Using bindingSource plus a DataMember, rather than the list itself, makes the grid
            // follow the current master's collection when navigation moves.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcRtnDet";
            grdPurc.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "PurcRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;

            // Runs last so nSearchId already points at the newest matching record when the base
            // navigation loads one.
            FillViewTable();
            
        }

        /// <summary>
        /// When grdAdjBill has focus and shows exactly as many rows as the list holds, the last
        /// list item is removed before the new one is added. With 3 items and 3 rows, the third is
        /// dropped and the new one takes its place, leaving 3. An empty list removes nothing.
        /// </summary>
        private void bindingSourceSubDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdAdjBill.Focused)
            {
                if (grdAdjBill.Rows.Count == bindingSourceSubDet.Count)
                {
                    if (bindingSourceSubDet.Count > 0)
                    {
                        bindingSourceSubDet.RemoveAt(bindingSourceSubDet.Count - 1);
                    }
                }
            }

        }

        /// <summary>
        /// Same rule as the adjusted-bill grid, applied to the item lines in grdPurc.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused)
            {
                if (grdPurc.Rows.Count == bindingSourceDet.Count)
                {
                    if(bindingSourceDet.Count > 0)
                    {
                        bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                    }

                }
            }

        }

        /// <summary>
        /// After the user confirms, writes the column names of GetPrintTable(0, 0, "") across row 1
        /// of a new Excel report, each wrapped in '#' markers. Columns SerialNo and NetAmt become
        /// "#SerialNo#" in column 1 and "#NetAmt#" in column 2. The workbook is then opened.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)

                {

                    DataTable tbl = GetPrintTable(0, 0, "");

                    ExcelReport rpt = new ExcelReport(false, "", 1);

                    int scol = 1;
                    foreach (System.Data.DataColumn dataCol in tbl.Columns)
                    {
                        string sColName = "#" + dataCol.ColumnName + "#";
                        rpt.addData(scol, 1, sColName, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        scol += 1;
                    }

                   
                    rpt.Open();
                }

            }
        }

        /// <summary>
        /// Runs after OnLoadNav, so Entry and Code are already settled here. It hides unused
        /// fields, loads saved layouts, builds the add-less grid and reads defaults from the newest
        /// saved record.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            // Gives the base navigation the resolved Code when the caller passed no instance
            // parameter.
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }

            // Debit-note mode retitles the window and hides the "against" selector and its label.
            if (Code == "DRNT")
            {
                Text = "Debit Note";
                lblAgainst .Visible = cboEntryFor.Visible = false;
            }

            // Currency, project and delivery-from controls, plus several grid columns, are hidden
            // for every entry type in this form.
            lblProject.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = lbldeliveryfrom.Visible = false;
            txtCurrencyRate.Visible  = txtCurrencyAmt.Visible = cboCurrencyId.Visible = cboFAccId.Visible = ColMstRate.Visible = false;
            cboCostProId.Visible = ColScreenId.Visible = ColLotId.Visible = ColGradeId.Visible = ColExpDt.Visible  = ColPkgDt.Visible = ColPExpDt.Visible = false;

            // A serial number of 0 means no saved record is shown, so the book, agent and account
            // combos start with nothing selected.
            if (Liabrary.Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboAccId.SelectedIndex = -1;
            }

            // Restores the saved grid layout keyed by form name and grid name, before the footer
            // is built and before formulas are read from column Tags.
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);

            BaseClass.CreateFooter((Form)this, (DataGridView)grdPurc);

            // Only columns whose Tag text is non-blank after trimming are added, so aFormulas
            // holds computed columns alone.
            foreach (DataGridViewColumn vColumn in grdPurc.Columns)
            {
                string vFormula = vColumn.Tag.Tostring().Trim();
                if (vFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(vColumn.Name, vColumn.DataPropertyName, vFormula));
                }
            }

            int nX = 240;

            // The add-less grid is created on the form at run time and then fetched by the name
            // "grdAddLessGrid"; the lookup depends on that exact control name.
            BaseClass.CreateAddLessGrid((Form)this, 291, nX, 113);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];

            AdLsGridSetup();

            // Validating a cell in the add-less grid triggers the recalculation in
            // grdAdLs_CellValidated.
            grdAdLs.KeyDown += new KeyEventHandler(grdAdLs_KeyDown);
            grdAdLs.CellValidated += new DataGridViewCellEventHandler(grdAdLs_CellValidated);
            
            Controls["grdAddLessGrid"].Enabled = false;
            // Places the add-less grid in tab order right after the LR date box.
            grdAdLs.TabIndex = (txtLrDt.TabIndex + 1);

            grdAdLs.TabStop = true;
            BaseClass.SetFormFromXML(Name, this);

            BaseClass.FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight, null,null, null,null);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "PurcRtnDet", "PurcRtnDetId");
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // Reads the single newest record, by PurcRtnId descending, with the same Entry and
            // Code. If there is none, LastBookId and LastAccId keep 0.
            using(System.Data.DataTable tbl = new System.Data.DataTable())
            {
                string sSQL = "Select top 1 isnull(PurcRtnMst.BookId,0) BookId,isnull(PurcRtnMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst" +
                    " Where isnull(Entry,'') = " + BaseClass.v2c(Entry,"C") +
                    " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                    " order by isnull(PurcRtnMst.PurcRtnId,0) Desc";

                BaseClass.FillTable(tbl, sSQL);
                if (tbl.Rows.Count > 0)
                {
                    LastBookId = Liabrary.Extension.ToInt32(tbl.Rows[0]["BookId"]);
                    LastAccId = Liabrary.Extension.ToInt32(tbl.Rows[0]["AccId"]);
                }
            }
           

            // When the form was opened from a combo, the view is shown immediately and the
            // navigator's Edit button is selected.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // With a branch set, the book combo is refilled with that branch's accounts only.
            // Account types such as sales, purchase, agent, transport and cash are left out, and
            // the query is kept as the combo's lookup query.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                string sAdd = "";
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    sAdd = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }

                System.Data.DataTable tblbook = new System.Data.DataTable();
                string sSQL = " Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr," +
                              " isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr,isnull(AM.RdUrd,'') RdUrd, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit," +
                              "isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType Not In('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH')" + sAdd +
                              " order by AM.AccName";

                BaseClass.FillTable(tblbook, sSQL);

                cboBookId.DataSource = tblbook;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                List<String> vWhere3 = new List<string>();
                vWhere3.Add(sSQL);
                this.cboBookId.SQLQuery = vWhere3;


            }
        }

        /// <summary>
        /// Fills TblPurcRtnMst with the headers for the current Entry, Code and, when set, branch,
        /// ordered by date and serial. nSearchId is set to the last row's id, and is left unchanged
        /// when no row matches.
        /// </summary>
        private void FillViewTable()
        {

            String strAdd = "";
            {
                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    strAdd = " And PurcRtnMst.BranchId = " + GlobalVars.gnBranchId.ToString();
                }
            }

            string sSQL = "Select isnull(PurcRtnMst.SerialNo,0) SerialNo, PurcRtnMst.SerialDt SerialDt, isnull(PurcRtnMst.FromOrdChl,0) FromRtn, isnull(AccMst.AccNAme,'') as Buyer, isnull(BookMst.AccName, '') as Seller, isnull(CityMst.CityName,'') CityName,isnull(PurcRtnMst.NetAmt,0) NetAmt, isnull(PurcRtnMst.FinalAmt,0) FinalAmt, isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId " +
                          " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                          " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccID " +
                          " Left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                          " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookID " +
                          " where isnull(PurcRtnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                          " And isnull(PurcRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + strAdd +
                          " Order By PurcRtnMst.SerialDt, isnull(PurcRtnMst.SerialNo,0) ";

            BaseClass.FillTable(TblPurcRtnMst, sSQL);
            int nPos = TblPurcRtnMst.Rows.Count - 1;
            if (nPos > -1)
            {
                nSearchId = Liabrary.Extension.ToInt32(TblPurcRtnMst.Rows[nPos]["PurcRtnId"]);
            }

        }

        /// <summary>
        /// Loads the record named by nSearchId and rebinds the form. An id of zero first falls back
        /// to the last header row; a missing or unfound record becomes a new blank master with one
        /// blank line.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterPurcRtnMst()
        {
            if (nSearchId == 0)
            {
                int nPos = TblPurcRtnMst.Rows.Count - 1;
                if (nPos > -1)
                {
                    nSearchId = Liabrary.Extension.ToInt32(TblPurcRtnMst.Rows[nPos]["PurcRtnId"]);
                }
            }

            // The current entity is kept so it can be restored if the loaded record belongs to
            // another branch.
            Transaction.Models.PurcRtnMst.PurcRtnMst oPrevPurcRtnmst = PurcRtnmst;
            if (nSearchId > 0)
            {
                PurcRtnmst = await PurcRtnmstService.Details(nSearchId);
            }

            // Covers both a failed lookup (null result) and an empty header table (id still below
            // 1). Either way the form shows a fresh master holding one empty line.
            if (PurcRtnmst == null || nSearchId < 1)
            {
                PurcRtnmst = new Transaction.Models.PurcRtnMst.PurcRtnMst();
                PurcRtndet = new Transaction.Models.PurcRtnMst.PurcRtnDet();
                PurcRtnmst.PurcRtnDet.Add(PurcRtndet);
            }

            // The check applies only when a branch is set and the record carries a branch above 0.
            // On a mismatch it warns, restores the earlier entity and returns before rebinding, so
            // the grids keep showing that earlier record.
            if (Liabrary.Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                if (PurcRtnmst != null)
                {
                    if (PurcRtnmst.BranchId.ToInt32() > 0)
                    {
                        if (PurcRtnmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                        {
                            MessageBox.Show("Branch differ", "Alert Message!");
                            PurcRtnmst = oPrevPurcRtnmst;
                            return;
                        }
                    }
                }
            }

            // Positions go to -1 before the new entity is attached, and the detail sources are
            // chained again so the grids show the new entity's collections.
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

        /// <summary>
        /// Recalculates totals after an add-less cell is validated. It does nothing while Save or
        /// Cancel is checked, when there is no current item line, or when the add-less cell was not
        /// being edited.
        /// </summary>
        private void grdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (bindingSourceDet.Current == null)
                return;

            if (grdPurc.CurrentRow == null)
                return;

            if (grdAdLs.IsCurrentCellInEditMode)
            {

                if (e != null)
                {
                    // If grdPurc is still on the item name or code column, its pending edit is
                    // committed first so the item change is in the row before the totals are
                    // recalculated.
                    if (grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == colItemId.Name || grdPurc.Columns[grdPurc.CurrentCell.ColumnIndex].Name == ColItemCode.Name )
                    {
                        grdPurc.EndEdit();
                    }
                }

                // The add-less column name and row index choose which value
                // UpdateAddLessGridValues recalculates; UpdateDiffAmt then refreshes the
                // difference figure.
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateDiffAmt();
            }

        }

    }
}
