using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A group box. The screens' designers create it with their components container.</summary>
    public class ZalverioGroupBox : GroupBox
    {
        public ZalverioGroupBox()
        {
        }

        public ZalverioGroupBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
