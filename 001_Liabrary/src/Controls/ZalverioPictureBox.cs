using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>A picture box. The screens' designers create it with their components container.</summary>
    public class ZalverioPictureBox : PictureBox
    {
        public ZalverioPictureBox()
        {
        }

        public ZalverioPictureBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
