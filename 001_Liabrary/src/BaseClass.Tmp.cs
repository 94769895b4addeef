using System.Windows.Forms;

namespace Liabrary
{
    // TEMPORARY stand-in until BaseClass.Screens.cs (basescreens) is on main; delete then.
    public partial class BaseClass
    {
        public static Form OpenChildForm(Form frmParent, string cTypeName, string cMode, object[] aArgs, string cMenuKey)
        {
            return null;
        }
    }
}
