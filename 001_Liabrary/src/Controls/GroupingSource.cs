using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The binding source the return screens keep beside their detail source.</summary>
    public class GroupingSource : BindingSource
    {
        public GroupingSource()
        {
        }
    }
}
