/*
 * Runs a sale-order entry form: an order header bound to the current SaleOrdMst record, and its
 * detail rows shown in the grid through a second binding source chained to the header's SaleOrdDet
 * member. The navigation load handler works out the Entry and Code pair, attaches the item lookup
 * query to the item columns, binds both sources and fills the order list. The Load handler hides
 * optional controls and applies saved layout. It also collects column formulas, remembers the last
 * account and book, and sets whether the approval dates can be edited. Entry and Code are shared
 * state that filter both the order list and the last-order lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.Services;
using Transaction.Models.SaleOrdMst;
using System.Data.SqlClient;
namespace Transaction
{
    public partial class frmSaleOrdMst : frmNavigation
    {

        #region InitilizeServices
        /// <summary>
        /// The inherited lEntityCore flag is set before the designer code builds the controls, and
        /// the navigation load handler sets it again.
        /// </summary>
        public frmSaleOrdMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Only LastAccId and LastBookId receive values here, in Load, from the newest stored order
        /// with the same Entry and Code; the other fields keep their defaults in this code.
        /// </summary>
        private DateTime LastDate;
        private int LastBookId, LastAccId, LastAgentId, LastTransportId, LastStationId;
        /// <summary>
        /// SaleOrdmst is the bound header record, and bindingSourceDet reaches its SaleOrdDet rows
        /// through bindingSource. TblSaleOrdMst holds the order list read by FillViewTable.
        /// </summary>
        protected SaleOrdMstService SaleOrdmstService = new SaleOrdMstService();
        private BindingSource bindingSourceDet = new BindingSource();
        protected DataTable TblSaleOrdMst = new DataTable();
        protected SaleOrdMst SaleOrdmst = new SaleOrdMst();
        protected SaleOrdDet SaleOrddet = new SaleOrdDet();
        /// <summary>
        /// Set by FillViewTable to the SaleOrdId of the last row of the list, which is sorted by
        /// date and then by number.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Each tuple holds a grid column's Name, its DataPropertyName and the formula text taken
        /// from its Tag, gathered in Load.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Entry defaults to "SORD" in the navigation load handler, and a parameter combo can
        /// replace both values there.
        /// </summary>
        private string Entry = "";
        private string Code = "";

        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioTextBox txtOrdChr;
        private Liabrary.ZalverioTextBox txtOrdNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMaskTextBox txtOrdDt;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurcChln;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioTextBox TextAddress;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMultiCombo cboStationId;
        private Liabrary.ZalverioMultiCombo cboTransportId;
        private Liabrary.ZalverioTextBox txtCurrencyRate;
        private Liabrary.ZalverioLabel lblCurrencyRate;
        private Liabrary.ZalverioMultiCombo cboCurrencyId;
        private Liabrary.ZalverioLabel lblCurrency;
        private Liabrary.ZalverioTextBox txtCurrencyAmt;
        private Liabrary.ZalverioLabel lblCurrencyAmt;
        private Liabrary.ZalverioButton btnDetail;
        private Liabrary.ZalverioMultiCombo cboHasteId;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioLabel lblIsApproval;
        private Liabrary.ZalverioMaskTextBox txtApprovalDt;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMaskTextBox txtProdApprovalDt;
        private Liabrary.ZalverioMultiCombo cboFromOrder;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBox txtOrderNo;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioTextBox txtRemark2;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioTextBox txtRemark1;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioTextBox txtRemark3;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtRemark4;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioTextBox txtRemark5;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioMultiCombo cboCostProId;
        private Liabrary.ZalverioLabel lblProject;
        /// <summary>
        /// Detail grid columns. Load hides the screen, lot, grade, expiry, packing and status
        /// columns, and the two item columns share one lookup query.
        /// </summary>
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn colItemId;
        private Liabrary.ZalverioComboColumn ColScreenId;
        private Liabrary.ZalverioComboColumn ColLotId;
        private Liabrary.ZalverioMaskTextBoxColumn ColExpDt;
        private Liabrary.ZalverioTextBoxColumn ColPExpDt;
        private Liabrary.ZalverioTextBoxColumn ColPkgDt;
        private Liabrary.ZalverioComboColumn ColGradeId;
        private Liabrary.ZalverioTextBoxColumn ColPcs;
        private Liabrary.ZalverioTextBoxColumn ColCut;
        private Liabrary.ZalverioTextBoxColumn colQty;
        private Liabrary.ZalverioTextBoxColumn ColWeight;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioTextBoxColumn ColMrp;
        private Liabrary.ZalverioComboColumn ColRateApp;
        private Liabrary.ZalverioTextBoxColumn colAmt;
        private Liabrary.ZalverioTextBoxColumn ColAddPer;
        private Liabrary.ZalverioTextBoxColumn ColAddAmt;
        private Liabrary.ZalverioTextBoxColumn ColDiscPer;
        private Liabrary.ZalverioTextBoxColumn ColDiscAmt;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc1Amt;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Per;
        private Liabrary.ZalverioTextBoxColumn ColDisc2Amt;
        private Liabrary.ZalverioTextBoxColumn ColVatPer;
        private Liabrary.ZalverioTextBoxColumn ColVatAmt;
        private Liabrary.ZalverioTextBoxColumn ColCessPer;
        private Liabrary.ZalverioTextBoxColumn ColCessAmt;
        private Liabrary.ZalverioTextBoxColumn ColSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
        private Liabrary.ZalverioTextBoxColumn ColVatGAmt;
        private Liabrary.ZalverioComboColumn ColStatus;
        private Liabrary.ZalverioMaskTextBoxColumn ColDispDate;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;

        #endregion

        #region Events

        /// <summary>
        /// Entry and Code are resolved first, because FillViewTable below filters on them. Code
        /// starts from Param_NewInstance. When ParamCombo is set, its item 0 becomes Entry and item
        /// 1 becomes Code, and a blank Param_NewInstance then takes Code. For example, items "SORD"
        /// and "GOPN" set the opening mode handled below.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            lEntityCore = true;
            Entry = "SORD";
            Code = Liabrary.Extension.Tostring(Param_NewInstance);
            if (ParamCombo != null)
            {
                Entry = Liabrary.Extension.Tostring(((ComboBox)ParamCombo).Items[0]).Trim();
                Code = Liabrary.Extension.Tostring(((ComboBox)ParamCombo).Items[1]).Trim();
                if ((Param_NewInstance.Trim()) == "") Param_NewInstance = Code;
            }
            FillControlCenterArray();

            // Opening mode retitles the form and turns off both date-box flags. The chained
            // assignment gives FYValidating false first and then CurrentDateTime the same false.
            if (Code == "GOPN")
            {
                Text = "Sale Order Opening";
                txtOrdDt.CurrentDateTime = txtOrdDt.FYValidating = false;
            }
            // With auto-generation off, the grid shows only its designer columns and not every
            // property of the detail record.
            grdPurcChln.AutoGenerateColumns = false;
            this.bindingNavigator.KeyDown += new KeyEventHandler(this.bindingNavigator_KeyDown);

            // Lists every item whose IsActive is not 'N', with its rates, group, VAT and GST
            // percentages and date ranges, and its stock balance for each screen and lot group.
            // BalPcs is opening plus purchases plus sale returns, minus sales and purchase
            // returns. For example, OpPcs 10, PPcs 5, SrtnPcs 1, SPcs 4 and PrtnPcs 2 give 10.
            // BalMtr and BalWt are built the same way from the columns named in their expressions.
            // Because of the left join, an item with several stock groups returns one row per
            // group, and an item with no stock returns one row with zero balances and empty screen
            // and lot.
            string ItemQuery = "select A.ItemName,A.Remarks,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,"
                 + "A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,"
                 + "A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock,A.VatFDate, "
                 + "A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId from "
                 + "( select"
                 + " isnull(ItemMst.ItemCode,'') ItemCode,"
                 + "isnull(ItemMst.ItemName,'') ItemName,"
                 + "isnull(ItemMst.Remarks,'') Remarks,"
                 + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,"
                 + " isnull(ItemMst.MinStkWt,0) MinStkWt,"
                 + "isnull(ItmStk.ScreenName,'') ScreenName,"
                 + "isnull(ItmStk.LotNo,'') LotNo,"
                 + "isnull(ItemMst.Mrp,0) Mrp,"
                 + " isnull(ItemMst.SaleRate,0) SaleRate,"
                 + "isnull(ItemMst.WSaleRate,0) WSaleRate,"
                 + " isnull(ItemMst.HsnCode,'') HsnCode,"
                 + "isnull(ItemMst.PurchRate,0) PurchRate,"
                 + " isnull(ItemMst.Cut,0) Cut,"
                 + "isnull(ItemMst.RatePerUnit,0) RatePerUnit,"
                 + "( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0)  + isnull(ItmStk.SrtnPcs,0)  - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0)  ) )"
                 + " as BalPcs, "
                 + "( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.SrtnMtr,0)  - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0)  ) )"
                 + " as BalMtr, "
                 + "( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0)  - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) )"
                 + " as BalWt, "
                 + "isnull(ItemMst.CashDisc,0) CashDisc,"
                 + "isnull(ItemMst.CreditDisc,0) CreditDisc,"
                 + "isnull(ItemMst.PackPer,0) PackPer,"
                 + "isnull(ItemMst.PcsPerBox,0) PcsPerBox,"
                 + " isnull(ItemMst.BoxPerCase,0) BoxPerCase,"
                 + "isnull(VatMst.VatPer,0) VatPer,"
                 + "isnull(VatMst.CessPer,0) CessPer,"
                 + " isnull(ItemMst.Disc,0) Disc,"
                 + "isnull(GstMst.SGstPer,0) SGstPer,"
                 + " isnull(GstMst.CGstPer,0) CGstPer,"
                 + "isnull(GstMst.IGstPer,0) IGstPer,"
                 + "VatMst.FDate VatFDate,"
                 + "VatMst.TDate VatTDate,"
                 + "GstMst.FDate GstFDate,"
                 + "GstMst.TDate GstTDate,"
                 + " isnull(ItmStk.ScreenId,0) ScreenId,"
                 + "isnull(ItmStk.LotId,0) LotId,"
                 + "isnull(ItemMst.ItemId,0) ItemId"
                 + " From CurrDb.ItemMst"
                 + " left join CurrDb.VatMst"
                 + " on VatMst.VatId = ItemMst.VatId"
                 + " left join CurrDb.GstMst"
                 + " on GstMst.GstId = ItemMst.GstId"
                 + " left join CurrDb.ItemGrpMst"
                 + " on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                 + " left join ( "
                 + "select isnull(ItemId,0) ItemId,"
                 + " isnull(ScreenMst.ScreenName,'') ScreenName,"
                 + "isnull(LotNo,'') LotNo,"
                 + "isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs,"
                 + " isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,"
                 + " isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt,"
                 + "isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,"
                 + "isnull(ScreenMst.ScreenId,0) ScreenId,"
                 + "isnull(LotMst.LotId,0) LotId "
                 + "From CurrDb.View_ItemStock"
                 + " left join CurrDb.ScreenMst"
                 + " on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId"
                 + " left join CurrDb.LotMst"
                 + " on LotMst.LotId = CurrDb.View_ItemStock.LotId"
                 + " group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,'')"
                 + ",isnull(LotMst.LotNo,''),isnull(ScreenMst.ScreenId,0),isnull(LotMst.LotId,0)"
                 + " )ItmStk"
                 + " on ItmStk.ItemId = ItemMst.ItemId"
                 + " where isnull(ItemMst.IsActive,'') <> 'N'"
                 + " ) as A order by isnull(A.ItemName,'')";

            // One list object is assigned to both item columns, so lookup by code and lookup by
            // name read the same rows.
            List<string> ItemSQL = new List<string>();
            ItemSQL.Add(ItemQuery);
            colItemId.SQLQuery = ItemSQL;
            ColItemCode.SQLQuery = ItemSQL;
            // Both positions are reset before the sources are rebound, so no earlier record stays
            // selected.
            this.bindingSource.Position = this.bindingSourceDet.Position = -1;
            this.bindingSource.DataSource = this.SaleOrdmst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            // Chaining to bindingSource with DataMember "SaleOrdDet" makes the grid show the
            // detail list of whichever header record is current.
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "SaleOrdDet";
            this.grdPurcChln.DataSource = this.bindingSourceDet;
            FillViewTable();
        }



        /// <summary>
        /// When the grid has focus and its row count equals the number of bound detail items (more
        /// than zero), the last bound item is removed before a new one is added. For example, 3
        /// grid rows and 3 items drop the item at index 2.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurcChln.Focused == true && grdPurcChln.Rows.Count == this.bindingSourceDet.Count && this.bindingSourceDet.Count > 0)
            {
                this.bindingSourceDet.RemoveAt(this.bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// F8 asks first, with No as the default button. On Yes it writes each print-table column
        /// name wrapped in '#' into the first row of a new report, one per column. For example,
        /// OrdNo and AccName become "#OrdNo#" in column 1 and "#AccName#" in column 2, and then the
        /// file opens.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Northwind Works... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    var PrintTbl1 = GetPrintTable(0, 0, "", "");
                    var ExcelFile = new ExcelReport(false, "", 1);
                    int n = PrintTbl1.Rows.Count, xCol = 1;
                    foreach (DataColumn dc in PrintTbl1.Columns)
                    {
                        var cName = "#" + dc.ColumnName + "#";
                        ExcelFile.addData(xCol, 1, cName, null, enumAlign.Left);
                        xCol++;
                    }
                    ExcelFile.Open();
                }
            }
        }
        #endregion
        /// <summary>
        /// A blank NavigationField falls back to "OrdNo" as the field the navigator works on.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (Liabrary.Extension.Tostring(NavigationField).Trim() == "")
            {
                NavigationField = "OrdNo";
            }

            // Currency, project, approval-status and the lot, screen and grade detail columns are
            // hidden here, before the saved form and grid layout below is applied.
            this.lblProject.Visible = this.lblCurrency.Visible = lblCurrencyAmt.Visible = this.lblCurrencyRate.Visible = this.lblIsApproval.Visible = false;
            this.txtCurrencyAmt.Visible = this.txtCurrencyRate.Visible = this.cboCurrencyId.Visible = false;
            this.cboCostProId.Visible = this.ColScreenId.Visible = this.ColLotId.Visible = this.ColGradeId.Visible = this.ColExpDt.Visible = this.ColPkgDt.Visible = this.ColPExpDt.Visible = false;
            this.txtApprovalDt.Visible = this.ColStatus.Visible = false;
            // A zero or unreadable order number clears the book, agent and account selections, so
            // a new order starts with none chosen.
            if (Extension.ToInt32(this.txtOrdNo.Text) == 0) { this.cboBookId.SelectedIndex = this.cboAgentId.SelectedIndex = this.cboAccId.SelectedIndex = -1; }
            BaseClass.SetGridFromXML(this.Name, this.grdPurcChln.Name, this.grdPurcChln);
            BaseClass.SetFormFromXML(this.Name, this);

            BaseClass.FillRateApp(this.ColRateApp, this.ColPcs, this.colQty, this.ColWeight);
            BaseClass.CreateFooter(this, grdPurcChln);

            // Only columns with a non-blank Tag add a formula entry; columns with no Tag are
            // skipped.
            foreach (DataGridViewColumn dc in grdPurcChln.Columns)
            {
                string sFormula = Extension.Tostring(dc.Tag).Trim();
                if (sFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dc.Name, dc.DataPropertyName, sFormula));
                }
            }
            // Focus moves to the navigator's Add button, so the user's first action is to start a
            // new order.
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnAdd"].Select();
            // The highest SaleOrdId for the current Entry and Code supplies LastAccId and
            // LastBookId. With no stored order both keep their default of 0.
            using (var ds = new DataTable())
            {
                string Cmd = "Select Top 1 " +
                    "isnull(SaleOrdMst.BookId,0) BookId, " +
                    " isnull(SaleOrdMst.AccId,0) AccId " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst where " +
                    "isnull(SaleOrdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And " +
                    "isnull(SaleOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") + " " +
                    "Order By SaleOrdId Desc";
                BaseClass.FillTable(ds, Cmd);
                if (ds.Rows.Count > 0)
                {
                    LastAccId = Extension.ToInt32(ds.Rows[0]["AccId"]);
                    LastBookId = Extension.ToInt32(ds.Rows[0]["BookId"]);
                }
            }

            // Approval date rules apply only when both date boxes are visible after the saved
            // layout is applied. Otherwise their ReadOnly state is left untouched.
            if (((Control)this.txtApprovalDt).Visible == true && ((Control)this.txtProdApprovalDt).Visible == true)
            {
                // With all three approval flags at "N", both boxes become read-only and none of
                // the later checks run.
                if (GlobalVars.IsApprove == "N" && GlobalVars.IsPrintApprove == "N" && GlobalVars.IsMatInApprove == "N")
                {
                    this.txtApprovalDt.ReadOnly = txtProdApprovalDt.ReadOnly = true;
                }
                else
                {
                    // Whatever this block sets, the blocks below overwrite it for both boxes.
                    if (((Control)this.txtApprovalDt).Visible == true)
                    {
                        if (GlobalVars.IsApprove == "Y")
                        {
                            txtApprovalDt.ReadOnly = false;
                            txtProdApprovalDt.ReadOnly = false;
                        }
                        else
                        {
                            txtApprovalDt.ReadOnly = true;
                            txtProdApprovalDt.ReadOnly = true;

                        }
                    }

                    if (((Control)this.txtProdApprovalDt).Visible == true || ((Control)this.txtApprovalDt).Visible == true)
                    {
                        // Both branches here give the same result, so the outcome depends only on
                        // IsPrintApprove being "Y".
                        if (GlobalVars.IsPrintApprove == "Y" && GlobalVars.IsAdminUser == true)
                        {
                            txtApprovalDt.ReadOnly = false;
                            txtProdApprovalDt.ReadOnly = false;
                        }
                        else if (GlobalVars.IsPrintApprove == "Y")
                        {
                            txtApprovalDt.ReadOnly = false;
                            txtProdApprovalDt.ReadOnly = false;
                        }
                        else
                        {
                            txtApprovalDt.ReadOnly = true;
                            txtProdApprovalDt.ReadOnly = true;
                        }
                        // This check runs last and decides the final state: both boxes stay
                        // editable for a user with IsApprove or IsPrintApprove "Y", or an admin
                        // user with IsMatInApprove "Y", and every other case ends read-only.
                        if ((GlobalVars.IsMatInApprove == "Y" && GlobalVars.IsAdminUser == true) || GlobalVars.IsApprove == "Y" || GlobalVars.IsPrintApprove == "Y")
                        {
                            txtApprovalDt.ReadOnly = false;
                            txtProdApprovalDt.ReadOnly = false;
                        }
                        else if (GlobalVars.IsMatInApprove == "Y")
                        {
                            txtApprovalDt.ReadOnly = true;
                            txtProdApprovalDt.ReadOnly = true;
                        }
                        else
                        {
                            txtApprovalDt.ReadOnly = true;
                            txtProdApprovalDt.ReadOnly = true;
                        }
                    }
                }
            }
        }

        #region Procedures

        /// <summary>
        /// Builds the order list for the current Entry and Code. The account table is joined three
        /// times, for customer, book and agent, and city comes through the customer. NetAmount is
        /// TGAmt rounded to a whole number. When gnBranchId is above zero the list is limited to
        /// that branch. For example, branch 3 appends " And SaleOrdMst.BranchId = 3".
        /// </summary>
        private void FillViewTable()
        {
            string condition = "";
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0) { condition = " And SaleOrdMst.BranchId = " + GlobalVars.gnBranchId.ToString(); }
            var Cmd = " Select " +
                "isnull(SaleOrdMst.OrdNo,0) OrdNo," +
                "isnull(SaleOrdMst.OrdChr,'') OrdChr, " +
                "SaleOrdMst.OrdDt OrdDt, " +
                "isnull(AccMst.AccName,'') AccName," +
                "isnull(AccMst.MobNo,'') MobNo," +
                "isnull(BookMst.AccName,'') BookName," +
                "isnull(AgentMst.AccName,'') AgentName, " +
                "isnull(TransportMst.TransportName,'') Transport, " +
                " isnull(SaleOrdMst.TAmt,0) Amount," +
                "ROUND(isnull(SaleOrdMst.TGAmt,0),0) NetAmount, " +
                "isnull(CityMst.CityName,'') CityName," +
                "isnull(SaleOrdMst.Remarks,'') Remarks, " +
                "SaleOrdMst.ApprovalDt ApprovalDt," +
                "SaleOrdMst.ProdApprovalDt ProdApprovalDt, " +
                " isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                "on AccMst.AccId = SaleOrdMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleOrdMst.AgentId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleOrdMst.TransportId" +
                " where " +
                "isnull(SaleOrdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " and " +
                "isnull(SaleOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") + condition +
                " Order By SaleOrdMst.OrdDt, isnull(SaleOrdMst.OrdNo,0) ";
            BaseClass.FillTable(TblSaleOrdMst, Cmd);
            // This is the index of the last row, or -1 for an empty list. In that case nSearchId
            // keeps its previous value.
            int SMSt = TblSaleOrdMst.Rows.Count - 1;
            if (SMSt > -1)
            {
                nSearchId = Extension.ToInt32(TblSaleOrdMst.Rows[SMSt]["SaleOrdId"]);
            }
        }
        #endregion



    }
}
