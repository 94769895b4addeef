// Stands in for Xceed Grid for WinForms (commercial, not available): the grid control. It holds
// the rows (bound, added by hand, group headers, footers) and shows them in a plain WinForms
// DataGridView in virtual mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid.Reporting;

namespace Xceed.Grid
{
    /// <summary>A grid of rows: data rows from SetDataBinding or DataRows.AddNew, grouped by the
    /// group templates, followed by the footer rows.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        private readonly GridView oView;
        private DataRow oTemplate;
        private DataView oDataView;
        private object oDataSource;
        private readonly List<Row> aDisplay = new List<Row>();
        private readonly List<int> aOrdinal = new List<int>();
        private bool lRowsDirty;
        private bool lSourceColumnsDirty;
        private bool lGroupsDirty;
        private bool lColumnsDirty;
        private bool lLayoutDirty;
        private bool lScheduled;
        private bool lBinding;
        private bool lBuilding;
        private bool lReadOnly;

        public GridControl()
        {
            Columns = new ColumnList(this);
            DataRows = new DataRowList(this);
            FooterRows = new RowList(this);
            FixedHeaderRows = new RowList(this);
            GroupTemplates = new GroupList(this);
            RootGroup = new Group { AccessibleName = string.Empty };
            DataRowTemplate = new DataRow();

            oView = new GridView(this);
            oView.Dock = DockStyle.Fill;
            oView.VirtualMode = true;
            oView.AllowUserToAddRows = false;
            oView.AllowUserToDeleteRows = false;
            oView.AllowUserToResizeRows = false;
            oView.AllowUserToOrderColumns = false;
            oView.RowHeadersWidth = 24;
            oView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            oView.BackgroundColor = SystemColors.Window;
            oView.CellValueNeeded += View_CellValueNeeded;
            oView.CellValuePushed += View_CellValuePushed;
            oView.CellFormatting += View_CellFormatting;
            oView.CellPainting += View_CellPainting;
            oView.RowPostPaint += View_RowPostPaint;
            oView.CellBeginEdit += View_CellBeginEdit;
            oView.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            // Mono's check box cell, ticked by a click or Space, raises no dirty state change: the tick is committed at its click.
            oView.CellContentClick += View_CurrentCellDirtyStateChanged;
            oView.CellMouseDown += View_CellMouseDown;
            oView.KeyDown += View_KeyDown;
            oView.ColumnWidthChanged += View_ColumnWidthChanged;
            oView.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(oView);
        }

        public event AddingDataRowEventHandler AddingDataRow;

        public event GroupAddedEventHandler GroupAdded;

        public ColumnList Columns { get; }

        public DataRowList DataRows { get; }

        public RowList FooterRows { get; }

        /// <summary>
        /// This stub keeps rows added to FixedHeaderRows but never shows them: BuildDisplay lists
        /// only group headers, data rows and footers, and column titles come from the
        /// DataGridView's own headers. In Xceed, fixed header rows are drawn above the data.
        /// </summary>
        public RowList FixedHeaderRows { get; }

        public GroupList GroupTemplates { get; }

        /// <summary>Holds the rows when no group template applies.</summary>
        internal Group RootGroup { get; }

        /// <summary>The row whose settings and cell event handlers every data row takes.</summary>
        public DataRow DataRowTemplate
        {
            get { return oTemplate; }
            set
            {
                oTemplate = value ?? new DataRow();
                oTemplate.Grid = this;
                oTemplate.SyncCells(Columns);
                LayoutChanged();
            }
        }

        /// <summary>Styles given in turn to the data rows.</summary>
        public List<VisualGridElementStyle> DataRowTemplateStyles { get; } = new List<VisualGridElementStyle>();

        /// <summary>
        /// DataSource can only be read here and changes only through SetDataBinding. Xceed's
        /// DataSource property can also be assigned directly.
        /// </summary>
        public object DataSource
        {
            get { return oDataSource; }
        }

        /// <summary>
        /// ReadOnly is only stored in this stub. No edit path reads it, so cells stay editable. In
        /// Xceed, a read-only grid refuses edits.
        /// </summary>
        public bool ReadOnly
        {
            get { return lReadOnly; }
            set { lReadOnly = value; }
        }

        public string Title { get; set; }

        public Color GridLineColor { get; set; } = Color.Silver;

        /// <summary>
        /// ClipCurrentCellSelection, ShowFocusRectangle and ClipPartialLine are stored but ignored
        /// by this stub, which draws with the DataGridView's defaults. In Xceed, these settings
        /// change how the grid is drawn.
        /// </summary>
        public bool ClipCurrentCellSelection { get; set; }

        public bool ShowFocusRectangle { get; set; }

        public bool ClipPartialLine { get; set; }

        public bool SingleClickEdit { get; set; }

        public SelectionMode SelectionMode { get; set; } = SelectionMode.MultiExtended;

        /// <summary>
        /// CellEditorDisplayConditions is stored but never read in this stub. Every cell edits the
        /// DataGridView's way, through EditOnEnter or EditOnKeystrokeOrF2. In Xceed, this setting
        /// decides when cell editors show.
        /// </summary>
        public CellEditorDisplayConditions CellEditorDisplayConditions { get; set; }

        /// <summary>
        /// ErrorVisualStyle and InactiveSelectionVisualStyle are never applied in this stub. Only
        /// the back and fore colours of SelectionVisualStyle reach the view, in ApplyLook. In
        /// Xceed, these styles colour cells in error and the selection while the grid lacks focus.
        /// </summary>
        public VisualGridElementStyle ErrorVisualStyle { get; } = new VisualGridElementStyle();

        public VisualGridElementStyle InactiveSelectionVisualStyle { get; } = new VisualGridElementStyle();

        public VisualGridElementStyle SelectionVisualStyle { get; } = new VisualGridElementStyle();

        public RowSelectorPane RowSelectorPane { get; } = new RowSelectorPane();

        public GridReportStyle ReportStyle { get; } = new GridReportStyle();

        /// <summary>Binds the grid to a DataView (or DataTable): one column per field, one data row
        /// per record, AddingDataRow raised for each row as it is made.</summary>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            // This stub binds only a DataView, a DataTable, or a DataSet with a table name. Any
            // other source leaves no columns and no rows, where Xceed's SetDataBinding also
            // accepts other lists.
            Unbind();
            oDataSource = dataSource;
            if (dataSource is DataView)
            {
                oDataView = (DataView)dataSource;
            }
            else if (dataSource is DataTable)
            {
                oDataView = ((DataTable)dataSource).DefaultView;
            }
            else if (dataSource is DataSet && !string.IsNullOrEmpty(dataMember))
            {
                oDataView = ((DataSet)dataSource).Tables[dataMember].DefaultView;
            }
            if (oDataView != null)
            {
                oDataView.ListChanged += DataView_ListChanged;
            }
            LoadColumns();
            LoadRows();
            Regroup();
            LayoutChanged();
        }

        public Row CurrentRow
        {
            get
            {
                EnsureLayout();
                DataGridViewCell cur = oView.CurrentCell;
                return cur == null || cur.RowIndex < 0 || cur.RowIndex >= aDisplay.Count ? null : aDisplay[cur.RowIndex];
            }
            set
            {
                EnsureLayout();
                int nRow = aDisplay.IndexOf(value);
                if (nRow < 0 || oView.ColumnCount == 0)
                {
                    return;
                }
                int nCol = oView.CurrentCell != null ? oView.CurrentCell.ColumnIndex : 0;
                oView.CurrentCell = oView[nCol, nRow];
            }
        }

        public Column CurrentColumn
        {
            get
            {
                EnsureLayout();
                DataGridViewCell cur = oView.CurrentCell;
                return cur == null || cur.ColumnIndex < 0 ? null : oView.Columns[cur.ColumnIndex].Tag as Column;
            }
        }

        public Cell CurrentCell
        {
            get
            {
                CellRow row = CurrentRow as CellRow;
                Column col = CurrentColumn;
                return row == null || col == null ? null : row.Cells.ForColumn(col);
            }
            set
            {
                EnsureLayout();
                if (value == null)
                {
                    return;
                }
                int nRow = aDisplay.IndexOf(value.ParentRow);
                int nCol = ViewColumnIndex(value.ParentColumn);
                if (nRow >= 0 && nCol >= 0)
                {
                    oView.CurrentCell = oView[nCol, nRow];
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void BringIntoView(Row row)
        {
            EnsureLayout();
            int nRow = aDisplay.IndexOf(row);
            if (nRow >= 0 && nRow < oView.RowCount && !oView.Rows[nRow].Displayed)
            {
                oView.FirstDisplayedScrollingRowIndex = nRow;
            }
        }

        // ---- state changes ----

        /// <summary>Columns were added or removed: every row gets one cell per column.</summary>
        internal void StructureChanged()
        {
            if (lBinding)
            {
                return;
            }
            oTemplate?.SyncCells(Columns);
            foreach (DataRow row in DataRows.Items)
            {
                row.SyncCells(Columns);
            }
            foreach (Row row in FooterRows)
            {
                (row as CellRow)?.SyncCells(Columns);
            }
            ColumnsChanged();
        }

        internal void ColumnsChanged()
        {
            lColumnsDirty = true;
            LayoutChanged();
        }

        internal void RowsChanged()
        {
            lGroupsDirty = true;
            LayoutChanged();
        }

        internal void GroupsChanged()
        {
            Regroup();
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            lLayoutDirty = true;
            if (IsHandleCreated && !lScheduled)
            {
                lScheduled = true;
                BeginInvoke((MethodInvoker)Rebuild);
            }
        }

        internal void Redraw()
        {
            if (!lBuilding)
            {
                oView.Invalidate();
            }
        }

        internal void Unbind()
        {
            if (oDataView != null)
            {
                oDataView.ListChanged -= DataView_ListChanged;
            }
            oDataView = null;
            oDataSource = null;
            lRowsDirty = false;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        private void DataView_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                lSourceColumnsDirty = true;
            }
            lRowsDirty = true;
            LayoutChanged();
        }

        private void Rebuild()
        {
            lScheduled = false;
            EnsureLayout();
        }

        // ---- building ----

        internal void EnsureRows()
        {
            if (lRowsDirty && !lBuilding)
            {
                if (lSourceColumnsDirty)
                {
                    LoadColumns();
                }
                LoadRows();
            }
        }

        private void EnsureLayout()
        {
            if (lBuilding)
            {
                return;
            }
            EnsureRows();
            if (lGroupsDirty)
            {
                Regroup();
            }
            if (lColumnsDirty)
            {
                SyncViewColumns();
            }
            if (lLayoutDirty)
            {
                BuildDisplay();
            }
        }

        private void LoadColumns()
        {
            lSourceColumnsDirty = false;
            lBinding = true;
            Columns.Clear();
            if (oDataView != null)
            {
                foreach (DataColumn dc in oDataView.Table.Columns)
                {
                    Columns.Add(new Column(dc.ColumnName, dc.DataType));
                }
            }
            lBinding = false;
            StructureChanged();
        }

        private void LoadRows()
        {
            lRowsDirty = false;
            lBuilding = true;
            try
            {
                DataRows.Items.Clear();
                if (oDataView != null)
                {
                    DataTable table = oDataView.Table;
                    foreach (DataRowView drv in oDataView)
                    {
                        DataRow row = new DataRow();
                        row.Grid = this;
                        row.Source = drv;
                        row.Height = oTemplate.Height;
                        row.AutoHeightMode = oTemplate.AutoHeightMode;
                        row.VerticalAlignment = oTemplate.VerticalAlignment;
                        row.SyncCells(Columns);
                        foreach (Cell cell in row.Cells)
                        {
                            if (table.Columns.Contains(cell.FieldName))
                            {
                                cell.SetValueSilent(drv[cell.FieldName]);
                            }
                        }
                        AddingDataRow?.Invoke(this, new AddingDataRowEventArgs(row));
                        DataRows.Items.Add(row);
                    }
                }
            }
            finally
            {
                lBuilding = false;
            }
            lGroupsDirty = true;
            lLayoutDirty = true;
        }

        /// <summary>Makes one group per value of each group template's field, nested in template
        /// order, sorted by value, and raises GroupAdded for each.</summary>
        private void Regroup()
        {
            lGroupsDirty = false;
            foreach (DataRow row in DataRows.Items)
            {
                row.ParentGroup = null;
            }
            RootGroup.Items.Clear();
            List<object> rows = new List<object>(DataRows.Items);
            MakeGroups(rows, 0, RootGroup.Items);
            lLayoutDirty = true;
        }

        private void MakeGroups(List<object> rows, int level, List<object> output)
        {
            Column col = level < GroupTemplates.Count ? Columns[GroupTemplates[level].GroupBy] : null;
            if (level >= GroupTemplates.Count)
            {
                output.AddRange(rows);
                return;
            }
            if (col == null)
            {
                MakeGroups(rows, level + 1, output);
                return;
            }
            Group template = GroupTemplates[level];
            List<object> keys = new List<object>();
            Dictionary<string, List<object>> parts = new Dictionary<string, List<object>>();
            foreach (DataRow row in rows)
            {
                object key = row.Cells.ForColumn(col)?.Value;
                string cKey = KeyText(key);
                if (!parts.ContainsKey(cKey))
                {
                    parts.Add(cKey, new List<object>());
                    keys.Add(key);
                }
                parts[cKey].Add(row);
            }
            keys.Sort(CompareKeys);
            foreach (object key in keys)
            {
                Group group = new Group(template.GroupBy);
                group.GroupByRowTitle = template.GroupByRowTitle;
                group.Key = key;
                group.Level = level;
                group.AccessibleName = KeyText(key);
                GroupHeaderRow header = new GroupHeaderRow(group);
                header.Grid = this;
                header.BackColor = Color.FromArgb(213, 228, 242);
                group.HeaderRows.Add(header);
                List<object> members = parts[KeyText(key)];
                foreach (DataRow row in members)
                {
                    row.ParentGroup = group;
                }
                MakeGroups(members, level + 1, group.Items);
                output.Add(group);
                GroupAdded?.Invoke(this, new GroupAddedEventArgs(group));
            }
        }

        private static string KeyText(object key)
        {
            return key == null || key is DBNull ? string.Empty : Convert.ToString(key);
        }

        private static int CompareKeys(object a, object b)
        {
            bool lNullA = a == null || a is DBNull;
            bool lNullB = b == null || b is DBNull;
            if (lNullA || lNullB)
            {
                return lNullA == lNullB ? 0 : (lNullA ? -1 : 1);
            }
            if (a.GetType() == b.GetType() && a is IComparable)
            {
                return ((IComparable)a).CompareTo(b);
            }
            return string.Compare(KeyText(a), KeyText(b), StringComparison.CurrentCulture);
        }

        private void SyncViewColumns()
        {
            lColumnsDirty = false;
            lBuilding = true;
            try
            {
                oView.RowCount = 0;
                oView.Columns.Clear();
                foreach (Column col in Columns.Ordered)
                {
                    if (!col.Visible)
                    {
                        continue;
                    }
                    DataGridViewColumn vc = col.DataType == typeof(bool)
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    vc.Name = col.FieldName;
                    vc.HeaderText = col.FieldName;
                    vc.Width = Math.Max(col.Width, 5);
                    // Column headers never sort in this stub. In Xceed, clicking a column's header
                    // sorts the rows by it.
                    vc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    vc.Tag = col;
                    oView.Columns.Add(vc);
                }
            }
            finally
            {
                lBuilding = false;
            }
            lLayoutDirty = true;
        }

        private void BuildDisplay()
        {
            lLayoutDirty = false;
            lBuilding = true;
            try
            {
                aDisplay.Clear();
                aOrdinal.Clear();
                int nData = 0;
                Flatten(RootGroup.Items, ref nData);
                foreach (Row row in FooterRows)
                {
                    aDisplay.Add(row);
                    aOrdinal.Add(-1);
                }
                ApplyLook();
                int nCurRow = oView.CurrentCell != null ? oView.CurrentCell.RowIndex : -1;
                int nCurCol = oView.CurrentCell != null ? oView.CurrentCell.ColumnIndex : -1;
                oView.RowCount = 0;
                if (oView.ColumnCount > 0)
                {
                    oView.RowCount = aDisplay.Count;
                    if (nCurRow >= 0 && nCurRow < aDisplay.Count && nCurCol >= 0)
                    {
                        oView.CurrentCell = oView[nCurCol, nCurRow];
                    }
                }
            }
            finally
            {
                lBuilding = false;
            }
            oView.Invalidate();
        }

        private void Flatten(List<object> items, ref int nData)
        {
            foreach (object item in items)
            {
                Group group = item as Group;
                if (group != null)
                {
                    foreach (Row header in group.HeaderRows)
                    {
                        aDisplay.Add(header);
                        aOrdinal.Add(-1);
                    }
                    Flatten(group.Items, ref nData);
                }
                else
                {
                    aDisplay.Add((Row)item);
                    aOrdinal.Add(nData++);
                }
            }
        }

        private void ApplyLook()
        {
            oView.GridColor = GridLineColor;
            oView.MultiSelect = SelectionMode != SelectionMode.One;
            oView.EditMode = SingleClickEdit ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            if (!SelectionVisualStyle.BackColor.IsEmpty)
            {
                oView.DefaultCellStyle.SelectionBackColor = SelectionVisualStyle.BackColor;
            }
            if (!SelectionVisualStyle.ForeColor.IsEmpty)
            {
                oView.DefaultCellStyle.SelectionForeColor = SelectionVisualStyle.ForeColor;
            }
            if (oTemplate.Height > 0)
            {
                oView.RowTemplate.Height = oTemplate.Height;
            }
        }

        private int ViewColumnIndex(Column col)
        {
            foreach (DataGridViewColumn vc in oView.Columns)
            {
                if (vc.Tag == col)
                {
                    return vc.Index;
                }
            }
            return -1;
        }

        // ---- the view ----

        private Row DisplayRow(int nRow)
        {
            return nRow >= 0 && nRow < aDisplay.Count ? aDisplay[nRow] : null;
        }

        private Cell ViewCell(int nRow, int nCol)
        {
            CellRow row = DisplayRow(nRow) as CellRow;
            Column col = nCol >= 0 && nCol < oView.ColumnCount ? oView.Columns[nCol].Tag as Column : null;
            return row == null || col == null ? null : row.Cells.ForColumn(col);
        }

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            Cell cell = ViewCell(e.RowIndex, e.ColumnIndex);
            object value = cell?.Value;
            e.Value = value is DBNull ? null : value;
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            Cell cell = ViewCell(e.RowIndex, e.ColumnIndex);
            if (cell == null)
            {
                return;
            }
            Type type = Nullable.GetUnderlyingType(cell.ParentColumn.DataType) ?? cell.ParentColumn.DataType;
            object value = e.Value;
            if (value == null || (value is string && ((string)value).Length == 0 && type != typeof(string)))
            {
                value = DBNull.Value;
            }
            else if (type != typeof(object) && !type.IsInstanceOfType(value))
            {
                try
                {
                    value = Convert.ChangeType(value, type);
                }
                catch (Exception)
                {
                    return;
                }
            }
            cell.Value = value;
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Row row = DisplayRow(e.RowIndex);
            if (row == null || e.ColumnIndex < 0)
            {
                return;
            }
            Column col = oView.Columns[e.ColumnIndex].Tag as Column;
            Cell cell = ViewCell(e.RowIndex, e.ColumnIndex);
            VisualGridElementStyle style = null;
            int nOrdinal = aOrdinal[e.RowIndex];
            if (nOrdinal >= 0 && DataRowTemplateStyles.Count > 0)
            {
                style = DataRowTemplateStyles[nOrdinal % DataRowTemplateStyles.Count];
            }

            Color back = cell != null ? cell.BackColor : row.BackColor;
            if (back.IsEmpty && style != null)
            {
                back = style.BackColor;
            }
            if (!back.IsEmpty)
            {
                e.CellStyle.BackColor = back;
            }
            Color fore = cell != null ? cell.ForeColor : row.ForeColor;
            if (fore.IsEmpty && style != null)
            {
                fore = style.ForeColor;
            }
            if (!fore.IsEmpty)
            {
                e.CellStyle.ForeColor = fore;
            }
            Font font = (cell != null ? cell.Font : row.Font) ?? col?.Font ?? style?.Font;
            if (font != null)
            {
                e.CellStyle.Font = font;
            }

            if (col != null)
            {
                Type type = Nullable.GetUnderlyingType(col.DataType) ?? col.DataType;
                bool lNumber = type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(decimal)
                    || type == typeof(double) || type == typeof(float) || type == typeof(byte);
                bool lRight = (cell != null && cell.HorizontalAlignment == HorizontalAlignment.Right)
                    || col.HorizontalAlignment == HorizontalAlignment.Right || lNumber;
                VerticalAlignment nV = row.VerticalAlignment;
                if (nV == VerticalAlignment.Top)
                {
                    e.CellStyle.Alignment = lRight ? DataGridViewContentAlignment.TopRight : DataGridViewContentAlignment.TopLeft;
                }
                else if (nV == VerticalAlignment.Bottom)
                {
                    e.CellStyle.Alignment = lRight ? DataGridViewContentAlignment.BottomRight : DataGridViewContentAlignment.BottomLeft;
                }
                else
                {
                    e.CellStyle.Alignment = lRight ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                }
                if (!string.IsNullOrEmpty(col.FormatSpecifier) && e.Value is IFormattable)
                {
                    e.Value = ((IFormattable)e.Value).ToString(col.FormatSpecifier, null);
                    e.FormattingApplied = true;
                }
            }
        }

        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0)
            {
                return;
            }
            Row row = DisplayRow(e.RowIndex);
            if (row is CellRow && !(row is DataRow) && oView.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && !(e.Value is bool))
            {
                // A footer row shows no check box where it holds no value.
                e.PaintBackground(e.ClipBounds, false);
                e.Handled = true;
                return;
            }
            GroupHeaderRow header = row as GroupHeaderRow;
            if (header == null)
            {
                return;
            }
            Color back = header.BackColor.IsEmpty ? SystemColors.Control : header.BackColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }
            using (Pen pen = new Pen(oView.GridColor))
            {
                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            }
            e.Handled = true;
        }

        private void View_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GroupHeaderRow header = DisplayRow(e.RowIndex) as GroupHeaderRow;
            if (header == null)
            {
                return;
            }
            Group group = header.Group;
            string cTitle = string.IsNullOrEmpty(group.GroupByRowTitle) ? group.GroupBy : group.GroupByRowTitle;
            string cText = cTitle + ": " + group.AccessibleName;
            int nLeft = e.RowBounds.Left + (oView.RowHeadersVisible ? oView.RowHeadersWidth : 0) + 4 + group.Level * 16
                - oView.HorizontalScrollingOffset;
            Rectangle rect = new Rectangle(nLeft, e.RowBounds.Top, Math.Max(e.RowBounds.Right - nLeft, 1), e.RowBounds.Height);
            Font font = header.Font ?? new Font(oView.Font, FontStyle.Bold);
            Color fore = header.ForeColor.IsEmpty ? oView.ForeColor : header.ForeColor;
            TextRenderer.DrawText(e.Graphics, cText, font, rect, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Cell cell = ViewCell(e.RowIndex, e.ColumnIndex);
            e.Cancel = cell == null || !(cell.ParentRow is DataRow) || cell.ReadOnly;
        }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (oView.IsCurrentCellInEditMode && oView.CurrentCell is DataGridViewCheckBoxCell)
            {
                oView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void View_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (oView.CurrentCell == null || oView.CurrentCell.RowIndex != e.RowIndex || oView.CurrentCell.ColumnIndex != e.ColumnIndex)
            {
                oView.CurrentCell = oView[e.ColumnIndex, e.RowIndex];
            }
            ViewCell(e.RowIndex, e.ColumnIndex)?.RaiseMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            CurrentCell?.RaiseKeyDown(e);
            if (!e.Handled)
            {
                OnKeyDown(e);
            }
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            (e.Column.Tag as Column)?.SetWidth(e.Column.Width);
        }

        /// <summary>The DataGridView that shows the rows. Enter goes only to the cell and grid KeyDown.</summary>
        private class GridView : DataGridView
        {
            private readonly GridControl oGrid;

            internal GridView(GridControl grid)
            {
                oGrid = grid;
                DoubleBuffered = true;
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter)
                {
                    if (IsCurrentCellInEditMode)
                    {
                        EndEdit();
                    }
                    oGrid.View_KeyDown(this, new KeyEventArgs(keyData));
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }
        }
    }
}
