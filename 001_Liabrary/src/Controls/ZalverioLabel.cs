using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A label. The screens' designers create it with their components container.</summary>
    public class ZalverioLabel : Label
    {
        public ZalverioLabel()
        {
        }

        public ZalverioLabel(IContainer container)
        {
            container.Add(this);
        }
    }
}
