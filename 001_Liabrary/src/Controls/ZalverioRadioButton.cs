using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A radio button. The screens' designers create it with their components container.</summary>
    public class ZalverioRadioButton : RadioButton
    {
        public ZalverioRadioButton()
        {
        }

        public ZalverioRadioButton(IContainer container)
        {
            container.Add(this);
        }
    }
}
