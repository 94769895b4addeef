using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The base of frmNavigation and the screens that do not navigate.</summary>
    public class BaseForm : Form
    {
        /// <summary>The mode code the screen was opened with (BaseClass.OpenChildForm), e.g. "DRCT" or "WOPN"; "" when none.</summary>
        public string Param_NewInstance = "";

        /// <summary>The menu key the screen was opened from; it keys the screen's print files (FormExcel.MenuName).</summary>
        public string MenuName = "";
    }
}
