using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A grid text column that takes its cells' values by DataType (as ZalverioTextBox does); SumThisColumn marks it for the
    /// footer total, TabStop false makes Enter pass over it.
    /// </summary>
    public class ZalverioTextBoxColumn : DataGridViewTextBoxColumn
    {
        public ZalverioTextBoxColumn()
        {
            CellTemplate = new ZalverioTextBoxCell();
        }

        [DefaultValue(enumDataType.Normal)]
        public enumDataType DataType { get; set; } = enumDataType.Normal;

        [DefaultValue(false)]
        public bool SumThisColumn { get; set; }

        [DefaultValue(true)]
        public bool TabStop { get; set; } = true;

        [DefaultValue(false)]
        public bool AllowNegative { get; set; }

        /// <summary>Typed text turns upper case.</summary>
        [DefaultValue(false)]
        public bool UpperCase { get; set; }

        public override object Clone()
        {
            ZalverioTextBoxColumn column = (ZalverioTextBoxColumn)base.Clone();
            column.DataType = DataType;
            column.SumThisColumn = SumThisColumn;
            column.TabStop = TabStop;
            column.AllowNegative = AllowNegative;
            column.UpperCase = UpperCase;
            return column;
        }
    }

    /// <summary>
    /// A cell of ZalverioTextBoxColumn: a number is read as the cell shows it, with its group separators ("8,000.00" of an N2
    /// column), as .NET's cell reads it (Mono's converter refused them, so a cell opened on such a number could not end its edit).
    /// </summary>
    public class ZalverioTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>As on .NET a key with Alt or Ctrl does not start editing the cell (Mono's cell started on Alt+C, and the screen's
        /// Cancel then wrote the new entry's blank Qty into the line of the bill it showed again).</summary>
        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            return !e.Alt && !e.Control && base.KeyEntersEditMode(e);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string cSeparator = NumberFormatInfo.GetInstance(cellStyle.FormatProvider).NumberGroupSeparator;
            try
            {
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
            catch (Exception) when (formattedValue.Tostring().Contains(cSeparator))
            {
                return base.ParseFormattedValue(formattedValue.Tostring().Replace(cSeparator, ""), cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}
