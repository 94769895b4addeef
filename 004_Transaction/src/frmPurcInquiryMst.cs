/*
 * Edits purchase inquiry records: a master record bound to the form's fields and its detail lines
 * bound to the grid. On navigation load, Entry and Code are fixed first, then the item lookup
 * query is given to the grid's item columns, and the master and detail binding sources are
 * chained. FillViewTable then lists the records for that Entry, Code and branch and picks the last
 * one. FilterPurcInqMst loads the record held in nSearchId, or a blank one, and rebinds. The
 * insert and edit handlers unlock the fields, and insert also fills defaults taken from the Last*
 * fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Threading.Tasks;
using Liabrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using Transaction.Models.PurcInqMst;

namespace Transaction
{
    public partial class frmPurcInquiryMst : frmNavigation
    {
        #region Variables
        /// <summary>
        /// Id of the record FilterPurcInqMst loads. Zero means the last listed record, and any
        /// value below 1, such as the -1 set on insert, gives a blank record.
        /// </summary>
        protected int nSearchId { get; set; } = 0;
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// One entry per grid column with a non-blank Tag, holding the column name, the data
        /// property name and the tag text, collected in the Load handler.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Entry and Code filter every query on this form, and they are fixed in the navigation
        /// load before FillViewTable runs.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// These hold defaults copied into a new record on insert; a zero id or an early date means
        /// nothing is copied.
        /// </summary>
        DateTime LastDate;
        int LastBookId;
        int LastAccId, LastAgentId,LastTransportId;
        protected Transaction.Models.Services.PurcInqMstService PurcInqmstService = new Transaction.Models.Services.PurcInqMstService();
        /// <summary>
        /// Holds the record list filled by FillViewTable, in order of date and then order number.
        /// </summary>
        protected DataTable TblPurcInqMst = new DataTable();
        protected Transaction.Models.PurcInqMst.PurcInqMst PurcInqmst = new Transaction.Models.PurcInqMst.PurcInqMst();
        protected Transaction.Models.PurcInqMst.PurcInqDet PurcInqdet = new Transaction.Models.PurcInqMst.PurcInqDet();
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtOrdChr;
        private ZalverioTextBox txtOrdNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtOrdDt;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurcChln;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboStationId;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtTGAmt;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioButton btnDetail;
        private ZalverioTextBox txtRemark1;
        private ZalverioLabel zalverioLabel8;
        private ZalverioTextBox txtRemark2;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtRemark4;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtRemark3;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtRemark5;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel lblPrintApprovalDt;
        private ZalverioMaskTextBox txtPrintApprovalDt;
        private ZalverioLabel lblQCApprovalDt;
        private ZalverioMaskTextBox txtMatInApprovalDt;
        private ZalverioLabel lblIsApproval;
        private ZalverioMaskTextBox txtApprovalDt;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColScreenId;
        private ZalverioComboColumn ColLotId;
        private ZalverioMaskTextBoxColumn ColExpDt;
        private ZalverioComboColumn ColGradeId;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn ColCut;
        private ZalverioTextBoxColumn colQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioTextBoxColumn ColBRate;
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
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioComboColumn ColStatus;
        private ZalverioMaskTextBoxColumn ColDispDate;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        #endregion

        public frmPurcInquiryMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        #region StandardCodes
        private void frmPurcInquiryMst_OnLoadNav(EventArgs e)
        {
            Entry = "PINQ";
            // The default Code comes from Param_NewInstance. When ParamCombo is present, its first
            // two items replace Entry and Code, and a blank Param_NewInstance takes the new Code.
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code ;
                }
            }
            FillControlCenterArray();
            if (Code == "GOPN")
            {
                Text = "Purchase Order Opening";
                // The chained assignment sets both CurrentDateTime and FYValidating to false.
                txtOrdDt.CurrentDateTime = txtOrdDt.FYValidating = false;
            }


            grdPurcChln.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // For each item, the opening quantity is added to purchases and sales returns, and
            // sales and purchase returns are subtracted. For example, OpPcs 10 + PPcs 5 + SrtnPcs
            // 1 − (SPcs 4 + PrtnPcs 2) gives BalPcs 10. BalMtr and BalWt use OpBox and OpCase as
            // their opening figures. The stock view is summed per ItemId before the join, so each
            // item gives one row, sorted by name.
            string d1 = "select A.ItemName,A.ItemCode,A.PurcRate,A.SaleRate,A.WSaleRate,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,"
               + "A.Cut,A.CashDisc, A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,"
               + "A.CGstPer,A.IGstPer,A.MinStkWt MinStock, A.VatFDate,A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,"
               + "A.ItemId from ( select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,"
               + "isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.MinStkWt,0) MinStkWt, "
               + "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemMst.PurchRate,0) PurcRate,"
               + "isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, "
               + "isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit, "
               + "( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0)  + isnull(ItmStk.SrtnPcs,0) "
               + " - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0)  ) ) as BalPcs, "
               + "( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.SrtnMtr,0) "
               + " - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0)  ) ) as BalMtr,"
               + "( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0) "
               + " - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, "
               + "isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,"
               + "isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox,"
               + "isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer, "
               + "isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,"
               + "isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,"
               + "isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,"
               + "GstMst.FDate GstFDate,GstMst.TDate GstTDate, isnull(ItemMst.ItemId,0) ItemId "
               + "From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join "
               + "( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PWt),0) PWt,"
               + "isnull(Sum(SrtnWt),0) SrtnWt, isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt,isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, isnull(sum(SMtr),0) SMtr,"
               + "isnull(sum(PrtnMtr),0) PrtnMtr From CurrDb.View_ItemStock group by isnull(ItemId,0) )ItmStk on ItmStk.ItemId = ItemMst.ItemId ) as A order by isnull(A.ItemName,'')";

         
            // The same list instance is given to both the item-id and item-code columns.
            List <string>  querylist = new List<string>() {d1};

            colItemId.SQLQuery = querylist;
            ColItemCode.SQLQuery = querylist;
            // Positions are reset before the data sources are replaced, the same order
            // FilterPurcInqMst uses.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = PurcInqmst;
            bindingNavigator.BindingSource = this.bindingSource;
            // The detail source uses the master source as its data source with the PurcInqDet
            // member, so the grid follows the detail list of the current master record.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcInqDet";
            grdPurcChln.DataSource = bindingSourceDet;
            FillViewTable();
        }

        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Runs only while the grid has focus, its row count equals the list count and the list
            // is not empty. The last list item is then removed before the new item is added.
            if (grdPurcChln.Focused && grdPurcChln.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 asks for confirmation and then writes one header row to a new sheet. The row has
            // a "#ColumnName#" placeholder for each column of the table GetPrintTable(0,0,"","")
            // returns, placed left to right from column 1. No other key is handled here.
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Crestfield Systems... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable ExlTab = GetPrintTable(0,0,"","");
                    ExcelReport rpt = new ExcelReport(false, "", 1);
                   

                    int nCol = 1;
                    foreach (DataColumn dtColumn  in ExlTab.Columns)
                    {
                        string sFormula = "#" + dtColumn.ColumnName + "#";
                        rpt.addData(nCol, 1, sFormula, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nCol++;
                    }
                    rpt.Open();
                }
                return;
            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // When no navigation field is set, the form navigates by SerialNo.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            // Currency, project, approval and lot-related controls start hidden, and the saved
            // layout applied below is read after these defaults.
            lblProject.Visible= lblCurrency.Visible  = lblCurrencyRate.Visible = lblCurrencyAmt.Visible = lblIsApproval.Visible = txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = txtApprovalDt.Visible = false;
            lblPrintApprovalDt.Visible = txtPrintApprovalDt.Visible =  lblQCApprovalDt.Visible = txtMatInApprovalDt.Visible = false;
            ColScreenId.Visible = ColLotId.Visible = ColGradeId.Visible = ColExpDt.Visible = false;
            cboCostProId.Visible = false;
            
            // When no order number is shown, the book, account and agent combos are left with no
            // selection.
            if (txtOrdNo.Text.ToInt32() == 0)
            {
                cboBookId.SelectedIndex = cboAccId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            }
            // The column formulas are collected only after the saved grid layout and footer are
            // applied, so they reflect the tags the columns end up with.
            BaseClass.SetGridFromXML(this.Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.FillRateApp(ColRateApp, ColPcs, colQty, ColWeight,null,null,null,null,null);
            BaseClass.CreateFooter(this, grdPurcChln);
          
            foreach (DataGridViewColumn dcol in grdPurcChln.Columns)
            {
                string sTag = dcol.Tag.Tostring().Trim();
                if (sTag != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dcol.Name, dcol.DataPropertyName, sTag));
                }
            }
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            using (DataTable Tbl = new DataTable())
            {
                string sSql;
                // Reads the newest record (highest PurcInqId) for this Entry and Code. Its BookId
                // and AccId become the defaults for inserts. Entry and Code pass through
                // BaseClass.v2c before being placed in the text.
                sSql = "Select Top 1 isnull(PurcInqMst.BookId,0) BookId,  isnull(PurcInqMst.AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.PurcInqMst where isnull(PurcInqMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcInqMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By PurcInqId Desc";
                BaseClass.FillTable(Tbl, sSql);
                if (Tbl.Rows.Count > 0)
                {
                    LastAccId = Tbl.Rows[0]["AccId"].ToInt32();
                    LastBookId = Tbl.Rows[0]["BookId"].ToInt32();

                }
            }
            // Runs only when all three approval date boxes are visible. With none of the three
            // rights, all three boxes become read-only. With all three rights, printing is
            // disabled, but the block below runs next and enables it again when print approval is
            // "Y".
            if (txtApprovalDt.Visible==true && txtPrintApprovalDt.Visible==true && txtMatInApprovalDt.Visible==true)
            {
                if (GlobalVars.IsApprove == "N" && GlobalVars.IsPrintApprove == "N" && GlobalVars.IsMatInApprove=="N")
                {
                    txtMatInApprovalDt.ReadOnly = txtPrintApprovalDt.ReadOnly = txtApprovalDt.ReadOnly =true;
                }

                if (GlobalVars.IsApprove == "Y" && GlobalVars.IsPrintApprove == "Y" && GlobalVars.IsMatInApprove == "Y")
                {
                    ((this.bindingNavigator.Items["btnPrint"] as ToolStripButton).Enabled) = false;
                }
            }

            // Each approval date is editable whenever its right is "Y", whether or not the user is
            // an admin.
            if (txtPrintApprovalDt.Visible == true || txtApprovalDt.Visible == true)
            {
                if (GlobalVars.IsPrintApprove == "Y" && GlobalVars.IsAdminUser == true)
                {
                    txtPrintApprovalDt.ReadOnly = false;
                    ((this.bindingNavigator.Items["btnPrint"] as ToolStripButton).Enabled) = true;
                }
                else if (GlobalVars.IsPrintApprove == "Y")
                {
                    txtPrintApprovalDt.ReadOnly = false;

                    ((this.bindingNavigator.Items["btnPrint"] as ToolStripButton).Enabled) = true;
                }
                else if (txtPrintApprovalDt.Text == "")
                {
                    ((this.bindingNavigator.Items["btnPrint"] as ToolStripButton).Enabled) = false;
                    txtPrintApprovalDt.ReadOnly = true;
                }

                if (GlobalVars.IsMatInApprove == "Y" && GlobalVars.IsAdminUser == true)
                {
                    txtMatInApprovalDt.ReadOnly = false;
                }
                else if (GlobalVars.IsMatInApprove == "Y")
                {
                    txtMatInApprovalDt.ReadOnly = false;
                }
                else
                {
                    txtMatInApprovalDt.ReadOnly = true;
                }

                if (GlobalVars.IsApprove == "Y" && GlobalVars.IsAdminUser == true)
                {
                    txtApprovalDt.ReadOnly = false;
                }
                else if (GlobalVars.IsApprove == "Y")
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
           
            // The branch filter is added only for a positive branch id. For example, branch 3
            // appends " And PurcInqMst.BranchId = 3".
            string sBranch = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                sBranch = " And PurcInqMst.BranchId = " + GlobalVars.gnBranchId.ToString() ;
            }
            string sql;
            sql = "Select isnull(PurcInqMst.OrdNo,0) OrdNo,isnull(PurcInqMst.OrdChr,'') OrdChr,"
                        + "PurcInqMst.OrdDt OrdDt, isnull(AccMst.AccName,'') AccName, isnull(CityMst.CityName,'') CityName,  "
                        + "PurcInqMst.PrintApprovalDt PrintApprovalDt,PurcInqMst.MatInApprovalDt MatInApprovalDt,PurcInqMst.ApprovalDt ApprovalDt, " 
                        + " isnull(PurcInqMst.PurcInqId,0) PurcInqId "
                        + "From " + GlobalVars.gCurDatabase + ".dbo.PurcInqMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcInqMst.AccId left join " + GlobalVars.gCurDatabase +  ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                        + " where isnull(PurcInqMst.Entry,'') = " + BaseClass.v2c(Entry, "C")
                        + " and isnull(PurcInqMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranch
                        + " Order By PurcInqMst.OrdDt, isnull(PurcInqMst.OrdNo,0) ";
            // Rows are sorted by OrdDt and then OrdNo, so the last row is the latest order.
            BaseClass.FillTable(TblPurcInqMst, sql);


            // An empty result gives index -1 and leaves nSearchId unchanged.
            int rowIndex = TblPurcInqMst.Rows.Count - 1;
            if (rowIndex > -1)
                nSearchId = TblPurcInqMst.Rows[rowIndex]["PurcInqId"].ToInt32();
        }
        #endregion

        #region LocalDataAccess
        protected async Task FilterPurcInqMst()
        {
            // A zero id falls back to the last listed record, the same choice FillViewTable makes.
            if (nSearchId == 0)
            {

                int rowIndex = TblPurcInqMst.Rows.Count - 1;
                if (rowIndex > -1)
                {

                    nSearchId = TblPurcInqMst.Rows[rowIndex]["PurcInqId"].ToInt32();
                }
            }
            // The current record is kept so it can be put back if the branch check rejects the
            // loaded one.
            Transaction.Models.PurcInqMst.PurcInqMst oPrevPurcInqmst = PurcInqmst;
            if (nSearchId > 0)
            {
                PurcInqmst = await PurcInqmstService.Details(nSearchId);
            }
            // A missing record or an id below 1 gives a new master with one empty detail line, so
            // the grid has a row to edit.
            if (PurcInqmst == null || nSearchId < 1)
            {
                PurcInqmst = new Transaction.Models.PurcInqMst.PurcInqMst();
                PurcInqdet = new Transaction.Models.PurcInqMst.PurcInqDet();
                PurcInqmst.PurcInqDet.Add(PurcInqdet);
            }

            // When both the user's branch and the record's branch are set and they differ, the
            // previous record is put back and nothing is rebound.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && PurcInqmst!=null && PurcInqmst.BranchId.ToInt32() > 0 && PurcInqmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                PurcInqmst = oPrevPurcInqmst;
                return;
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;


            bindingSource.DataSource = PurcInqmst;
            bindingNavigator.BindingSource = this.bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcInqDet";
            grdPurcChln.DataSource = bindingSourceDet;
        }
        #endregion


        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // Does nothing while the Save or Cancel button is checked.
            if ((bindingNavigator.Items["btnSave"] as ToolStripButton).Checked || (bindingNavigator.Items["btnCancel"] as ToolStripButton).Checked)
            {
                return;
            }
            // Setting -1 skips the fallback to the last record and loads a blank one.
            nSearchId = -1;
            await FilterPurcInqMst();
            this.txtTGAmt.Enabled = this.txtNetAmt.Enabled = false;
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurcChln.ReadOnly = false;
            TextAddress.Enabled = false;

            // With a single book, that book is selected and written to the new record, and the
            // combo is removed from the tab order.
            if ((cboBookId.Items.Count == 1))
            { cboBookId.SelectedIndex = 0;
                ((PurcInqMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
            if ((cboBookId.Items.Count == 1))
            {
                cboBookId.TabStop = false;
            }
            else
            {
                cboBookId.TabStop = true;
            }
            // LastDate defaults to DateTime.MinValue (year 1), so a date is copied only once a
            // year after 1911 is held.
            if (LastDate.Year > 1911) { ((PurcInqMst)bindingSource.Current).OrdDt = LastDate; }
            // Each positive Last* id is copied to the new record. The book is also set on the
            // combo's SelectedValue.
            if (LastBookId > 0)
            {
                ((PurcInqMst)bindingSource.Current).BookId = LastBookId;
                cboBookId.SelectedValue = LastBookId;
            }
            if (LastAccId > 0)
            {
                 ((PurcInqMst)bindingSource.Current).AccId = LastAccId;
            }
            if (LastAgentId > 0)
            { 
                ((PurcInqMst)bindingSource.Current).AgentId = LastAgentId;
            }
            if (LastTransportId > 0)
            {
                ((PurcInqMst)bindingSource.Current).TransportId = LastTransportId;
            }
            txtOrdNo.Focus();
            // Footer totals are recalculated for the new record.
            CallFooterTotal();
        }

        /// <summary>
        /// Unlocks the same fields as insert but keeps the loaded record and fills no defaults.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            this.txtTGAmt.Enabled = txtNetAmt.Enabled = false;
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurcChln.ReadOnly = false;
            TextAddress.Enabled = false;
            txtOrdNo.Focus();
        }
    }
}
