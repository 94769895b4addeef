using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A masked box for dates (mask 00/00/0000, dd/MM/yyyy) and times (00:00 AM): it checks what is typed, with FYValidating that a
    /// date is in the financial year, and with CurrentDateTime starts blank boxes at today or now.
    /// </summary>
    public class ZalverioMaskTextBox : MaskedTextBox
    {
        public ZalverioMaskTextBox()
        {
        }

        public ZalverioMaskTextBox(IContainer container)
        {
            container.Add(this);
        }

        [DefaultValue(enumDataType.Date)]
        public enumDataType DataType { get; set; } = enumDataType.Date;

        [DefaultValue("")]
        public string DisplayFormat { get; set; } = "";

        [DefaultValue(false)]
        public bool CurrentDateTime { get; set; }

        [DefaultValue(false)]
        public bool FYValidating { get; set; }

        [DefaultValue(false)]
        public bool Mendatory { get; set; }

        /// <summary>The character between the parts of a date.</summary>
        [DefaultValue('/')]
        public char DCSeparatorCharacter { get; set; } = '/';

        /// <summary>As on .NET a new value put into the box leaves the caret at its start (Mono kept it where it was, at the end once a
        /// date had been typed there, and the digits typed after Tab found no place to overwrite).</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                string cText = base.Text;
                base.Text = value;
                if (base.Text != cText)
                {
                    SelectionStart = 0;
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            DateTime dValue;
            if (!DesignMode && CurrentDateTime && ZalverioList.CheckDate(Text, DataType, out dValue) && dValue == DateTime.MinValue)
            {
                if (DataType == enumDataType.Time)
                    Text = DateTime.Now.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                else if (DataType == enumDataType.Date || DataType == enumDataType.DateTime)
                    Text = DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!ReadOnly && !ZalverioList.ValidDate(this, Text, DataType, FYValidating))
            {
                e.Cancel = true;
                return;
            }
            ZalverioList.Validating(this, e, base.OnValidating);
        }
    }
}
