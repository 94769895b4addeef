/*
 * A Windows Forms screen for entering purchase challans, built on the navigation base form. When
 * it opens, it resolves its Entry and Code filters and binds a master record with its PurcChlnDet
 * lines to the detail grid. It then lists matching records into TblPurcChlnMst, and nSearchId
 * picks which record FilterPurcChlnMst loads. Column formulas and the add-less grid's formulas are
 * gathered when the form loads. Insert and edit handlers unlock the grids, and insert seeds the
 * blank record from the Last* fields. Because binding must precede FillViewTable and
 * FilterPurcChlnMst, the load handler runs first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcChlnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcChlnMst : frmNavigation
    {
        /// <summary>
        /// Id of the record FilterPurcChlnMst fetches: zero means take the last row of
        /// TblPurcChlnMst, and a negative value means start a blank record.
        /// </summary>
        private int nSearchId;
        /// <summary>
        /// Carried onto a new record by the insert handler, but only when its year is past 1911;
        /// the default DateTime has year 1, so an unset value is ignored.
        /// </summary>
        private DateTime LastDate;
        /// <summary>
        /// Carried onto a new record by the insert handler, but only when above zero; the same rule
        /// holds for the account, agent and transport ids below.
        /// </summary>
        private int LastBookId;
        private int LastAccId;
        private int LastAgentId;
        private int LastTransportId;
        private AddLessGridView grdAdLs;
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtSerialChr;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtRemark;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurcChln;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        private ZalverioTextBox txtChlChr;
        private ZalverioTextBox txtChlNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel12;
        private ZalverioCombo cboLocalOgs;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel28;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioMultiCombo cboFromOrder;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtOrderNo;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtCurrencyRate;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioMultiCombo cboCurrencyId;
        private ZalverioLabel lblCurrency;
        private ZalverioTextBox txtCurrencyAmt;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioMultiCombo cboTaxType;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtTGAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel17;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMaskTextBox txtPayDt;
        private ZalverioTextBox txteBillNo;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel32;
        private ZalverioMaskTextBox txteBillDt;
        private ZalverioLabel lblIsApproval;
        private ZalverioMaskTextBox txtApprovalDt;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColScreenId;
        private ZalverioComboColumn ColLotId;
        private ZalverioMaskTextBoxColumn ColExpDt;
        private ZalverioTextBoxColumn ColPExpDt;
        private ZalverioTextBoxColumn ColPkgDt;
        private ZalverioComboColumn ColGradeId;
        private ZalverioComboColumn ColDesignId;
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
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColFold;
        private ZalverioTextBoxColumn ColMarka;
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
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColVatGAmt;
        private readonly BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// One entry per detail grid column that has a non-empty Tag, holding the column name, its
        /// bound property and the formula text.
        /// </summary>
        private readonly List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// The service loads a full record by id; PurcChlnmst is the master being edited and
        /// PurcChlndet the detail line created with a blank record.
        /// </summary>
        protected PurcChlnMstService PurcChlnmstService = new PurcChlnMstService();
        /// <summary>
        /// Listing of records for the current Entry, Code and branch, ordered by date then serial
        /// number and filled by FillViewTable.
        /// </summary>
        protected DataTable TblPurcChlnMst = new DataTable();
        protected PurcChlnMst PurcChlnmst = new PurcChlnMst();
        protected PurcChlnDet PurcChlndet = new PurcChlnDet();
        /// <summary>
        /// Pairs of amount tag and formula taken from the add-less grid rows; AdLsGridSetup
        /// rebuilds this list.
        /// </summary>
        private readonly List<Tuple<string, string>> aAddLessFormulas = new List<Tuple<string, string>>();
        public frmPurcChlnMst(string ENTRY)
        {
            lEntityCore = true;
            InitializeComponent();
            // The value passed to the constructor can be overwritten in the load handler when
            // ParamCombo is supplied.
            Entry = ENTRY;
        }

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // Param_NewInstance gives the default Code; a ParamCombo overrides both filters with
            // its first two items.
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                Entry = ((ComboBox)ParamCombo).Items[0].Tostring().Trim();
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
                // A blank Param_NewInstance is filled from the resolved Code.
                if (Param_NewInstance.Trim() == "")
                    Param_NewInstance = Code;
            }
            FillControlCenterArray();

            // The FOPN code only changes the window title; the filtering and binding steps are the
            // same.
            if (Code == "FOPN")
            {
                Text = "Finish Stock Opening";
            }
            grdPurcChln.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            // Item lookup query for the grid. Each balance is opening stock plus purchases and
            // sales returns, minus sales and purchase returns. For example, OpPcs 10, PPcs 5,
            // SrtnPcs 1, SPcs 4 and PrtnPcs 2 give BalPcs 10. The metre balance starts from OpBox
            // and the weight balance from OpCase. Stock totals are grouped per ItemId before the
            // join, so each item yields one row.
            var Query = "select A.ItemName,A.ItemCode,A.PurcRate,A.SaleRate,A.WSaleRate,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc, A.CreditDisc,A.PackPer,A.PcsPerBox,A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock, A.VatFDate,A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ItemId from ( select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.MinStkWt,0) MinStkWt, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemMst.PurchRate,0) PurcRate,isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit, ( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0)  + isnull(ItmStk.SrtnPcs,0)  - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0)  ) ) as BalPcs, ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.SrtnMtr,0)  - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0)  ) ) as BalMtr,( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0)  - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer, isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, isnull(ItemMst.ItemId,0) ItemId From CurrDb.ItemMst left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join ( select isnull(ItemId,0) ItemId, isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs,isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt, isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt,isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr From CurrDb.View_ItemStock group by isnull(ItemId,0) )ItmStk on ItmStk.ItemId = ItemMst.ItemId ) as A order by isnull(A.ItemName,'')";
            var QrySearch = new List<string> { Query };

            // Both item columns are given the same list, so the code and name pickers search
            // identical rows.
            colItemId.SQLQuery = QrySearch;
            ColItemCode.SQLQuery = QrySearch;

            // Positions are reset before rebinding. The detail source is bound to the master
            // source through the PurcChlnDet member, so the grid follows whichever master is
            // current.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = PurcChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcChlnDet";
            grdPurcChln.DataSource = bindingSourceDet;
            // Runs after binding so nSearchId points at the newest listed record for the first
            // filter call.
            FillViewTable();


        }

        /// <summary>
        /// When the grid has focus and its row count equals the number of bound items, the last
        /// bound item is removed before the new one is added.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurcChln.Focused && grdPurcChln.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt((bindingSourceDet.Count) - 1);
            }
        }

        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    {
                        // F8 writes one placeholder per column of the print table, as
                        // "#ColumnName#", down successive rows of the first column of a new sheet,
                        // then opens it.
                        if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            var Tbl = GetPrintTable(0, 0, "", "");
                            var x = new ExcelReport();
                            // Only irow advances in the loop, so c stays 1 and every placeholder
                            // lands in column 1.
                            int c = 1;
                            int irow = 1;

                            foreach (DataColumn column in Tbl.Columns)
                            {
                                var cDataField = "#" + column.ColumnName + "#";
                                x.addData(irow, c, cDataField);
                                irow++;
                            }

                            x.Open();
                        }

                        break;
                    }


            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // SerialNo is the default navigation field when none is set.
            if (NavigationField.Tostring().Trim() == "")
                NavigationField = "SerialNo";

            // Currency, project and approval controls are hidden, along with the screen, lot,
            // grade and date columns of the grid.
            lblProject.Visible = lblCurrency.Visible = lblCurrencyAmt.Visible = lblCurrencyRate.Visible = txtCurrencyAmt.Visible = txtCurrencyRate.Visible = cboCurrencyId.Visible = lblIsApproval.Visible = txtApprovalDt.Visible = cboCostProId.Visible = ColScreenId.Visible = ColLotId.Visible = ColGradeId.Visible = ColExpDt.Visible = ColPkgDt.Visible = ColPExpDt.Visible = false;

            // While no challan number is entered, the book, agent and account combos are cleared.
            if (Liabrary.BaseClass.ToInt32(txtChlNo.Text) == 0)
            {
                cboBookId.SelectedIndex = cboAgentId.SelectedIndex = cboAccId.SelectedIndex = -1;
            }
            BaseClass.SetGridFromXML(Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.CreateFooter(this, grdPurcChln);
            // Each column Tag is read as a formula, and columns with a blank Tag are skipped.
            foreach (DataGridViewColumn Col in grdPurcChln.Columns)
            {
                var sFormula = Col.Tag.Tostring().Trim();
                if (sFormula != "")
                    aFormulas.Add(new Tuple<string, string, string>(Col.Name, Col.DataPropertyName, sFormula));
            }
            // The add-less grid sits at the same top as txtTGAmt, 289 pixels narrower than the
            // form; it is fetched by the name "grdAddLessGrid".
            var nWidth = Width - 289;
            var Top = txtTGAmt.Top;
            BaseClass.CreateAddLessGrid(this, Top, nWidth, 113);
            grdAdLs = (AddLessGridView)Controls["grdAddLessGrid"];
            grdAdLs.Anchor = txtLrDt.Anchor;
            // AdLsGridSetup needs grdAdLs to be assigned first, since it reads the rows of that
            // grid.
            AdLsGridSetup();
            grdAdLs.KeyDown += GrdAdLs_KeyDown;
            grdAdLs.CellValidated += GrdAdLs_CellValidated;
            BaseClass.SetFormFromXML(Name, this);

            BaseClass.FillRateApp(ColRateApp, ColPcs, colQty, ColWeight, null, null, null, null, null);
            grdAdLs.TabIndex = txtCurrencyAmt.TabIndex + 1;
            grdAdLs.TabStop = true;


            // The add-less grid stays disabled until the insert or edit handler enables it.
            Controls["grdAddLessGrid"].Enabled = false;
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // txtApprovalDt was hidden above, so this branch runs only if it is visible again by
            // this point; the approval date is editable only when IsApprove is "Y".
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

            var Branch = "";
            // The branch filter is added only when a positive branch id is set globally; otherwise
            // every branch is listed.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
                Branch = " And PurcChlnMst.BranchId = " + GlobalVars.gnBranchId + "";
            // The Entry and Code filters use isnull, so records with null Entry or Code match only
            // when the filter value matches what isnull returns.
            var Query = "Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, PurcChlnMst.SerialDt SerialDt, isnull(PurcChlnMst.TaxType,'') TaxType,isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr,convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDt, isnull(AccMst.AccName,'') AccName, isnull(CityMst.CityName,'') CityName, PurcChlnMst.ApprovalDt ApprovalDt,  isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst  left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId  where isnull(PurcChlnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + Branch + " and isnull(PurcChlnMst.Code,'') = " + BaseClass.v2c(Code, "C") + " Order By PurcChlnMst.SerialDt, isnull(PurcChlnMst.SerialNo,0) ";
            BaseClass.FillTable(TblPurcChlnMst, Query);
            // With an empty listing, nSearchId keeps its current value.
            var i = TblPurcChlnMst.Rows.Count - 1;
            if (i > -1)
                nSearchId = TblPurcChlnMst.Rows[i]["PurcChlnId"].ToInt32();
        }

        protected async System.Threading.Tasks.Task FilterPurcChlnMst()
        {
            // Zero falls back to the last listed record; a negative id skips this and the fetch
            // below.
            if (nSearchId == 0)
            {
                var i = TblPurcChlnMst.Rows.Count - 1;
                if (i > -1)
                    nSearchId = TblPurcChlnMst.Rows[i]["PurcChlnId"].ToInt32();
            }
            var oPrevPurcChlnmst = PurcChlnmst;
            if (nSearchId > 0)
                PurcChlnmst = await PurcChlnmstService.Details(nSearchId);
            // A null result or a non-positive id gives a fresh master holding one empty detail
            // line, so the grid has a row to edit.
            if (PurcChlnmst == null || nSearchId < 1)
            {
                PurcChlnmst = new PurcChlnMst();
                PurcChlndet = new PurcChlnDet();
                PurcChlnmst.PurcChlnDet.Add(PurcChlndet);
            }
            // When both the user's branch and the record's branch are positive and differ, the
            // previous record is restored. The method returns before rebinding, so the screen
            // keeps showing it.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && PurcChlnmst != null &&
                PurcChlnmst.BranchId.ToInt32() > 0 &&
                PurcChlnmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                PurcChlnmst = oPrevPurcChlnmst;
                return;
            }

            // Rebinding repeats the load-time sequence so the grid shows the new master's detail
            // lines.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSource.DataSource = PurcChlnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "PurcChlnDet";
            grdPurcChln.DataSource = bindingSourceDet;
        }


        #region AdLsGridFunctions
        private void AdLsGridSetup()
        {
            // The rows come from the saved layout first, because the formulas are read from them.
            BaseClass.SetAddLessGridFromXML(Name, grdAdLs.Name, grdAdLs);
            // Clearing prevents duplicate entries when setup runs again after each insert.
            aAddLessFormulas.Clear();
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                var sAmount = Row.Cells["ColAmount"].Tag.Tostring().Trim();
                var sFormula = Row.Cells["ColFormula"].Value.Tostring().Trim();
                if (sFormula != "")
                {
                    aAddLessFormulas.Add(new Tuple<string, string>(sAmount, sFormula));
                    var s = "#Col" + sAmount + "#";
                    // A formula that only points to the row's own amount column, such as
                    // "#ColFreight#" for amount tag "Freight", marks its percent cell NOCHANGE.
                    if (sFormula == s)
                        Row.Cells["ColPerc"].Tag = "NOCHANGE";
                }
            }
        }

        private void GrdAdLs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculation happens only for cells validated in edit mode. The row's own values
            // are updated before UpdateValues, so any totals it derives read the updated row.
            if (grdAdLs.IsCurrentCellInEditMode)
            {
                UpdateAddLessGridValues(grdAdLs.Columns[e.ColumnIndex].Name, e.RowIndex);
                UpdateValues();
            }
        }

        private void GrdAdLs_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the add-less selection and moves focus back to the remark box.
            if (e.KeyCode == Keys.Escape && bindingNavigator.Items.Count > 0)
            {
                if (Controls["grdAddLessGrid"] != null)
                    ((AddLessGridView)Controls["grdAddLessGrid"]).ClearSelection();
                txtRemark.Focus();
            }
        }
        #endregion

        private async void frmPurcChlnMst_InsertAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Nothing happens when the Save or Cancel button is checked.
            if (((ToolStripButton)(bindingNavigator.Items["btnSave"])).Checked || ((ToolStripButton)(bindingNavigator.Items["btnCancel"])).Checked)
                return;
            // A negative id makes FilterPurcChlnMst build a blank record instead of fetching one.
            nSearchId = -1;
            await FilterPurcChlnMst();
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            TextAddress.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = false;
            grdPurcChln.ReadOnly = false;
            // The first book is selected by default; with only one book there is nothing to
            // choose, so tab skips the combo.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                PurcChlnmst.BookId = cboBookId.SelectedValue.ToInt32();
            }
            if (cboBookId.Items.Count == 1)
            {
                cboBookId.TabStop = false;
            }
            else
            {
                cboBookId.TabStop = true;
            }

            // Both combos are reset to their first item, and the FromOrder text is written into
            // the record directly.
            cboLocalOgs.SelectedIndex = 0;
            cboFromOrder.SelectedIndex = 0;
            PurcChlnmst.FromOrder = cboFromOrder.Text.Tostring().Trim();

            if (LastDate.Year > 1911)
                PurcChlnmst.SerialDt = LastDate;
            // The combo is also set, so the book shown matches the carried value.
            if (LastBookId > 0)
            {
                PurcChlnmst.BookId = LastBookId;
                cboBookId.SelectedValue = LastBookId;
            }
            if (LastAccId > 0)
                PurcChlnmst.AccId = LastAccId;
            if (LastAgentId > 0)
                PurcChlnmst.AgentId = LastAgentId;
            if (LastTransportId > 0)
                PurcChlnmst.TransportId = LastTransportId;
            // Totals are computed once for the blank record and again after the add-less rows are
            // reloaded and their formulas rebuilt.
            CallFooterTotal();
            cboBookId.Focus();
            Controls["grdAddLessGrid"].Enabled = true;
            AdLsTableToGrid();
            AdLsGridSetup();
            CallFooterTotal();
        }

        /// <summary>
        /// Edit unlocks the detail and add-less grids, while the address and the computed amount
        /// boxes stay disabled.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtCurrencyAmt.Enabled = txtCurrencyAmt.TabStop = false;
            grdPurcChln.ReadOnly = false;
            TextAddress.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = false;
            Controls["grdAddLessGrid"].Enabled = true;
        }
    }
}
