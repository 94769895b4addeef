using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A button. The screens' designers create it with their components container.</summary>
    public class ZalverioButton : Button
    {
        public ZalverioButton()
        {
        }

        public ZalverioButton(IContainer container)
        {
            container.Add(this);
        }
    }
}
