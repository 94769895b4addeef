/*
 * Maintains a recipe (header plus ingredient lines) on top of the frmNavigation add, edit, save,
 * delete, view and print events. The current RecipeMst is bound through bindingSource, and
 * bindingSourceDet is chained to its RecipeDet member so the grid always shows the lines of
 * whichever header is current. FilterRecipeMst loads a recipe by nSearchId through
 * RecipeMstService and rebinds both sources; insert, view and save all route through nSearchId.
 * Every list, serial-number and print query is scoped by Entry ("RECP") and Code (from
 * Param_NewInstance), and by branch when GlobalVars.gnBranchId is positive. Grid edits recompute
 * line amounts, and the lines are rolled up into the header's cost amount and cost rate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.RecipeMst;
using Transaction.Models.Services;
using Liabrary;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Threading.Tasks;


namespace Transaction
{
    /// <summary>
    /// Each navigation handler below is attached to a frmNavigation event at the end of
    /// InitializeComponent. A renamed handler must be re-wired there, or the base class will stop
    /// calling it.
    /// </summary>
    public class frmRecipeMst : Liabrary.frmNavigation
    {

        #region CONSTRUCTOR

        public frmRecipeMst()
        {
            // Set before InitializeComponent runs, so the flag is already in place while the
            // designer code builds the form.
            lEntityCore = true;
            InitializeComponent();
        }
        #endregion

        #region FIELD DECLERATIONS

        /// <summary>
        /// RecipeId that FilterRecipeMst loads next. 0 means "take the last row of TblRecipeMst",
        /// and -1 (set on insert) yields a fresh empty recipe.
        /// </summary>
        protected int nSearchId {get; set;}
        BindingSource bindingSourceDet = new BindingSource();

        protected RecipeMstService RecipemstService = new RecipeMstService();

        /// <summary>
        /// Rows for the View selection list. FillViewTable fills it with one row per recipe in the
        /// current Entry/Code (and branch) scope.
        /// </summary>
        protected DataTable TblRecipeMst = new DataTable();
        /// <summary>
        /// Collected at Load as (column Name, DataPropertyName, Tag text) for every grid column
        /// whose Tag is not blank.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        /// <summary>
        /// Entry and Code are filled in OnLoadNav and become part of every WHERE clause. They are
        /// also stamped onto the record in SaveBefore, so saved rows are found again by the same
        /// filters.
        /// </summary>
        string Entry = "";
        string Code = "";
        /// <summary>
        /// The recipe currently bound to the form. bindingSource.Current is this same object, so
        /// values written through either one reach the service on save.
        /// </summary>
        protected Transaction.Models.RecipeMst.RecipeMst Recipemst = new RecipeMst();
        protected RecipeDet Recipedet = new RecipeDet();
        #endregion

        /// <summary>
        /// Order matters here. Entry and Code must be set before FillViewTable, because its WHERE
        /// clause uses them. Both positions are reset before rebinding, and bindingSourceDet takes
        /// bindingSource with DataMember "RecipeDet", so the grid follows the RecipeDet list of the
        /// current header.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "RECP";
            Code =  Param_NewInstance.Tostring();
            this.grdPurcChln.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(bindingNavigator_KeyDown);
            this.bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;
            this.bindingSource.DataSource = Recipemst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingSourceDet.DataSource = bindingSource;
            this.bindingSourceDet.DataMember = "RecipeDet";
            this.grdPurcChln.DataSource = bindingSourceDet;
            FillViewTable();
        }

        /// <summary>
        /// Runs only while the grid has focus and the grid shows exactly as many rows as the list
        /// has items. In that case the last item is removed before the new one is added. Example: 3
        /// items and 3 rows leave 2 items, and then the new one is appended.
        /// </summary>
        private  void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            
            if (grdPurcChln.Focused)
                if (grdPurcChln.Rows.Count == bindingSourceDet.Count)
                    if (bindingSourceDet.Count > 0)
                        bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1); 
        }

        /// <summary>
        /// F8 on the navigator, after a Yes, opens an ExcelReport holding one cell per column of
        /// GetPrintTable(0, 0, ""). Each cell contains the column name wrapped in '#', and the
        /// first argument of addData advances 1, 2, 3… per column. Only the column names are used,
        /// so the serial range 0 to 0 does not matter here.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                var yn = MessageBox.Show(this, "Generate new excel file ?", @"Sample Co... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (yn == DialogResult.Yes)
                {
                    var db = GetPrintTable(0, 0, "");

                    var frmCol = new ExcelReport(false, "", 1);
                    var ncount = db.Rows.Count;
                    int n1 = 01;
                    foreach (DataColumn c in db.Columns)
                    {
                        var t = "#" + c.ColumnName + "#";
                        frmCol.addData(n1, 01, t, null, enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        ++n1;
                    }
                    frmCol.Open();
                }
                else

                    return;

            };
        }

        /// <summary>
        /// NavigationField falls back to "SerialNo" when blank. ColWQty is hidden before the saved
        /// XML layout is applied, and CellValidated adds WQty to the quantity only while that
        /// column is visible. The footer must be created here before CallFooterTotal can update it.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
                NavigationField = "SerialNo";
            ColWQty.Visible = false;
            BaseClass.SetGridFromXML(this.Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.SetFormFromXML(this.Name, this);
            BaseClass.CreateFooter(this, this.grdPurcChln);
            foreach (DataGridViewColumn c in grdPurcChln.Columns)
            {
                string cColFormula = c.Tag.Tostring().Trim();
                if (cColFormula != "")
                    aFormulas.Add(new Tuple<string, string, string>(c.Name, c.DataPropertyName, cColFormula));
            }
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
        }
        #region Find and Filter Methods
        /// <summary>
        /// The list is ordered by SerialNo and then date, and the branch condition is added only
        /// when gnBranchId is positive. Once the list is filled, nSearchId is set to the RecipeId
        /// of the last row, so with serials 1..5 the recipe with serial 5 becomes the default. An
        /// empty result leaves nSearchId unchanged. convert(varchar(10), …, 3) is the SQL Server
        /// dd/mm/yy style.
        /// </summary>
        private void FillViewTable()
        {
            string afilter = "";
            if (GlobalVars.gnBranchId.ToInt32() > 0)
                afilter = " And RecipeMst.BranchId = "+GlobalVars.gnBranchId.ToString();
          
            string cSql = "Select isnull(RecipeMst.SerialNo,0) SerialNo,convert(varchar(10),RecipeMst.SerialDt,3) SerialDt, "
                       + "isnull(RecipeMst.RecName,'') RecName,isnull(ItemMst.ItemName,'') ItemName, "
                       + "isnull(RecipeMst.RecQty,0) RecQty, "
                       + " isnull(RecipeMst.RecipeId,0) RecipeId"
                       + ",isnull(RecipeMst.IsPrint,'') IsPrint"
                        + " From  "+ GlobalVars.gCurDatabase + ".dbo.RecipeMst "
                        + " left join "+ GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = RecipeMst.ItemId "
                        + " where isnull(RecipeMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(RecipeMst.Code,'') = " + BaseClass.v2c(Code, "C") + afilter
                        + " Order By isnull(RecipeMst.SerialNo,0),RecipeMst.SerialDt";
            BaseClass.FillTable(TblRecipeMst, cSql);
            int nRows = TblRecipeMst.Rows.Count - 1;
            if (nRows > -1)
                nSearchId = TblRecipeMst.Rows[nRows]["RecipeId"].ToInt32();
        }

        /// <summary>
        /// nSearchId = 0 picks the last listed recipe, and a positive value is fetched through
        /// RecipemstService.Details. A null result or a value below 1 produces a new RecipeMst. The
        /// previous object is kept so that the branch check below can restore it.
        /// </summary>
        protected async Task FilterRecipeMst()
        {
            if (nSearchId == 0)
            {
                int nRows = TblRecipeMst.Rows.Count - 1;
                if (nRows > -1)
                    nSearchId = TblRecipeMst.Rows[nRows]["RecipeId"].ToInt32();
            }
            var oPrevRecipemst = Recipemst;
            if (nSearchId > 0)   Recipemst = await RecipemstService.Details(nSearchId);
            if (Recipemst == null || nSearchId < 1)
            {
                Recipemst = new RecipeMst();
                Recipedet = new RecipeDet();
                // A new recipe starts with one empty detail line, so the grid has a row to edit
                // straight away.
                Recipemst.RecipeDet.Add(Recipedet);
            }
            // A recipe belonging to another branch is not bound. The previous recipe stays on
            // screen, and Recipemst is set back to it.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Recipemst != null && Recipemst.BranchId.ToInt32() > 0)
                if (Recipemst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
                {
                    MessageBox.Show("Branch differ", "Alert Message!");
                    Recipemst = oPrevRecipemst;
                    return;
                }
            // Same rebinding sequence as OnLoadNav. The positions are reset first, and the detail
            // source is re-pointed at bindingSource so that it picks up the new RecipeDet list.
            this.bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;
            this.bindingSource.DataSource = Recipemst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingSourceDet.DataSource = bindingSource;
            this.bindingSourceDet.DataMember = "RecipeDet";
            this.grdPurcChln.DataSource = bindingSourceDet;
        }
        #endregion

        #region Events - Insert, Save, Edit, View, Find, Print, Pic

        /// <summary>
        /// Does nothing while the Save or Cancel button is checked. nSearchId = -1 makes
        /// FilterRecipeMst bind a blank recipe with one line, and the footer totals are then reset
        /// from that empty grid.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            nSearchId = -1;
            await FilterRecipeMst();
            txtRecName.Focus();
            CallFooterTotal();
        }


        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            txtRecName.Focus();
        }

        /// <summary>
        /// A serial of 0 is replaced by the value BaseClass.GetMaxNumber returns for the same Entry
        /// and Code. Entry, Code and (for a positive branch) BranchId are then written onto the
        /// current record, so each saved row carries the scope the queries filter on.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string cFilter = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = "+ BaseClass.v2c(Code,"C");
                int nnewSerialNo = BaseClass.GetMaxNumber("RecipeMst", "SerialNo", cFilter);
                ((RecipeMst)bindingSource.Current).SerialNo = nnewSerialNo;
            }
            ((RecipeMst)bindingSource.Current).Entry = Entry;
            ((RecipeMst)bindingSource.Current).Code = Code;
            if (GlobalVars.gnBranchId.ToInt32() > 0)
                ((RecipeMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
        }

      
        
        /// <summary>
        /// Walks every newly added row. Example: RowIndex 2 with RowCount 3 visits rows 2, 3 and 4.
        /// Setting bindingSourceDet.Position moves the current detail item to each row in turn, and
        /// the grid's placeholder new row is skipped.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int n = e.RowIndex; n <= e.RowIndex + e.RowCount - 1; n++)
            {
                bindingSourceDet.Position = n;
                if (bindingSourceDet.Position > -1 && ((RecipeDet)bindingSourceDet.Current) != null)
                    if (!grdPurcChln.Rows[n].IsNewRow)
                        {
                        
                                        DisplayUnBindFields(n);                 
                        }
            }
        }

        /// <summary>
        /// Sums the Qty and Amount columns into the footer that CreateFooter built at Load.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] cSumupFields = new string[] { ColQty.Name, colAmount.Name };
            BaseClass.UpdateFooterTotalNew(grdPurcChln, cSumupFields);
        }
        private void DisplayUnBindFields(int nIndex)
        {

        }


        /// <summary>
        /// For a row bound to a RecipeDet, the grid's own removal is cancelled and the line is
        /// handed to RecipemstService.DeleteRecipeDet. Refreshing the CurrencyManager then redraws
        /// the grid from the list. The unbound new row is deleted normally.
        /// </summary>
        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                e.Cancel = true;
                RecipemstService.DeleteRecipeDet(e.Row.DataBoundItem as RecipeDet);
                bindingSourceDet.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// Skipped while Save or Cancel is checked, and it acts only when the cell is still in edit
        /// mode. A zero SrNo becomes the row index plus 1, so the first row gets 1. The item's row
        /// is looked up in the colItemId combo's items; SingleOrDefault gives null when no item
        /// matches and throws when more than one does. A zero rate is then taken from that row's
        /// ProdRate.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (grdPurcChln.IsCurrentCellInEditMode)
            {
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value .ToInt32()== 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = (grdPurcChln.CurrentRow.Index + 1);                   
                }
                int nItemId = grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32();
                var r = ((DataGridViewComboBoxCell)grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[colItemId.Name]).Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();
                if (r != null)
                    if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() == 0)
                        grdPurcChln.CurrentRow.Cells[ColRate.Name].Value = r["ProdRate"].ToDouble();
                                 
                // When RecipeAvgRate is "Y", a rate of zero or below is replaced by the average
                // PurcDet.Rate for the item. An aggregate without GROUP BY always returns one row,
                // and isnull turns "no purchases" into 0. A positive rate is written back
                // unchanged.
                if( RecipeAvgRate =="Y")
                    using(var tblAvgRate = new DataTable())
                {
                    string lcSql1 = "Select isnull(Avg(PurcDet.Rate),0) Rate From " +
                                   GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDet.ItemId,0) = " + nItemId.ToString();
                    BaseClass.FillTable(tblAvgRate, lcSql1);
                    if (tblAvgRate.Rows.Count > 0)
                        if (grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble() <= 0)
                            grdPurcChln.CurrentRow.Cells[ColRate.Name].Value = tblAvgRate.Rows[0]["Rate"].ToDouble();
                        else
                            grdPurcChln.CurrentRow.Cells[ColRate.Name].Value = grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble();
                }
                // Amount = round((Qty + WQty if visible) × Rate, 2). For example, Qty 2.5 and Rate
                // 40.333 give 100.8325, which is stored as 100.83. The header cost and footer are
                // refreshed after every such edit.
                double nQty = grdPurcChln.CurrentRow.Cells[ColQty.Name].Value.ToDouble();
                if (ColWQty.Visible) nQty = nQty + grdPurcChln.CurrentRow.Cells[ColWQty.Name].Value.ToDouble();
                grdPurcChln.CurrentRow.Cells[colAmount.Name].Value = Math.Round(nQty * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(),2);
                UpdateValues();               
                CallFooterTotal();
            }

        }

        /// <summary>
        /// Sums the Amount cell of every grid row into the cost amount. The cost rate is
        /// round(amount / RecQty, 2): amount 250 with recipe quantity 4 gives 62.50. It stays 0
        /// unless both the amount and RecQty are positive. Both values go onto the bound record and
        /// into the two text boxes.
        /// </summary>
        private void UpdateValues()
        {
            double nAmount = 0;
            nAmount = grdPurcChln.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmount.Name].Value.ToDouble()).ToDouble();
            double nCostRate = 0;
            if(nAmount>0 && txtRecQty.Text.ToDouble()>0)
                nCostRate = Math.Round((nAmount / txtRecQty.Text.ToDouble()),2);
            ((RecipeMst)bindingSource.Current).CostAmt = nAmount;
            ((RecipeMst)bindingSource.Current).CostRate = nCostRate;
            txtCostAmt.Text = nAmount.ToDouble().ToString("0.00");
            txtCostRate.Text = nCostRate.ToDouble().ToString("0.00");
        }
        #endregion

        private void frmPurcChlnMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }


        /// <summary>
        /// Two ways in. A null sender or a non-blank btnView Tag selects the recipe without user
        /// interaction: from ParamCombo item 2 if present, otherwise from a query using the Tag as
        /// extra SQL. The other path shows a selection list over TblRecipeMst and takes the first
        /// chosen row's RecipeId. If nothing is found or chosen, nSearchId keeps its earlier value.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            string aTag = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
 
            if (sender == null || aTag != "")
            {
                if (ParamCombo != null)
                    nSearchId = ParamCombo.Items[2].ToInt32();
                else
                {
                    // A Tag ending in ")" has the Code condition spliced in before its closing
                    // parenthesis. For example, " And (SerialNo = 5)" becomes " And (SerialNo = 5
                    // And isnull(RecipeMst.Code,'') = <Code>)".
                    if (aTag != "" && aTag.Substring(aTag.Trim().Length - 1) == ")")
                    {
                        aTag = aTag.Remove(aTag.Trim().Length - 1);
                        aTag = aTag + " And isnull(RecipeMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (var Tbl = new DataTable())
                    {
                        string afilter = "";
                        if (GlobalVars.gnBranchId > 0)
                            afilter += " And isnull(RecipeMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        string cSql = "Select isnull(RecipeMst.RecipeId,0) RecipeId From "
                            + GlobalVars.gCurDatabase + ".dbo.RecipeMst Where 1 = 1 " +
                            " And isnull(RecipeMst.Code,'') = " + BaseClass.v2c(Code, "C")
                            + afilter + aTag + " Order By isnull(RecipeMst.SerialNo,0)";
                        // If several recipes match, the one with the lowest SerialNo is taken.
                        BaseClass.FillTable(Tbl, cSql);
                        if (Tbl.Rows.Count > 0)
                            nSearchId = Tbl.Rows[0]["RecipeId"].ToInt32();
                    }
                }
            }
            else
            {
                string cTag = "";
                string cThisForm = this.Name;
                string cIniPath = "";
                string cFormName = (sender as ToolStripButton).Name;
                int nBranch_Id = 0;
                var frm = new Liabrary.frmSelectionList(cTag, cThisForm, cIniPath,
                             cFormName, null, (char)nBranch_Id, new System.Drawing.Point(0, 0), null, TblRecipeMst, null);
                frm.ShowDialog();
                if (frm.Result != null)
                    if (frm.Result.Count > 0)
                        nSearchId = frm.Result[0]["RecipeId"].ToInt32();
            }

            // After loading, focus moves to Edit, and the grid is enabled but read-only until
            // editing starts.
            await FilterRecipeMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            grdPurcChln.Enabled = true;
            grdPurcChln.ReadOnly = true;


            CallFooterTotal();
        }

        /// <summary>
        /// Every entry into the box replaces its text with the number from GetMaxNumber for the
        /// same Entry and Code. It also writes that number onto the bound record, whatever value
        /// was there before.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            string cFilter = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = "+ BaseClass.v2c(Code,"C");
            int nnewSerialNo = BaseClass.GetMaxNumber("RecipeMst", "SerialNo", cFilter);
            txtSerialNo.Text = nnewSerialNo.ToString();
            ((RecipeMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
        }

        /// <summary>
        /// Skipped during Save or Cancel, and for a serial of 0, which SaveBefore fills in later.
        /// Otherwise it looks for another recipe with the same Entry, Code and SerialNo, and
        /// excludes the current RecipeId so an unchanged serial passes. If one is found, focus is
        /// held in the box.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            var n = (sender as ZalverioTextBox).Text.ToInt32();
            if (txtSerialNo.Text.ToInt32() > 0)
            {
                string cFilter = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") +
                    " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") +
                    " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() +
                          " And isnull(RecipeId,0) <>  " + ((RecipeMst)bindingSource.Current).RecipeId.ToInt32().ToString();
                if (BaseClass.FindByPrimKey("RecipeMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, cFilter as string) != null)
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Sample Co : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Return copies the trimmed remarks onto the record straight away, so they are in place
        /// even if Save is pressed without leaving the box. Focus then moves to the Save button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((RecipeMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '…' SQL literal: A'B becomes A''B.
        /// </summary>
        private static string SqlText(object value)
        {
            return (value.Tostring() ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per detail line for recipes whose SerialNo lies between nFInvNo and
        /// nTInvNo inclusive, within the current Entry and Code. Header and company columns are
        /// repeated on every row. Because of the left joins, a recipe with no lines still gives one
        /// row, with its line columns set to 0 or ''. Company text goes through SqlText, while the
        /// dates are formatted with ToShortDateString and then converted with style 3.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable Tbl = new DataTable();
            string lcSql = "Select isnull(RecipeMst.RecipeId,0) RecipeId, '" + SqlText(GlobalVars.gcCompName) + "' "
                                + "as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1"
                                + ",'" + SqlText(GlobalVars.gCurrUserName) + "' UserName, '" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' "
                                + "as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' "
                                + "as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompBankName) + "' "
                                + "as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' "
                                + "as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' "
                                + "as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'"
                                + "" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'"
                                + "" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString()
                                + "',3) as NewCompGstDt, convert(varchar(10),'"
                                + "" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString()
                                + "',3) as CompGstDt, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = "
                                + "" + GlobalVars.gnCompId.ToString() + ") as CompLogo "
                                + ",isnull(RecipeMst.SerialNo,0) SerialNo,convert(varchar(10),RecipeMst.SerialDt,3) SerialDt, "
                                + "isnull(ItemMst.ItemName,'') ItemName,  "
                                + "isnull(RecipeMst.RecQty,0) RecQty,isnull(RecipeMst.RecName,'') RecName, "
                                + "isnull(RecipeMst.CostAmt,0) CostAmt,isnull(RecipeMst.CostRate,0) CostRate,"
                                + "isnull(RecipeMst.Remarks,'') Remarks, "
                                + "isnull(ConsItemMst.ItemName,'') ConsItemName,isnull(ConsItemMst.ItemCode,'') ItemCode, isnull(UnitMst.UnitName, '') UnitName, "
                                + "isnull(RecipeDet.SrNo,0) SrNo,"
                                + "isnull(RecipeDet.Qty,0) Qty, "
                                + "isnull(RecipeDet.Rate,0) Rate,"
                                + "isnull(RecipeDet.WQty,0) WQty,"
                                + "isnull(RecipeDet.Amount,0) Amount,isnull(RecipeDet.Remarks,'') GridRemarks "

                                + "From " + GlobalVars.gCurDatabase + ".dbo.RecipeMst left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst "
                                + "on ItemMst.ItemId = RecipeMst.ItemId "                              

                                + "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId "

                                + "left join " + GlobalVars.gCurDatabase + ".dbo.RecipeDet on RecipeDet.RecipeId = RecipeMst.RecipeId "
                                + "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ConsItemMst on ConsItemMst.ItemId = RecipeDet.ItemId "

                                + "left join "
                                    + "( select sumDet.RecipeId,"
                                         + "isnull(sum(SumDet.Qty),0) TotQty,"
                                         + "isnull(sum(SumDet.WQty),0) TotWQty,"
                                         + "isnull(Sum(SumDet.Amount),0) TotAmount "
                                         + "From " + GlobalVars.gCurDatabase + ".dbo.RecipeDet SumDet "
                                        + "left join " + GlobalVars.gCurDatabase + ".dbo.RecipeMst on RecipeMst.RecipeId = SumDet.RecipeId "
                                     + "where SumDet.RecipeId = RecipeMst.RecipeId "
                                    + "group by SumDet.RecipeId) "
                             + "SumDet on SumDet.RecipeId = RecipeMst.RecipeId "
                            + "where isnull(RecipeMst.SerialNo,0) between " + nFInvNo.ToString() + " "
                            + "And " + nTInvNo.ToString() + " "
                            + "And isnull(RecipeMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(RecipeMst.Code,'') = " + BaseClass.v2c(Code, "C") + " "
               
                            + "order by isnull(RecipeMst.SerialNo,0)";
            // Runs the query into a new table, which the caller owns.
            BaseClass.FillTable(Tbl, lcSql);
            return Tbl;
        }


        /// <summary>
        /// Loops over the report files returned for this form and menu. Copies and printer come
        /// from the form's Excel row only when its DefCopy is positive; otherwise 1 copy and no
        /// printer are used. A blank file name, or a dialog Tag that is blank or "Cancel", returns
        /// from the whole method, so any later files are not processed.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach(var repFile in BaseClass.GetPrintFileName(sender,this.Name,this.MenuName,0,0))
            {
                var r = BaseClass.GetFormExcelRow(this.Name, this.MenuName, repFile);
                string printerName = ""; int noCopy = 1;
                if (r != null && r["DefCopy"].ToInt32() > 0)
                {
                    noCopy = r["DefCopy"].ToInt32();
                    printerName = r["DefPrinter"].Tostring().Trim();
                }
            if (repFile == "")
            {
                return;
            }
            // The dialog opens with both range ends set to the current serial number. Its chosen
            // range is what GetPrintTable then uses.
            frmPrintOption frmRep = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), this.txtSerialNo.Text.ToInt32(), "", "", noCopy, 0, "", 0, 0, "", "");
            frmRep.ShowDialog();
            if (frmRep.Tag.Tostring().Trim() == "" || frmRep.Tag.Tostring().Trim() == "Cancel")
                return;
            bool lPreview = false;
            if (frmRep.Tag.Tostring().Trim() == "Preview")
                lPreview = true;
            int nCopy = frmRep.nCopy;
            var Tbl = GetPrintTable(frmRep.nFInvNo, frmRep.nTInvNo, frmRep.cInvChr, frmRep.cTaxType);
            // The Tag selects the output: "Mail" and "eWayBill" open their status forms, "Preview"
            // sets lPreview, and any other value prints directly.
            if (frmRep.Tag.Tostring().Trim() == "Mail")
            {
                var frmMail = new frmeMailStatus(Tbl, repFile, "RecipeId");
                frmMail.ShowDialog();
            }
            else if (frmRep.Tag.Tostring().Trim() == "eWayBill")
            {
                var frmW = new frmeWayBillStatus(frmRep.nFInvNo, frmRep.nTInvNo, frmRep.cInvChr, frmRep.nBookId, repFile, "SaleId", Code, "");
                frmW.ShowDialog();
            }
            else
                {
                    PrintExcelFile.OpenExcelPrint(Tbl, repFile, "RecipeId", lPreview, nCopy, useXLTOPDF: false, "", printerName);
                }
            }
        }

        /// <summary>
        /// CrtBy is set in Add mode and MdfBy in Edit mode. A non-zero RecipeId goes to Edit and
        /// zero goes to Create. After a create, nSearchId takes the RecipeId the record holds
        /// afterwards, so later views reload it. The print prompt appears only when lPrintAlert is
        /// set.
        /// </summary>
        private  void frmSaleOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if(Recipemst!=null) { 
                if((int)nAddEditMode==(int)AddEditMode.Add)
                    Recipemst.CrtBy = GlobalVars.gnUserID;
                else if((int)nAddEditMode == (int)AddEditMode.Edit)
                    Recipemst.MdfBy = GlobalVars.gnUserID;
            }
            if (Recipemst.RecipeId != 0)
            {
                RecipemstService.Edit(Recipemst);
                
            }
            else
            {
                RecipemstService.Create(Recipemst);
                // The View list (read when the screen opened) is read again, so it holds the new recipe.
                FillViewTable();
                nSearchId = Recipemst.RecipeId.ToInt32();
            }
            if (lPrintAlert &&
                     MessageBox.Show(this, "Print this transaction ?", "Sample Co"
                         , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                CallPrint(sender);
        }

        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }
        /// <summary>
        /// If any ProdMst row uses this recipe, the first one's serial is shown and the user is
        /// asked whether to continue. Answering No cancels the edit.
        /// </summary>
        private void frmSaleOrdMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
                using (DataTable tblQuery = new DataTable())
                {
                    string cstrSql = "Select isnull(ProdMst.SerialNo,0) ProdNo " +
                                   " From " + GlobalVars.gCurDatabase + ".dbo.ProdMst" +
                                   " where isnull(ProdMst.RecipeId,0) = " + ((RecipeMst)bindingSource.Current).RecipeId.ToInt32().ToString();
                    BaseClass.FillTable(tblQuery, cstrSql);
                    if (tblQuery.Rows.Count > 0)
                    {
                        if (MessageBox.Show(this, "This Recipe used in Production SerialNo.: " + tblQuery.Rows[0]["ProdNo"].ToInt32().ToString() + "\n Want to continue..", "Modification not possible",
                                           MessageBoxButtons.YesNo) == DialogResult.No)
                            e.Cancel = true;
                    }
                }
        }
        /// <summary>
        /// Unlike edit, deletion of a recipe used in any ProdMst row is refused outright.
        /// </summary>
        private void frmSaleOrdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
                using (DataTable tblQuery = new DataTable())
                {

                    string cstrSql = "Select isnull(ProdMst.SerialNo,0) ProdNo " +
                               " From " + GlobalVars.gCurDatabase + ".dbo.ProdMst" +
                               " where isnull(ProdMst.RecipeId,0) = " + ((RecipeMst)bindingSource.Current).RecipeId.ToInt32().ToString();
                    BaseClass.FillTable(tblQuery, cstrSql);
                    if (tblQuery.Rows.Count > 0)
                    {
                        MessageBox.Show("This Recipe used in Production SerialNo.: " + tblQuery.Rows[0]["ProdNo"].ToInt32().ToString(), "Deletion not possible");
                        e.Cancel = true;
                    }
                }
        }

        /// <summary>
        /// Checked only while the date box has focus and Save or Cancel are not checked. A date
        /// outside FyStartDate..FyEndDate is rejected unless Code is "OPEN".
        /// </summary>
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtSerialDt.Focused)
            {
                DateTime d = (sender as ZalverioMaskTextBox).Text.ToDateTime();
                if (d < GlobalVars.FyStartDate || d > GlobalVars.FyEndDate)
                    if (Code != "OPEN")
                    {
                        MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
            }
        }

        /// <summary>
        /// The header is deleted on a worker thread, and the list is refreshed once that finishes.
        /// Every RecipeDet row whose RecipeId matches no RecipeMst is then removed, across all
        /// recipes and not just this one. Each of those rows gets its own DELETE statement.
        /// </summary>
        private async  void frmRecipeMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
           await Task.Run(() => RecipemstService.Delete(Recipemst.RecipeId.ToInt32()));
           FillViewTable();
           using(var Tbl = new DataTable())
            {
                string cSql = "Select isnull(RecipeDet.RecipeDetId,0) RecipeDetId From "+GlobalVars.gCurDatabase+ 
                    ".dbo.RecipeDet where isnull(RecipeDet.RecipeId,0) not in "+
                    "   (Select isnull(RecipeMst.RecipeId,0) from "+GlobalVars.gCurDatabase+".dbo.RecipeMst)";
                BaseClass.FillTable(Tbl, cSql);
                foreach(var n1 in Tbl.Rows)
                {
                           
                    int nRecipeDetId = (n1 as DataRow)["RecipeDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase 
                        + ".dbo.RecipeDet where isnull(RecipeDetId,0) = " + nRecipeDetId.ToString());
                }
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and grid columns, then attaches the grid and navigation handlers at
        /// the end. ColItemCode and colItemId both bind ItemId, one showing the item code and the
        /// other the item name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecipeMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurcChln = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.colItemId = new Liabrary.ZalverioComboColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.colAmount = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.txtRecQty = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyRate = new Liabrary.ZalverioLabel(this.components);
            this.txtCostAmt = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyAmt = new Liabrary.ZalverioLabel(this.components);
            this.txtRecName = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtCostRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(75, 47);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(65, 20);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Item :";
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 1;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemId.EntityName = "ItemMst";
            this.cboItemId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.cboItemId.Location = new System.Drawing.Point(138, 42);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(334, 30);
            this.cboItemId.SQLQuery.Add("select  ItemMst.ItemName,ItemMst.ItemId");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboItemId.SQLQuery.Add("order by ItemMst.ItemName");
            this.cboItemId.TabIndex = 2;
            this.cboItemId.Tag = "CUSTOMER";
            this.cboItemId.ValueMember = "ItemId";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(602, 7);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Mendatory = true;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(116, 29);
            this.txtSerialNo.TabIndex = 4;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialNo_Validating);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(491, 10);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(535, 42);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel6.TabIndex = 3;
            this.zalverioLabel6.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.DateTime;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.FYValidating = true;
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(602, 38);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(116, 29);
            this.txtSerialDt.TabIndex = 5;
            this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(138, 434);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(365, 29);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(37, 438);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurcChln
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurcChln.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurcChln.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurcChln.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurcChln.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurcChln.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColItemCode,
            this.colItemId,
            this.ColQty,
            this.ColWQty,
            this.ColRate,
            this.colAmount,
            this.ColRemarks});
            this.grdPurcChln.ColumnToSkip = -1;
            this.grdPurcChln.EnableHeadersVisualStyles = false;
            this.grdPurcChln.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Display")));
            this.grdPurcChln.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_SubDisplay")));
            this.grdPurcChln.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Update")));
            this.grdPurcChln.FooterTotal = false;
            this.grdPurcChln.GridColor = System.Drawing.Color.Blue;
            this.grdPurcChln.Location = new System.Drawing.Point(12, 126);
            this.grdPurcChln.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grdPurcChln.Method_For_List = "";
            this.grdPurcChln.Method_For_SubList = "";
            this.grdPurcChln.Name = "grdPurcChln";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurcChln.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurcChln.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurcChln.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurcChln.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurcChln.SelectionList_Width = 0;
            this.grdPurcChln.Size = new System.Drawing.Size(927, 234);
            this.grdPurcChln.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurcChln.SubParameters")));
            this.grdPurcChln.TabIndex = 6;
            this.grdPurcChln.TabOnEnterKey = true;
            this.grdPurcChln.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurcChln_CellValidated);
            this.grdPurcChln.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurcChln.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurcChln_UserDeletingRow);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = false;
            this.ColSrNo.Width = 35;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.Current;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ColItemCode.HeaderText = "Code";
            this.ColItemCode.MinimumWidth = 6;
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemCode.SQLQuery")));
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 80;
            // 
            // colItemId
            // 
            this.colItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemId.Database = Liabrary.enumDatabase.Current;
            this.colItemId.DataPropertyName = "ItemId";
            this.colItemId.DisplayStyleForCurrentCellOnly = true;
            this.colItemId.DispMember = "ItemName";
            this.colItemId.EntityName = "ItemMst";
            this.colItemId.Filter = "";
            this.colItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.colItemId.HeaderText = "Item";
            this.colItemId.MinimumWidth = 150;
            this.colItemId.Name = "colItemId";
            this.colItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("colItemId.SQLQuery")));
            this.colItemId.TabStop = true;
            this.colItemId.ValMember = "ItemId";
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.MaxInputLength = 10;
            this.ColQty.MinimumWidth = 6;
            this.ColQty.Name = "ColQty";
            this.ColQty.SumThisColumn = false;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 80;
            // 
            // ColWQty
            // 
            this.ColWQty.DataPropertyName = "WQty";
            this.ColWQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.ColWQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColWQty.HeaderText = "WQty";
            this.ColWQty.MaxInputLength = 9;
            this.ColWQty.MinimumWidth = 6;
            this.ColWQty.Name = "ColWQty";
            this.ColWQty.SumThisColumn = false;
            this.ColWQty.TabStop = true;
            this.ColWQty.Width = 70;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MaxInputLength = 8;
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "Amount";
            this.colAmount.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.MaxInputLength = 6;
            this.colAmount.MinimumWidth = 6;
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.SumThisColumn = false;
            this.colAmount.TabStop = false;
            this.colAmount.Width = 80;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MinimumWidth = 6;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColRemarks.Width = 125;
            // 
            // txtRecQty
            // 
            this.txtRecQty.BackColor = System.Drawing.Color.White;
            this.txtRecQty.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtRecQty.DataType = Liabrary.enumDataType.Numeric;
            this.txtRecQty.DisplayFormat = "N3";
            this.txtRecQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecQty.Location = new System.Drawing.Point(138, 81);
            this.txtRecQty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRecQty.MaxLength = 10;
            this.txtRecQty.Name = "txtRecQty";
            this.txtRecQty.Size = new System.Drawing.Size(124, 29);
            this.txtRecQty.TabIndex = 3;
            this.txtRecQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecQty.ToolTip = "";
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.AutoSize = true;
            this.lblCurrencyRate.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyRate.Location = new System.Drawing.Point(19, 85);
            this.lblCurrencyRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Size = new System.Drawing.Size(120, 20);
            this.lblCurrencyRate.TabIndex = 126;
            this.lblCurrencyRate.Text = "Recipe Qty. :";
            // 
            // txtCostAmt
            // 
            this.txtCostAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCostAmt.BackColor = System.Drawing.Color.White;
            this.txtCostAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCostAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCostAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtCostAmt.DisplayFormat = "N2";
            this.txtCostAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostAmt.Location = new System.Drawing.Point(138, 395);
            this.txtCostAmt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCostAmt.MaxLength = 9;
            this.txtCostAmt.Name = "txtCostAmt";
            this.txtCostAmt.Size = new System.Drawing.Size(124, 29);
            this.txtCostAmt.TabIndex = 7;
            this.txtCostAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostAmt.ToolTip = "";
            // 
            // lblCurrencyAmt
            // 
            this.lblCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyAmt.Location = new System.Drawing.Point(26, 399);
            this.lblCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Size = new System.Drawing.Size(109, 20);
            this.lblCurrencyAmt.TabIndex = 128;
            this.lblCurrencyAmt.Text = "Cost Amt. :";
            // 
            // txtRecName
            // 
            this.txtRecName.BackColor = System.Drawing.Color.White;
            this.txtRecName.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRecName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRecName.DataType = Liabrary.enumDataType.Normal;
            this.txtRecName.DisplayFormat = "";
            this.txtRecName.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecName.Location = new System.Drawing.Point(138, 7);
            this.txtRecName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRecName.MaxLength = 50;
            this.txtRecName.Name = "txtRecName";
            this.txtRecName.Size = new System.Drawing.Size(334, 29);
            this.txtRecName.TabIndex = 1;
            this.txtRecName.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(3, 10);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(136, 20);
            this.zalverioLabel1.TabIndex = 129;
            this.zalverioLabel1.Text = "Recipe Name :";
            // 
            // txtCostRate
            // 
            this.txtCostRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCostRate.BackColor = System.Drawing.Color.White;
            this.txtCostRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCostRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCostRate.DataType = Liabrary.enumDataType.Numeric;
            this.txtCostRate.DisplayFormat = "N2";
            this.txtCostRate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostRate.Location = new System.Drawing.Point(379, 395);
            this.txtCostRate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCostRate.MaxLength = 9;
            this.txtCostRate.Name = "txtCostRate";
            this.txtCostRate.Size = new System.Drawing.Size(124, 29);
            this.txtCostRate.TabIndex = 8;
            this.txtCostRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostRate.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(269, 399);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(106, 20);
            this.zalverioLabel4.TabIndex = 132;
            this.zalverioLabel4.Text = "Cost Rate :";
            // 
            // frmRecipeMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 502);
            this.Controls.Add(this.txtCostRate);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtRecName);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtCostAmt);
            this.Controls.Add(this.lblCurrencyAmt);
            this.Controls.Add(this.txtRecQty);
            this.Controls.Add(this.lblCurrencyRate);
            this.Controls.Add(this.grdPurcChln);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboItemId);
            this.Controls.Add(this.zalverioLabel2);
            this.EntityName = "RecipeMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmRecipeMst";
            this.Text = "Production Formula";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmRecipeMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboItemId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurcChln, 0);
            this.Controls.SetChildIndex(this.lblCurrencyRate, 0);
            this.Controls.SetChildIndex(this.txtRecQty, 0);
            this.Controls.SetChildIndex(this.lblCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.txtCostAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtRecName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtCostRate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Ingredient grid, bound to bindingSourceDet. Its rows are the RecipeDet lines of the
        /// current recipe.
        /// </summary>
        private Liabrary.ZalverioDataGridView grdPurcChln;
        private Liabrary.ZalverioTextBox txtRecQty;
        private Liabrary.ZalverioLabel lblCurrencyRate;
        private Liabrary.ZalverioTextBox txtCostAmt;
        private Liabrary.ZalverioLabel lblCurrencyAmt;
        private Liabrary.ZalverioTextBox txtRecName;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioTextBox txtCostRate;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioComboColumn ColItemCode;
        /// <summary>
        /// CellValidated reads this column's combo items as DataRowView rows with ItemId and
        /// ProdRate columns.
        /// </summary>
        private Liabrary.ZalverioComboColumn colItemId;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        /// <summary>
        /// Hidden at Load, and it adds to the line quantity only while visible.
        /// </summary>
        private Liabrary.ZalverioTextBoxColumn ColWQty;
        private Liabrary.ZalverioTextBoxColumn ColRate;
        /// <summary>
        /// Read-only. CellValidated fills it, and UpdateValues and the footer sum it.
        /// </summary>
        private Liabrary.ZalverioTextBoxColumn colAmount;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;

        #endregion
    }
}
