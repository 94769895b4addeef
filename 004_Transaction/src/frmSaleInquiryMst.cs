/*
 * Maintains sale inquiry records, each a master with detail lines, in a navigation form. A list
 * query fills a table of inquiries for the current Entry, Code and branch. The last row's id picks
 * which record the service loads, and that master is bound to the navigator while its SaleInqDet
 * collection feeds the item grid through a chained binding source. Setup code decides Entry and
 * Code from parameters, gives the item columns a stock-and-tax lookup query, hides unused
 * controls, applies saved layout and collects column formulas. The insert handler swaps in a blank
 * record pre-filled with remembered ids, while the edit handler only unlocks controls.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;


using System.Windows.Forms;

using Liabrary;


namespace Transaction
{
    public partial class frmSaleInquiryMst : frmNavigation
    {
        /// <summary>
        /// Remembered values that the insert handler copies into a new record when set. LastAccId
        /// and LastBookId come from the newest saved inquiry with the same Entry and Code.
        /// </summary>
        DateTime LastDate;
        int LastBookId;
        int LastAccId;
        int LastAgentId;
        int LastTransportId;
        int LastStationId;

        System.ComponentModel.IContainer components;
        ZalverioLabel zalverioLabel1;
        ZalverioLabel zalverioLabel2;
        ZalverioMultiCombo cboAccId;
        ZalverioTextBox txtOrdChr;
        ZalverioTextBox txtOrdNo;
        ZalverioLabel zalverioLabel5;
        ZalverioLabel zalverioLabel6;
        ZalverioMaskTextBox txtOrdDt;
        ZalverioTextBox txtRemarks;
        ZalverioLabel zalverioLabel3;
        ZalverioDataGridView grdPurcChln;
        ZalverioMultiCombo cboAgentId;
        ZalverioLabel zalverioLabel4;
        ZalverioMultiCombo cboBookId;
        ZalverioLabel zalverioLabel9;
        ZalverioTextBox TextAddress;
        ZalverioLabel zalverioLabel10;
        ZalverioLabel zalverioLabel7;
        ZalverioMultiCombo cboStationId;
        ZalverioMultiCombo cboTransportId;
        ZalverioTextBox txtCurrencyRate;
        ZalverioLabel lblCurrencyRate;
        ZalverioMultiCombo cboCurrencyId;
        ZalverioLabel lblCurrency;
        ZalverioTextBox txtCurrencyAmt;
        ZalverioLabel lblCurrencyAmt;
        ZalverioButton btnDetail;
        ZalverioMultiCombo cboHasteId;
        ZalverioLabel zalverioLabel20;
        ZalverioLabel lblIsApproval;
        ZalverioMaskTextBox txtApprovalDt;
        ZalverioTextBoxColumn ColSrNo;
        ZalverioComboColumn ColItemCode;
        ZalverioComboColumn colItemId;
        ZalverioComboColumn ColScreenId;
        ZalverioComboColumn ColLotId;
        ZalverioMaskTextBoxColumn ColExpDt;
        ZalverioComboColumn ColGradeId;
        ZalverioTextBoxColumn ColPcs;
        ZalverioTextBoxColumn ColCut;
        ZalverioTextBoxColumn colQty;
        ZalverioTextBoxColumn ColWeight;
        ZalverioTextBoxColumn ColRate;
        ZalverioTextBoxColumn ColMrp;
        ZalverioComboColumn ColRateApp;
        ZalverioTextBoxColumn colAmt;
        ZalverioTextBoxColumn ColAddPer;
        ZalverioTextBoxColumn ColAddAmt;
        ZalverioTextBoxColumn ColDiscPer;
        ZalverioTextBoxColumn ColDiscAmt;
        ZalverioTextBoxColumn ColDisc1Per;
        ZalverioTextBoxColumn ColDisc1Amt;
        ZalverioTextBoxColumn ColDisc2Per;
        ZalverioTextBoxColumn ColDisc2Amt;
        ZalverioTextBoxColumn ColVatPer;
        ZalverioTextBoxColumn ColVatAmt;
        ZalverioTextBoxColumn ColCessPer;
        ZalverioTextBoxColumn ColCessAmt;
        ZalverioTextBoxColumn ColSGstPer;
        ZalverioTextBoxColumn ColSGstAmt;
        ZalverioTextBoxColumn ColCGstPer;
        ZalverioTextBoxColumn ColCGstAmt;
        ZalverioTextBoxColumn ColIGstPer;
        ZalverioTextBoxColumn ColIGstAmt;
        ZalverioTextBoxColumn ColGAmt;
        ZalverioTextBoxColumn ColVatGAmt;
        ZalverioComboColumn ColStatus;
        ZalverioMaskTextBoxColumn ColDispDate;
        ZalverioTextBoxColumn ColRemarks;
        ZalverioLabel zalverioLabel8;
        ZalverioMaskTextBox txtProdApprovalDt;
        ZalverioMultiCombo cboCostProId;
        ZalverioLabel lblProject;

        /// <summary>
        /// Id of the inquiry to load: a positive value fetches that record, zero falls back to the
        /// last row of the list table, and a negative value, set by the insert handler, yields a
        /// blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Detail source whose DataSource is the master binding source with DataMember SaleInqDet,
        /// so the grid follows the detail list of whichever master is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// One entry per grid column whose Tag holds text: column name, bound property name and the
        /// formula text.
        /// </summary>
        System.Collections.Generic.List<Tuple<string, string, string>> aFormulas = new System.Collections.Generic.List<Tuple<string, string, string>>();

        #region "Variables And Objects"

        /// <summary>
        /// Entry and Code filter every SaleInqMst query in the form; Entry defaults to SINQ and
        /// Code to the new-instance parameter.
        /// </summary>
        private string Entry = "";
        private string Code = "";


        /// <summary>
        /// Service whose Details call loads one inquiry by id in FilterSaleInqMst.
        /// </summary>
        protected Transaction.Models.Services.SaleInqMstService SaleInqmstService = new Transaction.Models.Services.SaleInqMstService();
        /// <summary>
        /// Result of the list query, ordered by date then number; its last row supplies the default
        /// record id.
        /// </summary>
        protected System.Data.DataTable TblSaleInqMst = new DataTable();
        /// <summary>
        /// Record bound to the navigator; each load or insert replaces it with another object
        /// rather than editing it in place.
        /// </summary>
        protected Transaction.Models.SaleInqMst.SaleInqMst SaleInqmst = new Transaction.Models.SaleInqMst.SaleInqMst();
        /// <summary>
        /// Blank detail line added to a fresh master so the grid starts with one row.
        /// </summary>
        protected Transaction.Models.SaleInqMst.SaleInqDet SaleInqdet = new Transaction.Models.SaleInqMst.SaleInqDet();


        #endregion

        #region "Constructors"
        /// <summary>
        /// Sets the inherited lEntityCore flag before the controls are built.
        /// </summary>
        public frmSaleInquiryMst()
        {
            lEntityCore = true;
            InitializeComponent();

        }
        #endregion

        #region "Form Event"

        /// <summary>
        /// Prepares the data side: decides Entry and Code, gives the item columns their lookup
        /// query, binds the current SaleInqmst object, then fills the list table.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(System.EventArgs e)
        {
            lEntityCore = true;

            Entry = "SINQ";
            Code = Param_NewInstance.Tostring();

            // A combo passed as parameter overrides both values: its first item becomes Entry and
            // its second becomes Code, both trimmed, so it must hold at least two items.
            if (ParamCombo != null)
            {
                Entry = ((ComboBox)ParamCombo).Items[0].Tostring().Trim();
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();

                // With no new-instance parameter given, the Code from the combo is stored there so
                // later uses see the same value.
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code;
                }
            }

            FillControlCenterArray();


            // Code GOPN turns the form into the opening screen: the date box neither fills in the
            // current date nor runs FYValidating, so earlier dates can be typed.
            if (Code == "GOPN")
            {

                this.Text = "Sale Order Opening";
                txtOrdDt.CurrentDateTime = false;
                txtOrdDt.FYValidating = false;
            }

            // Columns are predefined; without this the grid would add a column for every public
            // property of the detail model.
            grdPurcChln.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += bindingNavigator_KeyDown;




            // Item lookup with one row per item, screen and lot, carrying rates, tax percentages
            // with their date ranges, and stock balances. Balance pieces are opening plus
            // purchased plus customer-returned minus sold and supplier-returned: opening 10,
            // purchased 5, returned 1, sold 8, returned to supplier 2 gives 10+5+1-(8+2) = 6.
            // Items with no stock rows still appear through the left join, with zero stock and
            // empty screen and lot.
            string strItemQuerys = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, "
                                + " A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, "
                                + " A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock,A.VatFDate, "
                                + " A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId "
                                + " from ( "
                                + " select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, "
                                + " isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, "
                                + " isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, "
                                + " isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.PurchRate,0) PurchRate, "
                                + " isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit, "
                                + " ( isnull(ItemMst.OpPcs,0)+isnull(ItmStk.PPcs,0)+isnull(ItmStk.SrtnPcs,0)-(isnull(ItmStk.SPcs,0)+isnull(ItmStk.PrtnPcs,0))  ) as BalPcs, "
                                + " ( isnull(ItemMst.OpBox ,0)+ isnull(ItmStk.PMtr,0)+isnull(ItmStk.SrtnMtr ,0)-(isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr ,0)) ) as BalMtr, "
                                + " ( isnull(ItemMst.OpCase ,0)+ isnull(ItmStk.PWt,0) +isnull(ItmStk.SrtnWt ,0) -(isnull(ItmStk.SWt ,0) + isnull(ItmStk.PrtnWt,0) ) ) as BalWt, "
                                + " isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, "
                                + " isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, "
                                + " isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer, "
                                + " isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, "
                                + " isnull(ItmStk.ScreenId,0) ScreenId,isnull(ItmStk.LotId,0) LotId,isnull(ItemMst.ItemId,0) ItemId "
                                + " From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId "
                                + " left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId "
                                + " left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
                                + " left join "
                                + " ( "
                                + " select isnull(ItemId,0) ItemId, "
                                + " isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo,isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, "
                                + " isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs, "
                                + " isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt,isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, "
                                + " isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(ScreenMst.ScreenId,0) ScreenId,isnull(LotMst.LotId,0) LotId"
                                + " From CurrDb.View_ItemStock left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId "
                                + " left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId "
                                + " group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(ScreenMst.ScreenId,0),isnull(LotMst.LotId,0) "
                                + " )ItmStk on ItmStk.ItemId = ItemMst.ItemId"
                                + ") as A order by isnull(A.ItemName,'')";

            System.Collections.Generic.List<string> arrItemQuerys = new System.Collections.Generic.List<string>();

            arrItemQuerys.Add(strItemQuerys);

            // Both item columns share the same list object, so any change to it affects both.
            colItemId.SQLQuery = arrItemQuerys;
            ColItemCode.SQLQuery = arrItemQuerys;


            // Positions are reset before the data source is swapped; FilterSaleInqMst repeats the
            // same sequence.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = SaleInqmst;
            bindingNavigator.BindingSource = bindingSource;
            // Chaining the detail source to the master binding source, not to the record itself,
            // makes the grid follow the current master automatically.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleInqDet";
            grdPurcChln.DataSource = bindingSourceDet;
            // Fills the list table and points nSearchId at its last row, ready for
            // FilterSaleInqMst.
            FillViewTable();

        }

        /// <summary>
        /// Before a detail item is added while the grid has focus, the last existing item is
        /// removed when the grid shows exactly as many rows as the source holds and the list is not
        /// empty. With three items and three grid rows, the third is dropped before the new one is
        /// appended.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (((Control)grdPurcChln).Focused && grdPurcChln.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// F8 offers to build a spreadsheet template from the print table's column names; No is the
        /// default button.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    DialogResult result;
                    result = MessageBox.Show(this, "Generate new excel file ?", "Demo Soft... : Information ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        // The print table is used only for its column names here; none of its rows
                        // are written.
                        DataTable TblData = GetPrintTable(0, 0, "", "");

                        Liabrary.ExcelReport xls = new Liabrary.ExcelReport(false, "");

                        int lVer = 1;
                        for (int i = 0; i < TblData.Columns.Count; i++)
                        {
                            // Each column name is written as a #Name# placeholder, one per
                            // position counted from 1 in the first argument, with the second
                            // argument fixed at 1. Columns OrdNo and AccName give #OrdNo# at 1 and
                            // #AccName# at 2.
                            string cVal = "#" + TblData.Columns[i].ColumnName + "#";
                            xls.addData(lVer, 1, cVal);
                            lVer = lVer + 1;
                        }
                        xls.Open();
                    }
                    break;
            }
        }

        #endregion

        #region "Function - View,Filter"

        /// <summary>
        /// Sets up display state: default navigation field, hidden controls, saved layout,
        /// formulas, focus on Add, and the last book and party used.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // OrdNo becomes the navigation field unless one was already set.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "OrdNo";
            }


            // Currency, project and approval-date controls are hidden, together with the screen,
            // lot, grade and expiry columns.
            lblProject.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = lblIsApproval.Visible = false;
            cboCurrencyId.Visible = txtCurrencyAmt.Visible = txtCurrencyRate.Visible = false;
            cboCostProId.Visible = ColScreenId.Visible = ColLotId.Visible = ColGradeId.Visible = ColExpDt.Visible = txtApprovalDt.Visible = false;
            // When the order number text converts to 0, the book, party and agent combos start
            // with nothing selected.
            if (Liabrary.Extension.ToInt32(txtOrdNo.Text) == 0)
            {
                cboBookId.SelectedIndex = cboAccId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            }

            BaseClass.SetGridFromXML(Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, ColPcs, colQty, ColWeight, null, null, null, null, null);
            BaseClass.CreateFooter(this, grdPurcChln);

            // Only columns whose Tag holds non-blank text are added to the formula list.
            foreach (DataGridViewColumn oColumn in grdPurcChln.Columns)
            {
                string strFormula = Extension.Tostring(oColumn.Tag).Trim();
                if (strFormula != "")
                {
                    aFormulas.Add(new System.Tuple<string, string, string>(oColumn.Name, oColumn.DataPropertyName, strFormula));
                }
            }
            // Leaves focus on the Add button so a new inquiry can be started at once.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();


            using (DataTable tbl = new DataTable())
            {
                // Newest inquiry, by highest SaleInqId, with this Entry and Code; its book and
                // party become defaults for the next insert.
                string strSql = "Select Top 1 isnull(SaleInqMst.BookId,0) BookId,  "
                                + " isnull(SaleInqMst.AccId,0) AccId "
                                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleInqMst where isnull(SaleInqMst.Entry,'') = "
                                + BaseClass.v2c(Entry, "C")
                                + " And isnull(SaleInqMst.Code,'') = "
                                + BaseClass.v2c(Code, "C")
                                + " Order By SaleInqId Desc";


                BaseClass.FillTable(tbl, strSql);
                // With no earlier inquiry both defaults stay 0, so the insert handler skips them.
                if (tbl.Rows.Count > 0)
                {
                    LastAccId = Extension.ToInt32(tbl.Rows[0]["AccId"]);
                    LastBookId = Extension.ToInt32(tbl.Rows[0]["BookId"]);
                }
            }

            // Approval dates are editable only when both date boxes are visible and at least one
            // approval right is "Y". The checks below run in order and each one overwrites the
            // last, so the final check (approval, print approval, or admin material-in) decides.
            if (txtApprovalDt.Visible && txtProdApprovalDt.Visible)
            {
                if (GlobalVars.IsApprove == "N" && GlobalVars.IsPrintApprove == "N" && GlobalVars.IsMatInApprove == "N")
                {
                    txtProdApprovalDt.ReadOnly = txtApprovalDt.ReadOnly = true;
                }
                else
                {
                    if (txtApprovalDt.Visible == true)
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

                    if (txtProdApprovalDt.Visible || txtApprovalDt.Visible)
                    {
                        if (GlobalVars.IsPrintApprove == "Y" && GlobalVars.IsAdminUser)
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

                        // Because this last check overwrites the earlier two, the end state is
                        // editable only if IsApprove or IsPrintApprove is Y, or IsMatInApprove is
                        // Y for an admin user. IsMatInApprove Y for a non-admin, with the other
                        // two N, ends read-only.
                        if ((GlobalVars.IsMatInApprove == "Y" && GlobalVars.IsAdminUser) || GlobalVars.IsApprove == "Y" || GlobalVars.IsPrintApprove == "Y")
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

        /// <summary>
        /// Loads the browse list of inquiries for the current Entry and Code, limited to the user's
        /// branch when one is set, and sets nSearchId to the last row's id; with no rows, nSearchId
        /// keeps its value.
        /// </summary>
        private void FillViewTable()
        {

            string strBranch = "";
            // A branch id of 0 or less means no branch filter.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0)
            {
                strBranch = " And SaleInqMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            // Party, book and agent names all come from the account table under three aliases, and
            // the city is the party's. NetAmount rounds TGAmt to whole units, so 1234.56 gives
            // 1235.
            string strSql = " Select isnull(SaleInqMst.OrdNo,0) OrdNo,"
                            + "isnull(SaleInqMst.OrdChr,'') OrdChr,"
                            + " SaleInqMst.OrdDt OrdDt,"
                            + " isnull(AccMst.AccName,'') AccName,"
                            + "isnull(AccMst.MobNo,'') MobNo,"
                            + "isnull(BookMst.AccName,'') BookName,isnull(AgentMst.AccName,'') AgentName, "
                            + "isnull(TransportMst.TransportName,'') Transport, "
                            + " isnull(SaleInqMst.TAmt,0) Amount,ROUND(isnull(SaleInqMst.TGAmt,0),0) NetAmount,"
                            + " isnull(CityMst.CityName,'') CityName,isnull(SaleInqMst.Remarks,'') Remarks,"
                            + " SaleInqMst.ApprovalDt ApprovalDt,SaleInqMst.ProdApprovalDt ProdApprovalDt, "
                            + " isnull(SaleInqMst.SaleInqId,0) SaleInqId"
                            + " From " + GlobalVars.gCurDatabase + ".dbo.SaleInqMst "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleInqMst.AccId"
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleInqMst.BookId"
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleInqMst.AgentId"
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleInqMst.TransportId"
                            + " where isnull(SaleInqMst.Entry,'') = " + BaseClass.v2c(Entry, "C")
                            + " and isnull(SaleInqMst.Code,'') = " + BaseClass.v2c(Code, "C") + strBranch
                            + " Order By SaleInqMst.OrdDt, isnull(SaleInqMst.OrdNo,0) ";

            BaseClass.FillTable(TblSaleInqMst, strSql);
            // The last row is the latest order by date then number; an empty table gives -1, and
            // nSearchId is left unchanged.
            int lastPosition = TblSaleInqMst.Rows.Count - 1;
            if (lastPosition > -1)
            {
                nSearchId = Extension.ToInt32(TblSaleInqMst.Rows[lastPosition]["SaleInqId"]);
            }
        }
        /// <summary>
        /// Loads the record named by nSearchId and rebinds the form to it. A negative id, a zero
        /// with an empty list, or a fetch returning null gives a fresh master holding one blank
        /// detail line.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterSaleInqMst()
        {
            if (nSearchId == 0)
            {
                int lastPosition = TblSaleInqMst.Rows.Count - 1;
                if (lastPosition > -1)
                {
                    nSearchId = Extension.ToInt32(TblSaleInqMst.Rows[lastPosition]["SaleInqId"]);
                }
            }

            // Kept so that a record from another branch can be rejected without losing the one on
            // screen.
            Transaction.Models.SaleInqMst.SaleInqMst oPrevSaleInqmst = SaleInqmst;
            if (nSearchId > 0)
            {
                SaleInqmst = await SaleInqmstService.Details(nSearchId);
            }

            if (SaleInqmst == null || nSearchId < 1)
            {
                SaleInqmst = new Transaction.Models.SaleInqMst.SaleInqMst();
                SaleInqdet = new Transaction.Models.SaleInqMst.SaleInqDet();
                SaleInqmst.SaleInqDet.Add(SaleInqdet);
            }

            // Rejection needs both the user and the record to have a branch above 0 that differ;
            // the previous record is restored and nothing is rebound, so the form keeps showing
            // it.
            if (Extension.ToInt32(GlobalVars.gnBranchId) > 0 && SaleInqmst != null && Extension.ToInt32(SaleInqmst.BranchId) > 0 && Extension.ToInt32(SaleInqmst.BranchId) != Extension.ToInt32(GlobalVars.gnBranchId))
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                SaleInqmst = oPrevSaleInqmst;
                return;
            }

            // Positions go to -1 before the source is replaced, then the detail source is chained
            // again so the grid shows the new record's SaleInqDet.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = SaleInqmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleInqDet";
            grdPurcChln.DataSource = bindingSourceDet;
        }

        #endregion

        /// <summary>
        /// Turns the form into a blank new inquiry and pre-fills it from remembered values.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Does nothing while the Save or Cancel button is checked.
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // -1 makes FilterSaleInqMst build a blank record instead of fetching one.
            nSearchId = -1;
            await FilterSaleInqMst();
            // Currency amount and address stay disabled while the grid becomes editable.
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurcChln.ReadOnly = false;
            TextAddress.Enabled = false;


            // A book list with one entry is selected automatically and its value written straight
            // into the bound record; tabbing then skips that combo.
            if (((System.Windows.Forms.ComboBox)cboBookId).Items.Count == 1)
            {
                ((System.Windows.Forms.ListControl)cboBookId).SelectedIndex = 0;
                ((Transaction.Models.SaleInqMst.SaleInqMst)this.bindingSource.Current).BookId = new System.Nullable<int>(Extension.ToInt32(((System.Windows.Forms.ListControl)cboBookId).SelectedValue));
            }

            if (((System.Windows.Forms.ComboBox)cboBookId).Items.Count == 1)
            {
                cboBookId.TabStop = false;
            }
            else
            {
                cboBookId.TabStop = true;
            }

            // A LastDate left at its default, year 1, fails this check, so the date is copied only
            // when a real date is held.
            if (LastDate.Year > 1911)
            {
                ((Transaction.Models.SaleInqMst.SaleInqMst)this.bindingSource.Current).OrdDt = new System.Nullable<System.DateTime>(LastDate);
            }
            // Runs after the single-book choice, so a remembered book overrides it; both the
            // record and the combo are updated.
            if (LastBookId > 0)
            {
                ((Transaction.Models.SaleInqMst.SaleInqMst)this.bindingSource.Current).BookId = new System.Nullable<int>(LastBookId);
                ((System.Windows.Forms.ListControl)cboBookId).SelectedValue = LastBookId;
            }

            // Party, agent, transport and station ids are written only to the record, each only
            // when above 0.
            if (LastAccId > 0)
            {
                ((Transaction.Models.SaleInqMst.SaleInqMst)this.bindingSource.Current).AccId = new System.Nullable<int>(LastAccId);
            }

            if (LastAgentId > 0)
            {
                ((Transaction.Models.SaleInqMst.SaleInqMst)this.bindingSource.Current).AgentId = new System.Nullable<int>(LastAgentId);
            }

            if (LastTransportId > 0)
            {
                ((Transaction.Models.SaleInqMst.SaleInqMst)this.bindingSource.Current).TransportId = new System.Nullable<int>(LastTransportId);
            }

            if (LastStationId > 0)
            {
                ((Transaction.Models.SaleInqMst.SaleInqMst)this.bindingSource.Current).StationId = new System.Nullable<int>(LastStationId);
            }

            // Focus goes to the order number and footer totals are recomputed for the blank
            // record.
            txtOrdNo.Focus();
            CallFooterTotal();
        }

        /// <summary>
        /// Keeps the loaded record as it is and only sets the same control states as insert, then
        /// focuses the order number.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurcChln.ReadOnly = false;
            TextAddress.Enabled = false;
            txtOrdNo.Focus();

        }
    }
}
