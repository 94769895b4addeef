// Stands in for Xceed Grid for WinForms (commercial, not available): cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Xceed.Grid.Reporting;

namespace Xceed.Grid
{
    /// <summary>One cell of a row: its value and look. Handlers on the data row template's cells
    /// also receive the events of the same field's cell in every data row.</summary>
    public class Cell : GridElement
    {
        private object oValue;
        private bool lReadOnly;
        private HorizontalAlignment nAlign;

        internal Cell(CellRow parentRow, Column parentColumn)
        {
            ParentRow = parentRow;
            ParentColumn = parentColumn;
        }

        public event KeyEventHandler KeyDown;

        public event EventHandler ValueChanged;

        public event MouseEventHandler MouseDown;

        public CellRow ParentRow { get; }

        public Column ParentColumn { get; }

        public string FieldName
        {
            get { return ParentColumn.FieldName; }
        }

        public object Value
        {
            get { return oValue; }
            set
            {
                if (Equals(oValue, value))
                {
                    return;
                }
                oValue = value;
                ParentRow.Grid?.Redraw();
                RaiseValueChanged();
            }
        }

        /// <summary>True when the cell, its column or the grid is read-only.</summary>
        public bool ReadOnly
        {
            get
            {
                GridControl grid = ParentRow.Grid;
                return lReadOnly || ParentColumn.ReadOnly || (grid != null && grid.ReadOnly);
            }
            set { lReadOnly = value; }
        }

        public bool IsCurrent
        {
            get { return ParentRow.Grid != null && ParentRow.Grid.CurrentCell == this; }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return nAlign; }
            set { nAlign = value; Changed(); }
        }

        public GridElementReportStyle ReportStyle { get; } = new GridElementReportStyle();

        internal override GridElement ParentElement
        {
            get { return ParentRow; }
        }

        internal override void Changed()
        {
            ParentRow.Grid?.Redraw();
        }

        internal void SetValueSilent(object value)
        {
            oValue = value;
        }

        /// <summary>The same field's cell of the grid's data row template.</summary>
        private Cell TemplateCell
        {
            get
            {
                GridControl grid = ParentRow.Grid;
                if (!(ParentRow is DataRow) || grid == null || grid.DataRowTemplate == null || grid.DataRowTemplate == ParentRow)
                {
                    return null;
                }
                return grid.DataRowTemplate.Cells[FieldName];
            }
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            TemplateCell?.KeyDown?.Invoke(this, e);
        }

        internal void RaiseValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
            TemplateCell?.ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
            TemplateCell?.MouseDown?.Invoke(this, e);
        }
    }

    /// <summary>A cell of a data row.</summary>
    public class DataCell : Cell
    {
        internal DataCell(CellRow parentRow, Column parentColumn) : base(parentRow, parentColumn)
        {
        }
    }

    /// <summary>The cells of a row, by field name or column index.</summary>
    public class CellList : IEnumerable<Cell>
    {
        private readonly List<Cell> aCells = new List<Cell>();

        /// <summary>The cell of the field, or null.</summary>
        public Cell this[string fieldName]
        {
            get
            {
                if (fieldName == null)
                {
                    return null;
                }
                foreach (Cell cell in aCells)
                {
                    if (string.Equals(cell.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    {
                        return cell;
                    }
                }
                return null;
            }
        }

        /// <summary>The cell of the column at this index of the grid's Columns.</summary>
        public Cell this[int index]
        {
            get { return aCells[index]; }
        }

        public int Count
        {
            get { return aCells.Count; }
        }

        internal Cell ForColumn(Column column)
        {
            foreach (Cell cell in aCells)
            {
                if (cell.ParentColumn == column)
                {
                    return cell;
                }
            }
            return null;
        }

        internal void Set(List<Cell> cells)
        {
            aCells.Clear();
            aCells.AddRange(cells);
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            return aCells.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
