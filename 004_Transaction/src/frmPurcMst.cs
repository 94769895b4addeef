/*
 * Provides the data-entry form for purchase entries: a header bound through bindingSource to a
 * PurcMst object and a detail grid bound through bindingSourceDet to that header's PurcDet list.
 * frmPurcOrdMst_OnLoadNav works out Entry and Code, gives the item columns their stock lookup
 * query, wires the two binding sources and calls FillViewTable. FillViewTable loads the list of
 * existing entries into TblPurcMst and points nSearchId at the last one. frmPurcChlnMst_Load hides
 * unused fields, reads column formulas, builds the add/less grid, remembers the ids of the latest
 * entry and, inside a branch, fills the book combo. Code stays empty until frmPurcOrdMst_OnLoadNav
 * sets it, and every query here filters on Entry and Code.
 */
#region Using
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models.PurcMst;
using System.Collections.Generic;

#endregion

namespace Transaction
{   
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// Add/less grid, looked up by the name "grdAddLessGrid" after BaseClass.CreateAddLessGrid
        /// runs in frmPurcChlnMst_Load; it is null before that.
        /// </summary>
        private AddLessGridView grdAdLs;
        private DateTime LastDate;
        /// <summary>
        /// These ids come from the PurcMst row with the highest PurcId for the same Entry and Code,
        /// read in frmPurcChlnMst_Load; they stay 0 when no such row exists, and the query's isnull
        /// turns null columns into 0 as well.
        /// </summary>
        private int LastBookId;
        private int LastAccId;
        private int LastAgentId;
        private int LastTransportId;
        private int LastCurrencyId;

        #region Controls
        private IContainer components;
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
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtInvDt;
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
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMultiCombo cboCashCredit;
        private ZalverioMultiCombo cboLocalOgs;
        private ZalverioMultiCombo cboCreditAccId;
        private ZalverioLabel zalverioLabel26;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioTextBox txtIsRcm;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtTdsOnNetAmt;
        private ZalverioLabel zalverioLabel25;
        private ZalverioTextBox txtPaybleAmt;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMultiCombo cboStationId;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtTCSAmt;
        private ZalverioTextBox txtTCSPer;
        private ZalverioLabel zalverioLabel48;
        private ZalverioLabel zalverioLabel47;
        private ZalverioTextBox txtFinalAmt;
        private ZalverioLabel zalverioLabel20;
        private ZalverioTextBox txtTDSPer;
        private ZalverioTextBox txtTDSAmt;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        /// <summary>
        /// Detail grid columns; any column whose Tag holds text is recorded as a formula in
        /// aFormulas during frmPurcChlnMst_Load.
        /// </summary>
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioTextBoxColumn ColChl;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColMillId;
        private ZalverioTextBoxColumn ColSaleInvNo;
        private ZalverioComboColumn ColSAccId;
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
        private ZalverioTextBoxColumn ColSaleRate;
        private ZalverioTextBoxColumn ColRRate;
        private ZalverioTextBoxColumn ColMrp;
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
        private ZalverioTextBoxColumn ColRateDiff;
        private ZalverioTextBoxColumn ColRateDiffAmt;
        private ZalverioTextBoxColumn ColFold;
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColMarka;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColPurcChlnDetId;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColPurcDetId;
        #endregion

        /// <summary>
        /// Set by FillViewTable to the PurcId of the last row of TblPurcMst; it keeps its old value
        /// when that table is empty.
        /// </summary>
        protected int nSearchId { get; set; }

        #region Entity Core
        /// <summary>
        /// Chained to bindingSource with DataMember "PurcDet", so the grid always shows the detail
        /// lines of whichever header is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Entry type used in every WHERE filter; it falls back to "PURC" when empty and is
        /// overwritten by the first ParamCombo item.
        /// </summary>
        String Entry = "";
        String TdsName = "";
        /// <summary>
        /// Second filter key next to Entry, taken from Param_NewInstance or from the second
        /// ParamCombo item.
        /// </summary>
        String Code = "";

        protected PurcMstService PurcmstService = new PurcMstService();
        /// <summary>
        /// List of existing entries for the current Entry, Code and branch, refilled by
        /// FillViewTable.
        /// </summary>
        protected DataTable TblPurcMst = new DataTable();
        /// <summary>
        /// Header object used as bindingSource's data source; its PurcDet list feeds the detail
        /// grid.
        /// </summary>
        protected PurcMst Purcmst = new PurcMst();
        protected PurcDet Purcdet = new PurcDet();
        #endregion

        /// <summary>
        /// One tuple per grid column with a non-empty Tag: column Name, DataPropertyName, then the
        /// Tag text as the formula.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();

        /// <summary>
        /// Opens the form for a given entry type; a null or empty value becomes "PURC" once
        /// frmPurcOrdMst_OnLoadNav runs.
        /// </summary>
        public frmPurcMst(string ENTRY)
        {
            lEntityCore = true;
            InitializeComponent();

            Entry = ENTRY;
        }

        /// <summary>
        /// Opens the form from a combo whose first two items give Entry and Code, so it expects at
        /// least two items; frmPurcChlnMst_Load then runs the view action and selects the Edit
        /// button.
        /// </summary>
        public frmPurcMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();

            ParamCombo = MULTICOMBO;
        }

        #region FUNCTION FOR NEW ENTRY
        /// <summary>
        /// Entry and Code are settled first because FillViewTable, called last, filters on them.
        /// </summary>
        void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            if (String.IsNullOrEmpty(Entry))
                Entry = "PURC";
            // Code starts as Param_NewInstance; a ParamCombo overrides it just below.
            Code = Param_NewInstance.Tostring();

            // The combo's values win over the constructor's entry string, and Param_NewInstance is
            // filled from Code only when it is blank, so a value already given is kept.
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();

                if (Param_NewInstance.Trim() == "")
                    Param_NewInstance = Code;
            }

            FillControlCenterArray();

            grdPurc.AutoGenerateColumns = false;
            grdPurc.Enabled = false;

            // Adds the F8 handler that writes an Excel column template.
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            /////////      Some Column Set Visible ////////////   
            ColPurcChlnDetId.Visible = false;

            ////////////////////////// For Search Item ////////////////////////////////

            string strItemQry = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock, A.UnitId,A.UnitName,A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId from ( " +
                                
                                "select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, "+ 
                                "isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, " +                                
                                "isnull(ItemMst.UnitId, 0) UnitId,isnull(UnitMst.UnitName,0) UnitName,isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, " +
                                "isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.PurchRate,0) PurchRate, " +
                                "isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit, "+                                                          
                                "( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0) + isnull(ItmStk.JRCVPcs,0) + isnull(ItmStk.SrtnPcs,0) + isnull(ItmStk.ProdPcs,0) + isnull(ItmStk.RecPcs,0) - ( "+
                                "isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0) + isnull(ItmStk.MSentPcs,0) + isnull(ItmStk.JIssPcs,0) + isnull(ItmStk.IssPcs,0)  ) ) as BalPcs, "+
                                                                
                                "( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.JRCVMtr,0) + isnull(ItmStk.SrtnMtr,0) + isnull(ItmStk.ProdMtr,0) + isnull(ItmStk.RecQty,0) - ( "+
                                "isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0) + isnull(ItmStk.MSentMtr,0) + isnull(ItmStk.JIssMtr,0) + isnull(ItmStk.IssQty,0) ) ) as BalMtr, "+

                                "( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) +  isnull(ItmStk.JRCVWt,0) + isnull(ItmStk.SrtnWt,0)  - ( "+
                                "isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, "+

                                "isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, " +
                                "isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, " +
                                "isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer, " +
                                "isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, " +
                                "ItmStk.ScreenId ScreenId,ItmStk.LotId LotId,isnull(ItemMst.ItemId,0) ItemId " +
                                "From CurrDb.ItemMst " +
                                "left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId " +
                                "left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId " +
                                "left join CurrDb.UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                                "left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +

                                "left join ( " +
                                "select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo, "+
                                "isnull(sum(PPcs),0) PPcs,isnull(sum(JRCVPcs),0) JRCVPcs, isnull(Sum(SrtnPcs),0) SrtnPcs,isnull(sum(ProdPcs),0) ProdPcs,isnull(sum(RecPcs),0) RecPcs, " +                                
                                "isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(MSentPcs),0) MSentPcs,isnull(sum(JIssPcs),0) JIssPcs,isnull(sum(IssPcs),0) IssPcs, " +
                                "isnull(sum(PWt),0) PWt,isnull(sum(JRCVWt),0) JRCVWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt, " +
                                "isnull(sum(PMtr),0) PMtr,isnull(sum(JRCVMtr),0) JRCVMtr,isnull(Sum(SrtnMtr),0) SrtnMtr,isnull(sum(ProdMtr),0) ProdMtr,isnull(sum(RecQty),0) RecQty, " +
                                "isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(sum(MSentMtr),0) MSentMtr,isnull(sum(JIssMtr),0) JIssMtr,isnull(sum(IssQty),0) IssQty, ScreenMst.ScreenId ScreenId,LotMst.LotId LotId " +
                                "From CurrDb.View_ItemStock " +
                                "left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId " +
                                "left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId " +
                                "group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),ScreenMst.ScreenId, LotMst.LotId )ItmStk on ItmStk.ItemId = ItemMst.ItemId) as A order by isnull(A.ItemName,'')";

              // The query returns one row per item and screen/lot stock group. Each balance is the
              // opening value plus inward movements minus outward ones: for example OpPcs 10, PPcs
              // 5, SPcs 3 gives BalPcs 12. BalMtr starts from OpBox and BalWt from OpCase. An item
              // with no stock rows still appears through the left join, with zero balances and
              // null ScreenId and LotId.
              List<string> ItemList = new List<string>();
              ItemList.Add(strItemQry);

              // Both lookup columns get the same list, so choosing an item by name or by code
              // searches the same rows.
              colItemId.SQLQuery = ItemList;
              ColItemCode.SQLQuery = ItemList;
          
              //////////////////////////////////////////////////////////////////////////

            bindingSource.Position = -1;
            
            // Both sources are reset to no current row before their data sources are assigned.
            bindingSourceDet.Position = -1;

            // The navigator moves through this source, so its buttons act on the PurcMst header.
            bindingSource.DataSource = Purcmst;

            bindingNavigator.BindingSource = bindingSource;


            /////////      Main Data Source Set      ///////////

            bindingSourceDet.DataSource = bindingSource;
            // The detail source resolves this name against the current header object, so it must
            // match the list property there.
            bindingSourceDet.DataMember = "PurcDet";

            grdPurc.DataSource = bindingSourceDet;

            /////////      Old Entry Display     ///////////

            FillViewTable();

        }

        /////////////////   Remove Empty Row while adding new   ///////////////
        void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The check runs only while the grid has focus, so items added through code elsewhere
            // are not trimmed.
            if (grdPurc.Focused)
            {
                // When the grid shows exactly as many rows as there are bound items, the last item
                // is dropped before the new one is added; for example 3 rows and 3 items removes
                // item index 2. With no items nothing is removed.
                if (grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                {
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Only F8 is handled; every other key passes through untouched.
        /// </summary>
        void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // GetPrintTable is called with empty and zero arguments, and only its column
                    // names are used here.
                    DataTable dt = GetPrintTable(0, 0, "", "", 0, "", 0,0, 0, null, null, "");

                    ExcelReport excel = new ExcelReport(false, "", 1);

                        int k = 1;

                        // Writes each column name as #Name# into its own cell, with k running 1,
                        // 2, 3 and so on, building a template of placeholders.
                        foreach (DataColumn colName in dt.Columns)
                        {
                            string var = "#" + colName.ColumnName + "#";
                            excel.addData(k, 1, var, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                            k = k + 1;
                        }

                    excel.Open();

                }
                // Returns after F8 whether the user answered Yes or No.
                return;
            }
        }

        /// <summary>
        /// Reads Code, which only frmPurcOrdMst_OnLoadNav sets, so Param_NewInstance is filled from
        /// it only when that handler has already run.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
                NavigationField = "SerialNo";

            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
                Param_NewInstance = Code;

            // Currency, project, screen, lot, grade, date and master-rate fields start hidden.
            lblProject.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = cboCurrencyId.Visible = txtCurrencyAmt.Visible = txtCurrencyRate.Visible = cboCostProId.Visible = ColScreenId.Visible = ColLotId.Visible = ColGradeId.Visible = ColExpDt.Visible = ColPkgDt.Visible = ColPExpDt.Visible = ColMstRate.Visible = false;

            #region Formula Set

            // When the invoice number converts to 0, the account, book and agent combos are
            // cleared to no selection.
            if (txtInvNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            }

            ///////////   Set Grid From Xml Setting File    //////////
            BaseClass.SetGridFromXML(base.Name, grdPurc.Name, grdPurc);

            /////////    Grid Tag Information Read  //////////
            BaseClass.CreateFooter(this, grdPurc);

            // The Tags are read after the XML grid layout and footer calls, so they reflect
            // whatever those calls leave on the columns.
            foreach (DataGridViewColumn dc in grdPurc.Columns)
            {
                string strFormula = dc.Tag.Tostring().Trim();

                if (strFormula != "")
                {
                    // For example, a column with a non-empty Tag produces the tuple (its Name, its
                    // DataPropertyName, the Tag text).
                    aFormulas.Add(new Tuple<string, string, string>(dc.Name, dc.DataPropertyName, strFormula));
                }
            }

            ////////////////////////  ADD LESS GRID  //////////////////////////

            int nWidth = this.Width - 289;
            // The add/less grid is placed using the LR date box's top edge and a width 289 less
            // than the form's; a form 1000 wide gives a width of 711.
            int nLeft = txtLrDt.Top;

            BaseClass.CreateAddLessGrid(this, nLeft, nWidth, 113);

            // The cast relies on CreateAddLessGrid having added a control named "grdAddLessGrid"
            // to this form.
            grdAdLs = (AddLessGridView)this.Controls["grdAddLessGrid"];

            AdLsGridSetup();

            grdAdLs.KeyDown += new KeyEventHandler(grdAdLs_KeyDown);

            grdAdLs.CellValidated += new DataGridViewCellEventHandler(grdAdLs_CellValidated);

            // The add/less grid starts disabled, like the detail grid.
            this.Controls["grdAddLessGrid"].Enabled = false;

            BaseClass.SetFormFromXML(base.Name, this);

            BaseClass.FillRateApp(ColRateApp,colPcs, ColCut, ColQty,ColWeight,null,null,null,null);

            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "PurcDet", "PurcDetId");
            #endregion

            ////////  SET TAB INDEX OF ADDLESS GRID TO SAME AS CONTROL NEXT TO IT BECAUSE EVERYTIME IT CHANGE ON TOP  //////////
            grdAdLs.TabIndex = cboStatus.TabIndex + 1;

            // Focus ends on the Add button, so a new entry is the first action offered.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            using (DataTable dt = new DataTable())
            {
                // Orders by PurcId descending and takes the top row, so the newest inserted entry
                // for this Entry and Code supplies the remembered ids.
                string strSql = "Select Top 1 isnull(PurcMst.AgentId,0) AgentId, isnull(PurcMst.BookId,0) BookId,  isnull(PurcMst.AccId,0) AccId, isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.CurrencyId,0) CurrencyId  From " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By PurcId Desc";
                
                BaseClass.FillTable(dt, strSql);

                // With no earlier entry the remembered ids stay 0.
                if (dt.Rows.Count > 0)
                {
                    LastAccId = dt.Rows[0]["AccId"].ToInt32();
                    LastBookId = dt.Rows[0]["BookId"].ToInt32();
                    LastAgentId = dt.Rows[0]["AgentId"].ToInt32();
                    LastTransportId = dt.Rows[0]["TransportId"].ToInt32();
                    LastCurrencyId = dt.Rows[0]["CurrencyId"].ToInt32();
                }
            }

            // When opened from a combo, the form shows the matching entry and moves focus to Edit
            // rather than Add.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            //Book Combo
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                string Cationstr = "";
                

                if (GlobalVars.gnBranchId.ToInt32() > 0)
                {
                    Cationstr = " And AM.BranchId = " + GlobalVars.gnBranchId.ToString();
                }

                DataTable dt = new DataTable();
                string strSql = " Select  AM.AccName as BookName,AM.AccId as BookId,AM.ApplyTcs as ApplyTcs, isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr, isnull(AM.IsDnd,'') IsDnd,isnull(AM.BookChr,'') BookChr, isnull(AM.ApplyRcm,'') ApplyRcm,isnull(AM.RdUrd,'') RdUrd, isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.TaxType,'') TaxType from " + GlobalVars.gCurDatabase + ".dbo.AccMst AM where AM.AccType In ( 'PURCHASE BOOK','EXPENSE')" + Cationstr + " order by AM.AccName";
                BaseClass.FillTable(dt, strSql);
                cboBookId.DataSource = dt;
                cboBookId.DisplayMember = "BookName";
                cboBookId.ValueMember = "BookId";
                List<string> sql1 = new List<string>();
                sql1.Add(strSql);
                // The same SQL text is stored in the combo's SQLQuery list next to the filled
                // table.
                cboBookId.SQLQuery = sql1;
            }

        }

        /// <summary>
        /// Builds the list of existing entries shown for lookup, one row per header with names
        /// resolved through left joins. It joins only the detail line with SrNo 1, so ItemName
        /// shows that line's item. InvDt and LrDt use SQL Server style 3, dd/mm/yy.
        /// </summary>
        void FillViewTable()
        {
            string Cationstr = "";

            // With a branch id above 0 only that branch's entries are listed; otherwise every
            // branch is included.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                Cationstr = " And PurcMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            string strSql = "Select isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.OrderNo,'') OrderNos,  isnull(PurcMst.SerialChr,'') SerialChr, PurcMst.SerialDt SerialDt,isnull(PurcMst.InvNo,'') InvNo, convert(varchar(10),PurcMst.InvDt,3) InvDt,isnull(AccMst.AccName,'') AccName,isnull(BookMst.AccName,'') BookName,isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcMst.TaxType,'') TaxType, isnull(TransportMst.TransportName,'') Transport,isnull(PurcMst.LrNo,'') LrNo,convert(varchar(10),PurcMst.LrDt,3) LrDt, isnull(CityMst.CityName,'') CityName, isnull(PurcMst.CashCredit,'') CashCredit,isnull(PurcMst.LocalOgs,'') LocalOgs, isnull(PurcMst.Status,'') Status,isnull(PurcMst.Remarks,'') Remarks, isnull(PurcMst.TGAmt,0) GrossAmt,isnull(PurcMst.NetAmt,0) NetAmt,isnull(PurcMst.FinalAmt,0) FinalAmt, isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId " +
                                    "                                         And isnull(PurcDet.SrNo,0) = 1 " +
                                    "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcMst.TransportId " +
                                    "where isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + Cationstr + " Order By PurcMst.SerialDt, isnull(PurcMst.SerialNo,0) ";

            BaseClass.FillTable(TblPurcMst, strSql);
            
            // Rows are ordered by SerialDt then SerialNo, so the last row is the latest-dated
            // entry; nRow is -1 when nothing matched.
            int nRow = TblPurcMst.Rows.Count - 1;
            if (nRow > -1)
            {
                nSearchId = TblPurcMst.Rows[nRow]["PurcId"].ToInt32();
            }
        }

    }
}
