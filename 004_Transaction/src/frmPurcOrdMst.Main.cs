/*
 * Runs a purchase-order entry form: a master record with a grid of detail lines, saved through a
 * service and listed from SQL. On navigation load, Entry and Code are fixed, the item lookup query
 * is attached to both item columns, and the master and detail binding sources are chained so that
 * the grid always shows the detail collection of the current order. The load handler then hides
 * unused controls, restores the layout and records the most recent book and supplier. Save, edit,
 * delete and print handlers run at the navigation points they are wired to. Each of save and
 * delete ends by re-reading the order list so that nSearchId follows the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcOrdMst;

namespace Transaction
{
    /// <summary>
    /// The part of the purchase order the other pieces lack: its fields (the controls its InitializeComponent builds),
    /// constructor, load, list and the handlers its designer wires. The order is the twin of the purchase inquiry
    /// (same layout, PurcOrdMst/PurcOrdDet in place of PurcInqMst/PurcInqDet), so these are frmPurcInquiryMst's own,
    /// with Entry PORD as the purchase-order reports read it.
    /// </summary>
    public partial class frmPurcOrdMst : frmNavigation
    {
        /// <summary>
        /// Id of the order to search for or show. FillViewTable sets it to the last listed order,
        /// and a save that creates a record sets it to the new id.
        /// </summary>
        protected int nSearchId { get; set; } = 0;
        /// <summary>
        /// Detail binding source. It is chained to bindingSource through the "PurcOrdDet" member,
        /// so moving to another order swaps the grid rows.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// One entry per grid column whose Tag holds a formula, as (column name, bound property,
        /// tag text). It is filled once on load.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Entry and Code hold the document type and sub-type. Every query filters on them, and
        /// they are passed to the related-data checks and the attachment form.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        DateTime LastDate;
        int LastBookId;
        int LastAccId, LastAgentId, LastTransportId;
        /// <summary>
        /// Service that creates, edits and deletes orders and detail rows. The grid's row delete
        /// goes through it as well.
        /// </summary>
        protected Transaction.Models.Services.PurcOrdMstService PurcOrdmstService = new Transaction.Models.Services.PurcOrdMstService();
        /// <summary>
        /// Order list for navigation, with one row per order of this Entry and Code. FillViewTable
        /// refills it in date and number order.
        /// </summary>
        protected DataTable TblPurcOrdMst = new DataTable();
        /// <summary>
        /// Record bound to bindingSource on navigation load. The save handler stamps it and passes
        /// it to Create or Edit, and delete uses its id.
        /// </summary>
        protected PurcOrdMst PurcOrdmst = new PurcOrdMst();
        protected PurcOrdDet PurcOrddet = new PurcOrdDet();

        /// <summary>
        /// Control fields built by InitializeComponent. The handlers here and in the grid-row code
        /// reach the controls through these names.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Supplier combo. Its selected row supplies StateName for the GST choice, BlackList for
        /// validation and MobNo for PDF sharing.
        /// </summary>
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtOrdChr;
        private ZalverioTextBox txtOrdNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtOrdDt;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Detail grid bound to bindingSourceDet. Its column names are used as keys for the footer
        /// totals and for the cell reads in the item lookup.
        /// </summary>
        private ZalverioDataGridView grdPurcChln;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColScreenId;
        private ZalverioComboColumn ColLotId;
        private ZalverioMaskTextBoxColumn ColExpDt;
        private ZalverioTextBoxColumn ColPExpDt;
        private ZalverioTextBoxColumn ColPkgDt;
        private ZalverioComboColumn ColGradeId;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn ColCut;
        private ZalverioTextBoxColumn colQty;
        private ZalverioTextBoxColumn ColWeight;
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
        /// <summary>
        /// The SGST, CGST and IGST percentage columns that cboGridItemUpdate fills from the item
        /// row once it has chosen the tax type by state.
        /// </summary>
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
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMultiCombo cboStationId;
        private ZalverioMultiCombo cboTransportId;
        /// <summary>
        /// Rate that CalcCurrAmt divides the rounded amount total by. An empty or zero rate leaves
        /// the currency amount at 0.
        /// </summary>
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
        private ZalverioMultiCombo cboFromOrder;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox txtOrderNo;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        public frmPurcOrdMst()
        {
            // Set before InitializeComponent so that the navigation base already knows, while the
            // designer code runs, that this form uses the Entity Framework path.
            lEntityCore = true;
            InitializeComponent();
        }

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // Entry defaults to PORD and Code to the instance parameter. A parameter combo
            // overrides both with its first two items.
            Entry = "PORD";
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Entry = ParamCombo.Items[0].Tostring().Trim();
                Code = ParamCombo.Items[1].Tostring().Trim();
                // When no instance parameter was given, the combo's code becomes the parameter, so
                // later readers of Param_NewInstance see the same code.
                if (Param_NewInstance.Trim() == "")
                {
                    Param_NewInstance = Code ;
                }
            }
            FillControlCenterArray();
            // The GOPN code turns the form into an opening-order screen. Its date box stops
            // defaulting to today and stops checking the financial year.
            if (Code == "GOPN")
            {
                Text = "Purchase Order Opening";
                txtOrdDt.CurrentDateTime = txtOrdDt.FYValidating = false;
            }


            // Only the designer's columns are kept. Without this the bound detail type would add a
            // column for each of its properties.
            grdPurcChln.AutoGenerateColumns = false;

            // Each balance is the opening stock plus purchases and sale returns, minus sales and
            // purchase returns. For example, opening 10, purchased 5, returned by buyers 1, sold 4
            // and returned to suppliers 2 gives 10 pieces. Metres start from OpBox and weight from
            // OpCase, and every missing value counts as 0 through isnull.
            string cItemSql = "select A.ItemName,A.ItemCode,A.PurcRate,A.SaleRate,A.WSaleRate,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,"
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

         
            // One list instance is shared by the item id and item code columns, so both combos
            // load the same rows. This lets cboGridItemUpdate look up either one by ItemId.
            List <string>  querylist = new List<string>() {cItemSql};

            colItemId.SQLQuery = querylist;
            ColItemCode.SQLQuery = querylist;
            // Both positions are reset before the data sources are assigned, so the chain starts
            // with no current order.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = PurcOrdmst;
            bindingNavigator.BindingSource = this.bindingSource;
            // The detail source reads the PurcOrdDet member of the master source's current item.
            // Row edits therefore land in the current order's detail collection.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcOrdDet";
            grdPurcChln.DataSource = bindingSourceDet;
            // The list is filled last, once Entry and Code are final, because its query filters on
            // both.
            FillViewTable();
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Records are navigated by SerialNo unless a field was already set.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            // Currency, approval and project controls, and the screen, lot, grade and expiry
            // columns, are hidden on every load.
            lblProject.Visible= lblCurrency.Visible  = lblCurrencyRate.Visible = lblCurrencyAmt.Visible = lblIsApproval.Visible = txtCurrencyRate.Visible = txtCurrencyAmt.Visible = cboCurrencyId.Visible = txtApprovalDt.Visible = false;
            lblPrintApprovalDt.Visible = txtPrintApprovalDt.Visible =  lblQCApprovalDt.Visible = txtMatInApprovalDt.Visible = false;
            ColScreenId.Visible = ColLotId.Visible = ColGradeId.Visible = ColExpDt.Visible = false;
            cboCostProId.Visible = false;
            
            // A zero order number means nothing is loaded yet, so the book, supplier and agent
            // combos are cleared rather than left on their first item.
            if (txtOrdNo.Text.ToInt32() == 0)
            {
                cboBookId.SelectedIndex = cboAccId.SelectedIndex = cboAgentId.SelectedIndex = -1;
            }
            // Grid and form layout are restored from saved XML before the rate-app list and the
            // footer are built, so the footer matches the restored columns.
            BaseClass.SetGridFromXML(this.Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.FillRateApp(ColRateApp, ColPcs, colQty, ColWeight,null,null,null,null,null);
            BaseClass.CreateFooter(this, grdPurcChln);
          
            // Columns with an empty or null Tag are skipped. For example, a column whose Tag is
            // blank adds no entry to aFormulas.
            foreach (DataGridViewColumn dcol in grdPurcChln.Columns)
            {
                string sTag = dcol.Tag.Tostring().Trim();
                if (sTag != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dcol.Name, dcol.DataPropertyName, sTag));
                }
            }
            bindingNavigator.Focus();
            // Focus starts on the Add button of the navigator.
            bindingNavigator.Items["btnAdd"].Select();

            using (DataTable Tbl = new DataTable())
            {
                string sSql;
                // Takes the order with the highest PurcOrdId for this Entry and Code and keeps its
                // book and supplier. With no orders, both ids stay 0.
                sSql = "Select Top 1 isnull(PurcOrdMst.BookId,0) BookId,  isnull(PurcOrdMst.AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst where isnull(PurcOrdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(PurcOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By PurcOrdId Desc";
                BaseClass.FillTable(Tbl, sSql);
                if (Tbl.Rows.Count > 0)
                {
                    LastAccId = Tbl.Rows[0]["AccId"].ToInt32();
                    LastBookId = Tbl.Rows[0]["BookId"].ToInt32();

                }
            }
            // Approval rules apply only when all three approval date boxes are visible. With all
            // three flags N the boxes become read-only, and with all three Y printing is disabled.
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

            // With IsPrintApprove set to Y the print approval box opens and printing is enabled,
            // whether or not the user is an admin. Otherwise printing is disabled only when no
            // print approval date has been entered.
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

                // Material-in and general approval dates are editable only when their own flag is
                // Y. Admin status gives the same result as a plain user here.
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
           
            // A positive branch id adds a branch filter. Zero or less lists every branch.
            string sBranch = "";
            if (GlobalVars.gnBranchId > 0)
            {
                sBranch = " And PurcOrdMst.BranchId = " + GlobalVars.gnBranchId.ToString() ;
            }
            string sql;
            // One row per order for this Entry and Code, with supplier and city through left joins
            // so that orders without a supplier still appear. Rows are ordered by date, then by
            // number.
            sql = "Select isnull(PurcOrdMst.OrdNo,0) OrdNo,isnull(PurcOrdMst.OrdChr,'') OrdChr,"
                        + "PurcOrdMst.OrdDt OrdDt, isnull(AccMst.AccName,'') AccName, isnull(CityMst.CityName,'') CityName,  "
                        + "PurcOrdMst.PrintApprovalDt PrintApprovalDt,PurcOrdMst.MatInApprovalDt MatInApprovalDt,PurcOrdMst.ApprovalDt ApprovalDt, " 
                        + " isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId "
                        + "From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId left join " + GlobalVars.gCurDatabase +  ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                        + " where isnull(PurcOrdMst.Entry,'') = " + BaseClass.v2c(Entry, "C")
                        + " and isnull(PurcOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") + sBranch
                        + " Order By PurcOrdMst.OrdDt, isnull(PurcOrdMst.OrdNo,0) ";
            BaseClass.FillTable(TblPurcOrdMst, sql);


            // The last row in date and number order becomes the search target. An empty list
            // leaves nSearchId unchanged.
            int rowIndex = TblPurcOrdMst.Rows.Count - 1;
            if (rowIndex > -1)
                nSearchId = TblPurcOrdMst.Rows[rowIndex]["PurcOrdId"].ToInt32();
        }

        #region Text Change Event
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter writes the trimmed remark into the current order directly, then moves focus to
            // the Save button.
            if (e.KeyCode == Keys.Return)
            {
                ((PurcOrdMst)bindingSource.Current).Remarks = Extension.Tostring(txtRemarks.Text).Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        private void TextAddress_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion 

        private void frmPurcOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Add mode stamps the creator and edit mode stamps the modifier, both with the current
            // user and the local time.
            if (PurcOrdmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                PurcOrdmst.CrtBy = GlobalVars.gnUserID;
                PurcOrdmst.CrtDate = DateTime.Now;
            }
            else if (PurcOrdmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                PurcOrdmst.MdfBy = GlobalVars.gnUserID;
                PurcOrdmst.MdfDate = DateTime.Now;
            }
            // A non-zero id means the record is already stored, so it is edited. Otherwise it is
            // created, and nSearchId takes the id the record carries after Create.
            if (PurcOrdmst.PurcOrdId != 0)
            {
                PurcOrdmstService.Edit(PurcOrdmst);

            }
            else
            {
                PurcOrdmstService.Create(PurcOrdmst);
                nSearchId = PurcOrdmst.PurcOrdId;
            }
            // Printing is offered only when lPrintAlert is set. The cleanup deletes below run
            // after it.
            if (lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?",
                    "Contoso Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
            // Empty detail rows of this order are deleted. lLastGridData deletes rows with zero
            // quantity, lRepeatGridRowValue deletes rows where pieces, quantity, weight and amount
            // are all zero, and otherwise the rate must be zero too. For example, a row with rate
            // 50 and nothing else is kept in the default mode but deleted under
            // lRepeatGridRowValue.
            if (lLastGridData == true)
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet  where isnull(Qty,0) = 0 And isnull(PurcOrdId,0) = " + PurcOrdmst.PurcOrdId);
            }
            else if (lRepeatGridRowValue == true)
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet  where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 And isnull(PurcOrdId,0) = " + PurcOrdmst.PurcOrdId);
            }
            else
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet  where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 And isnull(PurcOrdId,0) = " + PurcOrdmst.PurcOrdId);
            }
            // The attachment form receives Entry, Code, the order id, number and series character,
            // and the table name.
            if (lAttachDocAlert == true && MessageBox.Show(this, "Any Document Attachment for this transaction ?",
                                "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int nId = ((PurcOrdMst)bindingSource.Current).PurcOrdId;
                int InNo = Extension.ToInt32(((PurcOrdMst)bindingSource.Current).OrdNo);
                string cChr = Extension.Tostring(((PurcOrdMst)bindingSource.Current).OrdChr);
                frmAttachDocs frmAttachDocs_AttachDocs = new frmAttachDocs(Entry, Code, nId, InNo, cChr, "PurcOrdMst");
                frmAttachDocs_AttachDocs.ShowDialog();

            }

            // Refreshing the list keeps the navigation table in step with the saved order.
            FillViewTable();
        }
        private void frmPurcOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private static string SqlText(object value)
        {
            // Doubles single quotes so that a value can sit inside a SQL string literal. For
            // example, A'B becomes A''B. A null value gives an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable dt = new DataTable();
            // One row per detail line. Company details are embedded as quoted literals, and the
            // party, agent, book, station, transport, item and lookup names come from left joins.
            // SumDet repeats the order's totals on each of its rows. Orders are matched by number
            // with BETWEEN, both ends inclusive, and also by series character, Entry and Code.
            // Rows are sorted by number and then by SrNo. Because the detail join is a left join,
            // an order without lines still gives one row.
            string SQL = "Select isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,"
                     + "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
                      "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                       "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                       "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                       "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                       "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                       "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                       "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                       "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                        "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                        "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                        "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                        "'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail," +
                        "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo," +
                        "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                        "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, " +
                        "convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," +
                        "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                        "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, "
                        + "'" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, "
                        + "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, "
                        + "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, "
                        + "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, isnull(PurcOrdMst.OrdNo,0) OrdNo,isnull(PurcOrdMst.OrdChr,'') OrdChr,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDt, isnull(BookMst.AccName,'') BookName, "
                        + " isnull(AccMst.AccName,'') AccName,isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, "
                        + " isnull(AccMst.eMail,'') eMail,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.Pan, '') AccPan,"
                        + "isnull(AccMst.ContactPerson, '') ContactPerson, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, "
                        + "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(CostProMst.CostProName,'') ProjectName, "
                        + "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,"
                        + "isnull(AgentMst.MobNo,'') AgntMobNo, isnull(CityMst.CityName,'') CityName, isnull(AccMst.PinCode,'') PinCode, "
                        + "isnull(AgentMst.AccName,'') AgentName,  isnull(PurcOrdMst.Remark1,'') Remark1,"
                        + "isnull(PurcOrdMst.Remark2,'') Remark2,isnull(PurcOrdMst.Remark3,'') Remark3, "
                        + "isnull(PurcOrdMst.Remark4,'') Remark4,isnull(PurcOrdMst.Remark5,'') Remark5, isnull(PurcOrdMst.Remarks,'') Remark,"
                        + "isnull(TransportMst.TransportName,'') TransportName, round(isnull(PurcOrdMst.NetAmt, 0), 2) NetAmt, "
                        + "isnull(StationMst.CityName,'') Station,   "
                        + "isnull(PurcOrdMst.LrNo,'') LrNo,convert(varchar(10),PurcOrdMst.LrDt,3) LrDt, "
                        + "convert(varchar(10),PurcOrdDet.DispDate,3) DispDate, "
                        + "isnull(ItemMst.ItemName,'') ItemName,isnull(PurcOrdMst.NetAmt,0) NetAmt, "
                        + "isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.Remarks,'') ItmRemarks,"
                        + "isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, "
                        + " isnull(ItemMst.HSNCode,'') HSNCode,isnull(ScreenMst.ScreenName,'') ScreenName, "
                        + "isnull(GradeMst.GradeName,'') GradeName,isnull(UnitMst.UnitName,'') UnitName, "
                        + "isnull(PurcOrdDet.SrNo,0) SrNo, isnull(PurcOrdDet.Pcs,0) Pcs,isnull(PurcOrdDet.Cut,0) Cut, "
                        + "isnull(PurcOrdDet.Qty,0) Qty,isnull(PurcOrdDet.Weight,0) Weight,isnull(PurcOrdDet.Rate,0) Rate, "
                        + "isnull(PurcOrdDet.SGstPer,0) SGstPer,isnull(PurcOrdDet.CGstPer,0) CGstPer,isnull(PurcOrdDet.IGstPer,0) IGstPer, "
                        + "isnull(PurcOrdDet.SGstAmt,0) SGstAmt,isnull(PurcOrdDet.CGstAmt,0) CGstAmt,isnull(PurcOrdDet.IGstAmt,0) IGstAmt, "
                        + "isnull(PurcOrdDet.GstGAmt,0) GstGAmt, isnull(PurcOrdDet.RateApp,'') RateApp,isnull(PurcOrdDet.Amount,0) Amt, "
                        + "isnull(PurcOrdDet.GAmt,0) GAmt, isnull(PurcOrdDet.AddPer,0) AddPer,isnull(PurcOrdDet.AddAmt,0) AddAmt, "
                        + "isnull(PurcOrdDet.DiscPer,0) DiscPer,isnull(PurcOrdDet.DiscAmt,0) DiscAmt, "
                        + "isnull(PurcOrdDet.Disc1Per,0) Disc1Per,isnull(PurcOrdDet.Disc1Amt,0) Disc1Amt, "
                        + "isnull(PurcOrdDet.Disc2Per,0) Disc2Per,isnull(PurcOrdDet.Disc2Amt,0) Disc2Amt, "
                        + "isnull(PurcOrdMst.TAddAmt,0) TAddAmt, isnull(PurcOrdMst.TDiscAmt,0) TDiscAmt,"
                        + "isnull(PurcOrdMst.TDisc1Amt,0) TDisc1Amt,isnull(PurcOrdMst.TDisc2Amt,0) TDisc2Amt, "
                        + "isnull(PurcOrdDet.Remarks,'') GridRemarks,isnull(LotMst.LotNo,'') LotNo,convert(varchar(10),PurcOrdDet.ExpDt,3) ExpDt, "
                        + "isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut,  "
                        + "isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt,  "
                        + "isnull(SumDet.TotSGstAmt, 0) TotSGstAmt,isnull(SumDet.TotCGstAmt, 0) TotCGstAmt,"
                        + "isnull(SumDet.TotIGstAmt, 0) TotIGstAmt,  isnull(SumDet.TotGAmt,0) TotGAmt,"
                        + "isnull(sumDet.TotGstGAmt,0) TotGstGAmt From "
                        + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet on PurcOrdDet.PurcOrdId = PurcOrdMst.PurcOrdId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcOrdMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst "
                        + " on AccMst.AccId = PurcOrdMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcOrdMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcOrdMst.CostProId left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst on GradeMst.GradeId = PurcOrdDet.GradeId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = PurcOrdDet.ScreenId left join "
                        + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = PurcOrdMst.StationId left join "
                        + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join "
                        + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcOrdMst.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcOrdDet.LotId left join "
                        + "( select sumDet.PurcOrdId,"
                        + "isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amount),0) TotAmt, "
                        + "            isnull(Sum(SumDet.GAmt),0) TotGAmt,isnull(Sum(SumDet.GstGAmt),0) TotGstGAmt, "
                        + "            isnull(Sum(SumDet.SGstAmt),0) TotSGstAmt,isnull(Sum(SumDet.CGstAmt),0) TotCGstAmt,isnull(Sum(SumDet.IGstAmt),0) TotIGstAmt "
                        + "             From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet SumDet "
                        + "              left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = SumDet.PurcOrdId"
                        + "              where SumDet.PurcOrdId = PurcOrdMst.PurcOrdId group by SumDet.PurcOrdId)"
                        + "              SumDet on SumDet.PurcOrdId = PurcOrdMst.PurcOrdId where isnull(PurcOrdMst.OrdNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString()
                        + " And isnull(PurcOrdMst.OrdChr,'') = " + cInvChr.v2c("C") + " And isnull(PurcOrdMst.Entry,'') = " + Entry.v2c("C") + " And isnull(PurcOrdMst.Code,'') = " + Code.v2c("C") + " order by isnull(PurcOrdMst.OrdNo,0), isnull(PurcOrdDet.SrNo,0)";

            // The caller gets the filled table even when no order matched, in which case it has
            // zero rows.
            BaseClass.FillTable(dt, SQL);
            return dt;
        }

        private void CallPrint(object sender)
        {
            // One pass per print file set up for this form and menu, with each file getting its
            // own options dialog.
            List<string> lExcelName = new List<string>(BaseClass.GetPrintFileName(sender, Name, MenuName));
            foreach (string str in lExcelName)
            {
                System.Data.DataRow drExcel = BaseClass.GetFormExcelRow(Name, MenuName, str);
                string cPrinterName = "";
                int nCopys = 1;

                // Copies and printer come from the file's row only when its default copy count is
                // above zero. Otherwise the count stays 1 and the printer stays blank.
                if (drExcel != null)
                {
                    if (Extension.ToInt32(drExcel["DefCopy"]) > 0)
                    {
                        nCopys = Extension.ToInt32(drExcel["DefCopy"]);
                        cPrinterName = Extension.Tostring(drExcel["DefPrinter"]).Trim();
                    }

                }
                // An empty file name ends the whole method, so any later files are not printed.
                if (str == "")
                {
                    return;
                }
                // The dialog opens with the current order number as both the from and the to
                // number. The user can widen the range there.
                frmPrintOption frm = new frmPrintOption(sender, Extension.ToInt32(txtOrdNo.Text), Extension.ToInt32(txtOrdNo.Text), txtOrdChr.Text.Trim(), "", nCopys);
                frm.ShowDialog();
                // The dialog's Tag carries the chosen action. An empty Tag or Cancel stops
                // printing, and Preview turns on preview.
                if (Extension.Tostring(frm.Tag).Trim() == "" || Extension.Tostring(frm.Tag).Trim() == "Cancel") { return; }
                bool PreView = false;
                if (Extension.Tostring(frm.Tag).Trim() == "Preview") { PreView = true; }

                int nCopy = frm.nCopy;
                // The table is built from the range the dialog returned, not from the form, so
                // several orders can be printed together.
                DataTable Print_Table = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType);
                // Mail and eWayBill hand the table or the range to their own status forms. Every
                // other action prints only when rows were found.
                if (Extension.Tostring(frm.Tag).Trim() == "Mail")
                {
                    frmeMailStatus frmMail = new frmeMailStatus(Print_Table, str, "PurcOrdId");
                    frmMail.ShowDialog();
                }
                else if (Extension.Tostring(frm.Tag).Trim() == "eWayBill")
                {
                    frmeWayBillStatus frmEWayBill = new frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, str, "SaleId", Code);
                    frmEWayBill.ShowDialog();
                }
                else
                {
                    if (Print_Table.Rows.Count > 0)
                    {
                        string cNarration = "";
                        cNarration = BaseClass.PDF_BillNoChr(Extension.Tostring(((PurcOrdMst)bindingSource.Current).Entry), Extension.Tostring(txtOrdNo.Text).Trim(), Extension.Tostring(txtOrdChr.Text).Trim());


                        bool bIsPDF = false;
                        bool bIsPDFwa = false;
                        string MobileNo = "";
                        // PDF and PDFWA choose PDF output. PDFWA also needs the supplier's mobile
                        // number, and a missing supplier stops the method with a message. A
                        // ten-digit number gets the 91 prefix and becomes twelve digits.
                        if (Extension.Tostring(frm.Tag).Trim() == "PDF") { bIsPDF = true; }
                        else if (Extension.Tostring(frm.Tag).Trim().ToUpper() == "PDFWA")
                        {
                            bIsPDFwa = true;
                            System.Data.DataRowView dr = (System.Data.DataRowView)cboAccId.SelectedItem;
                            if (dr != null)
                            {
                                MobileNo = dr["MobNo"].ToString().Trim();
                            }
                            else
                            {
                                MessageBox.Show("Mobile Number not found. "); return;
                            }
                            if (MobileNo.Length == 10)
                            {
                                MobileNo = "91" + MobileNo;
                            }
                        }
                        // The file, key column, preview flag, copies, printer, PDF flags, phone
                        // number and narration are passed to the Excel print routine.
                        PrintExcelFile.OpenExcelPrint(Print_Table, str, "PurcOrdId", PreView, nCopy, false, "", cPrinterName, true, bIsPDF, bIsPDFwa, false, false, MobileNo, cNarration);
                    }
                    else
                    {
                        MessageBox.Show("Record Not Found", "Alert Message!");
                    }
                }
            }
        }

        #region Validation Part
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            // Validation is skipped while the Save or Cancel button is checked, and it runs only
            // when the combo itself has focus.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (cboAccId.Focused)
            {
                System.Data.DataRowView dr = (System.Data.DataRowView)cboAccId.SelectedItem;
                // A supplier marked Y in BlackList needs confirmation. Answering No cancels
                // validation and keeps focus on the combo.
                if (dr != null && Extension.Tostring(dr["BlackList"]).Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?",
                            "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // After confirmation, an empty combo text still cancels with a blank-supplier
                    // message.
                    if (Extension.Tostring(cboAccId.Text) == "")
                    {
                        MessageBox.Show(this, "Supplier should not be blank...",
                                        "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        #endregion

        private void frmPurcOrdMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {

                // An order with related data can still be edited, but only after the user
                // confirms. Answering No cancels the edit.
                if (BaseClass.FindRelatedData(((PurcOrdMst)bindingSource.Current).PurcOrdId, "PurcOrdMst", Entry, Code) == true)
                {
                    if (MessageBox.Show(this, "Entry Has Sale Transction. \nContinue AnyWay?",
                            "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        private void frmPurcOrdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {

                // An order with related data cannot be deleted. The delete is cancelled without a
                // message.
                if (BaseClass.FindRelatedData(((PurcOrdMst)bindingSource.Current).PurcOrdId, "PurcOrdMst", Entry, Code))
                {
                    e.Cancel = true;
                }
            }
        }

        private void txtOrdDt_Validated(object sender, EventArgs e)
        {
            
        }

        private void cboBookId_Validated(object sender, EventArgs e)
        {
            // Same guard as the supplier check. Because this runs after validation, a blank book
            // only shows a message and returns focus; it does not cancel anything.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (cboBookId.Focused)
            {

                if (Extension.Tostring(cboBookId.Text) == "")
                {
                    MessageBox.Show(this, "Purchase book should not be blank...",
                                    "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                }
            }
        }
                      


        private async void frmPurcOrdMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // The service delete runs on a worker thread and is awaited, so the list refresh and
            // the cleanup below start only after it finishes.
            await Task.Run(() =>
            {
                PurcOrdmstService.Delete(PurcOrdmst.PurcOrdId);

            });

            FillViewTable();

            // Removes every detail row whose order id has no master record, for any order and not
            // only this one. Each row is deleted by its own SQL statement.
            using (DataTable dteDetail = new DataTable())
            {
                string cDetailSQL = "Select isnull(PurcOrdDet.PurcOrdDetId,0) PurcOrdDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet where isnull(PurcOrdDet.PurcOrdId,0) not in  " +
                            "  (Select isnull(PurcOrdMst.PurcOrdId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst)";

                BaseClass.FillTable(dteDetail, cDetailSQL);

                foreach (DataRow r in dteDetail.Rows)
                {
                    int PurcOrdDetId = Extension.ToInt32(r["PurcOrdDetId"]);
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet where isnull(PurcOrdDetId,0) = " + PurcOrdDetId.ToString());
                }
            }
        }

        private void frmPurcOrdMst_Detail_Click(object sender, CancelEventArgs e)
        {
        }
    }
}
