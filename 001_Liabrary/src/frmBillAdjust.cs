/*
 * Lists sale, purchase and return bills with their outstanding balance, and writes an adjust
 * amount typed for a bill straight back to the database. The user picks a module and, optionally,
 * a book and an account, then presses Refresh. btnRefresh_Click builds a query for that module,
 * joins it to AdjBillMst and binds the result to the grid. ChkUSD_CheckedChanged then shows either
 * the local or the USD amount columns. Editing an adjust cell fires grdOpening_CellValidated,
 * which updates the bill's header table and its AdjBillMst row, while keys typed in the grid build
 * per-column search text that FilterGrid applies as a row filter when search is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Liabrary
{
    public class frmBillAdjust : BaseForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds one row per bill; its columns bind by DataPropertyName to the field aliases
        /// returned by the queries in btnRefresh_Click.
        /// </summary>
        private ZalverioDataGridView grdOpening;
        private ZalverioMultiCombo cboModule;
        private ZalverioLabel zalverioLabel1;
        private ZalverioCheckBox chkEmbedded;
        private ZalverioLabel zalverioLabel2;
        private ZalverioButton btnSearch;
        private ZalverioLabel zalverioLabel3;
        private ZalverioButton btnRefresh;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel5;
        private ZalverioCheckBox chkUSD;
        private ZalverioTextBoxColumn ColAccName;
        private ZalverioTextBoxColumn ColInvNo;
        private ZalverioTextBoxColumn ColInvDt;
        private ZalverioTextBoxColumn ColBillAmt;
        private ZalverioTextBoxColumn ColBillAmtUSD;
        private ZalverioTextBoxColumn ColNetOsAmt;
        private ZalverioTextBoxColumn ColBalAmtUSD;
        private ZalverioTextBoxColumn ColPrevRecAmt;
        private ZalverioTextBoxColumn ColPrevRecAmtUSD;
        private ZalverioTextBoxColumn ColCode;
        private ZalverioTextBoxColumn ColSaleId;
        private ZalverioTextBoxColumn ColPurcId;
        private ZalverioTextBoxColumn ColPurcRtnId;
        private ZalverioTextBoxColumn ColSaleRtnId;

        /// <summary>
        /// Has one row per grid column name (FldName) with the text typed for that column
        /// (SrchString); rows are added on the first keystroke and kept for the life of the form,
        /// so FilterGrid joins every column searched so far with And.
        /// </summary>
        DataTable TblSearch = new DataTable();
        List<string[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// CurCol is the column FilterGrid moves the current cell back to after filtering; FormText
        /// is put in front of the search text shown in the title bar.
        /// </summary>
        string CurCol = ""; string FormText = ""; string GrdName = "";

        public frmBillAdjust()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The search table's two columns are added here, before any key can reach
        /// grdOpening_KeyPress. FillCombo runs last, so the book list is filtered for whichever
        /// module is selected by then.
        /// </summary>
        private void frmAllocation_Load(object sender, EventArgs e)
        {
            chkEmbedded.Checked = true;
            GrdName = grdOpening.Name;
            this.grdOpening.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Linen;
            this.grdOpening.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            TblSearch.Columns.Add("FldName", typeof(string));
            TblSearch.Columns.Add("SrchString", typeof(string));
            cboModule.Focus();
            // Selecting index 0 picks SALE, the first item, and changes the combo text, which runs
            // CboModule_TextChanged and enables the USD box.
            cboModule.SelectedIndex = 0;
            BaseClass.SetFormFromXML(this.Name, this);
            FillCombo();
        }

        /// <summary>
        /// Rebinds both filter combos from AccMst in the current database; it runs at load and when
        /// the module combo is validated, so the book list follows the module.
        /// </summary>
        private void FillCombo()
        {
            string Cndn = "";
            // The book list is limited by AccType for the four mapped modules. Any other module,
            // and the account list, gets every AccMst row.
            if (Extension.Tostring(cboModule.Text).Trim() == "SALE")
            { Cndn = " where isnull(AccMst.AccType,'') In ('SALES BOOK')"; }
            else if (Extension.Tostring(cboModule.Text).Trim() == "PURCHASE")
            { Cndn = " where isnull(AccMst.AccType,'') In ('PURCHASE BOOK','PROCESS')"; }
            else if (Extension.Tostring(cboModule.Text).Trim() == "DEBIT NOTE/RETURN")
            { Cndn = " where isnull(AccMst.AccType,'') In ('PUR RET BOOK')"; }
            else if (Extension.Tostring(cboModule.Text).Trim() == "CREDIT NOTE/RETURN")
            { Cndn = " where isnull(AccMst.AccType,'') In ('SALE RTN BOOK')"; }

            string SqlStr = "Select isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId From "
                          + GlobalVars.gCurDatabase + ".dbo.AccMst " + Cndn;
            DataTable Ds = new DataTable(); BaseClass.FillTable(Ds, SqlStr);
            cboBookId.DataSource = Ds; cboBookId.ValueMember = "BookId"; cboBookId.DisplayMember = "BookName";

            SqlStr = "Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccId,0) AccId From "
                   + GlobalVars.gCurDatabase + ".dbo.AccMst " + " order by isnull(AccMst.AccName,'')";
            DataTable Dss = new DataTable(); BaseClass.FillTable(Dss, SqlStr);
            cboAccId.DataSource = Dss; cboAccId.ValueMember = "AccId"; cboAccId.DisplayMember = "AccName";
            // No book or account is preselected; btnRefresh_Click adds a book or account condition
            // only when the selected value converts to more than 0.
            cboAccId.SelectedIndex = cboBookId.SelectedIndex = -1;
        }

        /// <summary>
        /// Handles Escape and builds the per-column search text from typed keys, then refilters
        /// when search is on.
        /// </summary>
        private void grdOpening_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape asks whether to close; if the user answers No, the key falls through, and the
            // Escape branch further down clears this column's search text.
            if (e.KeyChar == 27)
                if (MessageBox.Show(this, "Close this form ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                { this.Close(); return; }

            if (e.KeyChar == '\r') { return; }
            // While search is on, keystrokes feed the search only when the current cell is in the
            // adjust-amount column; on other columns they stop here. While search is off they
            // still build search text, but no filter is applied.
            if ((btnSearch.Text == "Search Is ON") && (grdOpening.CurrentCell == null || grdOpening.CurrentCell.OwningColumn.Name != ColPrevRecAmt.Name))
            { return; }

            if (grdOpening.CurrentCell != null)
            {
                // Narrows the search table's view to the current column's row, so DefaultView[0]
                // below is that column's entry when one exists.
                TblSearch.DefaultView.RowFilter = "FldName = " + BaseClass.v2c(grdOpening.CurrentCell.OwningColumn.Name, "C");
                // A key that fits the allowed-character pattern, or a space, extends the column's
                // search text; the first such key creates the row.
                if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "[a-zA-Z0-9_@(+).,-`#]+$") || (e.KeyChar == ' '))
                {
                    CurCol = grdOpening.CurrentCell.OwningColumn.Name;
                    if (TblSearch.DefaultView.Count == 0)
                    {
                        DataRow Dr = TblSearch.NewRow(); Dr["FldName"] = grdOpening.CurrentCell.OwningColumn.Name;
                        // For combo columns the cell's current value is stored instead of the key
                        // pressed.
                        if (grdOpening.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        { Dr["SrchString"] = Extension.Tostring(grdOpening.CurrentCell.Value); }
                        else
                        { Dr["SrchString"] = Extension.Tostring(e.KeyChar); }
                        TblSearch.Rows.Add(Dr);
                    }
                    else
                    {
                        if (grdOpening.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            var xDr = TblSearch.DefaultView[0];
                            xDr["SrchString"] = xDr["SrchString"].ToString() + Extension.Tostring(grdOpening.CurrentCell.Value);
                        }
                        else
                        {
                            var xDr = TblSearch.DefaultView[0];
                            xDr["SrchString"] = xDr["SrchString"].ToString() + Extension.Tostring(e.KeyChar);
                        }
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "[8\b]"))
                {
                    // Backspace removes the last character, or empties the whole text for a combo
                    // column; with nothing stored it does nothing. Example: AB becomes A.
                    CurCol = grdOpening.CurrentCell.OwningColumn.Name;
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string xx = Extension.Tostring(TblSearch.DefaultView[0]["SrchString"]); int xy = xx.Length;
                        if (xy > 0)
                        {
                            if (grdOpening.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                            { TblSearch.DefaultView[0]["SrchString"] = ""; }
                            else { TblSearch.DefaultView[0]["SrchString"] = xx.Substring(0, xy - 1); }
                        }
                    }
                }
                else if (e.KeyChar == 27) { if (TblSearch.DefaultView.Count > 0) { TblSearch.DefaultView[0]["SrchString"] = ""; } }
            }
            else if (e.KeyChar == '\b')
            {
                // With no current cell, Backspace trims the row the search table's view was last
                // filtered to.
                if (TblSearch.DefaultView.Count > 0)
                {
                    string xx = Extension.Tostring(TblSearch.DefaultView[0]["SrchString"]); int xy = xx.Length;
                    if (xy > 0) { TblSearch.DefaultView[0]["SrchString"] = xx.Substring(0, xy - 1); }
                }
            }
            // Refilters after each handled key, so the grid follows the search text as it is
            // typed.
            if (btnSearch.Text == "Search Is ON") { FilterGrid(sender); }
        }

        /// <summary>
        /// Builds a DataView RowFilter from every non-empty search string and applies it to the
        /// grid's bound table. Each field is converted to a string and matched with LIKE. When
        /// Embedded is checked the text may appear anywhere; otherwise it must start the value.
        /// Example: 12 typed in ColInvNo with Embedded checked gives Convert(InvNo,
        /// 'System.String') like '%12%'.
        /// </summary>
        void FilterGrid(object sender)
        {
            string Cndn = "";
            string CndnView = ""; string CndnCaption = "";
            foreach (DataRow Dr in TblSearch.Rows)
            {
                // A null sender clears every stored search string, so the filter comes out empty
                // and all rows show again.
                if (sender == null) { Dr["SrchString"] = ""; }
                if (Extension.Tostring(Dr["SrchString"]) != "")
                {
                    if (Cndn != "") { Cndn = Cndn + " And "; }
                    // The filter has to use the column's DataPropertyName, the field in the bound
                    // table, not the grid column name stored in FldName.
                    string FldName = grdOpening.Columns[Extension.Tostring(Dr["FldName"])].DataPropertyName;
                    // With Embedded off, a single space given as the first condition matches
                    // values equal to one space rather than acting as a prefix.
                    if (chkEmbedded.Checked == true) { Cndn = Cndn + "Convert(" + FldName + ", 'System.String')" + " like '%" + Extension.Tostring(Dr["SrchString"]) + "%'"; }
                    else if ((Extension.Tostring(Dr["SrchString"]) == " ") && (Cndn == ""))
                    { Cndn = Cndn + "Convert(" + FldName + ", 'System.String')" + " like '" + Extension.Tostring(Dr["SrchString"]) + "'"; }
                    else { Cndn = Cndn + "Convert(" + FldName + ", 'System.String')" + " like '" + Extension.Tostring(Dr["SrchString"]) + "%'"; }

                    // CndnView is the readable form shown in the title bar and uses grid column
                    // names. Example: [ColInvNo like '12%'] with Embedded off.
                    if (CndnView != "") { CndnView = CndnView + " And "; }
                    if (chkEmbedded.Checked == true) { CndnView = CndnView + "[" + Extension.Tostring(Dr["FldName"]) + " like '%" + Extension.Tostring(Dr["SrchString"]) + "%']"; }
                    else { CndnView = CndnView + "[" + Extension.Tostring(Dr["FldName"]) + " like '" + Extension.Tostring(Dr["SrchString"]) + "%']"; }
                }
            }
            this.Text = FormText + " " + CndnView;
            if (grdOpening.CurrentCell != null) { CurCol = grdOpening.CurrentCell.OwningColumn.Name; }
            // The filter is set on the DataTable's default view, so it lasts until the next filter
            // call or until Refresh binds a new table; if the grid is not bound to a DataTable,
            // nothing is filtered.
            DataTable GrdTable = grdOpening.DataSource as DataTable;
            if (GrdTable != null) { GrdTable.DefaultView.RowFilter = Cndn; }
            // Puts the current cell on the first remaining row of the searched column, but only if
            // that column is visible and rows remain.
            if (CurCol != "" && grdOpening.Rows.Count > 0 && grdOpening.Columns[CurCol].Visible)
            { grdOpening.CurrentCell = grdOpening[CurCol, 0]; }
        }

        /// <summary>
        /// Toggles search mode by changing the caption. The other handlers test this caption text,
        /// so both strings must match exactly everywhere.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (btnSearch.Text == "Search Is ON")
            { btnSearch.Text = "Search Is OFF"; }
            else if (btnSearch.Text == "Search Is OFF")
            { btnSearch.Text = "Search Is ON"; }
        }

        private void grdOpening_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 toggles search mode the same way as the button.
            if (e.KeyCode == Keys.F3) { btnSearch_Click(null, null); }
        }

        /// <summary>
        /// Saves an edited adjust amount as soon as its cell is validated. It acts only when the
        /// cell was in edit mode and belongs to one of the two adjust columns. It then chooses the
        /// header table, key column, entry code and record id from the module and writes the value
        /// to both the header and the matching AdjBillMst row.
        /// </summary>
        private void grdOpening_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdOpening.CurrentRow != null && grdOpening.IsCurrentCellInEditMode == true)
            {
                if ((grdOpening.Columns[e.ColumnIndex].Name == this.ColPrevRecAmt.Name) || (grdOpening.Columns[e.ColumnIndex].Name == this.ColPrevRecAmtUSD.Name))
                {
                    string StrSql = ""; string StrSqlKey = ""; string StrEnty = "";
                    string StrCode = Extension.Tostring(grdOpening.CurrentRow.Cells[ColCode.Name].Value).Trim();
                    int Id = 0;
                    if (cboModule.Text == "SALE")
                    { StrSql = "SaleMst"; StrSqlKey = "SaleId"; StrEnty = "SALE"; Id = Extension.ToInt32(grdOpening.CurrentRow.Cells[ColSaleId.Name].Value); }
                    else if (cboModule.Text == "PURCHASE")
                    { StrSql = "PurcMst"; StrSqlKey = "PurcId"; StrEnty = "PURC"; Id = Extension.ToInt32(grdOpening.CurrentRow.Cells[ColPurcId.Name].Value); }
                    else if (Extension.Tostring(cboModule.Text).Trim() == "DEBIT NOTE/RETURN")
                    { StrSql = "PurcRtnMst"; StrSqlKey = "PurcRtnId"; StrEnty = "PRTN"; Id = Extension.ToInt32(grdOpening.CurrentRow.Cells[ColPurcRtnId.Name].Value); }
                    else if (Extension.Tostring(cboModule.Text).Trim() == "CREDIT NOTE/RETURN")
                    { StrSql = "SaleRtnMst"; StrSqlKey = "SaleRtnId"; StrEnty = "SRTN"; Id = Extension.ToInt32(grdOpening.CurrentRow.Cells[ColSaleRtnId.Name].Value); }
                    // Modules with no mapping here, and rows whose id column holds 0, are not
                    // saved.
                    if (StrSql == "" || Id == 0) { return; }


                    var SqlStr = "";
                    double Val = Extension.ToDouble(grdOpening.CurrentCell.Value);
                    String VStat = "P";
                    string AdVStat = "";
                    // AdjBillStatus becomes Y for any positive amount and blank for zero or
                    // negative; only the local-amount path below writes it.
                    if (Val > 0) { AdVStat = "Y"; } else { AdVStat = ""; }
                    // Status becomes "C" only when the entered amount exactly equals the matching
                    // OsAmt cell, compared as doubles; otherwise it stays "P". With OsAmt 1500.00,
                    // entering 1500 gives "C" and entering 1499.99 gives "P".
                    if (Val == Extension.ToDouble(grdOpening.CurrentRow.Cells[grdOpening.CurrentCell.OwningColumn.Name == ColPrevRecAmtUSD.Name ? ColBalAmtUSD.Name : ColNetOsAmt.Name].Value))
                    { VStat = "C"; }

                    //Update Header
                    if (chkUSD.Checked == true && grdOpening.CurrentCell.OwningColumn.Name == ColPrevRecAmtUSD.Name && Extension.Tostring(StrSql).Trim().ToUpper() == "SALEMST")
                    {
                        // The USD path runs only for SALE with USD checked and the USD adjust
                        // column edited. It writes PrevRecAmtUSD and Status and then returns, so
                        // the local amount is left as it was.
                        SqlStr = "Update " + GlobalVars.gCurDatabase + ".dbo." + StrSql +
                        " set PrevRecAmtUSD  = " + Val.ToString() +
                        ", Status = " + BaseClass.v2c(VStat, "C") +
                        " Where " + StrSqlKey + " = " + Id.ToString();
                        BaseClass.ExecuteSQL(SqlStr);
                        var SqlKey = "Update " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst" +
                        " set PrevRecAmtUSD = " + Val.ToString() +
                        ", Status = " + BaseClass.v2c(VStat, "C") +
                         " where RecordId = " + Id.ToString() +
                        " And Entry = " + BaseClass.v2c(StrEnty, "C") +
                        " And Code = " + BaseClass.v2c(StrCode, "C");
                        BaseClass.ExecuteSQL(SqlKey);
                        return;
                    }

                    //Update Header
                    SqlStr = "Update " + GlobalVars.gCurDatabase + ".dbo." + StrSql +
                             " set PrevRecAmt  = " + Val.ToString() +
                             ", Status = " + BaseClass.v2c(VStat, "C") +
                             " Where " + StrSqlKey + " = " + Id.ToString();
                    // The header is written first and AdjBillMst second, and both get the same
                    // Status, so the two rows agree.
                    BaseClass.ExecuteSQL(SqlStr);
                    // The AdjBillMst row is matched on RecordId, Entry and Code together; if no
                    // row matches, the update changes nothing.
                    SqlStr = "Update " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst" +
                    " set PrevRecAmt = " + Val.ToString() +
                    ", Status = " + BaseClass.v2c(VStat, "C") + ", " +
                     "AdjBillStatus = " + BaseClass.v2c(AdVStat, "C") +
                     " where RecordId = " + Id.ToString() +
                    " And Entry = " + BaseClass.v2c(StrEnty, "C") +
                    " And Code = " + BaseClass.v2c(StrCode, "C");
                    BaseClass.ExecuteSQL(SqlStr);
                }
            }
        }

        /// <summary>
        /// Loads the grid for the selected module. Each branch starts from Where 1 = 1 so the
        /// optional book and account conditions can be appended with And. Each query aliases its
        /// fields to the names the grid columns bind to.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string SqlCndn = " Where 1 = 1";
            System.Data.DataTable Ds = new System.Data.DataTable();
            string SqlStr = "";

            if (Extension.Tostring(cboModule.Text).Trim().ToUpper() == "SALE")
            {
                if (Extension.ToInt32(cboBookId.SelectedValue) > 0)
                { SqlCndn = SqlCndn + " And isnull(SaleMst.BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString(); }
                if (Extension.ToInt32(cboAccId.SelectedValue) > 0)
                { SqlCndn = SqlCndn + " And isnull(SaleMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString(); }
                // BalAmt is the bill amount less receipts, deductions and returns, plus additions,
                // with each group rounded to 2 places. Example: Amount 1000, PrevRecAmt 200,
                // RecAmt 100, TotLess 50 and TotAdd 20 give 1000 - 300 - 50 - 0 + 20 = 670.
                // BalAmtUSD works the same way on the USD fields, rounded to 3 places. Because of
                // the left join, a sale with no AdjBillMst row shows 0 for these amounts.
                SqlStr = "Select isnull(AccMst.AccName,'') AccName, case when isnull(SaleMst.InvChr,'') <> '' then " +
                         "isnull(SaleMst.InvChr,'') else '' End + ltrim(convert(varchar(20),SaleMst.InvNo)) InvNo," +
                         "SaleMst.InvDt, isnull(Adj.Amount,0) BillAmt, isnull(Adj.AmountUsd,0) BillAmtUSD, " +
                         "isnull(Adj.Amount,0) " +
                         " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),2) " +
                         " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)" +
                         " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                         " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as BalAmt" +
                         ", isnull(Adj.AmountUSD,0) " +
                         " - Round( isnull(Adj.PrevRecAmtUSD,0) + isnull(Adj.RecAmtUSD,0),3) " +
                         " - Round( isnull(Adj.PrevTotLessUSD,0) + isnull(Adj.AcEfctTotLessUSD,0) + isnull(Adj.TotLessUSD,0),3)" +
                         " - Round( isnull(Adj.PrevReturnAmtUSD,0) + isnull(Adj.ReturnAmtUSD,0),3) " +
                         " + Round( isnull(Adj.PrevTotAddUSD,0) + isnull(Adj.TotAddUSD,0),3) as BalAmtUSD" +
                         ", isnull(SaleMst.PrevRecAmt,0) PrevRecAmt, isnull(SaleMst.PrevRecAmtUSD,0) PrevRecAmtUSD," +
                         "isnull(SaleMst.Code,'') Code, isnull(SaleMst.SaleId,0) SaleId," +
                         "0 PurcId,0 SaleRtnId,0 PurcRtnId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                         "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj " +
                         "on Adj.RecordId = SaleMst.SaleId " +
                         "                                                             And Adj.Entry = 'SALE'" + SqlCndn;
            }
            else if (Extension.Tostring(cboModule.Text).Trim().ToUpper() == "PURCHASE")
            {
                if (Extension.ToInt32(cboBookId.SelectedValue) > 0)
                { SqlCndn = SqlCndn + " And isnull(PurcMst.BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString(); }
                if (Extension.ToInt32(cboAccId.SelectedValue) > 0)
                { SqlCndn = SqlCndn + " And isnull(PurcMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString(); }
                // Purchase rows carry no USD data, so the USD fields are constant 0.00. Here the
                // receipts group is rounded to 0 places: PrevRecAmt 250.40 with RecAmt 0 subtracts
                // 250. The adjust column reads PurcMst.PrevRecAmt.
                SqlStr = "Select isnull(AccMst.AccName,'') AccName, isnull(PurcMst.InvNo,'') InvNo," +
                         "PurcMst.InvDt, isnull(Adj.Amount,0) BillAmt, 0.00 as BillAmtUSD, " +
                         "isnull(Adj.Amount,0) " +
                         " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) " +
                         " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)" +
                         " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                         " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as BalAmt" +
                         ", 0.00 as BalAmtUSD" +
                         ", isnull(PurcMst.PrevRecAmt,0) PrevRecAmt, 0.00 PrevRecAmtUSD, " +
                         "isnull(PurcMst.Code,'') Code,0 SaleId,isnull(PurcMst.PurcId,0) PurcId,0 SaleRtnId,0 PurcRtnId From " +
                         GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                         "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj " +
                         "on Adj.RecordId = PurcMst.PurcId " +
                         "                                                             And Adj.Entry = 'PURC'" + SqlCndn;
            }
            else if (Extension.Tostring(cboModule.Text).Trim().ToUpper() == "MILLRCVD")
            {
                // This branch builds a query only when the application's product name contains one
                // of the two listed words; otherwise SqlStr stays empty.
                if (Application.ProductName.ToUpper().Contains("LOOMS") || Application.ProductName.ToUpper().Contains("STRONG"))
                {
                    if (Extension.ToInt32(cboBookId.SelectedValue) > 0)
                    { SqlCndn = SqlCndn + " And isnull(MillRcvdMst.BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString(); }
                    if (Extension.ToInt32(cboAccId.SelectedValue) > 0)
                    { SqlCndn = SqlCndn + " And isnull(MillRcvdMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString(); }
                    // Mill receipts use SerialNo and SerialDt as the invoice number and date, and
                    // link to AdjBillMst through entry MRCV.
                    SqlStr = "Select isnull(AccMst.AccName,'') AccName, isnull(MillRcvdMst.SerialNo,'') InvNo," +
                             "MillRcvdMst.SerialDt InvDt, isnull(Adj.Amount,0) BillAmt, 0.00 as BillAmtUSD, " +
                             "isnull(Adj.Amount,0) " +
                             " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) " +
                             " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)" +
                             " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                             " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as BalAmt" +
                             ", 0.00 as BalAmtUSD" +
                             ", isnull(MillRcvdMst.PrevRecAmt,0) PrevRecAmt, 0.00 PrevRecAmtUSD, " +
                             "isnull(MillRcvdMst.Code,'') Code,0 SaleId,isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId,0 SaleRtnId,0 PurcRtnId From " +
                             GlobalVars.gCurDatabase + ".dbo.MillRcvdMst " +
                             "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj " +
                             "on Adj.RecordId = MillRcvdMst.MillRcvdId " +
                             "                                                             And Adj.Entry = 'MRCV'" + SqlCndn;
                }
            }
            else if (Extension.Tostring(cboModule.Text).Trim() == "DEBIT NOTE/RETURN")
            {
                if (Extension.ToInt32(cboBookId.SelectedValue) > 0)
                { SqlCndn = SqlCndn + " And isnull(PurcRtnMst.BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString(); }
                if (Extension.ToInt32(cboAccId.SelectedValue) > 0)
                { SqlCndn = SqlCndn + " And isnull(PurcRtnMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString(); }
                // Unlike sale and purchase, the adjust amount shown here comes from
                // AdjBillMst.PrevRecAmt and not from the header table; InvNo is SerialChr followed
                // by SerialNo.
                SqlStr = "Select isnull(AccMst.AccName,'') AccName, case when isnull(PurcRtnMst.SerialChr,'') <> '' then " +
                         "isnull(PurcRtnMst.SerialChr,'') else '' End + ltrim(convert(varchar(20),PurcRtnMst.SerialNo)) InvNo," +
                         "PurcRtnMst.SerialDt InvDt, isnull(Adj.Amount,0) BillAmt, 0.00 as BillAmtUSD, " +
                         "isnull(Adj.Amount,0) " +
                         " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) " +
                         " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)" +
                         " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                         " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as BalAmt" +
                         ", 0.00 BalAmtUSD" +
                         ", isnull(Adj.PrevRecAmt,0) PrevRecAmt, 0.00 PrevRecAmtUSD, " +
                         "isnull(PurcRtnMst.Code,'') Code,0 SaleId,0 PurcId,0 SaleRtnId,isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId From " +
                         GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                         "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst.AccId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj " +
                         "on Adj.RecordId = PurcRtnMst.PurcRtnId " +
                         "                                                             And Adj.Entry = 'PRTN'" + SqlCndn;
            }
            else if (Extension.Tostring(cboModule.Text).Trim() == "CREDIT NOTE/RETURN")
            {
                if (Extension.ToInt32(cboBookId.SelectedValue) > 0)
                { SqlCndn = SqlCndn + " And isnull(SaleRtnMst.BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue).ToString(); }
                if (Extension.ToInt32(cboAccId.SelectedValue) > 0)
                { SqlCndn = SqlCndn + " And isnull(SaleRtnMst.AccId,0) = " + Extension.ToInt32(cboAccId.SelectedValue).ToString(); }
                // Has the same shape as the debit-note query, against SaleRtnMst with entry SRTN;
                // only SaleRtnId carries a real id, so grdOpening_CellValidated finds the record
                // through ColSaleRtnId.
                SqlStr = "Select isnull(AccMst.AccName,'') AccName, case when isnull(SaleRtnMst.SerialChr,'') <> '' then " +
                         "isnull(SaleRtnMst.SerialChr,'') else '' End + ltrim(convert(varchar(20),SaleRtnMst.SerialNo)) InvNo," +
                         "SaleRtnMst.SerialDt InvDt, isnull(Adj.Amount,0) BillAmt, 0.00 BillAmtUSD, " +
                         "isnull(Adj.Amount,0) " +
                         " - Round( isnull(Adj.PrevRecAmt,0) + isnull(Adj.RecAmt,0),0) " +
                         " - Round( isnull(Adj.PrevTotLess,0) + isnull(Adj.AcEfctTotLess,0) + isnull(Adj.TotLess,0),2)" +
                         " - Round( isnull(Adj.PrevReturnAmt,0) + isnull(Adj.ReturnAmt,0),2) " +
                         " + Round( isnull(Adj.PrevTotAdd,0) + isnull(Adj.TotAdd,0),2) as BalAmt" +
                         ", 0.00 BalAmtUSD" +
                         ", isnull(Adj.PrevRecAmt,0) PrevRecAmt, 0.00 PrevRecAmtUSD, " +
                         "isnull(SaleRtnMst.Code,'') Code,0 SaleId,0 PurcId,isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId,0 PurcRtnId From " +
                         GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " +
                         "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId " +
                          "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Adj " +
                         "on Adj.RecordId = SaleRtnMst.SaleRtnId " +
                         "                                                             And Adj.Entry = 'SRTN'" + SqlCndn;
            }
            // AGENCY SALE, and MILLRCVD when its product check fails, leave SqlStr empty, so the
            // grid keeps the data it already had.
            if (SqlStr != "")
            {
                BaseClass.FillTable(Ds, SqlStr);
                // With AutoGenerateColumns off, only the predefined columns appear, each filled
                // from the field named by its DataPropertyName.
                grdOpening.AutoGenerateColumns = false;
                grdOpening.DataSource = Ds;
                // Locks the name, invoice, local bill and balance, code and id columns.
                // grdOpening_CellValidated saves edits made to the two adjust columns only.
                this.grdOpening.Columns[this.ColAccName.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColInvNo.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColInvDt.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColNetOsAmt.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColBillAmt.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColCode.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColSaleId.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColPurcId.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColSaleRtnId.Name].ReadOnly = true;
                this.grdOpening.Columns[this.ColPurcRtnId.Name].ReadOnly = true;

                // Code and the id columns stay bound but hidden; grdOpening_CellValidated reads
                // them from the current row to build its updates.
                this.grdOpening.Columns[ColCode.Name].Visible = false;
                this.grdOpening.Columns[ColSaleId.Name].Visible = false;
                this.grdOpening.Columns[ColPurcId.Name].Visible = false;
                this.grdOpening.Columns[ColSaleRtnId.Name].Visible = false;
                this.grdOpening.Columns[ColPurcRtnId.Name].Visible = false;

                // Calls the USD handler directly, so the amount columns shown match the USD check
                // box for the new data.
                ChkUSD_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Reloads the book and account lists when the module combo is validated while it still has
        /// focus and is not blank. FillCombo clears both selections, so the user must choose book
        /// and account again.
        /// </summary>
        private void cboModule_Validated(object sender, EventArgs e)
        {
            if (cboModule.Focused == true && Extension.Tostring(cboModule.Text).Trim() != "")
            {
                FillCombo();
            }
        }

        /// <summary>
        /// Every module change unchecks and disables USD, then enables it again only for SALE, the
        /// only query with real USD amounts. If the box was checked, unchecking it raises
        /// CheckedChanged, which switches the grid back to the local columns.
        /// </summary>
        private void CboModule_TextChanged(object sender, EventArgs e)
        {
            chkUSD.Checked = false;
            chkUSD.Enabled = false;

            if (Extension.Tostring(cboModule.Text).Trim().ToUpper() == "SALE")
            { chkUSD.Enabled = true; }
        }

        /// <summary>
        /// Shows one set of three amount columns: the USD bill, balance and adjust columns when
        /// checked, otherwise the local ones. All six are hidden first, so the two sets never show
        /// together.
        /// </summary>
        private void ChkUSD_CheckedChanged(object sender, EventArgs e)
        {
            this.ColBillAmtUSD.Visible = this.ColBalAmtUSD.Visible = this.ColPrevRecAmtUSD.Visible = false;
            this.ColBillAmt.Visible = this.ColNetOsAmt.Visible = this.ColPrevRecAmt.Visible = false;
            if (chkUSD.Checked == true)
            {
                this.ColBillAmtUSD.Visible = this.ColBalAmtUSD.Visible = this.ColPrevRecAmtUSD.Visible = true;
            }
            else
            {
                this.ColBillAmt.Visible = this.ColNetOsAmt.Visible = this.ColPrevRecAmt.Visible = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the controls created with it, such as the grid and combos; they are
            // disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Liabrary.frmBillAdjust));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdOpening = new Liabrary.ZalverioDataGridView(this.components);
            this.ColAccName = new Liabrary.ZalverioTextBoxColumn();
            this.ColInvNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColInvDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColBillAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColBillAmtUSD = new Liabrary.ZalverioTextBoxColumn();
            this.ColNetOsAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColBalAmtUSD = new Liabrary.ZalverioTextBoxColumn();
            this.ColPrevRecAmt = new Liabrary.ZalverioTextBoxColumn();
            this.ColPrevRecAmtUSD = new Liabrary.ZalverioTextBoxColumn();
            this.ColCode = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleId = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcId = new Liabrary.ZalverioTextBoxColumn();
            this.ColPurcRtnId = new Liabrary.ZalverioTextBoxColumn();
            this.ColSaleRtnId = new Liabrary.ZalverioTextBoxColumn();
            this.cboModule = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.chkEmbedded = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.btnSearch = new Liabrary.ZalverioButton(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.btnRefresh = new Liabrary.ZalverioButton(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.chkUSD = new Liabrary.ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdOpening)).BeginInit();
            this.SuspendLayout();
            // 
            // grdOpening
            // 
            this.grdOpening.AllowUserToAddRows = false;
            this.grdOpening.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            this.grdOpening.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.grdOpening.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOpening.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdOpening.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdOpening.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAccName,
            this.ColInvNo,
            this.ColInvDt,
            this.ColBillAmt,
            this.ColBillAmtUSD,
            this.ColNetOsAmt,
            this.ColBalAmtUSD,
            this.ColPrevRecAmt,
            this.ColPrevRecAmtUSD,
            this.ColCode,
            this.ColSaleId,
            this.ColPurcId,
            this.ColPurcRtnId,
            this.ColSaleRtnId});
            this.grdOpening.ColumnToSkip = -1;
            this.grdOpening.EnableHeadersVisualStyles = false;
            this.grdOpening.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_Display")));
            this.grdOpening.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_SubDisplay")));
            this.grdOpening.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdOpening.Fields_TO_Update")));
            this.grdOpening.FooterTotal = false;
            this.grdOpening.GridColor = System.Drawing.Color.Blue;
            this.grdOpening.Location = new System.Drawing.Point(13, 128);
            this.grdOpening.Margin = new System.Windows.Forms.Padding(4);
            this.grdOpening.Method_For_List = "";
            this.grdOpening.Method_For_SubList = "";
            this.grdOpening.Name = "grdOpening";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOpening.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdOpening.RowHeadersVisible = false;
            this.grdOpening.RowHeadersWidth = 51;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOpening.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.grdOpening.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOpening.SelectionList_Width = 0;
            this.grdOpening.Size = new System.Drawing.Size(1077, 509);
            this.grdOpening.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdOpening.SubParameters")));
            this.grdOpening.TabIndex = 5;
            this.grdOpening.TabOnEnterKey = true;
            this.grdOpening.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdOpening_KeyPress);
            this.grdOpening.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdOpening_KeyDown);
            this.grdOpening.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOpening_CellValidated);
            // 
            // ColAccName
            // 
            this.ColAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColAccName.DataPropertyName = "AccName";
            this.ColAccName.DataType = Liabrary.enumDataType.Normal;
            this.ColAccName.HeaderText = "AccName";
            this.ColAccName.MinimumWidth = 300;
            this.ColAccName.Name = "ColAccName";
            this.ColAccName.SumThisColumn = false;
            this.ColAccName.TabStop = true;
            // 
            // ColInvNo
            // 
            this.ColInvNo.DataPropertyName = "InvNo";
            this.ColInvNo.DataType = Liabrary.enumDataType.Normal;
            this.ColInvNo.HeaderText = "InvNo";
            this.ColInvNo.MinimumWidth = 6;
            this.ColInvNo.Name = "ColInvNo";
            this.ColInvNo.SumThisColumn = false;
            this.ColInvNo.TabStop = true;
            this.ColInvNo.Width = 125;
            // 
            // ColInvDt
            // 
            this.ColInvDt.DataPropertyName = "InvDt";
            this.ColInvDt.DataType = Liabrary.enumDataType.DateTime;
            dataGridViewCellStyle11.Format = "dd\'/\'MM\'/\'yyyy";
            this.ColInvDt.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColInvDt.HeaderText = "InvDt";
            this.ColInvDt.MinimumWidth = 6;
            this.ColInvDt.Name = "ColInvDt";
            this.ColInvDt.SumThisColumn = false;
            this.ColInvDt.TabStop = true;
            this.ColInvDt.Width = 125;
            // 
            // ColBillAmt
            // 
            this.ColBillAmt.DataPropertyName = "BillAmt";
            this.ColBillAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.ColBillAmt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColBillAmt.HeaderText = "BillAmt";
            this.ColBillAmt.MaxInputLength = 9;
            this.ColBillAmt.MinimumWidth = 6;
            this.ColBillAmt.Name = "ColBillAmt";
            this.ColBillAmt.SumThisColumn = false;
            this.ColBillAmt.TabStop = true;
            this.ColBillAmt.Width = 125;
            // 
            // ColBillAmtUSD
            // 
            this.ColBillAmtUSD.DataPropertyName = "BillAmtUSD";
            this.ColBillAmtUSD.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.ColBillAmtUSD.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColBillAmtUSD.HeaderText = "BillAmtUSD";
            this.ColBillAmtUSD.MaxInputLength = 9;
            this.ColBillAmtUSD.MinimumWidth = 6;
            this.ColBillAmtUSD.Name = "ColBillAmtUSD";
            this.ColBillAmtUSD.SumThisColumn = false;
            this.ColBillAmtUSD.TabStop = true;
            this.ColBillAmtUSD.Width = 125;
            // 
            // ColNetOsAmt
            // 
            this.ColNetOsAmt.DataPropertyName = "BalAmt";
            this.ColNetOsAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.ColNetOsAmt.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColNetOsAmt.HeaderText = "OsAmt";
            this.ColNetOsAmt.MaxInputLength = 9;
            this.ColNetOsAmt.MinimumWidth = 6;
            this.ColNetOsAmt.Name = "ColNetOsAmt";
            this.ColNetOsAmt.SumThisColumn = false;
            this.ColNetOsAmt.TabStop = true;
            this.ColNetOsAmt.Width = 125;
            // 
            // ColBalAmtUSD
            // 
            this.ColBalAmtUSD.DataPropertyName = "BalAmtUSD";
            this.ColBalAmtUSD.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.ColBalAmtUSD.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColBalAmtUSD.HeaderText = "OsAmtUSD";
            this.ColBalAmtUSD.MaxInputLength = 9;
            this.ColBalAmtUSD.MinimumWidth = 6;
            this.ColBalAmtUSD.Name = "ColBalAmtUSD";
            this.ColBalAmtUSD.SumThisColumn = false;
            this.ColBalAmtUSD.TabStop = true;
            this.ColBalAmtUSD.Width = 125;
            // 
            // ColPrevRecAmt
            // 
            this.ColPrevRecAmt.DataPropertyName = "PrevRecAmt";
            this.ColPrevRecAmt.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.ColPrevRecAmt.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColPrevRecAmt.HeaderText = "Adjust Amt";
            this.ColPrevRecAmt.MaxInputLength = 9;
            this.ColPrevRecAmt.MinimumWidth = 6;
            this.ColPrevRecAmt.Name = "ColPrevRecAmt";
            this.ColPrevRecAmt.SumThisColumn = false;
            this.ColPrevRecAmt.TabStop = true;
            this.ColPrevRecAmt.Width = 125;
            // 
            // ColPrevRecAmtUSD
            // 
            this.ColPrevRecAmtUSD.DataPropertyName = "PrevRecAmtUSD";
            this.ColPrevRecAmtUSD.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.ColPrevRecAmtUSD.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColPrevRecAmtUSD.HeaderText = "AdjustAmt USD";
            this.ColPrevRecAmtUSD.MaxInputLength = 9;
            this.ColPrevRecAmtUSD.MinimumWidth = 6;
            this.ColPrevRecAmtUSD.Name = "ColPrevRecAmtUSD";
            this.ColPrevRecAmtUSD.SumThisColumn = false;
            this.ColPrevRecAmtUSD.TabStop = true;
            this.ColPrevRecAmtUSD.Width = 125;
            // 
            // ColCode
            // 
            this.ColCode.DataPropertyName = "Code";
            this.ColCode.DataType = Liabrary.enumDataType.Normal;
            this.ColCode.HeaderText = "Code";
            this.ColCode.MinimumWidth = 6;
            this.ColCode.Name = "ColCode";
            this.ColCode.SumThisColumn = false;
            this.ColCode.TabStop = true;
            this.ColCode.Width = 125;
            // 
            // ColSaleId
            // 
            this.ColSaleId.DataPropertyName = "SaleId";
            this.ColSaleId.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColSaleId.HeaderText = "SaleId";
            this.ColSaleId.MinimumWidth = 6;
            this.ColSaleId.Name = "ColSaleId";
            this.ColSaleId.SumThisColumn = false;
            this.ColSaleId.TabStop = true;
            this.ColSaleId.Width = 125;
            // 
            // ColPurcId
            // 
            this.ColPurcId.DataPropertyName = "PurcId";
            this.ColPurcId.DataType = Liabrary.enumDataType.NumericOnly;
            this.ColPurcId.HeaderText = "PurcId";
            this.ColPurcId.MinimumWidth = 6;
            this.ColPurcId.Name = "ColPurcId";
            this.ColPurcId.SumThisColumn = false;
            this.ColPurcId.TabStop = true;
            this.ColPurcId.Width = 125;
            // 
            // ColPurcRtnId
            // 
            this.ColPurcRtnId.DataPropertyName = "PurcRtnId";
            this.ColPurcRtnId.DataType = Liabrary.enumDataType.Normal;
            this.ColPurcRtnId.HeaderText = "PurcRtnId";
            this.ColPurcRtnId.MinimumWidth = 6;
            this.ColPurcRtnId.Name = "ColPurcRtnId";
            this.ColPurcRtnId.SumThisColumn = false;
            this.ColPurcRtnId.TabStop = true;
            this.ColPurcRtnId.Width = 125;
            // 
            // ColSaleRtnId
            // 
            this.ColSaleRtnId.DataPropertyName = "SaleRtnId";
            this.ColSaleRtnId.DataType = Liabrary.enumDataType.Normal;
            this.ColSaleRtnId.HeaderText = "SaleRtnId";
            this.ColSaleRtnId.MinimumWidth = 6;
            this.ColSaleRtnId.Name = "ColSaleRtnId";
            this.ColSaleRtnId.SumThisColumn = false;
            this.ColSaleRtnId.TabStop = true;
            this.ColSaleRtnId.Width = 125;
            // 
            // cboModule
            // 
            this.cboModule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboModule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboModule.BackColor = System.Drawing.Color.White;
            this.cboModule.ColsToDisp = 0;
            this.cboModule.Database = Liabrary.enumDatabase.Current;
            this.cboModule.EntityName = "";
            this.cboModule.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModule.FormattingEnabled = true;
            this.cboModule.Items.AddRange(new object[] {
            "SALE",
            "PURCHASE",
            "CREDIT NOTE/RETURN",
            "DEBIT NOTE/RETURN",
            "AGENCY SALE",
            "MILLRCVD"});
            this.cboModule.Location = new System.Drawing.Point(90, 9);
            this.cboModule.Margin = new System.Windows.Forms.Padding(4);
            this.cboModule.Name = "cboModule";
            this.cboModule.Size = new System.Drawing.Size(239, 26);
            this.cboModule.TabIndex = 1;
            this.cboModule.TextChanged += new System.EventHandler(this.CboModule_TextChanged);
            this.cboModule.Validated += new System.EventHandler(this.cboModule_Validated);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(15, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(70, 20);
            this.zalverioLabel1.TabIndex = 6;
            this.zalverioLabel1.Text = "Module";
            // 
            // chkEmbedded
            // 
            this.chkEmbedded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEmbedded.AutoSize = true;
            this.chkEmbedded.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkEmbedded.Location = new System.Drawing.Point(982, 16);
            this.chkEmbedded.Margin = new System.Windows.Forms.Padding(4);
            this.chkEmbedded.Name = "chkEmbedded";
            this.chkEmbedded.Size = new System.Drawing.Size(113, 22);
            this.chkEmbedded.TabIndex = 7;
            this.chkEmbedded.TabStop = false;
            this.chkEmbedded.Text = "Embedded";
            this.chkEmbedded.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel2.Location = new System.Drawing.Point(531, 13);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(302, 20);
            this.zalverioLabel2.TabIndex = 8;
            this.zalverioLabel2.Text = "Change Search Mode -> Press F3 ";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Turquoise;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Location = new System.Drawing.Point(840, 9);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(132, 30);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Search Is OFF";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.ForeColor = System.Drawing.Color.Red;
            this.zalverioLabel3.Location = new System.Drawing.Point(531, 43);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(341, 40);
            this.zalverioLabel3.TabIndex = 10;
            this.zalverioLabel3.Text = "Change Adjust Amount \r\nWill Effect only on outstanding reports";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Turquoise;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Location = new System.Drawing.Point(535, 90);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(132, 30);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 1;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBookId.EntityName = "AccMst";
            this.cboBookId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(90, 46);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(397, 30);
            this.cboBookId.SQLQuery.Add("select  AM.AccName as BookName,AM.AccId as BookId,");
            this.cboBookId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,");
            this.cboBookId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit");
            this.cboBookId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboBookId.SQLQuery.Add("where AM.AccType In ( 'PURCHASE BOOK','SALES BOOK','PUR RET BOOK','SALE RTN BOOK')");
            this.cboBookId.SQLQuery.Add("order by AM.AccName");
            this.cboBookId.TabIndex = 2;
            this.cboBookId.Tag = "PURCHASE BOOK";
            this.cboBookId.ValueMember = "BookId";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(31, 54);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(55, 17);
            this.zalverioLabel4.TabIndex = 28;
            this.zalverioLabel4.Text = "Book :";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 2;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Items.AddRange(new object[] {
            "select AM.AccId, AM.AccName,  CM.CityName",
            "from CurrDb.AccMst AM",
            "left join CurrDb.CityMst CM on AM.CityId = CM.CityId",
            "where AM.AccType In( 'SUPPLIER','CUSTOMER','COMMON')",
            "order by AM.AccName"});
            this.cboAccId.Location = new System.Drawing.Point(90, 86);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Mendatory = true;
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(397, 30);
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  CM.CityName,AM.AccId,AM.AcGrpId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("where AM.AccType  In ( 'PURCHASE','SALES','JOBBER')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.TabIndex = 3;
            this.cboAccId.Tag = "SUPPLIER";
            this.cboAccId.ValueMember = "AccId";
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(10, 95);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(76, 17);
            this.zalverioLabel5.TabIndex = 30;
            this.zalverioLabel5.Text = "Account :";
            // 
            // chkUSD
            // 
            this.chkUSD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUSD.AutoSize = true;
            this.chkUSD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUSD.Location = new System.Drawing.Point(1020, 94);
            this.chkUSD.Margin = new System.Windows.Forms.Padding(4);
            this.chkUSD.Name = "chkUSD";
            this.chkUSD.Size = new System.Drawing.Size(70, 22);
            this.chkUSD.TabIndex = 31;
            this.chkUSD.TabStop = false;
            this.chkUSD.Text = "USD";
            this.chkUSD.UseVisualStyleBackColor = true;
            this.chkUSD.CheckedChanged += new System.EventHandler(this.ChkUSD_CheckedChanged);
            // 
            // frmBillAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 642);
            this.Controls.Add(this.chkUSD);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboBookId);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.chkEmbedded);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.cboModule);
            this.Controls.Add(this.grdOpening);
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.Name = "frmBillAdjust";
            this.Text = "Sale / Purchase Adustment";
            this.Load += new System.EventHandler(this.frmAllocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdOpening)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
