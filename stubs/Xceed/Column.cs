// Stands in for Xceed Grid for WinForms (commercial, not available): columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Xceed.Grid.Reporting;

namespace Xceed.Grid
{
    /// <summary>A grid column: the field it shows and how it shows it.</summary>
    public class Column
    {
        private bool lVisible = true;
        private int nWidth = 100;
        private string cFormat;
        private Font oFont;
        private HorizontalAlignment nAlign;

        public Column(string fieldName, Type dataType)
        {
            FieldName = fieldName;
            DataType = dataType ?? typeof(object);
        }

        internal GridControl Grid { get; set; }

        internal Type DataType { get; }

        public string FieldName { get; }

        public int Index
        {
            get { return Grid == null ? -1 : Grid.Columns.IndexOf(this); }
        }

        public bool Visible
        {
            get { return lVisible; }
            set { lVisible = value; Grid?.ColumnsChanged(); }
        }

        public int Width
        {
            get { return nWidth; }
            set { nWidth = value; Grid?.ColumnsChanged(); }
        }

        /// <summary>Position among the grid's columns, left to right.</summary>
        public int VisibleIndex
        {
            get { return Grid == null ? -1 : Grid.Columns.VisibleIndexOf(this); }
            set { Grid?.Columns.Move(this, value); }
        }

        /// <summary>A .NET format string for the cell values ("0.00").</summary>
        public string FormatSpecifier
        {
            get { return cFormat; }
            set { cFormat = value; Grid?.Redraw(); }
        }

        public bool ReadOnly { get; set; }

        internal void SetWidth(int width)
        {
            nWidth = width;
        }

        public Font Font
        {
            get { return oFont; }
            set { oFont = value; Grid?.Redraw(); }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return nAlign; }
            set { nAlign = value; Grid?.Redraw(); }
        }

        public GridElementReportStyle ReportStyle { get; } = new GridElementReportStyle();
    }

    /// <summary>The grid's columns, found by field name.</summary>
    public class ColumnList : IEnumerable<Column>
    {
        private readonly GridControl oGrid;
        private readonly List<Column> aColumns = new List<Column>();
        private readonly List<Column> aOrder = new List<Column>();

        internal ColumnList(GridControl grid)
        {
            oGrid = grid;
        }

        /// <summary>The column of the field, or null.</summary>
        public Column this[string fieldName]
        {
            get
            {
                if (fieldName == null)
                {
                    return null;
                }
                foreach (Column col in aColumns)
                {
                    if (string.Equals(col.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    {
                        return col;
                    }
                }
                return null;
            }
        }

        public int Count
        {
            get { return aColumns.Count; }
        }

        /// <summary>The number of visible columns.</summary>
        public int DisplayableColumnCount
        {
            get { return aColumns.FindAll(c => c.Visible).Count; }
        }

        public void Add(Column column)
        {
            column.Grid = oGrid;
            aColumns.Add(column);
            aOrder.Add(column);
            oGrid.StructureChanged();
        }

        public void Clear()
        {
            foreach (Column col in aColumns)
            {
                col.Grid = null;
            }
            aColumns.Clear();
            aOrder.Clear();
            oGrid.StructureChanged();
        }

        internal int IndexOf(Column column)
        {
            return aColumns.IndexOf(column);
        }

        internal Column At(int index)
        {
            return aColumns[index];
        }

        internal int VisibleIndexOf(Column column)
        {
            return aOrder.IndexOf(column);
        }

        internal void Move(Column column, int index)
        {
            aOrder.Remove(column);
            aOrder.Insert(Math.Max(0, Math.Min(index, aOrder.Count)), column);
            oGrid.ColumnsChanged();
        }

        /// <summary>The columns in display order.</summary>
        internal IEnumerable<Column> Ordered
        {
            get { return aOrder; }
        }

        public IEnumerator<Column> GetEnumerator()
        {
            return aColumns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
