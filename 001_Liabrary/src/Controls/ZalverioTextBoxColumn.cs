using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A grid text column that takes its cells' values by DataType (as ZalverioTextBox does); SumThisColumn marks it for the
    /// footer total, TabStop false makes Enter pass over it.
    /// </summary>
    public class ZalverioTextBoxColumn : DataGridViewTextBoxColumn
    {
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
}
