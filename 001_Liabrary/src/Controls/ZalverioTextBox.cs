/*
 * A text box whose typing, leaving and validating follow DataType. Each key press goes through
 * ZalverioList.NumberKeyPress with DataType and AllowNegative. Leaving a numeric box rewrites its
 * text in DisplayFormat. Validating first checks the text with ZalverioList.ValidDate and only
 * then hands on to ZalverioList.Validating.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A text box that takes and shows its value by DataType: numbers (DisplayFormat on leaving), dates, times.</summary>
    public class ZalverioTextBox : TextBox
    {
        /// <summary>
        /// Every instance shares this one ToolTip, and each box registers itself on it with its own
        /// text.
        /// </summary>
        static readonly ToolTip oToolTip = new ToolTip();
        string cToolTip = "";

        public ZalverioTextBox()
        {
        }

        public ZalverioTextBox(IContainer container)
        {
            container.Add(this);
        }

        [DefaultValue(enumDataType.Normal)]
        public enumDataType DataType { get; set; } = enumDataType.Normal;

        /// <summary>The .NET format a number is shown in after leaving the box ("N2", "0.000"); blank leaves the text.</summary>
        [DefaultValue("")]
        public string DisplayFormat { get; set; } = "";

        [DefaultValue(CharacterCasing.Normal)]
        public CharacterCasing Charactercasing
        {
            get { return CharacterCasing; }
            set { CharacterCasing = value; }
        }

        [DefaultValue("")]
        public string ToolTip
        {
            get { return cToolTip; }
            set
            {
                // Tostring turns a null value into "", so only a non-blank text is registered.
                cToolTip = value.Tostring();
                if (cToolTip != "")
                    oToolTip.SetToolTip(this, cToolTip);
            }
        }

        [DefaultValue(false)]
        public bool Mendatory { get; set; }

        [DefaultValue(false)]
        public bool AllowNegative { get; set; }

        [DefaultValue(false)]
        public bool Unique { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            ZalverioList.NumberKeyPress(this, DataType, AllowNegative, e);
            base.OnKeyPress(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            if (DisplayFormat.Tostring() != "" && Text.Trim() != "" && (DataType == enumDataType.Numeric || DataType == enumDataType.NumericOnly || DataType == enumDataType.Integer))
                Text = Text.ToDouble().ToString(DisplayFormat, CultureInfo.InvariantCulture);
            base.OnLeave(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // A read-only box skips the date check, and a failed check cancels without reaching
            // ZalverioList.Validating or base.OnValidating.
            if (!ReadOnly && !ZalverioList.ValidDate(this, Text, DataType, false))
            {
                e.Cancel = true;
                return;
            }
            // base.OnValidating goes in as a delegate rather than being called here.
            ZalverioList.Validating(this, e, base.OnValidating);
        }
    }
}
