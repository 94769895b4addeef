/*
 * Lets a user keep, for one account at a time, five charge amounts per item in PartyItemMst rows
 * whose Entry is 'CHRG' and whose Code is 'EXPO' or 'IMPO', and copy those amounts to other
 * accounts. Choosing an account in cboAccId or switching rboExport/rboImport reloads grdOpening
 * through FillGrid. Editing a charge cell saves that row at once through SaveData, while Apply
 * deletes and rewrites the charges of every account checked in grdSelect from the rows grdOpening
 * shows. Both grids have a type-ahead filter: their KeyPress handlers build up search text in
 * TblSearch or SelectTblSearch, then turn it into a RowFilter. The CurCol field is shared by both
 * filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace Liabrary
{
    public partial class frmCustomerCharges : BaseForm
    {
        /// <summary>
        /// Search state for grdOpening, with at most one row per grid column. FldName holds the
        /// grid column's Name and SrchString holds the text typed so far. The columns are added in
        /// the Load handler.
        /// </summary>
        DataTable TblSearch = new DataTable();
        List<string[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// Column last used for searching. Both grids' KeyPress and filter methods write it, and
        /// the filter methods move the current cell to row 0 of this column.
        /// </summary>
        string CurCol = "";
        /// <summary>
        /// Prefix for the window title that FilterGrid sets. The text of the active search terms is
        /// appended after it.
        /// </summary>
        string FormText = "";
        string GrdName = "";

        /// <summary>
        /// Same layout and role as TblSearch, but for grdSelect. It is read by grdSelect_KeyPress
        /// and grdSelectFilterGrid.
        /// </summary>
        DataTable SelectTblSearch = new DataTable();
        List<string[]> SelectSortedColumns = new List<string[]>();
        /// <summary>
        /// Title prefix used by grdSelectFilterGrid, in the same way FormText is used for
        /// grdOpening.
        /// </summary>
        string SelectFormText = "";

        public frmCustomerCharges()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds both search tables before any key can reach the grids, then fills the account
        /// combo and the selection grid. grdOpening stays empty until an account or a radio button
        /// change calls FillGrid.
        /// </summary>
        private void frmAllocation_Load(object sender, EventArgs e)
        {
            GrdName = grdOpening.Name;
            grdOpening.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Linen;
            grdOpening.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The KeyPress handlers set RowFilter on these tables and read FldName/SrchString from
            // them, so the columns have to exist first. grdSelect_KeyPress also checks the column
            // count.
            TblSearch.Columns.Add("FldName", typeof(string));
            TblSearch.Columns.Add("SrchString", typeof(string));
            SelectTblSearch.Columns.Add("FldName", typeof(string));
            SelectTblSearch.Columns.Add("SrchString", typeof(string));
            BaseClass.SetFormFromXML(this.Name, this);
            FillCombo();
        }
        /// <summary>
        /// Runs one account query and loads its result into two separate DataTables, one for
        /// cboAccId and one for grdSelect. A RowFilter applied to grdSelect's view therefore never
        /// narrows the combo's list.
        /// </summary>
        private void FillCombo()
        {
            // isnull turns missing values into '' or 0, so an account with no group gets AcGrpId
            // 0. The grouping queries elsewhere compare against that 0 as well.
            string strSql = "Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') Add1" +
                            ", isnull(AccMst.Street,'') Add2, isnull(CityMst.CityName,'') CityName" +
                            ", isnull(AccMst.AccId,0) AccId" +
                            ",isnull(AccMst.AcGrpId,0) AcGrpId" +
                            " From " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " left join " + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId";

            DataTable TblAccMst = new DataTable();
            BaseClass.FillTable(TblAccMst, strSql);

            // Binding a DataTable makes cboAccId.SelectedItem a DataRowView. CellValidated and
            // btnApply_Click cast it that way to read AcGrpId.
            cboAccId.DataSource = TblAccMst;
            cboAccId.ValueMember = "AccId";
            cboAccId.DisplayMember = "AccName";
            cboAccId.SelectedIndex = -1;


            DataTable SelectTblAccMst = new DataTable();
            BaseClass.FillTable(SelectTblAccMst, strSql);

            // The DefaultView is bound here rather than the table, because grdSelectFilterGrid
            // casts grdSelect.DataSource to DataView.
            grdSelect.DataSource = SelectTblAccMst.DefaultView;
            grdSelect.Columns[ColAccId.Name].ReadOnly = true;
            // AccId is hidden but still read from each checked row by btnApply_Click. Name and
            // AccId are made read-only so that ColSelect is the cell meant for editing.
            grdSelect.Columns[ColAccId.Name].Visible = false;
            grdSelect.Columns[ColAccName.Name].ReadOnly = true;
        }

        /// <summary>
        /// Writes one account's five charge amounts for one item as an insert, update or delete in
        /// PartyItemMst. The key is AccId, ItemId, Entry 'CHRG' and a Code. It makes one pass, or
        /// two when chkBoth is checked.
        /// </summary>
        private void SaveData(int nAccId, int nItemId, double nDiscPer, double nDiscPer1, double nDiscPer2, double nDiscPer3, double nDiscPer4)
        {
            int nLoop = 1;
            if (chkBoth.Checked == true)
                nLoop = 2;

            for (int zz = 0; zz < nLoop; zz++)
            {
                string sEntry = "CHRG";
                string sCode = "";

                // Trace: with chkBoth checked, pass zz=0 uses EXPO and pass zz=1 uses IMPO. With
                // chkBoth unchecked, the single pass uses EXPO if rboExport is checked and IMPO
                // otherwise.
                if (chkBoth.Checked == true ? zz == 0 : rboExport.Checked == true)
                    sCode = "EXPO";
                else
                    sCode = "IMPO";


                // Nothing is written unless both the account id and the item id are positive, so a
                // cleared combo (id 0) or an item id of 0 writes nothing.
                if (nAccId > 0 && nItemId > 0 & sCode != "")
                {
                    using (DataTable VwMst = new DataTable())
                    {
                        int nPartyItemId = 0;
                        string strSql;
                        // Looks up an existing row by account, item, entry and code. If more than
                        // one row matches, only the first row's PartyItemId is used.
                        strSql = "Select isnull(PartyItemId,0) PartyItemId" +
                                 " from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst" +
                                 " Where isnull(AccId,0) = " + nAccId.ToString() +
                                 " And isnull(ItemId,0) = " + nItemId.ToString() +
                                 " And isnull(Entry,0) = " + BaseClass.v2c(sEntry, "C") +
                                 " And isnull(Code,0) = " + BaseClass.v2c(sCode, "C");
                        BaseClass.FillTable(VwMst, strSql);
                        if (VwMst.Rows.Count > 0)
                        {
                            nPartyItemId = Extension.ToInt32(VwMst.Rows[0]["PartyItemId"]);
                        }

                        // A PartyItemId above 0 means a row already exists and is updated or
                        // deleted. 0 means no row, and a new one is inserted.
                        if (nPartyItemId > 0)
                        {
                            // When all five amounts of an existing row are zero, the row is
                            // deleted.
                            if (nDiscPer == 0 && nDiscPer1 == 0 && nDiscPer2 == 0 && nDiscPer3 == 0 && nDiscPer4 == 0)
                            {
                                string sSql = "delete from  " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst" +
                                              "  where PartyItemId = " + nPartyItemId.ToString();
                                BaseClass.ExecuteSQL(sSql);
                            }
                            else
                            {
                                // Overwrites all five amounts at once. Callers always pass the
                                // whole row, so editing one cell also rewrites the other four.
                                string sSql = "Update " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst" +
                                              " set DiscPer = " + nDiscPer.ToString() +
                                              ", DiscPer1 = " + nDiscPer1.ToString() +
                                              ", DiscPer2 = " + nDiscPer2.ToString() +
                                              ", DiscPer3 = " + nDiscPer3.ToString() +
                                              ", DiscPer4 = " + nDiscPer4.ToString() +
                                              " where PartyItemId = " + nPartyItemId.ToString();
                                BaseClass.ExecuteSQL(sSql);
                            }
                        }
                        else
                        {
                            // Unlike the existing-row branch, insertion does not check for zeros,
                            // so a new item saved with all five amounts at 0 still gets a row.
                            string sSql = "Insert Into " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst(Entry,Code,AccId,ItemId" +
                                                                            ",DiscPer,DiscPer1,DiscPer2,DiscPer3,DiscPer4)" +
                                          " Values(" +
                                                BaseClass.v2c(sEntry, "C") + "," +
                                                BaseClass.v2c(sCode, "C") + "," +
                                                BaseClass.v2c(Extension.Tostring(nAccId), "N") + "," +
                                                BaseClass.v2c(Extension.Tostring(nItemId), "N") + "," +
                                                nDiscPer.ToString() + "," + nDiscPer1.ToString() +
                                                "," + nDiscPer2.ToString() + "," + nDiscPer3.ToString() +
                                                "," + nDiscPer4.ToString() + ")";
                            BaseClass.ExecuteSQL(sSql);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Saves the edited grdOpening row right away. The target is either the account chosen in
        /// cboAccId or, with chkApplyToGroup checked, every account in that account's group.
        /// </summary>
        private void grdOpening_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The save only runs while the grid reports the current cell as in edit mode, and only
            // for the five charge columns checked next.
            if (grdOpening.CurrentRow != null && grdOpening.IsCurrentCellInEditMode)
            {
                if (grdOpening.Columns[e.ColumnIndex].Name == ColDiscPer.Name ||
                    grdOpening.Columns[e.ColumnIndex].Name == ColDiscPer1.Name ||
                    grdOpening.Columns[e.ColumnIndex].Name == ColDiscPer2.Name ||
                    grdOpening.Columns[e.ColumnIndex].Name == ColDiscPer3.Name ||
                    grdOpening.Columns[e.ColumnIndex].Name == ColDiscPer4.Name
                    )
                {
                    // All five amounts are read from the current row, not only from the edited
                    // cell, because SaveData writes the full set.
                    double nDiscPer = Extension.ToDouble(grdOpening.CurrentRow.Cells[ColDiscPer.Name].Value);
                    double nDiscPer1 = Extension.ToDouble(grdOpening.CurrentRow.Cells[ColDiscPer1.Name].Value);
                    double nDiscPer2 = Extension.ToDouble(grdOpening.CurrentRow.Cells[ColDiscPer2.Name].Value);
                    double nDiscPer3 = Extension.ToDouble(grdOpening.CurrentRow.Cells[ColDiscPer3.Name].Value);
                    double nDiscPer4 = Extension.ToDouble(grdOpening.CurrentRow.Cells[ColDiscPer4.Name].Value);

                    int nAccId = Extension.ToInt32(cboAccId.SelectedValue);
                    List<int> nAccIdList = new List<int>();
                    // The group is taken from the combo's selected row (its AcGrpId). The query
                    // returns every account with that group id, the selected account included, and
                    // with group 0 it returns every account whose group is 0 or null.
                    if (chkApplyToGroup.Checked == true && cboAccId.SelectedItem != null)
                    {
                        int nAcGrpId = Extension.ToInt32(((DataRowView)(cboAccId.SelectedItem))["AcGrpId"]);
                        using (DataTable VwAccMst = new DataTable())
                        {
                            string strSql = "Select isnull(AccMst.AccId,0) AccId" +
                                            " from " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                                            " where isnull(AcGrpId,0) = " + nAcGrpId.ToString();
                            BaseClass.FillTable(VwAccMst, strSql);
                            foreach (DataRow row in VwAccMst.Rows)
                            {
                                nAccIdList.Add(Extension.ToInt32(row["AccId"]));
                            }
                        }
                    }
                    else
                    {
                        nAccIdList.Add(nAccId);
                    }

                    // ItemId comes from the hidden ColItemId cell that FillGrid binds. It is 0
                    // only where ItemMst gave a null id, and SaveData then skips the row.
                    int nItemId = Extension.ToInt32(grdOpening.CurrentRow.Cells[ColItemId.Name].Value);

                    foreach (int nCurAccId in nAccIdList)
                    {
                        SaveData(nCurAccId, nItemId, nDiscPer, nDiscPer1, nDiscPer2, nDiscPer3, nDiscPer4);
                    }
                }
            }
        }
        /// <summary>
        /// Loads every item in ItemMst, joined to the selected account's PartyItemMst row for the
        /// current code. Items with no row show 0 in all five amounts and 0 as PartyItemId.
        /// </summary>
        private void FillGrid()
        {
            DataTable TblItem = new DataTable();
            string sSql = "";
            string sCode = "";

            // Only rboExport is looked at. Any other state, including chkBoth alone, shows the
            // IMPO charges.
            if (rboExport.Checked == true)
                sCode = "EXPO";
            else
                sCode = "IMPO";

            int nAccId = Extension.ToInt32(cboAccId.SelectedValue);

            sSql = "Select isnull(ItemMst.ItemName,'') ItemName" +
                          ",isnull(PartyItemMst.DiscPer,0) DiscPer" +
                          ", isnull(PartyItemMst.DiscPer1,0) DiscPer1" +
                          ",isnull(PartyItemMst.DiscPer2,0) DiscPer2" +
                          ", isnull(PartyItemMst.DiscPer3,0) DiscPer3" +
                          ",isnull(PartyItemMst.DiscPer4,0) DiscPer4" +
                          ", isnull(ItemMst.ItemId,0) ItemId" +
                          ",isnull(PartyItemMst.PartyItemId,0) PartyItemId" +
                    " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst on PartyItemMst.ItemId = ItemMst.ItemId " +
                                               " And PartyItemMst.AccId = " + nAccId.ToString() +
                                               " And isnull(PartyItemMst.Code,'') = " + BaseClass.v2c(sCode, "C");


            BaseClass.FillTable(TblItem, sSql);

            // With column generation turned off, only the designer columns show, matched to the
            // query's aliases through DataPropertyName. The bound DataTable is what FilterGrid
            // later casts DataSource to.
            grdOpening.AutoGenerateColumns = false;
            grdOpening.DataSource = TblItem;
            grdOpening.Columns[ColItemId.Name].ReadOnly = true;
            grdOpening.Columns[ColItemId.Name].Visible = false;
            grdOpening.Columns[ColPartyItemId.Name].ReadOnly = true;
            grdOpening.Columns[ColPartyItemId.Name].Visible = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// rboExport and rboImport both use this handler. chkBoth has no handler, so only these two
        /// buttons reload the grid.
        /// </summary>
        private void rboImport_CheckedChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void cboAccId_SelectedValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        /// <summary>
        /// After confirmation, handles each checked grdSelect row. It first deletes every CHRG row
        /// for the current code from the target accounts, then calls SaveData for each grdOpening
        /// row that has at least one positive amount.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Sure to apply this charges to Seleted customers ?",
                                "AlertBox", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                foreach (DataGridViewRow rRes in grdSelect.Rows)
                {
                    // ColSelect stores "1" when ticked and "0" when not, so only ticked rows
                    // convert to 1.
                    if (Extension.ToInt32(rRes.Cells[ColSelect.Name].Value) == 1)
                    {

                        string sCode = "";

                        if (rboExport.Checked == true)
                            sCode = "EXPO";
                        else
                            sCode = "IMPO";

                        int nAccId = Extension.ToInt32(rRes.Cells[ColAccId.Name].Value);
                        List<int> nAccIdList = new List<int>();
                        int nAcGrpId = 0;
                        // In group mode the group is read from the account in cboAccId, not from
                        // the ticked row, so every ticked row expands to the same list of
                        // accounts.
                        if (chkApplyToGroup.Checked == true && cboAccId.SelectedItem != null)
                        {
                            nAcGrpId = Extension.ToInt32(((DataRowView)(cboAccId.SelectedItem))["AcGrpId"]);
                            using (DataTable VwAccMst = new DataTable())
                            {
                                string strSql = "Select isnull(AccMst.AccId,0) AccId" +
                                                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                                                " where isnull(AcGrpId,0) = " + nAcGrpId.ToString();
                                BaseClass.FillTable(VwAccMst, strSql);
                                foreach (DataRow row in VwAccMst.Rows)
                                {
                                    nAccIdList.Add(Extension.ToInt32(row["AccId"]));
                                }
                            }
                        }
                        else
                        {
                            nAccIdList.Add(nAccId);
                        }

                        // The delete runs before the positive-id check below and before any
                        // amounts are read, so all existing charges for this code are removed
                        // first. Trace: an item whose five amounts are all 0 in the grid ends up
                        // with no row.
                        foreach (int nCurAccId in nAccIdList)
                        {
                            string sSql = "Delete from " + GlobalVars.gCurDatabase + ".dbo.PartyItemMst" +
                                          " where entry = 'CHRG' AND CODE = " + BaseClass.v2c(sCode, "C") +
                                          " And isnull(AccId,0) = " + nCurAccId.ToString();
                            BaseClass.ExecuteSQL(sSql);
                        }

                        if (nAccId > 0 && sCode != "")
                        {
                            // grdOpening.Rows holds only the rows that pass the current type-ahead
                            // RowFilter, so items hidden by a search are not copied to the
                            // accounts.
                            foreach (DataGridViewRow rRIt in grdOpening.Rows)
                            {
                                int nItemId = Extension.ToInt32(rRIt.Cells[ColItemId.Name].Value);

                                double nDiscPer = Extension.ToDouble(rRIt.Cells[ColDiscPer.Name].Value);
                                double nDiscPer1 = Extension.ToDouble(rRIt.Cells[ColDiscPer1.Name].Value);
                                double nDiscPer2 = Extension.ToDouble(rRIt.Cells[ColDiscPer2.Name].Value);
                                double nDiscPer3 = Extension.ToDouble(rRIt.Cells[ColDiscPer3.Name].Value);
                                double nDiscPer4 = Extension.ToDouble(rRIt.Cells[ColDiscPer4.Name].Value);

                                if (nAccId > 0 && nItemId > 0 & sCode != "")
                                {
                                    // Only items with a positive amount are saved. Since the rows
                                    // were just deleted, SaveData inserts them.
                                    if (nDiscPer > 0 || nDiscPer1 > 0 || nDiscPer2 > 0 || nDiscPer3 > 0 || nDiscPer4 > 0)
                                    {
                                        foreach (int nCurAccId in nAccIdList)
                                        {
                                            SaveData(nCurAccId, nItemId, nDiscPer, nDiscPer1, nDiscPer2, nDiscPer3, nDiscPer4);
                                        }
                                    }
                                }
                            }
                            // Shown once for each ticked account whose id is positive, not once
                            // per click.
                            MessageBox.Show("Applied Successfully", "Alert Message!");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Escape asks whether to close the form. Other keys build or trim the search text for
        /// ColItemName in TblSearch, and each key that gets past the early returns re-filters the
        /// grid through FilterGrid.
        /// </summary>
        private void grdOpening_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                // If the user answers No, Escape carries on down to the branch further on that
                // clears the search text for the current column.
                if (MessageBox.Show(this, "Close this form ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                    return;
                }
            }
            // Enter is left to the grid. Type-ahead search only runs while the current cell is in
            // ColItemName.
            if (e.KeyChar == (char)13 || (grdOpening.CurrentCell != null && grdOpening.CurrentCell.OwningColumn.Name != ColItemName.Name))
                return;

            if (grdOpening.CurrentCell != null)
            {
                // Narrows TblSearch's view to the current column's row, so DefaultView[0] in the
                // branches below is that column's search entry.
                this.TblSearch.DefaultView.RowFilter = "FldName = " + BaseClass.v2c(grdOpening.CurrentCell.OwningColumn.Name, "C");
                // A key the pattern accepts, or a space, appends to the search text. For the first
                // key a new row is added holding just that character.
                if (Regex.IsMatch(e.KeyChar.ToString(), "[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ' ')
                {
                    this.CurCol = grdOpening.CurrentCell.OwningColumn.Name;

                    //if search for this col not found then create new else append for search
                    if (TblSearch.DefaultView.Count == 0)
                    {
                        DataRow rSearch = this.TblSearch.NewRow();
                        rSearch["FldName"] = grdOpening.CurrentCell.OwningColumn.Name;
                        // The type check is exact, and ColItemName is a ZalverioTextBoxColumn, so
                        // for this grid the text branch is the one that runs.
                        if (grdOpening.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            rSearch["SrchString"] = Extension.Tostring(grdOpening.CurrentCell.Value);
                        }
                        else
                        {
                            rSearch["SrchString"] = e.KeyChar;
                        }
                        TblSearch.Rows.Add(rSearch);
                    }
                    else
                    {
                        if (grdOpening.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            DataRowView rSearch = TblSearch.DefaultView[0];
                            rSearch["SrchString"] = rSearch["SrchString"] + Extension.Tostring(grdOpening.CurrentCell.Value);
                        }
                        else
                        {
                            DataRowView rSearch = TblSearch.DefaultView[0];
                            rSearch["SrchString"] = rSearch["SrchString"] + e.KeyChar.ToString();
                        }
                    }
                }
                else if (Regex.IsMatch(e.KeyChar.ToString(), @"[8\b]"))
                {
                    // Backspace comes here and drops the last character. A search string that is
                    // already empty stays as it is.
                    this.CurCol = grdOpening.CurrentCell.OwningColumn.Name;
                    //<Backspace> remove the last char from search
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string SrchString = Convert.ToString(TblSearch.DefaultView[0]["SrchString"]);
                        int length = SrchString.Length;
                        if (length > 0)
                        {
                            if (grdOpening.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                            {
                                TblSearch.DefaultView[0]["SrchString"] = "";
                            }
                            else
                            {
                                TblSearch.DefaultView[0]["SrchString"] = SrchString.Substring(0, length - 1);
                            }
                        }
                    }
                }
                else if (e.KeyChar == 27)
                {
                    // Reached by Escape once the close prompt was declined. It empties this
                    // column's search text, which removes its term from the filter.
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        TblSearch.DefaultView[0]["SrchString"] = "";
                    }
                }
            }
            else
            {
                // With no current cell, backspace trims whichever row TblSearch's view was last
                // filtered to.
                if (e.KeyChar == '\b' && TblSearch.DefaultView.Count>0)
                {
                    string SrchString = Convert.ToString(TblSearch.DefaultView[0]["SrchString"]);
                    int length = SrchString.Length;
                    if (length > 0)
                    {
                        TblSearch.DefaultView[0]["SrchString"] = SrchString.Substring(0, length - 1);
                    }
                }
            }
            FilterGrid(sender);
        }
        /// <summary>
        /// Rebuilds grdOpening's RowFilter from every TblSearch row with non-empty text, joined
        /// with And. Trace: typing "ab" in ColItemName gives Convert(ItemName, 'System.String')
        /// like 'ab%'. A null sender instead blanks every search string, and the filter becomes
        /// empty.
        /// </summary>
        private void FilterGrid(object sender)
        {
            string SrchStr = "";
            string strDispStr = "";
            foreach (DataRow rRes in this.TblSearch.Rows)
            {
                if (sender == null)
                {
                    rRes["SrchString"] = "";
                }
                else
                {
                    if (Convert.ToString(rRes["SrchString"]) != "")
                    {
                        if (SrchStr != "")
                        {
                            SrchStr += " And ";
                        }
                        // The filter names the bound column, not the grid column.
                        string FldName = grdOpening.Columns[Convert.ToString(rRes["FldName"])].DataPropertyName;
                        // A single space typed as the first term is matched exactly, with no
                        // trailing %, so it does not act as a prefix that matches every row.
                        if (Convert.ToString(rRes["SrchString"]) == " " && SrchStr == "")
                        {
                            SrchStr = SrchStr + "Convert(" + FldName + ", 'System.String') like '" +
                                            frmOnAccount.EscapeLikeValue(Convert.ToString(rRes["SrchString"])) + "'";
                        }
                        else
                        {
                            SrchStr = SrchStr + "Convert(" + FldName + ", 'System.String') like '" +
                                            frmOnAccount.EscapeLikeValue(Convert.ToString(rRes["SrchString"])) + "%'";
                        }
                        if (strDispStr != "")
                        {
                            strDispStr += " And ";
                        }
                        // The display text uses the grid column name and the raw typed text
                        // without escaping. It is only used for the title.
                        strDispStr = strDispStr + "[" + Convert.ToString(rRes["FldName"]) + " like '" +
                                                Convert.ToString(rRes["SrchString"]) + "%']";
                    }
                }
            }
            this.Text = FormText + " " + strDispStr;

            // grdOpening.DataSource has to be the DataTable bound by FillGrid before this runs,
            // because the RowFilter is set on that table's DefaultView.
            if (grdOpening.CurrentCell != null)
            {
                CurCol = grdOpening.CurrentCell.OwningColumn.Name;
            }
            ((DataTable)(this.grdOpening.DataSource)).DefaultView.RowFilter = SrchStr;
            //move to the first cell of the searched col else stay in current col
            if (CurCol != "" && grdOpening.Rows.Count > 0 && grdOpening.Columns[CurCol].Visible == true)
            {
                // After filtering, focus moves to the first visible row of the searched column, as
                // long as that column is visible and rows are left.
                grdOpening.CurrentCell = grdOpening[CurCol, 0];
            }
        }
        /// <summary>
        /// Same type-ahead as grdOpening_KeyPress, but for grdSelect, limited to ColAccName and
        /// stored in SelectTblSearch. It ends by calling grdSelectFilterGrid.
        /// </summary>
        private void grdSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (MessageBox.Show(this, "Close this form ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Close();
                    return;
                }
            }
            // Enter is left to the grid, and typing in any column other than ColAccName, such as
            // ticking ColSelect, leaves the filter unchanged.
            if (e.KeyChar == (char)13 || (grdSelect.CurrentCell != null && grdSelect.CurrentCell.OwningColumn.Name != ColAccName.Name))
                return;

            // SelectTblSearch gets its columns in the Load handler. With no current cell the
            // else branch runs, and there backspace acts only on an existing row.
            if (grdSelect.CurrentCell != null && SelectTblSearch.Columns.Count > 0)
            {
                SelectTblSearch.DefaultView.RowFilter = "FldName = " + BaseClass.v2c(grdSelect.CurrentCell.OwningColumn.Name, "C");
                if (Regex.IsMatch(e.KeyChar.ToString(), "[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ' ')
                {
                    this.CurCol = grdSelect.CurrentCell.OwningColumn.Name;

                    //if search for this col not found then create new else append for search
                    if (SelectTblSearch.DefaultView.Count == 0)
                    {
                        DataRow rSearch = this.SelectTblSearch.NewRow();
                        rSearch["FldName"] = grdSelect.CurrentCell.OwningColumn.Name;
                        if (grdSelect.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            rSearch["SrchString"] = Extension.Tostring(grdSelect.CurrentCell.Value);
                        }
                        else
                        {
                            rSearch["SrchString"] = e.KeyChar;
                        }
                        SelectTblSearch.Rows.Add(rSearch);
                    }
                    else
                    {
                        if (grdSelect.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            DataRowView rSearch = SelectTblSearch.DefaultView[0];
                            rSearch["SrchString"] = rSearch["SrchString"] + Extension.Tostring(grdSelect.CurrentCell.Value);
                        }
                        else
                        {
                            DataRowView rSearch = SelectTblSearch.DefaultView[0];
                            rSearch["SrchString"] = rSearch["SrchString"] + e.KeyChar.ToString();
                        }
                    }
                }
                else if (Regex.IsMatch(e.KeyChar.ToString(), @"[8\b]"))
                {
                    this.CurCol = grdSelect.CurrentCell.OwningColumn.Name;
                    //<Backspace> remove the last char from search
                    if (SelectTblSearch.DefaultView.Count > 0)
                    {
                        string SrchString = Convert.ToString(SelectTblSearch.DefaultView[0]["SrchString"]);
                        int length = SrchString.Length;
                        if (length > 0)
                        {
                            if (grdSelect.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                            {
                                SelectTblSearch.DefaultView[0]["SrchString"] = "";
                            }
                            else
                            {
                                SelectTblSearch.DefaultView[0]["SrchString"] = SrchString.Substring(0, length - 1);
                            }
                        }
                    }
                }
                else if (e.KeyChar == 27)
                {
                    // Reached by Escape when the close prompt was declined. It clears the search
                    // text for this column.
                    if (SelectTblSearch.DefaultView.Count > 0)
                    {
                        SelectTblSearch.DefaultView[0]["SrchString"] = "";
                    }
                }
            }
            else
            {
                if (e.KeyChar == '\b' && SelectTblSearch.DefaultView.Count > 0)
                {
                    string SrchString = Convert.ToString(SelectTblSearch.DefaultView[0]["SrchString"]);
                    int length = SrchString.Length;
                    if (length > 0)
                    {
                        SelectTblSearch.DefaultView[0]["SrchString"] = SrchString.Substring(0, length - 1);
                    }
                }
            }
            grdSelectFilterGrid(sender);
        }
        /// <summary>
        /// Builds the grdSelect RowFilter from SelectTblSearch in the same way FilterGrid does for
        /// grdOpening. It applies the filter to the DataView that FillCombo bound, and ticked rows
        /// that are filtered out keep their ticks.
        /// </summary>
        private void grdSelectFilterGrid(object sender)
        {
            string SrchStr = "";
            string strDispStr = "";
            foreach (DataRow rRes in this.SelectTblSearch.Rows)
            {
                if (sender == null)
                {
                    rRes["SrchString"] = "";
                }
                else
                {
                    if (Convert.ToString(rRes["SrchString"]) != "")
                    {
                        if (SrchStr != "")
                        {
                            SrchStr += " And ";
                        }
                        // The filter names the bound column, not the grid column.
                        string FldName = grdSelect.Columns[Convert.ToString(rRes["FldName"])].DataPropertyName;
                        // A single leading space is matched exactly instead of as a prefix, as in
                        // FilterGrid.
                        if (Convert.ToString(rRes["SrchString"]) == " " && SrchStr == "")
                        {
                            SrchStr = SrchStr + "Convert(" + FldName + ", 'System.String') like '" +
                                            frmOnAccount.EscapeLikeValue(Convert.ToString(rRes["SrchString"])) + "'";
                        }
                        else
                        {
                            SrchStr = SrchStr + "Convert(" + FldName + ", 'System.String') like '" +
                                            frmOnAccount.EscapeLikeValue(Convert.ToString(rRes["SrchString"])) + "%'";
                        }
                        if (strDispStr != "")
                        {
                            strDispStr += " And ";
                        }
                        strDispStr = strDispStr + "[" + Convert.ToString(rRes["FldName"]) + " like '" +
                                                Convert.ToString(rRes["SrchString"]) + "%']";
                    }
                }
            }
            // Puts the active search terms into the window title.
            this.Text = SelectFormText + " " + strDispStr;

            // grdSelect.DataSource has to be the DataView bound in FillCombo, because the cast
            // below requires it.
            if (grdSelect.CurrentCell != null)
            {
                CurCol = grdSelect.CurrentCell.OwningColumn.Name;
            }
            ((DataView)(this.grdSelect.DataSource)).RowFilter = SrchStr;
            //move to the first cell of the searched col else stay in current col
            if (CurCol != "" && grdSelect.Rows.Count > 0 && grdSelect.Columns[CurCol].Visible == true)
            {
                grdSelect.CurrentCell = grdSelect[CurCol, 0];
            }
        }
        /// <summary>
        /// Resets the window title when focus enters the grid. The search strings and RowFilter
        /// already applied stay in place.
        /// </summary>
        private void grdSelect_Enter(object sender, EventArgs e)
        {
            this.Text = "Agency Charges";
        }
        /// <summary>
        /// Resets only the title when focus enters grdOpening. The TblSearch rows and the grid's
        /// RowFilter are kept.
        /// </summary>
        private void grdOpening_Enter(object sender, EventArgs e)
        {
            this.Text = "Agency Charges";
        }
    }
}
