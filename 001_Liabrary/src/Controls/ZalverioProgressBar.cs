/*
 * A progress bar that keeps its own ProgressType beside the inherited Style: setting ProgressType
 * stores the choice and switches Style to match, so the designer saves one named value.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A progress bar whose ProgressType picks the bar's style.</summary>
    public class ZalverioProgressBar : ProgressBar
    {
        public enum ProgressTypes
        {
            Blocks,
            Continuous,
            Marquee
        }

        ProgressTypes nProgressType = ProgressTypes.Blocks;

        public ZalverioProgressBar()
        {
        }

        public ZalverioProgressBar(IContainer container)
        {
            container.Add(this);
        }

        [DefaultValue(ProgressTypes.Blocks)]
        public ProgressTypes ProgressType
        {
            get { return nProgressType; }
            set
            {
                nProgressType = value;
                // Each value maps to the ProgressBarStyle of the same name, and Blocks is also the
                // field's starting value.
                Style = value == ProgressTypes.Marquee ? ProgressBarStyle.Marquee : value == ProgressTypes.Continuous ? ProgressBarStyle.Continuous : ProgressBarStyle.Blocks;
            }
        }
    }
}
