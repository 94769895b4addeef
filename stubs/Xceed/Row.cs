// Stands in for Xceed Grid for WinForms (commercial, not available): rows and row collections.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xceed.Grid.Reporting;

namespace Xceed.Grid
{
    /// <summary>A row of the grid.</summary>
    public class Row : VisualGridElement, ISupportInitialize
    {
        private int nHeight;

        internal GridControl Grid { get; set; }

        public int Height
        {
            get { return nHeight; }
            set { nHeight = value; Changed(); }
        }

        public AutoHeightMode AutoHeightMode { get; set; }

        public VerticalAlignment VerticalAlignment { get; set; }

        public bool CanBeSelected { get; set; } = true;

        public GridElementReportStyle ReportStyle { get; } = new GridElementReportStyle();

        /// <summary>Scrolls the grid so the row is shown.</summary>
        public void BringIntoView()
        {
            Grid?.BringIntoView(this);
        }

        internal override void Changed()
        {
            Grid?.Redraw();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A row made of one cell per column.</summary>
    public class CellRow : Row
    {
        public CellList Cells { get; } = new CellList();

        public GridControl ParentGrid
        {
            get { return Grid; }
        }

        internal virtual Cell CreateCell(Column column)
        {
            return new Cell(this, column);
        }

        /// <summary>Gives the row one cell per column, keeping the cells of fields it already has.</summary>
        internal void SyncCells(ColumnList columns)
        {
            List<Cell> cells = new List<Cell>();
            bool lNew = Cells.Count == 0;
            foreach (Column col in columns)
            {
                Cell cell = lNew ? null : Cells[col.FieldName];
                if (cell == null || cell.ParentColumn != col)
                {
                    Cell old = cell;
                    cell = CreateCell(col);
                    if (old != null)
                    {
                        cell.SetValueSilent(old.Value);
                    }
                }
                cells.Add(cell);
            }
            Cells.Set(cells);
        }
    }

    /// <summary>A row holding one record, bound or added by hand; also the data row template.</summary>
    public class DataRow : CellRow
    {
        internal System.Data.DataRowView Source { get; set; }

        /// <summary>Position in the grid's DataRows.</summary>
        public int Index
        {
            get { return Grid == null ? -1 : Grid.DataRows.IndexOf(this); }
        }

        /// <summary>The innermost group holding the row (the grid's root group when ungrouped).</summary>
        public Group ParentGroup
        {
            get { return oParentGroup ?? Grid?.RootGroup; }
            internal set { oParentGroup = value; }
        }

        private Group oParentGroup;

        internal override Cell CreateCell(Column column)
        {
            return new DataCell(this, column);
        }
    }

    /// <summary>A row of values set by code, such as a footer total row.</summary>
    public class ValueRow : CellRow
    {
    }

    /// <summary>The row of column headers.</summary>
    public class ColumnManagerRow : Row
    {
    }

    /// <summary>The row above the headers that shows the grouping.</summary>
    public class GroupByRow : Row
    {
    }

    /// <summary>The header row of a group: its field title and value.</summary>
    internal class GroupHeaderRow : Row
    {
        internal GroupHeaderRow(Group group)
        {
            Group = group;
        }

        internal Group Group { get; }
    }

    /// <summary>Rows held by the grid or a group; rows added to the grid take its columns.</summary>
    public class RowList : Collection<Row>
    {
        private readonly GridControl oGrid;

        internal RowList(GridControl grid)
        {
            oGrid = grid;
        }

        protected override void InsertItem(int index, Row item)
        {
            base.InsertItem(index, item);
            if (oGrid != null)
            {
                item.Grid = oGrid;
                (item as CellRow)?.SyncCells(oGrid.Columns);
                oGrid.LayoutChanged();
            }
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            oGrid?.LayoutChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            oGrid?.LayoutChanged();
        }
    }

    /// <summary>The grid's data rows.</summary>
    public class DataRowList : IEnumerable<DataRow>
    {
        private readonly GridControl oGrid;

        internal DataRowList(GridControl grid)
        {
            oGrid = grid;
        }

        internal List<DataRow> Items { get; } = new List<DataRow>();

        public int Count
        {
            get { oGrid.EnsureRows(); return Items.Count; }
        }

        public DataRow this[int index]
        {
            get { oGrid.EnsureRows(); return Items[index]; }
        }

        /// <summary>Adds an empty data row with one cell per column.</summary>
        public DataRow AddNew()
        {
            oGrid.EnsureRows();
            DataRow row = new DataRow();
            row.Grid = oGrid;
            row.SyncCells(oGrid.Columns);
            Items.Add(row);
            oGrid.RowsChanged();
            return row;
        }

        /// <summary>Removes every data row (and the data binding).</summary>
        public void Clear()
        {
            oGrid.Unbind();
            Items.Clear();
            oGrid.RowsChanged();
        }

        internal int IndexOf(DataRow row)
        {
            return Items.IndexOf(row);
        }

        public IEnumerator<DataRow> GetEnumerator()
        {
            oGrid.EnsureRows();
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
