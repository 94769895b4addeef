/*
 * Drives an agency sale return screen on a navigation base form: one master record is bound
 * through bindingSource, and its SaleRtnDet and SaleRtnAdjDet lists are bound through
 * bindingSourceDet and bindingSourceSubDet to the item grid grdPurc and the invoice grid
 * grdAdjBill. On load, Entry and Code are set first, because FillViewTable filters the record list
 * by them and then stores the newest record's id in nSearchId. FilterSaleRtnMst turns nSearchId
 * into a loaded or blank record and rebinds all three sources to it. ListFromChallan fills both
 * grids from two selection lists, first sale invoices and then the item totals of the chosen
 * invoices.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
#endregion

namespace Transaction
{
    public partial class frmAgncSaleRtnMst : Liabrary.frmNavigation
    {
        private IContainer components;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Item line grid; its columns' Tag text is read at load as formulas.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdPurc;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioTextBox txtTGAmt;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtLessPer;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioTextBox txtLessAmt;
        private Liabrary.ZalverioTextBox txtAddAmt;
        private Liabrary.ZalverioTextBox txtAddPer;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioCombo cboTransportId;
        private Liabrary.ZalverioTextBox txtLrNo;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBox TextAddress;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioTextBox textAddress1;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMaskTextBox txtLrDt;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioMultiCombo cboFromOrdChl;
        private Liabrary.GroupingSource groupingSource1;
        /// <summary>
        /// Invoice adjustment grid, fed by bindingSourceSubDet and filled by ListFromChallan.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdAdjBill;
        private Liabrary.ZalverioButton btnAdjust;
        private Liabrary.ZalverioTextBoxColumn ColInvNo;
        private Liabrary.ZalverioTextBoxColumn ColNetAmt;
        private Liabrary.ZalverioTextBoxColumn ColRecAmt;
        private Liabrary.ZalverioTextBoxColumn ColAdjAmt;
        private Liabrary.ZalverioTextBoxColumn ColBalAmt;
        private Liabrary.ZalverioTextBoxColumn ColStatus;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioTextBox TextCurBalSal;
        private Liabrary.ZalverioLabel zalverioLabel40;
        private Liabrary.ZalverioTextBox TextCurBal;
        private Liabrary.ZalverioComboColumn colItemId;
        private Liabrary.ZalverioComboColumn ColLotId;
        private Liabrary.ZalverioComboColumn ColGradeId;
        private Liabrary.ZalverioTextBoxColumn colPcs;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColWeight;
        private Liabrary.ZalverioTextBoxColumn ColRate;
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
        private Liabrary.ZalverioTextBoxColumn ColSGstPer;
        private Liabrary.ZalverioTextBoxColumn ColSGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColCGstPer;
        private Liabrary.ZalverioTextBoxColumn ColCGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColIGstPer;
        private Liabrary.ZalverioTextBoxColumn ColIGstAmt;
        private Liabrary.ZalverioTextBoxColumn ColGstGAmt;
        private Liabrary.ZalverioTextBoxColumn ColGAmt;
        private Liabrary.ZalverioTextBoxColumn ColBale;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBoxColumn ColSaleChlnDetId;
        private Liabrary.ZalverioTextBoxColumn ColSaleOrdDetId;
        private Liabrary.ZalverioTextBox TextDiffAmt;
        private Liabrary.ZalverioLabel zalverioLabel8;

        /// <summary>
        /// Selects the record FilterSaleRtnMst loads: above zero is a record id, zero means the
        /// last row of TblSaleRtnMst, and below one after that step gives a blank new record.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Uses bindingSource as its source with DataMember "SaleRtnDet", so it tracks the detail
        /// list of whichever master is current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Same chaining as bindingSourceDet, but over the "SaleRtnAdjDet" list.
        /// </summary>
        BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Filter values for the record list query; they must be set before FillViewTable runs.
        /// </summary>
        string Entry = "", Code = "";

        protected Models.Services.SaleRtnMstService SaleRtnmstService = new Models.Services.SaleRtnMstService();
        /// <summary>
        /// Filled by FillViewTable in date then serial order, so its last row is the latest record.
        /// </summary>
        protected DataTable TblSaleRtnMst = new DataTable();
        /// <summary>
        /// The record currently bound; FilterSaleRtnMst replaces it on every load or insert.
        /// </summary>
        protected Models.SaleRtnMst.SaleRtnMst SaleRtnmst = new Models.SaleRtnMst.SaleRtnMst();
        /// <summary>
        /// Blank detail line placed in each new record so the item grid starts with one row.
        /// </summary>
        protected Models.SaleRtnMst.SaleRtnDet SaleRtndet = new Models.SaleRtnMst.SaleRtnDet();
        protected Models.SaleRtnMst.SaleRtnAdjDet SaleRtnAdjdet = new Models.SaleRtnMst.SaleRtnAdjDet();
        /// <summary>
        /// One entry per grdPurc column whose Tag is not blank: column name, data property name and
        /// the Tag text.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        public frmAgncSaleRtnMst()
        {
            this.lEntityCore = true;
            InitializeComponent();
        }
        /// <summary>
        /// ParamCombo stored here changes two later steps: OnLoadNav takes Code from the combo's
        /// item at index 1, so it needs at least two items, and Load opens the view and selects
        /// Edit.
        /// </summary>
        public frmAgncSaleRtnMst(Liabrary.ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }
        /// <summary>
        /// Code defaults to Param_NewInstance and is overridden from ParamCombo when one was
        /// passed.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            Entry = "AGSR";
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
            // Only Code "OPAR" changes the window title; other codes keep the designer title.
            if (Code == "OPAR")
            {
                this.Text = "OPENING Agency Sales Return"; 
            }

            // With auto columns off, the grids show only their designer columns, each bound by
            // DataPropertyName.
            grdPurc.AutoGenerateColumns = false;
            grdAdjBill.AutoGenerateColumns = false;
             
                bindingNavigator.KeyDown += bindingNavigator_KeyDown;
                // Builds the master-detail chain over the empty starting record; FilterSaleRtnMst
                // repeats the same sequence for every record it loads.
                bindingSource.Position = -1;
                bindingSourceDet.Position = -1;
                bindingSourceSubDet.Position = -1;
                bindingSource.DataSource = SaleRtnmst;
                bindingNavigator.BindingSource = bindingSource;
                bindingSourceDet.DataSource = bindingSource;
                bindingSourceDet.DataMember = "SaleRtnDet";
                grdPurc.DataSource = bindingSourceDet;
                bindingSourceSubDet.DataSource = bindingSource;
                bindingSourceSubDet.DataMember = "SaleRtnAdjDet";
                grdAdjBill.DataSource = bindingSourceSubDet;
                // Also sets nSearchId to the newest record, so the first load shows the latest
                // return.
                FillViewTable();

            grdAdjBill.DataSource = bindingSourceSubDet;

            // The challan and order detail link columns stay bound but hidden.
            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;
        }

        /// <summary>
        /// When the invoice grid has focus and the grid's row count equals the source count with at
        /// least one item, the last item is removed before the new one is added. For example, 3
        /// rows and 3 items drop item 3 first.
        /// </summary>
        private void bindingSourceSubDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdAdjBill.Focused && grdAdjBill.Rows.Count == bindingSourceSubDet.Count && bindingSourceSubDet.Count > 0)
            { bindingSourceSubDet.RemoveAt(bindingSourceSubDet.Count - 1); }
        }
        /// <summary>
        /// Same rule as the invoice grid handler, applied to the item grid and bindingSourceDet.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            { bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1); }
        }

        /// <summary>
        /// F8 asks for confirmation with No as the default button. It then writes a sheet listing
        /// every column of the print table as "#Name#", with nCount counting 1, 2, 3 as the first
        /// argument.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen solution", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dt = GetPrintTable(0, 0, "", "");

                    var ReportSource = new Liabrary.ExcelReport(false, "", 1);

                    int nCount = 1;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        string nCell = "#" + dc.ColumnName + "#";
                        ReportSource.addData(nCount, 1, nCell, null, Liabrary.enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nCount += 1;
                    }
                    // Open

                    ReportSource.Open();
                }
            }

        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // An empty NavigationField falls back to "SerialNo".
            if (NavigationField.Tostring().Trim() == "") NavigationField = "SerialNo";
            // A serial number of zero means no record is shown, so the account, book and agent
            // combos are cleared to no selection.
            if (txtSerialNo.Text.ToInt32() == 0)
            { cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = -1; } 
          
            // Grid and form layout are restored from saved XML before the rate column, footer and
            // formulas are set up.
            Liabrary.BaseClass.SetGridFromXML(this.Name, grdPurc.Name, this.grdPurc);
            Liabrary.BaseClass.SetFormFromXML(this.Name, this);

            Liabrary.BaseClass.FillRateApp(ColRateApp, this.colPcs, this.ColQty, this.ColWeight);
            Liabrary.BaseClass.CreateFooter(this, grdPurc);

            // Collects formulas after the XML layout is applied, so the Tags read here are the
            // ones in effect.
            foreach (DataGridViewColumn dc in grdPurc.Columns)
            {
                string nFormula = dc.Tag.Tostring().Trim();
                if (nFormula != "")
                {
                    aFormulas.Add(new System.Tuple<string, string, string>(dc.Name, dc.DataPropertyName, nFormula));
                }
            }


            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
            // With a ParamCombo, the screen calls frmPurcMst_View_Click at once and leaves the
            // Edit button selected instead of Add.
            if (ParamCombo != null)
            {
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

        }
        
        private void FillViewTable()
        {
            // The branch filter is added only when gnBranchId is above zero; otherwise every
            // branch is listed.
            string cWhere = "";
            if (Liabrary.GlobalVars.gnBranchId.ToInt32() > 0)
                cWhere = " And SaleRtnMst.BranchId = "+  Liabrary.GlobalVars.gnBranchId.ToString();

            // Lists serial number, date as dd/mm/yy (style 3), buyer name by AccId and seller name
            // by BookId from a second AccMst alias, limited to this Entry and Code. Every table
            // name carries the current database prefix.
            Liabrary.BaseClass.FillTable(this.TblSaleRtnMst, "Select isnull(SaleRtnMst.SerialNo,0) SerialNo, convert(varchar(10),SaleRtnMst.SerialDt,3) SerialDt, isnull(AccMst.AccNAme,'') as Buyer, isnull(BookMst.AccName, '') as Seller, isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId " +
                " From " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleRtnMst") +
                " Left Join " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst") + " on AccMst.AccId = SaleRtnMst.AccID"+ 
                " Left Join " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst") +" BookMst on BookMst.AccId = SaleRtnMst.BookID"+

                " where isnull(SaleRtnMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") + " And isnull(SaleRtnMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") + cWhere +
                " Order By SaleRtnMst.SerialDt, isnull(SaleRtnMst.SerialNo,0) ");
            // An empty table leaves nSearchId unchanged.
            int nCount = TblSaleRtnMst.Rows.Count - 1;
            if (nCount > -1)
                nSearchId = TblSaleRtnMst.Rows[nCount]["SaleRtnId"].ToInt32();
        }

        protected async System.Threading.Tasks.Task FilterSaleRtnMst()
        {
            // Zero means the latest record, so the last list row's id is taken; if the list is
            // empty, nSearchId stays zero and a blank record follows.
            if (nSearchId == 0)
            {
                int nCount = TblSaleRtnMst.Rows.Count - 1;
                if (nCount > -1)
                    nSearchId = TblSaleRtnMst.Rows[nCount]["SaleRtnId"].ToInt32();
            }
            // Kept so the branch check below can put the shown record back.
            Models.SaleRtnMst.SaleRtnMst oPrevSaleRtnmst = SaleRtnmst;
            if (nSearchId > 0)
                SaleRtnmst = await SaleRtnmstService.Details(nSearchId);

            // Both a failed lookup and a non-positive id give a fresh record holding one blank
            // detail line.
            if (SaleRtnmst == null || nSearchId < 1)
            {
                SaleRtnmst = new Models.SaleRtnMst.SaleRtnMst();
                SaleRtndet = new Models.SaleRtnMst.SaleRtnDet();
                SaleRtnmst.SaleRtnDet.Add(SaleRtndet);
            }

            // A record from another branch is refused before rebinding. SaleRtnmst is set back to
            // the previous record, and the bindings stay on it.
            if (Liabrary.GlobalVars.gnBranchId.ToInt32() > 0 && SaleRtnmst != null && SaleRtnmst.BranchId.ToInt32() > 0 && SaleRtnmst.BranchId.ToInt32() != Liabrary.GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!"); SaleRtnmst = oPrevSaleRtnmst; return;
            }


            // Rebinding uses the same order as OnLoadNav, so the grids move to the new record's
            // child lists.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            bindingSourceSubDet.Position = -1;
            bindingSource.DataSource = SaleRtnmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleRtnDet";
            grdPurc.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataSource = bindingSource;
            bindingSourceSubDet.DataMember = "SaleRtnAdjDet";
            grdAdjBill.DataSource = bindingSourceSubDet;
        }

        /// <summary>
        /// Nothing is done while Save or Cancel is checked. The await means every step below runs
        /// only after the blank record is bound.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            // Minus one skips the latest-record lookup and forces a blank record.
            nSearchId = -1; await FilterSaleRtnMst();

            TextDiffAmt.Enabled = false;
            grdPurc.ReadOnly = false;
            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;

            // Balance, total, net and address fields are display only during entry.
            TextCurBal.Enabled = TextCurBalSal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = false;

            // The first book is selected and its id is also written straight into the bound
            // record. With no books, BookId is left as the new record has it.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }
                                                // Needs at least one item in cboFromOrdChl.
                                                cboFromOrdChl.SelectedIndex = 0;
                                                CallFooterTotal(); 
            txtSerialNo.Focus();

            // Invoice number, net, received and balance come from the invoice and are locked. The
            // adjust amount column stays editable, and the status column is not changed here.
            ColInvNo.ReadOnly = ColNetAmt.ReadOnly = ColRecAmt.ReadOnly = ColBalAmt.ReadOnly = true;
            ColInvNo.TabStop = ColNetAmt.TabStop = ColRecAmt.TabStop = ColBalAmt.TabStop = false;
        }

        /// <summary>
        /// Uses the same Save or Cancel guard and field locking as insert, but keeps the loaded
        /// record.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            TextDiffAmt.Enabled = false;
            grdPurc.ReadOnly = false;

            TextCurBal.Enabled = TextCurBalSal.Enabled = txtTGAmt.Enabled = txtNetAmt.Enabled = TextAddress.Enabled = false;

            ColInvNo.ReadOnly = ColNetAmt.ReadOnly = ColRecAmt.ReadOnly = ColBalAmt.ReadOnly = true;
            ColInvNo.TabStop = ColNetAmt.TabStop = ColRecAmt.TabStop = ColBalAmt.TabStop = false;

            txtSerialNo.Focus();
        }

        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Two-step pick: sale invoices first, then the item totals of those invoices. Each
        /// confirmed step replaces the rows of its grid. It always returns true.
        /// </summary>
        private bool ListFromChallan()
        {

            // New-row lines are removed first; they come back only on the paths at the end of this
            // method.
            grdAdjBill.AllowUserToAddRows = false;
            grdPurc.AllowUserToAddRows = false;
            bool retValue = true;
            int SaleRtnId = ((Models.SaleRtnMst.SaleRtnMst)this.bindingSource.Current).SaleRtnId.ToInt32();

            // Lists invoices of the chosen account and book dated on or before the return date.
            // ColChk is 1 when this return already adjusts the invoice. RetAmt leaves out this
            // return's own amount: previous return 100, return 50 and adjust 30 give 120.
            Liabrary.frmSelectionList frm = new Liabrary.frmSelectionList("Select  case when isnull(SaleRtnAdjDet.SaleRtnAdjDetId,0) > 0 then 1 else 0 end ColChk, isnull(SaleMst.InvNo,0) InvNo,convert(varchar(10),SaleMst.InvDt,3) InvDate,isnull(AccMst.AccName,'') BuyerName, isnull(BookMst.AccName,'') SellerName, isnull(SaleRtnAdjDet.AdjAmt,0) AdjAmt, "
                + " isnull(SaleMst.SaleId,0) SaleId, isnull(SaleMst.InvNo,0) InvNo, isnull(SaleMst.NetAmt,0) NetAmt,"
                + "isnull(SaleMst.PrevRecAmt,0) + isnull(SaleMst.RecAmt,0) as RecAmt, ( isnull(SaleMst.PrevReturnAmt,0) + isnull(SaleMst.ReturnAmt,0)) - isnull(SaleRtnAdjDet.AdjAmt,0) as RetAmt, "
                + "isnull(SaleMst.BalAmt,0) BalAmt,isnull(SaleMst.Status,'') Status "
                + "From " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst") + " left join "
                + (Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst")
                + " on AccMst.AccId = SaleMst.AccId left join " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst")
                + " BookMst on BookMst.AccId = SaleMst.BookId "
                + "left join " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet")
                + " on SaleRtnAdjDet.SaleId = SaleMst.SaleId "
                + " And SaleRtnAdjDet.SaleRtnId = " + SaleRtnId
                + " where isnull(SaleMst.AccId,0) = " + (cboAccId.SelectedValue.ToInt32())
                + " And isnull(SaleMst.BookId,0) = " + (cboBookId.SelectedValue.ToInt32())
                + " And convert(date,SaleMst.InvDt,106) <= " + Liabrary.BaseClass.v2c(txtSerialDt.Text.Tostring(), "D"), this.Name, Code, this.cboFromOrdChl.Name);
            frm.ShowDialog();
            if (frm.Result != null && frm.Result.Count > 0)
            {
                // Walks from the bottom so removals don't shift rows not yet visited. Setting
                // CurrentCell makes bindingSourceSubDet.Current the row to delete through the
                // service.
                for (int i = grdAdjBill.Rows.Count; i >= 1; i--)
                {
                    if (grdAdjBill.Rows[i - 1].IsNewRow == false)
                    {
                        grdAdjBill.CurrentCell = grdAdjBill[0, i - 1];
                        SaleRtnmstService.DeleteSaleRtnAdjDet((Models.SaleRtnMst.SaleRtnAdjDet)bindingSourceSubDet.Current);
                        bindingSourceSubDet.RemoveCurrent();
                    }
                }
                bindingSourceSubDet.CurrencyManager.Refresh();

                string ccId = "";
                // Joins the chosen SaleIds with commas: ids 12 and 15 give "12,15". Because the
                // result count is above zero, the list is never empty.
                foreach (DataRowView dr in frm.Result)
                {
                    ccId = ccId + dr["SaleId"].ToInt32() + ",";
                }
                if (ccId.Trim() != "")
                { ccId = ccId.Substring(0, ccId.Length - 1); }
                // Sums pieces, quantity, weight and bales per item, rate and GST percentages
                // across the chosen invoices. Item A at rate 10 with qty 5 and qty 3 in two
                // invoices gives one row with qty 8; a second rate would give a second row.
                Liabrary.frmSelectionList frm1 = new Liabrary.frmSelectionList(" Select "
                    + " isnull(ItemMst.ItemName,'') ItemName,"
                + "isnull(sum(SaleDet.Pcs),0) Pcs, "
                + "isnull(sum(SaleDet.Qty),0) Qty, "
                + " isnull(sum(SaleDet.Weight),0) Weight,"
                + "isnull(sum(SaleDet.Bale),0) Bale, "
                + "isnull(SaleDet.ItemId,0) ItemId, "
                + " isnull(SaleDet.Rate,0) Rate, "
                + "isnull(SaleDet.SGstPer,0) SGstPer,"
                + "isnull(SaleDet.CGstPer,0) CGstPer,"
                + "isnull(SaleDet.IGstPer,0) IGstPer "

                + "From " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet")
                + " left join " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst") + " on ItemMst.ItemId = SaleDet.ItemId"
                + " left join " + (Liabrary.GlobalVars.gCurDatabase + ".dbo.GstMst") + " on GstMst.GstId = ItemMst.GstId"
                + " where isnull(SaleDet.SaleId,0) in ( " + (ccId) + " ) "
                + " group by isnull(ItemMst.ItemName,''),isnull(SaleDet.ItemId,0), "
                + " isnull(SaleDet.Rate,0), isnull(SaleDet.SGstPer,0),isnull(SaleDet.CGstPer,0),isnull(SaleDet.IGstPer,0)", this.Name, Code, this.cboFromOrdChl.Name + "Det");
                frm1.ShowDialog();
                if (frm1.Result != null && frm1.Result.Count > 0)
                {
                    grdPurc.AllowUserToAddRows = false;
                    // Clears the existing item lines the same way as the adjustment rows, deleting
                    // each through the service.
                    for (int i = grdPurc.Rows.Count; i >= 1; i--)
                    {
                        if (grdPurc.Rows[i - 1].IsNewRow == false)
                        {
                            grdPurc.CurrentCell = grdPurc[0, i - 1];
                            SaleRtnmstService.DeleteSaleRtnDet((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    bindingSourceDet.CurrencyManager.Refresh();
                    // The grid is disabled while rows are added and then set back to its earlier
                    // Enabled state.
                    bool OldAlowAddRow = grdPurc.Enabled;
                    grdPurc.Enabled = false;
                    for (int i = 0; i < frm1.Result.Count; i++)
                    {
                        // AddNew makes the new line current, so each assignment below fills that
                        // line. ItemId is set only when above zero.
                        bindingSourceDet.AddNew();
                        if (frm1.Result[i]["ItemId"].ToInt32() > 0)
                        { ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).ItemId = frm1.Result[i]["ItemId"].ToInt32(); }
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Pcs = frm1.Result[i]["Pcs"].ToInt32();
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Qty = frm1.Result[i]["Qty"].ToDouble();
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Weight = frm1.Result[i]["Weight"].ToDouble();
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Bale = frm1.Result[i]["Bale"].ToInt32();
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).SGstPer = frm1.Result[i]["SGstPer"].ToDouble();
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).CGstPer = frm1.Result[i]["CGstPer"].ToDouble();
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).IGstPer = frm1.Result[i]["IGstPer"].ToDouble();
                        ((Models.SaleRtnMst.SaleRtnDet)bindingSourceDet.Current).Rate = frm1.Result[i]["Rate"].ToDouble();
                    }
                    grdPurc.Enabled = OldAlowAddRow;
                    grdPurc.AllowUserToAddRows = true;
                }
                // Runs once any invoices were picked, even if the item step was cancelled.
                UpdateValues();
                grdPurc.Focus();
            }
            // An empty item grid is reopened for typing. If rows remain after a cancelled pick,
            // both grids keep the new-row line off.
            if (grdPurc.Rows.Count == 0)
            {
                grdPurc.AllowUserToAddRows = true;
                grdPurc.Enabled = true;
                grdPurc.ReadOnly = false;
            }
            return retValue;
        }
    }
}
