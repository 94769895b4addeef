using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A grid column of dates: what is typed in its cells must be a date, dd/MM/yyyy; TabStop false makes Enter pass over it.</summary>
    public class ZalverioMaskTextBoxColumn : DataGridViewTextBoxColumn
    {
        public ZalverioMaskTextBoxColumn()
        {
            DefaultCellStyle.Format = "dd/MM/yyyy";
        }

        [DefaultValue(true)]
        public bool TabStop { get; set; } = true;

        public override object Clone()
        {
            ZalverioMaskTextBoxColumn column = (ZalverioMaskTextBoxColumn)base.Clone();
            column.TabStop = TabStop;
            return column;
        }
    }
}
