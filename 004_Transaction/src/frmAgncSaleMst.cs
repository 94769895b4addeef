/*
 * A Windows Forms navigation screen loads, browses and edits sale header records and their detail
 * lines for one Entry and Code pair. On load, FillViewTable fills a summary table of matching
 * headers and takes the newest SaleId as nSearchId. FilterSaleMst then fetches that record through
 * SaleMstService and rebinds bindingSource to the header and bindingSourceDet to its SaleDet list,
 * and that list feeds the grid. The insert and edit handlers reset which fields can be edited, and
 * insert prefills book and account from the most recent record with the same Entry and Code.
 * ListFromOrder lets the user pick order lines that still have a balance, replaces the grid's
 * lines with them, computes their amounts and then refreshes the totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;
using Liabrary;


namespace Transaction
{
    public partial class frmAgncSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Sets the inherited lEntityCore flag before the designer builds the controls. ParamCombo
        /// stays null, so at load Code comes from Param_NewInstance.
        /// </summary>
        public frmAgncSaleMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Stores the given combo in ParamCombo. At load, Code is then read from its second item,
        /// and the form calls the view handler right away and selects Edit instead of Add.
        /// </summary>
        public frmAgncSaleMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            ParamCombo = MULTICOMBO;
        }

        #region Variable Declaration
        /// <summary>
        /// SalemstService loads full records through Details and removes detail lines through
        /// DeleteSaleDet. TblSaleMst holds the summary rows from FillViewTable. Salemst is the
        /// header currently bound to bindingSource, and FilterSaleMst replaces it.
        /// </summary>
        protected SaleMstService SalemstService = new SaleMstService();
        protected DataTable TblSaleMst = new DataTable();
        protected SaleMst Salemst = new SaleMst();
        protected SaleDet Saledet = new SaleDet();

        /// <summary>
        /// SaleId to load next. At 0, FilterSaleMst uses the last row of TblSaleMst. Below 1 after
        /// that step, a blank record is created, and this is how insert gets an empty record by
        /// setting it to -1.
        /// </summary>
        protected int nSearchId { get; set; }

        /// <summary>
        /// Chained to bindingSource with DataMember "SaleDet", so it always lists the detail
        /// collection of the header that is current.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// Entry is fixed to "AGSL" at load and Code comes from Param_NewInstance or ParamCombo.
        /// Every SaleMst query here filters on both.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// Book and account of the SaleMst with the highest SaleId for this Entry and Code, read at
        /// load. They stay 0 when no such record exists, and insert then skips prefilling.
        /// </summary>
        private int nLastAccId = 0;
        private int nLastBookId = 0;
        /// <summary>
        /// One entry of (column Name, DataPropertyName, Tag text) for each grid column whose Tag is
        /// not blank, collected at load.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        #endregion
        #region Controls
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
        private ZalverioTextBox txtLessPer;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtLessAmt;
        private ZalverioTextBox txtAddAmt;
        private ZalverioTextBox txtAddPer;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel16;
        private ZalverioCombo cboLocalOgs;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioLabel zalverioLabel12;
        private ZalverioCombo cboCashCredit;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox textAddress1;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel20;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioLabel zalverioLabel21;
        private ZalverioTextBox TextCurBalSal;
        private ZalverioLabel zalverioLabel40;
        private ZalverioTextBox TextCurBal;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioMultiCombo cboStationId;
        private ZalverioComboColumn colItemId;
        private ZalverioComboColumn ColLotId;
        private ZalverioComboColumn ColGradeId;
        private ZalverioTextBoxColumn colPcs;
        private ZalverioTextBoxColumn ColQty;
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
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColNetAmt;
        private ZalverioTextBoxColumn ColBale;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColSaleChlnDetId;
        private ZalverioTextBoxColumn ColSaleOrdDetId;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel zalverioLabel22;
        #endregion
        #region From Event

        /// <summary>
        /// Entry and Code must be settled here before FillViewTable runs, because its query filters
        /// on them. Code "OPAS" only changes the window title.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            Entry = "AGSL";
            Code = Param_NewInstance.Tostring();

            if (ParamCombo != null)
            {
                // Reads the second item (index 1) of the passed combo, so that combo needs at
                // least two items or the Items indexer throws.
                Code = ((ComboBox)ParamCombo).Items[1].Tostring().Trim();
            }
            if (Code == "OPAS")
            {
                this.Text = "OPENING Agency Sales";
            }

            grdPurc.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // Both positions are cleared before the data sources are swapped. FilterSaleMst
            // repeats the same clear-then-bind sequence whenever it loads a record.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;

            // Binding the detail source to the header source, not to the list, makes the grid
            // follow whichever SaleMst is current.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;

            FillViewTable();
            // The order-line and challan-line link columns are kept in the data but hidden from
            // the grid.
            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;
        }

        /// <summary>
        /// If the focused grid shows exactly as many rows as the detail list holds, the last list
        /// item is dropped before the new one is added. For example, with 3 rows and 3 items, one
        /// item is removed and the new one brings the list back to 3 rather than 4.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// F8 on the navigator asks for confirmation first, because Button2 (No) is the default. On
        /// Yes it writes each print-table column name wrapped in # marks, such as "#NetAmt#", at
        /// positions nC = 1, 2, 3 and so on with the other coordinate fixed at 1, then opens the
        /// sheet.
        /// </summary>
        void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable db = GetPrintTable(0, 0, "", "");
                    ExcelReport xlsrpt = new ExcelReport(false, "", 1);

                    int nC = 1;
                    foreach (DataColumn dc in db.Columns)
                    {
                        string sFld = "#" + dc.ColumnName + "#";
                        xlsrpt.addData(nC, 1, sFld);
                        nC++;
                    }
                    xlsrpt.Open();
                }
            }
        }

        /// <summary>
        /// Fills in defaults, restores grid and form layout from XML, prepares the rate-applies-to
        /// column and the footer, and collects column formulas. It then remembers the book and
        /// account of the newest record. When the form was opened with a ParamCombo, it moves
        /// straight to the view.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }
            if (Param_NewInstance.Tostring().Trim() == "" && Code != "")
            {
                Param_NewInstance = Code;
            }
            // A serial number of 0 means no record is loaded yet, so the account, book and agent
            // combos are all cleared to no selection through one chained assignment.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboAgentId.SelectedIndex = (-1);
            }

            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, colPcs, ColQty, ColWeight);

            BaseClass.CreateFooter(this, grdPurc);

            foreach (DataGridViewColumn dc in grdPurc.Columns)
            {
                string sFormula = dc.Tag.Tostring().Trim();
                if (sFormula != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dc.Name, dc.DataPropertyName, sFormula));
                }
            }

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            using (DataTable dt = new DataTable())
            {
                // Top 1 with Order By SaleId Desc returns the record with the highest SaleId. The
                // isnull calls turn a missing book or account into 0.
                string ssql = "Select Top 1 isnull(SaleMst.BookId,0) BookId, " +
                    " isnull(SaleMst.AccId,0) AccId " +
                     " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst where isnull(SaleMst.Entry,'') = " + Entry.v2c("C") +
                     " And isnull(SaleMst.Code,'') = " + Code.v2c("C") +
                     " Order By SaleId Desc";

                BaseClass.FillTable(dt, ssql);
                // With no earlier record, both remembered IDs stay 0.
                if (dt.Rows.Count > 0)
                {
                    nLastAccId = dt.Rows[0]["AccId"].ToInt32();
                    nLastBookId = dt.Rows[0]["BookId"].ToInt32();
                }
            }

            if (ParamCombo != null)
            {
                // The view handler is called with null sender and null args, and the Edit button
                // is selected afterwards instead of Add.
                frmPurcMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
        }

        /// <summary>
        /// The branch filter is added only when a branch is set globally (greater than 0).
        /// Otherwise, records of all branches are listed.
        /// </summary>
        private void FillViewTable()
        {
            string lsBranch = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                lsBranch = " And SaleMst.BranchId = " + GlobalVars.gnBranchId.ToString();
            }

            // Dates are formatted with SQL Server convert style 3, which gives dd/mm/yy. Rows are
            // ordered by invoice date and then serial number, so the last row is the latest date
            // with the highest serial on that date.
            string ssql = "Select isnull(SaleMst.SerialNo,0) SerialNo, convert(varchar(10),SaleMst.SerialDt,3) SerialDt, " +
                            "isnull(SaleMst.InvNo,0) InvoiceNo, isnull(SaleMst.InvChr,'') InvChr, convert(varchar(10),SaleMst.InvDt,3) InvDt, " +
                            "isnull(AccMst.AccNAme,'') as Buyer, isnull(BookMst.AccName, '') as Seller, isnull(SaleMst.SaleId,0) SaleId , " +
                            "isnull(SaleMst.NetAmt,0) NetAmt, " +
                            " isnull(TransportName, '') as Transport, isnull(CityName, '') as Station, " +
                            "isnull(SaleMst.LrNo, '') as LrNo,isnull(SaleMst.SerialNo,0) InvNo " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst  Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccID " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookID " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = SaleMst.StationId " +
                            " where isnull(SaleMst.Entry,'') = " + Entry.v2c("C") +
                            " And isnull(SaleMst.Code,'') = " + Code.v2c("C") + lsBranch +
                            " Order By SaleMst.InvDt, isnull(SaleMst.SerialNo,0) ";

            BaseClass.FillTable(TblSaleMst, ssql);
            // When the table is empty, nPos is -1 and nSearchId keeps its previous value.
            int nPos = TblSaleMst.Rows.Count - 1;
            if (nPos > -1)
            {
                nSearchId = TblSaleMst.Rows[nPos]["SaleId"].ToInt32();
            }
        }

        /// <summary>
        /// Resolves nSearchId to a record, falls back to a blank one, rejects a record from another
        /// branch and rebinds the form. For example, -1 skips the service call and yields a new
        /// SaleMst with one empty SaleDet line. A mismatched branch returns early and leaves the
        /// old binding in place.
        /// </summary>
        protected async Task FilterSaleMst()
        {
            if (nSearchId == 0)
            {
                int nPos = TblSaleMst.Rows.Count - 1;
                if (nPos > -1)
                {
                    nSearchId = TblSaleMst.Rows[nPos]["SaleId"].ToInt32();
                }
            }

            // Keeps the current header so it can be put back if the branch check rejects the
            // loaded record.
            SaleMst oPrevSalemst = Salemst;
            if (nSearchId > 0)
            {
                Salemst = await SalemstService.Details(nSearchId);
            }

            // A failed lookup (null) and a deliberate new-record request (below 1) both end with a
            // blank header holding one blank detail line.
            if (Salemst == null || nSearchId < 1)
            {
                Salemst = new SaleMst();
                Saledet = new SaleDet();
                Salemst.SaleDet.Add(Saledet);
            }

            // The check applies only when both the global branch and the record's branch are set.
            // A record with branch 0 passes under any branch.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Salemst != null && Salemst.BranchId.ToInt32() > 0
    && Salemst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Salemst = oPrevSalemst;
                return;
            }

            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Salemst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "SaleDet";
            grdPurc.DataSource = bindingSourceDet;
        }
        /// <summary>
        /// Does nothing while Save or Cancel is checked on the navigator. Otherwise it loads a
        /// blank record and prepares it for entry before focus goes to the serial number.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                    || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 is not 0, so FilterSaleMst does not fall back to the last listed record, and
            // because it is below 1 the service is not called.
            nSearchId = -1;
            await FilterSaleMst();

            grdPurc.ReadOnly = false;
            grdPurc.Enabled = false;
            ColSaleChlnDetId.Visible = false;
            ColSaleOrdDetId.Visible = false;

            // Address, balance, total and net amount boxes are read-only during entry. Edit
            // disables the same six boxes.
            TextAddress.Enabled = TextCurBal.Enabled = TextCurBalSal.Enabled = textAddress1.Enabled
                = txtTGAmt.Enabled = txtNetAmt.Enabled = false;

            // Each of the three combos is set to its first item, and that item's text,
            // upper-cased, is also written directly into the bound SaleMst.
            cboFromOrdChl.SelectedIndex = 0;
            ((SaleMst)bindingSource.Current).FromOrdChl = cboFromOrdChl.Text.Tostring().ToUpper();

            cboLocalOgs.SelectedIndex = 0;
            ((SaleMst)bindingSource.Current).LocalOgs = cboLocalOgs.Text.Tostring().ToUpper();

            cboCashCredit.SelectedIndex = 0;
            ((SaleMst)bindingSource.Current).CashCredit = cboCashCredit.Text.Tostring().ToUpper();

            // Book and account are prefilled from the newest saved record only when one existed
            // (ID greater than 0). They are set on both the combo and the record.
            if (nLastBookId > 0)
            {
                cboBookId.SelectedValue = nLastBookId;
                ((SaleMst)bindingSource.Current).BookId = nLastBookId;
            }

            if (nLastAccId > 0)
            {
                cboAccId.SelectedValue = nLastAccId;
                ((SaleMst)bindingSource.Current).AccId = nLastAccId;
            }

            // Totals are recalculated for the fresh record before the user starts typing.
            CallFooterTotal();
            txtSerialNo.Focus();
        }

        /// <summary>
        /// Keeps the record that is already loaded and only changes control states. Like insert, it
        /// does nothing while Save or Cancel is checked.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked
                    || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            grdPurc.ReadOnly = false;
            grdPurc.Enabled = false;

            TextCurBalSal.Enabled = TextCurBal.Enabled = txtTGAmt.Enabled
                = txtNetAmt.Enabled = TextAddress.Enabled = textAddress1.Enabled = false;

            txtSerialNo.Focus();
        }

        private void cboFromOrder_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Builds a comma list of order-line IDs, shows the pending order lines in a selection
        /// dialog, and replaces every detail line with the chosen ones.
        /// </summary>
        private bool ListFromOrder()
        {
            // The list starts with "0," so that order lines with no matching sale line always
            // qualify. In Edit mode, the distinct SaleOrdDetId values already saved on this sale
            // are appended. For example, links 15 and 22 give "0,15,22,".
            string ssql = "0,";

            if (nAddEditMode == (int)AddEditMode.Edit && bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    string sSql = "Select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId from " + GlobalVars.gCurDatabase +
                            ".dbo.SaleDet where isnull(SaleDet.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32().ToString() +
                            " group by isnull(SaleDet.SaleOrdDetId,0)";
                    BaseClass.FillTable(dt, sSql);
                    foreach (DataRow dr in dt.Rows)
                    {
                        ssql = ssql + dr["SaleOrdDetId"].ToInt32().ToString() + ",";
                    }
                }
            }
            // Drops the trailing comma, so "0," becomes "0" and "0,15,22," becomes "0,15,22".
            ssql = ssql.Substring(0, ssql.Length - 1);

            Boolean Result = true;
            // Only orders with code AORD or AOPN are listed. The Having clause keeps a line when
            // pcs, qty or weight still has a positive balance, meaning the ordered amount minus
            // the summed sale lines. SaleDet.Remarks is part of the group-by, so these sums are
            // taken per distinct remark text.
            frmSelectionList Selc = new frmSelectionList(" Select isnull(SaleOrdMst.OrdNo,0) OrdNo,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDate,isnull(AccMst.AccName,'') AccName, " +
            "isnull(ItemMst.ItemName,'') ItemName, isnull(LotMst.LotNo, '') LotNo, isnull(GradeMst.GradeName,'') GradeName, " +
            "isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight," +
            "round(isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleDet.Pcs),0),0) BalPcs, round(isnull(SaleOrdDet.Qty,0) - isnull(sum(SaleDet.Qty),0),2) BalQty, round(isnull(SaleOrdDet.Weight,0) - isnull(sum(SaleDet.Weight),0),2) BalWeight, " +
            "isnull(SaleOrdDet.Rate,0) Rate, IsNull(SaleDet.Remarks,'') DetRem, isnull(SaleOrdDet.RateApp,'') RateApp," +
            "isnull(SaleOrdDet.Amount,0) Amount, isnull(SaleOrdDet.Bale,0) Bale, isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.LotId,0) LotId, " +
            "isnull(SaleOrdDet.GradeId,0) GradeId, isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId " +
            " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet left join " +
            GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleOrdDet.LotId left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst on GradeMst.GradeId = SaleOrdDet.GradeId where isnull(SaleDet.SaleOrdDetId,0) in (" + ssql +
            ") And isnull(SaleOrdMst.Code,'') In ( 'AORD','AOPN')" +
            "  group by isnull(SaleOrdMst.OrdNo,0), convert(varchar(10),SaleOrdMst.OrdDt,3), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(SaleOrdDet.Pcs,0), isnull(SaleOrdDet.Qty,0), isnull(SaleOrdDet.Weight,0), isnull(SaleOrdDet.Rate,0), isnull(SaleOrdDet.RateApp,'')," +
            " isnull(SaleOrdDet.Amount,0), isnull(SaleOrdDet.ItemId,0), isnull(SaleOrdDet.SaleOrdDetId,0), isnull(SaleOrdDet.Bale,0), IsNull(SaleDet.Remarks,''), " +
            " isnull(SaleOrdDet.LotId,0), " +
            " isnull(SaleOrdDet.GradeId,0), isnull(LotMst.LotNo, ''), isnull(GradeMst.GradeName,'') " +
            " Having ( isnull(SaleOrdDet.Pcs,0) - isnull(sum(SaleDet.Pcs),0) ) > 0 or (isnull(SaleOrdDet.Qty,0) - isnull(sum(SaleDet.Qty),0)) > 0 or (isnull(SaleOrdDet.Weight,0) - isnull(sum(SaleDet.Weight),0)) > 0 "
            , Name
            , Code, cboFromOrdChl.Name);

            Selc.ShowDialog();
            // Cancelling or choosing nothing leaves the existing lines untouched. Only a non-empty
            // selection triggers the replacement.
            if (Selc.Result != null)
            {
                if (Selc.Result.Count > 0)
                {
                    // Once lines come from orders, the grid no longer offers a new row and the
                    // item column is locked.
                    grdPurc.AllowUserToAddRows = false;
                    colItemId.ReadOnly = true;

                    // Rows are walked from the bottom up so removals never shift rows not yet
                    // visited. Setting CurrentCell moves bindingSourceDet to that row, so
                    // DeleteSaleDet and RemoveCurrent act on it. The grid's new-row placeholder is
                    // skipped.
                    for (int nRow = grdPurc.Rows.Count; nRow >= 1; nRow--)
                    {
                        if (!grdPurc.Rows[nRow - 1].IsNewRow)
                        {
                            grdPurc.CurrentCell = grdPurc[0, nRow - 1];
                            SalemstService.DeleteSaleDet(((SaleDet)bindingSourceDet.Current));
                            bindingSourceDet.RemoveCurrent();
                        }
                    }
                    bindingSourceDet.CurrencyManager.Refresh();

                    // The grid's enabled state is saved and the grid disabled while lines are
                    // added. The saved state is restored after the loop.
                    bool lEnabledStatus = grdPurc.Enabled;
                    grdPurc.Enabled = false;

                    foreach (DataRowView dr in Selc.Result)
                    {
                        // AddNew makes the new SaleDet current, so each following assignment fills
                        // that line with the selected order row's values.
                        bindingSourceDet.AddNew();
                        ((SaleDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                        ((SaleDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32();
                        ((SaleDet)bindingSourceDet.Current).GradeId = dr["GradeId"].ToInt32();
                        ((SaleDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToInt32();
                        ((SaleDet)bindingSourceDet.Current).Qty = dr["Qty"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Weight = dr["Weight"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                        ((SaleDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                        ((SaleDet)bindingSourceDet.Current).Bale = dr["Bale"].ToInt32();
                        ((SaleDet)bindingSourceDet.Current).Remarks = dr["DetRem"].Tostring().Trim();

                        // The amount is the rate times whichever of Pcs, Qty or Weight has a
                        // header that matches RateApp, ignoring case. If nothing matches it stays
                        // 0. The value is rounded to two decimals, so for example 12.5
                        // qty at rate 10.3 gives 128.75.
                        Double wt = 0;
                        if (dr["RateApp"].Tostring().Trim().ToUpper() == colPcs.HeaderText.ToUpper())
                        {
                            wt = Math.Round(dr["Pcs"].ToDouble() * dr["Rate"].ToDouble(), 2);
                        }
                        else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColQty.HeaderText.ToUpper())
                        {
                            wt = Math.Round(dr["Qty"].ToDouble() * dr["Rate"].ToDouble(), 2);
                        }
                        else if (dr["RateApp"].Tostring().Trim().ToUpper() == ColWeight.HeaderText.ToUpper())
                        {
                            wt = Math.Round(dr["Weight"].ToDouble() * dr["Rate"].ToDouble(), 2);
                        }
                        ((SaleDet)bindingSourceDet.Current).Amt = wt;
                        ((SaleDet)bindingSourceDet.Current).GAmt = wt;
                        // The order link is copied only when positive, so a 0 leaves the line's
                        // own default.
                        if (dr["SaleOrdDetId"].ToInt32() > 0)
                        {
                            ((SaleDet)bindingSourceDet.Current).SaleOrdDetId = dr["SaleOrdDetId"].ToInt32();
                        }
                    }
                    grdPurc.Enabled = lEnabledStatus;
                    // Values and footer totals are recalculated once, after all selected lines
                    // have been added.
                    UpdateValues();
                    CallFooterTotal();
                }
            }
            // Result is never changed after it is set, so the method returns true whether or not
            // anything was selected.
            return Result;
        }
        #endregion
    }
}
