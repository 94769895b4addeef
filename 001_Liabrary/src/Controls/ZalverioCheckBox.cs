using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A check box. The screens' designers create it with their components container.</summary>
    public class ZalverioCheckBox : CheckBox
    {
        public ZalverioCheckBox()
        {
        }

        public ZalverioCheckBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
