/*
 * Runs a cutting entry screen: one header record (ProdMst) with a grid of detail rows (ProdDet).
 * The header and its rows are bound through two chained BindingSources, loaded and saved through
 * ProdMstService, and backed by raw SQL through BaseClass for lists, serial numbers, print data
 * and stock balances. OnLoadNav fixes Entry and Code and binds the sources, and Load reads the
 * layout and the last FromOrder. View and Insert set nSearchId and call FilterProdMst, which swaps
 * in the header to show. Leaving the From combo lists source stock and stores the chosen source
 * ids on the header, and UpdateValues turns those ids into the balance boxes. Saving numbers the
 * record in SaveBefore, persists it in SaveAfter, then removes empty detail rows and reloads the
 * view table.
 */
using Liabrary;
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Transaction.Models.Services;
using Transaction.Models.ProdMst;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using Transaction.Models;
using Microsoft.EntityFrameworkCore.Internal;

namespace Transaction
{
    public partial class frmCuttingMst : frmNavigation
    {
        /// <summary>
        /// Detail source for the grid; its DataSource is set to the header BindingSource with
        /// DataMember "ProdDet", so it follows the ProdDet collection of whichever header is
        /// current.
        /// </summary>
        BindingSource bindingSourceDet = new BindingSource();

        /// <summary>
        /// Filled in Load with one entry per grid column whose Tag is not empty: column name, bound
        /// property name and the tag text.
        /// </summary>
        List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();
        /// <summary>
        /// Entry is fixed to "CUTT" in OnLoadNav and Code comes from Param_NewInstance or the
        /// opening combo; both scope the view list, serial numbers, duplicate checks and print
        /// data. LastFromOrder holds the upper-cased FromOrder of the newest or last saved header
        /// and prefills new records.
        /// </summary>
        string Entry = "", Code = "",LastFromOrder="";
        /// <summary>
        /// Id of the header FilterProdMst should load: a positive value loads that record, 0 falls
        /// back to the last row of TblProdMst, and a negative value starts a blank record.
        /// </summary>
        protected int nSearchId { get; set; }
        protected ProdMstService ProdmstService = new ProdMstService();

        /// <summary>
        /// List rows for the current Entry and Code ordered by serial number; used as the data of
        /// the View selection list and as the fallback source of nSearchId.
        /// </summary>
        protected DataTable TblProdMst = new DataTable();
        /// <summary>
        /// The header currently bound to bindingSource; FilterProdMst replaces it, and SaveAfter
        /// sends it to the service.
        /// </summary>
        protected ProdMst Prodmst = new ProdMst();
        /// <summary>
        /// Blank detail row attached to each new header so the grid opens with one row to type
        /// into.
        /// </summary>
        protected ProdDet Proddet = new ProdDet();

        /// <summary>
        /// Plain constructor; ParamCombo stays null, so Code comes from Param_NewInstance and View
        /// uses the filter or selection-list path.
        /// </summary>
        public frmCuttingMst()
        {
            this.lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for opening the screen from a combo: item 1 of the combo's Items supplies
        /// Code in OnLoadNav and item 2 supplies the ProdId that View opens directly during Load.
        /// </summary>
        public frmCuttingMst(ZalverioMultiCombo MULTICOMBO)
        {
            this.lEntityCore = true;
            InitializeComponent();
            this.ParamCombo = MULTICOMBO;
        }

        /// <summary>
        /// Must set Entry and Code before FillViewTable, because its query filters on both; also
        /// wires the master/detail binding that FilterProdMst later rebinds.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            Entry = "CUTT"; Code = Param_NewInstance.Tostring();

            // An opening combo overrides Code, so a screen opened this way shares its numbering
            // and list with that Code.
            if (ParamCombo != null) { Code = ParamCombo.Items[1].Tostring().Trim(); }

            // Only the columns defined in the designer are shown; properties of ProdDet without a
            // column stay hidden.
            grdPurcChln.AutoGenerateColumns = false;
            // Hooks the F8 handler on the navigator, which builds an Excel template from the print
            // columns.
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            // Positions are reset before the DataSource changes; FilterProdMst repeats this same
            // order.
            bindingSource.Position = -1; bindingSourceDet.Position = -1;
            bindingSource.DataSource = Prodmst;
            bindingNavigator.BindingSource = bindingSource;

            // Pointing the detail source at the header BindingSource, not at the entity, makes the
            // grid switch rows whenever the header position or object changes.
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ProdDet";
            grdPurcChln.DataSource = bindingSourceDet;
            // Besides filling the list, this leaves nSearchId on the highest-serial record, so the
            // first View with no choice opens that record.
            FillViewTable();
        }

        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        /// <summary>
        /// F8 on the navigator asks for confirmation, then writes each print column name wrapped in
        /// '#' into a new Excel report and opens it. With columns ProdId and CompanyName, the
        /// report gets "#ProdId#" with counter 1 and "#CompanyName#" with counter 2; the row data
        /// itself is not written.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Nimbus Soft... : Information ", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The serial range 0 to 0 only matches headers whose SerialNo is 0 or null;
                    // here only the column set of the table is used.
                    DataTable TblPrintData = GetPrintTable(0, 0, "");

                    ExcelReport ER = new ExcelReport(false, "", 1);

                    int nRowCount = TblPrintData.Rows.Count;
                    int nCount = 1;
                    foreach (DataColumn col in TblPrintData.Columns)
                    {
                        string cPass = "#" + col.ColumnName + "#";
                        ER.addData(nCount, 1, cPass);
                        nCount = nCount + 1;
                    }
                    ER.Open();
                }
            }
        }

        /// <summary>
        /// Load defaults the navigation field to SerialNo, restores grid and form layout from XML,
        /// builds the grid footer and collects column formulas. It then focuses Add, or opens the
        /// record named by the opening combo, and finally remembers the FromOrder of the newest
        /// header.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "") { NavigationField = "SerialNo"; }
            BaseClass.SetGridFromXML(Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.SetFormFromXML(Name, this);

            BaseClass.CreateFooter(this, grdPurcChln);

            // Only columns whose Tag text is non-empty after trimming become formula entries.
            foreach (DataGridViewColumn col in grdPurcChln.Columns)
            {
                string cPass = col.Tag.Tostring().Trim();
                if (cPass != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(col.Name, col.DataPropertyName, cPass));
                }
            }

            bindingNavigator.Focus();
            this.bindingNavigator.Items["btnAdd"].Select();
            // When opened from a combo, the record is shown at once and focus moves to Edit
            // instead of Add.
            if (ParamCombo != null)
            {
                // A null sender sends View down the direct path, which reads the ProdId from the
                // opening combo instead of showing the selection list.
                frmPurcChlnMst_View_Click(null, null);
                this.bindingNavigator.Focus();
                this.bindingNavigator.Items["btnEdit"].Select();
            }

            using (DataTable dt = new DataTable())
            {
                // Takes the header with the highest ProdId in the whole table, not just this Entry
                // and Code; a stored value of "grey " becomes "GREY" for LastFromOrder.
                string cComm = "Select top 1 isnull(FromOrder,'') FromOrder from " + GlobalVars.gCurDatabase + ".dbo.ProdMst Order by isnull(ProdMst.ProdId,0) Desc";
                BaseClass.FillTable(dt, cComm);
                // With no headers at all, LastFromOrder stays empty and new records start with a
                // blank From combo.
                if (dt.Rows.Count > 0) { LastFromOrder = dt.Rows[0]["FromOrder"].Tostring().Trim().ToUpper(); }
            }
        }

        /// <summary>
        /// Rebuilds TblProdMst with the columns the View selection list shows, filtered to the
        /// current Entry and Code. Style 3 in convert gives the date as dd/mm/yy.
        /// </summary>
        private void FillViewTable()
        {
            string cCommand = "Select isnull(ProdMst.SerialNo,0) SerialNo,convert(varchar(10),ProdMst.SerialDt,3) SerialDt, " +
            "isnull(ItemMst.ItemName,'') ItemName,isnull(AccMst.AccName,'') AccName, " +
            "isnull(ProdMst.BatchNo,'') RefNo,isnull(ProdMst.LotNo,'') JobNo, " +
            "isnull(ProdMst.ProdQty,0) Mtr,  isnull(ProdMst.ProdId,0) ProdId,isnull(ProdMst.IsPrint,'') IsPrint " +
            "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ProdMst.AccId " +
            " where isnull(ProdMst.Entry,'') = " + BaseClass.v2c(Entry, "C")  +
            " and isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code, "C")  +
            " Order By isnull(ProdMst.SerialNo,0),ProdMst.SerialDt";

            // FillTable reloads the table on each call; SaveAfter and DeleteAfter call this to
            // keep the list current.
            BaseClass.FillTable(TblProdMst, cCommand);
            // Ordered by serial, the last row is the highest serial number, so that record becomes
            // the default; an empty table leaves nSearchId as it was.
            int nCurrentRow = TblProdMst.Rows.Count - 1;
            if (nCurrentRow > -1) { nSearchId = TblProdMst.Rows[nCurrentRow]["ProdId"].ToInt32(); }
        }

        /// <summary>
        /// Chooses and binds the header to show: nSearchId 0 takes the last list row, a positive id
        /// is loaded through the service, and a missing record or non-positive id gives a new
        /// header with one blank row. A record from another branch is refused and the previous
        /// header stays bound.
        /// </summary>
        protected async Task FilterProdMst()
        {
            if (nSearchId == 0)
            {
                int nCurrentRow = TblProdMst.Rows.Count - 1;
                if (nCurrentRow > -1) { nSearchId = TblProdMst.Rows[nCurrentRow]["ProdId"].ToInt32(); }
            }

            // Kept so a branch mismatch can put the previously shown header back without
            // rebinding.
            ProdMst oPrevProdmst = Prodmst;
            if (nSearchId > 0) { Prodmst = await ProdmstService.Details(nSearchId); }

            // Covers the -1 set by InsertAfter and an id the service could not find; both give a
            // fresh header with a single empty detail row.
            if (Prodmst == null || nSearchId < 1)
            {
                Prodmst = new ProdMst();
                Proddet = new ProdDet(); Prodmst.ProdDet.Add(Proddet);
            }

            // The check only applies when both the user's branch and the record's branch are above
            // 0. A user on branch 2 opening a branch 3 record is refused, but a record with branch
            // 0 opens.
            if (GlobalVars.gnBranchId.ToInt32() > 0 && Prodmst != null &&
                Prodmst.BranchId.ToInt32() > 0 && Prodmst.BranchId.ToInt32() != GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Prodmst = oPrevProdmst;
                // Returning here skips the rebinding below, so the grid and fields keep showing
                // the old header.
                return;
            }

            // Same reset-then-rebind order as OnLoadNav, so the header and detail sources and the
            // grid all point at the new Prodmst.
            bindingSource.Position = -1; bindingSourceDet.Position = -1;

            bindingSource.DataSource = Prodmst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ProdDet";

            grdPurcChln.DataSource = bindingSourceDet;
        }

        /// <summary>
        /// After Add: loads a blank header, locks the balance boxes, prefills From with the last
        /// used value and moves to the serial box. Like most handlers here, it returns at once
        /// while the Save or Cancel button is checked, so nothing runs during a save or cancel.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // A negative id makes FilterProdMst build a new header instead of loading one.
            nSearchId = -1;
            await FilterProdMst();

            // The balance boxes only display values computed by UpdateValues.
            this.TextBalQty.Enabled = this.TextBalPcs.Enabled = false;

            // The text is also written to the current header directly, so the saved FromOrder
            // matches the combo even if it is never edited.
            cboFromOrder.Text = LastFromOrder;
            ((ProdMst)bindingSource.Current).FromOrder = cboFromOrder.Text.Tostring().Trim();

            this.txtSerialNo.Focus();
            // Recomputes the footer for the single blank row of the new record.
            CallFooterTotal();
        }

        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.TextBalQty.Enabled = this.TextBalPcs.Enabled = false;
            this.txtSerialNo.Focus();
        }

        /// <summary>
        /// Prepares the header before it is saved. It assigns a serial number when the box holds 0,
        /// renumbers the detail rows, stamps Entry, Code and branch, and remembers FromOrder for
        /// the next new record.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string cWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                                " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                // The number comes from the existing SerialNo values of rows with the same Entry
                // and Code, so each Code keeps its own sequence.
                int nMaxNo = BaseClass.GetMaxNumber("ProdMst", "SerialNo", cWhere);
                ((ProdMst)bindingSource.Current).SerialNo = nMaxNo;
            }

            // Renumbers every real row in grid order; after deleting the middle of three rows, the
            // remaining two become 1 and 2.
            foreach (DataGridViewRow rw in grdPurcChln.Rows)
            {
                if (!rw.IsNewRow)
                {
                    // Moving the current cell moves the detail source's currency, so Current below
                    // is the ProdDet of this row.
                    grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, rw.Index];
                    ((ProdDet)bindingSourceDet.Current).SrNo = grdPurcChln.CurrentRow.Index + 1;
                }
            }
            ((ProdMst)bindingSource.Current).Entry = Entry;
            ((ProdMst)bindingSource.Current).Code = Code;

            if (GlobalVars.gnBranchId.ToInt32() > 0) { ((ProdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId; }

            if (GlobalVars.gnBranchId.ToInt32() > 0) { ((ProdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId; }
            // Upper-cased so a later Insert prefills the combo with the same spelling as its
            // items.
            LastFromOrder = ((ProdMst)bindingSource.Current).FromOrder.Tostring().Trim().ToUpper();
        }

        /// <summary>
        /// For each added row, moves the detail source to it and calls DisplayUnBindFields when the
        /// row is a real bound row. With RowIndex 2 and RowCount 3, rows 2, 3 and 4 are visited,
        /// and the trailing new row is skipped.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int nRowIndex = e.RowIndex; nRowIndex <= e.RowIndex + e.RowCount - 1; nRowIndex++)
            {
                bindingSourceDet.Position = nRowIndex;
                if (bindingSourceDet.Position > -1 && (ProdDet)bindingSourceDet.Current != null &&
                    !((DataGridView)grdPurcChln).Rows[nRowIndex].IsNewRow)
                {
                    DisplayUnBindFields(nRowIndex);
                }
            }
        }

        /// <summary>
        /// The footer totals metres, finished pieces, finished metres, fent kilos and fent metres;
        /// other columns get no total.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] TotalList = { ColQty.Name, ColFPcs.Name, colFQty.Name, ColFentKgs.Name, ColFentQty.Name };
            BaseClass.UpdateFooterTotalNew(grdPurcChln, TotalList);
        }

        private void DisplayUnBindFields(int nIndex)
        {
        }

        /// <summary>
        /// Replaces the grid's own delete for bound rows. The ProdDet goes to the service for
        /// deletion, is removed from the detail source, and the currency manager is refreshed so
        /// the grid redraws without it.
        /// </summary>
        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // Cancelling stops the grid from removing the row a second time after the detail
                // source has already dropped it.
                e.Cancel = true;
                ProdmstService.DeleteProdDet((ProdDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem); bindingSourceDet.CurrencyManager.Refresh();
            }
        }

        /// <summary>
        /// After a cell edit, recomputes the derived columns of the current row, then the balances
        /// and the footer. Pieces times cut gives finished metres, finished metres over pieces
        /// gives cut, and fent is metres minus finished metres; for example, 10 pieces at cut 2.5
        /// give 25 finished metres, and with 30 metres the fent is 5.
        /// </summary>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            // Only runs while the cell is in edit mode; moving through cells without editing
            // changes nothing.
            if (grdPurcChln.IsCurrentCellInEditMode)
            {
                // A row that still has SrNo 0 gets its grid position plus one, so the third row
                // gets 3 until SaveBefore renumbers all rows.
                if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;
                }
                double nQty = grdPurcChln.CurrentRow.Cells[ColQty.Name].Value.ToDouble();
                
                // Finished metres are recomputed only when Cut or finished pieces was the edited
                // cell, rounded to 4 places.
                if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurcChln.CurrentCell.OwningColumn.Name == ColFPcs.Name)
                {
                    grdPurcChln.CurrentRow.Cells[colFQty.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble() * grdPurcChln.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                }

                // The reverse calculation needs both finished metres and pieces above zero, which
                // also avoids dividing by zero pieces.
                if (grdPurcChln.CurrentCell.OwningColumn.Name == colFQty.Name && grdPurcChln.CurrentRow.Cells[colFQty.Name].Value.ToDouble() > 0 && grdPurcChln.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble() > 0)
                {
                    grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[colFQty.Name].Value.ToDouble() / grdPurcChln.CurrentRow.Cells[ColFPcs.Name].Value.ToDouble(), 4);
                }

                // Fent metres are refreshed after any edited cell, using the finished metres just
                // computed above, and rounded to 2 places.
                grdPurcChln.CurrentRow.Cells[ColFentQty.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColQty.Name].Value.ToDouble() - grdPurcChln.CurrentRow.Cells[colFQty.Name].Value.ToDouble(), 2);

                UpdateValues();

                CallFooterTotal();
            }
        }

        /// <summary>
        /// Before Add, reloads the item code and item name columns when lRefreshAllList is set; the
        /// code column is filled only while it is visible.
        /// </summary>
        private void frmPurcChlnMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork UOW = new UnitOfWork();
                if (ColItemCode.Visible) UOW.FillCombo(null, ColItemCode);
                UOW.FillCombo(null, colItemId);
            }
        }

        /// <summary>
        /// Chooses the header to show and loads it. With a null sender or a filter in the View
        /// button's Tag, the id comes from the opening combo or from a SQL lookup; otherwise the
        /// user picks from TblProdMst. If nothing is picked, nSearchId keeps its old value and the
        /// same record reloads.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string cFilter = this.bindingNavigator.Items["btnView"].Tag.Tostring().Trim();

            if (sender == null || cFilter != "")
            {
                if (ParamCombo != null )
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A filter ending in ")" gets the Code condition placed inside the closing
                    // bracket, so " And (SerialNo = 5)" becomes " And (SerialNo = 5 And
                    // isnull(ProdMst.Code,'') = ...)".
                    if (cFilter != "" && cFilter.Substring(cFilter.Trim().Length - 1) == ")")
                    {
                        cFilter = cFilter.Remove(cFilter.Trim().Length - 1);
                        cFilter = cFilter + " And isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dt = new DataTable())
                    {
                        string cBranchFilter = "";
                        // Users with a branch above 0 only find records of their own branch;
                        // branch 0 users see all branches.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cBranchFilter = cBranchFilter +
                            " And isnull(ProdMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }

                        string cComm = "Select isnull(ProdMst.ProdId,0) ProdId " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                        "Where 1 = 1 " +
                        " And isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code,"C") + cBranchFilter 
                        + cFilter + " Order By isnull(ProdMst.SerialNo,0)";

                        BaseClass.FillTable(dt, cComm);
                        // When several headers match, the one with the lowest serial number is
                        // opened.
                        if (dt.Rows.Count > 0) nSearchId = dt.Rows[0]["ProdId"].ToInt32();
                    }
                }
            }
            else
            {
                // This path casts sender to the clicked ToolStripButton and passes its name to the
                // selection list.
                frmSelectionList frmSelectionList1 = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0',default ,null, TblProdMst,null);
                frmSelectionList1.ShowDialog();

                if (frmSelectionList1.Result != null && frmSelectionList1.Result.Count > 0)
                {
                    nSearchId = frmSelectionList1.Result[0]["ProdId"].ToInt32();
                }
                frmSelectionList1.Dispose();
            }
            // The balances are refreshed after loading, because they depend on the source ids
            // stored on the new header.
            await FilterProdMst();
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            UpdateValues();
        }

        /// <summary>
        /// In Add mode, each entry into the serial box proposes the number GetMaxNumber returns for
        /// this Entry and Code and writes it to the header too. Entering the box again during the
        /// same Add asks the database again.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (nAddEditMode == (int)AddEditMode.Add)
            {
                string cWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nMaxNo = BaseClass.GetMaxNumber("ProdMst", "SerialNo", cWhere);
                txtSerialNo.Text = nMaxNo.Tostring();
                ((ProdMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        /// <summary>
        /// Refuses a serial number already used by another header with the same Entry and Code.
        /// Setting Cancel keeps the focus in the box until the number is changed.
        /// </summary>
        private void txtSerialNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (((ZalverioTextBox)sender).Text.ToInt32() > 0)
            {
                if (txtSerialNo.Text.ToInt32() > 0)
                {
                    // The ProdId exclusion lets an edited record keep its own number. A new record
                    // has ProdId 0, so every existing header with that serial counts as a
                    // duplicate.
                    string cWhere = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") +
                                    " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") +
                                    " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32().ToString() +
                                    " And isnull(ProdId,0) <>  " + ((ProdMst)bindingSource.Current).ProdId.ToInt32().ToString();

                    if (BaseClass.FindByPrimKey("ProdMst", "SerialNo", txtSerialNo.Text.ToInt32(),
                    GlobalVars.gCurDatabase, cWhere) != null)
                    {
                        MessageBox.Show("Same Serial No alreay exists...", "Nimbus Soft : Alert box");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Enter in Remarks copies the trimmed text to the header and moves the focus to the Save
        /// button.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((ProdMst)bindingSource.Current).Remarks = txtRemarks.Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; A'B becomes
        /// A''B.
        /// </summary>
        private static string SqlText(object oValue)
        {
            return oValue.Tostring().Replace("'", "''");
        }

        /// <summary>
        /// Builds the print data for a serial range within the current Entry and Code. Each row
        /// carries the company details as literal columns, the header fields, header totals from
        /// SumDet and one detail row's values. A header with three detail rows gives three rows
        /// repeating the same header and totals; a header with none still gives one row through the
        /// left joins.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable TblNewPrint = new DataTable();

            string cComm = "Select isnull(ProdMst.ProdId,0) ProdId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +

            "isnull(ProdMst.SerialNo,0) SerialNo,convert(varchar(10),ProdMst.SerialDt,3) SerialDt, " +
            "isnull(ItemGrpMst.ItemGrpName,'') Company, " +
            "isnull(ItemMst.ItemName,'') Product,isnull(AccMst.AccName,'') AccName, " +
            " isnull(ScreenMst.ScreenName,'') ScreenName,isnull(DesignMst.DesignName,'') DesignName,isnull(ColourMst.ColourName,'') ColourName, " +
            "isnull(ProdMst.ProdQty,0) Mtr,isnull(ProdMst.Pcs,0) Pcs, " +
            "isnull(ProdMst.BatchNo,'') RefNo,isnull(ProdMst.LotNo,'') JobNo,isnull(ProdMst.TotQty,0) TotMtr, " +
            "isnull(ProdMst.Remarks,'') Remarks, " +
            "isnull(SumDet.TotQty,0) TotQty,isnull(SumDet.TotFPcs,0) TotFPcs,isnull(SumDet.TotFQty,0) TotFQty, " +
            "isnull(SumDet.TotFentMtr,0) TotFentMtr,isnull(SumDet.TotFentKgs,0) TotFentKgs, " +
            " isnull(ConsItemMst.ItemName,'') ItemName,isnull(ConsItemMst.ItemCode,'') ItemCode, " +
            "isnull(ProdDet.Qty,0) GridMtr, isnull(ProdDet.FPcs,0) FPcs,isnull(ProdDet.FQty,0) FMtr, " +
            "isnull(ProdDet.FentQty,0) FentMtr,isnull(ProdDet.FentKgs,0) FentKgs, isnull(ProdDet.Remarks,'') GridRemarks " +
            "From " + GlobalVars.gCurDatabase + ".dbo.ProdMst left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ProdMst.ItemGrpId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ProdMst.AccId " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ProdMst.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdDet on ProdDet.ProdId = ProdMst.ProdId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ConsItemMst on ConsItemMst.ItemId = ProdDet.ItemId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = ProdDet.ScreenId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst DesignMst on DesignMst.DesignId = ProdDet.DesignId" +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ColourMst ColourMst on ColourMst.ColourId = ProdDet.ColourId " +
            " left join ( select sumDet.ProdId,isnull(sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.FPcs),0) TotFPcs, " +
            " isnull(Sum(SumDet.FQty),0) TotFQty,isnull(Sum(SumDet.FentQty),0) TotFentMtr,isnull(Sum(SumDet.FentKgs),0) TotFentKgs " +
            " From " + GlobalVars.gCurDatabase + ".dbo.ProdDet SumDet " +
            " left join " + GlobalVars.gCurDatabase + ".dbo.ProdMst on ProdMst.ProdId = SumDet.ProdId" +
            " where SumDet.ProdId = ProdMst.ProdId group by SumDet.ProdId) " +
            " SumDet on SumDet.ProdId = ProdMst.ProdId " +
            "where isnull(ProdMst.SerialNo,0) between " + nFInvNo.Tostring() + " And " + nTInvNo.Tostring() +
            " And isnull(ProdMst.Entry,'') = " + BaseClass.v2c(Entry,"C") +
            " And isnull(ProdMst.Code,'') = " + BaseClass.v2c(Code,"C") +
            " order by isnull(ProdMst.SerialNo,0)";

            // The table is returned unchanged to the Excel, mail and e-way bill paths in
            // CallPrint.
            BaseClass.FillTable(TblNewPrint, cComm);
            return TblNewPrint;
        }

        /// <summary>
        /// For each print file set up for this form and menu, shows the print options with the
        /// current serial as the range, fetches the data for the range chosen there and sends it to
        /// mail, e-way bill or Excel print. Defaults for copies and printer come from the file's
        /// settings row when its DefCopy is above 0.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> ListPrintFile = BaseClass.GetPrintFileName(sender, Name, MenuName, 0).ToList();
            foreach (string cFileName in ListPrintFile)
            {
                DataRow dr = BaseClass.GetFormExcelRow(Name, MenuName, cFileName);

                string cDefPrinter = ""; int nDefCopy = 1;

                if (dr != null && dr["DefCopy"].ToInt32() > 0)
                {
                    nDefCopy = dr["DefCopy"].ToInt32();
                    cDefPrinter = dr["DefPrinter"].Tostring().Trim();
                }

                // An empty file name ends the whole method, so later file names in the list are
                // not processed.
                if (cFileName == "") { return; }

                frmPrintOption frm = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), "", "", nDefCopy, 0, "");
                frm.ShowDialog();
                // A blank or "Cancel" result from the dialog also ends the method, skipping the
                // remaining files.
                if (frm.Tag.Tostring().Trim() == "" || frm.Tag.Tostring().Trim() == "Cancel") { frm.Dispose(); return; }

                bool lPreview = false;
                if (frm.Tag.Tostring().Trim() == "Preview") lPreview = true;
                int nCopy = frm.nCopy;

                // Data is read for the range picked in the dialog, not only the current serial.
                DataTable TblPrintData = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType);

                if (frm.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus oeMailStatus = new frmeMailStatus(TblPrintData, cFileName, "ProdId");
                    oeMailStatus.ShowDialog();
                }
                else if (frm.Tag.Tostring().Trim() == "eWayBill")
                {

                    frmeWayBillStatus oeWayBillStatus = new frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId,
                    cFileName, "SaleId", Code, "");
                    oeWayBillStatus.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(TblPrintData, cFileName, "ProdId", lPreview, nCopy, false, "", cDefPrinter);
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// After the save click, stamps the creating or modifying user by mode and writes the
        /// header through the service. It may offer printing, then deletes blank detail rows and
        /// reloads the view list.
        /// </summary>
        private void frmSaleOrdMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Prodmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Prodmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Prodmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Prodmst.MdfBy = GlobalVars.gnUserID;
            }

            // A ProdId of 0 means the header has never been stored, so it is created; nSearchId
            // takes ProdId as it stands after Create.
            if (Prodmst.ProdId != 0) ProdmstService.Edit(Prodmst);
            else { ProdmstService.Create(Prodmst); nSearchId = Prodmst.ProdId.ToInt32(); }

            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Nimbus Soft", System.Windows.Forms.MessageBoxButtons.YesNo,
                 System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                CallPrint(sender);
            }
            // The delete covers the whole ProdDet table: any row whose ItemId, Qty, WQty, Amount,
            // FPcs and FQty are all zero or null is removed, whichever header it belongs to.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ProdDet " +
                                 "where isnull(ItemId,0) = 0 And isnull(Qty,0) = 0 And isnull(WQty,0) = 0 " +
                                 "And isnull(Amount,0) = 0      " + " And isnull(FPcs,0) = 0 And isnull(FQty,0) = 0");

            FillViewTable();
        }

        private void frmSaleOrdMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        private void frmSaleOrdMst_EditBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable()) { }
            }
        }

        private void frmSaleOrdMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var Current = bindingSource.Current;
        }

        /// <summary>
        /// Rejects a date outside the financial year range in GlobalVars, except when Code is
        /// "COPN". The check only runs while the date box has focus, and Cancel keeps the user in
        /// the box.
        /// </summary>
        private void txtSerialDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (txtSerialDt.Focused)
            {
                DateTime dt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                if (dt < GlobalVars.FyStartDate || dt > GlobalVars.FyEndDate)
                {
                    if (Code != "COPN")
                    {
                        MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true; return;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the item list each time the product combo is entered, then restores the earlier
        /// choice. The id and text are read before the rebind because setting DataSource changes
        /// the selection.
        /// </summary>
        private void cboItemId_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            int nCode = cboItemId.SelectedValue.ToInt32();
            string cName = cboItemId.Text.Tostring().Trim();

            DataTable aTbl = new DataTable();
            string cCommand = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId," +
            "isnull(ItemMst.PackingId,0) PackingId,isnull(PackingMst.Rate,0) PackRate " +
            "From " + GlobalVars.gCurDatabase + ".dbo.ItemMst left join " + GlobalVars.gCurDatabase + ".dbo.PackingMst on PackingMst.PackingId = ItemMst.PackingId " +
            "order by isnull(ItemMst.ItemName,'')";

            BaseClass.FillTable(aTbl, cCommand);
            cboItemId.DataSource = aTbl;
            cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId";


            // The old item is put back only when its id was above 0 and its text still matches an
            // entry of the new list.
            if (nCode > 0 && cboItemId.FindString(cName) > -1) { cboItemId.SelectedValue = nCode; }
        }

        /// <summary>
        /// A space in the serial column opens the challan lines that still have stock, optionally
        /// limited to the row's item, and links the chosen line to the current detail row. Balance
        /// is inward quantity minus the summed ProdDet.Qty pointing at that line; 100 inward with
        /// 40 and 25 cut leaves 35 and is listed, while a fully cut line is not.
        /// </summary>
        private void grdPurcChln_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // View mode ignores the key, so a record can't be relinked while only browsing.
            if (nAddEditMode == (int)AddEditMode.View) { return; }

            if (grdPurcChln.CurrentRow != null && grdPurcChln.CurrentCell.OwningColumn.Name == ColSrNo.Name && e.KeyChar == ' ')
            {
                string cWhere = "";
                if (grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
                {
                    cWhere = " And isnull(PurcChlnDet.ItemId,0) = " +
                             grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32().ToString();
                }
                // The list opens at the screen position of the current cell.
                Point pos = grdPurcChln.PointToScreen(grdPurcChln.GetCellDisplayRectangle(grdPurcChln.CurrentCell.ColumnIndex, grdPurcChln.CurrentRow.Index, false).Location);

                frmSelectionList frmSelectionList1 = new frmSelectionList(" Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(LotMst.LotNo,'') LotNo, " +
                " isnull(PurcChlnDet.Qty,0) InwQty,isnull(ProdDet.Qty,0) OutQty, " +
                " isnull(PurcChlnDet.Qty,0) - isnull(ProdDet.Qty,0) as BalQty, isnull(PurcChlnDet.Rate,0) Rate,PurcChlnMst.SerialDt, " +
                " isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,  " +
                " isnull(PurcChlnDet.ItemId,0) ItemId,isnull(PurcChlnDet.LotId,0) LotId " +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcChlnDet.LotId " +
                " left join ( select isnull(PurcChlnDetId,0) PurcChlnDetId, isnull(sum(Qty),0) Qty " +
                " From " + GlobalVars.gCurDatabase + ".dbo.ProdDet group by isnull(PurcChlnDetId,0))" +
                " ProdDet on ProdDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                " where (isnull(PurcChlnDet.Qty,0) - isnull(ProdDet.Qty,0)) > 0" + cWhere + " And isnull(PurcChlnMst.Code,'') = 'FCHL' order by isnull(ItemMst.ItemName,''),PurcChlnMst.SerialDt", Name, Code, grdPurcChln.CurrentCell.OwningColumn.Name, null, '\0', pos,null,null);
                frmSelectionList1.ShowDialog();

                if (frmSelectionList1.Result != null && frmSelectionList1.Result.Count > 0)
                {
                    int PurcChlnDetId = frmSelectionList1.Result[0]["PurcChlnDetId"].ToInt32();
                    // Item and lot are overwritten only by positive ids, so a zero in the chosen
                    // line keeps what the row already had.
                    if (PurcChlnDetId > 0)
                    {
                        ((ProdDet)bindingSourceDet.Current).PurcChlnDetId = PurcChlnDetId;

                        if (frmSelectionList1.Result[0]["ItemId"].ToInt32() > 0)
                            ((ProdDet)bindingSourceDet.Current).ItemId = frmSelectionList1.Result[0]["ItemId"].ToInt32();

                        if (frmSelectionList1.Result[0]["LotId"].ToInt32() > 0)
                            ((ProdDet)bindingSourceDet.Current).LotId = frmSelectionList1.Result[0]["LotId"].ToInt32();

                        ((ProdDet)bindingSourceDet.Current).InwDt = frmSelectionList1.Result[0]["SerialDt"].ToDateTime();

                        UpdateValues();
                        // Tab moves the grid past the serial cell once the link is made.
                        SendKeys.Send("{Tab}");
                    }
                }
            }


        }

        /// <summary>
        /// Leaving the From combo lists source stock when the combo is enabled, has text and Code
        /// is not "COPN".
        /// </summary>
        private void cboFromOrdChl_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            if (!cboFromOrder.Enabled) { return; };

            if (cboFromOrder.Text.Trim().ToUpper() != "" && Code != "COPN")
            {
                ListFromChallan();
            }
        }

        /// <summary>
        /// Lists stock the cutting can be taken from, based on the From type, and copies the chosen
        /// line onto the header. DIRECT opens the product combo and lists nothing. GREY, FINISH and
        /// the mill types each build a query, and every query returns the same columns, with 0 for
        /// ids that do not apply, so the pick is read the same way for all types. Each query only
        /// counts source entries dated on or before this entry's date.
        /// </summary>
        private bool ListFromChallan()
        {
            string cWhere = "";
            bool lOk = true;
            string cComm = "";

            // DIRECT returns before any list, so no source id is set and UpdateValues shows zero
            // balances.
            if (cboFromOrder.Text.Trim() == "DIRECT")
            {
                cboItemId.Enabled = true;
                return false;
            }

            if (cboFromOrder.Text.Trim() == "GREY" || cboFromOrder.Text.Trim() == "FINISH")
            {
                // GREY lists purchase headers with codes GPUR or GOPN. A header stays while
                // pieces, metres or weight still has a positive balance after subtracting
                // MillSentMst; 50 pieces with 20 and 10 sent shows a balance of 20.
                if (cboFromOrder.Text.Trim() == "GREY")
                {
                    cWhere = cWhere + " And isnull(PurcMst.Code,'') In ('GPUR','GOPN')";
                    cComm = " Select  isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt, " +
                    " isnull(PurcMst.InvNo,'') InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcMst.TPcs,0) Pcs, " +
                    " isnull(PurcMst.TMtr,0) Mtr, isnull(PurcMst.Twt,0) Wt, " +
                    " ( isnull(PurcMst.TPcs,0) - isnull(Sum(MillSentMst.SPcs),0)) BalPcs, " +
                    " ( isnull(PurcMst.TMtr,0) - isnull(Sum(MillSentMst.SMtr),0)) BalMtr, " +
                    " ( isnull(PurcMst.Twt,0) - isnull(Sum(MillSentMst.SWt),0)) BalWt, " +
                    " isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo,convert(varchar(10),PurcMst.LrDt,3) LrDt, isnull(PurcMst.Rate,0) Rate , isnull(PurcMst.PurcId,0) PurcId, " +
                    " 0 as PurcChlnDetId, 0 as PurcDetID, 0 as MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId,isnull(PurcMst.AccId,0) AccId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId   = PurcMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.PurcId = PurcMst.PurcId " +
                    " where convert(date,PurcMst.SerialDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") + cWhere +
                    " group by isnull(PurcMst.Entry,''), isnull(PurcMst.SerialNo,0), isnull(PurcMst.SerialChr,''), convert(varchar(10),PurcMSt.SerialDt,3), " +
                    " isnull(PurcMst.InvNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcMst.TPcs,0) , " +
                    " isnull(PurcMst.TMtr,0) , isnull(PurcMst.Twt,0),  isnull(PurcMst.Rate,0), isnull(PurcMst.TransportId,0), " +
                    " isnull(PurcMst.LrNo,''),PurcMst.LrDt, isnull(PurcMst.PurcId,0), isnull(ItemMst.ItemId,0),isnull(PurcMst.AccId,0) " +
                    " Having ( isnull(PurcMst.TPcs, 0 ) - isnull(Sum(MillSentMst.SPcs),0) > 0 " +
                    "       or isnull(PurcMst.TMtr, 0 ) - isnull(Sum(MillSentMst.SMtr),0) > 0 " +
                    "       or isnull(PurcMst.TWt, 0 ) - isnull(Sum(MillSentMst.Swt),0) > 0) ";
                }
                else
                {
                    // FINISH joins purchase detail lines not tied to a challan with challan lines
                    // of Entry PCHL; both halves keep only lines with a positive piece balance.
                    cWhere = cWhere + " And isnull(PurcMst.Code,'') In ('FPRC','FOPN')";
                    cComm = " Select isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt, " +
                    " '' InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcDet.Pcs,0) Pcs, " +
                    " isnull(PurcDet.Qty,0) Mtr, isnull(PurcDet.Weight,0) Wt, " +
                    " ( isnull(PurcDet.Pcs,0) - isnull(Sum(MillSentMst.SPcs),0)) BalPcs, " +
                    " ( isnull(PurcDet.Qty,0) - isnull(Sum(MillSentMst.SMtr),0)) BalMtr, " +
                    " ( isnull(PurcDet.Weight,0) - isnull(Sum(MillSentMst.SWt),0)) BalWt, " +
                    " 0 TransportId,'' LrNo,'' LrDt, isnull(PurcDet.Rate,0) Rate , 0 as PurcId,  " +
                    " 0 as PurcChlnDetId, isnull(PurcDet.PurcDetId,0) PurcDetId, 0 as MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId,isnull(PurcMst.AccId,0) AccId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId   = PurcMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.PurcDetId = PurcDet.PurcDetId " +
                    " where convert(date,PurcMst.SerialDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") +
                    " and isnull(PurcDet.PurcChlnDetId,0) = 0  " + cWhere +
                    " group by isnull(PurcMst.Entry,''), isnull(PurcMst.SerialNo,0), isnull(PurcMst.SerialChr,''), convert(varchar(10),PurcMSt.SerialDt,3), " +
                    " isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcDet.Pcs,0) , " +
                    " isnull(PurcDet.Qty,0) , isnull(PurcDet.Weight,0),  isnull(PurcDet.Rate,0), isnull(PurcDet.PurcDetId,0), isnull(ItemMst.ItemId,0),isnull(PurcMst.AccId,0) " +
                    " Having ( isnull(PurcDet.Pcs, 0 ) - isnull(Sum(MillSentMst.SPcs),0))  > 0 " +
                    " union all " +
                    " Select isnull(PurcChlnMst.Entry,'') Entry, isnull(PurcChlnMst.SerialNo,0) SerialNo, isnull(PurcChlnMst.SerialChr,'') SerialChr, convert(varchar(10),PurcChlnMst.SerialDt,3) SerialDt, " +
                    " '' InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcChlnDet.Pcs,0) Pcs, " +
                    " isnull(PurcChlnDet.Qty,0) Mtr, isnull(PurcChlnDet.Weight,0) Wt, " +
                    " ( isnull(PurcChlnDet.Pcs,0) - isnull(Sum(MillSentMst.SPcs),0)) BalPcs, " +
                    " ( isnull(PurcChlnDet.Qty,0) - isnull(Sum(MillSentMst.SMtr),0)) BalMtr, " +
                    " ( isnull(PurcChlnDet.Weight,0) - isnull(Sum(MillSentMst.SWt),0)) BalWt, " +
                    " 0 TransportId,'' LrNo,'' LrDt, isnull(PurcChlnDet.Rate,0) Rate , 0 as PurcId,  " +
                    " isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId, 0 as PurcDetId, 0 as MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId,isnull(PurcChlnMst.AccId,0) AccId " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId   = PurcChlnMst.AccId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                    " where convert(date,PurcChlnMst.SerialDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") +
                    " And isnull(PurcChlnMst.Entry,'') In ('PCHL') " +
                    " group by isnull(PurcChlnMst.Entry,''), isnull(PurcChlnMst.SerialNo,0), isnull(PurcChlnMst.SerialChr,''), convert(varchar(10),PurcChlnMSt.SerialDt,3), " +
                    " isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcChlnDet.Pcs,0) , " +
                    " isnull(PurcChlnDet.Qty,0) , isnull(PurcChlnDet.Weight,0),  isnull(PurcChlnDet.Rate,0), isnull(PurcChlnDet.PurcChlnDetId,0), isnull(ItemMst.ItemId,0),isnull(PurcChlnMst.AccId,0) " +
                    " Having ( isnull(PurcChlnDet.Pcs, 0 ) - isnull(Sum(MillSentMst.SPcs),0))  > 0 ";
                }
            }
            else
            {
                // MILL, JOB and REPROCESS all read mill receipt lines; REPROCESS uses the MILL
                // codes and also limits the list to the selected account. Any other text reaches
                // the query with no code filter.
                if (cboFromOrder.Text.Trim() == "MILL")
                {
                    cWhere = cWhere + " And isnull(MillRcvdMst.Code,'') In ('MRCV','MROP')";
                }
                else if (cboFromOrder.Text.Trim() == "JOB")
                {
                    cWhere = cWhere + " And isnull(MillRcvdMst.Code,'') In ('JRCV','JROP')";
                }
                else if (cboFromOrder.Text.Trim() == "REPROCESS")
                {
                    cWhere = cWhere + " And isnull(MillRcvdMst.Code,'') In ('MRCV','MROP') And isnull(MillRcvdMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString();
                }
                // The item comes from FItemId when it is above 0, otherwise from ItemId, and the
                // balance is finished pieces, metres and weight less what MillSentMst has
                // recorded.
                cComm = " Select isnull(MillRcvdMst.Entry,'') Entry, isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr,'') SerialChr, convert(varchar(10),MillRcvdMst.SerialDt,3) SerialDt, " +
                " '' InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(MillRcvdDet.FPcs,0) Pcs, " +
                " isnull(MillRcvdDet.FMtr,0) Mtr, isnull(MillRcvdDet.FWt,0) Wt, " +
                " ( isnull(MillRcvdDet.FPcs,0) - isnull(Sum(MillSentMst.SPcs),0)) BalPcs, " +
                " ( isnull(MillRcvdDet.FMtr,0) - isnull(Sum(MillSentMst.SMtr),0)) BalMtr, " +
                " ( isnull(MillRcvdDet.Fwt,0) - isnull(Sum(MillSentMst.SWt),0)) BalWt, " +
                " 0 TransportId,'' LrNo,'' LrDt, isnull(MillRcvdDet.Rate,0) Rate , 0 as PurcId, 0 as PurcChlnDetId, 0 as PurcDetId, isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId,isnull(MillRcvdMst.AccId,0) AccId " +
                " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId   = MillRcvdMst.AccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = case when isnull(MillRcvdDet.FItemId,0) > 0 then MillRcvdDet.FitemId else MillRcvdDet.ItemId end" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.MillRcvdDetId = MillRcvdDet.MillRcvdDetId" +
                " where convert(date,MillRcvdMst.SerialDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") + cWhere +
                " group by isnull(MillRcvdMst.Entry,''), isnull(MillRcvdMst.SerialNo,0), isnull(MillRcvdMst.SerialChr,''), convert(varchar(10),MillRcvdMSt.SerialDt,3), " +
                " isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(MillRcvdDet.FPcs,0) , " +
                " isnull(MillRcvdDet.FMtr,0) , isnull(MillRcvdDet.FWt,0),  isnull(MillRcvdDet.Rate,0), isnull(MillRcvdDet.MillRcvdDetId,0), isnull(ItemMst.ItemId,0),isnull(MillRcvdMst.AccId,0) " +
                " Having ( isnull(MillRcvdDet.FPcs, 0 ) - isnull(Sum(MillSentMst.SPcs),0))  > 0 ";
            }
            frmSelectionList frmSelectionList1 = new frmSelectionList(cComm, Name, Code, cboFromOrder.Name.Tostring(), null);
            frmSelectionList1.ShowDialog();

            if (frmSelectionList1.Result != null && frmSelectionList1.Result.Count > 0)
            {
                // The source serial number becomes the header's BatchNo, shown as the reference
                // number.
                txtBatchNo.Text = frmSelectionList1.Result[0]["SerialNo"].ToInt32().Tostring().Trim();
                ((ProdMst)bindingSource.Current).BatchNo = frmSelectionList1.Result[0]["SerialNo"].ToInt32().Tostring().Trim();
                if (frmSelectionList1.Result[0]["AccId"].ToInt32() > 0)
                {
                    ((ProdMst)bindingSource.Current).AccId = frmSelectionList1.Result[0]["AccId"].ToInt32();
                    cboAccId.SelectedValue = frmSelectionList1.Result[0]["AccId"].ToInt32();
                }
                if (frmSelectionList1.Result[0]["ItemId"].ToInt32() > 0)
                {
                    ((ProdMst)bindingSource.Current).ItemId = frmSelectionList1.Result[0]["ItemId"].ToInt32();
                    cboItemId.SelectedValue = frmSelectionList1.Result[0]["ItemId"].ToInt32();
                }
                ((ProdMst)bindingSource.Current).Pcs = frmSelectionList1.Result[0]["BalPcs"].ToDouble();
                ((ProdMst)bindingSource.Current).ProdQty = frmSelectionList1.Result[0]["BalMtr"].ToDouble();
                txtPcs.Text = frmSelectionList1.Result[0]["BalPcs"].ToDouble().Tostring();
                txtProdQty.Text = frmSelectionList1.Result[0]["BalMtr"].ToDouble().ToString("0.00");

                // Only positive ids are copied; a zero in the chosen row leaves any id the header
                // already held. UpdateValues reads these ids to find the stock source.
                if (frmSelectionList1.Result[0]["PurcId"].ToInt32() > 0) { ((ProdMst)bindingSource.Current).PurcId = frmSelectionList1.Result[0]["PurcId"].ToInt32(); }
                if (frmSelectionList1.Result[0]["PurcChlnDetId"].ToInt32() > 0) { ((ProdMst)bindingSource.Current).PurcChlnDetId = frmSelectionList1.Result[0]["PurcChlnDetId"].ToInt32(); }
                if (frmSelectionList1.Result[0]["PurcDetId"].ToInt32() > 0) { ((ProdMst)bindingSource.Current).PurcDetId = frmSelectionList1.Result[0]["PurcDetId"].ToInt32(); }
                if (frmSelectionList1.Result[0]["MillRcvdDetId"].ToInt32() > 0) { ((ProdMst)bindingSource.Current).MillRcvdDetId = frmSelectionList1.Result[0]["MillRcvdDetId"].ToInt32(); }
                UpdateValues();
            }
            else
            {
                // Both an empty stock list and a closed list with no choice give this message and
                // return the focus to the combo.
                MessageBox.Show("No record found in stock", "Alert Message!");
                cboFromOrder.Focus();
            }
            return lOk;
        }
        /// <summary>
        /// Deletes the header through the service on a background thread and refreshes the list. It
        /// then removes, one by one, every ProdDet row whose ProdId no longer matches any ProdMst
        /// row.
        /// </summary>
        private async void frmProdMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            await Task.Run(() => { ProdmstService.Delete(Prodmst.ProdId.ToInt32()); });
            FillViewTable();
            using (DataTable aTbl = new DataTable())
            {
                string cComm = "Select isnull(ProdDet.ProdDetId,0) ProdDetId From " + GlobalVars.gCurDatabase + ".dbo.ProdDet " +
                "where isnull(ProdDet.ProdId,0) not in    (Select isnull(ProdMst.ProdId,0) from " + GlobalVars.gCurDatabase + ".dbo.ProdMst)";
                BaseClass.FillTable(aTbl, cComm);
                foreach ( DataRow dr in aTbl.Rows )
                {
                    int ProdDetId = dr["ProdDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ProdDet where isnull(ProdDetId,0) = " + ProdDetId);
                }
            }
        }

        /// <summary>
        /// Ctrl+R on a row with an item shows its rate history: challan lines, purchase lines not
        /// tied to a challan, and production headers labelled PRODUCTION. Each is grouped by
        /// account, date and rate and listed newest first.
        /// </summary>
        private void grdPurcChln_KeyDown(object sender, KeyEventArgs e)
        {
            if (grdPurcChln.CurrentRow != null && e.Control && e.KeyCode == Keys.R && grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0)
            {
                frmSelectionList frmSelectionList1 = new frmSelectionList(" Select A.AccName,A.SerialDt,A.Rate,sum(A.Qty) Qty from ( Select PurcChlnMst.SerialDt, isnull(AccMst.AccName,'') AccName,isnull(PurcChlnDet.Rate,0) Rate, isnull(sum(PurcChlnDet.Qty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId Where isnull(PurcChlnDet.ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() + " Group By PurcChlnMst.SerialDt,isnull(AccMst.AccName,''),isnull(PurcChlnDet.Rate,0) Union All Select PurcMst.SerialDt, isnull(AccMst.AccName,'') AccName,isnull(PurcDet.Rate,0) Rate, isnull(sum(PurcDet.Qty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId Where isnull(PurcDet.ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() + " And isnull(PurcDet.PurcChlnDetId,0) = 0 Group By PurcMst.SerialDt,isnull(AccMst.AccName,''),isnull(PurcDet.Rate,0) Union All Select ProdMst.SerialDt, 'PRODUCTION' AccName,isnull(ProdMst.Rate,0) Rate, isnull(sum(ProdMst.NetQty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.ProdMst Where isnull(ProdMst.ItemId,0) = " + grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() + " Group By ProdMst.SerialDt,isnull(ProdMst.Rate,0) ) A group by A.AccName,A.SerialDt,A.Rate order by A.SerialDt Desc", Name, "RateList", grdPurcChln.Name, null, '\0', default ,null,null);
                frmSelectionList1.ShowDialog();
                frmSelectionList1.Dispose();
            }
        }

        private void GrdPurcChln_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void GrdPurcChln_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }

            
        }

        /// <summary>
        /// Computes the remaining stock of the source linked to the current header and shows it in
        /// the balance boxes. With a source of 500 metres and 20 pieces and two saved cuttings of
        /// 200/8 and 150/6, the boxes show 150.00 and 6.00.
        /// </summary>
        private void UpdateValues()
        {
            if (bindingSource.Current != null)
            {
                double nTMtr = 0, nTPcs = 0,nCutMtr=0,nCutPcs=0;
                int nPurcId = ((ProdMst)bindingSource.Current).PurcId.ToInt32();
                int nPurcDetId = ((ProdMst)bindingSource.Current).PurcDetId.ToInt32();
                int nPurcChlnDetId = ((ProdMst)bindingSource.Current).PurcChlnDetId.ToInt32();
                int nMillRcvdId = ((ProdMst)bindingSource.Current).MillRcvdDetId.ToInt32()  ;

                string cComm = "";
                string cComm1 = "";

                // The total comes from the source row and the cut amount from ProdMst rows
                // pointing at the same source. Every cut row returned is added up.
                if (nPurcId > 0)
                {
                    // The ids are tried in the order PurcId, PurcDetId, PurcChlnDetId,
                    // MillRcvdDetId, and only the first positive one is used.
                    cComm = "Select isnull(PurcMst.TMtr,0) TMtr,isnull(PurcMst.TPcs,0) TPcs from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(PurcId,0) = " + nPurcId.ToString();
                    cComm1 = "Select isnull(ProdMst.ProdQty,0) CutMtr,isnull(ProdMst.Pcs,0) CutPcs from " + GlobalVars.gCurDatabase + ".dbo.ProdMst where isnull(ProdMst.PurcId,0) = " + nPurcId.ToString();
                }
                else if (nPurcDetId > 0)
                {
                    cComm = "Select isnull(PurcDet.Qty,0) TMtr,isnull(PurcDet.Pcs,0) TPcs from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(PurcDetId,0) = " + nPurcDetId.ToString();
                    cComm1 = "Select isnull(ProdMst.ProdQty,0) CutMtr,isnull(ProdMst.Pcs,0) CutPcs from " + GlobalVars.gCurDatabase + ".dbo.ProdMst where isnull(ProdMst.PurcDetId,0) = " + nPurcDetId.ToString();
                }
                else if (nPurcChlnDetId > 0)
                {
                    cComm = "Select isnull(PurcChlnDet.Qty,0) TMtr,isnull(PurcChlnDet.Pcs,0) TPcs from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet where isnull(PurcChlnDetId,0) = " + nPurcChlnDetId.ToString();
                    cComm1 = "Select isnull(ProdMst.ProdQty,0) CutMtr,isnull(ProdMst.Pcs,0) CutPcs from " + GlobalVars.gCurDatabase + ".dbo.ProdMst where isnull(ProdMst.PurcChlnDetId,0) = " + nPurcChlnDetId.ToString();
                }
                else if (nMillRcvdId > 0)
                {
                    cComm = "Select isnull(MillRcvdDet.Mtr,0) TMtr,isnull(MillRcvdDet.Pcs,0) TPcs from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet where isnull(MillRcvdDetId,0) = " + nMillRcvdId.ToString();
                    cComm1 = "Select isnull(ProdMst.ProdQty,0) CutMtr,isnull(ProdMst.Pcs,0) CutPcs from " + GlobalVars.gCurDatabase + ".dbo.ProdMst where isnull(ProdMst.MillRcvdDetId,0) = " + nMillRcvdId.ToString();
                }

                // With no linked source, both totals stay 0 and the boxes show 0.00.
                if (cComm != "")
                {
                    using (DataTable aTbl = new DataTable())
                    {
                        BaseClass.FillTable(aTbl, cComm);
                        // The cut rows are only read when the source row exists; a missing source
                        // also leaves the balances at 0.00.
                        if (aTbl.Rows.Count > 0)
                        {
                            nTMtr = aTbl.Rows[0]["TMtr"].ToDouble();
                            nTPcs = aTbl.Rows[0]["TPcs"].ToDouble();
                            nCutMtr = nCutPcs = 0;
                            // The cut sum comes from saved ProdMst rows, so values typed into the
                            // current unsaved header are not subtracted, while an already saved
                            // current record is.
                            using (DataTable bTbl = new DataTable())
                            {
                                BaseClass.FillTable(bTbl, cComm1);
                                foreach (DataRow drCut in bTbl.Rows)
                                {
                                    nCutMtr += drCut["CutMtr"].ToDouble();
                                    nCutPcs += drCut["CutPcs"].ToDouble();
                                }
                            }
                        }
                    }
                }
                // Both boxes are rounded and shown with two decimals, including the piece balance.
                TextBalPcs.Text = Math.Round(nTPcs - nCutPcs, 2).ToString("0.00");
                TextBalQty.Text = Math.Round(nTMtr - nCutMtr, 2).ToString("0.00");
            }
        }
    }
}
