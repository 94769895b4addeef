using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The base of frmNavigation and the screens that do not navigate.</summary>
    public class BaseForm : Form
    {
    }
}
