using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A tab control. The screens' designers create it with their components container.</summary>
    public class ZalverioTabControl : TabControl
    {
        public ZalverioTabControl()
        {
        }

        public ZalverioTabControl(IContainer container)
        {
            container.Add(this);
        }
    }
}
