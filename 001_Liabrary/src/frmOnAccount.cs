/*
 * Lets the user pick a master module, load that table from the current database into one grid, and
 * either filter it by typing (search mode) or edit cells that are written back to the database
 * (edit mode). cboModule_Validated builds the grid: columns named like foreign keys are swapped
 * for combo columns fed from lookup tables in the company database. grdOpening_KeyPress adds each
 * keystroke to a per-column search string in TblSearch, and FilterGrid turns every stored string
 * into one DataView row filter. btnSearch_Click, or F3, switches modes. In edit mode,
 * grdOpening_CellValidated sends an UPDATE to the company database, the current database and any
 * sister-concern databases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Liabrary
{
    public partial class frmOnAccount : BaseForm
    {
        /// <summary>
        /// One row per grid column searched so far: FldName is the column name and SrchString is
        /// the text typed for it. Rows build up across columns, so filters on several columns are
        /// ANDed together.
        /// </summary>
        DataTable TblSearch = new DataTable();
        List<string[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// Column the typing is aimed at; FilterGrid moves the current cell back to row 0 of this
        /// column after each filter.
        /// </summary>
        string CurCol = "";
        /// <summary>
        /// Caption as it stood after load; FilterGrid appends the readable filter to it.
        /// </summary>
        string FormText = "";
        /// <summary>
        /// Designer name of the grid; the module text is appended to it so each module gets its own
        /// grid name.
        /// </summary>
        string GrdName = "";
        /// <summary>
        /// Key column of the loaded module. It is kept as a plain column while other ID-like
        /// columns become lookups, and the edit code uses the same keys when it builds its WHERE
        /// clause.
        /// </summary>
        string IdFldName = "";

        public frmOnAccount()
        {
            InitializeComponent();
        }

        private void frmAllocation_Load(object sender, EventArgs e)
        {
            // The PF radio buttons only matter for EmpMst, so they stay hidden until that module
            // is loaded.
            rdoNonePF.Visible = rdoPF.Visible = rdoAll.Visible = false;
            chkEmbedded.Checked = true;
            // Taken before cboModule_Validated renames the grid, so the base name is never lost.
            GrdName = grdOpening.Name;
            grdOpening.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Linen;
            grdOpening.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            // TblSearch needs its columns before the first keystroke, because grdOpening_KeyPress
            // filters and adds rows by these names.
            TblSearch.Columns.Add("FldName", typeof(string));
            TblSearch.Columns.Add("SrchString", typeof(string));

            // EmpMst is offered only when the product name, trimmed and upper-cased, equals LOOMS.
            if (Application.ProductName.Tostring().Trim().ToUpper() == "LOOMS")
                cboModule.Items.Add("EmpMst");

            cboModule.Focus();
            // The form opens in search mode, matching the button's initial "Search Is ON" caption.
            grdOpening.ReadOnly = true;
            BaseClass.SetFormFromXML(this.Name, this);
            // Read after SetFormFromXML so the saved caption is the one in use when loading
            // finishes.
            FormText = Text;
        }

        private void cboModule_Validated(object sender, EventArgs e)
        {
            // An empty module choice leaves the current grid as it is.
            if (cboModule.Text.Trim() == "") return;

            rdoNonePF.Visible = rdoPF.Visible = rdoAll.Visible = false;
            // Gives each module its own grid name, so SetGridFromXML at the end looks up layout
            // under a module-specific key, e.g. grdOpeningItem.
            grdOpening.Name = GrdName + cboModule.Text;
            DataTable tbl1 = new DataTable();
            List<string> FieldsToExclude = new List<string>();
            // DataSource is set to null and columns are cleared so that columns from the previous
            // module don't stay when the new table auto-generates its own.
            grdOpening.DataSource = null;
            grdOpening.Columns.Clear();
            grdOpening.AutoGenerateColumns = true;

            string l_query = "";

            if (cboModule.Text == "Account")
            {
                l_query = "Select * from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccType,'') <> 'Agent' order by AccName";
                IdFldName = "ACCID";
            }
            else if (cboModule.Text == "Item")
            {
                l_query = "Select * from " + GlobalVars.gCurDatabase + ".dbo.ItemMst order by ItemName";
                IdFldName = "ITEMID";
            }
            else if (cboModule.Text == "EmpMst")
            {
                // The PF filter is read only here, when the module is validated; All (neither
                // radio checked) adds no WHERE clause.
                rdoNonePF.Visible = rdoPF.Visible = rdoAll.Visible = true;
                string l_where = "";
                if (rdoPF.Checked)
                    l_where += " where ltrim(isnull(EmpMst.PFNo,'')) <> ''";
                else if (rdoNonePF.Checked)
                    l_where += " where ltrim(isnull(EmpMst.PFNo,'')) = ''";
                // DeptName is joined in under the alias DeptNameSearch so the department text can
                // be searched, while DeptId itself is turned into a lookup column below.
                l_query = "Select *,DeptMst.DeptName DeptNameSearch from " + GlobalVars.gCurDatabase + ".dbo.EmpMst left join " + GlobalVars.gCurDatabase + ".dbo.DeptMst on DeptMst.DeptId = EmpMst.DeptId" + l_where + " order by FullName";
                IdFldName = "EmpId";
            }
            else if (cboModule.Text == "Schedule")
            {
                l_query = "Select * from " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst order by Schedule";
                IdFldName = "ScheduleId";

            }
            else if (cboModule.Text == "Student")
            {
                l_query = "Select * from " + GlobalVars.gCurDatabase + ".dbo.StudentMst order by StudentName";
                IdFldName = "StudentId";
            }

            BaseClass.FillTable(tbl1, l_query);
            // The grid is bound to the DataView rather than the table, so FilterGrid can set
            // RowFilter on it.
            grdOpening.DataSource = tbl1.DefaultView;
            if (cboModule.Text == "Account")
                grdOpening.Columns["AccName"].ReadOnly = true;
            else if (cboModule.Text == "Item")
                grdOpening.Columns["ItemName"].ReadOnly = true;
            else if (cboModule.Text == "Schedule")
                grdOpening.Columns["Schedule"].ReadOnly = grdOpening.Columns["SchGroup"].ReadOnly = grdOpening.Columns["SchHead"].ReadOnly = grdOpening.Columns["SubSchedule"].ReadOnly = true;
            else if (cboModule.Text == "EmpMst")
                grdOpening.Columns["FullName"].ReadOnly = grdOpening.Columns["DeptNameSearch"].ReadOnly = true;
            else if (cboModule.Text == "Student")
                grdOpening.Columns["StudentName"].ReadOnly = true;

            foreach (DataGridViewColumn dgvc in grdOpening.Columns)
            {
                dgvc.Visible = true;
                if (dgvc.ValueType == typeof(int) || dgvc.ValueType == typeof(double))
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Collects columns whose name's Right(2), upper-cased, is ID, plus AccType,
                // leaving out the module's own key. These are the candidates for combo lookup
                // columns.
                if (dgvc.Name.Right(2).ToUpper() == "ID" || dgvc.Name == "AccType")
                    if (dgvc.Name.ToUpper() != IdFldName.ToUpper())
                        FieldsToExclude.Add(dgvc.Name);
            }

            // Every collected column is removed first; only those rebuilt below come back,
            // appended after the remaining columns.
            foreach (string fieldname in FieldsToExclude)
                grdOpening.Columns.Remove(fieldname);

            foreach (string fieldname in FieldsToExclude)
            {
                if (fieldname.ToUpper() == IdFldName) continue;
                // MOBILEID ends in ID but has no lookup table, so it is left removed.
                if (fieldname.ToUpper() == "MOBILEID") continue;

                // AccType has no table behind it, so its combo uses a fixed list of values, and
                // those values are also what it stores and shows.
                if (fieldname.ToUpper() == "ACCTYPE")
                {
                    ZalverioComboColumn c1 = new ZalverioComboColumn();
                    c1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    c1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    c1.FlatStyle = FlatStyle.Popup;

                    c1.Name = fieldname;
                    c1.DataPropertyName = fieldname;
                    c1.DisplayMember = fieldname;
                    c1.ValueMember = fieldname;
                    c1.HeaderText = fieldname;
                    c1.Items.AddRange(new object[] { "SALES", "PURCHASE", "SALES BOOK", "SALE RTN BOOK", "PURCHASE BOOK", "PUR RET BOOK"
                                            , "BANK", "CASH", "ASSETS", "LIABILITIES", "EXPENSE", "INCOME", "COMMON", "AGENT", "TRANSPORT", "WEAVER", "MILL", "PROCESS","JOBWORK","JOBBER"});
                    grdOpening.Columns.Add(c1);
                }
                else
                {
                    // The lookup table name comes from the column name, e.g. DeptId -> DEPTID ->
                    // DEPTMst. The display column is built the same way, giving DEPTName.
                    string cTableName = fieldname.ToUpper().Replace("ID", "Mst");

                    // A column is rebuilt only when its lookup table exists in the company
                    // database. AGENTMST is the exception: it passes without that check because
                    // its values come from AccMst instead.
                    if (BaseClass.TableExist(cTableName, GlobalVars.gComDatabase) > 0 || cTableName.ToUpper() == "AGENTMST")
                    {
                        DataTable tblColValues = new DataTable();
                        tblColValues.TableName = cTableName;

                        ZalverioComboColumn c1 = new ZalverioComboColumn();
                        c1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        c1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                        c1.FlatStyle = FlatStyle.Popup;

                        c1.Name = fieldname;
                        c1.ValueMember = fieldname;
                        c1.DataPropertyName = fieldname;
                        // ScheduleId and EmpId don't follow the Id->Name rule, so their display
                        // columns are named here.
                        if (fieldname.ToUpper() == "SCHEDULEID")
                            c1.DisplayMember = "SubSchedule";
                        else if (fieldname.ToUpper() == "EMPID")
                            c1.DisplayMember = "FullName";
                        else
                            c1.DisplayMember = fieldname.ToUpper().Replace("ID", "Name");

                        c1.HeaderText = c1.DisplayMember;

                        // Agent lookups show AccMst names under the alias DisplayMember and give
                        // AccId under the alias ValueMember, so the combo binds to the same names
                        // as any other lookup.
                        if (cTableName.ToUpper() == "AGENTMST")
                            l_query = "Select isnull(AccMst.AccName,'') as " + c1.DisplayMember + ", isnull(AccMst.AccId,0) as " + c1.ValueMember + "  from " + GlobalVars.gComDatabase + ".dbo.AccMst order by isnull(AccName,'')";
                        else
                            l_query = "Select " + c1.DisplayMember + "," + c1.ValueMember + "  from " + GlobalVars.gComDatabase + ".dbo." + cTableName + " order by " + c1.DisplayMember;

                        BaseClass.FillTable(tblColValues, l_query);
                        c1.DataSource = tblColValues;
                        grdOpening.Columns.Add(c1);
                    }
                }
            }

            // Saved layout is applied only after all combo columns exist, so it covers the rebuilt
            // columns too.
            BaseClass.SetGridFromXML(this.Name, grdOpening.Name, grdOpening);
            BaseClass.SetFormFromXML(this.Name, this);
        }

        private void grdOpening_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Esc offers to close the form; if the user declines, Esc goes on to clear the current
            // column's search text further down.
            if (e.KeyChar == 27)
                if (MessageBox.Show(this, "Close this form ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Close();
                    return;
                }

            // Enter is left to the grid's own navigation and never changes the search.
            if (e.KeyChar == 13) return;

            string srchString = "";

            // In edit mode keystrokes normally go into the cell being edited; only AccName and
            // ItemName, which stay read-only, keep filtering.
            if (btnSearch.Text == "Search Is OFF")
                if (grid.CurrentCell != null && grid.CurrentCell.OwningColumn.Name != "AccName" && grid.CurrentCell.OwningColumn.Name != "ItemName")
                    return;

            if (grid.CurrentCell != null)
            {
                // Narrows TblSearch's view to the current column's row, so DefaultView[0] below is
                // that column's entry, or the view is empty if the column hasn't been searched
                // yet.
                TblSearch.DefaultView.RowFilter = "FldName = " + BaseClass.v2c(grid.CurrentCell.OwningColumn.Name, "C");

                if (Regex.IsMatch((e.KeyChar).Tostring(), @"[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ' ')
                {
                    CurCol = grid.CurrentCell.OwningColumn.Name;

                    if (TblSearch.DefaultView.Count == 0)
                    {
                        DataRow dRow = TblSearch.NewRow();
                        dRow["FldName"] = grid.CurrentCell.OwningColumn.Name;
                        // For combo columns the search text becomes the cell's whole current value
                        // rather than the typed character.
                        if (grid.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                            dRow["SrchString"] = (grid.CurrentCell.Value).Tostring();
                        else
                            dRow["SrchString"] = (e.KeyChar).Tostring();

                        TblSearch.Rows.Add(dRow);
                    }
                    else
                    {
                        if (grid.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                        {
                            srchString = (grid.CurrentCell.Value).Tostring();
                            TblSearch.DefaultView[0]["SrchString"] = (srchString).Tostring();
                        }
                        else
                        {
                            // Text columns build the search up one key at a time, e.g. "a" then
                            // "b" gives "ab".
                            srchString = TblSearch.DefaultView[0]["SrchString"] + (e.KeyChar).Tostring();
                            TblSearch.DefaultView[0]["SrchString"] = (srchString).Tostring();
                        }
                    }
                }
                else if (Regex.IsMatch(e.KeyChar.ToString(), @"[8\b]"))
                {
                    CurCol = grid.CurrentCell.OwningColumn.Name;
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string prev = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int llen = prev.Length;
                        if (llen > 0)
                        {
                            if (grid.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
                                TblSearch.DefaultView[0]["SrchString"] = "";
                            else
                                TblSearch.DefaultView[0]["SrchString"] = prev.Substring(0, llen - 1);
                        }
                    }
                }
                else if (e.KeyChar == 27)
                {
                    if (TblSearch.DefaultView.Count > 0)
                        TblSearch.DefaultView[0]["SrchString"] = "";
                }

            }
            else
            {
                // With no current cell a backspace still trims, using whichever column filter was
                // last set on TblSearch's view.
                if (e.KeyChar == '\b')
                    if (TblSearch.DefaultView.Count > 0)
                    {
                        string prev = TblSearch.DefaultView[0]["SrchString"].Tostring();
                        int llen = prev.Length;
                        if (llen > 0)
                            TblSearch.DefaultView[0]["SrchString"] = prev.Substring(0, llen - 1);
                    }
            }

            FilterGrid(sender);
        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern: [, ], * and % are wrapped in
        /// brackets and a single quote is doubled, e.g. 50% -&gt; 50[%] and O'Neil -&gt; O''Neil.
        /// </summary>
        public static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// filter1 is the real RowFilter expression and filter2 a readable version shown in the
        /// caption. Called with null, it blanks every stored search string, which leaves both
        /// filters empty and shows all rows.
        /// </summary>
        private void FilterGrid(object sender)
        {
            string filter1 = "";
            string filter2 = "";

            foreach (DataRow dr in TblSearch.Rows)
            {
                if (sender == null)
                    dr["SrchString"] = "";
                else
                {
                    if (dr["SrchString"].Tostring() != "")
                    {
                        if (filter1 != "")
                            filter1 += " And ";

                        // Embedded mode matches anywhere in the value; otherwise only as a prefix.
                        // Each column is converted to string first so LIKE also works on numeric
                        // columns, e.g. AccName "ab" gives Convert(AccName, 'System.String') like
                        // '%ab%'.
                        if (chkEmbedded.Checked)
                            filter1 += "Convert(" + dr["FldName"].Tostring() + ", 'System.String') like '%" + EscapeLikeValue(dr["SrchString"].Tostring()) + "%'";
                        else
                        {
                            // In prefix mode, a search of a single space as the first term is
                            // matched exactly instead of as a prefix.
                            if (dr["SrchString"].Tostring() == " " && filter1 == "")
                                filter1 += "Convert(" + dr["FldName"].Tostring() + ", 'System.String') like '" + EscapeLikeValue(dr["SrchString"].Tostring()) + "'";
                            else
                                filter1 += "Convert(" + dr["FldName"].Tostring() + ", 'System.String') like '" + EscapeLikeValue(dr["SrchString"].Tostring()) + "%'";
                        }

                        if (filter2 != "")
                            filter2 += " And ";

                        if (chkEmbedded.Checked)
                            filter2 += "[" + dr["FldName"].Tostring() + " like '%" + dr["SrchString"].Tostring() + "%']";
                        else
                            filter2 += "[" + dr["FldName"].Tostring() + " like '" + dr["SrchString"].Tostring() + "%']";
                    }
                }
            }

            Text = FormText + " " + filter2;

            // Follows the grid's current cell, so the cursor goes back to the column being
            // searched.
            if (grdOpening.CurrentCell != null)
                CurCol = grdOpening.CurrentCell.OwningColumn.Name;

            var aDataTable = grdOpening.DataSource as DataView;
            // Nothing is filtered until a module has bound a DataView.
            if (aDataTable == null) return;
            aDataTable.RowFilter = filter1;

            // Moves to row 0 of the searched column so the next keystroke lands on the same column
            // in the filtered rows.
            if (CurCol != "" && grdOpening.Rows.Count > 0 && grdOpening.Columns[CurCol].Visible)
                grdOpening.CurrentCell = grdOpening[CurCol, 0];
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The button caption is the only record of the mode: ON means the grid is read-only
            // for searching, OFF means cells can be edited.
            if (btnSearch.Text == "Search Is ON")
            {
                btnSearch.Text = "Search Is OFF";
                grdOpening.ReadOnly = false;
            }
            else if (btnSearch.Text == "Search Is OFF")
            {
                btnSearch.Text = "Search Is ON";
                grdOpening.ReadOnly = true;
            }

            // Name and key columns stay read-only in both modes, so the key used by the UPDATE
            // statements can't be edited.
            if (cboModule.Text == "Account")
            {
                grdOpening.Columns["AccName"].ReadOnly = grdOpening.Columns["AccId"].ReadOnly = true;
            }
            else if (cboModule.Text == "Item")
            {
                grdOpening.Columns["ItemName"].ReadOnly = grdOpening.Columns["ItemId"].ReadOnly = true;
            }
            else if (cboModule.Text == "EmpMst")
            {
                grdOpening.Columns["FullName"].ReadOnly = grdOpening.Columns["EmpId"].ReadOnly = true;
                // For EmpMst, going back to search mode also locks every combo column and turns
                // off OpenList on it.
                if (btnSearch.Text == "Search Is ON")
                    foreach (DataGridViewColumn dgvc in grdOpening.Columns)
                    {
                        if (dgvc.GetType().Equals(typeof(ZalverioComboColumn)))
                        {
                            dgvc.ReadOnly = true;
                            ((ZalverioComboColumn)dgvc).OpenList = false;
                        }
                    }
            }
        }

        private void grdOpening_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                btnSearch_Click(null, null);
        }

        private void grdOpening_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grdOpening.CurrentCell == null || grdOpening.CurrentRow == null)
                return;

            // Database writes happen only in edit mode.
            if (btnSearch.Text == "Search Is ON") return;

            // Only an edit still in progress is written, so merely leaving a cell sends no UPDATE.
            if (grdOpening.IsCurrentCellInEditMode)
            {
                string cTableName = "";
                string cIdFldName = "";
                string cDataType = "";

                if (cboModule.Text == "Account")
                {
                    cTableName = "AccMst";
                    cIdFldName = "AccId";
                }
                else if (cboModule.Text == "Item")
                {
                    cTableName = "ItemMst";
                    cIdFldName = "ItemId";
                }
                else if (cboModule.Text == "EmpMst")
                {
                    cTableName = "EmpMst";
                    cIdFldName = "EmpId";
                }
                else if (cboModule.Text == "Schedule")
                {
                    cTableName = "ScheduleMst";
                    cIdFldName = "ScheduleId";
                }
                else if (cboModule.Text == "Student")
                {
                    cTableName = "StudentMst";
                    cIdFldName = "StudentId";
                }

                // The type code tells v2c how to format the value: N for int, double or decimal, C
                // for string, D for DateTime. Any other type gives no code and no write.
                if (grdOpening.CurrentCell.ValueType == typeof(int) || grdOpening.CurrentCell.ValueType == typeof(double) || grdOpening.CurrentCell.ValueType == typeof(decimal))
                    cDataType = "N";
                else if (grdOpening.CurrentCell.ValueType == typeof(string))
                    cDataType = "C";
                else if (grdOpening.CurrentCell.ValueType == typeof(DateTime))
                    cDataType = "D";

                if (cTableName == "" || cDataType == "")
                    return;

                var fieldname = grdOpening.CurrentCell.OwningColumn.Name;
                // The key column is never updated, because it identifies the row in the WHERE
                // clause.
                if (fieldname == cIdFldName)
                    return;

                string lQuery = "";
                // The row is found by its key cell turned into an int, e.g. AccId 15 gives ...
                // Where AccId = 15. The company database is updated first.
                if (cDataType == "N")
                    lQuery = "Update " + GlobalVars.gComDatabase + ".dbo." + cTableName + " set " + fieldname + " = " + BaseClass.v2c(grdOpening.CurrentCell.Value.Tostring(), "DOUBLE") + " Where " + cIdFldName + " = " + grdOpening.CurrentRow.Cells[cIdFldName].Value.ToInt32().ToString();
                else
                    lQuery = "Update " + GlobalVars.gComDatabase + ".dbo." + cTableName + " set " + fieldname + " = " + BaseClass.v2c(grdOpening.CurrentCell.Value.Tostring(), cDataType) + " Where " + cIdFldName + " = " + grdOpening.CurrentRow.Cells[cIdFldName].Value.ToInt32().ToString();

                BaseClass.ExecuteSQL(lQuery);

                string llQuery = "";
                // The same change goes to the current database, which is the one the grid was
                // loaded from.
                if (cDataType == "N")
                    llQuery = "Update " + GlobalVars.gCurDatabase + ".dbo." + cTableName + " set " + fieldname + " = " + BaseClass.v2c(grdOpening.CurrentCell.Value.Tostring(), "DOUBLE") + " Where " + cIdFldName + " = " + grdOpening.CurrentRow.Cells[cIdFldName].Value.ToInt32().ToString();
                else
                    llQuery = "Update " + GlobalVars.gCurDatabase + ".dbo." + cTableName + " set " + fieldname + " = " + BaseClass.v2c(grdOpening.CurrentCell.Value.Tostring(), cDataType) + " Where " + cIdFldName + " = " + grdOpening.CurrentRow.Cells[cIdFldName].Value.ToInt32().ToString();

                BaseClass.ExecuteSQL(llQuery);

                // When this company is a sister concern, the edit is also copied to every other
                // company in CompMst flagged IsSisterConcern = 'Y', each by its DbName.
                if (GlobalVars.gcIsSisterConcern.Trim().ToUpper() == "Y")
                {
                    using (DataTable TblSC = new DataTable())
                    {
                        string sqlCommand = "Select isnull(DbName,'') DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull( IsSisterConcern,'') = 'Y' And CompId <> " + GlobalVars.gnCompId;
                        BaseClass.FillTable(TblSC, sqlCommand);

                        foreach (DataRow dr in TblSC.Rows)
                        {
                            string cdbName = dr["DbName"].Tostring().Trim();

                            string lQuery1 = "";
                            if (cDataType == "N")
                                lQuery1 = "Update " + cdbName + ".dbo." + cTableName + " set " + fieldname + " = " + BaseClass.v2c(grdOpening.CurrentCell.Value.Tostring(), "N") + " Where " + cIdFldName + " = " + grdOpening.CurrentRow.Cells[cIdFldName].Value.ToInt32().ToString();
                            else
                                lQuery1 = "Update " + cdbName + ".dbo." + cTableName + " set " + fieldname + " = " + BaseClass.v2c(grdOpening.CurrentCell.Value.Tostring(), cDataType) + " Where " + cIdFldName + " = " + grdOpening.CurrentRow.Cells[cIdFldName].Value.ToInt32().ToString();

                            BaseClass.ExecuteSQL(lQuery1);
                        }
                    }
                }
            }
        }

        private void grdOpening_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only combo columns get the hook; text cells are saved through the grid's own
            // CellValidated event.
            if (grdOpening.Columns[grdOpening.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioComboColumn)))
            {
                ComboBox cbo = e.Control as ComboBox;
                cbo.Name = "cbo" + grdOpening.CurrentCell.OwningColumn.Name;
                // The grid reuses its editing control from cell to cell, so the handler is removed
                // before it is added again, which keeps it attached just once.
                cbo.Validated -= new EventHandler(CboGridItem_Validated);
                cbo.Validated += new EventHandler(CboGridItem_Validated);
            }
        }

        private void CboGridItem_Validated(object sender, EventArgs e)
        {
            string CtlName = ((ComboBox)sender).Name;
            ComboBox cbo = (ComboBox)sender;

            // A combo with no bound source, such as the fixed AccType list, returns here without
            // writing.
            if (cbo.DataSource == null) return;
            DataRowView drow = (DataRowView)cbo.SelectedItem;
            // A selected row from the bound list sends the write through grdOpening_CellValidated,
            // which reads the grid's current cell and ignores the null arguments.
            if (drow != null) grdOpening_CellValidated(null, null);
        }
    }
}
