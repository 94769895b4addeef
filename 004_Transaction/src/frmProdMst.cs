/*
 * Edits production entries: a header record (ProdMst) with a grid of detail lines (ProdDet), bound
 * through two BindingSources so that the detail source follows the "ProdDet" list of whichever
 * header is current. On navigation load the list of existing entries for this Entry and Code is
 * read into TblProdMst. FilterProdMst then loads one header through ProdMstService by nSearchId
 * and rebinds the navigator and grid. The insert, edit and save handlers set defaults, serial
 * numbers, branch and line numbers on the bound header. Grid cell validation fills rates, computes
 * line amounts and refreshes footer totals, and F8 on the navigator exports the print table's
 * column names to a new spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models.ProdMst;


namespace Transaction
{
    public partial class frmProdMst : frmNavigation
    {
        /// <summary>
        /// ProdId that FilterProdMst loads: 0 means take the last row of TblProdMst, and -1 (set on
        /// insert) gives a blank record because Details is only called for positive ids.
        /// </summary>
        protected int nSearchId { get; set; } = 0;
        /// <summary>
        /// Detail binding; its DataSource is bindingSource with DataMember "ProdDet", so it always
        /// shows the lines of the current header.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// One entry per grid column with a non-empty Tag, holding column name, data property name
        /// and tag text, collected in the Load handler.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        protected ProdMstService ProdmstService = new ProdMstService();

        /// <summary>
        /// Browse list filled by FillViewTable, ordered by SerialNo then SerialDt, so its last row
        /// holds the highest serial number.
        /// </summary>
        protected DataTable TblProdMst = new DataTable();

        /// <summary>
        /// Header object currently bound; FilterProdMst replaces it, and the branch check can put
        /// the previous one back.
        /// </summary>
        protected ProdMst Prodmst = new ProdMst();
        protected ProdDet Proddet = new ProdDet();

        /// <summary>
        /// Entry and Code together scope the browse query and the serial number lookup; Entry is
        /// fixed to "PROD" on navigation load.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// FromRecipe value for new records: seeded from the newest ProdMst row on Load and
        /// overwritten on each save, so the next insert repeats the last choice.
        /// </summary>
        private string DefFromRecipe = "N";

        private int nEProdId = 0;

        private IContainer components;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboItemId;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurcChln;
        private ZalverioTextBox txtRecQty;
        private ZalverioLabel lblCurrencyRate;
        private ZalverioTextBox txtTotQty;
        private ZalverioLabel lblCurrencyAmt;
        private ZalverioTextBox txtNetQty;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel1;
        private ZalverioTextBox txtProdQty;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboPackingId;
        private ZalverioMultiCombo cboRecipeId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtBatchNo;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtWastePerc;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtWasteQty;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtAmount;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtNetAmt;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtPackQty;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtPackRate;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox txtPackAmt;
        private ZalverioLabel zalverioLabel18;
        private ZalverioMultiCombo cboFromRecipe;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboFromOrder;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox TextOrderNo;
        private ZalverioLabel zalverioLabel20;
        private ZalverioMultiCombo cboLotId;
        private ZalverioLabel zalverioLabel22;
        private ZalverioMaskTextBox txtExpDt;
        private ZalverioTextBox txtExpDays;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtRate;
        private ZalverioLabel zalverioLabel24;
        private ZalverioLabel lblIsApproval;
        private ZalverioMaskTextBox txtApprovalDt;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn colItemId;
        private ZalverioTextBoxColumn ColQty;
        private ZalverioTextBoxColumn ColWQty;
        private ZalverioComboColumn ColLotId;
        private ZalverioTextBoxColumn ColInwDt;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioTextBoxColumn colAmount;
        private ZalverioTextBoxColumn ColKgs;
        private ZalverioTextBoxColumn ColBalQty;
        private ZalverioTextBoxColumn ColDiffQty;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioMultiCombo cboStatus;
        private ZalverioLabel lblStatus;
        private ZalverioLabel lblProject;
        private ZalverioMultiCombo cboCostProId;

        /// <summary>
        /// Without a combo, ParamCombo stays unset, so Code comes from Param_NewInstance and the
        /// form opens with Add selected.
        /// </summary>
        public frmProdMst()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Storing the combo in ParamCombo makes navigation load take Code from its second item and
        /// makes Load open the view and select Edit.
        /// </summary>
        public frmProdMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();

            ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Entry and Code must be set before FillViewTable, because its WHERE clause and the
        /// nSearchId it picks depend on them.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();

            Entry = "PROD";
            Code = (Param_NewInstance).Tostring();

            if (ParamCombo != null)
            {
                // The second item of the passed combo replaces the Code taken from
                // Param_NewInstance.
                Code = ParamCombo.Items[1].Tostring().Trim();
            }

            // With auto-generation off only the designed columns appear, each bound through its
            // DataPropertyName.
            grdPurcChln.AutoGenerateColumns = false;

            bindingNavigator.KeyDown += BindingNavigator_KeyDown;

            // Both positions are reset before the data sources are swapped; FilterProdMst repeats
            // the same sequence when it loads another record.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Prodmst;
            bindingNavigator.BindingSource = bindingSource;

            // Chained binding: the detail source reads the ProdDet property of whatever header
            // bindingSource points at.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ProdDet";

            grdPurcChln.DataSource = bindingSourceDet;

            FillViewTable();
        }

        /// <summary>
        /// When the grid has focus and its row count equals the bound item count, the last bound
        /// item is removed before a new one is added; with three items and three grid rows, index 2
        /// is removed.
        /// </summary>
        void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurcChln.Focused && grdPurcChln.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }

        /// <summary>
        /// F8 asks for confirmation, with No as the default button, before building the sheet.
        /// </summary>
        private void BindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Eltafen Services... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable dbTable = GetPrintTable(0, 0, "", "");

                    ExcelReport Excel = new ExcelReport(false, "", 1);

                    // rc starts at 1 and rises by one per column while the second argument stays
                    // 1; print columns SerialNo and ItemName are written as "#SerialNo#" with rc 1
                    // and "#ItemName#" with rc 2.
                    int rc = 1;
                    foreach (DataColumn dbrow in dbTable.Columns)
                    {
                        string sColTxt = "#" + dbrow.ColumnName + "#";

                        Excel.addData(rc, 1, sColTxt, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        rc++;
                    }

                    Excel.Open();
                }
            }

        }

        /// <summary>
        /// Hides the waste quantity column and the project, approval, cost project and status
        /// controls; the waste column's visibility later decides whether waste quantity enters the
        /// line amount.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            ColWQty.Visible = false;

            lblProject.Visible = lblIsApproval.Visible = false;
            txtApprovalDt.Visible = false;

            cboCostProId.Visible = false;
            lblStatus.Visible = cboStatus.Visible = false;

            BaseClass.SetGridFromXML(this.Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.SetFormFromXML(this.Name, this);

            BaseClass.CreateFooter(this, grdPurcChln);

            // Runs after the XML layout is applied, recording every column whose Tag holds text.
            foreach (DataGridViewColumn dbCol in grdPurcChln.Columns)
            {
                string stmp = dbCol.Tag.Tostring().Trim();

                if (stmp != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(dbCol.Name, dbCol.DataPropertyName, stmp));
                }
            }

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // When opened from a combo, the view is shown at once and Edit is selected instead of
            // Add.
            if (ParamCombo != null)
            {
                frmPurcChlnMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }

            // Reads FromRecipe from the ProdMst row with the highest ProdId, without filtering on
            // Entry or Code; an empty table leaves DefFromRecipe at "N".
            using (DataTable tbl = new DataTable())
            {
                string sql = "Select top 1 isnull(FromRecipe,'') FromRecipe from " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                                 "Order by isnull(ProdMst.ProdId,0) Desc";

                BaseClass.FillTable(tbl, sql);
                if (tbl.Rows.Count > 0)
                {
                    DefFromRecipe = tbl.Rows[0]["FromRecipe"].Tostring().Trim().ToUpper();
                }
            }

            // The read-only choice only applies if the approval date box is visible by this point;
            // only users with IsApprove "Y" may then edit it.
            if (txtApprovalDt.Visible == true)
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

        /// <summary>
        /// Builds the browse list with left joins, so a production row still appears when its
        /// group, item, recipe, packing or order is missing, shown as 0 or an empty string; convert
        /// style 3 formats SerialDt as dd/mm/yy.
        /// </summary>
        private void FillViewTable()
        {
            string sSql = "Select isnull(ProdMst.SerialNo,0) SerialNo,convert(varchar(10),ProdMst.SerialDt,3) SerialDt, " +
                                   "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemMst.ItemName,'') ItemName, " +
                                   "isnull(RecipeMst.RecName,'') RecName, isnull(PackingMst.PackingName,'') PackingName, " +
                                   "isnull(ProdMst.BatchNo,'') BatchNo,isnull(ProdMst.LotNo,'') LotNo,  " +
                                   "isnull(ProdMst.ProdQty,0) ProdQty, isnull(ProdMst.RecQty,0) RecQty, " +
                                   "isnull(SaleOrdMst.OrdNo,0) OrdNo, " +
                                   "ProdMst.ApprovalDt ApprovalDt, " +
                                   "isnull(ProdMst.ProdId,0) ProdId,isnull(ProdMst.IsPrint,'') IsPrint " +
                                   "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                                   "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = ProdMst.SaleOrdDetId " +
                                   "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                                   "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId " +
                                   "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
                                   "left join " + GlobalVars.gCurDatabase + ".dbo.RecipeMst on RecipeMst.RecipeId = ProdMst.RecipeId " +
                                   "left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst on PackingMst.PackingId = ProdMst.PackingId " +
                                   "where isnull(ProdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code, "C") + " " +
                                   "Order By isnull(ProdMst.SerialNo,0),ProdMst.SerialDt";

            BaseClass.FillTable(TblProdMst, sSql);

            // The ProdId of the last row becomes nSearchId, so with serials 1, 2 and 3 the record
            // with serial 3 opens first; an empty table leaves nSearchId unchanged.
            int nLastRow = TblProdMst.Rows.Count - 1;
            if (nLastRow > -1)
            {
                nSearchId = TblProdMst.Rows[nLastRow]["ProdId"].ToInt32();
            }

        }

        /// <summary>
        /// Loads the header for nSearchId and rebinds; nSearchId 0 falls back to the last browse
        /// row, and an id below 1 or a null result gives a new header with one blank detail line.
        /// </summary>
        protected async Task FilterProdMst()
        {
            if (nSearchId == 0)
            {
                int nLastRow = TblProdMst.Rows.Count - 1;
                if (nLastRow > -1)
                {
                    nSearchId = TblProdMst.Rows[nLastRow]["ProdId"].ToInt32();
                }
            }

            // Kept so a record from another branch can be rejected without losing the header
            // already on screen.
            ProdMst oPrevProdmst = Prodmst;
            if (nSearchId > 0)
            {
                Prodmst = await ProdmstService.Details(nSearchId);
            }

            if (Prodmst == null || nSearchId < 1)
            {
                Prodmst = new ProdMst();
                Proddet = new ProdDet();
                Prodmst.ProdDet.Add(Proddet);

            }

            // Rejects a record only when both the logged-in branch and the record's branch are
            // positive and differ, such as branch 2 against 3; it returns before rebinding, so the
            // grid keeps the old record.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Prodmst != null && Prodmst.BranchId.ToInt32() > 0 && Prodmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Prodmst = oPrevProdmst;
                return;
            }

            // Rebinding in this order makes the navigator and grid pick up the newly assigned
            // Prodmst object.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Prodmst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ProdDet";

            grdPurcChln.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked; otherwise nSearchId -1 makes FilterProdMst bind
        /// a fresh blank header, which then receives the defaults below.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            nSearchId = -1;

            await FilterProdMst();

            // Total, amount, net quantity, rate, packing amount, net amount and received quantity
            // are disabled for input, on insert as on edit.
            txtTotQty.Enabled = txtAmount.Enabled = txtNetQty.Enabled = txtRate.Enabled = txtPackAmt.Enabled = txtNetAmt.Enabled = txtRecQty.Enabled = false;

            ((ProdMst)bindingSource.Current).FromRecipe = DefFromRecipe;
            // DefFromRecipe is written both to the bound header and to the combo text.
            cboFromRecipe.Text = DefFromRecipe;

            // The first FromOrder option is selected and its text copied into the header.
            cboFromOrder.SelectedIndex = 0;
            ((ProdMst)bindingSource.Current).FromOrder = cboFromOrder.Text.Tostring().Trim();

            txtSerialNo.Focus();

            // New records start with status "P" only when the status combo is shown.
            if (cboStatus.Visible == true)
            {
                cboStatus.Text = "P";
                ((ProdMst)bindingSource.Current).Status = cboStatus.Text.Tostring();
            }

            // Refreshes footer totals for the new blank line.
            CallFooterTotal();
        }

        /// <summary>
        /// When the status combo is hidden, Status is cleared to an empty string before editing.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if(cboStatus.Visible == false)
            {
                ((ProdMst)bindingSource.Current).Status = "";
            }

            txtSerialNo.Focus();

            txtTotQty.Enabled = txtAmount.Enabled = txtNetQty.Enabled = txtRate.Enabled = txtPackAmt.Enabled = txtNetAmt.Enabled = txtRecQty.Enabled = false;

            txtSerialNo.Focus();
        }

        /// <summary>
        /// A SerialNo of 0 is replaced by the value BaseClass.GetMaxNumber returns for ProdMst rows
        /// with the same Entry and Code.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string sWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                int nSerialNo = BaseClass.GetMaxNumber("ProdMst", "SerialNo", sWhere);

                ((ProdMst)bindingSource.Current).SerialNo = nSerialNo;
            }

            // Moving the current cell to each row makes bindingSourceDet.Current follow it, so
            // each line's SrNo becomes its position; after deleting the second of three lines the
            // rest are numbered 1 and 2.
            foreach (DataGridViewRow dbRow in grdPurcChln.Rows)
            {
                if (!dbRow.IsNewRow)
                {
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, dbRow.Index];
                    ((ProdDet)bindingSourceDet.Current).SrNo = (grdPurcChln.CurrentRow.Index + 1);
                }
            }

            ((ProdMst)bindingSource.Current).Entry = Entry;
            ((ProdMst)bindingSource.Current).Code = Code;

            // BranchId is stamped only when a positive branch is logged in; otherwise the record
            // keeps the branch it has.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((ProdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((ProdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            // Remembers this record's FromRecipe, upper-cased, as the default for the next insert.
            DefFromRecipe = ((ProdMst)bindingSource.Current).FromRecipe.Tostring().Trim().ToUpper();

            // An empty status on a visible status combo is saved as "P".
            if (cboStatus.Visible == true && cboStatus.Text == "")
            {
                ((ProdMst)bindingSource.Current).Status = "P";
            }

        }

        /// <summary>
        /// Moves the detail position to each added row and calls DisplayUnBindFields for bound,
        /// non-new rows, leaving the position on the last added row.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i <= e.RowIndex + e.RowCount - 1; i++)
            {
                bindingSourceDet.Position = i;

                if (bindingSourceDet.Position > -1 && bindingSourceDet.Current != null && !grdPurcChln.Rows[i].IsNewRow)
                {
                    DisplayUnBindFields(i);
                }
            }

        }

        /// <summary>
        /// Footer totals cover quantity, rate, balance quantity, amount and kgs.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] aCols = { ColQty.Name, ColRate.Name, ColBalQty.Name, colAmount.Name, ColKgs.Name };
            BaseClass.UpdateFooterTotalNew(grdPurcChln, aCols);
        }

        void DisplayUnBindFields(int nIndex)
        {

        }

        /// <summary>
        /// For a bound row the grid's own delete is cancelled; the line goes through
        /// ProdmstService.DeleteProdDet and is removed from the binding source, then the currency
        /// manager is refreshed. The unbound new row is left to the grid.
        /// </summary>
        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                e.Cancel = true;

                ProdmstService.DeleteProdDet((ProdDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// Does nothing while Save or Cancel is checked or when the current cell is not in edit
        /// mode.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (grdPurcChln.IsCurrentCellInEditMode)
            {
                // A line with no SrNo gets its row position plus one.
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;
                }

                int nItemId = grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32();

                // Finds the chosen item in the combo cell's list; that list must hold each ItemId
                // at most once, since SingleOrDefault throws on duplicates.
                DataRowView oDataRowView = (from DataRowView p in (grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell).Items
                                            where p.Row["ItemId"].ToInt32() == nItemId
                                            select p).SingleOrDefault();

                // A zero rate takes the item's ProdRate from the combo list; a rate already
                // entered is kept.
                if (oDataRowView != null && grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() == 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColRate.Name].Value = oDataRowView["ProdRate"].ToDouble();
                }

                // With RecipeAvgRate "Y", a rate still at zero takes the average purchase rate of
                // the item; purchases at 10 and 14 give 12.
                if (RecipeAvgRate == "Y")
                {
                    using (DataTable dbTable = new DataTable())
                    {

                        string sSql = "Select isnull(Avg(PurcDet.Rate),0) Rate From " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDet.ItemId,0) = " + nItemId + "";
                        BaseClass.FillTable(dbTable, sSql);
                        if (dbTable.Rows.Count > 0)
                        {
                            if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                            {
                                grdPurcChln.CurrentRow.Cells[ColRate.Name].Value = grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                            }
                            else
                            {
                                grdPurcChln.CurrentRow.Cells[ColRate.Name].Value = dbTable.Rows[0]["Rate"].ToDouble();
                            }
                        }
                    }

                }

                // Amount is quantity, plus waste quantity when that column is visible, times rate,
                // rounded to 2 places; quantity 5, waste 1 and rate 2.5 give 15.00, or 12.50 with
                // the waste column hidden.
                double dAmt = 0;
                dAmt = grdPurcChln.CurrentRow.Cells[ColQty.Name].Value.ToDouble();
                if (ColWQty.Visible)
                {
                    dAmt = dAmt + grdPurcChln.CurrentRow.Cells[ColWQty.Name].Value.ToDouble();
                }
                grdPurcChln.CurrentRow.Cells[colAmount.Name].Value = Math.Round(dAmt * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);

                // Only when the Rate cell is edited, its value is positive, differs from the
                // cell's Tag and lRateUpdateInItemMst is true, BasicRate is written in both
                // databases for the line item, and the header rate for the header item.
                if (grdPurcChln.CurrentCell.OwningColumn.Name == ColRate.Name && grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0 && grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() != grdPurcChln.CurrentRow.Cells[ColRate.Name].Tag.ToDouble() && lRateUpdateInItemMst == true)
                {
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.ItemMst set BasicRate = " + grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble().ToString() + " where ItemId = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32().ToString());
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst set BasicRate = " + grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble().ToString() + " where ItemId = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32().ToString());
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.ItemMst set BasicRate = " + (txtRate.Text).ToDouble().ToString() + " where ItemId = " + cboItemId.SelectedValue.ToInt32().ToString());
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst set BasicRate = " + (txtRate.Text).ToDouble().ToString() + " where ItemId = " + cboItemId.SelectedValue.ToInt32().ToString());
                }

                // UpdateValues runs after the line amount is set, and footer totals are recomputed
                // last.
                UpdateValues();
                CallFooterTotal();
            }
        }
    }
}
