/*
 * Data-entry screen for production estimate records, each a header with a grid of detail lines,
 * kept apart from other records by the Entry and Code pair it stamps on every row. On navigator
 * load, FillViewTable lists the existing headers and remembers the last one. FilterProdMst loads a
 * record by nSearchId through ProdMstService, or creates an empty one, and rebinds the header
 * binding source and the chained detail binding source. Grid edits recompute line amounts, then
 * UpdateValues rolls them up into header totals, waste, pack amount and a per-unit rate. The save
 * hook fills in a serial number, line numbers, Entry, Code and branch before the base navigation
 * form saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using Transaction.Models.ProdMst;
using Transaction.Models.Services;
using Liabrary;

namespace Transaction
{
    public partial class frmEstimateProdMst : Liabrary.frmNavigation
    {
        private System.ComponentModel.IContainer components = null;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurcChln;
        private Liabrary.ZalverioTextBox txtRecQty;
        private Liabrary.ZalverioLabel lblCurrencyRate;
        private Liabrary.ZalverioTextBox txtTotQty;
        private Liabrary.ZalverioLabel lblCurrencyAmt;
        private Liabrary.ZalverioTextBox txtNetQty;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioMultiCombo cboItemGrpId;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioTextBox txtProdQty;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioMultiCombo cboPackingId;
        private Liabrary.ZalverioMultiCombo cboRecipeId;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioTextBox txtBatchNo;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioTextBox txtWastePerc;
        private Liabrary.ZalverioLabel zalverioLabel12;
        private Liabrary.ZalverioTextBox txtWasteQty;
        private Liabrary.ZalverioLabel zalverioLabel13;
        private Liabrary.ZalverioTextBox txtAmount;
        private Liabrary.ZalverioLabel zalverioLabel14;
        private Liabrary.ZalverioTextBox txtNetAmt;
        private Liabrary.ZalverioLabel zalverioLabel15;
        private Liabrary.ZalverioTextBox txtPackQty;
        private Liabrary.ZalverioLabel zalverioLabel16;
        private Liabrary.ZalverioTextBox txtPackRate;
        private Liabrary.ZalverioLabel zalverioLabel17;
        private Liabrary.ZalverioTextBox txtPackAmt;
        private Liabrary.ZalverioLabel zalverioLabel18;
        private Liabrary.ZalverioMultiCombo cboFromRecipe;
        private Liabrary.ZalverioLabel zalverioLabel21;
        private Liabrary.ZalverioMultiCombo cboFromOrder;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioTextBox TextOrderNo;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioMultiCombo cboLotId;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioMaskTextBox txtExpDt;
        private Liabrary.ZalverioTextBox txtExpDays;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioTextBox txtRate;
        private Liabrary.ZalverioLabel zalverioLabel24;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn colItemId;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColWQty;
        private Liabrary.ZalverioComboColumn ColLotId;
        private Liabrary.ZalverioTextBoxColumn ColInwDt;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        private Liabrary.ZalverioTextBoxColumn colAmount;
        private Liabrary.ZalverioTextBoxColumn ColKgs;
        private Liabrary.ZalverioTextBoxColumn ColBalQty;
        private Liabrary.ZalverioTextBoxColumn ColDiffQty;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioLabel lblIsApproval;
        private Liabrary.ZalverioMaskTextBox txtApprovalDt;

        /// <summary>
        /// Record to show next: a positive value is loaded, 0 falls back to the last row of
        /// TblProdMst, and a negative value forces a blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// One entry per grid column whose Tag is not empty, holding the column name, its data
        /// property and the Tag text, collected in the Load handler.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Entry and Code are used in every query, in serial numbering and on save, so records of
        /// this screen stay apart from other ProdMst rows.
        /// </summary>
        string Entry = "", Code = "";
        /// <summary>
        /// FromRecipe value given to new records; "N" unless the latest saved record for this Entry
        /// and Code says otherwise.
        /// </summary>
        string DefFromRecipe = "N";

        protected ProdMstService ProdmstService = new ProdMstService();
        protected DataTable TblProdMst = new DataTable();
        protected ProdMst Prodmst = new ProdMst();
        protected ProdDet Proddet = new ProdDet();

        public frmEstimateProdMst()
        {
            // lEntityCore is set before InitializeComponent so it is already in place while the
            // form is built.
            lEntityCore = true;
            InitializeComponent();
        }

        public frmEstimateProdMst(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = true;
            InitializeComponent();
            // A combo passed by the caller turns the form into a view of that combo's data; on
            // load, Code is taken from its second item.
            ParamCombo = MULTICOMBO;
        }

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            // The initial binding below is to the empty Prodmst from field setup; real data
            // arrives later through FilterProdMst.
            FillControlCenterArray();

            Entry = "EROD";
            Code = Param_NewInstance.Tostring();
            if (ParamCombo != null)
            {
                // The caller's combo overrides the instance parameter, so records are filtered by
                // its Items[1] text.
                Code = ParamCombo.Items[1].Tostring().Trim();
            }
            
            grdPurcChln.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += bindingNavigator_KeyDown;
            
            // Positions are reset before DataSource is replaced so neither binding source points
            // into the old list while it is swapped.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Prodmst;
            bindingNavigator.BindingSource = bindingSource;

            // The detail source takes the header source as its data source with member "ProdDet",
            // so the grid always shows the detail list of the current header.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ProdDet";
            grdPurcChln.DataSource = bindingSourceDet;
            
            FillViewTable();
        }

        #region For Add Section            
        /// <summary>
        /// Removes the last detail item before another is added, but only when the grid has focus,
        /// the list is not empty, and the grid has exactly as many rows as the list has items.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurcChln.Focused && grdPurcChln.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }            
        }
        #endregion ------------------------------
        
        /// <summary>
        /// F8 asks for confirmation, then builds a new Excel sheet whose first row holds a
        /// "#ColumnName#" merge field for each column of the print table, starting at column 1. The
        /// handler returns after F8 whatever the answer; other keys are not handled here.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            //Generate excel.............
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Demo Company... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable tbl = GetPrintTable(0, 0, "", "");
                    ExcelReport Rpt1 = new ExcelReport(false, "", 1);

                    int ncol = 1;
                    foreach (DataColumn dcol in tbl.Columns)
                    {
                        String sMergeFields = "#" + dcol.ColumnName + "#";
                        Rpt1.addData(ncol, 1, sMergeFields);
                        ncol++;
                    }
                    Rpt1.Open();
                }
                return;
            }
        }

        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Navigation falls back to SerialNo when the layout does not set a field.
            if (NavigationField.Tostring().Trim() == "")
            {
                NavigationField = "SerialNo";
            }
            	            
            // Waste quantity column and approval date controls are hidden before the stored grid
            // and form layouts are applied.
            ColWQty.Visible = false;
            lblIsApproval.Visible = false;
            txtApprovalDt.Visible = false;

            BaseClass.SetGridFromXML(this.Name,grdPurcChln.Name,grdPurcChln);
            BaseClass.SetFormFromXML(this.Name, this);
            
            // The footer must exist before CallFooterTotal can write totals into it.
            BaseClass.CreateFooter(this, grdPurcChln);            
            foreach (DataGridViewColumn col in grdPurcChln.Columns)
            {
                string s = col.Tag.Tostring().Trim();
                if (s != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, (string)s));
                }
            }

            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();            

            // When opened from a caller's combo, the form views data at once and puts focus on
            // Edit instead of Add.
            if (ParamCombo != null)
            {
                frmPurcChlnMst_View_Click(null, null);
                bindingNavigator.Focus();
                bindingNavigator.Items["btnEdit"].Select();
            }
            //AppDefault
            using (DataTable Tbl = new DataTable())
            {
                // Takes FromRecipe from the most recently created record (highest ProdId) for this
                // Entry and Code; with no rows, DefFromRecipe stays "N".
                var sqlCommand = "Select top 1 isnull(FromRecipe,'') FromRecipe from " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                    "where isnull(ProdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code, "C") + " " +
                    "Order by isnull(ProdMst.ProdId,0) Desc";
                BaseClass.FillTable(Tbl, sqlCommand);
                if (Tbl.Rows.Count > 0)
                {
                    DefFromRecipe = Tbl.Rows[0]["FromRecipe"].Tostring().Trim().ToUpper();
                }
            }
            // The approval date is editable only when GlobalVars.IsApprove is "Y".
            if(txtApprovalDt.Visible == true)
            {
                if (GlobalVars.IsApprove == "Y") { txtApprovalDt.ReadOnly = false; }
                else { txtApprovalDt.ReadOnly = true; }
            }
    }
        
        /// <summary>
        /// Lists headers for this Entry and Code, sorted by serial number then date, into
        /// TblProdMst. Left joins keep a header even when its group, item, recipe, packing or order
        /// row is missing, with blanks or zeros in place of the missing names. Date style 3 gives
        /// dd/mm/yy text.
        /// </summary>
        private void FillViewTable()
        {
            var sqlCommand = 
               "Select isnull(ProdMst.SerialNo,0) SerialNo," +
                  "convert(varchar(10),ProdMst.SerialDt,3) SerialDt, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
                  "isnull(ItemMst.ItemName,'') ItemName,isnull(RecipeMst.RecName,'') RecName, " +
                  "isnull(PackingMst.PackingName,'') PackingName,isnull(ProdMst.BatchNo,'') BatchNo,isnull(ProdMst.LotNo,'') LotNo, " +
                  "isnull(ProdMst.ProdQty,0) ProdQty, isnull(ProdMst.RecQty,0) RecQty,isnull(SaleOrdMst.OrdNo,0) OrdNo, " +
                  "ProdMst.ApprovalDt ApprovalDt,  isnull(ProdMst.ProdId,0) ProdId,isnull(ProdMst.IsPrint,'') IsPrint " +
               "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                  "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdDetId = ProdMst.SaleOrdDetId " +
                  "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                  "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId " +
                  "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
                  "left join " + GlobalVars.gCurDatabase + ".dbo.RecipeMst on RecipeMst.RecipeId = ProdMst.RecipeId " +
                  "left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst on PackingMst.PackingId = ProdMst.PackingId " +
               "where isnull(ProdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code, "C") + " " +
               "Order By isnull(ProdMst.SerialNo,0),ProdMst.SerialDt";
            BaseClass.FillTable(TblProdMst, sqlCommand);
            var nCount = TblProdMst.Rows.Count - 1;
            // The last row after sorting holds the highest serial number, so its ProdId becomes
            // the default record to open.
            if (nCount > -1) nSearchId = TblProdMst.Rows[nCount]["ProdId"].ToInt32();
        }
        
        /// <summary>
        /// Loads the record chosen by nSearchId, or a new header with one empty detail line, and
        /// rebinds it. Example: nSearchId -1 skips both the fallback and the service call and
        /// produces a blank record.
        /// </summary>
        protected async Task FilterProdMst()
        {
            if (nSearchId == 0)
            {
                //in filter query is not saved than last saved record used
                var nCount = TblProdMst.Rows.Count - 1;
                if (nCount > -1) nSearchId = TblProdMst.Rows[nCount]["ProdId"].ToInt32();
            }
            
            // The old record is kept so a branch mismatch can put it back.
            ProdMst oPrevProdmst = Prodmst;
            if (nSearchId > 0)
            Prodmst = await ProdmstService.Details(nSearchId);

            if (Prodmst == null || nSearchId < 1)
            {
                Prodmst = new ProdMst();
                Proddet = new ProdDet();
                Prodmst.ProdDet.Add(Proddet);
            }

            // A record from another branch is rejected only when both the user's branch and the
            // record's branch are positive. Example: user branch 2, record branch 3 shows the
            // alert; record branch 0 is accepted. The return skips rebinding, so the screen keeps
            // showing the old record.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Prodmst != null && Prodmst.BranchId.ToInt32() >0 && Prodmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Prodmst = oPrevProdmst;
                return;
            }
            
            // Same rebinding order as on load: reset positions, bind the header, then chain the
            // detail list to it.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Prodmst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ProdDet";
            grdPurcChln.DataSource = bindingSourceDet;
        }
        
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // No new record is set up while Save or Cancel is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 makes FilterProdMst build a blank header with one empty detail line instead of
            // reloading the last record.
            nSearchId = -1;
            await FilterProdMst();

            // These totals are filled in by UpdateValues, so they are not open to typing.
            txtNetAmt.Enabled = txtRecQty.Enabled = txtPackAmt.Enabled =  txtRate.Enabled = txtNetQty.Enabled = txtAmount.Enabled = txtTotQty.Enabled = false;
            
            ((Models.ProdMst.ProdMst)bindingSource.Current).FromRecipe = DefFromRecipe;
            // The new record starts with the FromRecipe value of the latest saved record and the
            // first FromOrder choice, both written to the bound object and the combos.
            cboFromRecipe.Text = DefFromRecipe;
            cboFromOrder.SelectedIndex = 0;
            ((Models.ProdMst.ProdMst)bindingSource.Current).FromOrder = cboFromOrder.Text.Tostring().Trim();
            
            txtSerialNo.Focus();
            // Resets the footer totals for the new, empty grid.
            CallFooterTotal();
        }
        
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtSerialNo.Focus();
            // Calculated totals are disabled in edit mode as well as in add mode.
            txtNetAmt.Enabled = txtRecQty.Enabled = txtPackAmt.Enabled = txtRate.Enabled = txtNetQty.Enabled = txtAmount.Enabled = txtTotQty.Enabled = false;
            txtSerialNo.Focus();
        }
        //----------- Save Section Codes from database ---Start---- 
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A zero or blank serial number is replaced with the value BaseClass.GetMaxNumber
            // returns for SerialNo among rows of this Entry and Code.
            if(txtSerialNo.Text.ToInt32() == 0)
            {
                string str = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nMaxNumber = BaseClass.GetMaxNumber("ProdMst", "SerialNo",str);
                ((Models.ProdMst.ProdMst)bindingSource.Current).SerialNo = nMaxNumber;
            }

            // Moving CurrentCell to each row also moves bindingSourceDet to that row, so each
            // detail gets SrNo = row index + 1. Example: three lines become 1, 2 and 3; the grid's
            // new-row placeholder is skipped.
            foreach (DataGridViewRow dRow in grdPurcChln.Rows)
            {
                if (!dRow.IsNewRow)
                {
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, dRow.Index];
                    ((ProdDet)bindingSourceDet.Current).SrNo = grdPurcChln.CurrentRow.Index + 1;
                }
            }
            ((ProdMst)bindingSource.Current).Entry = Entry;
            ((ProdMst)bindingSource.Current).Code = Code;

            // Branch is written only when the user has a positive branch id; otherwise the record
            // keeps the branch it had.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((ProdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((ProdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

            // The saved choice becomes the default FromRecipe for the next new record in this
            // session.
            DefFromRecipe = ((ProdMst)bindingSource.Current).FromRecipe.Tostring().Trim().ToUpper();
        }
        
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Visits each row in the added range, moving the detail position onto it, and passes
            // bound rows that are not the new-row placeholder to DisplayUnBindFields.
            for (int nCnt = e.RowIndex; nCnt <= e.RowIndex + e.RowCount - 1; nCnt++)
            {
                bindingSourceDet.Position = nCnt;
                if (bindingSourceDet.Position > -1 && bindingSourceDet.Current != null && !grdPurcChln.Rows[nCnt].IsNewRow)
                {
                    DisplayUnBindFields(nCnt);
                }
            }
        }
        
        private void CallFooterTotal()
        {
            // Columns summed into the grid footer created in the Load handler.
            string[] sCol = { ColQty.Name, ColRate.Name, ColBalQty.Name, colAmount.Name, ColKgs.Name,  };
            BaseClass.UpdateFooterTotalNew(grdPurcChln, sCol);
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }
        
        /// <summary>
        /// The grid's own delete is cancelled; the line is handed to ProdmstService.DeleteProdDet
        /// and removed from the binding source, and the currency manager is refreshed so the grid
        /// redraws.
        /// </summary>
        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem is ProdDet)
            {                
                e.Cancel = true;
                ProdmstService.DeleteProdDet((ProdDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
            }         
        }
        
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculation is skipped while Save or Cancel is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            // Work happens only for a cell still in edit mode, so cells validated without editing
            // change nothing.
            if (grdPurcChln.IsCurrentCellInEditMode)
            {
                // A line without a serial number gets its row position plus one.
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;
                }

                
                    // Line amount is (Qty, plus WQty when that column is visible) × Rate, rounded
                    // to 2 places. Example: Qty 12.5 and Rate 40 give 500.00; WQty is hidden in
                    // Load, so normally only Qty counts.
                    double dAmt = grdPurcChln.CurrentRow.Cells[ColQty.Name].Value.ToDouble();
                    if (ColWQty.Visible)
                    {
                        dAmt = dAmt + grdPurcChln.CurrentRow.Cells[ColWQty.Name].Value.ToDouble();
                    }

                grdPurcChln.CurrentRow.Cells[colAmount.Name].Value =    Math.Round(dAmt * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(),2);

                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// Rolls grid lines up into header totals, writing each value to the bound ProdMst and to
        /// its text box. Later steps read the text boxes that earlier steps just wrote, so the
        /// order of these blocks matters.
        /// </summary>
        private void UpdateValues() 
        {
            Double nAmount, nQty;

            Double sumAmount;
            // Sums over every grid row; the total is stored rounded to 2 places and shown as 0.00.
            sumAmount = grdPurcChln.Rows
                .Cast<DataGridViewRow>()
                .Sum(p => p.Cells[colAmount.Name].Value.ToDouble());

            nAmount = sumAmount.ToDouble();

            Double sumQty;
            // Quantity total is stored with 3 places and shown as 0.000.
            sumQty = grdPurcChln.Rows
                .Cast<DataGridViewRow>()
                .Sum(p => p.Cells[ColQty.Name].Value.ToDouble());

            nQty = sumQty.ToDouble();

            ((ProdMst)bindingSource.Current).Amount = Math.Round(nAmount,2,MidpointRounding.AwayFromZero);
            txtAmount.Text = nAmount.ToString("0.00");

            ((ProdMst)bindingSource.Current).TotQty = Math.Round(nQty, 3, MidpointRounding.AwayFromZero);
            txtTotQty.Text = nQty.ToString("0.000");

            Double dProdQty = txtProdQty.Text.ToDouble();
            // Waste is derived one way or the other. A percentage with no waste quantity gives
            // quantity = percent × ProdQty / 100; example: 2.5% of 200 gives 5.000. Any non-zero
            // waste quantity instead gives percent = quantity × 100 / ProdQty, only when ProdQty
            // is positive; example: 5 of 250 gives 2.00. Once a waste quantity exists, changing
            // the percentage no longer changes it.
            if (txtWastePerc.Text.ToDouble() > 0 && txtWasteQty.Text.ToDouble() == 0)
            {
                ((ProdMst)bindingSource.Current).WasteQty = Math.Round(txtWastePerc.Text.ToDouble() * dProdQty / 100, 2, MidpointRounding.AwayFromZero); ;
                txtWasteQty.Text = ((ProdMst)bindingSource.Current).WasteQty.ToDouble().ToString("0.000");
            }
            else if (txtWasteQty.Text.ToDouble() > 0 && dProdQty > 0)
            {
                ((ProdMst)bindingSource.Current).WastePerc = Math.Round((txtWasteQty.Text.ToDouble() * 100 / dProdQty), 2, MidpointRounding.AwayFromZero); ;
                txtWastePerc.Text = ((ProdMst)bindingSource.Current).WastePerc.ToDouble().ToString("0.00");
            }
            ((ProdMst)bindingSource.Current).NetQty = Math.Round(txtProdQty.Text.ToDouble() - txtWasteQty.Text.ToDouble(), 2, MidpointRounding.AwayFromZero); ;
            txtNetQty.Text = ((ProdMst)bindingSource.Current).NetQty.ToDouble().ToString("0.000");

            ((ProdMst)bindingSource.Current).PackAmt = Math.Round(txtPackQty.Text.ToDouble() * txtPackRate.Text.ToDouble(), 2, MidpointRounding.AwayFromZero); ;
            txtPackAmt.Text = ((ProdMst)bindingSource.Current).PackAmt.ToDouble().ToString("0.00");
            ((ProdMst)bindingSource.Current).NetAmt = Math.Round(txtAmount.Text.ToDouble() + txtPackAmt.Text.ToDouble(), 2, MidpointRounding.AwayFromZero); ;
            txtNetAmt.Text = ((ProdMst)bindingSource.Current).NetAmt.ToDouble().ToString("0.00");
            // Rate is net amount per net unit, e.g. 530 / 195 = 2.72. It is recomputed only when
            // both values are positive; otherwise the earlier rate stays.
            if (txtNetAmt.Text.ToDouble() > 0 && txtNetQty.Text.ToDouble() > 0)
            {
                txtRate.Text = (Math.Round(txtNetAmt.Text.ToDouble() / txtNetQty.Text.ToDouble(),2)).ToString("0.00");
                ((ProdMst)bindingSource.Current).Rate = Math.Round(txtNetAmt.Text.ToDouble() / txtNetQty.Text.ToDouble(), 2);
            }
        }
        /// <summary>
        /// When lRefreshAllList is set, a new UnitOfWork refills the item combo columns before a
        /// record is added; the code column is refilled only when visible.
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                UnitOfWork db1 = new UnitOfWork();
                if (ColItemCode.Visible == true) db1.FillCombo(null, ColItemCode, null, null, null);
                db1.FillCombo(null, colItemId, null, null, null);
            }
        }
    }
}
