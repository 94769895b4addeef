/*
 * Shows a grid pick list and returns the chosen row or rows to the caller. The rows come from a
 * SQL query, from the data source of a combo, grid combo or combo cell, from a DataTable or from a
 * BindingSource. The constructor only stores these sources and builds a settings key. Load then
 * binds a DataView, adds an integer ColChk tick column to its table, restores the saved column
 * layout, creates the footer grid and places the form under the caller's control. Typing on the
 * grid builds one search string per column in TblSearch, and FilterGrid joins them into the view's
 * RowFilter. CallFooterTotal refreshes the selection label and the summed footer cells. Enter
 * fills Result and writes the picked value back into the caller's combo, cell or bound row. Escape
 * clears the caller's selection, and both keys close the form. The footer grid is always looked up
 * by the name "grdFooter_" plus the grid's name, so BaseClass.CreateFooter must run before any
 * code that reads the footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmSelectionList : BaseForm
    {
        /// <summary>
        /// Copied from chkMultiSelect once during Load and read there for the lblEsc decision; the
        /// key, filter and total logic reads chkMultiSelect.Checked directly.
        /// </summary>
        public bool lMultiSelect;
        /// <summary>
        /// Stays false until the Shown event. Until then, CallFooterTotal recomputes the footer
        /// sums only when lCallFtrTotal is set.
        /// </summary>
        bool lLoadComplete = false;

        /// <summary>
        /// Used as the row source only when no combo, grid combo or combo cell is supplied and the
        /// query text is not empty.
        /// </summary>
        string SqlQuery = "";
        /// <summary>
        /// Holds one row per grid column the user has typed into, with FldName as the column name
        /// and SrchString as the text typed so far. FilterGrid ANDs together every row whose text
        /// is not empty.
        /// </summary>
        DataTable TblSearch = new DataTable();
        /// <summary>
        /// The caller's combo. Its DataSource is cast to DataTable. Its SelectedIndex is reset to
        /// -1 on Escape or when Enter picks nothing, and it turns LightPink after a multi pick.
        /// </summary>
        ZalverioMultiCombo Combo;
        /// <summary>
        /// A ComboBox hosted in a grid. Its Parent.Parent is checked to be the owning grid before
        /// the form is placed by that grid's current cell or the value is written into its bound
        /// row.
        /// </summary>
        ComboBox grdCombo;
        /// <summary>
        /// A combo cell of the caller's grid. On Enter, its Value or the matching property of its
        /// grid's current bound item receives the picked value.
        /// </summary>
        DataGridViewComboBoxCell grdcmbCell;
        /// <summary>
        /// Starting point for placement. When no combo kind is given, it is used directly, but only
        /// if its X is above zero.
        /// </summary>
        Point FLocation;
        /// <summary>
        /// Pairs of column name and "Asc"/"Desc" in the order they were clicked. A shift-click adds
        /// or updates a pair, and a plain click resets the list to one column.
        /// </summary>
        List<string[]> SortedColumns = new List<string[]>();
        /// <summary>
        /// Filled only by Enter and cleared on both Enter and Escape, so it is empty after Escape
        /// or when nothing was picked.
        /// </summary>
        public List<System.Data.DataRowView> Result = new List<System.Data.DataRowView>();
        /// <summary>
        /// Key for the saved grid layout. It is built as parent form name, then "_" and the code
        /// when the code is not empty, then "_" and the link control name; for example "frmSale",
        /// "5" and "cmbAccId" give "frmSale_5_cmbAccId".
        /// </summary>
        string FormName = "";
        /// <summary>
        /// A character typed in the caller's combo. Load replays it through grdSelection_KeyPress
        /// so that it becomes the first search character.
        /// </summary>
        char ComboChar;

        /// <summary>
        /// Column whose search text last changed, or the current column when the filter was
        /// applied. FilterGrid moves the current cell to row 0 of this column.
        /// </summary>
        string CurCol = "";
        /// <summary>
        /// Index of the current row just before the last filter was applied. The multi-select space
        /// handling uses it to go back to and tick that row.
        /// </summary>
        Int32 nCurRowIndex = -1;
        /// <summary>
        /// Caption fixed at the end of the title logic in Load. FilterGrid appends the readable
        /// filter description to it, so the caption never stacks old descriptions.
        /// </summary>
        string FormText = "";
        /// <summary>
        /// When true, the selected count and footer sums are produced even without multi-select.
        /// With multi-select off, every row in the view is then summed, not only ticked rows.
        /// </summary>
        bool lCallFtrTotal = false;
        /// <summary>
        /// Replaced in the constructor by the TABLE argument, so it is null unless a table was
        /// passed. A non-null table overrides the query or combo source in Load.
        /// </summary>
        DataTable Table = new DataTable();
        /// <summary>
        /// Replaced in the constructor by GRDBINDSOURCE. When it is not null, its DataSource must
        /// be a DataTable, and it overrides every other source in Load.
        /// </summary>
        BindingSource GridBindSource = new BindingSource();

        /// <summary>
        /// Only captures arguments; no data is read until Load. LINKCONTROLNAME must not be null
        /// because it is upper-cased straight away.
        /// </summary>
        public frmSelectionList(string QUERY, String PARENTFORMNAME, string CODE, string LINKCONTROLNAME, ZalverioMultiCombo COMBO = null, char COMBOCHAR = Char.MinValue, Point LOCATION = default(Point), ComboBox GRDCOMBO = null, DataTable TABLE = null, BindingSource GRDBINDSOURCE = null, String GRIDENTITYNAME = "", DataGridViewComboBoxCell GRDCMBCELL = null, Boolean CALLFOOTERTOTAL = true)
        {
            // Creates the designer controls first, so the fields set below cannot be overwritten
            // by the designer code.
            InitializeComponent();

            SqlQuery = QUERY;
            FormName = PARENTFORMNAME;
            lCallFtrTotal = CALLFOOTERTOTAL;

            // Any link control whose name contains ACCID or ITEMID turns off the forced footer
            // totals, whatever CALLFOOTERTOTAL says. For example, "cmbAccId" upper-cases to
            // "CMBACCID" and matches.
            if (LINKCONTROLNAME.ToUpper().Trim().Contains("ACCID") || LINKCONTROLNAME.ToUpper().Trim().Contains("ITEMID"))
            {
                lCallFtrTotal = false;
            }

            // An empty code adds no segment, so "frmSale" with code "" and "cmbBook" gives
            // "frmSale_cmbBook".
            if (CODE != "")
            {
                FormName = FormName + "_" + CODE;
            }

            FormName = FormName + "_" + LINKCONTROLNAME;

            Combo = COMBO;
            grdCombo = GRDCOMBO;
            grdcmbCell = GRDCMBCELL;
            ComboChar = COMBOCHAR;
            FLocation = LOCATION;
            // The field initializers are replaced here, so Table and GridBindSource are null when
            // their arguments are omitted. Load relies on that null to skip them.
            Table = TABLE;
            GridBindSource = GRDBINDSOURCE;
        }

        /// <summary>
        /// Runs once before the form is shown. It sets the caption, binds the data, sets up the
        /// tick column, footer and position, and finally replays the caller's typed character.
        /// </summary>
        private void frmSelectionList_Load(object sender, EventArgs e)
        {
            // A plain list with no combo gets a generic caption. The checks below can still
            // replace it when a grid combo or combo cell is given.
            if (Combo == null)
            {
                this.Text = "VIEW LIST";
            }

            if (FormName.Contains("btnDetail_PayRecDet"))
            {
                this.Text = "Details of Current Record";
            }

            // The caption comes from the upper-cased name of the combo, or of the combo cell's
            // column, and the first substring that matches wins. For example, "cmbBookId" becomes
            // "CMBBOOKID" and gives "Select Book". Names that match nothing fall back to the
            // source's DisplayMember.
            if (Combo != null || grdCombo != null || grdcmbCell != null)
            {
                string colName = "";
                if (Combo != null)
                {
                    colName = Combo.Name.ToUpper();
                }
                else if (grdCombo != null)
                {
                    colName = grdCombo.Name.ToUpper();
                }
                else if (grdcmbCell != null)
                {
                    colName = grdcmbCell.OwningColumn.Name.ToUpper();
                }

                if (colName.Contains("ACCID"))
                {
                    this.Text = "Select Account";
                }
                else if (colName.Contains("BOOKID"))
                {
                    this.Text = "Select Book";
                }
                else if (colName.Contains("AGENTID"))
                {
                    this.Text = "Select Agent";
                }
                else if (colName.Contains("AREAID"))
                {
                    this.Text = "Select Area";
                }
                else if (colName.Contains("CITYID"))
                {
                    this.Text = "Select City";
                }
                else if (colName.Contains("STATEID"))
                {
                    this.Text = "Select State";
                }
                else if (colName.Contains("COUNTRYID"))
                {
                    this.Text = "Select Country";
                }
                else if (colName.Contains("ITEMID"))
                {
                    this.Text = "Select Item";
                }
                else if (colName.Contains("ITEMGRPID"))
                {
                    this.Text = "Select Item Group";
                }
                else if (colName.Contains("ITEMSUBGRPID"))
                {
                    this.Text = "Select Item Sub Group";
                }
                else if (colName.Contains("UNITID"))
                {
                    this.Text = "Select Unit";
                }
                else if (colName.Contains("TRANSPORTID"))
                {
                    this.Text = "Select Transport";
                }
                else if (Combo != null)
                {
                    this.Text = Combo.DisplayMember;
                }
                else if (grdCombo != null)
                {
                    this.Text = grdCombo.DisplayMember;
                }
                else if (grdcmbCell != null)
                {
                    this.Text = grdcmbCell.DisplayMember;
                }
            }

            // Saved after every title rule has run, because FilterGrid rebuilds the caption from
            // this value plus the current filter text.
            FormText = this.Text;

            // Each load starts with contains-search off, single selection and headers shown,
            // whatever state the designer left.
            chkEmbedded.Checked = false;
            chkMultiSelect.Checked = false;
            chkHeaderVisible.Checked = true;

            #region Add Schema of Selected DataTable
            // Schema for the per-column search strings that grdSelection_KeyPress fills and
            // FilterGrid reads.
            TblSearch.Columns.Add("FldName", typeof(String));
            TblSearch.Columns.Add("SrchString", typeof(String));
            #endregion

            DataTable Tbl = new DataTable();
            DataView Dv = new DataView();

            // Source precedence: the query is used only when no combo kind is given; otherwise the
            // first non-null of Combo, grdCombo and grdcmbCell is used. Table then overrides
            // those, and GridBindSource overrides everything. For example, passing both Combo and
            // TABLE binds the table.
            if (Combo == null && grdCombo == null && grdcmbCell == null && SqlQuery != "")
            {
                BaseClass.FillTable(Tbl, SqlQuery);
                Dv = new DataView(Tbl);
            }
            else if (Combo != null)
            {
                Dv = new DataView((DataTable)Combo.DataSource);
            }
            else if (grdCombo != null)
            {
                Dv = new DataView((DataTable)grdCombo.DataSource);
            }
            else if (grdcmbCell != null)
            {
                Dv = new DataView((DataTable)grdcmbCell.DataSource);
            }

            if (Table != null) { Dv = new DataView(Table); }

            // The BindingSource's DataSource is cast to DataTable, so a BindingSource over any
            // other kind of list would throw here.
            if (GridBindSource != null)
            {
                Dv = new DataView((DataTable)GridBindSource.DataSource);
            }

            // The tick column is added to the DataTable under the view, so a caller's table gains
            // a ColChk column too. The designer column ColChk binds to it through its
            // DataPropertyName, and its TrueValue "1" and FalseValue "0" match the integer checks
            // elsewhere.
            if (Dv.Table.Columns["ColChk"] == null)
            {
                Dv.Table.Columns.Add("ColChk", typeof(Int32));
            }

            // Subscribed before binding, so the handler also sees the columns that binding
            // creates.
            grdSelection.ColumnAdded += GrdSelection_ColumnAdded;

            // Binding auto-generates the data columns beside the designer tick column. Every later
            // cast of grdSelection.DataSource to DataView depends on this being a DataView.
            grdSelection.DataSource = Dv;
            grdSelection.AllowUserToAddRows = false;

            // Only the tick column stays editable, so typing on a data column never edits the cell
            // and reaches the search logic in KeyPress instead.
            foreach (DataGridViewColumn colItem in grdSelection.Columns)
            {
                if (colItem.Name != ColChk.Name)
                {
                    colItem.ReadOnly = true;
                }
            }

            // Makes the tick column sortable by header click like the data columns.
            grdSelection.Columns[ColChk.Name].SortMode = DataGridViewColumnSortMode.Automatic;

            grdSelection.EnableHeadersVisualStyles = false;
            grdSelection.ColumnHeadersDefaultCellStyle.BackColor = Color.Khaki;
            Font oldFont = grdSelection.ColumnHeadersDefaultCellStyle.Font;
            grdSelection.ColumnHeadersDefaultCellStyle.Font = new Font(oldFont.Name, oldFont.Size, FontStyle.Bold);
            grdSelection.AllowUserToDeleteRows = false;

            // Restores the column layout saved under FormName and the grid's name. The Save button
            // and the Ctrl+F3 dialog use the same two keys.
            BaseClass.SetGridFromXML(FormName, grdSelection.Name, grdSelection);

            // Multi-select was just forced off, so this is false here and the lblEsc test below
            // depends only on whether a combo kind was passed.
            lMultiSelect = chkMultiSelect.Checked;

            // The F2 hint is shown only when the list was opened for a combo, grid combo or combo
            // cell.
            if (!((Combo != null || grdCombo != null || grdcmbCell != null) && !lMultiSelect))
            {
                lblEsc.Visible = false;
            }
            else
            {
                lblEsc.Visible = true;
            }

            // A local that hides the CurCol field, so the field is left unchanged by this block.
            String CurCol = "";

            if (grdSelection.Rows.Count > 0 && grdSelection.CurrentCell != null)
            {
                CurCol = grdSelection.CurrentCell.OwningColumn.Name;
            }
            
            if (CurCol.Trim() != "" && grdSelection.CurrentCell != null && grdSelection.Rows.Count > 0 && grdSelection[CurCol, 0].Visible)
            {
                grdSelection.CurrentCell = grdSelection[CurCol, 0];
            }

            // If the current cell lands on the tick column, it moves to the visible data column
            // with the lowest DisplayIndex. Otherwise the first typed character would be dropped
            // because KeyPress ignores the tick column.
            if (grdSelection.Rows.Count > 0 && grdSelection.CurrentCell != null && grdSelection.CurrentCell.OwningColumn.Name == ColChk.Name)
            {
                var tmpCol = grdSelection.Columns
                    .Cast<DataGridViewColumn>()
                    .Where(p => p.Visible && p.Name != ColChk.Name)
                    .OrderBy(p => p.DisplayIndex).FirstOrDefault();

                if (tmpCol != null)
                {
                    grdSelection.CurrentCell = grdSelection[tmpCol.Name, 0];
                }
            }

            // CreateFooter must come first, because SetFooterGrid and the totals find the footer
            // grid by name.
            BaseClass.CreateFooter(this, grdSelection);
            SetFooterGrid();

            if (Combo != null || grdCombo != null || grdcmbCell != null)
            {
                // Starts from FLocation, so a grid combo or combo cell whose grid has no current
                // row keeps the passed location.
                Point pt = FLocation;

                // Places the form directly under the combo by adding the combo's height to its
                // screen position.
                if (Combo != null)
                {
                    pt = Combo.FindForm().PointToScreen(Combo.Location);
                    pt.Y = pt.Y + Combo.Height;
                }
                else if (grdCombo != null && grdCombo.Parent != null && grdCombo.Parent.Parent != null && grdCombo.Parent.Parent.GetType() == typeof(ZalverioDataGridView) && ((ZalverioDataGridView)grdCombo.Parent.Parent).CurrentCell != null)
                {
                    // The hosting grid's current cell rectangle is converted to screen
                    // coordinates, so the list opens under the cell being edited.
                    DataGridView grdFind = (ZalverioDataGridView)grdCombo.Parent.Parent;

                    if (grdFind.CurrentRow != null)
                    {
                        pt = grdFind.PointToScreen(grdFind.GetCellDisplayRectangle(grdFind.CurrentCell.ColumnIndex, grdFind.CurrentRow.Index, false).Location);
                        pt.Y = pt.Y + grdCombo.Height;
                    }
                }
                else if (grdcmbCell != null && grdcmbCell.DataGridView != null)
                {
                    // Same placement for a combo cell, but it is offset by the owning row's height
                    // instead of a control height.
                    DataGridView grdFind = (ZalverioDataGridView)grdcmbCell.DataGridView;

                    if (grdFind.CurrentRow != null)
                    {
                        pt = grdFind.PointToScreen(grdFind.GetCellDisplayRectangle(grdFind.CurrentCell.ColumnIndex, grdFind.CurrentRow.Index, false).Location);
                        pt.Y = pt.Y + grdcmbCell.OwningRow.Height;
                    }
                }

                //check to make sure the control fits on screen otherwise form will not load as it is off the screen
                //buffer of 20px on right and 50px on bottom of screen to account for right scroll bar and down taskbar
                int right = Screen.PrimaryScreen.Bounds.Right - 20;
                int bottom = Screen.PrimaryScreen.Bounds.Bottom - 50;
                // For example, with a screen right edge of 1920 the limit is 1900. A form 780 wide
                // at X 1500 would end at 2280, so X becomes 1900 - 780 = 1120.
                if ((pt.X + this.Width) > right)
                {
                    pt.X = right - this.Width;
                }
                // Only the combo and grid-combo cases flip the form above the control: it moves up
                // by its own height plus the control height. For example, with a 1080 bottom the
                // limit is 1030; a form 320 tall at Y 800 under a 21-high combo goes to 800 - 341
                // = 459. A combo cell keeps its Y.
                if ((pt.Y + this.Height) > bottom)
                {
                    if (Combo != null)
                    {
                        pt.Y = pt.Y - (this.Height + Combo.Height);
                    }
                    else if (grdCombo != null)
                    {
                        pt.Y = pt.Y - (this.Height + grdCombo.Height);
                    }
                }                

                Location = new Point(pt.X, pt.Y);
            }
            else if(FLocation.X > 0)
            {
                // Used only without a combo kind and only when X is above zero, so the default
                // Point(0,0) leaves the form's default position.
                Location = new Point(FLocation.X, FLocation.Y);
            }

            // False only when a combo cell is given without a grid combo and forced totals are
            // off. In that case the footer is not totalled at load.
            if (lCallFtrTotal || grdcmbCell == null || grdCombo != null)
            {
                CallFooterTotal();
            }
            
            // With the default COMBOCHAR of Char.MinValue, no search text is added, but KeyPress
            // still runs FilterGrid and the totals.
            KeyPressEventArgs t = new KeyPressEventArgs(ComboChar);

            if (grdSelection.Rows.Count > 0)
            {
                grdSelection_KeyPress(sender, t);
            }
        }

        private void GrdSelection_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
        }

        /// <summary>
        /// Sets anchoring and style on the footer grid that CreateFooter added. The footer's
        /// tick-total column, named "txtT" plus "ColChk", is shown only in multi-select mode.
        /// </summary>
        private void SetFooterGrid()
        {
            String gridFooterName = "grdFooter_" + grdSelection.Name;
            // The cast is done on the control found by name, so this needs CreateFooter to have
            // added a grid with exactly that name.
            var grdFooter = (DataGridView)grdSelection.FindForm().Controls[gridFooterName];
            grdFooter.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);

            grdFooter.Columns["txtT" + ColChk.Name].Visible = chkMultiSelect.Checked;
            grdFooter.CellBorderStyle = DataGridViewCellBorderStyle.Single;

            // Styles only the first footer row, which is the row LocalUpdateFooterTotalNew writes
            // its sums into.
            if (grdFooter.Rows.Count > 0)
            {
                grdFooter.Rows[0].DefaultCellStyle.BackColor = Color.Khaki;
                Font oldFont = grdFooter.Rows[0].InheritedStyle.Font;
                grdFooter.Rows[0].DefaultCellStyle.Font = new Font(oldFont.Name, oldFont.Size, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Works in two stages. The first writes the ticked-row count to lblSelected. The second
        /// recomputes the footer sums and then overwrites the label with the total and selected
        /// counts.
        /// </summary>
        private void CallFooterTotal()
        {
            // Counts ticked rows across every grid row currently shown, that is, after the row
            // filter. For example, 3 ticked rows give "Selected  : 3".
            if (chkMultiSelect.Checked || lCallFtrTotal)
            {
                int P = (from DataGridViewRow p in grdSelection.Rows
                           where Extension.ToBool(p.Cells[ColChk.Name].Value)
                           select new { status = p.Cells[ColChk.Name].Value }).Count();
                lblSelected.Text = "Selected  : " + (P).ToString().Trim();
            }

            // Before Shown has set lLoadComplete, the sums run only when totals are forced.
            if (lLoadComplete || lCallFtrTotal)
            {
                LocalUpdateFooterTotalNew(grdSelection);
            }
        }

        /// <summary>
        /// Recalculates the footer totals of the grid.
        /// The footer grid is named grdFooter_ followed by the grid's name
        /// and its columns are named txtT followed by the grid's column names
        /// </summary>
        /// <param name="grd"></param>
        private void LocalUpdateFooterTotalNew(DataGridView grd)
        {
            // The footer grid is found by name on the same form as the grid, so this only works
            // for a grid whose footer CreateFooter has made.
            String gridFooterName = "grdFooter_" + grd.Name;
            var grdFooter = (DataGridView)grd.FindForm().Controls[gridFooterName];

            List<string[]> listItem = new List<string[]>();
            String DecPoint = "F";

            // The footer column's Tag picks the aggregate. Only "Sum" entries carry four elements
            // and get computed; "Count" and "Avg" entries hold two elements, so the Length checks
            // below skip them and their cells are not written.
            foreach (DataGridViewColumn colItem in grdFooter.Columns)
            {
                String colName = colItem.Name;
                // Removes the four-character "txtT" prefix to get the bound field name, for
                // example "txtTAmount" gives "Amount". Footer column names are expected to carry
                // that prefix.
                String fldName = colName.Substring(4);

                if (Convert.ToString(colItem.Tag).Trim() == "Count")
                {
                    listItem.Add(new string[] { Convert.ToString(colName).Trim(), "Count" });
                }
                else if (Convert.ToString(colItem.Tag).Trim() == "Avg")
                {
                    listItem.Add(new string[] { Convert.ToString(colName).Trim(), "Avg" });
                }
                else if (Convert.ToString(colItem.Tag).Trim() == "Sum")
                {
                    // Entry layout: source field, footer column name, "Sum", and the running total
                    // kept as text that starts at "0".
                    listItem.Add(new string[] { fldName, colName, "Sum", "0" });
                }
            }

            if (listItem.Count > 0)
            {
                Int32 rCount = 0;
                Int32 cTRow = 0;

                // Iterates the DataView, so only rows that pass the current RowFilter are counted
                // or summed.
                foreach (DataRowView Row in (DataView)grd.DataSource)
                {
                    foreach (string[] Item in listItem)
                    {
                        String fldName = Convert.ToString(Item[0]).Trim();
                        String Name = Convert.ToString(Item[1]).Trim();
                        String reportType = "";

                        if (Item.Length > 2)
                        {
                            reportType = Convert.ToString(Item[2]).Trim();
                        }

                        if (reportType == "Sum")
                        {
                            // A row is added when it is ticked, or when totals are forced and
                            // multi-select is off. For example, Amount values 10 (ticked), 20 and
                            // 5 (ticked) with multi-select on give 15. The text total is re-parsed
                            // and re-formatted with "F" on each step.
                            if (Extension.ToInt32(Row["ColChk"]) == 1 || (lCallFtrTotal && !chkMultiSelect.Checked))
                            {
                                Item[3] = (Extension.ToDouble(Item[3]) + Extension.ToDouble(Row[fldName])).ToString(DecPoint);
                            }
                        }
                    }

                    // The selected count grows only in multi-select mode, so it stays 0 in single
                    // mode.
                    if (chkMultiSelect.Checked)
                    {
                        if (Extension.ToInt32(Row["ColChk"]) == 1)
                        {
                            rCount = rCount + 1;
                        }
                    }

                    // Counts every row in the view, ticked or not, for the "Total" part of the
                    // label.
                    cTRow = cTRow + 1;
                }

                // Replaces the "Selected  :" text written by CallFooterTotal with both counts, for
                // example "Total : 12 Selected : 3".
                lblSelected.Text = "Total : " + cTRow.ToString() + " Selected : " + rCount.ToString();

                // Writes each summed value into the first footer row under its footer column name.
                foreach (string[] Item in listItem)
                {
                    String fldName = Convert.ToString(Item[0]).Trim();
                    String Name = Convert.ToString(Item[1]).Trim();

                    String Value = "";

                    if (Item.Length > 2)
                    {
                        Value = Convert.ToString(Item[3]);
                        grdFooter.Rows[0].Cells[Name.ToString().Trim()].Value = Value;
                    }
                }
            }
        }

        /// <summary>
        /// A double-click on a row is turned into an Enter keystroke, so the Enter branch of
        /// grdSelection_KeyDown picks the row.
        /// </summary>
        private void GrdSelection_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grdSelection.CurrentRow != null && grdSelection.Rows.Count > 0)
            {
                SendKeys.Send("{ENTER}");
            }
        }

        private void grdSelection_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+M on an integer column lists the numbers missing between consecutive rows in
            // their displayed order. For example, rows 3, 4 and 7 report "5,6". Pairs that go down
            // or differ by 1 add nothing.
            if (e.Control && e.KeyCode == Keys.M  && grdSelection.Rows.Count > 0 && grdSelection.CurrentCell != null && grdSelection.CurrentCell.ValueType == typeof(Int32))
            {
                String missingNumber = "";
                Int32 totalRec = grdSelection.Rows.Count;
                Int32 curRow = 0;
                Int32 firstNumber = 0;
                Int32 nextNumber = 0;

                while (curRow < totalRec)
                {
                    firstNumber = Extension.ToInt32(grdSelection.Rows[curRow].Cells[grdSelection.CurrentCell.OwningColumn.Name].Value);

                    curRow = curRow + 1;

                    if (curRow < totalRec)
                    {
                        nextNumber = Extension.ToInt32(grdSelection.Rows[curRow].Cells[grdSelection.CurrentCell.OwningColumn.Name].Value);
                    }                    

                    // On the last row no new value is read, so nextNumber equals firstNumber and
                    // the difference is 0.
                    if ((nextNumber - firstNumber) > 1)
                    {
                        firstNumber = firstNumber + 1;

                        for (int i = firstNumber; i < nextNumber; i++)
                        {
                            if (missingNumber.Trim() != "")
                            {
                                missingNumber = missingNumber + ",";
                            }
                            missingNumber = missingNumber + Extension.Tostring(i);
                        }
                    }
                }

                if (missingNumber.Trim() != "")
                {
                    MessageBox.Show("Missing Numbers are :\n" + missingNumber, "Alert Message!");
                }
                else
                {
                    MessageBox.Show("No Missing number founds", "Alert Message!");
                }
            }

            // Enter and Escape both start from an empty Result, so a second Enter never keeps
            // earlier picks.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                Result.Clear();

                // Escape returns nothing: it clears the combo selections so the caller sees no
                // value, then closes.
                if (e.KeyCode == Keys.Escape)
                {
                    var selectedItem = (from DataGridViewRow p in grdSelection.Rows
                                        where Extension.ToBool(p.Cells[ColChk.Name].Value)
                                        select p).ToList();

                    if (Combo != null)
                    {
                        Combo.SelectedIndex = -1;
                    }

                    if (grdCombo != null)
                    {
                        grdCombo.SelectedIndex = -1;
                    }

                    this.Close();
                }
                else
                {
                    // In multi-select mode Result gets every ticked row among the rows the grid
                    // currently shows, in grid order; the current row does not matter.
                    if (chkMultiSelect.Checked)
                    {
                        foreach (DataGridViewRow dGRow in grdSelection.Rows)
                        {
                            if (Extension.ToBool(dGRow.Cells["ColChk"].Value) == true)
                            {
                                Result.Add((DataRowView)dGRow.DataBoundItem);
                            }
                        }

                        // A LightPink combo marks that a multi pick was returned rather than a
                        // single selected value.
                        if (Result.Count > 0 && Combo != null)
                        {
                            Combo.BackColor = Color.LightPink;
                        }

                        if (Result.Count > 0 && grdCombo != null)
                        {
                            grdCombo.BackColor = Color.LightPink;
                        }
                    }
                    else if ((grdSelection.CurrentRow != null))
                    {
                        // Single selection returns the DataRowView bound to the current row.
                        Result.Add((DataRowView)grdSelection.Rows[grdSelection.CurrentRow.Index].DataBoundItem);

                        // The grid combo gets the picked row's ValueMember value as an Int32.
                        if (grdCombo != null && Extension.Tostring(grdCombo.ValueMember).Trim() != null)
                        {
                            grdCombo.SelectedValue = Extension.ToInt32(Result[0][grdCombo.ValueMember]);

                            // When the hosting grid is bound through a BindingSource, the value is
                            // also written by reflection into the property of the current bound
                            // item named after ValueMember. String properties get trimmed text and
                            // all other types get an Int32.
                            if (grdCombo.Parent != null && grdCombo.Parent.Parent != null && grdCombo.Parent.Parent.GetType() == typeof(ZalverioDataGridView) && ((ZalverioDataGridView)grdCombo.Parent.Parent).DataSource != null)
                            {
                                if (((ZalverioDataGridView)grdCombo.Parent.Parent).DataSource.GetType() == typeof(BindingSource))
                                {
                                    var drItem = ((BindingSource)(((ZalverioDataGridView)grdCombo.Parent.Parent).DataSource)).Current;

                                    if (drItem != null)
                                    {
                                        PropertyInfo propertyInfo = drItem.GetType().GetProperty(grdCombo.ValueMember);

                                        if (propertyInfo != null)
                                        {
                                            // Marks the Enter key as handled so it goes no further
                                            // after the value has been written.
                                            e.SuppressKeyPress = true;
                                            e.Handled = true;
                                            if (propertyInfo.PropertyType == typeof(String))
                                            {
                                                propertyInfo.SetValue(drItem, (Extension.Tostring(Result[0][grdCombo.ValueMember])).Trim(), null);
                                            }
                                            else
                                            {
                                                propertyInfo.SetValue(drItem, Extension.ToInt32(Result[0][grdCombo.ValueMember]), null);
                                            }
                                        }
                                    }
                                }
                                else if (grdcmbCell != null && grdcmbCell.ValueType == typeof(String))
                                {
                                    // Reached when the hosting grid is bound to something other
                                    // than a BindingSource. The combo cell then receives the
                                    // value, keyed by the grid combo's ValueMember.
                                    grdcmbCell.Value = Extension.Tostring(Result[0][grdCombo.ValueMember]).Trim();
                                }
                                else if (grdcmbCell != null)
                                {
                                    grdcmbCell.Value = Extension.ToInt32(Result[0][grdCombo.ValueMember]);
                                }
                            }
                        }
                        else if (grdcmbCell != null && Extension.Tostring(grdcmbCell.ValueMember).Trim() != null)
                        {
                            if (grdcmbCell.DataGridView.DataSource != null)
                            {
                                // Same write-back for a combo cell. If its grid is bound through a
                                // BindingSource, the current item's property named ValueMember is
                                // set, and if no such property exists the cell Value is set
                                // instead.
                                if (((ZalverioDataGridView)grdcmbCell.DataGridView).DataSource.GetType() == typeof(BindingSource))
                                {
                                    var drItem = ((BindingSource)(((ZalverioDataGridView)grdcmbCell.DataGridView).DataSource)).Current;

                                    if (drItem != null)
                                    {
                                        // A null result here means the bound item has no property
                                        // of that name, which sends control to the direct cell
                                        // assignment below.
                                        PropertyInfo propertyInfo = drItem.GetType().GetProperty(grdcmbCell.ValueMember);

                                        if (propertyInfo != null)
                                        {
                                            e.SuppressKeyPress = true;
                                            e.Handled = true;
                                            if (propertyInfo.PropertyType == typeof(String))
                                            {
                                                propertyInfo.SetValue(drItem, (Extension.Tostring(Result[0][grdcmbCell.ValueMember])).Trim(), null);
                                            }
                                            else
                                            {
                                                propertyInfo.SetValue(drItem, Extension.ToInt32(Result[0][grdcmbCell.ValueMember]), null);
                                            }

                                            // When an item is picked into an ITEMID cell, the
                                            // picked row's ScreenId is copied to the caller's
                                            // visible ColScreenId cell. Values of 0 or less clear
                                            // it to null; for example ScreenId 0 gives null and 7
                                            // gives 7.
                                            if (grdcmbCell.ValueMember.ToUpper() == "ITEMID" && grdSelection.Columns["ScreenId"] != null && ((ZalverioDataGridView)grdcmbCell.DataGridView).Columns["ColScreenId"] != null && ((ZalverioDataGridView)grdcmbCell.DataGridView).Columns["ColScreenId"].Visible == true)
                                            {
                                                if (Extension.ToInt32(grdSelection.CurrentRow.Cells["ScreenId"].Value) > 0)
                                                {
                                                    ((ZalverioDataGridView)grdcmbCell.DataGridView).CurrentRow.Cells["ColScreenId"].Value = Extension.ToInt32(grdSelection.CurrentRow.Cells["ScreenId"].Value);
                                                }
                                                else
                                                {
                                                    ((ZalverioDataGridView)grdcmbCell.DataGridView).CurrentRow.Cells["ColScreenId"].Value = null;
                                                }
                                            }

                                            // Same copy for LotId into ColLotId, with the same
                                            // rule that non-positive ids become null.
                                            if (grdcmbCell.ValueMember.ToUpper() == "ITEMID" && grdSelection.Columns["LotId"] != null && ((ZalverioDataGridView)grdcmbCell.DataGridView).Columns["ColLotId"] != null && ((ZalverioDataGridView)grdcmbCell.DataGridView).Columns["ColLotId"].Visible == true)
                                            {
                                                if (Extension.ToInt32(grdSelection.CurrentRow.Cells["LotId"].Value) > 0)
                                                {
                                                    ((ZalverioDataGridView)grdcmbCell.DataGridView).CurrentRow.Cells["ColLotId"].Value = Extension.ToInt32(grdSelection.CurrentRow.Cells["LotId"].Value);
                                                }
                                                else
                                                {
                                                    ((ZalverioDataGridView)grdcmbCell.DataGridView).CurrentRow.Cells["ColLotId"].Value = null;
                                                }
                                            }
                                        }
                                        else if (grdcmbCell.ValueType == typeof(String))
                                        {
                                            grdcmbCell.Value = Extension.Tostring(Result[0][grdcmbCell.ValueMember]).Trim();
                                        }
                                        else
                                        {
                                            grdcmbCell.Value = Extension.ToInt32(Result[0][grdcmbCell.ValueMember]);
                                        }
                                    }
                                }
                                else if (grdcmbCell.ValueType == typeof(String))
                                {
                                    // The grid is bound but not through a BindingSource, so the
                                    // cell value is set directly, as trimmed text or as an Int32
                                    // to match the cell's ValueType.
                                    grdcmbCell.Value = Extension.Tostring(Result[0][grdcmbCell.ValueMember]).Trim();
                                }
                                else
                                {
                                    grdcmbCell.Value = Extension.ToInt32(Result[0][grdcmbCell.ValueMember]);
                                }
                            }
                            else
                            {
                                // The caller's grid has no data source, so only the cell value can
                                // carry the pick.
                                if (grdcmbCell.ValueType == typeof(String))
                                {
                                    grdcmbCell.Value = Extension.Tostring(Result[0][grdcmbCell.ValueMember]).Trim();
                                }
                                else
                                {
                                    grdcmbCell.Value = Extension.ToInt32(Result[0][grdcmbCell.ValueMember]);
                                }
                            }
                        }
                    }

                    // An Enter that picked nothing, such as a multi-select with no ticks, leaves
                    // the caller's combos with no selection.
                    if (Combo != null && Result.Count == 0)
                    {
                        Combo.SelectedIndex = -1;
                    }

                    if (grdCombo != null && Result.Count == 0)
                    {
                        grdCombo.SelectedIndex = -1;
                    }

                    // Returns right after closing so the Ctrl+F3 and F4 checks below do not run on
                    // a closed form.
                    this.Close();
                    return;
                }
            }

            // Ctrl+F3 opens the layout dialog with the same FormName and grid name that Load used
            // to restore the layout.
            if (e.KeyCode == Keys.F3 && e.Modifiers == Keys.Control)
            {
                using (frmGridConfigure frmObj = new frmGridConfigure(FormName, grdSelection.Name, grdSelection))
                {
                    frmObj.ShowDialog();
                }
            }
            
            // F4 flips the ticks only in multi-select mode and then refreshes the counts and sums.
            if(e.KeyCode == Keys.F4 && chkMultiSelect.Checked)
            {
                ReverseSelection();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// If any shown row is ticked, all ticked rows are unticked; if none is, every shown row is
        /// ticked. For example, 3 rows with 1 ticked end with none ticked, and pressing F4 again
        /// ticks all 3.
        /// </summary>
        private void ReverseSelection()
        {
            Int32 selectedRec = (from DataGridViewRow p in grdSelection.Rows
                            where Extension.ToBool(p.Cells["ColChk"].Value)
                            select new { status = p.Cells["ColChk"].Value }).Count();

            // The ticked rows are collected into a list first, so the rows being changed are fixed
            // before any value changes.
            if(selectedRec > 0)
            {
                var selectedItem = (from DataGridViewRow p in grdSelection.Rows
                                    where Extension.ToBool(p.Cells["ColChk"].Value)
                                    select p).ToList();

                foreach (DataGridViewRow dGRow in selectedItem)
                {
                    dGRow.Cells["ColChk"].Value = !Extension.ToBool(dGRow.Cells["ColChk"].Value);
                }
            }
            else if(selectedRec == 0)
            {
                // With nothing ticked, each value reads as false, so negating it ticks every row.
                foreach (DataGridViewRow dGRow in grdSelection.Rows)
                {
                    dGRow.Cells["ColChk"].Value = !Extension.ToBool(dGRow.Cells["ColChk"].Value);
                }
            }
        }

        /// <summary>
        /// Builds the per-column search text from keystrokes and then refilters. In multi-select
        /// mode, a space that matches nothing ticks the row instead.
        /// </summary>
        private void grdSelection_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is ignored here because grdSelection_KeyDown handles it and closes the form.
            if (e.KeyChar == '\r')
            {
                return;
            }

            try
            {
                if (grdSelection.CurrentCell != null)
                {
                    // Keys typed on the tick column are not searched.
                    if (grdSelection.CurrentCell.OwningColumn.Name == "ColChk")
                    {
                        return;
                    }

                    // Narrows TblSearch's view to the current column, so index 0 below is that
                    // column's search row when it exists.
                    TblSearch.DefaultView.RowFilter = "FldName = " + BaseClass.v2c(grdSelection.CurrentCell.OwningColumn.Name, "C");

                    // A printable key starts the column's search row or appends to it; for
                    // example, typing "a" then "b" on Name leaves SrchString "ab".
                    if (Regex.IsMatch(Extension.Tostring(e.KeyChar), "[a-zA-Z0-9_@(+).,-`#]+$") || e.KeyChar == ' ')
                    {
                        CurCol = grdSelection.CurrentCell.OwningColumn.Name;

                        // The first character typed on a column creates its row. After that,
                        // TblSearch has one row per column searched.
                        if (TblSearch.DefaultView.Count == 0)
                        {
                            DataRow Rs = TblSearch.NewRow();
                            Rs["FldName"] = grdSelection.CurrentCell.OwningColumn.Name;
                            Rs["SrchString"] = Extension.Tostring(e.KeyChar);
                            TblSearch.Rows.Add(Rs);
                        }
                        else
                        {
                            DataRowView Rs = TblSearch.DefaultView[0];
                            Rs["SrchString"] = Rs["SrchString"].ToString() + Extension.Tostring(e.KeyChar);
                        }
                    }
                    else if (Regex.IsMatch(e.KeyChar.ToString(), @"[8\b]"))
                    {
                        // Backspace trims the last character, and an empty string stays empty.
                        CurCol = grdSelection.CurrentCell.OwningColumn.Name;

                        if (TblSearch.DefaultView.Count > 0)
                        {
                            String Str1 = Extension.Tostring(TblSearch.DefaultView[0]["SrchString"]);
                            Int32 Len1 = Str1.Length;
                            if (Len1 > 0)
                            {
                                TblSearch.DefaultView[0]["SrchString"] = Str1.Substring(0, Len1 - 1);
                            }
                        }
                    }
                    else if (e.KeyChar == 27)
                    {
                        // Escape clears only the current column's search text; the other columns
                        // keep their filters.
                        if (TblSearch.DefaultView.Count > 0)
                        {
                            TblSearch.DefaultView[0]["SrchString"] = "";
                        }
                    }
                }
                else
                {
                    // With no current cell, as when the filter matched nothing, only backspace
                    // works. It trims the column row still selected by the last filter, so the
                    // user can back out of an empty result.
                    if (e.KeyChar == '\b')
                    {
                        if (TblSearch.DefaultView.Count > 0)
                        {
                            String Str1 = Extension.Tostring(TblSearch.DefaultView[0]["SrchString"]);
                            Int32 Len1 = Str1.Length;
                            if (Len1 > 0)
                            {
                                TblSearch.DefaultView[0]["SrchString"] = Str1.Substring(0, Len1 - 1);
                            }
                        }
                    }
                }

                // Reapplies all column filters after every key, including keys that changed
                // nothing.
                FilterGrid(sender);

                if (chkMultiSelect.Checked)
                {
                    // In multi-select mode, a space that filters the view down to no rows is taken
                    // as a tick request.
                    if (e.KeyChar == ' ')
                    {
                        // The space is removed again and the filter re-run with the force flag,
                        // which restores the previous rows.
                        if (((DataView)grdSelection.DataSource).Count == 0)
                        {
                            if (TblSearch.DefaultView.Count > 0)
                            {
                                String Str1 = Extension.Tostring(TblSearch.DefaultView[0]["SrchString"]);
                                Int32 Len1 = Str1.Length;
                                if (Len1 > 0)
                                {
                                    TblSearch.DefaultView[0]["SrchString"] = Str1.Substring(0, Len1 - 1);
                                }

                                FilterGrid(sender, true);

                                // nCurRowIndex still holds the row that was current before the
                                // space emptied the grid. The current cell returns there and that
                                // row's tick is toggled.
                                if (CurCol != "" && nCurRowIndex > -1 && nCurRowIndex < grdSelection.Rows.Count)
                                {
                                    grdSelection.CurrentCell = grdSelection[CurCol, nCurRowIndex];
                                    grdSelection.CurrentRow.Cells["ColChk"].Value = !Extension.ToBool(grdSelection.CurrentRow.Cells["ColChk"].Value);
                                }
                            }
                        }
                    }
                }

                // The same condition as in Load, so a combo cell without a grid combo and without
                // forced totals never totals on keys.
                if (lCallFtrTotal || grdcmbCell == null || grdCombo != null)
                {
                    CallFooterTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in " + Name.ToString() + " grSelection_KeyPress Event");
                // The message is shown and then the exception is rethrown to the caller of the
                // handler.
                throw;
            }
        }

        /// <summary>
        /// Joins every non-empty search string into one RowFilter, rebuilds the caption, remembers
        /// the current column and row, and returns the current cell to row 0. With the force flag,
        /// the filter is set even when it is empty.
        /// </summary>
        private void FilterGrid(object sender, bool lMultiAndSpace = false)
        {
            String rowFilter = "";

            String btnTitle = "";

            // A null sender clears every column's search text and builds no filter.
            foreach (DataRow Row in TblSearch.Rows)
            {
                if (sender == null)
                {
                    Row["SrchString"] = "";
                }
                else if (Extension.Tostring(Row["SrchString"]) != "")
                {
                    if (rowFilter != "")
                    {
                        rowFilter = rowFilter + " And ";
                    }
                    
                    // Contains mode matches the text anywhere, for example Convert(Name,
                    // 'System.String') like '%ab%'. Each value goes through
                    // frmOnAccount.EscapeLikeValue; the column name is put in as it stands.
                    if (chkEmbedded.Checked == true)
                    {
                        rowFilter = rowFilter + @"Convert(" + Extension.Tostring(Row["FldName"]) + ", 'System.String') like '%" + frmOnAccount.EscapeLikeValue(Extension.Tostring(Row["SrchString"])) + "%'";
                    }
                    else
                    {
                        // A lone space as the first term matches values equal to one space rather
                        // than a prefix.
                        if(Extension.Tostring(Row["SrchString"]) == " " && rowFilter == "")
                        {
                            rowFilter = rowFilter + @"Convert(" + Extension.Tostring(Row["FldName"]) + ", 'System.String') like '" + frmOnAccount.EscapeLikeValue(Extension.Tostring(Row["SrchString"])) + "'";
                        }
                        else
                        {
                            // Default prefix match. For example, Name "ab" and City "p" give
                            // Convert(Name, 'System.String') like 'ab%' And Convert(City,
                            // 'System.String') like 'p%'.
                            rowFilter = rowFilter + @"Convert(" + Extension.Tostring(Row["FldName"]) + ", 'System.String') like '" + frmOnAccount.EscapeLikeValue(Extension.Tostring(Row["SrchString"])) + "%'";
                        }                        
                    }

                    if (btnTitle != "")
                    {
                        btnTitle += " And ";
                    }

                    // The caption repeats each term in readable form with the raw, unescaped text.
                    if (chkEmbedded.Checked == true)
                    {
                        btnTitle = btnTitle + "[" + Extension.Tostring(Row["FldName"]) + " like '%" + Extension.Tostring(Row["SrchString"]) + "%']";
                    }
                    else
                    {
                        btnTitle = btnTitle + "[" + Extension.Tostring(Row["FldName"]) + " like '" + Extension.Tostring(Row["SrchString"]) + "%']";
                    }
                }
            }

            // Rebuilt from FormText each time, so only the current terms show.
            this.Text = FormText + " " + btnTitle;

            // Captured before the filter changes the rows, which is why nCurRowIndex still points
            // at the row the user was on.
            if (grdSelection.CurrentCell != null)
            {
                CurCol = grdSelection.CurrentCell.OwningColumn.Name;
            }

            if (grdSelection.CurrentRow != null)
            {
                nCurRowIndex = grdSelection.CurrentRow.Index;
            }

            // A non-empty filter is always applied. The force flag also applies an empty one,
            // which removes any filter.
            if (rowFilter != "" || lMultiAndSpace)
            {
                ((DataView)grdSelection.DataSource).RowFilter = rowFilter;
            }
            else if(lMultiAndSpace == false && rowFilter == "" && ((DataView)grdSelection.DataSource).RowFilter.Trim() != "")
            {
                // With no terms but a filter still set, the filter is removed.
                if (Combo != null)
                {
                    ((DataView)grdSelection.DataSource).RowFilter = null;
                }
                else if(grdcmbCell != null)
                {
                    ((DataView)grdSelection.DataSource).RowFilter = null;
                }
                else if (Table != null)
                {
                    // A caller's table is bound to a fresh DataView instead, so any Sort set by
                    // shift-clicking headers is dropped as well.
                    grdSelection.DataSource = new DataView(Table);
                }
                else
                {
                    ((DataView)grdSelection.DataSource).RowFilter = null;
                }
            }


            // After each filter, the cursor moves to the top row of the searched column, but only
            // when that column is visible.
            if (CurCol != "" && grdSelection.Rows.Count > 0 && grdSelection.Columns[CurCol].Visible)
            {
                grdSelection.CurrentCell = grdSelection[CurCol, 0];
            }
        }

        /// <summary>
        /// Escape anywhere on the form closes it.
        /// </summary>
        private void frmSelectionList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // This close does not itself touch Result or the caller's controls.
                this.Close();
            }
        }

        /// <summary>
        /// Applies the tick column and header visibility after Load's layout restore, focuses the
        /// grid and then marks loading complete so later totals include the footer sums.
        /// </summary>
        private void frmSelectionList_Shown(object sender, EventArgs e)
        {
            // The tick column is hidden unless multi-select is on.
            grdSelection.Columns[ColChk.Name].Visible = chkMultiSelect.Checked;

            String gridFooterName = "grdFooter_" + grdSelection.Name;
            var grdFooter = (DataGridView)grdSelection.FindForm().Controls[gridFooterName];
            grdFooter.Columns["txtT" + ColChk.Name].Visible = chkMultiSelect.Checked;
            grdSelection.ColumnHeadersVisible = chkHeaderVisible.Checked;

            grdSelection.Focus();
            // Set last, so any totals triggered during Load or by the focus call run without the
            // full footer sums unless totals are forced.
            lLoadComplete = true;
        }

        private void chkHeaderVisible_CheckedChanged(object sender, EventArgs e)
        {
            grdSelection.ColumnHeadersVisible = chkHeaderVisible.Checked;
        }

        /// <summary>
        /// Shows or hides the tick column and its footer total, and returns focus to the grid so
        /// typing continues to search.
        /// </summary>
        private void chkMultiSelect_CheckedChanged(object sender, EventArgs e)
        {
            grdSelection.Columns[ColChk.Name].Visible = chkMultiSelect.Checked;

            String gridFooterName = "grdFooter_" + grdSelection.Name;
            var grdFooter = (DataGridView)grdSelection.FindForm().Controls[gridFooterName];

            // Unlike SetFooterGrid and Shown, this handler checks for a missing footer grid before
            // using it.
            if(grdFooter != null)
            {
                grdFooter.Columns["txtT" + ColChk.Name].Visible = chkMultiSelect.Checked;
            }           

            grdSelection.Focus();
        }

        private void lblSelected_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on a tick box flips the current row's tick and refreshes the counts and sums.
        /// </summary>
        private void grdSelection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdSelection.Columns[e.ColumnIndex].Name == "ColChk")
            {
                // Reads the tick through the current row, which the click has already moved to the
                // clicked row.
                Boolean tik = !Extension.ToBool((((DataGridView)sender).CurrentRow.Cells["ColChk"].Value));

                grdSelection.CurrentCell.Value = tik;

                CallFooterTotal();
            }
        }

        /// <summary>
        /// Persists the current layout under FormName without showing the dialog, by loading the
        /// grid into it and calling its save handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            frmGridConfigure frmObj = new frmGridConfigure(FormName, grdSelection.Name, grdSelection);
            frmObj.GridLoad();
            frmObj.btnSave_Click(sender, e);
        }

        private void grdSelection_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Shift plus left click adds or updates this column in SortedColumns and sets the
            // view's Sort to the whole list, for example "Name Asc,City Desc".
            if ((ModifierKeys == Keys.Shift) && (e.Button == MouseButtons.Left))
            {
                String CurCol = grdSelection.Columns[e.ColumnIndex].Name;
                UpdateSortedColumnArray(CurCol);

                String btnTitle = "";

                foreach (String[] SI in SortedColumns)
                {
                    if (btnTitle.Trim() != "")
                    {
                        btnTitle = btnTitle + ",";
                    }

                    btnTitle = btnTitle + Extension.Tostring(SI[0]).Trim() + " " + Extension.Tostring(SI[1]).Trim();
                }

                // The direction stored is the grid's SortOrder at the time of the click. A column
                // with no sort order stores an empty direction, which the view treats as
                // ascending.
                if (btnTitle != "")
                {
                    ((DataView)grdSelection.DataSource).Sort = btnTitle;
                }

            }
            else if (e.Button == MouseButtons.Left)
            {
                // A plain left click starts a new sort list holding only this column and leaves
                // the sorting itself to the grid.
                SortedColumns.Clear();
                String CurCol = grdSelection.Columns[e.ColumnIndex].Name;
                UpdateSortedColumnArray(CurCol);
            }

            if (e.Button == MouseButtons.Right)
            {
                // A right click on a header offers to hide that column, and the choice is kept
                // only until the layout is saved.
                DialogResult result = MessageBox.Show(this, "Hide ?", "Hide Column", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    grdSelection.Columns[e.ColumnIndex].Visible = false;
                }
            }
        }

        /// <summary>
        /// Adds the column with the grid's current direction, or updates the direction of an
        /// existing entry in place so it keeps its place in the sort order.
        /// </summary>
        private void UpdateSortedColumnArray(String CurCol)
        {
            String[] f = BaseClass.FindInList(SortedColumns, CurCol);
            String Order = "";

            // "Asc" and "Desc" are the keywords DataView.Sort expects, and a SortOrder of None
            // leaves Order empty.
            if (grdSelection.SortOrder == SortOrder.Ascending)
            {
                Order = "Asc";
            }
            else if (grdSelection.SortOrder == SortOrder.Descending)
            {
                Order = "Desc";
            }

            // A null result from FindInList means the column is not in the list yet.
            if (f == null)
            {
                String[] S = new string[] { CurCol, Order };
                SortedColumns.Add(S);
            }
            else
            {
                f[1] = Order;
            }
        }

        /// <summary>
        /// Shades the current row light grey while it is ticked and white otherwise.
        /// </summary>
        private void grdSelection_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdSelection.Rows.Count > 0 && grdSelection.CurrentRow != null && grdSelection.CurrentCell != null)
                {
                    // Reads the current row rather than the changed row, so changes made to other
                    // rows, as in ReverseSelection, do not recolour those rows.
                    if (Extension.ToBool(grdSelection.CurrentRow.Cells[ColChk.Name].Value))
                    {
                        grdSelection.CurrentRow.DefaultCellStyle.BackColor = Color.LightGray;
                    }
                    else
                    {
                        grdSelection.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in Liabrary frmSelectionList grdSelection_CellValueChanged");
            }
        }

        /// <summary>
        /// Colours each newly bound row by its tick state, for example after a filter change
        /// rebinds the rows.
        /// </summary>
        private void grdSelection_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
                {
                    // Rows are coloured only when the grid has a current cell, so rows added while
                    // it has none keep their style.
                    if (grdSelection.Rows.Count > 0 && grdSelection.Rows[i] != null && grdSelection.CurrentCell != null)
                    {
                        if (Extension.ToBool(grdSelection.Rows[i].Cells[ColChk.Name].Value))
                        {
                            grdSelection.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                        }
                        else
                        {
                            grdSelection.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in Liabrary frmSelectionList grdSelection_RowsAdded");
            }
        }

        /// <summary>
        /// Shows a message for each of the listed error contexts. A ConstraintException is then
        /// marked on the row and cell and not rethrown; other exceptions keep the grid's default
        /// ThrowException value.
        /// </summary>
        private void grdSelection_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
            if (anError.Context == DataGridViewDataErrorContexts.Commit)
            {
                MessageBox.Show("Commit error");
            }
            if (anError.Context == DataGridViewDataErrorContexts.CurrentCellChange)
            {
                MessageBox.Show("Cell change");
            }
            if (anError.Context == DataGridViewDataErrorContexts.Parsing)
            {
                MessageBox.Show("parsing error");
            }
            if (anError.Context == DataGridViewDataErrorContexts.LeaveControl)
            {
                MessageBox.Show("leave control error");
            }

            // Only constraint errors get error text and suppressed exceptions.
            if ((anError.Exception) is ConstraintException)
            {
                DataGridView view = (DataGridView)sender;
                view.Rows[anError.RowIndex].ErrorText = "an error";
                view.Rows[anError.RowIndex].Cells[anError.ColumnIndex].ErrorText = "an error";

                anError.ThrowException = false;
            }
        }

        /// <summary>
        /// Colours expired rows and sets numeric alignment and formats while cells are painted.
        /// </summary>
        private void grdSelection_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView grid = sender as DataGridView;

            //get the gridview column object that the cell being formatted is part of
            var gridviewcolumn = grid.Columns[e.ColumnIndex];

            //change cell color for specific rows if certain conditions are met
            if (gridviewcolumn.Name.Equals("Expired"))
            {
                // An "Expired" value of "Y" colours the whole row red; any other value, or null,
                // colours it white.
                if (e.Value != null && e.Value.ToString().Trim() == "Y")
                {
                    grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                }
                else
                {
                    grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }            

            if (gridviewcolumn.Visible)
            {
                // Visible Double and Int32 columns are right-aligned. Only Double columns also get
                // a number format.
                if (gridviewcolumn.ValueType == typeof(Double) || gridviewcolumn.ValueType == typeof(Int32))
                {
                    gridviewcolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    if (gridviewcolumn.ValueType == typeof(Double))
                    {
                        // Columns whose name contains RATE show four decimals, others two. For
                        // example "PurRate" shows 1.5 as "1.5000", while "Amount" shows "1.50".
                        if (Extension.Tostring(gridviewcolumn.Name).Trim().ToUpper().Contains("RATE"))
                        {
                            gridviewcolumn.DefaultCellStyle.Format = "N4";
                        }
                        else
                        {
                            gridviewcolumn.DefaultCellStyle.Format = "N2";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exports the visible grid to a report in this order: company name, up to two address
        /// lines, a header row, the shown data rows, one blank row and then the footer row.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            var cReport = new ExcelReport(true, "", 1);
            int rCount = 1;
            int cCount = 1;

            // The tick column and hidden columns are left out. Columns are in DisplayIndex order,
            // so the export matches the order on screen.
            var visCol = grdSelection.Columns
                .Cast<DataGridViewColumn>()
                .Where(p => p.Visible && p.Name != ColChk.Name)
                .OrderBy(p => p.DisplayIndex);

            int cTRow = visCol.Count();

            // The company name is merged across as many cells as there are exported columns.
            cReport.addMergeData(rCount, 1, cTRow, Extension.Tostring(GlobalVars.gcCompName).Trim(), enumAlign.Center, "SteelBlue", "Black", true, false, 15, "Arial New", false, 0, "");
            rCount += 1;
            if (Extension.Tostring(GlobalVars.gcCompAdd1).Trim() != "")
            {
                cReport.addMergeData(rCount, 1, cTRow, Extension.Tostring(GlobalVars.gcCompAdd1).Trim(), enumAlign.Center, "LightBlue", "Black", true, false, 12, "Arial New", false, 0, "");
                rCount += 1;
            }
            if (Extension.Tostring(GlobalVars.gcCompAdd2).Trim() != "")
            {
                cReport.addMergeData(rCount, 1, cTRow, Extension.Tostring(GlobalVars.gcCompAdd2).Trim(), enumAlign.Center, "LightBlue", "Black", true, false, 12, "Arial New", false, 0, "");
                rCount += 1;
            }

            // Header cells take the header colour name. cCount starts at 1 here and is reset to 0
            // for the data rows, where it is increased before each use.
            foreach (DataGridViewColumn Col in visCol)
            {
                if (Col.Visible == true)
                {
                    cReport.addData(rCount, cCount, Col.HeaderText, null, enumAlign.Center, Col.HeaderCell.InheritedStyle.BackColor.Name, "Black", true, false, 10, "Arial New", false, true, "", false);
                    cCount = cCount + 1;
                }
            }

            rCount = rCount + 1;
            cCount = 0;

            // Data starts on the row after the header. For example, with both address lines the
            // header is row 4 and data starts on row 5.
            Int32 gRowIndex = rCount;

            // Exports the rows the grid currently shows, so the row filter applies, and every
            // value is written as text.
            for (int r = 0; r < grdSelection.Rows.Count; r++)
            {
                cCount = 0;

                foreach (DataGridViewColumn Col in visCol)
                {
                    cCount = cCount + 1;
                    DataGridViewCell Cell = grdSelection[Col.Name, r];
                    var alignment = enumAlign.Left;

                    if (Col.ValueType == typeof(Double) || Col.ValueType == typeof(Int32))
                    {
                        alignment = enumAlign.Right;
                    }

                    String Format = "";

                    if (Col.InheritedStyle.Format != "")
                    {
                        Format = Extension.Tostring(Col.InheritedStyle.Format).Trim();
                    }

                    cReport.addData(gRowIndex, cCount, Extension.Tostring(Cell.Value), null, alignment, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                }
                gRowIndex = gRowIndex + 1;
            }

            String gridFooterName = "grdFooter_" + grdSelection.Name;
            var grdFooter = (DataGridView)grdSelection.FindForm().Controls[gridFooterName];

            cCount = 0;
            // Leaves one blank row after the data. For example, 10 data rows from row 5 end at row
            // 14 and the footer goes on row 16.
            rCount = gRowIndex + 1;
            cCount = 0;

            foreach (DataGridViewColumn Col in visCol)
            {
                cCount = cCount + 1;
                // Each exported column's footer cell is found by "txtT" plus the column name, so
                // every visible column needs a matching footer column.
                DataGridViewCell Cell = grdFooter["txtT" + Col.Name, 0];
                var alignment = enumAlign.Left;

                if (Col.ValueType == typeof(Double) || Col.ValueType == typeof(Int32))
                {
                    alignment = enumAlign.Right;
                }

                String Format = "";

                if (Col.InheritedStyle.Format != "")
                {
                    Format = Extension.Tostring(Col.InheritedStyle.Format).Trim();
                }

                cReport.addData(rCount, cCount, Extension.Tostring(Cell.Value), null, alignment, Cell.InheritedStyle.BackColor.Name, "Black", true, false, 10, "Arial New", false, false, "", false);
            }

            // The report is opened only after every row has been added.
            cReport.Open();
        }
    }
}
