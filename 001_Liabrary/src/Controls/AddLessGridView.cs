using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The add/less (charges and discounts) grid of a bill, which BaseClass.CreateAddLessGrid builds and places on a screen.</summary>
    public class AddLessGridView : DataGridView
    {
        public AddLessGridView()
        {
        }
    }
}
